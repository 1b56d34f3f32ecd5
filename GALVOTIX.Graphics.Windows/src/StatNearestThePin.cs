/*
 * Statistics form that shows a nearest-the-pin session's shots in one of several views at a time:
 * paged grids, side and top trajectory views, a dispersion view, or a 3D engine control. OnLoad
 * wires the grid columns, the shared `pages` list and the pager links once, then on every load
 * rebinds the data lists, marks all series visible and selected, and opens the summary page. The
 * number of selected series decides which grid is shown: more than one gives the series grid,
 * fewer gives the strokes grid with its average footer. Each Show method hides the other views,
 * shows its own and records the result in `state`, which UpdateSelectedSeries reads to keep the
 * grids hidden outside grid views. After edits or history changes, the form is refreshed through
 * UpdateSelectedSeries.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using GALVOTIX.Graphics.Controls;
using GALVOTIX.Data;
using GALVOTIX.RenderMan;
using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Statistics form for a nearest-the-pin session. It switches between the paged grids, side and
    /// top trajectory views, the dispersion view and the 3D control, and keeps `state` matching the
    /// view on screen.
    /// </summary>
    public class StatNearestThePin : BaseFormStat
    {
        #region Types

        /// <summary>
        /// SUMMARY and NUMERICAL both count as grid views. UpdateSelectedSeries only shows grids in
        /// these two states.
        /// </summary>
        protected enum StatNearestThePinState
        {
            /// <summary>
            /// ShowNumerical sets SUMMARY as its last step, so SUMMARY is the state after every
            /// call to it.
            /// </summary>
            SUMMARY,
            NUMERICAL,
            /// <summary>
            /// Set by ShowTrajectory, ShowDispersion and ShowTrajectory3D in turn.
            /// </summary>
            TRAJECTORY,
            DISPERSION,
            THREED
        }

        #endregion

        #region Attributes

        /// <summary>
        /// As an enum field it starts at its default value 0, which is SUMMARY. So the
        /// UpdateSelectedSeries call in OnLoad, which runs before ShowNumerical, already treats the
        /// form as a grid view.
        /// </summary>
        private StatNearestThePinState state;
        /// <summary>
        /// Created once in the first OnLoad and inserted as page 0. ShowNumerical opens this page,
        /// so it must exist before that call.
        /// </summary>
        private Controls.PagerGALVOTIX.Page summaryPage;

        /// <summary>
        /// Guards the one-time setup in OnLoad. Without it, every reload would insert another
        /// SUMMARY page into `pages`.
        /// </summary>
        private bool loadedBefore;
        #endregion

        #region Components

        /// <summary>
        /// topView21 and sideView21 sit in the two panels of splitContainer1 and are shown together
        /// by ShowTrajectory. topView22 is shown alone by ShowDispersion. All three are passed to
        /// InitReportElements.
        /// </summary>
        private GALVOTIX.Graphics.Controls.TopView2 topView21;
        private GALVOTIX.Graphics.Controls.SideView2 sideView21;
        private GALVOTIX.Graphics.Controls.TopView2 topView22;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
        /// <summary>
        /// The series grid shows one row per series and is used when more than one series is
        /// selected. The strokes grid shows shots and has seriesAvgMaxMinGrid1 below it as a
        /// footer: the strokes grid starts at y 77 with height 514, and the footer starts at 77 +
        /// 514 = 591.
        /// </summary>
        private GALVOTIX.Graphics.Controls.SeriesStatsGrid seriesStatsGrid1;
        private GALVOTIX.Graphics.Controls.StrokesStatsGrid strokesStatsGrid1;
        private GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid seriesAvgMaxMinGrid1;
        private System.ComponentModel.IContainer components;
        private GALVOTIX.Graphics.Controls.Button btnMenu;
        private StatusBarGolf statusBar1;
        /// <summary>
        /// InitializeComponent stores this control's name in ViewMenuControlName.
        /// </summary>
        private ComboBoxGALVOTIXMenu mnuView;
        /// <summary>
        /// Stays hidden except in ShowTrajectory3D. It is stopped while a dialog is open and its
        /// engine interface is set up again when the dialog closes.
        /// </summary>
        private GameControl gameControl1;

        /// <summary>
        /// Duplicates are allowed (ClubSpeed at 0 and 21, BallSpeed at 1 and 7). Each index becomes
        /// its own grid column, in this order.
        /// </summary>
        protected string[] fields =
        new string[] { 
        		"ClubSpeed", //0
                "BallSpeed", //1
                "BallVerticalLaunchAngle", //2
                "FlatCarryR", //3
                "TotalCarryR", //4
                "FlatDistFromPin", //5
                "CalculatedTotalDistFromPin", //6
                "BallSpeed", //7
                "BallVerticalLaunchAngle", //8
                "SpinRate", //9
                "SmashFactor", //10
                "FlatCarryR", //11
                "TotalCarryR", //12
                "FlatVerticalAngle",//13
                "BallHorizontalLaunchAngle", //14
                "SpinAxisVertical", //15
                "MaxHeightY", //16
                "FlatCarryZ", //17
                "TotalCarryZ", //18
                "FlatTimeOfFlight", //19
                "ActualCarryR", //20
        		"ClubSpeed", //21
                "AngleOfAttackVertical", //22
                "AngleOfAttackHorizontal", //23
                "SwingPlaneVertical", //24
                "SwingPlaneHorizontal", //25
                "DynamicLoft", //26
                "FaceAngle" //27
        };

        #endregion

        #region Construction

        /// <summary>
        /// Only creates and lays out the child controls. No data, columns or pages are bound until
        /// OnLoad.
        /// </summary>
        public StatNearestThePin()
        {
            InitializeComponent();
        }

        #endregion

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The two top views and the side view are handed over for the shot analysis report
            // type, and null is passed as the last argument.
            InitReportElements(ReportViewer.ReportType.ShotAnalysis, topView22, topView21, sideView21, null);
        }

        #region Event Handlers
        /// <summary>
        /// Any change of selection in the selector rebuilds the grids with a forced repaint.
        /// </summary>
        private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
        {
            UpdateSelectedSeries();
        }

        /// <summary>
        /// Titles are rebuilt first so the grid headers show the new units before the selector
        /// recomputes its values and the form repaints.
        /// </summary>
        protected override void OnUnitChanged()
        {
            base.OnUnitChanged();
            this.OnUpdateTitles();
            this.seriesSelectorGALVOTIX1.UpdateInternalValues();
            Refresh();
        }

        /// <summary>
        /// OnLoad also calls this after the DataFields are bound, so the column titles pick up the
        /// current units.
        /// </summary>
        protected override void OnUpdateTitles()
        {
            base.OnUpdateTitles();
            this.seriesStatsGrid1.UpdateTitleUnits();
            this.strokesStatsGrid1.UpdateTitleUnits();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, skip the data, grid and 3D engine setup below.
            if (this.DesignMode)
                return;

            this.context.ShowHistorical = true;

            if (!loadedBefore)
            {
                List<SeriesStatsGrid.DataField> dataFields;

                dataFields = new List<SeriesStatsGrid.DataField>(this.fields.Length);

                // Builds one DataField per entry of `fields`. The same list is then shared by all
                // three grids.
                for (int i = 0; i < this.fields.Length; i++)
                {
                    dataFields.Add(new SeriesStatsGrid.DataField());

                    dataFields[i] = new SeriesStatsGrid.DataField();
                    // The index suffix keeps names unique for repeated identifiers. For example,
                    // "ClubSpeed-0" and "ClubSpeed-21" both read the ClubSpeed data.
                    dataFields[i].fieldName = fields[i] + String.Format("-{0}", i);
                    dataFields[i].dataFieldIdentifier = fields[i];
                    // Header text and group both come from the bare identifier, so the two
                    // ClubSpeed columns get the same title and the same group.
                    dataFields[i].columnHeaderText = strokeManager.GetGridTitleName(fields[i]);
                    dataFields[i].groupName = this.strokeManager.getGroupName(fields[i]);

                }
                
                // Kept in a field because ShowNumerical passes this exact page object to
                // SetCurrentPage.
                this.summaryPage = new PagerGALVOTIX.Page("SUMMARY");

                // Position 0 makes SUMMARY the first page for every grid that shares `pages`.
                this.pages.Insert(0, this.summaryPage);

                // The series grid and the strokes grid receive the same DataFields list and the
                // same `pages` list, so their columns and pages stay aligned.
                this.seriesStatsGrid1.SeriesFields = this.strokeManager.SeriesFieldsList;
                this.seriesStatsGrid1.DataFields = dataFields;
                this.seriesStatsGrid1.SeriesList = this.strokeManager.SeriesList;
                this.seriesStatsGrid1.Pages = this.pages;

                this.strokesStatsGrid1.SeriesFields = this.strokeManager.SeriesFieldsList;
                this.strokesStatsGrid1.DataFields = dataFields;
                this.strokesStatsGrid1.SeriesList = this.strokeManager.SeriesList;
                this.strokesStatsGrid1.StrokesList = this.strokeManager.StrokesList;
                this.strokesStatsGrid1.Pages = this.pages;

                // Each grid listens to the other grid's pager, and the average grid listens to
                // both, so paging one moves the others.
                this.seriesStatsGrid1.AddHandlerToPager(this.strokesStatsGrid1.Pager);
                this.strokesStatsGrid1.AddHandlerToPager(this.seriesStatsGrid1.Pager);

                // The footer grid gets columns, pages and series but no StrokesList.
                this.seriesAvgMaxMinGrid1.DataFields = dataFields;
                this.seriesAvgMaxMinGrid1.AddHandlerToPager(this.strokesStatsGrid1.Pager);
                this.seriesAvgMaxMinGrid1.AddHandlerToPager(this.seriesStatsGrid1.Pager);
                this.seriesAvgMaxMinGrid1.Pages = this.pages;
                this.seriesAvgMaxMinGrid1.SeriesList = this.strokeManager.SeriesList;

                this.seriesSelectorGALVOTIX1.SeriesList = this.strokeManager.SeriesList;
                this.seriesSelectorGALVOTIX1.SeriesFields = this.strokeManager.SeriesFieldsList;

                // Set only after all wiring is done, so later loads take the else branch.
                loadedBefore = true;

            }
            else
            {
                // On later loads, fields, pages and pager links stay as they are. Only the data
                // lists are handed over again.
                this.seriesStatsGrid1.SeriesList = this.strokeManager.SeriesList;
                // The raw strokes list is set here even in normalized mode; the check below
                // replaces it when needed.
                this.strokesStatsGrid1.SeriesList = this.strokeManager.SeriesList;
                this.strokesStatsGrid1.StrokesList = this.strokeManager.StrokesList;
                this.seriesAvgMaxMinGrid1.SeriesList = this.strokeManager.SeriesList;
                this.seriesSelectorGALVOTIX1.SeriesList = this.strokeManager.SeriesList;
            }

            // Runs on first and later loads after the raw list was set, so the strokes grid ends
            // up on the list that matches the current StrokeDataType.
            if (StrokeDataType.Normalized == this.context.StrokeDataType)
                this.strokesStatsGrid1.StrokesList = this.strokeManager.NormalizedStrokesList;

            // Hidden so that the grid views set up below are not covered by the 3D control, which
            // is added first and lies on top where they overlap.
            this.gameControl1.Visible = false;
            // All series must be visible and selected first, because the selected count decides
            // which grid UpdateSelectedSeries and ShowNumerical show.
            SetAllSeriesVisible();
            UpdateSelectedSeries();
            ShowNumerical();
            // Runs after the DataFields are bound, so UpdateTitleUnits applies to the current
            // columns.
            OnUpdateTitles();
            this.BringToFront();
            // The trajectory cache is filled only after the engine interface is loaded and the
            // application is activated.
            this.gameControl1.InitializeEngineInterface("LiveClubFitting.xml");
            // Uses the same name as the XML file passed to InitializeEngineInterface just before.
            RMEngine.Instance.ApplicationStateHandling.ActivateApplication("LiveClubFitting");
            this.gameControl1.UpdateTrajectoryCache();
            
        }

        public override void OnDialogOpen()
        {
            // The 3D control is stopped while a dialog is open.
            if(this.gameControl1 != null)
	            this.gameControl1.Stop();

            // The base handler runs only after the 3D control has been stopped.
            base.OnDialogOpen();
        }

        public override void OnDialogClosed()
        {
            if(this.gameControl1 != null)
            {
	            // After a dialog closes, the engine interface and trajectory cache are set up
	            // again.
	            this.gameControl1.InitializeEngineInterface("LiveClubFitting.xml");
                // The null check matches OnDialogOpen, so both handlers skip the engine work when
                // the control is absent.
                this.gameControl1.UpdateTrajectoryCache();
            }
            base.OnDialogClosed();
        }

        protected override void OnStrokeDataTypeChanged()
        {
            // Only the strokes grid switches between normalized and raw strokes. The other two
            // grids are just redrawn.
            if (StrokeDataType.Normalized == this.context.StrokeDataType)
            {
                this.strokesStatsGrid1.StrokesList = this.strokeManager.NormalizedStrokesList;
            }
            else
            {
                this.strokesStatsGrid1.StrokesList = this.strokeManager.StrokesList;
            }

            // Same footer flags as the refresh in strokesStatsGrid1_OnStrokesVisibilityChanged.
            this.seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            this.seriesStatsGrid1.UpdateGrid(true);

            // The base handler runs after all three grids hold the new data.
            base.OnStrokeDataTypeChanged();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Marks every series in the manager visible and selects all of them in the selector. If
        /// SeriesList is null, it returns early and the selector's selection is left as it was. If
        /// the list is empty, the selector receives an empty list, so the selected count is 0.
        /// </summary>
        private void SetAllSeriesVisible()
        {
            if (this.strokeManager.SeriesList == null)
            {
                return;
            }

            foreach (StrokeSeries series in this.strokeManager.SeriesList)
            {
                series.Visible = true;
            }

            List<StrokeSeries> seriesList;

            seriesList = new List<StrokeSeries>();

            seriesList.AddRange(this.strokeManager.SeriesList);

            // Pass a new list so the selector's selection does not share the manager's SeriesList
            // instance.
            this.seriesSelectorGALVOTIX1.SelectedSeries = seriesList;
        }

        /// <summary>
        /// Convenience form that always repaints.
        /// </summary>
        protected override void UpdateSelectedSeries()
        {
            this.UpdateSelectedSeries(true);
        }

        /// <summary>
        /// Picks the grids by selected count. For example, with 3 selected, only the series grid is
        /// shown and the label comes from the first series. With 1 selected, the strokes grid and
        /// footer are shown and row 0 is selected. With 0 selected, every grid is updated but none
        /// is shown or hidden.
        /// </summary>
        protected override void UpdateSelectedSeries(bool bForceRefresh)
        {
            List<StrokeSeries> selectedSeries;
            bool visible;

            // A null selection is treated the same as zero selected series.
            selectedSeries = this.seriesSelectorGALVOTIX1.SelectedSeries;
            // In trajectory, dispersion or 3D view, the grids still get new data but stay hidden.
            visible = (this.state == StatNearestThePinState.NUMERICAL) ||
                      (this.state == StatNearestThePinState.SUMMARY);

            // With nothing selected, the grids are refreshed but their visibility is left
            // unchanged.
            if (selectedSeries == null || this.seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 0)
            {
                this.strokesStatsGrid1.UpdateGrid();
                this.seriesStatsGrid1.UpdateGrid();
                this.seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);
                UpdateLabel();
            }
            else if (this.seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 1)
            {
                this.strokesStatsGrid1.Visible = visible;
                this.strokesStatsGrid1.UpdateGrid();

                this.ActiveControl = this.strokesStatsGrid1;
                this.strokesStatsGrid1.Focus();
                // Selecting row 0 puts the first shot in focus, which also feeds the label through
                // the strokes grid's selection event.
                this.strokesStatsGrid1.RowSelection(0);

                this.seriesAvgMaxMinGrid1.Visible = visible;
                this.seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);

                this.seriesStatsGrid1.Visible = false;

                UpdateLabel();
            }
            else
            {
                // Only the series grid is refreshed here; the hidden strokes grid and footer keep
                // their previous data.
                this.seriesStatsGrid1.UpdateGrid(true);

                this.seriesStatsGrid1.Visible = visible;
                this.ActiveControl = this.seriesStatsGrid1;
                this.seriesStatsGrid1.Focus();

                this.strokesStatsGrid1.Visible = false;
                this.seriesAvgMaxMinGrid1.Visible = false;

                UpdateLabel(selectedSeries[0]);
            }

            // Runs in all three branches, so the view scaling follows the new selection.
            this.OnUpdateScaling();

            // UpdateControlsOnEdit passes false, so it skips this repaint.
            if (bForceRefresh)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Hides every grid, the split trajectory view and the dispersion view before the base
        /// call, then records THREED only after the base call returns.
        /// </summary>
        protected override void ShowTrajectory3D()
        {
            strokesStatsGrid1.Visible = false;
            seriesStatsGrid1.Visible = false;
            seriesAvgMaxMinGrid1.Visible = false;

            gameControl1.Visible = true;

            // The 3D control takes the whole area, so all grids and 2D views are hidden.
            splitContainer1.Visible = false;
            topView22.Visible = false;

            base.ShowTrajectory3D();

            this.state = StatNearestThePinState.THREED;
        }

        /// <summary>
        /// Order matters: all series are reselected first, then the grids and the selector are
        /// rebuilt, and only then does UpdateSelectedSeries choose which grid to show.
        /// </summary>
        protected override void OnHistoryClosed()
        {
            this.BringToFront();
            this.SetAllSeriesVisible();
            this.seriesStatsGrid1.UpdateGrid(true);
            this.seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            this.seriesSelectorGALVOTIX1.UpdateInternalValues();
            // In a non-grid state this leaves every grid hidden, and focus then goes to the series
            // grid.
            this.UpdateSelectedSeries();

            // Focus goes to whichever grid UpdateSelectedSeries left visible.
            if (this.strokesStatsGrid1.Visible)
            {
                this.ActiveControl = this.strokesStatsGrid1;
            }
            else
            {
                this.ActiveControl = this.seriesStatsGrid1;
            }
        }

        /// <summary>
        /// The base call runs first. Then the grid view opens on the SUMMARY page created in
        /// OnLoad.
        /// </summary>
        protected override void ShowNumerical()
        {
            base.ShowNumerical();
            SetBaseViewNumerical(summaryPage);
            // This overrides the NUMERICAL state that SetBaseViewNumerical just set, so the final
            // state is SUMMARY.
            this.state = StatNearestThePinState.SUMMARY;
            this.Refresh();
        }

        /// <summary>
        /// Hides the split trajectory view, the dispersion view and the 3D control, and shows the
        /// grid chosen by the selected count. It then moves that grid to newPage, updates the
        /// label, records NUMERICAL and repaints.
        /// </summary>
        private void SetBaseViewNumerical(PagerGALVOTIX.Page newPage) 
        {
            this.splitContainer1.Visible = false;
            this.topView22.Visible = false;
            this.gameControl1.Visible = false;

            // More than one series uses the series grid. Zero or one series uses the strokes grid
            // with its footer.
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

            // The page is set on the grid that ended up visible.
            if (this.seriesStatsGrid1.Visible)
            {
                this.seriesStatsGrid1.SetCurrentPage(newPage);
            }
            else
            {
                this.strokesStatsGrid1.SetCurrentPage(newPage);
            }

            // The label is updated with no argument here, as in the zero-selection branch of
            // UpdateSelectedSeries.
            UpdateLabel();
            
            state = StatNearestThePinState.NUMERICAL;

            Refresh();
        }

        /// <summary>
        /// The base call runs before the controls are swapped. Only splitContainer1, which holds
        /// the side and top trajectory views, stays visible.
        /// </summary>
        protected override void ShowTrajectory()
        {
            base.ShowTrajectory();
            this.strokesStatsGrid1.Visible = false;
            this.seriesStatsGrid1.Visible = false;
            this.seriesAvgMaxMinGrid1.Visible = false;

            this.splitContainer1.Visible = true;
            this.topView22.Visible = false;
            this.gameControl1.Visible = false;

			this.UpdateLabel();
            state = StatNearestThePinState.TRAJECTORY;

            Refresh();
        }

        /// <summary>
        /// Shows topView22 alone, which is set up with ball dispersion on and trajectory dispersion
        /// off, unlike the two trajectory views.
        /// </summary>
        protected override void ShowDispersion()
        {
            base.ShowDispersion();
            this.strokesStatsGrid1.Visible = false;
            this.seriesStatsGrid1.Visible = false;
            this.seriesAvgMaxMinGrid1.Visible = false;

            this.splitContainer1.Visible = false;
            this.topView22.Visible = true;
            this.gameControl1.Visible = false;

			this.UpdateLabel();
            state = StatNearestThePinState.DISPERSION;

            Refresh();
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Moving the series grid's current row updates the label for that series.
        /// </summary>
        private void seriesStatsGrid1_OnActualSelectedSeriesChanged(StrokeSeries series)
        {
            UpdateLabel(series);
        }

        private void strokesStatsGrid1_OnActualSelectedStrokeChanged(int strokeRowNro, Stroke stroke)
        {
            // Converts the zero-based grid row to a one-based shot number. For example, row 0 is
            // shot 1.
            UpdateLabel(strokeRowNro + 1, stroke);
        }

        /// <summary>
        /// Hiding or showing a shot changes the footer figures and the view scaling.
        /// </summary>
        private void strokesStatsGrid1_OnStrokesVisibilityChanged()
        {
            // Hidden shots change the footer figures, so the footer is refreshed here without
            // rebuilding the strokes grid.
            this.seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            this.OnUpdateScaling();
        }

        /// <summary>
        /// Forwards to the inherited handler with the grid's row number unchanged. The matching
        /// refresh override is UpdateEditStrokeControlsOnOKClick.
        /// </summary>
        private void strokesStatsGrid1_OnEditStrokeButtonPressed(int rowNro, Stroke stroke)
        {
            this.OnEditStrokeButtonPressed(rowNro, stroke);
        }

        /// <summary>
        /// Forwards to the inherited handler. The matching refresh override is
        /// UpdateEditSeriesControlsOnOKClick.
        /// </summary>
        private void seriesStatsGrid1_OnEditSeriesButtonPressed(StrokeSeries series)
        {
            this.OnEditSeriesButtonPressed(series);
        }

        /// <summary>
        /// Series edits and stroke edits share one refresh path.
        /// </summary>
        protected override void UpdateEditSeriesControlsOnOKClick()
        {
            this.UpdateControlsOnEdit();
        }

        protected override void UpdateEditStrokeControlsOnOKClick()
        {
            this.UpdateControlsOnEdit();
        }

        /// <summary>
        /// The selector is updated before the grids, and the selection is reapplied last without a
        /// forced repaint.
        /// </summary>
        private void UpdateControlsOnEdit()
        {
            this.seriesSelectorGALVOTIX1.UpdateInternalValues();
            this.strokesStatsGrid1.UpdateGrid();
            this.seriesStatsGrid1.UpdateGrid(true);
            this.seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);

            this.UpdateSelectedSeries(false);
        }

        #endregion

        /// <summary>
        /// Opens the statistics menu from the MENU button.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            this.ShowMenuStat();
        }


        #region Forms Generated Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 1024 by 768 client area. The selector is at the top left, and the MENU button
        /// and VIEW menu sit at the top right. The views and the 3D control start at y 51, the
        /// grids start at y 77, and the status bar is docked at the bottom from y 673 with height
        /// 95, so 673 + 95 = 768. gameControl1 is added to Controls first, so it is top-most in
        /// z-order where it overlaps the other controls. The series grid is 591 high, covering the
        /// space the strokes grid and footer share.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatDrivingCompetition));
            this.topView21 = new GALVOTIX.Graphics.Controls.TopView2();
            this.sideView21 = new GALVOTIX.Graphics.Controls.SideView2();
            this.topView22 = new GALVOTIX.Graphics.Controls.TopView2();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
            this.seriesStatsGrid1 = new GALVOTIX.Graphics.Controls.SeriesStatsGrid();
            this.strokesStatsGrid1 = new GALVOTIX.Graphics.Controls.StrokesStatsGrid();
            this.seriesAvgMaxMinGrid1 = new GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid();
            this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
            this.statusBar1 = new GALVOTIX.Graphics.Controls.StatusBarGolf();
            this.mnuView = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
            this.gameControl1 = new GALVOTIX.RenderMan.GameControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // topView21
            // 
            this.topView21.AllowNormalizedText = true;
            this.topView21.AutoResize = false;
            this.topView21.AutoUpdate = true;
            this.topView21.BackColor = System.Drawing.Color.Black;
            this.topView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.topView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.Bottom;
            this.topView21.CourseHole = null;
            this.topView21.Distance = ((GALVOTIX.SyvaTro.Data.Point3D)(resources.GetObject("topView21.Distance")));
            this.topView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topView21.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.topView21.GridMaxHeight = 80;
            this.topView21.GridMaxWidth = 300;
            this.topView21.Hidden = false;
            this.topView21.InternalBackgroundGradientAngle = 90F;
            this.topView21.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.topView21.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.topView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Center;
            this.topView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Center;
            this.topView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Distant;
            this.topView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.RealTime;
            this.topView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.TopView;
            this.topView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Yards;
            this.topView21.UseInternalBackgroundGradient = false;
            // 
            // sideView21
            // 
            this.sideView21.AllowNormalizedText = true;
            this.sideView21.AutoResize = false;
            this.sideView21.AutoUpdate = true;
            this.sideView21.BackColor = System.Drawing.Color.Black;
            this.sideView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.sideView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.Bottom;
            this.sideView21.CourseHole = null;
            this.sideView21.Distance = ((GALVOTIX.SyvaTro.Data.Point3D)(resources.GetObject("sideView21.Distance")));
            this.sideView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideView21.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.sideView21.GridMaxHeight = 80;
            this.sideView21.GridMaxWidth = 300;
            this.sideView21.Hidden = false;
            this.sideView21.InternalBackgroundGradientAngle = 90F;
            this.sideView21.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.sideView21.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.sideView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Center;
            this.sideView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Center;
            this.sideView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Distant;
            this.sideView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.RealTime;
            this.sideView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.SideView;
            this.sideView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Yards;
            this.sideView21.UseInternalBackgroundGradient = false;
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
            this.topView22.BorderType = GALVOTIX.Graphics.Controls.BorderType.Bottom;
            this.topView22.CourseHole = null;
            this.topView22.Distance = ((GALVOTIX.SyvaTro.Data.Point3D)(resources.GetObject("topView22.Distance")));
            this.topView22.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.topView22.GridMaxHeight = 80;
            this.topView22.GridMaxWidth = 300;
            this.topView22.Hidden = false;
            this.topView22.InternalBackgroundGradientAngle = 90F;
            this.topView22.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.topView22.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.topView22.LastStroke = null;
            this.topView22.Location = new System.Drawing.Point(0, 51);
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
            this.topView22.TabIndex = 15;
            this.topView22.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Center;
            this.topView22.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Center;
            this.topView22.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Distant;
            this.topView22.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.RealTime;
            this.topView22.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.TopView;
            this.topView22.UnitMetrics = GALVOTIX.Data.UnitMetrics.Yards;
            this.topView22.UseInternalBackgroundGradient = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 51);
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
            this.splitContainer1.TabIndex = 15;
            // 
            // seriesSelectorGALVOTIX1
            // 
            this.seriesSelectorGALVOTIX1.AutoResize = false;
            this.seriesSelectorGALVOTIX1.AutoUpdate = true;
            this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
            this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Bottom;
            this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesSelectorGALVOTIX1.Hidden = false;
            this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientAngle = 90F;
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.seriesSelectorGALVOTIX1.ReferenceSeries = null;
            this.seriesSelectorGALVOTIX1.SelectedSeries = null;
            this.seriesSelectorGALVOTIX1.SeriesFields = null;
            this.seriesSelectorGALVOTIX1.SeriesList = null;
            this.seriesSelectorGALVOTIX1.ShowHistorical = true;
            this.seriesSelectorGALVOTIX1.ShowReferenceSeries = false;
            this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(400, 40);
            this.seriesSelectorGALVOTIX1.TabIndex = 0;
            this.seriesSelectorGALVOTIX1.UseInternalBackgroundGradient = false;
            this.seriesSelectorGALVOTIX1.OnSeriesSelectionChanged += new GALVOTIX.Graphics.Controls.SeriesSelectionChanged(this.seriesSelectorGALVOTIX1_OnSeriesSelectionChanged);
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
            this.seriesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Bottom;
            this.seriesStatsGrid1.DataFields = null;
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
            this.seriesStatsGrid1.Pages = null;
            this.seriesStatsGrid1.SeriesFields = null;
            this.seriesStatsGrid1.SeriesFieldWidth = 150;
            this.seriesStatsGrid1.SeriesList = null;
            this.seriesStatsGrid1.ShowStrokeCommentButton = true;
            this.seriesStatsGrid1.Size = new System.Drawing.Size(1024, 591);
            this.seriesStatsGrid1.TabIndex = 27;
            this.seriesStatsGrid1.UseInternalBackgroundGradient = false;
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
            this.strokesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Bottom;
            this.strokesStatsGrid1.DataFields = null;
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
            this.strokesStatsGrid1.Pages = null;
            this.strokesStatsGrid1.SeriesFields = null;
            this.strokesStatsGrid1.SeriesFieldWidth = 150;
            this.strokesStatsGrid1.SeriesList = null;
            this.strokesStatsGrid1.ShowStrokeCommentButton = true;
            this.strokesStatsGrid1.Size = new System.Drawing.Size(1024, 514);
            this.strokesStatsGrid1.StrokesList = null;
            this.strokesStatsGrid1.TabIndex = 28;
            this.strokesStatsGrid1.UseInternalBackgroundGradient = false;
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
            this.seriesAvgMaxMinGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Top;
            this.seriesAvgMaxMinGrid1.DataFields = null;
            this.seriesAvgMaxMinGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesAvgMaxMinGrid1.Hidden = false;
            this.seriesAvgMaxMinGrid1.InternalBackgroundGradientAngle = 90F;
            this.seriesAvgMaxMinGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesAvgMaxMinGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesAvgMaxMinGrid1.ItemsPerPage = 7;
            this.seriesAvgMaxMinGrid1.Location = new System.Drawing.Point(0, 591);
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
            this.seriesAvgMaxMinGrid1.TabIndex = 29;
            this.seriesAvgMaxMinGrid1.UseInternalBackgroundGradient = false;
            // 
            // btnMenu
            // 
            this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.AutoResize = false;
            this.btnMenu.AutoUpdate = true;
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.Bottom;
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
            this.statusBar1.InternalBackgroundGradientAngle = 90F;
            this.statusBar1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.statusBar1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.statusBar1.ShowNormalizeSelector = false;
            this.statusBar1.ShowOptimizeSelector = false;
            this.statusBar1.Size = new System.Drawing.Size(1024, 95);
            this.statusBar1.TabIndex = 37;
            this.statusBar1.UseInternalBackgroundGradient = false;
            // 
            // mnuView
            // 
            this.mnuView.AutoResize = false;
            this.mnuView.AutoUpdate = true;
            this.mnuView.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.mnuView.BorderType = GALVOTIX.Graphics.Controls.BorderType.Bottom;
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
            // 
            // gameControl1
            // 
            this.gameControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gameControl1.BackColor = System.Drawing.Color.Transparent;
            this.gameControl1.ControlSpeechEnable = true;
            this.gameControl1.Location = new System.Drawing.Point(0, 51);
            this.gameControl1.Name = "gameControl1";
            this.gameControl1.Size = new System.Drawing.Size(1024, 617);
            this.gameControl1.SpeechOrder = 0;
            this.gameControl1.SystemSpeechEnable = true;
            this.gameControl1.TabIndex = 56;
            // 
            // StatDrivingCompetition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.gameControl1);
            this.Controls.Add(this.mnuView);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.seriesAvgMaxMinGrid1);
            this.Controls.Add(this.strokesStatsGrid1);
            this.Controls.Add(this.seriesStatsGrid1);
            this.Controls.Add(this.topView22);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.seriesSelectorGALVOTIX1);
            this.Name = "StatDrivingCompetition";
            this.Text = "ShotAnalysisStats";
            this.ViewMenuControlName = "mnuView";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
    }
}
