/*
 * Shows shot statistics for stroke series in four views: numerical grids, a side-and-top
 * trajectory split, a top-down dispersion view and a 3D trajectory control. OnLoad binds three
 * grids to the stroke manager's lists and to one data-field list built from the inherited field
 * names, and links their pagers. It then resets the selection to the current series and opens the
 * numerical view. Each selector change runs UpdateSelectedSeries, which shows the stroke grid plus
 * the avg/stdev grid for one series, or the series grid for several. Edits, history closing and
 * data-type changes refresh the grids before the selection is applied again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.RenderMan;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Represents a shotanalysis_stats form.
    /// </summary>
    public class StatShotAnalysis : BaseFormStat
    {
        #region Enums
        /// <summary>
        /// The current view. UpdateSelectedSeries reads it so that the grids are only made visible
        /// while the numerical view is shown.
        /// </summary>
        protected enum ShotAnalysisState { NUMERICAL = 0, TRAJECTORY, DISPERSION, THREED }
        #endregion        
        #region Members
        /// <summary>
        /// Starts as NUMERICAL, the enum's zero value. Each of the four Show methods writes it, and
        /// UpdateSelectedSeries is the only reader.
        /// </summary>
        private ShotAnalysisState state;
        /// <summary>
        /// False until the first OnLoad has built the data fields and pager links, so a later load
        /// of the same instance only rebinds the lists.
        /// </summary>
        bool loadedBefore;
        /// <summary>
        /// Read-only alias for the inherited statItemsSmallText array. Each entry becomes one
        /// DataField, and so one column, in every grid.
        /// </summary>
        private string[] fields { get { return statItemsSmallText; } }
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region Controls
        /// <summary>
        /// topView21 and sideView21 sit in the two panels of splitContainer1 for the trajectory
        /// view, while topView22 stands alone as the dispersion view.
        /// </summary>
        private TopView2 topView21;
        private SideView2 sideView21;
        private TopView2 topView22;
        private SplitContainer splitContainer1;
        private SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
        private GALVOTIX.Graphics.Controls.SeriesStatsGrid seriesStatsGrid1;
        private GALVOTIX.Graphics.Controls.StrokesStatsGrid strokesStatsGrid1;
        private GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid seriesAvgMaxMinGrid1;
        /// <summary>
        /// Shown only by ShowTrajectory3D. OnLoad also stores it in the inherited
        /// trajectoryControl.
        /// </summary>
        private GALVOTIX.RenderMan.GameControl trajectoryControl1;
        private GALVOTIX.Graphics.Controls.Button btnMenu;
        private StatusBarGolf statusBar1;
        /// <summary>
        /// InitializeComponent registers this menu by name through ViewMenuControlName rather than
        /// by reference.
        /// </summary>
        private ComboBoxGALVOTIXMenu mnuView;
        #endregion
        #region Constructors
        /// <summary>
        /// Constructs a new shotanalysis form.
        /// </summary>
        public StatShotAnalysis()
        {
            // All data lists on the grids and the selector start as null here and are filled in
            // OnLoad.
            InitializeComponent();
        }
        #endregion
        #region Properties
        #endregion
        #region Events

        #region Overriden methods

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            
            // Runs after the base call, so the controls it receives are already created. It
            // registers both top views, the side view and the 3D control under the ShotAnalysis
            // report type.
            InitReportElements(ReportViewer.ReportType.ShotAnalysis, topView22, topView21, sideView21, trajectoryControl1);
        }

        private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
        {
            // Goes through the parameterless overload, so every selection change also repaints the
            // form.
            UpdateSelectedSeries();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer the data setup is skipped, so neither context nor strokeManager is
            // touched.
            if (DesignMode) return;

            // Set on every load, before any list is read from strokeManager.
            context.ShowHistorical = true;

            if (!loadedBefore)
            {
                // The capacity equals the field count, and position i in the list matches position
                // i in fields.
                List<SeriesStatsGrid.DataField> dataFields = new List<SeriesStatsGrid.DataField>(this.fields.Length);
                

                for (int i = 0; i < this.fields.Length; i++)
                {
                    dataFields.Add(new SeriesStatsGrid.DataField());
                    dataFields[i] = new SeriesStatsGrid.DataField();
                    // The index suffix keeps names unique when the same field appears twice in
                    // fields. For example, a field "A" at index 3 is named "A-3", while
                    // dataFieldIdentifier stays "A".
                    dataFields[i].fieldName = fields[i] + String.Format("-{0}", i);
                    dataFields[i].dataFieldIdentifier = fields[i];
                    // Header text and group are looked up by the plain field name, not by the
                    // suffixed fieldName.
                    dataFields[i].columnHeaderText = strokeManager.GetGridTitleName(fields[i]);
                    dataFields[i].groupName = strokeManager.getGroupName( fields[i] );

                }

                // Setup SeriesStatsGrid1
                seriesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                // The same dataFields list instance is shared by all three grids, so a change to
                // it affects every grid.
                seriesStatsGrid1.DataFields = dataFields;
                // The series and stroke grids and the avg/stdev grid get the same SeriesList and
                // pages objects.
                seriesStatsGrid1.SeriesList = strokeManager.SeriesList;
                seriesStatsGrid1.Pages = pages;

                // Setup strokesStatsGrid1
                strokesStatsGrid1.SeriesFields = strokeManager.SeriesFieldsList;
                strokesStatsGrid1.DataFields = dataFields;
                strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                // The raw stroke list is bound first. The normalized check after the if/else
                // replaces it when needed.
                strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                strokesStatsGrid1.Pages = pages;

                // Setup seriesAvgMaxMinGrid1
                seriesStatsGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
                // Together with the previous call, each grid handles the other grid's pager, and
                // the avg/stdev grid handles both. Paging in either grid then keeps all three
                // grids on the same page.
                strokesStatsGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);
                // The avg/stdev grid gets the shared data fields but no SeriesFields.
                seriesAvgMaxMinGrid1.DataFields = dataFields;

                seriesAvgMaxMinGrid1.AddHandlerToPager(strokesStatsGrid1.Pager);
                seriesAvgMaxMinGrid1.AddHandlerToPager(seriesStatsGrid1.Pager);
                seriesAvgMaxMinGrid1.Pages = pages;
                seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;

                // Setup the series selector.
                seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;

                // Set only after the pager handlers are attached. Later loads take the else
                // branch, which refreshes the data lists without attaching the handlers a second
                // time.
                loadedBefore = true;
            }
            else
            {
                // Setup SeriesStatsGrid1
                seriesStatsGrid1.SeriesList = strokeManager.SeriesList;

                // Setup strokesStatsGrid1
                strokesStatsGrid1.SeriesList = strokeManager.SeriesList;
                strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
                
                // Setup seriesAvgMaxMinGrid1

                seriesAvgMaxMinGrid1.SeriesList = strokeManager.SeriesList;
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
            }
 
            // Runs on every load, after either branch. The normalized list therefore overrides the
            // raw list that both branches bind to the stroke grid.
            if (StrokeDataType.Normalized == context.StrokeDataType)
            {
                strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
            }

            // This must run before UpdateSelectedSeries, because that method reads the selector's
            // selection that is set here.
            SetAllSeriesVisible();     
            UpdateSelectedSeries();

            // Every load therefore opens in the numerical view and sets state back to NUMERICAL.
            ShowNumerical();
            OnUpdateTitles();

            // Reassigned on every load, so the inherited trajectoryControl always points at this
            // form's 3D control.
            trajectoryControl = trajectoryControl1;
            BringToFront();
        }

        protected override void OnStrokeDataTypeChanged()
        {

            // Only the stroke grid swaps its list. The other grids are refreshed before base so
            // that all of them reflect the new data type.
            if (StrokeDataType.Normalized == context.StrokeDataType)
            {
                strokesStatsGrid1.StrokesList = strokeManager.NormalizedStrokesList;
            }
            else
            {
                strokesStatsGrid1.StrokesList = strokeManager.StrokesList;
            }
            // The avg/stdev grid is refreshed with the same flags used when stroke visibility
            // changes.
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            seriesStatsGrid1.UpdateGrid(true);

            base.OnStrokeDataTypeChanged();
        }

        /// <summary>
        /// The stroke list is left as it is. Only the two aggregate grids are rebuilt before the
        /// base handler runs.
        /// </summary>
        protected override void OnNormalizedParametersChanged()
        {
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            seriesStatsGrid1.UpdateGrid(true);

            base.OnNormalizedParametersChanged(); 
        }


        private void SetAllSeriesVisible()
        {
            // With no series list, the selector keeps its previous selection.
            if (strokeManager.SeriesList == null) return;

            // Example: with series A, B and C and current series B, the selection is [B]. With no
            // current series, it is [A, B, C].
            List<StrokeSeries> selected = new List<StrokeSeries>();
            
            foreach (StrokeSeries serie in strokeManager.SeriesList)                  
            {                        
                // Every series is made visible, even one that is not selected below.
                serie.Visible = true;

                // Could have more than one visible at load.
                if ((serie == strokeManager.GetCurrentSeries()) || (strokeManager.GetCurrentSeries() == null))
                {
                    selected.Add(serie);                   
                }
            }
            // Assigned even when empty. An empty SeriesList gives an empty selection, which
            // UpdateSelectedSeries handles through its nothing-selected branch.
            seriesSelectorGALVOTIX1.SelectedSeries = selected; 
        }

        protected override void UpdateSelectedSeries()
        {
            // Overridden so that callers of the base method get a forced repaint.
            this.UpdateSelectedSeries(true);
        }

        protected override void UpdateSelectedSeries(bool bForceRefresh)
        {
            // The list is only indexed. The branch is chosen by GetSelectedSeriesCount, which is
            // read separately.
            List<StrokeSeries> selected = seriesSelectorGALVOTIX1.SelectedSeries;

            // In the other views, a selection change still updates the grids' data but keeps them
            // hidden.
            bool bVisible = state == ShotAnalysisState.NUMERICAL;

            // With nothing selected, the grids are refreshed, but their visibility is left as it
            // was.
            if (selected == null || seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 0)
            {
                strokesStatsGrid1.UpdateGrid();
                seriesStatsGrid1.UpdateGrid();
                seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);
                UpdateLabel();
            }
            else
            {
                // One series shows its strokes together with the avg/stdev grid. Several series
                // show only the series grid.
                if (seriesSelectorGALVOTIX1.GetSelectedSeriesCount() == 1)
                {
                    strokesStatsGrid1.Visible = bVisible;
                    strokesStatsGrid1.UpdateGrid();

                    // Focus moves to the stroke grid, and its first row is selected, which also
                    // triggers its row-change label update.
                    ActiveControl = strokesStatsGrid1;
                    strokesStatsGrid1.Focus();

                    strokesStatsGrid1.RowSelection(0);

                    seriesAvgMaxMinGrid1.Visible = bVisible;
                    seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);
                    
                    // Hidden in every view, because one selected series has no use for the series
                    // grid.
                    seriesStatsGrid1.Visible = false;
                    UpdateLabel();
                }
                else
                {
                    // This narrows the series grid to the selection. Only OnLoad sets it back to
                    // the full series list.
                    seriesStatsGrid1.SeriesList = seriesSelectorGALVOTIX1.SelectedSeries;
                    seriesStatsGrid1.Visible = bVisible;
                    
                    ActiveControl = seriesStatsGrid1;
                    // selected[0] exists here because the count was checked to be non-zero above.
                    seriesStatsGrid1.RowSelection(selected[0]);
                    seriesStatsGrid1.Focus();
                    strokesStatsGrid1.Visible = false;
                    seriesAvgMaxMinGrid1.Visible = false;
                    UpdateLabel(selected[0]);
                }
            }

            // Runs on every branch, after the visible grids have been chosen.
            OnUpdateScaling();

            // The edit path passes false, so it skips the repaint.
            if (bForceRefresh)
            {
                Refresh();
            }
        }

        protected override void ShowTrajectory3D()
        {
            // Unlike the other Show methods, the panels here are hidden before the base call
            // rather than after it.
            strokesStatsGrid1.Visible = false;
            seriesStatsGrid1.Visible = false;
            seriesAvgMaxMinGrid1.Visible = false;
            trajectoryControl1.Visible = true;
           
            splitContainer1.Visible = false;
            topView22.Visible = false;

            base.ShowTrajectory3D();

            // The state is set last, after base.ShowTrajectory3D has run.
            state = ShotAnalysisState.THREED;
        }

        protected override void OnHistoryClosed()
        {
            BringToFront();

            // The selection is reset to the current series, or to all series, before the grids and
            // selector reload. UpdateSelectedSeries then decides which grid is visible.
            SetAllSeriesVisible();
            // The aggregate grids and the selector are rebuilt first, so that UpdateSelectedSeries
            // works on the data as it stands after the history view.
            seriesStatsGrid1.UpdateGrid(true);
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            
            UpdateSelectedSeries();

            // Focus goes to whichever grid UpdateSelectedSeries left visible.
            if (strokesStatsGrid1.Visible == true)
            {
                this.ActiveControl = strokesStatsGrid1;
            }
            else
            {
                this.ActiveControl = seriesStatsGrid1;
            }

        }
        #endregion

        protected override void ShowNumerical()
        {
            base.ShowNumerical();
            
            // The trajectory split, the dispersion view and the 3D control are always hidden.
            // Which grids appear depends on the selection count.
            splitContainer1.Visible = false;
            topView22.Visible = false;
            trajectoryControl1.Visible = false;

            // The count must be above 1 for the series grid. A count of 0 or 1 shows the stroke
            // grid and the avg/stdev grid.
            if (seriesSelectorGALVOTIX1.GetSelectedSeriesCount() > 1)
            {
                seriesStatsGrid1.Visible = true;
                ActiveControl = seriesStatsGrid1;
                seriesStatsGrid1.Focus();
                // Only the series grid gets its own repaint here. The form-wide Refresh at the end
                // covers the rest.
                seriesStatsGrid1.Refresh();
                  
            }
            else
            {
                seriesAvgMaxMinGrid1.Visible = true;
                strokesStatsGrid1.Visible = true;
                ActiveControl = strokesStatsGrid1;
                strokesStatsGrid1.Focus();               
            }

            UpdateLabel();
            
            // The state is set before Refresh, so painting sees NUMERICAL.
            state = ShotAnalysisState.NUMERICAL;
            Refresh();
        }

        protected override void ShowTrajectory()
        {
            // The base runs first. This form then hides every grid and shows only the split.
            base.ShowTrajectory();  
          
            strokesStatsGrid1.Visible = false;
            seriesStatsGrid1.Visible = false;
            seriesAvgMaxMinGrid1.Visible = false;
            
            // The split shows sideView21 in the upper panel and topView21 in the lower one, with a
            // fixed splitter at 307 pixels.
            splitContainer1.Visible = true;
            topView22.Visible = false;
            trajectoryControl1.Visible = false;

            UpdateLabel();

            state = ShotAnalysisState.TRAJECTORY;

            Refresh();
        }
        
        protected override void ShowDispersion()
        {
            base.ShowDispersion();  

            strokesStatsGrid1.Visible = false;
            seriesStatsGrid1.Visible = false;
            seriesAvgMaxMinGrid1.Visible = false;
            
            splitContainer1.Visible = false;

            // topView22 has the same position and size as the split and draws ball dispersion
            // instead of trajectories.
            topView22.Visible = true;
            trajectoryControl1.Visible = false;

            UpdateLabel();

            state = ShotAnalysisState.DISPERSION;

            Refresh();
        }

        private void seriesStatsGrid1_OnActualSelectedSeriesChanged(StrokeSeries series)
        {
            // Keeps the label on the series the grid highlights, which may differ from
            // selected[0].
            UpdateLabel(series);
        }

        private void strokesStatsGrid1_OnActualSelectedStrokeChanged(int strokeRowNro, Stroke stroke)
        {
            // The grid row is zero-based and the label is one-based, so row 0 is shown as shot 1.
            UpdateLabel(strokeRowNro + 1, stroke);
        }

        /// <summary>
        /// Hiding or showing strokes changes the averages and spread, and it can change the scaling
        /// of the views.
        /// </summary>
        private void strokesStatsGrid1_OnStrokesVisibilityChanged()
        {
            seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
            OnUpdateScaling();
        }

        private void strokesStatsGrid1_OnEditStrokeButtonPressed(int rowNro, Stroke stroke)
        {
            // The edit dialog comes from the base class. Its OK path returns through
            // UpdateEditStrokeControlsOnOKClick.
            OnEditStrokeButtonPressed(rowNro, stroke);
        }

        private void seriesStatsGrid1_OnEditSeriesButtonPressed(StrokeSeries series)
        {
            // The series edit returns through UpdateEditSeriesControlsOnOKClick.
            OnEditSeriesButtonPressed(series);
        }

        protected override void UpdateEditSeriesControlsOnOKClick()
        {
            // Series and stroke edits share one refresh path, so both end with the same grid and
            // selection state.
            UpdateControlsOnEdit();
        }

        protected override void UpdateEditStrokeControlsOnOKClick()
        {
            UpdateControlsOnEdit();       
        }
        
        private void UpdateControlsOnEdit()
        {
            // The selector and the grids are reloaded first, so that UpdateSelectedSeries works on
            // the edited values.
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            strokesStatsGrid1.UpdateGrid();
            seriesStatsGrid1.UpdateGrid(true);
            seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
            
            // Passing false skips the full form repaint after the grids have refreshed themselves.
            UpdateSelectedSeries(false);
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            // The only action of the MENU button is to open the inherited statistics menu.
            ShowMenuStat();
        }

        #endregion

				#region Designer generated

				/// <summary>
				/// Clean up any resources being used.
				/// </summary>
				protected override void Dispose(bool disposing)
				{
					// Managed components are released only on an explicit Dispose, not when called
					// from a finalizer.
					if (disposing && (components != null))
					{
						components.Dispose();
					}
					// The base dispose runs on every path, whether or not components exist.
					base.Dispose(disposing);
				}

				#region Component Designer generated code

				/// <summary>
				/// Required method for Designer support - do not modify
				/// the contents of this method with the code editor.
				/// </summary>
				private void InitializeComponent()
				{
					System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatShotAnalysis));
					this.topView21 = new GALVOTIX.Graphics.Controls.TopView2();
					this.sideView21 = new GALVOTIX.Graphics.Controls.SideView2();
					this.topView22 = new GALVOTIX.Graphics.Controls.TopView2();
					this.splitContainer1 = new System.Windows.Forms.SplitContainer();
					this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
					this.seriesStatsGrid1 = new GALVOTIX.Graphics.Controls.SeriesStatsGrid();
					this.strokesStatsGrid1 = new GALVOTIX.Graphics.Controls.StrokesStatsGrid();
					this.seriesAvgMaxMinGrid1 = new GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid();
					this.trajectoryControl1 = new GALVOTIX.RenderMan.GameControl();
					this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
					this.statusBar1 = new GALVOTIX.Graphics.Controls.StatusBarGolf();
					this.mnuView = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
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
					this.topView21.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Dotted | (GALVOTIX.Graphics.Controls.BorderType.Inset | GALVOTIX.Graphics.Controls.BorderType.BottomLeftInternal))));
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
					this.topView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Left;
					this.topView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Center;
					this.topView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Grid;
					this.topView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Trajectory;
					this.topView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Top;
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
					this.sideView21.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Dotted | (GALVOTIX.Graphics.Controls.BorderType.Inset | GALVOTIX.Graphics.Controls.BorderType.BottomLeftInternal))));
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
					this.sideView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Left;
					this.sideView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Center;
					this.sideView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Grid;
					this.sideView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Trajectory;
					this.sideView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Side;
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
					this.topView22.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Dotted | (GALVOTIX.Graphics.Controls.BorderType.Inset | GALVOTIX.Graphics.Controls.BorderType.BottomLeftInternal))));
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
					this.topView22.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Left;
					this.topView22.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Center;
					this.topView22.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Grid;
					this.topView22.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Trajectory;
					this.topView22.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Top;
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
					this.seriesSelectorGALVOTIX1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Dotted | (GALVOTIX.Graphics.Controls.BorderType.Inset | GALVOTIX.Graphics.Controls.BorderType.BottomLeftInternal))));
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
					this.seriesSelectorGALVOTIX1.SelectedSeries = ((System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries>)(null));
					this.seriesSelectorGALVOTIX1.SeriesFields = ((System.Collections.Generic.List<string>)(null));
					this.seriesSelectorGALVOTIX1.SeriesList = ((System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries>)(null));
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
					this.seriesStatsGrid1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Dotted | (GALVOTIX.Graphics.Controls.BorderType.Inset | GALVOTIX.Graphics.Controls.BorderType.BottomLeftInternal))));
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
					this.strokesStatsGrid1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Dotted | (GALVOTIX.Graphics.Controls.BorderType.Inset | GALVOTIX.Graphics.Controls.BorderType.BottomLeftInternal))));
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
					this.strokesStatsGrid1.Size = new System.Drawing.Size(1024, 514);
					this.strokesStatsGrid1.StrokesList = ((System.Collections.Generic.List<GALVOTIX.Data.Stroke>)(null));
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
					this.seriesAvgMaxMinGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Dotted;
					this.seriesAvgMaxMinGrid1.DataFields = ((System.Collections.Generic.List<GALVOTIX.Graphics.Controls.SeriesStatsGrid.DataField>)(null));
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
					this.seriesAvgMaxMinGrid1.Pages = ((System.Collections.Generic.List<GALVOTIX.Graphics.Controls.PagerGALVOTIX.Page>)(null));
					this.seriesAvgMaxMinGrid1.RightPad = 40;
					this.seriesAvgMaxMinGrid1.RowHeaderWidth = 380;
					this.seriesAvgMaxMinGrid1.SeriesList = ((System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries>)(null));
					this.seriesAvgMaxMinGrid1.ShowAvg = true;
					this.seriesAvgMaxMinGrid1.ShowMax = false;
					this.seriesAvgMaxMinGrid1.ShowMin = false;
					this.seriesAvgMaxMinGrid1.ShowStdev = true;
					this.seriesAvgMaxMinGrid1.Size = new System.Drawing.Size(1024, 77);
					this.seriesAvgMaxMinGrid1.TabIndex = 29;
					this.seriesAvgMaxMinGrid1.UseInternalBackgroundGradient = false;
					// 
					// trajectoryControl1
					// 
					this.trajectoryControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
					this.trajectoryControl1.BackColor = System.Drawing.Color.Transparent;
					this.trajectoryControl1.Location = new System.Drawing.Point(2, 51);
					this.trajectoryControl1.Name = "trajectoryControl1";
					this.trajectoryControl1.Size = new System.Drawing.Size(1020, 617);
					this.trajectoryControl1.TabIndex = 31;
					// 
					// btnMenu
					// 
					this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
					this.btnMenu.AutoResize = false;
					this.btnMenu.AutoUpdate = true;
					this.btnMenu.BackColor = System.Drawing.Color.Transparent;
					this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
					this.btnMenu.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Dotted | (GALVOTIX.Graphics.Controls.BorderType.Inset | GALVOTIX.Graphics.Controls.BorderType.BottomLeftInternal))));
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
					this.statusBar1.ShowNormalizeSelector = true;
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
					this.mnuView.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Dotted | (GALVOTIX.Graphics.Controls.BorderType.Inset | GALVOTIX.Graphics.Controls.BorderType.BottomLeftInternal))));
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
					// StatShotAnalysis
					// 
					this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
					this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
					this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(0)))));
					this.ClientSize = new System.Drawing.Size(1024, 768);
					this.Controls.Add(mnuView);
					this.Controls.Add(statusBar1);
					this.Controls.Add(btnMenu);
					this.Controls.Add(this.seriesAvgMaxMinGrid1);
					this.Controls.Add(this.strokesStatsGrid1);
					this.Controls.Add(this.seriesStatsGrid1);
					this.Controls.Add(this.topView22);
					this.Controls.Add(this.splitContainer1);
					this.Controls.Add(this.seriesSelectorGALVOTIX1);
					this.Controls.Add(this.trajectoryControl1);
					this.Name = "StatShotAnalysis";
					this.Text = "ShotAnalysisStats";
					this.ViewMenuControlName = "mnuView";
					this.splitContainer1.Panel1.ResumeLayout(false);
					this.splitContainer1.Panel2.ResumeLayout(false);
					this.splitContainer1.ResumeLayout(false);
					this.ResumeLayout(false);
				}
				#endregion 
				#endregion




	}
}
