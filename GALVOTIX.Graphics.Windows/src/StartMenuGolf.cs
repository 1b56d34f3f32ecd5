/*
 * Runs the golf start menu: a fixed 1024x768 layout of tiles whose buttons lead to analysis,
 * gaming, fitting, teaching and history, with radar, camera, firmware and licence indicators
 * across the top. The constructor disables the application buttons, fills the profile menu and
 * runs an update check. OnLoad and the base class's periodic StatusTick then turn buttons on or
 * off from the radar connection, the usage licence and the supported application modes. Every
 * navigation goes through GotoApp, which only stores a FormResult and hides the form. A Ctrl+M key
 * path, behind a password dialog, exposes a list of every measurement mode.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using System.IO;
namespace GALVOTIX.Graphics.Windows
{
	/// <summary>
	/// Summary description for StartMenu.
	/// </summary>
	public class StartMenuGolf : BaseStartMenu
	{
		#region Variables and Controls

		private Controls.Button btnExit;
		private Controls.Label label12;
		private Controls.Button btnShotAnalysis;
		private Controls.Label label1;
		private Controls.Button btnGaming;
		private Controls.Label label4;
		private System.Windows.Forms.Label label5;
		private Controls.Button btnHistory;
		private Controls.Label label9;
		private Controls.Button btnFitting;
		private System.Windows.Forms.Label lblVersion;
		private Controls.Button btnAdmin;

		private System.ComponentModel.IContainer components;                            //Required designer variable.
        private Controls.Label labelRadar;
        private Controls.Label labelCamera;
        private Controls.CheckBox chkCamera;
        private Controls.CheckBox chkRadar;
        private Controls.Label label18;
        private Controls.Label label19;
        private PictureBox pictureBox2;
        private Controls.Label label_LayoutControl;
        private Controls.Button btnHelp;
        private Controls.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private Controls.Button btnTeachingPractice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label20;
        private Controls.Label lblLTime;
        private Controls.Label lblPTime;
        private ComboBoxGALVOTIX cbHardwareMode;
        private Controls.Label label15;
        private System.Windows.Forms.Label lblHardwareMode;
        private Controls.Button btnModeSelection;
        private ComboBoxGALVOTIXMenu cboProfile;
        private Controls.Label labelLaunchMode;
        private Controls.CheckBox chkLaunch;
        private Controls.Label labelProMode;
        private Controls.CheckBox chkFirmware;
        private Controls.CheckBox chkPro;
        private Controls.Label labelFirmware;
        private Controls.UserProfile.OnlineIcon onlineIcon1;
        private Controls.Label labelSyvatro;
        /// <summary>
        /// Static so the background update thread can read the path that CheckForUpdatesAtStartup
        /// builds on the UI thread.
        /// </summary>
        private static String updaterModulePath;
        /// <summary>
        /// Set once EnableLicensedApplications has moved focus to the shot analysis button, so
        /// later calls don't pull focus away from the user.
        /// </summary>
        private bool bFocused;
        /// <summary>
        /// The same one-time focus guard for DisableApplications, which focuses the history button;
        /// OnLoad clears both flags.
        /// </summary>
        private bool bDisabledFocus;
        private Controls.Camera.ICameraController cb;
        /// <summary>
        /// Counts consecutive StatusTick calls without a radar, driving the grey and black blink in
        /// SetRadarCameraAvailbabilityBusy.
        /// </summary>
        private int iRCBusyCount;
        private bool bModeSelectionHasBeenShown;

		#endregion

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				// When a controller is held in cb, DeInit is called and the reference is cleared;
				// a failure is logged rather than thrown so the components and the base class are
				// still disposed.
				if (cb != null)
				{
					try
					{
                        cb.DeInit();
						cb = null;
					}
					catch (Exception e)
					{
						ErrorManager.LogError(log, "SetRadarCameraAvailbability", e);
					}
				}
				if(components != null)
				{
					components.Dispose();
					components = null;
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		// <summary>
		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		// </summary>
        private void InitializeComponent()
        {
            this.label19 = new GALVOTIX.Graphics.Controls.Label();
            this.onlineIcon1 = new GALVOTIX.Graphics.Controls.UserProfile.OnlineIcon();
            this.cboProfile = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
            this.btnHelp = new GALVOTIX.Graphics.Controls.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnExit = new GALVOTIX.Graphics.Controls.Button();
            this.btnAdmin = new GALVOTIX.Graphics.Controls.Button();
            this.label18 = new GALVOTIX.Graphics.Controls.Label();
            this.lblLTime = new GALVOTIX.Graphics.Controls.Label();
            this.lblPTime = new GALVOTIX.Graphics.Controls.Label();
            this.labelProMode = new GALVOTIX.Graphics.Controls.Label();
            this.chkPro = new GALVOTIX.Graphics.Controls.CheckBox();
            this.labelSyvatro = new GALVOTIX.Graphics.Controls.Label();
            this.labelLaunchMode = new GALVOTIX.Graphics.Controls.Label();
            this.chkLaunch = new GALVOTIX.Graphics.Controls.CheckBox();
            this.chkFirmware = new GALVOTIX.Graphics.Controls.CheckBox();
            this.labelFirmware = new GALVOTIX.Graphics.Controls.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.labelCamera = new GALVOTIX.Graphics.Controls.Label();
            this.chkRadar = new GALVOTIX.Graphics.Controls.CheckBox();
            this.chkCamera = new GALVOTIX.Graphics.Controls.CheckBox();
            this.labelRadar = new GALVOTIX.Graphics.Controls.Label();
            this.label4 = new GALVOTIX.Graphics.Controls.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnHistory = new GALVOTIX.Graphics.Controls.Button();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnGaming = new GALVOTIX.Graphics.Controls.Button();
            this.label12 = new GALVOTIX.Graphics.Controls.Label();
            this.btnShotAnalysis = new GALVOTIX.Graphics.Controls.Button();
            this.label9 = new GALVOTIX.Graphics.Controls.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.btnFitting = new GALVOTIX.Graphics.Controls.Button();
            this.btnTeachingPractice = new GALVOTIX.Graphics.Controls.Button();
            this.label_LayoutControl = new GALVOTIX.Graphics.Controls.Label();
            this.label15 = new GALVOTIX.Graphics.Controls.Label();
            this.btnModeSelection = new GALVOTIX.Graphics.Controls.Button();
            this.lblHardwareMode = new System.Windows.Forms.Label();
            this.cbHardwareMode = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label7 = new GALVOTIX.Graphics.Controls.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.label18.SuspendLayout();
            this.label4.SuspendLayout();
            this.label1.SuspendLayout();
            this.label12.SuspendLayout();
            this.label9.SuspendLayout();
            this.label_LayoutControl.SuspendLayout();
            this.label15.SuspendLayout();
            this.label7.SuspendLayout();
            this.SuspendLayout();
            // 
            // label19
            // 
            this.label19.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoResize = false;
            this.label19.AutoUpdate = true;
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
            this.label19.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label19.Controls.Add(this.onlineIcon1);
            this.label19.Controls.Add(this.cboProfile);
            this.label19.Controls.Add(this.btnHelp);
            this.label19.Controls.Add(this.pictureBox2);
            this.label19.Controls.Add(this.btnExit);
            this.label19.Controls.Add(this.btnAdmin);
            this.label19.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label19.Hidden = false;
            this.label19.InternalBackgroundGradientAngle = 90F;
            this.label19.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label19.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label19.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(0, 708);
            this.label19.MouseShow = true;
            this.label19.Name = "label19";
            this.label19.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label19.ObjectGroup = null;
            this.label19.ObjectIsArrangeable = false;
            this.label19.ObjectIsHidden = false;
            this.label19.ObjectIsScalable = false;
            this.label19.ObjectOrder = 0;
            this.label19.ShadowColor = System.Drawing.Color.Black;
            this.label19.Size = new System.Drawing.Size(1024, 60);
            this.label19.TabIndex = 38;
            this.label19.TextColor = System.Drawing.Color.White;
            this.label19.TextValue = "";
            this.label19.UseInternalBackgroundGradient = false;
            this.label19.UseShadowedText = false;
            // 
            // onlineIcon1
            // 
            this.onlineIcon1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.onlineIcon1.AutoResize = false;
            this.onlineIcon1.AutoUpdate = true;
            this.onlineIcon1.BackColor = System.Drawing.Color.Transparent;
            this.onlineIcon1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.onlineIcon1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.onlineIcon1.BText = "";
            this.onlineIcon1.ButtonBitmap = global::GALVOTIX.Graphics.Windows.Properties.Resources.ProfileOffline;
            this.onlineIcon1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.onlineIcon1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.onlineIcon1.Hidden = !GALVOTIX.Data.Context.Instance.IsGalvotixMode;
            this.onlineIcon1.Highlight = false;
            this.onlineIcon1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.onlineIcon1.InternalBackgroundGradientAngle = 90F;
            this.onlineIcon1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.onlineIcon1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.onlineIcon1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.onlineIcon1.Location = new System.Drawing.Point(720, 11);
            this.onlineIcon1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.onlineIcon1.MouseShow = true;
            this.onlineIcon1.Name = "onlineIcon1";
            this.onlineIcon1.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.onlineIcon1.ObjectGroup = "Group1";
            this.onlineIcon1.ObjectIsArrangeable = true;
            this.onlineIcon1.ObjectIsHidden = false;
            this.onlineIcon1.ObjectIsScalable = false;
            this.onlineIcon1.ObjectOrder = 2;
            this.onlineIcon1.OfflinePicture = global::GALVOTIX.Graphics.Windows.Properties.Resources.ProfileOffline;
            this.onlineIcon1.OnlinePicture = global::GALVOTIX.Graphics.Windows.Properties.Resources.ProfileOnline;
            this.onlineIcon1.Padding = new System.Windows.Forms.Padding(5);
            this.onlineIcon1.Size = new System.Drawing.Size(45, 45);
            this.onlineIcon1.TabIndex = 41;
            this.onlineIcon1.UseInternalBackgroundGradient = false;
            this.onlineIcon1.Click += new System.EventHandler(this.onlineIcon1_Click);
            // 
            // cboProfile
            // 
            this.cboProfile.AutoResize = false;
            this.cboProfile.AutoUpdate = true;
            this.cboProfile.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cboProfile.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.cboProfile.FitToFont = false;
            this.cboProfile.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cboProfile.Hidden = false;
            this.cboProfile.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cboProfile.InitialText = "";
            this.cboProfile.InternalBackgroundGradientAngle = 90F;
            this.cboProfile.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboProfile.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboProfile.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cboProfile.Location = new System.Drawing.Point(2, 11);
            this.cboProfile.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cboProfile.MouseShow = true;
            this.cboProfile.Multiline = false;
            this.cboProfile.Name = "cboProfile";
            this.cboProfile.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.cboProfile.ObjectGroup = "Group2";
            this.cboProfile.ObjectIsArrangeable = true;
            this.cboProfile.ObjectIsHidden = false;
            this.cboProfile.ObjectIsScalable = false;
            this.cboProfile.ObjectOrder = 0;
            this.cboProfile.Padding = new System.Windows.Forms.Padding(5);
            this.cboProfile.PasswordChar = '\0';
            this.cboProfile.PermanentText = "PROFILES";
            this.cboProfile.Required = false;
            this.cboProfile.SelectedIndex = -1;
            this.cboProfile.Size = new System.Drawing.Size(175, 45);
            this.cboProfile.TabIndex = 40;
            this.cboProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboProfile.UseInternalBackgroundGradient = true;
            this.cboProfile.ValidationMessage = "";
            this.cboProfile.ValidationString = "";
            this.cboProfile.WordWrap = true;
            this.cboProfile.SelectionChangeCommitted += new System.EventHandler(this.cboProfile_SelectionChangeCommitted);
            // 
            // btnHelp
            // 
            this.btnHelp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHelp.AutoResize = false;
            this.btnHelp.AutoUpdate = true;
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnHelp.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnHelp.BText = "?";
            this.btnHelp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHelp.Enabled = false;
            this.btnHelp.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnHelp.Hidden = false;
            this.btnHelp.Highlight = false;
            this.btnHelp.InternalBackgroundGradientAngle = 90F;
            this.btnHelp.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnHelp.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnHelp.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnHelp.Location = new System.Drawing.Point(2, 11);
            this.btnHelp.MouseShow = true;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnHelp.ObjectGroup = "Group2";
            this.btnHelp.ObjectIsArrangeable = true;
            this.btnHelp.ObjectIsHidden = false;
            this.btnHelp.ObjectIsScalable = false;
            this.btnHelp.ObjectOrder = 1;
            this.btnHelp.Padding = new System.Windows.Forms.Padding(5);
            this.btnHelp.Size = new System.Drawing.Size(45, 45);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.UseInternalBackgroundGradient = false;
            this.btnHelp.Visible = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.BackgroundImage = global::GALVOTIX.Graphics.Windows.Properties.Resources.logo_orange_small;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox2.Location = new System.Drawing.Point(407, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(210, 56);
            this.pictureBox2.TabIndex = 38;
            this.pictureBox2.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExit.AutoResize = false;
            this.btnExit.AutoUpdate = true;
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnExit.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnExit.BText = "EXIT";
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnExit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnExit.Hidden = false;
            this.btnExit.Highlight = false;
            this.btnExit.InternalBackgroundGradientAngle = 90F;
            this.btnExit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(896, 11);
            this.btnExit.MouseShow = true;
            this.btnExit.Name = "btnExit";
            this.btnExit.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnExit.ObjectGroup = "Group1";
            this.btnExit.ObjectIsArrangeable = true;
            this.btnExit.ObjectIsHidden = false;
            this.btnExit.ObjectIsScalable = false;
            this.btnExit.ObjectOrder = 0;
            this.btnExit.Padding = new System.Windows.Forms.Padding(5);
            this.btnExit.Size = new System.Drawing.Size(125, 45);
            this.btnExit.TabIndex = 6;
            this.btnExit.UseInternalBackgroundGradient = false;
            this.btnExit.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnAdmin
            // 
            this.btnAdmin.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdmin.AutoResize = false;
            this.btnAdmin.AutoUpdate = true;
            this.btnAdmin.BackColor = System.Drawing.Color.Transparent;
            this.btnAdmin.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnAdmin.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnAdmin.BText = "ADMIN";
            this.btnAdmin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdmin.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAdmin.Hidden = false;
            this.btnAdmin.Highlight = false;
            this.btnAdmin.InternalBackgroundGradientAngle = 90F;
            this.btnAdmin.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAdmin.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAdmin.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAdmin.Location = new System.Drawing.Point(768, 11);
            this.btnAdmin.MouseShow = true;
            this.btnAdmin.Name = "btnAdmin";
            this.btnAdmin.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnAdmin.ObjectGroup = "Group1";
            this.btnAdmin.ObjectIsArrangeable = true;
            this.btnAdmin.ObjectIsHidden = false;
            this.btnAdmin.ObjectIsScalable = false;
            this.btnAdmin.ObjectOrder = 1;
            this.btnAdmin.Padding = new System.Windows.Forms.Padding(5);
            this.btnAdmin.Size = new System.Drawing.Size(125, 45);
            this.btnAdmin.TabIndex = 5;
            this.btnAdmin.UseInternalBackgroundGradient = false;
            this.btnAdmin.Click += new System.EventHandler(this.btnAdmin_Click);
            // 
            // label18
            // 
            this.label18.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoResize = false;
            this.label18.AutoUpdate = true;
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
            this.label18.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label18.Controls.Add(this.lblLTime);
            this.label18.Controls.Add(this.lblPTime);
            this.label18.Controls.Add(this.labelProMode);
            this.label18.Controls.Add(this.chkPro);
            this.label18.Controls.Add(this.labelSyvatro);
            this.label18.Controls.Add(this.labelLaunchMode);
            this.label18.Controls.Add(this.chkLaunch);
            this.label18.Controls.Add(this.chkFirmware);
            this.label18.Controls.Add(this.labelFirmware);
            this.label18.Controls.Add(this.lblVersion);
            this.label18.Controls.Add(this.labelCamera);
            this.label18.Controls.Add(this.chkRadar);
            this.label18.Controls.Add(this.chkCamera);
            this.label18.Controls.Add(this.labelRadar);
            this.label18.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label18.Hidden = false;
            this.label18.InternalBackgroundGradientAngle = 90F;
            this.label18.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label18.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label18.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.MouseShow = true;
            this.label18.Name = "label18";
            this.label18.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label18.ObjectGroup = null;
            this.label18.ObjectIsArrangeable = false;
            this.label18.ObjectIsHidden = false;
            this.label18.ObjectIsScalable = false;
            this.label18.ObjectOrder = 0;
            this.label18.ShadowColor = System.Drawing.Color.Black;
            this.label18.Size = new System.Drawing.Size(1024, 66);
            this.label18.TabIndex = 37;
            this.label18.TabStop = false;
            this.label18.TextColor = System.Drawing.Color.White;
            this.label18.TextValue = "";
            this.label18.UseInternalBackgroundGradient = false;
            this.label18.UseShadowedText = false;
            // 
            // lblLTime
            // 
            this.lblLTime.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLTime.AutoResize = false;
            this.lblLTime.AutoUpdate = true;
            this.lblLTime.BackColor = System.Drawing.Color.Transparent;
            this.lblLTime.BorderInteriorColor = System.Drawing.Color.Black;
            this.lblLTime.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.lblLTime.Enabled = false;
            this.lblLTime.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblLTime.Hidden = false;
            this.lblLTime.InternalBackgroundGradientAngle = 90F;
            this.lblLTime.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblLTime.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblLTime.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblLTime.Location = new System.Drawing.Point(961, 4);
            this.lblLTime.MouseShow = true;
            this.lblLTime.Name = "lblLTime";
            this.lblLTime.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblLTime.ObjectGroup = "Group2";
            this.lblLTime.ObjectIsArrangeable = false;
            this.lblLTime.ObjectIsHidden = false;
            this.lblLTime.ObjectIsScalable = false;
            this.lblLTime.ObjectOrder = 3;
            this.lblLTime.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.lblLTime.ShadowColor = System.Drawing.Color.Black;
            this.lblLTime.Size = new System.Drawing.Size(58, 30);
            this.lblLTime.TabIndex = 45;
            this.lblLTime.TabStop = false;
            this.lblLTime.TextColor = System.Drawing.Color.Black;
            this.lblLTime.TextValue = "5:00";
            this.lblLTime.UseInternalBackgroundGradient = false;
            this.lblLTime.UseShadowedText = false;
            this.lblLTime.Visible = false;
            // 
            // lblPTime
            // 
            this.lblPTime.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPTime.AutoResize = false;
            this.lblPTime.AutoUpdate = true;
            this.lblPTime.BackColor = System.Drawing.Color.Transparent;
            this.lblPTime.BorderInteriorColor = System.Drawing.Color.Black;
            this.lblPTime.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.lblPTime.Enabled = false;
            this.lblPTime.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblPTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPTime.Hidden = false;
            this.lblPTime.InternalBackgroundGradientAngle = 90F;
            this.lblPTime.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPTime.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPTime.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblPTime.Location = new System.Drawing.Point(918, 35);
            this.lblPTime.MouseShow = true;
            this.lblPTime.Name = "lblPTime";
            this.lblPTime.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblPTime.ObjectGroup = "Group2";
            this.lblPTime.ObjectIsArrangeable = false;
            this.lblPTime.ObjectIsHidden = false;
            this.lblPTime.ObjectIsScalable = false;
            this.lblPTime.ObjectOrder = 3;
            this.lblPTime.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.lblPTime.ShadowColor = System.Drawing.Color.Black;
            this.lblPTime.Size = new System.Drawing.Size(59, 30);
            this.lblPTime.TabIndex = 46;
            this.lblPTime.TabStop = false;
            this.lblPTime.TextColor = System.Drawing.Color.Black;
            this.lblPTime.TextValue = "5:43";
            this.lblPTime.UseInternalBackgroundGradient = false;
            this.lblPTime.UseShadowedText = false;
            this.lblPTime.Visible = false;
            // 
            // labelProMode
            // 
            this.labelProMode.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelProMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProMode.AutoResize = false;
            this.labelProMode.AutoUpdate = true;
            this.labelProMode.BackColor = System.Drawing.Color.Transparent;
            this.labelProMode.BorderInteriorColor = System.Drawing.Color.Black;
            this.labelProMode.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.labelProMode.Enabled = false;
            this.labelProMode.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelProMode.Hidden = false;
            this.labelProMode.InternalBackgroundGradientAngle = 90F;
            this.labelProMode.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelProMode.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelProMode.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelProMode.Location = new System.Drawing.Point(865, 35);
            this.labelProMode.MouseShow = true;
            this.labelProMode.Name = "labelProMode";
            this.labelProMode.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.labelProMode.ObjectGroup = "Group2";
            this.labelProMode.ObjectIsArrangeable = false;
            this.labelProMode.ObjectIsHidden = false;
            this.labelProMode.ObjectIsScalable = false;
            this.labelProMode.ObjectOrder = 3;
            this.labelProMode.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.labelProMode.ShadowColor = System.Drawing.Color.Black;
            this.labelProMode.Size = new System.Drawing.Size(62, 30);
            this.labelProMode.TabIndex = 42;
            this.labelProMode.TabStop = false;
            this.labelProMode.TextColor = System.Drawing.Color.Black;
            this.labelProMode.TextValue = "PRO";
            this.labelProMode.UseInternalBackgroundGradient = false;
            this.labelProMode.UseShadowedText = false;
            // 
            // chkPro
            // 
            this.chkPro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPro.AutoResize = false;
            this.chkPro.AutoUpdate = true;
            this.chkPro.BackColor = System.Drawing.Color.Transparent;
            this.chkPro.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkPro.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.chkPro.Checked = false;
            this.chkPro.Enabled = false;
            this.chkPro.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkPro.Hidden = false;
            this.chkPro.ID = "";
            this.chkPro.InternalBackgroundGradientAngle = 90F;
            this.chkPro.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkPro.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkPro.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkPro.Location = new System.Drawing.Point(833, 33);
            this.chkPro.MouseShow = true;
            this.chkPro.Name = "chkPro";
            this.chkPro.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.chkPro.ObjectGroup = "Group2";
            this.chkPro.ObjectIsArrangeable = false;
            this.chkPro.ObjectIsHidden = false;
            this.chkPro.ObjectIsScalable = false;
            this.chkPro.ObjectOrder = 2;
            this.chkPro.Padding = new System.Windows.Forms.Padding(12, 12, 2, 12);
            this.chkPro.Size = new System.Drawing.Size(30, 30);
            this.chkPro.TabIndex = 40;
            this.chkPro.TabStop = false;
            this.chkPro.UseInternalBackgroundGradient = false;
            // 
            // labelSyvatro
            // 
            this.labelSyvatro.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSyvatro.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSyvatro.AutoResize = false;
            this.labelSyvatro.AutoUpdate = true;
            this.labelSyvatro.BackColor = System.Drawing.Color.Transparent;
            this.labelSyvatro.BorderInteriorColor = System.Drawing.Color.Black;
            this.labelSyvatro.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.labelSyvatro.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.labelSyvatro.Hidden = false;
            this.labelSyvatro.InternalBackgroundGradientAngle = 90F;
            this.labelSyvatro.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelSyvatro.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelSyvatro.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.labelSyvatro.Location = new System.Drawing.Point(421, 11);
            this.labelSyvatro.MouseShow = true;
            this.labelSyvatro.Name = "labelSyvatro";
            this.labelSyvatro.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSyvatro.ObjectGroup = null;
            this.labelSyvatro.ObjectIsArrangeable = false;
            this.labelSyvatro.ObjectIsHidden = false;
            this.labelSyvatro.ObjectIsScalable = false;
            this.labelSyvatro.ObjectOrder = 0;
            this.labelSyvatro.ShadowColor = System.Drawing.Color.Black;
            this.labelSyvatro.Size = new System.Drawing.Size(207, 31);
            this.labelSyvatro.TabIndex = 45;
            this.labelSyvatro.TextColor = System.Drawing.Color.Black;
            this.labelSyvatro.TextValue = "SyvaTro 4.0";
            this.labelSyvatro.UseInternalBackgroundGradient = false;
            this.labelSyvatro.UseShadowedText = false;
            // 
            // labelLaunchMode
            // 
            this.labelLaunchMode.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLaunchMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLaunchMode.AutoResize = false;
            this.labelLaunchMode.AutoUpdate = true;
            this.labelLaunchMode.BackColor = System.Drawing.Color.Transparent;
            this.labelLaunchMode.BorderInteriorColor = System.Drawing.Color.Black;
            this.labelLaunchMode.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.labelLaunchMode.Enabled = false;
            this.labelLaunchMode.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelLaunchMode.Hidden = false;
            this.labelLaunchMode.InternalBackgroundGradientAngle = 90F;
            this.labelLaunchMode.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelLaunchMode.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelLaunchMode.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelLaunchMode.Location = new System.Drawing.Point(865, 4);
            this.labelLaunchMode.MouseShow = true;
            this.labelLaunchMode.Name = "labelLaunchMode";
            this.labelLaunchMode.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.labelLaunchMode.ObjectGroup = "Group2";
            this.labelLaunchMode.ObjectIsArrangeable = false;
            this.labelLaunchMode.ObjectIsHidden = false;
            this.labelLaunchMode.ObjectIsScalable = false;
            this.labelLaunchMode.ObjectOrder = 3;
            this.labelLaunchMode.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.labelLaunchMode.ShadowColor = System.Drawing.Color.Black;
            this.labelLaunchMode.Size = new System.Drawing.Size(101, 30);
            this.labelLaunchMode.TabIndex = 44;
            this.labelLaunchMode.TabStop = false;
            this.labelLaunchMode.TextColor = System.Drawing.Color.Black;
            this.labelLaunchMode.TextValue = "LAUNCH";
            this.labelLaunchMode.UseInternalBackgroundGradient = false;
            this.labelLaunchMode.UseShadowedText = false;
            // 
            // chkLaunch
            // 
            this.chkLaunch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLaunch.AutoResize = false;
            this.chkLaunch.AutoUpdate = true;
            this.chkLaunch.BackColor = System.Drawing.Color.Transparent;
            this.chkLaunch.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkLaunch.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.chkLaunch.Checked = false;
            this.chkLaunch.Enabled = false;
            this.chkLaunch.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkLaunch.Hidden = false;
            this.chkLaunch.ID = "";
            this.chkLaunch.InternalBackgroundGradientAngle = 90F;
            this.chkLaunch.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkLaunch.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkLaunch.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkLaunch.Location = new System.Drawing.Point(833, 2);
            this.chkLaunch.MouseShow = true;
            this.chkLaunch.Name = "chkLaunch";
            this.chkLaunch.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.chkLaunch.ObjectGroup = "Group2";
            this.chkLaunch.ObjectIsArrangeable = false;
            this.chkLaunch.ObjectIsHidden = false;
            this.chkLaunch.ObjectIsScalable = false;
            this.chkLaunch.ObjectOrder = 2;
            this.chkLaunch.Padding = new System.Windows.Forms.Padding(12, 12, 2, 12);
            this.chkLaunch.Size = new System.Drawing.Size(30, 30);
            this.chkLaunch.TabIndex = 43;
            this.chkLaunch.TabStop = false;
            this.chkLaunch.UseInternalBackgroundGradient = false;
            // 
            // chkFirmware
            // 
            this.chkFirmware.AutoResize = false;
            this.chkFirmware.AutoUpdate = true;
            this.chkFirmware.BackColor = System.Drawing.Color.Transparent;
            this.chkFirmware.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkFirmware.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.chkFirmware.Checked = false;
            this.chkFirmware.Enabled = false;
            this.chkFirmware.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkFirmware.Hidden = false;
            this.chkFirmware.ID = "";
            this.chkFirmware.InternalBackgroundGradientAngle = 90F;
            this.chkFirmware.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkFirmware.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkFirmware.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkFirmware.Location = new System.Drawing.Point(148, 2);
            this.chkFirmware.MouseShow = true;
            this.chkFirmware.Name = "chkFirmware";
            this.chkFirmware.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.chkFirmware.ObjectGroup = "Group1";
            this.chkFirmware.ObjectIsArrangeable = false;
            this.chkFirmware.ObjectIsHidden = false;
            this.chkFirmware.ObjectIsScalable = false;
            this.chkFirmware.ObjectOrder = 0;
            this.chkFirmware.Padding = new System.Windows.Forms.Padding(12, 12, 2, 12);
            this.chkFirmware.Size = new System.Drawing.Size(30, 30);
            this.chkFirmware.TabIndex = 39;
            this.chkFirmware.TabStop = false;
            this.chkFirmware.UseInternalBackgroundGradient = false;
            this.chkFirmware.Visible = false;
            // 
            // labelFirmware
            // 
            this.labelFirmware.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFirmware.AutoResize = false;
            this.labelFirmware.AutoUpdate = true;
            this.labelFirmware.BackColor = System.Drawing.Color.Transparent;
            this.labelFirmware.BorderInteriorColor = System.Drawing.Color.Black;
            this.labelFirmware.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.labelFirmware.Enabled = false;
            this.labelFirmware.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelFirmware.Hidden = false;
            this.labelFirmware.InternalBackgroundGradientAngle = 90F;
            this.labelFirmware.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelFirmware.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelFirmware.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelFirmware.Location = new System.Drawing.Point(180, 4);
            this.labelFirmware.MouseShow = true;
            this.labelFirmware.Name = "labelFirmware";
            this.labelFirmware.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labelFirmware.ObjectGroup = "Group1";
            this.labelFirmware.ObjectIsArrangeable = false;
            this.labelFirmware.ObjectIsHidden = false;
            this.labelFirmware.ObjectIsScalable = false;
            this.labelFirmware.ObjectOrder = 1;
            this.labelFirmware.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.labelFirmware.ShadowColor = System.Drawing.Color.Black;
            this.labelFirmware.Size = new System.Drawing.Size(139, 30);
            this.labelFirmware.TabIndex = 41;
            this.labelFirmware.TabStop = false;
            this.labelFirmware.TextColor = System.Drawing.Color.Black;
            this.labelFirmware.TextValue = "FIRMWARE";
            this.labelFirmware.UseInternalBackgroundGradient = false;
            this.labelFirmware.UseShadowedText = false;
            this.labelFirmware.Visible = false;
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.Black;
            this.lblVersion.Location = new System.Drawing.Point(634, 45);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(199, 17);
            this.lblVersion.TabIndex = 30;
            this.lblVersion.Text = "VERSION:";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelCamera
            // 
            this.labelCamera.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCamera.AutoResize = false;
            this.labelCamera.AutoUpdate = true;
            this.labelCamera.BackColor = System.Drawing.Color.Transparent;
            this.labelCamera.BorderInteriorColor = System.Drawing.Color.Black;
            this.labelCamera.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.labelCamera.Enabled = false;
            this.labelCamera.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelCamera.Hidden = false;
            this.labelCamera.InternalBackgroundGradientAngle = 90F;
            this.labelCamera.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelCamera.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelCamera.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelCamera.Location = new System.Drawing.Point(40, 34);
            this.labelCamera.MouseShow = true;
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labelCamera.ObjectGroup = "Group1";
            this.labelCamera.ObjectIsArrangeable = false;
            this.labelCamera.ObjectIsHidden = false;
            this.labelCamera.ObjectIsScalable = false;
            this.labelCamera.ObjectOrder = 3;
            this.labelCamera.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.labelCamera.ShadowColor = System.Drawing.Color.Black;
            this.labelCamera.Size = new System.Drawing.Size(109, 30);
            this.labelCamera.TabIndex = 33;
            this.labelCamera.TabStop = false;
            this.labelCamera.TextColor = System.Drawing.Color.Black;
            this.labelCamera.TextValue = "CAMERA";
            this.labelCamera.UseInternalBackgroundGradient = false;
            this.labelCamera.UseShadowedText = false;
            // 
            // chkRadar
            // 
            this.chkRadar.AutoResize = false;
            this.chkRadar.AutoUpdate = true;
            this.chkRadar.BackColor = System.Drawing.Color.Transparent;
            this.chkRadar.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkRadar.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.chkRadar.Checked = false;
            this.chkRadar.Enabled = false;
            this.chkRadar.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkRadar.Hidden = false;
            this.chkRadar.ID = "";
            this.chkRadar.InternalBackgroundGradientAngle = 90F;
            this.chkRadar.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkRadar.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkRadar.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkRadar.Location = new System.Drawing.Point(8, 2);
            this.chkRadar.MouseShow = true;
            this.chkRadar.Name = "chkRadar";
            this.chkRadar.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.chkRadar.ObjectGroup = "Group1";
            this.chkRadar.ObjectIsArrangeable = false;
            this.chkRadar.ObjectIsHidden = false;
            this.chkRadar.ObjectIsScalable = false;
            this.chkRadar.ObjectOrder = 0;
            this.chkRadar.Padding = new System.Windows.Forms.Padding(12, 12, 2, 12);
            this.chkRadar.Size = new System.Drawing.Size(30, 30);
            this.chkRadar.TabIndex = 13;
            this.chkRadar.TabStop = false;
            this.chkRadar.UseInternalBackgroundGradient = false;
            // 
            // chkCamera
            // 
            this.chkCamera.AutoResize = false;
            this.chkCamera.AutoUpdate = true;
            this.chkCamera.BackColor = System.Drawing.Color.Transparent;
            this.chkCamera.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkCamera.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.chkCamera.Checked = false;
            this.chkCamera.Enabled = false;
            this.chkCamera.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkCamera.Hidden = false;
            this.chkCamera.ID = "";
            this.chkCamera.InternalBackgroundGradientAngle = 90F;
            this.chkCamera.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkCamera.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkCamera.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkCamera.Location = new System.Drawing.Point(8, 32);
            this.chkCamera.MouseShow = true;
            this.chkCamera.Name = "chkCamera";
            this.chkCamera.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.chkCamera.ObjectGroup = "Group1";
            this.chkCamera.ObjectIsArrangeable = false;
            this.chkCamera.ObjectIsHidden = false;
            this.chkCamera.ObjectIsScalable = false;
            this.chkCamera.ObjectOrder = 2;
            this.chkCamera.Padding = new System.Windows.Forms.Padding(12, 12, 2, 12);
            this.chkCamera.Size = new System.Drawing.Size(30, 30);
            this.chkCamera.TabIndex = 14;
            this.chkCamera.TabStop = false;
            this.chkCamera.UseInternalBackgroundGradient = false;
            // 
            // labelRadar
            // 
            this.labelRadar.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRadar.AutoResize = false;
            this.labelRadar.AutoUpdate = true;
            this.labelRadar.BackColor = System.Drawing.Color.Transparent;
            this.labelRadar.BorderInteriorColor = System.Drawing.Color.Black;
            this.labelRadar.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.labelRadar.Enabled = false;
            this.labelRadar.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelRadar.Hidden = false;
            this.labelRadar.InternalBackgroundGradientAngle = 90F;
            this.labelRadar.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelRadar.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelRadar.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelRadar.Location = new System.Drawing.Point(40, 4);
            this.labelRadar.MouseShow = true;
            this.labelRadar.Name = "labelRadar";
            this.labelRadar.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labelRadar.ObjectGroup = "Group1";
            this.labelRadar.ObjectIsArrangeable = false;
            this.labelRadar.ObjectIsHidden = false;
            this.labelRadar.ObjectIsScalable = false;
            this.labelRadar.ObjectOrder = 1;
            this.labelRadar.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.labelRadar.ShadowColor = System.Drawing.Color.Black;
            this.labelRadar.Size = new System.Drawing.Size(84, 30);
            this.labelRadar.TabIndex = 32;
            this.labelRadar.TabStop = false;
            this.labelRadar.TextColor = System.Drawing.Color.Black;
            this.labelRadar.TextValue = "RADAR";
            this.labelRadar.UseInternalBackgroundGradient = false;
            this.labelRadar.UseShadowedText = false;
            // 
            // label4
            // 
            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.AutoResize = false;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label4.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.label4.Controls.Add(this.label5);
            this.label4.Controls.Add(this.btnHistory);
            this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Hidden = false;
            this.label4.InternalBackgroundGradientAngle = 90F;
            this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(494, 471);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.ObjectGroup = null;
            this.label4.ObjectIsArrangeable = false;
            this.label4.ObjectIsHidden = false;
            this.label4.ObjectIsScalable = false;
            this.label4.ObjectOrder = 0;
            this.label4.ShadowColor = System.Drawing.Color.Black;
            this.label4.Size = new System.Drawing.Size(470, 170);
            this.label4.TabIndex = 24;
            this.label4.TextColor = System.Drawing.Color.White;
            this.label4.TextValue = "";
            this.label4.UseInternalBackgroundGradient = false;
            this.label4.UseShadowedText = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(35, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(400, 95);
            this.label5.TabIndex = 13;
            this.label5.Text = "SHOW AND PRINT HISTORICAL DATA";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHistory
            // 
            this.btnHistory.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHistory.AutoResize = false;
            this.btnHistory.AutoUpdate = true;
            this.btnHistory.BackColor = System.Drawing.Color.Transparent;
            this.btnHistory.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnHistory.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnHistory.BText = "HISTORY";
            this.btnHistory.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHistory.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHistory.Hidden = false;
            this.btnHistory.Highlight = false;
            this.btnHistory.InternalBackgroundGradientAngle = 90F;
            this.btnHistory.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnHistory.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnHistory.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHistory.Location = new System.Drawing.Point(35, 16);
            this.btnHistory.MouseShow = true;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnHistory.ObjectGroup = "Group1";
            this.btnHistory.ObjectIsArrangeable = false;
            this.btnHistory.ObjectIsHidden = false;
            this.btnHistory.ObjectIsScalable = false;
            this.btnHistory.ObjectOrder = 0;
            this.btnHistory.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnHistory.Size = new System.Drawing.Size(400, 55);
            this.btnHistory.TabIndex = 4;
            this.btnHistory.UseInternalBackgroundGradient = false;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label1.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.label1.Controls.Add(this.label2);
            this.label1.Controls.Add(this.label13);
            this.label1.Controls.Add(this.label16);
            this.label1.Controls.Add(this.btnGaming);
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(495, 43);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(470, 170);
            this.label1.TabIndex = 21;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(35, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(400, 29);
            this.label2.TabIndex = 18;
            this.label2.Text = "APPROACH TEST";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(35, 105);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(400, 29);
            this.label13.TabIndex = 17;
            this.label13.Text = "DRIVING COMPETITION";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(35, 134);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(400, 29);
            this.label16.TabIndex = 16;
            this.label16.Text = "NEAREST THE PIN";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGaming
            // 
            this.btnGaming.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGaming.AutoResize = false;
            this.btnGaming.AutoUpdate = true;
            this.btnGaming.BackColor = System.Drawing.Color.Transparent;
            this.btnGaming.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnGaming.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnGaming.BText = "GAMING";
            this.btnGaming.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGaming.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGaming.Hidden = false;
            this.btnGaming.Highlight = false;
            this.btnGaming.InternalBackgroundGradientAngle = 90F;
            this.btnGaming.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnGaming.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnGaming.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGaming.Location = new System.Drawing.Point(35, 16);
            this.btnGaming.MouseShow = true;
            this.btnGaming.Name = "btnGaming";
            this.btnGaming.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnGaming.ObjectGroup = "Group1";
            this.btnGaming.ObjectIsArrangeable = false;
            this.btnGaming.ObjectIsHidden = false;
            this.btnGaming.ObjectIsScalable = false;
            this.btnGaming.ObjectOrder = 0;
            this.btnGaming.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnGaming.Size = new System.Drawing.Size(400, 55);
            this.btnGaming.TabIndex = 1;
            this.btnGaming.UseInternalBackgroundGradient = false;
            this.btnGaming.Click += new System.EventHandler(this.button2_Click);
            // 
            // label12
            // 
            this.label12.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.AutoResize = false;
            this.label12.AutoUpdate = true;
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label12.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.label12.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.label12.Controls.Add(this.btnShotAnalysis);
            this.label12.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label12.Hidden = false;
            this.label12.InternalBackgroundGradientAngle = 90F;
            this.label12.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label12.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label12.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(11, 43);
            this.label12.MouseShow = true;
            this.label12.Name = "label12";
            this.label12.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label12.ObjectGroup = null;
            this.label12.ObjectIsArrangeable = false;
            this.label12.ObjectIsHidden = false;
            this.label12.ObjectIsScalable = false;
            this.label12.ObjectOrder = 0;
            this.label12.ShadowColor = System.Drawing.Color.Black;
            this.label12.Size = new System.Drawing.Size(470, 170);
            this.label12.TabIndex = 20;
            this.label12.TextColor = System.Drawing.Color.White;
            this.label12.TextValue = "";
            this.label12.UseInternalBackgroundGradient = false;
            this.label12.UseShadowedText = false;
            // 
            // btnShotAnalysis
            // 
            this.btnShotAnalysis.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShotAnalysis.AutoResize = false;
            this.btnShotAnalysis.AutoUpdate = true;
            this.btnShotAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.btnShotAnalysis.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnShotAnalysis.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnShotAnalysis.BText = "SHOT ANALYSIS";
            this.btnShotAnalysis.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnShotAnalysis.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShotAnalysis.Hidden = false;
            this.btnShotAnalysis.Highlight = false;
            this.btnShotAnalysis.InternalBackgroundGradientAngle = 90F;
            this.btnShotAnalysis.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnShotAnalysis.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnShotAnalysis.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShotAnalysis.Location = new System.Drawing.Point(33, 16);
            this.btnShotAnalysis.MouseShow = true;
            this.btnShotAnalysis.Name = "btnShotAnalysis";
            this.btnShotAnalysis.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnShotAnalysis.ObjectGroup = "Group1";
            this.btnShotAnalysis.ObjectIsArrangeable = false;
            this.btnShotAnalysis.ObjectIsHidden = false;
            this.btnShotAnalysis.ObjectIsScalable = false;
            this.btnShotAnalysis.ObjectOrder = 0;
            this.btnShotAnalysis.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnShotAnalysis.Size = new System.Drawing.Size(400, 55);
            this.btnShotAnalysis.TabIndex = 0;
            this.btnShotAnalysis.UseInternalBackgroundGradient = false;
            this.btnShotAnalysis.Click += new System.EventHandler(this.btnAcademy_Click);
            // 
            // label9
            // 
            this.label9.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.AutoResize = false;
            this.label9.AutoUpdate = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label9.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.label9.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.label9.Controls.Add(this.label10);
            this.label9.Controls.Add(this.label20);
            this.label9.Controls.Add(this.btnFitting);
            this.label9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Hidden = false;
            this.label9.InternalBackgroundGradientAngle = 90F;
            this.label9.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(11, 221);
            this.label9.MouseShow = true;
            this.label9.Name = "label9";
            this.label9.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.ObjectGroup = null;
            this.label9.ObjectIsArrangeable = false;
            this.label9.ObjectIsHidden = false;
            this.label9.ObjectIsScalable = false;
            this.label9.ObjectOrder = 0;
            this.label9.ShadowColor = System.Drawing.Color.Black;
            this.label9.Size = new System.Drawing.Size(470, 170);
            this.label9.TabIndex = 22;
            this.label9.TextColor = System.Drawing.Color.White;
            this.label9.TextValue = "";
            this.label9.UseInternalBackgroundGradient = false;
            this.label9.UseShadowedText = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(35, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(400, 29);
            this.label10.TabIndex = 18;
            this.label10.Text = "DRIVER FITTING";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(35, 104);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(400, 29);
            this.label20.TabIndex = 17;
            this.label20.Text = "GAP FITTING";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.Visible = false;
            // 
            // btnFitting
            // 
            this.btnFitting.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFitting.AutoResize = false;
            this.btnFitting.AutoUpdate = true;
            this.btnFitting.BackColor = System.Drawing.Color.Transparent;
            this.btnFitting.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnFitting.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnFitting.BText = "FITTING";
            this.btnFitting.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFitting.Enabled = false;
            this.btnFitting.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFitting.Hidden = false;
            this.btnFitting.Highlight = false;
            this.btnFitting.InternalBackgroundGradientAngle = 90F;
            this.btnFitting.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFitting.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFitting.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFitting.Location = new System.Drawing.Point(35, 16);
            this.btnFitting.MouseShow = true;
            this.btnFitting.Name = "btnFitting";
            this.btnFitting.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnFitting.ObjectGroup = "Group1";
            this.btnFitting.ObjectIsArrangeable = false;
            this.btnFitting.ObjectIsHidden = false;
            this.btnFitting.ObjectIsScalable = false;
            this.btnFitting.ObjectOrder = 0;
            this.btnFitting.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnFitting.Size = new System.Drawing.Size(400, 55);
            this.btnFitting.TabIndex = 2;
            this.btnFitting.UseInternalBackgroundGradient = false;
            this.btnFitting.Click += new System.EventHandler(this.button5_Click);
            // 
            // btnTeachingPractice
            // 
            this.btnTeachingPractice.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTeachingPractice.AutoResize = false;
            this.btnTeachingPractice.AutoUpdate = true;
            this.btnTeachingPractice.BackColor = System.Drawing.Color.Transparent;
            this.btnTeachingPractice.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnTeachingPractice.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnTeachingPractice.BText = "TEACHING AND PRACTICE";
            this.btnTeachingPractice.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTeachingPractice.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeachingPractice.Hidden = false;
            this.btnTeachingPractice.Highlight = false;
            this.btnTeachingPractice.InternalBackgroundGradientAngle = 90F;
            this.btnTeachingPractice.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTeachingPractice.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTeachingPractice.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeachingPractice.Location = new System.Drawing.Point(33, 16);
            this.btnTeachingPractice.MouseShow = true;
            this.btnTeachingPractice.Name = "btnTeachingPractice";
            this.btnTeachingPractice.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnTeachingPractice.ObjectGroup = "Group1";
            this.btnTeachingPractice.ObjectIsArrangeable = false;
            this.btnTeachingPractice.ObjectIsHidden = false;
            this.btnTeachingPractice.ObjectIsScalable = false;
            this.btnTeachingPractice.ObjectOrder = 0;
            this.btnTeachingPractice.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnTeachingPractice.Size = new System.Drawing.Size(400, 55);
            this.btnTeachingPractice.TabIndex = 3;
            this.btnTeachingPractice.UseInternalBackgroundGradient = false;
            this.btnTeachingPractice.Click += new System.EventHandler(this.button4_Click);
            // 
            // label_LayoutControl
            // 
            this.label_LayoutControl.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_LayoutControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_LayoutControl.AutoResize = false;
            this.label_LayoutControl.AutoUpdate = true;
            this.label_LayoutControl.BackColor = System.Drawing.Color.Transparent;
            this.label_LayoutControl.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label_LayoutControl.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label_LayoutControl.Controls.Add(this.label15);
            this.label_LayoutControl.Controls.Add(this.cbHardwareMode);
            this.label_LayoutControl.Controls.Add(this.label12);
            this.label_LayoutControl.Controls.Add(this.label1);
            this.label_LayoutControl.Controls.Add(this.label7);
            this.label_LayoutControl.Controls.Add(this.label4);
            this.label_LayoutControl.Controls.Add(this.label9);
            this.label_LayoutControl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_LayoutControl.Hidden = false;
            this.label_LayoutControl.InternalBackgroundGradientAngle = 90F;
            this.label_LayoutControl.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_LayoutControl.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_LayoutControl.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_LayoutControl.Location = new System.Drawing.Point(26, 48);
            this.label_LayoutControl.MouseShow = true;
            this.label_LayoutControl.Name = "label_LayoutControl";
            this.label_LayoutControl.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_LayoutControl.ObjectGroup = "Group1";
            this.label_LayoutControl.ObjectIsArrangeable = true;
            this.label_LayoutControl.ObjectIsHidden = false;
            this.label_LayoutControl.ObjectIsScalable = false;
            this.label_LayoutControl.ObjectOrder = 0;
            this.label_LayoutControl.ShadowColor = System.Drawing.Color.Black;
            this.label_LayoutControl.Size = new System.Drawing.Size(964, 675);
            this.label_LayoutControl.TabIndex = 39;
            this.label_LayoutControl.TextColor = System.Drawing.Color.White;
            this.label_LayoutControl.TextValue = "";
            this.label_LayoutControl.UseInternalBackgroundGradient = false;
            this.label_LayoutControl.UseShadowedText = false;
            // 
            // label15
            // 
            this.label15.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label15.AutoResize = false;
            this.label15.AutoUpdate = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label15.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.label15.Controls.Add(this.btnModeSelection);
            this.label15.Controls.Add(this.lblHardwareMode);
            this.label15.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label15.Hidden = false;
            this.label15.InternalBackgroundGradientAngle = 90F;
            this.label15.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label15.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label15.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(15, 471);
            this.label15.MouseShow = true;
            this.label15.Name = "label15";
            this.label15.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label15.ObjectGroup = null;
            this.label15.ObjectIsArrangeable = false;
            this.label15.ObjectIsHidden = false;
            this.label15.ObjectIsScalable = false;
            this.label15.ObjectOrder = 0;
            this.label15.ShadowColor = System.Drawing.Color.Black;
            this.label15.Size = new System.Drawing.Size(466, 169);
            this.label15.TabIndex = 48;
            this.label15.TextColor = System.Drawing.Color.White;
            this.label15.TextValue = "";
            this.label15.UseInternalBackgroundGradient = true;
            this.label15.UseShadowedText = false;
            // 
            // btnModeSelection
            // 
            this.btnModeSelection.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModeSelection.AutoResize = false;
            this.btnModeSelection.AutoUpdate = true;
            this.btnModeSelection.BackColor = System.Drawing.Color.Transparent;
            this.btnModeSelection.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnModeSelection.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnModeSelection.BText = "MODE";
            this.btnModeSelection.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnModeSelection.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModeSelection.Hidden = false;
            this.btnModeSelection.Highlight = true;
            this.btnModeSelection.InternalBackgroundGradientAngle = 90F;
            this.btnModeSelection.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnModeSelection.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnModeSelection.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModeSelection.Location = new System.Drawing.Point(29, 16);
            this.btnModeSelection.MouseShow = true;
            this.btnModeSelection.Name = "btnModeSelection";
            this.btnModeSelection.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnModeSelection.ObjectGroup = "Group1";
            this.btnModeSelection.ObjectIsArrangeable = false;
            this.btnModeSelection.ObjectIsHidden = false;
            this.btnModeSelection.ObjectIsScalable = false;
            this.btnModeSelection.ObjectOrder = 0;
            this.btnModeSelection.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnModeSelection.Size = new System.Drawing.Size(400, 55);
            this.btnModeSelection.TabIndex = 46;
            this.btnModeSelection.UseInternalBackgroundGradient = false;
            this.btnModeSelection.Click += new System.EventHandler(this.btnModeSelection_Click);
            // 
            // lblHardwareMode
            // 
            this.lblHardwareMode.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareMode.Font = new System.Drawing.Font("Arial", 27.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareMode.ForeColor = System.Drawing.Color.White;
            this.lblHardwareMode.Location = new System.Drawing.Point(31, 74);
            this.lblHardwareMode.Name = "lblHardwareMode";
            this.lblHardwareMode.Size = new System.Drawing.Size(400, 95);
            this.lblHardwareMode.TabIndex = 45;
            this.lblHardwareMode.Text = "... ... ...";
            this.lblHardwareMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbHardwareMode
            // 
            this.cbHardwareMode.ArrowText = "▼";
            this.cbHardwareMode.AutoResize = false;
            this.cbHardwareMode.AutoUpdate = true;
            this.cbHardwareMode.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cbHardwareMode.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.cbHardwareMode.FitToFont = false;
            this.cbHardwareMode.FloatingPanelLines = -1;
            this.cbHardwareMode.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHardwareMode.Hidden = false;
            this.cbHardwareMode.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbHardwareMode.InitialText = "";
            this.cbHardwareMode.InternalBackgroundGradientAngle = 90F;
            this.cbHardwareMode.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbHardwareMode.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbHardwareMode.GALVOTIXFont = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHardwareMode.Location = new System.Drawing.Point(44, 402);
            this.cbHardwareMode.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbHardwareMode.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Editbox;
            this.cbHardwareMode.MouseShow = true;
            this.cbHardwareMode.Multiline = false;
            this.cbHardwareMode.Name = "cbHardwareMode";
            this.cbHardwareMode.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbHardwareMode.ObjectGroup = null;
            this.cbHardwareMode.ObjectIsArrangeable = false;
            this.cbHardwareMode.ObjectIsHidden = false;
            this.cbHardwareMode.ObjectIsScalable = false;
            this.cbHardwareMode.ObjectOrder = 0;
            this.cbHardwareMode.PasswordChar = '\0';
            this.cbHardwareMode.Required = false;
            this.cbHardwareMode.SelectedIndex = -1;
            this.cbHardwareMode.SelectedItem = null;
            this.cbHardwareMode.Size = new System.Drawing.Size(400, 45);
            this.cbHardwareMode.Sort = System.Windows.Forms.SortOrder.None;
            this.cbHardwareMode.TabIndex = 47;
            this.cbHardwareMode.TabStop = false;
            this.cbHardwareMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbHardwareMode.UseInternalBackgroundGradient = false;
            this.cbHardwareMode.ValidationMessage = "";
            this.cbHardwareMode.ValidationString = "";
            this.cbHardwareMode.Visible = false;
            this.cbHardwareMode.WordWrap = true;
            this.cbHardwareMode.SelectionChangeCommitted += new System.EventHandler(this.cbHardwareMode_SelectionChangeCommitted);
            // 
            // label7
            // 
            this.label7.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label7.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.label7.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.label7.Controls.Add(this.label11);
            this.label7.Controls.Add(this.label3);
            this.label7.Controls.Add(this.label8);
            this.label7.Controls.Add(this.btnTeachingPractice);
            this.label7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Hidden = false;
            this.label7.InternalBackgroundGradientAngle = 90F;
            this.label7.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(495, 221);
            this.label7.MouseShow = true;
            this.label7.Name = "label7";
            this.label7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.ObjectGroup = null;
            this.label7.ObjectIsArrangeable = false;
            this.label7.ObjectIsHidden = false;
            this.label7.ObjectIsScalable = false;
            this.label7.ObjectOrder = 0;
            this.label7.ShadowColor = System.Drawing.Color.Black;
            this.label7.Size = new System.Drawing.Size(470, 170);
            this.label7.TabIndex = 23;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = "";
            this.label7.UseInternalBackgroundGradient = false;
            this.label7.UseShadowedText = false;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(35, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(400, 29);
            this.label11.TabIndex = 15;
            this.label11.Text = "FIND YOUR DISTANCES";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(35, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(400, 29);
            this.label3.TabIndex = 14;
            this.label3.Text = "APPROACH PRACTICE";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Enabled = false;
            this.label8.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(35, 132);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(400, 29);
            this.label8.TabIndex = 13;
            this.label8.Text = "SWING && SHOT ANALYSIS";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Visible = false;
            // 
            // StartMenuGolf
            // 
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label_LayoutControl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "StartMenuGolf";
            this.Text = "StartMenu";
            this.label19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.label18.ResumeLayout(false);
            this.label4.ResumeLayout(false);
            this.label1.ResumeLayout(false);
            this.label12.ResumeLayout(false);
            this.label9.ResumeLayout(false);
            this.label_LayoutControl.ResumeLayout(false);
            this.label15.ResumeLayout(false);
            this.label7.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		#region constructors

		public StartMenuGolf()
			: base()
		{
			InitializeComponent();

			// Every application button starts disabled, with only history enabled, until OnLoad or
			// a status tick confirms a radar and a licence.
			DisableApplications();

            // add profiles
            cboProfile.Items.Add("PLAYERS");
            // The order of these four items is the index that cboProfile_SelectionChangeCommitted
            // switches on (0 PLAYERS to 3 EVENTS), so reordering them here means changing that
            // switch too.
            cboProfile.Items.Add("CLUBS");
            cboProfile.Items.Add("BALLS");
            cboProfile.Items.Add("EVENTS");

            // Runs synchronously inside the constructor, so a slow update response delays creation
            // of the form.
            CheckForUpdatesAtStartup();
		}
		#endregion
        #region Event Methods

        /// <summary>
        /// Disables every navigation button, pumps the message queue so the disabled state paints,
        /// then hides the form with an EXIT result.
        /// </summary>
        private void ByeBye()
        {
            btnShotAnalysis.Enabled = false;
            btnGaming.Enabled = false;
            btnHistory.Enabled = false;
            btnTeachingPractice.Enabled = false;
            btnFitting.Enabled = false;
            btnExit.Enabled = false;

            System.Windows.Forms.Application.DoEvents();
            this.GotoApp(new FormManager.FormResult(FormManager.FormNavigation.EXIT));
        }

        /// <summary>
        /// One selector instance is reused for every mode dialog opened from
        /// btnModeSelection_Click.
        /// </summary>
        private readonly HardwareModeSelector hwmSelector = new HardwareModeSelector();

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Only records EXIT in FormResult; unlike ByeBye the form isn't hidden here.
                FormResult.NavigationType = FormManager.FormNavigation.EXIT;
            }
            else if (e.KeyCode == Keys.M &&(e.Control))
            {
                // choose password
                Login pw = new Login();
                pw.txtPassword.Text = "";

                bool bPasswordOk = false;
                DialogResult pwresult = DialogResult.OK;
                // Repeats the dialog until the entered text matches and OK was pressed, or until
                // the dialog returns anything other than OK, such as Cancel.
                while (!bPasswordOk && (pwresult == DialogResult.OK))
                {
                    pwresult = pw.ShowDialog(this);
                    if ("CHANGE_ME".Equals(pw.txtPassword.Text))
                    {
                        if (pwresult == DialogResult.OK)
                        {
                            bPasswordOk = true;
                            break;
                        }
                    }
                }
                pw.Close();

                if (bPasswordOk == true)
                {
                    // Lists every value of the sensor interface's MeasurementMode, not only those
                    // the connected sensor supports, then selects the first and shows the normally
                    // hidden combo box.
                    cbHardwareMode.Items.Clear();
                    SyvaTro.Sensor.Interface.MeasurementMode[] hz = (SyvaTro.Sensor.Interface.MeasurementMode[])Enum.GetValues(typeof(SyvaTro.Sensor.Interface.MeasurementMode));
                    foreach (SyvaTro.Sensor.Interface.MeasurementMode modex in hz)
                    {
                        // A value that fails to add is skipped so the rest of the list is still
                        // filled.
                        try
                        {
                            cbHardwareMode.Items.Add(modex);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (0 < cbHardwareMode.Items.Count)
                    {
                        cbHardwareMode.SelectedIndex = 0;
                    }
                    cbHardwareMode.Visible = true;
                }
                
        
            }
            
            base.OnKeyDown(e);
        }


		private void btnAcademy_Click(object sender, System.EventArgs e)
		{
			this.GotoApp(new FormManager.FormResult(FormManager.FormType.LiveShotAnalysis));
		}

		/// <summary>
		/// Base OnLoad runs first; any failure after that is logged, so the menu still opens but
		/// may be left with every application disabled.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			try
			{
				lblVersion.Text = GetVersionText();

				// Cleared so the first enable or disable after each load may set focus again.
				bFocused = false;
				bDisabledFocus = false;
                BringToFront();
 
                // In simulator mode the mode button is set from the command line and the mode
                // count, and remaining licence times are never shown.
                if (this.context.SimulatorMode)
                {
                    SetModeSelection();
                }


                BringToFront();
                ActiveControl = btnHistory;

                if(!context.SimulatorMode)
                {
                    DisplayRemainingTimes();
                }

                // Tracking is stopped before buttons are enabled, since the menu itself takes no
                // shots.
                strokeManager.StopTracking();
                EnableLicensedApplications();
                this.SetNiceTextFromHardwareMode();
                StartMenuLoaded();
                
            }
			catch (Exception ex)
			{
                ErrorManager.LogError(log, "StartMenu_Load", ex);
			}
		}

        #region Check for Updates
        /// <summary>
        /// Fetches the update descriptor and compares its version with Context.ApplicationVersion;
        /// only when the remote version is strictly greater does it show a message and launch the
        /// updater on a separate thread. XML that doesn't parse is logged and ends the check.
        /// </summary>
        private void CheckForUpdatesAtStartup()
        {
            UpdateResponse response = UpdateResponse.CheckForUpdates("http://download.vendor.example/Updates/Golf/");
            if (response.OK)
            {
                String newXMLVersion;
                System.Xml.XmlDocument xDoc;
                xDoc = new System.Xml.XmlDocument();
                try
                {
                    xDoc.LoadXml(response.ResponseMessage);
                    newXMLVersion = XMLManager.GetInnerText(xDoc, @"/ProductVersion/TMVersion/.");
                }
                catch (Exception xmle)
                {
                    ErrorManager.LogError(log, "CheckForUpdates.LoadXML", xmle);
                    return;
                }
                String currentVersion = GALVOTIX.Data.Context.Instance.ApplicationVersion;
                System.Version currentVersionOfApplication = VersionInfo.GetVersionFromString(currentVersion);
                System.Version newVersionOfApplication = VersionInfo.GetVersionFromString(newXMLVersion);
                if (newVersionOfApplication > currentVersionOfApplication)
                {
                    MsgBox.ShowMessage("THERE IS A NEW UPDATE FOR SYVATRO GOLF 4.0 !", "UPDATE", this);
                    ProcessModule currentModule = System.Diagnostics.Process.GetCurrentProcess().MainModule;
                    int x;
                    if (currentModule != null)
                    {
                        x = currentModule.FileName.LastIndexOf('\\');
                        if (x > 0)
                            updaterModulePath = currentModule.FileName.Substring(0, x);
                        updaterModulePath = updaterModulePath + "\\updater.exe";
                    }
                    // The thread only starts the updater process, so the UI thread doesn't wait
                    // for it.
                    System.Threading.Thread checkForUpdatesThread = new System.Threading.Thread(CheckForUpdates);
                    checkForUpdatesThread.Start();
                }
            }
            return;
        }

        /// <summary>
        /// Does nothing when the updater file doesn't exist; the started process is not waited on,
        /// and its handle is closed at once.
        /// </summary>
        private static void CheckForUpdates()
        {
            if (System.IO.File.Exists(updaterModulePath))
            {
                Process updaterProcess = System.Diagnostics.Process.Start(updaterModulePath, @"/checknow");
                if (updaterProcess != null)
                    updaterProcess.Close();
            }
        }
        #endregion
		/// <summary>
		/// Shows the remaining Pro and Launch time in two top-bar labels when either mode is time
		/// limited, then re-evaluates the buttons. Without a radar both labels are blanked and
		/// nothing else changes.
		/// </summary>
		private void DisplayRemainingTimes()
		{
            if (false == IsRadarConnected)
            {
                this.lblPTime.TextValue = "";
                this.lblLTime.TextValue = "";
                return;
            }

            if (strokeManager.IsUsageTimeLimitedForMode(SyvaTro.Sensor.Interface.MeasurementMode.Pro) || 
                    strokeManager.IsUsageTimeLimitedForMode(SyvaTro.Sensor.Interface.MeasurementMode.Launch))
            {
                lblPTime.Visible = true;
                lblLTime.Visible = true;

                // 180 minutes, so for example 2 h 30 min left (150 minutes) turns that label red;
                // the colour is never set back within this method.
                System.TimeSpan t = new System.TimeSpan(0, 0, 180, 0);
                System.TimeSpan p = strokeManager.GetRemainingUsageTime(SyvaTro.Sensor.Interface.MeasurementMode.Pro);
                if (p.TotalMinutes < t.TotalMinutes)
                {
                    lblPTime.TextColor = System.Drawing.Color.Red;
                }
                System.TimeSpan l = strokeManager.GetRemainingUsageTime(SyvaTro.Sensor.Interface.MeasurementMode.Launch);
                if (l.TotalMinutes < t.TotalMinutes)
                {
                    lblLTime.TextColor = System.Drawing.Color.Red;
                }

                if (StrokeManager.Instance.IsUsageTimeLimitedForMode(SyvaTro.Sensor.Interface.MeasurementMode.Launch))
                {
                    // TimeSpan.ToString gives hh:mm:ss for spans under a day, so 02:30:00 is shown
                    // as 02:30.
                    lblLTime.TextValue = strokeManager.GetRemainingUsageTime(SyvaTro.Sensor.Interface.MeasurementMode.Launch).ToString().Substring(0,5);
                }
                else
                {
                    lblLTime.TextValue = "";
                }

                if (StrokeManager.Instance.IsUsageTimeLimitedForMode(SyvaTro.Sensor.Interface.MeasurementMode.Pro))
                {
                    lblPTime.TextValue = strokeManager.GetRemainingUsageTime(SyvaTro.Sensor.Interface.MeasurementMode.Pro).ToString().Substring(0, 5);
                }
                else
                {
                    lblPTime.TextValue = "";
                }

                EnableLicensedApplications();
                return;
            }

            // With no time limit at all, the buttons are enabled by licence and mode alone.
            if (!strokeManager.IsUsageTimeLimited)
            {
                EnableLicensedApplications();
            }
        }

        /// <summary>
        /// Builds and shows up to four warnings about remaining time and licence expiry, each
        /// followed by the same contact and update text, and enables or disables the applications
        /// to match. It runs only with a radar, a time limit and showLicenseMessages set.
        /// </summary>
        private void DisplayLicensingMessages()
        {
            System.Text.StringBuilder msgSb = new System.Text.StringBuilder();
            System.Text.StringBuilder msgCommon = new System.Text.StringBuilder();

            String modeStr = GALVOTIXTypes.ConvertMeasurementModeToEasyString(context.MeasurementMode);

            msgCommon.AppendLine();
            msgCommon.Append("Please contact sales@vendor.example to purchase more time.");
            msgCommon.AppendLine();
            msgCommon.AppendLine();
            msgCommon.AppendLine("If you have purchased updates, please connect");
            msgCommon.AppendLine("computer to the internet and restart application");
            msgCommon.AppendLine("with the SyvaTro™ connected.");

            System.Drawing.Size s = new System.Drawing.Size(700, 400);

            if (IsRadarConnected && strokeManager.IsUsageTimeLimited && showLicenseMessages)
            {
                System.DateTime expires = StrokeManager.Instance.GetUsageExpirationDate();
                TimeSpan totalUsageHours = StrokeManager.Instance.GetRemainingUsageTime(Context.Instance.MeasurementMode);
                // The cast truncates, so 29.7 days gives 29 and the 30-day warning fires; 0.5 days
                // gives 0 and it does not.
                int daysLeft = (int)expires.Subtract(System.DateTime.Now).TotalDays;

                if ((totalUsageHours.TotalMinutes < 180) && (totalUsageHours.TotalMinutes > 0))
                {
                    msgSb.AppendLine("There is only " + totalUsageHours.Hours + " hours and " + totalUsageHours.Minutes + " min left of your " + modeStr + " mode time.");
                    msgSb.Append(msgCommon);
                    MsgBox.ShowMessage(msgSb.ToString(), s);
                    msgSb.Remove(0, msgSb.Length);
                    EnableLicensedApplications();
                }
                if ((daysLeft < 30) && (daysLeft > 0))
                {
                    msgSb.AppendLine("Your SyvaTro license will expire in " + daysLeft + " days.");
                    msgSb.Append(msgCommon);
                    MsgBox.ShowMessage(msgSb.ToString(), s);
                    msgSb.Remove(0, msgSb.Length);
                    EnableLicensedApplications();
                }
                // The truncated minute count is 0 only while the expiry lies less than one minute
                // before or after now.
                if ((int)expires.Subtract(System.DateTime.Now).TotalMinutes == 0)
                {
                    msgSb.AppendLine("Your SyvaTro license has expired");
                    msgSb.Append(msgCommon);
                    MsgBox.ShowMessage(msgSb.ToString(), s);
                    msgSb.Remove(0, msgSb.Length);
                    DisableApplications();
                }
                // Several of these checks can fire in one call; each clears the builder after
                // showing its message so the texts don't run together.
                if ((totalUsageHours.TotalMinutes == 0))
                {
                    msgSb.AppendLine("There is no " + modeStr + " license or " + modeStr + " mode time left.");
                    msgSb.Append(msgCommon);
                    MsgBox.ShowMessage(msgSb.ToString(), s);
                    msgSb.Remove(0, msgSb.Length);
                    DisableApplications();
                }
                // Cleared after the first pass, so later status changes skip this block while it
                // stays false.
                showLicenseMessages = false;
            }
        }


        /// <summary>
        /// Enables the mode button only when the command-line check passes and the sensor supports
        /// more than one measurement mode; with two modes 1 &lt; 2 holds.
        /// </summary>
        private void SetModeSelection()
        {
            // The single & evaluates both operands, so GetSupportedMeasurementModes is always
            // called.
            bool b = (VerifyHardwareModeCommandline() & (1 < strokeManager.GetSupportedMeasurementModes().Count));
            btnModeSelection.Enabled = b;
        }


        private void button1_Click(object sender, System.EventArgs e)
        {
            ByeBye();
        }

        private void button5_Click(object sender, System.EventArgs e)
        {
            this.GotoApp(new FormManager.FormResult(FormManager.FormType.StartMenuClubFitting));
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            this.GotoApp(new FormManager.FormResult(FormManager.FormType.StartMenuGaming));
        }

        private void button4_Click(object sender, System.EventArgs e)
        {
            this.GotoApp(new FormManager.FormResult(FormManager.FormType.StartMenuTeachingPractice));
        }

		private void btnHistory_Click(object sender, System.EventArgs e)
		{
			this.GotoApp(new FormManager.FormResult(FormManager.FormType.OpenHistoryGolf));
		}

		/// <summary>
		/// Every menu button navigates through here: the chosen result is stored in FormResult and
		/// the menu is hidden, so whatever reads FormResult after the form is hidden decides what
		/// opens next.
		/// </summary>
		protected override void GotoApp(FormManager.FormResult result)
		{
			FormResult = result;
			Hide();
		}
        private void btnAdmin_Click(object sender, System.EventArgs e)
        {
            // Status polling is paused and the sensor disconnected while the administration form
            // is shown, and both resume afterwards.
            StopStatusCheck();
            strokeManager.DisconnectSensor();
            this.formManager.ShowForm(FormManager.FormType.SystemAdministration, this);
            StartStatusCheck();
            this.BringToFront();
        }

        /// <summary>
        /// Resets the indicator labels to white text and confirmed captions, refreshes every check
        /// box from the current hardware and licence state, and restarts the busy blink count at 0.
        /// </summary>
        private void SetRadarCameraAvailbability()
        {
            labelRadar.TextColor = Color.White;
            labelRadar.TextValue = "RADAR";
            labelRadar.BorderInteriorColor = Color.FromArgb(0, 64, 0);
            labelCamera.TextColor = Color.White;
            labelCamera.BorderInteriorColor = Color.FromArgb(0, 64, 0);
            labelCamera.TextValue = "CAMERA";

            this.labelFirmware.TextColor = Color.White;
            this.labelFirmware.TextValue = "FIRMWARE";
            this.labelFirmware.BorderInteriorColor = Color.FromArgb(0, 64, 0);

            this.labelLaunchMode.TextColor = Color.White;
            this.labelLaunchMode.TextValue = "LAUNCH";
            this.labelLaunchMode.BorderInteriorColor = Color.FromArgb(0, 64, 0);

            this.labelProMode.TextColor = Color.White;
            this.labelProMode.TextValue = "PRO";
            this.labelProMode.BorderInteriorColor = Color.FromArgb(0, 64, 0);

            chkCamera.Checked = IsCameraConnected;

            chkRadar.Checked = IsRadarConnected;

            this.chkFirmware.Checked = IsFirmwareOK;

            this.chkLaunch.Checked = IsLicenseSupported(GALVOTIX.SyvaTro.Sensor.Interface.MeasurementMode.Launch);
            this.chkPro.Checked = IsLicenseSupported(GALVOTIX.SyvaTro.Sensor.Interface.MeasurementMode.Pro);
            iRCBusyCount = 0;
        }

        private void SetRadarCameraAvailbabilityBusy()
        {
            // Trace from 0: grey (count 1), grey (2), black (reset to 0, then 1), grey (2), black
            // (1), so after the first two ticks the labels alternate on each tick.
            if (1 < iRCBusyCount)
            {
                labelRadar.TextColor = Color.Black;
                labelCamera.TextColor = Color.Black;
                this.labelFirmware.TextColor = Color.Black;
                this.labelLaunchMode.TextColor = Color.Black;
                this.labelProMode.TextColor = Color.Black;
                iRCBusyCount = 0;
            }
            else
            {
                labelRadar.TextColor = Color.DarkGray;
                labelCamera.TextColor = Color.DarkGray;
                this.labelFirmware.TextColor = Color.DarkGray;
                this.labelLaunchMode.TextColor = Color.DarkGray;
                this.labelProMode.TextColor = Color.DarkGray;
            }

            // The check boxes are refreshed on every tick, whatever the colour.
            chkCamera.Checked = IsCameraConnected;
            chkRadar.Checked = IsRadarConnected;
            this.chkFirmware.Checked = IsFirmwareOK;
            this.chkLaunch.Checked = IsLicenseSupported(GALVOTIX.SyvaTro.Sensor.Interface.MeasurementMode.Launch);
            this.chkPro.Checked = IsLicenseSupported(GALVOTIX.SyvaTro.Sensor.Interface.MeasurementMode.Pro);
            iRCBusyCount++;
        }


        /// <summary>
        /// Called periodically by the base class; a lost radar disables the applications and blinks
        /// the indicators, otherwise the indicators are refreshed. The remaining times and the mode
        /// caption are updated on every tick.
        /// </summary>
        protected override void StatusTick(bool bRadarConnected, bool bCameraConnected, bool bLicenseValid)
        {         

            if (!this.bModeSelectionHasBeenShown)
            {
                bModeSelectionHasBeenShown = true;
            }

            if (!bRadarConnected)
            {
                DisableApplications();
                SetRadarCameraAvailbabilityBusy();
            }
            else 
            {
                SetRadarCameraAvailbability();
            }



            DisplayRemainingTimes();
            this.SetNiceTextFromHardwareMode();
        }



        /// <summary>
        /// Reacts to the radar connecting or disconnecting, then shows any licence warnings before
        /// deferring to the base class for the return value.
        /// </summary>
        protected override bool RadarConnectionStatusChanged(bool previousStatus, bool newStatus)
        {
            if (newStatus)
            {
                SetRadarCameraAvailbability();
            }
            else
            {
                DisableApplications();
            }
            DisplayLicensingMessages();
            return base.RadarConnectionStatusChanged(previousStatus, newStatus);
        }



        /// <summary>
        /// Checks run in order, and an earlier one can stop the rest: used-up limited time (outside
        /// simulator mode) disables everything, a bad hardware licence leaves the buttons as they
        /// are, and a disabled default mode disables everything. Only after these is each button
        /// enabled for the application modes the stroke manager supports.
        /// </summary>
        private void EnableLicensedApplications()
        {
            // Compares total seconds with exactly 0, so a single second left still passes this
            // check.
            if ((strokeManager.GetRemainingUsageTime(context.MeasurementMode).TotalSeconds == 0 && strokeManager.IsUsageTimeLimited))         
            {
                if (context.SimulatorMode == false)
                {
                    DisableApplications();
                    return;
                }
            }

            if (IsHardwareLicenseOK == false)
            {
                return;
            }

            if (strokeManager.IsDefaultModeEnabled == false)
            {
                DisableApplications();
                return;
            }

            // Buttons are only ever switched on here; a mode that is no longer supported doesn't
            // switch its button off.
            if (strokeManager.SupportsApplicationMode(GALVOTIX.SyvaTro.Sensor.Interface.ApplicationMode.Launch))
            {
                if (!btnShotAnalysis.Enabled)
                    btnShotAnalysis.Enabled = true;
            }

            if (strokeManager.SupportsApplicationMode(GALVOTIX.SyvaTro.Sensor.Interface.ApplicationMode.Gaming))
            {
                if (!btnGaming.Enabled)
                    btnGaming.Enabled = true;
            }

            if (strokeManager.SupportsApplicationMode(GALVOTIX.SyvaTro.Sensor.Interface.ApplicationMode.Teaching))
            {
                if (!btnTeachingPractice.Enabled)
                    btnTeachingPractice.Enabled = true;
            }

            if (strokeManager.SupportsApplicationMode(GALVOTIX.SyvaTro.Sensor.Interface.ApplicationMode.Fitting))
            {
                if (!btnFitting.Enabled)
                    btnFitting.Enabled = true;
            }

            SetModeSelection();


            // Focus moves to shot analysis only the first time after a load.
            if (false == bFocused)
            {
                btnShotAnalysis.Focus();
                bFocused = true;
            }
        }

        /// <summary>
        /// Turns off every application and the mode button but always leaves history enabled, and
        /// focuses it once per load.
        /// </summary>
        private void DisableApplications()
        {
            btnShotAnalysis.Enabled = false;
            btnGaming.Enabled = false;
            btnTeachingPractice.Enabled = false;
            btnFitting.Enabled = false;
            btnModeSelection.Enabled = false;
            btnHistory.Enabled = true;

            if (false == bDisabledFocus)
            {
                btnHistory.Focus();
                bDisabledFocus = true;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ShowHelp(HelpFile.GOLF_STARTMENU);
        }

        /// <summary>
        /// Repeats the enabling conditions at click time, since radar state and bAllowModeSelection
        /// can change after the button was enabled.
        /// </summary>
        private void btnModeSelection_Click(object sender, EventArgs e)
        {

            if(false == btnModeSelection.Enabled)
                return;
            
            if(false == IsRadarConnected)
                return;
            
            if(1>=strokeManager.GetSupportedMeasurementModes().Count)
                return;    

            if (false == bAllowModeSelection)
                return;

            // Modal; the caption is re-read from the context afterwards, so any mode the dialog
            // chose shows at once.
            hwmSelector.ShowDialog(this);
            BringToFront();
            SetNiceTextFromHardwareMode();
        }

        private void SetNiceTextFromHardwareMode()
        {
            lblHardwareMode.Text = GALVOTIXTypes.ConvertMeasurementModeToEasyString(context.MeasurementMode);
        }

        /// <summary>
        /// Only a MeasurementMode item is written to the shared context; any other selected item is
        /// ignored.
        /// </summary>
        private void cbHardwareMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.cbHardwareMode.SelectedItem is SyvaTro.Sensor.Interface.MeasurementMode)
            {
                this.context.MeasurementMode = (SyvaTro.Sensor.Interface.MeasurementMode)this.cbHardwareMode.SelectedItem;
                SetNiceTextFromHardwareMode();
            }
        }

        private void cboProfile_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A negative index means nothing is selected, so no form opens.
            if (0 <= cboProfile.SelectedIndex)
                switch (cboProfile.SelectedIndex)
                {
                    case 0:
                        this.formManager.ShowForm(FormManager.FormType.ManagementPlayerDual_CHANGE, this);
                        break;
                    case 1:
                        this.formManager.ShowForm(FormManager.FormType.ManagementClub, this);
                        break;
                    case 2:
                        this.formManager.ShowForm(FormManager.FormType.ManagementBallDual, this);
                        break;
                    case 3:
                        // The context flag is true only while ShowForm runs and is cleared as soon
                        // as it returns.
                        this.context.IsEventInformationFromStartMenu = true;
                        this.formManager.ShowForm(FormManager.FormType.EventInformation, this);
                        this.context.IsEventInformationFromStartMenu = false;
                        break;
                }
        }

        private void onlineIcon1_Click(object sender, EventArgs e)
        {
            ShowUserProfileCenter();
        }

        /// <summary>
        /// Writes the current time after a carriage return, so each call overwrites the same
        /// console line; its signature fits a System.Timers Elapsed handler.
        /// </summary>
        public static void DisplayTimeEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            Console.Write("\r{0}", DateTime.Now);
        }
        #endregion

	}
}
