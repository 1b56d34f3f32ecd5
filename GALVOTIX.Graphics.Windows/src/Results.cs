/*
 * Shows a results panel with score, HCP and average-from-pin values, and records which of three
 * buttons the user pressed. The caller passes display strings through the write-only Score, HCP
 * and AVG properties, which go straight into the value labels built by InitializeComponent. Each
 * button handler stores its choice in the public resultType field and then calls CloseApp, so the
 * caller can read resultType afterwards. resultType stays NONE until a button is clicked.
 */
#region Using

using System;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;

#endregion

namespace GALVOTIX.Graphics.Windows
{
	public class Results : BaseForm
	{
		#region Fields

		private GALVOTIX.Graphics.Controls.Label label2;
		private System.ComponentModel.Container components = null;
		private GALVOTIX.Graphics.Controls.Button OK_Button;
		private GALVOTIX.Graphics.Controls.Label TitleLabel;
		private GALVOTIX.Graphics.Controls.Label label1;
		private GALVOTIX.Graphics.Controls.Label label3;
		private GALVOTIX.Graphics.Controls.Label label4;
		private GALVOTIX.Graphics.Controls.Label label5;
		private GALVOTIX.Graphics.Controls.Label labelScore;
		private GALVOTIX.Graphics.Controls.Label labelHCP;
		private GALVOTIX.Graphics.Controls.Label label6;
		private GALVOTIX.Graphics.Controls.Label label7;
		private GALVOTIX.Graphics.Controls.Label label11;
		private GALVOTIX.Graphics.Controls.Label label12;
		private GALVOTIX.Graphics.Controls.Label labelAVG;
		private GALVOTIX.Graphics.Controls.Button ND_Button;
		private GALVOTIX.Graphics.Controls.Button REDO_Button;
		public ResultType resultType = ResultType.NONE;

		#endregion

		#region Constructors

		public Results()
		{
			InitializeComponent();
		}

		#endregion

		#region IDisposable Method(s)

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, while the base class runs
		/// in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Property(s)

		/// <summary>
		/// Only a setter exists: the string is copied to labelScore as given, with no formatting or
		/// null check, and cannot be read back here.
		/// </summary>
		public string Score
		{
			set
			{
				labelScore.TextValue = value;
			}
		}

		public string HCP
		{
			set
			{
				labelHCP.TextValue = value;
			}
		}

		public string AVG
		{
			set
			{
				labelAVG.TextValue = value;
			}
		}

		#endregion

		#region Method(s)

		/// <summary>
		/// Called when the form is loaded.
		/// </summary>
		/// <param name="e">Not used.</param>
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );

			// Called after the base load handling, so the base form has finished loading first.
			SetAlphaBackground();
		}



		private void InitializeComponent()
		{
			this.label2 = new GALVOTIX.Graphics.Controls.Label();
			this.ND_Button = new GALVOTIX.Graphics.Controls.Button();
			this.REDO_Button = new GALVOTIX.Graphics.Controls.Button();
			this.OK_Button = new GALVOTIX.Graphics.Controls.Button();
			this.TitleLabel = new GALVOTIX.Graphics.Controls.Label();
			this.label6 = new GALVOTIX.Graphics.Controls.Label();
			this.label1 = new GALVOTIX.Graphics.Controls.Label();
			this.labelScore = new GALVOTIX.Graphics.Controls.Label();
			this.label7 = new GALVOTIX.Graphics.Controls.Label();
			this.label3 = new GALVOTIX.Graphics.Controls.Label();
			this.labelHCP = new GALVOTIX.Graphics.Controls.Label();
			this.label11 = new GALVOTIX.Graphics.Controls.Label();
			this.label12 = new GALVOTIX.Graphics.Controls.Label();
			this.labelAVG = new GALVOTIX.Graphics.Controls.Label();
			this.label4 = new GALVOTIX.Graphics.Controls.Label();
			this.label5 = new GALVOTIX.Graphics.Controls.Label();
			this.label2.SuspendLayout();
			this.label6.SuspendLayout();
			this.label7.SuspendLayout();
			this.label11.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.AutoResize = false;
			this.label2.AutoUpdate = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.SolidTopLeftBottomRight;
			this.label2.Controls.Add(this.ND_Button);
			this.label2.Controls.Add(this.REDO_Button);
			this.label2.Controls.Add(this.OK_Button);
			this.label2.Controls.Add(this.TitleLabel);
			this.label2.Controls.Add(this.label6);
			this.label2.Controls.Add(this.label7);
			this.label2.Controls.Add(this.label11);
			this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label2.Hidden = false;
			this.label2.InternalBackgroundGradientAngle = 90F;
			this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label2.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(260, 217);
			this.label2.MouseShow = true;
			this.label2.Name = "label2";
			this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label2.ObjectGroup = "centered";
			this.label2.ObjectIsArrangeable = true;
			this.label2.ObjectIsHidden = false;
			this.label2.ObjectIsScalable = false;
			this.label2.ObjectOrder = 0;
			this.label2.ShadowColor = System.Drawing.Color.Black;
			this.label2.Size = new System.Drawing.Size(504, 335);
			this.label2.TabIndex = 5;
			this.label2.TextColor = System.Drawing.Color.White;
			this.label2.TextValue = "";
			this.label2.UseInternalBackgroundGradient = false;
			this.label2.UseShadowedText = false;
			// 
			// ND_Button
			// 
			this.ND_Button.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.ND_Button.AutoResize = false;
			this.ND_Button.AutoUpdate = true;
			this.ND_Button.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.ND_Button.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.ND_Button.BorderType = GALVOTIX.Graphics.Controls.BorderType.SolidTopLeftBottomRight;
			this.ND_Button.BText = "NEW DISTANCE";
			this.ND_Button.DialogResult = System.Windows.Forms.DialogResult.None;
			this.ND_Button.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.ND_Button.Hidden = false;
			this.ND_Button.Highlight = false;
			this.ND_Button.InternalBackgroundGradientAngle = 90F;
			this.ND_Button.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.ND_Button.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.ND_Button.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.ND_Button.Location = new System.Drawing.Point(166, 287);
			this.ND_Button.MouseShow = true;
			this.ND_Button.Name = "ND_Button";
			this.ND_Button.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.ND_Button.ObjectGroup = null;
			this.ND_Button.ObjectIsArrangeable = false;
			this.ND_Button.ObjectIsHidden = false;
			this.ND_Button.ObjectIsScalable = false;
			this.ND_Button.ObjectOrder = 0;
			this.ND_Button.Size = new System.Drawing.Size(187, 45);
			this.ND_Button.TabIndex = 4;
			this.ND_Button.UseInternalBackgroundGradient = false;
			this.ND_Button.Click += new System.EventHandler(this.ND_Button_Click);
			// 
			// REDO_Button
			// 
			this.REDO_Button.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.REDO_Button.AutoResize = false;
			this.REDO_Button.AutoUpdate = true;
			this.REDO_Button.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.REDO_Button.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.REDO_Button.BorderType = GALVOTIX.Graphics.Controls.BorderType.SolidTopLeftBottomRight;
			this.REDO_Button.BText = "REDO TEST";
			this.REDO_Button.DialogResult = System.Windows.Forms.DialogResult.None;
			this.REDO_Button.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.REDO_Button.Hidden = false;
			this.REDO_Button.Highlight = false;
			this.REDO_Button.InternalBackgroundGradientAngle = 90F;
			this.REDO_Button.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.REDO_Button.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.REDO_Button.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.REDO_Button.Location = new System.Drawing.Point(8, 286);
			this.REDO_Button.MouseShow = true;
			this.REDO_Button.Name = "REDO_Button";
			this.REDO_Button.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.REDO_Button.ObjectGroup = null;
			this.REDO_Button.ObjectIsArrangeable = false;
			this.REDO_Button.ObjectIsHidden = false;
			this.REDO_Button.ObjectIsScalable = false;
			this.REDO_Button.ObjectOrder = 0;
			this.REDO_Button.Size = new System.Drawing.Size(138, 45);
			this.REDO_Button.TabIndex = 3;
			this.REDO_Button.UseInternalBackgroundGradient = false;
			this.REDO_Button.Click += new System.EventHandler(this.REDO_Button_Click_1);
			// 
			// OK_Button
			// 
			this.OK_Button.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.OK_Button.AutoResize = false;
			this.OK_Button.AutoUpdate = true;
			this.OK_Button.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.OK_Button.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.OK_Button.BorderType = GALVOTIX.Graphics.Controls.BorderType.SolidTopLeftBottomRight;
			this.OK_Button.BText = "OK";
			this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.None;
			this.OK_Button.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.OK_Button.Hidden = false;
			this.OK_Button.Highlight = false;
			this.OK_Button.InternalBackgroundGradientAngle = 90F;
			this.OK_Button.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.OK_Button.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.OK_Button.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.OK_Button.Location = new System.Drawing.Point(371, 286);
			this.OK_Button.MouseShow = true;
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.OK_Button.ObjectGroup = null;
			this.OK_Button.ObjectIsArrangeable = false;
			this.OK_Button.ObjectIsHidden = false;
			this.OK_Button.ObjectIsScalable = false;
			this.OK_Button.ObjectOrder = 0;
			this.OK_Button.Size = new System.Drawing.Size(125, 45);
			this.OK_Button.TabIndex = 2;
			this.OK_Button.UseInternalBackgroundGradient = false;
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// TitleLabel
			// 
			this.TitleLabel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.TitleLabel.AutoResize = false;
			this.TitleLabel.AutoUpdate = true;
			this.TitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.TitleLabel.BorderInteriorColor = System.Drawing.Color.Transparent;
			this.TitleLabel.BorderType = GALVOTIX.Graphics.Controls.BorderType.SolidTopLeftBottomRight;
			this.TitleLabel.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TitleLabel.Hidden = false;
			this.TitleLabel.InternalBackgroundGradientAngle = 90F;
			this.TitleLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.TitleLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.TitleLabel.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TitleLabel.Location = new System.Drawing.Point(8, 8);
			this.TitleLabel.MouseShow = true;
			this.TitleLabel.Name = "TitleLabel";
			this.TitleLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.TitleLabel.ObjectGroup = null;
			this.TitleLabel.ObjectIsArrangeable = false;
			this.TitleLabel.ObjectIsHidden = false;
			this.TitleLabel.ObjectIsScalable = false;
			this.TitleLabel.ObjectOrder = 0;
			this.TitleLabel.ShadowColor = System.Drawing.Color.Black;
			this.TitleLabel.Size = new System.Drawing.Size(488, 48);
			this.TitleLabel.TabIndex = 1;
			this.TitleLabel.TextColor = System.Drawing.Color.White;
			this.TitleLabel.TextValue = "RESULTS";
			this.TitleLabel.UseInternalBackgroundGradient = false;
			this.TitleLabel.UseShadowedText = false;
			// 
			// label6
			// 
			this.label6.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label6.AutoResize = false;
			this.label6.AutoUpdate = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label6.BorderType = GALVOTIX.Graphics.Controls.BorderType.SolidTopLeftBottomRight;
			this.label6.Controls.Add(this.label1);
			this.label6.Controls.Add(this.labelScore);
			this.label6.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Hidden = false;
			this.label6.InternalBackgroundGradientAngle = 90F;
			this.label6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label6.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(33, 72);
			this.label6.MouseShow = true;
			this.label6.Name = "label6";
			this.label6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label6.ObjectGroup = null;
			this.label6.ObjectIsArrangeable = false;
			this.label6.ObjectIsHidden = false;
			this.label6.ObjectIsScalable = false;
			this.label6.ObjectOrder = 0;
			this.label6.ShadowColor = System.Drawing.Color.Black;
			this.label6.Size = new System.Drawing.Size(423, 56);
			this.label6.TabIndex = 1;
			this.label6.TextColor = System.Drawing.Color.White;
			this.label6.TextValue = "";
			this.label6.UseInternalBackgroundGradient = false;
			this.label6.UseShadowedText = false;
			// 
			// label1
			// 
			this.label1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.AutoResize = false;
			this.label1.AutoUpdate = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.BorderInteriorColor = System.Drawing.Color.Black;
			this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.SolidTopLeftBottomRight;
			this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label1.Hidden = false;
			this.label1.InternalBackgroundGradientAngle = 90F;
			this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.MouseShow = true;
			this.label1.Name = "label1";
			this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.ObjectGroup = null;
			this.label1.ObjectIsArrangeable = false;
			this.label1.ObjectIsHidden = false;
			this.label1.ObjectIsScalable = false;
			this.label1.ObjectOrder = 0;
			this.label1.ShadowColor = System.Drawing.Color.Black;
			this.label1.Size = new System.Drawing.Size(189, 40);
			this.label1.TabIndex = 3;
			this.label1.TextColor = System.Drawing.Color.White;
			this.label1.TextValue = "SCORE";
			this.label1.UseInternalBackgroundGradient = false;
			this.label1.UseShadowedText = false;
			// 
			// labelScore
			// 
			this.labelScore.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelScore.AutoResize = true;
			this.labelScore.AutoUpdate = true;
			this.labelScore.BackColor = System.Drawing.Color.Transparent;
			this.labelScore.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.labelScore.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.labelScore.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.labelScore.Hidden = false;
			this.labelScore.InternalBackgroundGradientAngle = 90F;
			this.labelScore.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.labelScore.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.labelScore.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.labelScore.Location = new System.Drawing.Point(224, 16);
			this.labelScore.MouseShow = true;
			this.labelScore.Name = "labelScore";
			this.labelScore.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelScore.ObjectGroup = null;
			this.labelScore.ObjectIsArrangeable = false;
			this.labelScore.ObjectIsHidden = false;
			this.labelScore.ObjectIsScalable = false;
			this.labelScore.ObjectOrder = 0;
			this.labelScore.ShadowColor = System.Drawing.Color.Black;
			this.labelScore.Size = new System.Drawing.Size(19, 26);
			this.labelScore.TabIndex = 3;
			this.labelScore.TextColor = System.Drawing.Color.Orange;
			this.labelScore.TextValue = "0";
			this.labelScore.UseInternalBackgroundGradient = false;
			this.labelScore.UseShadowedText = false;
			// 
			// label7
			// 
			this.label7.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label7.AutoResize = false;
			this.label7.AutoUpdate = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label7.BorderType = GALVOTIX.Graphics.Controls.BorderType.SolidTopLeftBottomRight;
			this.label7.Controls.Add(this.label3);
			this.label7.Controls.Add(this.labelHCP);
			this.label7.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Hidden = false;
			this.label7.InternalBackgroundGradientAngle = 90F;
			this.label7.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label7.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label7.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(33, 136);
			this.label7.MouseShow = true;
			this.label7.Name = "label7";
			this.label7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label7.ObjectGroup = null;
			this.label7.ObjectIsArrangeable = false;
			this.label7.ObjectIsHidden = false;
			this.label7.ObjectIsScalable = false;
			this.label7.ObjectOrder = 0;
			this.label7.ShadowColor = System.Drawing.Color.Black;
			this.label7.Size = new System.Drawing.Size(423, 56);
			this.label7.TabIndex = 1;
			this.label7.TextColor = System.Drawing.Color.White;
			this.label7.TextValue = "";
			this.label7.UseInternalBackgroundGradient = false;
			this.label7.UseShadowedText = false;
			// 
			// label3
			// 
			this.label3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label3.AutoResize = false;
			this.label3.AutoUpdate = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.BorderInteriorColor = System.Drawing.Color.Black;
			this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.SolidTopLeftBottomRight;
			this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label3.Hidden = false;
			this.label3.InternalBackgroundGradientAngle = 90F;
			this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label3.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(8, 8);
			this.label3.MouseShow = true;
			this.label3.Name = "label3";
			this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label3.ObjectGroup = null;
			this.label3.ObjectIsArrangeable = false;
			this.label3.ObjectIsHidden = false;
			this.label3.ObjectIsScalable = false;
			this.label3.ObjectOrder = 0;
			this.label3.ShadowColor = System.Drawing.Color.Black;
			this.label3.Size = new System.Drawing.Size(189, 40);
			this.label3.TabIndex = 3;
			this.label3.TextColor = System.Drawing.Color.White;
			this.label3.TextValue = "HCP";
			this.label3.UseInternalBackgroundGradient = false;
			this.label3.UseShadowedText = false;
			// 
			// labelHCP
			// 
			this.labelHCP.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelHCP.AutoResize = true;
			this.labelHCP.AutoUpdate = true;
			this.labelHCP.BackColor = System.Drawing.Color.Transparent;
			this.labelHCP.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.labelHCP.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.labelHCP.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.labelHCP.Hidden = false;
			this.labelHCP.InternalBackgroundGradientAngle = 90F;
			this.labelHCP.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.labelHCP.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.labelHCP.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.labelHCP.Location = new System.Drawing.Point(224, 16);
			this.labelHCP.MouseShow = true;
			this.labelHCP.Name = "labelHCP";
			this.labelHCP.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelHCP.ObjectGroup = null;
			this.labelHCP.ObjectIsArrangeable = false;
			this.labelHCP.ObjectIsHidden = false;
			this.labelHCP.ObjectIsScalable = false;
			this.labelHCP.ObjectOrder = 0;
			this.labelHCP.ShadowColor = System.Drawing.Color.Black;
			this.labelHCP.Size = new System.Drawing.Size(19, 26);
			this.labelHCP.TabIndex = 3;
			this.labelHCP.TextColor = System.Drawing.Color.White;
			this.labelHCP.TextValue = "0";
			this.labelHCP.UseInternalBackgroundGradient = false;
			this.labelHCP.UseShadowedText = false;
			// 
			// label11
			// 
			this.label11.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label11.AutoResize = false;
			this.label11.AutoUpdate = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label11.BorderType = GALVOTIX.Graphics.Controls.BorderType.SolidTopLeftBottomRight;
			this.label11.Controls.Add(this.label12);
			this.label11.Controls.Add(this.labelAVG);
			this.label11.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.Hidden = false;
			this.label11.InternalBackgroundGradientAngle = 90F;
			this.label11.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label11.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label11.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.Location = new System.Drawing.Point(33, 200);
			this.label11.MouseShow = true;
			this.label11.Name = "label11";
			this.label11.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label11.ObjectGroup = null;
			this.label11.ObjectIsArrangeable = false;
			this.label11.ObjectIsHidden = false;
			this.label11.ObjectIsScalable = false;
			this.label11.ObjectOrder = 0;
			this.label11.ShadowColor = System.Drawing.Color.Black;
			this.label11.Size = new System.Drawing.Size(423, 56);
			this.label11.TabIndex = 1;
			this.label11.TextColor = System.Drawing.Color.White;
			this.label11.TextValue = "";
			this.label11.UseInternalBackgroundGradient = false;
			this.label11.UseShadowedText = false;
			// 
			// label12
			// 
			this.label12.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label12.AutoResize = false;
			this.label12.AutoUpdate = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.BorderInteriorColor = System.Drawing.Color.Black;
			this.label12.BorderType = GALVOTIX.Graphics.Controls.BorderType.SolidTopLeftBottomRight;
			this.label12.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label12.Hidden = false;
			this.label12.InternalBackgroundGradientAngle = 90F;
			this.label12.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label12.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label12.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label12.Location = new System.Drawing.Point(8, 8);
			this.label12.MouseShow = true;
			this.label12.Name = "label12";
			this.label12.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label12.ObjectGroup = null;
			this.label12.ObjectIsArrangeable = false;
			this.label12.ObjectIsHidden = false;
			this.label12.ObjectIsScalable = false;
			this.label12.ObjectOrder = 0;
			this.label12.ShadowColor = System.Drawing.Color.Black;
			this.label12.Size = new System.Drawing.Size(189, 40);
			this.label12.TabIndex = 3;
			this.label12.TextColor = System.Drawing.Color.White;
			this.label12.TextValue = "AVG. FROM PIN";
			this.label12.UseInternalBackgroundGradient = false;
			this.label12.UseShadowedText = false;
			// 
			// labelAVG
			// 
			this.labelAVG.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelAVG.AutoResize = true;
			this.labelAVG.AutoUpdate = true;
			this.labelAVG.BackColor = System.Drawing.Color.Transparent;
			this.labelAVG.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.labelAVG.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.labelAVG.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.labelAVG.Hidden = false;
			this.labelAVG.InternalBackgroundGradientAngle = 90F;
			this.labelAVG.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.labelAVG.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.labelAVG.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.labelAVG.Location = new System.Drawing.Point(224, 16);
			this.labelAVG.MouseShow = true;
			this.labelAVG.Name = "labelAVG";
			this.labelAVG.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelAVG.ObjectGroup = null;
			this.labelAVG.ObjectIsArrangeable = false;
			this.labelAVG.ObjectIsHidden = false;
			this.labelAVG.ObjectIsScalable = false;
			this.labelAVG.ObjectOrder = 0;
			this.labelAVG.ShadowColor = System.Drawing.Color.Black;
			this.labelAVG.Size = new System.Drawing.Size(19, 26);
			this.labelAVG.TabIndex = 3;
			this.labelAVG.TextColor = System.Drawing.Color.White;
			this.labelAVG.TextValue = "0";
			this.labelAVG.UseInternalBackgroundGradient = false;
			this.labelAVG.UseShadowedText = false;
			// 
			// label4
			// 
			this.label4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label4.AutoResize = false;
			this.label4.AutoUpdate = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.BorderInteriorColor = System.Drawing.Color.Black;
			this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.SolidTopLeftBottomRight;
			this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label4.Hidden = false;
			this.label4.InternalBackgroundGradientAngle = 90F;
			this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label4.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(24, 8);
			this.label4.MouseShow = true;
			this.label4.Name = "label4";
			this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label4.ObjectGroup = null;
			this.label4.ObjectIsArrangeable = false;
			this.label4.ObjectIsHidden = false;
			this.label4.ObjectIsScalable = false;
			this.label4.ObjectOrder = 0;
			this.label4.ShadowColor = System.Drawing.Color.Black;
			this.label4.Size = new System.Drawing.Size(176, 40);
			this.label4.TabIndex = 3;
			this.label4.TextColor = System.Drawing.Color.White;
			this.label4.TextValue = "GREEN HIT";
			this.label4.UseInternalBackgroundGradient = false;
			this.label4.UseShadowedText = false;
			// 
			// label5
			// 
			this.label5.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label5.AutoResize = false;
			this.label5.AutoUpdate = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.BorderInteriorColor = System.Drawing.Color.Black;
			this.label5.BorderType = GALVOTIX.Graphics.Controls.BorderType.SolidTopLeftBottomRight;
			this.label5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label5.Hidden = false;
			this.label5.InternalBackgroundGradientAngle = 90F;
			this.label5.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label5.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.label5.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(24, 8);
			this.label5.MouseShow = true;
			this.label5.Name = "label5";
			this.label5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label5.ObjectGroup = null;
			this.label5.ObjectIsArrangeable = false;
			this.label5.ObjectIsHidden = false;
			this.label5.ObjectIsScalable = false;
			this.label5.ObjectOrder = 0;
			this.label5.ShadowColor = System.Drawing.Color.Black;
			this.label5.Size = new System.Drawing.Size(176, 40);
			this.label5.TabIndex = 3;
			this.label5.TextColor = System.Drawing.Color.White;
			this.label5.TextValue = "AVG. D.F.P";
			this.label5.UseInternalBackgroundGradient = false;
			this.label5.UseShadowedText = false;
			// 
			// Results
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.label2);
			this.Name = "Results";
			this.Text = "Results";
			this.label2.ResumeLayout(false);
			this.label6.ResumeLayout(false);
			this.label7.ResumeLayout(false);
			this.label11.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event Handler(s)
		/// <summary>
		/// The choice is stored before CloseApp, so it is already set when the form closes.
		/// </summary>
		private void OK_Button_Click( object sender, System.EventArgs e )
		{
			resultType = ResultType.OK;
			CloseApp();
		}

		private void ND_Button_Click( object sender, System.EventArgs e )
		{
			resultType = ResultType.NEWDISTANCE;
			CloseApp();
		}

		private void REDO_Button_Click_1(object sender, System.EventArgs e)
		{
			resultType = ResultType.REDO;
			CloseApp();
		}

		#endregion

		public enum ResultType
		{
			NONE,
			REDO,
			NEWDISTANCE,
			OK
		}
	}
}
