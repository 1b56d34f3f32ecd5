namespace GALVOTIX.Graphics.Controls.UserProfile
{
    partial class UserProfileCenter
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
            this.lbSynchBox = new GALVOTIX.Graphics.Controls.Label();
            this.pbSynchronize = new System.Windows.Forms.ProgressBar();
            this.chkbAutoSynch = new GALVOTIX.Graphics.Controls.CheckBox();
            this.btnSynchronize = new GALVOTIX.Graphics.Controls.Button();
            this.cbSynchFilter = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.label3 = new GALVOTIX.Graphics.Controls.Label();
            this.label48 = new GALVOTIX.Graphics.Controls.Label();
            this.lbLastSyncDate = new GALVOTIX.Graphics.Controls.Label();
            this.label41 = new GALVOTIX.Graphics.Controls.Label();
            this.pbLogin = new System.Windows.Forms.ProgressBar();
            this.chkbAutoLogon = new GALVOTIX.Graphics.Controls.CheckBox();
            this.cbEmail = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.lkNewUser = new System.Windows.Forms.LinkLabel();
            this.lkForgot = new System.Windows.Forms.LinkLabel();
            this.btnLogIn = new GALVOTIX.Graphics.Controls.Button();
            this.tbPassword = new GALVOTIX.Graphics.Controls.TextBox();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.label43 = new GALVOTIX.Graphics.Controls.Label();
            this.label44 = new GALVOTIX.Graphics.Controls.Label();
            this.lbSynchBox.SuspendLayout();
            this.label48.SuspendLayout();
            this.label41.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSynchBox
            // 
            this.lbSynchBox.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSynchBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbSynchBox.AutoResize = false;
            this.lbSynchBox.AutoUpdate = true;
            this.lbSynchBox.BackColor = System.Drawing.Color.Transparent;
            this.lbSynchBox.BorderInteriorColor = System.Drawing.Color.Black;
            this.lbSynchBox.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.lbSynchBox.Controls.Add(this.pbSynchronize);
            this.lbSynchBox.Controls.Add(this.chkbAutoSynch);
            this.lbSynchBox.Controls.Add(this.btnSynchronize);
            this.lbSynchBox.Controls.Add(this.cbSynchFilter);
            this.lbSynchBox.Controls.Add(this.label2);
            this.lbSynchBox.Controls.Add(this.label3);
            this.lbSynchBox.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbSynchBox.Hidden = false;
            this.lbSynchBox.InternalBackgroundGradientAngle = 90F;
            this.lbSynchBox.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbSynchBox.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbSynchBox.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbSynchBox.Location = new System.Drawing.Point(21, 285);
            this.lbSynchBox.MouseShow = true;
            this.lbSynchBox.Name = "lbSynchBox";
            this.lbSynchBox.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSynchBox.ObjectGroup = null;
            this.lbSynchBox.ObjectIsArrangeable = false;
            this.lbSynchBox.ObjectIsHidden = false;
            this.lbSynchBox.ObjectIsScalable = false;
            this.lbSynchBox.ObjectOrder = 0;
            this.lbSynchBox.ShadowColor = System.Drawing.Color.Black;
            this.lbSynchBox.Size = new System.Drawing.Size(790, 143);
            this.lbSynchBox.TabIndex = 27;
            this.lbSynchBox.TabStop = false;
            this.lbSynchBox.TextColor = System.Drawing.Color.White;
            this.lbSynchBox.TextValue = "";
            this.lbSynchBox.UseInternalBackgroundGradient = false;
            this.lbSynchBox.UseShadowedText = false;
            // 
            // pbSynchronize
            // 
            this.pbSynchronize.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pbSynchronize.ForeColor = System.Drawing.Color.DarkGreen;
            this.pbSynchronize.Location = new System.Drawing.Point(20, 116);
            this.pbSynchronize.Name = "pbSynchronize";
            this.pbSynchronize.Size = new System.Drawing.Size(744, 10);
            this.pbSynchronize.Step = 1;
            this.pbSynchronize.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbSynchronize.TabIndex = 9;
            // 
            // chkbAutoSynch
            // 
            this.chkbAutoSynch.AutoResize = false;
            this.chkbAutoSynch.AutoUpdate = true;
            this.chkbAutoSynch.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.chkbAutoSynch.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.chkbAutoSynch.Checked = false;
            this.chkbAutoSynch.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkbAutoSynch.Hidden = false;
            this.chkbAutoSynch.ID = "";
            this.chkbAutoSynch.InternalBackgroundGradientAngle = 90F;
            this.chkbAutoSynch.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkbAutoSynch.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkbAutoSynch.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkbAutoSynch.Location = new System.Drawing.Point(192, 70);
            this.chkbAutoSynch.MouseShow = true;
            this.chkbAutoSynch.Name = "chkbAutoSynch";
            this.chkbAutoSynch.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbAutoSynch.ObjectGroup = null;
            this.chkbAutoSynch.ObjectIsArrangeable = false;
            this.chkbAutoSynch.ObjectIsHidden = false;
            this.chkbAutoSynch.ObjectIsScalable = false;
            this.chkbAutoSynch.ObjectOrder = 0;
            this.chkbAutoSynch.Size = new System.Drawing.Size(40, 40);
            this.chkbAutoSynch.TabIndex = 7;
            this.chkbAutoSynch.UseInternalBackgroundGradient = false;
            this.chkbAutoSynch.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkbAutoSynch_CheckChanged);
            // 
            // btnSynchronize
            // 
            this.btnSynchronize.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSynchronize.AutoResize = false;
            this.btnSynchronize.AutoUpdate = true;
            this.btnSynchronize.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnSynchronize.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnSynchronize.BText = "SYNCHRONIZE";
            this.btnSynchronize.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSynchronize.Enabled = false;
            this.btnSynchronize.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSynchronize.Hidden = false;
            this.btnSynchronize.Highlight = false;
            this.btnSynchronize.InternalBackgroundGradientAngle = 90F;
            this.btnSynchronize.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSynchronize.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSynchronize.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSynchronize.Location = new System.Drawing.Point(564, 65);
            this.btnSynchronize.MouseShow = true;
            this.btnSynchronize.Name = "btnSynchronize";
            this.btnSynchronize.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSynchronize.ObjectGroup = null;
            this.btnSynchronize.ObjectIsArrangeable = false;
            this.btnSynchronize.ObjectIsHidden = false;
            this.btnSynchronize.ObjectIsScalable = false;
            this.btnSynchronize.ObjectOrder = 0;
            this.btnSynchronize.Size = new System.Drawing.Size(200, 45);
            this.btnSynchronize.TabIndex = 7;
            this.btnSynchronize.UseInternalBackgroundGradient = false;
            this.btnSynchronize.Click += new System.EventHandler(this.btnSynchronize_Click);
            // 
            // cbSynchFilter
            // 
            this.cbSynchFilter.ArrowText = "▼";
            this.cbSynchFilter.AutoComplete = false;
            this.cbSynchFilter.AutoResize = false;
            this.cbSynchFilter.AutoUpdate = true;
            this.cbSynchFilter.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cbSynchFilter.BorderType = GALVOTIX.Graphics.Controls.BorderType.right;
            this.cbSynchFilter.FitToFont = true;
            this.cbSynchFilter.FloatingPanelLines = 10;
            this.cbSynchFilter.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbSynchFilter.Hidden = false;
            this.cbSynchFilter.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbSynchFilter.InitialText = "";
            this.cbSynchFilter.InternalBackgroundGradientAngle = 90F;
            this.cbSynchFilter.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbSynchFilter.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbSynchFilter.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbSynchFilter.Location = new System.Drawing.Point(192, 17);
            this.cbSynchFilter.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbSynchFilter.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.TextMode;
            this.cbSynchFilter.MouseShow = true;
            this.cbSynchFilter.Multiline = false;
            this.cbSynchFilter.Name = "cbSynchFilter";
            this.cbSynchFilter.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbSynchFilter.ObjectGroup = null;
            this.cbSynchFilter.ObjectIsArrangeable = false;
            this.cbSynchFilter.ObjectIsHidden = false;
            this.cbSynchFilter.ObjectIsScalable = false;
            this.cbSynchFilter.ObjectOrder = 0;
            this.cbSynchFilter.PasswordChar = '\0';
            this.cbSynchFilter.Required = false;
            this.cbSynchFilter.SelectedIndex = -1;
            this.cbSynchFilter.SelectedItem = null;
            this.cbSynchFilter.Size = new System.Drawing.Size(572, 35);
            this.cbSynchFilter.Sort = System.Windows.Forms.SortOrder.Ascending;
            this.cbSynchFilter.TabIndex = 0;
            this.cbSynchFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbSynchFilter.UseInternalBackgroundGradient = false;
            this.cbSynchFilter.ValidationMessage = "";
            this.cbSynchFilter.ValidationString = "";
            this.cbSynchFilter.WordWrap = true;
            this.cbSynchFilter.SelectionChangeCommitted += new System.EventHandler(this.cbSynchFilter_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.AutoResize = true;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Hidden = false;
            this.label2.InternalBackgroundGradientAngle = 90F;
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.GALVOTIXFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 23);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = null;
            this.label2.ObjectIsArrangeable = false;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(171, 26);
            this.label2.TabIndex = 0;
            this.label2.TabStop = false;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "SYNCH FILTER:";
            this.label2.UseInternalBackgroundGradient = false;
            this.label2.UseShadowedText = false;
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.AutoResize = true;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Hidden = false;
            this.label3.InternalBackgroundGradientAngle = 90F;
            this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.GALVOTIXFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(20, 84);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(157, 26);
            this.label3.TabIndex = 0;
            this.label3.TabStop = false;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = "AUTO SYNCH:";
            this.label3.UseInternalBackgroundGradient = false;
            this.label3.UseShadowedText = false;
            // 
            // label48
            // 
            this.label48.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label48.AutoResize = false;
            this.label48.AutoUpdate = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label48.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label48.Controls.Add(this.lbLastSyncDate);
            this.label48.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label48.Hidden = false;
            this.label48.InternalBackgroundGradientAngle = 90F;
            this.label48.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label48.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label48.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label48.Location = new System.Drawing.Point(21, 434);
            this.label48.MouseShow = true;
            this.label48.Name = "label48";
            this.label48.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label48.ObjectGroup = null;
            this.label48.ObjectIsArrangeable = false;
            this.label48.ObjectIsHidden = false;
            this.label48.ObjectIsScalable = false;
            this.label48.ObjectOrder = 0;
            this.label48.ShadowColor = System.Drawing.Color.Black;
            this.label48.Size = new System.Drawing.Size(659, 45);
            this.label48.TabIndex = 0;
            this.label48.TabStop = false;
            this.label48.TextColor = System.Drawing.Color.White;
            this.label48.TextValue = " Last Synch:";
            this.label48.UseInternalBackgroundGradient = false;
            this.label48.UseShadowedText = false;
            // 
            // lbLastSyncDate
            // 
            this.lbLastSyncDate.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lbLastSyncDate.AutoResize = false;
            this.lbLastSyncDate.AutoUpdate = true;
            this.lbLastSyncDate.BackColor = System.Drawing.Color.Transparent;
            this.lbLastSyncDate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lbLastSyncDate.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.lbLastSyncDate.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLastSyncDate.Hidden = false;
            this.lbLastSyncDate.InternalBackgroundGradientAngle = 90F;
            this.lbLastSyncDate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbLastSyncDate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbLastSyncDate.GALVOTIXFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLastSyncDate.Location = new System.Drawing.Point(140, 10);
            this.lbLastSyncDate.MouseShow = true;
            this.lbLastSyncDate.Name = "lbLastSyncDate";
            this.lbLastSyncDate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbLastSyncDate.ObjectGroup = null;
            this.lbLastSyncDate.ObjectIsArrangeable = false;
            this.lbLastSyncDate.ObjectIsHidden = false;
            this.lbLastSyncDate.ObjectIsScalable = false;
            this.lbLastSyncDate.ObjectOrder = 0;
            this.lbLastSyncDate.ShadowColor = System.Drawing.Color.Black;
            this.lbLastSyncDate.Size = new System.Drawing.Size(514, 26);
            this.lbLastSyncDate.TabIndex = 0;
            this.lbLastSyncDate.TabStop = false;
            this.lbLastSyncDate.TextColor = System.Drawing.Color.White;
            this.lbLastSyncDate.TextValue = "";
            this.lbLastSyncDate.UseInternalBackgroundGradient = false;
            this.lbLastSyncDate.UseShadowedText = false;
            // 
            // label41
            // 
            this.label41.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label41.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label41.AutoResize = false;
            this.label41.AutoUpdate = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.BorderInteriorColor = System.Drawing.Color.Black;
            this.label41.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label41.Controls.Add(this.pbLogin);
            this.label41.Controls.Add(this.chkbAutoLogon);
            this.label41.Controls.Add(this.cbEmail);
            this.label41.Controls.Add(this.lkNewUser);
            this.label41.Controls.Add(this.lkForgot);
            this.label41.Controls.Add(this.btnLogIn);
            this.label41.Controls.Add(this.tbPassword);
            this.label41.Controls.Add(this.label1);
            this.label41.Controls.Add(this.label43);
            this.label41.Controls.Add(this.label44);
            this.label41.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label41.Hidden = false;
            this.label41.InternalBackgroundGradientAngle = 90F;
            this.label41.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label41.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label41.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label41.Location = new System.Drawing.Point(21, 21);
            this.label41.MouseShow = true;
            this.label41.Name = "label41";
            this.label41.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label41.ObjectGroup = null;
            this.label41.ObjectIsArrangeable = false;
            this.label41.ObjectIsHidden = false;
            this.label41.ObjectIsScalable = false;
            this.label41.ObjectOrder = 0;
            this.label41.ShadowColor = System.Drawing.Color.Black;
            this.label41.Size = new System.Drawing.Size(790, 258);
            this.label41.TabIndex = 28;
            this.label41.TextColor = System.Drawing.Color.White;
            this.label41.TextValue = "";
            this.label41.UseInternalBackgroundGradient = false;
            this.label41.UseShadowedText = false;
            // 
            // pbLogin
            // 
            this.pbLogin.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pbLogin.ForeColor = System.Drawing.Color.DarkGreen;
            this.pbLogin.Location = new System.Drawing.Point(20, 231);
            this.pbLogin.Name = "pbLogin";
            this.pbLogin.Size = new System.Drawing.Size(744, 10);
            this.pbLogin.Step = 1;
            this.pbLogin.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbLogin.TabIndex = 9;
            // 
            // chkbAutoLogon
            // 
            this.chkbAutoLogon.AutoResize = false;
            this.chkbAutoLogon.AutoUpdate = true;
            this.chkbAutoLogon.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.chkbAutoLogon.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.chkbAutoLogon.Checked = false;
            this.chkbAutoLogon.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkbAutoLogon.Hidden = false;
            this.chkbAutoLogon.ID = "";
            this.chkbAutoLogon.InternalBackgroundGradientAngle = 90F;
            this.chkbAutoLogon.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkbAutoLogon.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkbAutoLogon.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkbAutoLogon.Location = new System.Drawing.Point(192, 181);
            this.chkbAutoLogon.MouseShow = true;
            this.chkbAutoLogon.Name = "chkbAutoLogon";
            this.chkbAutoLogon.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbAutoLogon.ObjectGroup = null;
            this.chkbAutoLogon.ObjectIsArrangeable = false;
            this.chkbAutoLogon.ObjectIsHidden = false;
            this.chkbAutoLogon.ObjectIsScalable = false;
            this.chkbAutoLogon.ObjectOrder = 0;
            this.chkbAutoLogon.Size = new System.Drawing.Size(40, 40);
            this.chkbAutoLogon.TabIndex = 7;
            this.chkbAutoLogon.UseInternalBackgroundGradient = false;
            // 
            // cbEmail
            // 
            this.cbEmail.ArrowText = "▼";
            this.cbEmail.AutoComplete = false;
            this.cbEmail.AutoResize = false;
            this.cbEmail.AutoUpdate = true;
            this.cbEmail.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cbEmail.BorderType = GALVOTIX.Graphics.Controls.BorderType.right;
            this.cbEmail.FitToFont = true;
            this.cbEmail.FloatingPanelLines = 10;
            this.cbEmail.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbEmail.Hidden = false;
            this.cbEmail.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbEmail.InitialText = "";
            this.cbEmail.InternalBackgroundGradientAngle = 90F;
            this.cbEmail.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbEmail.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbEmail.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbEmail.Location = new System.Drawing.Point(192, 22);
            this.cbEmail.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbEmail.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.TextMode;
            this.cbEmail.MouseShow = true;
            this.cbEmail.Multiline = false;
            this.cbEmail.Name = "cbEmail";
            this.cbEmail.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbEmail.ObjectGroup = null;
            this.cbEmail.ObjectIsArrangeable = false;
            this.cbEmail.ObjectIsHidden = false;
            this.cbEmail.ObjectIsScalable = false;
            this.cbEmail.ObjectOrder = 0;
            this.cbEmail.PasswordChar = '\0';
            this.cbEmail.Required = false;
            this.cbEmail.SelectedIndex = -1;
            this.cbEmail.SelectedItem = null;
            this.cbEmail.Size = new System.Drawing.Size(572, 35);
            this.cbEmail.Sort = System.Windows.Forms.SortOrder.Ascending;
            this.cbEmail.TabIndex = 0;
            this.cbEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbEmail.UseInternalBackgroundGradient = false;
            this.cbEmail.ValidationMessage = "";
            this.cbEmail.ValidationString = "";
            this.cbEmail.WordWrap = true;
            // 
            // lkNewUser
            // 
            this.lkNewUser.AutoSize = true;
            this.lkNewUser.LinkColor = System.Drawing.Color.White;
            this.lkNewUser.Location = new System.Drawing.Point(192, 63);
            this.lkNewUser.Name = "lkNewUser";
            this.lkNewUser.Size = new System.Drawing.Size(394, 26);
            this.lkNewUser.TabIndex = 4;
            this.lkNewUser.TabStop = true;
            this.lkNewUser.Text = "Register my email in SyvaTro Online";
            this.lkNewUser.VisitedLinkColor = System.Drawing.Color.White;
            this.lkNewUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkNewUser_LinkClicked);
            // 
            // lkForgot
            // 
            this.lkForgot.AutoSize = true;
            this.lkForgot.LinkColor = System.Drawing.Color.White;
            this.lkForgot.Location = new System.Drawing.Point(192, 147);
            this.lkForgot.Name = "lkForgot";
            this.lkForgot.Size = new System.Drawing.Size(251, 26);
            this.lkForgot.TabIndex = 6;
            this.lkForgot.TabStop = true;
            this.lkForgot.Text = "Forgot your password?";
            this.lkForgot.VisitedLinkColor = System.Drawing.Color.White;
            this.lkForgot.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkForgot_LinkClicked);
            // 
            // btnLogIn
            // 
            this.btnLogIn.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLogIn.AutoResize = false;
            this.btnLogIn.AutoUpdate = true;
            this.btnLogIn.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.btnLogIn.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnLogIn.BText = "LOG IN";
            this.btnLogIn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLogIn.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnLogIn.Hidden = false;
            this.btnLogIn.Highlight = false;
            this.btnLogIn.InternalBackgroundGradientAngle = 90F;
            this.btnLogIn.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnLogIn.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnLogIn.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnLogIn.Location = new System.Drawing.Point(564, 176);
            this.btnLogIn.MouseShow = true;
            this.btnLogIn.Name = "btnLogIn";
            this.btnLogIn.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLogIn.ObjectGroup = null;
            this.btnLogIn.ObjectIsArrangeable = false;
            this.btnLogIn.ObjectIsHidden = false;
            this.btnLogIn.ObjectIsScalable = false;
            this.btnLogIn.ObjectOrder = 0;
            this.btnLogIn.Size = new System.Drawing.Size(200, 45);
            this.btnLogIn.TabIndex = 3;
            this.btnLogIn.UseInternalBackgroundGradient = false;
            this.btnLogIn.Click += new System.EventHandler(this.btnLogIn_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.AutoResize = false;
            this.tbPassword.AutoUpdate = true;
            this.tbPassword.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbPassword.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbPassword.FitToFont = true;
            this.tbPassword.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbPassword.ForeColor = System.Drawing.Color.White;
            this.tbPassword.Hidden = false;
            this.tbPassword.InitialText = "";
            this.tbPassword.InternalBackgroundGradientAngle = 90F;
            this.tbPassword.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbPassword.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbPassword.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbPassword.Location = new System.Drawing.Point(192, 102);
            this.tbPassword.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbPassword.MouseShow = true;
            this.tbPassword.Multiline = false;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbPassword.ObjectGroup = null;
            this.tbPassword.ObjectIsArrangeable = false;
            this.tbPassword.ObjectIsHidden = false;
            this.tbPassword.ObjectIsScalable = false;
            this.tbPassword.ObjectOrder = 0;
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Required = false;
            this.tbPassword.Size = new System.Drawing.Size(572, 35);
            this.tbPassword.TabIndex = 1;
            this.tbPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbPassword.UseInternalBackgroundGradient = false;
            this.tbPassword.ValidationMessage = "";
            this.tbPassword.ValidationString = "";
            this.tbPassword.WordWrap = true;
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.AutoResize = true;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 195);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(149, 26);
            this.label1.TabIndex = 0;
            this.label1.TabStop = false;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "AUTO LOGIN:";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // label43
            // 
            this.label43.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label43.AutoResize = true;
            this.label43.AutoUpdate = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label43.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label43.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Hidden = false;
            this.label43.InternalBackgroundGradientAngle = 90F;
            this.label43.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label43.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label43.GALVOTIXFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(20, 102);
            this.label43.MouseShow = true;
            this.label43.Name = "label43";
            this.label43.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label43.ObjectGroup = null;
            this.label43.ObjectIsArrangeable = false;
            this.label43.ObjectIsHidden = false;
            this.label43.ObjectIsScalable = false;
            this.label43.ObjectOrder = 0;
            this.label43.ShadowColor = System.Drawing.Color.Black;
            this.label43.Size = new System.Drawing.Size(141, 26);
            this.label43.TabIndex = 0;
            this.label43.TabStop = false;
            this.label43.TextColor = System.Drawing.Color.White;
            this.label43.TextValue = "PASSWORD:";
            this.label43.UseInternalBackgroundGradient = false;
            this.label43.UseShadowedText = false;
            // 
            // label44
            // 
            this.label44.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label44.AutoResize = true;
            this.label44.AutoUpdate = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label44.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label44.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Hidden = false;
            this.label44.InternalBackgroundGradientAngle = 90F;
            this.label44.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label44.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label44.GALVOTIXFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(20, 22);
            this.label44.MouseShow = true;
            this.label44.Name = "label44";
            this.label44.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label44.ObjectGroup = null;
            this.label44.ObjectIsArrangeable = false;
            this.label44.ObjectIsHidden = false;
            this.label44.ObjectIsScalable = false;
            this.label44.ObjectOrder = 0;
            this.label44.ShadowColor = System.Drawing.Color.Black;
            this.label44.Size = new System.Drawing.Size(81, 26);
            this.label44.TabIndex = 0;
            this.label44.TabStop = false;
            this.label44.TextColor = System.Drawing.Color.White;
            this.label44.TextValue = "EMAIL:";
            this.label44.UseInternalBackgroundGradient = false;
            this.label44.UseShadowedText = false;
            // 
            // UserProfileCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label48);
            this.Controls.Add(this.lbSynchBox);
            this.Controls.Add(this.label41);
            this.Name = "UserProfileCenter";
            this.Size = new System.Drawing.Size(830, 501);
            this.lbSynchBox.ResumeLayout(false);
            this.label48.ResumeLayout(false);
            this.label41.ResumeLayout(false);
            this.label41.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GALVOTIX.Graphics.Controls.Label lbSynchBox;
        private GALVOTIX.Graphics.Controls.Label label48;
        private GALVOTIX.Graphics.Controls.Label lbLastSyncDate;
        private System.Windows.Forms.ProgressBar pbSynchronize;
        private GALVOTIX.Graphics.Controls.Button btnSynchronize;
        private GALVOTIX.Graphics.Controls.Label label41;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cbEmail;
        private System.Windows.Forms.LinkLabel lkNewUser;
        private System.Windows.Forms.LinkLabel lkForgot;
        private GALVOTIX.Graphics.Controls.Button btnLogIn;
        private GALVOTIX.Graphics.Controls.TextBox tbPassword;
        private GALVOTIX.Graphics.Controls.Label label43;
        private GALVOTIX.Graphics.Controls.Label label44;
        private GALVOTIX.Graphics.Controls.CheckBox chkbAutoLogon;
        private GALVOTIX.Graphics.Controls.Label label1;
        private GALVOTIX.Graphics.Controls.CheckBox chkbAutoSynch;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cbSynchFilter;
        private GALVOTIX.Graphics.Controls.Label label2;
        private GALVOTIX.Graphics.Controls.Label label3;
        private System.Windows.Forms.ProgressBar pbLogin;
    }
}
