using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Collections.Generic;

using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// This form is the gap fitting tool that displays statistics of the selected stroke series.
    /// </summary>
    public partial class StatGapFitting : BaseFormStat
    {
        private bool loadedBefore;

        /// <summary>
        /// Default class constructor.
        /// </summary>
        public StatGapFitting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the report elements when the control is created.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            InitReportElements(ReportViewer.ReportType.FindYourDistance, topViewDispersion, topView21, sideView21, trajectoryControl1);
        }

        private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
        {
            UpdateSelectedSeries();
        }

        protected override void OnUnitChanged()
        {
            base.OnUnitChanged();
            // Column headers carry units, so they are rebuilt before the selector values are
            // refreshed and the form is repainted.
            OnUpdateTitles();
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            Refresh();
        }

        protected override void OnUpdateTitles()
        {
            base.OnUpdateTitles();
            seriesStatsFYDGrid1.UpdateTitleUnits();
            seriesStatsGrid1.UpdateTitleUnits();
            strokesStatsGrid1.UpdateTitleUnits();
        }

        /// <summary>
        /// If data has not been loaded earlier, initializes the grids and the series selector.
        /// If it has been loaded earlier, the series lists are refreshed and the display is updated.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // OnLoad can run again when the form is shown again. The one-time setup below attaches
            // pager handlers and builds the data fields, so repeating it would register the
            // handlers twice. Later loads only rebind the series and stroke lists.
            if (!loadedBefore)
            {
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
                seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;
                
                // Every series starts out visible, and all of them are selected before the grids
                // are bound.
                SetAllSeriesVisible();

                var pages = new List<PagerGALVOTIX.Page>();
                pages.Add(new PagerGALVOTIX.Page("STROKES"));

                seriesStatsFYDGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                seriesStatsFYDGrid1.SeriesList = strokeManager.SeriesList;
                seriesStatsFYDGrid1.Pages = pages;

                // fields, titles and groups are read with the same index, so titles and groups
                // must have at least as many entries as fields, in the same order.
                List<SeriesStatsGrid.DataField> dataFields = new List<SeriesStatsGrid.DataField>(fields.Length);
                for (int i = 0; i < fields.Length; i++)
                {
                    dataFields.Add(new SeriesStatsGrid.DataField());
                    // Suffixing the position keeps each field name unique even if the same
                    // identifier is listed twice, e.g. "BallSpeed" at index 0 becomes
                    // "BallSpeed-0".
                    dataFields[i].fieldName = fields[i] + string.Format("-{0}", i);
                    dataFields[i].dataFieldIdentifier = fields[i];
                    dataFields[i].columnHeaderText = titles[i];
                    dataFields[i].groupName = groups[i];
                }

                // This page list is shared by the series grid, the strokes grid and the summary
                // grid so they page through the same column groups.
                var pagesStats = new List<PagerGALVOTIX.Page>();
                pagesStats.Add(new PagerGALVOTIX.Page("BALL LAUNCH AND LANDING"));
                pagesStats.Add(new PagerGALVOTIX.Page("BALL FLIGHT DETAILS"));
                pagesStats.Add(new PagerGALVOTIX.Page("CLUB DELIVERY"));

                seriesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                seriesStatsGrid1.DataFields = dataFields;
                seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
                seriesStatsGrid1.Pages = pagesStats;

                strokesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                strokesStatsGrid1.DataFields = dataFields;
                strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                if (StrokeDataType.NORMALIZED == context.StrokeDataType)
                    strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
                else
                    strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                strokesStatsGrid1.Pages = pagesStats;
                
                // Each grid registers on the other's pager so that turning a page in one moves the
                // other too; the summary grid below follows both pagers.
                seriesStatsGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
                strokesStatsGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);

                seriesAvgMaxMinGrid1.DataFields = dataFields;
                seriesAvgMaxMinGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
                seriesAvgMaxMinGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);
                seriesAvgMaxMinGrid1.Pages = pagesStats;
                seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;

                UpdateSeriesSelectorFromUserManager();

                loadedBefore = true;
            }
            else
            {
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
                SetAllSeriesVisible();
                seriesStatsFYDGrid1.SeriesList = strokeManager.SeriesList;

                seriesStatsGrid1.SeriesList = strokeManager.SeriesList;

                strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                if (StrokeDataType.NORMALIZED == context.StrokeDataType)
                    strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
                else
                    strokesStatsGrid1.StrokesList = strokeManager.StrokesList;

                seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;
                UpdateSelectedSeries();
            }

            OnUpdateTitles();

            ShowSummary();
            OnDialogClosed();
            BringToFront();

            OnUpdateTitles();
        }

        protected override void OnStrokeDataTypeChanged()
        {
            seriesStatsFYDGrid1.UpdateGrid();

            // Only the strokes grid gets a different list for normalized data. The other grids are
            // refreshed in place.
            if (StrokeDataType.NORMALIZED == context.StrokeDataType)
            {
                strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
            }
            else
            {
                strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
            }

            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            seriesStatsGrid1.UpdateGrid(true);

            // The base handler runs last, after the grids have been rebound to the list for the
            // new data type.
            base.OnStrokeDataTypeChanged();
        }

        /// <summary>
        /// Sets every series to be visible.
        /// </summary>
        private void SetAllSeriesVisible()
        {
            // With no series list there is nothing to show, and the selector keeps its previous
            // selection.
            if (strokeManager.SeriesList == null)
            {
                return;
            }
            foreach (StrokeSeries tmp in strokeManager.SeriesList)
            {
                tmp.Visible = true;
            }
            // A new list is handed to the selector, so later changes to the selector's selection
            // do not alter the stroke manager's series list.
            seriesSelectorGALVOTIX1.SelectedSeries = new List<StrokeSeries>(strokeManager.SeriesList);
        }

        public void SetTrajectory(TrajectoryView trajectoryView2)
        {
        }

        /// <summary>
        /// Updates all statistical grids and trajectory control by changing the selected series for all of them.
        /// </summary>
        protected override void UpdateSelectedSeries()
        {
            List<StrokeSeries> selectedSeries = seriesSelectorGALVOTIX1.SelectedSeries;
            // Zero selected series refreshes the grids but leaves their visibility as it was. One
            // series shows the per-stroke grid with the summary rows. Two or more show the series
            // comparison grid instead.
            if (seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 0)
            {
                strokesStatsGrid1.UpdateGrid();
                seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);
                seriesStatsGrid1.UpdateGrid();
                UpdateLabel(null);
            }
            else if (seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 1)
            {
                topView21.ShowTrajectoryDispersion = true;
                sideView21.ShowTrajectoryDispersion = true;
                topViewDispersion.ShowBallDispersion = true;
                strokesStatsGrid1.Visible = true;
                strokesStatsGrid1.UpdateGrid();

                seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);

                // Focus is given to the grid before selecting its first row, so the row selection
                // applies to the grid that is now active.
                ActiveControl = strokesStatsGrid1;
                strokesStatsGrid1.Focus();
                strokesStatsGrid1.RowSelection(0);

                seriesAvgMaxMinGrid1.Visible = true;

                seriesStatsGrid1.Visible = false;
                // With a single selection, selectedSeries holds at least one entry, so index 0 is
                // valid.
                UpdateLabel(selectedSeries[0]);
            }
            else
            {
                topView21.ShowTrajectoryDispersion = true;
                sideView21.ShowTrajectoryDispersion = true;
                topViewDispersion.ShowBallDispersion = true;
                UpdateLabel(selectedSeries[0]);
                seriesStatsGrid1.UpdateGrid(true);

                seriesStatsGrid1.Visible = true;

                ActiveControl = seriesStatsGrid1;
                seriesStatsGrid1.Focus();

                strokesStatsGrid1.Visible = false;
                seriesAvgMaxMinGrid1.Visible = false;
                seriesStatsGrid1.Refresh();
            }
            OnUpdateScaling();
            Refresh();
        }
        
        /// <summary>
        /// Note that there was a button click.
        /// Then show summary.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSummary_Click(object sender, EventArgs e)
        {
            ShowSummary();
        }

        /// <summary>
        /// Note that there was a button click.
        /// Then show numerical data.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNumerical_Click(object sender, EventArgs e)
        {
            ShowNumerical();
        }

		/// <summary>
		/// Note that there was a button click.
		/// Then show trajectory data.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTrajectory_Click(object sender, EventArgs e)
        {
            ShowTrajectory();
        }

        /// <summary>
        /// Note that there was a button click.
        /// Then show dispersion data.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDispersion_Click(object sender, EventArgs e)
        {
            ShowDispersion();
        }


        /// <summary>
        /// Note that there was a button click.
        /// Then show trajectory data in 3D.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn3d_Click(object sender, EventArgs e)
        {
            ShowTrajectory3D();
        }
		
		/// <summary>
		/// Note that there was a button click.
		/// Then close the application.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_Click(object sender, EventArgs e)
        {
            CloseApp();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        /// When the history dialog closes, updates the controls again.
        /// </summary>
        protected override void OnHistoryClosed()
        {
            BringToFront();

            // Closing the history dialog makes every series visible again, so any series hidden
            // before it opened is shown once more.
            SetAllSeriesVisible();
            seriesStatsFYDGrid1.UpdateGrid();
            seriesStatsGrid1.UpdateGrid(true);
            strokesStatsGrid1.UpdateGrid();
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);

            seriesSelectorGALVOTIX1.UpdateInternalValues();
            UpdateSelectedSeries();
        }

        /// <summary>
        /// Shows summary grid in the view. In addition makes sure that the trajectory is not shown.
        /// </summary>
        protected override void ShowSummary()
        {
            base.ShowSummary();
            seriesStatsFYDGrid1.BringToFront();
            trajectoryControl1.Visible = false;
        }

        /// <summary>
        /// Shows numerical grid in the view. In addition makes sure that the trajectory is not shown.
        /// </summary>
        protected override void ShowNumerical()
        {
            base.ShowNumerical();
            seriesStatsGrid1.BringToFront();
            seriesAvgMaxMinGrid1.BringToFront();
            strokesStatsGrid1.BringToFront();
            trajectoryControl1.Visible = false;
        }

		/// <summary>
		/// Shows trajectory grid in the view. In addition makes sure that the trajectory control is not shown.
		/// </summary>
		protected override void ShowTrajectory()
        {
            base.ShowTrajectory();
            splitContainer1.BringToFront();
            trajectoryControl1.Visible = false;
        }

        /// <summary>
        /// Shows dispersion grid in the view. In addition makes sure that the trajectory control is not shown.
        /// </summary>
        protected override void ShowDispersion()
        {
            base.ShowDispersion();
            topViewDispersion.BringToFront();
            trajectoryControl1.Visible = false;
        }

        /// <summary>
        /// Shows 3D trajectory grid in the view by bringing up the trajectory control.
        /// </summary>
        protected override void ShowTrajectory3D()
        {
            // The 3D control is made visible before the base call, unlike the other views, which
            // hide it after their base call.
            trajectoryControl1.Visible = true;
            base.ShowTrajectory3D();
            trajectoryControl1.BringToFront();
        }

        private void trajectoryControl1_ReplayDone(object sender, EventArgs args)
        {
        }

        private void seriesStatsFYDGrid1_OnActualSelectedSeriesChanged(StrokeSeries series)
        {
            UpdateLabel(series);
        }

        protected override void UpdateSeriesSelectorFromUserManager()
        {
            // Get the club and update series selector
            if (strokeManager.SeriesList.Count > 0)
            {
                // Select the series matching the current session, player, club and ball.
                List<object> definingFields = new List<object>(new object[] { strokeManager.GetSeriesID(), userManager.CurrentPlayer, userManager.CurrentClub, userManager.CurrentBall });
                // The values go in the order of the stroke manager's series fields (SessionGuid,
                // PlayerGuid, ClubGuid, BallGuid); the selector matches SessionGuid by series ID,
                // as BaseFormLive passes it.
                seriesSelectorGALVOTIX1.SetSelectedSeriesFromFieldValues(definingFields);
            }

            // This runs even when there are no series, so the zero-selection branch refreshes the
            // grids.
            UpdateSelectedSeries();
        }

        private void seriesStatsGrid1_OnActualSelectedSeriesChanged(StrokeSeries series)
        {
            UpdateLabel(series);
        }

        private void strokesStatsGrid1_OnActualSelectedStrokeChanged(int strokeRowNro, Stroke stroke)
        {
            // The grid's row number starts at zero. The label is given a one-based number, so row
            // 0 is shown as 1.
            UpdateLabel(strokeRowNro + 1, stroke);
        }

        private void strokesStatsGrid1_OnStrokesVisibilityChanged()
        {
            // Hiding or showing strokes changes the summary rows, so they are recomputed and the
            // scaling is updated to match.
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            OnUpdateScaling();
        }

        private void strokesStatsGrid1_OnEditStrokeButtonPressed(int rowNro, Stroke stroke)
        {
            OnEditStrokeButtonPressed(rowNro, stroke);
        }

        private void seriesStatsGrid1_OnEditSeriesButtonPressed(StrokeSeries series)
        {
            OnEditSeriesButtonPressed(series);
        }

        private void seriesStatsFYDGrid1_OnEditSeriesButtonPressed(StrokeSeries series)
        {
            OnEditSeriesButtonPressed(series);
        }

        protected override void UpdateEditSeriesControlsOnOKClick()
        {
            UpdateControlsOnEdit();
        }

        protected override void UpdateEditStrokeControlsOnOKClick()
        {
            UpdateControlsOnEdit();
        }

        private void UpdateControlsOnEdit()
        {
            // The selector's values are refreshed first so that UpdateSelectedSeries below reads
            // the edited series and applies the matching grid visibility.
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            strokesStatsGrid1.UpdateGrid();
            seriesStatsGrid1.UpdateGrid(true);
            seriesStatsFYDGrid1.UpdateGrid();
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            UpdateSelectedSeries();
        }

        /// <summary>
        /// Shows the menu dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            ShowMenuStat();
        }
    }
}
