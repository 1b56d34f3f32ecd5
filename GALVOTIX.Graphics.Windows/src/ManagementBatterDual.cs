/*
 * Lets the user pick a batter from a grid, add, edit or delete one, and then either commit the
 * pick as the current batter or cancel. Two panels share the same location below the title, and
 * switching screens just brings one of them to the front. Loading fills the selector from the
 * context's batter settings, and a one-shot timer then shows the selection panel. Save and Back
 * both end in btnBackToSelect_Click, and cudMode tells them whether the batter in the editor is
 * new or existing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using GALVOTIX.Data;
using GALVOTIX.Data.Storage.Baseball;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions.Baseball;
using Batter = GALVOTIX.Data.Storage.Baseball.LocalItemsDS.Batter;


namespace GALVOTIX.Graphics.Windows
{
    public partial class ManagementBatterDual : BaseForm
    {
        /// <summary>
        /// In CREATING, Save inserts the editor's batter into the list and Back deletes it; in
        /// EDITING, Save persists the list and Back leaves the row alone.
        /// </summary>
        private enum CUDMode { EDITING, CREATING };
        private CUDMode cudMode = CUDMode.CREATING;
        private String itemName = string.Empty;
        /// <summary>
        /// The setter turns null into an empty string, so the ToUpper and ToLower calls that build
        /// titles and messages never see null.
        /// </summary>
        protected String ItemName {
            get { return itemName; }
            set {
                itemName = value;
                if ( itemName == null )
                    itemName = string.Empty;
            }
        }

        private BatterListProvider provider;

        public ManagementBatterDual() {
            InitializeComponent();
            this.ItemName = "Batter";
            this.provider = new BatterListProvider();
        }

        #region Init/Load

        protected override void OnLoad ( EventArgs e ) {
            base.OnLoad( e );

            // The designer skips loading, so the runtime context and batter list are never touched
            // there.
            if ( this.DesignMode )
                return;

            this.InitSelectItemControl();

            // The timer interval is never set, so the library default applies. The tick handler
            // disables the timer before showing the selection panel, so it fires only once per
            // load.
            this.timerSetModes.Enabled = true;
        }

        private void timerSetModes_Tick( object sender, EventArgs e ) {
            this.timerSetModes.Enabled = false;
            ShowSelectItem();
        }

        /// <summary>
        /// Each selector list is cleared before being refilled from the settings, so calling this
        /// again does not duplicate columns. All columns, the item list and the current guid are
        /// set before Init is called.
        /// </summary>
        protected void InitSelectItemControl() {
            Context c = Context.Instance;
            ItemSelectorSettings setting = c.BatterSelectorSettings;

            this.selectItemControl.DataMembers.Clear();
            foreach ( String key in setting.DataMembers ) {
                this.selectItemControl.DataMembers.Add( key );
            }

            this.selectItemControl.DataMembersTitles.Clear();
            foreach ( String key in setting.DataMembersTitles ) {
                this.selectItemControl.DataMembersTitles.Add( key );
            }

            this.selectItemControl.DataMembersWidths.Clear();
            foreach ( int key in setting.DataMembersWidths ) {
                this.selectItemControl.DataMembersWidths.Add( key );
            }

            this.selectItemControl.DataMemberUnits.Clear();
            foreach ( UnitType key in setting.DataMembersUnitTypes ) {
                this.selectItemControl.DataMemberUnits.Add( key );
            }

            this.selectItemControl.SortVariables.Clear();
            foreach ( String key in setting.SortVariables ) {
                this.selectItemControl.SortVariables.Add( key );
            }

            this.selectItemControl.ItemType = ItemType.Batter;
            this.selectItemControl.ItemList = c.UserManager.BatterList;
            this.selectItemControl.EmptyItemList = LocalItemsDS.Instance.Batters;
            this.selectItemControl.ItemListTableName = "Batters";
            this.selectItemControl.CurrentItemGuid = c.UserManager.CurrentBatter.Guid;
            this.selectItemControl.Init();

            this.SetSettingsOnSelectors();
        }

        #endregion

        #region UI

        private void ShowItemBuilder() {
            // With itemName "Batter" in CREATING mode, this gives "NEW BATTER".
            this.lbPageTitle.Text = ( this.cudMode == CUDMode.CREATING ? "NEW " : ( this.cudMode == CUDMode.EDITING ? "EDIT " : String.Empty ) ) + this.itemName.ToUpper();
            this.lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.panelCUDItem.BringToFront();
        }

        private void ShowSelectItem() {
            this.lbPageTitle.Text = "SELECT " + this.itemName.ToUpper();
            this.lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.btnAddItem.BText = "ADD " + this.itemName.ToUpper();
            this.panelSelectItem.BringToFront();
        }

        /// <summary>
        /// The grid raises this through its ShowButtonsToEdit event, and SelectHideButtonsToEdit
        /// through HideButtonsToEdit. Together they enable Edit and Delete only when the grid
        /// reports a selectable item.
        /// </summary>
        protected void SelectShowButtonsToEdit() {
            this.btnEdit.Enabled = true;
            this.btnDelete.Enabled = true;
        }

        protected void SelectHideButtonsToEdit() {
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
        }
        #endregion

        #region CUD
        private void btnAddItem_Click( object sender, EventArgs e )
        {
            // This form holds the new batter only through cuBatter1.Batter until Save inserts it
            // or Back deletes it.
            cuBatter1.Batter = provider.NewBatter(context.UserManager.CurrentUser.Guid, context.UserManager.BatterList);
            cuBatter1.LoadBatter();
            this.cudMode = CUDMode.CREATING;
            this.ShowItemBuilder();
        }

        private void btnEdit_Click( object sender, EventArgs e ) {
            // Set current and reload
            context.UserManager.SetCurrentBatter(selectItemControl.CommitItemSelection());
            cuBatter1.Batter = context.UserManager.CurrentBatter as Batter;
            cuBatter1.LoadBatter();

            this.cudMode = CUDMode.EDITING;
            this.ShowItemBuilder();
        }

        private void btnDelete_Click( object sender, EventArgs e ) {
            //Drastic..
            MsgBox mb;
            try {
                mb = new MsgBox( MsgType.WARNING, MsgButton.YES_NO_CANCEL );
                mb.Message = "Are you sure you want to delete the selected " + this.itemName.ToLower() + "?";

                // Only Yes deletes; No, Cancel and closing the dialog change nothing.
                if ( mb.ShowDialog( this ) == DialogResult.Yes ) {
                    this.context.UserManager.SetCurrentBatter( this.selectItemControl.CommitItemSelection() );
                    IBatterConditions o = this.context.UserManager.CurrentBatter;
                    // An empty guid means no real batter was selected, so nothing is flagged or
                    // persisted.
                    if ( this.context.UserManager.CurrentBatter.Guid == Guid.Empty )
                        return;

                    (o as Batter)._UserDeleted = true;
                    // The row is flagged as user-deleted and persisted rather than removed. The
                    // current batter is then cleared to Guid.Empty so it no longer points at the
                    // deleted one.
                    this.provider.PersistList( this.context.UserManager.BatterList );
                    Context.Instance.UserManager.SetCurrentBatter( Guid.Empty );

                    this.provider.PersistList( this.context.UserManager.BatterList );

                    this.selectItemControl.ReloadFilterValues();
                    this.selectItemControl.RefreshGrid();

                    this.context.UserManager.BatterList.AcceptChanges();

                    // With one row or none left, Edit and Delete are disabled.
                    if ( this.context.UserManager.BatterList.Count <= 1 )
                        this.SelectHideButtonsToEdit();
                }
            }
            catch ( Exception ex ) {
                // Any failure above is shown with its message, and steps already done are not
                // undone.
                mb = new MsgBox( MsgType.ERROR, MsgButton.BUG_CLOSE );
                mb.Title = "Delete Error";
                mb.Message = ex.Message;
                mb.ShowDialog( this );
            }
        }

        private void btnSave_Click( object sender, EventArgs e ) {
            // The reference is taken before SaveEdit and the back handler run, because its Guid is
            // needed at the end to reselect the saved row.
            Batter tmp = cuBatter1.Batter;
            cuBatter1.SaveEdit();

            if ( cudMode == CUDMode.CREATING ) {
                ReSetItemSelectionControl(tmp);
                // The mode switches to EDITING before the back handler runs. Otherwise that
                // handler would see CREATING and delete the row just saved.
                cudMode = CUDMode.EDITING;
            }
            else {
                provider.PersistList(context.UserManager.BatterList);
            }
            // This reuses the Back path to end the edit, refresh the grid and return to the
            // selection panel.
            btnBackToSelect_Click( sender, e );
            
            selectItemControl.ReloadFilterValues();
            selectItemControl.CurrentItemGuid = tmp.Guid;
        }

        /// <summary>
        /// This overload rebinds the whole batter list and reselects the current batter, unlike the
        /// overload below, which inserts one row.
        /// </summary>
        private void ReSetItemSelectionControl() {
            selectItemControl.ItemList = context.UserManager.BatterList;
            selectItemControl.PlugDataGrid();
            selectItemControl.CurrentItemGuid = context.UserManager.CurrentBatter.Guid;
        }

        private void ReSetItemSelectionControl(Batter batter)
        {
            // The provider's insertion of the new batter is wrapped in the grid's BeginEdit and
            // BindingCompleted calls.
            selectItemControl.DataGridView.BeginEdit();
            provider.AddNewBatter(context.UserManager.CurrentUser.Guid, context.UserManager.BatterList, batter);
            selectItemControl.DataGridView.BindingCompleted();
        }

        private void btnBackToSelect_Click( object sender, EventArgs e ) {
            Batter tmp = cuBatter1.Batter;
            
            cuBatter1.CancelEdit();

            // An unsaved new batter is deleted and the change accepted, so leaving the builder in
            // CREATING mode leaves no row behind.
            if ( this.cudMode == CUDMode.CREATING && tmp != null ) {
                tmp.Delete();
                this.context.UserManager.BatterList.AcceptChanges();
            }

            this.selectItemControl.RefreshGrid();

            ShowSelectItem();
        }

        protected void btnPrev_Click( object sender, EventArgs e ) {
            // The button labelled OK commits the grid selection as the current batter and closes
            // without changing FormResult.
            context.UserManager.SetCurrentBatter( selectItemControl.CommitItemSelection() );
            CloseEx();
        }

        private void btnNext_Click( object sender, EventArgs e ) {
            // The button labelled CANCEL closes with CANCEL navigation and does not commit the
            // grid selection.
            this.FormResult.NavigationType = FormManager.FormNavigation.CANCEL;
            CloseEx();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Stroke counts are turned off before the grid is refreshed.
        /// </summary>
        private void SetSettingsOnSelectors() {
            this.selectItemControl.ShowNroStrokesInvolved = false;
            this.selectItemControl.RefreshGrid();
        }
        #endregion

        #region Key Events
        protected override void OnKeyUp( KeyEventArgs e ) {
            // Ctrl+P toggles the editor's hidden properties. Other keys do nothing, and
            // base.OnKeyUp is not called.
            if ( e.KeyCode == Keys.P && e.Control ) {
                this.cuBatter1.ToggleHiddenProperties();
            }
        }

        #endregion
    }
}
