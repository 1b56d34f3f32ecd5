/*
 * Shows baseball pitching and batting measurements in three grids (per series, per stroke, and
 * average/max/min) plus a 3D trajectory control, with a series selector that chooses what is
 * shown. On the first load, OnLoad builds one list of data fields from the fields array and five
 * pages, gives the same instances to every grid, and links the grids' pagers. Later loads only
 * rebind the series and stroke lists. UpdateSelectedSeries picks the visible grid from the
 * selection count. The state field, set by the Show methods, decides whether that grid may become
 * visible. Edits, closing the history and changes of data type all refresh the grids and then call
 * UpdateSelectedSeries.
 */
namespace GALVOTIX.Graphics.Windows {
    
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// Stat view for baseball pitching and batting.
    /// </summary>
    public class StatBaseballPitchingAndBatting : BaseFormStat {
        private readonly System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only ShowNumerical, ShowTrajectory, ShowDispersion and ShowTrajectory3D write this.
        /// UpdateSelectedSeries reads it, so grids become visible only while it is NUMERICAL.
        /// </summary>
        private BaseballPitchingAndBattingState state;
        /// <summary>
        /// Stays false until the first non-design OnLoad reaches the end of its setup branch. If
        /// anything in that branch throws first, the next load runs the whole setup again.
        /// </summary>
        private bool loadedBefore;

        private GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
        private GALVOTIX.Graphics.Controls.SeriesStatsGrid seriesStatsGrid1;
        private GALVOTIX.Graphics.Controls.StrokesStatsGrid strokesStatsGrid1;
        private GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid seriesAvgMaxMinGrid1;
        private GALVOTIX.Graphics.Controls.Button btnMenu;
        private GALVOTIX.Graphics.Controls.StatusBarBaseball statusBarBaseball1;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu mnuView;
        /// <summary>
        /// OnLoad also stores this control in trajectoryControl. It is stopped before dialogs open
        /// and hidden by ShowNumerical.
        /// </summary>
        private GALVOTIX.RenderMan.GameControl xnaDeviceTest1;

        /// <summary>
        /// The array order sets the column order, and each index goes into the field name. The same
        /// entry occurs more than once, so entries must not be reordered or removed without
        /// checking what keys on those names.
        /// </summary>
        private string[] fields = new string[] {
            "BaseballPitchReleaseSpeed",
            "BaseballPitchReleaseSpinRate",
            "BaseballPitchReleaseSpinAxis",
            "BaseballPitchReleaseVerticalAngle",
            "BaseballPitchReleaseHorizontalAngle",
            "BaseballPitchReleaseHeight",
            "BaseballPitchReleaseSide",
            "BaseballPitchFlightHorizontalBreak",
            "BaseballPitchFlightVerticalBreak",
            "BaseballPitchFlightBreakDistance",
            "BaseballPitchBreakTimeHorizontal",
            "BaseballScoringTimeOfFlight",
            string.Empty,
            string.Empty,
            "BaseballScoringHeight",
            "BaseballScoringSide",
            "BaseballScoringVerticalApproachAngle",
            "BaseballScoringHorizontalAproachAngle",
            "BaseballScoringSpeed",
            "BaseballScoringClassification",
            string.Empty,
            "BaseballBattingLaunchBallSpeed",
            "BaseballBattingLaunchSpinRate",
            "BaseballBattingLaunchSpinAxisVerticalAngle",
            "BaseballBattingLaunchVerticalLaunchAngle",
            "BaseballBattingLaunchHorizontalLaunchAngle",
            string.Empty,
            string.Empty,
            "BaseballBattingLandingCarry",
            "BaseballBattingLandingBearing",
            "BaseballBattingFlightMaxHeight",
            "BaseballBattingLandingTimeOfFlight",
            "BaseballBattingLandingClassification",
            "BaseballBattingLandingTrajectoryType",
            string.Empty
        };

        /// <summary>
        /// Only creates and lays out the controls. No series, strokes or fields are bound until
        /// OnLoad.
        /// </summary>
        public StatBaseballPitchingAndBatting() {
            InitializeComponent();
        }

        /// <summary>
        /// Every selection change in the selector goes through UpdateSelectedSeries. That call
        /// picks the grid, updates the label and refreshes the 3D trajectory cache.
        /// </summary>
        private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, GALVOTIX.Graphics.Controls.SeriesSelectionChangedEventArgs e) {
            UpdateSelectedSeries();
        }

        /// <summary>
        /// Titles are updated before the selector values, then the form repaints.
        /// </summary>
        protected override void OnUnitChanged() {
            base.OnUnitChanged();
            OnUpdateTitles();
            this.seriesSelectorGALVOTIX1.UpdateInternalValues();
            this.Refresh();
        }

        /// <summary>
        /// Only the series and strokes grids get their unit titles refreshed. The avg/max/min grid
        /// is not touched here.
        /// </summary>
        protected override void OnUpdateTitles() {
            base.OnUpdateTitles();
            this.seriesStatsGrid1.UpdateTitleUnits();
            this.strokesStatsGrid1.UpdateTitleUnits();
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (this.DesignMode) {
                return;
            }

            // This is set on every load, not only the first.
            context.ShowHistorical = true;

            // The field and page lists are built and the pagers are linked only on the first load.
            // Later loads only rebind the series and stroke lists, so each AddHandlerToPager call
            // is made once.
            if (!loadedBefore) {
                // One DataField is made per array entry, blanks included. The 35 entries give 35
                // fields, in array order.
                List<GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField> dataFields = new List<GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField>(fields.Length);
                for (int i = 0; i < fields.Length; i++) {
                    GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField field = new GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField();
                    // The index suffix keeps names distinct where entries repeat. For example,
                    // entries 12 and 13 become "-12" and "-13".
                    field.fieldName = fields[i] + string.Format("-{0}", i);
                    // The identifier keeps the raw entry with no index suffix. The title and group
                    // lookups below use that raw entry, so repeated entries get the same header
                    // and group.
                    field.dataFieldIdentifier = fields[i];
                    field.columnHeaderText = strokeManager.GetGridTitleName(fields[i]);
                    field.groupName = strokeManager.getGroupName(fields[i]);
                    dataFields.Add(field);
                }

                // fields holds 35 entries, and each grid is set to 7 items per page in
                // InitializeComponent. 35 / 7 = 5 matches the five page titles here, so adding or
                // removing entries breaks that match.
                List<GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page> pages = new List<GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page>();
                pages.Add(new GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page("PITCH DATA"));
                pages.Add(new GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page("PITCH FLIGHT"));
                pages.Add(new GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page("STRIKE ZONE DATA"));
                pages.Add(new GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page("BATTING LAUNCH"));
                pages.Add(new GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page("BATTING FLIGHT"));

                // The series and strokes grids get the same SeriesFieldsList and SeriesList from
                // strokeManager. Later loads reassign only SeriesList.
                this.seriesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                this.seriesStatsGrid1.DataFields = dataFields;
                this.seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
                this.seriesStatsGrid1.Pages = pages;

                this.strokesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                this.strokesStatsGrid1.DataFields = dataFields;
                this.strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                // This choice between the normalized and raw stroke lists is repeated in the else
                // branch, in OnStrokeDataTypeChanged and in OnHistoryClosed. All four must stay in
                // step.
                if (context.StrokeDataType == GALVOTIX.Data.StrokeDataType.Normalized)
                    this.strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
                else
                    this.strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                this.strokesStatsGrid1.Pages = pages;

                // Each grid hooks the other's pager, and the avg/max/min grid hooks both. All
                // three share the same dataFields and pages instances.
                this.seriesStatsGrid1.AddHandlerToPager(this.strokesStatsGrid1.Pager);
                this.strokesStatsGrid1.AddHandlerToPager(this.seriesStatsGrid1.Pager);

                this.seriesAvgMaxMinGrid1.DataFields = dataFields;
                this.seriesAvgMaxMinGrid1.AddHandlerToPager(this.strokesStatsGrid1.Pager);
                this.seriesAvgMaxMinGrid1.AddHandlerToPager(this.seriesStatsGrid1.Pager);
                this.seriesAvgMaxMinGrid1.Pages = pages;
                this.seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;

                this.seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
                this.seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;

                // This is set only after every grid has its fields, pages and pager links. Any
                // later load then takes the else branch.
                loadedBefore = true;
            } else {
                // dataFields, pages, SeriesFields and the pager links from the first load stay in
                // place. Only the lists that strokeManager may have replaced are assigned again.
                this.seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
                this.strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                if (context.StrokeDataType == GALVOTIX.Data.StrokeDataType.Normalized)
                    this.strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
                else
                    this.strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                this.seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;
                this.seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
            }

            // SetAllSeriesVisible must run before ShowNumerical, because ShowNumerical picks the
            // grid from the selected series count. ShowNumerical also hides the 3D control that
            // was just brought to front.
            this.xnaDeviceTest1.BringToFront();
            SetAllSeriesVisible();
            ShowNumerical();
            this.BringToFront();

            // trajectoryControl is set before OnDialogClosed and ActivateApplication run on it.
            trajectoryControl = this.xnaDeviceTest1;
            // OnDialogClosed runs before UpdateSelectedSeries. By then every series is selected
            // and the state is NUMERICAL, so the selected grid can become visible.
            OnDialogClosed();
            UpdateSelectedSeries();
            // The application is activated last, after UpdateSelectedSeries has refreshed the
            // trajectory cache for the current selection.
            trajectoryControl.ActivateApplication("BaseballApplicationLive");
        }

        /// <summary>
        /// The 3D control is stopped before the base opens the dialog.
        /// </summary>
        public override void OnDialogOpen() {
            this.xnaDeviceTest1.Stop();
            base.OnDialogOpen();
        }

        /// <summary>
        /// The strokes grid is rebound to the normalized or raw list first. The other grids are
        /// updated next, and the base handler runs last.
        /// </summary>
        protected override void OnStrokeDataTypeChanged() {
            if (context.StrokeDataType == GALVOTIX.Data.StrokeDataType.Normalized) {
                this.strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
            } else {
                this.strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
            }
            // The avg/max/min grid gets the same UpdateGrid(false, true, false) call as when
            // stroke visibility changes. The series grid gets UpdateGrid(true), as after an edit.
            this.seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            this.seriesStatsGrid1.UpdateGrid(true);
            base.OnStrokeDataTypeChanged();
        }

        /// <summary>
        /// If there is no series list, the selection is left untouched. Otherwise the selector gets
        /// a new list holding every series, not strokeManager's own list.
        /// </summary>
        private void SetAllSeriesVisible() {
            if (strokeManager.SeriesList == null) {
                return;
            }
            foreach (GALVOTIX.Data.StrokeSeries series in strokeManager.SeriesList) {
                // This changes the shared series objects themselves. Every grid that holds
                // strokeManager.SeriesList sees every series as visible afterwards.
                series.Visible = true;
            }
            // A copy is passed, so changes the selector makes to its selection do not add to or
            // remove from strokeManager.SeriesList.
            List<GALVOTIX.Data.StrokeSeries> selected = new List<GALVOTIX.Data.StrokeSeries>();
            selected.AddRange(strokeManager.SeriesList);
            this.seriesSelectorGALVOTIX1.SelectedSeries = selected;
        }

        /// <summary>
        /// Which grid is shown depends on the selection count: zero, one, or several. Grids are
        /// made visible only in the NUMERICAL state. With zero series, the grids are refreshed but
        /// their visibility is left as it was.
        /// </summary>
        protected override void UpdateSelectedSeries() {
            // Example: with three series selected in the TRAJECTORY state, the last branch runs.
            // It updates the series grid, sets its Visible to false and labels from
            // SelectedSeries[0].
            int selectedCount = this.seriesSelectorGALVOTIX1.GetSelectedSeriesCount();
            bool numerical = state == BaseballPitchingAndBattingState.NUMERICAL;

            if (selectedCount == 0) {
                this.strokesStatsGrid1.UpdateGrid();
                this.seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);
                this.seriesStatsGrid1.UpdateGrid();
                UpdateLabel();
            } else if (selectedCount == 1) {
                // With one series outside NUMERICAL, this and the avg/max/min line set Visible to
                // false. The grids are still updated, so they hold current data when shown again.
                this.strokesStatsGrid1.Visible = numerical;
                this.strokesStatsGrid1.UpdateGrid();
                this.ActiveControl = this.strokesStatsGrid1;
                this.strokesStatsGrid1.Focus();
                // The first row is selected after UpdateGrid so that the row exists.
                this.strokesStatsGrid1.RowSelection(0);
                this.seriesAvgMaxMinGrid1.Visible = numerical;
                this.seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);
                // With exactly one series, the series grid is hidden in every state.
                this.seriesStatsGrid1.Visible = false;
                UpdateLabel();
            } else {
                this.seriesStatsGrid1.UpdateGrid(true);
                this.seriesStatsGrid1.Visible = numerical;
                this.ActiveControl = this.seriesStatsGrid1;
                this.seriesStatsGrid1.Focus();
                this.strokesStatsGrid1.Visible = false;
                this.seriesAvgMaxMinGrid1.Visible = false;
                // With several series, the label shows the first selected series.
                UpdateLabel(this.seriesSelectorGALVOTIX1.SelectedSeries[0]);
            }

            // This runs for every selection count, zero included, so the 3D view and the scaling
            // always follow the selection.
            this.xnaDeviceTest1.UpdateTrajectoryCache();
            OnUpdateScaling();
            this.Refresh();
        }

        private void button_Numerical_Click(object sender, EventArgs e) {
            ShowNumerical();
        }

        private void button_Trajectory_Click(object sender, EventArgs e) {
            ShowTrajectory();
        }

        private void button_Dispersion_Click(object sender, EventArgs e) {
            ShowDispersion();
        }

        private void btnThreeD_Click(object sender, EventArgs e) {
            ShowTrajectory3D();
        }

        /// <summary>
        /// The trajectory cache is refreshed after the control is shown. The grids are not hidden
        /// here.
        /// </summary>
        protected override void ShowTrajectory3D() {
            // Only the control's visibility, z-order and cache depend on this check. The state
            // below is set even when the control is null.
            if (this.xnaDeviceTest1 != null) {
                this.xnaDeviceTest1.Visible = true;
                this.xnaDeviceTest1.BringToFront();
                this.xnaDeviceTest1.UpdateTrajectoryCache();
            }
            state = BaseballPitchingAndBattingState.THREED;
        }

        private void button_Close_Click(object sender, EventArgs e) {
            CloseApp();
        }

        /// <summary>
        /// The strokes grid is rebound to the normalized or raw list by data type. Focus goes to
        /// the strokes grid if UpdateSelectedSeries left it visible, and otherwise to the series
        /// grid.
        /// </summary>
        protected override void OnHistoryClosed() {
            // Every series is selected again before the refreshes, so UpdateSelectedSeries below
            // sees the full count.
            SetAllSeriesVisible();
            this.strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
            if (context.StrokeDataType == GALVOTIX.Data.StrokeDataType.Normalized)
                this.strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
            else
                this.strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
            this.seriesStatsGrid1.UpdateGrid(true);
            this.seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            this.seriesSelectorGALVOTIX1.UpdateInternalValues();
            UpdateSelectedSeries();

            // This reads the visibility that UpdateSelectedSeries just set. With one series in
            // NUMERICAL, focus goes to the strokes grid. Otherwise it goes to the series grid.
            if (this.strokesStatsGrid1.Visible) {
                this.ActiveControl = this.strokesStatsGrid1;
                return;
            }
            this.ActiveControl = this.seriesStatsGrid1;
        }

        /// <summary>
        /// More than one selected series shows the series grid. Zero or one shows the strokes grid
        /// together with the avg/max/min grid.
        /// </summary>
        protected override void ShowNumerical() {
            // The base runs first, then the 3D control is hidden. That reveals the grids it
            // covers, since it spans the grid area.
            base.ShowNumerical();
            if (this.xnaDeviceTest1 != null) {
                this.xnaDeviceTest1.Visible = false;
            }

            // A count of 0 also takes the else branch. It shows the strokes grid and the
            // avg/max/min grid with no series selected.
            if (this.seriesSelectorGALVOTIX1.GetSelectedSeriesCount() > 1) {
                this.seriesStatsGrid1.Visible = true;
                this.ActiveControl = this.seriesStatsGrid1;
                this.seriesStatsGrid1.Focus();
                this.seriesStatsGrid1.Refresh();
            } else {
                this.seriesAvgMaxMinGrid1.Visible = true;
                this.strokesStatsGrid1.Visible = true;
                this.ActiveControl = this.strokesStatsGrid1;
                this.strokesStatsGrid1.Focus();
            }

            UpdateLabel();
            // The state is set after the grids are made visible. Any later UpdateSelectedSeries
            // then keeps its chosen grid visible.
            state = BaseballPitchingAndBattingState.NUMERICAL;
            this.Refresh();
        }

        /// <summary>
        /// Only the state changes here. UpdateSelectedSeries reads it to decide grid visibility.
        /// </summary>
        protected override void ShowTrajectory() {
            state = BaseballPitchingAndBattingState.TRAJECTORY;
            this.Refresh();
        }

        /// <summary>
        /// Like ShowTrajectory, this only sets the state and repaints. The next
        /// UpdateSelectedSeries with one or more series hides the grids. With zero series, their
        /// visibility is left as it was.
        /// </summary>
        protected override void ShowDispersion() {
            state = BaseballPitchingAndBattingState.DISPERSION;
            this.Refresh();
        }

        /// <summary>
        /// Raised by the series grid when its current series changes. The label then names that
        /// series.
        /// </summary>
        private void seriesStatsGrid1_OnActualSelectedSeriesChanged(GALVOTIX.Data.StrokeSeries series) {
            UpdateLabel(series);
        }

        private void strokesStatsGrid1_OnActualSelectedStrokeChanged(int strokeRowNro, GALVOTIX.Data.Stroke stroke) {
            // The row index is 0-based and the label is 1-based, so row 0 shows as 1.
            UpdateLabel(strokeRowNro + 1, stroke);
        }

        /// <summary>
        /// A change in stroke visibility refreshes only the avg/max/min grid and the scaling.
        /// </summary>
        private void strokesStatsGrid1_OnStrokesVisibilityChanged() {
            this.seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            OnUpdateScaling();
        }

        /// <summary>
        /// Stroke edits go to the base handler with the grid's row index and stroke unchanged.
        /// </summary>
        private void strokesStatsGrid1_OnEditStrokeButtonPressed(int rowNro, GALVOTIX.Data.Stroke stroke) {
            OnEditStrokeBaseballButtonPressed(rowNro, stroke);
        }

        /// <summary>
        /// Series edits go to the base handler with the series the grid passed.
        /// </summary>
        private void seriesStatsGrid1_OnEditSeriesButtonPressed(GALVOTIX.Data.StrokeSeries series) {
            OnEditSeriesBaseballButtonPressed(series);
        }

        /// <summary>
        /// Series edits and stroke edits both refresh the view the same way, through
        /// UpdateControlsOnEdit.
        /// </summary>
        protected override void UpdateEditSeriesControlsOnOKClick() {
            UpdateControlsOnEdit();
        }

        protected override void UpdateEditStrokeControlsOnOKClick() {
            UpdateControlsOnEdit();
        }

        /// <summary>
        /// The selector values are updated before the grids. UpdateSelectedSeries runs last so
        /// visibility and focus match the edited data.
        /// </summary>
        private void UpdateControlsOnEdit() {
            this.seriesSelectorGALVOTIX1.UpdateInternalValues();
            this.strokesStatsGrid1.UpdateGrid();
            this.seriesStatsGrid1.UpdateGrid(true);
            this.seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            UpdateSelectedSeries();
        }

        private void btnMenu_Click(object sender, EventArgs e) {
            // The MENU button only calls ShowMenuStat.
            ShowMenuStat();
        }

        private void mnuView_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// components is disposed only when disposing is true and it is not null. The base Dispose
        /// always runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The strokes and series grids share location (0, 77) and size 1024x480, so only one
        /// should be visible at a time. The avg/max/min grid sits below them at y 560. The 3D
        /// control at (0, 52) with size 1024x616 covers all three. It is added to Controls first,
        /// which puts it at the front of the z-order until it is hidden or another control is
        /// brought in front.
        /// </summary>
        private void InitializeComponent() {
            this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
            this.seriesStatsGrid1 = new GALVOTIX.Graphics.Controls.SeriesStatsGrid();
            this.strokesStatsGrid1 = new GALVOTIX.Graphics.Controls.StrokesStatsGrid();
            this.seriesAvgMaxMinGrid1 = new GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid();
            this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
            this.statusBarBaseball1 = new GALVOTIX.Graphics.Controls.StatusBarBaseball();
            this.mnuView = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
            this.xnaDeviceTest1 = new GALVOTIX.RenderMan.GameControl();
            this.SuspendLayout();
            //
            //seriesSelectorGALVOTIX1
            //
            this.seriesSelectorGALVOTIX1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.seriesSelectorGALVOTIX1.AutoResize = false;
            this.seriesSelectorGALVOTIX1.AutoUpdate = true;
            this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
            this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Bottom;
            this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesSelectorGALVOTIX1.Hidden = false;
            this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientAngle = 90F;
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point(2, 4);
            this.seriesSelectorGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX.SeriesSelectorMode.MultiChoice;
            this.seriesSelectorGALVOTIX1.MouseShow = true;
            this.seriesSelectorGALVOTIX1.MultiChoiceLabel = "SELECTED:";
            this.seriesSelectorGALVOTIX1.Name = "seriesSelectorGALVOTIX1";
            this.seriesSelectorGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.seriesSelectorGALVOTIX1.ObjectGroup = null;
            this.seriesSelectorGALVOTIX1.ObjectIsArrangeable = false;
            this.seriesSelectorGALVOTIX1.ObjectIsHidden = false;
            this.seriesSelectorGALVOTIX1.ObjectIsScalable = false;
            this.seriesSelectorGALVOTIX1.ObjectOrder = 0;
            this.seriesSelectorGALVOTIX1.Padding = new System.Windows.Forms.Padding(2);
            this.seriesSelectorGALVOTIX1.ReferenceSeries = null;
            this.seriesSelectorGALVOTIX1.SelectedSeries = ((System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries>)(null));
            this.seriesSelectorGALVOTIX1.SeriesFields = ((System.Collections.Generic.List<string>)(null));
            this.seriesSelectorGALVOTIX1.SeriesList = ((System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries>)(null));
            this.seriesSelectorGALVOTIX1.ShowHistorical = true;
            this.seriesSelectorGALVOTIX1.ShowReferenceSeries = false;
            this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(738, 40);
            this.seriesSelectorGALVOTIX1.TabIndex = 0;
            this.seriesSelectorGALVOTIX1.UseInternalBackgroundGradient = false;
            this.seriesSelectorGALVOTIX1.OnSeriesSelectionChanged += new GALVOTIX.Graphics.Controls.SeriesSelectionChanged(this.seriesSelectorGALVOTIX1_OnSeriesSelectionChanged);
            //
            //seriesStatsGrid1
            //
            this.seriesStatsGrid1.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.seriesStatsGrid1.AutoResize = false;
            this.seriesStatsGrid1.AutoUpdate = true;
            this.seriesStatsGrid1.BackColor = System.Drawing.Color.Transparent;
            this.seriesStatsGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Bottom;
            this.seriesStatsGrid1.DataFields = ((System.Collections.Generic.List<GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField>)(null));
            this.seriesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesStatsGrid1.Hidden = false;
            this.seriesStatsGrid1.InternalBackgroundGradientAngle = 90F;
            this.seriesStatsGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesStatsGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesStatsGrid1.ItemsPerPage = 7;
            this.seriesStatsGrid1.Location = new System.Drawing.Point(0, 77);
            this.seriesStatsGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.seriesStatsGrid1.MouseShow = true;
            this.seriesStatsGrid1.Name = "seriesStatsGrid1";
            this.seriesStatsGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesStatsGrid1.ObjectGroup = null;
            this.seriesStatsGrid1.ObjectIsArrangeable = false;
            this.seriesStatsGrid1.ObjectIsHidden = false;
            this.seriesStatsGrid1.ObjectIsScalable = false;
            this.seriesStatsGrid1.ObjectOrder = 0;
            this.seriesStatsGrid1.Pages = ((System.Collections.Generic.List<GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page>)(null));
            this.seriesStatsGrid1.SeriesFields = ((System.Collections.Generic.List<string>)(null));
            this.seriesStatsGrid1.SeriesFieldWidth = 100;
            this.seriesStatsGrid1.SeriesList = ((System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries>)(null));
            this.seriesStatsGrid1.ShowStrokeCommentButton = true;
            this.seriesStatsGrid1.Size = new System.Drawing.Size(1024, 480);
            this.seriesStatsGrid1.TabIndex = 27;
            this.seriesStatsGrid1.UseInternalBackgroundGradient = false;
            this.seriesStatsGrid1.OnActualSelectedSeriesChanged += new GALVOTIX.Graphics.Controls.ActualSelectedSeriesChanged(this.seriesStatsGrid1_OnActualSelectedSeriesChanged);
            this.seriesStatsGrid1.OnEditSeriesButtonPressed += new GALVOTIX.Graphics.Controls.EditSeriesButtonPressed(this.seriesStatsGrid1_OnEditSeriesButtonPressed);
            //
            //strokesStatsGrid1
            //
            this.strokesStatsGrid1.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.strokesStatsGrid1.AutoResize = false;
            this.strokesStatsGrid1.AutoUpdate = true;
            this.strokesStatsGrid1.BackColor = System.Drawing.Color.Transparent;
            this.strokesStatsGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.strokesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Bottom;
            this.strokesStatsGrid1.DataFields = ((System.Collections.Generic.List<GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField>)(null));
            this.strokesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.strokesStatsGrid1.Hidden = false;
            this.strokesStatsGrid1.InternalBackgroundGradientAngle = 90F;
            this.strokesStatsGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.strokesStatsGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.strokesStatsGrid1.ItemsPerPage = 7;
            this.strokesStatsGrid1.Location = new System.Drawing.Point(0, 77);
            this.strokesStatsGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.strokesStatsGrid1.MouseShow = true;
            this.strokesStatsGrid1.Name = "strokesStatsGrid1";
            this.strokesStatsGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.strokesStatsGrid1.ObjectGroup = null;
            this.strokesStatsGrid1.ObjectIsArrangeable = false;
            this.strokesStatsGrid1.ObjectIsHidden = false;
            this.strokesStatsGrid1.ObjectIsScalable = false;
            this.strokesStatsGrid1.ObjectOrder = 0;
            this.strokesStatsGrid1.Pages = ((System.Collections.Generic.List<GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page>)(null));
            this.strokesStatsGrid1.SeriesFields = ((System.Collections.Generic.List<string>)(null));
            this.strokesStatsGrid1.SeriesFieldWidth = 100;
            this.strokesStatsGrid1.SeriesList = ((System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries>)(null));
            this.strokesStatsGrid1.ShowStrokeCommentButton = true;
            this.strokesStatsGrid1.Size = new System.Drawing.Size(1024, 480);
            this.strokesStatsGrid1.StrokesList = ((System.Collections.Generic.List<GALVOTIX.Data.Stroke>)(null));
            this.strokesStatsGrid1.TabIndex = 28;
            this.strokesStatsGrid1.UseInternalBackgroundGradient = false;
            this.strokesStatsGrid1.OnActualSelectedStrokeChanged += new GALVOTIX.Graphics.Controls.ActualSelectedStrokeChanged(this.strokesStatsGrid1_OnActualSelectedStrokeChanged);
            this.strokesStatsGrid1.OnEditStrokeButtonPressed += new GALVOTIX.Graphics.Controls.EditStrokeButtonPressed(this.strokesStatsGrid1_OnEditStrokeButtonPressed);
            this.strokesStatsGrid1.OnStrokesVisibilityChanged += new GALVOTIX.Graphics.Controls.StrokesVisibilityChanged(this.strokesStatsGrid1_OnStrokesVisibilityChanged);
            //
            //seriesAvgMaxMinGrid1
            //
            this.seriesAvgMaxMinGrid1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.seriesAvgMaxMinGrid1.AutoResize = false;
            this.seriesAvgMaxMinGrid1.AutoUpdate = true;
            this.seriesAvgMaxMinGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesAvgMaxMinGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Top;
            this.seriesAvgMaxMinGrid1.DataFields = ((System.Collections.Generic.List<GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField>)(null));
            this.seriesAvgMaxMinGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesAvgMaxMinGrid1.Hidden = false;
            this.seriesAvgMaxMinGrid1.InternalBackgroundGradientAngle = 90F;
            this.seriesAvgMaxMinGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesAvgMaxMinGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesAvgMaxMinGrid1.ItemsPerPage = 7;
            this.seriesAvgMaxMinGrid1.Location = new System.Drawing.Point(0, 560);
            this.seriesAvgMaxMinGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.seriesAvgMaxMinGrid1.MouseShow = true;
            this.seriesAvgMaxMinGrid1.Name = "seriesAvgMaxMinGrid1";
            this.seriesAvgMaxMinGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesAvgMaxMinGrid1.ObjectGroup = null;
            this.seriesAvgMaxMinGrid1.ObjectIsArrangeable = false;
            this.seriesAvgMaxMinGrid1.ObjectIsHidden = false;
            this.seriesAvgMaxMinGrid1.ObjectIsScalable = false;
            this.seriesAvgMaxMinGrid1.ObjectOrder = 0;
            this.seriesAvgMaxMinGrid1.Pages = ((System.Collections.Generic.List<GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page>)(null));
            this.seriesAvgMaxMinGrid1.RightPad = 40;
            this.seriesAvgMaxMinGrid1.RowHeaderWidth = 480;
            this.seriesAvgMaxMinGrid1.SeriesList = ((System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries>)(null));
            this.seriesAvgMaxMinGrid1.ShowAvg = true;
            this.seriesAvgMaxMinGrid1.ShowMax = true;
            this.seriesAvgMaxMinGrid1.ShowMin = false;
            this.seriesAvgMaxMinGrid1.ShowStdev = true;
            this.seriesAvgMaxMinGrid1.Size = new System.Drawing.Size(1024, 112);
            this.seriesAvgMaxMinGrid1.TabIndex = 29;
            this.seriesAvgMaxMinGrid1.UseInternalBackgroundGradient = false;
            //
            //btnMenu
            //
            this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.AutoResize = false;
            this.btnMenu.AutoUpdate = true;
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Bottom;
            this.btnMenu.BText = "MENU";
            this.btnMenu.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMenu.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnMenu.Hidden = false;
            this.btnMenu.Highlight = false;
            this.btnMenu.InternalBackgroundGradientAngle = 90F;
            this.btnMenu.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMenu.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMenu.Location = new System.Drawing.Point(897, 2);
            this.btnMenu.Margin = new System.Windows.Forms.Padding(2);
            this.btnMenu.MouseShow = true;
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnMenu.ObjectGroup = "GroupMenu";
            this.btnMenu.ObjectIsArrangeable = true;
            this.btnMenu.ObjectIsHidden = false;
            this.btnMenu.ObjectIsScalable = false;
            this.btnMenu.ObjectOrder = 0;
            this.btnMenu.Padding = new System.Windows.Forms.Padding(2);
            this.btnMenu.Size = new System.Drawing.Size(125, 45);
            this.btnMenu.TabIndex = 36;
            this.btnMenu.UseInternalBackgroundGradient = false;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            //
            //statusBarBaseball1
            //
            this.statusBarBaseball1.AutoResize = false;
            this.statusBarBaseball1.AutoUpdate = true;
            this.statusBarBaseball1.BackColor = System.Drawing.Color.Transparent;
            this.statusBarBaseball1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.statusBarBaseball1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.statusBarBaseball1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBarBaseball1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.statusBarBaseball1.Hidden = false;
            this.statusBarBaseball1.InternalBackgroundGradientAngle = 90F;
            this.statusBarBaseball1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.statusBarBaseball1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.statusBarBaseball1.Location = new System.Drawing.Point(0, 673);
            this.statusBarBaseball1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.statusBarBaseball1.MouseShow = true;
            this.statusBarBaseball1.Name = "statusBarBaseball1";
            this.statusBarBaseball1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.statusBarBaseball1.ObjectGroup = null;
            this.statusBarBaseball1.ObjectIsArrangeable = false;
            this.statusBarBaseball1.ObjectIsHidden = false;
            this.statusBarBaseball1.ObjectIsScalable = false;
            this.statusBarBaseball1.ObjectOrder = 0;
            this.statusBarBaseball1.ShowAverageSelector = false;
            this.statusBarBaseball1.ShowNormalizeSelector = false;
            this.statusBarBaseball1.ShowOptimizeSelector = false;
            this.statusBarBaseball1.Size = new System.Drawing.Size(1024, 95);
            this.statusBarBaseball1.TabIndex = 37;
            this.statusBarBaseball1.UseInternalBackgroundGradient = false;
            //
            //mnuView
            //
            this.mnuView.AutoResize = false;
            this.mnuView.AutoUpdate = true;
            this.mnuView.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.mnuView.BorderType = GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Bottom;
            this.mnuView.FitToFont = false;
            this.mnuView.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuView.Hidden = false;
            this.mnuView.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.mnuView.InitialText = "";
            this.mnuView.InternalBackgroundGradientAngle = 90F;
            this.mnuView.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mnuView.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mnuView.Location = new System.Drawing.Point(743, 2);
            this.mnuView.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.mnuView.MouseShow = true;
            this.mnuView.Multiline = false;
            this.mnuView.Name = "mnuView";
            this.mnuView.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.mnuView.ObjectGroup = "GroupMenu";
            this.mnuView.ObjectIsArrangeable = true;
            this.mnuView.ObjectIsHidden = false;
            this.mnuView.ObjectIsScalable = false;
            this.mnuView.ObjectOrder = 1;
            this.mnuView.Padding = new System.Windows.Forms.Padding(2);
            this.mnuView.PasswordChar = '\0';
            this.mnuView.PermanentText = "VIEW";
            this.mnuView.Required = false;
            this.mnuView.SelectedIndex = -1;
            this.mnuView.Size = new System.Drawing.Size(150, 45);
            this.mnuView.TabIndex = 55;
            this.mnuView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mnuView.UseInternalBackgroundGradient = false;
            this.mnuView.ValidationMessage = "";
            this.mnuView.ValidationString = "";
            this.mnuView.WordWrap = true;
            this.mnuView.Load += new System.EventHandler(this.mnuView_Load);
            //
            //xnaDeviceTest1
            //
            this.xnaDeviceTest1.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.xnaDeviceTest1.BackColor = System.Drawing.Color.Transparent;
            this.xnaDeviceTest1.ControlSpeechEnable = true;
            this.xnaDeviceTest1.Location = new System.Drawing.Point(0, 52);
            this.xnaDeviceTest1.Name = "xnaDeviceTest1";
            this.xnaDeviceTest1.Size = new System.Drawing.Size(1024, 616);
            this.xnaDeviceTest1.SpeechOrder = 0;
            this.xnaDeviceTest1.SystemSpeechEnable = true;
            this.xnaDeviceTest1.TabIndex = 56;
            //
            //StatBaseballPitchingAndBatting
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.xnaDeviceTest1);
            this.Controls.Add(this.mnuView);
            this.Controls.Add(this.statusBarBaseball1);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.seriesAvgMaxMinGrid1);
            this.Controls.Add(this.strokesStatsGrid1);
            this.Controls.Add(this.seriesStatsGrid1);
            this.Controls.Add(this.seriesSelectorGALVOTIX1);
            this.Name = "StatBaseballPitchingAndBatting";
            this.Text = "ShotAnalysisStats";
            this.ViewMenuControlName = "mnuView";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// State for baseball stat menu.
        /// </summary>
        protected enum BaseballPitchingAndBattingState {
            /// <summary>
            /// NUMERICAL is 0, the default value of the state field, so a new form starts in
            /// NUMERICAL.
            /// </summary>
            NUMERICAL = 0,
            /// <summary>
            /// The values after NUMERICAL count up from 0: TRAJECTORY is 1, DISPERSION is 2 and
            /// THREED is 3. Any value other than NUMERICAL makes UpdateSelectedSeries set grid
            /// visibility to false.
            /// </summary>
            TRAJECTORY,
            DISPERSION,
            /// <summary>
            /// ShowTrajectory3D sets this after showing the 3D control. It leaves the grids'
            /// visibility as it was.
            /// </summary>
            THREED
        }
    }
}
