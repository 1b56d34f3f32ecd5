/*
 * Runs a live approach-practice screen whose radar tracking stays stopped until a target distance
 * is picked in a modal dialog. OnLoad stops tracking, fills the series selector, shows that
 * dialog, then sets the allowStartTracking flag and restarts the workflow; the base class reads
 * the flag through OnWorkflow. Three combo fields are bound to stroke values by key. Each new
 * stroke, and each return from the stats, setup or stroke editor, refreshes the note button and
 * statistics checkbox from currentStroke. A checkbox change is written back to that stroke and
 * persisted. License-time updates redraw a label with the hardware mode and remaining usage time,
 * and the app closes when that time is used up.
 */
using GALVOTIX.Data;
using GALVOTIX.RenderMan;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Sensor.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GALVOTIX.Graphics.Controls;


namespace GALVOTIX.Graphics.Windows
{
	public class LiveApproachPractice : BaseFormLive
	{
		/// <summary>
		/// Only OnLoad assigns this flag, and it sets it to true, so once the form has loaded it
		/// does not go back to blocking the workflow.
		/// </summary>
		private bool allowStartTracking; private GALVOTIX.Graphics.Controls.CheckBox chkInStat;
		private GALVOTIX.Graphics.Controls.ComboField comboField_Carry_Flat;
		private GALVOTIX.Graphics.Controls.ComboField comboField_SideFlat;
		private GALVOTIX.Graphics.Controls.RadarState radarState1;
		private GALVOTIX.Graphics.Controls.TrajectoryView trajectoryView_top; private GALVOTIX.Graphics.Controls.ComboField comboField_FromPin;
		/// <summary>
		/// Dispose(bool) disposes this only when disposing is true and the field is not null.
		/// </summary>
		private IContainer components = null;
		private GALVOTIX.Graphics.Controls.Label ReadyLabel;
		private GALVOTIX.Graphics.Controls.TrajectoryView trajectoryView_side; private GALVOTIX.Graphics.Controls.Button btnEditStrokeComment; private System.Windows.Forms.SplitContainer splitContainer1; private GALVOTIX.RenderMan.GameControl trajectoryControl1;
		private GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1; private GALVOTIX.Graphics.Controls.Button btnMenu; private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu mnuView; private GALVOTIX.Graphics.Controls.SeriesItemSelector seriesItemSelector1;
		private GALVOTIX.Graphics.Controls.LogoSessionDescription logoSessionDescription1;
		private GALVOTIX.Graphics.Controls.Label radarHardwareMode1;


		public LiveApproachPractice()
		{
			InitializeComponent();
		}


		protected override void OnInitObjects()
		{
			// The base setup runs first, then InitStat is given the approach-practice statistics
			// form type.
			base.OnInitObjects();
			InitStat(FormManager.FormType.StatApproachPractice);
		}


		protected override bool OnWorkflow()
		{
			// This stays false from construction until OnLoad has finished the distance dialog.
			return allowStartTracking;
		}


		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Tracking stays stopped while the target distance dialog is open, so no shot is
			// recorded before a distance is chosen.
			StopRadarTracking();

			// The selector gets its series and field lists from the stroke manager before
			// UpdateSeriesSelectorFromUserManager runs, so that call works on these lists.
			seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
			seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;
			UpdateSeriesSelectorFromUserManager();


			// The designer's GameControl becomes the base's trajectoryControl here, and the event
			// subscription below uses it, so this assignment must come first.
			trajectoryControl = trajectoryControl1;
			// In Trajectory mode the mode and time label drops to 11 pt and keeps its font name
			// and style; other modes keep the designer's 14 pt.
			if (context.MeasurementMode == MeasurementMode.Trajectory)
			{
				radarHardwareMode1.Font = new System.Drawing.Font(radarHardwareMode1.Font.Name, 11, radarHardwareMode1.Font.Style);
			}

			trajectoryControl.ChangeVisibilityEvent += new GameControl.VisibilityHandler(StopTrajectories);

			// The dialog is modal and is given the top view; it is disposed as soon as it returns.
			SelectApproachDistance frm = formManager.GetForm(FormManager.FormType.SelectApproachDistance) as SelectApproachDistance;
			frm.SetTrajectoryView(trajectoryView_top);
			frm.ShowDialog(this);
			frm.Dispose();
			frm = null;

			// These refreshes run only after the modal dialog has returned.
			ConditionalRefreshTrajectories();
			UpdateGUIFromStroke();

			// OnWorkflow returns this flag, so it must be set before RestartWorkflow or the
			// workflow would not start.
			allowStartTracking = true;
			RestartWorkflow();

			this.BringToFront();

			// OnDialogClosed and the default 2D view are applied last, after the workflow has
			// restarted.
			OnDialogClosed();

			OnViewMenuSelected(context.DefaultView2D);
		}


		protected override string[] OnInitStrokeManager(out SessionType newSessionType)
		{
			// Only the session type is supplied here; the returned array is null.
			newSessionType = SessionType.RadarApproachPractice;
			return null;
		}


		protected override System.Collections.Generic.List<ComboField> OnInitComboFields()
		{
			// Each field is bound to a stroke value by its key before the base list is returned.
			comboField_Carry_Flat.Init(strokeManager, "FlatCarryR", null, null, null);
			comboField_SideFlat.Init(strokeManager, "FlatCarryZ", null, null, null);
			comboField_FromPin.Init(strokeManager, "FlatDistFromPin", null, null, null);

			return base.OnInitComboFields();
		}


		protected override void OnNewStroke(Stroke stroke)
		{
			// A new stroke refreshes the note button and statistics checkbox, then the series
			// selector.
			UpdateGUIFromStroke();
			UpdateSeriesSelectorFromUserManager();
		}


		private void chkInStat_checkChanged(object sender, EventArgs e)
		{
			// The comparison skips a persist when UpdateGUIFromStroke sets Checked to the value
			// the stroke already has.
			if (currentStroke != null && currentStroke.StrokeConditions.UseInStatistics != chkInStat.Checked)
			{
				currentStroke.StrokeConditions.UseInStatistics = chkInStat.Checked;
				strokeManager.Persist();
			}
		}


		private void UpdateGUIFromStroke()
		{
			// With no stroke, the note button and statistics checkbox are disabled and the
			// checkbox is cleared.
			if (currentStroke == null)
			{
				btnEditStrokeComment.BText = "...";
				btnEditStrokeComment.Enabled = false;
				chkInStat.Enabled = false;
				chkInStat.Checked = false;
			}
			else
			{
				btnEditStrokeComment.Enabled = true;
				// "..." marks a stroke with no note, ".." one that has a note.
				if ("" == ((Conditions)(currentStroke.StrokeConditionsGolf)).DataNote)
				{
					btnEditStrokeComment.BText = "...";
				}
				else
				{
					btnEditStrokeComment.BText = "..";
				}

				chkInStat.Enabled = true;
				chkInStat.Checked = currentStroke.StrokeConditions.UseInStatistics;
			}
		}


		private void btnMenu_Click(object sender, EventArgs e)
		{
			ShowMenuLive();
		}


		private void btnEditStrokeComment_Click(object sender, EventArgs e)
		{
			ShowEditStroke(currentStroke);
		}


		protected override void ShowStat()
		{
			if (currentStroke != null)
			{
				bool inStat = currentStroke.StrokeConditions.UseInStatistics;
			}

			// After base.ShowStat returns, the stroke controls are refreshed only when a stroke
			// exists, while the series selector is refreshed in every case.
			base.ShowStat();

			if (currentStroke != null)
			{
				UpdateGUIFromStroke();
			}

			UpdateSeriesSelectorFromUserManager();
		}


		protected override void ShowSetup()
		{
			// This follows the same order as ShowStat: the base call first, then the refreshes.
			base.ShowSetup();

			if (currentStroke != null)
			{
				UpdateGUIFromStroke();
			}

			UpdateSeriesSelectorFromUserManager();
		}


		/// <summary>
		/// The stroke's note and statistics flag may have changed in the editor, so the series
		/// selector and controls are refreshed before the base handler runs.
		/// </summary>
		protected override void OnEditStrokeClosedOK()
		{
			UpdateSeriesSelectorFromUserManager();
			UpdateGUIFromStroke();
			base.OnEditStrokeClosedOK();
		}


		protected override void UpdatedLicenseTimeLabel()
		{
			// License time updates are drawn on the combined hardware-mode and remaining-time
			// label.
			ShowHardwareModeAndRemainingTime();
		}


		private void ShowHardwareModeAndRemainingTime()
		{
			// The label is updated only outside simulator mode and only when usage is
			// time-limited; otherwise it keeps its last text and the app is never closed from
			// here.
			if (!context.SimulatorMode && strokeManager.IsUsageTimeLimited)
			{
				// This is 180 minutes; the label turns red once less than that remains.
				TimeSpan lessThan1hour = new TimeSpan(0, 0, 180, 0);
				TimeSpan timeLeft = strokeManager.GetRemainingUsageTime(context.MeasurementMode);
				if (timeLeft.TotalMinutes < lessThan1hour.TotalMinutes)
				{
					// No code here sets the colour back, so the label stays red after the limit is
					// crossed.
					radarHardwareMode1.TextColor = System.Drawing.Color.Red;
				}
				// TimeSpan.ToString() gives "hh:mm:ss", so the first five characters keep hours
				// and minutes, e.g. 2 h 45 min 10 s shows "02:45".
				radarHardwareMode1.TextValue =
				context.SetNiceTextFromHardwareMode(context.MeasurementMode) + " " +
				strokeManager.GetRemainingUsageTime(context.MeasurementMode).ToString().Substring(0, 5);

				// When the remaining time is zero or negative, the application closes.
				if (strokeManager.GetRemainingUsageTime(context.MeasurementMode).TotalSeconds <= 0)
					TimeExpiredCloseApp();
			}
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiveApproachPractice));
			this.chkInStat = new GALVOTIX.Graphics.Controls.CheckBox();
			this.comboField_Carry_Flat = new GALVOTIX.Graphics.Controls.ComboField();
			this.comboField_SideFlat = new GALVOTIX.Graphics.Controls.ComboField();
			this.radarState1 = new GALVOTIX.Graphics.Controls.RadarState();
			this.trajectoryView_top = new GALVOTIX.Graphics.Controls.TrajectoryView();
			this.btnEditStrokeComment = new GALVOTIX.Graphics.Controls.Button();
			this.comboField_FromPin = new GALVOTIX.Graphics.Controls.ComboField();
			this.ReadyLabel = new GALVOTIX.Graphics.Controls.Label();
			this.trajectoryView_side = new GALVOTIX.Graphics.Controls.TrajectoryView();
			this.logoSessionDescription1 = new GALVOTIX.Graphics.Controls.LogoSessionDescription();
			this.seriesItemSelector1 = new GALVOTIX.Graphics.Controls.SeriesItemSelector();
			this.mnuView = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
			this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
			this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.trajectoryControl1 = new GALVOTIX.RenderMan.GameControl();
			this.radarHardwareMode1 = new GALVOTIX.Graphics.Controls.Label();
			this.trajectoryView_top.SuspendLayout();
			this.trajectoryView_side.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkInStat
			// 
			this.chkInStat.AutoResize = false;
			this.chkInStat.AutoUpdate = true;
			this.chkInStat.BackColor = System.Drawing.Color.Transparent;
			this.chkInStat.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.chkInStat.BorderType = GALVOTIX.Graphics.Controls.BorderType.AllSides;
			this.chkInStat.Checked = true;
			this.chkInStat.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.chkInStat.Hidden = false;
			this.chkInStat.ID = "";
			this.chkInStat.InternalBackgroundGradientAngle = 90F;
			this.chkInStat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.chkInStat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.chkInStat.Location = new System.Drawing.Point(433, 334);
			this.chkInStat.Margin = new System.Windows.Forms.Padding(2);
			this.chkInStat.MouseShow = true;
			this.chkInStat.Name = "chkInStat";
			this.chkInStat.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.chkInStat.ObjectGroup = "Group1";
			this.chkInStat.ObjectIsArrangeable = true;
			this.chkInStat.ObjectIsHidden = false;
			this.chkInStat.ObjectIsScalable = false;
			this.chkInStat.ObjectOrder = 4;
			this.chkInStat.Padding = new System.Windows.Forms.Padding(2);
			this.chkInStat.Size = new System.Drawing.Size(45, 45);
			this.chkInStat.TabIndex = 8;
			this.chkInStat.UseInternalBackgroundGradient = false;
			this.chkInStat.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkInStat_checkChanged);
			// 
			// comboField_Carry_Flat
			// 
			this.comboField_Carry_Flat.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.comboField_Carry_Flat.AutoResize = false;
			this.comboField_Carry_Flat.AutoUpdate = true;
			this.comboField_Carry_Flat.BackColor = System.Drawing.Color.Transparent;
			this.comboField_Carry_Flat.BorderInteriorColor = System.Drawing.Color.Black;
			this.comboField_Carry_Flat.BorderType = GALVOTIX.Graphics.Controls.BorderType.AllSides;
			this.comboField_Carry_Flat.ColorDataQualityIndicator = System.Drawing.Color.Green;
			this.comboField_Carry_Flat.ControlSpeechEnable = true;
			this.comboField_Carry_Flat.DataValue = 0D;
			this.comboField_Carry_Flat.DataValueAdditional = 1000D;
			this.comboField_Carry_Flat.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.comboField_Carry_Flat.Hidden = false;
			this.comboField_Carry_Flat.InternalBackgroundGradientAngle = 90F;
			this.comboField_Carry_Flat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.comboField_Carry_Flat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.comboField_Carry_Flat.Location = new System.Drawing.Point(4, 291);
			this.comboField_Carry_Flat.Margin = new System.Windows.Forms.Padding(2);
			this.comboField_Carry_Flat.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboField_Carry_Flat.MouseShow = true;
			this.comboField_Carry_Flat.Name = "comboField_Carry_Flat";
			this.comboField_Carry_Flat.NumberFormatting = GALVOTIX.Data.NumberFormatting.Format12;
			this.comboField_Carry_Flat.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.comboField_Carry_Flat.ObjectGroup = "Group1";
			this.comboField_Carry_Flat.ObjectIsArrangeable = true;
			this.comboField_Carry_Flat.ObjectIsHidden = false;
			this.comboField_Carry_Flat.ObjectIsScalable = false;
			this.comboField_Carry_Flat.ObjectOrder = 0;
			this.comboField_Carry_Flat.Padding = new System.Windows.Forms.Padding(2);
			this.comboField_Carry_Flat.QuickUnitChangeEnable = false;
			this.comboField_Carry_Flat.ShowAdditionalData = false;
			this.comboField_Carry_Flat.ShowData = true;
			this.comboField_Carry_Flat.ShowQualityIndicator = false;
			this.comboField_Carry_Flat.Size = new System.Drawing.Size(120, 90);
			this.comboField_Carry_Flat.SpeechOrder = 1;
			this.comboField_Carry_Flat.SpeechTitle = "CARRY";
			this.comboField_Carry_Flat.SystemSpeechEnable = true;
			this.comboField_Carry_Flat.TabIndex = 4;
			this.comboField_Carry_Flat.Title = "CARRY";
			this.comboField_Carry_Flat.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.comboField_Carry_Flat.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
			this.comboField_Carry_Flat.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.comboField_Carry_Flat.unitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
			this.comboField_Carry_Flat.UnitType = GALVOTIX.Data.UnitType.Yards;
			this.comboField_Carry_Flat.UseInternalBackgroundGradient = false;
			// 
			// comboField_SideFlat
			// 
			this.comboField_SideFlat.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.comboField_SideFlat.AutoResize = false;
			this.comboField_SideFlat.AutoUpdate = true;
			this.comboField_SideFlat.BackColor = System.Drawing.Color.Transparent;
			this.comboField_SideFlat.BorderInteriorColor = System.Drawing.Color.Black;
			this.comboField_SideFlat.BorderType = GALVOTIX.Graphics.Controls.BorderType.AllSides;
			this.comboField_SideFlat.ColorDataQualityIndicator = System.Drawing.Color.Green;
			this.comboField_SideFlat.ControlSpeechEnable = false;
			this.comboField_SideFlat.DataValue = 0D;
			this.comboField_SideFlat.DataValueAdditional = 1000D;
			this.comboField_SideFlat.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.comboField_SideFlat.Hidden = false;
			this.comboField_SideFlat.InternalBackgroundGradientAngle = 90F;
			this.comboField_SideFlat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.comboField_SideFlat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.comboField_SideFlat.Location = new System.Drawing.Point(130, 291);
			this.comboField_SideFlat.Margin = new System.Windows.Forms.Padding(2);
			this.comboField_SideFlat.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboField_SideFlat.MouseShow = true;
			this.comboField_SideFlat.Name = "comboField_SideFlat";
			this.comboField_SideFlat.NumberFormatting = GALVOTIX.Data.NumberFormatting.Format15;
			this.comboField_SideFlat.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.comboField_SideFlat.ObjectGroup = "Group1";
			this.comboField_SideFlat.ObjectIsArrangeable = true;
			this.comboField_SideFlat.ObjectIsHidden = false;
			this.comboField_SideFlat.ObjectIsScalable = false;
			this.comboField_SideFlat.ObjectOrder = 1;
			this.comboField_SideFlat.Padding = new System.Windows.Forms.Padding(2);
			this.comboField_SideFlat.QuickUnitChangeEnable = false;
			this.comboField_SideFlat.ShowAdditionalData = false;
			this.comboField_SideFlat.ShowData = true;
			this.comboField_SideFlat.ShowQualityIndicator = false;
			this.comboField_SideFlat.Size = new System.Drawing.Size(120, 90);
			this.comboField_SideFlat.SpeechOrder = 2;
			this.comboField_SideFlat.SpeechTitle = "SIDE";
			this.comboField_SideFlat.SystemSpeechEnable = false;
			this.comboField_SideFlat.TabIndex = 5;
			this.comboField_SideFlat.Title = "SIDE";
			this.comboField_SideFlat.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.comboField_SideFlat.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
			this.comboField_SideFlat.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.comboField_SideFlat.unitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
			this.comboField_SideFlat.UnitType = GALVOTIX.Data.UnitType.Yards;
			this.comboField_SideFlat.UseInternalBackgroundGradient = false;
			// 
			// radarState1
			// 
			this.radarState1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.radarState1.AutoResize = false;
			this.radarState1.AutoUpdate = true;
			this.radarState1.BackColor = System.Drawing.Color.Transparent;
			this.radarState1.BorderInteriorColor = System.Drawing.Color.Transparent;
			this.radarState1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.radarState1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.radarState1.Hidden = false;
			this.radarState1.InternalBackgroundGradientAngle = 90F;
			this.radarState1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.radarState1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.radarState1.Location = new System.Drawing.Point(0, 0);
			this.radarState1.Margin = new System.Windows.Forms.Padding(0);
			this.radarState1.MouseShow = true;
			this.radarState1.Name = "radarState1";
			this.radarState1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.radarState1.ObjectGroup = "Group2";
			this.radarState1.ObjectIsArrangeable = true;
			this.radarState1.ObjectIsHidden = false;
			this.radarState1.ObjectIsScalable = false;
			this.radarState1.ObjectOrder = 0;
			this.radarState1.Size = new System.Drawing.Size(1024, 70);
			this.radarState1.TabIndex = 9;
			this.radarState1.TabStop = false;
			this.radarState1.UseInternalBackgroundGradient = false;
			// 
			// trajectoryView_top
			// 
			this.trajectoryView_top.AllowNormalizedText = true;
			this.trajectoryView_top.AutoResize = false;
			this.trajectoryView_top.AutoUpdate = true;
			this.trajectoryView_top.BackColor = System.Drawing.Color.ForestGreen;
			this.trajectoryView_top.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.trajectoryView_top.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.trajectoryView_top.Controls.Add(this.btnEditStrokeComment);
			this.trajectoryView_top.Controls.Add(this.comboField_FromPin);
			this.trajectoryView_top.Controls.Add(this.comboField_SideFlat);
			this.trajectoryView_top.Controls.Add(this.chkInStat);
			this.trajectoryView_top.Controls.Add(this.ReadyLabel);
			this.trajectoryView_top.Controls.Add(this.comboField_Carry_Flat);
			this.trajectoryView_top.Controls.Add(this.radarState1);
			this.trajectoryView_top.CourseHole = null;
			this.trajectoryView_top.Distance = ((GALVOTIX.SyvaTro.Data.Point3D)(resources.GetObject("trajectoryView_top.Distance")));
			this.trajectoryView_top.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trajectoryView_top.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.trajectoryView_top.GridMaxHeight = 80;
			this.trajectoryView_top.GridMaxWidth = 300;
			this.trajectoryView_top.Hidden = false;
			this.trajectoryView_top.InternalBackgroundGradientAngle = 90F;
			this.trajectoryView_top.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.trajectoryView_top.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.trajectoryView_top.LastStroke = null;
			this.trajectoryView_top.Location = new System.Drawing.Point(0, 0);
			this.trajectoryView_top.MouseShow = true;
			this.trajectoryView_top.Name = "trajectoryView_top";
			this.trajectoryView_top.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.trajectoryView_top.ObjectGroup = null;
			this.trajectoryView_top.ObjectIsArrangeable = false;
			this.trajectoryView_top.ObjectIsHidden = false;
			this.trajectoryView_top.ObjectIsScalable = false;
			this.trajectoryView_top.ObjectOrder = 0;
			this.trajectoryView_top.ShowAverage = false;
			this.trajectoryView_top.ShowBallDispersion = true;
			this.trajectoryView_top.ShowLiveData = false;
			this.trajectoryView_top.ShowOnlyLatestBallDispersion = false;
			this.trajectoryView_top.ShowOnlyLatestTrajectory = true;
			this.trajectoryView_top.ShowTrajectoryDispersion = false;
			this.trajectoryView_top.ShowTrajectoryID = "";
			this.trajectoryView_top.Size = new System.Drawing.Size(1024, 383);
			this.trajectoryView_top.TabIndex = 0;
			this.trajectoryView_top.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.BallCenter;
			this.trajectoryView_top.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Middle;
			this.trajectoryView_top.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.None;
			this.trajectoryView_top.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Flat;
			this.trajectoryView_top.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Flat;
			this.trajectoryView_top.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
			this.trajectoryView_top.UseInternalBackgroundGradient = false;
			// 
			// btnEditStrokeComment
			// 
			this.btnEditStrokeComment.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnEditStrokeComment.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnEditStrokeComment.AutoResize = false;
			this.btnEditStrokeComment.AutoUpdate = true;
			this.btnEditStrokeComment.BackColor = System.Drawing.Color.Transparent;
			this.btnEditStrokeComment.BorderInteriorColor = System.Drawing.Color.Transparent;
			this.btnEditStrokeComment.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.btnEditStrokeComment.BText = "...";
			this.btnEditStrokeComment.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnEditStrokeComment.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnEditStrokeComment.Hidden = false;
			this.btnEditStrokeComment.Highlight = false;
			this.btnEditStrokeComment.InternalBackgroundGradientAngle = 90F;
			this.btnEditStrokeComment.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnEditStrokeComment.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnEditStrokeComment.Location = new System.Drawing.Point(382, 334);
			this.btnEditStrokeComment.Margin = new System.Windows.Forms.Padding(2);
			this.btnEditStrokeComment.MouseShow = true;
			this.btnEditStrokeComment.Name = "btnEditStrokeComment";
			this.btnEditStrokeComment.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.btnEditStrokeComment.ObjectGroup = "Group1";
			this.btnEditStrokeComment.ObjectIsArrangeable = true;
			this.btnEditStrokeComment.ObjectIsHidden = false;
			this.btnEditStrokeComment.ObjectIsScalable = false;
			this.btnEditStrokeComment.ObjectOrder = 3;
			this.btnEditStrokeComment.Padding = new System.Windows.Forms.Padding(2);
			this.btnEditStrokeComment.Size = new System.Drawing.Size(45, 45);
			this.btnEditStrokeComment.TabIndex = 7;
			this.btnEditStrokeComment.UseInternalBackgroundGradient = false;
			this.btnEditStrokeComment.Click += new System.EventHandler(this.btnEditStrokeComment_Click);
			// 
			// comboField_FromPin
			// 
			this.comboField_FromPin.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.comboField_FromPin.AutoResize = false;
			this.comboField_FromPin.AutoUpdate = true;
			this.comboField_FromPin.BackColor = System.Drawing.Color.Transparent;
			this.comboField_FromPin.BorderInteriorColor = System.Drawing.Color.Black;
			this.comboField_FromPin.BorderType = GALVOTIX.Graphics.Controls.BorderType.AllSides;
			this.comboField_FromPin.ColorDataQualityIndicator = System.Drawing.Color.Green;
			this.comboField_FromPin.ControlSpeechEnable = false;
			this.comboField_FromPin.DataValue = 0D;
			this.comboField_FromPin.DataValueAdditional = 1000D;
			this.comboField_FromPin.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.comboField_FromPin.Hidden = false;
			this.comboField_FromPin.InternalBackgroundGradientAngle = 90F;
			this.comboField_FromPin.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.comboField_FromPin.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.comboField_FromPin.Location = new System.Drawing.Point(256, 291);
			this.comboField_FromPin.Margin = new System.Windows.Forms.Padding(2);
			this.comboField_FromPin.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboField_FromPin.MouseShow = true;
			this.comboField_FromPin.Name = "comboField_FromPin";
			this.comboField_FromPin.NumberFormatting = GALVOTIX.Data.NumberFormatting.Format15;
			this.comboField_FromPin.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.comboField_FromPin.ObjectGroup = "Group1";
			this.comboField_FromPin.ObjectIsArrangeable = true;
			this.comboField_FromPin.ObjectIsHidden = false;
			this.comboField_FromPin.ObjectIsScalable = false;
			this.comboField_FromPin.ObjectOrder = 2;
			this.comboField_FromPin.Padding = new System.Windows.Forms.Padding(2);
			this.comboField_FromPin.QuickUnitChangeEnable = false;
			this.comboField_FromPin.ShowAdditionalData = false;
			this.comboField_FromPin.ShowData = true;
			this.comboField_FromPin.ShowQualityIndicator = false;
			this.comboField_FromPin.Size = new System.Drawing.Size(120, 90);
			this.comboField_FromPin.SpeechOrder = 3;
			this.comboField_FromPin.SpeechTitle = "DISTANCE FROM PIN";
			this.comboField_FromPin.SystemSpeechEnable = false;
			this.comboField_FromPin.TabIndex = 6;
			this.comboField_FromPin.Title = "FROM PIN";
			this.comboField_FromPin.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.comboField_FromPin.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
			this.comboField_FromPin.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.comboField_FromPin.unitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
			this.comboField_FromPin.UnitType = GALVOTIX.Data.UnitType.Yards;
			this.comboField_FromPin.UseInternalBackgroundGradient = false;
			// 
			// ReadyLabel
			// 
			this.ReadyLabel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.ReadyLabel.AutoResize = false;
			this.ReadyLabel.AutoUpdate = true;
			this.ReadyLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReadyLabel.BorderInteriorColor = System.Drawing.Color.Transparent;
			this.ReadyLabel.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.ReadyLabel.Font = new System.Drawing.Font("Arial", 60F, System.Drawing.FontStyle.Bold);
			this.ReadyLabel.Hidden = false;
			this.ReadyLabel.InternalBackgroundGradientAngle = 90F;
			this.ReadyLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.ReadyLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.ReadyLabel.Location = new System.Drawing.Point(360, 4);
			this.ReadyLabel.MouseShow = true;
			this.ReadyLabel.Name = "ReadyLabel";
			this.ReadyLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.ReadyLabel.ObjectGroup = null;
			this.ReadyLabel.ObjectIsArrangeable = false;
			this.ReadyLabel.ObjectIsHidden = false;
			this.ReadyLabel.ObjectIsScalable = false;
			this.ReadyLabel.ObjectOrder = 0;
			this.ReadyLabel.ShadowColor = System.Drawing.Color.Black;
			this.ReadyLabel.Size = new System.Drawing.Size(300, 88);
			this.ReadyLabel.TabIndex = 8;
			this.ReadyLabel.TextColor = System.Drawing.Color.White;
			this.ReadyLabel.TextValue = "READY";
			this.ReadyLabel.UseInternalBackgroundGradient = false;
			this.ReadyLabel.UseShadowedText = false;
			this.ReadyLabel.Visible = false;
			// 
			// trajectoryView_side
			// 
			this.trajectoryView_side.AllowNormalizedText = true;
			this.trajectoryView_side.AutoResize = false;
			this.trajectoryView_side.AutoUpdate = true;
			this.trajectoryView_side.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.trajectoryView_side.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.trajectoryView_side.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.trajectoryView_side.Controls.Add(this.radarHardwareMode1);
			this.trajectoryView_side.Controls.Add(this.logoSessionDescription1);
			this.trajectoryView_side.Controls.Add(this.seriesItemSelector1);
			this.trajectoryView_side.Controls.Add(this.mnuView);
			this.trajectoryView_side.Controls.Add(this.btnMenu);
			this.trajectoryView_side.Controls.Add(this.seriesSelectorGALVOTIX1);
			this.trajectoryView_side.CourseHole = null;
			this.trajectoryView_side.Distance = ((GALVOTIX.SyvaTro.Data.Point3D)(resources.GetObject("trajectoryView_side.Distance")));
			this.trajectoryView_side.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trajectoryView_side.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.trajectoryView_side.GridMaxHeight = 80;
			this.trajectoryView_side.GridMaxWidth = 300;
			this.trajectoryView_side.Hidden = false;
			this.trajectoryView_side.InternalBackgroundGradientAngle = 90F;
			this.trajectoryView_side.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.trajectoryView_side.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.trajectoryView_side.LastStroke = null;
			this.trajectoryView_side.Location = new System.Drawing.Point(0, 0);
			this.trajectoryView_side.MouseShow = true;
			this.trajectoryView_side.Name = "trajectoryView_side";
			this.trajectoryView_side.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.trajectoryView_side.ObjectGroup = null;
			this.trajectoryView_side.ObjectIsArrangeable = false;
			this.trajectoryView_side.ObjectIsHidden = false;
			this.trajectoryView_side.ObjectIsScalable = false;
			this.trajectoryView_side.ObjectOrder = 0;
			this.trajectoryView_side.ShowAverage = false;
			this.trajectoryView_side.ShowBallDispersion = false;
			this.trajectoryView_side.ShowLiveData = false;
			this.trajectoryView_side.ShowOnlyLatestBallDispersion = true;
			this.trajectoryView_side.ShowOnlyLatestTrajectory = true;
			this.trajectoryView_side.ShowTrajectoryDispersion = false;
			this.trajectoryView_side.ShowTrajectoryID = "";
			this.trajectoryView_side.Size = new System.Drawing.Size(1024, 384);
			this.trajectoryView_side.TabIndex = 0;
			this.trajectoryView_side.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.BallCenter;
			this.trajectoryView_side.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Middle;
			this.trajectoryView_side.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.None;
			this.trajectoryView_side.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Flat;
			this.trajectoryView_side.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Side;
			this.trajectoryView_side.UnitMetrics = GALVOTIX.Data.UnitMetrics.Metric;
			this.trajectoryView_side.UseInternalBackgroundGradient = false;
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
			this.logoSessionDescription1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.logoSessionDescription1.CurrentHardwareMode = GALVOTIX.SyvaTro.Sensor.Interface.MeasurementMode.Tracking;
			this.logoSessionDescription1.CurrentMeasurementMode = GALVOTIX.SyvaTro.Sensor.Interface.MeasurementMode.Only2D;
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
			this.seriesItemSelector1.AutoResize = false;
			this.seriesItemSelector1.AutoUpdate = true;
			this.seriesItemSelector1.BackColor = System.Drawing.Color.Transparent;
			this.seriesItemSelector1.BorderInteriorColor = System.Drawing.Color.Transparent;
			this.seriesItemSelector1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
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
			this.mnuView.BorderType = GALVOTIX.Graphics.Controls.BorderType.AllSides;
			this.mnuView.FitToFont = false;
			this.mnuView.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mnuView.Hidden = false;
			this.mnuView.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
			this.mnuView.InitialText = "";
			this.mnuView.InternalBackgroundGradientAngle = 90F;
			this.mnuView.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.mnuView.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.mnuView.Location = new System.Drawing.Point(740, 2);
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
			this.mnuView.TabIndex = 3;
			this.mnuView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mnuView.UseInternalBackgroundGradient = false;
			this.mnuView.ValidationMessage = "";
			this.mnuView.ValidationString = "";
			this.mnuView.WordWrap = true;
			// 
			// btnMenu
			// 
			this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMenu.AutoResize = false;
			this.btnMenu.AutoUpdate = true;
			this.btnMenu.BackColor = System.Drawing.Color.Transparent;
			this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.AllSides;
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
			this.btnMenu.TabIndex = 0;
			this.btnMenu.UseInternalBackgroundGradient = false;
			this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
			// 
			// seriesSelectorGALVOTIX1
			// 
			this.seriesSelectorGALVOTIX1.AutoResize = false;
			this.seriesSelectorGALVOTIX1.AutoUpdate = true;
			this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
			this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.AllSides;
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
			this.seriesSelectorGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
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
			this.splitContainer1.Panel1.Controls.Add(this.trajectoryView_side);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.trajectoryView_top);
			this.splitContainer1.Size = new System.Drawing.Size(1024, 768);
			this.splitContainer1.SplitterDistance = 384;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 3;
			this.splitContainer1.TabStop = false;
			// 
			// trajectoryControl1
			// 
			this.trajectoryControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trajectoryControl1.BackColor = System.Drawing.Color.Transparent;
			this.trajectoryControl1.ControlSpeechEnable = true;
			this.trajectoryControl1.Location = new System.Drawing.Point(2, 100);
			this.trajectoryControl1.Name = "trajectoryControl1";
			this.trajectoryControl1.Size = new System.Drawing.Size(1020, 575);
			this.trajectoryControl1.SpeechOrder = 0;
			this.trajectoryControl1.SystemSpeechEnable = true;
			this.trajectoryControl1.TabIndex = 41;
			this.trajectoryControl1.Visible = false;
			// 
			// radarHardwareMode1
			// 
			this.radarHardwareMode1.AutoResize = false;
			this.radarHardwareMode1.AutoUpdate = true;
			this.radarHardwareMode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radarHardwareMode1.BackColor = System.Drawing.Color.Transparent;
			this.radarHardwareMode1.BorderInteriorColor = System.Drawing.Color.Transparent;
			this.radarHardwareMode1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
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
			this.radarHardwareMode1.TextValue = "";
			// 
			// LiveApproachPractice
			// 
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.trajectoryControl1);
			this.Name = "LiveApproachPractice";
			this.ViewMenuControlName = "mnuView";
			this.trajectoryView_top.ResumeLayout(false);
			this.trajectoryView_side.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
