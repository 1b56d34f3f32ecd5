/*
 * Shows approach-practice statistics for the stroke series held by the inherited strokeManager, in
 * one of five views: scoring summary, numerical pages, side and top trajectory split, top-down
 * dispersion, or the 3D trajectory control. OnLoad connects the series selector and three grids to
 * one shared list of data fields and one shared list of four pager pages on the first load, and on
 * later loads only re-reads series and stroke lists. The number of selected series picks the grid:
 * one series shows strokesStatsGrid1 with seriesAvgMaxMinGrid1, more than one shows
 * seriesStatsGrid1. The state field records the current view so that selection changes only reveal
 * grids while a summary or numerical view is active.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GALVOTIX.Graphics.Controls;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Windows
{
    public partial class StatApproachPractice : BaseFormStat
    {
        /// <summary>
        /// Column identifiers in grid order. Some names repeat, so OnLoad appends the index to each
        /// fieldName to keep the names distinct.
        /// </summary>
        protected string[] fields = new string[] { 
            "FlatCarryR",
            "FlatCarryZ",
            "FlatDistFromPin",
            "",
            "",
            "",
            "",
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
			"ActualCarryR", "ClubSpeed", 
			"AngleOfAttackVertical", 
			"AngleOfAttackHorizontal", 
			"SwingPlaneVertical", 
			"SwingPlaneHorizontal", 
			"DynamicLoft",
			"FaceAngle"
		};

        /// <summary>
        /// Records the view last opened. Only SUMMARY and NUMERICAL let UpdateSelectedSeries make
        /// grids visible.
        /// </summary>
        private enum StatApproachPracticeState
        {
            SUMMARY, NUMERICAL, TRAJECTORY, DISPERSION, THREED
        }
        
        /// <summary>
        /// Holds the enum default SUMMARY until a Show method sets it.
        /// </summary>
        private StatApproachPracticeState state;

        /// <summary>
        /// Guards the one-time grid and page setup in OnLoad. It is set true only at the end of the
        /// first pass.
        /// </summary>
        private bool loadedBefore = false;

        // different views
        GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page scoringPage;
        /// <summary>
        /// ShowNumerical opens this page. This class never opens pages 2 and 3 directly.
        /// </summary>
        GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page numericalPage1;
        GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page numericalPage2;
        GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page numericalPage3;

        public StatApproachPractice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands the report type and the four graphic views to the base class once the control has
        /// been created.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            InitReportElements(ReportViewer.ReportType.ApproachPractice, topViewDispersion, topView21, sideView21, trajectoryControl1);
        }

        /// <summary>
        /// Every change of selection reruns the grid visibility and label logic.
        /// </summary>
        private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
        {
            UpdateSelectedSeries();
        }
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            
            if (!loadedBefore)
            {
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;                
                seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;
                SetAllSeriesVisible();


                // The list index matches the index in fields, so the fieldName suffix built below
                // equals the position.
                List<GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField> dataFieldList = new List<GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField>(fields.Length);


                for (int ind = 0; ind < fields.Length; ind ++ )
                {
                    dataFieldList.Add(new GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField());

                    dataFieldList[ind] = new GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField();
                    // For example "FlatCarryR" at index 0 becomes "FlatCarryR-0" and at index 11
                    // "FlatCarryR-11". dataFieldIdentifier keeps the plain name, and title and
                    // group are looked up from it.
                    dataFieldList[ind].fieldName = fields[ind] + string.Format ("-{0}",ind);
                    dataFieldList[ind].dataFieldIdentifier = fields[ind];
                    dataFieldList[ind].columnHeaderText = strokeManager.GetGridTitleName(fields[ind]);
                    dataFieldList[ind].groupName = strokeManager.getGroupName(fields[ind]);
                }

                // Scoring comes first, followed by the three numerical pages. The same list
                // instance is given to all three grids.
                pages = new List<GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page>();

                scoringPage = new GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page("SCORING");
                pages.Add(scoringPage);
                numericalPage1 = new GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page("BALL LAUNCH AND LANDING");
                numericalPage2 = new GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page("BALL FLIGHT DETAILS");
                numericalPage3 = new GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page("CLUB DELIVERY");

                pages.Add(numericalPage1);
                pages.Add(numericalPage2);
                pages.Add(numericalPage3);

                seriesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                seriesStatsGrid1.DataFields = dataFieldList;
                seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
                seriesStatsGrid1.Pages = pages;

                strokesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                strokesStatsGrid1.DataFields = dataFieldList;
                strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                // The strokes list follows context.StrokeDataType. The same choice is repeated on
                // reload and in OnStrokeDataTypeChanged.
                if (GALVOTIX.Data.StrokeDataType.NORMALIZED == context.StrokeDataType)
                    strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
                else
                    strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                strokesStatsGrid1.Pages = pages;

                // Each grid registers on the other's pager, and seriesAvgMaxMinGrid1 registers on
                // both, so paging in whichever grid is visible reaches the other grids.
                seriesStatsGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
                strokesStatsGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);

                seriesAvgMaxMinGrid1.DataFields = dataFieldList;
                seriesAvgMaxMinGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
                seriesAvgMaxMinGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);
                seriesAvgMaxMinGrid1.Pages = pages;
                seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;


                // Grid visibility is settled from the selection count before ShowSummary picks the
                // scoring page on the visible grid.
                UpdateSelectedSeries();
                ShowSummary();

                this.BringToFront();

                OnUpdateTitles();

                loadedBefore = true;
            }
            else
            {
                // On later loads the data fields and pages from the first load are kept. Only the
                // series and stroke lists are taken again from strokeManager.
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
                // This resets the selector to the current series, or to all series, on every load.
                SetAllSeriesVisible();

                seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
                strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                if (GALVOTIX.Data.StrokeDataType.NORMALIZED == context.StrokeDataType)
                    strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
                else
                    strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;

                UpdateSelectedSeries();

                ForceRedrawTrajectories();
                ShowSummary();
                this.BringToFront();
            }

            // Both branches end by storing the 3D control in the inherited field and calling
            // OnDialogClosed.
            trajectoryControl = trajectoryControl1;
            OnDialogClosed();
        }
        
        /// <summary>
        /// Swaps the stroke list for the new data type and recomputes the series grids before the
        /// base handler runs.
        /// </summary>
        protected override void OnStrokeDataTypeChanged()
        {
            if (GALVOTIX.Data.StrokeDataType.NORMALIZED == context.StrokeDataType)
            {
                strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
            }
            else
            {
                strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
            }
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            seriesStatsGrid1.UpdateGrid(true);

            base.OnStrokeDataTypeChanged();
        }
        /// <summary>
        /// Marks every series visible and selects only the one returned by GetCurrentSeries, or all
        /// of them when that returns null. For example, with three series and the second one
        /// current, all three become Visible but the selection holds just the second. With a null
        /// SeriesList the selection is left unchanged.
        /// </summary>
        private void SetAllSeriesVisible()
        {
            if (strokeManager.SeriesList == null)
                return;

            List<GALVOTIX.Data.StrokeSeries> list = new List<GALVOTIX.Data.StrokeSeries>();
            foreach (GALVOTIX.Data.StrokeSeries series in strokeManager.SeriesList)
            {
                series.Visible = true;
                if (series == strokeManager.GetCurrentSeries()  ||
                    strokeManager.GetCurrentSeries() == null)
                {
                    list.Add(series);
                }
            }

            seriesSelectorGALVOTIX1.SelectedSeries = list;
        }

        /// <summary>
        /// Branches on the selector's count of 0, 1 or more than 1. Grids are only made visible
        /// when the state is SUMMARY or NUMERICAL, and every branch ends by redrawing the
        /// trajectories.
        /// </summary>
        protected override void UpdateSelectedSeries()
        {
            List<GALVOTIX.Data.StrokeSeries> list = seriesSelectorGALVOTIX1.SelectedSeries;

            bool showCurrentPage = (StatApproachPracticeState.NUMERICAL == state ||
                StatApproachPracticeState.SUMMARY == state);
            //
            // nothing is selected; show only series data
            //
            if (seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 0)
            {
                // With no selection the grids are recomputed, but their visibility is left as it
                // was.
                strokesStatsGrid1.UpdateGrid();
                seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);
                seriesStatsGrid1.UpdateGrid();
                UpdateLabel();
            }
                //
                // show strokes 
                //
            else if (seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 1)
            {
                // With one series, the strokes grid and the averages grid are shown together and
                // the series grid is hidden. Row 0 is selected so that the label has a stroke to
                // describe.
                strokesStatsGrid1.Visible = showCurrentPage;
                strokesStatsGrid1.UpdateGrid();
                seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);

                this.ActiveControl = strokesStatsGrid1;
                strokesStatsGrid1.Focus();

                strokesStatsGrid1.RowSelection(0);
                    
                seriesAvgMaxMinGrid1.Visible = showCurrentPage;
                seriesStatsGrid1.Visible = false;
                UpdateLabel();
            }
                //
                // more than one series selected
                //
            else
            {
                // The series grid is narrowed to the selected series only. The first selected
                // series gets both the row selection and the label.
                seriesStatsGrid1.SeriesList = seriesSelectorGALVOTIX1.SelectedSeries;
                seriesStatsGrid1.Visible = showCurrentPage;
                this.ActiveControl = seriesStatsGrid1;                

                seriesStatsGrid1.RowSelection(list[0]);

                seriesStatsGrid1.Focus();

                strokesStatsGrid1.Visible = false;
                seriesAvgMaxMinGrid1.Visible = false;
                UpdateLabel(list[0]);

                if (showCurrentPage)
                {
                    seriesStatsGrid1.Refresh();
                }
            }

            ForceRedrawTrajectories();
            this.Refresh();
        }

        /// <summary>
        /// Recomputes all grids and the selector's internal values before re-evaluating the
        /// selection, then focuses whichever grid is left visible.
        /// </summary>
        protected override void OnHistoryClosed()
        {
            this.BringToFront();
            strokesStatsGrid1.UpdateGrid();
            seriesStatsGrid1.UpdateGrid(true);
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            UpdateSelectedSeries();

            if (strokesStatsGrid1.Visible)
            {
                this.ActiveControl = strokesStatsGrid1;
            }
            else
            {
                this.ActiveControl = seriesStatsGrid1;
            }

            this.Refresh();
        }
        #region show different views
        /// <summary>
        /// Opens the first numerical page and records NUMERICAL, so later selection changes may
        /// show grids.
        /// </summary>
        protected override void ShowNumerical()
        {
            base.ShowNumerical();

            SetBaseViewNumerical(numericalPage1);
            state = StatApproachPracticeState.NUMERICAL;
            this.Refresh();
        }
        

        protected override void ShowSummary()
        {
            base.ShowSummary();

            SetBaseViewNumerical(scoringPage);

            state = StatApproachPracticeState.SUMMARY;
            this.Refresh();
        }

        /// <summary>
        /// Hides the three graphic views and shows the grid that fits the selection count. The
        /// requested page is then set on that grid.
        /// </summary>
        private void SetBaseViewNumerical(GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page newPage)
        {
            splitContainer1.Visible = false;
            this.topViewDispersion.Visible = false;
            trajectoryControl1.Visible = false;

            // This branch does not hide strokesStatsGrid1. UpdateSelectedSeries does that when
            // more than one series is selected.
            if (seriesSelectorGALVOTIX1.GetSelectedSeriesCount() > 1)
            {
                this.seriesStatsGrid1.Visible = true;
                this.ActiveControl = seriesStatsGrid1;
                this.seriesStatsGrid1.Focus();                
                seriesStatsGrid1.Refresh();

            }
            else
            {
                this.seriesAvgMaxMinGrid1.Visible = true;
                this.strokesStatsGrid1.Visible = true;
                this.ActiveControl = strokesStatsGrid1;
                this.strokesStatsGrid1.Focus();
 
            }
            
            // The page goes to the visible grid. With zero or one series selected, this is the
            // strokes grid.
            if (seriesStatsGrid1.Visible)
            {
                seriesStatsGrid1.SetCurrentPage(newPage);
            }
            else
            {
                strokesStatsGrid1.SetCurrentPage(newPage);
            }

            UpdateLabel();
        }

        /// <summary>
        /// The split container holds the side view in its upper panel and the top view in its lower
        /// panel.
        /// </summary>
        protected override void ShowTrajectory()
        {
            base.ShowTrajectory();

            strokesStatsGrid1.Visible = false;
            seriesStatsGrid1.Visible = false;
            seriesAvgMaxMinGrid1.Visible = false;

            splitContainer1.Visible = true;
            this.topViewDispersion.Visible = false;
            trajectoryControl1.Visible = false;
            UpdateLabel();
            state = StatApproachPracticeState.TRAJECTORY;
            this.Refresh();
        }

        /// <summary>
        /// Shows only topViewDispersion, which is placed over the same area as the split container.
        /// </summary>
        protected override void ShowDispersion()
        {
            base.ShowDispersion();

            strokesStatsGrid1.Visible = false;
            seriesStatsGrid1.Visible = false;
            seriesAvgMaxMinGrid1.Visible = false;

            splitContainer1.Visible = false;
            this.topViewDispersion.Visible = true;
            trajectoryControl1.Visible = false;
            UpdateLabel();
            state = StatApproachPracticeState.DISPERSION;
            this.Refresh();
        }
		#endregion
        /// <summary>
        /// Visibility is set before the base call. Unlike the other views, this method neither
        /// refreshes nor updates the label.
        /// </summary>
        protected override void ShowTrajectory3D()
        {
            strokesStatsGrid1.Visible = false;
            seriesStatsGrid1.Visible = false;
            seriesAvgMaxMinGrid1.Visible = false;
            trajectoryControl1.Visible = true;

            splitContainer1.Visible = false;
            this.topViewDispersion.Visible = false;

            base.ShowTrajectory3D();

            state = StatApproachPracticeState.THREED;
        }

        private void seriesStatsGrid1_OnActualSelectedSeriesChanged(GALVOTIX.Data.StrokeSeries series)
        {
            UpdateLabel(series);
        }

        /// <summary>
        /// The row number is shown one-based, so row 0 is labelled as stroke 1.
        /// </summary>
        private void strokesStatsGrid1_OnActualSelectedStrokeChanged(int strokeRowNro, GALVOTIX.Data.Stroke stroke)
        {
            UpdateLabel(strokeRowNro + 1, stroke);
        }

        /// <summary>
        /// Hiding or showing strokes changes the averages, so that grid is recomputed and the
        /// scaling is updated.
        /// </summary>
        private void strokesStatsGrid1_OnStrokesVisibilityChanged()
        {
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            OnUpdateScaling();
        }

        private void strokesStatsGrid1_OnEditStrokeButtonPressed(int rowNro, GALVOTIX.Data.Stroke stroke)
        {
            OnEditStrokeButtonPressed(rowNro, stroke);
        }

        private void seriesStatsGrid1_OnEditSeriesButtonPressed(GALVOTIX.Data.StrokeSeries series)
        {
            OnEditSeriesButtonPressed(series);
        }
        /// <summary>
        /// After a series edit, the selector and all three grids are refreshed before visibility is
        /// recomputed. The stroke edit below uses the same sequence.
        /// </summary>
        protected override void UpdateEditSeriesControlsOnOKClick()
        {
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            strokesStatsGrid1.UpdateGrid();
            seriesStatsGrid1.UpdateGrid(true);
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            UpdateSelectedSeries();
        }

        protected override void UpdateEditStrokeControlsOnOKClick()
        {
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            strokesStatsGrid1.UpdateGrid();
            seriesStatsGrid1.UpdateGrid(true);
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            UpdateSelectedSeries();
        }

        /// <summary>
        /// Opens the statistics menu handled by the base class.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            ShowMenuStat();
        }
    }
}
