/*
 * Lets the user pick, add, edit and delete balls in the user manager's ball list, then leave the
 * form in a way that depends on the management mode. OnLoad collects the two selector controls,
 * binds them to the list and highlights the current ball. It then starts a one-shot timer whose
 * tick applies the management mode, which can open straight into adding or editing.
 * currentSelector points at whichever selector is visible, and Add, Edit, Delete, Prev and Next
 * commit its selection into the user manager. Add and Edit load the ball editor; Save persists
 * through the provider, and Back discards an unsaved new ball, with cudMode telling them which
 * case is under way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data.Storage;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Ball management form with two panels: a select panel with simple and advanced selectors, and
    /// an edit panel with the ball editor and on-screen keyboard. Only one panel is in front at a
    /// time.
    /// </summary>
    public class ManagementBallDual : BaseForm
    {
        #region private members

        /// <summary>
        /// Holds the load timer, so Dispose stops and releases it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Creates new balls, adds them to the ball list and persists the list; one instance serves
        /// the form for its whole life.
        /// </summary>
        private readonly BallListProvider provider;
        /// <summary>
        /// The complexity last passed to changeToMode; GetCurrentSelector shows the selector whose
        /// Complexity equals it.
        /// </summary>
        protected ItemSelectionControlComplexity selectorComplexity;
        /// <summary>
        /// Null until the first changeToMode in OnLoad, so every handler that dereferences it needs
        /// OnLoad to have run. btnAddItem_Click compares it by reference against the two selector
        /// controls.
        /// </summary>
        protected IItemSelectionControl currentSelector;

        /// <summary>
        /// Chosen at construction or through ManagementMode. It decides what the load timer opens
        /// and how Save, Back, Prev and Next behave.
        /// </summary>
        public enum ItemManagementMode
        {
            MODEWORKFLOW,
            MODECHANGE,
            MODESETUPADD,
            MODESETUPEDIT
        }

        /// <summary>
        /// ShowItemBuilder also reads it for the page title. btnSave_Click sets it to EDITING
        /// afterwards, so a second save of the same ball persists the list instead of adding the
        /// ball again.
        /// </summary>
        private enum CUDMode
        {
            EDITING,
            CREATING
        }

        /// <summary>
        /// Starts as CREATING. Add and Edit set it before the editor panel is shown, and Save and
        /// Back read it.
        /// </summary>
        private CUDMode cudMode = CUDMode.CREATING;

        /// <summary>
        /// Used in the page titles, the Add button text, the quick-add dialog and the delete
        /// prompt; both constructors set it to "Ball".
        /// </summary>
        protected string ItemName
        {
            get
            {
                return itemName;
            }
            // Stored as never null, so the ToUpper/ToLower calls in titles and messages cannot
            // throw on a missing name.
            set
            {
                itemName = value;
                if (itemName == null)
                    itemName = string.Empty;
            }
        }

        /// <summary>
        /// The timer tick reads it once, but Save, Back, Prev and Next read it on every click. A
        /// change after load therefore alters those buttons' behaviour, but not the Prev/Next texts
        /// that the tick set.
        /// </summary>
        public ItemManagementMode ManagementMode
        {
            get
            {
                return managementMode;
            }
            set
            {
                managementMode = value;
            }
        }

        /// <summary>
        /// Both constructors overwrite this default.
        /// </summary>
        private ItemManagementMode managementMode = ItemManagementMode.MODECHANGE;
        private string itemName = string.Empty;
        /// <summary>
        /// Stays null until OnLoad fills it, so GetCurrentSelector would throw if it ran before
        /// that.
        /// </summary>
        private List<IItemSelectionControl> selectors;

        #endregion

        /// <summary>
        /// use this contructor to allow handling as workflow step
        /// </summary>
        public ManagementBallDual()
        {
            InitializeComponent();
            // Starts in MODECHANGE. To run as a workflow step, ManagementMode must be set to
            // MODEWORKFLOW before the load timer ticks.
            ManagementMode = ItemManagementMode.MODECHANGE;
            ItemName = "Ball";
            provider = new BallListProvider();
        }

        /// <summary>
        /// use this contructor for change or setup usage
        /// </summary>
        /// <param name="startMode"> mode spec: MODECHANGE - MODESETUPADD - MODESETUPEDIT</param>
        public ManagementBallDual(ItemManagementMode startMode)
        {
            // Same as the parameterless constructor, except that the caller picks the mode; it
            // takes effect on the first timer tick after load.
            InitializeComponent();
            ManagementMode = startMode;
            ItemName = "Ball";
            this.provider = new BallListProvider();
        }

        protected override void OnLoad(EventArgs e)
        {
            // In the designer the rest is skipped, so none of the context-dependent setup runs
            // there.
            base.OnLoad(e);
            if (DesignMode) return;

            // This fills the selectors list. It must run before changeToMode(complexity), because
            // GetCurrentSelector iterates that list.
            ShowToggleSelectionModeButtonIfNeeded();
            InitSelectItemControl();
            // Starts in the Simple selector. The management mode is applied later by the one-shot
            // timer, after SetCurrentBallSelected has run.
            changeToMode(ItemSelectionControlComplexity.Simple);
            // A Windows Forms timer raises Tick through the UI message loop, so the tick cannot
            // run before OnLoad returns. No Interval is set in InitializeComponent, so the default
            // of 100 ms applies.
            timerSetModes.Enabled = true;
            // Depends on the context field that InitSelectItemControl set above.
            SetCurrentBallSelected();
        }
        
        /// <summary>
        /// Returns false when there are no application settings.
        /// </summary>
        protected bool IsSavedSelectionControlComplexitySimple()
        {
            return context.CurrentApplicationSettings != null && context.CurrentApplicationSettings.BallSelectorShowSimple;
        }

        /// <summary>
        /// Does nothing when there are no application settings, so the choice is then not stored.
        /// </summary>
        protected void SetSavedSelectionControlComplexitySimple(bool newVal)
        {
            if (context.CurrentApplicationSettings != null)
            {
                context.CurrentApplicationSettings.BallSelectorShowSimple = newVal;
            }
        }

        /// <summary>
        /// Both selectors get the same Guid, so switching Simple/Advanced keeps the same ball
        /// highlighted.
        /// </summary>
        protected void SelectControlSetCurrentItem(Guid newItemGuid)
        {
            selectSimpleItem1.CurrentItemGuid = newItemGuid;
            selectItemControl.CurrentItemGuid = newItemGuid;
        }

        /// <summary>
        /// Static, so it reads Context.Instance directly rather than the form's context field.
        /// </summary>
        protected static Guid GetItemGuidFromUserManager()
        {
            // Requires CurrentBall to be non-null.
            return Context.Instance.UserManager.CurrentBall.Guid;
        }

        #region events
        private void timerSetModes_Tick(object sender, EventArgs e)
        {
            // Disabled first so the mode switch runs only once per load.
            timerSetModes.Enabled = false;
            changeToMode(ManagementMode);
        }

        #region init tab 1 and tab2

        /// <summary>
        /// Binds both selectors to the user manager's ball list. It also copies the column members,
        /// titles, widths, units and sort keys from the ball selector settings into the advanced
        /// selector's own lists.
        /// </summary>
        protected void InitSelectItemControl()
        {
            // Other methods use context from here on, so this must run before them.
            context = Context.Instance;

            ItemSelectorSettings settings = context.BallSelectorSettings;

            // The simple selector needs only the list and its table name before Init.
            selectSimpleItem1.BallList = context.UserManager.BallList;
            selectSimpleItem1.BallListTableName = "Ball";
            selectSimpleItem1.Init();


            // Each list is cleared before copying, so calling this again doesn't duplicate columns
            // or sort keys.
            selectItemControl.DataMembers.Clear();
            foreach (string dataMember in settings.DataMembers)
            {
                selectItemControl.DataMembers.Add(dataMember);
            }
            selectItemControl.DataMembersTitles.Clear();
            foreach (string dataMembersTitle in settings.DataMembersTitles)
                selectItemControl.DataMembersTitles.Add(dataMembersTitle);
            selectItemControl.DataMembersWidths.Clear();
            foreach (int i in settings.DataMembersWidths)
                selectItemControl.DataMembersWidths.Add(i);
            selectItemControl.DataMemberUnits.Clear();
            foreach (UnitType type in settings.DataMembersUnitTypes)
            {
                selectItemControl.DataMemberUnits.Add(type);
            }
            selectItemControl.SortVariables.Clear();
            foreach (string s in settings.SortVariables)
                selectItemControl.SortVariables.Add(s);

            // Overrides the Player item type that InitializeComponent gives this control. BallList
            // is cast to DataTable, so it must be one, or the cast throws.
            selectItemControl.ItemType = ItemType.Ball;
            selectItemControl.ItemList = (DataTable)context.UserManager.BallList;
            selectItemControl.EmptyItemList = Data.Storage.TMOItemsDS.Instance.Balls;
            selectItemControl.ItemListTableName = "Balls";
            // Guarded here, but SetCurrentBallSelected and changeToMode dereference CurrentBall
            // without a check.
            if (context.UserManager.CurrentBall != null)
                selectItemControl.CurrentItemGuid = context.UserManager.CurrentBall.Guid;

            // Init must come before the column lookup below, which sorts ascending by the third
            // grid column. At least three columns must exist.
            selectItemControl.Init();

            DataGridViewColumn column = selectItemControl.DataGridView.DataGridView.Columns[2];
            selectItemControl.DataGridView.DataGridView.Sort(column, System.ComponentModel.ListSortDirection.Ascending);

            // Runs last, after the advanced grid exists and is sorted, and it refreshes that grid.
            SetSettingsOnSelectors();
        }

        private void SetCurrentBallSelected()
        {
            // Requires CurrentBall to be non-null. With no current ball, the first row of the
            // simple list is selected and Edit/Delete are enabled. Row[0] holds the ball Guid.
            if (context.UserManager.CurrentBall.Guid == Guid.Empty)
            {
                // An empty list changes nothing, and Edit and Delete keep whatever enabled state
                // they had.
                if (selectSimpleItem1.CustomItemList.Count > 0)
                {
                    SelectControlSetCurrentItem((Guid)selectSimpleItem1.CustomItemList[0].Row[0]);
                    // SetCurrentSelection is a separate property from CurrentItemGuid on the
                    // simple selector, and both are written here.
                    selectSimpleItem1.CurrentItemGuid = (Guid)selectSimpleItem1.CustomItemList[0].Row[0];
                    selectSimpleItem1.SetCurrentSelection = ((Guid)selectSimpleItem1.CustomItemList[0].Row[0]);
                    SelectShowButtonsToEdit();
                }
            }
            else
            {
                SelectControlSetCurrentItem(context.UserManager.CurrentBall.Guid);
                selectSimpleItem1.SetCurrentSelection = context.UserManager.CurrentBall.Guid;
                SelectShowButtonsToEdit();
            }
        }

        /// <summary>
        /// Static wrapper that changes the user manager's current ball without touching either
        /// selector.
        /// </summary>
        protected static void SetItemInUserManager(Guid itemGuid)
        {
            Context.Instance.UserManager.SetCurrentBall(itemGuid);
        }

        /// <summary>
        /// Unlike SetSettingsOnSelectors, it reads CurrentApplicationSettings without a null check,
        /// so application settings must exist when it runs.
        /// </summary>
        protected static bool GetSelectorShowStrokes()
        {
            return Context.Instance.CurrentApplicationSettings.BallSelectorShowStrokes;
        }
        #endregion

        /// <summary>
        /// Called by the load timer's tick after both selectors are bound. The setup modes leave
        /// the Prev/Next texts as InitializeComponent set them.
        /// </summary>
        private void changeToMode(ItemManagementMode mode)
        {
            switch (mode)
            {
                // Workflow opens straight into adding. The Simple selector makes Add use the
                // quick-add dialog.
                case ItemManagementMode.MODEWORKFLOW: // workflow step handling mode
                    // In workflow mode, ShowSelectItem runs only if the quick-add dialog is
                    // cancelled, so after an OK the title and Add text are not refreshed.
                    btnPrev.BText = "PREV";
                    btnNext.BText = "NEXT";
                    changeToMode(ItemSelectionControlComplexity.Simple);
                    btnAddItem_Click(null, null);
                    break;
                // Keeps whichever complexity is active, which after OnLoad is Simple.
                case ItemManagementMode.MODECHANGE: // change item handling mode
                    btnPrev.BText = "OK";
                    btnNext.BText = "CANCEL";
                    ShowSelectItem();
                    break;
                // The setup modes switch to Advanced first, because Add and Edit branch on
                // currentSelector. The Advanced selector sends them to the full ball editor.
                case ItemManagementMode.MODESETUPADD: // setup add item mode
                    changeToMode(ItemSelectionControlComplexity.Advanced);
                    btnAddItem_Click(null, null);
                    break;
                case ItemManagementMode.MODESETUPEDIT: // setup edit item mode
                    changeToMode(ItemSelectionControlComplexity.Advanced);
                    btnEdit_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// The title comes from cudMode, so Add and Edit must set cudMode before calling this. With
        /// ItemName "Ball" and CREATING, the title reads "NEW BALL".
        /// </summary>
        private void ShowItemBuilder()
        {
            if (cudMode == CUDMode.CREATING)
                lbPageTitle.Text = "NEW " + itemName.ToUpper();
            else if (cudMode == CUDMode.EDITING)
                lbPageTitle.Text = "EDIT " + itemName.ToUpper();
            lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;
            panelCUDItem.BringToFront();
        }

        /// <summary>
        /// Also overwrites the designer's "ADD" button text; with ItemName "Ball" it becomes "ADD
        /// BALL" and the title "SELECT BALL".
        /// </summary>
        private void ShowSelectItem()
        {
            lbPageTitle.Text = "SELECT " + itemName.ToUpper();
            lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;
            btnAddItem.BText = "ADD " + itemName.ToUpper();
            panelSelectItem.BringToFront();
        }

        /// <summary>
        /// Raised by both selectors' ShowButtonsToEdit events, which InitializeComponent wires up,
        /// and called directly by SetCurrentBallSelected.
        /// </summary>
        protected void SelectShowButtonsToEdit()
        {
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
        }

        /// <summary>
        /// Raised by both selectors' HideButtonsToEdit events.
        /// </summary>
        protected void SelectHideButtonsToEdit()
        {
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// Any other complexity value leaves the view unchanged. changeToMode also stores the
        /// choice in application settings.
        /// </summary>
        private void btnToggleSelectionMode_Click(object sender, EventArgs e)
        {
            switch (selectorComplexity)
            {
                case ItemSelectionControlComplexity.Simple:
                    changeToMode(ItemSelectionControlComplexity.Advanced);
                    break;
                case ItemSelectionControlComplexity.Advanced:
                    changeToMode(ItemSelectionControlComplexity.Simple);
                    break;
            }
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            // Compared by reference. If currentSelector is neither control, nothing happens.
            if ((Control)currentSelector == selectItemControl)
            {
                // NewBall takes the current user's Guid and the list. The ball is only added to
                // the list when Save runs while cudMode is still CREATING.
                cuBall1.Ball = provider.NewBall(context.UserManager.CurrentUser.Guid,
                    context.UserManager.BallList);
                cuBall1.LoadBall();
                cudMode = CUDMode.CREATING;
                ShowItemBuilder();
            }
            else if ((Control)currentSelector == selectSimpleItem1)
            {
                // The dialog's name, typed text and item list are reset here before each showing,
                // so earlier entries don't carry over.
                QuickAddBox qab = (QuickAddBox)formManager.GetForm(FormManager.FormType.QuickAddBox);
                qab.ItemName = itemName;
                qab.NewItemName = string.Empty;
                cudMode = CUDMode.CREATING;
                qab.Items.Clear();
                List<string> names = GetItemsNames();
                foreach (string name in names)
                {
                    qab.Items.Add(name);
                }
                // The loop body always ends in a break, so the dialog is shown once.
                while (true)
                {
                    // Any result other than OK, Cancel included, returns to the select panel
                    // without creating anything.
                    if (qab.ShowDialog(this) != DialogResult.OK)
                    {
                        ShowSelectItem();
                        break;
                    }
                    int index = qab.SelectedIndex;
                    // -1 means a new name was typed rather than an existing one picked. The new
                    // ball is saved through btnSave_Click while cudMode is CREATING, so it is
                    // added to the list.
                    if (index == -1)
                    {
                        var ball = provider.NewBall(context.UserManager.CurrentUser.Guid, context.UserManager.BallList);
                        ball.Name = qab.NewItemName;
                        cuBall1.Ball = ball;
                        // btnSave_Click passes its EventArgs on only to btnBackToSelect_Click,
                        // which ignores it, so null is accepted here.
                        btnSave_Click(sender, null);
                    }
                    else
                    {
                        // The index matches CustomItemList because qab.Items was filled from it in
                        // the same order.
                        Data.Storage.TMOItemsDS.Ball selectedBall = (Data.Storage.TMOItemsDS.Ball)selectSimpleItem1.CustomItemList[index].Row;
                        // Picking an existing name only highlights it. The user manager's current
                        // ball changes only when Prev, Next, Edit or Delete commits the selection.
                        selectItemControl.CurrentItemGuid = selectedBall.Guid;
                        selectSimpleItem1.CurrentItemGuid = selectedBall.Guid;
                    }
                    break;
                }
            }

        }

        /// <summary>
        /// Names come out in CustomItemList order, which the quick-add index in btnAddItem_Click
        /// relies on. An empty list gives an empty result.
        /// </summary>
        private List<string> GetItemsNames()
        {
            List<string> result = new List<string>();
            foreach (DataRowView view in selectSimpleItem1.CustomItemList)
            {
                result.Add(((Data.Storage.TMOItemsDS.Ball)view.Row).Name);
            }
            return result;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The selection is committed first, so the editor loads the highlighted ball. The "as"
            // cast gives null for any other type.
            context.UserManager.SetCurrentBall(currentSelector.CommitItemSelection());
            cuBall1.Ball = Context.Instance.UserManager.CurrentBall as TMOItemsDS.Ball;
            // In MODESETUPEDIT the highlighted ball is the user manager's current ball, which
            // changeToMode pushed into both selectors just before this call.
            cuBall1.LoadBall();
            cudMode = CUDMode.EDITING;
            ShowItemBuilder();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBox mb = new MsgBox(MsgType.WARNING, MsgButton.YES_NO_CANCEL);
                mb.Message = "Are you sure you want to delete the selected " + itemName.ToLower() + "?";
                // Only Yes deletes. No and Cancel leave everything as it is.
                if (mb.ShowDialog(this) == DialogResult.Yes)
                {
                    context.UserManager.SetCurrentBall(this.currentSelector.CommitItemSelection());
                    // An empty Guid means nothing is selected.
                    if (context.UserManager.CurrentBall.Guid == Guid.Empty)
                        return;
                    // Kept so the row can still be flagged after the current ball is cleared.
                    var Ball = context.UserManager.CurrentBall;
                    // The current ball is cleared before the row is flagged _UserDeleted. The flag
                    // marks the row instead of removing it, and the list is then persisted.
                    context.UserManager.SetCurrentBall(Guid.Empty);
                    ((TMOItemsDS.Ball)Ball)._UserDeleted = true;
                    // The flagged row is written, and AcceptChanges then commits its row state in
                    // memory.
                    this.provider.PersistList(context.UserManager.BallList);
                    context.UserManager.BallList.AcceptChanges();
                    // ReSetItemSelectionControl pushes the user manager's current ball, just set
                    // from Guid.Empty, into both selectors. The filters and the simple grid are
                    // then reloaded so the flagged ball drops out.
                    ReSetItemSelectionControl();
                    selectItemControl.ReloadFilterValues();
                    selectSimpleItem1.RefreshGrid();
                    ReSetItemSelectionControl();
                    selectItemControl.ReloadFilterValues();
                    selectSimpleItem1.RefreshGrid();
                    // Highlights the first remaining ball, or sets the current ball to Guid.Empty
                    // if none is left.
                    SetFirstItemSelected();
                    context.UserManager.BallList.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                MsgBox mb = new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE);
                mb.Title = "Delete Error";
                mb.Message = ex.Message;
                mb.ShowDialog(this);
            }
        }

        /// <summary>
        /// Selects the first simple-list row. With an empty list the current ball is set to
        /// Guid.Empty.
        /// </summary>
        private void SetFirstItemSelected()
        {
            if (selectSimpleItem1.CustomItemList.Count > 0)
            {
                Guid ballGuid = (Guid)selectSimpleItem1.CustomItemList[0].Row[0];
                this.SelectControlSetCurrentItem(ballGuid);
                selectSimpleItem1.SetCurrentSelection = ballGuid;
                selectSimpleItem1.CurrentItemGuid = ballGuid;
                this.SelectControlSetCurrentItem(ballGuid);
            }
            else
                context.UserManager.SetCurrentBall(Guid.Empty);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The ball is captured before SaveEdit so its Guid can be used to reselect it
            // afterwards.
            Data.Storage.TMOItemsDS.Ball ball = cuBall1.Ball;
            cuBall1.SaveEdit();
            // A new ball is added to the list through the provider. An edited ball already lives
            // in the list, so the whole list is persisted.
            if (cudMode == CUDMode.CREATING)
                ReSetItemSelectionControl(ball);
            else
                provider.PersistList(Context.Instance.UserManager.BallList);
            // Setting EDITING before the Back call below matters: btnBackToSelect_Click deletes
            // the editor's ball only while cudMode is CREATING, so a just-saved new ball survives.
            cudMode = CUDMode.EDITING;

            // Only change mode returns to the select panel. In workflow and setup modes the editor
            // stays in front, and in setup modes Back then closes the form.
            if (ManagementMode == ItemManagementMode.MODECHANGE)
            {
                btnBackToSelect_Click(this, e);
                this.selectItemControl.ReloadFilterValues();
                this.selectItemControl.CurrentItemGuid = ball.Guid;
                this.selectSimpleItem1.CurrentItemGuid = ball.Guid;
            }
            // Runs in every mode, so the simple selector highlights the saved ball even while the
            // editor is still in front.
            selectSimpleItem1.SetCurrentSelection = ball.Guid;
        }

        /// <summary>
        /// Requires CurrentBall to be non-null, because both lines dereference it.
        /// </summary>
        private void ReSetItemSelectionControl()
        {
            this.selectItemControl.CurrentItemGuid = context.UserManager.CurrentBall.Guid;
            this.selectSimpleItem1.CurrentItemGuid = context.UserManager.CurrentBall.Guid;
        }
        /// <summary>
        /// Despite its name, this overload adds the ball to the list for the current user;
        /// btnSave_Click uses it for new balls.
        /// </summary>
        private void ReSetItemSelectionControl(Data.Storage.TMOItemsDS.Ball ball)
        {
            // Adding the row is wrapped between BeginEdit and BindingCompleted on the advanced
            // grid.
            selectItemControl.DataGridView.BeginEdit();
            provider.AddNewBall(context.UserManager.CurrentUser.Guid, context.UserManager.BallList, ball);
            selectItemControl.DataGridView.BindingCompleted();
        }

        private void btnBackToSelect_Click(object sender, EventArgs e)
        {
            // In workflow and change modes, Back returns to the select panel. In the setup modes
            // it closes the form.
            if (ManagementMode == ItemManagementMode.MODEWORKFLOW || ManagementMode == ItemManagementMode.MODECHANGE)
            {
                var currentEditBall = cuBall1.Ball;
                cuBall1.CancelEdit();
                // An unsaved new ball is deleted and accepted, so it leaves the table without
                // remaining as a pending deletion.
                if (cudMode == CUDMode.CREATING && currentEditBall != null)
                {
                    currentEditBall.Delete();
                    context.UserManager.BallList.AcceptChanges();
                }
                // Both grids are refreshed, so a discarded new ball no longer shows in either
                // selector.
                selectSimpleItem1.RefreshGrid();
                selectItemControl.RefreshGrid();
                ShowSelectItem();
            }
            else
                CloseEx();
        }

        /// <summary>
        /// In the setup modes the selection is committed but the form stays open.
        /// </summary>
        protected void btnPrev_Click(object sender, EventArgs e)
        {
            // The selection is committed in every mode, but only workflow and change modes
            // navigate. In change mode this button reads OK.
            context.UserManager.SetCurrentBall(currentSelector.CommitItemSelection());
            if (ManagementMode == ItemManagementMode.MODEWORKFLOW)
            {
                GotoApp(new FormManager.FormResult(FormManager.FormNavigation.PREV));
            }
            else if (ManagementMode == ItemManagementMode.MODECHANGE)
            {
                CloseEx();
            }
        }

        /// <summary>
        /// In the setup modes this button does nothing.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (ManagementMode == ItemManagementMode.MODEWORKFLOW)
            {
                context.UserManager.SetCurrentBall(currentSelector.CommitItemSelection());
                GotoApp(new FormManager.FormResult(FormManager.FormNavigation.NEXT));
            }
            else if (ManagementMode == ItemManagementMode.MODECHANGE)
            {
                // In change mode this button reads CANCEL, so the selection is not committed.
                FormResult.NavigationType = FormManager.FormNavigation.CANCEL;
                CloseEx();
            }
        }

        /// <summary>
        /// Only the workflow branches of Prev and Next call this. The navigation result is stored
        /// in FormResult, and Hide leaves the form instance undisposed.
        /// </summary>
        protected override void GotoApp(FormManager.FormResult result)
        {
            // User and application settings are written only when SaveChanges is set. The form is
            // hidden, not closed.
            if (Context.Instance.SaveChanges)
            {
                Context.Instance.UserManager.SaveUserSettingsGolf();
                Context.Instance.PersistSettings();
            }

            FormResult = result;
            Hide();
        }

        #endregion

        /// <summary>
        /// Returns the committed Guid without storing it in the user manager.
        /// </summary>
        protected Guid SelectControlCommitItem()
        {
            return currentSelector.CommitItemSelection();
        }

        /// <summary>
        /// Uses the containedControls and GetObjectsWithType members that this form inherits. The
        /// list order decides which selector wins only when two share a complexity.
        /// </summary>
        private void ShowToggleSelectionModeButtonIfNeeded()
        {
            // Collects every contained control that implements IItemSelectionControl, which here
            // means the simple and the advanced selector.
            selectors = new List<IItemSelectionControl>(
                Array.ConvertAll<Control, IItemSelectionControl>(
                GetObjectsWithType(containedControls, typeof(IItemSelectionControl)).ToArray(),
                delegate(Control tmp) { return (IItemSelectionControl)tmp; }));
        }

        /// <summary>
        /// Saves the choice to application settings, and the toggle button shows the other mode.
        /// Both branches push the user manager's current ball into both selectors.
        /// </summary>
        protected void changeToMode(ItemSelectionControlComplexity newComplexity)
        {
            this.selectorComplexity = newComplexity;
            // GetCurrentSelector assigns currentSelector itself, and this line stores the same
            // value again.
            this.currentSelector = GetCurrentSelector();
            switch (selectorComplexity)
            {
                case ItemSelectionControlComplexity.Simple:
                    btnToggleSelectionMode.BText = "ADVANCED";
                    SetSavedSelectionControlComplexitySimple(true);
                    // GetItemGuidFromUserManager needs a non-null current ball, so this switch
                    // throws if there is none.
                    this.SelectControlSetCurrentItem(GetItemGuidFromUserManager());
                    break;
                case ItemSelectionControlComplexity.Advanced:
                    btnToggleSelectionMode.BText = "SIMPLE";
                    SetSavedSelectionControlComplexitySimple(false);
                    this.SelectControlSetCurrentItem(GetItemGuidFromUserManager());
                    break;
            }
        }

        private void SetSettingsOnSelectors()
        {
            // Stroke counts stay off when there are no application settings. Only the advanced
            // selector gets this value.
            bool showStrokes = false;
            if (context.CurrentApplicationSettings != null)
            {
                showStrokes = context.CurrentApplicationSettings.BallSelectorShowStrokes;
            }
            selectItemControl.ShowNroStrokesInvolved = showStrokes;
            // The grid is refreshed so the new stroke setting shows at once.
            selectItemControl.RefreshGrid();
        }

        private IItemSelectionControl GetCurrentSelector()
        {
            // All selectors are hidden, and the one matching the complexity is shown. If several
            // match, the last one wins. If none match, the previous currentSelector is returned,
            // still hidden.
            foreach (IItemSelectionControl selector in selectors)
            {
                ((Control)selector).Visible = false;
                if (selector.Complexity == this.selectorComplexity)
                {
                    this.currentSelector = selector;
                    ((Control)currentSelector).Visible = true;
                }
            }
            return currentSelector;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Ctrl+P toggles the ball editor's hidden properties. base.OnKeyUp is not called, so
            // KeyUp event handlers on this form are not raised.
            if (e.KeyCode == Keys.P && e.Control)
            {
                cuBall1.ToggleHiddenProperties();
            }
        }

        #region Auto generated code
        /// <summary>
        /// Disposing components also disposes the load timer, so no tick can fire after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two panels with the same location and size. The select panel holds both selectors
        /// with Add, Edit, Delete, the toggle, Prev and Next; the edit panel holds the ball editor,
        /// the keyboard, Save and Back. The select panel is added to the form first, so it starts
        /// in front. Save and Prev share a position, as do Back and Next, each pair split across
        /// the two panels. Button texts, the advanced selector's item type and the editor's null
        /// ball are defaults that the code above overwrites.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagementBallDual));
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
            this.cuBall1 = new GALVOTIX.Graphics.Controls.CUBall();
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
            this.btnNext.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outside;
            this.btnNext.BText = "NEXT";
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnNext.Hidden = false;
            this.btnNext.Highlight = false;
            this.btnNext.InternalBackgroundGradientAngle = 90F;
            this.btnNext.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.btnNext.Padding = new System.Windows.Forms.Padding(2);
            this.btnNext.Size = new System.Drawing.Size(125, 45);
            this.btnNext.TabIndex = 27;
            this.btnNext.UseInternalBackgroundGradient = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnToggleSelectionMode
            // 
            this.btnToggleSelectionMode.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnToggleSelectionMode.AutoResize = false;
            this.btnToggleSelectionMode.AutoUpdate = true;
            this.btnToggleSelectionMode.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnToggleSelectionMode.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outside;
            this.btnToggleSelectionMode.BText = "ADVANCED";
            this.btnToggleSelectionMode.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnToggleSelectionMode.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnToggleSelectionMode.Hidden = false;
            this.btnToggleSelectionMode.Highlight = false;
            this.btnToggleSelectionMode.Location = new System.Drawing.Point(619, 656);
            this.btnToggleSelectionMode.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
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
            this.btnToggleSelectionMode.Click += new System.EventHandler(this.btnToggleSelectionMode_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.AutoResize = false;
            this.btnPrev.AutoUpdate = true;
            this.btnPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnPrev.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outside;
            this.btnPrev.BText = "PREV";
            this.btnPrev.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrev.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnPrev.Hidden = false;
            this.btnPrev.Highlight = false;
            this.btnPrev.InternalBackgroundGradientAngle = 90F;
            this.btnPrev.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrev.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.btnPrev.Padding = new System.Windows.Forms.Padding(2);
            this.btnPrev.Size = new System.Drawing.Size(125, 45);
            this.btnPrev.TabIndex = 28;
            this.btnPrev.UseInternalBackgroundGradient = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // lbPageTitle
            // 
            this.lbPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPageTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbPageTitle.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPageTitle.ForeColor = System.Drawing.Color.White;
            this.lbPageTitle.Location = new System.Drawing.Point(0, -4);
            this.lbPageTitle.Name = "lbPageTitle";
            this.lbPageTitle.Size = new System.Drawing.Size(1024, 75);
            this.lbPageTitle.TabIndex = 29;
            this.lbPageTitle.Text = "BALL INFORMATION";
            this.lbPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.panelSelectItem.Controls.Add(this.btnToggleSelectionMode);
            this.panelSelectItem.Controls.Add(this.selectSimpleItem1);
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
            this.btnDelete.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outside;
            this.btnDelete.BText = "DELETE";
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Hidden = false;
            this.btnDelete.Highlight = false;
            this.btnDelete.InternalBackgroundGradientAngle = 90F;
            this.btnDelete.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDelete.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.selectItemControl.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outside;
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
            this.selectItemControl.ItemType = GALVOTIX.Graphics.Controls.ItemType.Player;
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
            // btnEdit
            // 
            this.btnEdit.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.AutoResize = false;
            this.btnEdit.AutoUpdate = true;
            this.btnEdit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnEdit.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outside;
            this.btnEdit.BText = "EDIT";
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEdit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Hidden = false;
            this.btnEdit.Highlight = false;
            this.btnEdit.InternalBackgroundGradientAngle = 90F;
            this.btnEdit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEdit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.btnAddItem.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outside;
            this.btnAddItem.BText = "ADD";
            this.btnAddItem.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddItem.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAddItem.Hidden = false;
            this.btnAddItem.Highlight = false;
            this.btnAddItem.InternalBackgroundGradientAngle = 90F;
            this.btnAddItem.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAddItem.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.panelCUDItem.Controls.Add(this.cuBall1);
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
            this.btnSave.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outside;
            this.btnSave.BText = "SAVE";
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSave.Hidden = false;
            this.btnSave.Highlight = false;
            this.btnSave.InternalBackgroundGradientAngle = 90F;
            this.btnSave.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSave.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.btnSave.Padding = new System.Windows.Forms.Padding(2);
            this.btnSave.Size = new System.Drawing.Size(125, 45);
            this.btnSave.TabIndex = 12;
            this.btnSave.UseInternalBackgroundGradient = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // selectSimpleItem1
            // 
            this.selectSimpleItem1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.selectSimpleItem1.AutoResize = false;
            this.selectSimpleItem1.AutoUpdate = true;
            this.selectSimpleItem1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.selectSimpleItem1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outside;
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
            // cuBall1
            // 
            this.cuBall1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cuBall1.AutoResize = false;
            this.cuBall1.AutoUpdate = true;
            this.cuBall1.BackColor = System.Drawing.Color.DarkGreen;
            this.cuBall1.Ball = null;
            this.cuBall1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.cuBall1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outside;
            this.cuBall1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cuBall1.Hidden = false;
            this.cuBall1.InternalBackgroundGradientAngle = 90F;
            this.cuBall1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cuBall1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cuBall1.Location = new System.Drawing.Point(0, 0);
            this.cuBall1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.cuBall1.MouseShow = true;
            this.cuBall1.Name = "cuBall1";
            this.cuBall1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cuBall1.ObjectGroup = null;
            this.cuBall1.ObjectIsArrangeable = false;
            this.cuBall1.ObjectIsHidden = false;
            this.cuBall1.ObjectIsScalable = false;
            this.cuBall1.ObjectOrder = 0;
            this.cuBall1.Size = new System.Drawing.Size(1024, 495);
            this.cuBall1.TabIndex = 10;
            this.cuBall1.UseInternalBackgroundGradient = false;
            // 
            // keyboard1
            // 
            this.keyboard1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.keyboard1.AutoResize = false;
            this.keyboard1.AutoUpdate = true;
            this.keyboard1.BackColor = System.Drawing.Color.Black;
            this.keyboard1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outside;
            this.keyboard1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.Hidden = false;
            this.keyboard1.InternalBackgroundGradientAngle = 90F;
            this.keyboard1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.keyboard1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.keyboard1.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Alpha;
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
            this.btnBackToSelect.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outside;
            this.btnBackToSelect.BText = "BACK";
            this.btnBackToSelect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackToSelect.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackToSelect.Hidden = false;
            this.btnBackToSelect.Highlight = false;
            this.btnBackToSelect.InternalBackgroundGradientAngle = 90F;
            this.btnBackToSelect.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBackToSelect.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            // ManagementBallDual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelSelectItem);
            this.Controls.Add(this.panelCUDItem);
            this.Controls.Add(this.lbPageTitle);
            this.Name = "ManagementBallDual";
            this.Text = "PlayerInformation";
            this.panelSelectItem.ResumeLayout(false);
            this.panelCUDItem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GALVOTIX.Graphics.Controls.Button btnNext;
        private System.Windows.Forms.Label lbPageTitle;
        private GALVOTIX.Graphics.Controls.Button btnEdit;
        private GALVOTIX.Graphics.Controls.Button btnAddItem;
        private GALVOTIX.Graphics.Controls.Button btnBackToSelect;
        private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
        private GALVOTIX.Graphics.Controls.Button btnPrev;
        /// <summary>
        /// Brought to front by ShowItemBuilder.
        /// </summary>
        private System.Windows.Forms.Panel panelCUDItem;
        /// <summary>
        /// Brought to front by ShowSelectItem.
        /// </summary>
        private System.Windows.Forms.Panel panelSelectItem;
        private GALVOTIX.Graphics.Controls.SelectItemControl selectItemControl;
        private GALVOTIX.Graphics.Controls.SelectSimpleItem selectSimpleItem1;
        private GALVOTIX.Graphics.Controls.Button btnToggleSelectionMode;
        private GALVOTIX.Graphics.Controls.Button btnDelete;
        /// <summary>
        /// Made one-shot by its own Tick handler, which disables it before applying the mode.
        /// </summary>
        private System.Windows.Forms.Timer timerSetModes;
        /// <summary>
        /// Its Ball is null until Add or Edit sets it; Save, Back and Ctrl+P all act on it.
        /// </summary>
        private GALVOTIX.Graphics.Controls.CUBall cuBall1;
        private GALVOTIX.Graphics.Controls.Button btnSave;

        #endregion
    }

}
