namespace GALVOTIX.Graphics.Windows
{
    public partial class SystemAdministration : BaseForm
    {
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponentPart8()
        {
            this.label15.Location = new System.Drawing.Point(128, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(495, 26);
            this.label15.TabIndex = 0;
            this.label15.Text = "SyvaTro(TM) by Example Labs";
            //
            // btnOpenWebSite
            //
            this.btnOpenWebSite.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpenWebSite.AutoResize = false;
            this.btnOpenWebSite.AutoUpdate = true;
            this.btnOpenWebSite.BackColor = System.Drawing.Color.Transparent;
            this.btnOpenWebSite.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnOpenWebSite.BorderType = GALVOTIX.Graphics.Controls.BorderType.Full;
            this.btnOpenWebSite.BText = "GALVOTIX SUPPORT WEBSITE";
            this.btnOpenWebSite.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOpenWebSite.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnOpenWebSite.Hidden = false;
            this.btnOpenWebSite.Highlight = false;
            this.btnOpenWebSite.InternalBackgroundGradientAngle = 90F;
            this.btnOpenWebSite.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnOpenWebSite.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnOpenWebSite.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnOpenWebSite.Location = new System.Drawing.Point(132, 441);
            this.btnOpenWebSite.MouseShow = true;
            this.btnOpenWebSite.Name = "btnOpenWebSite";
            this.btnOpenWebSite.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpenWebSite.ObjectGroup = null;
            this.btnOpenWebSite.ObjectIsArrangeable = false;
            this.btnOpenWebSite.ObjectIsHidden = false;
            this.btnOpenWebSite.ObjectIsScalable = false;
            this.btnOpenWebSite.ObjectOrder = 0;
            this.btnOpenWebSite.Size = new System.Drawing.Size(578, 45);
            this.btnOpenWebSite.TabIndex = 11;
            this.btnOpenWebSite.UseInternalBackgroundGradient = false;
            this.btnOpenWebSite.Click += new System.EventHandler(this.btnOpenWebSite_Click);
            //
            // btnCheckForUpdates
            //
            this.btnCheckForUpdates.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCheckForUpdates.AutoResize = false;
            this.btnCheckForUpdates.AutoUpdate = true;
            this.btnCheckForUpdates.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckForUpdates.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnCheckForUpdates.BorderType = GALVOTIX.Graphics.Controls.BorderType.Full;
            this.btnCheckForUpdates.BText = "CHECK FOR UPDATES";
            this.btnCheckForUpdates.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCheckForUpdates.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCheckForUpdates.Hidden = false;
            this.btnCheckForUpdates.Highlight = false;
            this.btnCheckForUpdates.InternalBackgroundGradientAngle = 90F;
            this.btnCheckForUpdates.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCheckForUpdates.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnCheckForUpdates.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCheckForUpdates.Location = new System.Drawing.Point(269, 240);
            this.btnCheckForUpdates.MouseShow = true;
            this.btnCheckForUpdates.Name = "btnCheckForUpdates";
            this.btnCheckForUpdates.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCheckForUpdates.ObjectGroup = null;
            this.btnCheckForUpdates.ObjectIsArrangeable = false;
            this.btnCheckForUpdates.ObjectIsHidden = false;
            this.btnCheckForUpdates.ObjectIsScalable = false;
            this.btnCheckForUpdates.ObjectOrder = 0;
            this.btnCheckForUpdates.Size = new System.Drawing.Size(280, 45);
            this.btnCheckForUpdates.TabIndex = 6;
            this.btnCheckForUpdates.UseInternalBackgroundGradient = false;
            this.btnCheckForUpdates.Click += new System.EventHandler(this.btnCheckForUpdates_Click);
            //
            // lblLatestVersion
            //
            this.lblLatestVersion.AutoSize = true;
            this.lblLatestVersion.ForeColor = System.Drawing.Color.White;
            this.lblLatestVersion.Location = new System.Drawing.Point(345, 174);
            this.lblLatestVersion.Name = "lblLatestVersion";
            this.lblLatestVersion.Size = new System.Drawing.Size(51, 26);
            this.lblLatestVersion.TabIndex = 10;
            this.lblLatestVersion.Text = "???";
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(110, 138);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(234, 26);
            this.label17.TabIndex = 7;
            this.label17.Text = "CURRENT VERSION:";
            //
            // label85
            //
            this.label85.AutoSize = true;
            this.label85.ForeColor = System.Drawing.Color.White;
            this.label85.Location = new System.Drawing.Point(132, 174);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(212, 26);
            this.label85.TabIndex = 9;
            this.label85.Text = "LATEST VERSION:";
            //
            // lblCurrentVersion
            //
            this.lblCurrentVersion.AutoSize = true;
            this.lblCurrentVersion.ForeColor = System.Drawing.Color.White;
            this.lblCurrentVersion.Location = new System.Drawing.Point(345, 138);
            this.lblCurrentVersion.Name = "lblCurrentVersion";
            this.lblCurrentVersion.Size = new System.Drawing.Size(51, 26);
            this.lblCurrentVersion.TabIndex = 8;
            this.lblCurrentVersion.Text = "???";
            //
            // btnBackUpdate
            //
            this.btnBackUpdate.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackUpdate.AutoResize = false;
            this.btnBackUpdate.AutoUpdate = true;
            this.btnBackUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnBackUpdate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBackUpdate.BorderType = GALVOTIX.Graphics.Controls.BorderType.Full;
            this.btnBackUpdate.BText = "OK";
            this.btnBackUpdate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackUpdate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackUpdate.Hidden = false;
            this.btnBackUpdate.Highlight = false;
            this.btnBackUpdate.InternalBackgroundGradientAngle = 90F;
            this.btnBackUpdate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnBackUpdate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnBackUpdate.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackUpdate.Location = new System.Drawing.Point(728, 712);
            this.btnBackUpdate.MouseShow = true;
            this.btnBackUpdate.Name = "btnBackUpdate";
            this.btnBackUpdate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackUpdate.ObjectGroup = null;
            this.btnBackUpdate.ObjectIsArrangeable = false;
            this.btnBackUpdate.ObjectIsHidden = false;
            this.btnBackUpdate.ObjectIsScalable = false;
            this.btnBackUpdate.ObjectOrder = 0;
            this.btnBackUpdate.Size = new System.Drawing.Size(125, 45);
            this.btnBackUpdate.TabIndex = 5;
            this.btnBackUpdate.UseInternalBackgroundGradient = false;
            this.btnBackUpdate.Click += new System.EventHandler(this.btnBackUpdate_Click);
            //
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            //
            // saveFileDialog1
            //
            this.saveFileDialog1.FileName = "SaveFileDialog1";
            //
            // timerStartup
            //
            this.timerStartup.Tick += new System.EventHandler(this.timerStartup_Tick);
            //
            // btnMonitorSetup
            //
            this.btnMonitorSetup.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonitorSetup.AutoResize = false;
            this.btnMonitorSetup.AutoUpdate = true;
            this.btnMonitorSetup.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnMonitorSetup.BorderType = GALVOTIX.Graphics.Controls.BorderType.Full;
            this.btnMonitorSetup.BText = "SETUP";
            this.btnMonitorSetup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMonitorSetup.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnMonitorSetup.Hidden = false;
            this.btnMonitorSetup.Highlight = false;
            this.btnMonitorSetup.InternalBackgroundGradientAngle = 90F;
            this.btnMonitorSetup.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnMonitorSetup.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnMonitorSetup.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnMonitorSetup.Location = new System.Drawing.Point(236, 111);
            this.btnMonitorSetup.MouseShow = true;
            this.btnMonitorSetup.Name = "btnMonitorSetup";
            this.btnMonitorSetup.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMonitorSetup.ObjectGroup = null;
            this.btnMonitorSetup.ObjectIsArrangeable = false;
            this.btnMonitorSetup.ObjectIsHidden = false;
            this.btnMonitorSetup.ObjectIsScalable = false;
            this.btnMonitorSetup.ObjectOrder = 0;
            this.btnMonitorSetup.Size = new System.Drawing.Size(150, 45);
            this.btnMonitorSetup.TabIndex = 16;
            this.btnMonitorSetup.UseInternalBackgroundGradient = false;
            //
            // label77
            //
            this.label77.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label77.AutoResize = true;
            this.label77.AutoUpdate = true;
            this.label77.BackColor = System.Drawing.Color.Transparent;
            this.label77.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label77.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label77.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Hidden = false;
            this.label77.InternalBackgroundGradientAngle = 90F;
            this.label77.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label77.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label77.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(14, 12);
            this.label77.MouseShow = true;
            this.label77.Name = "label77";
            this.label77.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label77.ObjectGroup = null;
            this.label77.ObjectIsArrangeable = false;
            this.label77.ObjectIsHidden = false;
            this.label77.ObjectIsScalable = false;
            this.label77.ObjectOrder = 0;
            this.label77.ShadowColor = System.Drawing.Color.Black;
            this.label77.Size = new System.Drawing.Size(296, 39);
            this.label77.TabIndex = 15;
            this.label77.TextColor = System.Drawing.Color.White;
            this.label77.TextValue = "MONITOR SETUP:";
            this.label77.UseInternalBackgroundGradient = false;
            this.label77.UseShadowedText = false;
            //
            // btnLicenseUpdate
            //
            this.btnLicenseUpdate.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLicenseUpdate.AutoResize = false;
            this.btnLicenseUpdate.AutoUpdate = true;
            this.btnLicenseUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnLicenseUpdate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnLicenseUpdate.BorderType = GALVOTIX.Graphics.Controls.BorderType.Full;
            this.btnLicenseUpdate.BText = "UPDATE";
            this.btnLicenseUpdate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLicenseUpdate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnLicenseUpdate.Hidden = false;
            this.btnLicenseUpdate.Highlight = false;
            this.btnLicenseUpdate.InternalBackgroundGradientAngle = 90F;
            this.btnLicenseUpdate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnLicenseUpdate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnLicenseUpdate.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnLicenseUpdate.Location = new System.Drawing.Point(404, 499);
            this.btnLicenseUpdate.MouseShow = true;
            this.btnLicenseUpdate.Name = "btnLicenseUpdate";
            this.btnLicenseUpdate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLicenseUpdate.ObjectGroup = null;
            this.btnLicenseUpdate.ObjectIsArrangeable = false;
            this.btnLicenseUpdate.ObjectIsHidden = false;
            this.btnLicenseUpdate.ObjectIsScalable = false;
            this.btnLicenseUpdate.ObjectOrder = 0;
            this.btnLicenseUpdate.Size = new System.Drawing.Size(125, 45);
            this.btnLicenseUpdate.TabIndex = 25;
            this.btnLicenseUpdate.UseInternalBackgroundGradient = false;
            //
            // txtLicenseInfo
            //
            this.txtLicenseInfo.AutoResize = false;
            this.txtLicenseInfo.AutoUpdate = true;
            this.txtLicenseInfo.BorderInteriorColor = System.Drawing.Color.Black;
            this.txtLicenseInfo.BorderType = GALVOTIX.Graphics.Controls.BorderType.Full;
            this.txtLicenseInfo.FitToFont = true;
            this.txtLicenseInfo.Font = new System.Drawing.Font("Arial", 12F);
            this.txtLicenseInfo.ForeColor = System.Drawing.Color.White;
            this.txtLicenseInfo.Hidden = false;
            this.txtLicenseInfo.InitialText = "";
            this.txtLicenseInfo.InternalBackgroundGradientAngle = 90F;
            this.txtLicenseInfo.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.txtLicenseInfo.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.txtLicenseInfo.GALVOTIXFont = new System.Drawing.Font("Arial", 12F);
            this.txtLicenseInfo.Location = new System.Drawing.Point(44, 60);
            this.txtLicenseInfo.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtLicenseInfo.MouseShow = true;
            this.txtLicenseInfo.Multiline = true;
            this.txtLicenseInfo.Name = "txtLicenseInfo";
            this.txtLicenseInfo.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtLicenseInfo.ObjectGroup = null;
            this.txtLicenseInfo.ObjectIsArrangeable = false;
            this.txtLicenseInfo.ObjectIsHidden = false;
            this.txtLicenseInfo.ObjectIsScalable = false;
            this.txtLicenseInfo.ObjectOrder = 0;
            this.txtLicenseInfo.PasswordChar = '\0';
            this.txtLicenseInfo.Required = false;
            this.txtLicenseInfo.Size = new System.Drawing.Size(759, 430);
            this.txtLicenseInfo.TabIndex = 26;
            this.txtLicenseInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLicenseInfo.UseInternalBackgroundGradient = false;
            this.txtLicenseInfo.ValidationMessage = "";
            this.txtLicenseInfo.ValidationString = "";
            this.txtLicenseInfo.WordWrap = false;
            //
            // btnLicenseOpenLog
            //
            this.btnLicenseOpenLog.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLicenseOpenLog.AutoResize = false;
            this.btnLicenseOpenLog.AutoUpdate = true;
            this.btnLicenseOpenLog.BackColor = System.Drawing.Color.Transparent;
            this.btnLicenseOpenLog.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnLicenseOpenLog.BorderType = GALVOTIX.Graphics.Controls.BorderType.Full;
            this.btnLicenseOpenLog.BText = "OPEN LOG";
            this.btnLicenseOpenLog.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLicenseOpenLog.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnLicenseOpenLog.Hidden = false;
            this.btnLicenseOpenLog.Highlight = false;
            this.btnLicenseOpenLog.InternalBackgroundGradientAngle = 90F;
            this.btnLicenseOpenLog.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnLicenseOpenLog.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnLicenseOpenLog.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnLicenseOpenLog.Location = new System.Drawing.Point(678, 499);
            this.btnLicenseOpenLog.MouseShow = true;
            this.btnLicenseOpenLog.Name = "btnLicenseOpenLog";
            this.btnLicenseOpenLog.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLicenseOpenLog.ObjectGroup = null;
            this.btnLicenseOpenLog.ObjectIsArrangeable = false;
            this.btnLicenseOpenLog.ObjectIsHidden = false;
            this.btnLicenseOpenLog.ObjectIsScalable = false;
            this.btnLicenseOpenLog.ObjectOrder = 0;
            this.btnLicenseOpenLog.Size = new System.Drawing.Size(125, 45);
            this.btnLicenseOpenLog.TabIndex = 24;
            this.btnLicenseOpenLog.UseInternalBackgroundGradient = false;
            //
            // lblLicenseUpdateAvailable
            //
            this.lblLicenseUpdateAvailable.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLicenseUpdateAvailable.AutoResize = true;
            this.lblLicenseUpdateAvailable.AutoUpdate = true;
            this.lblLicenseUpdateAvailable.BackColor = System.Drawing.Color.Transparent;
            this.lblLicenseUpdateAvailable.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblLicenseUpdateAvailable.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.lblLicenseUpdateAvailable.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.lblLicenseUpdateAvailable.Hidden = false;
            this.lblLicenseUpdateAvailable.InternalBackgroundGradientAngle = 90F;
            this.lblLicenseUpdateAvailable.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblLicenseUpdateAvailable.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.lblLicenseUpdateAvailable.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.lblLicenseUpdateAvailable.Location = new System.Drawing.Point(44, 499);
            this.lblLicenseUpdateAvailable.MouseShow = true;
            this.lblLicenseUpdateAvailable.Name = "lblLicenseUpdateAvailable";
            this.lblLicenseUpdateAvailable.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLicenseUpdateAvailable.ObjectGroup = null;
            this.lblLicenseUpdateAvailable.ObjectIsArrangeable = false;
            this.lblLicenseUpdateAvailable.ObjectIsHidden = false;
            this.lblLicenseUpdateAvailable.ObjectIsScalable = false;
            this.lblLicenseUpdateAvailable.ObjectOrder = 0;
            this.lblLicenseUpdateAvailable.ShadowColor = System.Drawing.Color.Black;
            this.lblLicenseUpdateAvailable.Size = new System.Drawing.Size(354, 39);
            this.lblLicenseUpdateAvailable.TabIndex = 23;
            this.lblLicenseUpdateAvailable.TextColor = System.Drawing.Color.White;
            this.lblLicenseUpdateAvailable.TextValue = "UPDATE AVAILABLE!";
            this.lblLicenseUpdateAvailable.UseInternalBackgroundGradient = false;
            this.lblLicenseUpdateAvailable.UseShadowedText = false;
            //
            // label82
            //
            this.label82.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label82.AutoResize = true;
            this.label82.AutoUpdate = true;
            this.label82.BackColor = System.Drawing.Color.Transparent;
            this.label82.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label82.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label82.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Hidden = false;
            this.label82.InternalBackgroundGradientAngle = 90F;
            this.label82.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label82.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label82.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(14, 12);
            this.label82.MouseShow = true;
            this.label82.Name = "label82";
            this.label82.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label82.ObjectGroup = null;
            this.label82.ObjectIsArrangeable = false;
            this.label82.ObjectIsHidden = false;
            this.label82.ObjectIsScalable = false;
            this.label82.ObjectOrder = 0;
            this.label82.ShadowColor = System.Drawing.Color.Black;
            this.label82.Size = new System.Drawing.Size(164, 39);
            this.label82.TabIndex = 18;
            this.label82.TextColor = System.Drawing.Color.White;
            this.label82.TextValue = "LICENSE:";
            this.label82.UseInternalBackgroundGradient = false;
            this.label82.UseShadowedText = false;
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(65, 71);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(110, 32);
            this.label30.TabIndex = 6;
            //
            // label29
            //
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(66, 174);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(87, 34);
            this.label29.TabIndex = 7;
            //
            // txtServer
            //
            this.txtServer.AutoResize = false;
            this.txtServer.AutoUpdate = true;
            this.txtServer.BackColor = System.Drawing.Color.Transparent;
            this.txtServer.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.txtServer.BorderType = GALVOTIX.Graphics.Controls.BorderType.Full;
            this.txtServer.FitToFont = true;
            this.txtServer.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.txtServer.ForeColor = System.Drawing.Color.White;
            this.txtServer.Hidden = false;
            this.txtServer.InitialText = "";
            this.txtServer.InternalBackgroundGradientAngle = 90F;
            this.txtServer.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.txtServer.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.txtServer.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.txtServer.Location = new System.Drawing.Point(208, 70);
            this.txtServer.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtServer.MouseShow = true;
            this.txtServer.Multiline = false;
            this.txtServer.Name = "txtServer";
            this.txtServer.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtServer.ObjectGroup = null;
            this.txtServer.ObjectIsArrangeable = false;
            this.txtServer.ObjectIsHidden = false;
            this.txtServer.ObjectIsScalable = false;
            this.txtServer.ObjectOrder = 0;
            this.txtServer.PasswordChar = '\0';
            this.txtServer.Required = false;
            this.txtServer.Size = new System.Drawing.Size(576, 35);
            this.txtServer.TabIndex = 8;
            this.txtServer.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtServer.UseInternalBackgroundGradient = false;
            this.txtServer.ValidationMessage = "";
            this.txtServer.ValidationString = "";
            this.txtServer.WordWrap = true;
            //
            // txtUser
            //
            this.txtUser.AutoResize = false;
            this.txtUser.AutoUpdate = true;
            this.txtUser.BackColor = System.Drawing.Color.Transparent;
            this.txtUser.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.txtUser.BorderType = GALVOTIX.Graphics.Controls.BorderType.Full;
            this.txtUser.FitToFont = true;
            this.txtUser.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.txtUser.ForeColor = System.Drawing.Color.White;
            this.txtUser.Hidden = false;
            this.txtUser.InitialText = "";
            this.txtUser.InternalBackgroundGradientAngle = 90F;
            this.txtUser.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.txtUser.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.txtUser.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.txtUser.Location = new System.Drawing.Point(208, 174);
            this.txtUser.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtUser.MouseShow = true;
            this.txtUser.Multiline = false;
            this.txtUser.Name = "txtUser";
            this.txtUser.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtUser.ObjectGroup = null;
            this.txtUser.ObjectIsArrangeable = false;
            this.txtUser.ObjectIsHidden = false;
            this.txtUser.ObjectIsScalable = false;
            this.txtUser.ObjectOrder = 0;
            this.txtUser.PasswordChar = '\0';
            this.txtUser.Required = false;
            this.txtUser.Size = new System.Drawing.Size(270, 35);
            this.txtUser.TabIndex = 9;
            this.txtUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtUser.UseInternalBackgroundGradient = false;
            this.txtUser.ValidationMessage = "";
            this.txtUser.ValidationString = "";
            this.txtUser.WordWrap = true;
            //
            // txtPassword
            //
            this.txtPassword.AutoResize = false;
            this.txtPassword.AutoUpdate = true;
            this.txtPassword.BackColor = System.Drawing.Color.Transparent;
            this.txtPassword.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.txtPassword.BorderType = GALVOTIX.Graphics.Controls.BorderType.Full;
            this.txtPassword.FitToFont = true;
            this.txtPassword.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.txtPassword.ForeColor = System.Drawing.Color.White;
            this.txtPassword.Hidden = false;
            this.txtPassword.InitialText = "";
            this.txtPassword.InternalBackgroundGradientAngle = 90F;
            this.txtPassword.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.txtPassword.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.txtPassword.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.txtPassword.Location = new System.Drawing.Point(514, 174);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtPassword.MouseShow = true;
            this.txtPassword.Multiline = false;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPassword.ObjectGroup = null;
            this.txtPassword.ObjectIsArrangeable = false;
            this.txtPassword.ObjectIsHidden = false;
            this.txtPassword.ObjectIsScalable = false;
            this.txtPassword.ObjectOrder = 0;
            this.txtPassword.PasswordChar = '\0';
            this.txtPassword.Required = false;
            this.txtPassword.Size = new System.Drawing.Size(270, 35);
            this.txtPassword.TabIndex = 10;
            this.txtPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPassword.UseInternalBackgroundGradient = false;
            this.txtPassword.ValidationMessage = "";
            this.txtPassword.ValidationString = "";
            this.txtPassword.WordWrap = true;
            //
            // label34
            //
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(274, 134);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(128, 34);
            this.label34.TabIndex = 11;
            //
            // label61
            //
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.ForeColor = System.Drawing.Color.White;
            this.label61.Location = new System.Drawing.Point(580, 134);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(129, 34);
            this.label61.TabIndex = 12;
            //
            // label74
            //
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.ForeColor = System.Drawing.Color.White;
            this.label74.Location = new System.Drawing.Point(34, 81);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(98, 34);
            this.label74.TabIndex = 7;
            //
            // textBox3
            //
            this.textBox3.AutoResize = false;
            this.textBox3.AutoUpdate = true;
            this.textBox3.BackColor = System.Drawing.Color.Transparent;
            this.textBox3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox3.BorderType = GALVOTIX.Graphics.Controls.BorderType.Full;
            this.textBox3.FitToFont = true;
            this.textBox3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox3.ForeColor = System.Drawing.Color.White;
            this.textBox3.Hidden = false;
            this.textBox3.InitialText = "";
            this.textBox3.InternalBackgroundGradientAngle = 90F;
            this.textBox3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.textBox3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.textBox3.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox3.Location = new System.Drawing.Point(289, 35);
            this.textBox3.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.textBox3.MouseShow = true;
            this.textBox3.Multiline = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBox3.ObjectGroup = null;
            this.textBox3.ObjectIsArrangeable = false;
            this.textBox3.ObjectIsHidden = false;
            this.textBox3.ObjectIsScalable = false;
            this.textBox3.ObjectOrder = 0;
            this.textBox3.PasswordChar = '\0';
            this.textBox3.Required = false;
            this.textBox3.Size = new System.Drawing.Size(495, 35);
            this.textBox3.TabIndex = 8;
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox3.UseInternalBackgroundGradient = false;
            this.textBox3.ValidationMessage = "";
            this.textBox3.ValidationString = "";
            this.textBox3.WordWrap = true;
            //
            // textBox2
            //
            this.textBox2.AutoResize = false;
            this.textBox2.AutoUpdate = true;
            this.textBox2.BackColor = System.Drawing.Color.Transparent;
            this.textBox2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox2.BorderType = GALVOTIX.Graphics.Controls.BorderType.Full;
            this.textBox2.FitToFont = true;
            this.textBox2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox2.ForeColor = System.Drawing.Color.White;
            this.textBox2.Hidden = false;
            this.textBox2.InitialText = "";
            this.textBox2.InternalBackgroundGradientAngle = 90F;
            this.textBox2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.textBox2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.textBox2.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox2.Location = new System.Drawing.Point(289, 80);
            this.textBox2.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.textBox2.MouseShow = true;
            this.textBox2.Multiline = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBox2.ObjectGroup = null;
            this.textBox2.ObjectIsArrangeable = false;
            this.textBox2.ObjectIsHidden = false;
            this.textBox2.ObjectIsScalable = false;
            this.textBox2.ObjectOrder = 0;
            this.textBox2.PasswordChar = '\0';
            this.textBox2.Required = false;
            this.textBox2.Size = new System.Drawing.Size(495, 35);
            this.textBox2.TabIndex = 9;
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox2.UseInternalBackgroundGradient = false;
            this.textBox2.ValidationMessage = "";
            this.textBox2.ValidationString = "";
            this.textBox2.WordWrap = true;
            //
            // textBox1
            //
            this.textBox1.AutoResize = false;
            this.textBox1.AutoUpdate = true;
            this.textBox1.BackColor = System.Drawing.Color.Transparent;
            this.textBox1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Full;
            this.textBox1.FitToFont = true;
            this.textBox1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox1.ForeColor = System.Drawing.Color.White;
            this.textBox1.Hidden = false;
            this.textBox1.InitialText = "";
            this.textBox1.InternalBackgroundGradientAngle = 90F;
            this.textBox1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.textBox1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.textBox1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox1.Location = new System.Drawing.Point(289, 127);
            this.textBox1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.textBox1.MouseShow = true;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBox1.ObjectGroup = null;
            this.textBox1.ObjectIsArrangeable = false;
            this.textBox1.ObjectIsHidden = false;
            this.textBox1.ObjectIsScalable = false;
            this.textBox1.ObjectOrder = 0;
            this.textBox1.PasswordChar = '\0';
            this.textBox1.Required = false;
            this.textBox1.Size = new System.Drawing.Size(495, 127);
            this.textBox1.TabIndex = 10;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox1.UseInternalBackgroundGradient = false;
            this.textBox1.ValidationMessage = "";
            this.textBox1.ValidationString = "";
            this.textBox1.WordWrap = true;
            //
            // label75
            //
            this.label75.BackColor = System.Drawing.Color.Transparent;
            this.label75.ForeColor = System.Drawing.Color.White;
            this.label75.Location = new System.Drawing.Point(34, 36);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(256, 34);
            this.label75.TabIndex = 13;
            //
            // label72
            //
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.ForeColor = System.Drawing.Color.White;
            this.label72.Location = new System.Drawing.Point(34, 140);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(98, 34);
            this.label72.TabIndex = 14;
            //
            // SystemAdministration
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.tabControl1);
            this.Name = "SystemAdministration";
            this.Load += new System.EventHandler(this.SystemAdministration_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Overview.ResumeLayout(false);
            this.lblTeePosition.ResumeLayout(false);
            this.label20.ResumeLayout(false);
            this.label20.PerformLayout();
            this.label7.ResumeLayout(false);
            this.label7.PerformLayout();
            this.label6.ResumeLayout(false);
            this.label6.PerformLayout();
            this.label4.ResumeLayout(false);
            this.label4.PerformLayout();
            this.label5.ResumeLayout(false);
            this.label5.PerformLayout();
            this.label3.ResumeLayout(false);
            this.label3.PerformLayout();
            this.tabPage_Database.ResumeLayout(false);
            this.label44.ResumeLayout(false);
            this.label44.PerformLayout();
            this.label1.ResumeLayout(false);
            this.label1.PerformLayout();
            this.tabPage_DataFile.ResumeLayout(false);
            this.label18.ResumeLayout(false);
            this.label18.PerformLayout();
            this.label11.ResumeLayout(false);
            this.label11.PerformLayout();
            this.label10.ResumeLayout(false);
            this.label10.PerformLayout();
            this.tabPage_Report.ResumeLayout(false);
            this.label26.ResumeLayout(false);
            this.label26.PerformLayout();
            this.tabPage_Unit.ResumeLayout(false);
            this.tabPage_Display.ResumeLayout(false);
            this.label60.ResumeLayout(false);
            this.label76.ResumeLayout(false);
            this.tabPage_Audio.ResumeLayout(false);
            this.label45.ResumeLayout(false);
            this.tabPage_Log.ResumeLayout(false);
            this.label36.ResumeLayout(false);
            this.label39.ResumeLayout(false);
            this.label38.ResumeLayout(false);
            this.tabPage_Clubs.ResumeLayout(false);
            this.tabPage_Online.ResumeLayout(false);
            this.lblTestData.ResumeLayout(false);
            this.lblConfigure.ResumeLayout(false);
            this.tabPage_Diagnostic.ResumeLayout(false);
            this.label42.ResumeLayout(false);
            this.lblContainer.ResumeLayout(false);
            this.tabPage_System.ResumeLayout(false);
            this.label79.ResumeLayout(false);
            this.tabPage_License.ResumeLayout(false);
            this.label81.ResumeLayout(false);
            this.tabPage_About.ResumeLayout(false);
            this.label13.ResumeLayout(false);
            this.label13.PerformLayout();
            this.label14.ResumeLayout(false);
            this.label14.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
