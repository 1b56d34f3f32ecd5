namespace GALVOTIX.Graphics.Windows {
    partial class RadarLocationForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btnNext = new GALVOTIX.Graphics.Controls.Button();
            this.btnBack = new GALVOTIX.Graphics.Controls.Button();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.tbBallDistance = new GALVOTIX.Graphics.Controls.TextBox();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.tbBallOffset = new GALVOTIX.Graphics.Controls.TextBox();
            this.label4 = new GALVOTIX.Graphics.Controls.Label();
            this.tbRadarSetback = new GALVOTIX.Graphics.Controls.TextBox();
            this.label5 = new GALVOTIX.Graphics.Controls.Label();
            this.label6 = new GALVOTIX.Graphics.Controls.Label();
            this.label7 = new GALVOTIX.Graphics.Controls.Label();
            this.tbBallSize = new GALVOTIX.Graphics.Controls.TextBox();
            this.tbRadarOffset = new GALVOTIX.Graphics.Controls.TextBox();
            this.tbGoalWidth = new GALVOTIX.Graphics.Controls.TextBox();
            this.tbGoalHeight = new GALVOTIX.Graphics.Controls.TextBox();
            this.label8 = new GALVOTIX.Graphics.Controls.Label();
            this.tbBallAltitude = new GALVOTIX.Graphics.Controls.TextBox();
            this.tbRadarAltitude = new GALVOTIX.Graphics.Controls.TextBox();
            this.label9 = new GALVOTIX.Graphics.Controls.Label();
            this.label10 = new GALVOTIX.Graphics.Controls.Label();
            this.labelStatus = new GALVOTIX.Graphics.Controls.Label();
            this.label12 = new GALVOTIX.Graphics.Controls.Label();
            this.label13 = new GALVOTIX.Graphics.Controls.Label();
            this.label14 = new GALVOTIX.Graphics.Controls.Label();
            this.labelBallColor = new GALVOTIX.Graphics.Controls.Label();
            this.label15 = new GALVOTIX.Graphics.Controls.Label();
            this.label11 = new GALVOTIX.Graphics.Controls.Label();
            this.label3 = new GALVOTIX.Graphics.Controls.Label();
            this.rbLeft = new GALVOTIX.Graphics.Controls.RadioButton();
            this.rbRight = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label16 = new GALVOTIX.Graphics.Controls.Label();
            this.label17 = new GALVOTIX.Graphics.Controls.Label();
            this.comboBoxBallSettings = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.comboBoxGoalSettings = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.comboBoxRadarSettings = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.buttonReset = new GALVOTIX.Graphics.Controls.Button();
            this.label18 = new GALVOTIX.Graphics.Controls.Label();
            this.label19 = new GALVOTIX.Graphics.Controls.Label();
            this.label20 = new GALVOTIX.Graphics.Controls.Label();
            this.label21 = new GALVOTIX.Graphics.Controls.Label();
            this.label22 = new GALVOTIX.Graphics.Controls.Label();
            this.label23 = new GALVOTIX.Graphics.Controls.Label();
            this.label24 = new GALVOTIX.Graphics.Controls.Label();
            this.label25 = new GALVOTIX.Graphics.Controls.Label();
            this.label26 = new GALVOTIX.Graphics.Controls.Label();
            this.radarLocationTopSideWithNumpad1 = new GALVOTIX.Graphics.Controls.RadarLocationTopSideWithNumpad();
            this.label27 = new GALVOTIX.Graphics.Controls.Label();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.AutoResize = false;
            this.btnNext.AutoUpdate = true;
            this.btnNext.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnNext.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.btnNext.BText = "NEXT";
            this.btnNext.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnNext.Hidden = false;
            this.btnNext.Highlight = false;
            this.btnNext.Location = new System.Drawing.Point(897, 721);
            this.btnNext.MouseShow = true;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(125, 45);
            this.btnNext.TabIndex = 16;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBack.AutoResize = false;
            this.btnBack.AutoUpdate = true;
            this.btnBack.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBack.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.btnBack.BText = "BACK";
            this.btnBack.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBack.Hidden = false;
            this.btnBack.Highlight = false;
            this.btnBack.Location = new System.Drawing.Point(753, 721);
            this.btnBack.MouseShow = true;
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(138, 45);
            this.btnBack.TabIndex = 15;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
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
            this.label1.Location = new System.Drawing.Point(760, 186);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 30);
            this.label1.TabIndex = 4;
            this.label1.TabStop = false;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "Distance:";
            // 
            // tbBallDistance
            // 
            this.tbBallDistance.AutoResize = false;
            this.tbBallDistance.AutoUpdate = true;
            this.tbBallDistance.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbBallDistance.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.tbBallDistance.FitToFont = true;
            this.tbBallDistance.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbBallDistance.ForeColor = System.Drawing.Color.White;
            this.tbBallDistance.Hidden = false;
            this.tbBallDistance.InitialText = "";
            this.tbBallDistance.Location = new System.Drawing.Point(893, 181);
            this.tbBallDistance.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbBallDistance.MouseShow = true;
            this.tbBallDistance.Multiline = false;
            this.tbBallDistance.Name = "tbBallDistance";
            this.tbBallDistance.Size = new System.Drawing.Size(80, 35);
            this.tbBallDistance.TabIndex = 4;
            this.tbBallDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBallDistance.Enter += new System.EventHandler(this.tbAll_Enter);
            this.tbBallDistance.OnTextBoxLeft += new GALVOTIX.Graphics.Controls.TextBoxLeft(this.tbBallDistance_OnTextBoxLeft);
            this.tbBallDistance.Leave += new System.EventHandler(this.tbAll_Leave);
            this.tbBallDistance.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.tbBallDistance_OnTextBoxLeft);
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
            this.label2.Location = new System.Drawing.Point(760, 223);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 30);
            this.label2.TabIndex = 6;
            this.label2.TabStop = false;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "Offset:";
            // 
            // tbBallOffset
            // 
            this.tbBallOffset.AutoResize = false;
            this.tbBallOffset.AutoUpdate = true;
            this.tbBallOffset.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbBallOffset.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.tbBallOffset.FitToFont = true;
            this.tbBallOffset.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbBallOffset.ForeColor = System.Drawing.Color.White;
            this.tbBallOffset.Hidden = false;
            this.tbBallOffset.InitialText = "";
            this.tbBallOffset.Location = new System.Drawing.Point(893, 218);
            this.tbBallOffset.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbBallOffset.MouseShow = true;
            this.tbBallOffset.Multiline = false;
            this.tbBallOffset.Name = "tbBallOffset";
            this.tbBallOffset.Size = new System.Drawing.Size(80, 35);
            this.tbBallOffset.TabIndex = 5;
            this.tbBallOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBallOffset.Enter += new System.EventHandler(this.tbAll_Enter);
            this.tbBallOffset.OnTextBoxLeft += new GALVOTIX.Graphics.Controls.TextBoxLeft(this.tbBallOffset_OnTextBoxLeft);
            this.tbBallOffset.Leave += new System.EventHandler(this.tbAll_Leave);
            this.tbBallOffset.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.tbBallOffset_OnTextBoxLeft);
            // 
            // label4
            // 
            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.AutoResize = false;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Hidden = false;
            this.label4.Location = new System.Drawing.Point(760, 598);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 30);
            this.label4.TabIndex = 9;
            this.label4.TabStop = false;
            this.label4.TextColor = System.Drawing.Color.White;
            this.label4.TextValue = "Setback:";
            // 
            // tbRadarSetback
            // 
            this.tbRadarSetback.AutoResize = false;
            this.tbRadarSetback.AutoUpdate = true;
            this.tbRadarSetback.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbRadarSetback.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.tbRadarSetback.FitToFont = true;
            this.tbRadarSetback.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbRadarSetback.ForeColor = System.Drawing.Color.White;
            this.tbRadarSetback.Hidden = false;
            this.tbRadarSetback.InitialText = "";
            this.tbRadarSetback.Location = new System.Drawing.Point(893, 591);
            this.tbRadarSetback.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbRadarSetback.MouseShow = true;
            this.tbRadarSetback.Multiline = false;
            this.tbRadarSetback.Name = "tbRadarSetback";
            this.tbRadarSetback.Size = new System.Drawing.Size(80, 35);
            this.tbRadarSetback.TabIndex = 12;
            this.tbRadarSetback.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRadarSetback.Enter += new System.EventHandler(this.tbAll_Enter);
            this.tbRadarSetback.OnTextBoxLeft += new GALVOTIX.Graphics.Controls.TextBoxLeft(this.tbRadarSetback_OnTextBoxLeft);
            this.tbRadarSetback.Leave += new System.EventHandler(this.tbAll_Leave);
            this.tbRadarSetback.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.tbRadarSetback_OnTextBoxLeft);
            // 
            // label5
            // 
            this.label5.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.AutoResize = false;
            this.label5.AutoUpdate = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label5.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Hidden = false;
            this.label5.Location = new System.Drawing.Point(760, 633);
            this.label5.MouseShow = true;
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(124, 30);
            this.label5.TabIndex = 10;
            this.label5.TabStop = false;
            this.label5.TextColor = System.Drawing.Color.White;
            this.label5.TextValue = "Offset:";
            // 
            // label6
            // 
            this.label6.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.AutoResize = false;
            this.label6.AutoUpdate = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label6.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Hidden = false;
            this.label6.Location = new System.Drawing.Point(760, 433);
            this.label6.MouseShow = true;
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 30);
            this.label6.TabIndex = 11;
            this.label6.TabStop = false;
            this.label6.TextColor = System.Drawing.Color.White;
            this.label6.TextValue = "Width:";
            // 
            // label7
            // 
            this.label7.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label7.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Hidden = false;
            this.label7.Location = new System.Drawing.Point(760, 470);
            this.label7.MouseShow = true;
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 30);
            this.label7.TabIndex = 12;
            this.label7.TabStop = false;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = "Height:";
            // 
            // tbBallSize
            // 
            this.tbBallSize.AutoResize = false;
            this.tbBallSize.AutoUpdate = true;
            this.tbBallSize.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbBallSize.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.tbBallSize.FitToFont = true;
            this.tbBallSize.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbBallSize.ForeColor = System.Drawing.Color.White;
            this.tbBallSize.Hidden = false;
            this.tbBallSize.InitialText = "";
            this.tbBallSize.Location = new System.Drawing.Point(893, 292);
            this.tbBallSize.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbBallSize.MouseShow = true;
            this.tbBallSize.Multiline = false;
            this.tbBallSize.Name = "tbBallSize";
            this.tbBallSize.Size = new System.Drawing.Size(80, 35);
            this.tbBallSize.TabIndex = 7;
            this.tbBallSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBallSize.Enter += new System.EventHandler(this.tbAll_Enter);
            this.tbBallSize.OnTextBoxLeft += new GALVOTIX.Graphics.Controls.TextBoxLeft(this.tbBallSize_OnTextBoxLeft);
            this.tbBallSize.Leave += new System.EventHandler(this.tbAll_Leave);
            this.tbBallSize.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.tbBallSize_OnTextBoxLeft);
            // 
            // tbRadarOffset
            // 
            this.tbRadarOffset.AutoResize = false;
            this.tbRadarOffset.AutoUpdate = true;
            this.tbRadarOffset.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbRadarOffset.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.tbRadarOffset.FitToFont = true;
            this.tbRadarOffset.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbRadarOffset.ForeColor = System.Drawing.Color.White;
            this.tbRadarOffset.Hidden = false;
            this.tbRadarOffset.InitialText = "";
            this.tbRadarOffset.Location = new System.Drawing.Point(893, 628);
            this.tbRadarOffset.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbRadarOffset.MouseShow = true;
            this.tbRadarOffset.Multiline = false;
            this.tbRadarOffset.Name = "tbRadarOffset";
            this.tbRadarOffset.Size = new System.Drawing.Size(80, 35);
            this.tbRadarOffset.TabIndex = 13;
            this.tbRadarOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRadarOffset.Enter += new System.EventHandler(this.tbAll_Enter);
            this.tbRadarOffset.OnTextBoxLeft += new GALVOTIX.Graphics.Controls.TextBoxLeft(this.tbRadarOffset_OnTextBoxLeft);
            this.tbRadarOffset.Leave += new System.EventHandler(this.tbAll_Leave);
            this.tbRadarOffset.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.tbRadarOffset_OnTextBoxLeft);
            // 
            // tbGoalWidth
            // 
            this.tbGoalWidth.AutoResize = false;
            this.tbGoalWidth.AutoUpdate = true;
            this.tbGoalWidth.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbGoalWidth.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.tbGoalWidth.FitToFont = true;
            this.tbGoalWidth.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbGoalWidth.ForeColor = System.Drawing.Color.White;
            this.tbGoalWidth.Hidden = false;
            this.tbGoalWidth.InitialText = "";
            this.tbGoalWidth.Location = new System.Drawing.Point(893, 428);
            this.tbGoalWidth.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbGoalWidth.MouseShow = true;
            this.tbGoalWidth.Multiline = false;
            this.tbGoalWidth.Name = "tbGoalWidth";
            this.tbGoalWidth.Size = new System.Drawing.Size(80, 35);
            this.tbGoalWidth.TabIndex = 9;
            this.tbGoalWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGoalWidth.Enter += new System.EventHandler(this.tbAll_Enter);
            this.tbGoalWidth.OnTextBoxLeft += new GALVOTIX.Graphics.Controls.TextBoxLeft(this.tbGoalWidth_OnTextBoxLeft);
            this.tbGoalWidth.Leave += new System.EventHandler(this.tbAll_Leave);
            this.tbGoalWidth.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.tbGoalWidth_OnTextBoxLeft);
            // 
            // tbGoalHeight
            // 
            this.tbGoalHeight.AutoResize = false;
            this.tbGoalHeight.AutoUpdate = true;
            this.tbGoalHeight.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbGoalHeight.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.tbGoalHeight.FitToFont = true;
            this.tbGoalHeight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbGoalHeight.ForeColor = System.Drawing.Color.White;
            this.tbGoalHeight.Hidden = false;
            this.tbGoalHeight.InitialText = "";
            this.tbGoalHeight.Location = new System.Drawing.Point(893, 465);
            this.tbGoalHeight.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbGoalHeight.MouseShow = true;
            this.tbGoalHeight.Multiline = false;
            this.tbGoalHeight.Name = "tbGoalHeight";
            this.tbGoalHeight.Size = new System.Drawing.Size(80, 35);
            this.tbGoalHeight.TabIndex = 10;
            this.tbGoalHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGoalHeight.Enter += new System.EventHandler(this.tbAll_Enter);
            this.tbGoalHeight.OnTextBoxLeft += new GALVOTIX.Graphics.Controls.TextBoxLeft(this.tbGoalHeight_OnTextBoxLeft);
            this.tbGoalHeight.Leave += new System.EventHandler(this.tbAll_Leave);
            this.tbGoalHeight.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.tbGoalHeight_OnTextBoxLeft);
            // 
            // label8
            // 
            this.label8.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.AutoResize = false;
            this.label8.AutoUpdate = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label8.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label8.Hidden = false;
            this.label8.Location = new System.Drawing.Point(760, 260);
            this.label8.MouseShow = true;
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 30);
            this.label8.TabIndex = 17;
            this.label8.TabStop = false;
            this.label8.TextColor = System.Drawing.Color.White;
            this.label8.TextValue = "Altitude:";
            // 
            // tbBallAltitude
            // 
            this.tbBallAltitude.AutoResize = false;
            this.tbBallAltitude.AutoUpdate = true;
            this.tbBallAltitude.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbBallAltitude.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.tbBallAltitude.FitToFont = true;
            this.tbBallAltitude.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbBallAltitude.ForeColor = System.Drawing.Color.White;
            this.tbBallAltitude.Hidden = false;
            this.tbBallAltitude.InitialText = "";
            this.tbBallAltitude.Location = new System.Drawing.Point(893, 255);
            this.tbBallAltitude.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbBallAltitude.MouseShow = true;
            this.tbBallAltitude.Multiline = false;
            this.tbBallAltitude.Name = "tbBallAltitude";
            this.tbBallAltitude.Size = new System.Drawing.Size(80, 35);
            this.tbBallAltitude.TabIndex = 6;
            this.tbBallAltitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBallAltitude.Enter += new System.EventHandler(this.tbAll_Enter);
            this.tbBallAltitude.OnTextBoxLeft += new GALVOTIX.Graphics.Controls.TextBoxLeft(this.tbBallAltitude_OnTextBoxLeft);
            this.tbBallAltitude.Leave += new System.EventHandler(this.tbAll_Leave);
            this.tbBallAltitude.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.tbBallAltitude_OnTextBoxLeft);
            // 
            // tbRadarAltitude
            // 
            this.tbRadarAltitude.AutoResize = false;
            this.tbRadarAltitude.AutoUpdate = true;
            this.tbRadarAltitude.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbRadarAltitude.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.tbRadarAltitude.FitToFont = true;
            this.tbRadarAltitude.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbRadarAltitude.ForeColor = System.Drawing.Color.White;
            this.tbRadarAltitude.Hidden = false;
            this.tbRadarAltitude.InitialText = "";
            this.tbRadarAltitude.Location = new System.Drawing.Point(893, 664);
            this.tbRadarAltitude.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbRadarAltitude.MouseShow = true;
            this.tbRadarAltitude.Multiline = false;
            this.tbRadarAltitude.Name = "tbRadarAltitude";
            this.tbRadarAltitude.Size = new System.Drawing.Size(80, 35);
            this.tbRadarAltitude.TabIndex = 14;
            this.tbRadarAltitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRadarAltitude.Enter += new System.EventHandler(this.tbAll_Enter);
            this.tbRadarAltitude.OnTextBoxLeft += new GALVOTIX.Graphics.Controls.TextBoxLeft(this.tbRadarAltitude_OnTextBoxLeft);
            this.tbRadarAltitude.Leave += new System.EventHandler(this.tbAll_Leave);
            this.tbRadarAltitude.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.tbRadarAltitude_OnTextBoxLeft);
            // 
            // label9
            // 
            this.label9.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.AutoResize = false;
            this.label9.AutoUpdate = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label9.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Hidden = false;
            this.label9.Location = new System.Drawing.Point(760, 664);
            this.label9.MouseShow = true;
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(124, 30);
            this.label9.TabIndex = 20;
            this.label9.TabStop = false;
            this.label9.TextColor = System.Drawing.Color.White;
            this.label9.TextValue = "Altitude:";
            // 
            // label10
            // 
            this.label10.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.AutoResize = false;
            this.label10.AutoUpdate = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label10.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label10.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label10.Hidden = false;
            this.label10.Location = new System.Drawing.Point(753, 357);
            this.label10.MouseShow = true;
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(174, 30);
            this.label10.TabIndex = 22;
            this.label10.TabStop = false;
            this.label10.TextColor = System.Drawing.Color.White;
            this.label10.TextValue = "Goal Settings:";
            // 
            // labelStatus
            // 
            this.labelStatus.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStatus.AutoResize = false;
            this.labelStatus.AutoUpdate = true;
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.labelStatus.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.labelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.Hidden = false;
            this.labelStatus.Location = new System.Drawing.Point(3, 751);
            this.labelStatus.MouseShow = true;
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(748, 15);
            this.labelStatus.TabIndex = 24;
            this.labelStatus.TabStop = false;
            this.labelStatus.TextColor = System.Drawing.Color.Silver;
            this.labelStatus.TextValue = "BALL [X: {0:f2} Y: {1:f2} Z: {2:f2}] RADAR [X: {3:f2} Y: {4:f2} Z: {5:f2}]";
            // 
            // label12
            // 
            this.label12.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.AutoResize = false;
            this.label12.AutoUpdate = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label12.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label12.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label12.Hidden = false;
            this.label12.Location = new System.Drawing.Point(753, 110);
            this.label12.MouseShow = true;
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(134, 30);
            this.label12.TabIndex = 25;
            this.label12.TabStop = false;
            this.label12.TextColor = System.Drawing.Color.White;
            this.label12.TextValue = "Ball Settings:";
            // 
            // label13
            // 
            this.label13.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.AutoResize = false;
            this.label13.AutoUpdate = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label13.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label13.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label13.Hidden = false;
            this.label13.Location = new System.Drawing.Point(753, 520);
            this.label13.MouseShow = true;
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(159, 30);
            this.label13.TabIndex = 26;
            this.label13.TabStop = false;
            this.label13.TextColor = System.Drawing.Color.White;
            this.label13.TextValue = "Radar Settings:";
            // 
            // label14
            // 
            this.label14.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.AutoResize = false;
            this.label14.AutoUpdate = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label14.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label14.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label14.Hidden = false;
            this.label14.Location = new System.Drawing.Point(760, 297);
            this.label14.MouseShow = true;
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(99, 30);
            this.label14.TabIndex = 27;
            this.label14.TabStop = false;
            this.label14.TextColor = System.Drawing.Color.White;
            this.label14.TextValue = "Diameter:";
            // 
            // labelBallColor
            // 
            this.labelBallColor.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelBallColor.AutoResize = false;
            this.labelBallColor.AutoUpdate = true;
            this.labelBallColor.BackColor = System.Drawing.Color.Transparent;
            this.labelBallColor.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.labelBallColor.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.labelBallColor.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBallColor.Hidden = false;
            this.labelBallColor.Location = new System.Drawing.Point(893, 110);
            this.labelBallColor.MouseShow = true;
            this.labelBallColor.Name = "labelBallColor";
            this.labelBallColor.Size = new System.Drawing.Size(45, 24);
            this.labelBallColor.TabIndex = 28;
            this.labelBallColor.TabStop = false;
            this.labelBallColor.TextColor = System.Drawing.Color.Yellow;
            this.labelBallColor.TextValue = "○";
            // 
            // label15
            // 
            this.label15.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.AutoResize = false;
            this.label15.AutoUpdate = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label15.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label15.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Hidden = false;
            this.label15.Location = new System.Drawing.Point(918, 520);
            this.label15.MouseShow = true;
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 26);
            this.label15.TabIndex = 29;
            this.label15.TabStop = false;
            this.label15.TextColor = System.Drawing.Color.DeepPink;
            this.label15.TextValue = "○";
            // 
            // label11
            // 
            this.label11.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.AutoResize = false;
            this.label11.AutoUpdate = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label11.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label11.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label11.Hidden = false;
            this.label11.Location = new System.Drawing.Point(893, 15);
            this.label11.MouseShow = true;
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 19);
            this.label11.TabIndex = 28;
            this.label11.TextColor = System.Drawing.Color.White;
            this.label11.TextValue = "■";
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.AutoResize = false;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Hidden = false;
            this.label3.Location = new System.Drawing.Point(753, 10);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 30);
            this.label3.TabIndex = 30;
            this.label3.TabStop = false;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = "Foot Settings:";
            // 
            // rbLeft
            // 
            this.rbLeft.AutoResize = false;
            this.rbLeft.AutoUpdate = true;
            this.rbLeft.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbLeft.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.rbLeft.Checked = true;
            this.rbLeft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbLeft.Hidden = false;
            this.rbLeft.Location = new System.Drawing.Point(753, 40);
            this.rbLeft.MouseShow = true;
            this.rbLeft.Name = "rbLeft";
            this.rbLeft.Size = new System.Drawing.Size(40, 40);
            this.rbLeft.TabIndex = 1;
            this.rbLeft.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbLeft_checkChanged);
            // 
            // rbRight
            // 
            this.rbRight.AutoResize = false;
            this.rbRight.AutoUpdate = true;
            this.rbRight.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbRight.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.rbRight.Checked = false;
            this.rbRight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbRight.Hidden = false;
            this.rbRight.Location = new System.Drawing.Point(872, 40);
            this.rbRight.MouseShow = true;
            this.rbRight.Name = "rbRight";
            this.rbRight.Size = new System.Drawing.Size(40, 40);
            this.rbRight.TabIndex = 2;
            this.rbRight.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbRight_checkChanged);
            // 
            // label16
            // 
            this.label16.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.AutoResize = false;
            this.label16.AutoUpdate = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label16.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label16.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label16.Hidden = false;
            this.label16.Location = new System.Drawing.Point(799, 45);
            this.label16.MouseShow = true;
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 30);
            this.label16.TabIndex = 33;
            this.label16.TabStop = false;
            this.label16.TextColor = System.Drawing.Color.White;
            this.label16.TextValue = "Left";
            // 
            // label17
            // 
            this.label17.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.AutoResize = false;
            this.label17.AutoUpdate = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label17.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label17.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label17.Hidden = false;
            this.label17.Location = new System.Drawing.Point(918, 45);
            this.label17.MouseShow = true;
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 30);
            this.label17.TabIndex = 34;
            this.label17.TabStop = false;
            this.label17.TextColor = System.Drawing.Color.White;
            this.label17.TextValue = "Right";
            // 
            // comboBoxBallSettings
            // 
            this.comboBoxBallSettings.AutoResize = false;
            this.comboBoxBallSettings.AutoUpdate = true;
            this.comboBoxBallSettings.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxBallSettings.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.comboBoxBallSettings.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.comboBoxBallSettings.FitToFont = true;
            this.comboBoxBallSettings.FloatingPanelLines = 4;
            this.comboBoxBallSettings.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxBallSettings.ForeColor = System.Drawing.Color.White;
            this.comboBoxBallSettings.Hidden = false;
            this.comboBoxBallSettings.InitialText = "";
            this.comboBoxBallSettings.Location = new System.Drawing.Point(753, 140);
            this.comboBoxBallSettings.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxBallSettings.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Static;
            this.comboBoxBallSettings.MouseShow = true;
            this.comboBoxBallSettings.Multiline = false;
            this.comboBoxBallSettings.Name = "comboBoxBallSettings";
            this.comboBoxBallSettings.Size = new System.Drawing.Size(265, 35);
            this.comboBoxBallSettings.TabIndex = 3;
            this.comboBoxBallSettings.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxBallSettings.SelectionChangeCommitted += new System.EventHandler(this.comboBoxBallSettings_SelectionChanged);
            // 
            // comboBoxGoalSettings
            // 
            this.comboBoxGoalSettings.AutoResize = false;
            this.comboBoxGoalSettings.AutoUpdate = true;
            this.comboBoxGoalSettings.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxGoalSettings.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.comboBoxGoalSettings.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.comboBoxGoalSettings.FitToFont = true;
            this.comboBoxGoalSettings.FloatingPanelLines = 4;
            this.comboBoxGoalSettings.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGoalSettings.ForeColor = System.Drawing.Color.White;
            this.comboBoxGoalSettings.Hidden = false;
            this.comboBoxGoalSettings.InitialText = "";
            this.comboBoxGoalSettings.Location = new System.Drawing.Point(753, 387);
            this.comboBoxGoalSettings.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGoalSettings.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Static;
            this.comboBoxGoalSettings.MouseShow = true;
            this.comboBoxGoalSettings.Multiline = false;
            this.comboBoxGoalSettings.Name = "comboBoxGoalSettings";
            this.comboBoxGoalSettings.Size = new System.Drawing.Size(265, 35);
            this.comboBoxGoalSettings.TabIndex = 8;
            this.comboBoxGoalSettings.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGoalSettings.SelectionChangeCommitted += new System.EventHandler(this.comboBoxGoalSettings_SelectionChanged);
            // 
            // comboBoxRadarSettings
            // 
            this.comboBoxRadarSettings.AutoResize = false;
            this.comboBoxRadarSettings.AutoUpdate = true;
            this.comboBoxRadarSettings.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxRadarSettings.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.comboBoxRadarSettings.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.comboBoxRadarSettings.FitToFont = true;
            this.comboBoxRadarSettings.FloatingPanelLines = 4;
            this.comboBoxRadarSettings.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxRadarSettings.ForeColor = System.Drawing.Color.White;
            this.comboBoxRadarSettings.Hidden = false;
            this.comboBoxRadarSettings.InitialText = "";
            this.comboBoxRadarSettings.Location = new System.Drawing.Point(753, 550);
            this.comboBoxRadarSettings.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxRadarSettings.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Static;
            this.comboBoxRadarSettings.MouseShow = true;
            this.comboBoxRadarSettings.Multiline = false;
            this.comboBoxRadarSettings.Name = "comboBoxRadarSettings";
            this.comboBoxRadarSettings.Size = new System.Drawing.Size(265, 35);
            this.comboBoxRadarSettings.TabIndex = 11;
            this.comboBoxRadarSettings.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxRadarSettings.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRadarSettings_SelectedIndexChanged);
            // 
            // buttonReset
            // 
            this.buttonReset.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonReset.AutoResize = false;
            this.buttonReset.AutoUpdate = true;
            this.buttonReset.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.buttonReset.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.buttonReset.BText = "DEFAULT";
            this.buttonReset.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonReset.Hidden = false;
            this.buttonReset.Highlight = false;
            this.buttonReset.Location = new System.Drawing.Point(10, 7);
            this.buttonReset.MouseShow = true;
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(172, 45);
            this.buttonReset.TabIndex = 17;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // label18
            // 
            this.label18.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.AutoResize = false;
            this.label18.AutoUpdate = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label18.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label18.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label18.Hidden = false;
            this.label18.Location = new System.Drawing.Point(974, 181);
            this.label18.MouseShow = true;
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 35);
            this.label18.TabIndex = 39;
            this.label18.TabStop = false;
            this.label18.TextColor = System.Drawing.Color.White;
            this.label18.TextValue = "m";
            // 
            // label19
            // 
            this.label19.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.AutoResize = false;
            this.label19.AutoUpdate = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label19.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label19.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label19.Hidden = false;
            this.label19.Location = new System.Drawing.Point(974, 218);
            this.label19.MouseShow = true;
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 35);
            this.label19.TabIndex = 40;
            this.label19.TabStop = false;
            this.label19.TextColor = System.Drawing.Color.White;
            this.label19.TextValue = "m";
            // 
            // label20
            // 
            this.label20.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.AutoResize = false;
            this.label20.AutoUpdate = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label20.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label20.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label20.Hidden = false;
            this.label20.Location = new System.Drawing.Point(974, 255);
            this.label20.MouseShow = true;
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(40, 35);
            this.label20.TabIndex = 41;
            this.label20.TabStop = false;
            this.label20.TextColor = System.Drawing.Color.White;
            this.label20.TextValue = "m";
            // 
            // label21
            // 
            this.label21.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.AutoResize = false;
            this.label21.AutoUpdate = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label21.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label21.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label21.Hidden = false;
            this.label21.Location = new System.Drawing.Point(974, 292);
            this.label21.MouseShow = true;
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 35);
            this.label21.TabIndex = 42;
            this.label21.TabStop = false;
            this.label21.TextColor = System.Drawing.Color.White;
            this.label21.TextValue = "m";
            // 
            // label22
            // 
            this.label22.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.AutoResize = false;
            this.label22.AutoUpdate = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label22.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label22.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label22.Hidden = false;
            this.label22.Location = new System.Drawing.Point(974, 428);
            this.label22.MouseShow = true;
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 35);
            this.label22.TabIndex = 43;
            this.label22.TabStop = false;
            this.label22.TextColor = System.Drawing.Color.White;
            this.label22.TextValue = "m";
            // 
            // label23
            // 
            this.label23.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.AutoResize = false;
            this.label23.AutoUpdate = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label23.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label23.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label23.Hidden = false;
            this.label23.Location = new System.Drawing.Point(974, 465);
            this.label23.MouseShow = true;
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 35);
            this.label23.TabIndex = 44;
            this.label23.TabStop = false;
            this.label23.TextColor = System.Drawing.Color.White;
            this.label23.TextValue = "m";
            // 
            // label24
            // 
            this.label24.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.AutoResize = false;
            this.label24.AutoUpdate = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label24.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label24.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label24.Hidden = false;
            this.label24.Location = new System.Drawing.Point(974, 591);
            this.label24.MouseShow = true;
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 35);
            this.label24.TabIndex = 45;
            this.label24.TabStop = false;
            this.label24.TextColor = System.Drawing.Color.White;
            this.label24.TextValue = "m";
            // 
            // label25
            // 
            this.label25.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.AutoResize = false;
            this.label25.AutoUpdate = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label25.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label25.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label25.Hidden = false;
            this.label25.Location = new System.Drawing.Point(974, 628);
            this.label25.MouseShow = true;
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 35);
            this.label25.TabIndex = 46;
            this.label25.TabStop = false;
            this.label25.TextColor = System.Drawing.Color.White;
            this.label25.TextValue = "m";
            // 
            // label26
            // 
            this.label26.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.AutoResize = false;
            this.label26.AutoUpdate = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label26.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label26.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label26.Hidden = false;
            this.label26.Location = new System.Drawing.Point(974, 664);
            this.label26.MouseShow = true;
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 35);
            this.label26.TabIndex = 47;
            this.label26.TabStop = false;
            this.label26.TextColor = System.Drawing.Color.White;
            this.label26.TextValue = "m";
            // 
            // radarLocationTopSideWithNumpad1
            // 
            this.radarLocationTopSideWithNumpad1.BallLocation = null;
            this.radarLocationTopSideWithNumpad1.BallSize = ((double)(0D));
            this.radarLocationTopSideWithNumpad1.GoalHeight = ((float)(0F));
            this.radarLocationTopSideWithNumpad1.GoalSize = new System.Drawing.SizeF(0F, 0F);
            this.radarLocationTopSideWithNumpad1.GoalWidth = ((float)(0F));
            this.radarLocationTopSideWithNumpad1.Location = new System.Drawing.Point(10, 57);
            this.radarLocationTopSideWithNumpad1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.radarLocationTopSideWithNumpad1.Name = "radarLocationTopSideWithNumpad1";
            this.radarLocationTopSideWithNumpad1.PlayerSettings = null;
            this.radarLocationTopSideWithNumpad1.RadarLocation = null;
            this.radarLocationTopSideWithNumpad1.Size = new System.Drawing.Size(739, 700);
            this.radarLocationTopSideWithNumpad1.TabIndex = 48;
            this.radarLocationTopSideWithNumpad1.TabStop = false;
            // 
            // label27
            // 
            this.label27.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label27.AutoResize = false;
            this.label27.AutoUpdate = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label27.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label27.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold);
            this.label27.Hidden = false;
            this.label27.Location = new System.Drawing.Point(188, 0);
            this.label27.MouseShow = true;
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(559, 52);
            this.label27.TabIndex = 49;
            this.label27.TextColor = System.Drawing.Color.White;
            this.label27.TextValue = "RADAR SETUP";
            // 
            // RadarLocationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.comboBoxRadarSettings);
            this.Controls.Add(this.comboBoxGoalSettings);
            this.Controls.Add(this.comboBoxBallSettings);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.rbRight);
            this.Controls.Add(this.rbLeft);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.labelBallColor);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbRadarAltitude);
            this.Controls.Add(this.tbBallAltitude);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbGoalHeight);
            this.Controls.Add(this.tbGoalWidth);
            this.Controls.Add(this.tbRadarOffset);
            this.Controls.Add(this.tbRadarSetback);
            this.Controls.Add(this.tbBallSize);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbBallOffset);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbBallDistance);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.radarLocationTopSideWithNumpad1);
            this.Name = "RadarLocationForm";
            this.Text = "RadarLocationForm";
            this.Load += new System.EventHandler(this.RadarLocationForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private GALVOTIX.Graphics.Controls.Button btnNext;
        private GALVOTIX.Graphics.Controls.Button btnBack;
        private GALVOTIX.Graphics.Controls.Label label1;
        private GALVOTIX.Graphics.Controls.TextBox tbBallDistance;
        private GALVOTIX.Graphics.Controls.Label label2;
        private GALVOTIX.Graphics.Controls.TextBox tbBallOffset;
        private GALVOTIX.Graphics.Controls.Label label4;
        private GALVOTIX.Graphics.Controls.Label label5;
        private GALVOTIX.Graphics.Controls.Label label6;
        private GALVOTIX.Graphics.Controls.Label label7;
        private GALVOTIX.Graphics.Controls.TextBox tbRadarSetback;
        private GALVOTIX.Graphics.Controls.TextBox tbBallSize;
        private GALVOTIX.Graphics.Controls.TextBox tbRadarOffset;
        private GALVOTIX.Graphics.Controls.TextBox tbGoalWidth;
        private GALVOTIX.Graphics.Controls.TextBox tbGoalHeight;
        private GALVOTIX.Graphics.Controls.Label label8;
        private GALVOTIX.Graphics.Controls.TextBox tbBallAltitude;
        private GALVOTIX.Graphics.Controls.TextBox tbRadarAltitude;
        private GALVOTIX.Graphics.Controls.Label label9;
        private GALVOTIX.Graphics.Controls.Label label10;
        private GALVOTIX.Graphics.Controls.Label labelStatus;
        private GALVOTIX.Graphics.Controls.Label label12;
        private GALVOTIX.Graphics.Controls.Label label13;
        private GALVOTIX.Graphics.Controls.Label label14;
        private GALVOTIX.Graphics.Controls.Label labelBallColor;
        private GALVOTIX.Graphics.Controls.Label label15;
        private GALVOTIX.Graphics.Controls.Label label11;
        private GALVOTIX.Graphics.Controls.Label label3;
        private GALVOTIX.Graphics.Controls.RadioButton rbLeft;
        private GALVOTIX.Graphics.Controls.RadioButton rbRight;
        private GALVOTIX.Graphics.Controls.Label label16;
        private GALVOTIX.Graphics.Controls.Label label17;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxBallSettings;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGoalSettings;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxRadarSettings;
        private GALVOTIX.Graphics.Controls.Button buttonReset;
        private GALVOTIX.Graphics.Controls.Label label18;
        private GALVOTIX.Graphics.Controls.Label label19;
        private GALVOTIX.Graphics.Controls.Label label20;
        private GALVOTIX.Graphics.Controls.Label label21;
        private GALVOTIX.Graphics.Controls.Label label22;
        private GALVOTIX.Graphics.Controls.Label label23;
        private GALVOTIX.Graphics.Controls.Label label24;
        private GALVOTIX.Graphics.Controls.Label label25;
        private GALVOTIX.Graphics.Controls.Label label26;
        private GALVOTIX.Graphics.Controls.RadarLocationTopSideWithNumpad radarLocationTopSideWithNumpad1;
        private GALVOTIX.Graphics.Controls.Label label27;
    }
}
