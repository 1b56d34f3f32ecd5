namespace GALVOTIX.Graphics.Windows
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GALVOTIX.Data;
    using GALVOTIX.Graphics.Controls;
    public partial class LiveApproachTest
    {
        private GALVOTIX.Graphics.Controls.SideView2 sideView21;
        private GALVOTIX.Graphics.Controls.TopView2 topView21;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ScoreView scoreView1;
        private ComboField comboField_Points;
        private ComboField comboField_Carry_Flat;
        private ComboField comboField_SideFlat;
        private ComboField comboField_FromPin;
        private RadarState radarState1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private GALVOTIX.Graphics.Controls.Button btnMenu;
        private ComboBoxGALVOTIXMenu mnuView;
        private SeriesItemSelector seriesItemSelector1;
        private GALVOTIX.Graphics.Controls.LogoSessionDescription logoSessionDescription1;
        private GALVOTIX.RenderMan.GameControl trajectoryControl1;
        private GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
        private GALVOTIX.Graphics.Controls.Label radarHardwareMode1;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiveApproachTest));

            this.sideView21 = new SideView2();
            this.radarHardwareMode1 = new GALVOTIX.Graphics.Controls.Label();
            this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
            this.logoSessionDescription1 = new GALVOTIX.Graphics.Controls.LogoSessionDescription();
            this.seriesItemSelector1 = new GALVOTIX.Graphics.Controls.SeriesItemSelector();
            this.mnuView = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
            this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
            this.scoreView1 = new ScoreView();
            this.topView21 = new TopView2();
            this.comboField_FromPin = new ComboField();
            this.comboField_Carry_Flat = new ComboField();
            this.comboField_SideFlat = new ComboField();
            this.radarState1 = new RadarState();
            this.comboField_Points = new ComboField();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trajectoryControl1 = new GALVOTIX.RenderMan.GameControl();
            this.sideView21.SuspendLayout();
            this.topView21.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sideView21
            // 
            this.sideView21.AllowNormalizedText = true;
            this.sideView21.AutoResize = false;
            this.sideView21.AutoUpdate = true;
            this.sideView21.BackColor = System.Drawing.Color.LightSkyBlue;
            this.sideView21.BorderInteriorColor = System.Drawing.Color.LightSkyBlue;
            this.sideView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.sideView21.Controls.Add(this.radarHardwareMode1);
            this.sideView21.Controls.Add(this.seriesSelectorGALVOTIX1);
            this.sideView21.Controls.Add(this.logoSessionDescription1);
            this.sideView21.Controls.Add(this.seriesItemSelector1);
            this.sideView21.Controls.Add(this.mnuView);
            this.sideView21.Controls.Add(this.btnMenu);
            this.sideView21.Controls.Add(this.scoreView1);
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
            this.sideView21.ShowLiveData = true;
            this.sideView21.ShowOnlyLatestBallDispersion = true;
            this.sideView21.ShowOnlyLatestTrajectory = true;
            this.sideView21.ShowTrajectoryDispersion = false;
            this.sideView21.ShowTrajectoryID = "";
            this.sideView21.Size = new System.Drawing.Size(1024, 365);
            this.sideView21.TabIndex = 0;
            this.sideView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.TeeingArea;
            this.sideView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Tee;
            this.sideView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Distance;
            this.sideView21.TrajectoryMode = default(GALVOTIX.Data.TrajectoryMode2D);
            this.sideView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Rear;
            this.sideView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
            this.sideView21.UseInternalBackgroundGradient = false;
            // 
            // radarHardwareMode1
            // 
            this.radarHardwareMode1.AutoResize = false;
            this.radarHardwareMode1.AutoUpdate = true;
            this.radarHardwareMode1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.radarHardwareMode1.BackColor = System.Drawing.Color.Transparent;
            this.radarHardwareMode1.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.radarHardwareMode1.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.radarHardwareMode1.Font = new System.Drawing.Font("Arial", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radarHardwareMode1.Hidden = false;
            this.radarHardwareMode1.InternalBackgroundGradientAngle = 90F;
            this.radarHardwareMode1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.radarHardwareMode1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.radarHardwareMode1.Location = new System.Drawing.Point(897, 48);
            this.radarHardwareMode1.MouseShow = true;
            this.radarHardwareMode1.Name = "radarHardwareMode1";
            this.radarHardwareMode1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radarHardwareMode1.ObjectGroup = null;
            this.radarHardwareMode1.ObjectIsArrangeable = false;
            this.radarHardwareMode1.ObjectIsHidden = false;
            this.radarHardwareMode1.ObjectIsScalable = false;
            this.radarHardwareMode1.ObjectOrder = 0;
            this.radarHardwareMode1.Size = new System.Drawing.Size(318, 50);
            this.radarHardwareMode1.TabIndex = 56;
            this.radarHardwareMode1.TextValue = "";
            this.radarHardwareMode1.UseInternalBackgroundGradient = false;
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
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientAngle = 90F;
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point(2, 48);
            this.seriesSelectorGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX.SeriesSelectorMode.SingleChoice;
            this.seriesSelectorGALVOTIX1.MouseShow = true;
            this.seriesSelectorGALVOTIX1.MultiChoiceLabel = "";
            this.seriesSelectorGALVOTIX1.Name = "seriesSelectorGALVOTIX1";
            this.seriesSelectorGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.seriesSelectorGALVOTIX1.ObjectGroup = "";
            this.seriesSelectorGALVOTIX1.ObjectIsArrangeable = false;
            this.seriesSelectorGALVOTIX1.ObjectIsHidden = false;
            this.seriesSelectorGALVOTIX1.ObjectIsScalable = false;
            this.seriesSelectorGALVOTIX1.ObjectOrder = 0;
            this.seriesSelectorGALVOTIX1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.seriesSelectorGALVOTIX1.ReferenceSeries = null;
            this.seriesSelectorGALVOTIX1.SelectedSeries = null;
            this.seriesSelectorGALVOTIX1.SeriesFields = null;
            this.seriesSelectorGALVOTIX1.SeriesList = null;
            this.seriesSelectorGALVOTIX1.ShowHistorical = false;
            this.seriesSelectorGALVOTIX1.ShowReferenceSeries = false;
            this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(322, 45);
            this.seriesSelectorGALVOTIX1.TabIndex = 50;
            this.seriesSelectorGALVOTIX1.UseInternalBackgroundGradient = false;
            // 
            // logoSessionDescription1
            // 
            this.logoSessionDescription1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.logoSessionDescription1.AutoResize = false;
            this.logoSessionDescription1.AutoUpdate = true;
            this.logoSessionDescription1.BackColor = System.Drawing.Color.Transparent;
            this.logoSessionDescription1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("logoSessionDescription1.BackgroundImage")));
            this.logoSessionDescription1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.logoSessionDescription1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.logoSessionDescription1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoSessionDescription1.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.logoSessionDescription1.CurrentHardwareMode = GALVOTIX.SyvaTro.Sensor.Interface.MeasurementMode.Dynamic;
            this.logoSessionDescription1.CurrentMeasurementMode = GALVOTIX.SyvaTro.Sensor.Interface.MeasurementMode.Fast;
            this.logoSessionDescription1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.logoSessionDescription1.Hidden = false;
            this.logoSessionDescription1.InternalBackgroundGradientAngle = 90F;
            this.logoSessionDescription1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.logoSessionDescription1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.logoSessionDescription1.Location = new System.Drawing.Point(3, 102);
            this.logoSessionDescription1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.logoSessionDescription1.MouseShow = true;
            this.logoSessionDescription1.Name = "logoSessionDescription1";
            this.logoSessionDescription1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.logoSessionDescription1.ObjectGroup = null;
            this.logoSessionDescription1.ObjectIsArrangeable = false;
            this.logoSessionDescription1.ObjectIsHidden = false;
            this.logoSessionDescription1.ObjectIsScalable = false;
            this.logoSessionDescription1.ObjectOrder = 0;
            this.logoSessionDescription1.ShowHardwareMode = true;
            this.logoSessionDescription1.ShowSessionName = true;
            this.logoSessionDescription1.Size = new System.Drawing.Size(125, 45);
            this.logoSessionDescription1.TabIndex = 48;
            this.logoSessionDescription1.TabStop = false;
            this.logoSessionDescription1.UseInternalBackgroundGradient = false;
            this.logoSessionDescription1.UseSystemSetting = true;
            // 
            // seriesItemSelector1
            // 
            this.seriesItemSelector1.AutoResize = false;
            this.seriesItemSelector1.AutoUpdate = true;
            this.seriesItemSelector1.BackColor = System.Drawing.Color.Transparent;
            this.seriesItemSelector1.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.seriesItemSelector1.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.seriesItemSelector1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesItemSelector1.Hidden = false;
            this.seriesItemSelector1.InternalBackgroundGradientAngle = 90F;
            this.seriesItemSelector1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesItemSelector1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesItemSelector1.Location = new System.Drawing.Point(3, 2);
            this.seriesItemSelector1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.seriesItemSelector1.MouseShow = true;
            this.seriesItemSelector1.Name = "seriesItemSelector1";
            this.seriesItemSelector1.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.seriesItemSelector1.ObjectGroup = "";
            this.seriesItemSelector1.ObjectIsArrangeable = false;
            this.seriesItemSelector1.ObjectIsHidden = false;
            this.seriesItemSelector1.ObjectIsScalable = false;
            this.seriesItemSelector1.ObjectOrder = 1;
            this.seriesItemSelector1.Padding = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.seriesItemSelector1.Size = new System.Drawing.Size(318, 45);
            this.seriesItemSelector1.TabIndex = 1;
            this.seriesItemSelector1.UseInternalBackgroundGradient = false;
            // 
            // mnuView
            // 
            this.mnuView.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.mnuView.AutoResize = false;
            this.mnuView.AutoUpdate = true;
            this.mnuView.BackColor = System.Drawing.Color.Transparent;
            this.mnuView.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.mnuView.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.mnuView.FitToFont = false;
            this.mnuView.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuView.Hidden = false;
            this.mnuView.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.mnuView.InitialText = "";
            this.mnuView.InternalBackgroundGradientAngle = 90F;
            this.mnuView.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mnuView.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mnuView.Location = new System.Drawing.Point(744, 2);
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
            this.mnuView.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mnuView.PasswordChar = '\0';
            this.mnuView.PermanentText = "VIEW";
            this.mnuView.Required = false;
            this.mnuView.SelectedIndex = -1;
            this.mnuView.Size = new System.Drawing.Size(150, 45);
            this.mnuView.TabIndex = 2;
            this.mnuView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mnuView.UseInternalBackgroundGradient = false;
            this.mnuView.ValidationMessage = "";
            this.mnuView.ValidationString = "";
            this.mnuView.WordWrap = true;
            // 
            // btnMenu
            // 
            this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnMenu.AutoResize = false;
            this.btnMenu.AutoUpdate = true;
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnMenu.BText = "MENU";
            this.btnMenu.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMenu.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnMenu.Hidden = false;
            this.btnMenu.Highlight = false;
            this.btnMenu.InternalBackgroundGradientAngle = 90F;
            this.btnMenu.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMenu.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.btnMenu.TabIndex = 0;
            this.btnMenu.UseInternalBackgroundGradient = false;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // scoreView1
            // 
            this.scoreView1.ArrowSize = 17;
            this.scoreView1.AutoResize = false;
            this.scoreView1.AutoUpdate = true;
            this.scoreView1.BackColor = System.Drawing.Color.Transparent;
            this.scoreView1.BallColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.scoreView1.BallNo = 0;
            this.scoreView1.BallRad = 35;
            this.scoreView1.BallTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.scoreView1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.scoreView1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.scoreView1.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scoreView1.HCPColor = System.Drawing.Color.White;
            this.scoreView1.Hidden = false;
            this.scoreView1.InternalBackgroundGradientAngle = 90F;
            this.scoreView1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.scoreView1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.scoreView1.Location = new System.Drawing.Point(326, 3);
            this.scoreView1.MarkerType = GALVOTIX.Graphics.Controls.ScoreViewMarkerType.FilledIndicator;
            this.scoreView1.MouseShow = true;
            this.scoreView1.Name = "scoreView1";
            this.scoreView1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.scoreView1.ObjectGroup = "TL";
            this.scoreView1.ObjectIsArrangeable = false;
            this.scoreView1.ObjectIsHidden = false;
            this.scoreView1.ObjectIsScalable = false;
            this.scoreView1.ObjectOrder = 0;
            this.scoreView1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.scoreView1.PointTextColor = System.Drawing.Color.Orange;
            this.scoreView1.ScaleColor = System.Drawing.Color.White;
            this.scoreView1.ScaleThickness = 1;
            this.scoreView1.Score = 0;
            this.scoreView1.ShowPoints = false;
            this.scoreView1.Size = new System.Drawing.Size(414, 95);
            this.scoreView1.TabIndex = 49;
            this.scoreView1.TabStop = false;
            this.scoreView1.UseInternalBackgroundGradient = false;
            // 
            // topView21
            // 
            this.topView21.AllowNormalizedText = true;
            this.topView21.AutoResize = false;
            this.topView21.AutoUpdate = true;
            this.topView21.BackColor = System.Drawing.Color.ForestGreen;
            this.topView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.topView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.topView21.Controls.Add(this.comboField_FromPin);
            this.topView21.Controls.Add(this.comboField_Carry_Flat);
            this.topView21.Controls.Add(this.comboField_SideFlat);
            this.topView21.Controls.Add(this.radarState1);
            this.topView21.Controls.Add(this.comboField_Points);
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
            this.topView21.ShowLiveData = true;
            this.topView21.ShowOnlyLatestBallDispersion = false;
            this.topView21.ShowOnlyLatestTrajectory = true;
            this.topView21.ShowTrajectoryDispersion = false;
            this.topView21.ShowTrajectoryID = "";
            this.topView21.Size = new System.Drawing.Size(1024, 402);
            this.topView21.TabIndex = 0;
            this.topView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.TeeingArea;
            this.topView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Tee;
            this.topView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Distance;
            this.topView21.TrajectoryMode = default(GALVOTIX.Data.TrajectoryMode2D);
            this.topView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Right;
            this.topView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
            this.topView21.UseInternalBackgroundGradient = false;
            // 
            // comboField_FromPin
            // 
            this.comboField_FromPin.AutoResize = false;
            this.comboField_FromPin.AutoUpdate = true;
            this.comboField_FromPin.BackColor = System.Drawing.Color.Transparent;
            this.comboField_FromPin.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_FromPin.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.comboField_FromPin.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_FromPin.ControlSpeechEnable = false;
            this.comboField_FromPin.DataValue = 0D;
            this.comboField_FromPin.DataValueAdditional = 1000D;
            this.comboField_FromPin.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_FromPin.Hidden = false;
            this.comboField_FromPin.InternalBackgroundGradientAngle = 90F;
            this.comboField_FromPin.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboField_FromPin.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboField_FromPin.Location = new System.Drawing.Point(265, 295);
            this.comboField_FromPin.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboField_FromPin.Metrics_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_FromPin.MouseShow = true;
            this.comboField_FromPin.Name = "comboField_FromPin";
            this.comboField_FromPin.NumberFormatting = GALVOTIX.Data.NumberFormatting.Decimal2;
            this.comboField_FromPin.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_FromPin.ObjectGroup = "Group1";
            this.comboField_FromPin.ObjectIsArrangeable = true;
            this.comboField_FromPin.ObjectIsHidden = false;
            this.comboField_FromPin.ObjectIsScalable = false;
            this.comboField_FromPin.ObjectOrder = 2;
            this.comboField_FromPin.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboField_FromPin.QuickUnitChangeEnable = false;
            this.comboField_FromPin.ShowAdditionalData = false;
            this.comboField_FromPin.ShowData = true;
            this.comboField_FromPin.ShowQualityIndicator = false;
            this.comboField_FromPin.Size = new System.Drawing.Size(128, 104);
            this.comboField_FromPin.SpeechOrder = 3;
            this.comboField_FromPin.SpeechTitle = "DISTANCE FROM PIN";
            this.comboField_FromPin.SystemSpeechEnable = false;
            this.comboField_FromPin.TabIndex = 5;
            this.comboField_FromPin.Title = "FROM PIN";
            this.comboField_FromPin.Title_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_FromPin.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
            this.comboField_FromPin.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboField_FromPin.unitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
            this.comboField_FromPin.UnitType = GALVOTIX.Data.UnitType.Meter;
            this.comboField_FromPin.UseInternalBackgroundGradient = false;
            // 
            // comboField_Carry_Flat
            // 
            this.comboField_Carry_Flat.AutoResize = false;
            this.comboField_Carry_Flat.AutoUpdate = true;
            this.comboField_Carry_Flat.BackColor = System.Drawing.Color.Transparent;
            this.comboField_Carry_Flat.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_Carry_Flat.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.comboField_Carry_Flat.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_Carry_Flat.ControlSpeechEnable = true;
            this.comboField_Carry_Flat.DataValue = 0D;
            this.comboField_Carry_Flat.DataValueAdditional = 1000D;
            this.comboField_Carry_Flat.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_Carry_Flat.Hidden = false;
            this.comboField_Carry_Flat.InternalBackgroundGradientAngle = 90F;
            this.comboField_Carry_Flat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboField_Carry_Flat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboField_Carry_Flat.Location = new System.Drawing.Point(4, 295);
            this.comboField_Carry_Flat.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboField_Carry_Flat.Metrics_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_Carry_Flat.MouseShow = true;
            this.comboField_Carry_Flat.Name = "comboField_Carry_Flat";
            this.comboField_Carry_Flat.NumberFormatting = GALVOTIX.Data.NumberFormatting.Decimal2;
            this.comboField_Carry_Flat.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_Carry_Flat.ObjectGroup = "Group1";
            this.comboField_Carry_Flat.ObjectIsArrangeable = true;
            this.comboField_Carry_Flat.ObjectIsHidden = false;
            this.comboField_Carry_Flat.ObjectIsScalable = false;
            this.comboField_Carry_Flat.ObjectOrder = 0;
            this.comboField_Carry_Flat.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboField_Carry_Flat.QuickUnitChangeEnable = false;
            this.comboField_Carry_Flat.ShowAdditionalData = false;
            this.comboField_Carry_Flat.ShowData = true;
            this.comboField_Carry_Flat.ShowQualityIndicator = false;
            this.comboField_Carry_Flat.Size = new System.Drawing.Size(128, 104);
            this.comboField_Carry_Flat.SpeechOrder = 1;
            this.comboField_Carry_Flat.SpeechTitle = "CARRY";
            this.comboField_Carry_Flat.SystemSpeechEnable = true;
            this.comboField_Carry_Flat.TabIndex = 3;
            this.comboField_Carry_Flat.Title = "CARRY";
            this.comboField_Carry_Flat.Title_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_Carry_Flat.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
            this.comboField_Carry_Flat.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboField_Carry_Flat.unitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
            this.comboField_Carry_Flat.UnitType = GALVOTIX.Data.UnitType.Meter;
            this.comboField_Carry_Flat.UseInternalBackgroundGradient = false;
            // 
            // comboField_SideFlat
            // 
            this.comboField_SideFlat.AutoResize = false;
            this.comboField_SideFlat.AutoUpdate = true;
            this.comboField_SideFlat.BackColor = System.Drawing.Color.Transparent;
            this.comboField_SideFlat.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_SideFlat.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.comboField_SideFlat.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_SideFlat.ControlSpeechEnable = false;
            this.comboField_SideFlat.DataValue = 0D;
            this.comboField_SideFlat.DataValueAdditional = 1000D;
            this.comboField_SideFlat.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_SideFlat.Hidden = false;
            this.comboField_SideFlat.InternalBackgroundGradientAngle = 90F;
            this.comboField_SideFlat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboField_SideFlat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboField_SideFlat.Location = new System.Drawing.Point(135, 295);
            this.comboField_SideFlat.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboField_SideFlat.Metrics_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_SideFlat.MouseShow = true;
            this.comboField_SideFlat.Name = "comboField_SideFlat";
            this.comboField_SideFlat.NumberFormatting = GALVOTIX.Data.NumberFormatting.Meter;
            this.comboField_SideFlat.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_SideFlat.ObjectGroup = "Group1";
            this.comboField_SideFlat.ObjectIsArrangeable = true;
            this.comboField_SideFlat.ObjectIsHidden = false;
            this.comboField_SideFlat.ObjectIsScalable = false;
            this.comboField_SideFlat.ObjectOrder = 1;
            this.comboField_SideFlat.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboField_SideFlat.QuickUnitChangeEnable = false;
            this.comboField_SideFlat.ShowAdditionalData = false;
            this.comboField_SideFlat.ShowData = true;
            this.comboField_SideFlat.ShowQualityIndicator = false;
            this.comboField_SideFlat.Size = new System.Drawing.Size(128, 104);
            this.comboField_SideFlat.SpeechOrder = 2;
            this.comboField_SideFlat.SpeechTitle = "SIDE";
            this.comboField_SideFlat.SystemSpeechEnable = false;
            this.comboField_SideFlat.TabIndex = 4;
            this.comboField_SideFlat.Title = "SIDE";
            this.comboField_SideFlat.Title_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_SideFlat.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
            this.comboField_SideFlat.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboField_SideFlat.unitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
            this.comboField_SideFlat.UnitType = GALVOTIX.Data.UnitType.Meter;
            this.comboField_SideFlat.UseInternalBackgroundGradient = false;
            // 
            // radarState1
            // 
            this.radarState1.AutoResize = false;
            this.radarState1.AutoUpdate = true;
            this.radarState1.BackColor = System.Drawing.Color.Transparent;
            this.radarState1.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.radarState1.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.radarState1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.radarState1.Hidden = false;
            this.radarState1.InternalBackgroundGradientAngle = 90F;
            this.radarState1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.radarState1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.radarState1.Location = new System.Drawing.Point(0, 0);
            this.radarState1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.radarState1.MouseShow = true;
            this.radarState1.Name = "radarState1";
            this.radarState1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radarState1.ObjectGroup = null;
            this.radarState1.ObjectIsArrangeable = false;
            this.radarState1.ObjectIsHidden = false;
            this.radarState1.ObjectIsScalable = false;
            this.radarState1.ObjectOrder = 0;
            this.radarState1.Size = new System.Drawing.Size(1024, 70);
            this.radarState1.TabIndex = 33;
            this.radarState1.TabStop = false;
            this.radarState1.UseInternalBackgroundGradient = false;
            // 
            // comboField_Points
            // 
            this.comboField_Points.AutoResize = false;
            this.comboField_Points.AutoUpdate = true;
            this.comboField_Points.BackColor = System.Drawing.Color.Transparent;
            this.comboField_Points.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_Points.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.comboField_Points.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_Points.ControlSpeechEnable = false;
            this.comboField_Points.DataValue = 0D;
            this.comboField_Points.DataValueAdditional = 1000D;
            this.comboField_Points.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_Points.Hidden = false;
            this.comboField_Points.InternalBackgroundGradientAngle = 90F;
            this.comboField_Points.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboField_Points.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboField_Points.Location = new System.Drawing.Point(395, 295);
            this.comboField_Points.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboField_Points.Metrics_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_Points.MouseShow = true;
            this.comboField_Points.Name = "comboField_Points";
            this.comboField_Points.NumberFormatting = GALVOTIX.Data.NumberFormatting.Decimal1;
            this.comboField_Points.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_Points.ObjectGroup = "Group1";
            this.comboField_Points.ObjectIsArrangeable = true;
            this.comboField_Points.ObjectIsHidden = false;
            this.comboField_Points.ObjectIsScalable = false;
            this.comboField_Points.ObjectOrder = 3;
            this.comboField_Points.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboField_Points.QuickUnitChangeEnable = false;
            this.comboField_Points.ShowAdditionalData = false;
            this.comboField_Points.ShowData = true;
            this.comboField_Points.ShowQualityIndicator = false;
            this.comboField_Points.Size = new System.Drawing.Size(128, 104);
            this.comboField_Points.SpeechOrder = 4;
            this.comboField_Points.SpeechTitle = "POINTS";
            this.comboField_Points.SystemSpeechEnable = true;
            this.comboField_Points.TabIndex = 6;
            this.comboField_Points.Title = "POINTS";
            this.comboField_Points.Title_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_Points.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
            this.comboField_Points.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboField_Points.unitMetrics = GALVOTIX.Data.UnitMetrics.Imperial;
            this.comboField_Points.UnitType = GALVOTIX.Data.UnitType.Yard;
            this.comboField_Points.UseInternalBackgroundGradient = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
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
            this.splitContainer1.Size = new System.Drawing.Size(1024, 768);
            this.splitContainer1.SplitterDistance = 365;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 34;
            this.splitContainer1.TabStop = false;
            // 
            // trajectoryControl1
            // 
            this.trajectoryControl1.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.trajectoryControl1.BackColor = System.Drawing.Color.Transparent;
            this.trajectoryControl1.ControlSpeechEnable = true;
            this.trajectoryControl1.Location = new System.Drawing.Point(2, 98);
            this.trajectoryControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.trajectoryControl1.Name = "trajectoryControl1";
            this.trajectoryControl1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.trajectoryControl1.Size = new System.Drawing.Size(1020, 562);
            this.trajectoryControl1.SpeechOrder = 0;
            this.trajectoryControl1.SystemSpeechEnable = true;
            this.trajectoryControl1.TabIndex = 45;
            // 
            // LiveApproachTest
            // 
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.trajectoryControl1);
            this.Name = "LiveApproachTest";
            this.ViewMenuControlName = "mnuView";
            this.sideView21.ResumeLayout(false);
            this.topView21.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
