/*
 * Drives a statistics screen that shows golf stroke series in several interchangeable views: paged
 * data grids, a side and top trajectory pair, a dispersion top view, and a 3D trajectory control.
 * The ShowNumerical, ShowTrajectory, ShowDispersion and ShowTrajectory3D methods toggle which of
 * the overlapping child controls is visible and record the current mode in state. Each series gets
 * an average-shot overlay, and a single optimal-area overlay is shared by the three 2D views. Both
 * are kept in step with the stroke manager through fixAverages, ClearTVOs,
 * CalculateAndSetOptimalStrokeData and ShowOptimalArea. Those four share tvosAverageShots,
 * tvoOptimal and bOptimalAreaAdded, so ClearTVOs must come before the optimal data is recalculated
 * and the overlays are re-added. Changes in the data type, averages, optimizer or reference series
 * are also passed to the render engine as named events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Xna.Framework.Graphics;
using System.Windows.Forms;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.RenderMan;
using log4net;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Data;
using GALVOTIX.Gaming;
using GALVOTIX.SyvaTro.Sensor.Interface;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Statistics view for club fitting. It shows series and strokes as grids, as side and top
    /// trajectories, as dispersion, or in 3D, with average and optimal-area overlays.
    /// </summary>
    public class StatClubFitting : BaseFormStat
    {
        #region Private members
        /// <summary>
        /// Cleared at the start of every fixAverages call.
        /// </summary>
        private List<Stroke> avgStroke = new List<Stroke>();

        /// <summary>
        /// Written only by the four Show methods and read by UpdateSelectedSeries to decide whether
        /// grids may become visible. Until a Show method runs it holds NUMERICAL, the enum's first
        /// value.
        /// </summary>
        private StatClubFittingState state;
        /// <summary>
        /// One overlay per series, in SeriesList order, so index i pairs with series i. Null means
        /// the next fixAverages builds a fresh list and adds the overlays to the views.
        /// </summary>
        private List<TVOAverageShot> tvosAverageShots;
        /// <summary>
        /// Created lazily in InternalOnCreateControl or CalculateAndSetOptimalStrokeData. The same
        /// instance is attached to topView21, topViewDispersion and sideView21, so its data and
        /// Visible flag act on all three at once.
        /// </summary>
        private tvoOptimalData tvoOptimal;
        /// <summary>
        /// Set after the first OnLoadInternal. Grid wiring happens only once.
        /// </summary>
        private bool loadedBefore;
        /// <summary>
        /// The order of these identifiers sets the grid column order and the index suffix given to
        /// each field name in OnLoadInternal.
        /// </summary>
        private string[] dataFields { get { return statItemsSmallText; } }
        /// <summary>
        /// True while tvoOptimal is attached to the three 2D views.
        /// </summary>
        private bool bOptimalAreaAdded;
        #endregion

        /**************************************************************************/
        #region enumerators
        /// <summary>
        /// State this view is currently in.
        /// If you bypass the state-methods(ONShow-/onUpdate-methods),the wrong controls will be visible/non-visible.
        /// </summary>
        protected enum StatClubFittingState
        {
            /// <summary>
            /// Grids only: the strokes grid plus the average grid, or the series grid when two or
            /// more series are selected.
            /// </summary>
            NUMERICAL,
            /// <summary>
            /// The split container, with sideView21 in its upper panel and topView21 in its lower
            /// panel.
            /// </summary>
            TRAJECTORY,
            /// <summary>
            /// topViewDispersion alone, filling the area below the selector.
            /// </summary>
            DISPERSION,
            /// <summary>
            /// trajectoryControl1 alone; every grid and 2D view is hidden.
            /// </summary>
            THREED
        }
        #endregion

        /**************************************************************************/
        #region Constructors
        public StatClubFitting()
        {
            // Creates every child control, so trajectoryControl1 is null until this returns.
            InitializeComponent();
            // Points the inherited trajectoryControl reference at this view's 3D control. OnLoad
            // assigns it again before it uses it.
            trajectoryControl = trajectoryControl1;
        }
        #endregion

        /**************************************************************************/
        #region Windows Form Designer generated code

        protected override void OnCreateControl()
        {
            //In order to get around the protection access level in the (non-public) On-method below.
            InternalOnCreateControl();
        }
        /// <summary>
        /// Third method to call when inserting a new and empty strokeseries.
        /// This method deals with all the "swing-parts".
        /// First method: The "For-loop" in OnLoad in BaseFormStat
        /// Second method: AddNewStroke in StrokeManager
        /// </summary>
        public void InternalOnCreateControl()
        {
            // Base creation runs first, so the child controls exist before the report elements and
            // handlers below touch them.
            base.OnCreateControl();

            // tvoOptimal must exist before the three calls below. OnStrokeDataTypeChanged sets its
            // Visible flag directly.
            if (tvoOptimal == null)
            {
                //Just create it, so we can check later on for it has a optimal stroke-
                tvoOptimal = new tvoOptimalData();
            }

            // Registers the dispersion view, the top and side views and the 3D control as this
            // view's report elements.
            InitReportElements(ReportViewer.ReportType.ClubFittingDriver, topViewDispersion, topView21, sideView21,
                               trajectoryControl1);

            // These three handlers align grids, average overlays, engine events and the trajectory
            // ball position with the current context. OnStrokeDataTypeChanged also builds the
            // average overlays through fixAverages.
            OnStrokeDataTypeChanged();
            OnShowAveragesChanged();
            OnOptimizerParametersChanged();
        }




        #endregion
        /**************************************************************************/

        #region EventMethods

        private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
        {
            // Goes through the parameterless overload, which always ends with a Refresh.
            UpdateSelectedSeries();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, so strokeManager and context are ready before the engine
            // and grids use them.
            base.OnLoad(e);
            trajectoryControl = trajectoryControl1;

            //Initializing the RMEngine
            if (RMEngine.Instance.IsInitialized==false)
            {
                // The engine is a shared instance. It is initialized and its trajectory cache
                // built only when no earlier view has done so, and later loads reuse it.
                trajectoryControl.InitializeEngineInterface(currentApplicationSettings.StatsGameControlFileName);
                trajectoryControl.UpdateTrajectoryCache();

            }

            // Kept public so the same reload steps can run without a full form load.
            OnLoadInternal();
        }

        public void OnLoadInternal()
        {
            // Historical strokes are switched on in the shared context each time the view loads.
            context.ShowHistorical = true;

            // Dropping the average overlays and clearing the views forces them to be rebuilt from
            // the current series on every load.
            tvosAverageShots = null;
            ClearTVOs();

            // On the first load the grids, pagers and selector are wired up. Later loads only hand
            // them the current series and stroke lists.
            if (!loadedBefore)
            {
                // Capacity matches the identifier count. Each entry is filled in the loop below.
                List<SeriesStatsGrid.DataField> datafields = new List<SeriesStatsGrid.DataField>(dataFields.Length);

                for (int i = 0; i < dataFields.Length; i++)
                {
                    datafields.Add(new SeriesStatsGrid.DataField());
                    //Autosetting all the datafields in this control
                    datafields[i] = new SeriesStatsGrid.DataField();
                    // The index suffix keeps field names unique even if an identifier repeats. For
                    // example, identifier X at index 3 becomes "X-3".
                    datafields[i].fieldName = dataFields[i] + String.Format("-{0}", i);
                    // The raw identifier links the column to stroke data, while header text and
                    // group name come from the stroke manager's lookups for that identifier.
                    datafields[i].dataFieldIdentifier = dataFields[i];
                    datafields[i].columnHeaderText = strokeManager.GetGridTitleName(dataFields[i]);
                    datafields[i].groupName = strokeManager.getGroupName(dataFields[i]);
                }

                //The strokeStatsControl gets notes to which it can consult.
                seriesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                seriesStatsGrid1.DataFields = datafields;
                seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
                seriesStatsGrid1.Pages = pages;

                //The strokesStatsGrid gets notes to which it can consult.
                strokesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                strokesStatsGrid1.DataFields = datafields;
                strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                // In optimized mode the strokes grid lists the normalized strokes. Every other
                // data type lists the raw strokes, as OnStrokeDataTypeChanged also does.
                if (StrokeDataType.OptimizedTrajectory == context.StrokeDataType)
                    strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
                else
                    strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                strokesStatsGrid1.Pages = pages;

                //let all the grids know about each other for creating pages.
                seriesStatsGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
                strokesStatsGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);

                seriesAvgMaxMinGrid1.DataFields = datafields;
                // The average and optimal grids follow both pagers and keep their columns on the
                // same page as the main grids.
                seriesAvgMaxMinGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
                seriesAvgMaxMinGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);
                seriesAvgMaxMinGrid1.Pages = pages;
                seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;

                //Optimal stats..
                seriesOptimalStatsGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
                seriesOptimalStatsGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);
                seriesOptimalStatsGrid1.DataFields = datafields;
                seriesOptimalStatsGrid1.Pages = pages;

                //The selector gets all the series.
                //This is done after stats are loaded becauce this control needs the referenceseries/optima.
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
                seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;

                // The first series becomes the default reference only when optimal data exists.
                if (strokeManager.SeriesList != null &&
                    strokeManager.SeriesList.Count != 0 &&
                    strokeManager.OptimalStrokeData != null)
                {
                    // The selector and the stroke manager are given the same reference series, so
                    // both start from one agreed reference.
                    seriesSelectorGALVOTIX1.ReferenceSeries = strokeManager.SeriesList[0];
                    strokeManager.ReferenceSeries = strokeManager.SeriesList[0];
                }

                // Set only after all wiring is done, so every later load takes the shorter branch.
                loadedBefore = true;
            }
            else
            {
                // Later loads only swap in the current lists. The datafields, pager handlers and
                // optimal grid set on the first load stay as they are.
                seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
                strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                if (StrokeDataType.OptimizedTrajectory == context.StrokeDataType)
                    strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
                else
                    strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
            }


            // Every series becomes visible and the selector receives the remembered selection
            // before the optimal area and the numerical view are built.
            SetAllSeriesVisible();
            UpdateSeriesSelectorFromUserManager();

            // ClearTVOs above reset bOptimalAreaAdded, so this re-attaches the optimal overlay
            // with freshly read data.
            ShowOptimalArea();
            // Every load opens in the numerical view, whatever view was shown last.
            ShowNumerical();
            OnUpdateTitles();

            // In launch context the view is switched into normalized mode after the numerical view
            // is set up.
            if (context.IsLaunch)
                SetNormalizedMode();
            BringToFront();
        }

        protected override void OnCloseAppOK()
        {
            // Averages are switched off in the shared context, and listeners notified, before the
            // base closes the view.
            context.ShowAverages = false;
            context.NotifyShowAverages();
            // The 3D control is hidden before the base close runs.
            trajectoryControl1.Visible = false;
            base.OnCloseAppOK();
        }

        protected override void OnStrokeDataTypeChanged()
        {
            // Running fixAverages first ensures the average overlays exist before the grids below
            // are refreshed.
            fixAverages();

            // The optimized view shows the normalized strokes and the optimal overlay. Every other
            // data type shows the raw strokes with the overlay hidden.
            if (StrokeDataType.OptimizedTrajectory == context.StrokeDataType)
            {
                tvoOptimal.Visible = true;
                strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
                // The engine receives the same on or off choice as the 2D optimal overlay, so the
                // 3D and 2D views agree.
                RMEngine.Instance.Logic.Events.TriggerEvent("SHOW_OPTIMAL_DATA", true);
            }
            else
            {
                tvoOptimal.Visible = false;
                strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                RMEngine.Instance.Logic.Events.TriggerEvent("SHOW_OPTIMAL_DATA", false);
            }

            // The grids are refreshed only after StrokesList has been swapped, so they render the
            // list that matches the new data type.
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            seriesStatsGrid1.UpdateGrid(true);
            strokesStatsGrid1.UpdateGrid();

            // The base handler runs last, after this view's grids and overlays match the new type.
            base.OnStrokeDataTypeChanged();
        }


        private void SetAllSeriesVisible()
        {
            // With no series list, the selector keeps its current selection.
            if (strokeManager.SeriesList == null)
            {
                return;
            }

            List<StrokeSeries> listSelected = new List<StrokeSeries>();

            //Show all the available series..BUT the selected should be remembered , so it shows same on entry 1 to entry n.
            foreach (StrokeSeries serie in strokeManager.SeriesList)
            {
                serie.Visible = true;

                //You should initially use the former current series. BUT if this series does not exist anymore, use all available series	
                if (serie == strokeManager.GetCurrentSeries() || strokeManager.GetCurrentSeries() == null)
                {
                    listSelected.Add(serie);
                }
            }

            // Setting the selector's selection is what drives the grids, through its
            // selection-changed handling.
            seriesSelectorGALVOTIX1.SelectedSeries = listSelected;
        }

        //State should only be changed by ShowXXXX methods.
        protected override void UpdateSelectedSeries()
        {
            UpdateSelectedSeries(true);
        }

        protected override void UpdateSelectedSeries(bool bForceRefresh)
        {
            // The list is read once and reused for the label and the row selection in the
            // multi-series branch.
            List<StrokeSeries> list = seriesSelectorGALVOTIX1.SelectedSeries;

            // Grids are made visible only in numerical mode, so a selection change in a graphical
            // view keeps them hidden.
            bool bSetVisible = state == StatClubFittingState.NUMERICAL;

            // With nothing selected, the grids are only refreshed and their visibility is left as
            // it is.
            if (list == null ||
                seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 0)
            {
                strokesStatsGrid1.UpdateGrid();
                seriesStatsGrid1.UpdateGrid();
                seriesAvgMaxMinGrid1.UpdateGrid(false, true, true);
                UpdateLabel();
            }
            else if (seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 1)
            {
                // With one series selected the strokes grid takes focus with its first row
                // selected, and the series grid is hidden.
                strokesStatsGrid1.Visible = bSetVisible;
                strokesStatsGrid1.UpdateGrid();
                ActiveControl = strokesStatsGrid1;
                strokesStatsGrid1.Focus();
                strokesStatsGrid1.RowSelection(0);
                //Setting the select is all we need.

                seriesAvgMaxMinGrid1.Visible = bSetVisible;
                seriesAvgMaxMinGrid1.UpdateGrid(false, true, true);

                // The series grid shares its location with the strokes grid, so it is hidden and
                // the strokes grid brought to front.
                seriesStatsGrid1.Visible = false;
                strokesStatsGrid1.BringToFront();

                UpdateLabel();
            }
            else
            {
                // The series grid is narrowed to the selected series only. The full list is
                // restored on the next OnLoadInternal.
                seriesStatsGrid1.SeriesList = seriesSelectorGALVOTIX1.SelectedSeries;

                seriesStatsGrid1.Visible = bSetVisible;
                ActiveControl = seriesStatsGrid1;
                // The first selected series is highlighted and labelled, so the label matches the
                // highlighted row.
                seriesStatsGrid1.RowSelection(list[0]);
                seriesStatsGrid1.Focus();

                strokesStatsGrid1.Visible = false;
                seriesAvgMaxMinGrid1.Visible = false;

                UpdateLabel(list[0]);
            }
            // A selection change can change which series are visible, so the average overlays and
            // then the scaling are recomputed in that order, because scaling reads the overlays'
            // visibility.
            fixAverages();
            OnUpdateScaling();

            // Callers pass false when they refresh afterwards themselves.
            if (bForceRefresh)
            {
                //We dont want to bring the view itself to the foreground since we just want to update a grid.
                this.Refresh();
            }
        }


        private void Update3D()
        {
            trajectoryControl1.UpdateTrajectoryCache();
        }


        #endregion //Eventmethods

        /**************************************************************************/

        #region ShowViewMethods

        /// <summary>
        /// strokeManager knows *when* we want to reread the stroke.
        /// Note that we add the optimal stroke-data this way.
        /// (This will only be done when something has been hit)
        /// </summary>
        private void CalculateAndSetOptimalStrokeData()
        {
            // Passing null makes the overload fall back on the stroke manager's optimal data.
            CalculateAndSetOptimalStrokeData(null);
        }

        private void CalculateAndSetOptimalStrokeData(OptimalGolfStroke optimalStrokeData)
        {
            // This can run before InternalOnCreateControl, for example from
            // OnOptimizerParametersChanged, so the overlay is created here if needed.
            if (tvoOptimal == null)
                tvoOptimal = new tvoOptimalData();

            // A null argument falls back to the stroke manager's optimal data. If that is also
            // null, the overlay, the engine and the optimal grid are all reset.
            if (optimalStrokeData == null)
            {
                optimalStrokeData = strokeManager.OptimalStrokeData;
            }

            if (optimalStrokeData == null)
            {
                tvoOptimal.OptimalStrokeData = null;

                // On reset the overlay, the engine and the optimal grid are all cleared, so none
                // of them keeps stale optimal data.
                RMEngine.Instance.Logic.Events.TriggerEvent("OPTIMAL_DATA_RESET", null);
                seriesOptimalStatsGrid1.OptimalStrokeData = null;
            }
            else
            {
                // The overlay, the engine event and the optimal grid receive the same optimal data
                // object.
                tvoOptimal.OptimalStrokeData = optimalStrokeData;
                RMEngine.Instance.Logic.Events.TriggerEvent("OPTIMAL_DATA_AQUIRED", optimalStrokeData);
                seriesOptimalStatsGrid1.OptimalStrokeData = optimalStrokeData;
            }
        }

        /// <summary>
        /// Brings up an area, which indicates an optimal hit.
        /// </summary>
        private void ShowOptimalArea()
        {
            // Passing null lets CalculateAndSetOptimalStrokeData fall back on the stroke manager's
            // optimal data.
            ShowOptimalArea(null);
        }

        private void ShowOptimalArea(OptimalGolfStroke optimalStrokeData)
        {
            // The optimal data is set before the overlay is attached, so the views never receive
            // it stale.
            CalculateAndSetOptimalStrokeData(optimalStrokeData);

            // The flag stops tvoOptimal being added to the three views more than once. ClearTVOs
            // resets it, because clearing the views also removes this overlay.
            if (!bOptimalAreaAdded)
            {
                topView21.AddTVO(tvoOptimal, true);
                topViewDispersion.AddTVO(tvoOptimal, true);
                sideView21.AddTVO(tvoOptimal, true);
                bOptimalAreaAdded = true;
            }
        }

        /// <summary>
        /// Ensures that only the correct controls are visible in 3d-mode.
        /// </summary>
        protected override void ShowTrajectory3D()
        {
            // trajectoryControl1 occupies the same area as the grids and the 2D views, so every
            // other one is hidden.
            strokesStatsGrid1.Visible = false;
            seriesStatsGrid1.Visible = false;
            seriesAvgMaxMinGrid1.Visible = false;
            trajectoryControl1.Visible = true;
            splitContainer1.Visible = false;
            topView21.Visible = false;
            sideView21.Visible = false;
            topViewDispersion.Visible = false;

            // State is set before the base call. If optimal data exists, the optimal area is shown
            // or refreshed.
            state = StatClubFittingState.THREED;
            // Only when optimal data exists is the overlay recalculated and attached here, so 3D
            // mode without optimal data leaves the overlay unchanged.
            base.ShowTrajectory3D();
            if (strokeManager.OptimalStrokeData != null)
                ShowOptimalArea();
        }

        protected override void OnHistoryClosed()
        {
            // The list is dropped so the averages are rebuilt when the series are refreshed below.
            if (tvosAverageShots != null)
                tvosAverageShots.Clear();
            // UpdateSelectedSeries below runs fixAverages, which builds a new overlay list because
            // this one is now null.
            tvosAverageShots = null;
            BringToFront();

            // Every series is made visible again and the grids and selector are refreshed before
            // the selection logic runs.
            SetAllSeriesVisible();
            strokesStatsGrid1.UpdateGrid();
            seriesStatsGrid1.UpdateGrid(true);
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            seriesSelectorGALVOTIX1.UpdateInternalValues();

            UpdateSelectedSeries();
            // ClearTVOs is not called here, so bOptimalAreaAdded is left as it is. If the overlay
            // is already attached, only its data is recalculated.
            ShowOptimalArea();

            // Focus goes to whichever grid UpdateSelectedSeries left visible.
            if (strokesStatsGrid1.Visible)
            {
                ActiveControl = strokesStatsGrid1;
            }
            else
            {
                ActiveControl = seriesStatsGrid1;
            }
        }


        /// <summary>
        /// Override for view mode, ensures correct action
        /// </summary>
        protected override void ShowNumerical()
        {
            // The base runs first and the 2D and 3D controls are then hidden, because they overlap
            // the grids.
            base.ShowNumerical();

            topView21.Visible = false;
            sideView21.Visible = false;
            topViewDispersion.Visible = false;
            trajectoryControl1.Visible = false;
            splitContainer1.Visible = false;

            // Two or more selected series show the series grid. Zero or one shows the strokes and
            // average grids.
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

            // The label is refreshed for the grid that is now showing.
            UpdateLabel();

            // State is set after the grids are shown. UpdateSelectedSeries uses it to keep grids
            // visible in later selection changes.
            state = StatClubFittingState.NUMERICAL;
            this.Refresh();
        }


        protected override void ShowTrajectory()
        {
            // The base runs first, then only the split container with its side and top views is
            // left visible.
            base.ShowTrajectory();

            strokesStatsGrid1.Visible = false;
            seriesStatsGrid1.Visible = false;
            seriesAvgMaxMinGrid1.Visible = false;
            trajectoryControl1.Visible = false;
            splitContainer1.Visible = true;
            // The split container shares its location with the grids, the dispersion view and the
            // 3D control, so it is raised above them.
            splitContainer1.BringToFront();
            topView21.Visible = true;
            sideView21.Visible = true;
            topViewDispersion.Visible = false;

            UpdateLabel();

            state = StatClubFittingState.TRAJECTORY;
            this.Refresh();
        }

        protected override void ShowDispersion()
        {
            // The base runs first, then only the dispersion view, which fills the same area, is
            // left visible.
            base.ShowDispersion();

            strokesStatsGrid1.Visible = false;
            seriesStatsGrid1.Visible = false;
            seriesAvgMaxMinGrid1.Visible = false;
            trajectoryControl1.Visible = false;
            splitContainer1.Visible = false;
            topView21.Visible = false;
            sideView21.Visible = false;
            topViewDispersion.Visible = true;
            UpdateLabel();

            state = StatClubFittingState.DISPERSION;
            this.Refresh();
        }

        #endregion

        private void seriesStatsGrid1_OnActualSelectedSeriesChanged(StrokeSeries series)
        {
            // Raised by the series grid. The label follows the series under the pointer or
            // selection.
            UpdateLabel(series);
        }

        private void strokesStatsGrid1_OnActualSelectedStrokeChanged(int strokeRowNro, Stroke stroke)
        {
            //This is different from the What is selected in the grid.
            //This happens on a mousemove so we get the value that would have been selected even before we click.

            //Row is 0-based, so we need to +1.
            //Reason: We want descriptions of what we SEE.
            UpdateLabel(strokeRowNro + 1, stroke);
        }

        private void strokesStatsGrid1_OnStrokesVisibilityChanged()
        {
            // The average grid always refreshes, but the overlays are rebuilt only when at least
            // one series is selected.
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            if (seriesSelectorGALVOTIX1.SelectedSeries.Count > 0)
            {
                // Order matters here. ClearTVOs wipes tvoOptimal.OptimalStrokeData, so it must run
                // before the recalculation. ShowOptimalArea then receives the freshly computed
                // value rather than null.
                ClearTVOs();
                CalculateAndSetOptimalStrokeData();
                // The optimal grid is refreshed after CalculateAndSetOptimalStrokeData has given
                // it new data.
                seriesOptimalStatsGrid1.UpdateGrid(true);
                ShowOptimalArea(tvoOptimal.OptimalStrokeData);
                // Runs after ClearTVOs emptied the list, so every average overlay is rebuilt with
                // the new visibility. ForceRedrawTrajectories then repaints.
                fixAverages();
                ForceRedrawTrajectories();
            }
        }

        private void strokesStatsGrid1_OnEditStrokeButtonPressed(int rowNro, Stroke stroke)
        {
            // Forwards to the base edit flow. On OK or cancel it calls back into the UpdateEdit
            // methods below.
            OnEditStrokeButtonPressed(rowNro, stroke);
        }

        private void seriesStatsGrid1_OnEditSeriesButtonPressed(StrokeSeries series)
        {
            // Forwards to the base edit flow for a whole series.
            OnEditSeriesButtonPressed(series);
        }

        /// <summary>
        /// ClearTVOs comes before UpdateSelectedSeries(false), so the fixAverages it triggers
        /// rebuilds the overlays from the edited series. ShowOptimalArea then re-attaches the
        /// optimal overlay, and one Refresh at the end repaints everything.
        /// </summary>
        protected override void UpdateEditSeriesControlsOnOKClick()
        {
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            strokesStatsGrid1.UpdateGrid();
            seriesStatsGrid1.UpdateGrid(true);
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            ClearTVOs();
            UpdateSelectedSeries(false);
            ShowOptimalArea();
            this.Refresh();
        }
        /// <summary>
        /// On cancel only the grids are refreshed. The overlays and optimal data stay as they were.
        /// </summary>
        protected override void UpdateEditSeriesControlsOnNotOKClick()
        {
            strokesStatsGrid1.UpdateGrid();
            seriesStatsGrid1.UpdateGrid(true);
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            seriesOptimalStatsGrid1.UpdateGrid(false);
        }

        /// <summary>
        /// The overlays are not cleared here. fixAverages reuses them while the series count is
        /// unchanged and fetches an average only where none is set.
        /// </summary>
        protected override void UpdateEditStrokeControlsOnOKClick()
        {
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            strokesStatsGrid1.UpdateGrid();
            seriesStatsGrid1.UpdateGrid(true);
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            UpdateSelectedSeries(false);
        }

        protected override void OnUpdateScaling(bool forceRedraw)
        {
            // Without optimized data, or without optimal data, the base scaling is used unchanged.
            if (context.StrokeDataType != StrokeDataType.OptimizedTrajectory)
            {
                base.OnUpdateScaling(forceRedraw);
            }
            else
            {
                if (tvoOptimal == null)
                {
                    base.OnUpdateScaling(forceRedraw);
                }
                else
                {
                    if (tvoOptimal.OptimalStrokeData == null)
                    {
                        base.OnUpdateScaling(forceRedraw);
                    }
                    else
                    {
                        // Only visible averages count, and the largest carry wins. With visible
                        // average carries of 182.4 and 195.1, 195.1 is passed. With averages off,
                        // or none visible, 0 is passed.
                        float avgCarry = 0;
                        if (context.ShowAverages)
                        {
                            foreach (TVOAverageShot tvo in tvosAverageShots)
                            {
                                if (tvo.Visible)
                                {
                                    // Carry optimization measures total carry, and other methods
                                    // measure flat carry. This matches the ball-position choice in
                                    // OnOptimizerParametersChanged.
                                    if (context.ClubFittingOptimizationMethod == LaunchOptimizationMethod.Carry)
                                    {
                                        avgCarry = Math.Max(avgCarry, (float)tvo.AvgStroke.TotalCarryPoint.X);
                                    }
                                    else
                                    {
                                        avgCarry = Math.Max(avgCarry, (float)tvo.AvgStroke.FlatCarryPoint.X);
                                    }
                                }
                            }
                        }

                        // The largest visible average carry is passed to the base scaling
                        // overload, so the view's scale takes that distance into account.
                        base.OnUpdateScaling(forceRedraw, avgCarry);
                    }
                }
            }
        }

        private void fixAverages()
        {
            fixAverages(false);
        }

        private void fixAverages(bool forceUpdate)
        {
            // The overlay list itself is left as it is. Only a count mismatch, a forced update or
            // a null list leads to a rebuild below.
            avgStroke.Clear();
            //Maintain average shots. Watch for changed series and deleted series.
            if (tvosAverageShots != null)
            {
                // Rebuilds the average overlays when the series count no longer matches the
                // overlay count, or when forced. With 3 series and 3 overlays they are reused.
                // After a series is deleted (2 vs 3), ClearTVOs drops the list so the branch below
                // rebuilds it, and ShowOptimalArea re-adds the optimal area that ClearTVOs removed
                // from the views.
                if (strokeManager.SeriesList.Count != tvosAverageShots.Count || forceUpdate)
                {
                    ClearTVOs();
                    ShowOptimalArea();
                }
            }

            if (tvosAverageShots == null)
            {
                tvosAverageShots = new List<TVOAverageShot>();
                // Overlays are created in SeriesList order, which is the order the index pairing
                // below relies on.
                foreach (StrokeSeries serie in strokeManager.SeriesList)
                {
                    // Each overlay takes its series' display colour, so averages match their
                    // series in the views.
                    TVOAverageShot tvo = new TVOAverageShot(serie.SeriesGUI.ActualColor);
                    tvo.AvgStroke = strokeManager.GetAverageStroke(serie);
                    // A series without an average stroke gets a hidden overlay, so the list still
                    // keeps one entry per series.
                    if (tvo.AvgStroke == null)
                    {
                        tvo.Visible = false;
                    }
                    else
                    {
                        // An average is shown only when its series is visible and averages are
                        // switched on. The stroke's own IsVisible flag is kept equal to the
                        // overlay's.
                        tvo.Visible = serie.Visible && context.ShowAverages;
                        tvo.AvgStroke.IsVisible = tvo.Visible;
                    }
                    tvosAverageShots.Add(tvo);
                    // Each overlay is attached to all three 2D views. ClearTVOs later removes it
                    // from all three.
                    sideView21.AddTVO(tvo);
                    topView21.AddTVO(tvo);
                    topViewDispersion.AddTVO(tvo);
                    if (context.ShowAverages)
                    {
                        // The engine receives the average only while averages are shown. A
                        // hidden-series average is still passed on, with IsVisible set to false.
                        RMEngine.Instance.Trajectories.AddAverageStroke(tvo.AvgStroke);
                    }
                }
            }
            else
            {
                // Overlays are paired with series by index. This holds only because the count
                // check above guarantees one overlay per series, in the same order as SeriesList.
                for (int i = 0; i < strokeManager.SeriesList.Count; i++)
                {
                    StrokeSeries serie = (StrokeSeries)strokeManager.SeriesList[i];
                    TVOAverageShot tvo = tvosAverageShots[i];
                    if (tvo.AvgStroke == null)
                    {
                        // An average already set is kept, and only a missing one is fetched from
                        // the stroke manager again.
                        tvo.AvgStroke = strokeManager.GetAverageStroke(serie);
                    }
                    tvo.Visible = serie.Visible && context.ShowAverages;
                    if (tvo.AvgStroke != null)
                    {
                        tvo.AvgStroke.IsVisible = tvo.Visible;
                        if (context.ShowAverages)
                        {
                            RMEngine.Instance.Trajectories.AddAverageStroke(tvo.AvgStroke);
                        }
                    }
                }
            }
        }

        private void ClearTVOs()
        {
            // Clearing the views removes the average overlays and the optimal overlay alike, which
            // is why bOptimalAreaAdded is reset below.
            sideView21.ClearTVO();
            topViewDispersion.ClearTVO();
            topView21.ClearTVO();
            if (tvosAverageShots != null)
            {
                tvosAverageShots.Clear();
                // Setting the list to null makes the next fixAverages rebuild every average
                // overlay.
                tvosAverageShots = null;
            }
            // The engine is told to drop its optimal data, matching the null data set on the
            // overlay next.
            RMEngine.Instance.Logic.Events.TriggerEvent("OPTIMAL_DATA_RESET", null);

            if (tvoOptimal != null)
                tvoOptimal.OptimalStrokeData = null;
            // The optimal overlay was removed from the views above, so the next ShowOptimalArea
            // must add it again.
            bOptimalAreaAdded = false;
        }

        protected override void OnNormalizedParametersChanged()
        {
            // A forced update rebuilds every average overlay with fresh averages from the stroke
            // manager, even when the series count has not changed.
            fixAverages(true);
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            seriesStatsGrid1.UpdateGrid(true);
            base.OnNormalizedParametersChanged();
        }

        protected override void OnShowAveragesChanged()
        {
            // fixAverages updates overlay visibility from context.ShowAverages before the base
            // reacts. Scaling runs last because in optimized mode it measures the visible
            // averages.
            fixAverages();
            base.OnShowAveragesChanged();
            OnUpdateScaling();
        }

        protected override void OnOptimizerParametersChanged()
        {
            // The ball position follows the optimization method: total carry point for Carry, flat
            // carry point otherwise. Listeners are then notified.
            base.OnOptimizerParametersChanged(false);
            // The optimal data is recalculated after the base has applied the new parameters, so
            // the overlay, engine and optimal grid use them.
            CalculateAndSetOptimalStrokeData();
            if (context.ClubFittingOptimizationMethod == LaunchOptimizationMethod.Carry)
            {
                context.TrajectoryBallPositionUserPref = TrajectoryBallPosition.OptimalTotalCarryPoint;
            }
            else
            {
                context.TrajectoryBallPositionUserPref = TrajectoryBallPosition.OptimalFlatCarryPoint;
            }
            // Listeners are notified only after the preference is set.
            context.NotifyTrajectoryBallPosition();
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Opens the base class's statistics menu.
            ShowMenuStat();
        }

        private void seriesSelectorGALVOTIX1_OnReferenceSeriesChanged(object sender, ReferenceSeriesSelectionChangedEventArgs e)
        {
            // A null reference series is ignored and nothing changes.
            if (e.ReferenceSeries != null)
            {
                strokeManager.ReferenceSeries = e.ReferenceSeries;
                // The overlays are rebuilt only when the new reference carries optimal data.
                // Otherwise only the stroke manager's reference changes. fixAverages(true) after
                // ClearTVOs rebuilds every average overlay.
                if (e.OptimalStrokeData != null)
                {
                    ClearTVOs();
                    ShowOptimalArea(e.OptimalStrokeData);
                    // Runs after ClearTVOs has dropped the overlays, so the forced call rebuilds
                    // every average overlay against the new reference. The trajectories are then
                    // redrawn and the view refreshed.
                    fixAverages(true);
                    ForceRedrawTrajectories();
                    Refresh();
                }
            }
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When components is null, neither it nor trajectoryControl1 is disposed here, and
            // only the base disposal runs.
            if (disposing && (components != null))
            {

                components.Dispose();
                // Any exception from disposing the 3D control is swallowed, so base.Dispose always
                // runs.
                try
                {
                    trajectoryControl1.Dispose();
                    // The field is cleared so later code sees no control left to use.
                    trajectoryControl1 = null;
                }
                catch
                {
                }
            }
            base.Dispose(disposing);
        }
        #endregion




        private System.ComponentModel.IContainer components;
        /// <summary>
        /// topView21 and topViewDispersion share one control type. The first sits in the split
        /// container's lower panel, the second stands alone for dispersion mode.
        /// </summary>
        private GALVOTIX.Graphics.Controls.TopView2 topView21;
        private GALVOTIX.Graphics.Controls.SideView2 sideView21;
        private GALVOTIX.Graphics.Controls.TopView2 topViewDispersion;
        /// <summary>
        /// Also reachable through the inherited trajectoryControl reference set in the constructor
        /// and in OnLoad.
        /// </summary>
        private GALVOTIX.RenderMan.GameControl trajectoryControl1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
        private SeriesStatsGrid seriesStatsGrid1;
        private StrokesStatsGrid strokesStatsGrid1;
        private SeriesAvgMaxMinGrid seriesAvgMaxMinGrid1;
        private GALVOTIX.Graphics.Controls.Button btnMenu;
        private ComboBoxGALVOTIXMenu mnuView;
        private StatusBarGolf statusBar1;
        private SeriesOptimalStatsGrid seriesOptimalStatsGrid1;

        /// <summary>
        /// Builds every child control and wires the button, grid and selector events to the
        /// handlers above. The grids, the dispersion view, the 3D control and the split container
        /// all start at the same point, so the Show methods pick one through Visible and
        /// BringToFront. ViewMenuControlName ties the base class to mnuView by name.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            sideView21 = new GALVOTIX.Graphics.Controls.SideView2();
            topView21 = new GALVOTIX.Graphics.Controls.TopView2();
            statusBar1 = new StatusBarGolf();
            mnuView = new ComboBoxGALVOTIXMenu();
            btnMenu = new GALVOTIX.Graphics.Controls.Button();
            seriesAvgMaxMinGrid1 = new GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid();
            strokesStatsGrid1 = new GALVOTIX.Graphics.Controls.StrokesStatsGrid();
            seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
            topViewDispersion = new GALVOTIX.Graphics.Controls.TopView2();
            trajectoryControl1 = new GALVOTIX.RenderMan.GameControl();
            seriesStatsGrid1 = new GALVOTIX.Graphics.Controls.SeriesStatsGrid();
            seriesOptimalStatsGrid1 = new GALVOTIX.Graphics.Controls.SeriesOptimalStatsGrid();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(2, 58);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(sideView21);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(topView21);
            this.splitContainer1.Size = new System.Drawing.Size(1020, 612);
            this.splitContainer1.SplitterDistance = 304;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 32;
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
            this.sideView21.Distance = null;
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
            this.sideView21.Size = new System.Drawing.Size(1020, 304);
            this.sideView21.TabIndex = 14;
            this.sideView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Center;
            this.sideView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Center;
            this.sideView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Metrical;
            this.sideView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Zoomed;
            this.sideView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Left;
            this.sideView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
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
            this.topView21.Distance = null;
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
            this.topView21.Size = new System.Drawing.Size(1020, 307);
            this.topView21.TabIndex = 13;
            this.topView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Center;
            this.topView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Center;
            this.topView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Metrical;
            this.topView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Zoomed;
            this.topView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Top;
            this.topView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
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
            this.statusBar1.ShowAverageSelector = true;
            this.statusBar1.ShowNormalizeSelector = true;
            this.statusBar1.ShowOptimizeSelector = true;
            this.statusBar1.Size = new System.Drawing.Size(1024, 95);
            this.statusBar1.TabIndex = 42;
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
            this.mnuView.Location = new System.Drawing.Point(740, 2);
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
            this.mnuView.TabIndex = 41;
            this.mnuView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mnuView.ValidationMessage = "";
            this.mnuView.ValidationString = "";
            // 
            // btnMenu
            // 
            this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.AutoResize = false;
            this.btnMenu.AutoUpdate = true;
            this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnMenu.BText = "MENU";
            this.btnMenu.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMenu.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnMenu.Hidden = false;
            this.btnMenu.Highlight = false;
            this.btnMenu.Location = new System.Drawing.Point(897, 2);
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
            this.btnMenu.TabIndex = 37;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // seriesAvgMaxMinGrid1
            // 
            this.seriesAvgMaxMinGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.seriesAvgMaxMinGrid1.AutoResize = false;
            this.seriesAvgMaxMinGrid1.AutoUpdate = true;
            this.seriesAvgMaxMinGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesAvgMaxMinGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Bottom;
            this.seriesAvgMaxMinGrid1.DataFields = null;
            this.seriesAvgMaxMinGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesAvgMaxMinGrid1.Hidden = false;
            this.seriesAvgMaxMinGrid1.ItemsPerPage = 7;
            this.seriesAvgMaxMinGrid1.Location = new System.Drawing.Point(2, 553);
            this.seriesAvgMaxMinGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.seriesAvgMaxMinGrid1.MouseShow = true;
            this.seriesAvgMaxMinGrid1.Name = "seriesAvgMaxMinGrid1";
            this.seriesAvgMaxMinGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesAvgMaxMinGrid1.ObjectGroup = null;
            this.seriesAvgMaxMinGrid1.ObjectIsArrangeable = true;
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
            this.seriesAvgMaxMinGrid1.Size = new System.Drawing.Size(1020, 77);
            this.seriesAvgMaxMinGrid1.TabIndex = 36;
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
            this.strokesStatsGrid1.Location = new System.Drawing.Point(2, 58);
            this.strokesStatsGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.strokesStatsGrid1.MouseShow = true;
            this.strokesStatsGrid1.Name = "strokesStatsGrid1";
            this.strokesStatsGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.strokesStatsGrid1.ObjectGroup = null;
            this.strokesStatsGrid1.ObjectIsArrangeable = false;
            this.strokesStatsGrid1.ObjectIsHidden = false;
            this.strokesStatsGrid1.ObjectIsScalable = false;
            this.strokesStatsGrid1.ObjectOrder = 0;
            this.strokesStatsGrid1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 120);
            this.strokesStatsGrid1.Pages = null;
            this.strokesStatsGrid1.SeriesFields = null;
            this.strokesStatsGrid1.SeriesFieldWidth = 100;
            this.strokesStatsGrid1.SeriesList = null;
            this.strokesStatsGrid1.ShowStrokeCommentButton = true;
            this.strokesStatsGrid1.Size = new System.Drawing.Size(1020, 493);
            this.strokesStatsGrid1.StrokesList = null;
            this.strokesStatsGrid1.TabIndex = 35;
            this.strokesStatsGrid1.OnActualSelectedStrokeChanged += new GALVOTIX.Graphics.Controls.ActualSelectedStrokeChanged(this.strokesStatsGrid1_OnActualSelectedStrokeChanged);
            this.strokesStatsGrid1.OnEditStrokeButtonPressed += new GALVOTIX.Graphics.Controls.EditStrokeButtonPressed(this.strokesStatsGrid1_OnEditStrokeButtonPressed);
            this.strokesStatsGrid1.OnStrokesVisibilityChanged += new GALVOTIX.Graphics.Controls.StrokesVisibilityChanged(this.strokesStatsGrid1_OnStrokesVisibilityChanged);
            // 
            // seriesSelectorGALVOTIX1
            // 
            this.seriesSelectorGALVOTIX1.AutoResize = false;
            this.seriesSelectorGALVOTIX1.AutoUpdate = true;
            this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seriesSelectorGALVOTIX1.Hidden = false;
            this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point(2, 2);
            this.seriesSelectorGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX.SeriesSelectorMode.MultiChoice;
            this.seriesSelectorGALVOTIX1.MouseShow = true;
            this.seriesSelectorGALVOTIX1.MultiChoiceLabel = "SELECTED:";
            this.seriesSelectorGALVOTIX1.Name = "seriesSelectorGALVOTIX1";
            this.seriesSelectorGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesSelectorGALVOTIX1.ObjectGroup = null;
            this.seriesSelectorGALVOTIX1.ObjectIsArrangeable = false;
            this.seriesSelectorGALVOTIX1.ObjectIsHidden = false;
            this.seriesSelectorGALVOTIX1.ObjectIsScalable = false;
            this.seriesSelectorGALVOTIX1.ObjectOrder = 0;
            this.seriesSelectorGALVOTIX1.ReferenceSeries = null;
            this.seriesSelectorGALVOTIX1.SelectedSeries = null;
            this.seriesSelectorGALVOTIX1.SeriesFields = null;
            this.seriesSelectorGALVOTIX1.SeriesList = null;
            this.seriesSelectorGALVOTIX1.ShowHistorical = true;
            this.seriesSelectorGALVOTIX1.ShowReferenceSeries = true;
            this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(733, 45);
            this.seriesSelectorGALVOTIX1.TabIndex = 33;
            this.seriesSelectorGALVOTIX1.OnReferenceSeriesChanged += new GALVOTIX.Graphics.Controls.ReferenceSeriesChanged(this.seriesSelectorGALVOTIX1_OnReferenceSeriesChanged);
            this.seriesSelectorGALVOTIX1.OnSeriesSelectionChanged += new GALVOTIX.Graphics.Controls.SeriesSelectionChanged(this.seriesSelectorGALVOTIX1_OnSeriesSelectionChanged);
            // 
            // topViewDispersion
            // 
            this.topViewDispersion.AllowNormalizedText = true;
            this.topViewDispersion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.topViewDispersion.AutoResize = false;
            this.topViewDispersion.AutoUpdate = true;
            this.topViewDispersion.BackColor = System.Drawing.Color.ForestGreen;
            this.topViewDispersion.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.topViewDispersion.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.topViewDispersion.CourseHole = null;
            this.topViewDispersion.Distance = null;
            this.topViewDispersion.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.topViewDispersion.GridMaxHeight = 80;
            this.topViewDispersion.GridMaxWidth = 300;
            this.topViewDispersion.Hidden = false;
            this.topViewDispersion.LastStroke = null;
            this.topViewDispersion.Location = new System.Drawing.Point(2, 58);
            this.topViewDispersion.MouseShow = true;
            this.topViewDispersion.Name = "topViewDispersion";
            this.topViewDispersion.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.topViewDispersion.ObjectGroup = null;
            this.topViewDispersion.ObjectIsArrangeable = false;
            this.topViewDispersion.ObjectIsHidden = false;
            this.topViewDispersion.ObjectIsScalable = false;
            this.topViewDispersion.ObjectOrder = 0;
            this.topViewDispersion.ShowAverage = false;
            this.topViewDispersion.ShowBallDispersion = true;
            this.topViewDispersion.ShowLiveData = false;
            this.topViewDispersion.ShowOnlyLatestBallDispersion = false;
            this.topViewDispersion.ShowOnlyLatestTrajectory = false;
            this.topViewDispersion.ShowTrajectoryDispersion = false;
            this.topViewDispersion.ShowTrajectoryID = "";
            this.topViewDispersion.Size = new System.Drawing.Size(1020, 612);
            this.topViewDispersion.TabIndex = 15;
            this.topViewDispersion.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Center;
            this.topViewDispersion.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Center;
            this.topViewDispersion.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Metrical;
            this.topViewDispersion.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Zoomed;
            this.topViewDispersion.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Top;
            this.topViewDispersion.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
            // 
            // trajectoryControl1
            // 
            this.trajectoryControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trajectoryControl1.BackColor = System.Drawing.Color.Transparent;
            this.trajectoryControl1.Location = new System.Drawing.Point(2, 58);
            this.trajectoryControl1.Name = "trajectoryControl1";
            this.trajectoryControl1.Size = new System.Drawing.Size(1020, 612);
            this.trajectoryControl1.TabIndex = 28;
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
            this.seriesStatsGrid1.Location = new System.Drawing.Point(2, 58);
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
            this.seriesStatsGrid1.Size = new System.Drawing.Size(1020, 571);
            this.seriesStatsGrid1.TabIndex = 34;
            this.seriesStatsGrid1.OnActualSelectedSeriesChanged += new GALVOTIX.Graphics.Controls.ActualSelectedSeriesChanged(this.seriesStatsGrid1_OnActualSelectedSeriesChanged);
            this.seriesStatsGrid1.OnEditSeriesButtonPressed += new GALVOTIX.Graphics.Controls.EditSeriesButtonPressed(this.seriesStatsGrid1_OnEditSeriesButtonPressed);
            // 
            // seriesOptimalStatsGrid1
            // 
            this.seriesOptimalStatsGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.seriesOptimalStatsGrid1.AutoResize = false;
            this.seriesOptimalStatsGrid1.AutoUpdate = true;
            this.seriesOptimalStatsGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesOptimalStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.seriesOptimalStatsGrid1.DataFields = null;
            this.seriesOptimalStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesOptimalStatsGrid1.Hidden = false;
            this.seriesOptimalStatsGrid1.ItemsPerPage = 7;
            this.seriesOptimalStatsGrid1.Location = new System.Drawing.Point(2, 631);
            this.seriesOptimalStatsGrid1.MouseShow = true;
            this.seriesOptimalStatsGrid1.Name = "seriesOptimalStatsGrid1";
            this.seriesOptimalStatsGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesOptimalStatsGrid1.ObjectGroup = null;
            this.seriesOptimalStatsGrid1.ObjectIsArrangeable = false;
            this.seriesOptimalStatsGrid1.ObjectIsHidden = false;
            this.seriesOptimalStatsGrid1.ObjectIsScalable = false;
            this.seriesOptimalStatsGrid1.ObjectOrder = 0;
            this.seriesOptimalStatsGrid1.OptimalStrokeData = null;
            this.seriesOptimalStatsGrid1.Pages = null;
            this.seriesOptimalStatsGrid1.RightPad = 40;
            this.seriesOptimalStatsGrid1.RowHeaderWidth = 380;
            this.seriesOptimalStatsGrid1.Size = new System.Drawing.Size(1020, 41);
            this.seriesOptimalStatsGrid1.TabIndex = 43;
            // 
            // StatClubFitting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.mnuView);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.seriesAvgMaxMinGrid1);
            this.Controls.Add(this.strokesStatsGrid1);
            this.Controls.Add(this.seriesSelectorGALVOTIX1);
            this.Controls.Add(this.topViewDispersion);
            this.Controls.Add(this.trajectoryControl1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.seriesStatsGrid1);
            this.Controls.Add(this.seriesOptimalStatsGrid1);
            this.Name = "StatClubFitting";
            this.Text = "ShotAnalysisStats";
            ViewMenuControlName = "mnuView";
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }




    }

}
