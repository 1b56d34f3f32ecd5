namespace GALVOTIX.Graphics.Windows
{
    partial class Setup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new GALVOTIX.Graphics.Controls.TabControlGALVOTIX();
            this.tabPage_Overview = new System.Windows.Forms.TabPage();
            this.label9 = new GALVOTIX.Graphics.Controls.Label();
            this.label_Conditions_data2 = new System.Windows.Forms.Label();
            this.label20 = new GALVOTIX.Graphics.Controls.Label();
            this.label_Display_data = new System.Windows.Forms.Label();
            this.label22 = new GALVOTIX.Graphics.Controls.Label();
            this.label7 = new GALVOTIX.Graphics.Controls.Label();
            this.label_Conditions_data = new System.Windows.Forms.Label();
            this.label_Conditions = new GALVOTIX.Graphics.Controls.Label();
            this.label6 = new GALVOTIX.Graphics.Controls.Label();
            this.label_Units = new GALVOTIX.Graphics.Controls.Label();
            this.label_Units_data = new System.Windows.Forms.Label();
            this.tabPage_Target = new System.Windows.Forms.TabPage();
            this.cboCameraMode = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.lblExposure = new System.Windows.Forms.Label();
            this.hscrollExposure = new GALVOTIX.Graphics.Controls.HScrollBar();
            this.cmdTakePicture = new GALVOTIX.Graphics.Controls.Button();
            this.cameraView1 = new GALVOTIX.Graphics.Controls.CameraView();
            this.btnUserCenter = new GALVOTIX.Graphics.Controls.Button();
            this.btnDown = new GALVOTIX.Graphics.Controls.Button();
            this.btnUserDown = new GALVOTIX.Graphics.Controls.Button();
            this.btnUserUp = new GALVOTIX.Graphics.Controls.Button();
            this.btnLeft = new GALVOTIX.Graphics.Controls.Button();
            this.btnUserRight = new GALVOTIX.Graphics.Controls.Button();
            this.btnRight = new GALVOTIX.Graphics.Controls.Button();
            this.btnUserLeft = new GALVOTIX.Graphics.Controls.Button();
            this.btnUp = new GALVOTIX.Graphics.Controls.Button();
            this.tabPage_Unit = new System.Windows.Forms.TabPage();
            this.unitSetup1 = new GALVOTIX.Graphics.Controls.UnitSetup();
            this.tabPage_Conditions = new System.Windows.Forms.TabPage();
            this.lblConditions = new GALVOTIX.Graphics.Controls.Label();
            this.lblKeep = new GALVOTIX.Graphics.Controls.Label();
            this.chkbKeepDefault = new GALVOTIX.Graphics.Controls.CheckBox();
            this.label4 = new GALVOTIX.Graphics.Controls.Label();
            this.lblGround = new GALVOTIX.Graphics.Controls.Label();
            this.label3 = new GALVOTIX.Graphics.Controls.Label();
            this.rbGroundHard = new GALVOTIX.Graphics.Controls.RadioButton();
            this.rbGroundNormal = new GALVOTIX.Graphics.Controls.RadioButton();
            this.rbGroundSoft = new GALVOTIX.Graphics.Controls.RadioButton();
            this.lblC15 = new GALVOTIX.Graphics.Controls.Label();
            this.lblC13 = new GALVOTIX.Graphics.Controls.Label();
            this.lblC14 = new GALVOTIX.Graphics.Controls.Label();
            this.lblWindTitle = new GALVOTIX.Graphics.Controls.Label();
            this.lblWind = new GALVOTIX.Graphics.Controls.Label();
            this.txtWindSpeed = new GALVOTIX.Graphics.Controls.TextBox();
            this.label24 = new GALVOTIX.Graphics.Controls.Label();
            this.lblWSpeedUnit = new GALVOTIX.Graphics.Controls.Label();
            this.label21 = new GALVOTIX.Graphics.Controls.Label();
            this.lblC7 = new GALVOTIX.Graphics.Controls.Label();
            this.label17 = new GALVOTIX.Graphics.Controls.Label();
            this.lblC26 = new GALVOTIX.Graphics.Controls.Label();
            this.lblC25 = new GALVOTIX.Graphics.Controls.Label();
            this.lblC19 = new GALVOTIX.Graphics.Controls.Label();
            this.cbWindRel = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label57 = new GALVOTIX.Graphics.Controls.Label();
            this.rbWind2 = new GALVOTIX.Graphics.Controls.RadioButton();
            this.rbWind1 = new GALVOTIX.Graphics.Controls.RadioButton();
            this.cbWinDir = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.cbBearing = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.lblC11 = new GALVOTIX.Graphics.Controls.Label();
            this.lblWeather = new GALVOTIX.Graphics.Controls.Label();
            this.txtLatitude = new GALVOTIX.Graphics.Controls.TextBox();
            this.chkbAutoUpdate = new GALVOTIX.Graphics.Controls.CheckBox();
            this.txtLongitude = new GALVOTIX.Graphics.Controls.TextBox();
            this.lblC2 = new GALVOTIX.Graphics.Controls.Label();
            this.txtAltitute = new GALVOTIX.Graphics.Controls.TextBox();
            this.btnBrowse = new GALVOTIX.Graphics.Controls.Button();
            this.txtHumidity = new GALVOTIX.Graphics.Controls.TextBox();
            this.lblC3 = new GALVOTIX.Graphics.Controls.Label();
            this.txtPressure = new GALVOTIX.Graphics.Controls.TextBox();
            this.txtWeather = new GALVOTIX.Graphics.Controls.TextBox();
            this.txtTemperature = new GALVOTIX.Graphics.Controls.TextBox();
            this.lblC1 = new GALVOTIX.Graphics.Controls.Label();
            this.lblC23 = new GALVOTIX.Graphics.Controls.Label();
            this.lblC24 = new GALVOTIX.Graphics.Controls.Label();
            this.lblC4 = new GALVOTIX.Graphics.Controls.Label();
            this.lblAltUnit = new GALVOTIX.Graphics.Controls.Label();
            this.lblC6 = new GALVOTIX.Graphics.Controls.Label();
            this.lblC22 = new GALVOTIX.Graphics.Controls.Label();
            this.lblC5 = new GALVOTIX.Graphics.Controls.Label();
            this.lblTempUnit = new GALVOTIX.Graphics.Controls.Label();
            this.lblC21 = new GALVOTIX.Graphics.Controls.Label();
            this.lblPressureUnit = new GALVOTIX.Graphics.Controls.Label();
            this.lblC20 = new GALVOTIX.Graphics.Controls.Label();
            this.lblC18 = new GALVOTIX.Graphics.Controls.Label();
            this.tabPage_Display = new System.Windows.Forms.TabPage();
            this.lblDisplayBackground = new GALVOTIX.Graphics.Controls.Label();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.label8 = new GALVOTIX.Graphics.Controls.Label();
            this.chkAimingLine = new GALVOTIX.Graphics.Controls.CheckBox();
            this.label5 = new GALVOTIX.Graphics.Controls.Label();
            this.label15 = new GALVOTIX.Graphics.Controls.Label();
            this.label30 = new GALVOTIX.Graphics.Controls.Label();
            this.chkEstimated = new GALVOTIX.Graphics.Controls.CheckBox();
            this.label44 = new GALVOTIX.Graphics.Controls.Label();
            this.label48 = new GALVOTIX.Graphics.Controls.Label();
            this.label19 = new GALVOTIX.Graphics.Controls.Label();
            this.chkAutoScale = new GALVOTIX.Graphics.Controls.CheckBox();
            this.label39 = new GALVOTIX.Graphics.Controls.Label();
            this.label43 = new GALVOTIX.Graphics.Controls.Label();
            this.rbDrawingModeTotal = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label42 = new GALVOTIX.Graphics.Controls.Label();
            this.label41 = new GALVOTIX.Graphics.Controls.Label();
            this.rbDrawingModeActual = new GALVOTIX.Graphics.Controls.RadioButton();
            this.rbDrawingModeFlat = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label40 = new GALVOTIX.Graphics.Controls.Label();
            this.tabPage_Audio = new System.Windows.Forms.TabPage();
            this.lblAudioBackground = new GALVOTIX.Graphics.Controls.Label();
            this.label45 = new GALVOTIX.Graphics.Controls.Label();
            this.label46 = new GALVOTIX.Graphics.Controls.Label();
            this.label47 = new GALVOTIX.Graphics.Controls.Label();
            this.chkVoice = new GALVOTIX.Graphics.Controls.CheckBox();
            this.button_Back = new GALVOTIX.Graphics.Controls.Button();
            this.keyboard1 = new GALVOTIX.Graphics.Controls.Keyboard();
            this.timerExposure = new System.Windows.Forms.Timer(this.components);
            this.timerTargetTab = new System.Windows.Forms.Timer(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage_Overview.SuspendLayout();
            this.label9.SuspendLayout();
            this.label20.SuspendLayout();
            this.label7.SuspendLayout();
            this.label6.SuspendLayout();
            this.tabPage_Target.SuspendLayout();
            this.cameraView1.SuspendLayout();
            this.tabPage_Unit.SuspendLayout();
            this.tabPage_Conditions.SuspendLayout();
            this.lblConditions.SuspendLayout();
            this.lblKeep.SuspendLayout();
            this.lblGround.SuspendLayout();
            this.lblWind.SuspendLayout();
            this.label57.SuspendLayout();
            this.lblWeather.SuspendLayout();
            this.tabPage_Display.SuspendLayout();
            this.lblDisplayBackground.SuspendLayout();
            this.label1.SuspendLayout();
            this.label5.SuspendLayout();
            this.label44.SuspendLayout();
            this.label39.SuspendLayout();
            this.tabPage_Audio.SuspendLayout();
            this.lblAudioBackground.SuspendLayout();
            this.label45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl1.BgColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(42)))), ((int)(((byte)(0)))));
            this.tabControl1.Controls.Add(this.tabPage_Overview);
            this.tabControl1.Controls.Add(this.tabPage_Target);
            this.tabControl1.Controls.Add(this.tabPage_Unit);
            this.tabControl1.Controls.Add(this.tabPage_Conditions);
            this.tabControl1.Controls.Add(this.tabPage_Display);
            this.tabControl1.Controls.Add(this.tabPage_Audio);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(50, 160);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1024, 768);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Enter += new System.EventHandler(this.tabPage_Conditions_Enter);
            // 
            // tabPage_Overview
            // 
            this.tabPage_Overview.BackColor = System.Drawing.Color.DarkGreen;
            this.tabPage_Overview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage_Overview.Controls.Add(this.label9);
            this.tabPage_Overview.Controls.Add(this.label20);
            this.tabPage_Overview.Controls.Add(this.label7);
            this.tabPage_Overview.Controls.Add(this.label6);
            this.tabPage_Overview.Location = new System.Drawing.Point(164, 4);
            this.tabPage_Overview.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_Overview.Name = "tabPage_Overview";
            this.tabPage_Overview.Size = new System.Drawing.Size(856, 760);
            this.tabPage_Overview.TabIndex = 0;
            this.tabPage_Overview.Text = "OVERVIEW";
            this.tabPage_Overview.UseVisualStyleBackColor = true;
            this.tabPage_Overview.Enter += new System.EventHandler(this.tabPage_Overview_Enter);
            // 
            // label9
            // 
            this.label9.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.AutoResize = false;
            this.label9.AutoUpdate = true;
            this.label9.BackColor = System.Drawing.Color.Black;
            this.label9.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label9.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label9.Controls.Add(this.label_Conditions_data2);
            this.label9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Hidden = false;
            this.label9.InternalBackgroundGradientAngle = 90F;
            this.label9.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(36, 92);
            this.label9.MouseShow = true;
            this.label9.Name = "label9";
            this.label9.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.ObjectGroup = null;
            this.label9.ObjectIsArrangeable = false;
            this.label9.ObjectIsHidden = false;
            this.label9.ObjectIsScalable = false;
            this.label9.ObjectOrder = 0;
            this.label9.ShadowColor = System.Drawing.Color.Black;
            this.label9.Size = new System.Drawing.Size(794, 41);
            this.label9.TabIndex = 4;
            this.label9.TextColor = System.Drawing.Color.White;
            this.label9.TextValue = "";
            this.label9.UseInternalBackgroundGradient = false;
            this.label9.UseShadowedText = false;
            // 
            // label_Conditions_data2
            // 
            this.label_Conditions_data2.AutoSize = true;
            this.label_Conditions_data2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_Conditions_data2.ForeColor = System.Drawing.Color.White;
            this.label_Conditions_data2.Location = new System.Drawing.Point(187, 11);
            this.label_Conditions_data2.Name = "label_Conditions_data2";
            this.label_Conditions_data2.Size = new System.Drawing.Size(28, 22);
            this.label_Conditions_data2.TabIndex = 1;
            this.label_Conditions_data2.Text = "---";
            // 
            // label20
            // 
            this.label20.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.AutoResize = false;
            this.label20.AutoUpdate = true;
            this.label20.BackColor = System.Drawing.Color.Black;
            this.label20.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label20.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label20.Controls.Add(this.label_Display_data);
            this.label20.Controls.Add(this.label22);
            this.label20.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label20.Hidden = false;
            this.label20.InternalBackgroundGradientAngle = 90F;
            this.label20.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(36, 134);
            this.label20.MouseShow = true;
            this.label20.Name = "label20";
            this.label20.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.ObjectGroup = null;
            this.label20.ObjectIsArrangeable = false;
            this.label20.ObjectIsHidden = false;
            this.label20.ObjectIsScalable = false;
            this.label20.ObjectOrder = 0;
            this.label20.ShadowColor = System.Drawing.Color.Black;
            this.label20.Size = new System.Drawing.Size(794, 92);
            this.label20.TabIndex = 3;
            this.label20.TextColor = System.Drawing.Color.White;
            this.label20.TextValue = "";
            this.label20.UseInternalBackgroundGradient = false;
            this.label20.UseShadowedText = false;
            // 
            // label_Display_data
            // 
            this.label_Display_data.AutoSize = true;
            this.label_Display_data.ForeColor = System.Drawing.Color.White;
            this.label_Display_data.Location = new System.Drawing.Point(187, 11);
            this.label_Display_data.Name = "label_Display_data";
            this.label_Display_data.Size = new System.Drawing.Size(33, 26);
            this.label_Display_data.TabIndex = 1;
            this.label_Display_data.Text = "---";
            // 
            // label22
            // 
            this.label22.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.AutoResize = true;
            this.label22.AutoUpdate = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label22.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label22.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label22.Hidden = false;
            this.label22.InternalBackgroundGradientAngle = 90F;
            this.label22.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label22.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label22.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(17, 11);
            this.label22.MouseShow = true;
            this.label22.Name = "label22";
            this.label22.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label22.ObjectGroup = null;
            this.label22.ObjectIsArrangeable = false;
            this.label22.ObjectIsHidden = false;
            this.label22.ObjectIsScalable = false;
            this.label22.ObjectOrder = 0;
            this.label22.ShadowColor = System.Drawing.Color.Black;
            this.label22.Size = new System.Drawing.Size(109, 26);
            this.label22.TabIndex = 0;
            this.label22.TextColor = System.Drawing.Color.White;
            this.label22.TextValue = "DISPLAY:";
            this.label22.UseInternalBackgroundGradient = false;
            this.label22.UseShadowedText = false;
            // 
            // label7
            // 
            this.label7.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.Black;
            this.label7.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label7.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label7.Controls.Add(this.label_Conditions_data);
            this.label7.Controls.Add(this.label_Conditions);
            this.label7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Hidden = false;
            this.label7.InternalBackgroundGradientAngle = 90F;
            this.label7.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(36, 50);
            this.label7.MouseShow = true;
            this.label7.Name = "label7";
            this.label7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.ObjectGroup = null;
            this.label7.ObjectIsArrangeable = false;
            this.label7.ObjectIsHidden = false;
            this.label7.ObjectIsScalable = false;
            this.label7.ObjectOrder = 0;
            this.label7.ShadowColor = System.Drawing.Color.Black;
            this.label7.Size = new System.Drawing.Size(794, 41);
            this.label7.TabIndex = 2;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = "";
            this.label7.UseInternalBackgroundGradient = false;
            this.label7.UseShadowedText = false;
            // 
            // label_Conditions_data
            // 
            this.label_Conditions_data.AutoSize = true;
            this.label_Conditions_data.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_Conditions_data.ForeColor = System.Drawing.Color.White;
            this.label_Conditions_data.Location = new System.Drawing.Point(187, 11);
            this.label_Conditions_data.Name = "label_Conditions_data";
            this.label_Conditions_data.Size = new System.Drawing.Size(28, 22);
            this.label_Conditions_data.TabIndex = 1;
            this.label_Conditions_data.Text = "---";
            // 
            // label_Conditions
            // 
            this.label_Conditions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Conditions.AutoResize = true;
            this.label_Conditions.AutoUpdate = true;
            this.label_Conditions.BackColor = System.Drawing.Color.Transparent;
            this.label_Conditions.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label_Conditions.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label_Conditions.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_Conditions.Hidden = false;
            this.label_Conditions.InternalBackgroundGradientAngle = 90F;
            this.label_Conditions.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Conditions.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Conditions.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_Conditions.Location = new System.Drawing.Point(17, 11);
            this.label_Conditions.MouseShow = true;
            this.label_Conditions.Name = "label_Conditions";
            this.label_Conditions.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Conditions.ObjectGroup = null;
            this.label_Conditions.ObjectIsArrangeable = false;
            this.label_Conditions.ObjectIsHidden = false;
            this.label_Conditions.ObjectIsScalable = false;
            this.label_Conditions.ObjectOrder = 0;
            this.label_Conditions.ShadowColor = System.Drawing.Color.Black;
            this.label_Conditions.Size = new System.Drawing.Size(152, 26);
            this.label_Conditions.TabIndex = 0;
            this.label_Conditions.TextColor = System.Drawing.Color.White;
            this.label_Conditions.TextValue = "CONDITIONS:";
            this.label_Conditions.UseInternalBackgroundGradient = false;
            this.label_Conditions.UseShadowedText = false;
            // 
            // label6
            // 
            this.label6.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.AutoResize = false;
            this.label6.AutoUpdate = true;
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label6.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label6.Controls.Add(this.label_Units);
            this.label6.Controls.Add(this.label_Units_data);
            this.label6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Hidden = false;
            this.label6.InternalBackgroundGradientAngle = 90F;
            this.label6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(36, 8);
            this.label6.MouseShow = true;
            this.label6.Name = "label6";
            this.label6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.ObjectGroup = null;
            this.label6.ObjectIsArrangeable = false;
            this.label6.ObjectIsHidden = false;
            this.label6.ObjectIsScalable = false;
            this.label6.ObjectOrder = 0;
            this.label6.ShadowColor = System.Drawing.Color.Black;
            this.label6.Size = new System.Drawing.Size(794, 41);
            this.label6.TabIndex = 2;
            this.label6.TextColor = System.Drawing.Color.White;
            this.label6.TextValue = "";
            this.label6.UseInternalBackgroundGradient = false;
            this.label6.UseShadowedText = false;
            // 
            // label_Units
            // 
            this.label_Units.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Units.AutoResize = true;
            this.label_Units.AutoUpdate = true;
            this.label_Units.BackColor = System.Drawing.Color.Transparent;
            this.label_Units.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label_Units.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label_Units.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_Units.Hidden = false;
            this.label_Units.InternalBackgroundGradientAngle = 90F;
            this.label_Units.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Units.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Units.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_Units.Location = new System.Drawing.Point(17, 10);
            this.label_Units.MouseShow = true;
            this.label_Units.Name = "label_Units";
            this.label_Units.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Units.ObjectGroup = null;
            this.label_Units.ObjectIsArrangeable = false;
            this.label_Units.ObjectIsHidden = false;
            this.label_Units.ObjectIsScalable = false;
            this.label_Units.ObjectOrder = 0;
            this.label_Units.ShadowColor = System.Drawing.Color.Black;
            this.label_Units.Size = new System.Drawing.Size(80, 26);
            this.label_Units.TabIndex = 0;
            this.label_Units.TextColor = System.Drawing.Color.White;
            this.label_Units.TextValue = "UNITS:";
            this.label_Units.UseInternalBackgroundGradient = false;
            this.label_Units.UseShadowedText = false;
            // 
            // label_Units_data
            // 
            this.label_Units_data.AutoSize = true;
            this.label_Units_data.ForeColor = System.Drawing.Color.White;
            this.label_Units_data.Location = new System.Drawing.Point(187, 10);
            this.label_Units_data.Name = "label_Units_data";
            this.label_Units_data.Size = new System.Drawing.Size(33, 26);
            this.label_Units_data.TabIndex = 1;
            this.label_Units_data.Text = "---";
            // 
            // tabPage_Target
            // 
            this.tabPage_Target.BackColor = System.Drawing.Color.DarkGreen;
            this.tabPage_Target.Controls.Add(this.cboCameraMode);
            this.tabPage_Target.Controls.Add(this.lblExposure);
            this.tabPage_Target.Controls.Add(this.hscrollExposure);
            this.tabPage_Target.Controls.Add(this.cmdTakePicture);
            this.tabPage_Target.Controls.Add(this.cameraView1);
            this.tabPage_Target.Location = new System.Drawing.Point(164, 4);
            this.tabPage_Target.Name = "tabPage_Target";
            this.tabPage_Target.Size = new System.Drawing.Size(856, 760);
            this.tabPage_Target.TabIndex = 5;
            this.tabPage_Target.Text = "TARGET";
            this.tabPage_Target.UseVisualStyleBackColor = true;
            this.tabPage_Target.Enter += new System.EventHandler(this.tabPage_Target_Enter);
            // 
            // cboCameraMode
            // 
            this.cboCameraMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboCameraMode.ArrowText = "▼";
            this.cboCameraMode.AutoResize = false;
            this.cboCameraMode.AutoUpdate = true;
            this.cboCameraMode.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cboCameraMode.BorderType = GALVOTIX.Graphics.Controls.BorderType.LeftAndRight;
            this.cboCameraMode.FitToFont = true;
            this.cboCameraMode.FloatingPanelLines = 4;
            this.cboCameraMode.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCameraMode.Hidden = false;
            this.cboCameraMode.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cboCameraMode.InitialText = "";
            this.cboCameraMode.InternalBackgroundGradientAngle = 90F;
            this.cboCameraMode.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCameraMode.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCameraMode.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCameraMode.Location = new System.Drawing.Point(135, 715);
            this.cboCameraMode.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cboCameraMode.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Grow;
            this.cboCameraMode.MouseShow = true;
            this.cboCameraMode.Multiline = false;
            this.cboCameraMode.Name = "cboCameraMode";
            this.cboCameraMode.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cboCameraMode.ObjectGroup = null;
            this.cboCameraMode.ObjectIsArrangeable = false;
            this.cboCameraMode.ObjectIsHidden = false;
            this.cboCameraMode.ObjectIsScalable = false;
            this.cboCameraMode.ObjectOrder = 0;
            this.cboCameraMode.PasswordChar = '\0';
            this.cboCameraMode.Required = false;
            this.cboCameraMode.SelectedIndex = -1;
            this.cboCameraMode.SelectedItem = null;
            this.cboCameraMode.Size = new System.Drawing.Size(220, 42);
            this.cboCameraMode.Sort = System.Windows.Forms.SortOrder.None;
            this.cboCameraMode.TabIndex = 25;
            this.cboCameraMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboCameraMode.UseInternalBackgroundGradient = false;
            this.cboCameraMode.ValidationMessage = "";
            this.cboCameraMode.ValidationString = "";
            this.cboCameraMode.WordWrap = true;
            this.cboCameraMode.SelectionChangeCommitted += new System.EventHandler(this.cboCameraMode_SelectionChangeCommitted);
            // 
            // lblExposure
            // 
            this.lblExposure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblExposure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblExposure.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExposure.ForeColor = System.Drawing.Color.White;
            this.lblExposure.Location = new System.Drawing.Point(643, 714);
            this.lblExposure.Name = "lblExposure";
            this.lblExposure.Size = new System.Drawing.Size(72, 44);
            this.lblExposure.TabIndex = 20;
            this.lblExposure.Text = "100";
            this.lblExposure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hscrollExposure
            // 
            this.hscrollExposure.AllowDrop = true;
            this.hscrollExposure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hscrollExposure.AutoResize = false;
            this.hscrollExposure.AutoUpdate = true;
            this.hscrollExposure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.hscrollExposure.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.hscrollExposure.BorderType = GALVOTIX.Graphics.Controls.BorderType.LeftAndRight;
            this.hscrollExposure.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.hscrollExposure.Hidden = false;
            this.hscrollExposure.InternalBackgroundGradientAngle = 90F;
            this.hscrollExposure.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.hscrollExposure.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.hscrollExposure.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.hscrollExposure.Location = new System.Drawing.Point(360, 714);
            this.hscrollExposure.MouseShow = true;
            this.hscrollExposure.Name = "hscrollExposure";
            this.hscrollExposure.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.hscrollExposure.ObjectGroup = null;
            this.hscrollExposure.ObjectIsArrangeable = false;
            this.hscrollExposure.ObjectIsHidden = false;
            this.hscrollExposure.ObjectIsScalable = false;
            this.hscrollExposure.ObjectOrder = 0;
            this.hscrollExposure.position = 0;
            this.hscrollExposure.Position = 0;
            this.hscrollExposure.position_max = 255;
            this.hscrollExposure.position_min = 0;
            this.hscrollExposure.Size = new System.Drawing.Size(280, 45);
            this.hscrollExposure.TabIndex = 19;
            this.hscrollExposure.UseInternalBackgroundGradient = false;
            this.hscrollExposure.positionChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.hscrollExposure_positionChanged);
            // 
            // cmdTakePicture
            // 
            this.cmdTakePicture.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdTakePicture.AutoResize = false;
            this.cmdTakePicture.AutoUpdate = true;
            this.cmdTakePicture.BackColor = System.Drawing.Color.DarkGreen;
            this.cmdTakePicture.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cmdTakePicture.BorderType = GALVOTIX.Graphics.Controls.BorderType.LeftAndRight;
            this.cmdTakePicture.BText = "REFRESH";
            this.cmdTakePicture.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdTakePicture.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cmdTakePicture.Hidden = false;
            this.cmdTakePicture.Highlight = false;
            this.cmdTakePicture.InternalBackgroundGradientAngle = 90F;
            this.cmdTakePicture.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmdTakePicture.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmdTakePicture.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cmdTakePicture.Location = new System.Drawing.Point(3, 3);
            this.cmdTakePicture.MouseShow = true;
            this.cmdTakePicture.Name = "cmdTakePicture";
            this.cmdTakePicture.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdTakePicture.ObjectGroup = null;
            this.cmdTakePicture.ObjectIsArrangeable = false;
            this.cmdTakePicture.ObjectIsHidden = false;
            this.cmdTakePicture.ObjectIsScalable = false;
            this.cmdTakePicture.ObjectOrder = 0;
            this.cmdTakePicture.Padding = new System.Windows.Forms.Padding(3);
            this.cmdTakePicture.Size = new System.Drawing.Size(125, 45);
            this.cmdTakePicture.TabIndex = 3;
            this.cmdTakePicture.UseInternalBackgroundGradient = false;
            this.cmdTakePicture.Click += new System.EventHandler(this.cmdTakePicture_Click);
            // 
            // cameraView1
            // 
            this.cameraView1.AutoResize = false;
            this.cameraView1.AutoUpdate = true;
            this.cameraView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cameraView1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cameraView1.BorderType = GALVOTIX.Graphics.Controls.BorderType.LeftAndRight;
            this.cameraView1.Controls.Add(this.btnUserCenter);
            this.cameraView1.Controls.Add(this.btnDown);
            this.cameraView1.Controls.Add(this.btnUserDown);
            this.cameraView1.Controls.Add(this.btnUserUp);
            this.cameraView1.Controls.Add(this.btnLeft);
            this.cameraView1.Controls.Add(this.btnUserRight);
            this.cameraView1.Controls.Add(this.btnRight);
            this.cameraView1.Controls.Add(this.btnUserLeft);
            this.cameraView1.Controls.Add(this.btnUp);
            this.cameraView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cameraView1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cameraView1.Hidden = false;
            this.cameraView1.InternalBackgroundGradientAngle = 90F;
            this.cameraView1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cameraView1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cameraView1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cameraView1.Location = new System.Drawing.Point(0, 0);
            this.cameraView1.LockBall = false;
            this.cameraView1.LockHorizontal = false;
            this.cameraView1.LockVertical = false;
            this.cameraView1.MouseShow = true;
            this.cameraView1.Name = "cameraView1";
            this.cameraView1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cameraView1.ObjectGroup = null;
            this.cameraView1.ObjectIsArrangeable = false;
            this.cameraView1.ObjectIsHidden = false;
            this.cameraView1.ObjectIsScalable = false;
            this.cameraView1.ObjectOrder = 0;
            this.cameraView1.ShowBall = true;
            this.cameraView1.ShowGoal = true;
            this.cameraView1.ShowText = true;
            this.cameraView1.ShowUserLineX = true;
            this.cameraView1.ShowUserLineY = true;
            this.cameraView1.Size = new System.Drawing.Size(856, 760);
            this.cameraView1.TabIndex = 22;
            this.cameraView1.UseInternalBackgroundGradient = false;
            this.cameraView1.UserLine = new System.Drawing.Point(0, 0);
            this.cameraView1.UserLineLevel = 1;
            this.cameraView1.UserLineType = GALVOTIX.Data.UserLineType.Flat;
            // 
            // btnUserCenter
            // 
            this.btnUserCenter.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserCenter.AutoResize = false;
            this.btnUserCenter.AutoUpdate = true;
            this.btnUserCenter.BackColor = System.Drawing.Color.Transparent;
            this.btnUserCenter.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUserCenter.BorderType = GALVOTIX.Graphics.Controls.BorderType.LeftAndRight;
            this.btnUserCenter.BText = "C";
            this.btnUserCenter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUserCenter.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUserCenter.Hidden = false;
            this.btnUserCenter.Highlight = false;
            this.btnUserCenter.InternalBackgroundGradientAngle = 90F;
            this.btnUserCenter.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserCenter.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserCenter.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUserCenter.Location = new System.Drawing.Point(807, 50);
            this.btnUserCenter.MouseShow = true;
            this.btnUserCenter.Name = "btnUserCenter";
            this.btnUserCenter.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnUserCenter.ObjectGroup = "Group8";
            this.btnUserCenter.ObjectIsArrangeable = false;
            this.btnUserCenter.ObjectIsHidden = false;
            this.btnUserCenter.ObjectIsScalable = false;
            this.btnUserCenter.ObjectOrder = 0;
            this.btnUserCenter.Size = new System.Drawing.Size(45, 45);
            this.btnUserCenter.TabIndex = 25;
            this.btnUserCenter.UseInternalBackgroundGradient = false;
            this.btnUserCenter.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnDown
            // 
            this.btnDown.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.AutoResize = false;
            this.btnDown.AutoUpdate = true;
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnDown.BorderType = GALVOTIX.Graphics.Controls.BorderType.LeftAndRight;
            this.btnDown.BText = "DOWN";
            this.btnDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDown.Enabled = false;
            this.btnDown.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDown.Hidden = false;
            this.btnDown.Highlight = false;
            this.btnDown.InternalBackgroundGradientAngle = 90F;
            this.btnDown.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDown.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDown.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDown.Location = new System.Drawing.Point(760, 663);
            this.btnDown.MouseShow = true;
            this.btnDown.Name = "btnDown";
            this.btnDown.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.ObjectGroup = null;
            this.btnDown.ObjectIsArrangeable = false;
            this.btnDown.ObjectIsHidden = false;
            this.btnDown.ObjectIsScalable = false;
            this.btnDown.ObjectOrder = 0;
            this.btnDown.Size = new System.Drawing.Size(45, 45);
            this.btnDown.TabIndex = 24;
            this.btnDown.UseInternalBackgroundGradient = false;
            this.btnDown.Visible = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUserDown
            // 
            this.btnUserDown.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserDown.AutoResize = false;
            this.btnUserDown.AutoUpdate = true;
            this.btnUserDown.BackColor = System.Drawing.Color.Transparent;
            this.btnUserDown.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUserDown.BorderType = GALVOTIX.Graphics.Controls.BorderType.LeftAndRight;
            this.btnUserDown.BText = "DOWN";
            this.btnUserDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUserDown.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUserDown.Hidden = false;
            this.btnUserDown.Highlight = false;
            this.btnUserDown.InternalBackgroundGradientAngle = 90F;
            this.btnUserDown.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserDown.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserDown.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUserDown.Location = new System.Drawing.Point(760, 50);
            this.btnUserDown.MouseShow = true;
            this.btnUserDown.Name = "btnUserDown";
            this.btnUserDown.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnUserDown.ObjectGroup = "Group8";
            this.btnUserDown.ObjectIsArrangeable = false;
            this.btnUserDown.ObjectIsHidden = false;
            this.btnUserDown.ObjectIsScalable = false;
            this.btnUserDown.ObjectOrder = 0;
            this.btnUserDown.Size = new System.Drawing.Size(45, 45);
            this.btnUserDown.TabIndex = 20;
            this.btnUserDown.UseInternalBackgroundGradient = false;
            this.btnUserDown.Click += new System.EventHandler(this.btnUserDown_Click);
            // 
            // btnUserUp
            // 
            this.btnUserUp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserUp.AutoResize = false;
            this.btnUserUp.AutoUpdate = true;
            this.btnUserUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUserUp.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUserUp.BorderType = GALVOTIX.Graphics.Controls.BorderType.LeftAndRight;
            this.btnUserUp.BText = "UP";
            this.btnUserUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUserUp.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUserUp.Hidden = false;
            this.btnUserUp.Highlight = false;
            this.btnUserUp.InternalBackgroundGradientAngle = 90F;
            this.btnUserUp.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserUp.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserUp.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUserUp.Location = new System.Drawing.Point(760, 2);
            this.btnUserUp.MouseShow = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
        #endregion
    }
}
