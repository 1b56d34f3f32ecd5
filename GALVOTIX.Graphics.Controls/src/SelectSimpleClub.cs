/*
 * A club picker that offers generic clubs as buttons placed in columns under category labels, and
 * custom clubs as rows in a grid. The ClubList setter points two DataViews at one table with
 * opposite IsGeneric filters; the grid is bound to the custom view and the buttons are built from
 * the generic view. A button click or a grid row selection sets currentItemGuid and raises the
 * edit-button events. Setting CurrentItemGuid arms a short timer whose tick shows that selection,
 * and CommitItemSelection returns the guid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using GALVOTIX.Data.Storage;

namespace GALVOTIX.Graphics.Controls 
{
	/// <summary>
	/// Summary description for SelectSimpleClub.
	/// </summary>
	public class SelectSimpleClub : GUIBase, IItemSelectionControl
	{
		/// <summary>
		/// Raised when a grid row holding a non-generic club is selected, and by SetCurrentClub
		/// when the club is not a generic one with a button.
		/// </summary>
		public event ShowButtonsToEdit ShowButtonsToEdit;
		/// <summary>
		/// Raised when a generic club is chosen, or when the grid is left with no selected row.
		/// </summary>
		public event HideButtonsToEdit HideButtonsToEdit;
		/// <summary>
		/// Raised only by a button click, after HideButtonsToEdit.
		/// </summary>
		public event PushOKSelection PushOKSelection;
	
		#region Object Variables
		/// <summary>
		/// Guid of the last selected club; stays Guid.Empty until something is selected or
		/// assigned.
		/// </summary>
		private Guid currentItemGuid = Guid.Empty;

		/// <summary>
		/// When true, RefreshGrid appends stroke counts to the button texts and shows the strokes
		/// grid column.
		/// </summary>
		private bool showNroStrokesInvolved;
		
		/// <summary>
		/// Table that both views fall back to when ClubList is set to null, and that UnplugDataGrid
		/// gives the custom view.
		/// </summary>
		private System.Data.DataTable emptyItemList;
		/// <summary>
		/// Views over the same table; only their row filters differ, so a club row appears in at
		/// most one of them.
		/// </summary>
		private readonly DataView customClubList;
		private readonly DataView genericClubList;
		private string clubListTableName;
		#endregion

		#region Class Properties
		// button selected
		private Button selectedButton;
		#endregion

		
		
		[Browsable(false)]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public TMOItemsDS.ClubsDataTable ClubList
		{ 
			set
			{
				if (value == null) 
				{
					customClubList.Table = emptyItemList;
					genericClubList.Table = emptyItemList;

					return;
				}

				customClubList.Table = value;
				genericClubList.Table = value;
				// Guid.Empty is concatenated in its default string form, so rows with an empty
				// club guid are left out of both views.
				genericClubList.RowFilter = "_IsGeneric = True AND _IdentifierData_ClubGuid <> '" + Guid.Empty + "'";
				customClubList.RowFilter = "_IsGeneric = False AND _UserDeleted = False AND _IdentifierData_ClubGuid <> '" + Guid.Empty + "'";

				// Rebuilds the grid only; the buttons are rebuilt later by SetupClubsButtons,
				// through ShowNroStrokesInvolved or RefreshGrid.
				SetupDatagridUI();
			}
		}
		
		public DataView CustomClubList
		{
			get
			{
				return customClubList;
			}
		}
		
		[Browsable(false)]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public System.Data.DataTable EmptyItemList
		{
			get
			{
				return emptyItemList;
			}
			set
			{
				emptyItemList = value;
			}
		}
		

		public string ClubListTableName
		{
			get
			{
				return clubListTableName;
			}
			set
			{
				clubListTableName = value;
			}
		}
		
		


		#region Main methods
		/// <summary>
		/// The views are readonly, so they are created here once and only their Table is swapped
		/// afterwards.
		/// </summary>
		public SelectSimpleClub()
		{	
			InitializeComponent();

			genericClubList = new DataView();
			customClubList = new DataView();
		}

			
		/// <summary>
		/// In design mode base.OnCreateControl is not called.
		/// </summary>
		protected override void OnCreateControl( ) 
		{
			if ( this.DesignMode ) { return; }

			base.OnCreateControl();
		}
		#endregion

		#region Event Handlers
		private void anyButtonClick_Click(object sender, EventArgs e)
		{	
			AnyButtonUpdateControls(sender);

			if (HideButtonsToEdit != null)
				HideButtonsToEdit();

			if (PushOKSelection != null)
				PushOKSelection();
		}
			
		/// <summary>
		/// While timerSetup is armed, selection changes are ignored, so the grid changes that
		/// SetCurrentClub makes on the tick raise no events.
		/// </summary>
		private void dataGridView_SelectionChanged(object sender, EventArgs e)
		{
			if (this.timerSetup.Enabled == true)
				return;

			if (selectedButton != null) 
				selectedButton.Highlight = false;

			if (dgvPlayerClubs.DataGridView.SelectedRows.Count == 0)
			{
				if (HideButtonsToEdit != null)
					HideButtonsToEdit();

				return;
			}

			// The grid is bound to customClubList, so each bound item is a DataRowView whose Row
			// is the typed club row.
			TMOItemsDS.Club thisClub = (TMOItemsDS.Club)((DataRowView)dgvPlayerClubs.DataGridView.SelectedRows[0].DataBoundItem).Row;
			currentItemGuid = thisClub.Guid;
			
			if (thisClub.IsGeneric) 
			{
				if (HideButtonsToEdit != null)
					HideButtonsToEdit();
			}
			else 
			{
				if (ShowButtonsToEdit != null)
					ShowButtonsToEdit();
			}
		}

		/// <summary>
		/// Enabled is cleared after SetCurrentClub, so the SelectionChanged guard stays active for
		/// the whole call and the timer fires once per arm.
		/// </summary>
		private void timerSetup_Tick(object sender, EventArgs e)
		{
			this.SetCurrentClub(currentItemGuid);
			timerSetup.Enabled = false;
		}


		#endregion

		#region Other Methods
		/// <summary>
		/// The club is looked up by key in the whole table, not the filtered view. A generic club
		/// with a button gets that button highlighted. Any other case, including no match, scans
		/// the grid for the row and then raises ShowButtonsToEdit.
		/// </summary>
		private void SetCurrentClub(Guid cii)
		{
			currentItemGuid = cii;
			TMOItemsDS.Club club = ((TMOItemsDS.ClubsDataTable)genericClubList.Table).FindBy_IdentifierData_ClubGuid(currentItemGuid);

			if (club != null && club.IsGeneric && club.Guid != Guid.Empty) 
			{
				// diselect button first
				if (selectedButton != null)
					selectedButton.Highlight = false;

				// remove selection from datagrid
				DiselectAllRowsInDataGridView(dgvPlayerClubs.DataGridView);
				
				// update UI
				Control aControl = Controls["db-" + club.Guid];
				// No button exists if SetupClubsButtons has not run since the table was set.
				if (aControl != null)
				{
					AnyButtonUpdateControls(aControl);
				}

				if (HideButtonsToEdit != null)
					HideButtonsToEdit();

			}
			else 
			{
				// diselect button first
				if (selectedButton != null)
					selectedButton.Highlight = false;

				// remove selection from datagrid
				DiselectAllRowsInDataGridView(dgvPlayerClubs.DataGridView);

				// update UI
				int row = -1;
				// The counter follows the view's enumeration order, which is the grid's row order
				// because the grid is bound to that view.
				DataView d = (DataView) dgvPlayerClubs.DataGridView.DataSource;
				foreach (DataRowView drv in d)
				{
					row++;

					// Reference comparison between the found row and the bound row; a null club
					// never matches, so nothing is selected.
					if (club == drv.Row)
					{
						dgvPlayerClubs.DataGridView.CurrentCell = dgvPlayerClubs.DataGridView.Rows[row].Cells[0];
						dgvPlayerClubs.DataGridView.Rows[row].Selected = true;
						break;
					}
				}

				if (ShowButtonsToEdit != null)
					ShowButtonsToEdit();
			}
		}

		/// <summary>
		/// The sender must be a Button named "db-" plus a club guid; the highlight moves to it and
		/// the guid is read back from the table.
		/// </summary>
		private void AnyButtonUpdateControls(object sender)
		{
			// remove selection from button
			if (selectedButton != null)
				selectedButton.Highlight = false;

			selectedButton = (Button)sender;

			selectedButton.Highlight = true;
			ActiveControl = selectedButton;
			selectedButton.Focus();

			// remove selection from datagrid
			DiselectAllRowsInDataGridView(dgvPlayerClubs.DataGridView);

			// For a name "db-{guid}", Substring(3) drops the three-character prefix and leaves the
			// guid string used as the primary-key value.
			string id = selectedButton.Name.Substring(3);
			
 			DataRow drow = genericClubList.Table.Rows.Find(id);

			currentItemGuid = ((TMOItemsDS.Club)drow).Guid;
		}

		private static void DiselectAllRowsInDataGridView(DataGridView dgv)
		{
			dgv.ClearSelection();
		}
		#endregion

		#region Data Grid View Methods
		/// <summary>
		/// Columns are cleared and rebuilt on every call: the club name, plus a 40-pixel strokes
		/// column.
		/// </summary>
		private void SetupDatagridUI()
		{	
			if (customClubList.Table == null)
				return;

			dgvPlayerClubs.hScrollBar1.Visible = false;

			dgvPlayerClubs.DataGridView.Height = dgvPlayerClubs.Height;
			dgvPlayerClubs.DataGridView.ColumnHeadersVisible = false;
			dgvPlayerClubs.DataGridView.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			dgvPlayerClubs.DataGridView.AutoGenerateColumns = false;
			dgvPlayerClubs.DataGridView.Columns.Clear();

			DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();

			// Column0
			col0.SortMode = DataGridViewColumnSortMode.NotSortable; // This also restricts the MouseClick for header cell rows
			col0.DisplayIndex = 0;
			col0.DataPropertyName = "_IdentifierData_ClubName";
			col0.Name = "_IdentifierData_ClubName";
			col0.ReadOnly = true;
			col0.HeaderText = string.Empty;
			col0.Visible = true;
			// The name column gets the width left after the vertical scrollbar, 3 pixels and the
			// strokes column; with a 250-pixel grid and a 20-pixel scrollbar that is 250 - 63 =
			// 187.
			col0.Width = dgvPlayerClubs.Width - (dgvPlayerClubs.vScrollBar1.Width + 3 + 40);
			col0.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			col0.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			// Column1
			col1.SortMode = DataGridViewColumnSortMode.NotSortable; // This also restricts the MouseClick for header cell rows
			col1.DisplayIndex = 1;
			col1.DataPropertyName = "_NroStrokes";
			col1.Name = "_NroStrokes";
			col1.ReadOnly = true;
			col1.HeaderText = "\n\n";
			col1.Visible = true;
			col1.Width = 40;
			col1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			dgvPlayerClubs.DataGridView.Columns.Add(col0);
			dgvPlayerClubs.DataGridView.Columns.Add(col1);

			dgvPlayerClubs.DataGridView.SelectionChanged += dataGridView_SelectionChanged;
			dgvPlayerClubs.DataGridView.DataSource = customClubList;

			// Sorting a bound grid sets the sort on customClubList, so its enumeration order
			// matches the grid's rows.
			dgvPlayerClubs.DataGridView.Sort(col0, System.ComponentModel.ListSortDirection.Ascending);

			this.dgvPlayerClubs.Refresh();
		}
		#endregion

		#region Buttons methods
		/// <summary>
		/// Each generic row becomes a 145x45 button. The button is centred under its category
		/// label, and a per-category counter stacks the buttons downward. The first button gets top
		/// = 50 + 10 + 0*55 = 60, from lbWedges.Bottom plus padding, and the second gets 115. A
		/// category matching none of the four keeps left 0 and rowNumber -1, which puts it at top
		/// 5.
		/// </summary>
		private void SetupClubsButtons()
		{
			if (genericClubList.Table == null)
				return;

			RemoveDinamicButtons();

			int tabIndex = 0;

			// Counters per category: 0 woods, 1 irons, 2 wedges, 3 hybrids.
			int[] maximumButtonsPerCategory = new int[4];

			for (int i = 0; i < genericClubList.Count; i++) 
			{
				DataRow r = genericClubList[i].Row;

				int left = 0;
				int biggestNumberHorizontal = 0;
				Button b = new Button();
				b.Size = new Size(145, 45);
				b.Padding = new Padding(5);

				if ("Wedge".Equals(r["_HeadCategory"].ToString()))
				{
					biggestNumberHorizontal = ++maximumButtonsPerCategory[2];
					// With lbWedges at 579 and 186 wide: 579 + 93 - 72 = 600.
					left = lbWedges.Left + (lbWedges.Width / 2) - (b.Width / 2);
				}
				else if ("Iron".Equals(r["_HeadCategory"].ToString()))
				{
					biggestNumberHorizontal = ++maximumButtonsPerCategory[1];
					left = lbIrons.Left + (lbIrons.Width / 2) - (b.Width / 2);
				}
				else if ("Wood".Equals(r["_HeadCategory"].ToString()))
				{
					biggestNumberHorizontal = ++maximumButtonsPerCategory[0];
					left = lbWoods.Left + (lbWoods.Width / 2) - (b.Width / 2);
				}
				else if ("Hybrid".Equals(r["_HeadCategory"].ToString()))
				{
					biggestNumberHorizontal = ++maximumButtonsPerCategory[3];
					left = lbHybrids.Left + (lbHybrids.Width / 2) - (b.Width / 2);
				}
				int rowNumber = biggestNumberHorizontal - 1;
				int top = lbWedges.Bottom + (b.Padding.Top + b.Padding.Bottom) + (rowNumber * (b.Padding.Top + b.Padding.Bottom + b.Height));


				b.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
				b.AutoResize = false;
				b.AutoUpdate = true;
				b.BackColor = System.Drawing.Color.Transparent;
				b.BorderInteriorColor = System.Drawing.Color.DarkGreen;
				b.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
				b.BText = r["_IdentifierData_ClubName"].ToString();
				b.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
				b.Hidden = false;
				b.Highlight = false;
				b.Location = new System.Drawing.Point(left, top);
				b.MouseShow = true;
				// The guid in the name lets AnyButtonUpdateControls, RefreshGrid and
				// SetCurrentClub find the row or the button. The "db-" prefix marks the buttons
				// that RemoveDinamicButtons removes.
				b.Name = "db-" + r["_IdentifierData_ClubGuid"];
				b.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				b.ObjectGroup = null;
				b.ObjectIsArrangeable = false;
				b.ObjectIsHidden = false;
				b.ObjectIsScalable = false;
				b.ObjectOrder = 0;
				b.TabIndex = ++tabIndex;
				b.Click += new System.EventHandler(anyButtonClick_Click);

				this.Controls.Add(b);
			}
		}

		/// <summary>
		/// Every dynamic button is removed before new ones are added, so repeated setups do not
		/// duplicate them.
		/// </summary>
		private void RemoveDinamicButtons()
		{
			for (int i = 0; i < this.Controls.Count; i++)
			{
				var ctrl = this.Controls[i];
				if (ctrl.Name.StartsWith("db-"))
				{
					this.Controls.RemoveAt(i);
					// RemoveAt shifts the next control into index i, and stepping back keeps it
					// from being skipped.
					i--;
				}
			}
		}
		#endregion

		#region Implementing IItemSelectionControl interface
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShowNroStrokesInvolved
		{
			get { return this.showNroStrokesInvolved; }
			// Rebuilds the buttons with plain names; stroke counts are appended only by
			// RefreshGrid.
			set
			{
				this.showNroStrokesInvolved = value;
				this.SetupClubsButtons();
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Guid CurrentItemGuid { 
			get
			{
				return currentItemGuid;
			} 
			// The grid and buttons are updated on the next timer tick (10 ms interval) through
			// SetCurrentClub, not here.
			set
			{
				currentItemGuid = value;
				this.timerSetup.Enabled = true;
			}
		}

		public Guid CommitItemSelection()
		{
			return currentItemGuid;
		}

		/// <summary>
		/// The buttons are rebuilt first, so the stroke suffix never piles up across calls. A
		/// button "Driver" whose row has _NroStrokes 12 becomes "Driver - 12". This needs the two
		/// columns made by SetupDatagridUI, so a non-null ClubList must be set first.
		/// </summary>
		public void RefreshGrid()
		{
			this.SetupClubsButtons();
			
			this.dgvPlayerClubs.DataGridView.Refresh();
			this.dgvPlayerClubs.DataGridView.Columns[1].Visible = false;
			this.dgvPlayerClubs.DataGridView.Columns[0].Width = this.dgvPlayerClubs.DataGridView.Width;
			if (this.showNroStrokesInvolved)
			{
				// Called before any _NroStrokes value is read below.
				context.UserManager.UpdateStrokesInItemListsGolf();

				foreach (Control ctrl in this.Controls)
				{
					if (ctrl.Name.StartsWith("db-"))
					{
						Button btn = (Button)ctrl;
						string id = ctrl.Name.Substring(3);
						string initialText = btn.BText;
						DataRow dataRow = genericClubList.Table.Rows.Find(id);
						int nrStrokes = Convert.ToInt32(dataRow["_NroStrokes"]);
						btn.BText = initialText + " - " + nrStrokes.ToString();
					}
				}
				this.dgvPlayerClubs.DataGridView.Columns[1].Visible = true;
				// Same width rule as in SetupDatagridUI, making room for the strokes column again.
				this.dgvPlayerClubs.DataGridView.Columns[0].Width = this.dgvPlayerClubs.Width - (dgvPlayerClubs.vScrollBar1.Width + 3 + 40);
			}
		}

		public ItemSelectionControlComplexity Complexity { get { return ItemSelectionControlComplexity.SIMPLE; } }
		
		/// <summary>
		/// Only the grid's view is detached; genericClubList keeps its table, so the buttons and
		/// key lookups still work.
		/// </summary>
		public void UnplugDataGrid()
		{
			customClubList.Table = emptyItemList;
		}

		public void Init()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public bool IsLoaded()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion Implementing IItemSelectionControl interface

		#region Component Designer generated code
		private System.ComponentModel.IContainer components;
		private Label lbWoods;
		private Label lbIrons;
		private Label lbWedges;
		private Label lbOthers;
		private DataGridView_GALVOTIX dgvPlayerClubs;
		/// <summary>
		/// Defers CurrentItemGuid assignments; see timerSetup_Tick.
		/// </summary>
		private System.Windows.Forms.Timer timerSetup;
		private Label lbHybrids;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The category labels sit in one row at y 5 and are 45 high; SetupClubsButtons centres the
		/// buttons on them and stacks them from lbWedges.Bottom. The grid sits under the "OTHER"
		/// label at x 769.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lbWoods = new Label();
			this.lbIrons = new Label();
			this.lbWedges = new Label();
			this.lbOthers = new Label();
			this.dgvPlayerClubs = new DataGridView_GALVOTIX();
			this.timerSetup = new System.Windows.Forms.Timer(this.components);
			this.lbHybrids = new Label();
			this.SuspendLayout();
			// 
			// lbWoods
			// 
			this.lbWoods.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbWoods.AutoResize = false;
			this.lbWoods.AutoUpdate = true;
			this.lbWoods.BackColor = System.Drawing.Color.Transparent;
			this.lbWoods.BorderInteriorColor = System.Drawing.Color.Green;
			this.lbWoods.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.lbWoods.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lbWoods.Hidden = false;
			this.lbWoods.InternalBackgroundGradientAngle = 90F;
			this.lbWoods.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.lbWoods.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.lbWoods.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lbWoods.Location = new System.Drawing.Point(5, 5);
			this.lbWoods.Margin = new System.Windows.Forms.Padding(2);
			this.lbWoods.MouseShow = true;
			this.lbWoods.Name = "lbWoods";
			this.lbWoods.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbWoods.ObjectGroup = null;
			this.lbWoods.ObjectIsArrangeable = false;
			this.lbWoods.ObjectIsHidden = false;
			this.lbWoods.ObjectIsScalable = false;
			this.lbWoods.ObjectOrder = 0;
			this.lbWoods.Padding = new System.Windows.Forms.Padding(2);
			this.lbWoods.ShadowColor = System.Drawing.Color.Black;
			this.lbWoods.Size = new System.Drawing.Size(186, 45);
			this.lbWoods.TabIndex = 0;
			this.lbWoods.TextColor = System.Drawing.Color.White;
			this.lbWoods.TextValue = "WOODS";
			this.lbWoods.UseInternalBackgroundGradient = false;
			this.lbWoods.UseShadowedText = false;
			// 
			// lbIrons
			// 
			this.lbIrons.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbIrons.AutoResize = false;
			this.lbIrons.AutoUpdate = true;
			this.lbIrons.BackColor = System.Drawing.Color.Transparent;
			this.lbIrons.BorderInteriorColor = System.Drawing.Color.Green;
			this.lbIrons.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.lbIrons.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lbIrons.Hidden = false;
			this.lbIrons.InternalBackgroundGradientAngle = 90F;
			this.lbIrons.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.lbIrons.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.lbIrons.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lbIrons.Location = new System.Drawing.Point(389, 5);
			this.lbIrons.Margin = new System.Windows.Forms.Padding(2);
			this.lbIrons.MouseShow = true;
			this.lbIrons.Name = "lbIrons";
			this.lbIrons.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbIrons.ObjectGroup = null;
			this.lbIrons.ObjectIsArrangeable = false;
			this.lbIrons.ObjectIsHidden = false;
			this.lbIrons.ObjectIsScalable = false;
			this.lbIrons.ObjectOrder = 0;
			this.lbIrons.Padding = new System.Windows.Forms.Padding(2);
			this.lbIrons.ShadowColor = System.Drawing.Color.Black;
			this.lbIrons.Size = new System.Drawing.Size(186, 45);
			this.lbIrons.TabIndex = 1;
			this.lbIrons.TextColor = System.Drawing.Color.White;
			this.lbIrons.TextValue = "IRONS";
			this.lbIrons.UseInternalBackgroundGradient = false;
			this.lbIrons.UseShadowedText = false;
			// 
			// lbWedges
			// 
			this.lbWedges.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbWedges.AutoResize = false;
			this.lbWedges.AutoUpdate = true;
			this.lbWedges.BackColor = System.Drawing.Color.Transparent;
			this.lbWedges.BorderInteriorColor = System.Drawing.Color.Green;
			this.lbWedges.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.lbWedges.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lbWedges.Hidden = false;
			this.lbWedges.InternalBackgroundGradientAngle = 90F;
			this.lbWedges.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.lbWedges.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.lbWedges.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lbWedges.Location = new System.Drawing.Point(579, 5);
			this.lbWedges.Margin = new System.Windows.Forms.Padding(2);
			this.lbWedges.MouseShow = true;
			this.lbWedges.Name = "lbWedges";
			this.lbWedges.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbWedges.ObjectGroup = null;
			this.lbWedges.ObjectIsArrangeable = false;
			this.lbWedges.ObjectIsHidden = false;
			this.lbWedges.ObjectIsScalable = false;
			this.lbWedges.ObjectOrder = 0;
			this.lbWedges.Padding = new System.Windows.Forms.Padding(2);
			this.lbWedges.ShadowColor = System.Drawing.Color.Black;
			this.lbWedges.Size = new System.Drawing.Size(186, 45);
			this.lbWedges.TabIndex = 2;
			this.lbWedges.TextColor = System.Drawing.Color.White;
			this.lbWedges.TextValue = "WEDGES";
			this.lbWedges.UseInternalBackgroundGradient = false;
			this.lbWedges.UseShadowedText = false;
			// 
			// lbOthers
			// 
			this.lbOthers.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbOthers.AutoResize = false;
			this.lbOthers.AutoUpdate = true;
			this.lbOthers.BackColor = System.Drawing.Color.Transparent;
			this.lbOthers.BorderInteriorColor = System.Drawing.Color.Green;
			this.lbOthers.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.lbOthers.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lbOthers.Hidden = false;
			this.lbOthers.InternalBackgroundGradientAngle = 90F;
			this.lbOthers.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.lbOthers.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.lbOthers.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lbOthers.Location = new System.Drawing.Point(769, 5);
			this.lbOthers.Margin = new System.Windows.Forms.Padding(2);
			this.lbOthers.MouseShow = true;
			this.lbOthers.Name = "lbOthers";
			this.lbOthers.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbOthers.ObjectGroup = null;
			this.lbOthers.ObjectIsArrangeable = false;
			this.lbOthers.ObjectIsHidden = false;
			this.lbOthers.ObjectIsScalable = false;
			this.lbOthers.ObjectOrder = 0;
			this.lbOthers.Padding = new System.Windows.Forms.Padding(2);
			this.lbOthers.ShadowColor = System.Drawing.Color.Black;
			this.lbOthers.Size = new System.Drawing.Size(250, 45);
			this.lbOthers.TabIndex = 3;
			this.lbOthers.TextColor = System.Drawing.Color.White;
			this.lbOthers.TextValue = "OTHER";
			this.lbOthers.UseInternalBackgroundGradient = false;
			this.lbOthers.UseShadowedText = false;
			// 
			// dgvPlayerClubs
			// 
			this.dgvPlayerClubs.AllowSelections = true;
			this.dgvPlayerClubs.BackColor = System.Drawing.Color.Transparent;
			this.dgvPlayerClubs.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvPlayerClubs.HScrollBarVisible = true;
			this.dgvPlayerClubs.Location = new System.Drawing.Point(769, 54);
			this.dgvPlayerClubs.Margin = new System.Windows.Forms.Padding(2);
			this.dgvPlayerClubs.Name = "dgvPlayerClubs";
			this.dgvPlayerClubs.Size = new System.Drawing.Size(250, 581);
			this.dgvPlayerClubs.TabIndex = 21;
			this.dgvPlayerClubs.VScrollBarVisible = true;
			// 
			// timerSetup
			// 
			this.timerSetup.Interval = 10;
			this.timerSetup.Tick += new System.EventHandler(this.timerSetup_Tick);
			// 
			// lbHybrids
			// 
			this.lbHybrids.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbHybrids.AutoResize = false;
			this.lbHybrids.AutoUpdate = true;
			this.lbHybrids.BackColor = System.Drawing.Color.Transparent;
			this.lbHybrids.BorderInteriorColor = System.Drawing.Color.Green;
			this.lbHybrids.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.lbHybrids.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lbHybrids.Hidden = false;
			this.lbHybrids.InternalBackgroundGradientAngle = 90F;
			this.lbHybrids.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.lbHybrids.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.lbHybrids.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lbHybrids.Location = new System.Drawing.Point(195, 5);
			this.lbHybrids.Margin = new System.Windows.Forms.Padding(2);
			this.lbHybrids.MouseShow = true;
			this.lbHybrids.Name = "lbHybrids";
			this.lbHybrids.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbHybrids.ObjectGroup = null;
			this.lbHybrids.ObjectIsArrangeable = false;
			this.lbHybrids.ObjectIsHidden = false;
			this.lbHybrids.ObjectIsScalable = false;
			this.lbHybrids.ObjectOrder = 0;
			this.lbHybrids.Padding = new System.Windows.Forms.Padding(2);
			this.lbHybrids.ShadowColor = System.Drawing.Color.Black;
			this.lbHybrids.Size = new System.Drawing.Size(190, 45);
			this.lbHybrids.TabIndex = 1;
			this.lbHybrids.TextColor = System.Drawing.Color.White;
			this.lbHybrids.TextValue = "HYBRIDS";
			this.lbHybrids.UseInternalBackgroundGradient = false;
			this.lbHybrids.UseShadowedText = false;
			// 
			// SelectSimpleClub
			// 
			this.Controls.Add(this.dgvPlayerClubs);
			this.Controls.Add(this.lbOthers);
			this.Controls.Add(this.lbWedges);
			this.Controls.Add(this.lbHybrids);
			this.Controls.Add(this.lbIrons);
			this.Controls.Add(this.lbWoods);
			this.Name = "SelectSimpleClub";
			this.Size = new System.Drawing.Size(1024, 640);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
