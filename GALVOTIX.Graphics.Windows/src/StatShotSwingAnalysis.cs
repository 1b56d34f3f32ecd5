/*
 * Runs a statistics form with four views: numerical grids, a 2D trajectory view, a 2D dispersion
 * view and a 3D view. OnLoad builds one shared list of data fields and one shared set of pages,
 * gives both to three grids, and links their pagers, but only on the first load. Later loads only
 * swap in the current series and stroke lists. When the series selection changes, an edit is
 * confirmed or the history closes, UpdateSelectedSeries runs. It picks the grids by how many
 * series are selected and reads the state field that the Show methods set. The stroke manager and
 * context come from the base form.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Graphics.Windows;
using Timer=System.Windows.Forms.Timer;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Statistics screen with four views. When the numerical view is on, one selected series shows
    /// the per-stroke grid plus the summary grid, and several series show the per-series grid.
    /// </summary>
    public class StatShotSwingAnalysis : BaseFormStat
    {
        #region Enumerations

        /// <summary>
        /// The last Show method that ran stores its view here, so UpdateSelectedSeries only unhides
        /// grids while the numerical view is up.
        /// </summary>
        protected enum StatShotSwingAnalysisState
        {
            /// <summary>
            /// Only this value is ever tested, in UpdateSelectedSeries. The other three values are
            /// only written, one by each matching Show method.
            /// </summary>
            NUMERICAL,
            TRAJECTORY,
            DISPERSION,
            THREED
        };

        #endregion Enumerations

        #region Member Variables

        /// <summary>
        /// This starts as NUMERICAL, the enum's zero value, until a Show method runs.
        /// </summary>
        private StatShotSwingAnalysisState state;

        /// <summary>
        /// The data fields, pages and pager links are built once. Later OnLoad calls only swap in
        /// the current series and stroke lists.
        /// </summary>
        private bool loadedBefore = false;

        /// <summary>
        /// The order here sets the column order in all three grids. Seven fields per page splits
        /// the 21 entries into three pages.
        /// </summary>
        private string[] fields =
            {
                "BallSpeed",
                "BallVerticalLaunchAngle",
                "SpinRate",
                "SmashFactor",
                "FlatCarryR",
                "TotalCarryR",
                "FlatVerticalAngle",
                "BallHorizontalLaunchAngle",
                "SpinAxisVertical",
                "MaxHeightY",
                "FlatCarryZ",
                "TotalCarryZ",
                "FlatTimeOfFlight",
                "ActualCarryR",
                "ClubSpeed",
                "AngleOfAttackVertical",
                "AngleOfAttackHorizontal",
                "SwingPlaneVertical",
                "SwingPlaneHorizontal",
                "DynamicLoft",
                "FaceAngle"
            };

        /// <summary>
        /// Runs parallel to fields, so entry i labels fields[i], with seven entries per label.
        /// OnLoad takes its group names from strokeManager.getGroupName, not from this array.
        /// </summary>
        private string[] groups =
            {
                "BALL LAUNCH AND LANDING",
                "BALL LAUNCH AND LANDING",
                "BALL LAUNCH AND LANDING",
                "BALL LAUNCH AND LANDING",
                "BALL LAUNCH AND LANDING",
                "BALL LAUNCH AND LANDING",
                "BALL LAUNCH AND LANDING",
                "BALL FLIGHT DETAILS",
                "BALL FLIGHT DETAILS",
                "BALL FLIGHT DETAILS",
                "BALL FLIGHT DETAILS",
                "BALL FLIGHT DETAILS",
                "BALL FLIGHT DETAILS",
                "BALL FLIGHT DETAILS",
                "ADVANCED VALUES",
                "ADVANCED VALUES",
                "ADVANCED VALUES",
                "ADVANCED VALUES",
                "ADVANCED VALUES",
                "ADVANCED VALUES",
                "ADVANCED VALUES"
            };

        /// <summary>
        /// Dispose releases this only when disposing is true and the value is not null.
        /// </summary>
        private IContainer components;
        private StatusBarGolf statusBar1;
        private ComboBoxGALVOTIXMenu mnuView;
        /// <summary>
        /// The summary grid sits at y 590 and is 77 high, directly under the per-stroke grid. The
        /// designer turns on only its average and standard deviation rows.
        /// </summary>
        private SeriesAvgMaxMinGrid seriesAvgMaxMinGrid1;
        /// <summary>
        /// Starts at y 76 and is 514 high, so it ends at y 590, where the summary grid begins.
        /// </summary>
        private StrokesStatsGrid strokesStatsGrid1;
        /// <summary>
        /// Starts at y 76 and is 591 high, ending at y 667 (76 + 591). That is the same bottom edge
        /// as the summary grid (590 + 77), so it covers the area of both grids together.
        /// </summary>
        private SeriesStatsGrid seriesStatsGrid1;
        /// <summary>
        /// Fills the upper panel of splitContainer1 and draws the side perspective for the
        /// trajectory view.
        /// </summary>
        private SideView2 sideView21;
        /// <summary>
        /// Fills the lower panel of splitContainer1 and draws the top perspective for the
        /// trajectory view.
        /// </summary>
        private TopView2 topView21;
        /// <summary>
        /// Sits outside the split container and covers the same area. It shows ball dispersion
        /// instead of trajectory dispersion and is visible only in the dispersion view.
        /// </summary>
        private TopView2 topView22;
        private SplitContainer splitContainer1;
        private SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
        /// <summary>
        /// The only control shown in the 3D view. Every other Show method hides it.
        /// </summary>
        private GALVOTIX.RenderMan.GameControl trajectoryControl1;
        private GALVOTIX.Graphics.Controls.Button btnMenu;

        #endregion Member Variables

        #region Constructors

        /// <summary>
        /// Only builds the controls. Series and stroke data are attached later, in OnLoad.
        /// </summary>
        public StatShotSwingAnalysis()
        {
            // Every control field starts out null until this call runs, so it must stay the first
            // statement.
            InitializeComponent();
        }

        #endregion Constructors

        #region Method Overrides

        /// <summary>
        /// The three 2D views and the 3D control are handed to the report setup once the control
        /// exists.
        /// </summary>
        protected override void OnCreateControl()
        {
            // The base runs first. InitReportElements then receives the dispersion top view, the
            // trajectory top view, the side view and the 3D control, in that order.
            base.OnCreateControl();
            InitReportElements(ReportViewer.ReportType.ShotSwingAnalysis, topView22, topView21, sideView21,
                               trajectoryControl1);
        }

        #region Event Handling

        private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
        {
            // Re-runs the same grid selection logic that OnLoad, OnHistoryClosed and the edit
            // handlers use.
            UpdateSelectedSeries();
        }

        protected override void OnUnitChanged()
        {
            base.OnUnitChanged();
            // Titles are refreshed before the selector recomputes its values, and the whole form
            // is repainted last.
            this.OnUpdateTitles();
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            this.Refresh();
        }

        protected override void OnUpdateTitles()
        {
            base.OnUpdateTitles();
            // Only these two grids refresh their unit titles here. The summary grid is not told
            // directly.
            seriesStatsGrid1.UpdateTitleUnits();
            strokesStatsGrid1.UpdateTitleUnits();
        }

        #region "View overrides"

        /// <summary>
        /// The base load runs before the lists are attached. The visible grid is chosen only at the
        /// end, by UpdateSelectedSeries followed by ShowNumerical.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // Pager handlers are added on every pass through this block, so it must run only once
            // or each page change would be handled twice.
            if (!loadedBefore)
            {
                //// The series list can change, so its set type, also.
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
                // SeriesFields is given to the selector only on the first load. The else branch
                // keeps the value set here.
                seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;
                // Marks every series visible and selects them all. The selection count seen by
                // UpdateSelectedSeries below then equals the number of series.
                SetAllSeriesVisible();

                // Every grid gets this same list instance. Editing one entry changes it for all of
                // them.
                List<SeriesStatsGrid.DataField> stats = new List<SeriesStatsGrid.DataField>(fields.Length);
                // Builds one DataField per entry in fields, in order. For the 21 entries, i runs
                // from 0 to 20.
                for (int i = 0; i < fields.Length; i++)
                {
                    stats.Add(new SeriesStatsGrid.DataField());
                    stats[i] = new SeriesStatsGrid.DataField();
                    // The index suffix keeps names unique even if a field repeats, e.g.
                    // "BallSpeed-0" and "FaceAngle-20".
                    stats[i].fieldName = fields[i] + string.Format("-{0}", i);
                    // this is important, so we can do a lookup later on the actual desired field to retrieve the string.
                    stats[i].dataFieldIdentifier = fields[i];
                    // Column headers and group names come from the stroke manager, keyed by the
                    // plain field name without the index suffix.
                    stats[i].columnHeaderText = strokeManager.GetGridTitleName(fields[i]);
                    stats[i].groupName = strokeManager.getGroupName(fields[i]);
                }

                // These three pages are shared by all grids. With ItemsPerPage at 7, the 21 fields
                // fill them exactly.
                List<PagerGALVOTIX.Page> pages = new List<PagerGALVOTIX.Page>();
                pages.Add(new PagerGALVOTIX.Page("BALL LAUNCH AND LANDING"));
                pages.Add(new PagerGALVOTIX.Page("BALL FLIGHT DETAILS"));
                pages.Add(new PagerGALVOTIX.Page("CLUB DELIVERY"));
                seriesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                seriesStatsGrid1.DataFields = stats;
                seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
                seriesStatsGrid1.Pages = pages;
                strokesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                strokesStatsGrid1.DataFields = stats;
                strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                // The per-stroke grid gets normalized or raw strokes according to the context. The
                // same choice is repeated in the else branch, in OnStrokeDataTypeChanged and in
                // OnHistoryClosed.
                if (StrokeDataType.Normalized == context.StrokeDataType)
                    strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
                else
                    strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                strokesStatsGrid1.Pages = pages;
                // The pagers are cross-linked so turning a page in one grid turns it in the other.
                // The summary grid follows both.
                seriesStatsGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
                strokesStatsGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);
                seriesAvgMaxMinGrid1.DataFields = stats;
                seriesAvgMaxMinGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
                seriesAvgMaxMinGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);
                seriesAvgMaxMinGrid1.Pages = pages;

                // The summary grid gets no SeriesFields, unlike the other two grids.
                seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;
                // Set only after all the wiring above has finished, so the next load takes the
                // else branch.
                loadedBefore = true;
            }
            else
            {
                //// The series list can change, so its set type, also.
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
                // On a reload, every series becomes visible and selected again, and any earlier
                // selection is dropped.
                SetAllSeriesVisible();

                // The fields, pages and pager links from the first load stay in place. Only the
                // lists are replaced.
                seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
                strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                if (StrokeDataType.Normalized == context.StrokeDataType)
                    strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
                else
                    strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;
            }

            // Titles are refreshed after the lists are set, so the unit texts match the current
            // units.
            OnUpdateTitles();

            // This runs while state still holds the previous view. After a reload from a
            // non-numerical view, the grids are refreshed but stay hidden until ShowNumerical
            // runs.
            UpdateSelectedSeries();
            // ShowNumerical runs last. It sets the grid visibility and the state whatever the
            // previous view was.
            ShowNumerical();
            // The form is brought to the front after its views are set up.
            this.BringToFront();
        }


        protected override void OnStrokeDataTypeChanged()
        {
            // Only the per-stroke grid switches its source list between normalized and raw
            // strokes. The other two grids are just recomputed.
            if (StrokeDataType.Normalized == context.StrokeDataType)
            {
                strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
            }
            else
            {
                strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
            }

            // The summary grid and the series grid are recomputed with the same arguments that
            // OnNormalizedParametersChanged uses.
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            seriesStatsGrid1.UpdateGrid(true);
            strokesStatsGrid1.UpdateGrid();
            // The base handler is called only after all three grids have been recomputed.
            base.OnStrokeDataTypeChanged();
        }

        /// <summary>
        /// Handles the <see cref="StrokeManager.NormalizedParametersChanged"/> event.
        /// </summary>
        protected override void OnNormalizedParametersChanged()
        {
            //// these are not autoupdated, as the other tables, so no time wasted... 
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            // The per-stroke grid is not recomputed here, only the series grid and the summary
            // grid.
            seriesStatsGrid1.UpdateGrid(true);
            base.OnNormalizedParametersChanged();
        }

        /// <summary>
        /// Sets the all series visible.
        /// </summary>
        private void SetAllSeriesVisible()
        {
            // With no series list, the selector keeps whatever selection it already had.
            if (null == strokeManager.SeriesList)
                return;

            // This changes the shared series objects themselves, so every control that holds them
            // sees Visible set to true.
            foreach (StrokeSeries strokeSerie in strokeManager.SeriesList)
            {
                strokeSerie.Visible = true;
            }

            // The selector gets its own list holding the same series, not strokeManager's list
            // itself.
            List<StrokeSeries> series = new List<StrokeSeries>();
            series.AddRange(strokeManager.SeriesList);
            // The selector's selection becomes every series in the manager's list.
            seriesSelectorGALVOTIX1.SelectedSeries = series;
        }

        #endregion "View overrides"

        #endregion Event Handling

        #endregion Method Overrides

        #region Methods

        /// <summary>
        /// Sets/Copies the trajectory view parameters.
        /// </summary>
        /// <param name="trajectoryView2">The trajectory view2.</param>
        public void SetTrajectory(TrajectoryView trajectoryView2)
        {
            // This may be called before the form has loaded, so the singletons are used when the
            // fields are still null.
            if (null == context)
            {
                // context is filled in before any control is touched, so the calls that follow can
                // rely on it.
                context = Context.Instance;
            }

            if (null == strokeManager)
            {
                strokeManager = StrokeManager.Instance;
            }
            
            // The same alignment and grid type go to all three 2D views, so the trajectory and
            // dispersion views stay consistent.
            topView21.TrajectoryAlignment = trajectoryView2.TrajectoryAlignment;
            // topView22 gets the same settings as the two trajectory views, even though it only
            // appears in the dispersion view.
            sideView21.TrajectoryAlignment = trajectoryView2.TrajectoryAlignment;
            topView22.TrajectoryAlignment = trajectoryView2.TrajectoryAlignment;


            topView21.TrajectoryGridType = trajectoryView2.TrajectoryGridType;
            sideView21.TrajectoryGridType = trajectoryView2.TrajectoryGridType;
            topView22.TrajectoryGridType = trajectoryView2.TrajectoryGridType;

            // Redraws once, after both the alignment and the grid type are set on all three views.
            ForceRedrawTrajectories();
        }


        /// <summary>
        /// The order is: read the selection count, recompute and show the grids for that count,
        /// update the label, then rescale and repaint. Example: three series are selected while in
        /// the trajectory view. The series grid is recomputed and gets focus, but Visible is set to
        /// false because state is TRAJECTORY.
        /// </summary>
        protected override void UpdateSelectedSeries()
        {
            // Zero selected refreshes the grids but leaves visibility unchanged. One selected uses
            // the stroke grids. More than one uses the series grid.
            int num = seriesSelectorGALVOTIX1.GetSelectedSeriesCount();

            // Grids are made visible only in the numerical view. In the other views they are
            // refreshed but stay hidden.
            bool show = (StatShotSwingAnalysisState.NUMERICAL == state);
            // With zero selected, UpdateLabel is called without arguments and no grid gets focus.
            if (num == 0)
            {
                //// this does it on purpose, since the stats will not get updated on a select all op between options
                //// i.e. not to get the annoying 1 vs. 0 visible row issue in the grid. 
                strokesStatsGrid1.UpdateGrid();
                // The summary grid uses the same arguments here as in the single-series branch.
                seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);
                seriesStatsGrid1.UpdateGrid();
                this.UpdateLabel();
            }
            else if (num == 1)
            {
                // In the numerical view this shows the per-stroke grid, and in any other view it
                // hides it.
                strokesStatsGrid1.Visible = show;
                strokesStatsGrid1.UpdateGrid();
                // The visible grid takes focus, as in OnHistoryClosed, where focus is needed for
                // the normalize buttons.
                ActiveControl = strokesStatsGrid1;
                strokesStatsGrid1.Focus();
                // The first stroke row is preselected whenever a single series is chosen.
                strokesStatsGrid1.RowSelection(0);
                // The summary grid follows the same visibility as the per-stroke grid.
                seriesAvgMaxMinGrid1.Visible = show;
                seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);
                // The series grid is hidden in every view when one series is selected.
                seriesStatsGrid1.Visible = false;
                this.UpdateLabel();
            }
            else
            {
                // The series grid is recomputed before its visibility is set, so it never appears
                // showing stale rows.
                seriesStatsGrid1.UpdateGrid(true);
                seriesStatsGrid1.Visible = show;
                ActiveControl = seriesStatsGrid1;
                seriesStatsGrid1.Focus();
                strokesStatsGrid1.Visible = false;
                seriesAvgMaxMinGrid1.Visible = false;
                // Index 0 is valid here because at least two series are selected.
                UpdateLabel(seriesSelectorGALVOTIX1.SelectedSeries[0]);
            }

            // Scaling is updated after all visibility changes are made and before the repaint.
            OnUpdateScaling();
            this.Refresh();
        }

        #endregion Methods

        #region "Buttons and menu handling"

        private void button_Numerical_Click(object sender, System.EventArgs e)
        {
            // Each button handler only forwards to its matching Show method.
            ShowNumerical();
        }

        private void button_Trajectory_Click(object sender, System.EventArgs e)
        {
            ShowTrajectory();
        }

        private void button_Dispersion_Click(object sender, System.EventArgs e)
        {
            ShowDispersion();
        }

        private void btnThreeD_Click(object sender, System.EventArgs e)
        {
            ShowTrajectory3D();
        }


        /// <summary>
        /// This override does not call UpdateLabel or Refresh, unlike the other three Show methods.
        /// </summary>
        protected override void ShowTrajectory3D()
        {
            strokesStatsGrid1.Visible = false;
            seriesStatsGrid1.Visible = false;
            seriesAvgMaxMinGrid1.Visible = false;
            // The 3D control is shown before the base call. The state is set only after the base
            // call returns.
            trajectoryControl1.Visible = true;
            // The split container and topView22 are hidden, so the 3D control has its area to
            // itself.
            splitContainer1.Visible = false;
            topView22.Visible = false;

            base.ShowTrajectory3D();

            // Set last, after the base call, so state keeps the previous view while the base
            // method runs.
            state = StatShotSwingAnalysisState.THREED;
        }

        protected override void OnHistoryClosed()
        {
            this.BringToFront();
            // Closing the history resets the selection to every series.
            SetAllSeriesVisible();
            // The series and stroke lists are set again before any grid recomputes, then the
            // selection logic picks the visible grid.
            strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
            if (StrokeDataType.Normalized == context.StrokeDataType)
                strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
            else
                strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
            seriesStatsGrid1.UpdateGrid(true);
            // Uses the argument set (true, true, true), the same as UpdateControlsOnEdit.
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            // This sets which grid is visible. The ActiveControl choice below depends on that
            // result.
            UpdateSelectedSeries();
            // needed so that the normalize buttons work.
            if (strokesStatsGrid1.Visible)
            {
                ActiveControl = strokesStatsGrid1;
            }
            else
            {
                ActiveControl = seriesStatsGrid1;
            }
        }

        protected override void ShowNumerical()
        {
            // The base runs first. Visibility is then set here, after it.
            base.ShowNumerical();
            splitContainer1.Visible = false;
            topView22.Visible = false;
            trajectoryControl1.Visible = false;
            // When zero or one series is selected, the stroke and summary grids are shown.
            if (seriesSelectorGALVOTIX1.GetSelectedSeriesCount() > 1)
            {
                seriesStatsGrid1.Visible = true;
                ActiveControl = seriesStatsGrid1;
                seriesStatsGrid1.Focus();
                seriesStatsGrid1.Refresh();
            }
            else
            {
                seriesAvgMaxMinGrid1.Visible = true;
                strokesStatsGrid1.Visible = true;
                ActiveControl = strokesStatsGrid1;
                strokesStatsGrid1.Focus();
            }

            // UpdateLabel is called without arguments, so no particular series or stroke is named.
            UpdateLabel();
            // The state is set only after visibility is settled, because UpdateSelectedSeries
            // reads it.
            state = StatShotSwingAnalysisState.NUMERICAL;

            this.Refresh();
        }

        protected override void ShowTrajectory()
        {
            // In the trajectory view, only the split container (side view over top view) is
            // visible.
            base.ShowTrajectory();
            strokesStatsGrid1.Visible = false;
            seriesStatsGrid1.Visible = false;
            seriesAvgMaxMinGrid1.Visible = false;
            splitContainer1.Visible = true;
            topView22.Visible = false;
            trajectoryControl1.Visible = false;
            UpdateLabel();

            state = StatShotSwingAnalysisState.TRAJECTORY;

            this.Refresh();
        }

        protected override void ShowDispersion()
        {
            // In the dispersion view, only topView22 is visible.
            base.ShowDispersion();
            strokesStatsGrid1.Visible = false;
            seriesStatsGrid1.Visible = false;
            seriesAvgMaxMinGrid1.Visible = false;
            splitContainer1.Visible = false;
            topView22.Visible = true;
            trajectoryControl1.Visible = false;
            UpdateLabel();

            state = StatShotSwingAnalysisState.DISPERSION;

            this.Refresh();
        }

        #endregion "Buttons and menu handling"

        #region "Strokes StatsGrid events"

        private void seriesStatsGrid1_OnActualSelectedSeriesChanged(StrokeSeries series)
        {
            // The label follows the row picked in the series grid.
            this.UpdateLabel(series);
        }

        private void strokesStatsGrid1_OnActualSelectedStrokeChanged(int strokeRowNro, Stroke stroke)
        {
            // Stroke rows are zero-based, but the label is one-based, so row 0 is shown as stroke
            // 1.
            this.UpdateLabel(strokeRowNro + 1, stroke);
        }

        /// <summary>
        /// When strokes are shown or hidden, the summary grid is recomputed and the views are
        /// rescaled.
        /// </summary>
        private void strokesStatsGrid1_OnStrokesVisibilityChanged()
        {
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            OnUpdateScaling();
        }

        private void strokesStatsGrid1_OnEditStrokeButtonPressed(int rowNro, Stroke stroke)
        {
            // Forwards to the base handler with the same row and stroke.
            OnEditStrokeButtonPressed(rowNro, stroke);
        }

        #endregion "Strokes StatsGrid events"

        #region "Series StatsGrid events"

        private void seriesStatsGrid1_OnEditSeriesButtonPressed(StrokeSeries series)
        {
            // Forwards to the base handler with the chosen series.
            OnEditSeriesButtonPressed(series);
        }

        protected override void UpdateEditSeriesControlsOnOKClick()
        {
            // Confirming a series edit and confirming a stroke edit both run the same refresh.
            UpdateControlsOnEdit();
        }

        protected override void UpdateEditStrokeControlsOnOKClick()
        {
            UpdateControlsOnEdit();
        }

        /// <summary>
        /// The selector values are refreshed before the grids, and UpdateSelectedSeries then
        /// decides which grid is visible.
        /// </summary>
        private void UpdateControlsOnEdit()
        {
            // The selector is refreshed first, then every grid is recomputed. The selection logic
            // runs last.
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            strokesStatsGrid1.UpdateGrid();
            seriesStatsGrid1.UpdateGrid(true);
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            UpdateSelectedSeries();
        }

        #endregion "Series StatsGrid events"

        #region "Trajectory3D event handling"

        /// <summary>
        /// Does nothing when a 3D replay finishes.
        /// </summary>
        private void trajectoryControl1_ReplayDone(object sender, System.EventArgs args)
        {
        }

        #endregion "Trajectory3D event handling"

        private void btnMenu_Click(object sender, System.EventArgs e)
        {
            // Opens the statistics menu from the base form.
            ShowMenuStat();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true. The base dispose always
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The split container stacks the side view (top 307 px) over the trajectory top view.
        /// topView22 fills the same area for dispersion.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatShotSwingAnalysis));
            this.seriesAvgMaxMinGrid1 = new GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid();
            this.strokesStatsGrid1 = new GALVOTIX.Graphics.Controls.StrokesStatsGrid();
            this.seriesStatsGrid1 = new GALVOTIX.Graphics.Controls.SeriesStatsGrid();
            this.sideView21 = new GALVOTIX.Graphics.Controls.SideView2();
            this.topView21 = new GALVOTIX.Graphics.Controls.TopView2();
            this.topView22 = new GALVOTIX.Graphics.Controls.TopView2();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
            this.trajectoryControl1 = new GALVOTIX.RenderMan.GameControl();
            this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
            this.statusBar1 = new GALVOTIX.Graphics.Controls.StatusBarGolf();
            this.mnuView = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // seriesAvgMaxMinGrid1
            // 
            this.seriesAvgMaxMinGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.seriesAvgMaxMinGrid1.AutoResize = false;
            this.seriesAvgMaxMinGrid1.AutoUpdate = true;
            this.seriesAvgMaxMinGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesAvgMaxMinGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Top;
            this.seriesAvgMaxMinGrid1.DataFields = null;
            this.seriesAvgMaxMinGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesAvgMaxMinGrid1.Hidden = false;
            this.seriesAvgMaxMinGrid1.ItemsPerPage = 7;
            this.seriesAvgMaxMinGrid1.Location = new System.Drawing.Point(0, 590);
            this.seriesAvgMaxMinGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.seriesAvgMaxMinGrid1.MouseShow = true;
            this.seriesAvgMaxMinGrid1.Name = "seriesAvgMaxMinGrid1";
            this.seriesAvgMaxMinGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesAvgMaxMinGrid1.ObjectGroup = null;
            this.seriesAvgMaxMinGrid1.ObjectIsArrangeable = false;
            this.seriesAvgMaxMinGrid1.ObjectIsHidden = false;
            this.seriesAvgMaxMinGrid1.ObjectIsScalable = false;
            this.seriesAvgMaxMinGrid1.ObjectOrder = 0;
            this.seriesAvgMaxMinGrid1.Pages = null;
            this.seriesAvgMaxMinGrid1.RightPad = 40;
            this.seriesAvgMaxMinGrid1.RowHeaderWidth = 380;
            this.seriesAvgMaxMinGrid1.SeriesList = null;
            this.seriesAvgMaxMinGrid1.ShowAvg = true;
            this.seriesAvgMaxMinGrid1.ShowMax = false;
            this.seriesAvgMaxMinGrid1.ShowMin = false;
            this.seriesAvgMaxMinGrid1.ShowStdev = true;
            this.seriesAvgMaxMinGrid1.Size = new System.Drawing.Size(1024, 77);
            this.seriesAvgMaxMinGrid1.TabIndex = 46;
            // 
            // strokesStatsGrid1
            // 
            this.strokesStatsGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.strokesStatsGrid1.AutoResize = false;
            this.strokesStatsGrid1.AutoUpdate = true;
            this.strokesStatsGrid1.BackColor = System.Drawing.Color.Transparent;
            this.strokesStatsGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.strokesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.strokesStatsGrid1.DataFields = null;
            this.strokesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.strokesStatsGrid1.Hidden = false;
            this.strokesStatsGrid1.ItemsPerPage = 7;
            this.strokesStatsGrid1.Location = new System.Drawing.Point(0, 76);
            this.strokesStatsGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.strokesStatsGrid1.MouseShow = true;
            this.strokesStatsGrid1.Name = "strokesStatsGrid1";
            this.strokesStatsGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.strokesStatsGrid1.ObjectGroup = null;
            this.strokesStatsGrid1.ObjectIsArrangeable = false;
            this.strokesStatsGrid1.ObjectIsHidden = false;
            this.strokesStatsGrid1.ObjectIsScalable = false;
            this.strokesStatsGrid1.ObjectOrder = 0;
            this.strokesStatsGrid1.Pages = null;
            this.strokesStatsGrid1.SeriesFields = null;
            this.strokesStatsGrid1.SeriesFieldWidth = 100;
            this.strokesStatsGrid1.SeriesList = null;
            this.strokesStatsGrid1.ShowStrokeCommentButton = true;
            this.strokesStatsGrid1.Size = new System.Drawing.Size(1024, 514);
            this.strokesStatsGrid1.StrokesList = null;
            this.strokesStatsGrid1.TabIndex = 45;
            this.strokesStatsGrid1.OnActualSelectedStrokeChanged += new GALVOTIX.Graphics.Controls.ActualSelectedStrokeChanged(this.strokesStatsGrid1_OnActualSelectedStrokeChanged);
            this.strokesStatsGrid1.OnEditStrokeButtonPressed += new GALVOTIX.Graphics.Controls.EditStrokeButtonPressed(this.strokesStatsGrid1_OnEditStrokeButtonPressed);
            this.strokesStatsGrid1.OnStrokesVisibilityChanged += new GALVOTIX.Graphics.Controls.StrokesVisibilityChanged(this.strokesStatsGrid1_OnStrokesVisibilityChanged);
            // 
            // seriesStatsGrid1
            // 
            this.seriesStatsGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.seriesStatsGrid1.AutoResize = false;
            this.seriesStatsGrid1.AutoUpdate = true;
            this.seriesStatsGrid1.BackColor = System.Drawing.Color.Transparent;
            this.seriesStatsGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.seriesStatsGrid1.DataFields = null;
            this.seriesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesStatsGrid1.Hidden = false;
            this.seriesStatsGrid1.ItemsPerPage = 7;
            this.seriesStatsGrid1.Location = new System.Drawing.Point(0, 76);
            this.seriesStatsGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.seriesStatsGrid1.MouseShow = true;
            this.seriesStatsGrid1.Name = "seriesStatsGrid1";
            this.seriesStatsGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesStatsGrid1.ObjectGroup = null;
            this.seriesStatsGrid1.ObjectIsArrangeable = false;
            this.seriesStatsGrid1.ObjectIsHidden = false;
            this.seriesStatsGrid1.ObjectIsScalable = false;
            this.seriesStatsGrid1.ObjectOrder = 0;
            this.seriesStatsGrid1.Pages = null;
            this.seriesStatsGrid1.SeriesFields = null;
            this.seriesStatsGrid1.SeriesFieldWidth = 100;
            this.seriesStatsGrid1.SeriesList = null;
            this.seriesStatsGrid1.ShowStrokeCommentButton = true;
            this.seriesStatsGrid1.Size = new System.Drawing.Size(1024, 591);
            this.seriesStatsGrid1.TabIndex = 44;
            this.seriesStatsGrid1.OnActualSelectedSeriesChanged += new GALVOTIX.Graphics.Controls.ActualSelectedSeriesChanged(this.seriesStatsGrid1_OnActualSelectedSeriesChanged);
            this.seriesStatsGrid1.OnEditSeriesButtonPressed += new GALVOTIX.Graphics.Controls.EditSeriesButtonPressed(this.seriesStatsGrid1_OnEditSeriesButtonPressed);
            // 
            // sideView21
            // 
            this.sideView21.AllowNormalizedText = true;
            this.sideView21.AutoResize = false;
            this.sideView21.AutoUpdate = true;
            this.sideView21.BackColor = System.Drawing.Color.Black;
            this.sideView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.sideView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.sideView21.CourseHole = null;
            this.sideView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideView21.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.sideView21.GridMaxHeight = 80;
            this.sideView21.GridMaxWidth = 300;
            this.sideView21.Hidden = false;
            this.sideView21.LastStroke = null;
            this.sideView21.Location = new System.Drawing.Point(0, 0);
            this.sideView21.MouseShow = true;
            this.sideView21.Name = "sideView21";
            this.sideView21.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.sideView21.ObjectGroup = null;
            this.sideView21.ObjectIsArrangeable = false;
            this.sideView21.ObjectIsHidden = false;
            this.sideView21.ObjectIsScalable = false;
            this.sideView21.ObjectOrder = 0;
            this.sideView21.ShowAverage = false;
            this.sideView21.ShowBallDispersion = false;
            this.sideView21.ShowLiveData = false;
            this.sideView21.ShowOnlyLatestBallDispersion = false;
            this.sideView21.ShowOnlyLatestTrajectory = false;
            this.sideView21.ShowTrajectoryDispersion = true;
            this.sideView21.ShowTrajectoryID = "";
            this.sideView21.Size = new System.Drawing.Size(1024, 307);
            this.sideView21.TabIndex = 14;
            this.sideView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Target;
            this.sideView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Start;
            this.sideView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Lines;
            this.sideView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Normal;
            this.sideView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Side;
            this.sideView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Imperial;
            // 
            // topView21
            // 
            this.topView21.AllowNormalizedText = true;
            this.topView21.AutoResize = false;
            this.topView21.AutoUpdate = true;
            this.topView21.BackColor = System.Drawing.Color.Black;
            this.topView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.topView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.topView21.CourseHole = null;
            this.topView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topView21.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.topView21.GridMaxHeight = 80;
            this.topView21.GridMaxWidth = 300;
            this.topView21.Hidden = false;
            this.topView21.LastStroke = null;
            this.topView21.Location = new System.Drawing.Point(0, 0);
            this.topView21.MouseShow = true;
            this.topView21.Name = "topView21";
            this.topView21.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.topView21.ObjectGroup = null;
            this.topView21.ObjectIsArrangeable = false;
            this.topView21.ObjectIsHidden = false;
            this.topView21.ObjectIsScalable = false;
            this.topView21.ObjectOrder = 0;
            this.topView21.ShowAverage = false;
            this.topView21.ShowBallDispersion = false;
            this.topView21.ShowLiveData = false;
            this.topView21.ShowOnlyLatestBallDispersion = false;
            this.topView21.ShowOnlyLatestTrajectory = false;
            this.topView21.ShowTrajectoryDispersion = true;
            this.topView21.ShowTrajectoryID = "";
            this.topView21.Size = new System.Drawing.Size(1024, 308);
            this.topView21.TabIndex = 13;
            this.topView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Target;
            this.topView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Start;
            this.topView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Lines;
            this.topView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Normal;
            this.topView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Top;
            this.topView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Imperial;
            // 
            // topView22
            // 
            this.topView22.AllowNormalizedText = true;
            this.topView22.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.topView22.AutoResize = false;
            this.topView22.AutoUpdate = true;
            this.topView22.BackColor = System.Drawing.Color.ForestGreen;
            this.topView22.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.topView22.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.topView22.CourseHole = null;
            this.topView22.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.topView22.GridMaxHeight = 80;
            this.topView22.GridMaxWidth = 300;
            this.topView22.Hidden = false;
            this.topView22.LastStroke = null;
            this.topView22.Location = new System.Drawing.Point(0, 50);
            this.topView22.MouseShow = true;
            this.topView22.Name = "topView22";
            this.topView22.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.topView22.ObjectGroup = null;
            this.topView22.ObjectIsArrangeable = false;
            this.topView22.ObjectIsHidden = false;
            this.topView22.ObjectIsScalable = false;
            this.topView22.ObjectOrder = 0;
            this.topView22.ShowAverage = false;
            this.topView22.ShowBallDispersion = true;
            this.topView22.ShowLiveData = false;
            this.topView22.ShowOnlyLatestBallDispersion = false;
            this.topView22.ShowOnlyLatestTrajectory = false;
            this.topView22.ShowTrajectoryDispersion = false;
            this.topView22.ShowTrajectoryID = "";
            this.topView22.Size = new System.Drawing.Size(1024, 616);
            this.topView22.TabIndex = 38;
            this.topView22.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Target;
            this.topView22.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Start;
            this.topView22.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Lines;
            this.topView22.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Normal;
            this.topView22.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Top;
            this.topView22.UnitMetrics = GALVOTIX.Data.UnitMetrics.Imperial;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.sideView21);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.topView21);
            this.splitContainer1.Size = new System.Drawing.Size(1024, 616);
            this.splitContainer1.SplitterDistance = 307;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 37;
            // 
            // seriesSelectorGALVOTIX1
            // 
            this.seriesSelectorGALVOTIX1.AutoResize = false;
            this.seriesSelectorGALVOTIX1.AutoUpdate = true;
            this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
            this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesSelectorGALVOTIX1.Hidden = false;
            this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point(2, 2);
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
            this.seriesSelectorGALVOTIX1.SelectedSeries = null;
            this.seriesSelectorGALVOTIX1.SeriesFields = null;
            this.seriesSelectorGALVOTIX1.SeriesList = null;
            this.seriesSelectorGALVOTIX1.ShowHistorical = true;
            this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(400, 40);
            this.seriesSelectorGALVOTIX1.TabIndex = 32;
            this.seriesSelectorGALVOTIX1.OnSeriesSelectionChanged += new GALVOTIX.Graphics.Controls.SeriesSelectionChanged(this.seriesSelectorGALVOTIX1_OnSeriesSelectionChanged);
            // 
            // trajectoryControl1
            // 
            this.trajectoryControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trajectoryControl1.BackColor = System.Drawing.Color.Transparent;
            this.trajectoryControl1.Location = new System.Drawing.Point(2, 50);
            this.trajectoryControl1.Name = "trajectoryControl1";
            this.trajectoryControl1.Size = new System.Drawing.Size(1020, 617);
            this.trajectoryControl1.TabIndex = 48;
            // 
            // btnMenu
            // 
            this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.AutoResize = false;
            this.btnMenu.AutoUpdate = true;
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnMenu.BText = "MENU";
            this.btnMenu.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnMenu.Hidden = false;
            this.btnMenu.Highlight = false;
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
            this.btnMenu.TabIndex = 49;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // statusBar1
            // 
            this.statusBar1.AutoResize = false;
            this.statusBar1.AutoUpdate = true;
            this.statusBar1.BackColor = System.Drawing.Color.Transparent;
            this.statusBar1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.statusBar1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.statusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.statusBar1.Hidden = false;
            this.statusBar1.Location = new System.Drawing.Point(0, 673);
            this.statusBar1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.statusBar1.MouseShow = true;
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.statusBar1.ObjectGroup = null;
            this.statusBar1.ObjectIsArrangeable = false;
            this.statusBar1.ObjectIsHidden = false;
            this.statusBar1.ObjectIsScalable = false;
            this.statusBar1.ObjectOrder = 0;
            this.statusBar1.ShowAverageSelector = false;
            this.statusBar1.ShowNormalizeSelector = true;
            this.statusBar1.ShowOptimizeSelector = false;
            this.statusBar1.Size = new System.Drawing.Size(1024, 95);
            this.statusBar1.TabIndex = 50;
            // 
            // mnuView
            // 
            this.mnuView.AutoResize = false;
            this.mnuView.AutoUpdate = true;
            this.mnuView.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.mnuView.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.mnuView.FitToFont = false;
            this.mnuView.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuView.Hidden = false;
            this.mnuView.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.mnuView.InitialText = "";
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
            this.mnuView.PermanentText = "VIEW";
            this.mnuView.Required = false;
            this.mnuView.SelectedIndex = -1;
            this.mnuView.Size = new System.Drawing.Size(150, 45);
            this.mnuView.TabIndex = 56;
            this.mnuView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mnuView.ValidationMessage = "";
            this.mnuView.ValidationString = "";
            // 
            // StatShotSwingAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.mnuView);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.seriesAvgMaxMinGrid1);
            this.Controls.Add(this.strokesStatsGrid1);
            this.Controls.Add(this.seriesStatsGrid1);
            this.Controls.Add(this.topView22);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.seriesSelectorGALVOTIX1);
            this.Controls.Add(this.trajectoryControl1);
            this.Name = "StatShotSwingAnalysis";
            this.Text = "StatShotSwingAnalysis";
            this.ViewMenuControlName = "mnuView";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
