/*
 * Shows a start screen with three training modes and routes each click to another form. The
 * constructor builds the whole control tree through InitializeComponent, nesting each mode button
 * with its caption inside a green bordered panel. The find-distance and approach panels sit in the
 * centred layout container, and the shot-analysis panel is added directly to the form. Orange bars
 * docked at the top and bottom hold the title, logos, help and back buttons. Handlers keep no
 * state and only call the inherited GotoApp or GotoBack.
 */
namespace GALVOTIX.Graphics.Windows
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Imaging;
    using GALVOTIX.Data;

    /// <summary>
    /// Teaching and practice start screen. Each mode button passes a FormResult naming the target
    /// form to GotoApp, and BaseForm handles the navigation.
    /// </summary>
    public class StartMenuTeachingPractice : BaseForm
    {
        private IContainer components;
        /// <summary>
        /// Anchored to no edge, so it keeps its place as the form resizes; it holds the label7 and
        /// label9 mode panels stacked at y=158 and y=338.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Label label_LayoutControl;
        /// <summary>
        /// Added to the form itself rather than to label_LayoutControl, so it is not laid out with
        /// the other two mode panels.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Label label12;
        /// <summary>
        /// The plain WinForms labels label6, label8 and label10 each sit under their panel's button
        /// at (35, 74) as its caption.
        /// </summary>
        private Label label6;
        private GALVOTIX.Graphics.Controls.Button btnShotSwingAnalysis;
        private GALVOTIX.Graphics.Controls.Label label7;
        private Label label8;
        private GALVOTIX.Graphics.Controls.Button btnFindYourDistance;
        private GALVOTIX.Graphics.Controls.Label label9;
        private Label label10;
        private GALVOTIX.Graphics.Controls.Button btnApproachPractice;
        /// <summary>
        /// Docked to the top, holding the title label17 and the logo pictureBox1.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Label label18;
        private PictureBox pictureBox1;
        /// <summary>
        /// Docked to the bottom, holding btnHelp at the left, pictureBox2 in the middle and btnBack
        /// at the right.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Label label19;
        private GALVOTIX.Graphics.Controls.Button btnHelp;
        private PictureBox pictureBox2;
        private GALVOTIX.Graphics.Controls.Button btnBack;
        private GALVOTIX.Graphics.Controls.Label label17;

        public StartMenuTeachingPractice()
        {
            // Every control field stays null until this call assigns it, so any code reading those
            // fields must run after it.
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// btnHelp is created hidden and disabled, so this handler runs only once both are changed.
        /// </summary>
        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            this.ShowHelp(HelpFile.GOLF_STARTMENU_TEACHING_PRACTICE);
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            // Takes no FormResult, so the back step depends only on BaseForm's own handling.
            GotoBack();
        }

        private void btnApproachPractice_Click(object sender, EventArgs e)
        {
            // All three mode handlers pass FormNavigation.NONE and differ only in FormType.
            this.GotoApp(
                new FormManager.FormResult(FormManager.FormNavigation.NONE, FormManager.FormType.LiveApproachPractice)
                );
        }

        /// <summary>
        /// The button sits inside label12, which is created hidden and disabled. This handler can
        /// therefore run only after label12 is made visible and enabled.
        /// </summary>
        private void btnShotSwingAnalysis_Click(object sender, EventArgs e)
        {
            this.GotoApp(
                new FormManager.FormResult(FormManager.FormNavigation.NONE, FormManager.FormType.LiveShotSwingAnalysis)
                );
        }

        private void btnFindYourDistance_Click(object sender, EventArgs e)
        {
            // This button sits in label7 with TabIndex 0, so it comes first in the tab order of
            // the visible mode buttons.
            this.GotoApp(
                new FormManager.FormResult(FormManager.FormNavigation.NONE, FormManager.FormType.LiveFindYourDistance)
                );
        }        

        #endregion

        #region Component Designer generated code
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // InitializeComponent never assigns components, so it can be null here.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Runs for both disposing values so the base form always releases its own resources.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_LayoutControl = new GALVOTIX.Graphics.Controls.Label();
            this.label12 = new GALVOTIX.Graphics.Controls.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnShotSwingAnalysis = new GALVOTIX.Graphics.Controls.Button();
            this.label7 = new GALVOTIX.Graphics.Controls.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnFindYourDistance = new GALVOTIX.Graphics.Controls.Button();
            this.label9 = new GALVOTIX.Graphics.Controls.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnApproachPractice = new GALVOTIX.Graphics.Controls.Button();
            this.label18 = new GALVOTIX.Graphics.Controls.Label();
            this.label17 = new GALVOTIX.Graphics.Controls.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label19 = new GALVOTIX.Graphics.Controls.Label();
            this.btnHelp = new GALVOTIX.Graphics.Controls.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnBack = new GALVOTIX.Graphics.Controls.Button();
            this.label_LayoutControl.SuspendLayout();
            this.label12.SuspendLayout();
            this.label7.SuspendLayout();
            this.label9.SuspendLayout();
            this.label18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.label19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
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
            this.label_LayoutControl.Controls.Add(this.label7);
            this.label_LayoutControl.Controls.Add(this.label9);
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
            this.label_LayoutControl.TabIndex = 40;
            this.label_LayoutControl.TextColor = System.Drawing.Color.White;
            this.label_LayoutControl.TextValue = "";
            this.label_LayoutControl.UseShadowedText = false;
            // 
            // label12
            // 
            this.label12.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.AutoResize = false;
            this.label12.AutoUpdate = true;
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label12.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.label12.BorderType = GALVOTIX.Graphics.Controls.BorderType.FullBorder;
            this.label12.Controls.Add(this.label6);
            this.label12.Controls.Add(this.btnShotSwingAnalysis);
            this.label12.Enabled = false;
            this.label12.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label12.Hidden = false;
            this.label12.Location = new System.Drawing.Point(860, 373);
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
            this.label12.TabIndex = 27;
            this.label12.TextColor = System.Drawing.Color.White;
            this.label12.TextValue = "";
            this.label12.UseShadowedText = false;
            this.label12.Visible = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(35, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(400, 95);
            this.label6.TabIndex = 13;
            this.label6.Text = "GET DETAILED INFORMATION ON EVERY SHOT. LAUNCH PARAMETERS, LANDING PARAMETERS ETC" +
                "";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnShotSwingAnalysis
            // 
            this.btnShotSwingAnalysis.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShotSwingAnalysis.AutoResize = false;
            this.btnShotSwingAnalysis.AutoUpdate = true;
            this.btnShotSwingAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.btnShotSwingAnalysis.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnShotSwingAnalysis.BorderType = GALVOTIX.Graphics.Controls.BorderType.FullBorder;
            this.btnShotSwingAnalysis.BText = "SWING & SHOT ANALYSIS";
            this.btnShotSwingAnalysis.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnShotSwingAnalysis.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShotSwingAnalysis.Hidden = false;
            this.btnShotSwingAnalysis.Highlight = false;
            this.btnShotSwingAnalysis.Location = new System.Drawing.Point(33, 16);
            this.btnShotSwingAnalysis.MouseShow = true;
            this.btnShotSwingAnalysis.Name = "btnShotSwingAnalysis";
            this.btnShotSwingAnalysis.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnShotSwingAnalysis.ObjectGroup = "Group1";
            this.btnShotSwingAnalysis.ObjectIsArrangeable = false;
            this.btnShotSwingAnalysis.ObjectIsHidden = false;
            this.btnShotSwingAnalysis.ObjectIsScalable = false;
            this.btnShotSwingAnalysis.ObjectOrder = 0;
            this.btnShotSwingAnalysis.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnShotSwingAnalysis.Size = new System.Drawing.Size(400, 55);
            this.btnShotSwingAnalysis.TabIndex = 1;
            this.btnShotSwingAnalysis.Click += new System.EventHandler(this.btnShotSwingAnalysis_Click);
            // 
            // label7
            // 
            this.label7.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label7.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.label7.BorderType = GALVOTIX.Graphics.Controls.BorderType.FullBorder;
            this.label7.Controls.Add(this.label8);
            this.label7.Controls.Add(this.btnFindYourDistance);
            this.label7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Hidden = false;
            this.label7.Location = new System.Drawing.Point(4, 158);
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
            this.label7.TabIndex = 26;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = "";
            this.label7.UseShadowedText = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(35, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(400, 95);
            this.label8.TabIndex = 13;
            this.label8.Text = "FIND YOUR EXACT CARRY FOR EVERY CLUB IN YOUR BAG";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFindYourDistance
            // 
            this.btnFindYourDistance.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFindYourDistance.AutoResize = false;
            this.btnFindYourDistance.AutoUpdate = true;
            this.btnFindYourDistance.BackColor = System.Drawing.Color.Transparent;
            this.btnFindYourDistance.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnFindYourDistance.BorderType = GALVOTIX.Graphics.Controls.BorderType.FullBorder;
            this.btnFindYourDistance.BText = "FIND YOUR DISTANCES";
            this.btnFindYourDistance.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFindYourDistance.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFindYourDistance.Hidden = false;
            this.btnFindYourDistance.Highlight = false;
            this.btnFindYourDistance.Location = new System.Drawing.Point(33, 16);
            this.btnFindYourDistance.MouseShow = true;
            this.btnFindYourDistance.Name = "btnFindYourDistance";
            this.btnFindYourDistance.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnFindYourDistance.ObjectGroup = "Group1";
            this.btnFindYourDistance.ObjectIsArrangeable = false;
            this.btnFindYourDistance.ObjectIsHidden = false;
            this.btnFindYourDistance.ObjectIsScalable = false;
            this.btnFindYourDistance.ObjectOrder = 0;
            this.btnFindYourDistance.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnFindYourDistance.Size = new System.Drawing.Size(400, 55);
            this.btnFindYourDistance.TabIndex = 0;
            this.btnFindYourDistance.Click += new System.EventHandler(this.btnFindYourDistance_Click);
            // 
            // label9
            // 
            this.label9.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.AutoResize = false;
            this.label9.AutoUpdate = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label9.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.label9.BorderType = GALVOTIX.Graphics.Controls.BorderType.FullBorder;
            this.label9.Controls.Add(this.label10);
            this.label9.Controls.Add(this.btnApproachPractice);
            this.label9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Hidden = false;
            this.label9.Location = new System.Drawing.Point(4, 338);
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
            this.label9.TabIndex = 28;
            this.label9.TextColor = System.Drawing.Color.White;
            this.label9.TextValue = "";
            this.label9.UseShadowedText = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(35, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(400, 95);
            this.label10.TabIndex = 13;
            this.label10.Text = "PRACTICE YOUR APPROACH SHOTS";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnApproachPractice
            // 
            this.btnApproachPractice.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnApproachPractice.AutoResize = false;
            this.btnApproachPractice.AutoUpdate = true;
            this.btnApproachPractice.BackColor = System.Drawing.Color.Transparent;
            this.btnApproachPractice.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnApproachPractice.BorderType = GALVOTIX.Graphics.Controls.BorderType.FullBorder;
            this.btnApproachPractice.BText = "APPROACH PRACTICE";
            this.btnApproachPractice.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnApproachPractice.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApproachPractice.Hidden = false;
            this.btnApproachPractice.Highlight = false;
            this.btnApproachPractice.Location = new System.Drawing.Point(35, 16);
            this.btnApproachPractice.MouseShow = true;
            this.btnApproachPractice.Name = "btnApproachPractice";
            this.btnApproachPractice.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnApproachPractice.ObjectGroup = "Group1";
            this.btnApproachPractice.ObjectIsArrangeable = false;
            this.btnApproachPractice.ObjectIsHidden = false;
            this.btnApproachPractice.ObjectIsScalable = false;
            this.btnApproachPractice.ObjectOrder = 0;
            this.btnApproachPractice.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnApproachPractice.Size = new System.Drawing.Size(400, 55);
            this.btnApproachPractice.TabIndex = 2;
            this.btnApproachPractice.Click += new System.EventHandler(this.btnApproachPractice_Click);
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
            this.label18.TabIndex = 41;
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
            this.label17.TabIndex = 42;
            this.label17.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label17.TextValue = "TEACHING AND PRACTICE";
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
            this.label19.TabIndex = 42;
            this.label19.TextColor = System.Drawing.Color.White;
            this.label19.TextValue = "";
            this.label19.UseShadowedText = false;
            // 
            // btnHelp
            // 
            this.btnHelp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHelp.AutoResize = false;
            this.btnHelp.AutoUpdate = true;
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnHelp.BorderType = GALVOTIX.Graphics.Controls.BorderType.FullBorder;
            this.btnHelp.BText = "?";
            this.btnHelp.DialogResult = System.Windows.Forms.DialogResult.None;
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
            this.btnHelp.TabIndex = 4;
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
            // btnBack
            // 
            this.btnBack.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBack.AutoResize = false;
            this.btnBack.AutoUpdate = true;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBack.BorderType = GALVOTIX.Graphics.Controls.BorderType.FullBorder;
            this.btnBack.BText = "BACK";
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.None;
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
            this.btnBack.TabIndex = 3;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // StartMenuTeachingPractice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label_LayoutControl);
            this.Name = "StartMenuTeachingPractice";
            this.Text = "StartMenuTeachingPractive";
            this.label_LayoutControl.ResumeLayout(false);
            this.label12.ResumeLayout(false);
            this.label7.ResumeLayout(false);
            this.label9.ResumeLayout(false);
            this.label18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.label19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
