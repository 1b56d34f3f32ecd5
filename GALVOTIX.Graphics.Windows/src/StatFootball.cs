/*
 * Shows kick statistics for the selected stroke series in one of four views that share the area
 * below y=100: numerical grids, side and top trajectory views, a goal dispersion view and a 3D
 * control. OnLoad builds one column list from the parallel field, title and group arrays and hands
 * it, with one page list and the strokeManager lists, to the series, strokes and average grids.
 * Selection changes, the history dialog, edit confirmations and loads all end in
 * UpdateSelectedSeries, which fills the grids and picks the strokes grid or the series grid from
 * the selected series count. The Show methods set visibility and button state and record the view
 * in state, which UpdateSelectedSeries then reads. The label updates read the grids' Visible
 * flags, so they must run after visibility is set.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;

using GALVOTIX.Graphics.Controls;
using GALVOTIX.Data;
using GALVOTIX.Office.Excel;
using GALVOTIX.SyvaTro.Data;


namespace GALVOTIX.Graphics.Windows
{
	/// <summary>
	/// Statistics form for football kicks, shown as numerical grids, side and top trajectory views,
	/// a goal dispersion view or 3D. Switching views only toggles the visibility of controls that
	/// overlap the same area.
	/// </summary>
	public class StatFootball : BaseFormStat
	{
        #region -- Form internals --
        /// <summary>
        /// fields, titles and groups are parallel arrays read by the same index in OnLoad. All
        /// three must keep the same length and order, or a header or group lands on the wrong
        /// column or the loop throws IndexOutOfRangeException.
        /// </summary>
        private String[] fields = new String[] {    "BallSpeed",
                                                    "BallVerticalLaunchAngle",
													"BallHorizontalLaunchAngle",
													"SpinRate",
                                                    
													"ScoringDataMaxHeightY",
													"ScoringDataSwerveMaxHorizontal",
													
													"ScoringDataCarryHeight",
													"ScoringDataCarrySide",
													"ScoringDataCarryR",
													
													"ScoringDataVerticalAngle",
													"ScoringDataHorizontalAngle",
													
													"ScoringDataTimeOfFlight"   };

        /// <summary>
        /// Every title holds exactly one "\n", so every column header has two lines, even the
        /// one-word ones such as "SPIN\n".
        /// </summary>
        private String[] titles = new String[] {
                                                    "BALL\nSPEED",       
                                                    "VERT.\nANGLE",
													"HORZ.\nANGLE",
													"SPIN\n",
                                                    
													"MAX\nHEIGHT",
													"SWRV\n",
													
													"HEIGHT\n",
													"SIDE\n",
													"LENGTH\n",
													
													"VERT.\nANGLE",
													"HORZ.\nANGLE",
													"TIME\n"  };

        /// <summary>
        /// Columns that share a group name sit next to each other: four LAUNCH, two FLIGHT, then
        /// six SCORING.
        /// </summary>
        private String[] groups = new String[] {
                                                    "LAUNCH",
                                                    "LAUNCH",
                                                    "LAUNCH",
                                                    "LAUNCH",
                                                    
                                                    "FLIGHT",
                                                    "FLIGHT",
                                                    
                                                    "SCORING",
                                                    "SCORING",
                                                    "SCORING",
                                                    
                                                    "SCORING",
                                                    "SCORING",
                                                    
                                                    "SCORING"   };
        #endregion
        #region -- Variables --
        /// <summary>
        /// Starts as NUMERICAL, so the UpdateSelectedSeries call made during the first OnLoad,
        /// before ShowTrajectory and ShowNumerical run, may already mark grids visible.
        /// </summary>
        private StatFootballState state = StatFootballState.NUMERICAL;
        /// <summary>
        /// Only this class sets it, and only to true at the end of the first-load branch, so the
        /// full setup in OnLoad runs at most once per instance.
        /// </summary>
        private bool loadedBefore = false;
        /// <summary>
        /// Created on the first history click and reused after that; CloseApp closes it and sets it
        /// back to null.
        /// </summary>
        private OpenHistoryGolf frmHistory;
        /// <summary>
        /// Created on the first menu click and kept for later clicks, so the menu form is not
        /// rebuilt each time.
        /// </summary>
        private AlphaMenuStat aMenu;
        /// <summary>
        /// Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region -- Construction --
        /// <summary>
        /// Only builds and lays out the controls; the grids receive their columns, pages and data
        /// lists later, in OnLoad.
        /// </summary>
        public StatFootball()
		{
			InitializeComponent();
		}

		#endregion

        #region -- Form Events --
        protected override void OnCreateControl()
        {
            // Runs the base handling first, before the designer value on the two trajectory views
            // is overwritten.
            base.OnCreateControl();
            // This replaces the designer's empty ShowTrajectoryID with null.
            topView21.ShowTrajectoryID  = null;
            sideView21.ShowTrajectoryID = null;
            
            InitTrajectoryBallPosition();
        }

        /// <summary>
        /// Hands the goal view and both trajectory views to a new ReportViewer with this form as
        /// owner; the viewer is local to the call, so each report gets a fresh one.
        /// </summary>
        protected override void ShowReport()
        {
            ReportViewer rpt = new ReportViewer();
            try
            {
                // Any exception is shown as a warning, so the viewer below is always closed and
                // disposed.
                rpt.ShowReportDocument(footballGoalView1, topView21, sideView21, true, this);
            }
            catch (Exception e)
            {
                new MsgBox(MsgType.WARNING, MsgButton.OK) { Message = e.Message }.ShowDialog(this);
            }

            // Brings this form back in front before the report viewer is closed.
            BringToFront();
            // Close and Dispose run after the try/catch, so they also run when ShowReportDocument
            // threw.
            rpt.Close();
            rpt.Dispose();
            rpt = null;
        }

        private void InitTrajectoryBallPosition()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // The first load wires fields, pages and pager links. Later loads only rebind the
            // lists from strokeManager. base.OnLoad runs only on the first pass, so Load
            // subscribers are raised once per form instance.
            if (!loadedBefore)
            {
                base.OnLoad(e);
                // Reset to false in CloseApp.
                context.ShowHistorical = true;  // set the global show historical flag to true

                // Create DataField objects                
                List<SeriesStatsGrid.DataField> dataFields = new List<SeriesStatsGrid.DataField>(fields.Length);
                // The arrays hold twelve entries, so twelve DataField objects are built, and index
                // i reads fields[i], titles[i] and groups[i] together.
                for (int i = 0; i < fields.Length; i++)
                {
                    dataFields.Add(new SeriesStatsGrid.DataField());
                    dataFields[i] = new SeriesStatsGrid.DataField();
                    // The "-i" suffix makes each fieldName unique by column position even if an
                    // identifier repeats, e.g. index 3 gives "SpinRate-3". The plain identifier is
                    // kept separately in dataFieldIdentifier.
                    dataFields[i].fieldName = fields[i] + String.Format("-{0}", i);
                    dataFields[i].dataFieldIdentifier = fields[i];
                    dataFields[i].columnHeaderText = titles[i];
                    dataFields[i].groupName = groups[i];
                }

                // Structure and define the pages
                List<PagerGALVOTIX.Page> pages = new List<PagerGALVOTIX.Page>();
                // Both page titles go into one list, which is created once here and kept by every
                // grid for the life of the form.
                pages.Add(new PagerGALVOTIX.Page("LIVE DATA"));
                pages.Add(new PagerGALVOTIX.Page("SCORING DATA"));

                seriesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                // The same dataFields list instance is also given to the strokes grid and the
                // average grid, so all three take their columns from one set of definitions.
                seriesStatsGrid1.DataFields = dataFields;
                seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
                // The same pages list instance is shared by all three grids.
                seriesStatsGrid1.Pages = pages;

                // Create StrokeStatsGrid control                
                strokesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                strokesStatsGrid1.DataFields = dataFields;
                strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                strokesStatsGrid1.Pages = pages;
                
                // Link active grids to Pager (active)
                seriesStatsGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
                // Each grid registers on the other grid's pager, so paging is shared whichever of
                // the two is visible.
                strokesStatsGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);

                // Link the SeriesAvgMaxMinGrid to the Pager
                seriesAvgMaxMinGrid1.DataFields = dataFields;
                // The average grid listens to both pagers, so its columns follow whichever grid is
                // paged.
                seriesAvgMaxMinGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
                seriesAvgMaxMinGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);
                seriesAvgMaxMinGrid1.Pages = pages;
                // The average grid gets only the series list; it has no stroke list and no series
                // field list assigned.
                seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;

                // Create holder for series selected
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
                // The selector lists series by the same field list that the two stat grids use.
                seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;
                // This needs the selector's SeriesList and SeriesFields, which are assigned just
                // above.
                UpdateSeriesSelectorFromUserManager();

                // Initialize the GoalView control
                footballGoalView1.Init();
                footballGoalView1.EnableBlink = false;

                // Set default trajectory option
                ShowTrajectory();

                // Set default numerical display
                ShowNumerical();

                BringToFront();
                // Set only after the whole setup has run; if anything above throws, the flag stays
                // false and the next load tries the full setup again.
                loadedBefore = true;
            }
            else
            {
                // Pages, column definitions and pager links from the first load stay on the
                // controls; only the list references are reassigned, so whatever lists
                // strokeManager returns now are picked up.
                footballGoalView1.Init();
                seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
                strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
                UpdateSeriesSelectorFromUserManager();
                // Every later load switches back to the numerical view, whichever view was shown
                // before the form was last left.
                ShowNumerical();
                BringToFront();
            }

            // This runs after either branch, so the field background and the view settings are
            // rebuilt on every load.
            SetTrajectory(null);
        }

        /// <summary>
        /// Preselects series that match the current session, player, club and ball, then pushes the
        /// selection to the grids.
        /// </summary>
        protected override void UpdateSeriesSelectorFromUserManager()
        {
            // With no series loaded, no preselection is attempted. UpdateSelectedSeries still runs
            // so the grids end up hidden.
            if (strokeManager.SeriesList.Count > 0)
            {
                // The values are positional: session GUID first, then player, club and ball.
                List<object> values = new List<object>(new object[] { 
                    context.CurrentSessionGuid,
                    userManager.CurrentPlayer,
                    userManager.CurrentClub,
                    userManager.CurrentBall
                });

                seriesSelectorGALVOTIX1.SetSelectedSeriesFromFieldValues(values);
            }

            // Provide information to the grids            
            UpdateSelectedSeries();
        }

        private void UpdateAutoDistance()
        {
        }
 
        /// <summary>
        /// Resets the goal view and rebuilds the background, distance, units and display options of
        /// the side and top views from context; OnLoad calls it with null after either load branch.
        /// </summary>
        public void SetTrajectory(TrajectoryView trajectoryView2)
        {
            // This hides the goal view whatever the current state is.
            footballGoalView1.Visible = false;
            // Init runs right after the goal view is hidden, so it is reinitialised on every call,
            // including during each OnLoad.
            footballGoalView1.Init();
            footballGoalView1.EnableBlink = false;

            #region -- Trajectory Background --
            // Clearing first keeps repeated calls from stacking another field object onto each
            // view.
            topView21.ClearTVO();
            sideView21.ClearTVO();

            Point3D playerPosition = new Point3D(2, context.FootballCalibrationToolset.GoalSize.Height, context.FootballCalibrationToolset.GoalSize.Width);

            // One field object is shared by both views.
            tvoFootballField playerTVO = new tvoFootballField(context.FootballCalibrationToolset);
            topView21.AddTVO(playerTVO);
            sideView21.AddTVO(playerTVO);

            // Distance and units come from the global context, not from a stroke.
            sideView21.Distance = context.TargetPosition;
            topView21.Distance = context.TargetPosition;
            // Both views take their unit from context.Distance, the same setting the labels use to
            // convert goal size and ball position.
            topView21.UnitMetrics = context.Distance;
            sideView21.UnitMetrics = context.Distance;

            // These match the designer settings; setting them here puts both views back to them on
            // each call.
            topView21.TrajectoryAlignment = TrajectoryAlignment.Players;
            sideView21.TrajectoryAlignment = TrajectoryAlignment.Players;
            topView21.TrajectoryGridType = TrajectoryGridType.Squares;
            sideView21.TrajectoryGridType = TrajectoryGridType.Squares;
            topView21.TrajectoryBallPosition = TrajectoryBallPosition.LeftAndRight;
            sideView21.TrajectoryBallPosition = TrajectoryBallPosition.LeftAndRight;

            // Redraws both views directly even when they are hidden, unlike
            // ForceRedrawTrajectoriesConditional, which only flags hidden views.
            topView21.ForceRedraw();
            sideView21.ForceRedraw();
            #endregion
        }

        /// <summary>
        /// Chooses the grid from the selected series count: zero hides all grids, one uses the
        /// strokes grid with the average grid, and two or more use the series grid to compare
        /// series.
        /// </summary>
        protected override void UpdateSelectedSeries()
        {
            // series can be null; the first branch checks for that before SelectedSeries is
            // indexed in the last branch.
            List<StrokeSeries> series = seriesSelectorGALVOTIX1.SelectedSeries;
            // Grids get fresh data in every view, but they are only made visible while the
            // numerical view is active. Switching views later does not need to rebuild them.
            bool visible = (state == StatFootballState.NUMERICAL);

            // This branch always ends in ClearUpdateLabel, because both grids that UpdateLabel
            // tests were just hidden, so all three labels are blanked.
            if (series == null || seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 0)            
            {
                // No series has been selected (don't show the strokesGrid)
                strokesStatsGrid1.Visible       = false;
                seriesStatsGrid1.Visible        = false;
                seriesAvgMaxMinGrid1.Visible    = false;

                // UpdateLabel reads the grids' Visible flags, so it must run after the visibility
                // assignments above.
                UpdateLabel();
            }
            else if (seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 1)
            {
                // One series has been selected (show the strokeGrid, hide the seriesGrid and the seriesAMMGrid)                
                strokesStatsGrid1.Visible       = visible;
                // The grid is rebuilt before RowSelection(0), so row 0 comes from the current
                // data.
                strokesStatsGrid1.UpdateGrid();
                seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);
                ActiveControl = strokesStatsGrid1;
                strokesStatsGrid1.Focus();
                // With a single series the first stroke row is selected so the label has a stroke
                // to show.
                strokesStatsGrid1.RowSelection(0);

                // Outside the numerical view both the strokes grid and the series grid are hidden,
                // so UpdateLabel below falls through to ClearUpdateLabel; for example, selecting
                // one series in the trajectory view blanks the labels.
                seriesAvgMaxMinGrid1.Visible    = visible;
                seriesStatsGrid1.Visible        = false;

                // The 3D control's cache is updated whenever at least one series is selected,
                // whichever view is shown, so switching to 3D needs no rebuild.
                trajectoryControl1.UpdateTrajectoryCache();
                UpdateLabel();
            }
            else 
            {
                // Compare series (show the seriesGrid and the seriesAMMGrid, hide the strokeGrid)                
                seriesStatsGrid1.UpdateGrid(true);
                seriesStatsGrid1.Visible        = visible;
                ActiveControl = seriesStatsGrid1;
                seriesStatsGrid1.Focus();

                strokesStatsGrid1.Visible       = false;
                seriesAvgMaxMinGrid1.Visible    = false;

                // This returns early and blanks the title and date when seriesStatsGrid1 was left
                // hidden, i.e. outside the numerical view. In that case lblBallPosGoalSize keeps
                // its previous text.
                UpdateLabel(series[0]);

                if (visible)
                    seriesStatsGrid1.Refresh();

                trajectoryControl1.UpdateTrajectoryCache();
            }

            // These three calls run for every branch, including the empty selection; hidden
            // trajectory views are only flagged for a redraw on their next paint.
            UpdateAutoDistance();
            ForceRedrawTrajectories();
            Refresh();
        }

        #region -- Buttons and dropdowns to menu functions --
        /// <summary>
        /// Each bottom button calls one Show method, and that method disables the button for the
        /// view it shows.
        /// </summary>
        private void button_Numerical_Click(object sender, EventArgs e) { ShowNumerical(); }
        private void button_Trajectory_Click(object sender, EventArgs e) { ShowTrajectory(); }
        private void button_Dispersion_Click(object sender, EventArgs e) { ShowDispersion(); }
        private void button_3D_Click(object sender, EventArgs e) { Show3D(); }
        private void button_Setup_Click(object sender, EventArgs e) { ShowSetup(); }
        private void button_Report_Click(object sender, EventArgs e) { ShowReport(); }

        /// <summary>
        /// Closes the history and report forms before the base close, and resets the historical
        /// flag that OnLoad set.
        /// </summary>
        protected override void CloseApp()
        {
            // Reset the global show historical flag to false, for normal behaviour
            context.ShowHistorical = false;

            // Closing a form that was already closed is skipped only when the reference is null;
            // the reference is cleared either way.
            if (frmHistory != null)
            {
                frmHistory.Close();
            }
            
            frmHistory = null;

            if (frmReportViewer != null)
            {
                frmReportViewer.Close();
            }

            frmReportViewer = null;

            // CLose the remainder
            base.CloseApp();            
        }

        private void button_Close_Click(object sender, EventArgs e)                 { CloseApp(); }

        private void button_Historical_Click(object sender, EventArgs e)
        {
            // The history form is created once and reused on later opens.
            if (frmHistory == null)
                frmHistory = new OpenHistoryGolf();

            // Modal: the lines below run only after the history dialog closes, so their rebuild
            // sees whatever the dialog changed.
            frmHistory.ShowDialog(this);

            BringToFront();
            
            UpdateAutoDistance();
            
            // After the history dialog returns, the grids and selector values are rebuilt before
            // the selection is reapplied.
            strokesStatsGrid1.UpdateGrid();
            seriesStatsGrid1.UpdateGrid(true);
            // All three grids are rebuilt here, even those that stay hidden.
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            UpdateSelectedSeries();

            // Focus goes to whichever grid UpdateSelectedSeries left visible.
            if (strokesStatsGrid1.Visible)
            {
                ActiveControl = strokesStatsGrid1;
            }
            else
            {
                ActiveControl = seriesStatsGrid1;
            }

            Refresh();
        }

        #endregion
        #region -- Show options --
        /// <summary>
        /// Hides the trajectory, goal and 3D controls, shows both title labels and shows the grid
        /// that fits the selected series count.
        /// </summary>
        protected override void ShowNumerical()
        {   
            topView21.Visible           = false;
            sideView21.Visible          = false;            
            footballGoalView1.Visible = false;       
            trajectoryControl1.Visible  = false;
            ShowHide3DControls(false);
           

            label_SeriesTitle.Visible       = true;
            label_SeriesTitle_Date.Visible  = true;


            // In each view its own button is disabled and the other three are enabled.
            button_Numerical.Enabled    = false;
            button_Trajectory.Enabled   = true;
            button_Dispersion.Enabled   = true;
            button_3D.Enabled           = true;

            // The split container holds both trajectory views, so hiding it hides them in one
            // step.
            splitContainer1.Visible = false;
            
            // Zero or one selected series both take the else branch. The strokes and average grids
            // are shown even when nothing is selected.
            if (seriesSelectorGALVOTIX1.GetSelectedSeriesCount() > 1)
            {
                seriesStatsGrid1.Visible = true;                
                ActiveControl = seriesStatsGrid1;
                seriesStatsGrid1.Focus();
                seriesStatsGrid1.Refresh();
            }
            else 
            {
                seriesAvgMaxMinGrid1.Visible    = true;
                strokesStatsGrid1.Visible       = true;

                ActiveControl = strokesStatsGrid1;
                strokesStatsGrid1.Focus();
            }
            
            // Runs after the grids are made visible, so the label can show the selected stroke or
            // series instead of being cleared.
            UpdateLabel();

            // state is assigned last in each Show method. UpdateSelectedSeries reads it to decide
            // whether grids may become visible.
            state = StatFootballState.NUMERICAL;
            Refresh();
        }

        /// <summary>
        /// Hides all grids and the 3D control and shows the split container with the side and top
        /// views.
        /// </summary>
        protected override void ShowTrajectory()
        {
            strokesStatsGrid1.Visible       = false;
            seriesStatsGrid1.Visible        = false;
            seriesAvgMaxMinGrid1.Visible    = false;
            trajectoryControl1.Visible      = false;
            ShowHide3DControls(false);

            label_SeriesTitle_Date.Visible  = false;
            label_SeriesTitle.Visible       = false;

            button_Numerical.Enabled        = true;
            button_Trajectory.Enabled       = false;
            button_Dispersion.Enabled       = true;
            button_3D.Enabled               = true;

            // The container and both views inside it are set visible, since the views were hidden
            // one by one in the other Show methods.
            splitContainer1.Visible = true;
            topView21.Visible       = true;
            sideView21.Visible      = true;

            footballGoalView1.Visible = false;            
            // All three grids were hidden above, so UpdateLabel reaches ClearUpdateLabel and all
            // three labels are blanked in this view.
            UpdateLabel();

            state = StatFootballState.TRAJECTORY;
            Refresh();
        }

        /// <summary>
        /// Hides the grids, the trajectory views and the 3D control and shows only the goal view
        /// with its zoom buttons.
        /// </summary>
        protected override void ShowDispersion()
        {
            strokesStatsGrid1.Visible       = false;
            seriesStatsGrid1.Visible        = false;
            seriesAvgMaxMinGrid1.Visible    = false;
            trajectoryControl1.Visible      = false;
            ShowHide3DControls(false);

            splitContainer1.Visible         = false;
            
            label_SeriesTitle_Date.Visible  = false;
            label_SeriesTitle.Visible       = false;

            button_Numerical.Enabled        = true;
            button_Trajectory.Enabled       = true;
            button_Dispersion.Enabled       = false;
            button_3D.Enabled               = true;

            topView21.Visible       = false;
            sideView21.Visible      = false;

            // SetTrajectory also sets this to false, so a SetTrajectory call made while this view
            // is shown hides the goal view until ShowDispersion runs again.
            footballGoalView1.Visible = true;
            // The grids are hidden, so this clears all three labels, as in ShowTrajectory.
            UpdateLabel();

            state = StatFootballState.DISPERSION;
            Refresh();
           
        }

        /// <summary>
        /// Shows trajectoryControl1 and hides every other view control and both title labels.
        /// </summary>
        private void Show3D()
        {        
            strokesStatsGrid1.Visible       = false;
            seriesStatsGrid1.Visible        = false;
            seriesAvgMaxMinGrid1.Visible    = false;
            trajectoryControl1.Visible      = true;
            ShowHide3DControls(true);

            label_SeriesTitle_Date.Visible  = false;
            label_SeriesTitle.Visible       = false;

            splitContainer1.Visible = false;

            button_Numerical.Enabled        = true;
            button_Trajectory.Enabled       = true;
            button_Dispersion.Enabled       = true;
            button_3D.Enabled               = false;

            topView21.Visible               = false;
            sideView21.Visible              = false;

            // This method has no UpdateLabel call, so lblBallPosGoalSize keeps whatever text it
            // had when the 3D view opens.
            footballGoalView1.Visible = false;

            // THREED is only assigned here; no code here compares against it.
            state = StatFootballState.THREED;
            Refresh();
        }        

        private void ShowHide3DControls(bool visible)
        {            
        }

        /// <summary>
        /// The side view is handled before the top view, each redrawn now if visible and otherwise
        /// flagged for its next paint.
        /// </summary>
        protected override void ForceRedrawTrajectories()
        {
            ForceRedrawTrajectoriesConditional(sideView21);
            ForceRedrawTrajectoriesConditional(topView21);
        }

        /// <summary>
        /// A hidden view is not redrawn now; it is flagged to redraw on its next paint.
        /// </summary>
        private void ForceRedrawTrajectoriesConditional(TrajectoryView tv)
        {
            if (tv.Visible)
                tv.ForceRedraw();
            else
                tv.ForceRedrawOnPaint();
        }
        #endregion
        #region -- Update labels --
        /// <summary>
        /// stroke and its player, club, ball and data note must be non-null, because their members
        /// are read directly; the label is cleared instead when the strokes grid is hidden.
        /// </summary>
        private void UpdateLabel(int rowno, Stroke stroke)
        {
            if (!strokesStatsGrid1.Visible)
            {
                label_SeriesTitle.TextValue         = String.Empty;
                label_SeriesTitle_Date.TextValue    = String.Empty;
                return;
            }

            StringBuilder sb = new StringBuilder();

            // Pad then cut gives fixed-width fields, for example row 7 gives "7    ", and a
            // 15-letter name is cut to 12. The title label uses Courier New, so the columns line
            // up.
            sb.AppendFormat(
                "#:{0}  P:{1}  C:{2}  B:{3}  N:{4}",
                rowno.ToString().PadRight(5, ' ').Substring(0, 5),
                stroke.StrokeConditionsGolf.Player.Name.PadRight(12, ' ').Substring(0, 12), 
                stroke.StrokeConditionsGolf.Club.Name.PadRight(12, ' ').Substring(0, 12), 
                stroke.StrokeConditionsGolf.Ball.Name.PadRight(12, ' ').Substring(0, 12),
                stroke.StrokeConditionsGolf.DataNote.Replace("\n", "  ").PadRight(27, ' ').Substring(0, 27));

            label_SeriesTitle.TextValue = sb.ToString();

            // The date and time are joined with one space, as in the series overload.
            label_SeriesTitle_Date.TextValue = stroke.Date + " " + stroke.Time;

            // Set the Goal Size
            UnitConverter width,height,ballX,ballY;

            // Goal size and ball position are converted from meters to the unit chosen in
            // context.Distance. Goal size is shown with two decimals and ball position with one.
            width =  new UnitConverter(stroke.StrokeConditionsFootball.GoalSize.Width,  UnitMetrics.METERS);
            width.UnitMetrics = context.Distance;
            height = new UnitConverter(stroke.StrokeConditionsFootball.GoalSize.Height, UnitMetrics.METERS);
            height.UnitMetrics = context.Distance;
            ballX =  new UnitConverter(stroke.BallLocationPoint.X, UnitMetrics.METERS);
            ballX.UnitMetrics = context.Distance;
            // The Z coordinate is shown as the second ball position value.
            ballY =  new UnitConverter(stroke.BallLocationPoint.Z, UnitMetrics.METERS);
            ballY.UnitMetrics = context.Distance;

            // F2 and F1 round the converted values, e.g. 7.3152 is shown as 7.32 with F2 and as
            // 7.3 with F1.
            lblBallPosGoalSize.TextValue = "GOAL SIZE: " + width.GetValue().ToString("F2") + "x" + height.GetValue().ToString("F2") +
                " | BALL POS: " + ballX.GetValue().ToString("F1") + "x" + ballY.GetValue().ToString("F1");
        }

        /// <summary>
        /// Shows the stroke count in the # field instead of a row number, and takes goal size and
        /// ball position from the first stroke of the series.
        /// </summary>
        private void UpdateLabel(StrokeSeries series)
        {
            if (!seriesStatsGrid1.Visible)
            {
                label_SeriesTitle.TextValue         = String.Empty;
                label_SeriesTitle_Date.TextValue    = String.Empty;
                return;
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendFormat(
                "#:{0}  P:{1}  C:{2}  B:{3}",
                series.Strokes.Count.ToString().PadRight(5, ' ').Substring(0, 5),
                series.GolfPlayer.Name.PadRight(12, ' ').Substring(0, 12), 
                series.GolfClub.Name.PadRight(12, ' ').Substring(0, 12), 
                series.GolfBall.Name.PadRight(12, ' ').Substring(0, 12));

            label_SeriesTitle.TextValue = sb.ToString();

            label_SeriesTitle_Date.TextValue = series.Date + " " + series.Time;

            // Set the Goal Size
            if (series.Strokes.Count > 0)
            {
                Stroke stroke = series.Strokes[0];
                UnitConverter width = new UnitConverter(stroke.StrokeConditionsFootball.GoalSize.Width, UnitMetrics.METERS);
                width.UnitMetrics = context.Distance;
                UnitConverter height = new UnitConverter(stroke.StrokeConditionsFootball.GoalSize.Height, UnitMetrics.METERS);
                height.UnitMetrics = context.Distance;
                UnitConverter ballX = new UnitConverter(stroke.BallLocationPoint.X, UnitMetrics.METERS);
                ballX.UnitMetrics = context.Distance;
                UnitConverter ballY = new UnitConverter(stroke.BallLocationPoint.Z, UnitMetrics.METERS);
                ballY.UnitMetrics = context.Distance;
                lblBallPosGoalSize.TextValue = "GOAL: " + width.GetValue().ToString("F2") + "x" + height.GetValue().ToString("F2") +
                    " | BALL POS: " + ballX.GetValue().ToString("F1") + "x" + ballY.GetValue().ToString("F1");
            }
        }

        /// <summary>
        /// The only path that also blanks lblBallPosGoalSize; the visibility guards in the two
        /// overloads clear only the title and date.
        /// </summary>
        private void ClearUpdateLabel()
        {
            label_SeriesTitle.TextValue         = String.Empty;
            label_SeriesTitle_Date.TextValue    = String.Empty;
            lblBallPosGoalSize.TextValue        = String.Empty;
        }

        /// <summary>
        /// The strokes grid wins when it is visible with at least one selected row; otherwise the
        /// series grid is used when it is visible and a series is selected; otherwise all labels
        /// are cleared.
        /// </summary>
        private void UpdateLabel()
        {
            if (strokesStatsGrid1.Visible && strokesStatsGrid1.SelectedStrokes.Count > 0)
            {
                DataGridViewRow dgvr = strokesStatsGrid1.SelectedStrokes[0];
                // Each row must be bound to a Stroke, or this cast throws InvalidCastException.
                Stroke stroke = ((Stroke)dgvr.DataBoundItem);

                // Row numbers shown to the user are one-based, e.g. grid row index 0 is shown as
                // 1.
                UpdateLabel(dgvr.Cells[0].RowIndex+1, stroke);
            }
            else if (seriesStatsGrid1.Visible && 0 < seriesSelectorGALVOTIX1.GetSelectedSeriesCount())
            {
                // Only the first selected series is shown, even when several are compared.
                StrokeSeries series = seriesSelectorGALVOTIX1.SelectedSeries[0];
                UpdateLabel(series);
            }
            else 
            {
                ClearUpdateLabel();
            }
        }
        #endregion

        #region -- FootballGoalView --
        /// <summary>
        /// Both zoom buttons are children of footballGoalView1, so they appear only in the
        /// dispersion view.
        /// </summary>
        private void buttonZoomIn_Click(object sender, EventArgs e)
        {
            footballGoalView1.ZoomIn();
        }

        private void buttonZoomOut_Click(object sender, EventArgs e)
        {
            footballGoalView1.ZoomOut();
        }

        #endregion

        #region -- Event Handlers --        
        /// <summary>
        /// Wired in InitializeComponent; the overload it calls clears the title and date when the
        /// series grid is hidden.
        /// </summary>
        void seriesStatsGrid1_OnActualSelectedSeriesChanged(StrokeSeries series)
        {
            UpdateLabel(series);
        }

        void strokesStatsGrid1_OnActualSelectedStrokeChanged(int strokeRowNro, Stroke stroke)
        {
            // The grid reports a zero-based row, so 1 is added as in UpdateLabel().
            UpdateLabel(strokeRowNro+1, stroke);
        }

        void strokesStatsGrid1_OnStrokesVisibilityChanged()
        {
            // Only the average grid is recomputed when strokes are shown or hidden, then scaling
            // is updated.
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            OnUpdateScaling();            
        }

        /// <summary>
        /// Both grid edit events are passed unchanged to the base form's edit handlers.
        /// </summary>
        void strokesStatsGrid1_OnEditStrokeButtonPressed(int rowNro, Stroke stroke)
        {
            OnEditStrokeButtonPressed(rowNro, stroke);
        }
       
        void seriesStatsGrid1_OnEditSeriesButtonPressed(StrokeSeries series)
        {
            OnEditSeriesButtonPressed(series);
        }

        /// <summary>
        /// Confirming an edit of a series or of a stroke runs the same rebuild, so both leave
        /// grids, selector and labels in the same state.
        /// </summary>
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
            // Selector values are refreshed before the grids and the selection are rebuilt, as
            // after the history dialog.
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            strokesStatsGrid1.UpdateGrid();
            seriesStatsGrid1.UpdateGrid(true);
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            UpdateSelectedSeries();
        }

        #endregion

        private void btnMenu_Click(object sender, EventArgs e)
        {
            //Load the menu and selected the trajectory option selected
            if (aMenu == null)
            {
                aMenu = new AlphaMenuStat();
            }

            // The menu form is created once and reused. Options without an action here only bring
            // the form back to front.
            aMenu.ShowDialog(this);

            // Read after the modal menu closes, so it holds the option picked in this showing.
            AlphaMenuStat.MenuItems selec = aMenu.SelectedMenuOption;

            switch (selec)
            {
                case AlphaMenuStat.MenuItems.HIDE:
                    break;

                case AlphaMenuStat.MenuItems.DISPERSION2D:
                    ShowDispersion();
                    break;

                case AlphaMenuStat.MenuItems.TRAJECTORY2D:
                    ShowTrajectory();
                    break;

                // 3D Trajectory Button
                case AlphaMenuStat.MenuItems.TRAJECTORY3D:
                    break;

                case AlphaMenuStat.MenuItems.NORMALIZATION:
                    break;

                case AlphaMenuStat.MenuItems.AVERAGE:
                    break;

                case AlphaMenuStat.MenuItems.SUMMARY:
                    break;

                case AlphaMenuStat.MenuItems.NUMERICAL:
                    ShowNumerical();
                    break;

                case AlphaMenuStat.MenuItems.HISTORY:
                    break;

                case AlphaMenuStat.MenuItems.REPORT:
                    break;

                case AlphaMenuStat.MenuItems.SETUP:
                    break;

                // CloseApp runs first, and BringToFront below still runs for this option as for
                // all others.
                case AlphaMenuStat.MenuItems.END:
                    CloseApp();
                    break;
            }

            BringToFront();
        }
        #endregion

		#region -- Dispose --
        /// <summary>
        /// Disposes components first, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region -- Component initialization & auto-generated --
        /// <summary>
        /// Grids, split container, goal view and 3D control overlap from y=100 on a 1024x768
        /// client. The side view is in the upper split panel and the top view in the lower one.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatFootball));
            this.button_Numerical = new GALVOTIX.Graphics.Controls.Button();
            this.button_Trajectory = new GALVOTIX.Graphics.Controls.Button();
            this.button_Dispersion = new GALVOTIX.Graphics.Controls.Button();
            this.topView21 = new GALVOTIX.Graphics.Controls.TopView2();
            this.sideView21 = new GALVOTIX.Graphics.Controls.SideView2();
            this.label_SeriesTitle = new GALVOTIX.Graphics.Controls.Label();
            this.label_SeriesTitle_Date = new GALVOTIX.Graphics.Controls.Label();
            this.footballGoalView1 = new GALVOTIX.Graphics.Controls.FootballGoalView();
            this.buttonZoomOut = new GALVOTIX.Graphics.Controls.Button();
            this.buttonZoomIn = new GALVOTIX.Graphics.Controls.Button();
            this.lblBallPosGoalSize = new GALVOTIX.Graphics.Controls.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
            this.seriesStatsGrid1 = new GALVOTIX.Graphics.Controls.SeriesStatsGrid();
            this.strokesStatsGrid1 = new GALVOTIX.Graphics.Controls.StrokesStatsGrid();
            this.seriesAvgMaxMinGrid1 = new GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid();
            this.button_3D = new GALVOTIX.Graphics.Controls.Button();
            this.trajectoryControl1 = new GALVOTIX.RenderMan.GameControl();
            this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
            this.footballGoalView1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Numerical
            // 
            this.button_Numerical.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Numerical.AutoResize = false;
            this.button_Numerical.AutoUpdate = true;
            this.button_Numerical.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button_Numerical.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shadow;
            this.button_Numerical.BText = "NUMERICAL";
            this.button_Numerical.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_Numerical.Hidden = false;
            this.button_Numerical.Highlight = false;
            this.button_Numerical.Location = new System.Drawing.Point(2, 721);
            this.button_Numerical.Margin = new System.Windows.Forms.Padding(2);
            this.button_Numerical.MouseShow = true;
            this.button_Numerical.Name = "button_Numerical";
            this.button_Numerical.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.button_Numerical.ObjectGroup = "BL";
            this.button_Numerical.ObjectIsArrangeable = true;
            this.button_Numerical.ObjectIsHidden = false;
            this.button_Numerical.ObjectIsScalable = false;
            this.button_Numerical.ObjectOrder = 0;
            this.button_Numerical.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_Numerical.Size = new System.Drawing.Size(190, 45);
            this.button_Numerical.TabIndex = 1;
            this.button_Numerical.Click += new System.EventHandler(this.button_Numerical_Click);
            // 
            // button_Trajectory
            // 
            this.button_Trajectory.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Trajectory.AutoResize = false;
            this.button_Trajectory.AutoUpdate = true;
            this.button_Trajectory.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button_Trajectory.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shadow;
            this.button_Trajectory.BText = "TRAJECTORY";
            this.button_Trajectory.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_Trajectory.Hidden = false;
            this.button_Trajectory.Highlight = false;
            this.button_Trajectory.Location = new System.Drawing.Point(196, 721);
            this.button_Trajectory.Margin = new System.Windows.Forms.Padding(2);
            this.button_Trajectory.MouseShow = true;
            this.button_Trajectory.Name = "button_Trajectory";
            this.button_Trajectory.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.button_Trajectory.ObjectGroup = "BL";
            this.button_Trajectory.ObjectIsArrangeable = true;
            this.button_Trajectory.ObjectIsHidden = false;
            this.button_Trajectory.ObjectIsScalable = false;
            this.button_Trajectory.ObjectOrder = 1;
            this.button_Trajectory.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_Trajectory.Size = new System.Drawing.Size(190, 45);
            this.button_Trajectory.TabIndex = 1;
            this.button_Trajectory.Click += new System.EventHandler(this.button_Trajectory_Click);
            // 
            // button_Dispersion
            // 
            this.button_Dispersion.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Dispersion.AutoResize = false;
            this.button_Dispersion.AutoUpdate = true;
            this.button_Dispersion.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button_Dispersion.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shadow;
            this.button_Dispersion.BText = "DISPERSION";
            this.button_Dispersion.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_Dispersion.Hidden = false;
            this.button_Dispersion.Highlight = false;
            this.button_Dispersion.Location = new System.Drawing.Point(390, 721);
            this.button_Dispersion.Margin = new System.Windows.Forms.Padding(2);
            this.button_Dispersion.MouseShow = true;
            this.button_Dispersion.Name = "button_Dispersion";
            this.button_Dispersion.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.button_Dispersion.ObjectGroup = "BL";
            this.button_Dispersion.ObjectIsArrangeable = true;
            this.button_Dispersion.ObjectIsHidden = false;
            this.button_Dispersion.ObjectIsScalable = false;
            this.button_Dispersion.ObjectOrder = 2;
            this.button_Dispersion.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_Dispersion.Size = new System.Drawing.Size(190, 45);
            this.button_Dispersion.TabIndex = 1;
            this.button_Dispersion.Click += new System.EventHandler(this.button_Dispersion_Click);
            // 
            // topView21
            // 
            this.topView21.AllowNormalizedText = true;
            this.topView21.AutoResize = false;
            this.topView21.AutoUpdate = true;
            this.topView21.BackColor = System.Drawing.Color.Black;
            this.topView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.topView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shadow;
            this.topView21.CourseHole = null;
            this.topView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topView21.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.topView21.GridMaxHeight = 80;
            this.topView21.GridMaxWidth = 300;
            this.topView21.Hidden = false;
            this.topView21.Location = new System.Drawing.Point(0, 0);
            this.topView21.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.topView21.MouseShow = true;
            this.topView21.Name = "topView21";
            this.topView21.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.topView21.ObjectGroup = null;
            this.topView21.ObjectIsArrangeable = false;
            this.topView21.ObjectIsHidden = false;
            this.topView21.ObjectIsScalable = false;
            this.topView21.ObjectOrder = 0;
            this.topView21.ShowBallDispersion = true;
            this.topView21.ShowLiveData = false;
            this.topView21.ShowOnlyLatestBallDispersion = false;
            this.topView21.ShowOnlyLatestTrajectory = false;
            this.topView21.ShowTrajectoryDispersion = true;
            this.topView21.ShowTrajectoryID = "";
            this.topView21.Size = new System.Drawing.Size(1024, 306);
            this.topView21.TabIndex = 13;
            this.topView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Players;
            this.topView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.LeftAndRight;
            this.topView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Squares;
            this.topView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.TopView;
            this.topView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.METERS;
            // 
            // sideView21
            // 
            this.sideView21.AllowNormalizedText = true;
            this.sideView21.AutoResize = false;
            this.sideView21.AutoUpdate = true;
            this.sideView21.BackColor = System.Drawing.Color.Black;
            this.sideView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.sideView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shadow;
            this.sideView21.CourseHole = null;
            this.sideView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideView21.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.sideView21.GridMaxHeight = 80;
            this.sideView21.GridMaxWidth = 300;
            this.sideView21.Hidden = false;
            this.sideView21.Location = new System.Drawing.Point(0, 0);
            this.sideView21.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.sideView21.MouseShow = true;
            this.sideView21.Name = "sideView21";
            this.sideView21.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.sideView21.ObjectGroup = null;
            this.sideView21.ObjectIsArrangeable = false;
            this.sideView21.ObjectIsHidden = false;
            this.sideView21.ObjectIsScalable = false;
            this.sideView21.ObjectOrder = 0;
            this.sideView21.ShowBallDispersion = true;
            this.sideView21.ShowLiveData = false;
            this.sideView21.ShowOnlyLatestBallDispersion = false;
            this.sideView21.ShowOnlyLatestTrajectory = false;
            this.sideView21.ShowTrajectoryDispersion = true;
            this.sideView21.ShowTrajectoryID = "";
            this.sideView21.Size = new System.Drawing.Size(1024, 307);
            this.sideView21.TabIndex = 14;
            this.sideView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Players;
            this.sideView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.LeftAndRight;
            this.sideView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Squares;
            this.sideView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.SideView;
            this.sideView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.METERS;
            // 
            // label_SeriesTitle
            // 
            this.label_SeriesTitle.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SeriesTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SeriesTitle.AutoResize = false;
            this.label_SeriesTitle.AutoUpdate = true;
            this.label_SeriesTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.label_SeriesTitle.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.label_SeriesTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_SeriesTitle.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label_SeriesTitle.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold);
            this.label_SeriesTitle.Hidden = false;
            this.label_SeriesTitle.Location = new System.Drawing.Point(0, 100);
            this.label_SeriesTitle.MouseShow = true;
            this.label_SeriesTitle.Name = "label_SeriesTitle";
            this.label_SeriesTitle.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SeriesTitle.ObjectGroup = null;
            this.label_SeriesTitle.ObjectIsArrangeable = false;
            this.label_SeriesTitle.ObjectIsHidden = false;
            this.label_SeriesTitle.ObjectIsScalable = false;
            this.label_SeriesTitle.ObjectOrder = 0;
            this.label_SeriesTitle.Size = new System.Drawing.Size(1024, 26);
            this.label_SeriesTitle.TabIndex = 21;
            this.label_SeriesTitle.TextColor = System.Drawing.Color.White;
            this.label_SeriesTitle.TextValue = "gGlyÅÆØ";
            // 
            // label_SeriesTitle_Date
            // 
            this.label_SeriesTitle_Date.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SeriesTitle_Date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SeriesTitle_Date.AutoResize = false;
            this.label_SeriesTitle_Date.AutoUpdate = true;
            this.label_SeriesTitle_Date.BackColor = System.Drawing.Color.Transparent;
            this.label_SeriesTitle_Date.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.label_SeriesTitle_Date.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label_SeriesTitle_Date.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.label_SeriesTitle_Date.Hidden = false;
            this.label_SeriesTitle_Date.Location = new System.Drawing.Point(641, 84);
            this.label_SeriesTitle_Date.MouseShow = true;
            this.label_SeriesTitle_Date.Name = "label_SeriesTitle_Date";
            this.label_SeriesTitle_Date.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SeriesTitle_Date.ObjectGroup = null;
            this.label_SeriesTitle_Date.ObjectIsArrangeable = false;
            this.label_SeriesTitle_Date.ObjectIsHidden = false;
            this.label_SeriesTitle_Date.ObjectIsScalable = false;
            this.label_SeriesTitle_Date.ObjectOrder = 0;
            this.label_SeriesTitle_Date.Size = new System.Drawing.Size(381, 18);
            this.label_SeriesTitle_Date.TabIndex = 26;
            this.label_SeriesTitle_Date.TextColor = System.Drawing.Color.White;
            this.label_SeriesTitle_Date.TextValue = "gGlyÅÆØ";
            // 
            // footballGoalView1
            // 
            this.footballGoalView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.footballGoalView1.AutoResize = false;
            this.footballGoalView1.AutoUpdate = true;
            this.footballGoalView1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.footballGoalView1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shadow;
            this.footballGoalView1.Controls.Add(this.buttonZoomOut);
            this.footballGoalView1.Controls.Add(this.buttonZoomIn);
            this.footballGoalView1.EnableBlink = false;
            this.footballGoalView1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.footballGoalView1.GroundPadding = 100F;
            this.footballGoalView1.Hidden = false;
            this.footballGoalView1.Location = new System.Drawing.Point(0, 100);
            this.footballGoalView1.MouseShow = true;
            this.footballGoalView1.Name = "footballGoalView1";
            this.footballGoalView1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.footballGoalView1.ObjectGroup = null;
            this.footballGoalView1.ObjectIsArrangeable = false;
            this.footballGoalView1.ObjectIsHidden = false;
            this.footballGoalView1.ObjectIsScalable = false;
            this.footballGoalView1.ObjectOrder = 0;
            this.footballGoalView1.SidePadding = 50F;
            this.footballGoalView1.Size = new System.Drawing.Size(1024, 614);
            this.footballGoalView1.SkyPadding = 200F;
            this.footballGoalView1.TabIndex = 27;
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZoomOut.AutoResize = false;
            this.buttonZoomOut.AutoUpdate = true;
            this.buttonZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.buttonZoomOut.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.buttonZoomOut.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shadow;
            this.buttonZoomOut.BText = "-";
            this.buttonZoomOut.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonZoomOut.Hidden = false;
            this.buttonZoomOut.Highlight = false;
            this.buttonZoomOut.Location = new System.Drawing.Point(960, 25);
            this.buttonZoomOut.MouseShow = true;
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonZoomOut.ObjectGroup = null;
            this.buttonZoomOut.ObjectIsArrangeable = false;
            this.buttonZoomOut.ObjectIsHidden = false;
            this.buttonZoomOut.ObjectIsScalable = false;
            this.buttonZoomOut.ObjectOrder = 0;
            this.buttonZoomOut.Size = new System.Drawing.Size(65, 25);
            this.buttonZoomOut.TabIndex = 1;
            this.buttonZoomOut.Click += new System.EventHandler(this.buttonZoomOut_Click);
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZoomIn.AutoResize = false;
            this.buttonZoomIn.AutoUpdate = true;
            this.buttonZoomIn.BackColor = System.Drawing.Color.Transparent;
            this.buttonZoomIn.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.buttonZoomIn.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shadow;
            this.buttonZoomIn.BText = "+";
            this.buttonZoomIn.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonZoomIn.Hidden = false;
            this.buttonZoomIn.Highlight = false;
            this.buttonZoomIn.Location = new System.Drawing.Point(960, 0);
            this.buttonZoomIn.MouseShow = true;
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonZoomIn.ObjectGroup = null;
            this.buttonZoomIn.ObjectIsArrangeable = false;
            this.buttonZoomIn.ObjectIsHidden = false;
            this.buttonZoomIn.ObjectIsScalable = false;
            this.buttonZoomIn.ObjectOrder = 0;
            this.buttonZoomIn.Size = new System.Drawing.Size(65, 25);
            this.buttonZoomIn.TabIndex = 0;
            this.buttonZoomIn.Click += new System.EventHandler(this.buttonZoomIn_Click);
            // 
            // lblBallPosGoalSize
            // 
            this.lblBallPosGoalSize.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBallPosGoalSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBallPosGoalSize.AutoResize = false;
            this.lblBallPosGoalSize.AutoUpdate = true;
            this.lblBallPosGoalSize.BackColor = System.Drawing.Color.Transparent;
            this.lblBallPosGoalSize.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.lblBallPosGoalSize.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.lblBallPosGoalSize.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBallPosGoalSize.Hidden = false;
            this.lblBallPosGoalSize.Location = new System.Drawing.Point(641, 60);
            this.lblBallPosGoalSize.MouseShow = true;
            this.lblBallPosGoalSize.Name = "lblBallPosGoalSize";
            this.lblBallPosGoalSize.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBallPosGoalSize.ObjectGroup = null;
            this.lblBallPosGoalSize.ObjectIsArrangeable = false;
            this.lblBallPosGoalSize.ObjectIsHidden = false;
            this.lblBallPosGoalSize.ObjectIsScalable = false;
            this.lblBallPosGoalSize.ObjectOrder = 0;
            this.lblBallPosGoalSize.Size = new System.Drawing.Size(381, 18);
            this.lblBallPosGoalSize.TabIndex = 28;
            this.lblBallPosGoalSize.TextColor = System.Drawing.Color.White;
            this.lblBallPosGoalSize.TextValue = "gGlyÅÆØ";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 100);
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
            this.splitContainer1.Size = new System.Drawing.Size(1024, 614);
            this.splitContainer1.SplitterDistance = 307;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 29;
            // 
            // seriesSelectorGALVOTIX1
            // 
            this.seriesSelectorGALVOTIX1.AutoResize = false;
            this.seriesSelectorGALVOTIX1.AutoUpdate = true;
            this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shadow;
            this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesSelectorGALVOTIX1.Hidden = false;
            this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point(2, 2);
            this.seriesSelectorGALVOTIX1.Margin = new System.Windows.Forms.Padding(2);
            this.seriesSelectorGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX.SeriesSelectorMode.MultiChoice;
            this.seriesSelectorGALVOTIX1.MouseShow = true;
            this.seriesSelectorGALVOTIX1.MultiChoiceLabel = "SELECTED:";
            this.seriesSelectorGALVOTIX1.Name = "seriesSelectorGALVOTIX1";
            this.seriesSelectorGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.seriesSelectorGALVOTIX1.ObjectGroup = "TL";
            this.seriesSelectorGALVOTIX1.ObjectIsArrangeable = true;
            this.seriesSelectorGALVOTIX1.ObjectIsHidden = false;
            this.seriesSelectorGALVOTIX1.ObjectIsScalable = false;
            this.seriesSelectorGALVOTIX1.ObjectOrder = 0;
            this.seriesSelectorGALVOTIX1.SelectedSeries = ((System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries>)(null));
            this.seriesSelectorGALVOTIX1.SeriesFields = ((System.Collections.Generic.List<string>)(null));
            this.seriesSelectorGALVOTIX1.SeriesList = ((System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries>)(null));
            this.seriesSelectorGALVOTIX1.ShowHistorical = true;
            this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(400, 40);
            this.seriesSelectorGALVOTIX1.TabIndex = 30;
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
            this.seriesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shadow;
            this.seriesStatsGrid1.DataFields = ((System.Collections.Generic.List<GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField>)(null));
            this.seriesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesStatsGrid1.Hidden = false;
            this.seriesStatsGrid1.ItemsPerPage = 6;
            this.seriesStatsGrid1.Location = new System.Drawing.Point(0, 126);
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
            this.seriesStatsGrid1.Size = new System.Drawing.Size(1024, 588);
            this.seriesStatsGrid1.TabIndex = 35;
            this.seriesStatsGrid1.OnActualSelectedSeriesChanged += new GALVOTIX.Graphics.Controls.ActualSelectedSeriesChanged(this.seriesStatsGrid1_OnActualSelectedSeriesChanged);
            this.seriesStatsGrid1.OnEditSeriesButtonPressed += new GALVOTIX.Graphics.Controls.EditSeriesButtonPressed(this.seriesStatsGrid1_OnEditSeriesButtonPressed);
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
            this.strokesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shadow;
            this.strokesStatsGrid1.DataFields = ((System.Collections.Generic.List<GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField>)(null));
            this.strokesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.strokesStatsGrid1.Hidden = false;
            this.strokesStatsGrid1.ItemsPerPage = 6;
            this.strokesStatsGrid1.Location = new System.Drawing.Point(0, 126);
            this.strokesStatsGrid1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.strokesStatsGrid1.MouseShow = true;
            this.strokesStatsGrid1.Name = "strokesStatsGrid1";
            this.strokesStatsGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.strokesStatsGrid1.ObjectGroup = null;
            this.strokesStatsGrid1.ObjectIsArrangeable = false;
            this.strokesStatsGrid1.ObjectIsHidden = false;
            this.strokesStatsGrid1.ObjectIsScalable = false;
            this.strokesStatsGrid1.ObjectOrder = 0;
            this.strokesStatsGrid1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 120);
            this.strokesStatsGrid1.Pages = ((System.Collections.Generic.List<GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page>)(null));
            this.strokesStatsGrid1.SeriesFields = ((System.Collections.Generic.List<string>)(null));
            this.strokesStatsGrid1.SeriesFieldWidth = 100;
            this.strokesStatsGrid1.SeriesList = ((System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries>)(null));
            this.strokesStatsGrid1.ShowStrokeCommentButton = true;
            this.strokesStatsGrid1.Size = new System.Drawing.Size(1024, 511);
            this.strokesStatsGrid1.StrokesList = ((System.Collections.Generic.List<GALVOTIX.Data.Stroke>)(null));
            this.strokesStatsGrid1.TabIndex = 36;
            this.strokesStatsGrid1.OnActualSelectedStrokeChanged += new GALVOTIX.Graphics.Controls.ActualSelectedStrokeChanged(this.strokesStatsGrid1_OnActualSelectedStrokeChanged);
            this.strokesStatsGrid1.OnEditStrokeButtonPressed += new GALVOTIX.Graphics.Controls.EditStrokeButtonPressed(this.strokesStatsGrid1_OnEditStrokeButtonPressed);
            this.strokesStatsGrid1.OnStrokesVisibilityChanged += new GALVOTIX.Graphics.Controls.StrokesVisibilityChanged(this.strokesStatsGrid1_OnStrokesVisibilityChanged);
            // 
            // seriesAvgMaxMinGrid1
            // 
            this.seriesAvgMaxMinGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.seriesAvgMaxMinGrid1.AutoResize = false;
            this.seriesAvgMaxMinGrid1.AutoUpdate = true;
            this.seriesAvgMaxMinGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesAvgMaxMinGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Line;
            this.seriesAvgMaxMinGrid1.DataFields = ((System.Collections.Generic.List<GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField>)(null));
            this.seriesAvgMaxMinGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesAvgMaxMinGrid1.Hidden = false;
            this.seriesAvgMaxMinGrid1.ItemsPerPage = 6;
            this.seriesAvgMaxMinGrid1.Location = new System.Drawing.Point(0, 637);
            this.seriesAvgMaxMinGrid1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.seriesAvgMaxMinGrid1.MouseShow = true;
            this.seriesAvgMaxMinGrid1.Name = "seriesAvgMaxMinGrid1";
            this.seriesAvgMaxMinGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesAvgMaxMinGrid1.ObjectGroup = null;
            this.seriesAvgMaxMinGrid1.ObjectIsArrangeable = true;
            this.seriesAvgMaxMinGrid1.ObjectIsHidden = false;
            this.seriesAvgMaxMinGrid1.ObjectIsScalable = false;
            this.seriesAvgMaxMinGrid1.ObjectOrder = 0;
            this.seriesAvgMaxMinGrid1.Pages = ((System.Collections.Generic.List<GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page>)(null));
            this.seriesAvgMaxMinGrid1.RightPad = 40;
            this.seriesAvgMaxMinGrid1.RowHeaderWidth = 380;
            this.seriesAvgMaxMinGrid1.SeriesList = ((System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries>)(null));
            this.seriesAvgMaxMinGrid1.ShowAvg = true;
            this.seriesAvgMaxMinGrid1.ShowMax = false;
            this.seriesAvgMaxMinGrid1.ShowMin = false;
            this.seriesAvgMaxMinGrid1.ShowStdev = true;
            this.seriesAvgMaxMinGrid1.Size = new System.Drawing.Size(1024, 77);
            this.seriesAvgMaxMinGrid1.TabIndex = 37;
            // 
            // button_3D
            // 
            this.button_3D.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_3D.AutoResize = false;
            this.button_3D.AutoUpdate = true;
            this.button_3D.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button_3D.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shadow;
            this.button_3D.BText = "3D";
            this.button_3D.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_3D.Hidden = false;
            this.button_3D.Highlight = false;
            this.button_3D.Location = new System.Drawing.Point(584, 721);
            this.button_3D.Margin = new System.Windows.Forms.Padding(2);
            this.button_3D.MouseShow = true;
            this.button_3D.Name = "button_3D";
            this.button_3D.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.button_3D.ObjectGroup = "BL";
            this.button_3D.ObjectIsArrangeable = true;
            this.button_3D.ObjectIsHidden = false;
            this.button_3D.ObjectIsScalable = false;
            this.button_3D.ObjectOrder = 3;
            this.button_3D.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_3D.Size = new System.Drawing.Size(190, 45);
            this.button_3D.TabIndex = 38;
            this.button_3D.Click += new System.EventHandler(this.button_3D_Click);
            // 
            // trajectoryControl1
            // 
            this.trajectoryControl1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.trajectoryControl1.Location = new System.Drawing.Point(0, 100);
            this.trajectoryControl1.Name = "trajectoryControl1";
            this.trajectoryControl1.Size = new System.Drawing.Size(1024, 614);
            this.trajectoryControl1.TabIndex = 39;
            // 
            // btnMenu
            // 
            this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.AutoResize = false;
            this.btnMenu.AutoUpdate = true;
            this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shadow;
            this.btnMenu.BText = "MENU";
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
            this.btnMenu.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnMenu.Size = new System.Drawing.Size(125, 45);
            this.btnMenu.TabIndex = 42;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // StatFootball
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.button_3D);
            this.Controls.Add(this.label_SeriesTitle_Date);
            this.Controls.Add(this.seriesAvgMaxMinGrid1);
            this.Controls.Add(this.label_SeriesTitle);
            this.Controls.Add(this.strokesStatsGrid1);
            this.Controls.Add(this.seriesStatsGrid1);
            this.Controls.Add(this.seriesSelectorGALVOTIX1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.lblBallPosGoalSize);
            this.Controls.Add(this.footballGoalView1);
            this.Controls.Add(this.button_Dispersion);
            this.Controls.Add(this.button_Trajectory);
            this.Controls.Add(this.button_Numerical);
            this.Controls.Add(this.trajectoryControl1);
            this.Name = "StatFootball";
            this.Text = "ShotAnalysisStats";
            this.footballGoalView1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        #region -- Owned controls --
        /// <summary>
        /// The four view buttons share ObjectGroup BL with ObjectOrder 0 to 3 and sit 194 pixels
        /// apart at y=721: x=2, 196, 390 and 584.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Button button_Numerical;
        private GALVOTIX.Graphics.Controls.Button button_Trajectory;
        private GALVOTIX.Graphics.Controls.Button button_Dispersion;
        /// <summary>
        /// Docked to fill the lower panel of splitContainer1, so it is hidden along with the
        /// container.
        /// </summary>
        private GALVOTIX.Graphics.Controls.TopView2 topView21;
        /// <summary>
        /// Docked to fill the upper panel of splitContainer1, whose splitter sits at 307 of its
        /// 614-pixel height.
        /// </summary>
        private GALVOTIX.Graphics.Controls.SideView2 sideView21;
        private GALVOTIX.Graphics.Controls.Label label_SeriesTitle;
        private GALVOTIX.Graphics.Controls.Label label_SeriesTitle_Date;
        /// <summary>
        /// Covers the same 1024x614 area from y=100 as the split container and the 3D control, and
        /// hosts both zoom buttons.
        /// </summary>
        private GALVOTIX.Graphics.Controls.FootballGoalView footballGoalView1;
        private GALVOTIX.Graphics.Controls.Button buttonZoomOut;
        private GALVOTIX.Graphics.Controls.Button buttonZoomIn;
        /// <summary>
        /// Sits at (641, 60), right-aligned above the date label at (641, 84); both are 381 pixels
        /// wide.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Label lblBallPosGoalSize;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Runs in MultiChoice mode, which lets more than one series be selected and so leads to
        /// the compare branch of UpdateSelectedSeries.
        /// </summary>
        private GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
        /// <summary>
        /// Spans y=126 to 714 (126 + 588), the same area the strokes grid and the average grid
        /// share.
        /// </summary>
        private GALVOTIX.Graphics.Controls.SeriesStatsGrid seriesStatsGrid1;
        /// <summary>
        /// Spans y=126 to 637 (126 + 511); the average grid starts at y=637, so the two sit one
        /// above the other.
        /// </summary>
        private GALVOTIX.Graphics.Controls.StrokesStatsGrid strokesStatsGrid1;
        /// <summary>
        /// Shows average and standard deviation rows only, since ShowMax and ShowMin are false.
        /// </summary>
        private GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid seriesAvgMaxMinGrid1;
        private GALVOTIX.Graphics.Controls.Button button_3D;
        /// <summary>
        /// Only Show3D makes it visible; UpdateSelectedSeries refreshes its trajectory cache
        /// whenever at least one series is selected.
        /// </summary>
        private GALVOTIX.RenderMan.GameControl trajectoryControl1;
        private GALVOTIX.Graphics.Controls.Button btnMenu;
        #endregion

        /// <summary>
        /// The view currently shown. It is set by each Show method.
        /// </summary>
        protected enum StatFootballState
        {
            /// <summary>
            /// The only value that code here compares against; UpdateSelectedSeries shows grids
            /// only in this state.
            /// </summary>
            NUMERICAL,
            TRAJECTORY,
            DISPERSION,
            THREED
        }        
	}
}
