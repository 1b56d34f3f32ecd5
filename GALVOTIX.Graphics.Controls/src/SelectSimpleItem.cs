/*
 * Shows balls or users as a single-column, headerless list in a custom grid, driven by one shared
 * DataView, customItemList. Setting BallList, PlayerList or CustomItemList changes that view's
 * table, sort and filter, then SetupDatagridUI rebuilds the grid's column and binds it to the
 * view. A row click stores the row's Guid in currentItemGuid and raises either the hide or the
 * show edit-buttons event, depending on the row's _IsGeneric flag. SetCurrentSelection does the
 * reverse, finding a row by Guid and selecting it, and CommitItemSelection returns whatever Guid
 * was stored last.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using GALVOTIX.Data.Storage;

namespace GALVOTIX.Graphics.Controls
{
    public partial class SelectSimpleItem : GUIBase, IItemSelectionControl
    {
        /// <summary>
        /// Last item picked by click, SetCurrentSelection or CurrentItemGuid; DeleteButtonClick
        /// resets it to Guid.Empty.
        /// </summary>
        private Guid currentItemGuid = Guid.Empty;


        private ShowButtonsToEdit showButtonsToEdit;

        private HideButtonsToEdit hideButtonsToEdit;

        private bool showNroStrokesInvolved;

        /// <summary>
        /// Created in the constructor; BallList and PlayerList swap its Table, and SetupDatagridUI
        /// binds it as the grid's DataSource.
        /// </summary>
        private DataView customItemList;

        private string ballListTableName;
        private string playerListTableName;

        #region GALVOTIXBase private data

        private bool loaded = false;

        #endregion

        /// <summary>
        /// Synchronized accessors lock the instance, so concurrent add and remove calls cannot lose
        /// a handler from the delegate.
        /// </summary>
        public event ShowButtonsToEdit ShowButtonsToEdit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { showButtonsToEdit += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { showButtonsToEdit -= value; }

        }

        public event HideButtonsToEdit HideButtonsToEdit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { hideButtonsToEdit += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { hideButtonsToEdit -= value; }

        }



        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public TMOItemsDS.BallsDataTable BallList
        {
            set
            {
                // A null table only clears the view and returns without calling SetupDatagridUI,
                // so the grid's existing column is left unchanged.
                if (value == null)
                {
                    customItemList.Table = null;
                    return;
                }
                customItemList.Table = value;

                customItemList.Sort = "_IdentifierData_BallGuid";
                // Hides rows flagged as user-deleted and any ball whose Guid equals Guid.Empty.
                customItemList.RowFilter = "_UserDeleted = False AND " + "_IdentifierData_BallGuid <> '" + Guid.Empty + "'";
                SetupDatagridUI();
            }
        }

        public TMOItemsDS.UsersDataTable PlayerList
        {
            set
            {
                if (value == null)
                {
                    customItemList.Table = null;
                    return;
                }
                customItemList.Table = value;

                customItemList.Sort = "_IdentifierData_UserGuid";
                // Keeps only users with an empty group name and a Guid other than Guid.Empty.
                customItemList.RowFilter = "_IdentifierData_GroupName = '' AND " + "_IdentifierData_UserGuid <> '" + Guid.Empty + "'";
                SetupDatagridUI();
            }
        }

        public string BallListTableName
        {
            get { return ballListTableName; }
            set { ballListTableName = value; }
        }

        public string PlayerListTableName
        {
            get { return playerListTableName; }
            set { playerListTableName = value; }
        }

        public DataView CustomItemList
        {
            get { return customItemList; }
            // Assigning null makes SetupDatagridUI return early, so the grid stays bound to its
            // previous source.
            set { customItemList = value;
            SetupDatagridUI();
            }
        }

        public SelectSimpleItem()
        {
            InitializeComponent();
            customItemList = new DataView();
        }

        /// <summary>
        /// Sets up datagridview.
        /// Selects format with no headers
        /// </summary>
        private void SetupDatagridUI()
        {
            if (customItemList == null)
            {
                return;
            }

            // The horizontal bar is hidden so the inner grid can take the container's full height.
            dataGridView_GALVOTIX1.hScrollBar1.Visible = false;
            dataGridView_GALVOTIX1.DataGridView.Height = dataGridView_GALVOTIX1.Height;

            dataGridView_GALVOTIX1.DataGridView.ColumnHeadersVisible = false;
            dataGridView_GALVOTIX1.DataGridView.AutoGenerateColumns = false;
            // With auto-generation off and the columns cleared, each rebind leaves exactly one
            // column, however often this runs.
            dataGridView_GALVOTIX1.DataGridView.Columns.Clear();


            DataGridViewTextBoxColumn charColumn = new DataGridViewTextBoxColumn();
            charColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            charColumn.DisplayIndex = 0;
            // For a DataTable, ToString returns its TableName; only a table named "Users" shows
            // _Name, and every other table shows the ball name.
            switch (customItemList.Table.ToString())
            {
                case "Users":
                    charColumn.DataPropertyName = "_Name";
                    charColumn.Name = "_IdentifierData_PlayerName";
                    break;

                default:
                    charColumn.DataPropertyName = "_IdentifierData_BallName";
                    charColumn.Name = "_IdentifierData_BallName";
                    break;

            }
            charColumn.ReadOnly = true;
            charColumn.HeaderText = "";
            charColumn.Visible = true;
            // Leaves room for the vertical scrollbar; for example, a 500-pixel grid with a
            // 17-pixel bar gives a column 480 pixels wide.
            charColumn.Width = dataGridView_GALVOTIX1.Width - (dataGridView_GALVOTIX1.vScrollBar1.Width + 3);
            charColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            charColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dataGridView_GALVOTIX1.DataGridView.Columns.Add(charColumn);


            // Removing before adding keeps a single handler attached when this method runs more
            // than once.
            dataGridView_GALVOTIX1.DataGridView.CellClick -= new DataGridViewCellEventHandler(dataGridView_CellClick);
            dataGridView_GALVOTIX1.DataGridView.CellClick += new DataGridViewCellEventHandler(dataGridView_CellClick);

            dataGridView_GALVOTIX1.DataGridView.DataSource = customItemList;

            // Sorting a grid bound to a DataView sets the view's Sort to this column's
            // DataPropertyName, which replaces the Guid sort set by BallList or PlayerList;
            // SetCurrentItemTextOnItemList depends on this name sort.
            dataGridView_GALVOTIX1.DataGridView.Sort(charColumn, ListSortDirection.Ascending);

            dataGridView_GALVOTIX1.Refresh();
        }

        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            DataView custList = (DataView)dataGridView_GALVOTIX1.DataGridView.DataSource;
            // The clicked row index is used as an index into the view, which holds because the
            // grid shows the view's rows in the view's order.
            DataRow row = custList[e.RowIndex].Row;

            // If the row is neither a ball nor a user, currentItemGuid keeps its previous value.
            if (row is TMOItemsDS.Ball)
            {
                currentItemGuid = (row as TMOItemsDS.Ball).Guid;
            }
            else if (row is TMOItemsDS.User)
            {
                currentItemGuid = (row as TMOItemsDS.User).Guid;
            }

            // The table must have a non-null boolean _IsGeneric column, or this cast throws;
            // generic items hide the edit buttons and all others show them.
            bool isGeneric = (bool)row["_IsGeneric"];

            if (isGeneric)
            {
                if (hideButtonsToEdit != null)
                {
                    hideButtonsToEdit();
                }
            }
            else
            {
                if (showButtonsToEdit != null)
                {
                    showButtonsToEdit();
                }
            }
        }

        /// <summary>
        /// The CurrentItemGuid setter starts this timer, and its first tick only stops it again.
        /// </summary>
        private void timerSetup_Tick(object sender, EventArgs e)
        {
            // turn off
            timerSetup.Enabled = false;
        }

        /// <summary>
        /// Sorts the view by user Guid and, if that finds nothing, by ball Guid, to read the
        /// display text of the matching row. It then restores the previous sort and searches for
        /// that text to get the row's index in display order before selecting it. If two rows show
        /// the same text, Find may return either one.
        /// </summary>
        private void SetCurrentItemTextOnItemList(System.Guid cii)
        {
            if (customItemList == null)
            {
                return;
            }
            currentItemGuid = cii;

            DataView cList;
            object findKey;

            int jj;

            DataGridView dgv = dataGridView_GALVOTIX1.DataGridView;
            if (dgv != null)
            {
                cList = dgv.DataSource as DataView;
                if (cList != null)
                {
                    // The saved sort is normally the name sort applied by SetupDatagridUI, so the
                    // later Find(findKey) searches by display text.
                    string temp = cList.Sort;
                    cList.Sort = "_IdentifierData_UserGuid";
                    findKey = "";
                    jj = cList.Find(currentItemGuid);
                    if (jj >= 0)
                    {
                        // Changing the view's Sort resets the bound grid, so Rows[jj] here follows
                        // the Guid order just applied.
                        findKey = dgv.Rows[jj].Cells[0].Value;
                    }
                    else
                    {
                        // Try other Index
                        cList.Sort = "_IdentifierData_BallGuid";
                        jj = cList.Find(currentItemGuid);
                        if (jj >= 0)
                        {
                            findKey = dgv.Rows[jj].Cells[0].Value;
                        }
                    }
                    cList.Sort = temp;
                    if (jj >= 0)
                    {
                        jj = cList.Find(findKey);
                        if (jj >= 0)
                        {
                            dgv.CurrentCell = dgv.Rows[jj].Cells[0];
                            dgv.Rows[jj].Selected = true;
                        }
                    }
                }
            }
            // Raised even when no row matched and even for generic items.
            if (showButtonsToEdit != null)
            {
                showButtonsToEdit();
            }

            dataGridView_GALVOTIX1.Focus();
            this.ActiveControl = dataGridView_GALVOTIX1;
        }

        #region IItemSelectionControl Members
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShowNroStrokesInvolved
        {
            get { return showNroStrokesInvolved; }
            set { showNroStrokesInvolved = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public Guid CurrentItemGuid
        {
            get { return currentItemGuid; }
            set 
            { 
                currentItemGuid = value;
                // Unlike SetCurrentSelection, this only stores the Guid and starts timerSetup; the
                // grid selection is left unchanged.
                timerSetup.Enabled = true;
            }
        }

        public System.Guid SetCurrentSelection
        {
            set
            {
                SetCurrentItemTextOnItemList(value);
            }
        }

        public ItemSelectionControlComplexity Complexity
        {
            get { return ItemSelectionControlComplexity.SIMPLE; }
        }

        /// <summary>
        /// Returns Guid.Empty if nothing has been chosen or after a delete.
        /// </summary>
        public System.Guid CommitItemSelection()
        {
            return currentItemGuid;
        }


        public void RefreshGrid()
        {
            dataGridView_GALVOTIX1.DataGridView.Refresh();
        }


        /// <summary>
        /// Delete a Custom Item - set it's Status to Deleted.
        /// </summary>
        public void DeleteButtonClick()
        {
            // DataRow.Delete marks each selected row as deleted, or removes it if it was newly
            // added, and the default view then stops showing it.
            foreach (DataGridViewRow row in dataGridView_GALVOTIX1.DataGridView.SelectedRows)
            {
                DataRowView item = (DataRowView)row.DataBoundItem;
                DataRow dataRow = item.Row;
                dataRow.Delete();
            }
            // Assigning through the property also starts timerSetup.
            CurrentItemGuid = Guid.Empty;
        }
        #endregion

        #region GALVOTIXBase implementation

        /// <summary>
        /// Only sets the flag that IsLoaded reports.
        /// </summary>
        public void Init()
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        #endregion
    }
}
