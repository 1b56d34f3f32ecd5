namespace GALVOTIX.Graphics.Windows
{
    partial class StatGapFitting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
        private GALVOTIX.RenderMan.GameControl trajectoryControl1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private GALVOTIX.Graphics.Controls.SideView2 sideView21;
        private GALVOTIX.Graphics.Controls.TopView2 topView21;
        private GALVOTIX.Graphics.Controls.SeriesStatsFYDGrid seriesStatsFYDGrid1;
        private GALVOTIX.Graphics.Controls.TopView2 topViewDispersion;
        private GALVOTIX.Graphics.Controls.Button btnMenu;
        private GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid seriesAvgMaxMinGrid1;
        private GALVOTIX.Graphics.Controls.StrokesStatsGrid strokesStatsGrid1;
        private GALVOTIX.Graphics.Controls.SeriesStatsGrid seriesStatsGrid1;
        private GALVOTIX.Graphics.Controls.StatusBarGolf statusBar1;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu mnuView;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private string[] fields = new string[] {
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

        private string[] titles = new string[] {
            "BALL SPEED",
            "VERT. ANGLE",
            "SPIN",
            "SMASH FACTOR",
            "CARRY",
            "TOTAL",
            "LANDING ANGLE",
            "HORZ.\nANGLE",
            "SPIN\nAXIS",
            "MAX\nHEIGHT",
            "SIDE",
            "SIDE TOTAL",
            "ToF",
            "LAST\nDATA",
            "CLUB SPEED",
            "ATTACK\nANGLE",
            "CLUB\nPATH",
            "V. SP",
            "H. SP",
            "DYN. LOFT",
            "FACE ANGLE"
        };

        private string[] groups = new string[] {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatGapFitting));
            this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
            this.trajectoryControl1 = new GALVOTIX.RenderMan.GameControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.sideView21 = new GALVOTIX.Graphics.Controls.SideView2();
            this.topView21 = new GALVOTIX.Graphics.Controls.TopView2();
            this.seriesStatsFYDGrid1 = new GALVOTIX.Graphics.Controls.SeriesStatsFYDGrid();
            this.topViewDispersion = new GALVOTIX.Graphics.Controls.TopView2();
            this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
            this.seriesAvgMaxMinGrid1 = new GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid();
            this.strokesStatsGrid1 = new GALVOTIX.Graphics.Controls.StrokesStatsGrid();
            this.seriesStatsGrid1 = new GALVOTIX.Graphics.Controls.SeriesStatsGrid();
            this.statusBar1 = new GALVOTIX.Graphics.Controls.StatusBarGolf();
            this.mnuView = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // seriesSelectorGALVOTIX1
            // 
            this.seriesSelectorGALVOTIX1.AutoResize = false;
            this.seriesSelectorGALVOTIX1.AutoUpdate = true;
            this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
            this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
            this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesSelectorGALVOTIX1.Hidden = false;
            this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point(2, 2);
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
            this.seriesSelectorGALVOTIX1.SelectedSeries = null;
            this.seriesSelectorGALVOTIX1.SeriesFields = null;
            this.seriesSelectorGALVOTIX1.SeriesList = null;
            this.seriesSelectorGALVOTIX1.ShowHistorical = true;
            this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(400, 40);
            this.seriesSelectorGALVOTIX1.TabIndex = 29;
            this.seriesSelectorGALVOTIX1.OnSeriesSelectionChanged += new GALVOTIX.Graphics.Controls.SeriesSelectionChanged(this.seriesSelectorGALVOTIX1_OnSeriesSelectionChanged);
            // 
            // trajectoryControl1
            // 
            this.trajectoryControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.trajectoryControl1.BackColor = System.Drawing.Color.Transparent;
            this.trajectoryControl1.Location = new System.Drawing.Point(2, 50);
            this.trajectoryControl1.Name = "trajectoryControl1";
            this.trajectoryControl1.Size = new System.Drawing.Size(1020, 621);
            this.trajectoryControl1.TabIndex = 40;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.splitContainer1.Location = new System.Drawing.Point(2, 50);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(2);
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
            this.splitContainer1.SplitterDistance = 315;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 39;
            // 
            // sideView21
            // 
            this.sideView21.AllowNormalizedText = true;
            this.sideView21.AutoResize = false;
            this.sideView21.AutoUpdate = true;
            this.sideView21.BackColor = System.Drawing.Color.Transparent;
            this.sideView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.sideView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
            this.sideView21.CourseHole = null;
            this.sideView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideView21.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.sideView21.GridMaxHeight = 80;
            this.sideView21.GridMaxWidth = 300;
            this.sideView21.Hidden = false;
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
            this.sideView21.Size = new System.Drawing.Size(1020, 315);
            this.sideView21.TabIndex = 8;
            this.sideView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Centre;
            this.sideView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.SeventyPercent;
            this.sideView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Standard;
            this.sideView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Side;
            this.sideView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
            // 
            // topView21
            // 
            this.topView21.AllowNormalizedText = true;
            this.topView21.AutoResize = false;
            this.topView21.AutoUpdate = true;
            this.topView21.BackColor = System.Drawing.Color.Transparent;
            this.topView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.topView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
            this.topView21.CourseHole = null;
            this.topView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topView21.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.topView21.GridMaxHeight = 80;
            this.topView21.GridMaxWidth = 300;
            this.topView21.Hidden = false;
            this.topView21.Location = new System.Drawing.Point(0, 0);
            this.topView21.Margin = new System.Windows.Forms.Padding(0);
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
            this.topView21.Size = new System.Drawing.Size(1020, 305);
            this.topView21.TabIndex = 9;
            this.topView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Centre;
            this.topView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.SeventyPercent;
            this.topView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Standard;
            this.topView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Top;
            this.topView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
            // 
            // seriesStatsFYDGrid1
            // 
            this.seriesStatsFYDGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.seriesStatsFYDGrid1.AutoResize = false;
            this.seriesStatsFYDGrid1.AutoUpdate = true;
            this.seriesStatsFYDGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesStatsFYDGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
            this.seriesStatsFYDGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesStatsFYDGrid1.Hidden = false;
            this.seriesStatsFYDGrid1.Location = new System.Drawing.Point(2, 50);
            this.seriesStatsFYDGrid1.Margin = new System.Windows.Forms.Padding(2);
            this.seriesStatsFYDGrid1.MouseShow = true;
            this.seriesStatsFYDGrid1.Name = "seriesStatsFYDGrid1";
            this.seriesStatsFYDGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesStatsFYDGrid1.ObjectGroup = null;
            this.seriesStatsFYDGrid1.ObjectIsArrangeable = false;
            this.seriesStatsFYDGrid1.ObjectIsHidden = false;
            this.seriesStatsFYDGrid1.ObjectIsScalable = false;
            this.seriesStatsFYDGrid1.ObjectOrder = 0;
            this.seriesStatsFYDGrid1.Padding = new System.Windows.Forms.Padding(2);
            this.seriesStatsFYDGrid1.Pages = null;
            this.seriesStatsFYDGrid1.SeriesFields = null;
            this.seriesStatsFYDGrid1.SeriesFieldWidth = 100;
            this.seriesStatsFYDGrid1.SeriesList = null;
            this.seriesStatsFYDGrid1.ShowStrokeCommentButton = true;
            this.seriesStatsFYDGrid1.Size = new System.Drawing.Size(1020, 621);
            this.seriesStatsFYDGrid1.StrokesPerPage = 5;
            this.seriesStatsFYDGrid1.TabIndex = 41;
            this.seriesStatsFYDGrid1.OnActualSelectedSeriesChanged += new GALVOTIX.Graphics.Controls.ActualSelectedSeriesChanged(this.seriesStatsFYDGrid1_OnActualSelectedSeriesChanged);
            this.seriesStatsFYDGrid1.OnEditSeriesButtonPressed += new GALVOTIX.Graphics.Controls.EditSeriesButtonPressed(this.seriesStatsFYDGrid1_OnEditSeriesButtonPressed);
            // 
            // topViewDispersion
            // 
            this.topViewDispersion.AllowNormalizedText = true;
            this.topViewDispersion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.topViewDispersion.AutoResize = false;
            this.topViewDispersion.AutoUpdate = true;
            this.topViewDispersion.BackColor = System.Drawing.Color.Transparent;
            this.topViewDispersion.BorderInteriorColor = System.Drawing.Color.OliveDrab;
            this.topViewDispersion.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
            this.topViewDispersion.CourseHole = null;
            this.topViewDispersion.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.topViewDispersion.GridMaxHeight = 80;
            this.topViewDispersion.GridMaxWidth = 300;
            this.topViewDispersion.Hidden = false;
            this.topViewDispersion.Location = new System.Drawing.Point(2, 50);
            this.topViewDispersion.Margin = new System.Windows.Forms.Padding(2);
            this.topViewDispersion.MouseShow = true;
            this.topViewDispersion.Name = "topViewDispersion";
            this.topViewDispersion.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.topViewDispersion.ObjectGroup = null;
            this.topViewDispersion.ObjectIsArrangeable = false;
            this.topViewDispersion.ObjectIsHidden = false;
            this.topViewDispersion.ObjectIsScalable = false;
            this.topViewDispersion.ObjectOrder = 0;
            this.topViewDispersion.Padding = new System.Windows.Forms.Padding(2);
            this.topViewDispersion.ShowAverage = false;
            this.topViewDispersion.ShowBallDispersion = true;
            this.topViewDispersion.ShowLiveData = false;
            this.topViewDispersion.ShowOnlyLatestBallDispersion = false;
            this.topViewDispersion.ShowOnlyLatestTrajectory = false;
            this.topViewDispersion.ShowTrajectoryDispersion = false;
            this.topViewDispersion.ShowTrajectoryID = "";
            this.topViewDispersion.Size = new System.Drawing.Size(1020, 621);
            this.topViewDispersion.TabIndex = 33;
            this.topViewDispersion.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Centre;
            this.topViewDispersion.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.SeventyPercent;
            this.topViewDispersion.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Standard;
            this.topViewDispersion.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Top;
            this.topViewDispersion.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
            // 
            // btnMenu
            // 
            this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.AutoResize = false;
            this.btnMenu.AutoUpdate = true;
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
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
            this.btnMenu.TabIndex = 44;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // seriesAvgMaxMinGrid1
            // 
            this.seriesAvgMaxMinGrid1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.seriesAvgMaxMinGrid1.AutoResize = false;
            this.seriesAvgMaxMinGrid1.AutoUpdate = true;
            this.seriesAvgMaxMinGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesAvgMaxMinGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Top;
            this.seriesAvgMaxMinGrid1.DataFields = null;
            this.seriesAvgMaxMinGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesAvgMaxMinGrid1.Hidden = false;
            this.seriesAvgMaxMinGrid1.ItemsPerPage = 7;
            this.seriesAvgMaxMinGrid1.Location = new System.Drawing.Point(2, 594);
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
            this.seriesAvgMaxMinGrid1.RowHeaderWidth = 180;
            this.seriesAvgMaxMinGrid1.SeriesList = null;
            this.seriesAvgMaxMinGrid1.ShowAvg = true;
            this.seriesAvgMaxMinGrid1.ShowMax = false;
            this.seriesAvgMaxMinGrid1.ShowMin = false;
            this.seriesAvgMaxMinGrid1.ShowStdev = true;
            this.seriesAvgMaxMinGrid1.Size = new System.Drawing.Size(1020, 77);
            this.seriesAvgMaxMinGrid1.TabIndex = 51;
            // 
            // strokesStatsGrid1
            // 
            this.strokesStatsGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.strokesStatsGrid1.AutoResize = false;
            this.strokesStatsGrid1.AutoUpdate = true;
            this.strokesStatsGrid1.BackColor = System.Drawing.Color.Transparent;
            this.strokesStatsGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.strokesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
            this.strokesStatsGrid1.DataFields = null;
            this.strokesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.strokesStatsGrid1.Hidden = false;
            this.strokesStatsGrid1.ItemsPerPage = 7;
            this.strokesStatsGrid1.Location = new System.Drawing.Point(2, 50);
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
            this.strokesStatsGrid1.Size = new System.Drawing.Size(1020, 544);
            this.strokesStatsGrid1.StrokesList = null;
            this.strokesStatsGrid1.TabIndex = 50;
            this.strokesStatsGrid1.OnActualSelectedStrokeChanged += new GALVOTIX.Graphics.Controls.ActualSelectedStrokeChanged(this.strokesStatsGrid1_OnActualSelectedStrokeChanged);
            this.strokesStatsGrid1.OnEditStrokeButtonPressed += new GALVOTIX.Graphics.Controls.EditStrokeButtonPressed(this.strokesStatsGrid1_OnEditStrokeButtonPressed);
            this.strokesStatsGrid1.OnStrokesVisibilityChanged += new GALVOTIX.Graphics.Controls.StrokesVisibilityChanged(this.strokesStatsGrid1_OnStrokesVisibilityChanged);
            // 
            // seriesStatsGrid1
            // 
            this.seriesStatsGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.seriesStatsGrid1.AutoResize = false;
            this.seriesStatsGrid1.AutoUpdate = true;
            this.seriesStatsGrid1.BackColor = System.Drawing.Color.Transparent;
            this.seriesStatsGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
            this.seriesStatsGrid1.DataFields = null;
            this.seriesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesStatsGrid1.Hidden = false;
            this.seriesStatsGrid1.ItemsPerPage = 7;
            this.seriesStatsGrid1.Location = new System.Drawing.Point(2, 50);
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
            this.seriesStatsGrid1.Size = new System.Drawing.Size(1020, 621);
            this.seriesStatsGrid1.TabIndex = 49;
            this.seriesStatsGrid1.OnActualSelectedSeriesChanged += new GALVOTIX.Graphics.Controls.ActualSelectedSeriesChanged(this.seriesStatsGrid1_OnActualSelectedSeriesChanged);
            this.seriesStatsGrid1.OnEditSeriesButtonPressed += new GALVOTIX.Graphics.Controls.EditSeriesButtonPressed(this.seriesStatsGrid1_OnEditSeriesButtonPressed);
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
            this.statusBar1.TabIndex = 52;
            // 
            // mnuView
            // 
            this.mnuView.AutoResize = false;
            this.mnuView.AutoUpdate = true;
            this.mnuView.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.mnuView.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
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
            this.mnuView.TabIndex = 54;
            this.mnuView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mnuView.ValidationMessage = "";
            this.mnuView.ValidationString = "";
            // 
            // StatGapFitting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.mnuView);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.seriesAvgMaxMinGrid1);
            this.Controls.Add(this.strokesStatsGrid1);
            this.Controls.Add(this.seriesStatsGrid1);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.seriesSelectorGALVOTIX1);
            this.Controls.Add(this.trajectoryControl1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.seriesStatsFYDGrid1);
            this.Controls.Add(this.topViewDispersion);
            this.Name = "StatGapFitting";
            this.Text = "StatGapFitting";
            ViewMenuControlName = "mnuView";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
