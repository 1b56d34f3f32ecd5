/*
 * Drives a touch-screen club manager built from four full-size panels stacked at the same spot,
 * shown one at a time with BringToFront: a club selector, a club editor, a head template editor
 * and a shaft template editor. OnLoad fills the selector and loads head and shaft template tables,
 * and a one-shot timer then shows the selector. The cudMode field records what the visible editor
 * is doing, and save and back handlers read it to decide whether to add or delete rows. Opening a
 * template editor stores the club mode in backedUpCudMode, and leaving it puts that mode back. OK
 * commits the selected club as current and closes; CANCEL closes without committing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using GALVOTIX.Data.Storage;
using TMOItemsDSTableAdapters = GALVOTIX.Data.Storage.TMOItemsDSTableAdapters;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using TMOButton = GALVOTIX.Graphics.Controls.Button;
using TMOLabel = System.Windows.Forms.Label;

namespace GALVOTIX.Graphics.Windows
{
    public partial class ManagementClub : BaseForm
    {
        /// <summary>
        /// Creates new clubs and adds or persists the user's club list; built once in the
        /// constructor and used by the add, save and delete handlers.
        /// </summary>
        private readonly ClubListProvider provider;
        /// <summary>
        /// Two modes belong to the club editor and four to the template editors; the title text and
        /// the save and back logic depend on which one is set.
        /// </summary>
        private enum CUDMode { EDITINGCLUB, CREATINGCLUB, EDITINGCLUBHEAD, CREATINGCLUBHEAD, EDITINGCLUBSHAFT, CREATINGCLUBSHAFT};
        /// <summary>
        /// Starts as CREATINGCLUB, but the add and edit handlers always set it before the club
        /// editor is shown.
        /// </summary>
        private CUDMode cudMode = CUDMode.CREATINGCLUB;
        /// <summary>
        /// Holds the club mode that was active when a template editor opened, so returning from
        /// that editor puts the club editor back in creating or editing mode.
        /// </summary>
        private CUDMode backedUpCudMode;

        public ManagementClub()
        {
            InitializeComponent();
            this.provider = new ClubListProvider();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer no user or database is available, so data loading is skipped there.
            if (this.DesignMode)
            {
                return;
            }

            // Must run before InitCreators, because it assigns context, which InitCreators reads
            // for the current user.
            this.InitSelectItemControl();
            InitCreators();
            // Showing the selector is left to the timer's first tick instead of being done here.
            timerSetModes.Enabled = true;
        }

        #region Init Data

        /// <summary>
        /// Binds the selector to the current user's club list, passes the stroke-count setting to
        /// it, and preselects the user's current club if one is set.
        /// </summary>
        protected void InitSelectItemControl()
        {
            context = Data.Context.Instance;
            // Supplies the selector with a club table from the shared dataset instance, separate
            // from the user's own list assigned next.
            selectSimpleClub1.EmptyItemList = TMOItemsDS.Instance.Clubs;
           
            selectSimpleClub1.ClubList = context.UserManager.ClubList;
            selectSimpleClub1.ClubListTableName = "Club";          
            this.SetSettingsOnSelectors();

            if (context.UserManager.CurrentClub != null)
            {
                selectSimpleClub1.CurrentItemGuid = context.UserManager.CurrentClub.Guid;
            }
        }

        /// <summary>
        /// Loads head and shaft templates and gives the same two table instances to the club editor
        /// grids and to the template editors. Because the instances are shared, a row added in a
        /// template editor is also in the table the grid reads.
        /// </summary>
        private void InitCreators()
        {
            TMOItemsDSTableAdapters.ClubHeadTemplatesTableAdapter hTa =
                (TMOItemsDSTableAdapters.ClubHeadTemplatesTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(
                typeof(TMOItemsDSTableAdapters.ClubHeadTemplatesTableAdapter));

            // First loads the active templates that belong to the current user.
            TMOItemsDS.ClubHeadTemplatesDataTable headsDT = hTa.GetUserActiveData(context.UserManager.CurrentUser.Guid);
            // A user whose Guid is not empty also gets the templates stored under Guid.Empty
            // merged in. For the empty-Guid user the first query already returned those rows, so a
            // second query is skipped to avoid loading them twice.
            if (context.UserManager.CurrentUser.Guid != Guid.Empty)
            {
                TMOItemsDS.ClubHeadTemplatesDataTable generalHeadsDT = hTa.GetUserActiveData(Guid.Empty);
                headsDT.Merge(generalHeadsDT);
            }            

            //Load Shaft templates
            TMOItemsDSTableAdapters.ClubShaftTemplatesTableAdapter sTa =
                (TMOItemsDSTableAdapters.ClubShaftTemplatesTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(
                typeof(TMOItemsDSTableAdapters.ClubShaftTemplatesTableAdapter));

            TMOItemsDS.ClubShaftTemplatesDataTable shaftsDT = sTa.GetUserActiveData(context.UserManager.CurrentUser.Guid);
            if (context.UserManager.CurrentUser.Guid != Guid.Empty)
            {
                TMOItemsDS.ClubShaftTemplatesDataTable generalShaftsDT = sTa.GetUserActiveData(Guid.Empty);
                shaftsDT.Merge(generalShaftsDT);
            }

            cuClubWithGrids1.HeadTemplates = headsDT;
            cuClubWithGrids1.ShaftTemplates = shaftsDT;
            // Init is called after both template tables are assigned, so the grids start with
            // their data in place.
            cuClubWithGrids1.Init();

            cuClubHeadTemplate.ClubHeadTemplates = headsDT;
            cuClubShaftTemplate.ClubShaftTemplates = shaftsDT;
        }

        private void SetSettingsOnSelectors()
        {
            bool showStrokes = GetSelectorShowStrokes();
            this.selectSimpleClub1.ShowNroStrokesInvolved = showStrokes;
            this.selectSimpleClub1.RefreshGrid();            
        }

        /// <summary>
        /// Returns false when the application has no current settings, so the selector hides stroke
        /// counts by default.
        /// </summary>
        protected static bool GetSelectorShowStrokes()
        {
            return (Data.Context.Instance.CurrentApplicationSettings != null) ?
                Data.Context.Instance.CurrentApplicationSettings.ClubSelectorShowStrokes : false;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// One-shot: the timer disables itself first, so the relabelling and panel switch happen
        /// only once per load.
        /// </summary>
        private void timerSetModes_Tick(object sender, EventArgs e)
        {
            timerSetModes.Enabled = false;

            // The designer captions PREV and NEXT are replaced at run time; PREV acts as OK and
            // NEXT as CANCEL, matching the navigation results set in their click handlers.
            this.btnPrev.BText = "OK"; ;
            this.btnNext.BText = "CANCEL";

            this.ShowSelectItem();
        }

        /// <summary>
        /// Brings the selector panel to the front and resets the title, which the editors change.
        /// </summary>
        private void ShowSelectItem()
        {
            this.lbPageTitle.Text = "SELECT CLUB";
            this.lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.btnAddClub.BText = "ADD CLUB";
            this.panelSelectClub.BringToFront();
        }

        /// <summary>
        /// Called when the selector raises ShowButtonsToEdit, and HideButtonsToEdit calls the
        /// method below; together they enable Edit and Delete only while the selector allows it.
        /// </summary>
        protected void SelectShowButtonsToEdit()
        {
            this.btnEditClub.Enabled = true;
            this.btnDeleteClub.Enabled = true;
        }

        protected void SelectHideButtonsToEdit()
        {
            this.btnEditClub.Enabled = false;
            this.btnDeleteClub.Enabled = false;
        }

        /// <summary>
        /// Gets a new club for the current user from the provider and opens it in the club editor.
        /// The club is only added to the list on save.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            cuClubWithGrids1.Club = this.provider.NewClub(this.context.UserManager.CurrentUser.Guid, 
                this.context.UserManager.ClubList);
            cuClubWithGrids1.LoadClub();
            // CREATINGCLUB makes BACK delete this unsaved club and makes SAVE add it through the
            // provider.
            cudMode = CUDMode.CREATINGCLUB;
            cuClubWithGrids1.RestartFiltersHead(true);
            cuClubWithGrids1.RestartFiltersShaft(true);
            this.ShowClubBuilder();
        }

        /// <summary>
        /// Commits the selector's choice as the user's current club, then opens that club in the
        /// club editor in editing mode.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {            
            this.context.UserManager.SetCurrentClub(selectSimpleClub1.CommitItemSelection());
            cuClubWithGrids1.Club = this.context.UserManager.CurrentClub as TMOItemsDS.Club;
            cuClubWithGrids1.LoadClub();
            cudMode = CUDMode.EDITINGCLUB;
            this.ShowClubBuilder();
        }        

        /// <summary>
        /// Sets the title only in the two club modes. Back handlers in the template editors restore
        /// the club mode before calling here, so the title matches that mode again.
        /// </summary>
        private void ShowClubBuilder()
        {
            if (cudMode == CUDMode.CREATINGCLUB)
            {
                this.lbPageTitle.Text = "NEW CLUB";
            }
            else if (cudMode == CUDMode.EDITINGCLUB)
            {
                this.lbPageTitle.Text = "EDIT CLUB";
            }
            this.lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.panelCUClub.BringToFront();
        }        

        /// <summary>
        /// Asks for confirmation and, on Yes, marks the selected club as deleted by the user and
        /// persists the whole list. Any exception is caught and its message shown in an error box.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBox msgBox = new MsgBox(MsgType.WARNING, MsgButton.YES_NO_CANCEL);
                msgBox.Message = "Are you sure you want to delete the selected club?";
                if (msgBox.ShowDialog(this) == DialogResult.Yes)
                {
                    // The selection is committed first so that CurrentClub is the club the user
                    // chose in the grid.
                    this.context.UserManager.SetCurrentClub(selectSimpleClub1.CommitItemSelection());
                    TMOItemsDS.Club currentClub = (TMOItemsDS.Club)this.context.UserManager.CurrentClub;
                    // The current club is cleared before the row is flagged, so the user is no
                    // longer left on the club being deleted.
                    this.context.UserManager.SetCurrentClub(Guid.Empty);
                    // Sets a deletion flag on the row and does not remove it; PersistList then
                    // saves the list with the flag set.
                    currentClub._UserDeleted = true;                    
                    this.provider.PersistList(this.context.UserManager.ClubList);
                    ReSetItemSelectionControl();
                    this.selectSimpleClub1.RefreshGrid();
                }
            }
            catch (Exception ex)
            {
                MsgBox msgBox = new MsgBox(MsgType.ERROR, MsgButton.BUG_CANCEL);
                msgBox.Title = "Delete Error";
                msgBox.Message = ex.Message;
                msgBox.ShowDialog(this);
            }
        }

        /// <summary>
        /// Points the selector back at the user's current club when there is one; when there is
        /// none the selector is not changed.
        /// </summary>
        private void ReSetItemSelectionControl()
        {
            if (this.context.UserManager.CurrentClub != null)
            {
                this.selectSimpleClub1.CurrentItemGuid = this.context.UserManager.CurrentClub.Guid;
            }
        }

        /// <summary>
        /// Reads the edited club before SaveEdit, adds it through the provider when new or persists
        /// the whole list otherwise, then returns to the selector with the saved club selected.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Captured first so the same club can be used after the editor commits and the view
            // switches.
            TMOItemsDS.Club editedClub = cuClubWithGrids1.Club;

            cuClubWithGrids1.SaveEdit();

            if (cudMode == CUDMode.CREATINGCLUB)
            {
                this.provider.AddNewClub(this.context.UserManager.CurrentUser.Guid, this.context.UserManager.ClubList, editedClub);
                // The mode is moved to EDITINGCLUB before the back handler runs; still in
                // CREATINGCLUB, that handler would delete the club that was just added.
                cudMode = CUDMode.EDITINGCLUB;
            }
            else
            {
                this.provider.PersistList(Data.Context.Instance.UserManager.ClubList);
            }

            btnBackToSelect_Click(sender, e);
            // Set after the back handler, because that handler refreshes the selector grid; the
            // saved club ends up selected.
            selectSimpleClub1.CurrentItemGuid = editedClub.Guid;
        }

        /// <summary>
        /// Discards editor changes and shows the selector. In creating mode the unsaved club is
        /// also deleted and the list's changes accepted, so the abandoned club does not remain in
        /// the list.
        /// </summary>
        private void btnBackToSelect_Click(object sender, EventArgs e)
        {
            TMOItemsDS.Club clubInCreation = cuClubWithGrids1.Club;
            cuClubWithGrids1.CancelEdit();

            // The null check covers the case where no club was ever loaded into the editor.
            if (cudMode == CUDMode.CREATINGCLUB && clubInCreation != null)
            {
                clubInCreation.Delete();

                context.UserManager.ClubList.AcceptChanges();
            }

            selectSimpleClub1.RefreshGrid();
            this.ShowSelectItem();
        }

        /// <summary>
        /// OK path: records an OK result, makes the selector's club the user's current club, and
        /// closes the form.
        /// </summary>
        protected void btnPrev_Click(object sender, EventArgs e)
        {
            FormResult.NavigationType = FormManager.FormNavigation.OK;
            Data.Context.Instance.UserManager.SetCurrentClub(selectSimpleClub1.CommitItemSelection());
            base.CloseEx();
        }

        /// <summary>
        /// CANCEL path: closes without changing the current club.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            FormResult.NavigationType = FormManager.FormNavigation.CANCEL;
            this.CloseEx();
        }

        /// <summary>
        /// The selector's own OK push is handled exactly like the OK button. The event args are
        /// null, and btnPrev_Click never reads them.
        /// </summary>
        private void selectSimpleClub1_PushOKSelection()
        {
            this.btnPrev_Click(this.btnPrev, null);
        }

        /// <summary>
        /// Ctrl+P toggles the hidden properties of all three editors together.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control)
            {
                cuClubWithGrids1.ToggleHiddenProperties();
                cuClubHeadTemplate.ToggleHiddenProperties();
                cuClubShaftTemplate.ToggleHiddenProperties();
            }
        }

        /// <summary>
        /// Opens the head template editor on a new row that is built but not yet in the table. It
        /// saves the club mode first so BACK or SAVE can return to it.
        /// </summary>
        private void cuClubWithGrids1_AddClubHeadTemplateClicked(object sender, EventArgs e)
        {
            cuClubHeadTemplate.ClubHeadTemplate = GetNewHeadTemplate(cuClubHeadTemplate.ClubHeadTemplates);
            cuClubHeadTemplate.LoadClubHeadTemplate();
            backedUpCudMode = cudMode;
            cudMode = CUDMode.CREATINGCLUBHEAD;
            this.ShowClubHeadBuilder();
        }

        /// <summary>
        /// Asks for confirmation, sets UserDeleted on the chosen head template and writes that
        /// single row through a table adapter. The row is flagged but stays in the shared table.
        /// Errors are shown in a message box.
        /// </summary>
        private void cuClubWithGrids1_OnDeleteClubHeadTemplateClicked(object sender, CUClubWithGrids.ClubHeadTemplateEventArgs e)
        {
            try
            {
                MsgBox msgBox = new MsgBox(MsgType.WARNING, MsgButton.YES_NO_CANCEL);
                msgBox.Message = "Are you sure you want to delete the selected club head?";
                if (msgBox.ShowDialog(this) == DialogResult.Yes)
                {
                    TMOItemsDS.ClubHeadTemplatesRow headToDelete = e.ClubHeadTemplate;
                    headToDelete.UserDeleted = true;
                    TMOItemsDSTableAdapters.ClubHeadTemplatesTableAdapter ta =
                        (TMOItemsDSTableAdapters.ClubHeadTemplatesTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(
                        typeof(TMOItemsDSTableAdapters.ClubHeadTemplatesTableAdapter));
                    ta.Update(headToDelete);
                }
            }
            catch (System.Exception ex)
            {
                MsgBox msgBox = new MsgBox(MsgType.ERROR, MsgButton.BUG_CANCEL);
                msgBox.Title = "Delete Error";
                msgBox.Message = ex.Message;
                msgBox.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens an existing head template row for editing. That row is already in the shared
        /// table, so the save handler does not add it again.
        /// </summary>
        private void cuClubWithGrids1_EditClubHeadTemplateClicked(object sender, CUClubWithGrids.ClubHeadTemplateEventArgs e)
        {
            cuClubHeadTemplate.ClubHeadTemplate = e.ClubHeadTemplate;
            cuClubHeadTemplate.LoadClubHeadTemplate();
            backedUpCudMode = cudMode;
            cudMode = CUDMode.EDITINGCLUBHEAD;
            this.ShowClubHeadBuilder();
        }

        private void ShowClubHeadBuilder()
        {
            if (cudMode == CUDMode.CREATINGCLUBHEAD)
            {
                this.lbPageTitle.Text = "NEW CLUB HEAD";
            }
            else if (cudMode == CUDMode.EDITINGCLUBHEAD)
            {
                this.lbPageTitle.Text = "EDIT CLUB HEAD";
            }
            this.lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.panelCUClubHeadTemplate.BringToFront();
        }

        /// <summary>
        /// Builds a head template row owned by the current user, with new TemplateGuid and rowguid
        /// values, empty text fields and fixed numeric defaults. The row comes from
        /// NewClubHeadTemplatesRow and is not in the table until the save handler adds it.
        /// </summary>
        private TMOItemsDS.ClubHeadTemplatesRow GetNewHeadTemplate(TMOItemsDS.ClubHeadTemplatesDataTable clubHeadTemplatesDataTable)
        {
            TMOItemsDS.ClubHeadTemplatesRow newHeadTemplate = clubHeadTemplatesDataTable.NewClubHeadTemplatesRow();

            newHeadTemplate.TemplateGuid = Guid.NewGuid();
            newHeadTemplate.TemplateName = string.Empty;
            newHeadTemplate.IdentifierData_UserGuid = this.context.UserManager.CurrentUser.Guid;
            newHeadTemplate.rowguid = Guid.NewGuid();
            newHeadTemplate.UserDeleted = false;

            newHeadTemplate.IsGeneric = false;
            newHeadTemplate.HeadBrand = string.Empty;
            newHeadTemplate.HeadCategory = string.Empty;
            newHeadTemplate.HeadType = string.Empty;
            newHeadTemplate.HeadModel = string.Empty;
            newHeadTemplate.HeadModelLoft = 9.5;
            newHeadTemplate.HeadActualLoft = 0.174;
            newHeadTemplate.HeadBulgeRadius = 0;
            newHeadTemplate.HeadCORnormal = 0.83;
            newHeadTemplate.HeadCORtangential = -0.15;
            newHeadTemplate.HeadDepth = 0;
            newHeadTemplate.HeadFaceHeight = 0;
            newHeadTemplate.HeadFaceWidth = 0;
            newHeadTemplate.HeadHorizontalCOG = 0;
            newHeadTemplate.HeadHorizontalMOI = 0;
            newHeadTemplate.HeadHoselDiameter = 0;
            newHeadTemplate.HeadRollRadius = 0;
            newHeadTemplate.HeadVerticalCOG = 0;
            newHeadTemplate.HeadVerticalMOI = 0;
            newHeadTemplate.HeadWeight = 0.199;

            return newHeadTemplate;
        }

        /// <summary>
        /// Restores the club mode saved when the template editor opened and shows the club editor
        /// again; used by both template editors' back and save paths.
        /// </summary>
        private void btnBackClubHeadTemplate_Click(object sender, EventArgs e)
        {
            this.cudMode = backedUpCudMode;
            this.ShowClubBuilder();
        }

        /// <summary>
        /// Commits the head template editor, adds the row to the shared table when it is new,
        /// writes it through a table adapter, selects it in the club editor's head grid, then
        /// returns to the club editor.
        /// </summary>
        private void btnSaveClubHeadTemplate_Click(object sender, EventArgs e)
        {
            TMOItemsDS.ClubHeadTemplatesRow clubHeadTemplate = cuClubHeadTemplate.ClubHeadTemplate;
            cuClubHeadTemplate.SaveEdit();

            // The row must be in the table before Update runs; only rows from GetNewHeadTemplate
            // need this, since edited rows are already there.
            if (cudMode == CUDMode.CREATINGCLUBHEAD)
            {
                cuClubHeadTemplate.ClubHeadTemplates.AddClubHeadTemplatesRow(clubHeadTemplate);
            }
            
            TMOItemsDSTableAdapters.ClubHeadTemplatesTableAdapter clubHeadTemplatesTableAdapter =
                (TMOItemsDSTableAdapters.ClubHeadTemplatesTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(
                typeof(TMOItemsDSTableAdapters.ClubHeadTemplatesTableAdapter));

            clubHeadTemplatesTableAdapter.Update(clubHeadTemplate);

            // Runs after Update, so the grid selects the saved template by its TemplateGuid,
            // including a new one.
            cuClubWithGrids1.SetHeadTemplateSelection(clubHeadTemplate.TemplateGuid);

            btnBackClubHeadTemplate_Click(sender, e);
        }

        /// <summary>
        /// Same flow as adding a head template, using the shaft template editor and a new shaft
        /// row.
        /// </summary>
        private void cuClubWithGrids1_AddClubShaftTemplateClicked(object sender, EventArgs e)
        {
            cuClubShaftTemplate.ClubShaftTemplate = GetNewShaftTemplate(cuClubShaftTemplate.ClubShaftTemplates);
            cuClubShaftTemplate.LoadClubShaftTemplate();
            backedUpCudMode = cudMode;
            cudMode = CUDMode.CREATINGCLUBSHAFT;
            this.ShowClubShaftBuilder();
        }

        /// <summary>
        /// Asks for confirmation and, on Yes, sets UserDeleted on the shaft template and writes
        /// that row; like head templates, the row stays in the shared table.
        /// </summary>
        private void cuClubWithGrids1_OnDeleteClubShaftTemplateClicked(object sender, CUClubWithGrids.ClubShaftTemplateEventArgs e)
        {
            try
            {
                MsgBox msgBox = new MsgBox(MsgType.WARNING, MsgButton.YES_NO_CANCEL);
                msgBox.Message = "Are you sure you want to delete the selected club shaft?";
                if (msgBox.ShowDialog(this) == DialogResult.Yes)
                {
                    TMOItemsDS.ClubShaftTemplatesRow shaftToDelete = e.ClubShaftTemplate;
                    shaftToDelete.UserDeleted = true;
                    TMOItemsDSTableAdapters.ClubShaftTemplatesTableAdapter ta =
                        (TMOItemsDSTableAdapters.ClubShaftTemplatesTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(
                        typeof(TMOItemsDSTableAdapters.ClubShaftTemplatesTableAdapter));
                    ta.Update(shaftToDelete);
                }
            }
            catch (System.Exception ex)
            {
                MsgBox msgBox = new MsgBox(MsgType.ERROR, MsgButton.BUG_CANCEL);
                msgBox.Title = "Delete Error";
                msgBox.Message = ex.Message;
                msgBox.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens an existing shaft row in edit mode, saving the club mode so it can be restored on
        /// return.
        /// </summary>
        private void cuClubWithGrids1_EditClubShaftTemplateClicked(object sender, CUClubWithGrids.ClubShaftTemplateEventArgs e)
        {
            cuClubShaftTemplate.ClubShaftTemplate = e.ClubShaftTemplate;
            cuClubShaftTemplate.LoadClubShaftTemplate();
            backedUpCudMode = cudMode;
            cudMode = CUDMode.EDITINGCLUBSHAFT;
            this.ShowClubShaftBuilder();
        }

        /// <summary>
        /// Sets the title for the two shaft modes and brings the shaft editor panel to the front.
        /// </summary>
        private void ShowClubShaftBuilder()
        {
            if (cudMode == CUDMode.CREATINGCLUBSHAFT)
            {
                this.lbPageTitle.Text = "NEW CLUB SHAFT";
            }
            else if (cudMode == CUDMode.EDITINGCLUBSHAFT)
            {
                this.lbPageTitle.Text = "EDIT CLUB SHAFT";
            }
            this.lbPageTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.panelCUClubShaftTemplate.BringToFront();
        }

        /// <summary>
        /// Builds an unattached shaft template row for the current user, with new Guids, empty text
        /// fields and zeroed numbers; it is added to the table only on save.
        /// </summary>
        private TMOItemsDS.ClubShaftTemplatesRow GetNewShaftTemplate(TMOItemsDS.ClubShaftTemplatesDataTable clubShaftTemplatesDataTable)
        {
            TMOItemsDS.ClubShaftTemplatesRow newShaftTemplate = clubShaftTemplatesDataTable.NewClubShaftTemplatesRow();

            newShaftTemplate.TemplateGuid = Guid.NewGuid();
            newShaftTemplate.TemplateName = string.Empty;
            newShaftTemplate.IsGeneric = false;
            newShaftTemplate.IdentifierData_UserGuid = context.UserManager.CurrentUser.Guid;
            newShaftTemplate.rowguid = Guid.NewGuid();
            newShaftTemplate.UserDeleted = false;

            newShaftTemplate.ShaftCategory = string.Empty;
            newShaftTemplate.ShaftType = string.Empty;
            newShaftTemplate.ShaftBrand = string.Empty;
            newShaftTemplate.ShaftModel = string.Empty;
            newShaftTemplate.ShaftFlex = string.Empty;
            newShaftTemplate.ShaftDeflectionPointFromTip = 0;
            newShaftTemplate.ShaftFlexCPM = 0;
            newShaftTemplate.ShaftTipDeflection = 0;
            newShaftTemplate.ShaftTipDiameter = 0;
            newShaftTemplate.ShaftTorque = 0;
            newShaftTemplate.ShaftWeight = 0;

            return newShaftTemplate;
        }

        private void btnBackClubShaftTemplate_Click(object sender, EventArgs e)
        {
            this.cudMode = backedUpCudMode;
            this.ShowClubBuilder();
        }

        /// <summary>
        /// Mirrors the head template save: commit, add when new, write through a table adapter,
        /// select the template in the shaft grid, then return.
        /// </summary>
        private void btnSaveClubShaftTemplate_Click(object sender, EventArgs e)
        {
            TMOItemsDS.ClubShaftTemplatesRow clubShaftTemplate = cuClubShaftTemplate.ClubShaftTemplate;
            cuClubShaftTemplate.SaveEdit();

            if (cudMode == CUDMode.CREATINGCLUBSHAFT)
            {
                cuClubShaftTemplate.ClubShaftTemplates.AddClubShaftTemplatesRow(clubShaftTemplate);
            }

            TMOItemsDSTableAdapters.ClubShaftTemplatesTableAdapter clubShaftTemplatesTableAdapter =
                (TMOItemsDSTableAdapters.ClubShaftTemplatesTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(
                typeof(TMOItemsDSTableAdapters.ClubShaftTemplatesTableAdapter));

            clubShaftTemplatesTableAdapter.Update(clubShaftTemplate);

            cuClubWithGrids1.SetShaftTemplateSelection(clubShaftTemplate.TemplateGuid);

            // The head template back handler does the same as the shaft one: it restores
            // backedUpCudMode and shows the club editor.
            btnBackClubHeadTemplate_Click(sender, e);
        }
        #endregion

    }
}
