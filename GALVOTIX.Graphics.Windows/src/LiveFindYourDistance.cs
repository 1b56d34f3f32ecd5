/*
 * Runs a live screen that shows each measured stroke in stacked side and top trajectory views and
 * gathers a set number of strokes per club before asking for the next club. OnLoad stops tracking,
 * binds the carry and side fields to the stroke manager, shows the club dialog, then sets READY
 * and restarts the workflow. OnWorkflow compares the current club's stroke count with StrokesMax
 * and opens club selection once the series is full. Deleting a stroke from the series strip stops
 * tracking, clears the fields and restarts the workflow. The applicationState field is shared:
 * OnLoad, ShowClub and OnWorkflow each read or set it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.RenderMan;
using GALVOTIX.SyvaTro.Sensor.Interface;


namespace GALVOTIX.Graphics.Windows
{
	public class LiveFindYourDistance : BaseFormLive
	{
		#region -- MEMBER VARIABLES ------------------------------------------
		private System.ComponentModel.IContainer components;
		private GALVOTIX.Graphics.Controls.ComboField comboSide;
		private GALVOTIX.Graphics.Controls.ComboField comboCarry;
		private GALVOTIX.RenderMan.GameControl trajectoryControl1;
		private SeriesIntruder seriesIntruder1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private SideView2 sideView21;
		private TopView2 topView21;
		private System.Windows.Forms.ListBox listBox1;
		private GALVOTIX.Graphics.Controls.Label lblState;
		private GALVOTIX.Graphics.Controls.RadarState radarState1;
		private GALVOTIX.Graphics.Controls.Button button_NextClubOK;
		private GALVOTIX.Graphics.Controls.Label clubSelectorLabel;
		private GALVOTIX.Graphics.Controls.Button btnMenu;
		private GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
		private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu mnuView;
		private SeriesItemSelector seriesItemSelector1;
		private LogoSessionDescription logoSessionDescription1;
		private GALVOTIX.Graphics.Controls.Label radarHardwareMode1;
		/// <summary>
		/// Starts as NOT_INITIALIZED, so OnWorkflow refuses to proceed until OnLoad has set READY.
		/// </summary>
		private ApplicationState applicationState = ApplicationState.NOT_INITIALIZED;
		/// <summary>
		/// Incremented in OnLoad on every second load that finds clubs.
		/// </summary>
		private int strokeCounter;
		private int strokeSubCounter;
		#endregion -- MEMBER VARIABLES ---------------------------------------
		
		
		#region -- DISPOSE ------------------------------------------------
		/// <summary>
		/// The designer container is disposed only on an explicit Dispose, not from the finalizer
		/// path.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion -- DISPOSE ---------------------------------------------

		
		#region -- INITIALIZE COMPONENT ---------------------------------
		/// <summary>
		/// Builds a horizontal split that fills the 1024x768 form, with the side view above and the
		/// top view below. The series strip, the view menu, the logo and the menu button sit on the
		/// side view. The carry and side fields and the radar state sit on the top view. The club
		/// prompt with its OK button starts hidden. The trajectory control is added first, so it
		/// sits in front of the split container in z-order.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiveFindYourDistance));
		    this.comboSide = new GALVOTIX.Graphics.Controls.ComboField();
		    this.comboCarry = new GALVOTIX.Graphics.Controls.ComboField();
		    this.trajectoryControl1 = new GALVOTIX.RenderMan.GameControl();
		    this.seriesIntruder1 = new GALVOTIX.Graphics.Controls.SeriesIntruder();
		    this.splitContainer1 = new System.Windows.Forms.SplitContainer();
		    this.sideView21 = new GALVOTIX.Graphics.Controls.SideView2();
		    this.logoSessionDescription1 = new GALVOTIX.Graphics.Controls.LogoSessionDescription();
		    this.seriesItemSelector1 = new GALVOTIX.Graphics.Controls.SeriesItemSelector();
		    this.mnuView = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
		    this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
		    this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
		    this.topView21 = new GALVOTIX.Graphics.Controls.TopView2();
		    this.listBox1 = new System.Windows.Forms.ListBox();
		    this.lblState = new GALVOTIX.Graphics.Controls.Label();
		    this.radarState1 = new GALVOTIX.Graphics.Controls.RadarState();
		    this.button_NextClubOK = new GALVOTIX.Graphics.Controls.Button();
		    this.clubSelectorLabel = new GALVOTIX.Graphics.Controls.Label();
		    this.radarHardwareMode1 = new GALVOTIX.Graphics.Controls.Label();
		    this.splitContainer1.Panel1.SuspendLayout();
		    this.splitContainer1.Panel2.SuspendLayout();
		    this.splitContainer1.SuspendLayout();
		    this.sideView21.SuspendLayout();
		    this.topView21.SuspendLayout();
		    this.clubSelectorLabel.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // comboSide
		    // 
		    this.comboSide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
                | System.Windows.Forms.AnchorStyles.Left)));
		    this.comboSide.AutoResize = false;
		    this.comboSide.AutoUpdate = true;
		    this.comboSide.BackColor = System.Drawing.Color.Transparent;
		    this.comboSide.BorderInteriorColor = System.Drawing.Color.Black;
		    this.comboSide.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
		    this.comboSide.ColorDataQualityIndicator = System.Drawing.Color.Green;
		    this.comboSide.ControlSpeechEnable = false;
		    this.comboSide.DataValue = 0D;
		    this.comboSide.DataValueAdditional = 1000D;
		    this.comboSide.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
		    this.comboSide.Hidden = false;
		    this.comboSide.InternalBackgroundGradientAngle = 90F;
		    this.comboSide.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.comboSide.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.comboSide.Location = new System.Drawing.Point(182, 267);
		    this.comboSide.Metrics_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
		    this.comboSide.MouseShow = true;
		    this.comboSide.Name = "comboSide";
		    this.comboSide.NumberFormatting = GALVOTIX.Data.NumberFormatting.THREE_DECIMALS;
		    this.comboSide.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
		    this.comboSide.ObjectGroup = "Group3";
		    this.comboSide.ObjectIsArrangeable = true;
		    this.comboSide.ObjectIsHidden = false;
		    this.comboSide.ObjectIsScalable = false;
		    this.comboSide.ObjectOrder = 1;
		    this.comboSide.Padding = new System.Windows.Forms.Padding(5);
		    this.comboSide.QuickUnitChangeEnable = false;
		    this.comboSide.ShowAdditionalData = false;
		    this.comboSide.ShowData = false;
		    this.comboSide.ShowQualityIndicator = false;
		    this.comboSide.Size = new System.Drawing.Size(150, 104);
		    this.comboSide.SpeechOrder = 2;
		    this.comboSide.SpeechTitle = "SIDE";
		    this.comboSide.SystemSpeechEnable = false;
		    this.comboSide.TabIndex = 6;
		    this.comboSide.Title = "SIDE";
		    this.comboSide.Title_Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
		    this.comboSide.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
		    this.comboSide.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
		    this.comboSide.unitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
		    this.comboSide.UnitType = GALVOTIX.Data.UnitType.SPEED;
		    this.comboSide.UseInternalBackgroundGradient = false;
		    // 
		    // comboCarry
		    // 
		    this.comboCarry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
                | System.Windows.Forms.AnchorStyles.Left)));
		    this.comboCarry.AutoResize = false;
		    this.comboCarry.AutoUpdate = true;
		    this.comboCarry.BackColor = System.Drawing.Color.Transparent;
		    this.comboCarry.BorderInteriorColor = System.Drawing.Color.Black;
		    this.comboCarry.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
		    this.comboCarry.ColorDataQualityIndicator = System.Drawing.Color.Green;
		    this.comboCarry.ControlSpeechEnable = true;
		    this.comboCarry.DataValue = 0D;
		    this.comboCarry.DataValueAdditional = 1000D;
		    this.comboCarry.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		    this.comboCarry.Hidden = false;
		    this.comboCarry.InternalBackgroundGradientAngle = 90F;
		    this.comboCarry.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.comboCarry.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.comboCarry.Location = new System.Drawing.Point(24, 267);
		    this.comboCarry.Metrics_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
		    this.comboCarry.MouseShow = true;
		    this.comboCarry.Name = "comboCarry";
		    this.comboCarry.NumberFormatting = GALVOTIX.Data.NumberFormatting.NoDecimals;
		    this.comboCarry.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
		    this.comboCarry.ObjectGroup = "Group3";
		    this.comboCarry.ObjectIsArrangeable = true;
		    this.comboCarry.ObjectIsHidden = false;
		    this.comboCarry.ObjectIsScalable = false;
		    this.comboCarry.ObjectOrder = 0;
		    this.comboCarry.Padding = new System.Windows.Forms.Padding(5);
		    this.comboCarry.QuickUnitChangeEnable = false;
		    this.comboCarry.ShowAdditionalData = false;
		    this.comboCarry.ShowData = false;
		    this.comboCarry.ShowQualityIndicator = false;
		    this.comboCarry.Size = new System.Drawing.Size(152, 104);
		    this.comboCarry.SpeechOrder = 1;
		    this.comboCarry.SpeechTitle = "CARRY";
		    this.comboCarry.SystemSpeechEnable = true;
		    this.comboCarry.TabIndex = 5;
		    this.comboCarry.Title = "CARRY";
		    this.comboCarry.Title_Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
		    this.comboCarry.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
		    this.comboCarry.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
		    this.comboCarry.unitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
		    this.comboCarry.UnitType = GALVOTIX.Data.UnitType.SPEED;
		    this.comboCarry.UseInternalBackgroundGradient = false;
		    // 
		    // trajectoryControl1
		    // 
		    this.trajectoryControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
		    this.trajectoryControl1.BackColor = System.Drawing.Color.Transparent;
		    this.trajectoryControl1.ControlSpeechEnable = true;
		    this.trajectoryControl1.Location = new System.Drawing.Point(2, 100);
		    this.trajectoryControl1.Margin = new System.Windows.Forms.Padding(2);
		    this.trajectoryControl1.Name = "trajectoryControl1";
		    this.trajectoryControl1.Padding = new System.Windows.Forms.Padding(2);
		    this.trajectoryControl1.Size = new System.Drawing.Size(1020, 555);
		    this.trajectoryControl1.SpeechOrder = 0;
		    this.trajectoryControl1.SystemSpeechEnable = true;
		    this.trajectoryControl1.TabIndex = 51;
		    this.trajectoryControl1.TabStop = false;
		    // 
		    // seriesIntruder1
		    // 
		    this.seriesIntruder1.AutoResize = false;
		    this.seriesIntruder1.AutoUpdate = true;
		    this.seriesIntruder1.BackColor = System.Drawing.Color.Transparent;
		    this.seriesIntruder1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
		    this.seriesIntruder1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
		    this.seriesIntruder1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
		    this.seriesIntruder1.Hidden = false;
		    this.seriesIntruder1.InternalBackgroundGradientAngle = 90F;
		    this.seriesIntruder1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.seriesIntruder1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.seriesIntruder1.Location = new System.Drawing.Point(328, 2);
		    this.seriesIntruder1.Margin = new System.Windows.Forms.Padding(0);
		    this.seriesIntruder1.MouseShow = true;
		    this.seriesIntruder1.Name = "seriesIntruder1";
		    this.seriesIntruder1.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
		    this.seriesIntruder1.ObjectGroup = "";
		    this.seriesIntruder1.ObjectIsArrangeable = false;
		    this.seriesIntruder1.ObjectIsHidden = false;
		    this.seriesIntruder1.ObjectIsScalable = false;
		    this.seriesIntruder1.ObjectOrder = 0;
		    this.seriesIntruder1.Padding = new System.Windows.Forms.Padding(2);
		    this.seriesIntruder1.PaintHeaders = true;
		    this.seriesIntruder1.Series = null;
		    this.seriesIntruder1.Size = new System.Drawing.Size(410, 94);
		    this.seriesIntruder1.TabIndex = 3;
		    this.seriesIntruder1.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
		    this.seriesIntruder1.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
		    this.seriesIntruder1.UseInternalBackgroundGradient = false;
		    this.seriesIntruder1.ValuesToShow = 1;
		    this.seriesIntruder1.OnBeforeStrokeDeleted += new GALVOTIX.Graphics.Controls.BeforeStrokeDeleted(this.seriesIntruder1_OnBeforeStrokeDeleted);
		    this.seriesIntruder1.OnStrokeDeleted += new GALVOTIX.Graphics.Controls.StrokeDeleted(this.seriesIntruder1_OnStrokeDeleted);
		    // 
		    // splitContainer1
		    // 
		    this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.splitContainer1.IsSplitterFixed = true;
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
		    this.splitContainer1.SplitterDistance = 384;
		    this.splitContainer1.SplitterWidth = 1;
		    this.splitContainer1.TabIndex = 48;
		    // 
		    // sideView21
		    // 
		    this.sideView21.AllowNormalizedText = true;
		    this.sideView21.AutoResize = false;
		    this.sideView21.AutoUpdate = true;
		    this.sideView21.BackColor = System.Drawing.Color.SkyBlue;
		    this.sideView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		    this.sideView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
		    this.sideView21.Controls.Add(this.radarHardwareMode1);
		    this.sideView21.Controls.Add(this.logoSessionDescription1);
		    this.sideView21.Controls.Add(this.seriesItemSelector1);
		    this.sideView21.Controls.Add(this.mnuView);
		    this.sideView21.Controls.Add(this.seriesSelectorGALVOTIX1);
		    this.sideView21.Controls.Add(this.seriesIntruder1);
		    this.sideView21.Controls.Add(this.btnMenu);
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
		    this.sideView21.ShowLiveData = true;
		    this.sideView21.ShowOnlyLatestBallDispersion = true;
		    this.sideView21.ShowOnlyLatestTrajectory = true;
		    this.sideView21.ShowTrajectoryDispersion = false;
		    this.sideView21.ShowTrajectoryID = "";
		    this.sideView21.Size = new System.Drawing.Size(1024, 384);
		    this.sideView21.TabIndex = 0;
		    this.sideView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Bottom;
		    this.sideView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Center;
		    this.sideView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Discrete;
		    this.sideView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.View3D;
		    this.sideView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Front;
		    this.sideView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
		    this.sideView21.UseInternalBackgroundGradient = false;
		    // 
		    // logoSessionDescription1
		    // 
		    this.logoSessionDescription1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
		    this.logoSessionDescription1.AutoResize = false;
		    this.logoSessionDescription1.AutoUpdate = true;
		    this.logoSessionDescription1.BackColor = System.Drawing.Color.Transparent;
		    this.logoSessionDescription1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("logoSessionDescription1.BackgroundImage")));
		    this.logoSessionDescription1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		    this.logoSessionDescription1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		    this.logoSessionDescription1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.logoSessionDescription1.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
		    this.logoSessionDescription1.CurrentHardwareMode = GALVOTIX.SyvaTro.Sensor.Interface.MeasurementMode.Normal;
		    this.logoSessionDescription1.CurrentMeasurementMode = GALVOTIX.SyvaTro.Sensor.Interface.MeasurementMode.Tracking;
		    this.logoSessionDescription1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		    this.logoSessionDescription1.Hidden = false;
		    this.logoSessionDescription1.InternalBackgroundGradientAngle = 90F;
		    this.logoSessionDescription1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.logoSessionDescription1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.logoSessionDescription1.Location = new System.Drawing.Point(3, 102);
		    this.logoSessionDescription1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
		    this.logoSessionDescription1.MouseShow = true;
		    this.logoSessionDescription1.Name = "logoSessionDescription1";
		    this.logoSessionDescription1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
		    this.logoSessionDescription1.ObjectGroup = null;
		    this.logoSessionDescription1.ObjectIsArrangeable = false;
		    this.logoSessionDescription1.ObjectIsHidden = false;
		    this.logoSessionDescription1.ObjectIsScalable = false;
		    this.logoSessionDescription1.ObjectOrder = 0;
		    this.logoSessionDescription1.ShowHardwareMode = false;
		    this.logoSessionDescription1.ShowSessionName = false;
		    this.logoSessionDescription1.Size = new System.Drawing.Size(125, 45);
		    this.logoSessionDescription1.TabIndex = 55;
		    this.logoSessionDescription1.UseInternalBackgroundGradient = false;
		    this.logoSessionDescription1.UseSystemSetting = true;
		    // 
		    // seriesItemSelector1
		    // 
		    this.radarHardwareMode1.TextValue = "";
		    this.seriesItemSelector1.AutoResize = false;
		    this.seriesItemSelector1.AutoUpdate = true;
		    this.seriesItemSelector1.BackColor = System.Drawing.Color.Transparent;
		    this.seriesItemSelector1.BorderInteriorColor = System.Drawing.Color.Transparent;
		    this.seriesItemSelector1.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
		    this.seriesItemSelector1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		    this.seriesItemSelector1.Hidden = false;
		    this.seriesItemSelector1.InternalBackgroundGradientAngle = 90F;
		    this.seriesItemSelector1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.seriesItemSelector1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.seriesItemSelector1.Location = new System.Drawing.Point(3, 2);
		    this.seriesItemSelector1.Margin = new System.Windows.Forms.Padding(0);
		    this.seriesItemSelector1.MouseShow = true;
		    this.seriesItemSelector1.Name = "seriesItemSelector1";
		    this.seriesItemSelector1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		    this.seriesItemSelector1.ObjectGroup = null;
		    this.seriesItemSelector1.ObjectIsArrangeable = false;
		    this.seriesItemSelector1.ObjectIsHidden = false;
		    this.seriesItemSelector1.ObjectIsScalable = false;
		    this.seriesItemSelector1.ObjectOrder = 0;
		    this.seriesItemSelector1.Size = new System.Drawing.Size(318, 45);
		    this.seriesItemSelector1.TabIndex = 1;
		    this.seriesItemSelector1.UseInternalBackgroundGradient = false;
		    // 
		    // mnuView
		    // 
		    this.mnuView.AutoResize = false;
		    this.mnuView.AutoUpdate = true;
		    this.mnuView.BackColor = System.Drawing.Color.Transparent;
		    this.mnuView.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
		    this.mnuView.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
		    this.mnuView.FitToFont = false;
		    this.mnuView.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.mnuView.Hidden = false;
		    this.mnuView.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
		    this.mnuView.InitialText = "";
		    this.mnuView.InternalBackgroundGradientAngle = 90F;
		    this.mnuView.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.mnuView.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.mnuView.Location = new System.Drawing.Point(742, 2);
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
		    this.mnuView.TabIndex = 4;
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
		    this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
		    this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		    this.seriesSelectorGALVOTIX1.Hidden = false;
		    this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
		    this.seriesSelectorGALVOTIX1.InternalBackgroundGradientAngle = 90F;
		    this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point(3, 51);
		    this.seriesSelectorGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX.SeriesSelectorMode.SingleChoice;
		    this.seriesSelectorGALVOTIX1.MouseShow = true;
		    this.seriesSelectorGALVOTIX1.MultiChoiceLabel = "";
		    this.seriesSelectorGALVOTIX1.Name = "seriesSelectorGALVOTIX1";
		    this.seriesSelectorGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		    this.seriesSelectorGALVOTIX1.ObjectGroup = "";
		    this.seriesSelectorGALVOTIX1.ObjectIsArrangeable = false;
		    this.seriesSelectorGALVOTIX1.ObjectIsHidden = false;
		    this.seriesSelectorGALVOTIX1.ObjectIsScalable = false;
		    this.seriesSelectorGALVOTIX1.ObjectOrder = 0;
		    this.seriesSelectorGALVOTIX1.Padding = new System.Windows.Forms.Padding(3);
		    this.seriesSelectorGALVOTIX1.ReferenceSeries = null;
		    this.seriesSelectorGALVOTIX1.SelectedSeries = null;
		    this.seriesSelectorGALVOTIX1.SeriesFields = null;
		    this.seriesSelectorGALVOTIX1.SeriesList = null;
		    this.seriesSelectorGALVOTIX1.ShowHistorical = false;
		    this.seriesSelectorGALVOTIX1.ShowReferenceSeries = false;
		    this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(318, 45);
		    this.seriesSelectorGALVOTIX1.TabIndex = 2;
		    this.seriesSelectorGALVOTIX1.UseInternalBackgroundGradient = false;
		    // 
		    // btnMenu
		    // 
		    this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
		    this.btnMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.btnMenu.AutoResize = false;
		    this.btnMenu.AutoUpdate = true;
		    this.btnMenu.BackColor = System.Drawing.Color.Transparent;
		    this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		    this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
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
		    this.btnMenu.Padding = new System.Windows.Forms.Padding(2);
		    this.btnMenu.Size = new System.Drawing.Size(125, 45);
		    this.btnMenu.TabIndex = 0;
		    this.btnMenu.UseInternalBackgroundGradient = false;
		    this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
		    // 
		    // topView21
		    // 
		    this.topView21.AllowNormalizedText = true;
		    this.topView21.AutoResize = false;
		    this.topView21.AutoUpdate = true;
		    this.topView21.BackColor = System.Drawing.Color.DarkGreen;
		    this.topView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		    this.topView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
		    this.topView21.Controls.Add(this.comboSide);
		    this.topView21.Controls.Add(this.comboCarry);
		    this.topView21.Controls.Add(this.listBox1);
		    this.topView21.Controls.Add(this.lblState);
		    this.topView21.Controls.Add(this.radarState1);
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
		    this.topView21.Size = new System.Drawing.Size(1024, 383);
		    this.topView21.TabIndex = 0;
		    this.topView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Bottom;
		    this.topView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Center;
		    this.topView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Discrete;
		    this.topView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.View3D;
		    this.topView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Top;
		    this.topView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
		    this.topView21.UseInternalBackgroundGradient = false;
		    // 
		    // listBox1
		    // 
		    this.listBox1.BackColor = System.Drawing.Color.LightGreen;
		    this.listBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.listBox1.ItemHeight = 14;
		    this.listBox1.Location = new System.Drawing.Point(952, 8);
		    this.listBox1.MultiColumn = true;
		    this.listBox1.Name = "listBox1";
		    this.listBox1.Size = new System.Drawing.Size(64, 102);
		    this.listBox1.TabIndex = 7;
		    this.listBox1.Visible = false;
		    // 
		    // lblState
		    // 
		    this.lblState.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
		    this.lblState.AutoResize = false;
		    this.lblState.AutoUpdate = true;
		    this.lblState.BackColor = System.Drawing.Color.Transparent;
		    this.lblState.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		    this.lblState.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
		    this.lblState.Enabled = false;
		    this.lblState.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lblState.ForeColor = System.Drawing.Color.LightSkyBlue;
		    this.lblState.Hidden = false;
		    this.lblState.InternalBackgroundGradientAngle = 90F;
		    this.lblState.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.lblState.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.lblState.Location = new System.Drawing.Point(12, 68);
		    this.lblState.MouseShow = true;
		    this.lblState.Name = "lblState";
		    this.lblState.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		    this.lblState.ObjectGroup = null;
		    this.lblState.ObjectIsArrangeable = false;
		    this.lblState.ObjectIsHidden = false;
		    this.lblState.ObjectIsScalable = false;
		    this.lblState.ObjectOrder = 0;
		    this.lblState.ShadowColor = System.Drawing.Color.Black;
		    this.lblState.Size = new System.Drawing.Size(264, 24);
		    this.lblState.TabIndex = 2;
		    this.lblState.TextColor = System.Drawing.Color.White;
		    this.lblState.TextValue = "";
		    this.lblState.UseInternalBackgroundGradient = false;
		    this.lblState.UseShadowedText = false;
		    this.lblState.Visible = false;
		    // 
		    // radarState1
		    // 
		    this.radarState1.AutoResize = false;
		    this.radarState1.AutoUpdate = true;
		    this.radarState1.BackColor = System.Drawing.Color.Transparent;
		    this.radarState1.BorderInteriorColor = System.Drawing.Color.Transparent;
		    this.radarState1.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
		    this.radarState1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		    this.radarState1.Hidden = false;
		    this.radarState1.InternalBackgroundGradientAngle = 90F;
		    this.radarState1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.radarState1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.radarState1.Location = new System.Drawing.Point(0, 0);
		    this.radarState1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
		    this.radarState1.MouseShow = true;
		    this.radarState1.Name = "radarState1";
		    this.radarState1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
		    this.radarState1.ObjectGroup = "Group1";
		    this.radarState1.ObjectIsArrangeable = true;
		    this.radarState1.ObjectIsHidden = false;
		    this.radarState1.ObjectIsScalable = false;
		    this.radarState1.ObjectOrder = 0;
		    this.radarState1.Size = new System.Drawing.Size(1024, 70);
		    this.radarState1.TabIndex = 26;
		    this.radarState1.TabStop = false;
		    this.radarState1.UseInternalBackgroundGradient = false;
		    // 
		    // button_NextClubOK
		    // 
		    this.button_NextClubOK.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
		    this.button_NextClubOK.AutoResize = false;
		    this.button_NextClubOK.AutoUpdate = true;
		    this.button_NextClubOK.BackColor = System.Drawing.Color.Transparent;
		    this.button_NextClubOK.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		    this.button_NextClubOK.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL;
		    this.button_NextClubOK.BText = "OK";
		    this.button_NextClubOK.DialogResult = System.Windows.Forms.DialogResult.None;
		    this.button_NextClubOK.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		    this.button_NextClubOK.Hidden = false;
		    this.button_NextClubOK.Highlight = false;
		    this.button_NextClubOK.InternalBackgroundGradientAngle = 90F;
		    this.button_NextClubOK.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.button_NextClubOK.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.button_NextClubOK.Location = new System.Drawing.Point(586, 458);
		    this.button_NextClubOK.MouseShow = true;
		    this.button_NextClubOK.Name = "button_NextClubOK";
		    this.button_NextClubOK.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
		    this.button_NextClubOK.ObjectGroup = "Group1";
		    this.button_NextClubOK.ObjectIsArrangeable = true;
		    this.button_NextClubOK.ObjectIsHidden = false;
		    this.button_NextClubOK.ObjectIsScalable = false;
		    this.button_NextClubOK.ObjectOrder = 0;
		    this.button_NextClubOK.Padding = new System.Windows.Forms.Padding(6);
		    this.button_NextClubOK.Size = new System.Drawing.Size(72, 50);
		    this.button_NextClubOK.TabIndex = 17;
		    this.button_NextClubOK.UseInternalBackgroundGradient = false;
		    // 
		    // clubSelectorLabel
		    // 
		    this.clubSelectorLabel.Alignment = System.Drawing.ContentAlignment.TopCenter;
		    this.clubSelectorLabel.AutoResize = false;
		    this.clubSelectorLabel.AutoUpdate = true;
		    this.clubSelectorLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(37)))));
		    this.clubSelectorLabel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		    this.clubSelectorLabel.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
		    this.clubSelectorLabel.Controls.Add(this.button_NextClubOK);
		    this.clubSelectorLabel.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
		    this.clubSelectorLabel.Hidden = false;
		    this.clubSelectorLabel.InternalBackgroundGradientAngle = 90F;
		    this.clubSelectorLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.clubSelectorLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		    this.clubSelectorLabel.Location = new System.Drawing.Point(200, 140);
		    this.clubSelectorLabel.MouseShow = true;
		    this.clubSelectorLabel.Name = "clubSelectorLabel";
		    this.clubSelectorLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		    this.clubSelectorLabel.ObjectGroup = null;
		    this.clubSelectorLabel.ObjectIsArrangeable = false;
		    this.clubSelectorLabel.ObjectIsHidden = false;
		    this.clubSelectorLabel.ObjectIsScalable = false;
		    this.clubSelectorLabel.ObjectOrder = 0;
		    this.clubSelectorLabel.ShadowColor = System.Drawing.Color.Black;
		    this.clubSelectorLabel.Size = new System.Drawing.Size(670, 520);
		    this.clubSelectorLabel.TabIndex = 49;
		    this.clubSelectorLabel.TextColor = System.Drawing.Color.White;
		    this.clubSelectorLabel.TextValue = "SELECT NEXT CLUB";
		    this.clubSelectorLabel.UseInternalBackgroundGradient = false;
		    this.clubSelectorLabel.UseShadowedText = false;
		    this.clubSelectorLabel.Visible = false;
		    // 
		    // radarHardwareMode1
		    // 
		    this.radarHardwareMode1.AutoResize = false;
		    this.radarHardwareMode1.AutoUpdate = true;
		    this.radarHardwareMode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.radarHardwareMode1.BackColor = System.Drawing.Color.Transparent;
		    this.radarHardwareMode1.BorderInteriorColor = System.Drawing.Color.Transparent;
		    this.radarHardwareMode1.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
		    this.radarHardwareMode1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
		    this.radarHardwareMode1.UseInternalBackgroundGradient = false;
		    // 
		    // LiveFindYourDistance
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(1024, 768);
		    this.Controls.Add(this.trajectoryControl1);
		    this.Controls.Add(this.splitContainer1);
		    this.Controls.Add(this.clubSelectorLabel);
		    this.Name = "LiveFindYourDistance";
		    this.Text = "LiveGapFitting";
		    this.ViewMenuControlName = "mnuView";
		    this.splitContainer1.Panel1.ResumeLayout(false);
		    this.splitContainer1.Panel2.ResumeLayout(false);
		    this.splitContainer1.ResumeLayout(false);
		    this.sideView21.ResumeLayout(false);
		    this.topView21.ResumeLayout(false);
		    this.clubSelectorLabel.ResumeLayout(false);
		    this.ResumeLayout(false);

		}
		#endregion -- INITIALIZE COMPONENT --------------------------------

		#region -- PROPERTIES ------------------------------------------------
		/// <summary>
		/// Strokes required per club before the next club is requested.
		/// </summary>
		int strokesMax = 5;
		/// <summary>
		/// OnWorkflow reads this on every check, so a change applies at the next check. With zero
		/// or a negative value, every series counts as full, even one with no strokes.
		/// </summary>
		public int StrokesMax
		{
			get { return strokesMax; }
			set { strokesMax = value; }
		}
		#endregion -- PROPERTIES ---------------------------------------------

		#region -- METHODS -------------------------------------------------------------------------
		public LiveFindYourDistance()
		{
			InitializeComponent();
			// The base form's trajectoryControl exists only after InitializeComponent has run.
			trajectoryControl = trajectoryControl1;
		}

		/// <summary>
		/// Marks WORKFLOW_CLUB_SELECTION whatever the dialog returned. This includes CANCEL, so
		/// OnWorkflow will not prompt again until something sets READY.
		/// </summary>
		protected override FormManager.FormResult ShowClub()
		{
            FormManager.FormResult ret = base.ShowClub();

			UpdateSeriesIntruder();

			applicationState = ApplicationState.WORKFLOW_CLUB_SELECTION;
			return ret;
		}

		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );
			// In the designer only the base load runs, and none of the managers below are used.
			if( DesignMode ) 
			{
				return;
			}

			// Tracking stays off while the views, fields and club are prepared. RestartWorkflow is
			// the last step of this method.
			StopRadarTracking();

			SetupComboFields();

			// CurrentClub is read only when the club list is not empty.
			if (userManager.ClubList.Count > 0)
			{
				topView21.Clear();
				sideView21.Clear();

				context.SetProperty("ClubGuid", userManager.CurrentClub.Guid);

				// strokeCounter goes up on every second load that has clubs. From 0, the first
				// load sets the sub counter to 1. The second load takes it to 2, resets it to 0
				// and moves strokeCounter to 1.
				strokeSubCounter++;
				if (strokeSubCounter > 1)
				{
					strokeSubCounter = 0;
					strokeCounter++;
				}
			}

            // The undefined mode uses 11 pt instead of the designer's 14 pt.
            if (context.MeasurementMode == MeasurementMode.Undefined)
            {
                radarHardwareMode1.Font = new Font(radarHardwareMode1.Font.Name, 11.0f, radarHardwareMode1.Font.Style);
            }

			SetOptimizerMethodInSeriesIntruder();

			ShowClub();

			// Each run of OnLoad adds one more StopTrajectories subscription to the same control.
			trajectoryControl.ChangeVisibilityEvent += new GALVOTIX.RenderMan.GameControl.VisibilityHandler(StopTrajectories);

			// Applies the context's default 2D view through the same path as a view menu choice.
			OnViewMenuSelected(context.DefaultView2D);
			
			UpdateSeriesIntruder();

			BringToFront();

			// OnWorkflow returns false while NOT_INITIALIZED, so READY is set before the workflow
			// restarts. This also overrides the WORKFLOW_CLUB_SELECTION state that ShowClub set
			// above.
			applicationState = ApplicationState.READY;

			OnDialogClosed();

			RestartWorkflow();
		}

		/// <summary>
		/// Both fields take their values from the stroke manager by field name: carry from
		/// FlatCarryR and side from FlatCarryZ. The three trailing arguments are passed as null.
		/// </summary>
		private void SetupComboFields()
		{
		    comboCarry.ShowData = false;
		    comboSide.ShowData = false;

			comboCarry.Init(
				strokeManager,
				"FlatCarryR", 
				null,
				null,
				null);

			comboSide.Init(
				strokeManager,
				"FlatCarryZ",
				null,
				null,
				null);
		}

		/// <summary>
		/// The series list and field list are assigned to the selector first. The selection is then
		/// taken from the user manager.
		/// </summary>
		protected override void OnInitObjects()
		{
			base.OnInitObjects ();

			InitStat(FormManager.FormType.StatFindYourDistance);

			// Splits the side and top views evenly, whatever the parent's height.
			splitContainer1.SplitterDistance = splitContainer1.Parent.ClientSize.Height/2;

			seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
			seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;

			UpdateSeriesSelectorFromUserManager();
		}

		/// <summary>
		/// Keeps the session type Normal and returns null instead of a list of names.
		/// </summary>
		protected override string[] OnInitStrokeManager( out GALVOTIX.Data.SessionType newSessionType )
		{
			newSessionType = GALVOTIX.Data.SessionType.Normal;
			return null;
		}

		/// <summary>
		/// Tracking stops before the stroke is removed. It resumes through RestartWorkflow once
		/// deletion finishes.
		/// </summary>
		private void seriesIntruder1_OnBeforeStrokeDeleted( object sender, GALVOTIX.Data.StrokeDataEventArgs e )
		{
			StopRadarTracking();
		}

		/// <summary>
		/// Clears the carry and side readouts and repaints before RestartWorkflow. This pairs with
		/// the tracking stop done in OnBeforeStrokeDeleted.
		/// </summary>
		private void seriesIntruder1_OnStrokeDeleted( object sender, GALVOTIX.Data.StrokeDataEventArgs e )
		{
			ClearComboFields();
			Refresh();

			RestartWorkflow();
		}

		/// <summary>
		/// The strip shows only FlatCarryR, the same value the carry field is bound to.
		/// </summary>
		private void SetOptimizerMethodInSeriesIntruder()
		{
			seriesIntruder1.ValuesIDs = new System.Collections.Generic.List<string>(new string[] { "FlatCarryR" } );
		}

		/// <summary>
		/// Keeps shooting while the current club's series has fewer than StrokesMax strokes. Once
		/// full, it asks for the next club once and re-checks. Cancelling the dialog returns false
		/// and leaves the state at WORKFLOW_CLUB_SELECTION, so no new prompt opens until the state
		/// changes.
		/// </summary>
		protected override bool OnWorkflow()
		{
			if( applicationState == ApplicationState.NOT_INITIALIZED )
			{
				return false;
			}

			GALVOTIX.Data.StrokeSeries series = strokeManager.GetSeriesFromClubName(userManager.CurrentClub.Name);
			int seriesCount = 0;
			// A club with no series yet counts as zero strokes.
			if (series != null)
			{
				seriesCount = series.Strokes.Count;
			}

			// With StrokesMax 5, series counts 0 through 4 return true and set READY. At 5 the
			// club dialog opens.
			if (seriesCount < StrokesMax)
			{
				applicationState = ApplicationState.READY;
				return true;
			}

			// The state is set before ShowClub so that the recursive call below cannot open a
			// second club dialog.
			if (applicationState != ApplicationState.WORKFLOW_CLUB_SELECTION)
			{
				applicationState = ApplicationState.WORKFLOW_CLUB_SELECTION;
				FormManager.FormResult ret = ShowClub();
				if (ret.NavigationType != FormManager.FormNavigation.CANCEL)
				{
					// Re-checks for the newly chosen club. If that club's series is also full, the
					// state is already WORKFLOW_CLUB_SELECTION, so this call returns false without
					// opening another dialog.
					return OnWorkflow();
				}
			}
			return false;
		}

		/// <summary>
		/// Supplies the question text used when the app is about to close.
		/// </summary>
		protected override string OnBeforeCloseApp()
		{
			return "ARE YOU SURE YOU WANT TO END YOUR TEST?";
		}

		/// <summary>
		/// The series selector is synced from the user manager before the base handler runs.
		/// </summary>
		protected override void OnEditStrokeClosedOK()
		{
			UpdateSeriesSelectorFromUserManager();
			base.OnEditStrokeClosedOK();
		}

        private void btnMenu_Click(object sender, EventArgs e)
        {
            ShowMenuLive();
        }

	    protected override void UpdatedLicenseTimeLabel()
	    {
	        ShowHardwareModeAndRemainingTime();
	    }

	    /// <summary>
	    /// Does nothing in simulator mode or when usage time is not limited, so the label keeps its
	    /// earlier text. This method sets the red text color but never sets it back.
	    /// </summary>
	    private void ShowHardwareModeAndRemainingTime()
	    {
	        if(context.SimulatorMode == false &&
	            strokeManager.IsUsageTimeLimited)
	        {
	           // Below 180 minutes (3 hours) remaining, the label turns red.
	           TimeSpan remainingTimeLimit = new TimeSpan(0, 0, 180, 0);

	            TimeSpan remainingTime = strokeManager.GetRemainingUsageTime(context.MeasurementMode);
	            if(remainingTime.TotalMinutes < remainingTimeLimit.TotalMinutes)
	            {
                    radarHardwareMode1.TextColor = System.Drawing.Color.Red;
	            }

	            // Takes the first five characters of the TimeSpan text, e.g. 02:45:10 becomes
	            // "02:45".
	            radarHardwareMode1.TextValue = context.SetNiceTextFromHardwareMode(context.MeasurementMode) + " " + strokeManager.GetRemainingUsageTime(context.MeasurementMode).ToString().Substring(0, 5);

                // Zero or negative remaining time closes the application.
                if (strokeManager.GetRemainingUsageTime(context.MeasurementMode).TotalSeconds <= 0)
	            {
	                TimeExpiredCloseApp();
	            }
	        }
	    }
	    #endregion -- METHODS -----------------------------------------------------------------------

		#region -- ENUMS -----------------------------------------------------
		/// <summary>
		/// The form moves from NOT_INITIALIZED to READY in OnLoad. It then moves between READY and
		/// WORKFLOW_CLUB_SELECTION in ShowClub and OnWorkflow.
		/// </summary>
		protected enum ApplicationState
		{
			NOT_INITIALIZED = 0,
			READY = 1,
			CLUB_SELECTION = 3,
			WORKFLOW_CLUB_SELECTION = 6,
		}
		#endregion -- ENUMS ----------------------------------------------------
	}
}
