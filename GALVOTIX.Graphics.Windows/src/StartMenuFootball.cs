/*
 * Shows the football start menu and keeps its game buttons locked until the sensors are found.
 * Load locks the games and starts a one-second timer. Each tick unlocks the games when the radar
 * works and the camera is matched or simulator mode is on. Otherwise it locks them and tries to
 * restart the radar, with dots on the status labels showing progress. The camera controller in cb
 * and the two focus flags are shared by these steps. GotoApp and the admin dialog stop the timer,
 * and Dispose stops it before releasing the camera.
 */
using System;
using System.Drawing;

using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using System.ComponentModel;

using System.Windows.Forms;
using DirectShowLib;
using GALVOTIX.Graphics.Controls.Camera;
  
namespace GALVOTIX.Graphics.Windows
{
	/// <summary>
	/// Summary description for StartMenu.
	/// </summary>
	public class StartMenuFootball : BaseForm
	{

        private System.Windows.Forms.Label label3;
        private GALVOTIX.Graphics.Controls.Button button1;
        private GALVOTIX.Graphics.Controls.Label label12;
        private System.Windows.Forms.Label label6;
        private GALVOTIX.Graphics.Controls.Button btn1;
        private GALVOTIX.Graphics.Controls.Label label1;
        private System.Windows.Forms.Label label2;
        private GALVOTIX.Graphics.Controls.Button button2;
        private GALVOTIX.Graphics.Controls.Label label4;
        private System.Windows.Forms.Label label5;
        private GALVOTIX.Graphics.Controls.Button button3;
        private GALVOTIX.Graphics.Controls.Label label7;
        private System.Windows.Forms.Label label8;
        private GALVOTIX.Graphics.Controls.Button button4;
        private GALVOTIX.Graphics.Controls.Label label9;
        private System.Windows.Forms.Label label10;
        private GALVOTIX.Graphics.Controls.Button button5;
        private GALVOTIX.Graphics.Controls.Label label11;
        private System.Windows.Forms.Label label13;
        private GALVOTIX.Graphics.Controls.Button button6;
        private System.Windows.Forms.Label lblVersion;
        private GALVOTIX.Graphics.Controls.Label label14;
        private System.Windows.Forms.Label label15;
        private GALVOTIX.Graphics.Controls.Button btnHistory;
        private System.Windows.Forms.Label lblCommingSoon;
        private System.Windows.Forms.Label label17;
        private GALVOTIX.Graphics.Controls.Button btnAdmin;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in the components container with a 1000 ms interval, so disposing components
        /// also disposes it. Each tick stops and restarts it.
        /// </summary>
        private System.Windows.Forms.Timer timerDLLState;
        /// <summary>
        /// Set once the games have unlocked and btn1 has taken focus. Load resets it to false.
        /// </summary>
        private bool bFocused;
        /// <summary>
        /// Set once the games have locked and btnHistory has taken focus. Load resets it to false.
        /// </summary>
        private bool bDisabledFocus;
        private GALVOTIX.Graphics.Controls.Label labelRadar;
        private GALVOTIX.Graphics.Controls.Label labelCamera;
        private GALVOTIX.Graphics.Controls.CheckBox chkCamera;
        private GALVOTIX.Graphics.Controls.CheckBox chkRadar;
        private System.Windows.Forms.Label label16;
        private GALVOTIX.Graphics.Controls.Label label18;
        private System.Windows.Forms.PictureBox pictureBox1;
        private GALVOTIX.Graphics.Controls.Label label19;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Created on the first IsCameraOK call that finds the camera reported OK with an
        /// interface, then reused by later checks.
        /// </summary>
        private Controls.Camera.ICameraController cb;
        /// <summary>
        /// Counts busy steps within one restart attempt; SetRadarCameraAvailbability resets it to
        /// zero.
        /// </summary>
        private int iRCBusyCount;

		public StartMenuFootball():base()
		{
			InitializeComponent();

            // This is set after InitializeComponent, which would otherwise overwrite the title
            // with "StartMenu".
            this.Text = Context.Instance.ApplicationName;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
                // The timer is stopped before the camera is released, so a tick cannot create a
                // new controller during disposal.
                timerDLLState.Enabled = false;
                if (cb != null)
                {
                    try
                    {
                        // cb is cleared only after DeInit returns. If DeInit throws, cb stays set
                        // and the exception is only logged, so disposal still reaches components
                        // and the base class.
                        cb.DeInit();
                        cb = null;
                    }
                    catch (System.Exception exc)
                    {
                        GALVOTIX.Data.ErrorManager.LogError(log, "SetRadarCameraAvailbability", exc);
                    }
                }

				// This also disposes timerDLLState, because the timer was created with this
				// container.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );

		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.timerDLLState = new System.Windows.Forms.Timer(this.components);
            this.label14 = new GALVOTIX.Graphics.Controls.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btnHistory = new GALVOTIX.Graphics.Controls.Button();
            this.label11 = new GALVOTIX.Graphics.Controls.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button6 = new GALVOTIX.Graphics.Controls.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new GALVOTIX.Graphics.Controls.Label();
            this.lblCommingSoon = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.button5 = new GALVOTIX.Graphics.Controls.Button();
            this.label7 = new GALVOTIX.Graphics.Controls.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button4 = new GALVOTIX.Graphics.Controls.Button();
            this.label4 = new GALVOTIX.Graphics.Controls.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button3 = new GALVOTIX.Graphics.Controls.Button();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new GALVOTIX.Graphics.Controls.Button();
            this.label12 = new GALVOTIX.Graphics.Controls.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn1 = new GALVOTIX.Graphics.Controls.Button();
            this.chkCamera = new GALVOTIX.Graphics.Controls.CheckBox();
            this.chkRadar = new GALVOTIX.Graphics.Controls.CheckBox();
            this.btnAdmin = new GALVOTIX.Graphics.Controls.Button();
            this.labelCamera = new GALVOTIX.Graphics.Controls.Label();
            this.button1 = new GALVOTIX.Graphics.Controls.Button();
            this.labelRadar = new GALVOTIX.Graphics.Controls.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new GALVOTIX.Graphics.Controls.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label19 = new GALVOTIX.Graphics.Controls.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label14.SuspendLayout();
            this.label11.SuspendLayout();
            this.label9.SuspendLayout();
            this.label7.SuspendLayout();
            this.label4.SuspendLayout();
            this.label1.SuspendLayout();
            this.label12.SuspendLayout();
            this.label18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.label19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(961, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(737, 75);
            this.label3.TabIndex = 4;
            this.label3.Text = "SELECT APPLICATION";
            this.label3.Visible = false;
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.Black;
            this.lblVersion.Location = new System.Drawing.Point(669, 2);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(351, 17);
            this.lblVersion.TabIndex = 30;
            this.lblVersion.Text = "VERSION:";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // timerDLLState
            // 
            this.timerDLLState.Interval = 1000;
            this.timerDLLState.Tick += new System.EventHandler(this.timerDLLState_Tick);
            // 
            // label14
            // 
            this.label14.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.AutoResize = false;
            this.label14.AutoUpdate = true;
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label14.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(180)))), ((int)(((byte)(40)))));
            this.label14.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.label14.Controls.Add(this.label15);
            this.label14.Controls.Add(this.btnHistory);
            this.label14.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label14.Hidden = false;
            this.label14.Location = new System.Drawing.Point(87, 525);
            this.label14.MouseShow = true;
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(856, 170);
            this.label14.TabIndex = 31;
            this.label14.TextColor = System.Drawing.Color.White;
            this.label14.TextValue = "";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(422, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(400, 140);
            this.label15.TabIndex = 13;
            this.label15.Text = "SHOW AND PRINT HISTORICAL DATA";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHistory
            // 
            this.btnHistory.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHistory.AutoResize = false;
            this.btnHistory.AutoUpdate = true;
            this.btnHistory.BackColor = System.Drawing.Color.Transparent;
            this.btnHistory.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnHistory.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.btnHistory.BText = "HISTORY";
            this.btnHistory.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnHistory.Hidden = false;
            this.btnHistory.Highlight = false;
            this.btnHistory.Location = new System.Drawing.Point(16, 15);
            this.btnHistory.MouseShow = true;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(400, 140);
            this.btnHistory.TabIndex = 7;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // label11
            // 
            this.label11.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.AutoResize = false;
            this.label11.AutoUpdate = true;
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label11.BorderInteriorColor = System.Drawing.Color.DarkCyan;
            this.label11.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.label11.Controls.Add(this.panel1);
            this.label11.Controls.Add(this.button6);
            this.label11.Controls.Add(this.label13);
            this.label11.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label11.Hidden = false;
            this.label11.Location = new System.Drawing.Point(87, 92);
            this.label11.MouseShow = true;
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(856, 427);
            this.label11.TabIndex = 29;
            this.label11.TextColor = System.Drawing.Color.White;
            this.label11.TextValue = "";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::GALVOTIX.Graphics.Windows.Properties.Resources.foot_014;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(586, 93);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 200);
            this.panel1.TabIndex = 14;
            // 
            // button6
            // 
            this.button6.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button6.AutoResize = false;
            this.button6.AutoUpdate = true;
            this.button6.BackColor = System.Drawing.Color.Transparent;
            this.button6.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button6.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.button6.BText = "FOOTBALL";
            this.button6.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button6.Hidden = false;
            this.button6.Highlight = true;
            this.button6.Location = new System.Drawing.Point(51, 63);
            this.button6.MouseShow = true;
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(480, 230);
            this.button6.TabIndex = 6;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(47, 279);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(484, 95);
            this.label13.TabIndex = 13;
            this.label13.Text = "TEST YOUR PENALTY AND FREEKICK SKILLS";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.AutoResize = false;
            this.label9.AutoUpdate = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label9.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.label9.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.label9.Controls.Add(this.lblCommingSoon);
            this.label9.Controls.Add(this.label10);
            this.label9.Controls.Add(this.button5);
            this.label9.Enabled = false;
            this.label9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Hidden = false;
            this.label9.Location = new System.Drawing.Point(949, 396);
            this.label9.MouseShow = true;
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(976, 80);
            this.label9.TabIndex = 28;
            this.label9.TextColor = System.Drawing.Color.White;
            this.label9.TextValue = "";
            this.label9.Visible = false;
            // 
            // lblCommingSoon
            // 
            this.lblCommingSoon.AutoSize = true;
            this.lblCommingSoon.BackColor = System.Drawing.Color.Transparent;
            this.lblCommingSoon.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblCommingSoon.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblCommingSoon.Location = new System.Drawing.Point(100, 54);
            this.lblCommingSoon.Name = "lblCommingSoon";
            this.lblCommingSoon.Size = new System.Drawing.Size(209, 29);
            this.lblCommingSoon.TabIndex = 14;
            this.lblCommingSoon.Text = "COMMING SOON";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(304, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(664, 72);
            this.label10.TabIndex = 13;
            this.label10.Text = "GET HELP IN IDENTIFYING YOUR IDEAL CLUB, SHAFT OR BALL";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button5
            // 
            this.button5.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button5.AutoResize = false;
            this.button5.AutoUpdate = true;
            this.button5.BackColor = System.Drawing.Color.Transparent;
            this.button5.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button5.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.button5.BText = "CLUB FITTING";
            this.button5.Enabled = false;
            this.button5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button5.Hidden = false;
            this.button5.Highlight = false;
            this.button5.Location = new System.Drawing.Point(16, 16);
            this.button5.MouseShow = true;
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(272, 50);
            this.button5.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label7.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.label7.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.label7.Controls.Add(this.label8);
            this.label7.Controls.Add(this.button4);
            this.label7.Enabled = false;
            this.label7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Hidden = false;
            this.label7.Location = new System.Drawing.Point(965, 491);
            this.label7.MouseShow = true;
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(470, 170);
            this.label7.TabIndex = 27;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = "";
            this.label7.Visible = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(35, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(400, 95);
            this.label8.TabIndex = 13;
            this.label8.Text = "FIND YOUR EXACT CARRY FOR EVERY CLUB IN YOUR BAG";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button4
            // 
            this.button4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button4.AutoResize = false;
            this.button4.AutoUpdate = true;
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button4.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.button4.BText = "FIND YOUR DISTANCE";
            this.button4.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button4.Hidden = false;
            this.button4.Highlight = false;
            this.button4.Location = new System.Drawing.Point(33, 16);
            this.button4.MouseShow = true;
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(400, 55);
            this.button4.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.AutoResize = false;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label4.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.label4.Controls.Add(this.label17);
            this.label4.Controls.Add(this.label5);
            this.label4.Controls.Add(this.button3);
            this.label4.Enabled = false;
            this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Hidden = false;
            this.label4.Location = new System.Drawing.Point(965, 315);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(470, 170);
            this.label4.TabIndex = 26;
            this.label4.TextColor = System.Drawing.Color.White;
            this.label4.TextValue = "";
            this.label4.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.DarkOrange;
            this.label17.Location = new System.Drawing.Point(331, 127);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(124, 29);
            this.label17.TabIndex = 15;
            this.label17.Text = "PREVIEW";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(35, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(400, 95);
            this.label5.TabIndex = 13;
            this.label5.Text = "PRACTICE AT REAL GREENS AND FAIRWAYS";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button3
            // 
            this.button3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button3.AutoResize = false;
            this.button3.AutoUpdate = true;
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button3.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.button3.BText = "COURSE MANAGEMENT";
            this.button3.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button3.Hidden = false;
            this.button3.Highlight = false;
            this.button3.Location = new System.Drawing.Point(35, 16);
            this.button3.MouseShow = true;
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(400, 55);
            this.button3.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label1.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.label1.Controls.Add(this.label2);
            this.label1.Controls.Add(this.button2);
            this.label1.Enabled = false;
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.Location = new System.Drawing.Point(962, 139);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(470, 170);
            this.label1.TabIndex = 25;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(35, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(400, 95);
            this.label2.TabIndex = 13;
            this.label2.Text = "BENCHMARK YOUR APPROACH SHOTS AND DRIVES IN ORDER TO FIND YOUR STRENGTH AND WEAKNESSES";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button2.AutoResize = false;
            this.button2.AutoUpdate = true;
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button2.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.button2.BText = "GAME ANALYSIS";
            this.button2.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.button2.Hidden = false;
            this.button2.Highlight = false;
            this.button2.Location = new System.Drawing.Point(35, 16);
            this.button2.MouseShow = true;
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(400, 55);
            this.button2.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.AutoResize = false;
            this.label12.AutoUpdate = true;
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label12.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.label12.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.label12.Controls.Add(this.label6);
            this.label12.Controls.Add(this.btn1);
            this.label12.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label12.Hidden = false;
            this.label12.Location = new System.Drawing.Point(965, 121);
            this.label12.MouseShow = true;
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(470, 170);
            this.label12.TabIndex = 20;
            this.label12.TextColor = System.Drawing.Color.White;
            this.label12.TextValue = "";
            this.label12.Visible = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(35, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(400, 95);
            this.label6.TabIndex = 13;
            this.label6.Text = "GET DETAILED INFORMATION ON EVERY SHOT. LAUNCH PARAMETERS, LANDING PARAMETERS ETC";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn1
            // 
            this.btn1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn1.AutoResize = false;
            this.btn1.AutoUpdate = true;
            this.btn1.BackColor = System.Drawing.Color.Transparent;
            this.btn1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btn1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.btn1.BText = "SHOT ANALYSIS";
            this.btn1.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btn1.Hidden = false;
            this.btn1.Highlight = false;
            this.btn1.Location = new System.Drawing.Point(33, 16);
            this.btn1.MouseShow = true;
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(400, 55);
            this.btn1.TabIndex = 1;
            // 
            // chkCamera
            // 
            this.chkCamera.AutoResize = false;
            this.chkCamera.AutoUpdate = true;
            this.chkCamera.BackColor = System.Drawing.Color.Transparent;
            this.chkCamera.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkCamera.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.chkCamera.Checked = false;
            this.chkCamera.Enabled = false;
            this.chkCamera.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkCamera.Hidden = false;
            this.chkCamera.ID = "";
            this.chkCamera.Location = new System.Drawing.Point(132, 9);
            this.chkCamera.MouseShow = true;
            this.chkCamera.Name = "chkCamera";
            this.chkCamera.Size = new System.Drawing.Size(30, 30);
            this.chkCamera.TabIndex = 35;
            // 
            // chkRadar
            // 
            this.chkRadar.AutoResize = false;
            this.chkRadar.AutoUpdate = true;
            this.chkRadar.BackColor = System.Drawing.Color.Transparent;
            this.chkRadar.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkRadar.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.chkRadar.Checked = false;
            this.chkRadar.Enabled = false;
            this.chkRadar.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkRadar.Hidden = false;
            this.chkRadar.ID = "";
            this.chkRadar.Location = new System.Drawing.Point(8, 9);
            this.chkRadar.MouseShow = true;
            this.chkRadar.Name = "chkRadar";
            this.chkRadar.Size = new System.Drawing.Size(30, 30);
            this.chkRadar.TabIndex = 0;
            // 
            // btnAdmin
            // 
            this.btnAdmin.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdmin.AutoResize = false;
            this.btnAdmin.AutoUpdate = true;
            this.btnAdmin.BackColor = System.Drawing.Color.Transparent;
            this.btnAdmin.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnAdmin.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.btnAdmin.BText = "ADMIN";
            this.btnAdmin.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAdmin.Hidden = false;
            this.btnAdmin.Highlight = false;
            this.btnAdmin.Location = new System.Drawing.Point(768, 11);
            this.btnAdmin.MouseShow = true;
            this.btnAdmin.Name = "btnAdmin";
            this.btnAdmin.Size = new System.Drawing.Size(125, 45);
            this.btnAdmin.TabIndex = 8;
            this.btnAdmin.Click += new System.EventHandler(this.btnAdmin_Click);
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
            this.labelCamera.Location = new System.Drawing.Point(164, 11);
            this.labelCamera.MouseShow = true;
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.Size = new System.Drawing.Size(109, 30);
            this.labelCamera.TabIndex = 33;
            this.labelCamera.TextColor = System.Drawing.Color.Black;
            this.labelCamera.TextValue = "CAMERA";
            // 
            // button1
            // 
            this.button1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.AutoResize = false;
            this.button1.AutoUpdate = true;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button1.BorderType = GALVOTIX.Graphics.Controls.BorderType.ThreeDBox;
            this.button1.BText = "EXIT";
            this.button1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button1.Hidden = false;
            this.button1.Highlight = false;
            this.button1.Location = new System.Drawing.Point(896, 11);
            this.button1.MouseShow = true;
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 45);
            this.button1.TabIndex = 9;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            this.labelRadar.Location = new System.Drawing.Point(40, 11);
            this.labelRadar.MouseShow = true;
            this.labelRadar.Name = "labelRadar";
            this.labelRadar.Size = new System.Drawing.Size(84, 30);
            this.labelRadar.TabIndex = 32;
            this.labelRadar.TextColor = System.Drawing.Color.Black;
            this.labelRadar.TextValue = "RADAR";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Arial", 48F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(-35, 135);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 351);
            this.label16.TabIndex = 36;
            this.label16.Text = "GOLF";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label16.Visible = false;
            // 
            // label18
            // 
            this.label18.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.AutoResize = false;
            this.label18.AutoUpdate = true;
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
            this.label18.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label18.Controls.Add(this.pictureBox1);
            this.label18.Controls.Add(this.lblVersion);
            this.label18.Controls.Add(this.labelCamera);
            this.label18.Controls.Add(this.chkRadar);
            this.label18.Controls.Add(this.chkCamera);
            this.label18.Controls.Add(this.labelRadar);
            this.label18.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label18.Hidden = false;
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.MouseShow = true;
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(1024, 60);
            this.label18.TabIndex = 37;
            this.label18.TextColor = System.Drawing.Color.White;
            this.label18.TextValue = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::GALVOTIX.Graphics.Windows.Properties.Resources.logo_orange_small;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(407, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(210, 56);
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            // 
            // label19
            // 
            this.label19.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.AutoResize = false;
            this.label19.AutoUpdate = true;
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
            this.label19.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label19.Controls.Add(this.pictureBox2);
            this.label19.Controls.Add(this.button1);
            this.label19.Controls.Add(this.btnAdmin);
            this.label19.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label19.Hidden = false;
            this.label19.Location = new System.Drawing.Point(0, 708);
            this.label19.MouseShow = true;
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(1024, 60);
            this.label19.TabIndex = 38;
            this.label19.TextColor = System.Drawing.Color.White;
            this.label19.TextValue = "";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::GALVOTIX.Graphics.Windows.Properties.Resources.logo_orange_small;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(407, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(210, 56);
            this.pictureBox2.TabIndex = 38;
            this.pictureBox2.TabStop = false;
            // 
            // StartMenuFootball
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label9);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Name = "StartMenu";
            this.Text = "StartMenu";
            this.Load += new System.EventHandler(this.StartMenu_Load);
            this.label14.ResumeLayout(false);
            this.label11.ResumeLayout(false);
            this.label9.ResumeLayout(false);
            this.label9.PerformLayout();
            this.label7.ResumeLayout(false);
            this.label4.ResumeLayout(false);
            this.label4.PerformLayout();
            this.label1.ResumeLayout(false);
            this.label12.ResumeLayout(false);
            this.label18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.label19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Locks the six game buttons and the exit button, then navigates with an EXIT result.
        /// History and admin are not touched here.
        /// </summary>
        private void byebye()
        {
            btn1.Enabled = false;
            button2.Enabled = false;
            button3.Enabled = false;
            button4.Enabled = false;
            button5.Enabled = false;
            button6.Enabled = false;
            button1.Enabled = false;
            // The buttons are disabled first, so clicks still queued and handled by DoEvents
            // cannot start anything during exit.
            Application.DoEvents();
            GotoApp(new GALVOTIX.Graphics.Windows.FormManager.FormResult(FormManager.FormNavigation.EXIT));
        }

        private void button1_Click_1(object sender, System.EventArgs e)
        {
            byebye();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Escape only records an EXIT result in FormResult and does not navigate itself. The
            // key still goes on to the base handler.
            if (e.KeyCode == Keys.Escape)
            {
                FormResult = new GALVOTIX.Graphics.Windows.FormManager.FormResult(FormManager.FormNavigation.EXIT);
            }

            base.OnKeyDown(e);
        }

		/// <summary>
		/// The games start locked, and the first timer tick decides whether to unlock them.
		/// </summary>
		private void StartMenu_Load(object sender, System.EventArgs e)
		{
            try
            {
                // The label reads as the application name followed by the application version and
                // DLL version in brackets, separated by a slash.
                lblVersion.Text = context.ApplicationName + " (" + context.ApplicationVersion + " / " + context.DLLVersion + ")";
                DisableApplications();
                // These flags are cleared after DisableApplications has just set bDisabledFocus.
                // So the first tick that locks or unlocks the games moves focus again.
                bFocused = false;
                bDisabledFocus = false;
				this.BringToFront();
                // btnHistory starts as the active control, because the game buttons are disabled
                // at this point.
                this.ActiveControl = btnHistory;

            }
            catch (System.Exception exc)
            {
                ErrorManager.LogError(log, "StartMenu_Load", exc);
            }

            // The timer starts outside the try, so the sensor check runs even if the setup above
            // fails.
            timerDLLState.Start(); 
       
		}
		private void button1_Click(object sender, System.EventArgs e)
		{
			byebye();
		}
		private void button6_Click(object sender, System.EventArgs e)
		{
			// Leaving through GotoApp stops the sensor timer before the next form opens.
			GotoApp(new FormManager.FormResult(FormManager.FormType.LiveFootball));
		}
		private void btnHistory_Click(object sender, System.EventArgs e)
		{
            GotoApp(new FormManager.FormResult(FormManager.FormType.OpenHistoryGolf));
		}

        /// <summary>
        /// The timer is stopped before leaving this form so no tick runs after navigation.
        /// </summary>
        protected override void GotoApp(FormManager.FormResult result)
        {
            timerDLLState.Enabled = false;
            base.GotoApp(result);
        }

		private void btnAdmin_Click(object sender, System.EventArgs e)
		{
            // The sensor check is paused while the login and administration dialogs are open, and
            // it resumes when they close.
            timerDLLState.Enabled = false;
			// One Login instance is shown again on every attempt, so text typed earlier is still
			// in the password box when the dialog reopens.
			Login log = new Login();
			bool bCheck = false;
			// It starts as OK so that the loop runs at least once.
			DialogResult login = DialogResult.OK;

			// The login dialog is shown again after a wrong password and stops on a match or on
			// any result other than OK.
			while(bCheck == false && DialogResult.OK == login)
			{
				login = log.ShowDialog(this);
				// The typed text must equal the stored admin password exactly, with case counted,
				// and the dialog must have closed with OK. Inside this method, the local name log
				// refers to the Login dialog, not the logger used by ErrorManager elsewhere.
				if(context.AdminPassword("ADMIN_PASSWORD") == log.txtPassword.Text && DialogResult.OK == login)
				{
					bCheck = true;
					break;
				}
			}

			log.Close();

			if(bCheck)
			{
				// The administration dialog opens only after a matching password. A cancelled
				// login goes straight to the lines below.
				SystemAdministration sa = new SystemAdministration();
				sa.ShowDialog(this);
				sa.Close();
			}
			this.BringToFront();
            timerDLLState.Enabled = true;  
		}

        private void SetRadarCameraAvailbability()
        {
            // Sets the labels back to their idle look: white text, dark green border and names
            // without dots.
            labelRadar.TextColor = System.Drawing.Color.White;
            labelCamera.TextColor = System.Drawing.Color.White;
            labelRadar.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64,0);
            labelCamera.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64,0);
            labelCamera.TextValue = "CAMERA";
            labelRadar.TextValue = "RADAR";
            // IsCameraOK lists the capture devices again on each call. In the tick's OK branch
            // this means a second listing right after the one made in the condition.
            chkCamera.Checked = IsCameraOK();
            chkRadar.Checked = strokeManager.RadarOK;
            iRCBusyCount = 0;
        }

        private void SetRadarCameraAvailbabilityBusy()
        {
            // Each call adds one dot to the labels. Three calls in one restart attempt give
            // "RADAR..." and "CAMERA...", until SetRadarCameraAvailbability sets the count back to
            // zero.
            iRCBusyCount++;
            labelRadar.TextColor = System.Drawing.Color.DarkGray;
            labelCamera.TextColor = System.Drawing.Color.DarkGray;
            string s = new string('.', iRCBusyCount); 
            labelRadar.TextValue = "RADAR" + s;
            labelCamera.TextValue = "CAMERA" + s;
        }


        private bool IsCameraOK()
        {
            // The result stays false without creating a controller when strokeManager reports the
            // camera not OK or has no camera interface.
            bool bResult = false;

            // The camera controller is created once, kept in cb and released in Dispose.
            if (strokeManager.CameraOK && strokeManager.CameraInterface != null)
            {
                if (cb == null)
                {
                    // The factory is given the interface's Type. The controller it returns is kept
                    // even when no device matches, so later ticks reuse it.
                    cb = GALVOTIX.Graphics.Controls.Camera.CameraFactory.CreateCamera(strokeManager.CameraInterface.Type);
                }

                // This assumes the factory returns a CameraDXBaseController; any other type throws
                // InvalidCastException here.
                DsDevice[] devs = ((CameraDXBaseController)cb).GetDevices();

                foreach (DsDevice dev in devs)
                {
                    // Device names match case-insensitively. The result is false when there are no
                    // devices or none matches.
                    if (dev.Name.ToLower().Equals(strokeManager.CameraInterface.Name.ToLower()))
                    {
                        bResult = true;
                        break;
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// The timer is stopped for the whole tick and started again at the end. The sensor restart
        /// can outlast the 1000 ms interval, and the DoEvents calls below would otherwise let
        /// another tick run inside this one. The next check comes one interval after this one
        /// finishes.
        /// </summary>
        private void timerDLLState_Tick(object sender, EventArgs e)
        {
            timerDLLState.Enabled = false;

            // The games need a working radar. The camera is also required, except in simulator
            // mode.
            if ((strokeManager.RadarOK && this.IsCameraOK()) || (strokeManager.RadarOK && context.SimulatorMode))
            {
                // Here RadarOK is true. Because && short-circuits, IsCameraOK ran in the condition
                // only when RadarOK was true, and SimulatorMode was read only if the camera check
                // failed.
                EnableLicensedApplications();
                // Runs after the buttons change, so the labels and checkboxes match the state that
                // the buttons now show.
                SetRadarCameraAvailbability();
            }
            else
            {
                // Reached when the radar is down, or when the camera is not matched outside
                // simulator mode. The games are locked again even if a previous tick unlocked
                // them.
                DisableApplications();
                // Shows the state before any restart attempt, with no dots.
                SetRadarCameraAvailbability();
                // The inner try restores the cursor even if the sensor restart throws. The outer
                // try logs anything thrown while saving or setting the cursor.
                try
                {
                    // The cursor in use is saved so that it can be put back after the wait cursor.
                    System.Windows.Forms.Cursor cr = this.Cursor;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    try
                    {
                        // Only the radar is restarted here; the camera is just re-checked on the
                        // next tick.
                        if (!strokeManager.RadarOK)
                        {
                            // Each busy call adds one dot, so the labels read "RADAR.", "RADAR..",
                            // "RADAR..." as the restart goes on. DoEvents repaints them between
                            // the blocking calls.
                            this.SetRadarCameraAvailbabilityBusy();
                            strokeManager.SensorDeInit();
                            this.SetRadarCameraAvailbabilityBusy();
                            Application.DoEvents();
                            // SensorInit runs only if SensorDeInit returned normally. A throw from
                            // either call skips the remaining busy steps and goes to the inner
                            // catch.
                            strokeManager.SensorInit();
                            this.SetRadarCameraAvailbabilityBusy();
                            Application.DoEvents();
                        }
                    }
                    catch (System.Exception exc)
                    {
                        GALVOTIX.Data.ErrorManager.LogError(log, "timerDLLState_Tick", exc);
                    }

                    // Runs after the inner catch, so the saved cursor comes back whether or not
                    // the restart threw.
                    this.Cursor = cr;
                }
                catch (System.Exception exc)
                {
                    GALVOTIX.Data.ErrorManager.LogError(log, "timerDLLState_Tick", exc);
                }

                // Shows the state after the restart attempt and resets the dot count to zero.
                SetRadarCameraAvailbability();
            }

            // Restarted here whichever branch ran, so checks continue one interval after this tick
            // ends.
            timerDLLState.Start(); 
           
        }

        private void EnableLicensedApplications()
        {
            // Each button is enabled only if it is not already enabled. Repeated ticks then leave
            // buttons that are already enabled unchanged. button5 is not enabled here, so it stays
            // disabled.
            if (!btn1.Enabled)
            {
                btn1.Enabled = true;
            }
            if (!button2.Enabled)
            {
                button2.Enabled = true;
            }
            if (!button3.Enabled)
            {
                button3.Enabled = true;
            }
            if (!button4.Enabled)
            {
                button4.Enabled = true;
            }

            // These four are made reachable with the Tab key again after DisableApplications
            // removed them from the tab order.
            btn1.TabStop = true;
            button2.TabStop = true;
            button3.TabStop = true;
            button4.TabStop = true;


            if (!button6.Enabled)
            {
                button6.Enabled = true;
            }

            // Focus moves only the first time the games unlock, so the one-second check does not
            // keep taking focus from the user.
            if (!bFocused)
            {
                // Focus goes to btn1 only on the first unlock after Load.
                btn1.Focus();
                bFocused = true;
            }
        }

        private void DisableApplications()
        {
            // History, admin and exit stay usable while the games are locked.
            btn1.Enabled = false;
            button2.Enabled = false;
            button3.Enabled = false;
            button4.Enabled = false;
            button5.Enabled = false;
            button6.Enabled = false;

            // Removing the locked buttons from the tab order keeps keyboard focus on controls that
            // can still be used.
            btn1.TabStop = false;
            button2.TabStop = false;
            button3.TabStop = false;
            button4.TabStop = false;
            button5.TabStop = false;
            button6.TabStop = false;


            // History gets focus only on the first lock, for the same reason as in
            // EnableLicensedApplications.
            if (!bDisabledFocus)
            {
                // Focus goes to btnHistory only on the first lock after Load's reset.
                btnHistory.Focus();
                bDisabledFocus = true;
            }
            
        }
	}
}
