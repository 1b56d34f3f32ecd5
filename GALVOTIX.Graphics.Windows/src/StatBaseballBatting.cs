/*
 * Shows baseball pitch and batting statistics for the selected series in three grids, and hosts a
 * 3D trajectory control over them. On its first load, OnLoad builds one list of grid columns from
 * the fields array and gives that list and a list of five pages to the series grid, the stroke
 * grid and the avg/max/min grid, then links their pagers. Later loads only rebind the series and
 * stroke lists from strokeManager. UpdateSelectedSeries decides which grid is visible from the
 * number of selected series and the current view state. It runs after load, selection changes,
 * history close and edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using System.Drawing;

namespace GALVOTIX.Graphics.Windows
{
    public partial class StatBaseballBatting : BaseFormStat
    {
        #region Enums

        /// <summary>
        /// Each Show method sets one of these values, but UpdateSelectedSeries only tests for
        /// NUMERICAL: the grids can become visible only in that state.
        /// </summary>
        protected enum BaseballBattingState
        {
            NUMERICAL,
            TRAJECTORY,
            DISPERSION,
            THREED
        }

        #endregion

        #region Variables

        /// <summary>
        /// Starts as NUMERICAL, which matches OnLoad calling ShowNumerical before the first
        /// UpdateSelectedSeries.
        /// </summary>
        private BaseballBattingState state = BaseballBattingState.NUMERICAL;
        /// <summary>
        /// Each entry becomes one grid column at its own index, in this order, and this holds for
        /// all three grids. The 35 entries include the space names, which go through
        /// GetGridTitleName and getGroupName like every other entry.
        /// </summary>
        private string[] fields = {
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
            "space",
            "space2",
            "BaseballScoringHeight",
            "BaseballScoringSide",
            "BaseballScoringVerticalApproachAngle",
            "BaseballScoringHorizontalAproachAngle",
            "BaseballScoringSpeed",
            "BaseballScoringClassification",
            "space3",
            "BaseballBattingLaunchBallSpeed",
            "BaseballBattingLaunchSpinRate",
            "BaseballBattingLaunchSpinAxisVerticalAngle",
            "BaseballBattingLaunchVerticalLaunchAngle",
            "BaseballBattingLaunchHorizontalLaunchAngle",
            "space4",
            "space5",
            "BaseballBattingLandingCarry",
            "BaseballBattingLandingBearing",
            "BaseballBattingFlightMaxHeight",
            "BaseballBattingLandingTimeOfFlight",
            "BaseballBattingLandingClassification",
            "BaseballBattingLandingTrajectoryType",
            "space6"};
        /// <summary>
        /// Set at the end of the first setup in OnLoad, so that a later OnLoad does not build the
        /// columns and pages again or repeat the AddHandlerToPager calls. A later OnLoad only
        /// refreshes the list bindings.
        /// </summary>
        private bool loadedBefore = false;

        #endregion

        public StatBaseballBatting()
        {
            InitializeComponent();
        }

        #region Event Handlers

        /// <summary>
        /// Any change in the selector's selection re-runs the whole visibility and grid update.
        /// </summary>
        private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
        {
            UpdateSelectedSeries();
        }

        protected override void OnUnitChanged()
        {
            base.OnUnitChanged();
            // Titles are updated before the selector values and the repaint, so the repaint
            // already shows the new unit labels.
            OnUpdateTitles();                       
            this.seriesSelectorGALVOTIX1.UpdateInternalValues();
            this.Refresh();
        }

        protected override void OnUpdateTitles()
        {
            base.OnUpdateTitles();

            this.seriesStatsGrid1.UpdateTitleUnits();
            this.strokesStatsGrid1.UpdateTitleUnits();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// form intialization
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, none of the data binding below runs.
            if (DesignMode)
                return;
            
            // Set on every load, not only the first.
            this.context.ShowHistorical = true;

            if (!this.loadedBefore)
            {
                List<SeriesStatsGrid.DataField> tempStrokeFields =
                    new List<SeriesStatsGrid.DataField>(fields.Length);
                for (int i = 0; i < fields.Length; i++)
                {
                    // The Add makes index i exist so the indexed assignments below are valid. The
                    // next line replaces that element with another new instance, leaving one
                    // DataField per entry.
                    tempStrokeFields.Add(new SeriesStatsGrid.DataField());
                    tempStrokeFields[i] = new SeriesStatsGrid.DataField();
                    // the index suffix keeps the field names unique
                    tempStrokeFields[i].fieldName = fields[i] + string.Format("-{0}", i);
                    // The raw name without the suffix is kept as the identifier. Header text and
                    // group are looked up from strokeManager by that raw name.
                    tempStrokeFields[i].dataFieldIdentifier = fields[i];
                    tempStrokeFields[i].columnHeaderText = this.strokeManager.GetGridTitleName(fields[i]);
                    tempStrokeFields[i].groupName = this.strokeManager.getGroupName(fields[i]);
                }

                // The same page list instance is given to all three grids.
                List<PagerGALVOTIX.Page> tempPages = new List<PagerGALVOTIX.Page>();
                tempPages.Add(new PagerGALVOTIX.Page("PITCH DATA"));
                tempPages.Add(new PagerGALVOTIX.Page("PITCH FLIGHT"));
                tempPages.Add(new PagerGALVOTIX.Page("STRIKE ZONE DATA"));
                tempPages.Add(new PagerGALVOTIX.Page("BATTING LAUNCH"));
                tempPages.Add(new PagerGALVOTIX.Page("BATTING FLIGHT"));

                this.seriesStatsGrid1.SeriesFields = this.strokeManager.SeriesFieldsList;
                // The same tempStrokeFields instance goes to every grid, so they share column
                // definitions.
                this.seriesStatsGrid1.DataFields = tempStrokeFields;
                this.seriesStatsGrid1.SeriesList = this.strokeManager.SeriesList;
                this.seriesStatsGrid1.Pages = tempPages;

                this.strokesStatsGrid1.SeriesFields = this.strokeManager.SeriesFieldsList;
                this.strokesStatsGrid1.DataFields = tempStrokeFields;
                this.strokesStatsGrid1.SeriesList = this.strokeManager.SeriesList;
                this.strokesStatsGrid1.StrokesList = this.strokeManager.StrokesList;
                this.strokesStatsGrid1.Pages = tempPages;

                // Each grid registers on the other's pager so that paging in either grid reaches
                // both. The avg/max/min grid below registers on both pagers.
                this.seriesStatsGrid1.AddHandlerToPager(this.strokesStatsGrid1.Pager);
                this.strokesStatsGrid1.AddHandlerToPager(this.seriesStatsGrid1.Pager);

                this.seriesAvgMaxMinGrid1.DataFields = tempStrokeFields;
                this.seriesAvgMaxMinGrid1.AddHandlerToPager(this.strokesStatsGrid1.Pager);
                this.seriesAvgMaxMinGrid1.AddHandlerToPager(this.seriesStatsGrid1.Pager);
                this.seriesAvgMaxMinGrid1.Pages = tempPages;
                this.seriesAvgMaxMinGrid1.SeriesList = this.strokeManager.SeriesList;

                this.seriesSelectorGALVOTIX1.SeriesList = this.strokeManager.SeriesList;
                this.seriesSelectorGALVOTIX1.SeriesFields = this.strokeManager.SeriesFieldsList;
                this.loadedBefore = true;
            }
            else
            {
                // Picks up whatever lists strokeManager currently holds. Columns, pages and pager
                // links stay as built on the first load.
                this.seriesStatsGrid1.SeriesList = this.strokeManager.SeriesList;
                this.strokesStatsGrid1.SeriesList = this.strokeManager.SeriesList;
                this.strokesStatsGrid1.StrokesList = this.strokeManager.StrokesList;
                this.seriesAvgMaxMinGrid1.SeriesList = this.strokeManager.SeriesList;
                this.seriesSelectorGALVOTIX1.SeriesList = this.strokeManager.SeriesList;
            }           
            
            // Order matters. SetAllSeriesVisible selects every series, and ShowNumerical then
            // hides the 3D control that was just brought forward and shows grids for that
            // selection. UpdateSelectedSeries runs last, after trajectoryControl is assigned and
            // OnDialogClosed has run.
            this.xnaDeviceTest1.BringToFront();
            this.SetAllSeriesVisible();
            this.ShowNumerical();
            this.BringToFront();

            this.trajectoryControl = this.xnaDeviceTest1;
            this.OnDialogClosed();          
            this.UpdateSelectedSeries();
        }

        public override void OnDialogOpen()
        {
            // The 3D control is stopped before the base class opens the dialog.
            this.xnaDeviceTest1.Stop();
            base.OnDialogOpen();            
        }
        
        protected override void OnStrokeDataTypeChanged()
        {
            // AverageStrokes shows the normalized list, and any other type shows the raw list.
            // OnHistoryClosed repeats the same choice.
            if (StrokeDataType.AverageStrokes == this.context.StrokeDataType)
                this.strokesStatsGrid1.StrokesList = this.strokeManager.NormalizedStrokesList;
            else
                this.strokesStatsGrid1.StrokesList = this.strokeManager.StrokesList;

            this.seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            this.seriesStatsGrid1.UpdateGrid(true);

            base.OnStrokeDataTypeChanged();
        }
        #endregion

        #region Private and Protected Methods

        /// <summary>
        /// Returns without changing the selection when there is no series list.
        /// </summary>
        private void SetAllSeriesVisible()
        {
            if (strokeManager.SeriesList == null)
                return;

            foreach (StrokeSeries ss in strokeManager.SeriesList)
                ss.Visible = true;

            // The selector receives its own list holding the same series objects, not
            // strokeManager's list itself.
            List<StrokeSeries> tempList = new List<StrokeSeries>();
            tempList.AddRange(strokeManager.SeriesList);
            seriesSelectorGALVOTIX1.SelectedSeries = tempList;
        }               

        /// <summary>
        /// There are three cases. With 0 series selected, the grids are refreshed but their
        /// visibility is left alone. With 1 series, the stroke and avg/max/min grids are shown only
        /// in NUMERICAL, the first row is selected and the series grid is hidden. With 2 or more,
        /// only the series grid can show, and the label uses the first selected series.
        /// </summary>
        protected override void UpdateSelectedSeries()
        {
            int numSelSeries = seriesSelectorGALVOTIX1.GetSelectedSeriesCount();

            bool isNumericalState = this.state == BaseballBattingState.NUMERICAL;

            if (numSelSeries == 0)
            {
                this.strokesStatsGrid1.UpdateGrid();             
                this.seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);
                this.seriesStatsGrid1.UpdateGrid();             

                this.UpdateLabel();
                
            }
            else if (numSelSeries == 1)
            {
                this.strokesStatsGrid1.Visible = isNumericalState;

                this.strokesStatsGrid1.UpdateGrid();
                this.ActiveControl = this.strokesStatsGrid1;
                this.strokesStatsGrid1.Focus();
                this.strokesStatsGrid1.RowSelection(0);

                this.seriesAvgMaxMinGrid1.Visible = isNumericalState;
                this.seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);

                this.seriesStatsGrid1.Visible = false;
                   
                this.UpdateLabel();
            }
            else
            {
                this.seriesStatsGrid1.UpdateGrid(true);
                this.seriesStatsGrid1.Visible = isNumericalState;
                this.ActiveControl = this.seriesStatsGrid1;
                this.seriesStatsGrid1.Focus();       

                this.strokesStatsGrid1.Visible = false;
                this.seriesAvgMaxMinGrid1.Visible = false;

                // The count here is at least 2, so index 0 exists.
                this.UpdateLabel(seriesSelectorGALVOTIX1.SelectedSeries[0]);
            }
                       
            // Runs in every case, so the 3D trajectory cache and scaling always follow the current
            // selection.
            this.xnaDeviceTest1.UpdateTrajectoryCache();
            OnUpdateScaling();
            Refresh();
        }

        private void button_Numerical_Click(object sender, EventArgs e)
        {
            ShowNumerical();
        }

        private void button_Trajectory_Click(object sender, EventArgs e)
        {
            ShowTrajectory();
        }

        private void button_Dispersion_Click(object sender, EventArgs e)
        {
            ShowDispersion();
        }

        private void btnThreeD_Click(object sender, EventArgs e)
        {
            ShowTrajectory3D();
        }

        /// <summary>
        /// Shows the 3D control and records THREED. The grids are not hidden here.
        /// </summary>
        protected override void ShowTrajectory3D()
        {
            if (this.xnaDeviceTest1 != null)
            {
                this.xnaDeviceTest1.Visible = true;
                this.xnaDeviceTest1.BringToFront();
                this.xnaDeviceTest1.UpdateTrajectoryCache();
            }

            this.state = BaseballBattingState.THREED;
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            CloseApp();
        }
        
        /// <summary>
        /// Reselects every series and rebinds the stroke grid before refreshing all grids.
        /// UpdateSelectedSeries can then decide visibility from the new selection.
        /// </summary>
        protected override void OnHistoryClosed()
        {
            this.SetAllSeriesVisible();
            this.strokesStatsGrid1.SeriesList = this.strokeManager.SeriesList;
            if (StrokeDataType.AverageStrokes == this.context.StrokeDataType)
                this.strokesStatsGrid1.StrokesList = this.strokeManager.NormalizedStrokesList;
            else
                this.strokesStatsGrid1.StrokesList = this.strokeManager.StrokesList;
            this.seriesStatsGrid1.UpdateGrid(true);
            this.seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            this.seriesSelectorGALVOTIX1.UpdateInternalValues();
            this.UpdateSelectedSeries();

            // Focus goes to whichever grid UpdateSelectedSeries left visible.
            if (this.strokesStatsGrid1.Visible)
                this.ActiveControl = this.strokesStatsGrid1;
            else
                this.ActiveControl = this.seriesStatsGrid1;
        }

        /// <summary>
        /// Hides the 3D control. With more than one series selected it shows the series grid; with
        /// 0 or 1 it shows the stroke and avg/max/min grids. The state is set to NUMERICAL only
        /// after these steps.
        /// </summary>
        protected override void ShowNumerical()
        {
            base.ShowNumerical();

            if (this.xnaDeviceTest1 != null)
            {
                this.xnaDeviceTest1.Visible = false;
            }
           
            if (this.seriesSelectorGALVOTIX1.GetSelectedSeriesCount() > 1)
            {
                this.seriesStatsGrid1.Visible = true;
                this.ActiveControl = this.seriesStatsGrid1;
                this.seriesStatsGrid1.Focus();
                this.seriesStatsGrid1.Refresh();
            }
            else
            {
                this.seriesAvgMaxMinGrid1.Visible = true;
                this.strokesStatsGrid1.Visible = true;
                this.ActiveControl = this.strokesStatsGrid1;
                this.strokesStatsGrid1.Focus();
            }
           
            this.UpdateLabel();
            this.state = BaseballBattingState.NUMERICAL;
            
            Refresh();
        }

       
        /// <summary>
        /// Only the state changes and the form repaints. No control's visibility is touched.
        /// </summary>
        protected override void ShowTrajectory()
        {
            this.state = BaseballBattingState.TRAJECTORY;

            Refresh();
        }

        /// <summary>
        /// Like ShowTrajectory, only the state and a repaint.
        /// </summary>
        protected override void ShowDispersion()
        {
            this.state = BaseballBattingState.DISPERSION;

            Refresh();
        }


        #endregion

        private void seriesStatsGrid1_OnActualSelectedSeriesChanged(StrokeSeries series)
        {
            UpdateLabel(series);
        }

        private void strokesStatsGrid1_OnActualSelectedStrokeChanged(int strokeRowNro, Stroke stroke)
        {
            // The zero-based row number is passed on as one-based, so row 0 is labelled 1.
            UpdateLabel(strokeRowNro + 1, stroke);
        }

        /// <summary>
        /// Hiding or showing strokes recomputes the avg/max/min figures and the scaling.
        /// </summary>
        private void strokesStatsGrid1_OnStrokesVisibilityChanged()
        {
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            OnUpdateScaling();
        }

        private void strokesStatsGrid1_OnEditStrokeButtonPressed(int rowNro, Stroke stroke)
        {
            this.OnEditStrokeBaseballButtonPressed(rowNro, stroke);
        }

        private void seriesStatsGrid1_OnEditSeriesButtonPressed(StrokeSeries series)
        {
            this.OnEditSeriesBaseballButtonPressed(series);
        }

        protected override void UpdateEditSeriesControlsOnOKClick()
        {
            UpdateControlsOnEdit();
        }

        protected override void UpdateEditStrokeControlsOnOKClick()
        {
            UpdateControlsOnEdit();
        }

        /// <summary>
        /// Shared by both edit dialogs. The selector values and all three grids are refreshed
        /// before UpdateSelectedSeries applies visibility.
        /// </summary>
        private void UpdateControlsOnEdit()
        {
            this.seriesSelectorGALVOTIX1.UpdateInternalValues();
            this.strokesStatsGrid1.UpdateGrid();
            this.seriesStatsGrid1.UpdateGrid(true);
            this.seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            this.UpdateSelectedSeries();
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            ShowMenuStat();
        }

        private void mnuView_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }
    }
}
