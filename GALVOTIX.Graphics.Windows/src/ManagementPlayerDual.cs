/*
 * Implements a screen for picking, adding, editing and deleting players. The user picks from one
 * of two selectors that share one current item guid: a simple list and a configurable grid. Two
 * panels take the same area and are swapped with BringToFront: one for selecting and one for the
 * player editor with its on-screen keyboard. OnLoad first collects the selectors, fills them, then
 * shows the simple one, and a one-shot timer applies the requested ItemManagementMode afterwards.
 * Player changes go into the user manager's PlayerList and current player, and PlayerListProvider
 * writes the list back for the current user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Data.Conditions;

using log4net;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Members used here but not declared in this class, such as context, formManager,
    /// containedControls, FormResult and CloseEx, come from BaseForm.
    /// </summary>
    public class ManagementPlayerDual : BaseForm
    {
        /// <summary>
        /// Decides what the Prev and Next buttons do and whether Back returns to the list or closes
        /// the form; the handlers read it at click time, but the button labels are set only when
        /// the timer applies it.
        /// </summary>
        private ItemManagementMode managementMode = ItemManagementMode.MODECHANGE;

        public ItemManagementMode ManagementMode
        {
            get { return managementMode; }
            set { managementMode = value; }
        }

        /// <summary>
        /// Tells the editor panel whether its row is new or existing; btnSave_Click moves CREATING
        /// to EDITING once the row is added, and btnBackToSelect_Click deletes the row only while
        /// it is still CREATING.
        /// </summary>
        private CUDMode cudMode = CUDMode.CREATING;
        private string itemName = string.Empty;
        /// <summary>
        /// The setter maps null to an empty string, so the ToUpper and ToLower calls that build
        /// titles and messages never see null.
        /// </summary>
        protected string ItemName
        {
            get { return itemName; }
            set
            {
                itemName = value;
                if (itemName == null)
                    itemName = string.Empty;
            }
        }

        /// <summary>
        /// Creates, adds, deletes and persists player rows on behalf of this form.
        /// </summary>
        private PlayerListProvider provider;

        /// <summary>
        /// Selects which of the collected selectors is visible; GetCurrentSelector matches it
        /// against each selector's Complexity.
        /// </summary>
        protected ItemSelectionControlComplexity selectorComplexity = ItemSelectionControlComplexity.SIMPLE;
        /// <summary>
        /// Null until OnLoad runs changeToMode, and every handler that calls CommitItemSelection
        /// relies on it being set.
        /// </summary>
        protected IItemSelectionControl currentSelector;
        /// <summary>
        /// Filled once in ShowToggleSelectionModeButtonIfNeeded from the form's contained controls.
        /// </summary>
        private List<IItemSelectionControl> selectors;
        private System.ComponentModel.IContainer components;
        private GALVOTIX.Graphics.Controls.Button btnNext;
        private System.Windows.Forms.Label lbPageTitle;
        private GALVOTIX.Graphics.Controls.Button btnEdit;
        private GALVOTIX.Graphics.Controls.Button btnAddItem;
        private Panel panelCUDItem;
        private GALVOTIX.Graphics.Controls.Button btnSave;
        private GALVOTIX.Graphics.Controls.Button btnBackToSelect;
        private GALVOTIX.Graphics.Controls.CUPlayer cuPlayer1;
        private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
        private Panel panelSelectItem;
        private GALVOTIX.Graphics.Controls.Button btnPrev;
        private SelectItemControl selectItemControl;
        private SelectSimpleItem selectSimpleItem1;
        private GALVOTIX.Graphics.Controls.Button btnToggleSelectionMode;
        private GALVOTIX.Graphics.Controls.Button btnDelete;
        /// <summary>
        /// Defers the management-mode switch until after loading finishes; it is disabled again on
        /// its first tick.
        /// </summary>
        private Timer timerSetModes;

        /// <summary>
        /// constructor
        /// </summary>
        public ManagementPlayerDual()
        {
            InitializeComponent();
            // The parameterless constructor always starts in MODECHANGE, so Prev and Next become
            // OK and CANCEL.
            managementMode = ItemManagementMode.MODECHANGE;
            ItemName = "Player";
            provider = new PlayerListProvider();
        }

        public ManagementPlayerDual(ItemManagementMode startMode)
        {
            InitializeComponent();
            // The mode is only stored here; it takes effect on the first timer tick after OnLoad.
            managementMode = startMode;
            ItemName = "Player";
            provider = new PlayerListProvider();
        }

        /// <summary>
        /// Checks if user is on the simple mode, used for the database if there is some change.
        /// </summary>
        protected bool IsSavedSelectionControlComplexitySimple()
        {
            // Returns false when no settings are loaded, so a missing settings object reads as the
            // complex selector.
            if (Context.Instance.CurrentApplicationSettings != null)
                return Context.Instance.CurrentApplicationSettings.ClubSelectorShowSimple;
            else
                return false;
        }

        /// <summary>
        /// Sets the mode if user. Simple if true.
        /// </summary>
        protected void SetSavedSelectionControlComplexitySimple(bool newVal)
        {
            // With no settings loaded the preference is silently not stored.
            if (Context.Instance.CurrentApplicationSettings != null)
                Context.Instance.CurrentApplicationSettings.ClubSelectorShowSimple = newVal;
        }

        /// <summary>
        /// Gets the Guid from the UserManager.
        /// </summary>
        /// <returns></returns>
        protected static Guid GetItemGuidFromUserManager()
        {
            return Context.Instance.UserManager.CurrentClub.Guid;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Base loading runs first, and nothing else happens in the designer.
            base.OnLoad(e);

            //Die first if in design mode
            if (DesignMode)
                return;

            // Must run before changeToMode, because GetCurrentSelector walks the selectors list it
            // builds.
            ShowToggleSelectionModeButtonIfNeeded();
            InitSelectItemControl();
            // Always opens on the simple selector; a setup mode switches to the grid on the timer
            // tick.
            changeToMode(ItemSelectionControlComplexity.SIMPLE);

            // The tick comes after OnLoad returns and applies the requested management mode.
            timerSetModes.Enabled = true;
        }

        private void timerSetModes_Tick(object sender, EventArgs e)
        {
            // Disabling the timer before doing anything else makes the mode switch happen once.
            timerSetModes.Enabled = false;
            // Calls the ItemManagementMode overload; for example MODESETUPEDIT switches to the
            // grid and opens the editor at once.
            changeToMode(managementMode);
        }

        /// <summary>
        /// sets the current item selection control guid
        /// in both selectors simple and complex, so regardless
        /// of wich one is current the property is the same
        /// </summary>
        /// <param name="newItemGuid">The new item guid.</param>
        protected void SelectControlSetCurrentItem(Guid newItemGuid)
        {
            // Both selectors get the guid so that toggling complexity keeps the same player
            // selected.
            selectSimpleItem1.CurrentItemGuid = newItemGuid;
            selectItemControl.CurrentItemGuid = newItemGuid;
        }

        /// <summary>
        /// This method initializes the SelectItemControl and the SelectSimpleItem in the simple and complex way.
        /// </summary>
        protected void InitSelectItemControl()
        {
            //Convinience variables.
            Context context = Context.Instance;
            // Supplies the grid's columns, titles, widths, unit count and sort variables.
            ItemSelectorSettings cSettings = context.PlayerSelectorSettings;

            //Init SelectSimpleItem control with the corresponding player list and table name = "Player"
            this.selectSimpleItem1.PlayerList = context.UserManager.PlayerList;                          //player list
            // The simple list uses table name "Player" while the grid below uses "Users".
            this.selectSimpleItem1.PlayerListTableName = "Player";                                         //table name
            this.selectSimpleItem1.Init();

            //Init selectItemControl:
            this.selectItemControl.DataMembers.Clear();
            // Each list is cleared before copying, so calling this method again does not duplicate
            // columns.
            foreach (string s in cSettings.DataMembers)
            {
                this.selectItemControl.DataMembers.Add(s);
            }

            this.selectItemControl.DataMembersTitles.Clear();
            foreach (string s in cSettings.DataMembersTitles)
            {
                this.selectItemControl.DataMembersTitles.Add(s);
            }

            this.selectItemControl.DataMembersWidths.Clear();
            foreach (int i in cSettings.DataMembersWidths)
            {
                this.selectItemControl.DataMembersWidths.Add(i);
            }

            this.selectItemControl.DataMemberUnits.Clear();
            // Only the number of configured unit types is used; every column gets PIXELS, one per
            // entry.
            for (int i = 0; i < cSettings.DataMembersUnitTypes.Count; i++)
            {
                this.selectItemControl.DataMemberUnits.Add(UnitType.PIXELS);
            }

            this.selectItemControl.SortVariables.Clear();
            foreach (string s in cSettings.SortVariables)
            {
                this.selectItemControl.SortVariables.Add(s);
            }

            this.selectItemControl.ItemType = ItemType.PLAYER;
            this.selectItemControl.ItemList = context.UserManager.PlayerList;
            this.selectItemControl.EmptyItemList = TMOItemsDS.Instance.Users;
            this.selectItemControl.ItemListTableName = "Users";
            // CurrentPlayer must be non-null here, since its Guid is read without a check.
            this.selectItemControl.CurrentItemGuid = context.UserManager.CurrentPlayer.Guid;

            // Init must run before the sort below, because the grid's columns exist only after it.
            this.selectItemControl.Init();
            //We must force the customer data grid to sort in order 
            //for the scrollbar to appear in the initial state.
            DataGridViewColumn dColumn = selectItemControl.DataGridView.DataGridView.Columns[2];
            // Columns[2] requires at least three columns from DataMembers; ascending sort on it is
            // forced as the existing comment explains.
            selectItemControl.DataGridView.DataGridView.Sort(dColumn, System.ComponentModel.ListSortDirection.Ascending);

            // Applies the strokes column setting and refreshes the grid.
            SetSettingsOnSelectors();

            SelectControlSetCurrentItem(context.UserManager.CurrentPlayer.Guid);


            // With no current player but at least one list entry, the first entry becomes current;
            // Row[0] is read as the row's Guid.
            if ((context.UserManager.CurrentPlayer.Guid == Guid.Empty) && (selectSimpleItem1.CustomItemList.Count >= 1))
            {
                selectItemControl.CurrentItemGuid = (Guid)selectSimpleItem1.CustomItemList[0].Row[0];
                SelectControlSetCurrentItem(selectItemControl.CurrentItemGuid);
                // Same marker text the designer sets as the default.
                selectItemControl.CurrentItemText = "(C)";

                // A player is now selected, so edit and delete are enabled.
                SelectShowButtonsToEdit();
            }

        }

       /// <summary>
        /// Sets the club in user manager to the input item_Guid
        /// </summary>
        /// <param name="itemGuid">The item_Guid.</param>
        protected static void SetItemInUserManager(Guid itemGuid)
        {
            // Forwards the guid to SetCurrentPlayer on the user manager.
            Context.Instance.UserManager.SetCurrentPlayer(itemGuid);
        }

        /// <summary>
        /// Setting in user manager whether to show strokes in the club selector
        /// </summary>
        protected static bool GetSelectorShowStrokes()
        {
            // CurrentApplicationSettings must be non-null here, since it is read without a check.
            return Context.Instance.CurrentApplicationSettings.ClubSelectorShowStrokes;
        }

        /// <summary>
        /// Overload for ItemManagementMode; it sets the button labels and then calls the complexity
        /// overload or shows the selection panel.
        /// </summary>
        private void changeToMode(ItemManagementMode mode)
        {
            switch (mode)
            {
                // Workflow keeps PREV and NEXT labels and uses the simple list.
                case ItemManagementMode.MODEWORKFLOW:
                    btnPrev.BText = "PREV";
                    btnNext.BText = "NEXT";
                    changeToMode(ItemSelectionControlComplexity.SIMPLE);
                    break;
                case ItemManagementMode.MODECHANGE:
                    // In change mode Prev acts as OK (commit and close) and Next as CANCEL (close
                    // without committing).
                    btnPrev.BText = "OK";
                    btnNext.BText = "CANCEL";
                    ShowSelectItem();
                    break;
                // Setup modes keep the designer's button labels and force the grid.
                case ItemManagementMode.MODESETUPADD:
                    changeToMode(ItemSelectionControlComplexity.COMPLEX);
                    break;
                case ItemManagementMode.MODESETUPEDIT:
                    changeToMode(ItemSelectionControlComplexity.COMPLEX);
                    // Opens the editor for the already selected player; the handler ignores its
                    // null arguments.
                    btnEdit_Click(null, null);
                    break;
            }
        }

        private void ShowItemBuilder()
        {
            // Any other cudMode leaves the title unchanged.
            if (cudMode == CUDMode.CREATING)
                lbPageTitle.Text = "NEW " + itemName.ToUpper();
            else if (cudMode == CUDMode.EDITING)
                lbPageTitle.Text = "EDIT " + itemName.ToUpper();

            lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;

            // Both panels occupy the same bounds, so bringing this one to front hides the
            // selection panel.
            panelCUDItem.BringToFront();
        }

        private void ShowSelectItem()
        {
            lbPageTitle.Text = "SELECT " + itemName.ToUpper();
            lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;
            // For example ItemName "Player" gives "ADD PLAYER".
            btnAddItem.BText = "ADD " + itemName.ToUpper();

            panelSelectItem.BringToFront();
        }


        /// <summary>
        /// Shows the buttons to edit.
        /// </summary>
        protected void SelectShowButtonsToEdit()
        {
            // Also wired to both selectors' ShowButtonsToEdit events, so selection changes toggle
            // these buttons.
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
        }


        /// <summary>
        /// Hides the buttons to edit.
        /// </summary>
        protected void SelectHideButtonsToEdit()
        {
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// Adding takes one of two routes depending on which selector is showing: the full editor
        /// for the grid, or a quick name dialog for the simple list.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            // Compared by reference to the grid control.
            if (currentSelector == (IItemSelectionControl)selectItemControl)
            {
                // The provider creates the new row against PlayerList; the editor loads it and
                // Save later adds it.
                cuPlayer1.Player = provider.NewPlayer(Context.Instance.UserManager.PlayerList);
                cuPlayer1.LoadUser();
                cudMode = CUDMode.CREATING;

                ShowItemBuilder();
            }
            else if (currentSelector == (IItemSelectionControl)selectSimpleItem1)
            {
                // The quick-add dialog lists existing names; the user either picks one or types a
                // new name.
                BaseForm formQuickAdd = formManager.GetForm(FormManager.FormType.QuickAddBox);
                ((QuickAddBox)formQuickAdd).ItemName = itemName;
                ((QuickAddBox)formQuickAdd).NewItemName = String.Empty;
                cudMode = CUDMode.CREATING;

                ((QuickAddBox)formQuickAdd).Items.Clear();
                // Only players with an empty group name are listed.
                List<String> itemNames = GetItemsNames();
                foreach (string name in itemNames)
                {
                    ((QuickAddBox)formQuickAdd).Items.Add(name);
                }

                if (formQuickAdd.ShowDialog(this) == DialogResult.OK)
                {
                    // An index of -1 means a new name was typed rather than an existing entry
                    // picked.
                    int currentIndex = ((QuickAddBox)formQuickAdd).SelectedIndex;
                    if (currentIndex == -1)
                    {
                        TMOItemsDS.User newPlayer = provider.NewPlayer(Context.Instance.UserManager.PlayerList);
                        newPlayer.Name = ((QuickAddBox)formQuickAdd).NewItemName;
                        cuPlayer1.Player = newPlayer;
                        selectSimpleItem1.CurrentItemGuid = cuPlayer1.Player.Guid;
                        // cudMode is CREATING, so the save handler adds the new row to the list
                        // straight away without opening the editor.
                        btnSave_Click(this, null);
                    }
                    else
                    {
                        // The dialog index is applied to CustomItemList directly, so both lists
                        // must be in the same order.
                        TMOItemsDS.User player = (TMOItemsDS.User)selectSimpleItem1.CustomItemList[currentIndex].Row;
                        selectItemControl.CurrentItemGuid = player.Guid;
                        selectSimpleItem1.CurrentItemGuid = player.Guid;
                    }

                    // Edit and delete stay disabled unless more than one player exists.
                    if (Context.Instance.UserManager.PlayerList.Count > 1)
                    {
                        SelectShowButtonsToEdit();
                    }
                }

                else
                    ShowSelectItem();
            }

        }

        /// <summary>
        /// Returns the Name of each row whose _IdentifierData_GroupName is empty; rows with any
        /// group name are left out.
        /// </summary>
        private List<String> GetItemsNames()
        {
            List<String> newList = new List<String>();
            foreach (DataRow item in selectItemControl.ItemList.Rows)
            {
                if (item["_IdentifierData_GroupName"].ToString() == String.Empty)
                {
                    newList.Add(((TMOItemsDS.User)item).Name);
                }
            }
            return newList;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The selector's choice is committed to the user manager first, so the editor loads
            // exactly that player.
            Context.Instance.UserManager.SetCurrentPlayer(currentSelector.CommitItemSelection());
            cuPlayer1.Player = Context.Instance.UserManager.CurrentPlayer as TMOItemsDS.User;
            cuPlayer1.LoadUser();
            cudMode = CUDMode.EDITING;

            ShowItemBuilder();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Offers Yes, No and Cancel, but only Yes deletes.
                MsgBox msgBox = new MsgBox(MsgType.WARNING, MsgButton.YES_NO_CANCEL)
                {
                    Message = "Are you sure you want to delete the selected " + itemName.ToLower() + "?"
                };

                if (msgBox.ShowDialog(this) == DialogResult.Yes)
                {
                    // The commit makes the chosen player current; an empty guid means nothing is
                    // selected and the method returns without changes.
                    Context.Instance.UserManager.SetCurrentPlayer(currentSelector.CommitItemSelection());
                    if (context.UserManager.CurrentPlayer.Guid == Guid.Empty)
                    {
                        return;
                    }

                    // Grid editing is opened before the row changes and closed by EndEdit after
                    // the lists refresh.
                    selectItemControl.DataGridView.BeginEdit();

                    //Delete the player data from the event player table
                    provider.DeleteEventPlayer(context.UserManager.CurrentPlayer.Guid);

                    //To delete a player by Guid we can't use the "Delete" method of DataTables
                    //since the last row will not be succesfuly deleted, instead we delete the
                    //current row that has been returned by "Context.Instance.UserManager.CurrentPlayer".  
                    ((TMOItemsDS.User)Context.Instance.UserManager.CurrentPlayer).Delete();

                    // The list is persisted once after the delete and again after a new current
                    // player is chosen.
                    provider.PersistList(context.UserManager.CurrentUser.Guid, context.UserManager.PlayerList);

                    // The first remaining entry becomes current, or Guid.Empty when the list is
                    // empty.
                    if (selectSimpleItem1.CustomItemList.Count >= 1)
                    {
                        Context.Instance.UserManager.SetCurrentPlayer(GetFirstItemGuid());
                    }
                    else
                    {
                        Context.Instance.UserManager.SetCurrentPlayer(Guid.Empty);
                    }


                    provider.PersistList(context.UserManager.CurrentUser.Guid, context.UserManager.PlayerList);

                    selectItemControl.ReloadFilterValues();
                    selectSimpleItem1.RefreshGrid();

                    selectItemControl.DataGridView.EndEdit();

                    // Accepting changes removes deleted rows from the table, so the Count below
                    // reflects the remaining players.
                    context.UserManager.PlayerList.AcceptChanges();

                    // With one player or none left, edit and delete are disabled.
                    if (context.UserManager.PlayerList.Count <= 1)
                    {
                        SelectHideButtonsToEdit();
                    }

                    SetFirstItemSelected();
                }
            }
            catch (Exception exc)
            {
                // Any exception from the steps above ends up in this box and is not rethrown;
                // changes made before it remain.
                MsgBox msgBox = new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE)
                {
                    Title = "Delete Error",
                    Message = exc.Message
                };

                msgBox.ShowDialog(this);
            }
        }

        private void SetFirstItemSelected()
        {
            // Uses the same first-entry rule as GetFirstItemGuid and does nothing on an empty
            // list.
            if (selectSimpleItem1.CustomItemList.Count > 0)
            {
                Guid firstGuid = (Guid)selectSimpleItem1.CustomItemList[0].Row[0];
                SelectControlSetCurrentItem(firstGuid);
                selectSimpleItem1.SetCurrentSelection = firstGuid;
                selectSimpleItem1.CurrentItemGuid = firstGuid;
                SelectControlSetCurrentItem(firstGuid);
            }
        }

        private Guid GetFirstItemGuid()
        {
            if (selectSimpleItem1.CustomItemList.Count > 0)
            {
                return (Guid)selectSimpleItem1.CustomItemList[0].Row[0];
            }
            return Guid.Empty;
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            // The row is captured before SaveEdit so its Guid can be reselected afterwards.
            TMOItemsDS.User _player = cuPlayer1.Player;
            cuPlayer1.SaveEdit();

            // A new row is added to the list here, and the mode becomes EDITING so the Back call
            // below does not delete it.
            if (cudMode == CUDMode.CREATING)
            {
                ReSetItemSelectionControl(_player);
                cudMode = CUDMode.EDITING;
            }
            else
            {
                // An edited row already belongs to the list, so only persisting is needed.
                provider.PersistList(context.UserManager.CurrentUser.Guid, Context.Instance.UserManager.PlayerList);
            }

            // In workflow and change modes Back returns to the list and the grid selects the saved
            // player; in setup modes Back closes the form.
            if (managementMode == ItemManagementMode.MODEWORKFLOW)
            {
                btnBackToSelect_Click(sender, e);
                selectItemControl.CurrentItemGuid = _player.Guid;
            }
            else
            {
                btnBackToSelect_Click(sender, e);
                if (managementMode == ItemManagementMode.MODECHANGE)
                {
                    selectItemControl.CurrentItemGuid = _player.Guid;
                }
            }

            // The simple list's selection follows the saved player in every mode.
            selectSimpleItem1.SetCurrentSelection = _player.Guid;
        }

        private void ReSetItemSelectionControl(TMOItemsDS.User player)
        {
            // The provider adds the player between BeginEdit and BindingCompleted, so the grid
            // picks up the new row.
            selectItemControl.DataGridView.BeginEdit();

            provider.AddNewPlayer(context.UserManager.CurrentUser.Guid, context.UserManager.PlayerList, player);

            selectItemControl.DataGridView.BindingCompleted();
        }

        private void btnBackToSelect_Click(object sender, EventArgs e)
        {
            // Only workflow and change modes go back to the list; setup modes close the form.
            if ((managementMode == ItemManagementMode.MODEWORKFLOW) || (managementMode == ItemManagementMode.MODECHANGE))
            {
                TMOItemsDS.User player = cuPlayer1.Player;
                // Any unsaved edits are discarded before the row is checked.
                cuPlayer1.CancelEdit();
                // When creating, the row held by cuPlayer1 is deleted and accepted so it does not
                // stay in PlayerList. btnSave_Click sets cudMode to EDITING first, so a saved row stays.
                if ((cudMode == CUDMode.CREATING) && (player != null))
                {
                    player.Delete();
                    context.UserManager.PlayerList.AcceptChanges();
                }

                // Refreshes the grid so it drops a deleted draft or shows saved changes.
                selectItemControl.RefreshGrid();

                ShowSelectItem();
            }
            else
                Close();
        }

        /// <summary>
        /// Always commits the selection first; workflow then navigates back, change mode closes,
        /// and setup modes stay open.
        /// </summary>
        protected void btnPrev_Click(object sender, EventArgs e)
        {
            context.UserManager.SetCurrentPlayer(currentSelector.CommitItemSelection());
            if (managementMode == ItemManagementMode.MODEWORKFLOW)
            {
                // GotoApp may save settings and then hides the form with a PREV result.
                GotoApp(new FormManager.FormResult(FormManager.FormNavigation.PREV));
            }
            else if (managementMode == ItemManagementMode.MODECHANGE)
            {
                this.CloseEx();
            }
        }

        /// <summary>
        /// Only workflow commits the selection; change mode closes with CANCEL and leaves the
        /// current player as it was.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (managementMode == ItemManagementMode.MODEWORKFLOW)
            {
                context.UserManager.SetCurrentPlayer(currentSelector.CommitItemSelection());

                GotoApp(new FormManager.FormResult(FormManager.FormNavigation.NEXT));
            }
            else if (managementMode == ItemManagementMode.MODECHANGE)
            {
                FormResult.NavigationType = FormManager.FormNavigation.CANCEL;

                this.CloseEx();
            }
        }

        /// <summary>
        /// This method does the visual and control change to an specific mode (complex, simple).
        /// </summary>
        /// <param name="newComplexity">The new complexity.</param>
        protected void changeToMode(ItemSelectionControlComplexity newComplexity)
        {
            // The complexity must be set before GetCurrentSelector reads it to choose the visible
            // control.
            this.selectorComplexity = newComplexity;
            this.currentSelector = GetCurrentSelector();
            switch (selectorComplexity)
            {
                case ItemSelectionControlComplexity.SIMPLE:
                    btnToggleSelectionMode.BText = "ADVANCED";
                    // Stores the choice in the application settings, when they are loaded.
                    SetSavedSelectionControlComplexitySimple(true);
                    // The grid's guid is copied to both selectors, so the newly shown one shows
                    // the same player.
                    SelectControlSetCurrentItem(selectItemControl.CurrentItemGuid);
                    break;

                case ItemSelectionControlComplexity.COMPLEX:
                    btnToggleSelectionMode.BText = "SIMPLE";
                    SetSavedSelectionControlComplexitySimple(false);
                    SelectControlSetCurrentItem(selectItemControl.CurrentItemGuid);
                    break;
            }
        }

        /// <summary>
        /// Selects the control commit item.
        /// </summary>
        /// <returns>the currently selected item</returns>
        protected Guid SelectControlCommitItem()
        {
            return currentSelector.CommitItemSelection();
        }

        /// <summary>
        /// goto the next or prev form in the workflow
        /// or the curren one if the value is CURRENT
        /// </summary>
        /// <param name="result">result</param>
        protected override void GotoApp(FormManager.FormResult result)
        {
            // User settings and application settings are persisted only when the context's
            // SaveChanges flag is set.
            if (Context.Instance.SaveChanges)
            {
                Context.Instance.UserManager.SaveUserSettingsGolf();

                Context.Instance.PersistSettings();
            }
            FormResult = result;
            // The form is hidden rather than closed, with FormResult set for the caller.
            Hide();
        }
        
        private void SetSettingsOnSelectors()
        {
            // Defaults to false when no settings are loaded.
            bool showStrokes = false;
            if(Context.Instance.CurrentApplicationSettings != null)
            {
                showStrokes = Context.Instance.CurrentApplicationSettings.PlayerSelectorShowStrokes;
            }
            this.selectItemControl.ShowNroStrokesInvolved = showStrokes;
            // Refreshes so the strokes column change takes effect at once.
            this.selectItemControl.RefreshGrid();
        }

        /// <summary>
        /// this method is useful to hide and show hidden fields in the player wizard.
        /// </summary>
        /// <param name="e">Keyboard event</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Ctrl+P toggles the editor's hidden player properties.
            if ((e.KeyCode == Keys.P) && e.Control)
            {
                this.cuPlayer1.ToggleHiddenProperties();
            }
        }

        /// <summary>
        /// Gets the current selector.
        /// </summary>
        /// <returns></returns>
        private IItemSelectionControl GetCurrentSelector()
        {
            // Hides every selector and shows the one whose Complexity matches; if none matches,
            // all stay hidden and the previous selector is returned.
            foreach (IItemSelectionControl sc in selectors)
            {
                ((Control)sc).Visible = false;
                if (sc.Complexity == this.selectorComplexity)
                {
                    this.currentSelector = sc;
                    ((Control)this.currentSelector).Visible = true;
                }
            }
            return this.currentSelector;
        }

        /// <summary>
        /// Collects the item selection controls contained in the form.
        /// </summary>
        private void ShowToggleSelectionModeButtonIfNeeded()
        {
            // Finds the contained controls that implement IItemSelectionControl and casts each one
            // into the list.
            selectors = new List<IItemSelectionControl>(Array.ConvertAll<Control, IItemSelectionControl>((GetObjectsWithType(containedControls, typeof(IItemSelectionControl)).ToArray()),
                delegate(Control tmp)
                {
                    return (IItemSelectionControl)tmp;
                })
            );
        }

        /// <summary>
        /// Switches between the two complexities; the button label then names the other mode.
        /// </summary>
        private void btnToggleSelectionMode_Click(object sender, EventArgs e)
        {
            switch (selectorComplexity)
            {
                case ItemSelectionControlComplexity.SIMPLE:
                    changeToMode(ItemSelectionControlComplexity.COMPLEX);
                    break;

                case ItemSelectionControlComplexity.COMPLEX:
                    changeToMode(ItemSelectionControlComplexity.SIMPLE);
                    break;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components such as the timer before base disposal.
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagementPlayerDual));
            this.btnNext = new GALVOTIX.Graphics.Controls.Button();
            this.btnPrev = new GALVOTIX.Graphics.Controls.Button();
            this.lbPageTitle = new System.Windows.Forms.Label();
            this.panelSelectItem = new System.Windows.Forms.Panel();
            this.btnDelete = new GALVOTIX.Graphics.Controls.Button();
            this.selectItemControl = new GALVOTIX.Graphics.Controls.SelectItemControl();
            this.btnToggleSelectionMode = new GALVOTIX.Graphics.Controls.Button();
            this.selectSimpleItem1 = new GALVOTIX.Graphics.Controls.SelectSimpleItem();
            this.btnEdit = new GALVOTIX.Graphics.Controls.Button();
            this.btnAddItem = new GALVOTIX.Graphics.Controls.Button();
            this.panelCUDItem = new System.Windows.Forms.Panel();
            this.btnSave = new GALVOTIX.Graphics.Controls.Button();
            this.cuPlayer1 = new GALVOTIX.Graphics.Controls.CUPlayer();
            this.keyboard1 = new GALVOTIX.Graphics.Controls.Keyboard();
            this.btnBackToSelect = new GALVOTIX.Graphics.Controls.Button();
            this.timerSetModes = new System.Windows.Forms.Timer(this.components);
            this.panelSelectItem.SuspendLayout();
            this.panelCUDItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.AutoResize = false;
            this.btnNext.AutoUpdate = true;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnNext.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_FULL;
            this.btnNext.BText = "NEXT";
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnNext.Hidden = false;
            this.btnNext.Highlight = false;
            this.btnNext.InternalBackgroundGradientAngle = 90F;
            this.btnNext.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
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
            this.btnPrev.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_FULL;
            this.btnPrev.BText = "PREV";
            this.btnPrev.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrev.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnPrev.Hidden = false;
            this.btnPrev.Highlight = false;
            this.btnPrev.InternalBackgroundGradientAngle = 90F;
            this.btnPrev.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrev.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrev.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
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
            this.lbPageTitle.Text = "PLAYER INFORMATION";
            this.lbPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelSelectItem
            // 
            this.panelSelectItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSelectItem.Controls.Add(this.btnDelete);
            this.panelSelectItem.Controls.Add(this.selectItemControl);
            this.panelSelectItem.Controls.Add(this.btnToggleSelectionMode);
            this.panelSelectItem.Controls.Add(this.selectSimpleItem1);
            this.panelSelectItem.Controls.Add(this.btnNext);
            this.panelSelectItem.Controls.Add(this.btnPrev);
            this.panelSelectItem.Controls.Add(this.btnEdit);
            this.panelSelectItem.Controls.Add(this.btnAddItem);
            this.panelSelectItem.Location = new System.Drawing.Point(0, 65);
            this.panelSelectItem.Name = "panelSelectItem";
            this.panelSelectItem.Size = new System.Drawing.Size(1024, 703);
            this.panelSelectItem.TabIndex = 30;
            // 
            // btnDelete
            // 
            this.btnDelete.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.AutoResize = false;
            this.btnDelete.AutoUpdate = true;
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnDelete.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnDelete.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_FULL;
            this.btnDelete.BText = "DELETE";
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Hidden = false;
            this.btnDelete.Highlight = false;
            this.btnDelete.InternalBackgroundGradientAngle = 90F;
            this.btnDelete.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDelete.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDelete.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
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
            this.selectItemControl.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_FULL;
            this.selectItemControl.CurrentItemGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.selectItemControl.CurrentItemText = "(C)";
            this.selectItemControl.DataMembersTitles = ((System.Collections.Generic.List<string>)(resources.GetObject("selectItemControl.DataMembersTitles")));
            this.selectItemControl.DataMembersWidths = ((System.Collections.Generic.List<int>)(resources.GetObject("selectItemControl.DataMembersWidths")));
            this.selectItemControl.EmptyItemList = null;
            this.selectItemControl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.selectItemControl.Hidden = false;
            this.selectItemControl.InternalBackgroundGradientAngle = 90F;
            this.selectItemControl.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.selectItemControl.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.selectItemControl.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.selectItemControl.ItemList = null;
            this.selectItemControl.ItemListTableName = null;
            this.selectItemControl.ItemType = GALVOTIX.Graphics.Controls.ItemType.CLUB;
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
            // btnToggleSelectionMode
            // 
            this.btnToggleSelectionMode.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnToggleSelectionMode.AutoResize = false;
            this.btnToggleSelectionMode.AutoUpdate = true;
            this.btnToggleSelectionMode.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnToggleSelectionMode.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_FULL;
            this.btnToggleSelectionMode.BText = "ADVANCED";
            this.btnToggleSelectionMode.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnToggleSelectionMode.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnToggleSelectionMode.Hidden = false;
            this.btnToggleSelectionMode.Highlight = false;
            this.btnToggleSelectionMode.InternalBackgroundGradientAngle = 90F;
            this.btnToggleSelectionMode.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnToggleSelectionMode.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnToggleSelectionMode.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnToggleSelectionMode.Location = new System.Drawing.Point(619, 656);
            this.btnToggleSelectionMode.Margin = new System.Windows.Forms.Padding(2);
            this.btnToggleSelectionMode.MouseShow = true;
            this.btnToggleSelectionMode.Name = "btnToggleSelectionMode";
            this.btnToggleSelectionMode.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnToggleSelectionMode.ObjectGroup = "Group3";
            this.btnToggleSelectionMode.ObjectIsArrangeable = true;
            this.btnToggleSelectionMode.ObjectIsHidden = false;
            this.btnToggleSelectionMode.ObjectIsScalable = false;
            this.btnToggleSelectionMode.ObjectOrder = 2;
            this.btnToggleSelectionMode.Padding = new System.Windows.Forms.Padding(2);
            this.btnToggleSelectionMode.Size = new System.Drawing.Size(145, 45);
            this.btnToggleSelectionMode.TabIndex = 34;
            this.btnToggleSelectionMode.UseInternalBackgroundGradient = false;
            this.btnToggleSelectionMode.Click += new System.EventHandler(this.btnToggleSelectionMode_Click);
            // 
            // selectSimpleItem1
            // 
            this.selectSimpleItem1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.selectSimpleItem1.AutoResize = false;
            this.selectSimpleItem1.AutoUpdate = true;
            this.selectSimpleItem1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.selectSimpleItem1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_FULL;
            this.selectSimpleItem1.CurrentItemGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.selectSimpleItem1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.selectSimpleItem1.Hidden = false;
            this.selectSimpleItem1.Location = new System.Drawing.Point(0, 0);
            this.selectSimpleItem1.MouseShow = true;
            this.selectSimpleItem1.Name = "selectSimpleItem1";
            this.selectSimpleItem1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.selectSimpleItem1.ObjectGroup = null;
            this.selectSimpleItem1.ObjectIsArrangeable = false;
            this.selectSimpleItem1.ObjectIsHidden = false;
            this.selectSimpleItem1.ObjectIsScalable = false;
            this.selectSimpleItem1.ObjectOrder = 0;
            this.selectSimpleItem1.ShowNroStrokesInvolved = false;
            this.selectSimpleItem1.Size = new System.Drawing.Size(1024, 640);
            this.selectSimpleItem1.TabIndex = 35;
            this.selectSimpleItem1.HideButtonsToEdit += new GALVOTIX.Graphics.Controls.HideButtonsToEdit(this.SelectHideButtonsToEdit);
            this.selectSimpleItem1.ShowButtonsToEdit += new GALVOTIX.Graphics.Controls.ShowButtonsToEdit(this.SelectShowButtonsToEdit);
            // 
            // btnEdit
            // 
            this.btnEdit.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.AutoResize = false;
            this.btnEdit.AutoUpdate = true;
            this.btnEdit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnEdit.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_FULL;
            this.btnEdit.BText = "EDIT";
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEdit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Hidden = false;
            this.btnEdit.Highlight = false;
            this.btnEdit.InternalBackgroundGradientAngle = 90F;
            this.btnEdit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEdit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEdit.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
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
            this.btnAddItem.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_FULL;
            this.btnAddItem.BText = "ADD";
            this.btnAddItem.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddItem.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAddItem.Hidden = false;
            this.btnAddItem.Highlight = false;
            this.btnAddItem.InternalBackgroundGradientAngle = 90F;
            this.btnAddItem.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAddItem.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAddItem.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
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
            // panelCUDItem
            // 
            this.panelCUDItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCUDItem.Controls.Add(this.btnSave);
            this.panelCUDItem.Controls.Add(this.cuPlayer1);
            this.panelCUDItem.Controls.Add(this.keyboard1);
            this.panelCUDItem.Controls.Add(this.btnBackToSelect);
            this.panelCUDItem.Location = new System.Drawing.Point(0, 65);
            this.panelCUDItem.Name = "panelCUDItem";
            this.panelCUDItem.Size = new System.Drawing.Size(1024, 703);
            this.panelCUDItem.TabIndex = 31;
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.AutoResize = false;
            this.btnSave.AutoUpdate = true;
            this.btnSave.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.btnSave.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_FULL;
            this.btnSave.BText = "SAVE";
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSave.Hidden = false;
            this.btnSave.Highlight = false;
            this.btnSave.InternalBackgroundGradientAngle = 90F;
            this.btnSave.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSave.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSave.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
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
            // cuPlayer1
            // 
            this.cuPlayer1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cuPlayer1.AutoResize = false;
            this.cuPlayer1.AutoUpdate = true;
            this.cuPlayer1.BackColor = System.Drawing.Color.DarkGreen;
            this.cuPlayer1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cuPlayer1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_FULL;
            this.cuPlayer1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cuPlayer1.Hidden = false;
            this.cuPlayer1.InternalBackgroundGradientAngle = 90F;
            this.cuPlayer1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cuPlayer1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cuPlayer1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cuPlayer1.Location = new System.Drawing.Point(0, 0);
            this.cuPlayer1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.cuPlayer1.MouseShow = true;
            this.cuPlayer1.Name = "cuPlayer1";
            this.cuPlayer1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cuPlayer1.ObjectGroup = null;
            this.cuPlayer1.ObjectIsArrangeable = false;
            this.cuPlayer1.ObjectIsHidden = false;
            this.cuPlayer1.ObjectIsScalable = false;
            this.cuPlayer1.ObjectOrder = 0;
            this.cuPlayer1.Player = null;
            this.cuPlayer1.Size = new System.Drawing.Size(1020, 495);
            this.cuPlayer1.TabIndex = 10;
            this.cuPlayer1.UseInternalBackgroundGradient = false;
            // 
            // keyboard1
            // 
            this.keyboard1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.keyboard1.AutoResize = false;
            this.keyboard1.AutoUpdate = true;
            this.keyboard1.BackColor = System.Drawing.Color.Black;
            this.keyboard1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_FULL;
            this.keyboard1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.Hidden = false;
            this.keyboard1.InternalBackgroundGradientAngle = 90F;
            this.keyboard1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.keyboard1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.keyboard1.GALVOTIXFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.QWERTY;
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
            this.btnBackToSelect.BorderType = GALVOTIX.Graphics.Controls.BorderType.ROUNDED_FULL;
            this.btnBackToSelect.BText = "BACK";
            this.btnBackToSelect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackToSelect.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackToSelect.Hidden = false;
            this.btnBackToSelect.Highlight = false;
            this.btnBackToSelect.InternalBackgroundGradientAngle = 90F;
            this.btnBackToSelect.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBackToSelect.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBackToSelect.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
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
            // timerSetModes
            // 
            this.timerSetModes.Tick += new System.EventHandler(this.timerSetModes_Tick);
            // 
            // ManagementPlayerDual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelSelectItem);
            this.Controls.Add(this.panelCUDItem);
            this.Controls.Add(this.lbPageTitle);
            this.Name = "ManagementPlayerDual";
            this.Text = "PlayerInformation";
            this.panelSelectItem.ResumeLayout(false);
            this.panelCUDItem.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Mode in which this button fuctionality will take place.
        /// WorkFlow - for the new user in the workflow.
        /// Change - for change user in the touch
        /// </summary>
        public enum ItemManagementMode
        {
            /// <summary>
            /// Mode in which a player changes next, prev to another features in the workflow
            /// </summary>
            MODEWORKFLOW,
            /// <summary>
            /// Mode in which a player selection will be changed but not moving thrrough the workflow
            /// This is mainly used in the drill control.
            /// </summary>
            MODECHANGE,


            /// <summary>
            /// Setup modes use the grid only; Back closes the form, Prev commits without
            /// navigating, and Next does nothing.
            /// </summary>
            MODESETUPADD,
            MODESETUPEDIT
        }

        /// <summary>
        /// Set by the add, edit and save handlers and read by the editor title and by Back.
        /// </summary>
        enum CUDMode
        {
            /// <summary>
            /// Mode of editing. It allow to edit an already created player
            /// </summary>
            EDITING,
            /// <summary>
            /// Mode of creating player.
            /// </summary>
            CREATING
        }
    }
}
