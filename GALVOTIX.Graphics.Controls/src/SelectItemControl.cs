/*
 * Shows items from a DataTable in a grid and lets the user narrow them with one combo-box filter
 * per data member, plus optional tab buttons that fix the value of one chosen variable. Callers
 * fill ItemType, ItemList, ItemListTableName and the parallel lists (DataMembers, titles, widths,
 * units, sort variables, tabs), then call Init. Init builds the labels, combo boxes and grid
 * columns, then the binding source, then the tabs. Each later filter change rebuilds
 * BindingSource.Filter from filterPerVariable plus fixed conditions. The current item is marked by
 * writing text into its "_SelectorHeader" cell, and loadingDataGrid keeps the grid's selection
 * handler quiet while code changes rows or selection.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Storage.Baseball;

#endregion

namespace GALVOTIX.Graphics.Controls
{
	public partial class SelectItemControl : GUIBase, IItemSelectionControl
	{
		#region EVENTS

		/// <summary>
		/// Raised by SetCurrentItemTextOnItemList when the table has rows and the current item is
		/// either absent or not generic.
		/// </summary>
		public event ShowButtonsToEdit ShowButtonsToEdit;

		/// <summary>
		/// Raised by SetCurrentItemTextOnItemList in every other case, including an empty item
		/// table.
		/// </summary>
		public event HideButtonsToEdit HideButtonsToEdit;

		#endregion

		#region MEMBERS
        
        /// <summary>
        /// Key of the item marked as current; LoadDataGrid and RefreshGrid re-mark it, and the
        /// CurrentItemGuid setter re-marks at once.
        /// </summary>
        private Guid selectedItemGuid = Guid.Empty;
		/// <summary>
		/// Applied only by RefreshGrid, which shows or hides grid column 1 ("_NroStrokes") from it.
		/// </summary>
		private bool showNroStrokesInvolved;
		/// <summary>
		/// When set, that row's "_SelectorHeader" gets permanentHeaderText before the current
		/// marker is appended.
		/// </summary>
		private Guid? permanentHeaderItemGuid = null;
        /// <summary>
        /// GetDataRow casts this to a typed table chosen by selectorItemType, so the two must
        /// agree.
        /// </summary>
        private DataTable itemList;
        /// <summary>
        /// Bound in place of itemList by UnplugDataGrid.
        /// </summary>
        private DataTable emptyItemList;
        private String itemListTableName;
        private BindingSource bindingSource;
        /// <summary>
        /// Filter value per data member; null means no filter ("All"). Key order sets the order of
        /// terms in the filter string.
        /// </summary>
        private readonly Dictionary<string, string> filterPerVariable = new Dictionary<string, string>();
        /// <summary>
        /// Chooses the default-row filter term in GetFilterOutDefaultItemString and the typed
        /// lookup in GetDataRow.
        /// </summary>
        private ItemType selectorItemType = ItemType.Club;
        private bool showGenerics = true;
        /// <summary>
        /// The disabled tab button, which marks the active tab; null until btnTabAll_Click first
        /// runs.
        /// </summary>
        private Button btnDisabledTab;
        /// <summary>
        /// Built by UpdateTabs in the order of tabs after that method reverses it, so an index in
        /// one list is the same index in the other.
        /// </summary>
        private List<Button> tabButtons = null;
        /// <summary>
        /// Data member whose value the tabs fix; empty or null means no combo box is tied to the
        /// tabs.
        /// </summary>
        private string tabbedVariable = string.Empty;
        /// <summary>
        /// Combo box of tabbedVariable, found by SetComboBoxThatIsInTabs; stays null when no
        /// variable is tabbed.
        /// </summary>
        private ComboBoxGALVOTIX cbTabbedVariable;
        private readonly List<Tab> tabs = null;
        /// <summary>
        /// Appended to the current row's "_SelectorHeader" text.
        /// </summary>
        private string currentItemText = "(C)";
        private string permanentHeaderText = string.Empty;
        /// <summary>
        /// When true, a user click in the grid re-marks the current item immediately.
        /// </summary>
        private bool locallyChangeCurrentOnClick = false;
        /// <summary>
        /// Created in the constructor and filled in place by callers. dataMembers,
        /// dataMembersTitles, dataMemberUnits and dataMembersWidths are parallel: entry i of each
        /// describes the same column.
        /// </summary>
        private readonly List<string> dataMembers = null;
        private List<string> dataMembersTitles = null;
        private List<UnitType> dataMemberUnits = null;
        private readonly List<string> sortVariables = null;
        /// <summary>
        /// Optional percentages of the available width, one per data member; when empty, the width
        /// is split evenly.
        /// </summary>
        private List<int> dataMembersWidths = null;

        /// <summary>
        /// True while code changes the binding, filter or selection; the grid's selection handler
        /// returns at once while it is set.
        /// </summary>
        private bool loadingDataGrid = false;
        private bool loaded = false;

		#endregion
		#region AUX METHODS

		/// <summary>
		/// Undoes AddDynamicControls so Init can run again: removes the two fixed grid columns and,
		/// for each data member, its label, combo box and grid column, found by their "dl-", "dcb-"
		/// and plain names.
		/// </summary>
		private void RemoveDynamicControls()
		{
		    lock(dataMembers)
		    {
                //Remove _selectorHeaderColumn
                if (dataGridView_GALVOTIX1.DataGridView.Columns.Contains("_SelectorHeader"))
                    dataGridView_GALVOTIX1.DataGridView.Columns.Remove("_SelectorHeader");
                if (dataGridView_GALVOTIX1.DataGridView.Columns.Contains("_NroStrokes"))
                    dataGridView_GALVOTIX1.DataGridView.Columns.Remove("_NroStrokes");

                //Remove Controls
                foreach (string variable in dataMembers)
                {
                    // The ControlCollection string indexer returns null when no control has that
                    // name, for example on the first Init.
                    Label label = (Label) Controls["dl-" + variable];
                    if (label != null)
                        Controls.Remove(label);

                    ComboBoxGALVOTIX cb = (ComboBoxGALVOTIX) Controls["dcb-" + variable];
                    if (cb != null)
                        Controls.Remove(cb);

                    if (dataGridView_GALVOTIX1.DataGridView.Columns.Contains(variable))
                        dataGridView_GALVOTIX1.DataGridView.Columns.Remove(variable);
                }
		    }
		}

		/// <summary>
		/// Creates a header label, a filter combo box and a grid column for each data member, laid
		/// out left to right from lbHeader's right edge. The two fixed columns are added first, so
		/// member columns start at index 2, which LoadDataGrid, OnResize and RefreshGrid rely on.
		/// </summary>
		private void AddDynamicControls()
		{
            // Create Names column to implement the Header and the NroStrokesColumn.
            DataGridViewColumn headerSelectorColumn = CreateGridColumn(0, 40, "_SelectorHeader");
            // The two fixed columns take 40 px each, the 80 px kept back in totalWidth with
            // lbHeader's width.
            DataGridViewColumn nroStrokesColumn = CreateGridColumn(1, 40, "_NroStrokes");
            dataGridView_GALVOTIX1.DataGridView.Columns.Add(headerSelectorColumn);
            dataGridView_GALVOTIX1.DataGridView.Columns.Add(nroStrokesColumn);

            int tabIndex = 0;
			int posX = lbHeader.Right;
		    // Width left for member columns. Example: control width 1024 and lbHeader width 80
		    // give 904, so four members with no widths get 226 px each.
		    int totalWidth = this.Width - lbHeader.Width - 40;
		    // At least one data member is required: an empty list divides by zero here.
		    int componentsWidth = totalWidth/dataMembers.Count;

			for (int i = 0; i < dataMembers.Count; i++)
			{
				string variable = dataMembers[i];
                // Each width is a percentage of totalWidth, e.g. 904 * 25 / 100 = 226; the list
                // needs an entry for every data member.
                if (dataMembersWidths != null && dataMembersWidths.Count > 0)
                    componentsWidth = totalWidth*dataMembersWidths[i]/100;
                Label dynamicLabel = new Label
				                     	{
				                     		Alignment = ContentAlignment.MiddleLeft,
				                     		AutoResize = false,
				                     		AutoUpdate = true,
				                     		BackColor = Color.Transparent,
				                     		BorderInteriorColor = Color.DarkGreen,
				                     		BorderType = BorderType.full,
				                     		Font = new Font("Arial", 16, FontStyle.Bold),
				                     		Hidden = false,
				                     		Location = new Point(posX, lbHeader.Top),
				                     		MouseShow = true,
				                     		Name = "dl-" + variable,
                                            Size = new Size(componentsWidth, 30),
				                     		TabStop = false,
				                     		TextColor = Color.White,
                                            TextValue = GetLabelText(variable)
				                     	};

				// Placed directly under its label. The name "dcb-" + variable is the key that all
				// later lookups use, and cb_SelectionChangeCommitted strips those four characters
				// to recover the variable.
				ComboBoxGALVOTIX dynamicCBISG = new ComboBoxGALVOTIX
				                           	{
				                           		AutoResize = false,
				                           		AutoUpdate = true,
				                           		BorderInteriorColor = Color.DarkGreen,
				                           		BorderType = BorderType.full,
				                           		FitToFont = true,
				                           		FloatingPanelLines = -1,
				                           		Font = new Font("Arial", 16, FontStyle.Bold),
				                           		Hidden = false,
				                           		InitialText = string.Empty,
                                           		Location = new Point(posX, dynamicLabel.Bottom),
				                           		                       Margin = new Padding(2, 4, 2, 4),
				                           		Mode = ComboBoxGALVOTIX.ComboBoxMode.TextMode,
				                           		MouseShow = true,
				                           		Multiline = false,
				                           		Name = "dcb-" + variable,
				                           		SelectedIndex = -1,
				                           		SelectedItem = null,
                                                Size = new Size(componentsWidth, 35),
				                           		Sort = SortOrder.Ascending,
				                           		TabIndex = tabIndex,
				                           		TextAlign = HorizontalAlignment.Left
				                           	};

				// A committed choice in the combo box becomes a filter on its column.
				dynamicCBISG.SelectionChangeCommitted += cb_SelectionChangeCommitted;
				Controls.Add(dynamicLabel);
				Controls.Add(dynamicCBISG);

                // Display index 2 + position puts member columns after the fixed ones; name and
                // DataPropertyName both equal the variable, so the column binds to the table
                // column of that name.
                DataGridViewColumn gridColumn = CreateGridColumn(2 + tabIndex, componentsWidth, variable);
				dataGridView_GALVOTIX1.DataGridView.Columns.Add(gridColumn);
                
				// tabIndex doubles as the member's position in the list.
				tabIndex++;
                posX += componentsWidth;
			}
		}

        /// <summary>
        /// Builds a read-only, non-sortable text column bound to and named after var, with empty
        /// header text; headers are hidden in LoadDataGrid anyway.
        /// </summary>
        private static DataGridViewColumn CreateGridColumn(int index, int columnWidth, String @var)
        {
            DataGridViewColumn gridColumn = new DataGridViewTextBoxColumn();
            gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            gridColumn.DisplayIndex = index;
            gridColumn.DataPropertyName = @var;
            gridColumn.Name = @var;
            gridColumn.ReadOnly = true;
            gridColumn.HeaderText = string.Empty;
            gridColumn.Visible = true;
            gridColumn.Width = columnWidth;
            gridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            return gridColumn;
        }

        /// <summary>
        /// Takes the title at var's position in dataMembers, so dataMembersTitles needs at least as
        /// many entries.
        /// </summary>
        private String GetLabelText(String var)
        {
            int index = dataMembers.IndexOf(var);
            return dataMembersTitles[index];
        }

        /// <summary>
        /// Resets every current data member's filter to null ("All"); keys are added when missing
        /// and never removed here.
        /// </summary>
        private void LoadDictionary()
        {
            foreach (string column in dataMembers)
            {
                if (!filterPerVariable.ContainsKey(column))
                    filterPerVariable.Add(column, null);
                else 
                    filterPerVariable[column] = null;
            }
        }

        /// <summary>
        /// Binds the grid to a new BindingSource, sorted and filtered, then sets column widths from
        /// the labels, marks the current item, refills the combo boxes and resets them to "All". It
        /// must follow AddDynamicControls, because it looks up the "dl-" and "dcb-" controls.
        /// </summary>
        private void LoadDataGrid()
        {
            loadingDataGrid = true;
            // Sort comes from GetSortString, e.g. "Name ASC, Age ASC".
            bindingSource = new BindingSource {DataMember = itemListTableName, DataSource = itemList, Sort = GetSortString()};
        	// The filter can only be assigned now that bindingSource exists;
        	// CreateAndSetFilterString skips the assignment while it is null.
        	CreateAndSetFilterString();

            dataGridView_GALVOTIX1.BeginEdit();
			dataGridView_GALVOTIX1.DataGridView.ColumnHeadersVisible = false;
            dataGridView_GALVOTIX1.DataGridView.DataSource = bindingSource;
            dataGridView_GALVOTIX1.EndEdit();
            // Fixed columns get 40 px each; member columns, counted from index 2, copy their label
            // widths.
            dataGridView_GALVOTIX1.DataGridView.Columns[0].Width = 40;
            dataGridView_GALVOTIX1.DataGridView.Columns[1].Width = 40;
            int countColumns = 2;
            foreach (string column in dataMembers) {
                Label l = (Label)Controls["dl-" + column];
                dataGridView_GALVOTIX1.DataGridView.Columns[countColumns].Width = l.Width;
                countColumns++;
            }

            dataGridView_GALVOTIX1.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

			// Marking comes before ReloadFilterValues, which builds each combo list from the rows
			// that pass the current filter.
			SetCurrentItemTextOnItemList(selectedItemGuid);
        	ReloadFilterValues();
			// Item 0 of every combo box is "All", put there by ReloadFilterValues.
			SetComboBoxesToAll();

			dataGridView_GALVOTIX1.Refresh();
			loadingDataGrid = false;
        }

    	/// <summary>
    	/// Returns a filter term that hides each type's default row, whose key is Guid.Empty; for
    	/// players it also requires an empty group name. Event and unknown types return null, which
    	/// StringBuilder.Append treats as nothing, so no term is added.
    	/// </summary>
    	private string GetFilterOutDefaultItemString()
        {
            switch(selectorItemType)
            {
                case ItemType.Player:
                    return string.Format("_IdentifierData_GroupName = '' AND _IdentifierData_UserGuid <> '{0}'", Guid.Empty);
                case ItemType.Club:
                    return string.Format("_IdentifierData_ClubGuid <> '{0}'", Guid.Empty);
                case ItemType.Ball:
                    return string.Format("_IdentifierData_BallGuid <> '{0}'", Guid.Empty);
                case ItemType.Pitcher:
                    return string.Format("_PitcherGuid <> '{0}'", Guid.Empty);
                case ItemType.Batter:
                    return string.Format("_BatterGuid <> '{0}'", Guid.Empty);
                case ItemType.Bat:
                    return string.Format("_BatGuid <> '{0}'", Guid.Empty);
                case ItemType.BaseballBall:
                    return string.Format("_BaseballBallGuid <> '{0}'", Guid.Empty);
                case ItemType.Event:
                    return null;
                default:
                    return null;
            }
        }

    	/// <summary>
    	/// Joins sortVariables as "A ASC, B ASC"; an empty list gives an empty string, which leaves
    	/// the view unsorted.
    	/// </summary>
    	private string GetSortString()
    	{
    		var sortString = new System.Text.StringBuilder();
    		foreach (string sortVariable in sortVariables)
    		{
    			if (sortString.Length != 0)
    				sortString.Append(", ");
    			sortString.Append(string.Format("{0} ASC", sortVariable));
    		}
    		return sortString.ToString();
    	}

    	/// <summary>
    	/// Marks itemGuid as current: selects its grid row, rewrites "_SelectorHeader" for every
    	/// row and raises ShowButtonsToEdit or HideButtonsToEdit. Before LoadDataGrid has run it
    	/// only returns.
    	/// </summary>
    	private void SetCurrentItemTextOnItemList(Guid itemGuid)
        {
            if (itemList == null || bindingSource == null)
                return;

            DeselectAllRows();

            // Null when no row has this key; then no row is selected and none gets
            // currentItemText.
            DataRow currentDataRow = GetDataRow(itemGuid);
			// Counts positions in bindingSource.List, the sorted and filtered view, which matches
			// the grid's row order; starting at -1 makes the first row 0.
			int nRows = -1;
			foreach (DataRowView row in bindingSource.List)
			{
				nRows++;
				if (currentDataRow == row.Row)
				{
					// AllowSelections is switched off while the row is made current and then
					// restored to whatever it was before.
					bool oldAllowSelections = dataGridView_GALVOTIX1.AllowSelections;
					dataGridView_GALVOTIX1.AllowSelections = false;
					dataGridView_GALVOTIX1.DataGridView.CurrentCell = dataGridView_GALVOTIX1.DataGridView.Rows[nRows].Cells[0];
					dataGridView_GALVOTIX1.DataGridView.Rows[nRows].Selected = true;
					dataGridView_GALVOTIX1.AllowSelections = oldAllowSelections;
					break;
				}
			}

			// Commits pending changes of the table before the header column is rewritten.
			itemList.AcceptChanges();

            foreach (DataRow row in itemList.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;

                // Every row is cleared first, so only the permanent and current rows carry text
                // afterwards.
                row["_SelectorHeader"] = string.Empty;
            }

            if (permanentHeaderItemGuid != null)
            {
                DataRow permanentRow = GetDataRow((Guid)permanentHeaderItemGuid);
				if (permanentRow != null)
                    permanentRow["_SelectorHeader"] = permanentHeaderText;
            }

			// Appends rather than replaces: if the current row is also the permanent row,
			// permanentHeaderText "P" and currentItemText "(C)" give "P(C)".
			if (currentDataRow != null)
				currentDataRow["_SelectorHeader"] += currentItemText;

            // When a current row exists, the table needs a Boolean "_IsGeneric" column for this
            // cast.
            if ((itemList.Rows.Count > 0) && (currentDataRow == null || !((Boolean)currentDataRow["_IsGeneric"])))
            {
                if (ShowButtonsToEdit != null)
                    ShowButtonsToEdit();
            }
            else
            {
                if (HideButtonsToEdit != null)
                    HideButtonsToEdit();
            }
        }

    	/// <summary>
    	/// Clears the grid selection only when something is selected, with AllowSelections off
    	/// during the clear.
    	/// </summary>
    	private void DeselectAllRows()
    	{
			if (dataGridView_GALVOTIX1.DataGridView.SelectedRows.Count != 0)
			{
				bool oldAllowSelections = dataGridView_GALVOTIX1.AllowSelections;
				dataGridView_GALVOTIX1.AllowSelections = false;
				dataGridView_GALVOTIX1.DataGridView.ClearSelection();
				dataGridView_GALVOTIX1.AllowSelections = oldAllowSelections;
			}
    	}

    	/// <summary>
    	/// Looks up a row by primary key through the typed table for selectorItemType; a table of a
    	/// different type makes the cast throw InvalidCastException.
    	/// </summary>
    	private DataRow GetDataRow(Guid itemGuid)
    	{
            switch(selectorItemType)
            {
                case ItemType.Player:
                    return ((TMOItemsDS.UsersDataTable) itemList).FindBy_IdentifierData_UserGuid(itemGuid);
                case ItemType.Club:
                    return ((TMOItemsDS.ClubsDataTable) itemList).FindBy_IdentifierData_ClubGuid(itemGuid);
                case ItemType.Ball:
                    return ((TMOItemsDS.BallsDataTable) itemList).FindBy_IdentifierData_BallGuid(itemGuid);
                case ItemType.Pitcher:
                    return ((LocalItemsDS.PitchersDataTable) itemList).FindBy_PitcherGuid(itemGuid);
                case ItemType.Batter:
                    return ((LocalItemsDS.BattersDataTable) itemList).FindBy_BatterGuid(itemGuid);
                case ItemType.Bat:
                    return ((LocalItemsDS.BatsDataTable) itemList).FindBy_BatGuid(itemGuid);
                case ItemType.BaseballBall:
                    return ((LocalItemsDS.BaseballBallsDataTable) itemList).FindBy_BaseballBallGuid(itemGuid);
                case ItemType.Event:
                    return ((EventDS.EventTableDataTable) itemList).FindByEventGuid(itemGuid);
                default:
                    return null;
            }
    	}

        /// <summary>
        /// Refills each data member's combo box with "All" followed by the distinct display strings
        /// of that column in the currently filtered rows, in row order, then applies the fixes for
        /// height, dexterity and birth date.
        /// </summary>
        public void ReloadFilterValues()
        {
            List<String> valuesList;
            foreach (string column in dataMembers)
            {
                valuesList = new List<string> {"All"};

                // A DBNull value gives an empty string, so empty cells add an empty entry.
                foreach (DataRowView row in bindingSource.List)
                {
                    if (!valuesList.Contains(row[column].ToString()))
                        valuesList.Add(row[column].ToString());
                }

                var dynamicCBISG = (ComboBoxGALVOTIX) Controls["dcb-" + column];

                dynamicCBISG.Items.Clear();
                dynamicCBISG.Items.AddRange(valuesList.ToArray());

                switch(dynamicCBISG.Name)
                {
                    case "dcb-_Height":
                        SettingCBHeightValues(dynamicCBISG);
                        break;
                    case "dcb-_Dexterity":
                        SettingCBDexterityValues(dynamicCBISG);
                        break;
                    case "dcb-_BirthDate":
                           SettingCBBirthDateValues(dynamicCBISG);
                        break;
                }
            }
        }

        /// <summary>
        /// Shows dates as short date strings and removes entries that fail to parse or equal
        /// PlayerListProvider.EmptyDateTicks; "All" and empty entries are not touched.
        /// </summary>
        private void SettingCBBirthDateValues(ComboBoxGALVOTIX cbGALVOTIX)
        {
            for (int i = 0; i < cbGALVOTIX.Items.Count; i++)
            {
                if (cbGALVOTIX.Items[i].ToString() != "All" &&
                    cbGALVOTIX.Items[i].ToString() != "")
                {
                    DateTime tempo;
                    if (
                        cbGALVOTIX.Items[i] != null &&
                        DateTime.TryParse(cbGALVOTIX.Items[i].ToString(), out tempo) &&
                        tempo.Ticks != PlayerListProvider.EmptyDateTicks
                        )
                        cbGALVOTIX.Items[i] = tempo.ToShortDateString();
                    else
                        cbGALVOTIX.Items.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Removes "-1" entries, iterating over a copy so removals do not disturb the loop.
        /// </summary>
        private void SettingCBHeightValues(ComboBoxGALVOTIX cbGALVOTIX)
        {
            foreach (string item in cbGALVOTIX.Items.ToArray())
            {
                if ("-1".Equals(item))
                    cbGALVOTIX.Items.Remove(item);
            }
        }

        /// <summary>
        /// Shows 1 as "Left" and 0 as "Right"; CreateAndSetFilterString maps these back to 1 and 0
        /// before filtering.
        /// </summary>
        private void SettingCBDexterityValues(ComboBoxGALVOTIX cbGALVOTIX)
        {
            for (int i = 0; i < cbGALVOTIX.Items.Count; i++)
            {
                if (cbGALVOTIX.Items[i].ToString() == "1")
                    cbGALVOTIX.Items[i] = "Left";
                else if (cbGALVOTIX.Items[i].ToString() == "0")
                    cbGALVOTIX.Items[i] = "Right";
            }
        }

		/// <summary>
        /// Gets or sets a value indicating whether or not to show generic items.
		/// </summary>
		public bool ShowGenerics
		{
            get { return showGenerics; }
            set 
            { 
                // The filter is rebuilt at once, but it is only assigned once bindingSource
                // exists.
                showGenerics = value;
                CreateAndSetFilterString();
            }
		}

	    [Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShowNroStrokesInvolved
		{
			get { return showNroStrokesInvolved; }
			// Takes effect on the next RefreshGrid.
			set { showNroStrokesInvolved = value; }
		}

        public ItemType ItemType
        {
            get { return selectorItemType; }
            // Must be set before Init so the filter term and row lookups match the table type.
            set { selectorItemType = value; }
        }

    	[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
    	public Guid CurrentItemGuid
    	{
    		get { return selectedItemGuid; }
    		set 
            { 
                // Stores the key and re-marks rows at once; before LoadDataGrid nothing is marked.
                selectedItemGuid = value;
				SetCurrentItemTextOnItemList(selectedItemGuid);
            }
    	}

        public string CurrentItemText
        {
            get { return currentItemText; }
            // Used the next time rows are re-marked.
            set { currentItemText = value; }
        }

        public bool LocallyChangeCurrentOnClick
        {
            get { return locallyChangeCurrentOnClick; }
            set { locallyChangeCurrentOnClick = value; }
        }

		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public DataTable ItemList
        {
            get { return itemList; }
            // Only stores the table; Init or PlugDataGrid binds it.
            set { itemList = value; }
        }

		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public DataTable EmptyItemList
        {
            get { return emptyItemList; }
            set { emptyItemList = value; }
        }

		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public string ItemListTableName
        {
            get { return itemListTableName; }
            // Used as the BindingSource DataMember.
            set { itemListTableName = value; }
        }

		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public List<string> DataMembers
        {
            // Get-only: callers fill this list in place before Init.
            get { return dataMembers; }
        }

		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never),
		DefaultValue(null)]
		public List<string> DataMembersTitles
        {
            get { return dataMembersTitles; }
            set { dataMembersTitles = value; }
        }

        public string PermanentHeaderText
        {
            get { return permanentHeaderText; }
            set { permanentHeaderText = value; }
        }

		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public Guid? PermanentHeaderItemGuid
        {
            get { return permanentHeaderItemGuid; }
            set { permanentHeaderItemGuid = value; }
        }

        public string TabbedVariable
        {
            get { return tabbedVariable; }
            set { tabbedVariable = value; }
        }

		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public List<Tab> Tabs
        {
            // Filled in place by callers; UpdateTabs reverses this list in place on each call.
            get { return tabs; }
        }

		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never)]
		public List<string> SortVariables
        {
            get { return sortVariables; }
        }

		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never),
		DefaultValue(null)]
		public List<Int32> DataMembersWidths
		{
			get { return dataMembersWidths; }
			set { dataMembersWidths = value; }
		}

		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never),
		DefaultValue(null),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<UnitType> DataMemberUnits
		{
			// One UnitType per data member, indexed by member position in
			// DataGridView_CellFormatting.
			get { return dataMemberUnits; }
			set { dataMemberUnits = value; }
		}

        

		#endregion
		#region CTORs

		/// <summary>
		/// Creates the lists the properties expose. AutoGenerateColumns is off, so only columns
		/// built in AddDynamicControls appear after binding.
		/// </summary>
		public SelectItemControl()
		{
			InitializeComponent();

			sortVariables = new List<string>();
			dataMembers = new List<string>();
			dataMembersTitles = new List<string>();
			dataMemberUnits = new List<UnitType>();
			tabs = new List<Tab>();
			dataMembersWidths = new List<int>();

			dataGridView_GALVOTIX1.DataGridView.AutoGenerateColumns = false;
			dataGridView_GALVOTIX1.DataGridView.CellFormatting += DataGridView_CellFormatting;
		}

		~SelectItemControl()
		{
			dataGridView_GALVOTIX1.DataGridView.CellFormatting -= DataGridView_CellFormatting;
		}

		#endregion
		#region PROTECTED METHODS

		/// <summary>
		/// The grid fills the width and the height below the header label and tab row: 450 - (65 +
		/// 45) = 340 px at designer sizes. Member labels, combo boxes and columns are then re-laid
		/// with the same width rule as AddDynamicControls.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			dataGridView_GALVOTIX1.Size = new Size(this.Width, this.Height - (lbHeader.Height + btnTabAll.Height));

            // dataMembers is null until the constructor creates it after InitializeComponent, and
            // empty until callers fill it.
            if (dataMembers == null || dataMembers.Count == 0)
                return;

		    int posX = lbHeader.Right;
            // Member columns start at index 2, after the two fixed columns.
            int counSelections = 2;
		    int totalWidth = this.Width - lbHeader.Width - 40;
		    int componentsWidth = totalWidth/dataMembers.Count;

			for (int i = 0; i < dataMembers.Count; i++)
			{
                string variable = dataMembers[i];
                if (dataMembersWidths != null && dataMembersWidths.Count > 0)
                    componentsWidth = totalWidth*dataMembersWidths[i]/100;
                // These lookups expect AddDynamicControls to have run for the current members.
                Label l = (Label)Controls["dl-" + variable];
                ComboBoxGALVOTIX cb = (ComboBoxGALVOTIX)Controls["dcb-" + variable];

                l.Width = componentsWidth;
                cb.Width = componentsWidth;
                dataGridView_GALVOTIX1.DataGridView.Columns[counSelections + i].Width = componentsWidth;

                l.Left = posX;
                cb.Left = posX;
                posX += componentsWidth;
			}
		}

		#endregion
		#region EVENT HANDLERS

		/// <summary>
		/// Maps the selected grid row to the same index in bindingSource.List and reads its first
		/// primary-key column as a Guid; the item is re-marked only when
		/// LocallyChangeCurrentOnClick is set.
		/// </summary>
		private void dataGridView_GALVOTIX1_selectionChangedHandler(object sender, SelectionChangedEventArgs e)
		{
			// A row made current in code (Mono reselects it meanwhile) is not the user's choice: this handler's writes
			// to the table reset the grid's rows under the current cell being set (reopening a selector threw).
			if (loadingDataGrid)
				return;
			DataRow row = ((DataRowView) bindingSource.List[e.selectedrow]).Row;
			var selectedGuid = (Guid) row[row.Table.PrimaryKey[0]];

			if (locallyChangeCurrentOnClick)
				SetCurrentItemTextOnItemList(selectedGuid);
		}

		/// <summary>
		/// Converts display values of member columns by their UnitType into the units held in
		/// context; other unit types, and columns not in dataMembers, show unchanged.
		/// </summary>
		private void DataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var view = sender as DataGridView;
			// With FormattingApplied false, the grid still applies its own formatting to the value
			// set here.
			e.FormattingApplied = false;
			if (view != null)
			{
				string columnName = view.Columns[e.ColumnIndex].Name;
                int index = DataMembers.IndexOf(columnName);
                if (dataMembers == null)
                    return;
                // The fixed columns are not data members and return here.
                if (index == -1)
                    return;
                // Header cells and column 0 are left unconverted.
                if (e.RowIndex < 0 || e.ColumnIndex == 0)
			        return;
                // dataMemberUnits needs an entry at every member position.
                UnitType unitType = dataMemberUnits[index];

                switch (unitType)
                {
                    case UnitType.Angle:
                        e.Value = ConvertAngleToUserMetrics(e.Value);
                        break;
                    case UnitType.Distance:
                        e.Value = ConvertDistanceToUserMetrics(e.Value);
                        break;
                    case UnitType.Temperature:
                        e.Value = ConvertTemperatureToUserMetrics(e.Value);
                        break;
                }
			    
			}
		}

        /// <summary>
        /// Treats the cell value as a string, parses it with GALVOTIXTypes.SafeDouble, converts
        /// from imperial temperature to context.Temperature and rounds to two decimals; the double
        /// becomes the displayed value.
        /// </summary>
        private object ConvertTemperatureToUserMetrics(object p)
        {
            double value = GALVOTIXTypes.SafeDouble((String)p);
            double result = UnitConverter.Convert(UnitMetrics.TemperatureImperial, context.Temperature, value);
            return Math.Round(result, 2);
        }

        /// <summary>
        /// Unlike the angle and temperature converters, any value type is accepted through
        /// ToString, and null is parsed as an empty string.
        /// </summary>
        private object ConvertDistanceToUserMetrics(object p)
        {
            var toString = string.Empty;

            if (p != null)
                toString = p.ToString();
            
            double value = GALVOTIXTypes.SafeDouble(toString);
            double result = UnitConverter.Convert(UnitMetrics.DistanceImperial, context.Distance, value);
            return Math.Round(result, 2);
        }

        /// <summary>
        /// Converts from degrees to context.Angle, rounded to two decimals.
        /// </summary>
        private object ConvertAngleToUserMetrics(object p)
        {
            double value = GALVOTIXTypes.SafeDouble((String)p);
            double result = UnitConverter.Convert(UnitMetrics.AngleDegrees, context.Angle, value);
            return Math.Round(result, 2);
        }

		/// <summary>
		/// Applies a committed combo choice: the variable is the control name without "dcb-", its
		/// filter is updated, all combo lists are rebuilt from the newly filtered rows and the
		/// selection is cleared, with the grid handler held quiet.
		/// </summary>
		private void cb_SelectionChangeCommitted(object sender, EventArgs e)
        {
            loadingDataGrid = true;
            var cb = (ComboBoxGALVOTIX) sender;
            var var = cb.Name.Substring(4);

            SetFilterVariableValue(var, cb.Text);
            ReloadFilterValues();

            DeselectAllRows();
            loadingDataGrid = false;
        }

    	/// <summary>
    	/// "All" in any letter case becomes null, meaning no filter; then the whole filter string
    	/// is rebuilt.
    	/// </summary>
    	private void SetFilterVariableValue(string variable, string varValue)
    	{
			// All equals null
			if ("All".Equals(varValue, StringComparison.CurrentCultureIgnoreCase))
				varValue = null;

    		filterPerVariable[variable] = varValue;
    		CreateAndSetFilterString();
    	}

    	/// <summary>
    	/// Builds "default term AND col op value AND ... AND _IsGeneric = False AND _UserDeleted =
    	/// False" and assigns it to BindingSource.Filter. Int32 and Double columns compare with =,
    	/// DateTime with a quoted =, all others with LIKE on the quoted value, which has no
    	/// wildcards added.
    	/// </summary>
    	private void CreateAndSetFilterString()
        {
            var filter = new System.Text.StringBuilder();
            filter.Append(GetFilterOutDefaultItemString());

            foreach (string variable in filterPerVariable.Keys)
            {
                string varValue = filterPerVariable[variable];
                if (variable.Equals("_Dexterity") && varValue == "Left")
                    varValue = "1";
                else if (variable.Equals("_Dexterity") && varValue == "Right")
                    varValue = "0";
                if (varValue != null)
                {
                    string filterString = " LIKE '{0}'";
                    // A non-null filter value needs bindingSource and a table column named after
                    // the variable.
                    DataColumn column = ((DataTable) bindingSource.DataSource).Columns[variable];
                    if (column.DataType == typeof (Int32) || column.DataType == typeof (Double))
                        filterString = " = {0}";
                    if (column.DataType == typeof(DateTime))
                        filterString = " = '{0}'";
                    string filterValue = varValue;
                    double doubleValue;
                    // Numbers typed in the current culture are rewritten in invariant "R" form, so
                    // "1,5" in a comma-decimal culture becomes "_Height = 1.5", the separator
                    // filter expressions expect.
                    if (column.DataType == typeof (Double) && double.TryParse(varValue, NumberStyles.Float, CultureInfo.CurrentCulture, out doubleValue))
                        filterValue = doubleValue.ToString("R", CultureInfo.InvariantCulture);
                        
                    if (filter.Length != 0)
                        filter.Append(" AND ");

                    // Single quotes are doubled for the quoted literal: O'Neil becomes LIKE
                    // 'O''Neil'.
                    filter.Append(variable + string.Format(filterString, filterValue.Replace("'", "''")));

                    // Shows the value in the variable's combo box, with dexterity mapped back to
                    // "Left" or "Right"; each key with a non-null value needs its "dcb-" control.
                    var dynamicCBISG = (ComboBoxGALVOTIX)Controls["dcb-" + variable];
                    if (variable.Equals("_Dexterity") && "1" == varValue)
                        varValue = "Left";
                    else if (variable.Equals("_Dexterity") && "0" == varValue)
                        varValue = "Right";
                    dynamicCBISG.SelectedItem = varValue;
                }
            }
            if(!showGenerics)
            {
                if (filter.Length != 0)
                    filter.Append(" AND ");

                filter.Append("_IsGeneric = False");                
            }

            if (bindingSource != null)
            {
				// "_UserDeleted" is filtered only when the table has such a column.
				if (((DataTable)bindingSource.DataSource).Columns.Contains("_UserDeleted"))
				{
					if (filter.Length != 0)
						filter.Append(" AND ");
					filter.Append("_UserDeleted = False");
				}
                bindingSource.Filter = filter.ToString();
            }
        }

		/// <summary>
		/// Item 0 is "All", as filled by ReloadFilterValues.
		/// </summary>
		private void SetComboBoxesToAll()
		{
		    foreach (string column in dataMembers)
		    {
		        var dynamicCBISG = (ComboBoxGALVOTIX) Controls["dcb-" + column];
				dynamicCBISG.SelectedIndex = 0;
		    }
		}

        /// <summary>
        /// Makes "All" the active tab: re-enables the previous tab, disables this one to mark it,
        /// clears the tabbed variable's filter and hands that combo back to the user. Init calls
        /// this with null arguments.
        /// </summary>
        private void btnTabAll_Click(object sender, EventArgs e)
		{
			if (btnDisabledTab != null)
				btnDisabledTab.Enabled = true;
			btnDisabledTab = btnTabAll;
			btnTabAll.Enabled = false;

			if (cbTabbedVariable != null)
			{
				cbTabbedVariable.Enabled = true;
				SetFilterVariableValue(tabbedVariable, "All");
				ReloadFilterValues();
				cbTabbedVariable.SelectedItem = "All";
			}
		}

        /// <summary>
        /// Makes a clicked tab active: its index in tabButtons picks the Tab whose Value filters
        /// the tabbed variable, and the tabbed combo is disabled so the tab alone drives it.
        /// btnDisabledTab is already set by Init's call to btnTabAll_Click.
        /// </summary>
        private void btnTabNew_Click(object sender, EventArgs e)
        {
            btnDisabledTab.Enabled = true;
            btnDisabledTab = (Button)sender;
            btnDisabledTab.Enabled = false;

			if (cbTabbedVariable != null)
				cbTabbedVariable.Enabled = false;

            string varValue = tabs[tabButtons.IndexOf(btnDisabledTab)].Value;

            SetFilterVariableValue(tabbedVariable, varValue);
            ReloadFilterValues();
            cbTabbedVariable.SelectedItem = varValue;
        }

        /// <summary>
        /// Rebuilds the tab buttons: reverses tabs, moves btnTabAll right of all tab buttons,
        /// removes old buttons and adds one per tab from right to left. Example with lbHeader.Right
        /// 80, width 125 and two tabs: "All" at 80 + 250 + 8 + 2 = 340, then tabs at 211 and 82.
        /// </summary>
        private void UpdateTabs()
        {
        	if (tabs == null)
        		return;

			tabs.Reverse();

            int totalTabs = tabs.Count;
            int initialPos = lbHeader.Right + (btnTabAll.Width * totalTabs) + (4 * totalTabs) + 2;

            btnTabAll.Left = initialPos;

            if (tabButtons != null)
            {
				foreach(Button tabB in tabButtons)
					Controls.Remove(tabB);
			}

            tabButtons = new List<Button>();

            foreach (var tabValue in tabs)
            {
                totalTabs--;
            	// Step is one button width plus 4 px; new buttons are 125 wide, the designer width
            	// of btnTabAll.
            	var initialX = lbHeader.Right + (btnTabAll.Width*totalTabs) + (4*totalTabs) + 2;
                var tabButton = new Button
									{
                						Alignment = ContentAlignment.MiddleCenter,
                						AutoResize = false,
                						AutoUpdate = true,
                						BorderInteriorColor = Color.DarkGreen,
                						BorderType = BorderType.full,
                						BText = tabValue.Text.ToUpper(),
                						Font = new Font("Arial", 16, FontStyle.Bold),
                						Hidden = false,
                						Highlight = false,
                						Location = new Point(initialX, 2),
                						Margin = new Padding(2),
                						MouseShow = true,
                						Name = "btnTab" + tabValue.Text,
                						ObjectAlignment = ContentAlignment.MiddleCenter,
                						ObjectGroup = null,
                						ObjectIsArrangeable = false,
                						ObjectIsHidden = false,
                						ObjectIsScalable = false,
                						ObjectOrder = 0,
                						Padding = new Padding(2),
                						Size = new Size(125, 45)
									};

            	tabButton.Click += btnTabNew_Click;

                tabButtons.Add(tabButton);
                Controls.Add(tabButton);
            }
        }

        /// <summary>
        /// Finds the tabbed variable's combo box, so it must run after AddDynamicControls.
        /// </summary>
        private void SetComboBoxThatIsInTabs()
        {
            if (tabbedVariable == null || tabbedVariable == string.Empty)
                return;

            cbTabbedVariable = (ComboBoxGALVOTIX) Controls["dcb-" + tabbedVariable];
        }

		#endregion

		#region IItemSelectorControl Members

		/// <summary>
		/// Returns the key of the first selected grid row and marks it current; the loop returns on
		/// its first pass, and Guid.Empty is returned when nothing is selected.
		/// </summary>
		public Guid CommitItemSelection()
		{
            foreach (DataGridViewRow row in dataGridView_GALVOTIX1.DataGridView.SelectedRows)
            {
                DataRow dataRow = ((DataRowView)row.DataBoundItem).Row;
                Guid guidSelected = (Guid)dataRow[dataRow.Table.PrimaryKey[0]];
                SetCurrentItemTextOnItemList(guidSelected);
                return guidSelected;
            }

		    return Guid.Empty;
		}

		/// <summary>
		/// Rebuilds combo lists and re-marks the current item with the grid handler quiet, then
		/// shows column 1 only with showNroStrokesInvolved; when hidden, column 0 widens to 80, so
		/// the fixed area stays 80 px.
		/// </summary>
		public void RefreshGrid()
		{
			loadingDataGrid = true;
			ReloadFilterValues();
			SetCurrentItemTextOnItemList(selectedItemGuid);
			dataGridView_GALVOTIX1.DataGridView.Columns[1].Visible = showNroStrokesInvolved;
			if (showNroStrokesInvolved)
			{
				dataGridView_GALVOTIX1.DataGridView.Columns[0].Width = 40;
				dataGridView_GALVOTIX1.DataGridView.Columns[1].Width = 40;
			}
			else
			{
				dataGridView_GALVOTIX1.DataGridView.Columns[0].Width = 80;
			}
			loadingDataGrid = false;
		}

		public void DeleteButtonClick()
		{
		}

		#endregion

		#region IItemSelectionControl Members

		public ItemSelectionControlComplexity Complexity
		{
			// Always ADVANCED.
			get { return ItemSelectionControlComplexity.ADVANCED; }
		}

		/// <summary>
		/// Order matters: controls first, then filter dictionary and grid, which look them up; tabs
		/// after that; the tabbed combo once its control exists; finally the "All" tab, which uses
		/// that combo. A repeat call rebuilds controls for the current members.
		/// </summary>
		public void Init()
		{
			if (context == null)
				context = Context.Instance;

			RemoveDynamicControls();
            AddDynamicControls();
            LoadDictionary();
            LoadDataGrid();
            UpdateTabs();
            SetComboBoxThatIsInTabs();
			loaded = true;
            btnTabAll_Click(null, null); // Firing the "All" Tab, by default
        }

		public bool IsLoaded()
        {
            return loaded;
        }

		public void UnplugDataGrid()
        {
            // Binds emptyItemList and leaves the filter string as it was; PlugDataGrid restores
            // itemList and rebuilds the filter.
            bindingSource.DataSource = emptyItemList;
        }

		public void PlugDataGrid()
        {
            bindingSource.DataSource = itemList;
			CreateAndSetFilterString();
        }

		/// <summary>
		/// Clears the selection and the current marker without changing selectedItemGuid, so a
		/// later RefreshGrid marks that item again.
		/// </summary>
		public void ClearSelection()
		{
			loadingDataGrid = true;
			DeselectAllRows();
			SetCurrentItemTextOnItemList(Guid.Empty);
			loadingDataGrid = false;
		}

		public DataGridView_GALVOTIX DataGridView
		{
			get { return dataGridView_GALVOTIX1; }
		}

		#endregion
	}
}
