/*
 * Lets the user pick, add, edit or delete bats in the session user's bat list on one form. The
 * form has two panels of the same size and place, a selection grid and a bat editor, and only one
 * is in front at a time. On load the selector takes its columns from the context's bat selector
 * settings and its rows from the user's bat list, and a one-shot timer then shows the selection
 * panel. Add and Edit fill the editor and set cudMode, which Save and Back read to choose between
 * adding, persisting and discarding. OK commits the highlighted bat as current and closes, and
 * Cancel closes with CANCEL navigation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data.Storage.Baseball;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;

namespace GALVOTIX.Graphics.Windows
{
   
    /// <summary>
    /// Summary description for ManagementBatDual.
    /// </summary>
    public class ManagementBatDual : BaseForm
    {
        #region enums
        /// <summary>
        /// The mode decides two things: whether Save adds the bat through the provider or only
        /// persists the list, and whether Back deletes the bat row that is being built.
        /// </summary>
        private enum CUDMode {EDITING = 0, CREATING };
        #endregion

        #region fields
        /// <summary>
        /// Created once in the constructor. It makes new bat rows, adds a built bat to the list,
        /// and persists the list after an edit or a delete.
        /// </summary>
        private GALVOTIX.Data.Storage.Baseball.BatListProvider provider; 
        /// <summary>
        /// Shared by the handlers. Add sets CREATING and Edit sets EDITING. Save sets EDITING
        /// before calling Back, so Back's cleanup does not delete the row that was just saved.
        /// </summary>
        CUDMode cudMode = CUDMode.CREATING;
        private string itemName = string.Empty;
        #endregion

        #region properties

        /// <summary>
        /// The constructor sets this to "Bat". The title and button text read the itemName field
        /// directly, so a new value shows the next time ShowSelectItem or ShowItemBuilder runs.
        /// </summary>
        protected string ItemName
        {
            get { return itemName;}
            set 
            {    
                itemName = value;
                // Null becomes empty so the ToUpper calls that build the titles never see null.
                if (itemName == null)
                {
                    itemName = string.Empty;
                }
            }
        }

        #endregion
        private GALVOTIX.Graphics.Controls.Button btnDelete;
        private GALVOTIX.Graphics.Controls.SelectItemControl selectItemControl;
        private Panel panelCUDItem;
        private GALVOTIX.Graphics.Controls.Button btnSave;
        private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
        private GALVOTIX.Graphics.Controls.Button btnBackToSelect;
        private GALVOTIX.Graphics.Controls.Button btnNext;
        private GALVOTIX.Graphics.Controls.Button btnPrev;
        private Panel panelSelectItem;
        private GALVOTIX.Graphics.Controls.Button btnEdit;
        private GALVOTIX.Graphics.Controls.Button btnAddItem;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbPageTitle;
        /// <summary>
        /// Editor for one bat row. Its Bat is set before LoadBat, and SaveEdit or CancelEdit ends
        /// the edit. The designer leaves Bat null until Add or Edit assigns it.
        /// </summary>
        private CUBat cuBat1;
        /// <summary>
        /// Enabled in OnLoad; its tick handler disables it again.
        /// </summary>
        private Timer timerSetModes;

        #region constructors
        /// <summary>
        /// Only builds the controls, the item name and the provider. The selector is not filled
        /// until OnLoad, so the context's bat data is not read here.
        /// </summary>
        public ManagementBatDual()
        {
            // Required Windows Form Designer Support
            InitializeComponent();
                        
            // Add any constructor code after InitializeComponent call
            ItemName = "Bat";
            provider = new BatListProvider();
        }
        #endregion

        #region methods
        #region override(s)
        /// <summary>
        /// Performs the OnLoad event in the form
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // This is the correct place to do loading operations in the form.
            base.OnLoad(e);
            // In the designer no context or selector data is loaded.
            if(this.DesignMode)
            {
                return;
            }
            // Fills the selector before the timer starts, so the grid is already bound when the
            // selection panel is first shown.
            InitSelectItemControl();
            // This is a one-shot timer. The selection panel is shown on its first tick, after
            // loading has finished.
            timerSetModes.Enabled = true;
        }


        /// <summary>
        /// Overrides the OnKeyUp event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Ctrl+P toggles the editor's hidden properties.
            if(e.KeyCode == Keys.P && e.Control)
            {                
                 cuBat1.ToggleHiddenProperties();
            }
                      
        }
        #endregion

        #region event handlers

        private void timerSetModes_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before anything else so the tick runs only once.
            timerSetModes.Enabled = false;
            ShowSelectItem();
        }

        /// <summary>
        /// Copies the five column and sort lists from the context's bat selector settings into the
        /// selector. It then binds the rows and the current guid, and only after that calls Init.
        /// SetSettingsOnSelectors runs last and refreshes the grid with the strokes column hidden.
        /// </summary>
        protected void InitSelectItemControl()
        {
            // Init the Club's Form items selector
            // This sets what is shown in the drop box
            // WARNING: This is set first to avoid initialization conflicts
            //          in the drop box. initializing this control afterwards can cause
            //          that the first row not to be selected.        
            GALVOTIX.Data.Context context = GALVOTIX.Data.Context.Instance;
            ItemSelectorSettings settings = context.BatSelectorSettings;
            // Each list is cleared before copying, so running this again does not duplicate
            // columns.
            selectItemControl.DataMembers.Clear();
            foreach (string val in settings.DataMembers)
            {
                selectItemControl.DataMembers.Add(val);
            }

            selectItemControl.DataMembersTitles.Clear();
            foreach (string val in settings.DataMembersTitles)
            {
                selectItemControl.DataMembersTitles.Add(val);
            }

            selectItemControl.DataMembersWidths.Clear();
            foreach (int val in settings.DataMembersWidths)
            {
                selectItemControl.DataMembersWidths.Add(val);
            }

            selectItemControl.DataMemberUnits.Clear();
            foreach (UnitType val in settings.DataMembersUnitTypes)
            {
                selectItemControl.DataMemberUnits.Add(val);
            }
            selectItemControl.SortVariables.Clear();
            foreach (string variable in settings.SortVariables)
            {
                selectItemControl.SortVariables.Add(variable);
            }
            selectItemControl.ItemType = ItemType.Bat;
            selectItemControl.ItemList = context.UserManager.BatList;
            selectItemControl.EmptyItemList = LocalItemsDS.Instance.Bats;
            // The rows come from the user's bat list and EmptyItemList comes from the local bats
            // table. The table name given to the selector is "Bats".
            selectItemControl.ItemListTableName = "Bats";
            // The current bat must be set before this form loads, because its Guid is read here.
            selectItemControl.CurrentItemGuid = context.UserManager.CurrentBat.Guid;
            // Init runs after every property above is set, so it starts from the full column setup
            // and the current bat's guid.
            selectItemControl.Init();
            SetSettingsOnSelectors();
        }

        #region New

        private void ShowItemBuilder()
        {
            if(cudMode == CUDMode.CREATING)
            {
                // With ItemName "Bat" this gives "NEW BAT"; the editing branch gives "EDIT BAT".
                lbPageTitle.Text = "NEW " + itemName.ToUpper();
            }
            else if(cudMode == CUDMode.EDITING)
            {
                lbPageTitle.Text = "EDIT " + itemName.ToUpper();
            }
            lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;
            // Both panels sit at the same point with the same size, so bringing one to front
            // covers the other.
            panelCUDItem.BringToFront();
        }

        private void ShowSelectItem()
        {
            lbPageTitle.Text = "SELECT " + itemName.ToUpper();
            lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;
            // This replaces the designer text "ADD" with "ADD BAT".
            btnAddItem.BText = "ADD " + itemName.ToUpper();
            panelSelectItem.BringToFront();
        }

        protected void SelectShowButtonsToEdit()
        {
            // The selector raises this when a row can be edited; the hide counterpart disables
            // both buttons.
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
        }

        protected void SelectHideButtonsToEdit()
        {
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
        }
        #endregion

        #region Add/Edit/Save
        /// <summary>
        /// Starts creating a bat. The provider builds a new row from the current user's guid and
        /// the bat list, and the editor loads that row.
        /// </summary>
        private void btnAddItem_Click(object sender, System.EventArgs e)
        {
            // to blank
            cuBat1.Bat = provider.NewBat(
                        context.UserManager.CurrentUser.Guid,
                        context.UserManager.BatList);
            cuBat1.LoadBat();
            // The mode is set before ShowItemBuilder because the title is chosen from it. Back
            // later deletes this row if the edit is abandoned in this mode.
            cudMode = CUDMode.CREATING;
            ShowItemBuilder();
        }

        /// <summary>
        /// Editing works on a row already in the list. Save therefore only has to persist the list,
        /// and Back deletes nothing.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            // Load selected item from selector
            context.UserManager.SetCurrentBat(selectItemControl.CommitItemSelection());
            // The selector's highlighted row is committed as the current bat first, so the editor
            // loads that row and not the previous current bat.
            cuBat1.Bat = context.UserManager.CurrentBat as LocalItemsDS.Bat;
            cuBat1.LoadBat();
            cudMode = CUDMode.EDITING;
            ShowItemBuilder();
        }

        /// <summary>
        /// Deletion only goes ahead when the box returns Yes. Any other answer leaves the list
        /// untouched.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBox msgBox = new MsgBox(MsgType.WARNING, MsgButton.YES_NO_CANCEL);
                msgBox.Message = "Are you sure you want to delete the selected club?";
                if (msgBox.ShowDialog(this) == DialogResult.Yes)
                {

                    // Load selected item from selector
                    context.UserManager.SetCurrentBat(selectItemControl.CommitItemSelection());
                    GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBatConditions bat = context.UserManager.CurrentBat;
                    // The bat is held in a local first because clearing the current bat here
                    // replaces what CurrentBat returns. It is then flagged as user-deleted rather
                    // than removed, and the whole list is persisted.
                    context.UserManager.SetCurrentBat(Guid.Empty);
                    (bat as LocalItemsDS.Bat)._UserDeleted = true;



                    provider.PersistList(context.UserManager.BatList);
                    // The grid is rebound to the persisted list and its highlight set to the now
                    // empty current bat before it is redrawn.
                    ReSetItemSelectionControl();
                    selectItemControl.RefreshGrid();

                }
            }
            catch (Exception ex)
            {
                // Any failure during confirmation, flagging or persisting is reported here and not
                // rethrown.
                MsgBox msg = new MsgBox(MsgType.ERROR, MsgButton.BUG_CANCEL);
                msg.Title = "Delete Error";
                msg.Message = ex.Message;
                msg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Ends an edit and returns to the selection panel. The steps run in order: capture the
        /// bat, commit the editor, add or persist depending on the mode, go Back, reload the
        /// filters, then highlight the saved bat.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // The bat is captured before SaveEdit because its guid is needed after the view
            // returns to the selection panel.
            LocalItemsDS.Bat temp = cuBat1.Bat;
            // SaveEdit runs before anything is persisted, so the row already holds the edited
            // values when it is added or when the list is written.
            cuBat1.SaveEdit();

            // Persist
            if (cudMode == CUDMode.CREATING)
            {
                // Creating goes through AddNewBat, which returns the list to keep. Editing only
                // persists the list that already holds the changed row.
                ReSetItemSelectionControl(temp);
            }
            else
            {
                provider.PersistList(context.UserManager.BatList);
            }

            cudMode = CUDMode.EDITING;
            // Back is reused to leave the editor. The mode is now EDITING, so its cleanup keeps
            // the row. It still calls CancelEdit on the editor and refreshes the grid.
            btnBackToSelect_Click(sender, e);
            selectItemControl.ReloadFilterValues();
            // This is set after ReloadFilterValues so the saved bat stays highlighted once the
            // filters are reloaded.
            selectItemControl.CurrentItemGuid = temp.Guid;
        }
        #endregion

        /// <summary>
        /// Used after a delete. It points the selector at the user manager's current bat list and
        /// rebinds the grid with PlugDataGrid.
        /// </summary>
        private void ReSetItemSelectionControl()
        {
            selectItemControl.ItemList = context.UserManager.BatList;
            selectItemControl.PlugDataGrid();
            // The current guid is applied after PlugDataGrid so the highlight refers to the rows
            // just bound. After a delete it is Guid.Empty.
            selectItemControl.CurrentItemGuid = context.UserManager.CurrentBat.Guid;
            
        }

        /// <summary>
        /// Used only by Save in creating mode. The grid is bracketed by BeginEdit and
        /// BindingCompleted while the list is replaced, and Save sets the highlight afterwards.
        /// </summary>
        private void ReSetItemSelectionControl(LocalItemsDS.Bat bat)
        {
            // Selection control is only reset on new item
            selectItemControl.DataGridView.BeginEdit();
            // AddNewBat's result replaces the user manager's list between the grid's BeginEdit and
            // BindingCompleted calls.
            context.UserManager.BatList = provider.AddNewBat(
                    context.UserManager.CurrentUser.Guid,
                    context.UserManager.BatList, bat);
            selectItemControl.DataGridView.BindingCompleted();
        }


        /// <summary>
        /// Leaves the editor for the selection panel. The bat is read before CancelEdit, and the
        /// null check skips cleanup when the editor holds no bat.
        /// </summary>
        private void btnBackToSelect_Click(object sender, System.EventArgs e)
        {
            LocalItemsDS.Bat temp = cuBat1.Bat;
            cuBat1.CancelEdit();

            // Cleanup:
            // When the process is canceled we have to remove all rows indicating a 
            // non persisted object
            if (cudMode == CUDMode.CREATING && temp != null)
            {
                temp.Delete();
                // AcceptChanges commits the deletion in the list so the unsaved row leaves no
                // pending change behind.
                context.UserManager.BatList.AcceptChanges();
            }

            // The grid is refreshed so a discarded new row no longer shows when the selection
            // panel comes back.
            selectItemControl.RefreshGrid();
            ShowSelectItem();
        }

        protected void btnPrev_Click(object sender, EventArgs e)
        {
            // OK commits the highlighted row as the session's current bat before closing. Cancel
            // closes without committing.
            context.UserManager.SetCurrentBat(selectItemControl.CommitItemSelection());
            // Closes the form. Unlike Cancel, this handler does not set FormResult's navigation.
            CloseEx();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Cancel only marks the navigation as CANCEL and leaves the current bat unchanged.
            FormResult.NavigationType = FormManager.FormNavigation.CANCEL;
            CloseEx();
        }

        #endregion

        #region privates
        /// <summary>
        /// Called at the end of InitSelectItemControl. It hides the strokes column and redraws the
        /// grid with the settings just applied.
        /// </summary>
        private void SetSettingsOnSelectors()
        {
            selectItemControl.ShowNroStrokesInvolved = false;
            selectItemControl.RefreshGrid();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer's container, which holds the timer, before the base form
            // disposes its controls.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagementBatDual));
            this.timerSetModes = new System.Windows.Forms.Timer(this.components);
            this.btnDelete = new GALVOTIX.Graphics.Controls.Button();
            this.selectItemControl = new GALVOTIX.Graphics.Controls.SelectItemControl();
            this.panelCUDItem = new System.Windows.Forms.Panel();
            this.cuBat1 = new GALVOTIX.Graphics.Controls.CUBat();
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
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnDelete.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnDelete.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_AND_FILLED;
            this.btnDelete.BText = "DELETE";
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Hidden = false;
            this.btnDelete.Highlight = false;
            this.btnDelete.InternalBackgroundGradientAngle = 90F;
            this.btnDelete.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDelete.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDelete.Location = new System.Drawing.Point(315, 656);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(2);
            this.btnDelete.MouseShow = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnDelete.ObjectGroup = "Group1";
            this.btnDelete.ObjectIsArrangeable = true;
            this.btnDelete.ObjectIsHidden = false;
            this.btnDelete.ObjectIsScalable = false;
            this.btnDelete.ObjectOrder = 2;
            this.btnDelete.Padding = new System.Windows.Forms.Padding(2);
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
            this.selectItemControl.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_AND_FILLED;
            this.selectItemControl.CurrentItemGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.selectItemControl.CurrentItemText = "(C)";
            this.selectItemControl.DataMembersTitles = ((System.Collections.Generic.List<string>)(resources.GetObject("selectItemControl.DataMembersTitles")));
            this.selectItemControl.DataMembersWidths = ((System.Collections.Generic.List<int>)(resources.GetObject("selectItemControl.DataMembersWidths")));
            this.selectItemControl.DataMemberUnits = ((System.Collections.Generic.List<GALVOTIX.Data.UnitType>)(resources.GetObject("selectItemControl.DataMemberUnits")));
            this.selectItemControl.EmptyItemList = null;
            this.selectItemControl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.selectItemControl.Hidden = false;
            this.selectItemControl.InternalBackgroundGradientAngle = 90F;
            this.selectItemControl.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.selectItemControl.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.selectItemControl.ItemList = null;
            this.selectItemControl.ItemListTableName = null;
            this.selectItemControl.ItemType = GALVOTIX.Graphics.Controls.ItemType.Bat;
            this.selectItemControl.LocallyChangeCurrentOnClick = true;
            this.selectItemControl.Location = new System.Drawing.Point(0, 0);
            this.selectItemControl.Margin = new System.Windows.Forms.Padding(2);
            this.selectItemControl.MouseShow = true;
            this.selectItemControl.Name = "selectItemControl";
            this.selectItemControl.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.selectItemControl.ObjectGroup = null;
            this.selectItemControl.ObjectIsArrangeable = false;
            this.selectItemControl.ObjectIsHidden = false;
            this.selectItemControl.ObjectIsScalable = false;
            this.selectItemControl.ObjectOrder = 0;
            this.selectItemControl.PermanentHeaderItemGuid = new System.Nullable<System.Guid>();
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
            this.panelCUDItem.Controls.Add(this.cuBat1);
            this.panelCUDItem.Controls.Add(this.btnSave);
            this.panelCUDItem.Controls.Add(this.keyboard1);
            this.panelCUDItem.Controls.Add(this.btnBackToSelect);
            this.panelCUDItem.Location = new System.Drawing.Point(0, 65);
            this.panelCUDItem.Name = "panelCUDItem";
            this.panelCUDItem.Size = new System.Drawing.Size(1024, 703);
            this.panelCUDItem.TabIndex = 34;
            // 
            // cuBat1
            // 
            this.cuBat1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cuBat1.AutoResize = false;
            this.cuBat1.AutoUpdate = true;
            this.cuBat1.BackColor = System.Drawing.Color.DarkGreen;
            this.cuBat1.Bat = null;
            this.cuBat1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cuBat1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_AND_FILLED;
            this.cuBat1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cuBat1.Hidden = false;
            this.cuBat1.InternalBackgroundGradientAngle = 90F;
            this.cuBat1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cuBat1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cuBat1.Location = new System.Drawing.Point(0, 0);
            this.cuBat1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.cuBat1.MouseShow = true;
            this.cuBat1.Name = "cuBat1";
            this.cuBat1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cuBat1.ObjectGroup = null;
            this.cuBat1.ObjectIsArrangeable = false;
            this.cuBat1.ObjectIsHidden = false;
            this.cuBat1.ObjectIsScalable = false;
            this.cuBat1.ObjectOrder = 0;
            this.cuBat1.Size = new System.Drawing.Size(1024, 500);
            this.cuBat1.TabIndex = 12;
            this.cuBat1.UseInternalBackgroundGradient = false;
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.AutoResize = false;
            this.btnSave.AutoUpdate = true;
            this.btnSave.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.btnSave.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_AND_FILLED;
            this.btnSave.BText = "SAVE";
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSave.Hidden = false;
            this.btnSave.Highlight = false;
            this.btnSave.InternalBackgroundGradientAngle = 90F;
            this.btnSave.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSave.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSave.Location = new System.Drawing.Point(768, 656);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.MouseShow = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnSave.ObjectGroup = "Group2";
            this.btnSave.ObjectIsArrangeable = true;
            this.btnSave.ObjectIsHidden = false;
            this.btnSave.ObjectIsScalable = false;
            this.btnSave.ObjectOrder = 1;
            this.btnSave.Padding = new System.Windows.Forms.Padding(2);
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
            this.keyboard1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_AND_FILLED;
            this.keyboard1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.Hidden = false;
            this.keyboard1.InternalBackgroundGradientAngle = 90F;
            this.keyboard1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.keyboard1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.keyboard1.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Alpha;
            this.keyboard1.Location = new System.Drawing.Point(2, 500);
            this.keyboard1.Margin = new System.Windows.Forms.Padding(2);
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
            this.btnBackToSelect.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_AND_FILLED;
            this.btnBackToSelect.BText = "BACK";
            this.btnBackToSelect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackToSelect.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackToSelect.Hidden = false;
            this.btnBackToSelect.Highlight = false;
            this.btnBackToSelect.InternalBackgroundGradientAngle = 90F;
            this.btnBackToSelect.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBackToSelect.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBackToSelect.Location = new System.Drawing.Point(897, 656);
            this.btnBackToSelect.Margin = new System.Windows.Forms.Padding(2);
            this.btnBackToSelect.MouseShow = true;
            this.btnBackToSelect.Name = "btnBackToSelect";
            this.btnBackToSelect.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnBackToSelect.ObjectGroup = "Group2";
            this.btnBackToSelect.ObjectIsArrangeable = true;
            this.btnBackToSelect.ObjectIsHidden = false;
            this.btnBackToSelect.ObjectIsScalable = false;
            this.btnBackToSelect.ObjectOrder = 0;
            this.btnBackToSelect.Padding = new System.Windows.Forms.Padding(2);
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
            this.btnNext.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_AND_FILLED;
            this.btnNext.BText = "CANCEL";
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnNext.Hidden = false;
            this.btnNext.Highlight = false;
            this.btnNext.InternalBackgroundGradientAngle = 90F;
            this.btnNext.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.Location = new System.Drawing.Point(897, 656);
            this.btnNext.Margin = new System.Windows.Forms.Padding(2);
            this.btnNext.MouseShow = true;
            this.btnNext.Name = "btnNext";
            this.btnNext.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnNext.ObjectGroup = "Group3";
            this.btnNext.ObjectIsArrangeable = true;
            this.btnNext.ObjectIsHidden = false;
            this.btnNext.ObjectIsScalable = false;
            this.btnNext.ObjectOrder = 0;
            this.btnNext.Padding = new System.Windows.Forms.Padding(2);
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
            this.btnPrev.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_AND_FILLED;
            this.btnPrev.BText = "OK";
            this.btnPrev.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrev.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnPrev.Hidden = false;
            this.btnPrev.Highlight = false;
            this.btnPrev.InternalBackgroundGradientAngle = 90F;
            this.btnPrev.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrev.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrev.Location = new System.Drawing.Point(768, 656);
            this.btnPrev.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrev.MouseShow = true;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnPrev.ObjectGroup = "Group3";
            this.btnPrev.ObjectIsArrangeable = true;
            this.btnPrev.ObjectIsHidden = false;
            this.btnPrev.ObjectIsScalable = false;
            this.btnPrev.ObjectOrder = 1;
            this.btnPrev.Padding = new System.Windows.Forms.Padding(2);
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
            this.btnEdit.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_AND_FILLED;
            this.btnEdit.BText = "EDIT";
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEdit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Hidden = false;
            this.btnEdit.Highlight = false;
            this.btnEdit.InternalBackgroundGradientAngle = 90F;
            this.btnEdit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEdit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEdit.Location = new System.Drawing.Point(186, 656);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(2);
            this.btnEdit.MouseShow = true;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnEdit.ObjectGroup = "Group1";
            this.btnEdit.ObjectIsArrangeable = true;
            this.btnEdit.ObjectIsHidden = false;
            this.btnEdit.ObjectIsScalable = false;
            this.btnEdit.ObjectOrder = 1;
            this.btnEdit.Padding = new System.Windows.Forms.Padding(2);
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
            this.btnAddItem.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_AND_FILLED;
            this.btnAddItem.BText = "ADD";
            this.btnAddItem.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddItem.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAddItem.Hidden = false;
            this.btnAddItem.Highlight = false;
            this.btnAddItem.InternalBackgroundGradientAngle = 90F;
            this.btnAddItem.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAddItem.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAddItem.Location = new System.Drawing.Point(2, 656);
            this.btnAddItem.Margin = new System.Windows.Forms.Padding(2);
            this.btnAddItem.MouseShow = true;
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnAddItem.ObjectGroup = "Group1";
            this.btnAddItem.ObjectIsArrangeable = true;
            this.btnAddItem.ObjectIsHidden = false;
            this.btnAddItem.ObjectIsScalable = false;
            this.btnAddItem.ObjectOrder = 0;
            this.btnAddItem.Padding = new System.Windows.Forms.Padding(2);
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
            this.lbPageTitle.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPageTitle.ForeColor = System.Drawing.Color.White;
            this.lbPageTitle.Location = new System.Drawing.Point(0, -4);
            this.lbPageTitle.Name = "lbPageTitle";
            this.lbPageTitle.Size = new System.Drawing.Size(1024, 75);
            this.lbPageTitle.TabIndex = 29;
            this.lbPageTitle.Text = "BAT INFORMATION";
            this.lbPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ManagementBatDual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelSelectItem);
            this.Controls.Add(this.panelCUDItem);
            this.Controls.Add(this.lbPageTitle);
            this.Name = "ManagementBatDual";
            this.Text = "ManagementPitcherDual";
            this.panelCUDItem.ResumeLayout(false);
            this.panelSelectItem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
#endregion
#endregion
