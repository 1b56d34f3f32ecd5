namespace GALVOTIX.Graphics.Controls
{
    partial class UnitSetup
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


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUnitsBackground = new GALVOTIX.Graphics.Controls.Label();
            this.pressure_label = new GALVOTIX.Graphics.Controls.Label();
            this.label3 = new GALVOTIX.Graphics.Controls.Label();
            this.rbinHg = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label55 = new GALVOTIX.Graphics.Controls.Label();
            this.rbmBar = new GALVOTIX.Graphics.Controls.RadioButton();
            this.rbpsi = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label49 = new GALVOTIX.Graphics.Controls.Label();
            this.label54 = new GALVOTIX.Graphics.Controls.Label();
            this.rbTorr = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label50 = new GALVOTIX.Graphics.Controls.Label();
            this.rbAtmosphere = new GALVOTIX.Graphics.Controls.RadioButton();
            this.cfPressure = new GALVOTIX.Graphics.Controls.ComboField();
            this.rbPascal = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label51 = new GALVOTIX.Graphics.Controls.Label();
            this.label52 = new GALVOTIX.Graphics.Controls.Label();
            this.rbBar = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.rbKelvin = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label56 = new GALVOTIX.Graphics.Controls.Label();
            this.cfTemperature = new GALVOTIX.Graphics.Controls.ComboField();
            this.rbCelcius = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label25 = new GALVOTIX.Graphics.Controls.Label();
            this.label28 = new GALVOTIX.Graphics.Controls.Label();
            this.rbFarenheit = new GALVOTIX.Graphics.Controls.RadioButton();
            this.distance_label = new GALVOTIX.Graphics.Controls.Label();
            this.label34 = new GALVOTIX.Graphics.Controls.Label();
            this.rbFeet = new GALVOTIX.Graphics.Controls.RadioButton();
            this.rbYards = new GALVOTIX.Graphics.Controls.RadioButton();
            this.cfDistance = new GALVOTIX.Graphics.Controls.ComboField();
            this.label13 = new GALVOTIX.Graphics.Controls.Label();
            this.label14 = new GALVOTIX.Graphics.Controls.Label();
            this.rbMeter = new GALVOTIX.Graphics.Controls.RadioButton();
            this.velocity_label = new GALVOTIX.Graphics.Controls.Label();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.rbMilesHour = new GALVOTIX.Graphics.Controls.RadioButton();
            this.cfVelocity = new GALVOTIX.Graphics.Controls.ComboField();
            this.rbMeterSec = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label10 = new GALVOTIX.Graphics.Controls.Label();
            this.label11 = new GALVOTIX.Graphics.Controls.Label();
            this.rbKiloMeterHour = new GALVOTIX.Graphics.Controls.RadioButton();
            this.lblUnitsHeader = new GALVOTIX.Graphics.Controls.Label();
            this.label29 = new GALVOTIX.Graphics.Controls.Label();
            this.chkQuickChangeUnits = new GALVOTIX.Graphics.Controls.CheckBox();
            this.label16 = new GALVOTIX.Graphics.Controls.Label();
            this.lblUnitsBackground.SuspendLayout();
            this.pressure_label.SuspendLayout();
            this.label2.SuspendLayout();
            this.distance_label.SuspendLayout();
            this.velocity_label.SuspendLayout();
            this.lblUnitsHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUnitsBackground
            // 
            this.lblUnitsBackground.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnitsBackground.AutoResize = false;
            this.lblUnitsBackground.AutoUpdate = true;
            this.lblUnitsBackground.BackColor = System.Drawing.Color.Transparent;
            this.lblUnitsBackground.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblUnitsBackground.BorderType = GALVOTIX.Graphics.Controls.BorderType.bottom;
            this.lblUnitsBackground.Controls.Add(this.pressure_label);
            this.lblUnitsBackground.Controls.Add(this.label2);
            this.lblUnitsBackground.Controls.Add(this.distance_label);
            this.lblUnitsBackground.Controls.Add(this.velocity_label);
            this.lblUnitsBackground.Controls.Add(this.lblUnitsHeader);
            this.lblUnitsBackground.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblUnitsBackground.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblUnitsBackground.Hidden = false;
            this.lblUnitsBackground.InternalBackgroundGradientAngle = 90;
            this.lblUnitsBackground.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblUnitsBackground.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblUnitsBackground.Location = new System.Drawing.Point(4, 4);
            this.lblUnitsBackground.MouseShow = true;
            this.lblUnitsBackground.Name = "lblUnitsBackground";
            this.lblUnitsBackground.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUnitsBackground.ObjectGroup = null;
            this.lblUnitsBackground.ObjectIsArrangeable = false;
            this.lblUnitsBackground.ObjectIsHidden = false;
            this.lblUnitsBackground.ObjectIsScalable = false;
            this.lblUnitsBackground.ObjectOrder = 0;
            this.lblUnitsBackground.ShadowColor = System.Drawing.Color.Black;
            this.lblUnitsBackground.Size = new System.Drawing.Size(849, 692);
            this.lblUnitsBackground.TabIndex = 21;
            this.lblUnitsBackground.TextColor = System.Drawing.Color.White;
            this.lblUnitsBackground.TextValue = "";
            this.lblUnitsBackground.UseInternalBackgroundGradient = false;
            this.lblUnitsBackground.UseShadowedText = false;
            // 
            // pressure_label
            // 
            this.pressure_label.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.pressure_label.AutoResize = false;
            this.pressure_label.AutoUpdate = true;
            this.pressure_label.BackColor = System.Drawing.Color.Transparent;
            this.pressure_label.BorderInteriorColor = System.Drawing.Color.Black;
            this.pressure_label.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.pressure_label.Controls.Add(this.label3);
            this.pressure_label.Controls.Add(this.rbinHg);
            this.pressure_label.Controls.Add(this.label55);
            this.pressure_label.Controls.Add(this.rbmBar);
            this.pressure_label.Controls.Add(this.rbpsi);
            this.pressure_label.Controls.Add(this.label49);
            this.pressure_label.Controls.Add(this.label54);
            this.pressure_label.Controls.Add(this.rbTorr);
            this.pressure_label.Controls.Add(this.label50);
            this.pressure_label.Controls.Add(this.rbAtmosphere);
            this.pressure_label.Controls.Add(this.cfPressure);
            this.pressure_label.Controls.Add(this.rbPascal);
            this.pressure_label.Controls.Add(this.label51);
            this.pressure_label.Controls.Add(this.label52);
            this.pressure_label.Controls.Add(this.rbBar);
            this.pressure_label.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.pressure_label.Hidden = false;
            this.pressure_label.InternalBackgroundGradientAngle = 90;
            this.pressure_label.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pressure_label.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pressure_label.Location = new System.Drawing.Point(8, 485);
            this.pressure_label.MouseShow = true;
            this.pressure_label.Name = "pressure_label";
            this.pressure_label.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pressure_label.ObjectGroup = null;
            this.pressure_label.ObjectIsArrangeable = false;
            this.pressure_label.ObjectIsHidden = false;
            this.pressure_label.ObjectIsScalable = false;
            this.pressure_label.ObjectOrder = 0;
            this.pressure_label.ShadowColor = System.Drawing.Color.Black;
            this.pressure_label.Size = new System.Drawing.Size(834, 200);
            this.pressure_label.TabIndex = 24;
            this.pressure_label.TextColor = System.Drawing.Color.White;
            this.pressure_label.TextValue = "";
            this.pressure_label.UseInternalBackgroundGradient = false;
            this.pressure_label.UseShadowedText = false;
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.AutoResize = false;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Hidden = false;
            this.label3.InternalBackgroundGradientAngle = 90;
            this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(526, 140);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(71, 29);
            this.label3.TabIndex = 24;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = "inHg";
            this.label3.UseInternalBackgroundGradient = false;
            this.label3.UseShadowedText = false;
            // 
            // rbinHg
            // 
            this.rbinHg.AutoResize = false;
            this.rbinHg.AutoUpdate = true;
            this.rbinHg.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.rbinHg.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbinHg.Checked = false;
            this.rbinHg.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbinHg.Hidden = false;
            this.rbinHg.InternalBackgroundGradientAngle = 90;
            this.rbinHg.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbinHg.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbinHg.Location = new System.Drawing.Point(470, 134);
            this.rbinHg.MouseShow = true;
            this.rbinHg.Name = "rbinHg";
            this.rbinHg.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbinHg.ObjectGroup = null;
            this.rbinHg.ObjectIsArrangeable = false;
            this.rbinHg.ObjectIsHidden = false;
            this.rbinHg.ObjectIsScalable = false;
            this.rbinHg.ObjectOrder = 0;
            this.rbinHg.Size = new System.Drawing.Size(40, 40);
            this.rbinHg.TabIndex = 23;
            this.rbinHg.UseInternalBackgroundGradient = false;
            this.rbinHg.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbinHg_checkChanged);
            // 
            // label55
            // 
            this.label55.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label55.AutoResize = true;
            this.label55.AutoUpdate = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label55.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label55.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Hidden = false;
            this.label55.InternalBackgroundGradientAngle = 90;
            this.label55.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label55.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label55.Location = new System.Drawing.Point(359, 140);
            this.label55.MouseShow = true;
            this.label55.Name = "label55";
            this.label55.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label55.ObjectGroup = null;
            this.label55.ObjectIsArrangeable = false;
            this.label55.ObjectIsHidden = false;
            this.label55.ObjectIsScalable = false;
            this.label55.ObjectOrder = 0;
            this.label55.ShadowColor = System.Drawing.Color.Black;
            this.label55.Size = new System.Drawing.Size(71, 29);
            this.label55.TabIndex = 22;
            this.label55.TextColor = System.Drawing.Color.White;
            this.label55.TextValue = "mBar";
            this.label55.UseInternalBackgroundGradient = false;
            this.label55.UseShadowedText = false;
            // 
            // rbmBar
            // 
            this.rbmBar.AutoResize = false;
            this.rbmBar.AutoUpdate = true;
            this.rbmBar.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbmBar.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbmBar.Checked = false;
            this.rbmBar.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbmBar.Hidden = false;
            this.rbmBar.InternalBackgroundGradientAngle = 90;
            this.rbmBar.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbmBar.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbmBar.Location = new System.Drawing.Point(303, 134);
            this.rbmBar.MouseShow = true;
            this.rbmBar.Name = "rbmBar";
            this.rbmBar.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbmBar.ObjectGroup = null;
            this.rbmBar.ObjectIsArrangeable = false;
            this.rbmBar.ObjectIsHidden = false;
            this.rbmBar.ObjectIsScalable = false;
            this.rbmBar.ObjectOrder = 0;
            this.rbmBar.Size = new System.Drawing.Size(40, 40);
            this.rbmBar.TabIndex = 3;
            this.rbmBar.UseInternalBackgroundGradient = false;
            this.rbmBar.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbmBar_checkChanged);
            // 
            // rbpsi
            // 
            this.rbpsi.AutoResize = false;
            this.rbpsi.AutoUpdate = true;
            this.rbpsi.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbpsi.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbpsi.Checked = false;
            this.rbpsi.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbpsi.Hidden = false;
            this.rbpsi.InternalBackgroundGradientAngle = 90;
            this.rbpsi.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbpsi.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbpsi.Location = new System.Drawing.Point(693, 19);
            this.rbpsi.MouseShow = true;
            this.rbpsi.Name = "rbpsi";
            this.rbpsi.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbpsi.ObjectGroup = null;
            this.rbpsi.ObjectIsArrangeable = false;
            this.rbpsi.ObjectIsHidden = false;
            this.rbpsi.ObjectIsScalable = false;
            this.rbpsi.ObjectOrder = 0;
            this.rbpsi.Size = new System.Drawing.Size(40, 40);
            this.rbpsi.TabIndex = 6;
            this.rbpsi.UseInternalBackgroundGradient = false;
            this.rbpsi.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbpsi_checkChanged);
            // 
            // label49
            // 
            this.label49.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label49.AutoResize = true;
            this.label49.AutoUpdate = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label49.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label49.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Hidden = false;
            this.label49.InternalBackgroundGradientAngle = 90;
            this.label49.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label49.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label49.Location = new System.Drawing.Point(755, 19);
            this.label49.MouseShow = true;
            this.label49.Name = "label49";
            this.label49.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label49.ObjectGroup = null;
            this.label49.ObjectIsArrangeable = false;
            this.label49.ObjectIsHidden = false;
            this.label49.ObjectIsScalable = false;
            this.label49.ObjectOrder = 0;
            this.label49.ShadowColor = System.Drawing.Color.Black;
            this.label49.Size = new System.Drawing.Size(43, 29);
            this.label49.TabIndex = 19;
            this.label49.TextColor = System.Drawing.Color.White;
            this.label49.TextValue = "psi";
            this.label49.UseInternalBackgroundGradient = false;
            this.label49.UseShadowedText = false;
            // 
            // label54
            // 
            this.label54.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label54.AutoResize = true;
            this.label54.AutoUpdate = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label54.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label54.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Hidden = false;
            this.label54.InternalBackgroundGradientAngle = 90;
            this.label54.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label54.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label54.Location = new System.Drawing.Point(526, 80);
            this.label54.MouseShow = true;
            this.label54.Name = "label54";
            this.label54.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label54.ObjectGroup = null;
            this.label54.ObjectIsArrangeable = false;
            this.label54.ObjectIsHidden = false;
            this.label54.ObjectIsScalable = false;
            this.label54.ObjectOrder = 0;
            this.label54.ShadowColor = System.Drawing.Color.Black;
            this.label54.Size = new System.Drawing.Size(157, 29);
            this.label54.TabIndex = 20;
            this.label54.TextColor = System.Drawing.Color.White;
            this.label54.TextValue = "Torr (mmHg)";
            this.label54.UseInternalBackgroundGradient = false;
            this.label54.UseShadowedText = false;
            // 
            // rbTorr
            // 
            this.rbTorr.AutoResize = false;
            this.rbTorr.AutoUpdate = true;
            this.rbTorr.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbTorr.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbTorr.Checked = false;
            this.rbTorr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbTorr.Hidden = false;
            this.rbTorr.InternalBackgroundGradientAngle = 90;
            this.rbTorr.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTorr.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTorr.Location = new System.Drawing.Point(470, 74);
            this.rbTorr.MouseShow = true;
            this.rbTorr.Name = "rbTorr";
            this.rbTorr.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTorr.ObjectGroup = null;
            this.rbTorr.ObjectIsArrangeable = false;
            this.rbTorr.ObjectIsHidden = false;
            this.rbTorr.ObjectIsScalable = false;
            this.rbTorr.ObjectOrder = 0;
            this.rbTorr.Size = new System.Drawing.Size(40, 40);
            this.rbTorr.TabIndex = 5;
            this.rbTorr.UseInternalBackgroundGradient = false;
            this.rbTorr.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbTorr_checkChanged);
            // 
            // label50
            // 
            this.label50.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label50.AutoResize = true;
            this.label50.AutoUpdate = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label50.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label50.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Hidden = false;
            this.label50.InternalBackgroundGradientAngle = 90;
            this.label50.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label50.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label50.Location = new System.Drawing.Point(359, 30);
            this.label50.MouseShow = true;
            this.label50.Name = "label50";
            this.label50.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label50.ObjectGroup = null;
            this.label50.ObjectIsArrangeable = false;
            this.label50.ObjectIsHidden = false;
            this.label50.ObjectIsScalable = false;
            this.label50.ObjectOrder = 0;
            this.label50.ShadowColor = System.Drawing.Color.Black;
            this.label50.Size = new System.Drawing.Size(86, 29);
            this.label50.TabIndex = 6;
            this.label50.TextColor = System.Drawing.Color.White;
            this.label50.TextValue = "Pascal";
            this.label50.UseInternalBackgroundGradient = false;
            this.label50.UseShadowedText = false;
            // 
            // rbAtmosphere
            // 
            this.rbAtmosphere.AutoResize = false;
            this.rbAtmosphere.AutoUpdate = true;
            this.rbAtmosphere.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbAtmosphere.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbAtmosphere.Checked = false;
            this.rbAtmosphere.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbAtmosphere.Hidden = false;
            this.rbAtmosphere.InternalBackgroundGradientAngle = 90;
            this.rbAtmosphere.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbAtmosphere.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbAtmosphere.Location = new System.Drawing.Point(470, 19);
            this.rbAtmosphere.MouseShow = true;
            this.rbAtmosphere.Name = "rbAtmosphere";
            this.rbAtmosphere.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbAtmosphere.ObjectGroup = null;
            this.rbAtmosphere.ObjectIsArrangeable = false;
            this.rbAtmosphere.ObjectIsHidden = false;
            this.rbAtmosphere.ObjectIsScalable = false;
            this.rbAtmosphere.ObjectOrder = 0;
            this.rbAtmosphere.Size = new System.Drawing.Size(40, 40);
            this.rbAtmosphere.TabIndex = 4;
            this.rbAtmosphere.UseInternalBackgroundGradient = false;
            this.rbAtmosphere.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbAtmosphere_checkChanged);
            // 
            // cfPressure
            // 
            this.cfPressure.AutoResize = false;
            this.cfPressure.AutoUpdate = true;
            this.cfPressure.BackColor = System.Drawing.Color.Transparent;
            this.cfPressure.BorderInteriorColor = System.Drawing.Color.Black;
            this.cfPressure.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cfPressure.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.cfPressure.ControlSpeechEnable = true;
            this.cfPressure.DataValue = 101325;
            this.cfPressure.DataValueAdditional = 1000;
            this.cfPressure.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cfPressure.Hidden = false;
            this.cfPressure.InternalBackgroundGradientAngle = 90;
            this.cfPressure.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cfPressure.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cfPressure.Location = new System.Drawing.Point(24, 30);
            this.cfPressure.Metrics_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.cfPressure.MouseShow = true;
            this.cfPressure.Name = "cfPressure";
            this.cfPressure.NumberFormatting = GALVOTIX.Data.NumberFormatting.Whole;
            this.cfPressure.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cfPressure.ObjectGroup = null;
            this.cfPressure.ObjectIsArrangeable = false;
            this.cfPressure.ObjectIsHidden = false;
            this.cfPressure.ObjectIsScalable = false;
            this.cfPressure.ObjectOrder = 0;
            this.cfPressure.QuickUnitChangeEnable = false;
            this.cfPressure.ShowAdditionalData = false;
            this.cfPressure.ShowData = true;
            this.cfPressure.ShowQualityIndicator = false;
            this.cfPressure.Size = new System.Drawing.Size(200, 125);
            this.cfPressure.SpeechOrder = 1;
            this.cfPressure.SpeechTitle = "CARRY";
            this.cfPressure.SystemSpeechEnable = true;
            this.cfPressure.TabIndex = 16;
            this.cfPressure.Title = "PRESSURE";
            this.cfPressure.Title_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.cfPressure.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
            this.cfPressure.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cfPressure.unitMetrics = GALVOTIX.Data.UnitMetrics.PressurePascal;
            this.cfPressure.UnitType = GALVOTIX.Data.UnitType.Pressure;
            this.cfPressure.UseInternalBackgroundGradient = false;
            this.cfPressure.unitToggled += new GALVOTIX.Graphics.Controls.UnitToggledEventHandler(this.cfPressure_unitToggled);
            // 
            // rbPascal
            // 
            this.rbPascal.AutoResize = false;
            this.rbPascal.AutoUpdate = true;
            this.rbPascal.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbPascal.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbPascal.Checked = false;
            this.rbPascal.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbPascal.Hidden = false;
            this.rbPascal.InternalBackgroundGradientAngle = 90;
            this.rbPascal.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbPascal.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbPascal.Location = new System.Drawing.Point(303, 24);
            this.rbPascal.MouseShow = true;
            this.rbPascal.Name = "rbPascal";
            this.rbPascal.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPascal.ObjectGroup = null;
            this.rbPascal.ObjectIsArrangeable = false;
            this.rbPascal.ObjectIsHidden = false;
            this.rbPascal.ObjectIsScalable = false;
            this.rbPascal.ObjectOrder = 0;
            this.rbPascal.Size = new System.Drawing.Size(40, 40);
            this.rbPascal.TabIndex = 1;
            this.rbPascal.UseInternalBackgroundGradient = false;
            this.rbPascal.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbPascal_checkChanged);
            // 
            // label51
            // 
            this.label51.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label51.AutoResize = true;
            this.label51.AutoUpdate = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label51.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label51.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Hidden = false;
            this.label51.InternalBackgroundGradientAngle = 90;
            this.label51.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label51.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label51.Location = new System.Drawing.Point(526, 25);
            this.label51.MouseShow = true;
            this.label51.Name = "label51";
            this.label51.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label51.ObjectGroup = null;
            this.label51.ObjectIsArrangeable = false;
            this.label51.ObjectIsHidden = false;
            this.label51.ObjectIsScalable = false;
            this.label51.ObjectOrder = 0;
            this.label51.ShadowColor = System.Drawing.Color.Black;
            this.label51.Size = new System.Drawing.Size(152, 29);
            this.label51.TabIndex = 6;
            this.label51.TextColor = System.Drawing.Color.White;
            this.label51.TextValue = "Atmosphere";
            this.label51.UseInternalBackgroundGradient = false;
            this.label51.UseShadowedText = false;
            // 
            // label52
            // 
            this.label52.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label52.AutoResize = true;
            this.label52.AutoUpdate = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label52.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label52.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Hidden = false;
            this.label52.InternalBackgroundGradientAngle = 90;
            this.label52.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label52.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label52.Location = new System.Drawing.Point(359, 85);
            this.label52.MouseShow = true;
            this.label52.Name = "label52";
            this.label52.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label52.ObjectGroup = null;
            this.label52.ObjectIsArrangeable = false;
            this.label52.ObjectIsHidden = false;
            this.label52.ObjectIsScalable = false;
            this.label52.ObjectOrder = 0;
            this.label52.ShadowColor = System.Drawing.Color.Black;
            this.label52.Size = new System.Drawing.Size(49, 29);
            this.label52.TabIndex = 6;
            this.label52.TextColor = System.Drawing.Color.White;
            this.label52.TextValue = "Bar";
            this.label52.UseInternalBackgroundGradient = false;
            this.label52.UseShadowedText = false;
            // 
            // rbBar
            // 
            this.rbBar.AutoResize = false;
            this.rbBar.AutoUpdate = true;
            this.rbBar.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbBar.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbBar.Checked = false;
            this.rbBar.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbBar.Hidden = false;
            this.rbBar.InternalBackgroundGradientAngle = 90;
            this.rbBar.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbBar.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbBar.Location = new System.Drawing.Point(303, 79);
            this.rbBar.MouseShow = true;
            this.rbBar.Name = "rbBar";
            this.rbBar.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBar.ObjectGroup = null;
            this.rbBar.ObjectIsArrangeable = false;
            this.rbBar.ObjectIsHidden = false;
            this.rbBar.ObjectIsScalable = false;
            this.rbBar.ObjectOrder = 0;
            this.rbBar.Size = new System.Drawing.Size(40, 40);
            this.rbBar.TabIndex = 2;
            this.rbBar.UseInternalBackgroundGradient = false;
            this.rbBar.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbBar_checkChanged);
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.Black;
            this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label2.Controls.Add(this.rbKelvin);
            this.label2.Controls.Add(this.label56);
            this.label2.Controls.Add(this.cfTemperature);
            this.label2.Controls.Add(this.rbCelcius);
            this.label2.Controls.Add(this.label25);
            this.label2.Controls.Add(this.label28);
            this.label2.Controls.Add(this.rbFarenheit);
            this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Hidden = false;
            this.label2.InternalBackgroundGradientAngle = 90;
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(567, 150);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = null;
            this.label2.ObjectIsArrangeable = false;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(275, 329);
            this.label2.TabIndex = 23;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "";
            this.label2.UseInternalBackgroundGradient = false;
            this.label2.UseShadowedText = false;
            // 
            // rbKelvin
            // 
            this.rbKelvin.AutoResize = false;
            this.rbKelvin.AutoUpdate = true;
            this.rbKelvin.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbKelvin.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbKelvin.Checked = false;
            this.rbKelvin.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbKelvin.Hidden = false;
            this.rbKelvin.InternalBackgroundGradientAngle = 90;
            this.rbKelvin.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbKelvin.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbKelvin.Location = new System.Drawing.Point(23, 157);
            this.rbKelvin.MouseShow = true;
            this.rbKelvin.Name = "rbKelvin";
            this.rbKelvin.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbKelvin.ObjectGroup = null;
            this.rbKelvin.ObjectIsArrangeable = false;
            this.rbKelvin.ObjectIsHidden = false;
            this.rbKelvin.ObjectIsScalable = false;
            this.rbKelvin.ObjectOrder = 0;
            this.rbKelvin.Size = new System.Drawing.Size(40, 40);
            this.rbKelvin.TabIndex = 3;
            this.rbKelvin.UseInternalBackgroundGradient = false;
            this.rbKelvin.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbKelvin_checkChanged);
            // 
            // label56
            // 
            this.label56.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label56.AutoResize = true;
            this.label56.AutoUpdate = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label56.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label56.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Hidden = false;
            this.label56.InternalBackgroundGradientAngle = 90;
            this.label56.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label56.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label56.Location = new System.Drawing.Point(79, 165);
            this.label56.MouseShow = true;
            this.label56.Name = "label56";
            this.label56.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label56.ObjectGroup = null;
            this.label56.ObjectIsArrangeable = false;
            this.label56.ObjectIsHidden = false;
            this.label56.ObjectIsScalable = false;
            this.label56.ObjectOrder = 0;
            this.label56.ShadowColor = System.Drawing.Color.Black;
            this.label56.Size = new System.Drawing.Size(82, 29);
            this.label56.TabIndex = 20;
            this.label56.TextColor = System.Drawing.Color.White;
            this.label56.TextValue = "Kelvin";
            this.label56.UseInternalBackgroundGradient = false;
            this.label56.UseShadowedText = false;
            // 
            // cfTemperature
            // 
            this.cfTemperature.AutoResize = false;
            this.cfTemperature.AutoUpdate = true;
            this.cfTemperature.BackColor = System.Drawing.Color.Transparent;
            this.cfTemperature.BorderInteriorColor = System.Drawing.Color.Black;
            this.cfTemperature.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cfTemperature.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.cfTemperature.ControlSpeechEnable = true;
            this.cfTemperature.DataValue = 293.15;
            this.cfTemperature.DataValueAdditional = 1000;
            this.cfTemperature.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cfTemperature.Hidden = false;
            this.cfTemperature.InternalBackgroundGradientAngle = 90;
            this.cfTemperature.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cfTemperature.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cfTemperature.Location = new System.Drawing.Point(23, 15);
            this.cfTemperature.Metrics_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.cfTemperature.MouseShow = true;
            this.cfTemperature.Name = "cfTemperature";
            this.cfTemperature.NumberFormatting = GALVOTIX.Data.NumberFormatting.OneDecimal;
            this.cfTemperature.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cfTemperature.ObjectGroup = null;
            this.cfTemperature.ObjectIsArrangeable = false;
            this.cfTemperature.ObjectIsHidden = false;
            this.cfTemperature.ObjectIsScalable = false;
            this.cfTemperature.ObjectOrder = 0;
            this.cfTemperature.QuickUnitChangeEnable = false;
            this.cfTemperature.ShowAdditionalData = false;
            this.cfTemperature.ShowData = true;
            this.cfTemperature.ShowQualityIndicator = false;
            this.cfTemperature.Size = new System.Drawing.Size(200, 125);
            this.cfTemperature.SpeechOrder = 1;
            this.cfTemperature.SpeechTitle = "CARRY";
            this.cfTemperature.SystemSpeechEnable = true;
            this.cfTemperature.TabIndex = 18;
            this.cfTemperature.Title = "TEMPERATURE";
            this.cfTemperature.Title_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.cfTemperature.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
            this.cfTemperature.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cfTemperature.unitMetrics = GALVOTIX.Data.UnitMetrics.TemperatureKelvin;
            this.cfTemperature.UnitType = GALVOTIX.Data.UnitType.Temperature;
            this.cfTemperature.UseInternalBackgroundGradient = false;
            this.cfTemperature.unitToggled += new GALVOTIX.Graphics.Controls.UnitToggledEventHandler(this.cfTemperature_unitToggled);
            // 
            // rbCelcius
            // 
            this.rbCelcius.AutoResize = false;
            this.rbCelcius.AutoUpdate = true;
            this.rbCelcius.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbCelcius.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbCelcius.Checked = false;
            this.rbCelcius.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbCelcius.Hidden = false;
            this.rbCelcius.InternalBackgroundGradientAngle = 90;
            this.rbCelcius.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbCelcius.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbCelcius.Location = new System.Drawing.Point(23, 212);
            this.rbCelcius.MouseShow = true;
            this.rbCelcius.Name = "rbCelcius";
            this.rbCelcius.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbCelcius.ObjectGroup = null;
            this.rbCelcius.ObjectIsArrangeable = false;
            this.rbCelcius.ObjectIsHidden = false;
            this.rbCelcius.ObjectIsScalable = false;
            this.rbCelcius.ObjectOrder = 0;
            this.rbCelcius.Size = new System.Drawing.Size(40, 40);
            this.rbCelcius.TabIndex = 2;
            this.rbCelcius.UseInternalBackgroundGradient = false;
            this.rbCelcius.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbCelcius_checkChanged);
            // 
            // label25
            // 
            this.label25.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.AutoResize = true;
            this.label25.AutoUpdate = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label25.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label25.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Hidden = false;
            this.label25.InternalBackgroundGradientAngle = 90;
            this.label25.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label25.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label25.Location = new System.Drawing.Point(79, 273);
            this.label25.MouseShow = true;
            this.label25.Name = "label25";
            this.label25.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label25.ObjectGroup = null;
            this.label25.ObjectIsArrangeable = false;
            this.label25.ObjectIsHidden = false;
            this.label25.ObjectIsScalable = false;
            this.label25.ObjectOrder = 0;
            this.label25.ShadowColor = System.Drawing.Color.Black;
            this.label25.Size = new System.Drawing.Size(134, 29);
            this.label25.TabIndex = 6;
            this.label25.TextColor = System.Drawing.Color.White;
            this.label25.TextValue = "Fahrenheit";
            this.label25.UseInternalBackgroundGradient = false;
            this.label25.UseShadowedText = false;
            // 
            // label28
            // 
            this.label28.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.AutoResize = true;
            this.label28.AutoUpdate = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label28.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label28.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Hidden = false;
            this.label28.InternalBackgroundGradientAngle = 90;
            this.label28.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label28.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label28.Location = new System.Drawing.Point(79, 218);
            this.label28.MouseShow = true;
            this.label28.Name = "label28";
            this.label28.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label28.ObjectGroup = null;
            this.label28.ObjectIsArrangeable = false;
            this.label28.ObjectIsHidden = false;
            this.label28.ObjectIsScalable = false;
            this.label28.ObjectOrder = 0;
            this.label28.ShadowColor = System.Drawing.Color.Black;
            this.label28.Size = new System.Drawing.Size(95, 29);
            this.label28.TabIndex = 6;
            this.label28.TextColor = System.Drawing.Color.White;
            this.label28.TextValue = "Celcius";
            this.label28.UseInternalBackgroundGradient = false;
            this.label28.UseShadowedText = false;
            // 
            // rbFarenheit
            // 
            this.rbFarenheit.AutoResize = false;
            this.rbFarenheit.AutoUpdate = true;
            this.rbFarenheit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbFarenheit.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbFarenheit.Checked = false;
            this.rbFarenheit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbFarenheit.Hidden = false;
            this.rbFarenheit.InternalBackgroundGradientAngle = 90;
            this.rbFarenheit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbFarenheit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbFarenheit.Location = new System.Drawing.Point(23, 267);
            this.rbFarenheit.MouseShow = true;
            this.rbFarenheit.Name = "rbFarenheit";
            this.rbFarenheit.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbFarenheit.ObjectGroup = null;
            this.rbFarenheit.ObjectIsArrangeable = false;
            this.rbFarenheit.ObjectIsHidden = false;
            this.rbFarenheit.ObjectIsScalable = false;
            this.rbFarenheit.ObjectOrder = 0;
            this.rbFarenheit.Size = new System.Drawing.Size(40, 40);
            this.rbFarenheit.TabIndex = 1;
            this.rbFarenheit.UseInternalBackgroundGradient = false;
            this.rbFarenheit.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbFarenheit_checkChanged);
            // 
            // distance_label
            // 
            this.distance_label.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.distance_label.AutoResize = false;
            this.distance_label.AutoUpdate = true;
            this.distance_label.BackColor = System.Drawing.Color.Transparent;
            this.distance_label.BorderInteriorColor = System.Drawing.Color.Black;
            this.distance_label.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.distance_label.Controls.Add(this.label34);
            this.distance_label.Controls.Add(this.rbFeet);
            this.distance_label.Controls.Add(this.rbYards);
            this.distance_label.Controls.Add(this.cfDistance);
            this.distance_label.Controls.Add(this.label13);
            this.distance_label.Controls.Add(this.label14);
            this.distance_label.Controls.Add(this.rbMeter);
            this.distance_label.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.distance_label.Hidden = false;
            this.distance_label.InternalBackgroundGradientAngle = 90;
            this.distance_label.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.distance_label.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.distance_label.Location = new System.Drawing.Point(287, 150);
            this.distance_label.MouseShow = true;
            this.distance_label.Name = "distance_label";
            this.distance_label.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.distance_label.ObjectGroup = null;
            this.distance_label.ObjectIsArrangeable = false;
            this.distance_label.ObjectIsHidden = false;
            this.distance_label.ObjectIsScalable = false;
            this.distance_label.ObjectOrder = 0;
            this.distance_label.ShadowColor = System.Drawing.Color.Black;
            this.distance_label.Size = new System.Drawing.Size(275, 329);
            this.distance_label.TabIndex = 22;
            this.distance_label.TextColor = System.Drawing.Color.White;
            this.distance_label.TextValue = "";
            this.distance_label.UseInternalBackgroundGradient = false;
            this.distance_label.UseShadowedText = false;
            // 
            // label34
            // 
            this.label34.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.AutoResize = true;
            this.label34.AutoUpdate = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label34.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label34.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Hidden = false;
            this.label34.InternalBackgroundGradientAngle = 90;
            this.label34.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label34.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label34.Location = new System.Drawing.Point(80, 273);
            this.label34.MouseShow = true;
            this.label34.Name = "label34";
            this.label34.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label34.ObjectGroup = null;
            this.label34.ObjectIsArrangeable = false;
            this.label34.ObjectIsHidden = false;
            this.label34.ObjectIsScalable = false;
            this.label34.ObjectOrder = 0;
            this.label34.ShadowColor = System.Drawing.Color.Black;
            this.label34.Size = new System.Drawing.Size(58, 29);
            this.label34.TabIndex = 19;
            this.label34.TextColor = System.Drawing.Color.White;
            this.label34.TextValue = "Feet";
            this.label34.UseInternalBackgroundGradient = false;
            this.label34.UseShadowedText = false;
            // 
            // rbFeet
            // 
            this.rbFeet.AutoResize = false;
            this.rbFeet.AutoUpdate = true;
            this.rbFeet.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbFeet.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbFeet.Checked = false;
            this.rbFeet.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbFeet.Hidden = false;
            this.rbFeet.InternalBackgroundGradientAngle = 90;
            this.rbFeet.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbFeet.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbFeet.Location = new System.Drawing.Point(24, 267);
            this.rbFeet.MouseShow = true;
            this.rbFeet.Name = "rbFeet";
            this.rbFeet.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbFeet.ObjectGroup = null;
            this.rbFeet.ObjectIsArrangeable = false;
            this.rbFeet.ObjectIsHidden = false;
            this.rbFeet.ObjectIsScalable = false;
            this.rbFeet.ObjectOrder = 0;
            this.rbFeet.Size = new System.Drawing.Size(40, 40);
            this.rbFeet.TabIndex = 3;
            this.rbFeet.UseInternalBackgroundGradient = false;
            this.rbFeet.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbFeet_checkChanged);
            // 
            // rbYards
            // 
            this.rbYards.AutoResize = false;
            this.rbYards.AutoUpdate = true;
            this.rbYards.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbYards.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbYards.Checked = false;
            this.rbYards.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbYards.Hidden = false;
            this.rbYards.InternalBackgroundGradientAngle = 90;
            this.rbYards.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbYards.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbYards.Location = new System.Drawing.Point(24, 212);
            this.rbYards.MouseShow = true;
            this.rbYards.Name = "rbYards";
            this.rbYards.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbYards.ObjectGroup = null;
            this.rbYards.ObjectIsArrangeable = false;
            this.rbYards.ObjectIsHidden = false;
            this.rbYards.ObjectIsScalable = false;
            this.rbYards.ObjectOrder = 0;
            this.rbYards.Size = new System.Drawing.Size(40, 40);
            this.rbYards.TabIndex = 2;
            this.rbYards.UseInternalBackgroundGradient = false;
            this.rbYards.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbYards_checkChanged);
            // 
            // cfDistance
            // 
            this.cfDistance.AutoResize = false;
            this.cfDistance.AutoUpdate = true;
            this.cfDistance.BackColor = System.Drawing.Color.Transparent;
            this.cfDistance.BorderInteriorColor = System.Drawing.Color.Black;
            this.cfDistance.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cfDistance.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.cfDistance.ControlSpeechEnable = true;
            this.cfDistance.DataValue = 100;
            this.cfDistance.DataValueAdditional = 1000;
            this.cfDistance.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cfDistance.Hidden = false;
            this.cfDistance.InternalBackgroundGradientAngle = 90;
            this.cfDistance.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cfDistance.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cfDistance.Location = new System.Drawing.Point(24, 15);
            this.cfDistance.Metrics_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.cfDistance.MouseShow = true;
            this.cfDistance.Name = "cfDistance";
            this.cfDistance.NumberFormatting = GALVOTIX.Data.NumberFormatting.OneDecimal;
            this.cfDistance.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cfDistance.ObjectGroup = null;
            this.cfDistance.ObjectIsArrangeable = false;
            this.cfDistance.ObjectIsHidden = false;
            this.cfDistance.ObjectIsScalable = false;
            this.cfDistance.ObjectOrder = 0;
            this.cfDistance.QuickUnitChangeEnable = false;
            this.cfDistance.ShowAdditionalData = false;
            this.cfDistance.ShowData = true;
            this.cfDistance.ShowQualityIndicator = false;
            this.cfDistance.Size = new System.Drawing.Size(200, 125);
            this.cfDistance.SpeechOrder = 1;
            this.cfDistance.SpeechTitle = "CARRY";
            this.cfDistance.SystemSpeechEnable = true;
            this.cfDistance.TabIndex = 17;
            this.cfDistance.Title = "DISTANCE";
            this.cfDistance.Title_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.cfDistance.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
            this.cfDistance.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cfDistance.unitMetrics = GALVOTIX.Data.UnitMetrics.DistanceMeter;
            this.cfDistance.UnitType = GALVOTIX.Data.UnitType.Distance;
            this.cfDistance.UseInternalBackgroundGradient = false;
            this.cfDistance.unitToggled += new GALVOTIX.Graphics.Controls.UnitToggledEventHandler(this.cfDistance_unitToggled);
            // 
            // label13
            // 
            this.label13.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.AutoResize = true;
            this.label13.AutoUpdate = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label13.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label13.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Hidden = false;
            this.label13.InternalBackgroundGradientAngle = 90;
            this.label13.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label13.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label13.Location = new System.Drawing.Point(80, 165);
            this.label13.MouseShow = true;
            this.label13.Name = "label13";
            this.label13.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label13.ObjectGroup = null;
            this.label13.ObjectIsArrangeable = false;
            this.label13.ObjectIsHidden = false;
            this.label13.ObjectIsScalable = false;
            this.label13.ObjectOrder = 0;
            this.label13.ShadowColor = System.Drawing.Color.Black;
            this.label13.Size = new System.Drawing.Size(73, 29);
            this.label13.TabIndex = 6;
            this.label13.TextColor = System.Drawing.Color.White;
            this.label13.TextValue = "Meter";
            this.label13.UseInternalBackgroundGradient = false;
            this.label13.UseShadowedText = false;
            // 
            // label14
            // 
            this.label14.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.AutoResize = true;
            this.label14.AutoUpdate = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label14.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label14.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Hidden = false;
            this.label14.InternalBackgroundGradientAngle = 90;
            this.label14.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label14.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label14.Location = new System.Drawing.Point(80, 218);
            this.label14.MouseShow = true;
            this.label14.Name = "label14";
            this.label14.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label14.ObjectGroup = null;
            this.label14.ObjectIsArrangeable = false;
            this.label14.ObjectIsHidden = false;
            this.label14.ObjectIsScalable = false;
            this.label14.ObjectOrder = 0;
            this.label14.ShadowColor = System.Drawing.Color.Black;
            this.label14.Size = new System.Drawing.Size(76, 29);
            this.label14.TabIndex = 6;
            this.label14.TextColor = System.Drawing.Color.White;
            this.label14.TextValue = "Yards";
            this.label14.UseInternalBackgroundGradient = false;
            this.label14.UseShadowedText = false;
            // 
            // rbMeter
            // 
            this.rbMeter.AutoResize = false;
            this.rbMeter.AutoUpdate = true;
            this.rbMeter.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbMeter.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbMeter.Checked = false;
            this.rbMeter.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbMeter.Hidden = false;
            this.rbMeter.InternalBackgroundGradientAngle = 90;
            this.rbMeter.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbMeter.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbMeter.Location = new System.Drawing.Point(24, 157);
            this.rbMeter.MouseShow = true;
            this.rbMeter.Name = "rbMeter";
            this.rbMeter.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbMeter.ObjectGroup = null;
            this.rbMeter.ObjectIsArrangeable = false;
            this.rbMeter.ObjectIsHidden = false;
            this.rbMeter.ObjectIsScalable = false;
            this.rbMeter.ObjectOrder = 0;
            this.rbMeter.Size = new System.Drawing.Size(40, 40);
            this.rbMeter.TabIndex = 1;
            this.rbMeter.UseInternalBackgroundGradient = false;
            this.rbMeter.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbMeter_checkChanged);
            // 
            // velocity_label
            // 
            this.velocity_label.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.velocity_label.AutoResize = false;
            this.velocity_label.AutoUpdate = true;
            this.velocity_label.BackColor = System.Drawing.Color.Transparent;
            this.velocity_label.BorderInteriorColor = System.Drawing.Color.Black;
            this.velocity_label.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.velocity_label.Controls.Add(this.label1);
            this.velocity_label.Controls.Add(this.rbMilesHour);
            this.velocity_label.Controls.Add(this.cfVelocity);
            this.velocity_label.Controls.Add(this.rbMeterSec);
            this.velocity_label.Controls.Add(this.label10);
            this.velocity_label.Controls.Add(this.label11);
            this.velocity_label.Controls.Add(this.rbKiloMeterHour);
            this.velocity_label.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.velocity_label.Hidden = false;
            this.velocity_label.InternalBackgroundGradientAngle = 90;
            this.velocity_label.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.velocity_label.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.velocity_label.Location = new System.Drawing.Point(8, 150);
            this.velocity_label.MouseShow = true;
            this.velocity_label.Name = "velocity_label";
            this.velocity_label.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.velocity_label.ObjectGroup = null;
            this.velocity_label.ObjectIsArrangeable = false;
            this.velocity_label.ObjectIsHidden = false;
            this.velocity_label.ObjectIsScalable = false;
            this.velocity_label.ObjectOrder = 0;
            this.velocity_label.ShadowColor = System.Drawing.Color.Black;
            this.velocity_label.Size = new System.Drawing.Size(275, 329);
            this.velocity_label.TabIndex = 21;
            this.velocity_label.TextColor = System.Drawing.Color.White;
            this.velocity_label.TextValue = "";
            this.velocity_label.UseInternalBackgroundGradient = false;
            this.velocity_label.UseShadowedText = false;
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.AutoResize = true;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(80, 165);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(50, 29);
            this.label1.TabIndex = 6;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "m/s";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // rbMilesHour
            // 
            this.rbMilesHour.AutoResize = false;
            this.rbMilesHour.AutoUpdate = true;
            this.rbMilesHour.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbMilesHour.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbMilesHour.Checked = false;
            this.rbMilesHour.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbMilesHour.Hidden = false;
            this.rbMilesHour.InternalBackgroundGradientAngle = 90;
            this.rbMilesHour.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbMilesHour.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbMilesHour.Location = new System.Drawing.Point(24, 267);
            this.rbMilesHour.MouseShow = true;
            this.rbMilesHour.Name = "rbMilesHour";
            this.rbMilesHour.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbMilesHour.ObjectGroup = null;
            this.rbMilesHour.ObjectIsArrangeable = false;
            this.rbMilesHour.ObjectIsHidden = false;
            this.rbMilesHour.ObjectIsScalable = false;
            this.rbMilesHour.ObjectOrder = 0;
            this.rbMilesHour.Size = new System.Drawing.Size(40, 40);
            this.rbMilesHour.TabIndex = 3;
            this.rbMilesHour.UseInternalBackgroundGradient = false;
            this.rbMilesHour.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbMilesHour_checkChanged);
            // 
            // cfVelocity
            // 
            this.cfVelocity.AutoResize = false;
            this.cfVelocity.AutoUpdate = true;
            this.cfVelocity.BackColor = System.Drawing.Color.Transparent;
            this.cfVelocity.BorderInteriorColor = System.Drawing.Color.Black;
            this.cfVelocity.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cfVelocity.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.cfVelocity.ControlSpeechEnable = true;
            this.cfVelocity.DataValue = 27.77777;
            this.cfVelocity.DataValueAdditional = 1000;
            this.cfVelocity.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cfVelocity.Hidden = false;
            this.cfVelocity.InternalBackgroundGradientAngle = 90;
            this.cfVelocity.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cfVelocity.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cfVelocity.Location = new System.Drawing.Point(24, 15);
            this.cfVelocity.Metrics_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.cfVelocity.MouseShow = true;
            this.cfVelocity.Name = "cfVelocity";
            this.cfVelocity.NumberFormatting = GALVOTIX.Data.NumberFormatting.OneDecimal;
            this.cfVelocity.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cfVelocity.ObjectGroup = null;
            this.cfVelocity.ObjectIsArrangeable = false;
            this.cfVelocity.ObjectIsHidden = false;
            this.cfVelocity.ObjectIsScalable = false;
            this.cfVelocity.ObjectOrder = 0;
            this.cfVelocity.QuickUnitChangeEnable = false;
            this.cfVelocity.ShowAdditionalData = false;
            this.cfVelocity.ShowData = true;
            this.cfVelocity.ShowQualityIndicator = false;
            this.cfVelocity.Size = new System.Drawing.Size(200, 125);
            this.cfVelocity.SpeechOrder = 1;
            this.cfVelocity.SpeechTitle = "CARRY";
            this.cfVelocity.SystemSpeechEnable = true;
            this.cfVelocity.TabIndex = 16;
            this.cfVelocity.Title = "VELOCITY";
            this.cfVelocity.Title_Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.cfVelocity.TitleBoxBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(54)))));
            this.cfVelocity.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cfVelocity.unitMetrics = GALVOTIX.Data.UnitMetrics.VelocityMeterSec;
            this.cfVelocity.UnitType = GALVOTIX.Data.UnitType.Velocity;
            this.cfVelocity.UseInternalBackgroundGradient = false;
            this.cfVelocity.unitToggled += new GALVOTIX.Graphics.Controls.UnitToggledEventHandler(this.cfVelocity_unitToggled);
            // 
            // rbMeterSec
            // 
            this.rbMeterSec.AutoResize = false;
            this.rbMeterSec.AutoUpdate = true;
            this.rbMeterSec.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbMeterSec.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbMeterSec.Checked = false;
            this.rbMeterSec.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbMeterSec.Hidden = false;
            this.rbMeterSec.InternalBackgroundGradientAngle = 90;
            this.rbMeterSec.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbMeterSec.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbMeterSec.Location = new System.Drawing.Point(24, 157);
            this.rbMeterSec.MouseShow = true;
            this.rbMeterSec.Name = "rbMeterSec";
            this.rbMeterSec.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbMeterSec.ObjectGroup = null;
            this.rbMeterSec.ObjectIsArrangeable = false;
            this.rbMeterSec.ObjectIsHidden = false;
            this.rbMeterSec.ObjectIsScalable = false;
            this.rbMeterSec.ObjectOrder = 0;
            this.rbMeterSec.Size = new System.Drawing.Size(40, 40);
            this.rbMeterSec.TabIndex = 1;
            this.rbMeterSec.UseInternalBackgroundGradient = false;
            this.rbMeterSec.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbMeterSec_checkChanged);
            // 
            // label10
            // 
            this.label10.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.AutoResize = true;
            this.label10.AutoUpdate = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label10.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label10.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Hidden = false;
            this.label10.InternalBackgroundGradientAngle = 90;
            this.label10.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.Location = new System.Drawing.Point(80, 273);
            this.label10.MouseShow = true;
            this.label10.Name = "label10";
            this.label10.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.ObjectGroup = null;
            this.label10.ObjectIsArrangeable = false;
            this.label10.ObjectIsHidden = false;
            this.label10.ObjectIsScalable = false;
            this.label10.ObjectOrder = 0;
            this.label10.ShadowColor = System.Drawing.Color.Black;
            this.label10.Size = new System.Drawing.Size(60, 29);
            this.label10.TabIndex = 6;
            this.label10.TextColor = System.Drawing.Color.White;
            this.label10.TextValue = "mph";
            this.label10.UseInternalBackgroundGradient = false;
            this.label10.UseShadowedText = false;
            // 
            // label11
            // 
            this.label11.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.AutoResize = true;
            this.label11.AutoUpdate = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label11.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label11.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Hidden = false;
            this.label11.InternalBackgroundGradientAngle = 90;
            this.label11.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label11.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label11.Location = new System.Drawing.Point(80, 216);
            this.label11.MouseShow = true;
            this.label11.Name = "label11";
            this.label11.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label11.ObjectGroup = null;
            this.label11.ObjectIsArrangeable = false;
            this.label11.ObjectIsHidden = false;
            this.label11.ObjectIsScalable = false;
            this.label11.ObjectOrder = 0;
            this.label11.ShadowColor = System.Drawing.Color.Black;
            this.label11.Size = new System.Drawing.Size(65, 29);
            this.label11.TabIndex = 6;
            this.label11.TextColor = System.Drawing.Color.White;
            this.label11.TextValue = "km/h";
            this.label11.UseInternalBackgroundGradient = false;
            this.label11.UseShadowedText = false;
            // 
            // rbKiloMeterHour
            // 
            this.rbKiloMeterHour.AutoResize = false;
            this.rbKiloMeterHour.AutoUpdate = true;
            this.rbKiloMeterHour.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbKiloMeterHour.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.rbKiloMeterHour.Checked = false;
            this.rbKiloMeterHour.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbKiloMeterHour.Hidden = false;
            this.rbKiloMeterHour.InternalBackgroundGradientAngle = 90;
            this.rbKiloMeterHour.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbKiloMeterHour.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbKiloMeterHour.Location = new System.Drawing.Point(24, 212);
            this.rbKiloMeterHour.MouseShow = true;
            this.rbKiloMeterHour.Name = "rbKiloMeterHour";
            this.rbKiloMeterHour.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbKiloMeterHour.ObjectGroup = null;
            this.rbKiloMeterHour.ObjectIsArrangeable = false;
            this.rbKiloMeterHour.ObjectIsHidden = false;
            this.rbKiloMeterHour.ObjectIsScalable = false;
            this.rbKiloMeterHour.ObjectOrder = 0;
            this.rbKiloMeterHour.Size = new System.Drawing.Size(40, 40);
            this.rbKiloMeterHour.TabIndex = 2;
            this.rbKiloMeterHour.UseInternalBackgroundGradient = false;
            this.rbKiloMeterHour.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbKiloMeterHour_checkChanged);
            // 
            // lblUnitsHeader
            // 
            this.lblUnitsHeader.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.lblUnitsHeader.AutoResize = false;
            this.lblUnitsHeader.AutoUpdate = true;
            this.lblUnitsHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblUnitsHeader.BorderInteriorColor = System.Drawing.Color.Black;
            this.lblUnitsHeader.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.lblUnitsHeader.Controls.Add(this.label29);
            this.lblUnitsHeader.Controls.Add(this.chkQuickChangeUnits);
            this.lblUnitsHeader.Controls.Add(this.label16);
            this.lblUnitsHeader.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblUnitsHeader.Hidden = false;
            this.lblUnitsHeader.InternalBackgroundGradientAngle = 90;
            this.lblUnitsHeader.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblUnitsHeader.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblUnitsHeader.Location = new System.Drawing.Point(8, 8);
            this.lblUnitsHeader.MouseShow = true;
            this.lblUnitsHeader.Name = "lblUnitsHeader";
            this.lblUnitsHeader.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUnitsHeader.ObjectGroup = null;
            this.lblUnitsHeader.ObjectIsArrangeable = false;
            this.lblUnitsHeader.ObjectIsHidden = false;
            this.lblUnitsHeader.ObjectIsScalable = false;
            this.lblUnitsHeader.ObjectOrder = 0;
            this.lblUnitsHeader.ShadowColor = System.Drawing.Color.Black;
            this.lblUnitsHeader.Size = new System.Drawing.Size(834, 136);
            this.lblUnitsHeader.TabIndex = 20;
            this.lblUnitsHeader.TextColor = System.Drawing.Color.White;
            this.lblUnitsHeader.TextValue = "";
            this.lblUnitsHeader.UseInternalBackgroundGradient = false;
            this.lblUnitsHeader.UseShadowedText = false;
            // 
            // label29
            // 
            this.label29.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label29.AutoResize = true;
            this.label29.AutoUpdate = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label29.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label29.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.label29.Hidden = false;
            this.label29.InternalBackgroundGradientAngle = 90;
            this.label29.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label29.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label29.Location = new System.Drawing.Point(70, 72);
            this.label29.MouseShow = true;
            this.label29.Name = "label29";
            this.label29.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label29.ObjectGroup = null;
            this.label29.ObjectIsArrangeable = false;
            this.label29.ObjectIsHidden = false;
            this.label29.ObjectIsScalable = false;
            this.label29.ObjectOrder = 0;
            this.label29.ShadowColor = System.Drawing.Color.Black;
            this.label29.Size = new System.Drawing.Size(146, 39);
            this.label29.TabIndex = 14;
            this.label29.TextColor = System.Drawing.Color.White;
            this.label29.TextValue = "ENABLE";
            this.label29.UseInternalBackgroundGradient = false;
            this.label29.UseShadowedText = false;
            // 
            // chkQuickChangeUnits
            // 
            this.chkQuickChangeUnits.AutoResize = false;
            this.chkQuickChangeUnits.AutoUpdate = true;
            this.chkQuickChangeUnits.BackColor = System.Drawing.Color.Transparent;
            this.chkQuickChangeUnits.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkQuickChangeUnits.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.chkQuickChangeUnits.Checked = true;
            this.chkQuickChangeUnits.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkQuickChangeUnits.Hidden = false;
            this.chkQuickChangeUnits.ID = "";
            this.chkQuickChangeUnits.InternalBackgroundGradientAngle = 90;
            this.chkQuickChangeUnits.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkQuickChangeUnits.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkQuickChangeUnits.Location = new System.Drawing.Point(24, 72);
            this.chkQuickChangeUnits.MouseShow = true;
            this.chkQuickChangeUnits.Name = "chkQuickChangeUnits";
            this.chkQuickChangeUnits.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkQuickChangeUnits.ObjectGroup = null;
            this.chkQuickChangeUnits.ObjectIsArrangeable = false;
            this.chkQuickChangeUnits.ObjectIsHidden = false;
            this.chkQuickChangeUnits.ObjectIsScalable = false;
            this.chkQuickChangeUnits.ObjectOrder = 0;
            this.chkQuickChangeUnits.Size = new System.Drawing.Size(40, 40);
            this.chkQuickChangeUnits.TabIndex = 15;
            this.chkQuickChangeUnits.UseInternalBackgroundGradient = false;
            // 
            // label16
            // 
            this.label16.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.AutoResize = true;
            this.label16.AutoUpdate = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label16.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label16.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Hidden = false;
            this.label16.InternalBackgroundGradientAngle = 90;
            this.label16.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label16.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label16.Location = new System.Drawing.Point(14, 12);
            this.label16.MouseShow = true;
            this.label16.Name = "label16";
            this.label16.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label16.ObjectGroup = null;
            this.label16.ObjectIsArrangeable = false;
            this.label16.ObjectIsHidden = false;
            this.label16.ObjectIsScalable = false;
            this.label16.ObjectOrder = 0;
            this.label16.ShadowColor = System.Drawing.Color.Black;
            this.label16.Size = new System.Drawing.Size(387, 39);
            this.label16.TabIndex = 15;
            this.label16.TextColor = System.Drawing.Color.White;
            this.label16.TextValue = "QUICK UNITS CHANGE:";
            this.label16.UseInternalBackgroundGradient = false;
            this.label16.UseShadowedText = false;
            // 
            // UnitSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblUnitsBackground);
            this.Name = "UnitSetup";
            this.Size = new System.Drawing.Size(849, 692);
            this.lblUnitsBackground.ResumeLayout(false);
            this.pressure_label.ResumeLayout(false);
            this.label2.ResumeLayout(false);
            this.distance_label.ResumeLayout(false);
            this.velocity_label.ResumeLayout(false);
            this.lblUnitsHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Label lblUnitsBackground;
        private Label lblUnitsHeader;
        private Label label16;
        private Label label29;
        private CheckBox chkQuickChangeUnits;
        private Label velocity_label;
        private Label label1;
        private RadioButton rbMilesHour;
        private ComboField cfVelocity;
        private RadioButton rbMeterSec;
        private Label label10;
        private Label label11;
        private RadioButton rbKiloMeterHour;
        private Label distance_label;
        private Label label34;
        private RadioButton rbFeet;
        private RadioButton rbYards;
        private ComboField cfDistance;
        private Label label13;
        private Label label14;
        private RadioButton rbMeter;
        private Label label2;
        private RadioButton rbKelvin;
        private Label label56;
        private ComboField cfTemperature;
        private RadioButton rbCelcius;
        private Label label25;
        private Label label28;
        private RadioButton rbFarenheit;
        private Label pressure_label;
        private Label label55;
        private RadioButton rbmBar;
        private RadioButton rbpsi;
        private Label label49;
        private Label label54;
        private RadioButton rbTorr;
        private Label label50;
        private RadioButton rbAtmosphere;
        private ComboField cfPressure;
        private RadioButton rbPascal;
        private Label label51;
        private Label label52;
        private RadioButton rbBar;
        private Label label3;
        private RadioButton rbinHg;
    }
}
