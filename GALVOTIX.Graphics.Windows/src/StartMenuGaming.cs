/*
 * Builds a fixed 1024x768 menu and turns each button click into a navigation request handled by
 * BaseForm. InitializeComponent nests the controls in three Label containers: a header docked to
 * the top with the title and logo, a footer docked to the bottom with help and back, and a centred
 * block of five game buttons. The constructor must run InitializeComponent first, because that is
 * where every Click handler is attached.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Gaming start menu; each button hands a FormResult for one game (or the game administration)
    /// to GotoApp. BackgroundForm opens the FormType of a NONE result, and does nothing on BACK.
    /// </summary>
    public class StartMenuGaming : BaseForm
    {
        // Declarations
        private GALVOTIX.Graphics.Controls.Label label_LayoutControl;
        /// <summary>
        /// The five game buttons sit inside label_LayoutControl at y = 40, 155, 270, 385 and 500, a
        /// 115-pixel step. Their tab order runs 0 to 4, followed by back at 5 and help at 6.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Button btnApproachTest;
        private GALVOTIX.Graphics.Controls.Button btnDrivingCompetition;
        private GALVOTIX.Graphics.Controls.Button btnNearestPIn;
        private GALVOTIX.Graphics.Controls.Button theSyvatroGame;
        private GALVOTIX.Graphics.Controls.Button buttonGameAdmin;
        private GALVOTIX.Graphics.Controls.Button btnBack;
        /// <summary>
        /// Both picture boxes show the same logo resource: pictureBox1 in the header and
        /// pictureBox2 in the footer.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private GALVOTIX.Graphics.Controls.Label label19;
        private GALVOTIX.Graphics.Controls.Label label18;
        private GALVOTIX.Graphics.Controls.Label label17;
        /// <summary>
        /// btnHelp starts hidden and disabled, as on the other start menus.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Button btnHelp;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public StartMenuGaming()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on the disposing path. base.Dispose always runs
            // afterwards.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnHelp = new GALVOTIX.Graphics.Controls.Button();
            this.label18 = new GALVOTIX.Graphics.Controls.Label();
            this.label17 = new GALVOTIX.Graphics.Controls.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnBack = new GALVOTIX.Graphics.Controls.Button();
            this.label19 = new GALVOTIX.Graphics.Controls.Label();
            this.label_LayoutControl = new GALVOTIX.Graphics.Controls.Label();
            this.btnApproachTest = new GALVOTIX.Graphics.Controls.Button();
            this.btnDrivingCompetition = new GALVOTIX.Graphics.Controls.Button();
            this.btnNearestPIn = new GALVOTIX.Graphics.Controls.Button();
            this.theSyvatroGame = new GALVOTIX.Graphics.Controls.Button();
            this.buttonGameAdmin = new GALVOTIX.Graphics.Controls.Button();
            this.label18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.label19.SuspendLayout();
            this.label_LayoutControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHelp.AutoResize = false;
            this.btnHelp.AutoUpdate = true;
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnHelp.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopRight | GALVOTIX.Graphics.Controls.BorderType.FullRight | GALVOTIX.Graphics.Controls.BorderType.TopLeft | GALVOTIX.Graphics.Controls.BorderType.BottomLeft;
            this.btnHelp.BText = "?";
            this.btnHelp.Enabled = false;
            this.btnHelp.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnHelp.Hidden = false;
            this.btnHelp.Highlight = false;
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
            this.btnHelp.TabIndex = 6;
            this.btnHelp.Visible = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // label18
            // 
            this.label18.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label18.AutoResize = false;
            this.label18.AutoUpdate = true;
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
            this.label18.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label18.Controls.Add(this.label17);
            this.label18.Controls.Add(this.pictureBox1);
            this.label18.Dock = System.Windows.Forms.DockStyle.Top;
            this.label18.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label18.Hidden = false;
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
            this.label18.Size = new System.Drawing.Size(1024, 60);
            this.label18.TabIndex = 44;
            this.label18.TabStop = false;
            this.label18.TextColor = System.Drawing.Color.White;
            this.label18.TextValue = "";
            this.label18.UseShadowedText = false;
            // 
            // label17
            // 
            this.label17.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.AutoResize = false;
            this.label17.AutoUpdate = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.BorderInteriorColor = System.Drawing.Color.Black;
            this.label17.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label17.Enabled = false;
            this.label17.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Hidden = false;
            this.label17.Location = new System.Drawing.Point(11, 11);
            this.label17.MouseShow = true;
            this.label17.Name = "label17";
            this.label17.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.label17.ObjectGroup = "Group1";
            this.label17.ObjectIsArrangeable = false;
            this.label17.ObjectIsHidden = false;
            this.label17.ObjectIsScalable = false;
            this.label17.ObjectOrder = 1;
            this.label17.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.label17.ShadowColor = System.Drawing.Color.Black;
            this.label17.Size = new System.Drawing.Size(342, 30);
            this.label17.TabIndex = 46;
            this.label17.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label17.TextValue = "GAMING";
            this.label17.UseShadowedText = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackgroundImage = global::GALVOTIX.Graphics.Windows.Properties.Resources.logo_orange_small;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(407, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(210, 56);
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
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
            // btnBack
            // 
            this.btnBack.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBack.AutoResize = false;
            this.btnBack.AutoUpdate = true;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBack.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopRight | GALVOTIX.Graphics.Controls.BorderType.FullRight | GALVOTIX.Graphics.Controls.BorderType.TopLeft | GALVOTIX.Graphics.Controls.BorderType.BottomLeft;
            this.btnBack.BText = "BACK";
            this.btnBack.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBack.Hidden = false;
            this.btnBack.Highlight = false;
            this.btnBack.Location = new System.Drawing.Point(896, 11);
            this.btnBack.MouseShow = true;
            this.btnBack.Name = "btnBack";
            this.btnBack.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnBack.ObjectGroup = "Group1";
            this.btnBack.ObjectIsArrangeable = true;
            this.btnBack.ObjectIsHidden = false;
            this.btnBack.ObjectIsScalable = false;
            this.btnBack.ObjectOrder = 0;
            this.btnBack.Padding = new System.Windows.Forms.Padding(5);
            this.btnBack.Size = new System.Drawing.Size(125, 45);
            this.btnBack.TabIndex = 5;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // label19
            // 
            this.label19.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            this.label19.AutoResize = false;
            this.label19.AutoUpdate = true;
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
            this.label19.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label19.Controls.Add(this.btnHelp);
            this.label19.Controls.Add(this.pictureBox2);
            this.label19.Controls.Add(this.btnBack);
            this.label19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label19.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label19.Hidden = false;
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
            this.label19.TabIndex = 45;
            this.label19.TextColor = System.Drawing.Color.White;
            this.label19.TextValue = "";
            this.label19.UseShadowedText = false;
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
            this.label_LayoutControl.Controls.Add(this.btnApproachTest);
            this.label_LayoutControl.Controls.Add(this.btnDrivingCompetition);
            this.label_LayoutControl.Controls.Add(this.btnNearestPIn);
            this.label_LayoutControl.Controls.Add(this.theSyvatroGame);
            this.label_LayoutControl.Controls.Add(this.buttonGameAdmin);
            this.label_LayoutControl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_LayoutControl.Hidden = false;
            this.label_LayoutControl.Location = new System.Drawing.Point(273, 63);
            this.label_LayoutControl.MouseShow = true;
            this.label_LayoutControl.Name = "label_LayoutControl";
            this.label_LayoutControl.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_LayoutControl.ObjectGroup = "Group1";
            this.label_LayoutControl.ObjectIsArrangeable = true;
            this.label_LayoutControl.ObjectIsHidden = false;
            this.label_LayoutControl.ObjectIsScalable = false;
            this.label_LayoutControl.ObjectOrder = 0;
            this.label_LayoutControl.ShadowColor = System.Drawing.Color.Black;
            this.label_LayoutControl.Size = new System.Drawing.Size(478, 637);
            this.label_LayoutControl.TabIndex = 43;
            this.label_LayoutControl.TextColor = System.Drawing.Color.White;
            this.label_LayoutControl.TextValue = "";
            this.label_LayoutControl.UseShadowedText = false;
            // 
            // btnApproachTest
            // 
            this.btnApproachTest.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnApproachTest.AutoResize = false;
            this.btnApproachTest.AutoUpdate = true;
            this.btnApproachTest.BackColor = System.Drawing.Color.Transparent;
            this.btnApproachTest.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnApproachTest.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopRight | GALVOTIX.Graphics.Controls.BorderType.FullRight | GALVOTIX.Graphics.Controls.BorderType.TopLeft | GALVOTIX.Graphics.Controls.BorderType.BottomLeft;
            this.btnApproachTest.BText = "APPROACH TEST";
            this.btnApproachTest.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApproachTest.Hidden = false;
            this.btnApproachTest.Highlight = false;
            this.btnApproachTest.Location = new System.Drawing.Point(39, 40);
            this.btnApproachTest.MouseShow = true;
            this.btnApproachTest.Name = "btnApproachTest";
            this.btnApproachTest.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnApproachTest.ObjectGroup = "Group1";
            this.btnApproachTest.ObjectIsArrangeable = false;
            this.btnApproachTest.ObjectIsHidden = false;
            this.btnApproachTest.ObjectIsScalable = false;
            this.btnApproachTest.ObjectOrder = 0;
            this.btnApproachTest.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnApproachTest.Size = new System.Drawing.Size(400, 55);
            this.btnApproachTest.TabIndex = 0;
            this.btnApproachTest.Click += new System.EventHandler(this.btnApproachTest_Click);
            // 
            // btnDrivingCompetition
            // 
            this.btnDrivingCompetition.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDrivingCompetition.AutoResize = false;
            this.btnDrivingCompetition.AutoUpdate = true;
            this.btnDrivingCompetition.BackColor = System.Drawing.Color.Transparent;
            this.btnDrivingCompetition.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnDrivingCompetition.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopRight | GALVOTIX.Graphics.Controls.BorderType.FullRight | GALVOTIX.Graphics.Controls.BorderType.TopLeft | GALVOTIX.Graphics.Controls.BorderType.BottomLeft;
            this.btnDrivingCompetition.BText = "DRIVING COMPETITION";
            this.btnDrivingCompetition.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDrivingCompetition.Hidden = false;
            this.btnDrivingCompetition.Highlight = false;
            this.btnDrivingCompetition.Location = new System.Drawing.Point(39, 155);
            this.btnDrivingCompetition.MouseShow = true;
            this.btnDrivingCompetition.Name = "btnDrivingCompetition";
            this.btnDrivingCompetition.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnDrivingCompetition.ObjectGroup = "Group1";
            this.btnDrivingCompetition.ObjectIsArrangeable = false;
            this.btnDrivingCompetition.ObjectIsHidden = false;
            this.btnDrivingCompetition.ObjectIsScalable = false;
            this.btnDrivingCompetition.ObjectOrder = 0;
            this.btnDrivingCompetition.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnDrivingCompetition.Size = new System.Drawing.Size(400, 55);
            this.btnDrivingCompetition.TabIndex = 1;
            this.btnDrivingCompetition.Click += new System.EventHandler(this.btnDrivingCompetition_Click);
            // 
            // btnNearestPIn
            // 
            this.btnNearestPIn.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNearestPIn.AutoResize = false;
            this.btnNearestPIn.AutoUpdate = true;
            this.btnNearestPIn.BackColor = System.Drawing.Color.Transparent;
            this.btnNearestPIn.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnNearestPIn.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopRight | GALVOTIX.Graphics.Controls.BorderType.FullRight | GALVOTIX.Graphics.Controls.BorderType.TopLeft | GALVOTIX.Graphics.Controls.BorderType.BottomLeft;
            this.btnNearestPIn.BText = "NEAREST THE PIN";
            this.btnNearestPIn.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNearestPIn.Hidden = false;
            this.btnNearestPIn.Highlight = false;
            this.btnNearestPIn.Location = new System.Drawing.Point(39, 270);
            this.btnNearestPIn.MouseShow = true;
            this.btnNearestPIn.Name = "btnNearestPIn";
            this.btnNearestPIn.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnNearestPIn.ObjectGroup = "Group1";
            this.btnNearestPIn.ObjectIsArrangeable = false;
            this.btnNearestPIn.ObjectIsHidden = false;
            this.btnNearestPIn.ObjectIsScalable = false;
            this.btnNearestPIn.ObjectOrder = 0;
            this.btnNearestPIn.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnNearestPIn.Size = new System.Drawing.Size(400, 55);
            this.btnNearestPIn.TabIndex = 2;
            this.btnNearestPIn.Click += new System.EventHandler(this.btnNearestPIn_Click);
            // 
            // theSyvatroGame
            // 
            this.theSyvatroGame.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.theSyvatroGame.AutoResize = false;
            this.theSyvatroGame.AutoUpdate = true;
            this.theSyvatroGame.BackColor = System.Drawing.Color.Transparent;
            this.theSyvatroGame.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.theSyvatroGame.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopRight | GALVOTIX.Graphics.Controls.BorderType.FullRight | GALVOTIX.Graphics.Controls.BorderType.TopLeft | GALVOTIX.Graphics.Controls.BorderType.BottomLeft;
            this.theSyvatroGame.BText = "THE SYVATRO GAME";
            this.theSyvatroGame.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.theSyvatroGame.Hidden = false;
            this.theSyvatroGame.Highlight = false;
            this.theSyvatroGame.Location = new System.Drawing.Point(39, 385);
            this.theSyvatroGame.MouseShow = true;
            this.theSyvatroGame.Name = "theSyvatroGame";
            this.theSyvatroGame.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.theSyvatroGame.ObjectGroup = "Group1";
            this.theSyvatroGame.ObjectIsArrangeable = false;
            this.theSyvatroGame.ObjectIsHidden = false;
            this.theSyvatroGame.ObjectIsScalable = false;
            this.theSyvatroGame.ObjectOrder = 0;
            this.theSyvatroGame.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.theSyvatroGame.Size = new System.Drawing.Size(400, 55);
            this.theSyvatroGame.TabIndex = 3;
            this.theSyvatroGame.Click += new System.EventHandler(this.theSyvatroGame_Click);
            // 
            // buttonGameAdmin
            // 
            this.buttonGameAdmin.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonGameAdmin.AutoResize = false;
            this.buttonGameAdmin.AutoUpdate = true;
            this.buttonGameAdmin.BackColor = System.Drawing.Color.Transparent;
            this.buttonGameAdmin.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.buttonGameAdmin.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopRight | GALVOTIX.Graphics.Controls.BorderType.FullRight | GALVOTIX.Graphics.Controls.BorderType.TopLeft | GALVOTIX.Graphics.Controls.BorderType.BottomLeft;
            this.buttonGameAdmin.BText = "GAME ADMINISTRATION";
            this.buttonGameAdmin.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGameAdmin.Hidden = false;
            this.buttonGameAdmin.Highlight = false;
            this.buttonGameAdmin.Location = new System.Drawing.Point(39, 500);
            this.buttonGameAdmin.MouseShow = true;
            this.buttonGameAdmin.Name = "buttonGameAdmin";
            this.buttonGameAdmin.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.buttonGameAdmin.ObjectGroup = "Group1";
            this.buttonGameAdmin.ObjectIsArrangeable = false;
            this.buttonGameAdmin.ObjectIsHidden = false;
            this.buttonGameAdmin.ObjectIsScalable = false;
            this.buttonGameAdmin.ObjectOrder = 0;
            this.buttonGameAdmin.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.buttonGameAdmin.Size = new System.Drawing.Size(400, 55);
            this.buttonGameAdmin.TabIndex = 4;
            this.buttonGameAdmin.Click += new System.EventHandler(this.buttonGameAdmin_Click);
            // 
            // StartMenuGaming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label_LayoutControl);
            this.Name = "StartMenuGaming";
            this.Text = "StartMenuGaming";
            this.label18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.label19.ResumeLayout(false);
            this.label_LayoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            GotoBack();
        }

        private void btnApproachTest_Click( object sender, EventArgs e )
        {
            // Every game button follows this pattern and differs only in its FormType.
            GotoApp( new FormManager.FormResult( FormManager.FormNavigation.NONE, FormManager.FormType.LiveApproachTest ) );
        }

        private void btnDrivingCompetition_Click( object sender, EventArgs e )
        {
            GotoApp( new FormManager.FormResult( FormManager.FormNavigation.NONE, FormManager.FormType.LiveDrivingCompetition ) );
        }

        private void btnNearestPIn_Click( object sender, EventArgs e )
        {
            GotoApp( new FormManager.FormResult( FormManager.FormNavigation.NONE, FormManager.FormType.NearestThePinWindow ) );
        }

        private void theSyvatroGame_Click( object sender, EventArgs e )
        {
            GotoApp( new FormManager.FormResult( FormManager.FormNavigation.NONE, FormManager.FormType.TheSyvatroGame ) );
        }

        private void buttonGameAdmin_Click( object sender, EventArgs e )
        {
            // This button targets the game-selection form for administration rather than a game
            // itself.
            GotoApp( new FormManager.FormResult( FormManager.FormNavigation.NONE, FormManager.FormType.GamingAdminSelectGame ) );
        }

        private void btnHelp_Click( object sender, EventArgs e )
        {
            // This handler runs only once btnHelp has been made visible and enabled.
            ShowHelp( HelpFile.GOLF_STARTMENU_GAMING );
        }
    }
}
