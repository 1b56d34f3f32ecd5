namespace GALVOTIX.Graphics.Windows
{
    partial class EditSeriesBaseball
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.keyboard1 = new GALVOTIX.Graphics.Controls.Keyboard();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.lblBatter = new GALVOTIX.Graphics.Controls.Label();
            this.btnBatter = new GALVOTIX.Graphics.Controls.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBallContainer = new GALVOTIX.Graphics.Controls.Label();
            this.lblBall = new GALVOTIX.Graphics.Controls.Label();
            this.btnBall = new GALVOTIX.Graphics.Controls.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lblBatContainer = new GALVOTIX.Graphics.Controls.Label();
            this.lblBat = new GALVOTIX.Graphics.Controls.Label();
            this.btnBat = new GALVOTIX.Graphics.Controls.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPlayer1Container = new GALVOTIX.Graphics.Controls.Label();
            this.lblPitcher = new GALVOTIX.Graphics.Controls.Label();
            this.btnPitcher = new GALVOTIX.Graphics.Controls.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.OK_Button = new GALVOTIX.Graphics.Controls.Button();
            this.Cancel_Button = new GALVOTIX.Graphics.Controls.Button();
            this.lblNotesContainer = new GALVOTIX.Graphics.Controls.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNotes = new GALVOTIX.Graphics.Controls.TextBox();
            this.lblTitle = new GALVOTIX.Graphics.Controls.Label();
            this.label2.SuspendLayout();
            this.label1.SuspendLayout();
            this.lblBallContainer.SuspendLayout();
            this.lblBatContainer.SuspendLayout();
            this.lblPlayer1Container.SuspendLayout();
            this.lblNotesContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // keyboard1
            // 
            this.keyboard1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.keyboard1.AutoResize = false;
            this.keyboard1.AutoUpdate = true;
            this.keyboard1.BackColor = System.Drawing.Color.Black;
            this.keyboard1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.keyboard1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.Hidden = false;
            this.keyboard1.InternalBackgroundGradientAngle = 90F;
            this.keyboard1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.keyboard1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.keyboard1.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Numeric;
            this.keyboard1.Location = new System.Drawing.Point(4, 614);
            this.keyboard1.MouseShow = true;
            this.keyboard1.Name = "keyboard1";
            this.keyboard1.ObjectAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.keyboard1.ObjectGroup = "KB";
            this.keyboard1.ObjectIsArrangeable = false;
            this.keyboard1.ObjectIsHidden = false;
            this.keyboard1.ObjectIsScalable = false;
            this.keyboard1.ObjectOrder = 0;
            this.keyboard1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 100);
            this.keyboard1.Size = new System.Drawing.Size(1017, 152);
            this.keyboard1.TabIndex = 10;
            this.keyboard1.UseInternalBackgroundGradient = false;
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(37)))));
            this.label2.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.label2.Controls.Add(this.label1);
            this.label2.Controls.Add(this.lblBallContainer);
            this.label2.Controls.Add(this.lblBatContainer);
            this.label2.Controls.Add(this.lblPlayer1Container);
            this.label2.Controls.Add(this.OK_Button);
            this.label2.Controls.Add(this.Cancel_Button);
            this.label2.Controls.Add(this.lblNotesContainer);
            this.label2.Controls.Add(this.lblTitle);
            this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Hidden = false;
            this.label2.InternalBackgroundGradientAngle = 90F;
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(120, 49);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = "Center";
            this.label2.ObjectIsArrangeable = true;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(780, 530);
            this.label2.TabIndex = 9;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "";
            this.label2.UseInternalBackgroundGradient = false;
            this.label2.UseShadowedText = false;
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label1.BorderInteriorColor = System.Drawing.Color.Black;
            this.label1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.label1.Controls.Add(this.lblBatter);
            this.label1.Controls.Add(this.btnBatter);
            this.label1.Controls.Add(this.label4);
            this.label1.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(8, 125);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(764, 57);
            this.label1.TabIndex = 25;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // lblBatter
            // 
            this.lblBatter.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBatter.AutoResize = false;
            this.lblBatter.AutoUpdate = true;
            this.lblBatter.BackColor = System.Drawing.Color.Transparent;
            this.lblBatter.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblBatter.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.lblBatter.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblBatter.Hidden = false;
            this.lblBatter.InternalBackgroundGradientAngle = 90F;
            this.lblBatter.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBatter.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBatter.Location = new System.Drawing.Point(147, 7);
            this.lblBatter.MouseShow = true;
            this.lblBatter.Name = "lblBatter";
            this.lblBatter.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBatter.ObjectGroup = null;
            this.lblBatter.ObjectIsArrangeable = false;
            this.lblBatter.ObjectIsHidden = false;
            this.lblBatter.ObjectIsScalable = false;
            this.lblBatter.ObjectOrder = 0;
            this.lblBatter.ShadowColor = System.Drawing.Color.Black;
            this.lblBatter.Size = new System.Drawing.Size(498, 44);
            this.lblBatter.TabIndex = 3;
            this.lblBatter.TextColor = System.Drawing.Color.White;
            this.lblBatter.TextValue = "";
            this.lblBatter.UseInternalBackgroundGradient = false;
            this.lblBatter.UseShadowedText = false;
            // 
            // btnBatter
            // 
            this.btnBatter.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBatter.AutoResize = false;
            this.btnBatter.AutoUpdate = true;
            this.btnBatter.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBatter.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.btnBatter.BText = "BATTER";
            this.btnBatter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBatter.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBatter.Hidden = false;
            this.btnBatter.Highlight = false;
            this.btnBatter.InternalBackgroundGradientAngle = 90F;
            this.btnBatter.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBatter.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBatter.Location = new System.Drawing.Point(649, 7);
            this.btnBatter.MouseShow = true;
            this.btnBatter.Name = "btnBatter";
            this.btnBatter.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBatter.ObjectGroup = null;
            this.btnBatter.ObjectIsArrangeable = false;
            this.btnBatter.ObjectIsHidden = false;
            this.btnBatter.ObjectIsScalable = false;
            this.btnBatter.ObjectOrder = 0;
            this.btnBatter.Size = new System.Drawing.Size(109, 44);
            this.btnBatter.TabIndex = 21;
            this.btnBatter.UseInternalBackgroundGradient = false;
            this.btnBatter.Click += new System.EventHandler(this.btnBatter_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(4, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 32);
            this.label4.TabIndex = 20;
            this.label4.Text = "BATTER:";
            // 
            // lblBallContainer
            // 
            this.lblBallContainer.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBallContainer.AutoResize = false;
            this.lblBallContainer.AutoUpdate = true;
            this.lblBallContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblBallContainer.BorderInteriorColor = System.Drawing.Color.Black;
            this.lblBallContainer.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.lblBallContainer.Controls.Add(this.lblBall);
            this.lblBallContainer.Controls.Add(this.btnBall);
            this.lblBallContainer.Controls.Add(this.label6);
            this.lblBallContainer.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBallContainer.Hidden = false;
            this.lblBallContainer.InternalBackgroundGradientAngle = 90F;
            this.lblBallContainer.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBallContainer.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBallContainer.Location = new System.Drawing.Point(8, 251);
            this.lblBallContainer.MouseShow = true;
            this.lblBallContainer.Name = "lblBallContainer";
            this.lblBallContainer.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBallContainer.ObjectGroup = null;
            this.lblBallContainer.ObjectIsArrangeable = false;
            this.lblBallContainer.ObjectIsHidden = false;
            this.lblBallContainer.ObjectIsScalable = false;
            this.lblBallContainer.ObjectOrder = 0;
            this.lblBallContainer.ShadowColor = System.Drawing.Color.Black;
            this.lblBallContainer.Size = new System.Drawing.Size(764, 57);
            this.lblBallContainer.TabIndex = 24;
            this.lblBallContainer.TextColor = System.Drawing.Color.White;
            this.lblBallContainer.TextValue = "";
            this.lblBallContainer.UseInternalBackgroundGradient = false;
            this.lblBallContainer.UseShadowedText = false;
            // 
            // lblBall
            // 
            this.lblBall.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBall.AutoResize = false;
            this.lblBall.AutoUpdate = true;
            this.lblBall.BackColor = System.Drawing.Color.Transparent;
            this.lblBall.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblBall.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.lblBall.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblBall.Hidden = false;
            this.lblBall.InternalBackgroundGradientAngle = 90F;
            this.lblBall.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBall.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBall.Location = new System.Drawing.Point(147, 7);
            this.lblBall.MouseShow = true;
            this.lblBall.Name = "lblBall";
            this.lblBall.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBall.ObjectGroup = null;
            this.lblBall.ObjectIsArrangeable = false;
            this.lblBall.ObjectIsHidden = false;
            this.lblBall.ObjectIsScalable = false;
            this.lblBall.ObjectOrder = 0;
            this.lblBall.ShadowColor = System.Drawing.Color.Black;
            this.lblBall.Size = new System.Drawing.Size(498, 44);
            this.lblBall.TabIndex = 22;
            this.lblBall.TextColor = System.Drawing.Color.White;
            this.lblBall.TextValue = "";
            this.lblBall.UseInternalBackgroundGradient = false;
            this.lblBall.UseShadowedText = false;
            // 
            // btnBall
            // 
            this.btnBall.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBall.AutoResize = false;
            this.btnBall.AutoUpdate = true;
            this.btnBall.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBall.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.btnBall.BText = "BALL";
            this.btnBall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBall.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBall.Hidden = false;
            this.btnBall.Highlight = false;
            this.btnBall.InternalBackgroundGradientAngle = 90F;
            this.btnBall.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBall.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBall.Location = new System.Drawing.Point(649, 7);
            this.btnBall.MouseShow = true;
            this.btnBall.Name = "btnBall";
            this.btnBall.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBall.ObjectGroup = null;
            this.btnBall.ObjectIsArrangeable = false;
            this.btnBall.ObjectIsHidden = false;
            this.btnBall.ObjectIsScalable = false;
            this.btnBall.ObjectOrder = 0;
            this.btnBall.Size = new System.Drawing.Size(109, 44);
            this.btnBall.TabIndex = 21;
            this.btnBall.UseInternalBackgroundGradient = false;
            this.btnBall.Click += new System.EventHandler(this.btnBall_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(4, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 32);
            this.label6.TabIndex = 20;
            this.label6.Text = "BALL:";
            // 
            // lblBatContainer
            // 
            this.lblBatContainer.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBatContainer.AutoResize = false;
            this.lblBatContainer.AutoUpdate = true;
            this.lblBatContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblBatContainer.BorderInteriorColor = System.Drawing.Color.Black;
            this.lblBatContainer.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.lblBatContainer.Controls.Add(this.lblBat);
            this.lblBatContainer.Controls.Add(this.btnBat);
            this.lblBatContainer.Controls.Add(this.label7);
            this.lblBatContainer.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatContainer.Hidden = false;
            this.lblBatContainer.InternalBackgroundGradientAngle = 90F;
            this.lblBatContainer.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBatContainer.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBatContainer.Location = new System.Drawing.Point(8, 188);
            this.lblBatContainer.MouseShow = true;
            this.lblBatContainer.Name = "lblBatContainer";
            this.lblBatContainer.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBatContainer.ObjectGroup = null;
            this.lblBatContainer.ObjectIsArrangeable = false;
            this.lblBatContainer.ObjectIsHidden = false;
            this.lblBatContainer.ObjectIsScalable = false;
            this.lblBatContainer.ObjectOrder = 0;
            this.lblBatContainer.ShadowColor = System.Drawing.Color.Black;
            this.lblBatContainer.Size = new System.Drawing.Size(764, 57);
            this.lblBatContainer.TabIndex = 23;
            this.lblBatContainer.TextColor = System.Drawing.Color.White;
            this.lblBatContainer.TextValue = "";
            this.lblBatContainer.UseInternalBackgroundGradient = false;
            this.lblBatContainer.UseShadowedText = false;
            // 
            // lblBat
            // 
            this.lblBat.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBat.AutoResize = false;
            this.lblBat.AutoUpdate = true;
            this.lblBat.BackColor = System.Drawing.Color.Transparent;
            this.lblBat.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblBat.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.lblBat.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblBat.Hidden = false;
            this.lblBat.InternalBackgroundGradientAngle = 90F;
            this.lblBat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBat.Location = new System.Drawing.Point(147, 7);
            this.lblBat.MouseShow = true;
            this.lblBat.Name = "lblBat";
            this.lblBat.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBat.ObjectGroup = null;
            this.lblBat.ObjectIsArrangeable = false;
            this.lblBat.ObjectIsHidden = false;
            this.lblBat.ObjectIsScalable = false;
            this.lblBat.ObjectOrder = 0;
            this.lblBat.ShadowColor = System.Drawing.Color.Black;
            this.lblBat.Size = new System.Drawing.Size(498, 44);
            this.lblBat.TabIndex = 22;
            this.lblBat.TextColor = System.Drawing.Color.White;
            this.lblBat.TextValue = "";
            this.lblBat.UseInternalBackgroundGradient = false;
            this.lblBat.UseShadowedText = false;
            // 
            // btnBat
            // 
            this.btnBat.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBat.AutoResize = false;
            this.btnBat.AutoUpdate = true;
            this.btnBat.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBat.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.btnBat.BText = "BAT";
            this.btnBat.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBat.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBat.Hidden = false;
            this.btnBat.Highlight = false;
            this.btnBat.InternalBackgroundGradientAngle = 90F;
            this.btnBat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBat.Location = new System.Drawing.Point(649, 7);
            this.btnBat.MouseShow = true;
            this.btnBat.Name = "btnBat";
            this.btnBat.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBat.ObjectGroup = null;
            this.btnBat.ObjectIsArrangeable = false;
            this.btnBat.ObjectIsHidden = false;
            this.btnBat.ObjectIsScalable = false;
            this.btnBat.ObjectOrder = 0;
            this.btnBat.Size = new System.Drawing.Size(109, 44);
            this.btnBat.TabIndex = 21;
            this.btnBat.UseInternalBackgroundGradient = false;
            this.btnBat.Click += new System.EventHandler(this.btnBat_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(4, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 32);
            this.label7.TabIndex = 20;
            this.label7.Text = "BAT:";
            // 
            // lblPlayer1Container
            // 
            this.lblPlayer1Container.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPlayer1Container.AutoResize = false;
            this.lblPlayer1Container.AutoUpdate = true;
            this.lblPlayer1Container.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblPlayer1Container.BorderInteriorColor = System.Drawing.Color.Black;
            this.lblPlayer1Container.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.lblPlayer1Container.Controls.Add(this.lblPitcher);
            this.lblPlayer1Container.Controls.Add(this.btnPitcher);
            this.lblPlayer1Container.Controls.Add(this.label8);
            this.lblPlayer1Container.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlayer1Container.Hidden = false;
            this.lblPlayer1Container.InternalBackgroundGradientAngle = 90F;
            this.lblPlayer1Container.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPlayer1Container.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPlayer1Container.Location = new System.Drawing.Point(8, 62);
            this.lblPlayer1Container.MouseShow = true;
            this.lblPlayer1Container.Name = "lblPlayer1Container";
            this.lblPlayer1Container.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPlayer1Container.ObjectGroup = null;
            this.lblPlayer1Container.ObjectIsArrangeable = false;
            this.lblPlayer1Container.ObjectIsHidden = false;
            this.lblPlayer1Container.ObjectIsScalable = false;
            this.lblPlayer1Container.ObjectOrder = 0;
            this.lblPlayer1Container.ShadowColor = System.Drawing.Color.Black;
            this.lblPlayer1Container.Size = new System.Drawing.Size(764, 57);
            this.lblPlayer1Container.TabIndex = 22;
            this.lblPlayer1Container.TextColor = System.Drawing.Color.White;
            this.lblPlayer1Container.TextValue = "";
            this.lblPlayer1Container.UseInternalBackgroundGradient = false;
            this.lblPlayer1Container.UseShadowedText = false;
            // 
            // lblPitcher
            // 
            this.lblPitcher.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPitcher.AutoResize = false;
            this.lblPitcher.AutoUpdate = true;
            this.lblPitcher.BackColor = System.Drawing.Color.Transparent;
            this.lblPitcher.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblPitcher.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.lblPitcher.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblPitcher.Hidden = false;
            this.lblPitcher.InternalBackgroundGradientAngle = 90F;
            this.lblPitcher.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPitcher.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPitcher.Location = new System.Drawing.Point(147, 7);
            this.lblPitcher.MouseShow = true;
            this.lblPitcher.Name = "lblPitcher";
            this.lblPitcher.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPitcher.ObjectGroup = null;
            this.lblPitcher.ObjectIsArrangeable = false;
            this.lblPitcher.ObjectIsHidden = false;
            this.lblPitcher.ObjectIsScalable = false;
            this.lblPitcher.ObjectOrder = 0;
            this.lblPitcher.ShadowColor = System.Drawing.Color.Black;
            this.lblPitcher.Size = new System.Drawing.Size(498, 44);
            this.lblPitcher.TabIndex = 3;
            this.lblPitcher.TextColor = System.Drawing.Color.White;
            this.lblPitcher.TextValue = "";
            this.lblPitcher.UseInternalBackgroundGradient = false;
            this.lblPitcher.UseShadowedText = false;
            // 
            // btnPitcher
            // 
            this.btnPitcher.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPitcher.AutoResize = false;
            this.btnPitcher.AutoUpdate = true;
            this.btnPitcher.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnPitcher.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.btnPitcher.BText = "PITCHER";
            this.btnPitcher.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPitcher.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnPitcher.Hidden = false;
            this.btnPitcher.Highlight = false;
            this.btnPitcher.InternalBackgroundGradientAngle = 90F;
            this.btnPitcher.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPitcher.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPitcher.Location = new System.Drawing.Point(649, 7);
            this.btnPitcher.MouseShow = true;
            this.btnPitcher.Name = "btnPitcher";
            this.btnPitcher.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPitcher.ObjectGroup = null;
            this.btnPitcher.ObjectIsArrangeable = false;
            this.btnPitcher.ObjectIsHidden = false;
            this.btnPitcher.ObjectIsScalable = false;
            this.btnPitcher.ObjectOrder = 0;
            this.btnPitcher.Size = new System.Drawing.Size(109, 44);
            this.btnPitcher.TabIndex = 21;
            this.btnPitcher.UseInternalBackgroundGradient = false;
            this.btnPitcher.Click += new System.EventHandler(this.btnPitcher_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(4, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(147, 32);
            this.label8.TabIndex = 20;
            this.label8.Text = "PITCHER:";
            // 
            // OK_Button
            // 
            this.OK_Button.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.OK_Button.AutoResize = false;
            this.OK_Button.AutoUpdate = true;
            this.OK_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.OK_Button.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.OK_Button.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.OK_Button.BText = "OK";
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.None;
            this.OK_Button.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.OK_Button.Hidden = false;
            this.OK_Button.Highlight = false;
            this.OK_Button.InternalBackgroundGradientAngle = 90F;
            this.OK_Button.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.OK_Button.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.OK_Button.Location = new System.Drawing.Point(516, 475);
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
            // Cancel_Button
            // 
            this.Cancel_Button.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cancel_Button.AutoResize = false;
            this.Cancel_Button.AutoUpdate = true;
            this.Cancel_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Cancel_Button.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.Cancel_Button.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.Cancel_Button.BText = "CANCEL";
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Cancel_Button.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.Cancel_Button.Hidden = false;
            this.Cancel_Button.Highlight = false;
            this.Cancel_Button.InternalBackgroundGradientAngle = 90F;
            this.Cancel_Button.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cancel_Button.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cancel_Button.Location = new System.Drawing.Point(647, 475);
            this.Cancel_Button.MouseShow = true;
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cancel_Button.ObjectGroup = null;
            this.Cancel_Button.ObjectIsArrangeable = false;
            this.Cancel_Button.ObjectIsHidden = false;
            this.Cancel_Button.ObjectIsScalable = false;
            this.Cancel_Button.ObjectOrder = 0;
            this.Cancel_Button.Size = new System.Drawing.Size(125, 45);
            this.Cancel_Button.TabIndex = 3;
            this.Cancel_Button.UseInternalBackgroundGradient = false;
            this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // lblNotesContainer
            // 
            this.lblNotesContainer.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNotesContainer.AutoResize = false;
            this.lblNotesContainer.AutoUpdate = true;
            this.lblNotesContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblNotesContainer.BorderInteriorColor = System.Drawing.Color.Black;
            this.lblNotesContainer.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.lblNotesContainer.Controls.Add(this.label5);
            this.lblNotesContainer.Controls.Add(this.txtNotes);
            this.lblNotesContainer.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotesContainer.Hidden = false;
            this.lblNotesContainer.InternalBackgroundGradientAngle = 90F;
            this.lblNotesContainer.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNotesContainer.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNotesContainer.Location = new System.Drawing.Point(8, 315);
            this.lblNotesContainer.MouseShow = true;
            this.lblNotesContainer.Name = "lblNotesContainer";
            this.lblNotesContainer.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNotesContainer.ObjectGroup = null;
            this.lblNotesContainer.ObjectIsArrangeable = false;
            this.lblNotesContainer.ObjectIsHidden = false;
            this.lblNotesContainer.ObjectIsScalable = false;
            this.lblNotesContainer.ObjectOrder = 0;
            this.lblNotesContainer.ShadowColor = System.Drawing.Color.Black;
            this.lblNotesContainer.Size = new System.Drawing.Size(764, 154);
            this.lblNotesContainer.TabIndex = 0;
            this.lblNotesContainer.TextColor = System.Drawing.Color.White;
            this.lblNotesContainer.TextValue = "";
            this.lblNotesContainer.UseInternalBackgroundGradient = false;
            this.lblNotesContainer.UseShadowedText = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(4, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 32);
            this.label5.TabIndex = 2;
            this.label5.Text = "NOTES:";
            // 
            // txtNotes
            // 
            this.txtNotes.AutoResize = false;
            this.txtNotes.AutoUpdate = true;
            this.txtNotes.BackColor = System.Drawing.Color.Transparent;
            this.txtNotes.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.txtNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNotes.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.txtNotes.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtNotes.FitToFont = true;
            this.txtNotes.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.txtNotes.ForeColor = System.Drawing.Color.White;
            this.txtNotes.Hidden = false;
            this.txtNotes.InitialText = "";
            this.txtNotes.InternalBackgroundGradientAngle = 90F;
            this.txtNotes.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNotes.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNotes.Location = new System.Drawing.Point(147, 6);
            this.txtNotes.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtNotes.MouseShow = true;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtNotes.ObjectGroup = null;
            this.txtNotes.ObjectIsArrangeable = false;
            this.txtNotes.ObjectIsHidden = false;
            this.txtNotes.ObjectIsScalable = false;
            this.txtNotes.ObjectOrder = 0;
            this.txtNotes.PasswordChar = '\0';
            this.txtNotes.Required = false;
            this.txtNotes.Size = new System.Drawing.Size(611, 142);
            this.txtNotes.TabIndex = 0;
            this.txtNotes.TabStop = false;
            this.txtNotes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtNotes.UseInternalBackgroundGradient = false;
            this.txtNotes.ValidationMessage = "";
            this.txtNotes.ValidationString = "";
            this.txtNotes.WordWrap = true;
            // 
            // lblTitle
            // 
            this.lblTitle.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.AutoResize = false;
            this.lblTitle.AutoUpdate = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblTitle.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.TopLine | GALVOTIX.Graphics.Controls.BorderType.BottomLine) 
            | GALVOTIX.Graphics.Controls.BorderType.LeftLine) 
            | GALVOTIX.Graphics.Controls.BorderType.RightLine)));
            this.lblTitle.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Hidden = false;
            this.lblTitle.InternalBackgroundGradientAngle = 90F;
            this.lblTitle.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTitle.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTitle.Location = new System.Drawing.Point(8, 8);
            this.lblTitle.MouseShow = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.ObjectGroup = null;
            this.lblTitle.ObjectIsArrangeable = false;
            this.lblTitle.ObjectIsHidden = false;
            this.lblTitle.ObjectIsScalable = false;
            this.lblTitle.ObjectOrder = 0;
            this.lblTitle.ShadowColor = System.Drawing.Color.Black;
            this.lblTitle.Size = new System.Drawing.Size(764, 48);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TextColor = System.Drawing.Color.White;
            this.lblTitle.TextValue = "TITLE";
            this.lblTitle.UseInternalBackgroundGradient = false;
            this.lblTitle.UseShadowedText = false;
            // 
            // EditSeriesBaseball
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(105)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.keyboard1);
            this.Controls.Add(this.label2);
            this.Name = "EditSeriesBaseball";
            this.Text = "EditSeriesBaseball";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.EditSeriesBaseball_Load);
            this.label2.ResumeLayout(false);
            this.label1.ResumeLayout(false);
            this.label1.PerformLayout();
            this.lblBallContainer.ResumeLayout(false);
            this.lblBallContainer.PerformLayout();
            this.lblBatContainer.ResumeLayout(false);
            this.lblBatContainer.PerformLayout();
            this.lblPlayer1Container.ResumeLayout(false);
            this.lblPlayer1Container.PerformLayout();
            this.lblNotesContainer.ResumeLayout(false);
            this.lblNotesContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
        private GALVOTIX.Graphics.Controls.Label label2;
        private GALVOTIX.Graphics.Controls.Label label1;
        protected GALVOTIX.Graphics.Controls.Label lblBatter;
        private GALVOTIX.Graphics.Controls.Button btnBatter;
        private System.Windows.Forms.Label label4;
        private GALVOTIX.Graphics.Controls.Label lblBallContainer;
        protected GALVOTIX.Graphics.Controls.Label lblBall;
        private GALVOTIX.Graphics.Controls.Button btnBall;
        private System.Windows.Forms.Label label6;
        private GALVOTIX.Graphics.Controls.Label lblBatContainer;
        protected GALVOTIX.Graphics.Controls.Label lblBat;
        private GALVOTIX.Graphics.Controls.Button btnBat;
        private System.Windows.Forms.Label label7;
        private GALVOTIX.Graphics.Controls.Label lblPlayer1Container;
        protected GALVOTIX.Graphics.Controls.Label lblPitcher;
        private GALVOTIX.Graphics.Controls.Button btnPitcher;
        private System.Windows.Forms.Label label8;
        private GALVOTIX.Graphics.Controls.Button OK_Button;
        private GALVOTIX.Graphics.Controls.Button Cancel_Button;
        private GALVOTIX.Graphics.Controls.Label lblNotesContainer;
        private System.Windows.Forms.Label label5;
        protected GALVOTIX.Graphics.Controls.TextBox txtNotes;
        protected GALVOTIX.Graphics.Controls.Label lblTitle;
    }
}
