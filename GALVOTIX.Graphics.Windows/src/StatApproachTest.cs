/*
 * Shows approach-test statistics for golf stroke series as one form with five overlapping views: a
 * summary grid, numerical grids, split side/top trajectory plots, a top-view dispersion plot and a
 * 3D trajectory control. Each Show method hides or shows controls and brings one to the front,
 * then records the new view in the state field. UpdateSelectedSeries reads that state to decide
 * which numerical grids may become visible. OnLoad binds the strokeManager series and stroke lists
 * into every grid and ends in the summary view. Edit, history and selection events from the grids
 * and selector refresh the grids and then call UpdateSelectedSeries again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using System.ComponentModel;
using GALVOTIX.RenderMan;

namespace GALVOTIX.Graphics.Windows {
	/// <summary>
	/// Summary description for Statistics. State machine looks like this. Instance can take states SUMMARY, NUMERICAL, TRAJECTORY, DISPERSION and THREED
	///                                                    NUMERICAL ---> TRAJECTORY ---> DISPERSION
	///					    						      ^    ^             ^                |
	///							                         /     |             |                |
	///							                  SUMMARY      +-------------+----------------+
	/// 									                \        |             ^                |
	/// 									                 \       |             |                |
	/// 									                  ------THREED---------+----------------+
	/// </summary>

	public class StatApproachTest : BaseFormStat {
		private SideView2 sideView21;
		private TopView2 topView21;
		/// <summary>
		/// A second top view that fills the whole content area on its own, used only in the
		/// dispersion state, unlike topView21, which shares the split container with the side view.
		/// </summary>
		private TopView2 topViewDispersion;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer splitContainer1;
		/// <summary>
		/// The 3D view. OnLoad passes it to the inherited trajectoryControl, and OnCreateControl
		/// registers it with the report elements.
		/// </summary>
		private GameControl trajectoryControl1;
		private GALVOTIX.Graphics.Controls.Button btnMenu;
		private StatusBarGolf statusBar1;
		private ComboBoxGALVOTIXMenu mnuView;
		private SeriesStatsGrid seriesStatsGrid1;
		private StrokesStatsGrid strokesStatsGrid1;
		private SeriesAvgMaxMinGrid seriesAvgMaxMinGrid1;
		private SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
		/// <summary>
		/// Summary grid. It covers the same rectangle as the split container and the 3D and
		/// dispersion views, so bringing it to front in ShowSummary hides them.
		/// </summary>
		private StrokesStatsApproachGrid strokesStatsApproach1;
		/// <summary>
		/// Row of the stroke last edited from the summary grid, used to restore the selection after
		/// the edit.
		/// </summary>
		private int rowNumber;
		/// <summary>
		/// Each entry becomes one column of the series, strokes and average grids when OnLoad
		/// builds its field list.
		/// </summary>
		private string[] dataFieldNames { get { return statItemsSmallText; } }
		/// <summary>
		/// Holds the stroke passed with the last edit request from the summary grid.
		/// </summary>
		private Stroke EdStroke;

		/// <summary>
		/// Each Show method sets this at its end. UpdateSelectedSeries reads it so that grids are
		/// refreshed but stay hidden unless the form is in NUMERICAL.
		/// </summary>
		protected enum ApproachTestState {
			SUMMARY,
			NUMERICAL,
			TRAJECTORY,
			DISPERSION,
			THREED,
		}
		/// <summary>
		/// Both OnLoad branches end in ShowSummary, so NUMERICAL holds only until the first load.
		/// </summary>
		private ApproachTestState state = ApproachTestState.NUMERICAL;  // Initial state


		#region selfmadecode
		/// <summary>
		/// Default constructor
		/// </summary>
		public StatApproachTest() {
			// All child controls and their event handlers exist only after this call, so no
			// handler can run before it.
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>

		protected override void Dispose(bool disposing) {
			// Disposes the designer container only on an explicit dispose, then always hands off
			// to the base class.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The split container, summary grid, 3D control and dispersion view all sit at (2,53) with
		/// size 1020x621, so views are switched only through Visible and BringToFront. The
		/// numerical grids start at (0,78) and the average grid at (0,590). Because controls added
		/// earlier sit higher in the z-order, the menu button and VIEW combo stay above every view,
		/// and the split container added last starts at the back.
		/// </summary>
		private void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatApproachTest));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.sideView21 = new GALVOTIX.Graphics.Controls.SideView2();
			this.topView21 = new GALVOTIX.Graphics.Controls.TopView2();
			this.strokesStatsGrid1 = new GALVOTIX.Graphics.Controls.StrokesStatsGrid();
			this.seriesAvgMaxMinGrid1 = new GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid();
			this.seriesStatsGrid1 = new GALVOTIX.Graphics.Controls.SeriesStatsGrid();
			this.strokesStatsApproach1 = new GALVOTIX.Graphics.Controls.StrokesStatsApproachGrid();
			this.trajectoryControl1 = new GALVOTIX.RenderMan.GameControl();
			this.topViewDispersion = new GALVOTIX.Graphics.Controls.TopView2();
			this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
			this.statusBar1 = new GALVOTIX.Graphics.Controls.StatusBarGolf();
			this.mnuView = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
			this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(2, 53);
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
			this.splitContainer1.Size = new System.Drawing.Size(1020, 621);
			this.splitContainer1.SplitterDistance = 310;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 16;
			// 
			// sideView21
			// 
			this.sideView21.AllowNormalizedText = true;
			this.sideView21.AutoResize = false;
			this.sideView21.AutoUpdate = true;
			this.sideView21.BackColor = System.Drawing.Color.Transparent;
			this.sideView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.sideView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.RoundedRectangle;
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
			this.sideView21.ShowBallDispersion = true;
			this.sideView21.ShowLiveData = false;
			this.sideView21.ShowOnlyLatestBallDispersion = false;
			this.sideView21.ShowOnlyLatestTrajectory = false;
			this.sideView21.ShowTrajectoryDispersion = true;
			this.sideView21.ShowTrajectoryID = "";
			this.sideView21.Size = new System.Drawing.Size(1020, 310);
			this.sideView21.TabIndex = 8;
			
			this.sideView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Aligned;
			this.sideView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.PositionY;
			this.sideView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Auto;
			this.sideView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Mode2D;
			this.sideView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Side;
			this.sideView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
			this.sideView21.UseInternalBackgroundGradient = false;
			// 
			// topView21
			// 
			this.topView21.AllowNormalizedText = true;
			this.topView21.AutoResize = false;
			this.topView21.AutoUpdate = true;
			this.topView21.BackColor = System.Drawing.Color.Transparent;
			this.topView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.topView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.RoundedRectangle;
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
			this.topView21.ShowBallDispersion = true;
			this.topView21.ShowLiveData = false;
			this.topView21.ShowOnlyLatestBallDispersion = false;
			this.topView21.ShowOnlyLatestTrajectory = false;
			this.topView21.ShowTrajectoryDispersion = true;
			this.topView21.ShowTrajectoryID = "";
			this.topView21.Size = new System.Drawing.Size(1020, 310);
			this.topView21.TabIndex = 9;
			
			this.topView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Aligned;
			this.topView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.PositionY;
			this.topView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Auto;
			this.topView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Mode2D;
			this.topView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Front;
			this.topView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
			this.topView21.UseInternalBackgroundGradient = false;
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
			this.strokesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.RoundedRectangle;
			this.strokesStatsGrid1.DataFields = null;
			this.strokesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.strokesStatsGrid1.Hidden = false;
			this.strokesStatsGrid1.InternalBackgroundGradientAngle = 90F;
			this.strokesStatsGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.strokesStatsGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.strokesStatsGrid1.ItemsPerPage = 7;
			this.strokesStatsGrid1.Location = new System.Drawing.Point(0, 78);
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
			this.strokesStatsGrid1.Size = new System.Drawing.Size(1024, 512);
			this.strokesStatsGrid1.StrokesList = null;
			this.strokesStatsGrid1.TabIndex = 0;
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
			this.seriesAvgMaxMinGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Line;
			this.seriesAvgMaxMinGrid1.DataFields = null;
			this.seriesAvgMaxMinGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.seriesAvgMaxMinGrid1.Hidden = false;
			this.seriesAvgMaxMinGrid1.InternalBackgroundGradientAngle = 90F;
			this.seriesAvgMaxMinGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.seriesAvgMaxMinGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.seriesAvgMaxMinGrid1.ItemsPerPage = 7;
			this.seriesAvgMaxMinGrid1.Location = new System.Drawing.Point(0, 590);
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
			this.seriesAvgMaxMinGrid1.RowHeaderWidth = 220;
			this.seriesAvgMaxMinGrid1.SeriesList = null;
			this.seriesAvgMaxMinGrid1.ShowAvg = true;
			this.seriesAvgMaxMinGrid1.ShowMax = false;
			this.seriesAvgMaxMinGrid1.ShowMin = false;
			this.seriesAvgMaxMinGrid1.ShowStdev = true;
			this.seriesAvgMaxMinGrid1.Size = new System.Drawing.Size(1024, 77);
			this.seriesAvgMaxMinGrid1.TabIndex = 0;
			this.seriesAvgMaxMinGrid1.UseInternalBackgroundGradient = false;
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
			this.seriesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.RoundedRectangle;
			this.seriesStatsGrid1.DataFields = null;
			this.seriesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.seriesStatsGrid1.Hidden = false;
			this.seriesStatsGrid1.InternalBackgroundGradientAngle = 90F;
			this.seriesStatsGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.seriesStatsGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.seriesStatsGrid1.ItemsPerPage = 7;
			this.seriesStatsGrid1.Location = new System.Drawing.Point(0, 78);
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
			this.seriesStatsGrid1.Size = new System.Drawing.Size(1024, 588);
			this.seriesStatsGrid1.TabIndex = 0;
			this.seriesStatsGrid1.UseInternalBackgroundGradient = false;

			this.seriesStatsGrid1.OnActualSelectedSeriesChanged += new GALVOTIX.Graphics.Controls.ActualSelectedSeriesChanged(this.seriesStatsGrid1_OnActualSelectedSeriesChanged);
			this.seriesStatsGrid1.OnEditSeriesButtonPressed += new GALVOTIX.Graphics.Controls.EditSeriesButtonPressed(this.seriesStatsGrid1_OnEditSeriesButtonPressed);
			// 
			// strokesStatsApproach1
			// 
			this.strokesStatsApproach1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.strokesStatsApproach1.AutoResize = false;
			this.strokesStatsApproach1.AutoUpdate = true;
			this.strokesStatsApproach1.BackColor = System.Drawing.Color.Transparent;
			this.strokesStatsApproach1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.strokesStatsApproach1.BorderType = GALVOTIX.Graphics.Controls.BorderType.RoundedRectangle;
			this.strokesStatsApproach1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.strokesStatsApproach1.Hidden = false;
			this.strokesStatsApproach1.InternalBackgroundGradientAngle = 90F;
			this.strokesStatsApproach1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.strokesStatsApproach1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.strokesStatsApproach1.Location = new System.Drawing.Point(2, 53);
			this.strokesStatsApproach1.MouseShow = true;
			this.strokesStatsApproach1.Name = "strokesStatsApproach1";
			this.strokesStatsApproach1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.strokesStatsApproach1.ObjectGroup = null;
			this.strokesStatsApproach1.ObjectIsArrangeable = false;
			this.strokesStatsApproach1.ObjectIsHidden = false;
			this.strokesStatsApproach1.ObjectIsScalable = false;
			this.strokesStatsApproach1.ObjectOrder = 0;
			this.strokesStatsApproach1.PointsArray = null;

			this.strokesStatsApproach1.SeriesList = null;
			this.strokesStatsApproach1.Size = new System.Drawing.Size(1020, 621);
			this.strokesStatsApproach1.TabIndex = 34;
			this.strokesStatsApproach1.UseInternalBackgroundGradient = false;

			this.strokesStatsApproach1.OnActualSelectedStrokeChanged += new GALVOTIX.Graphics.Controls.ActualSelectedStrokeChanged(this.strokesStatsApproach1_OnActualSelectedStrokeChanged);
			this.strokesStatsApproach1.OnEditStrokeButtonPressed += new GALVOTIX.Graphics.Controls.EditStrokeButtonPressed(this.strokesStatsApproach1_OnEditStrokeButtonPressed);
			// 
			// trajectoryControl1
			// 
			this.trajectoryControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trajectoryControl1.BackColor = System.Drawing.Color.Transparent;
			this.trajectoryControl1.Location = new System.Drawing.Point(2, 53);
			this.trajectoryControl1.Name = "trajectoryControl1";
			this.trajectoryControl1.Size = new System.Drawing.Size(1020, 621);
			this.trajectoryControl1.TabIndex = 31;
			// 
			// topViewDispersion
			// 
			this.topViewDispersion.AllowNormalizedText = true;
			this.topViewDispersion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.topViewDispersion.AutoResize = false;
			this.topViewDispersion.AutoUpdate = true;
			this.topViewDispersion.BackColor = System.Drawing.Color.Transparent;
			this.topViewDispersion.BorderInteriorColor = System.Drawing.Color.OliveDrab;
			this.topViewDispersion.BorderType = GALVOTIX.Graphics.Controls.BorderType.RoundedRectangle;
			this.topViewDispersion.CourseHole = null;
			this.topViewDispersion.Distance = ((GALVOTIX.SyvaTro.Data.Point3D)(resources.GetObject("topViewDispersion.Distance")));

			this.topViewDispersion.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.topViewDispersion.GridMaxHeight = 80;
			this.topViewDispersion.GridMaxWidth = 300;
			this.topViewDispersion.Hidden = false;
			this.topViewDispersion.InternalBackgroundGradientAngle = 90F;
			this.topViewDispersion.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.topViewDispersion.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.topViewDispersion.LastStroke = null;
			this.topViewDispersion.Location = new System.Drawing.Point(2, 53);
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
			this.topViewDispersion.Size = new System.Drawing.Size(1020, 621);
			this.topViewDispersion.TabIndex = 11;
			this.topViewDispersion.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Aligned;
			this.topViewDispersion.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.PositionY;
			this.topViewDispersion.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Auto;
			this.topViewDispersion.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Mode2D;
			this.topViewDispersion.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Front;
			this.topViewDispersion.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
			this.topViewDispersion.UseInternalBackgroundGradient = false;
			// 
			// btnMenu
			// 
			this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnMenu.AutoResize = false;
			this.btnMenu.AutoUpdate = true;
			this.btnMenu.BackColor = System.Drawing.Color.Transparent;
			this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.RoundedRectangle;
			this.btnMenu.BText = "MENU";
			this.btnMenu.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnMenu.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnMenu.Hidden = false;
			this.btnMenu.Highlight = false;
			this.btnMenu.InternalBackgroundGradientAngle = 90F;
			this.btnMenu.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnMenu.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnMenu.Location = new System.Drawing.Point(899, 2);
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
			this.btnMenu.TabIndex = 35;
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
			this.statusBar1.TabIndex = 36;
			this.statusBar1.UseInternalBackgroundGradient = false;
			
			// 
			// mnuView
			// 
			this.mnuView.AutoResize = false;
			this.mnuView.AutoUpdate = true;
			this.mnuView.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.mnuView.BorderType = GALVOTIX.Graphics.Controls.BorderType.RoundedRectangle;
			this.mnuView.FitToFont = false;
			this.mnuView.Font = new System.Drawing.Font("Arial", (float)(15.75), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mnuView.Hidden = false;
			this.mnuView.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
			this.mnuView.InitialText = "";
			this.mnuView.InternalBackgroundGradientAngle = 90F;
			this.mnuView.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.mnuView.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.mnuView.Location = new System.Drawing.Point(745, 2);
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
			this.mnuView.TabIndex = 42;
			this.mnuView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mnuView.UseInternalBackgroundGradient = false;
			this.mnuView.ValidationMessage = "";
			this.mnuView.ValidationString = "";
			this.mnuView.WordWrap = true;
			// 
			// seriesSelectorGALVOTIX1
			// 
			this.seriesSelectorGALVOTIX1.AutoResize = false;
			this.seriesSelectorGALVOTIX1.AutoUpdate = true;
			this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
			this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.RoundedRectangle;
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
			this.seriesSelectorGALVOTIX1.TabIndex = 43;
			this.seriesSelectorGALVOTIX1.UseInternalBackgroundGradient = false;

			this.seriesSelectorGALVOTIX1.OnSeriesSelectionChanged += new GALVOTIX.Graphics.Controls.SeriesSelectionChanged(this.seriesSelectorGALVOTIX1_OnSeriesSelectionChanged);
			// 
			// StatApproachTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(1024, 768);
			

			this.Controls.Add(this.mnuView);
			this.Controls.Add(this.btnMenu);
			this.Controls.Add(this.strokesStatsApproach1);
			this.Controls.Add(this.seriesAvgMaxMinGrid1);
			this.Controls.Add(this.strokesStatsGrid1);
			this.Controls.Add(this.seriesStatsGrid1);
			this.Controls.Add(this.seriesSelectorGALVOTIX1);
			this.Controls.Add(this.topViewDispersion);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.trajectoryControl1);
			this.Controls.Add(this.splitContainer1);
			this.Name = "StatApproachTest";
			this.ViewMenuControlName = "mnuView";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#region Overrides
		/// <summary>
		/// Runs after base creation, so the report elements receive the four view controls once
		/// their handles exist.
		/// </summary>
		protected override void OnCreateControl() {
			base.OnCreateControl();
			// Initializes the report elements defined in the superclass InitReportElements()
			InitReportElements(ReportViewer.ReportType.ApproachTest, topViewDispersion, topView21, sideView21, trajectoryControl1);
		}

		/// <summary>
		/// Tells OnLoad whether the grids have already been configured. It is set only at the end
		/// of the first load branch.
		/// </summary>
		bool loadedBefore = false;

		/// <summary>
		/// Do the following when loaded.
		/// First time around bind data, on the successive times update the data grids and controls
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// All series are made visible in strokeManager on every load, before either branch
			// rebinds.
			strokeManager.SetAllSeriesVisible(true);

			// Field definitions, pages and pager links are set up only on the first load; later
			// loads just rebind the series and stroke lists from strokeManager.
			if (!loadedBefore) {
				// The summary grid gets its series list and a null PointsArray before
				// BindDataGrids, so it binds against the current lists.
				this.strokesStatsApproach1.SeriesList = this.strokeManager.SeriesList;
				this.strokesStatsApproach1.PointsArray = null;
				this.strokesStatsApproach1.BindDataGrids();
				this.seriesSelectorGALVOTIX1.SeriesList = this.strokeManager.SeriesList;
				this.seriesSelectorGALVOTIX1.SeriesFields = this.strokeManager.SeriesFieldsList;

				// Called after the selector has its SeriesList. The selection it builds therefore
				// contains every series in the same list.
				SetAllSeriesVisible();

				// Builds one DataField for each name. For example, three names produce three
				// columns with field names ending -0, -1 and -2.
				List<SeriesStatsGrid.DataField> dataFields2 = new List<SeriesStatsGrid.DataField>(this.dataFieldNames.Length);
				for (int k = 0; k < this.dataFieldNames.Length; k++) {
					dataFields2.Add(new SeriesStatsGrid.DataField());
					dataFields2[k] = new SeriesStatsGrid.DataField();
					// The index suffix keeps field names distinct even if an identifier repeats:
					// identifier "X" at index 2 gives "X-2", while dataFieldIdentifier keeps the
					// bare name.
					dataFields2[k].fieldName = this.dataFieldNames[k] + string.Format("-{0}", k);
					dataFields2[k].dataFieldIdentifier = this.dataFieldNames[k];
					// Header text and group name are looked up in strokeManager by the bare
					// identifier, not by the suffixed field name.
					dataFields2[k].columnHeaderText = this.strokeManager.GetGridTitleName(this.dataFieldNames[k]);
					dataFields2[k].groupName = this.strokeManager.getGroupName(this.dataFieldNames[k]);
				}
				// Bind Stats Grid 2
				this.seriesStatsGrid1.SeriesFields = this.strokeManager.SeriesFieldsList;
				// One dataFields2 list is shared by the series, strokes and average grids, so
				// their columns match.
				this.seriesStatsGrid1.DataFields = dataFields2;
				this.seriesStatsGrid1.SeriesList = this.strokeManager.SeriesList;
				// The series, strokes and average grids share one pages object, and their pagers
				// are linked below so that paging one grid pages the others.
				this.seriesStatsGrid1.Pages = this.pages;

				// Bind Strokes Grid 2
				this.strokesStatsGrid1.SeriesFields = this.strokeManager.SeriesFieldsList;
				this.strokesStatsGrid1.DataFields = dataFields2;
				this.strokesStatsGrid1.SeriesList = this.strokeManager.SeriesList;
				// The strokes grid shows normalized or raw strokes depending on the context
				// setting at load time. OnStrokeDataTypeChanged redoes this choice later.
				if (StrokeDataType.Normalized == this.context.StrokeDataType)
					this.strokesStatsGrid1.StrokesList = this.strokeManager.NormalizedStrokesList;
				else
					this.strokesStatsGrid1.StrokesList = this.strokeManager.StrokesList;
				this.strokesStatsGrid1.Pages = this.pages;

				// Add handler from Stats Grid 1 to Strokes Grid 2
				this.seriesStatsGrid1.AddHandlerToPager(this.strokesStatsGrid1.Pager);

				// Add handler from Strokes Grid 1 to Stats Grid 2
				this.strokesStatsGrid1.AddHandlerToPager(this.seriesStatsGrid1.Pager);

				// Bind Avg, Max, Min, Stdev 1
				this.seriesAvgMaxMinGrid1.DataFields = dataFields2;

				// Add handler from Stroke Grid 1 to Avg Grid 1
				this.seriesAvgMaxMinGrid1.AddHandlerToPager(this.strokesStatsGrid1.Pager);

				// Add handler from Stats Grid 1 to Avg Grid 1
				this.seriesAvgMaxMinGrid1.AddHandlerToPager(this.seriesStatsGrid1.Pager);
				
				// Bind Avg, Max, Min, Stdev 1 series
				this.seriesAvgMaxMinGrid1.Pages = this.pages;
				this.seriesAvgMaxMinGrid1.SeriesList = this.strokeManager.SeriesList;

				// On the first load state is still NUMERICAL here, so UpdateSelectedSeries may
				// make grids visible. ShowTrajectory then hides them again before the summary is
				// shown.
				this.UpdateSelectedSeries();
				this.ClearLabels();
				// ShowTrajectory runs before ShowSummary so the split trajectory views are already
				// made visible; the summary grid covers the same rectangle and is brought to front
				// over them, so every load ends in SUMMARY state.
				this.ShowTrajectory();
				this.ShowSummary();
				this.BringToFront();
				loadedBefore = true;
			} 
			else { //Update Data and View
				// Later loads only rebind the lists. Field definitions, pages and pager links from
				// the first load are kept.
				this.strokesStatsApproach1.SeriesList = this.strokeManager.SeriesList;
				this.strokesStatsApproach1.PointsArray = null;
				this.strokesStatsApproach1.BindDataGrids();
				this.seriesSelectorGALVOTIX1.SeriesList = this.strokeManager.SeriesList;
				SetAllSeriesVisible();
				this.seriesStatsGrid1.SeriesList = this.strokeManager.SeriesList;
				this.strokesStatsGrid1.SeriesList = this.strokeManager.SeriesList;
				if (StrokeDataType.Normalized == this.context.StrokeDataType)
					this.strokesStatsGrid1.StrokesList = this.strokeManager.NormalizedStrokesList;
				else
					this.strokesStatsGrid1.StrokesList = this.strokeManager.StrokesList;
				this.seriesAvgMaxMinGrid1.SeriesList = this.strokeManager.SeriesList;
				// Here state is whatever view was last shown, so grid visibility follows that
				// state until ShowSummary runs.
				this.UpdateSelectedSeries();
				// Only later loads force the trajectories to redraw. On the first load
				// ShowTrajectory shows the plots.
				this.ForceRedrawTrajectories();
				this.ShowSummary();
				this.BringToFront();
			}
			// Assigned on every load, after either branch has bound its data.
			this.trajectoryControl = this.trajectoryControl1;
			
			// Allways execute
			this.OnDialogClosed();

			//Update titles in case done in another language.
			this.OnUpdateTitles();

		}

		/// <summary>
		/// Called when the context switches between normalized and raw stroke data.
		/// </summary>
		protected override void OnStrokeDataTypeChanged() {
			// Only the strokes grid swaps to the normalized list; the other grids are only
			// redrawn, and this happens before the base handler runs.
			if (StrokeDataType.Normalized == this.context.StrokeDataType) 
				this.strokesStatsGrid1.StrokesList = this.strokeManager.NormalizedStrokesList;
			else
				this.strokesStatsGrid1.StrokesList = this.strokeManager.StrokesList;

			this.seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
			this.seriesStatsGrid1.UpdateGrid(true);
			this.strokesStatsApproach1.UpdateGrid();

			base.OnStrokeDataTypeChanged();
		}

		/// <summary>
		/// Marks all series in the SeriesList as visible. Does not reflesh grids.
		/// </summary>
		private void SetAllSeriesVisible() {
			// A null SeriesList returns early and leaves the selector's previous selection in
			// place.
			if (this.strokeManager.SeriesList == null)
				return;

			// Sets Visible on every series object, so the change shows in any list that shares
			// these objects.
			foreach (StrokeSeries series in this.strokeManager.SeriesList) 
				series.Visible = true;

			// The selector gets its own list instance, so changing the selection does not alter
			// strokeManager.SeriesList.
			List<StrokeSeries> list = new List<StrokeSeries>();
			list.AddRange(this.strokeManager.SeriesList);
			this.seriesSelectorGALVOTIX1.SelectedSeries = list;
		}

		/// <summary>
		/// Copies the hole, distance, alignment and grid type from the given view onto all three 2D
		/// plots. trajectoryView2 is dereferenced directly, so it must not be null.
		/// </summary>
		public void SetTrajectory(TrajectoryView trajectoryView2) {
			if (null == this.context)
				this.context = Context.Instance;

			// Historical display is switched on here and back off in btnBack_Click.
			this.context.ShowHistorical = true;

			this.topView21.CourseHole = trajectoryView2.CourseHole;
			this.sideView21.CourseHole = trajectoryView2.CourseHole;
			this.topViewDispersion.CourseHole = trajectoryView2.CourseHole;

			this.topView21.Distance = trajectoryView2.Distance;
			this.sideView21.Distance = trajectoryView2.Distance;
			this.topViewDispersion.Distance = trajectoryView2.Distance;

			// Units come from the context's distance setting, not from trajectoryView2.
			this.topView21.UnitMetrics = this.context.Distance;
			this.sideView21.UnitMetrics = this.context.Distance;
			this.topViewDispersion.UnitMetrics = this.context.Distance;

			this.topView21.TrajectoryAlignment = trajectoryView2.TrajectoryAlignment;
			this.sideView21.TrajectoryAlignment = trajectoryView2.TrajectoryAlignment;
			this.topViewDispersion.TrajectoryAlignment = trajectoryView2.TrajectoryAlignment;

			this.topView21.TrajectoryGridType = trajectoryView2.TrajectoryGridType;
			this.sideView21.TrajectoryGridType = trajectoryView2.TrajectoryGridType;
			this.topViewDispersion.TrajectoryGridType = trajectoryView2.TrajectoryGridType;
		}

		
		/// <summary>
		/// Keeps the numerical layout in step with how many series the selector reports. With one
		/// series the strokes grid and average grid are used. With two or more the series grid is
		/// limited to the selection. Outside NUMERICAL the chosen grids are refreshed and bound but
		/// set to hidden. For example, choosing two series while in TRAJECTORY gives
		/// seriesStatsGrid1 the two series and leaves it invisible.
		/// </summary>
		protected override void UpdateSelectedSeries() {
			// list[0] is read only in the branches where the selector reports at least one series.
			List<StrokeSeries> list = this.seriesSelectorGALVOTIX1.SelectedSeries;
			// With nothing selected the grids are refreshed, grid visibility is left as it was and
			// the label gets no series.
			if (0 == this.seriesSelectorGALVOTIX1.GetSelectedSeriesCount()) {
				this.strokesStatsGrid1.UpdateGrid();
				this.seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);
				this.seriesStatsGrid1.UpdateGrid();
				this.UpdateLabel(null);
			}
			else if (1 == this.seriesSelectorGALVOTIX1.GetSelectedSeriesCount()) {
				// A single series shows its strokes with the average grid below, and the first
				// stroke row is selected.
				this.strokesStatsGrid1.Visible = (ApproachTestState.NUMERICAL == state);

					this.strokesStatsGrid1.UpdateGrid();

				this.seriesAvgMaxMinGrid1.UpdateGrid(false, false, true);

				this.ActiveControl = this.strokesStatsGrid1;
				this.strokesStatsGrid1.Focus();
				// Selects the first stroke row, which also drives the label through the row-change
				// handler.
				this.strokesStatsGrid1.RowSelection(0);
				this.seriesAvgMaxMinGrid1.Visible = (ApproachTestState.NUMERICAL == state);
				this.seriesStatsGrid1.Visible = false;
				this.UpdateLabel(list[0]);
			}
			else {
				this.UpdateLabel(list[0]);

				// With several series selected, the series grid is limited to the selection
				// instead of the full SeriesList bound in OnLoad.
				this.seriesStatsGrid1.SeriesList = this.seriesSelectorGALVOTIX1.SelectedSeries;
				this.seriesStatsGrid1.Visible = (ApproachTestState.NUMERICAL == state);

				this.ActiveControl = this.seriesStatsGrid1;
				this.seriesStatsGrid1.RowSelection(list[0]);
				this.seriesStatsGrid1.Focus();
				this.strokesStatsGrid1.Visible = false;
				this.seriesAvgMaxMinGrid1.Visible = false;
				
				this.seriesStatsGrid1.Refresh();
			}
			// Scaling and repaint run after every branch, including the empty selection.
			this.OnUpdateScaling();
			this.Refresh();
		}

		private void btnNumerical_Click(object sender, EventArgs e) {
			this.ShowNumerical();
		}

		private void btnTrajectory_Click(object sender, EventArgs e) {
			this.ShowTrajectory();
		}

		private void btnDispersion_Click(object sender, EventArgs e) {
			this.ShowDispersion();
		}

		private void btnThreeD_Click(object sender, EventArgs e) {
			this.ShowTrajectory3D();
		}

		/// <summary>
		/// Hides the form instead of closing it, so the instance and its bound grids remain for the
		/// next time it is shown.
		/// </summary>
		private void btnBack_Click(object sender, EventArgs e) {
			if (null == this.context)
				this.context = Context.Instance;

			this.context.ShowHistorical = false;
			this.FormResult.NavigationType = FormManager.FormNavigation.BACK;
			this.Hide();
		}

		/// <summary>
		/// The summary grid occupies the same area as the trajectory views, so bringing it to front
		/// hides them without changing their visibility; the series selector is hidden in this
		/// state.
		/// </summary>
		protected override void ShowSummary() {
			// The base view switch runs first. The summary grid is then raised over whatever view
			// was visible and rebuilt with ShowResults.
			base.ShowSummary();
			this.strokesStatsApproach1.BringToFront();
			this.strokesStatsApproach1.ShowResults();
			this.ActiveControl = this.strokesStatsApproach1;
			this.strokesStatsApproach1.Visible = true;
			this.seriesSelectorGALVOTIX1.Visible = false;
			state = ApproachTestState.SUMMARY;
		}

		/// <summary>
		/// Hides every plot view and the summary grid. The grid choice below repeats the
		/// selection-count rule in UpdateSelectedSeries, but here it is actually made visible.
		/// </summary>
		protected override void ShowNumerical() {
			base.ShowNumerical();
			this.splitContainer1.Visible = false;
			this.topViewDispersion.Visible = false;
			this.trajectoryControl1.Visible = false;
			this.strokesStatsApproach1.Visible = false;
			this.seriesSelectorGALVOTIX1.Visible = true;

			// More than one selected series shows the per-series grid; zero or one shows the
			// strokes grid with the average grid.
			if (this.seriesSelectorGALVOTIX1.GetSelectedSeriesCount() > 1) {
				this.seriesStatsGrid1.Visible = true;
				this.ActiveControl = this.seriesStatsGrid1;
				this.seriesStatsGrid1.Focus();
				this.seriesStatsGrid1.Refresh();
			} 
			else {
				this.seriesAvgMaxMinGrid1.Visible = true;
				this.strokesStatsGrid1.Visible = true;
				this.ActiveControl = this.strokesStatsGrid1;
				this.strokesStatsGrid1.Focus();
			}

			this.UpdateLabel();
			this.Refresh();
			
			state = ApproachTestState.NUMERICAL;
		}

		/// <summary>
		/// Hides every grid and the other plots, leaving the split side and top views. The series
		/// selector stays available to change which series are drawn.
		/// </summary>
		protected override void ShowTrajectory() {
			base.ShowTrajectory();
				
			this.strokesStatsApproach1.Visible = false;
			this.strokesStatsGrid1.Visible = false;
			this.seriesStatsGrid1.Visible = false;
			this.seriesAvgMaxMinGrid1.Visible = false;

			this.splitContainer1.Visible = true;
			this.topViewDispersion.Visible = false;
			this.trajectoryControl1.Visible = false;
			this.seriesSelectorGALVOTIX1.Visible = true;

			this.UpdateLabel();
			this.Refresh();

			state = ApproachTestState.TRAJECTORY;
		}

		/// <summary>
		/// Same pattern as ShowTrajectory, except that the full-size topViewDispersion replaces the
		/// split container.
		/// </summary>
		protected override void ShowDispersion() {
			base.ShowDispersion();

			this.strokesStatsApproach1.Visible = false;
			this.strokesStatsGrid1.Visible = false;
			this.seriesStatsGrid1.Visible = false;
			this.seriesAvgMaxMinGrid1.Visible = false;

			this.splitContainer1.Visible = false;
			this.topViewDispersion.Visible = true;
			this.trajectoryControl1.Visible = false;
			this.seriesSelectorGALVOTIX1.Visible = true;
			
			this.UpdateLabel();
			this.Refresh();

			state = ApproachTestState.DISPERSION;
		}

		/// <summary>
		/// Unlike the other Show methods, controls are switched before the base call here, and the
		/// 3D control is brought to front after it.
		/// </summary>
		protected override void ShowTrajectory3D() {
			// Every other view is hidden before the base call, so only the 3D control is visible
			// when the base switches to 3D.
			this.strokesStatsApproach1.Visible = false;
			this.strokesStatsGrid1.Visible = false;
			this.seriesStatsGrid1.Visible = false;
			this.seriesAvgMaxMinGrid1.Visible = false;

			this.trajectoryControl1.Visible = true;
			this.splitContainer1.Visible = false;
			this.topViewDispersion.Visible = false;
			this.seriesSelectorGALVOTIX1.Visible = true;

			base.ShowTrajectory3D();
			this.trajectoryControl1.BringToFront();
			
			this.ActiveControl = this.trajectoryControl1;
			
			state = ApproachTestState.THREED;
		}
		#endregion

		#region Handlers for usercontrols

		#region Events from usercontrols

		/// <summary>
		/// Brings the form back and refreshes every grid before the selection-dependent layout is
		/// redone.
		/// </summary>
		protected override void OnHistoryClosed() {
			this.BringToFront();
			this.strokesStatsGrid1.UpdateGrid();
			this.seriesStatsGrid1.UpdateGrid(true);
			this.seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);

			// Selector values are refreshed before UpdateSelectedSeries, which reads the selected
			// count and list from the selector.
			this.seriesSelectorGALVOTIX1.UpdateInternalValues();
			this.UpdateSelectedSeries();

			// Focus goes to whichever of the two grids is visible after UpdateSelectedSeries.
			if (this.strokesStatsGrid1.Visible)
				this.ActiveControl = this.strokesStatsGrid1;
			else
				this.ActiveControl = this.seriesStatsGrid1;

			this.Refresh();
		}
		#endregion

		#region Handlers from stroke formulas
		/// <summary>
		/// Updates the label with the stroke the summary grid reports as selected.
		/// </summary>
		private void strokesStatsApproach1_OnActualSelectedStrokeChanged(int rowNro, Stroke stroke) {
			// Grid rows are zero-based and the label counts from 1, so row 0 shows as 1.
			this.UpdateLabel(rowNro + 1, stroke);
		}

		/// <summary>
		/// Perform the event if anyone subscribes to it.
		/// </summary>
		private void strokesStatsApproach1_OnEditStrokeButtonPressed(int rowNro, Stroke stroke) {
			// The row is kept so UpdateControlsOnEdit can reselect it after the grid is rebuilt.
			this.rowNumber = rowNro;
			// Both values are forwarded to the base edit handler, which opens the edit for this
			// stroke.
			this.EdStroke = stroke;
			this.OnEditStrokeButtonPressed(rowNro, stroke);
		}
		#endregion

		#region Handlers from EditStrokeControls
		/// <summary>
		/// In Derived classes the user must override this method to perform actions that may be specific to FormTest
		/// for example: in this.OnEditStrokeProperties() we call the superclass method Task.DisplayLocked(); Then FormTest
		/// must handle which controls are enabled, which are not
		/// </summary>
		protected override void UpdateEditStrokeControlsOnOKClick() {
			// The stroke-edit OK path refreshes the form here. The series-edit path refreshes it
			// in UpdateEditSeriesControlsOnOKClick.
			UpdateControlsOnEdit();	
		}

		/// <summary>
		/// updates controls on edit
		/// </summary>
		private void UpdateControlsOnEdit() {
			// The summary grid is rebuilt first, so the row selection below applies to the new
			// rows rather than being lost in the rebuild.
			this.strokesStatsApproach1.UpdateGrid();
			// Reselects the row stored when editing began in the summary grid.
			this.strokesStatsApproach1.DataGridSelectedRow(rowNumber);
			// Selector values are refreshed before the other grids and before
			// UpdateSelectedSeries, which reads the selection count.
			this.seriesSelectorGALVOTIX1.UpdateInternalValues();

			this.strokesStatsGrid1.UpdateGrid();
			this.seriesStatsGrid1.UpdateGrid(true);
			this.seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
			this.UpdateSelectedSeries();
		
			this.Refresh();
		}
		#endregion


		#region Handlers from Numerical View Menu
		/// <summary>
		/// Opens the statistics menu provided by the base form.
		/// </summary>
		private void btnMenu_Click(object sender, System.EventArgs e) {
			ShowMenuStat();
		}
		#endregion

		#region Handlers from StrokesStatsGrid
		/// <summary>
		/// Same one-based label numbering as the summary grid handler.
		/// </summary>
		private void strokesStatsGrid1_OnActualSelectedStrokeChanged(int strokeRowNro, Stroke stroke) {
			this.UpdateLabel(strokeRowNro + 1, stroke);
		}
		private void strokesStatsGrid1_OnStrokesVisibilityChanged() {
			// Only the average grid and scaling are refreshed when stroke visibility changes.
			this.seriesAvgMaxMinGrid1.UpdateGrid(false, true, false);
			this.OnUpdateScaling();
		}
		/// <summary>
		/// Unlike the summary grid handler, this does not store rowNumber. After the edit,
		/// UpdateControlsOnEdit therefore reselects the summary row from the last summary-grid
		/// edit, or row 0 if there has been none.
		/// </summary>
		private void strokesStatsGrid1_OnEditStrokeButtonPressed(int rowNro, Stroke stroke) {
			this.OnEditStrokeButtonPressed(rowNro, stroke);
		}
		#endregion

		#region Handlers from SeriesStatsGrid
		/// <summary>
		/// Forwards the series to the base edit handler. When that edit's OK is pressed, the base
		/// calls UpdateEditSeriesControlsOnOKClick.
		/// </summary>
		private void seriesStatsGrid1_OnEditSeriesButtonPressed(StrokeSeries series) {
			this.OnEditSeriesButtonPressed(series);
		}

		/// <summary>
		/// In Derived classes the user must override this method to perform actions that may be specific to FormTest
		/// for example: in this.OnEditSeriesProperties() we Call Task.Displaylocked(). Then FormTest
		/// must handle which controls are enabled, which are not
		/// </summary>
		protected override void UpdateEditSeriesControlsOnOKClick() {
			// Same order as after a stroke edit: selector values first, then the grids, then the
			// selection-dependent layout.
			this.seriesSelectorGALVOTIX1.UpdateInternalValues();
			this.strokesStatsApproach1.UpdateGrid();
			this.strokesStatsGrid1.UpdateGrid();
			this.seriesStatsGrid1.UpdateGrid(true);
			this.seriesAvgMaxMinGrid1.UpdateGrid(true, true, true);
			this.UpdateSelectedSeries();
		}
		/// <summary>
		/// The label follows the series row selected in the series grid.
		/// </summary>
		private void seriesStatsGrid1_OnActualSelectedSeriesChanged(GALVOTIX.Data.StrokeSeries series) {
			this.UpdateLabel(series);
		}
		
		#endregion

		#region Handlers from SeriesSelectorGALVOTIX
		/// <summary>
		/// Every change in the selector re-runs the layout and binding logic, including a change to
		/// an empty selection.
		/// </summary>
		private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e) {
			this.UpdateSelectedSeries();
		}
		#endregion

		#endregion
	}
}
