/*
 * A full-screen dialog for picking an approach distance and its unit, drawn over a top view of a
 * course hole. Preset buttons and the spinner write into numericUpDownGALVOTIX1, whose
 * value-changed handler passes the number to SetDistance. SetDistance stores it and moves the top
 * view's marker along its x axis. OnLoad sets the radio buttons and the view's unit from the
 * shared context. On OK, btnOK_Click converts a yard value into the stored unit, writes unit and
 * target point into the context, sends both notifications and hides the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Data;
using System.ComponentModel;
namespace GALVOTIX.Graphics.Windows
{
	public class SelectApproachDistance : BaseForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private GALVOTIX.Graphics.Controls.Button btn50;
		private GALVOTIX.Graphics.Controls.Button btn75;
		private GALVOTIX.Graphics.Controls.Button btn100;
		private GALVOTIX.Graphics.Controls.Button btn125;
		private GALVOTIX.Graphics.Controls.Button btn150;
		private GALVOTIX.Graphics.Controls.Button btn250;
		private GALVOTIX.Graphics.Controls.Button btn225;
		private GALVOTIX.Graphics.Controls.Button btn200;
		private GALVOTIX.Graphics.Controls.Button btn175;
		private System.Windows.Forms.Label label3;
		private GALVOTIX.Graphics.Controls.Label label1;
		private GALVOTIX.Graphics.Controls.Label label2;
		private GALVOTIX.Graphics.Controls.TopView2 topView21;
		private GALVOTIX.Graphics.Controls.Button btnOK;
		private GALVOTIX.Graphics.Controls.RadioButton rbtnMeter;
		private GALVOTIX.Graphics.Controls.RadioButton rbtnYards;
		private GALVOTIX.Graphics.Controls.NumericUpDown numericUpDownGALVOTIX1;
		private GALVOTIX.Graphics.Controls.Label label4;
		/// <summary>
		/// Holds the number as entered, in the unit currently picked, until btnOK_Click converts
		/// it.
		/// </summary>
		private double distance = 0;
		private UnitMetrics unitMetrics = UnitMetrics.Meters;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALVOTIX.Graphics.Windows.SelectApproachDistance));
			this.btn50 = new GALVOTIX.Graphics.Controls.Button();
			this.btn75 = new GALVOTIX.Graphics.Controls.Button();
			this.btn100 = new GALVOTIX.Graphics.Controls.Button();
			this.btn125 = new GALVOTIX.Graphics.Controls.Button();
			this.btn150 = new GALVOTIX.Graphics.Controls.Button();
			this.btn250 = new GALVOTIX.Graphics.Controls.Button();
			this.btn225 = new GALVOTIX.Graphics.Controls.Button();
			this.btn200 = new GALVOTIX.Graphics.Controls.Button();
			this.btn175 = new GALVOTIX.Graphics.Controls.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new GALVOTIX.Graphics.Controls.Label();
			this.label1 = new GALVOTIX.Graphics.Controls.Label();
			this.topView21 = new GALVOTIX.Graphics.Controls.TopView2();
			this.btnOK = new GALVOTIX.Graphics.Controls.Button();
			this.rbtnMeter = new GALVOTIX.Graphics.Controls.RadioButton();
			this.rbtnYards = new GALVOTIX.Graphics.Controls.RadioButton();
			this.numericUpDownGALVOTIX1 = new GALVOTIX.Graphics.Controls.NumericUpDown();
			this.label4 = new GALVOTIX.Graphics.Controls.Label();
			this.topView21.SuspendLayout();
			this.label4.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn50
			// 
			this.btn50.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn50.AutoResize = false;
			this.btn50.AutoUpdate = true;
			this.btn50.BackColor = System.Drawing.Color.Transparent;
			this.btn50.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btn50.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.btn50.BText = "50";
			this.btn50.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btn50.Hidden = false;
			this.btn50.Highlight = false;
			this.btn50.Location = new System.Drawing.Point(38, 3);
			this.btn50.MouseShow = true;
			this.btn50.Name = "btn50";
			this.btn50.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.btn50.ObjectGroup = "Group2";
			this.btn50.ObjectIsArrangeable = true;
			this.btn50.ObjectIsHidden = false;
			this.btn50.ObjectIsScalable = false;
			this.btn50.ObjectOrder = 0;
			this.btn50.Padding = new System.Windows.Forms.Padding(2);
			this.btn50.Size = new System.Drawing.Size(100, 45);
			this.btn50.TabIndex = 1;
			this.btn50.Click += new System.EventHandler(this.btn50_Click);
			// 
			// btn75
			// 
			this.btn75.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn75.AutoResize = false;
			this.btn75.AutoUpdate = true;
			this.btn75.BackColor = System.Drawing.Color.Transparent;
			this.btn75.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btn75.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.btn75.BText = "75";
			this.btn75.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btn75.Hidden = false;
			this.btn75.Highlight = false;
			this.btn75.Location = new System.Drawing.Point(144, 3);
			this.btn75.MouseShow = true;
			this.btn75.Name = "btn75";
			this.btn75.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.btn75.ObjectGroup = "Group2";
			this.btn75.ObjectIsArrangeable = true;
			this.btn75.ObjectIsHidden = false;
			this.btn75.ObjectIsScalable = false;
			this.btn75.ObjectOrder = 1;
			this.btn75.Padding = new System.Windows.Forms.Padding(2);
			this.btn75.Size = new System.Drawing.Size(100, 45);
			this.btn75.TabIndex = 2;
			this.btn75.Click += new System.EventHandler(this.btn75_Click);
			// 
			// btn100
			// 
			this.btn100.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn100.AutoResize = false;
			this.btn100.AutoUpdate = true;
			this.btn100.BackColor = System.Drawing.Color.Transparent;
			this.btn100.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btn100.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.btn100.BText = "100";
			this.btn100.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btn100.Hidden = false;
			this.btn100.Highlight = false;
			this.btn100.Location = new System.Drawing.Point(250, 3);
			this.btn100.MouseShow = true;
			this.btn100.Name = "btn100";
			this.btn100.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.btn100.ObjectGroup = "Group2";
			this.btn100.ObjectIsArrangeable = true;
			this.btn100.ObjectIsHidden = false;
			this.btn100.ObjectIsScalable = false;
			this.btn100.ObjectOrder = 2;
			this.btn100.Padding = new System.Windows.Forms.Padding(2);
			this.btn100.Size = new System.Drawing.Size(100, 45);
			this.btn100.TabIndex = 3;
			this.btn100.Click += new System.EventHandler(this.btn100_Click);
			// 
			// btn125
			// 
			this.btn125.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn125.AutoResize = false;
			this.btn125.AutoUpdate = true;
			this.btn125.BackColor = System.Drawing.Color.Transparent;
			this.btn125.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btn125.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.btn125.BText = "125";
			this.btn125.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btn125.Hidden = false;
			this.btn125.Highlight = false;
			this.btn125.Location = new System.Drawing.Point(356, 3);
			this.btn125.MouseShow = true;
			this.btn125.Name = "btn125";
			this.btn125.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.btn125.ObjectGroup = "Group2";
			this.btn125.ObjectIsArrangeable = true;
			this.btn125.ObjectIsHidden = false;
			this.btn125.ObjectIsScalable = false;
			this.btn125.ObjectOrder = 3;
			this.btn125.Padding = new System.Windows.Forms.Padding(2);
			this.btn125.Size = new System.Drawing.Size(100, 45);
			this.btn125.TabIndex = 4;
			this.btn125.Click += new System.EventHandler(this.btn125_Click);
			// 
			// btn150
			// 
			this.btn150.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn150.AutoResize = false;
			this.btn150.AutoUpdate = true;
			this.btn150.BackColor = System.Drawing.Color.Transparent;
			this.btn150.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btn150.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.btn150.BText = "150";
			this.btn150.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btn150.Hidden = false;
			this.btn150.Highlight = false;
			this.btn150.Location = new System.Drawing.Point(462, 3);
			this.btn150.MouseShow = true;
			this.btn150.Name = "btn150";
			this.btn150.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.btn150.ObjectGroup = "Group2";
			this.btn150.ObjectIsArrangeable = true;
			this.btn150.ObjectIsHidden = false;
			this.btn150.ObjectIsScalable = false;
			this.btn150.ObjectOrder = 4;
			this.btn150.Padding = new System.Windows.Forms.Padding(2);
			this.btn150.Size = new System.Drawing.Size(100, 45);
			this.btn150.TabIndex = 5;
			this.btn150.Click += new System.EventHandler(this.btn150_Click);
			// 
			// btn250
			// 
			this.btn250.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn250.AutoResize = false;
			this.btn250.AutoUpdate = true;
			this.btn250.BackColor = System.Drawing.Color.Transparent;
			this.btn250.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btn250.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.btn250.BText = "250";
			this.btn250.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btn250.Hidden = false;
			this.btn250.Highlight = false;
			this.btn250.Location = new System.Drawing.Point(886, 3);
			this.btn250.MouseShow = true;
			this.btn250.Name = "btn250";
			this.btn250.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.btn250.ObjectGroup = "Group2";
			this.btn250.ObjectIsArrangeable = true;
			this.btn250.ObjectIsHidden = false;
			this.btn250.ObjectIsScalable = false;
			this.btn250.ObjectOrder = 8;
			this.btn250.Padding = new System.Windows.Forms.Padding(2);
			this.btn250.Size = new System.Drawing.Size(100, 45);
			this.btn250.TabIndex = 9;
			this.btn250.Click += new System.EventHandler(this.btn250_Click);
			// 
			// btn225
			// 
			this.btn225.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn225.AutoResize = false;
			this.btn225.AutoUpdate = true;
			this.btn225.BackColor = System.Drawing.Color.Transparent;
			this.btn225.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btn225.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.btn225.BText = "225";
			this.btn225.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btn225.Hidden = false;
			this.btn225.Highlight = false;
			this.btn225.Location = new System.Drawing.Point(780, 3);
			this.btn225.MouseShow = true;
			this.btn225.Name = "btn225";
			this.btn225.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.btn225.ObjectGroup = "Group2";
			this.btn225.ObjectIsArrangeable = true;
			this.btn225.ObjectIsHidden = false;
			this.btn225.ObjectIsScalable = false;
			this.btn225.ObjectOrder = 7;
			this.btn225.Padding = new System.Windows.Forms.Padding(2);
			this.btn225.Size = new System.Drawing.Size(100, 45);
			this.btn225.TabIndex = 8;
			this.btn225.Click += new System.EventHandler(this.btn225_Click);
			// 
			// btn200
			// 
			this.btn200.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn200.AutoResize = false;
			this.btn200.AutoUpdate = true;
			this.btn200.BackColor = System.Drawing.Color.Transparent;
			this.btn200.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btn200.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.btn200.BText = "200";
			this.btn200.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btn200.Hidden = false;
			this.btn200.Highlight = false;
			this.btn200.Location = new System.Drawing.Point(674, 3);
			this.btn200.MouseShow = true;
			this.btn200.Name = "btn200";
			this.btn200.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.btn200.ObjectGroup = "Group2";
			this.btn200.ObjectIsArrangeable = true;
			this.btn200.ObjectIsHidden = false;
			this.btn200.ObjectIsScalable = false;
			this.btn200.ObjectOrder = 6;
			this.btn200.Padding = new System.Windows.Forms.Padding(2);
			this.btn200.Size = new System.Drawing.Size(100, 45);
			this.btn200.TabIndex = 7;
			this.btn200.Click += new System.EventHandler(this.btn200_Click);
			// 
			// btn175
			// 
			this.btn175.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn175.AutoResize = false;
			this.btn175.AutoUpdate = true;
			this.btn175.BackColor = System.Drawing.Color.Transparent;
			this.btn175.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btn175.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.btn175.BText = "175";
			this.btn175.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btn175.Hidden = false;
			this.btn175.Highlight = false;
			this.btn175.Location = new System.Drawing.Point(568, 3);
			this.btn175.MouseShow = true;
			this.btn175.Name = "btn175";
			this.btn175.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.btn175.ObjectGroup = "Group2";
			this.btn175.ObjectIsArrangeable = true;
			this.btn175.ObjectIsHidden = false;
			this.btn175.ObjectIsScalable = false;
			this.btn175.ObjectOrder = 5;
			this.btn175.Padding = new System.Windows.Forms.Padding(2);
			this.btn175.Size = new System.Drawing.Size(100, 45);
			this.btn175.TabIndex = 6;
			this.btn175.Click += new System.EventHandler(this.btn175_Click);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Dock = System.Windows.Forms.DockStyle.Top;
			this.label3.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(1024, 75);
			this.label3.TabIndex = 11;
			this.label3.Text = "SELECT DISTANCE";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.AutoResize = false;
			this.label2.AutoUpdate = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label2.Hidden = false;
			this.label2.Location = new System.Drawing.Point(294, 80);
			this.label2.MouseShow = true;
			this.label2.Name = "label2";
			this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label2.ObjectGroup = null;
			this.label2.ObjectIsArrangeable = false;
			this.label2.ObjectIsHidden = false;
			this.label2.ObjectIsScalable = false;
			this.label2.ObjectOrder = 0;
			this.label2.ShadowColor = System.Drawing.Color.Black;
			this.label2.Size = new System.Drawing.Size(112, 24);
			this.label2.TabIndex = 3;
			this.label2.TextColor = System.Drawing.Color.White;
			this.label2.TextValue = "YARDS";
			this.label2.UseShadowedText = false;
			// 
			// label1
			// 
			this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.AutoResize = false;
			this.label1.AutoUpdate = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label1.Hidden = false;
			this.label1.Location = new System.Drawing.Point(294, 35);
			this.label1.MouseShow = true;
			this.label1.Name = "label1";
			this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.ObjectGroup = null;
			this.label1.ObjectIsArrangeable = false;
			this.label1.ObjectIsHidden = false;
			this.label1.ObjectIsScalable = false;
			this.label1.ObjectOrder = 0;
			this.label1.ShadowColor = System.Drawing.Color.Black;
			this.label1.Size = new System.Drawing.Size(112, 24);
			this.label1.TabIndex = 2;
			this.label1.TextColor = System.Drawing.Color.White;
			this.label1.TextValue = "METER";
			this.label1.UseShadowedText = false;
			// 
			// topView21
			// 
			this.topView21.AllowNormalizedText = true;
			this.topView21.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.topView21.AutoResize = false;
			this.topView21.AutoUpdate = true;
			this.topView21.BackColor = System.Drawing.Color.ForestGreen;
			this.topView21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.topView21.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.topView21.Controls.Add(this.btn250);
			this.topView21.Controls.Add(this.btn50);
			this.topView21.Controls.Add(this.btn75);
			this.topView21.Controls.Add(this.btnOK);
			this.topView21.Controls.Add(this.btn100);
			this.topView21.Controls.Add(this.btn125);
			this.topView21.Controls.Add(this.btn225);
			this.topView21.Controls.Add(this.btn150);
			this.topView21.Controls.Add(this.btn200);
			this.topView21.Controls.Add(this.btn175);
			this.topView21.CourseHole = null;
			this.topView21.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.topView21.GridMaxHeight = 80;
			this.topView21.GridMaxWidth = 300;
			this.topView21.Hidden = false;
			this.topView21.LastStroke = null;
			this.topView21.Location = new System.Drawing.Point(0, 232);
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
			this.topView21.ShowTrajectoryDispersion = false;
			this.topView21.ShowTrajectoryID = "";
			this.topView21.Size = new System.Drawing.Size(1024, 536);
			this.topView21.TabIndex = 14;
			this.topView21.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Left;
			this.topView21.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Side;
			this.topView21.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Field;
			this.topView21.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Post;
			this.topView21.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.None;
			this.topView21.UnitMetrics = GALVOTIX.Data.UnitMetrics.Meters;
			// 
			// btnOK
			// 
			this.btnOK.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnOK.AutoResize = false;
			this.btnOK.AutoUpdate = true;
			this.btnOK.BackColor = System.Drawing.Color.Transparent;
			this.btnOK.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnOK.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.btnOK.BText = "OK";
			this.btnOK.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnOK.Hidden = false;
			this.btnOK.Highlight = false;
			this.btnOK.Location = new System.Drawing.Point(897, 488);
			this.btnOK.Margin = new System.Windows.Forms.Padding(2);
			this.btnOK.MouseShow = true;
			this.btnOK.Name = "btnOK";
			this.btnOK.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
			this.btnOK.ObjectGroup = "Group1";
			this.btnOK.ObjectIsArrangeable = true;
			this.btnOK.ObjectIsHidden = false;
			this.btnOK.ObjectIsScalable = false;
			this.btnOK.ObjectOrder = 0;
			this.btnOK.Padding = new System.Windows.Forms.Padding(2);
			this.btnOK.Size = new System.Drawing.Size(125, 45);
			this.btnOK.TabIndex = 15;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// rbtnMeter
			// 
			this.rbtnMeter.AutoResize = false;
			this.rbtnMeter.AutoUpdate = true;
			this.rbtnMeter.BackColor = System.Drawing.Color.Transparent;
			this.rbtnMeter.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.rbtnMeter.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.rbtnMeter.Checked = false;
			this.rbtnMeter.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.rbtnMeter.Hidden = false;
			this.rbtnMeter.Location = new System.Drawing.Point(248, 24);
			this.rbtnMeter.MouseShow = true;
			this.rbtnMeter.Name = "rbtnMeter";
			this.rbtnMeter.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbtnMeter.ObjectGroup = null;
			this.rbtnMeter.ObjectIsArrangeable = false;
			this.rbtnMeter.ObjectIsHidden = false;
			this.rbtnMeter.ObjectIsScalable = false;
			this.rbtnMeter.ObjectOrder = 0;
			this.rbtnMeter.Size = new System.Drawing.Size(40, 40);
			this.rbtnMeter.TabIndex = 18;
			this.rbtnMeter.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbtnMeter_checkChanged);
			// 
			// rbtnYards
			// 
			this.rbtnYards.AutoResize = false;
			this.rbtnYards.AutoUpdate = true;
			this.rbtnYards.BackColor = System.Drawing.Color.Transparent;
			this.rbtnYards.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.rbtnYards.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.rbtnYards.Checked = false;
			this.rbtnYards.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.rbtnYards.Hidden = false;
			this.rbtnYards.Location = new System.Drawing.Point(248, 71);
			this.rbtnYards.MouseShow = true;
			this.rbtnYards.Name = "rbtnYards";
			this.rbtnYards.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbtnYards.ObjectGroup = null;
			this.rbtnYards.ObjectIsArrangeable = false;
			this.rbtnYards.ObjectIsHidden = false;
			this.rbtnYards.ObjectIsScalable = false;
			this.rbtnYards.ObjectOrder = 0;
			this.rbtnYards.Size = new System.Drawing.Size(40, 40);
			this.rbtnYards.TabIndex = 19;
			this.rbtnYards.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbtnYards_checkChanged);
			// 
			// numericUpDownGALVOTIX1
			// 
			this.numericUpDownGALVOTIX1.AutoResize = false;
			this.numericUpDownGALVOTIX1.AutoUpdate = true;
			this.numericUpDownGALVOTIX1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.numericUpDownGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
			this.numericUpDownGALVOTIX1.Decimals = ((short)(0));
			this.numericUpDownGALVOTIX1.FitToFont = false;
			this.numericUpDownGALVOTIX1.Font = new System.Drawing.Font("Arial", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericUpDownGALVOTIX1.ForeColor = System.Drawing.Color.White;
			this.numericUpDownGALVOTIX1.Hidden = false;
			this.numericUpDownGALVOTIX1.Increment = 1;
			this.numericUpDownGALVOTIX1.InitialText = "0";
			this.numericUpDownGALVOTIX1.Location = new System.Drawing.Point(8, 6);
			this.numericUpDownGALVOTIX1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.numericUpDownGALVOTIX1.MaximunValue = 260;
			this.numericUpDownGALVOTIX1.MinimunValue = 0;
			this.numericUpDownGALVOTIX1.MouseShow = true;
			this.numericUpDownGALVOTIX1.Multiline = false;
			this.numericUpDownGALVOTIX1.Name = "numericUpDownGALVOTIX1";
			this.numericUpDownGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.numericUpDownGALVOTIX1.ObjectGroup = null;
			this.numericUpDownGALVOTIX1.ObjectIsArrangeable = false;
			this.numericUpDownGALVOTIX1.ObjectIsHidden = false;
			this.numericUpDownGALVOTIX1.ObjectIsScalable = false;
			this.numericUpDownGALVOTIX1.ObjectOrder = 0;
			this.numericUpDownGALVOTIX1.Required = false;
			this.numericUpDownGALVOTIX1.Size = new System.Drawing.Size(230, 128);
			this.numericUpDownGALVOTIX1.TabIndex = 20;
			this.numericUpDownGALVOTIX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownGALVOTIX1.UpDownAlingment = System.Windows.Forms.LeftRightAlignment.Right;
			this.numericUpDownGALVOTIX1.ValidationMessage = "";
			this.numericUpDownGALVOTIX1.ValidationString = "";
			this.numericUpDownGALVOTIX1.Value = 0;
			this.numericUpDownGALVOTIX1.OnValueChanged += new GALVOTIX.Graphics.Controls.ValueChanged(this.numericUpDownGALVOTIX1_OnValueChanged);
			// 
			// label4
			// 
			this.label4.Alignment = System.Drawing.ContentAlignment.TopCenter;
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label4.AutoResize = false;
			this.label4.AutoUpdate = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label4.Controls.Add(this.numericUpDownGALVOTIX1);
			this.label4.Controls.Add(this.rbtnYards);
			this.label4.Controls.Add(this.label1);
			this.label4.Controls.Add(this.rbtnMeter);
			this.label4.Controls.Add(this.label2);
			this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label4.Hidden = false;
			this.label4.Location = new System.Drawing.Point(329, 78);
			this.label4.MouseShow = true;
			this.label4.Name = "label4";
			this.label4.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.label4.ObjectGroup = "Group3";
			this.label4.ObjectIsArrangeable = true;
			this.label4.ObjectIsHidden = false;
			this.label4.ObjectIsScalable = false;
			this.label4.ObjectOrder = 0;
			this.label4.Padding = new System.Windows.Forms.Padding(0, 80, 0, 0);
			this.label4.ShadowColor = System.Drawing.Color.Black;
			this.label4.Size = new System.Drawing.Size(381, 148);
			this.label4.TabIndex = 21;
			this.label4.TextColor = System.Drawing.Color.White;
			this.label4.TextValue = "";
			this.label4.UseShadowedText = false;
			// 
			// SelectApproachDistance
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.topView21);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Name = "SelectApproachDistance";
			this.topView21.ResumeLayout(false);
			this.label4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		public SelectApproachDistance()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void SuspendAllLayoutButtons(Control.ControlCollection controls)
		{
			foreach(Control c in controls)
			{
				if(c is GALVOTIX.Graphics.Controls.Button)
				{
					SuspendAllLayoutButtons(c.Controls);
					c.SuspendLayout();
				}
			}
		}

		private void ResumeAllLayoutButtons(Control.ControlCollection controls)
		{
			foreach(Control c in controls)
			{
				if(c is GALVOTIX.Graphics.Controls.Button)
				{
					ResumeAllLayoutButtons(c.Controls);
					c.ResumeLayout(false);
				}
			}
		}

		override protected void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			if(this.DesignMode)
				return;

			// context.Distance holds a UnitMetrics value, not a length, so it picks which radio
			// button starts checked.
			if(UnitMetrics.Meters == context.Distance)
				rbtnMeter.Checked = true;
			else
				rbtnYards.Checked = true;

			if(topView21 != null)
			{
				topView21.UnitMetrics = context.Distance;
				// Because SetDistance skips equal values, this does nothing while both the spinner
				// and distance are still 0.
				SetDistance(numericUpDownGALVOTIX1.Value);
				topView21.ForceRedraw();
			}
			else
			{
				throw new System.Exception("TrajectoryView not set.");
			}
			BringToFront();
		}
		
		public double Distance
		{
			get
			{
				return distance;
			}
			set
			{
				distance = value;
			}
		}

		public UnitMetrics UnitMetrics
		{
			get
			{
				return unitMetrics;
			}
		}

		public void SetDistance(double dist)
		{
			// An equal value returns early, so repeated clicks on the same preset cause no extra
			// redraw.
			if(distance != dist)
			{
				distance = dist;
				// The target sits on the x axis with y and z at zero, so 150 becomes the point
				// (150, 0, 0).
				Point3D p = new Point3D(distance, 0, 0);
				this.topView21.Distance = p;
				topView21.ForceRedraw();
				Refresh();
			}
		}
		
		private void SetNumericVal(decimal dist)
		{
			// Assigning the spinner's value does not touch distance here; distance changes only in
			// numericUpDownGALVOTIX1_OnValueChanged.
			numericUpDownGALVOTIX1.Value = (double)dist;
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Escape returns before the base handler, so the key has no effect on this form.
			if(e.KeyCode == Keys.Escape)
				return;
			base.OnKeyDown(e);
		}
		public void SetTrajectoryView(TrajectoryView tv)
		{
			topView21.CourseHole = tv.CourseHole;
			// Preselects 150 each time a view is attached, after the course hole is copied over.
			SetNumericVal(150);
		}

		private void btn50_Click(object sender, System.EventArgs e)
		{
			SetNumericVal(50);
		}

		private void btn75_Click(object sender, System.EventArgs e)
		{
			SetNumericVal(75);
		}

		private void btn100_Click(object sender, System.EventArgs e)
		{
			SetNumericVal(100);
		}

		private void btn125_Click(object sender, System.EventArgs e)
		{
			SetNumericVal(125);
		}
		
		private void btn150_Click(object sender, System.EventArgs e)
		{
			SetNumericVal(150);
		}

		private void btn175_Click(object sender, System.EventArgs e)
		{
			SetNumericVal(175);
		}

		private void btn200_Click(object sender, System.EventArgs e)
		{
			SetNumericVal(200);
		}

		private void btn225_Click(object sender, System.EventArgs e)
		{
			SetNumericVal(225);
		}

		private void btn250_Click(object sender, System.EventArgs e)
		{
			SetNumericVal(250);
		}

		private void btn275_Click(object sender, System.EventArgs e)
		{
			SetNumericVal(275);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if(rbtnYards.Checked)
			{
				unitMetrics = UnitMetrics.Yards;
				// Converts the entered yards by dividing by the Yards entry of
				// UnitConverter.conversions, so the target point is not kept in yards.
				distance /= UnitConverter.conversions[(int)UnitMetrics.Yards];
			}
			else
			{
				unitMetrics = UnitMetrics.Meters;
			}
			// The unit is written before the target point, and the unit notification goes out
			// before the target notification.
			context.Distance = unitMetrics;
			context.TargetPosition = new Point3D(distance, 0.0, 0.0);
			context.NotifyUnitChanged();
			context.NotifyTargetPoint();
			// The form is hidden, not disposed, and the navigation result tells the form manager
			// to close it.
			FormResult.NavigationType = FormManager.FormNavigation.CLOSE;
			Hide();
		}

		private void rbtnYards_checkChanged(object sender, System.EventArgs e)
		{

		}

		private void rbtnMeter_checkChanged(object sender, System.EventArgs e)
		{

		}

		private void numericUpDownGALVOTIX1_OnValueChanged(object sender, System.EventArgs e)
		{
			SetDistance(numericUpDownGALVOTIX1.Value);
		}

	}
}
