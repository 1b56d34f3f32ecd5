/*
 * Lets the user pick, add, edit and delete pitchers from the session's pitcher list, switching
 * between a selection panel and an editor panel placed at the same spot. OnLoad fills the
 * selection grid from the pitcher selector settings, and a one-shot timer then brings the
 * selection panel forward. ADD and EDIT load a pitcher into the editor and set cudMode. SAVE and
 * BACK read cudMode to decide whether to insert the new row, persist the whole list, or delete an
 * abandoned row. DELETE flags the row instead of removing it and persists the list through the
 * shared provider; OK commits the grid selection before closing, and CANCEL closes without
 * changing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GALVOTIX.Data;

using GALVOTIX.SyvaTro.Data.Conditions;

using GALVOTIX.Graphics.Controls;

using GALVOTIX.SyvaTro.Data.Conditions.Baseball;


using GALVOTIX.Data.Storage.Baseball;
using System.Drawing.Drawing2D;

using GALVOTIX.Graphics;

using Excel = GALVOTIX.Office.Excel;

namespace GALVOTIX.Graphics.Windows
{
	/// <summary>
	/// Summary description for ManagementPitcherDual.
	/// </summary>
	public class ManagementPitcherDual : BaseForm
	{
		/// <summary>
		/// Records whether the editor holds a pitcher made by ADD or an existing one picked for
		/// EDIT; ShowItemBuilder, btnSave_Click and btnBackToSelect_Click all branch on it.
		/// </summary>
		private enum CUDMode
		{
			EDITING,
			CREATING
		}

		/// <summary>
		/// btnSave_Click sets this to EDITING before calling the BACK handler, so BACK does not
		/// delete a pitcher that has just been saved.
		/// </summary>
		private CUDMode cudMode = CUDMode.CREATING;

		/// <summary>
		/// One instance is created in the constructor and used for every new pitcher, every insert
		/// and every persist of the list.
		/// </summary>
		private GALVOTIX.Data.Storage.Baseball.PitcherListProvider provider;
		
		#region settings
        /// <summary>
        /// Supplies the word used in the page titles, the ADD button text and the delete prompt;
        /// the constructor sets it to "Pitcher".
        /// </summary>
        private string itemName = string.Empty;
        /// <summary>
        /// Null becomes an empty string, so ToUpper and ToLower in the titles never receive null.
        /// </summary>
        protected string ItemName
        {
            get { return itemName; }
            set
            {
                this.itemName = value;

                if (this.itemName == null)
                    this.itemName = string.Empty;
            }
        }
        #endregion settings
		
		/// <summary>
		/// The designer creates timerSetModes inside this container, so disposing the container in
		/// Dispose also disposes the timer.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Enabled at the end of OnLoad and switched off again on its first tick.
		/// </summary>
		private System.Windows.Forms.Timer timerSetModes;
		private GALVOTIX.Graphics.Controls.Button btnDelete;
		/// <summary>
		/// Its ShowButtonsToEdit and HideButtonsToEdit events are wired to the handlers that enable
		/// or disable EDIT and DELETE.
		/// </summary>
		private GALVOTIX.Graphics.Controls.SelectItemControl selectItemControl;
		/// <summary>
		/// Holds the editor, SAVE, the on-screen keyboard and BACK, at the same location and size
		/// as panelSelectItem.
		/// </summary>
		private System.Windows.Forms.Panel panelCUDItem;
		private GALVOTIX.Graphics.Controls.Button btnSave;
		private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
		private GALVOTIX.Graphics.Controls.Button btnBackToSelect;
		private GALVOTIX.Graphics.Controls.Button btnNext;
		private GALVOTIX.Graphics.Controls.Button btnPrev;
		private System.Windows.Forms.Panel panelSelectItem;
		private GALVOTIX.Graphics.Controls.Button btnEdit;
		private GALVOTIX.Graphics.Controls.Button btnAddItem;
		private System.Windows.Forms.Label lbPageTitle;
		/// <summary>
		/// Its Pitcher property holds the row being created or edited, and SAVE and BACK read it
		/// back from there.
		/// </summary>
		private GALVOTIX.Graphics.Controls.CUPitcher cuPitcher1;

		public ManagementPitcherDual()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Set after InitializeComponent and before the first tick, which builds the titles
            // from it.
            ItemName = "Pitcher";

            this.provider = new GALVOTIX.Data.Storage.Baseball.PitcherListProvider();
		}
		
		/// <summary>
		/// The DesignMode check keeps the designer from touching Context. The select panel is shown
		/// on the first timer tick, after loading completes.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			if (this.DesignMode)
				return;

            // Runs before the timer is enabled, so the grid is already initialized when the select
            // panel first comes to the front.
            InitSelectItemControl();

            this.timerSetModes.Enabled = true;
		}

		private void timerSetModes_Tick(object sender, System.EventArgs e)
		{
			// The timer is disabled first so the tick runs only once.
			this.timerSetModes.Enabled = false;

            ShowSelectItem();
		}
		

		/// <summary>
		/// The column, title, width, unit and sort lists are copied from the pitcher selector
		/// settings. All of the control's properties are set before Init() is called.
		/// </summary>
		protected void InitSelectItemControl()
		{
			GALVOTIX.Data.Context ctx = GALVOTIX.Data.Context.Instance;

            GALVOTIX.Data.ItemSelectorSettings settings = ctx.PitcherSelectorSettings;

            // Each list is cleared before it is refilled, so a second call replaces the values
            // instead of appending duplicates.
            this.selectItemControl.DataMembers.Clear();
            foreach (string s in settings.DataMembers)
                this.selectItemControl.DataMembers.Add(s);

			this.selectItemControl.DataMembersTitles.Clear();
            foreach (string s in settings.DataMembersTitles)
				this.selectItemControl.DataMembersTitles.Add(s);

			this.selectItemControl.DataMembersWidths.Clear();
            foreach (int i in settings.DataMembersWidths)
				this.selectItemControl.DataMembersWidths.Add(i);

			this.selectItemControl.DataMemberUnits.Clear();
		    foreach (GALVOTIX.Data.UnitType ut in settings.DataMembersUnitTypes)
		    {   
			    this.selectItemControl.DataMemberUnits.Add(ut);
		    }

			this.selectItemControl.SortVariables.Clear();
            foreach (string s in settings.SortVariables)
				this.selectItemControl.SortVariables.Add(s);

            this.selectItemControl.ItemType = GALVOTIX.Graphics.Controls.ItemType.PITCHER;
            this.selectItemControl.ItemList = ctx.UserManager.PitcherList;
            // This list is given to the control as EmptyItemList alongside the user's pitcher
            // list.
            this.selectItemControl.EmptyItemList = GALVOTIX.Data.Storage.Baseball.LocalItemsDS.Instance.Pitchers;
            this.selectItemControl.ItemListTableName = "Pitchers";
            // CurrentPitcher is dereferenced here, so the session must already have a current
            // pitcher when the form loads.
            this.selectItemControl.CurrentItemGuid = ctx.UserManager.CurrentPitcher.Guid;

            this.selectItemControl.Init();

            // Runs after Init, turning ShowNroStrokesInvolved off and refreshing the grid.
            SetSettingsOnSelectors();
		}

		private void ShowItemBuilder()
		{
			// The title depends on cudMode, so callers set cudMode before calling this, as the ADD
			// handler does.
			if ( this.cudMode == CUDMode.CREATING )
				this.lbPageTitle.Text = "NEW " + this.itemName.ToUpper();
			else if ( this.cudMode == CUDMode.EDITING )
				this.lbPageTitle.Text = "EDIT " + this.itemName.ToUpper();

			this.lbPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 

			// Both panels share the same location, so BringToFront alone decides which one is
			// visible.
			this.panelCUDItem.BringToFront();
		}

		private void ShowSelectItem()
		{
			this.lbPageTitle.Text = "SELECT " + this.itemName.ToUpper();
			this.lbPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 

			// The ADD button text is rebuilt from itemName each time the select panel is shown.
			this.btnAddItem.BText = "ADD " + this.itemName.ToUpper();

			this.panelSelectItem.BringToFront();
		}

		/// <summary>
		/// Handler for selectItemControl's ShowButtonsToEdit event.
		/// </summary>
		protected void SelectShowButtonsToEdit()
		{
			this.btnEdit.Enabled = true;
			this.btnDelete.Enabled = true;
		}

		/// <summary>
		/// Handler for HideButtonsToEdit; the delete path also calls it once only one pitcher
		/// remains.
		/// </summary>
		protected void SelectHideButtonsToEdit()
		{
			this.btnEdit.Enabled = false;
			this.btnDelete.Enabled = false;
		}

		private void btnAddItem_Click(object sender, System.EventArgs e)
		{
			// A new pitcher is created for the current user and loaded into the editor. It is
			// added to the list only on SAVE.
			this.cuPitcher1.Pitcher = provider.NewPitcher(context.UserManager.CurrentUser.Guid, context.UserManager.PitcherList);
			this.cuPitcher1.LoadPitcher();

			// CREATING makes SAVE insert this pitcher through ReSetItemSelectionControl, and makes
			// BACK delete it.
			cudMode = CUDMode.CREATING;

            ShowItemBuilder();
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
            // The grid selection becomes the session's current pitcher, and that pitcher is what
            // gets edited.
            context.UserManager.SetCurrentPitcher(selectItemControl.CommitItemSelection());

			// The as cast yields null if the current pitcher is not a LocalItemsDS.Pitcher.
			this.cuPitcher1.Pitcher = context.UserManager.CurrentPitcher as LocalItemsDS.Pitcher;
			this.cuPitcher1.LoadPitcher();

			// EDITING makes SAVE persist the whole list and BACK leave the row in place.
			cudMode = CUDMode.EDITING;
			ShowItemBuilder();
		}
		
		/// <summary>
		/// The pitcher is never removed here: it is flagged as user-deleted and the list is saved,
		/// so the row stays in storage. Only the empty-Guid pitcher is protected, and the dialog
		/// returns silently for it.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				MsgBox msgbox = new MsgBox(MsgType.WARNING, MsgButton.YES_NO_CANCEL);
				msgbox.Message = "Are you sure you want to delete the selected " + this.itemName.ToLower() + "?";

				// Only Yes goes on; No and Cancel both leave the list untouched.
				if (msgbox.ShowDialog(this) == DialogResult.Yes)
				{
		            // The grid selection becomes the session's current pitcher first, so the flag
		            // below lands on the row the user picked.
		            context.UserManager.SetCurrentPitcher(selectItemControl.CommitItemSelection());

					IPitcherConditions selectedItemCondition = context.UserManager.CurrentPitcher;

		            // cannot delete Empty Guid
		            if (context.UserManager.CurrentPitcher.Guid == System.Guid.Empty)
			            return;

                    (selectedItemCondition as GALVOTIX.Data.Storage.Baseball.LocalItemsDS.Pitcher)._UserDeleted = true; // instead of deleting

                    // This first persist stores the _UserDeleted flag.
                    this.provider.PersistList(context.UserManager.PitcherList);

                    // The session then points at the empty-Guid pitcher, so it no longer holds the
                    // flagged one.
                    GALVOTIX.Data.Context.Instance.UserManager.SetCurrentPitcher(Guid.Empty);
                    this.provider.PersistList(context.UserManager.PitcherList);
                    this.selectItemControl.ReloadFilterValues();
                    this.selectItemControl.RefreshGrid();
                    // The grid is reloaded and refreshed before the list's pending changes are
                    // accepted.
                    this.context.UserManager.PitcherList.AcceptChanges();

                    // if we don't have more than empty guid pitcher fields cannot be edited or deleted
                    if (context.UserManager.PitcherList.Count <= 1)
                    {
                        SelectHideButtonsToEdit();
                    }
				}
			} // try
			catch (System.Exception ex)
			{
				// Any exception in the delete path, including one thrown while persisting, is
				// shown with its message and not passed on.
				MsgBox msgbox = new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE);
				msgbox.Title = "Delete Error";
				msgbox.Message = ex.Message;

				msgbox.ShowDialog(this);
			}
		}

        /// <summary>
        /// The pitcher is captured before SaveEdit, so the same object can be added when creating
        /// and reselected at the end.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            GALVOTIX.Data.Storage.Baseball.LocalItemsDS.Pitcher pitcher = this.cuPitcher1.Pitcher;
            this.cuPitcher1.SaveEdit();
            
            if (this.cudMode == CUDMode.CREATING)
			{
                // Only the EDITING branch calls PersistList here; the CREATING branch hands the
                // captured pitcher to AddNewPitcher.
                ReSetItemSelectionControl(pitcher);
			}
			else
			{
                this.provider.PersistList(this.context.UserManager.PitcherList);
			}

            // Returning to the select panel runs the same path as BACK, including its refresh and
            // title reset.
            this.cudMode = CUDMode.EDITING;
            // Because cudMode is now EDITING, the BACK handler only cancels the edit, refreshes
            // the grid and shows the select panel.
            this.btnBackToSelect_Click(sender, e);
            
            this.selectItemControl.ReloadFilterValues();
			// This is set after the filters reload, so the saved pitcher ends up as the
			// highlighted row.
			this.selectItemControl.CurrentItemGuid = pitcher.Guid;
        }

        /// <summary>
        /// Rebinds the grid to the session's pitcher list through PlugDataGrid, then reselects the
        /// session's current pitcher.
        /// </summary>
        private void ReSetItemSelectionControl()
        {
            this.selectItemControl.ItemList = this.context.UserManager.PitcherList;
            this.selectItemControl.PlugDataGrid();
            this.selectItemControl.CurrentItemGuid = this.context.UserManager.CurrentPitcher.Guid;
        }

        private void ReSetItemSelectionControl(GALVOTIX.Data.Storage.Baseball.LocalItemsDS.Pitcher pitcher)
        {
            // AddNewPitcher runs between the grid's BeginEdit and BindingCompleted; keep the two
            // calls paired.
            this.selectItemControl.DataGridView.BeginEdit();
            this.provider.AddNewPitcher(context.UserManager.CurrentUser.Guid, context.UserManager.PitcherList, pitcher);
            this.selectItemControl.DataGridView.BindingCompleted();
        }


		private void btnBackToSelect_Click(object sender, System.EventArgs e)
		{
            // Captured before CancelEdit, so the row deleted below is the one that was in the
            // editor.
            GALVOTIX.Data.Storage.Baseball.LocalItemsDS.Pitcher pitcher = this.cuPitcher1.Pitcher;
		    this.cuPitcher1.CancelEdit();

            // A pitcher made by ADD and then abandoned is deleted from its table, and the change
            // is accepted so it is not kept as pending.
            if ((this.cudMode == CUDMode.CREATING) && (pitcher != null))
			{
				// remove created item from source table
                pitcher.Delete();
                this.context.UserManager.PitcherList.AcceptChanges();
			}

			// Runs in both modes, so a discarded new row or changed values show in the grid.
			this.selectItemControl.RefreshGrid();

            ShowSelectItem();
        }

		/// <summary>
		/// OK commits the grid selection as the session's current pitcher before closing.
		/// </summary>
		protected void btnPrev_Click(object sender, System.EventArgs e)
        {
            context.UserManager.SetCurrentPitcher(selectItemControl.CommitItemSelection());

            // CloseEx runs after the selection is committed, so the current pitcher is already set
            // when the form closes.
            this.CloseEx();
        }

        private void btnNext_Click(object sender, System.EventArgs e)
		{
            // CANCEL closes with the CANCEL navigation and leaves the current pitcher unchanged.
            FormResult.NavigationType = FormManager.FormNavigation.CANCEL;
            this.CloseEx();
        }

        private void SetSettingsOnSelectors()
        {
            // Applied after Init, then the grid is refreshed.
            this.selectItemControl.ShowNroStrokesInvolved = false;
            this.selectItemControl.RefreshGrid();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Ctrl+P toggles the editor's hidden properties.
            if (e.KeyCode == Keys.P && e.Control)
            {
                // Only Ctrl+P is handled here.
                this.cuPitcher1.ToggleHiddenProperties();
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only when disposing is true, that is when called from
			// Dispose() and not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timerSetModes = new System.Windows.Forms.Timer(this.components);
			this.btnDelete = new GALVOTIX.Graphics.Controls.Button();
			this.selectItemControl = new GALVOTIX.Graphics.Controls.SelectItemControl();
			this.panelCUDItem = new System.Windows.Forms.Panel();
			this.cuPitcher1 = new GALVOTIX.Graphics.Controls.CUPitcher();
			this.btnSave = new GALVOTIX.Graphics.Controls.Button();
			this.keyboard1 = new GALVOTIX.Graphics.Controls.Keyboard();
			this.btnBackToSelect = new GALVOTIX.Graphics.Controls.Button();
			this.btnNext = new GALVOTIX.Graphics.Controls.Button();
			this.btnPrev = new GALVOTIX.Graphics.Controls.Button();
			this.panelSelectItem = new System.Windows.Forms.Panel();
			this.btnEdit = new GALVOTIX.Graphics.Controls.Button();
			this.btnAddItem = new GALVOTIX.Graphics.Controls.Button();
			this.lbPageTitle = new System.Windows.Forms.Label();
			this.panelCUDItem.SuspendLayout();
			this.panelSelectItem.SuspendLayout();
			this.SuspendLayout();
			// 
			// timerSetModes
			// 
			this.timerSetModes.Tick += new System.EventHandler(this.timerSetModes_Tick);
			// 
			// btnDelete
			// 
			this.btnDelete.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDelete.AutoResize = false;
			this.btnDelete.AutoUpdate = true;
			this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.btnDelete.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnDelete.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Left) 
				| GALVOTIX.Graphics.Controls.BorderType.Right));
			this.btnDelete.BText = "DELETE";
			this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnDelete.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnDelete.Hidden = false;
			this.btnDelete.Highlight = false;
			this.btnDelete.InternalBackgroundGradientAngle = 90F;
			this.btnDelete.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDelete.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDelete.Location = new System.Drawing.Point(315, 656);
			this.btnDelete.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnDelete.MouseShow = true;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.btnDelete.ObjectGroup = "Group1";
			this.btnDelete.ObjectIsArrangeable = true;
			this.btnDelete.ObjectIsHidden = false;
			this.btnDelete.ObjectIsScalable = false;
			this.btnDelete.ObjectOrder = 2;
			this.btnDelete.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnDelete.Size = new System.Drawing.Size(125, 45);
			this.btnDelete.TabIndex = 32;
			this.btnDelete.UseInternalBackgroundGradient = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// selectItemControl
			// 
			this.selectItemControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.selectItemControl.AutoResize = false;
			this.selectItemControl.AutoUpdate = true;
			this.selectItemControl.BackColor = System.Drawing.Color.Transparent;
			this.selectItemControl.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.selectItemControl.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Left) 
				| GALVOTIX.Graphics.Controls.BorderType.Right));
			this.selectItemControl.CurrentItemGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.selectItemControl.CurrentItemText = "(C)";
			this.selectItemControl.EmptyItemList = null;
			this.selectItemControl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.selectItemControl.Hidden = false;
			this.selectItemControl.InternalBackgroundGradientAngle = 90F;
			this.selectItemControl.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.selectItemControl.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.selectItemControl.ItemList = null;
			this.selectItemControl.ItemListTableName = null;
			this.selectItemControl.ItemType = GALVOTIX.Graphics.Controls.ItemType.CLUB;
			this.selectItemControl.LocallyChangeCurrentOnClick = true;
			this.selectItemControl.Location = new System.Drawing.Point(0, 0);
			this.selectItemControl.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.selectItemControl.MouseShow = true;
			this.selectItemControl.Name = "selectItemControl";
			this.selectItemControl.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.selectItemControl.ObjectGroup = null;
			this.selectItemControl.ObjectIsArrangeable = false;
			this.selectItemControl.ObjectIsHidden = false;
			this.selectItemControl.ObjectIsScalable = false;
			this.selectItemControl.ObjectOrder = 0;
			this.selectItemControl.PermanentHeaderItemGuid = null;
			this.selectItemControl.PermanentHeaderText = "";
			this.selectItemControl.ShowGenerics = true;
			this.selectItemControl.ShowNroStrokesInvolved = false;
			this.selectItemControl.Size = new System.Drawing.Size(1024, 652);
			this.selectItemControl.TabbedVariable = "";
			this.selectItemControl.TabIndex = 29;
			this.selectItemControl.UseInternalBackgroundGradient = false;
			this.selectItemControl.ShowButtonsToEdit += new GALVOTIX.Graphics.Controls.ShowButtonsToEdit(this.SelectShowButtonsToEdit);
			this.selectItemControl.HideButtonsToEdit += new GALVOTIX.Graphics.Controls.HideButtonsToEdit(this.SelectHideButtonsToEdit);
			// 
			// panelCUDItem
			// 
			this.panelCUDItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelCUDItem.Controls.Add(this.cuPitcher1);
			this.panelCUDItem.Controls.Add(this.btnSave);
			this.panelCUDItem.Controls.Add(this.keyboard1);
			this.panelCUDItem.Controls.Add(this.btnBackToSelect);
			this.panelCUDItem.Location = new System.Drawing.Point(0, 65);
			this.panelCUDItem.Name = "panelCUDItem";
			this.panelCUDItem.Size = new System.Drawing.Size(1024, 703);
			this.panelCUDItem.TabIndex = 34;
			// 
			// cuPitcher1
			// 
			this.cuPitcher1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cuPitcher1.AutoResize = false;
			this.cuPitcher1.AutoUpdate = true;
			this.cuPitcher1.BackColor = System.Drawing.Color.DarkGreen;
			this.cuPitcher1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.cuPitcher1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Left) 
				| GALVOTIX.Graphics.Controls.BorderType.Right));
			this.cuPitcher1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.cuPitcher1.Hidden = false;
			this.cuPitcher1.InternalBackgroundGradientAngle = 90F;
			this.cuPitcher1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cuPitcher1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cuPitcher1.Location = new System.Drawing.Point(0, 0);
			this.cuPitcher1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.cuPitcher1.MouseShow = true;
			this.cuPitcher1.Name = "cuPitcher1";
			this.cuPitcher1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.cuPitcher1.ObjectGroup = null;
			this.cuPitcher1.ObjectIsArrangeable = false;
			this.cuPitcher1.ObjectIsHidden = false;
			this.cuPitcher1.ObjectIsScalable = false;
			this.cuPitcher1.ObjectOrder = 0;
			this.cuPitcher1.Pitcher = null;
			this.cuPitcher1.Size = new System.Drawing.Size(1024, 500);
			this.cuPitcher1.TabIndex = 12;
			this.cuPitcher1.UseInternalBackgroundGradient = false;
			// 
			// btnSave
			// 
			this.btnSave.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSave.AutoResize = false;
			this.btnSave.AutoUpdate = true;
			this.btnSave.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.btnSave.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Left) 
				| GALVOTIX.Graphics.Controls.BorderType.Right));
			this.btnSave.BText = "SAVE";
			this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnSave.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnSave.Hidden = false;
			this.btnSave.Highlight = false;
			this.btnSave.InternalBackgroundGradientAngle = 90F;
			this.btnSave.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnSave.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnSave.Location = new System.Drawing.Point(768, 656);
			this.btnSave.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnSave.MouseShow = true;
			this.btnSave.Name = "btnSave";
			this.btnSave.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
			this.btnSave.ObjectGroup = "Group2";
			this.btnSave.ObjectIsArrangeable = true;
			this.btnSave.ObjectIsHidden = false;
			this.btnSave.ObjectIsScalable = false;
			this.btnSave.ObjectOrder = 1;
			this.btnSave.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnSave.Size = new System.Drawing.Size(125, 45);
			this.btnSave.TabIndex = 11;
			this.btnSave.UseInternalBackgroundGradient = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// keyboard1
			// 
			this.keyboard1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.keyboard1.AutoResize = false;
			this.keyboard1.AutoUpdate = true;
			this.keyboard1.BackColor = System.Drawing.Color.Black;
			this.keyboard1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.keyboard1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Left) 
				| GALVOTIX.Graphics.Controls.BorderType.Right));
			this.keyboard1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.keyboard1.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.keyboard1.Hidden = false;
			this.keyboard1.InternalBackgroundGradientAngle = 90F;
			this.keyboard1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.keyboard1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.keyboard1.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Qwerty;
			this.keyboard1.Location = new System.Drawing.Point(2, 500);
			this.keyboard1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.keyboard1.MouseShow = true;
			this.keyboard1.Name = "keyboard1";
			this.keyboard1.ObjectAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.keyboard1.ObjectGroup = "Keyboard";
			this.keyboard1.ObjectIsArrangeable = true;
			this.keyboard1.ObjectIsHidden = false;
			this.keyboard1.ObjectIsScalable = false;
			this.keyboard1.ObjectOrder = 0;
			this.keyboard1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 51);
			this.keyboard1.Size = new System.Drawing.Size(1017, 152);
			this.keyboard1.TabIndex = 9;
			this.keyboard1.UseInternalBackgroundGradient = false;
			// 
			// btnBackToSelect
			// 
			this.btnBackToSelect.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnBackToSelect.AutoResize = false;
			this.btnBackToSelect.AutoUpdate = true;
			this.btnBackToSelect.BackColor = System.Drawing.Color.Transparent;
			this.btnBackToSelect.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnBackToSelect.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Left) 
				| GALVOTIX.Graphics.Controls.BorderType.Right));
			this.btnBackToSelect.BText = "BACK";
			this.btnBackToSelect.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnBackToSelect.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnBackToSelect.Hidden = false;
			this.btnBackToSelect.Highlight = false;
			this.btnBackToSelect.InternalBackgroundGradientAngle = 90F;
			this.btnBackToSelect.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnBackToSelect.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnBackToSelect.Location = new System.Drawing.Point(897, 656);
			this.btnBackToSelect.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnBackToSelect.MouseShow = true;
			this.btnBackToSelect.Name = "btnBackToSelect";
			this.btnBackToSelect.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
			this.btnBackToSelect.ObjectGroup = "Group2";
			this.btnBackToSelect.ObjectIsArrangeable = true;
			this.btnBackToSelect.ObjectIsHidden = false;
			this.btnBackToSelect.ObjectIsScalable = false;
			this.btnBackToSelect.ObjectOrder = 0;
			this.btnBackToSelect.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnBackToSelect.Size = new System.Drawing.Size(125, 45);
			this.btnBackToSelect.TabIndex = 4;
			this.btnBackToSelect.UseInternalBackgroundGradient = false;
			this.btnBackToSelect.Click += new System.EventHandler(this.btnBackToSelect_Click);
			// 
			// btnNext
			// 
			this.btnNext.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnNext.AutoResize = false;
			this.btnNext.AutoUpdate = true;
			this.btnNext.BackColor = System.Drawing.Color.Transparent;
			this.btnNext.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnNext.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Left) 
				| GALVOTIX.Graphics.Controls.BorderType.Right));
			this.btnNext.BText = "CANCEL";
			this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnNext.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnNext.Hidden = false;
			this.btnNext.Highlight = false;
			this.btnNext.InternalBackgroundGradientAngle = 90F;
			this.btnNext.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnNext.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnNext.Location = new System.Drawing.Point(897, 656);
			this.btnNext.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnNext.MouseShow = true;
			this.btnNext.Name = "btnNext";
			this.btnNext.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
			this.btnNext.ObjectGroup = "Group3";
			this.btnNext.ObjectIsArrangeable = true;
			this.btnNext.ObjectIsHidden = false;
			this.btnNext.ObjectIsScalable = false;
			this.btnNext.ObjectOrder = 0;
			this.btnNext.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnNext.Size = new System.Drawing.Size(125, 45);
			this.btnNext.TabIndex = 27;
			this.btnNext.UseInternalBackgroundGradient = false;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnPrev
			// 
			this.btnPrev.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnPrev.AutoResize = false;
			this.btnPrev.AutoUpdate = true;
			this.btnPrev.BackColor = System.Drawing.Color.Transparent;
			this.btnPrev.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnPrev.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Left) 
				| GALVOTIX.Graphics.Controls.BorderType.Right));
			this.btnPrev.BText = "OK";
			this.btnPrev.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnPrev.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnPrev.Hidden = false;
			this.btnPrev.Highlight = false;
			this.btnPrev.InternalBackgroundGradientAngle = 90F;
			this.btnPrev.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPrev.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPrev.Location = new System.Drawing.Point(768, 656);
			this.btnPrev.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnPrev.MouseShow = true;
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
			this.btnPrev.ObjectGroup = "Group3";
			this.btnPrev.ObjectIsArrangeable = true;
			this.btnPrev.ObjectIsHidden = false;
			this.btnPrev.ObjectIsScalable = false;
			this.btnPrev.ObjectOrder = 1;
			this.btnPrev.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnPrev.Size = new System.Drawing.Size(125, 45);
			this.btnPrev.TabIndex = 28;
			this.btnPrev.UseInternalBackgroundGradient = false;
			this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
			// 
			// panelSelectItem
			// 
			this.panelSelectItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelSelectItem.Controls.Add(this.btnDelete);
			this.panelSelectItem.Controls.Add(this.selectItemControl);
			this.panelSelectItem.Controls.Add(this.btnNext);
			this.panelSelectItem.Controls.Add(this.btnPrev);
			this.panelSelectItem.Controls.Add(this.btnEdit);
			this.panelSelectItem.Controls.Add(this.btnAddItem);
			this.panelSelectItem.Location = new System.Drawing.Point(0, 65);
			this.panelSelectItem.Name = "panelSelectItem";
			this.panelSelectItem.Size = new System.Drawing.Size(1024, 703);
			this.panelSelectItem.TabIndex = 33;
			// 
			// btnEdit
			// 
			this.btnEdit.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnEdit.AutoResize = false;
			this.btnEdit.AutoUpdate = true;
			this.btnEdit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnEdit.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Left) 
				| GALVOTIX.Graphics.Controls.BorderType.Right));
			this.btnEdit.BText = "EDIT";
			this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnEdit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnEdit.Hidden = false;
			this.btnEdit.Highlight = false;
			this.btnEdit.InternalBackgroundGradientAngle = 90F;
			this.btnEdit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnEdit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnEdit.Location = new System.Drawing.Point(186, 656);
			this.btnEdit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnEdit.MouseShow = true;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.btnEdit.ObjectGroup = "Group1";
			this.btnEdit.ObjectIsArrangeable = true;
			this.btnEdit.ObjectIsHidden = false;
			this.btnEdit.ObjectIsScalable = false;
			this.btnEdit.ObjectOrder = 1;
			this.btnEdit.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnEdit.Size = new System.Drawing.Size(125, 45);
			this.btnEdit.TabIndex = 2;
			this.btnEdit.UseInternalBackgroundGradient = false;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnAddItem
			// 
			this.btnAddItem.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnAddItem.AutoResize = false;
			this.btnAddItem.AutoUpdate = true;
			this.btnAddItem.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnAddItem.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Left) 
				| GALVOTIX.Graphics.Controls.BorderType.Right));
			this.btnAddItem.BText = "ADD";
			this.btnAddItem.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnAddItem.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnAddItem.Hidden = false;
			this.btnAddItem.Highlight = false;
			this.btnAddItem.InternalBackgroundGradientAngle = 90F;
			this.btnAddItem.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAddItem.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAddItem.Location = new System.Drawing.Point(2, 656);
			this.btnAddItem.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnAddItem.MouseShow = true;
			this.btnAddItem.Name = "btnAddItem";
			this.btnAddItem.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.btnAddItem.ObjectGroup = "Group1";
			this.btnAddItem.ObjectIsArrangeable = true;
			this.btnAddItem.ObjectIsHidden = false;
			this.btnAddItem.ObjectIsScalable = false;
			this.btnAddItem.ObjectOrder = 0;
			this.btnAddItem.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.btnAddItem.Size = new System.Drawing.Size(180, 45);
			this.btnAddItem.TabIndex = 1;
			this.btnAddItem.UseInternalBackgroundGradient = false;
			this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
			// 
			// lbPageTitle
			// 
			this.lbPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lbPageTitle.BackColor = System.Drawing.Color.Transparent;
			this.lbPageTitle.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbPageTitle.ForeColor = System.Drawing.Color.White;
			this.lbPageTitle.Location = new System.Drawing.Point(0, -4);
			this.lbPageTitle.Name = "lbPageTitle";
			this.lbPageTitle.Size = new System.Drawing.Size(1024, 75);
			this.lbPageTitle.TabIndex = 29;
			this.lbPageTitle.Text = "PITCHER INFORMATION";
			this.lbPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ManagementPitcherDual
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.panelSelectItem);
			this.Controls.Add(this.panelCUDItem);
			this.Controls.Add(this.lbPageTitle);
			this.Name = "ManagementPitcherDual";
			this.Text = "ManagementPitcherDual";
			this.panelCUDItem.ResumeLayout(false);
			this.panelSelectItem.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
