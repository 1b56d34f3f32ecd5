/*
 * Lets the user pick, create, edit and delete clubs using two panels stacked at the same place: a
 * selection panel with two selector controls and an edit panel with the club editor and on-screen
 * keyboard. OnLoad collects the selectors and configures them from the club selector settings,
 * then a one-shot timer applies the start mode. The mode decides which selector is shown and
 * whether the form opens on selection or goes straight into add or edit. The chosen club passes
 * through the user manager's current club: selectors commit a Guid, which becomes the current club
 * before editing, deleting or navigating. Club changes are written through ClubListProvider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;

namespace GALVOTIX.Graphics.Windows
{
    public partial class ManagementClubDual : BaseForm
    {
        /// <summary>
        /// Creates new club rows, adds them to the club list and persists the list; add, save and
        /// delete all go through this one instance.
        /// </summary>
        private readonly ClubListProvider provider;

        /// <summary>
        /// Read by the timer tick to lay out the form, and also by the save, back, prev and next
        /// handlers, so a change made after load still alters what those buttons do.
        /// </summary>
        public ItemManagementMode ManagementMode
        {
            get { return managementMode; }

            set { managementMode = value; }
        }

        /// <summary>
        /// Complexity of the visible selector; flipped by the toggle button and mirrored into the
        /// saved ClubSelectorShowSimple setting.
        /// </summary>
        protected ItemSelectionControlComplexity selectorComplexity;
        /// <summary>
        /// Filled in OnLoad; GetCurrentSelector loops over it, so the complexity overload of
        /// ChangeToMode must not run before OnLoad.
        /// </summary>
        private List<IItemSelectionControl> selectors;

        /// <summary>
        /// Stays null until the first ChangeToMode call; the add handler compares it by reference
        /// with selectItemControl and selectSimpleClub1 to choose its path.
        /// </summary>
        protected IItemSelectionControl currentSelector;
        private ItemManagementMode managementMode = ItemManagementMode.MODECHANGE;

        /// <summary>
        /// Tells whether the edit panel holds a new, not yet added club or an existing one; it sets
        /// the page title, whether save adds the row, and whether Back deletes it.
        /// </summary>
        private enum CUDMode
        {
            EDITING,
            CREATING
        }

        private CUDMode cudMode = CUDMode.CREATING;

        /// <summary>
        /// WORKFLOW uses PREV/NEXT navigation and opens straight into add; CHANGE relabels them
        /// OK/CANCEL and closes the form; SETUPADD and SETUPEDIT open the edit panel directly with
        /// the extended selector, and there Back closes the form.
        /// </summary>
        public enum ItemManagementMode
        {
            MODEWORKFLOW,
            MODECHANGE,
            MODESETUPADD,
            MODESETUPEDIT
        }

        /// <summary>
        /// Used upper-cased in titles and lower-cased in the delete prompt; the setter turns null
        /// into an empty string so those calls cannot fail on null.
        /// </summary>
        private string itemName = string.Empty;

        /// <summary>
        /// Gets or sets the item name.
        /// </summary>
        /// <value>The item name.</value>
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
        /// Initializes a new instance of the <see cref="ManagementClubDual"/> class.
        /// </summary>
        public ManagementClubDual()
        {
            InitializeComponent();
            managementMode = ItemManagementMode.MODECHANGE;
            ItemName = "Club";
            provider = new ClubListProvider();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ManagementClubDual"/> class.
        /// </summary>
        /// <param name="startMode">The start mode.</param>
        public ManagementClubDual(ItemManagementMode startMode)
        {
            InitializeComponent();
            // The start mode is only stored here; the timer tick applies it after load, once the
            // selectors have been collected and configured.
            managementMode = startMode;
            ItemName = "Club";
            provider = new ClubListProvider();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, stop after the base load so no settings, user manager or timer work
            // runs.
            if (DesignMode)
            {
                return;
            }

            // Despite its name, this only builds the selectors list, which ChangeToMode needs
            // later.
            ShowToggleSelectionModeButtonIfNeeded();
            InitSelectItemControl();
            
            // Start timer to init the player/... management mode after control initialization is complete.
            timerSetModes.Enabled = true;
        }

        private void timerSetModes_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs once and the start mode is applied a single time per
            // load.
            timerSetModes.Enabled = false;
            ChangeToMode(managementMode);
        }

        /// <summary>
        /// Init the select item control
        /// </summary>
        protected void InitSelectItemControl()
        {
            // Handlers below read the context field, so it must be set here before any of them
            // run.
            context = Context.Instance;
            ItemSelectorSettings settings = context.ClubSelectorSettings;

            // IsLoaded guards make each selector get configured only once, even if this method
            // runs again.
            if (!selectSimpleClub1.IsLoaded())
            {
                selectSimpleClub1.EmptyItemList = TMOItemsDS.Instance.Clubs;

                selectSimpleClub1.ClubList = context.UserManager.ClubList;
                selectSimpleClub1.ClubListTableName = "Club";
                selectSimpleClub1.Init();
            }

            if (!selectItemControl.IsLoaded())
            {
                selectItemControl.TabbedVariable = settings.TabVariable;

                // Each list is cleared before filling so values already present are not kept
                // alongside the settings; each tab takes the value's text first and the key
                // second.
                selectItemControl.Tabs.Clear();
                foreach (string item in settings.Tabs.Keys)
                {
                    selectItemControl.Tabs.Add(new Tab(settings.Tabs[item].ToString(), item));
                }

                selectItemControl.DataMembers.Clear();
                foreach (string item in settings.DataMembers)
                {
                    selectItemControl.DataMembers.Add(item);
                }

                selectItemControl.DataMembersTitles.Clear();
                foreach (string item in settings.DataMembersTitles)
                {
                    selectItemControl.DataMembersTitles.Add(item);
                }

                selectItemControl.DataMembersWidths.Clear();
                foreach (int item in settings.DataMembersWidths)
                {
                    selectItemControl.DataMembersWidths.Add(item);
                }

                selectItemControl.DataMemberUnits.Clear();
                foreach (UnitType item in settings.DataMembersUnitTypes)
                {
                    selectItemControl.DataMemberUnits.Add(item);
                }

                selectItemControl.SortVariables.Clear();
                foreach (string item in settings.SortVariables)
                {
                    selectItemControl.SortVariables.Add(item);
                }

                // Both selectors read the same club list, so a row added or deleted there shows in
                // both after a refresh.
                selectItemControl.ItemList = context.UserManager.ClubList;
                selectItemControl.EmptyItemList = TMOItemsDS.Instance.Clubs;
                selectItemControl.ShowGenerics = false;
                selectItemControl.ItemListTableName = "Clubs";
                selectItemControl.PermanentHeaderText = "(R)";
                selectItemControl.Init();
            }

            // Runs after both Init calls, so the strokes flag and refresh apply to configured
            // grids.
            SetSettingsOnSelectors();

            // Both selectors open highlighting the user manager's current club, which must not be
            // null here.
            SelectControlSetCurrentItem(context.UserManager.CurrentClub.Guid);
        }



        /// <summary>
        /// Sets the item in user manager.
        /// </summary>
        /// <param name="itemGuid">The item unique identifier.</param>
        protected static void SetItemInUserManager(Guid itemGuid)
        {
            // Goes through Context.Instance rather than the context field, so it does not depend
            // on InitSelectItemControl having run.
            Context.Instance.UserManager.SetCurrentClub(itemGuid);
        }

        /// <summary>
        /// Gets the item guid from the user manager.
        /// </summary>
        /// <returns></returns>
        protected static Guid GetItemGuidFromUserManager()
        {
            return Context.Instance.UserManager.CurrentClub.Guid;
        }

        /// <summary>
        /// Selects the item to be selected on the item selector.
        /// </summary>
        /// <param name="newItemGuid">The new item unique identifier.</param>
        protected void SelectControlSetCurrentItem(Guid newItemGuid)
        {
            // Both controls are set so switching between selectors keeps the same highlighted
            // club.
            selectSimpleClub1.CurrentItemGuid = newItemGuid;
            selectItemControl.CurrentItemGuid = newItemGuid;
        }

        /// <summary>
        /// Gets a bool indicate if the selector should show invovled strokes.
        /// </summary>
        /// <returns></returns>
        protected static bool GetSelectorShowStrokes()
        {
            return Context.Instance.CurrentApplicationSettings.ClubSelectorShowStrokes;
        }

        /// <summary>
        /// Determines whether [is saved selection control complexity simple].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is saved selection control complexity simple]; otherwise, <c>false</c>.
        /// </returns>
        protected bool IsSavedSelectionControlComplexitySimple()
        {
            // Uses the context field, so it needs InitSelectItemControl to have run; OnLoad runs
            // it before the timer starts.
            return context.CurrentApplicationSettings.ClubSelectorShowSimple;
        }

        /// <summary>
        /// Sets the saved selection control complexity simple.
        /// </summary>
        /// <param name="newVal">if set to <c>true</c> [new val].</param>
        protected void SetSavedSelectionControlComplexitySimple(bool newVal)
        {
            context.CurrentApplicationSettings.ClubSelectorShowSimple = newVal;
        }

        /// <summary>
        /// Applies a management mode; called from the timer tick. Each case first picks a selector
        /// complexity, because the add handler branches on which selector that makes current.
        /// </summary>
        private void ChangeToMode(ItemManagementMode mode)
        {
            switch (mode)
            {
                case ItemManagementMode.MODEWORKFLOW:
                    btnPrev.BText = "PREV";
                    btnNext.BText = "NEXT";
                    ChangeToMode(ItemSelectionControlComplexity.SIMPLE);
                    btnAddItem_Click(null, null);
                    break;
                case ItemManagementMode.MODECHANGE:
                    btnPrev.BText = "OK";
                    btnNext.BText = "CANCEL";
                    // Restores the saved choice: if ClubSelectorShowSimple is false, the extended
                    // selector is used.
                    ItemSelectionControlComplexity newComplexity = ItemSelectionControlComplexity.SIMPLE;
                    if (!IsSavedSelectionControlComplexitySimple())
                    {
                        newComplexity = ItemSelectionControlComplexity.EXTENDED;
                    }
                    ChangeToMode(newComplexity);
                    ShowSelectItem();
                    break;
                case ItemManagementMode.MODESETUPADD:
                    // Setup modes force the extended selector and skip ShowSelectItem, going
                    // straight to the edit panel; edit commits whatever that selector has
                    // selected.
                    ChangeToMode(ItemSelectionControlComplexity.EXTENDED);
                    btnAddItem_Click(null, null);
                    break;
                case ItemManagementMode.MODESETUPEDIT:
                    ChangeToMode(ItemSelectionControlComplexity.EXTENDED);
                    btnEdit_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        private void ShowItemBuilder()
        {
            // Title follows cudMode, e.g. itemName "Club" while creating gives "NEW CLUB".
            if (cudMode == CUDMode.CREATING)
            {
                lbPageTitle.Text = "NEW " + itemName.ToUpper();
            }
            else if (cudMode == CUDMode.EDITING)
            {
                lbPageTitle.Text = "EDIT " + itemName.ToUpper();
            }
            lbPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Both panels share location and size, so bringing one to the front is what switches
            // the view.
            panelCUDItem.BringToFront();
        }

        private void ShowSelectItem()
        {
            lbPageTitle.Text = "SELECT " + itemName.ToUpper();
            lbPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // With itemName "Club" this reads "ADD CLUB".
            btnAddItem.BText = "ADD " + itemName.ToUpper();
            panelSelectItem.BringToFront();
        }

        /// <summary>
        /// Shows the buttons to edit, this is called when an item on the select
        /// control gets selected and the edit and delete buttons can be used.
        /// </summary>
        protected void SelectShowButtonsToEdit()
        {
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
        }

        /// <summary>
        /// Hides the buttons to edit, this is call when the selection
        /// gets mark, so the edit or delete buttons are disable.
        /// </summary>
        protected void SelectHideButtonsToEdit()
        {
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// Two routes keyed on the current selector; if it is neither control, nothing happens.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            if (currentSelector == selectItemControl)
            {
                // A new row goes straight into the editor; CREATING makes Save add it and Back
                // delete it.
                cuClub1.Club = provider.NewClub(context.UserManager.CurrentUser.Guid, context.UserManager.ClubList);
                cuClub1.LoadClub();
                cudMode = CUDMode.CREATING;
                ShowItemBuilder();
            }
            else if (currentSelector == selectSimpleClub1)
            {
                // Quick path: the dialog lists the names of the simple selector's clubs in list
                // order, so its SelectedIndex maps back to the same position in CustomClubList.
                BaseForm tmp = formManager.GetForm(FormManager.FormType.QuickAddBox);
                QuickAddBox quickAdd = (QuickAddBox)tmp;

                quickAdd.ItemName = itemName;
                quickAdd.NewItemName = string.Empty;
                quickAdd.Items.Clear();

                List<string> clubNames = GetItemsNames();

                foreach (string mapAreaName in clubNames)
                {
                    quickAdd.Items.Add(mapAreaName);
                }

                if (quickAdd.ShowDialog(this) == DialogResult.OK)
                {
                    int index = quickAdd.SelectedIndex;

                    // An index of -1 means a new name was typed: a club is created, named and
                    // saved at once. cudMode is not changed here, so btnSave_Click follows the
                    // current mode: CREATING adds the row, EDITING only persists the list.
                    if (index == -1)
                    {
                        TMOItemsDS.Club newClub = provider.NewClub(context.UserManager.CurrentUser.Guid,
                                                                   context.UserManager.ClubList);
                        newClub.Name = quickAdd.NewItemName;
                        cuClub1.Club = newClub;
                        btnSave_Click(this, null);
                    }
                    else
                    {
                        // An existing name was picked, so that club is selected in both selectors
                        // instead of creating another with the same name.
                        TMOItemsDS.Club row = (TMOItemsDS.Club) selectSimpleClub1.CustomClubList[index].Row;

                        selectItemControl.CurrentItemGuid = row.Guid;
                        selectSimpleClub1.CurrentItemGuid = row.Guid;
                    }
                }
                else
                {
                    // Dialog dismissed: restore the selection panel title and add label.
                    ShowSelectItem();
                }
            }
        }

        /// <summary>
        /// Keeps CustomClubList order so positions line up with the quick-add dialog's index.
        /// </summary>
        private List<string> GetItemsNames()
        {
            List<string> clubNames = new List<string>();

            foreach(DataRowView club in selectSimpleClub1.CustomClubList)
            {
                clubNames.Add(((TMOItemsDS.Club)club.Row).Name);
            }

            return clubNames;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Commits the selector's choice as the current club first, so the editor loads that
            // club; the as-cast yields null if the current club is not a TMOItemsDS.Club.
            context.UserManager.SetCurrentClub(currentSelector.CommitItemSelection());
            cuClub1.Club = Context.Instance.UserManager.CurrentClub as TMOItemsDS.Club;
            cuClub1.LoadClub();
            cudMode = CUDMode.EDITING;
            ShowItemBuilder();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Only Yes goes on; No and Cancel leave everything unchanged.
                MsgBox m = new MsgBox(MsgType.WARNING, MsgButton.YES_NO_CANCEL)
                {
                    Message = "Are you sure you want to delete the selected " + itemName.ToLower() + "?"
                };

                if (m.ShowDialog(this) == DialogResult.Yes)
                {
                    // delete current

                    context.UserManager.SetCurrentClub(currentSelector.CommitItemSelection());
                    // The club is captured before the current club is cleared to Guid.Empty, then
                    // flagged as user-deleted rather than removed; AcceptChanges commits the flag
                    // before the list is persisted.
                    IClubConditions con = context.UserManager.CurrentClub;
                    context.UserManager.SetCurrentClub(Guid.Empty);
                    ((TMOItemsDS.Club)con)._UserDeleted = true;
                    context.UserManager.ClubList.AcceptChanges();

                    // Persist the list.
                    provider.PersistList(context.UserManager.ClubList);

                    // Points both selectors at whatever the user manager now reports as current
                    // after clearing, then reloads filters and refreshes the simple grid.
                    ReSetItemSelectionControl();
                    selectItemControl.ReloadFilterValues();
                    selectSimpleClub1.RefreshGrid();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is shown with its message; steps done before the
                // exception are not undone.
                new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE) {Title = "Delete Error", Message = ex.Message}
                .ShowDialog(this);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The club is captured before SaveEdit so its Guid can be reselected afterwards.
            TMOItemsDS.Club cal = cuClub1.Club;
            cuClub1.SaveEdit();

            // Save the item has any change

            if (cudMode == CUDMode.CREATING)
            {
                // A new club is added through the provider and the mode switches to EDITING, so a
                // second save of the same club persists the list instead of adding it again.
                ReSetItemSelectionControl(cal);  
                cudMode = CUDMode.EDITING;
            }
            else
            {
                provider.PersistList(Context.Instance.UserManager.ClubList);
            }

            // Only MODECHANGE returns to selection after saving. cudMode is already EDITING here,
            // so the Back handler does not delete the club just added.
            if (managementMode == ItemManagementMode.MODECHANGE)
            {
                btnBackToSelect_Click(sender, e);
                selectItemControl.ReloadFilterValues();
                selectItemControl.CurrentItemGuid = cal.Guid;
                selectSimpleClub1.CurrentItemGuid = cal.Guid;
            }
        }

        /// <summary>
        /// Re-points both selectors at the user manager's current club; the overload below instead
        /// adds a club to the list.
        /// </summary>
        private void ReSetItemSelectionControl()
        {
            selectItemControl.CurrentItemGuid = context.UserManager.CurrentClub.Guid;
            selectSimpleClub1.CurrentItemGuid = context.UserManager.CurrentClub.Guid;
        }

        /// <summary>
        /// Adds the given club to the shared club list for the current user.
        /// </summary>
        private void ReSetItemSelectionControl(TMOItemsDS.Club club)
        {
            provider.AddNewClub(context.UserManager.CurrentUser.Guid,
                context.UserManager.ClubList,
                club);
        }

        /// <summary>
        /// WORKFLOW and CHANGE return to the selection panel; setup modes close the form instead.
        /// </summary>
        private void btnBackToSelect_Click(object sender, EventArgs e)
        {
            if (managementMode == ItemManagementMode.MODEWORKFLOW || managementMode == ItemManagementMode.MODECHANGE)
            {
                // Unsaved edits are cancelled; if the club was new, its row is deleted and
                // AcceptChanges commits the deletion, so nothing half-made stays in the list.
                var club = cuClub1.Club;
                cuClub1.CancelEdit();

                if (cudMode == CUDMode.CREATING && club != null)
                {
                    // Delete the club
                    club.Delete();
                    context.UserManager.ClubList.AcceptChanges();
                }

                selectSimpleClub1.RefreshGrid();
                selectItemControl.RefreshGrid();
                ShowSelectItem();
            }
            else
            {
                CloseEx();
            }
        }

        /// <summary>
        /// In every mode the visible selector's choice becomes the current club first; WORKFLOW
        /// then navigates back, CHANGE (labelled OK) closes, and setup modes only commit.
        /// </summary>
        protected void btnPrev_Click(object sender, EventArgs e)
        {
            SetItemInUserManager(SelectControlCommitItem());

            if (managementMode == ItemManagementMode.MODEWORKFLOW)
            {
                GotoApp(new FormManager.FormResult(FormManager.FormNavigation.PREV));
            }
            else if (managementMode == ItemManagementMode.MODECHANGE)
            {
                CloseEx();
            }
        }

        /// <summary>
        /// In CHANGE this button reads CANCEL: nothing is committed and the result is marked CANCEL
        /// before closing.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (managementMode == ItemManagementMode.MODEWORKFLOW)
            {
                SetItemInUserManager(SelectControlCommitItem());
                GotoApp(new FormManager.FormResult(FormManager.FormNavigation.NEXT));
            }
            else if (managementMode == ItemManagementMode.MODECHANGE)
            {
                FormResult.NavigationType = FormManager.FormNavigation.CANCEL;
                CloseEx();
            }
        }

        /// <summary>
        /// Saves user and application settings when the context asks for it, stores the result for
        /// the form manager and hides the form instead of closing it.
        /// </summary>
        protected override void GotoApp(FormManager.FormResult result)
        {
            // Call to persist the context session
            if (Context.Instance.SaveChanges)
            {
                Context.Instance.UserManager.SaveUserSettingsGolf();
                Context.Instance.PersistSettings();
            }
            FormResult = result;
            Hide();
        }

        /// <summary>
        /// Selects the selector to commit an item.
        /// </summary>
        /// <returns></returns>
        protected Guid SelectControlCommitItem()
        {
            // Requires a current selector, so this works only after the timer has applied a mode.
            return currentSelector.CommitItemSelection();
        }

        /// <summary>
        /// Gathers every contained control that implements IItemSelectionControl and casts each to
        /// the interface.
        /// </summary>
        private void ShowToggleSelectionModeButtonIfNeeded()
        {
            selectors =
                new List<IItemSelectionControl>(
                    Array.ConvertAll(
                        GetObjectsWithType(containedControls, typeof (IItemSelectionControl)).ToArray(),
                        tmp => (IItemSelectionControl) tmp)
                    );
        }

        private void SetSettingsOnSelectors()
        {
            // One application setting drives the strokes column in both selectors, each refreshed
            // so the change shows.
            bool showStrokes = GetSelectorShowStrokes();

            selectSimpleClub1.ShowNroStrokesInvolved = showStrokes;
            selectSimpleClub1.RefreshGrid();

            selectItemControl.ShowNroStrokesInvolved = showStrokes;
            selectItemControl.RefreshGrid();

        }

        /// <summary>
        /// Flips between the two complexities; any other value is ignored.
        /// </summary>
        private void btnToggleSelectionMode_Click(object sender, EventArgs e)
        {
            switch (selectorComplexity)
            {
                case ItemSelectionControlComplexity.SIMPLE:
                    ChangeToMode(ItemSelectionControlComplexity.EXTENDED);
                    break;
                case ItemSelectionControlComplexity.EXTENDED:
                    ChangeToMode(ItemSelectionControlComplexity.SIMPLE);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Changes to mode.
        /// </summary>
        /// <param name="newComplexity">The new mode.</param>
        protected void ChangeToMode(ItemSelectionControlComplexity newComplexity)
        {
            // The field must be set before GetCurrentSelector, which matches selectors against it.
            // Each case then saves the choice and reloads the current club into both selectors,
            // replacing any highlight not yet committed.
            selectorComplexity = newComplexity;
            currentSelector = GetCurrentSelector();

            switch (selectorComplexity)
            {
                case ItemSelectionControlComplexity.SIMPLE:
                    btnToggleSelectionMode.BText = "ADVANCED";
                    SetSavedSelectionControlComplexitySimple(true);
                    SelectControlSetCurrentItem(GetItemGuidFromUserManager());
                    break;
                case ItemSelectionControlComplexity.EXTENDED:
                    btnToggleSelectionMode.BText = "SIMPLE";
                    SetSavedSelectionControlComplexitySimple(false);
                    SelectControlSetCurrentItem(GetItemGuidFromUserManager());
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hides every selector, then shows the one whose complexity matches; if several match the
        /// last wins, and if none matches the previous selector stays current but hidden.
        /// </summary>
        private IItemSelectionControl GetCurrentSelector()
        {
            foreach (IItemSelectionControl selector in selectors)
            {
                ((Control) selector).Visible = false;
                if (selector.Complexity == selectorComplexity)
                {
                    currentSelector = selector;
                    ((Control) currentSelector).Visible = true;
                }
            }
            return currentSelector;
        }

        /// <summary>
        /// OK in the simple selector behaves like the Prev/OK button, committing the choice.
        /// </summary>
        private void selectSimpleClub1_PushOKSelection()
        {
            btnPrev_Click(btnPrev, null);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Ctrl+P shows or hides the editor's hidden properties.
            if (e.KeyCode == Keys.P && e.Control)
            {
                cuClub1.ToggleHiddenProperties();
            }
        }
    }
}
