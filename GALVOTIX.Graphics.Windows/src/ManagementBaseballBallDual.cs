/*
 * Lets the user pick the current baseball ball from a grid, create, edit or delete one, and leave
 * with OK or CANCEL. OnLoad fills the selector from the context's selector settings and the user's
 * ball list. A one-shot timer then brings the select panel forward. Add and Edit load a ball into
 * the CUBaseballBall editor, set cudMode and bring the editor panel forward, while Save and Back
 * return to the select panel. cudMode is the state these handlers share: Save adds the ball
 * through the provider, and Back deletes the editor's ball, only in CREATING mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using log4net;

using GALVOTIX.Data.Storage.Baseball;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Full-screen form for choosing, adding, editing and deleting the user's baseball balls. Two
    /// panels of the same size and position are swapped by bringing one to the front.
    /// </summary>
    public class ManagementBaseballBallDual : BaseForm
    {
        /// <summary>
        /// Tells Save and Back whether the editor's ball is new (CREATING) or already in the user's
        /// list (EDITING).
        /// </summary>
        private enum CUDMode
        {
            EDITING = 0,
            CREATING = 1
        }

        /// <summary>
        /// Starts as CREATING; only the Add and Edit buttons change it.
        /// </summary>
        private CUDMode cudMode = CUDMode.CREATING;
        private string itemName = string.Empty;
        /// <summary>
        /// Null is stored as an empty string, so the titles built with ToUpper never see null.
        /// </summary>
        protected string ItemName
        {
            get { return itemName; }
            set
            {
                itemName = value;
                if (itemName == null)
                {
                    itemName = string.Empty;
                }
            }
        }

        /// <summary>
        /// Creates new balls, adds them to the user's list and persists that list; this one
        /// instance serves the whole form.
        /// </summary>
        private BaseballBallListProvider provider;
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Timer timerSetModes;
        private GALVOTIX.Graphics.Controls.Button btnDelete;
        /// <summary>
        /// Grid of the user's balls. Its CommitItemSelection result is what Edit, Delete and OK
        /// make current, and its ShowButtonsToEdit and HideButtonsToEdit events enable or disable
        /// Edit and Delete.
        /// </summary>
        private SelectItemControl selectItemControl;
        private System.Windows.Forms.Panel panelCUDItem;
        private GALVOTIX.Graphics.Controls.Button btnSave;
        private Keyboard keyboard1;
        private GALVOTIX.Graphics.Controls.Button btnBackToSelect;
        private GALVOTIX.Graphics.Controls.Button btnNext;
        private GALVOTIX.Graphics.Controls.Button btnPrev;
        private System.Windows.Forms.Panel panelSelectItem;
        private GALVOTIX.Graphics.Controls.Button btnEdit;
        private GALVOTIX.Graphics.Controls.Button btnAddItem;
        private System.Windows.Forms.Label lbPageTitle;
        /// <summary>
        /// Editor on the CUD panel: Add and Edit give it a ball, Save calls SaveEdit and Back calls
        /// CancelEdit.
        /// </summary>
        private GALVOTIX.Graphics.Controls.CUBaseballBall cuBaseballBall1;

        public ManagementBaseballBallDual()
        {
            InitializeComponent();
            // The word used in the page title, the Add button and the delete prompt, e.g. "SELECT
            // BALL", "ADD BALL", "NEW BALL".
            ItemName = "Ball";
            provider = new BaseballBallListProvider();
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs before the design-mode check, so Load handlers still fire in the
            // designer.
            base.OnLoad(e);

            // In the designer there is no data context, so the data setup is skipped.
            if (this.DesignMode == true)
            {
                return;
            }

            InitSelectItemControl();
            // Enabling the timer defers ShowSelectItem to the first tick, which comes after OnLoad
            // has returned.
            timerSetModes.Enabled = true;
        }

        private void timerSetModes_Tick(object sender, EventArgs e)
        {
            // The timer stops itself on its first tick, so the select page is shown once, after
            // loading has finished.
            timerSetModes.Enabled = false;
            ShowSelectItem();
        }

        protected void InitSelectItemControl()
        {
            // Context.Instance supplies the selector settings, the user's ball list and the
            // current ball.
            GALVOTIX.Data.Context context = GALVOTIX.Data.Context.Instance;
            GALVOTIX.Data.ItemSelectorSettings selSettings = context.BaseballBallSelectorSettings;

            // Each list is cleared before copying so that repeated calls do not duplicate the
            // settings.
            selectItemControl.DataMembers.Clear();
            foreach (string dataMember in selSettings.DataMembers)
            {
                selectItemControl.DataMembers.Add(dataMember);
            }

            selectItemControl.DataMembersTitles.Clear();
            foreach (string dataMemberTitle in selSettings.DataMembersTitles)
            {
                selectItemControl.DataMembersTitles.Add(dataMemberTitle);
            }

            selectItemControl.DataMembersWidths.Clear();
            foreach (int dataMemberWidth in selSettings.DataMembersWidths)
            {
                selectItemControl.DataMembersWidths.Add(dataMemberWidth);
            }

            selectItemControl.DataMemberUnits.Clear();
            foreach (GALVOTIX.Data.UnitType dataMemberUnitType in selSettings.DataMembersUnitTypes)
            {
                selectItemControl.DataMemberUnits.Add(dataMemberUnitType);
            }

            selectItemControl.SortVariables.Clear();
            foreach (string sortVariable in selSettings.SortVariables)
            {
                selectItemControl.SortVariables.Add(sortVariable);
            }

            selectItemControl.ItemType = ItemType.BASEBALLBALL;
            selectItemControl.ItemList = (DataTable)context.UserManager.BaseballBallList;
            selectItemControl.EmptyItemList = (DataTable)GALVOTIX.Data.Storage.Baseball.LocalItemsDS.Instance.BaseballBalls;
            selectItemControl.ItemListTableName = "BaseballBalls";
            selectItemControl.CurrentItemGuid = context.UserManager.CurrentBaseballBall.Guid;

            // Init runs only after all settings, lists and the current Guid have been assigned.
            selectItemControl.Init();

            // Hides the strokes column and refreshes the grid so it reflects the settings just
            // assigned.
            SetSettingsOnSelectors();
        }

        /// <summary>
        /// Titles the page for the current cudMode and brings the editor panel over the select
        /// panel; callers set cudMode before calling.
        /// </summary>
        private void ShowItemBuilder()
        {
            if (cudMode == CUDMode.CREATING)
            {
                lbPageTitle.Text = "NEW " + itemName.ToUpper();
            }
            else if (cudMode == CUDMode.EDITING)
            {
                lbPageTitle.Text = "EDIT " + itemName.ToUpper();
            }

            lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;

            panelCUDItem.BringToFront();
            return;
        }

        /// <summary>
        /// Brings the select panel forward and resets the title and the Add label; called on the
        /// first timer tick and by Back.
        /// </summary>
        private void ShowSelectItem()
        {
            lbPageTitle.Text = "SELECT " + itemName.ToUpper();
            lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;

            this.btnAddItem.BText = "ADD " + itemName.ToUpper();

            panelSelectItem.BringToFront();
            return;
        }

        /// <summary>
        /// Handler of the selector's ShowButtonsToEdit event; it enables the buttons that act on a
        /// selected ball.
        /// </summary>
        protected void SelectShowButtonsToEdit()
        {
            this.btnEdit.Enabled = true;
            this.btnDelete.Enabled = true;
        }

        /// <summary>
        /// Handler of HideButtonsToEdit; Edit and Delete stay disabled until the selector raises
        /// ShowButtonsToEdit.
        /// </summary>
        protected void SelectHideButtonsToEdit()
        {
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
        }

        /// <summary>
        /// Opens the editor on a fresh ball for the current user; cudMode is set to CREATING before
        /// the title is built from it.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            // The new ball is created against the user's list, which is why backing out in
            // CREATING mode deletes it again.
            cuBaseballBall1.BaseballBall = provider.NewBaseballBall(context.UserManager.CurrentUser.Guid, context.UserManager.BaseballBallList);
            // LoadBaseballBall shows the assigned ball's values in the editor.
            cuBaseballBall1.LoadBaseballBall();

            cudMode = CUDMode.CREATING;
            ShowItemBuilder();
        }

        /// <summary>
        /// Makes the grid's selected ball the current one, then opens it in the editor in EDITING
        /// mode.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            context.UserManager.SetCurrentBaseballBall(selectItemControl.CommitItemSelection());
            
            // If the current ball is not a LocalItemsDS.BaseballBall, the editor gets null.
            this.cuBaseballBall1.BaseballBall = context.UserManager.CurrentBaseballBall as LocalItemsDS.BaseballBall;
            this.cuBaseballBall1.LoadBaseballBall();

            cudMode = CUDMode.EDITING;
            ShowItemBuilder();
        }

        /// <summary>
        /// Deletes the selected ball after a Yes answer: the row is flagged, the list persisted and
        /// the grid rebound.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBox msgBox = new MsgBox(MsgType.WARNING, MsgButton.YES_NO_CANCEL);
                msgBox.Message = "Are you sure you want to delete the selected " + itemName.ToLower() + "?";

                // Only Yes deletes. No and Cancel leave everything unchanged.
                if (msgBox.ShowDialog(this) == DialogResult.Yes)
                {
                    context.UserManager.SetCurrentBaseballBall(selectItemControl.CommitItemSelection());

                    // The ball is captured before the current ball is cleared, because clearing it
                    // changes CurrentBaseballBall.
                    GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBallConditions ballToDelete = context.UserManager.CurrentBaseballBall;

                    // The current ball is cleared before the grid is reset, so
                    // ReSetItemSelectionControl takes the Guid of whatever ball the user manager
                    // reports afterwards.
                    context.UserManager.SetCurrentBaseballBall(Guid.Empty);

                    // The grid is unplugged while the row is flagged and the list persisted. It is
                    // plugged back in by ReSetItemSelectionControl. A ball is not removed from the
                    // list; it is marked _UserDeleted.
                    selectItemControl.UnplugDataGrid();

                    (ballToDelete as LocalItemsDS.BaseballBall)._UserDeleted = true;

                    // Persists the list while the flagged row is still in it.
                    provider.PersistList(context.UserManager.BaseballBallList);

                    ReSetItemSelectionControl();

                    // Runs after ReSetItemSelectionControl, so filter values are reloaded against
                    // the re-plugged grid.
                    selectItemControl.ReloadFilterValues();
                }
            }
            catch (Exception exception)
            {
                // Any failure during deletion is shown to the user and not rethrown.
                MsgBox msgBox = new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE);
                msgBox.Title = "Delete Error";
                msgBox.Message = exception.Message;
                msgBox.ShowDialog(this);
                return;
            }
        }

        /// <summary>
        /// Saves the editor's ball, stores it, returns to the select page and selects the saved
        /// ball.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The edited ball is captured before SaveEdit, so its Guid can be selected again after
            // the grid reloads.
            LocalItemsDS.BaseballBall tmpBallCondition = this.cuBaseballBall1.BaseballBall;

            // SaveEdit comes before storing, so the provider and PersistList receive the edited
            // values.
            cuBaseballBall1.SaveEdit();

            // A new ball is added to the list through the provider. An edited ball is already in
            // the list, so the list is only persisted.
            if (cudMode == CUDMode.CREATING)
            {
                // In CREATING mode the user's list is replaced by the provider's result inside
                // ReSetItemSelectionControl(ball); PersistList is not called here.
                ReSetItemSelectionControl(tmpBallCondition);
            }
            else
            {
                provider.PersistList(context.UserManager.BaseballBallList);
            }

            // Switching to EDITING before calling the Back handler stops it from deleting the ball
            // just saved, since Back deletes the editor's ball only in CREATING mode.
            this.cudMode = CUDMode.EDITING;
            // Reuses Back for CancelEdit on the editor, the grid refresh and the select page.
            this.btnBackToSelect_Click(sender, e);
            selectItemControl.ReloadFilterValues();
            // This is set after ReloadFilterValues so that the saved ball ends up as the selected
            // row.
            selectItemControl.CurrentItemGuid = tmpBallCondition.Guid;

            return;
        }

        /// <summary>
        /// Rebinds the grid to the user's current list and selects the current ball; the delete
        /// handler calls it after UnplugDataGrid.
        /// </summary>
        private void ReSetItemSelectionControl()
        {
            selectItemControl.ItemList = (DataTable)context.UserManager.BaseballBallList;
            selectItemControl.PlugDataGrid();
            selectItemControl.CurrentItemGuid = context.UserManager.CurrentBaseballBall.Guid;
        }

        /// <summary>
        /// Adds a saved new ball to the user's list through the provider.
        /// </summary>
        private void ReSetItemSelectionControl(LocalItemsDS.BaseballBall baseballBall)
        {
            // BeginEdit comes before the list is replaced and BindingCompleted after it.
            selectItemControl.DataGridView.BeginEdit();
            // The provider returns the list, which replaces the user's list. This happens between
            // BeginEdit and BindingCompleted on the grid.
            context.UserManager.BaseballBallList = provider.AddNewBaseballBall(context.UserManager.CurrentUser.Guid, context.UserManager.BaseballBallList, baseballBall);
            selectItemControl.DataGridView.BindingCompleted();
        }

        /// <summary>
        /// Leaves the editor without saving; in CREATING mode the unsaved new ball is removed from
        /// the table.
        /// </summary>
        private void btnBackToSelect_Click(object sender, EventArgs e)
        {
            // Read before CancelEdit, so the ball removed is the one the editor held.
            LocalItemsDS.BaseballBall tmpBallCondition = this.cuBaseballBall1.BaseballBall;

            cuBaseballBall1.CancelEdit();

            // AcceptChanges after Delete detaches the new row, so it does not remain in the table
            // as a pending deletion. The null check covers an editor with no ball loaded.
            if (cudMode == CUDMode.CREATING && tmpBallCondition != null)
            {
                tmpBallCondition.Delete();
                ((DataTable)context.UserManager.BaseballBallList).AcceptChanges();
            }

            // Refreshes the grid after the table may have lost the new row or taken edits.
            selectItemControl.RefreshGrid();

            ShowSelectItem();
        }

        /// <summary>
        /// This button is labelled OK. It commits the grid selection as the current ball and closes
        /// the form.
        /// </summary>
        protected void btnPrev_Click(object sender, System.EventArgs e)
        {
            // The grid's selection becomes the user's current ball before the form closes.
            context.UserManager.SetCurrentBaseballBall(selectItemControl.CommitItemSelection());
            this.CloseEx();
        }

        /// <summary>
        /// This button is labelled CANCEL. It closes the form with CANCEL navigation.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            // Only CANCEL sets a navigation type here; OK closes without setting one.
            FormResult.NavigationType = GALVOTIX.Graphics.Windows.FormManager.FormNavigation.CANCEL;
            this.CloseEx();
        }

        private void SetSettingsOnSelectors()
        {
            // The selector for balls does not show the strokes column.
            this.selectItemControl.ShowNroStrokesInvolved = false;
            selectItemControl.RefreshGrid();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Ctrl+P shows or hides the editor's hidden properties.
            if (e.KeyCode == Keys.P && e.Control == true)
            {
                // Ctrl+P is checked on key release and toggles the editor's hidden properties both
                // ways.
                this.cuBaseballBall1.ToggleHiddenProperties();
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the timer, so disposing it also disposes timerSetModes.
            if (disposing && (null != components))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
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
            this.cuBaseballBall1 = new GALVOTIX.Graphics.Controls.CUBaseballBall();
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
            this.btnDelete.BorderType = GALVOTIX.Graphics.Controls.BorderType.FULL_BORDER;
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
            this.selectItemControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectItemControl.AutoResize = false;
            this.selectItemControl.AutoUpdate = true;
            this.selectItemControl.BackColor = System.Drawing.Color.Transparent;
            this.selectItemControl.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.selectItemControl.BorderType = GALVOTIX.Graphics.Controls.BorderType.FULL_BORDER;
            this.selectItemControl.CurrentItemGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.selectItemControl.CurrentItemText = "(C)";
            this.selectItemControl.EmptyItemList = null;
            this.selectItemControl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.selectItemControl.Hidden = false;
            this.selectItemControl.InternalBackgroundGradientAngle = 90F;
            this.selectItemControl.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.selectItemControl.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.selectItemControl.ItemList = null;
            this.selectItemControl.ItemListTableName = null;
            this.selectItemControl.ItemType = GALVOTIX.Graphics.Controls.ItemType.BaseballBall;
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
            this.panelCUDItem.Controls.Add(this.cuBaseballBall1);
            this.panelCUDItem.Controls.Add(this.btnSave);
            this.panelCUDItem.Controls.Add(this.keyboard1);
            this.panelCUDItem.Controls.Add(this.btnBackToSelect);
            this.panelCUDItem.Location = new System.Drawing.Point(0, 65);
            this.panelCUDItem.Name = "panelCUDItem";
            this.panelCUDItem.Size = new System.Drawing.Size(1024, 703);
            this.panelCUDItem.TabIndex = 34;
            // 
            // cuBaseballBall1
            // 
            this.cuBaseballBall1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cuBaseballBall1.AutoResize = false;
            this.cuBaseballBall1.AutoUpdate = true;
            this.cuBaseballBall1.BackColor = System.Drawing.Color.DarkGreen;
            this.cuBaseballBall1.BaseballBall = null;
            this.cuBaseballBall1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cuBaseballBall1.BorderType = GALVOTIX.Graphics.Controls.BorderType.FULL_BORDER;
            this.cuBaseballBall1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cuBaseballBall1.Hidden = false;
            this.cuBaseballBall1.InternalBackgroundGradientAngle = 90F;
            this.cuBaseballBall1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cuBaseballBall1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cuBaseballBall1.Location = new System.Drawing.Point(0, 0);
            this.cuBaseballBall1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.cuBaseballBall1.MouseShow = true;
            this.cuBaseballBall1.Name = "cuBaseballBall1";
            this.cuBaseballBall1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cuBaseballBall1.ObjectGroup = null;
            this.cuBaseballBall1.ObjectIsArrangeable = false;
            this.cuBaseballBall1.ObjectIsHidden = false;
            this.cuBaseballBall1.ObjectIsScalable = false;
            this.cuBaseballBall1.ObjectOrder = 0;
            this.cuBaseballBall1.Size = new System.Drawing.Size(1024, 500);
            this.cuBaseballBall1.TabIndex = 12;
            this.cuBaseballBall1.UseInternalBackgroundGradient = false;
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.AutoResize = false;
            this.btnSave.AutoUpdate = true;
            this.btnSave.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.btnSave.BorderType = GALVOTIX.Graphics.Controls.BorderType.FULL_BORDER;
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
            this.keyboard1.BorderType = GALVOTIX.Graphics.Controls.BorderType.FULL_BORDER;
            this.keyboard1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.Hidden = false;
            this.keyboard1.InternalBackgroundGradientAngle = 90F;
            this.keyboard1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.keyboard1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.keyboard1.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.ALPHANUMERIC;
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
            this.btnBackToSelect.BorderType = GALVOTIX.Graphics.Controls.BorderType.FULL_BORDER;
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
            this.btnNext.BorderType = GALVOTIX.Graphics.Controls.BorderType.FULL_BORDER;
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
            this.btnPrev.BorderType = GALVOTIX.Graphics.Controls.BorderType.FULL_BORDER;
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
            this.btnEdit.BorderType = GALVOTIX.Graphics.Controls.BorderType.FULL_BORDER;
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
            this.btnAddItem.BorderType = GALVOTIX.Graphics.Controls.BorderType.FULL_BORDER;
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
            this.lbPageTitle.Text = "PITCHER INFORMATION";
            this.lbPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ManagementBaseballBallDual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelSelectItem);
            this.Controls.Add(this.panelCUDItem);
            this.Controls.Add(this.lbPageTitle);
            this.Name = "ManagementBaseballBallDual";
            this.Text = "ManagementPitcherDual";
            this.panelCUDItem.ResumeLayout(false);
            this.panelSelectItem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
