namespace GALVOTIX.Graphics.Windows
{
    partial class SendBugs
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
            this.btnCancel = new GALVOTIX.Graphics.Controls.Button();
            this.btnSend = new GALVOTIX.Graphics.Controls.Button();
            this.lblMessage = new GALVOTIX.Graphics.Controls.Label();
            this.btnSelectAll = new GALVOTIX.Graphics.Controls.Button();
            this.lbLogFiles = new System.Windows.Forms.ListBox();
            this.btnDeselectAll = new GALVOTIX.Graphics.Controls.Button();
            this.btnAddFile = new GALVOTIX.Graphics.Controls.Button();
            this.ofdAddFile = new System.Windows.Forms.OpenFileDialog();
            this.lblFrame = new GALVOTIX.Graphics.Controls.Label();
            this.label9 = new GALVOTIX.Graphics.Controls.Label();
            this.label10 = new GALVOTIX.Graphics.Controls.Label();
            this.label4 = new GALVOTIX.Graphics.Controls.Label();
            this.tbComments = new GALVOTIX.Graphics.Controls.TextBox();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.label3 = new GALVOTIX.Graphics.Controls.Label();
            this.tbTelephone = new GALVOTIX.Graphics.Controls.TextBox();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.label5 = new GALVOTIX.Graphics.Controls.Label();
            this.tbEmail = new GALVOTIX.Graphics.Controls.TextBox();
            this.label6 = new GALVOTIX.Graphics.Controls.Label();
            this.pbProgress = new System.Windows.Forms.PictureBox();
            this.lblTitle = new GALVOTIX.Graphics.Controls.Label();
            this.label7 = new GALVOTIX.Graphics.Controls.Label();
            this.label8 = new GALVOTIX.Graphics.Controls.Label();
            this.tbName = new GALVOTIX.Graphics.Controls.TextBox();
            this.lblFrame.SuspendLayout();
            this.label9.SuspendLayout();
            this.label4.SuspendLayout();
            this.label3.SuspendLayout();
            this.label5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProgress)).BeginInit();
            this.label7.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.AutoResize = false;
            this.btnCancel.AutoUpdate = true;
            this.btnCancel.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.btnCancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnCancel.BText = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Hidden = false;
            this.btnCancel.Highlight = false;
            this.btnCancel.InternalBackgroundGradientAngle = 90F;
            this.btnCancel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCancel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnCancel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(688, 683);
            this.btnCancel.MouseShow = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.ObjectGroup = null;
            this.btnCancel.ObjectIsArrangeable = false;
            this.btnCancel.ObjectIsHidden = false;
            this.btnCancel.ObjectIsScalable = false;
            this.btnCancel.ObjectOrder = 0;
            this.btnCancel.Size = new System.Drawing.Size(125, 45);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.UseInternalBackgroundGradient = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSend.AutoResize = false;
            this.btnSend.AutoUpdate = true;
            this.btnSend.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.btnSend.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnSend.BText = "Send";
            this.btnSend.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSend.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSend.Hidden = false;
            this.btnSend.Highlight = false;
            this.btnSend.InternalBackgroundGradientAngle = 90F;
            this.btnSend.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSend.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnSend.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSend.Location = new System.Drawing.Point(557, 683);
            this.btnSend.MouseShow = true;
            this.btnSend.Name = "btnSend";
            this.btnSend.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSend.ObjectGroup = null;
            this.btnSend.ObjectIsArrangeable = false;
            this.btnSend.ObjectIsHidden = false;
            this.btnSend.ObjectIsScalable = false;
            this.btnSend.ObjectOrder = 0;
            this.btnSend.Size = new System.Drawing.Size(125, 45);
            this.btnSend.TabIndex = 8;
            this.btnSend.UseInternalBackgroundGradient = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMessage.AutoResize = false;
            this.lblMessage.AutoUpdate = true;
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.lblMessage.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.lblMessage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblMessage.Hidden = false;
            this.lblMessage.InternalBackgroundGradientAngle = 90F;
            this.lblMessage.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblMessage.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.lblMessage.GALVOTIXFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblMessage.Location = new System.Drawing.Point(231, 62);
            this.lblMessage.MouseShow = true;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMessage.ObjectGroup = null;
            this.lblMessage.ObjectIsArrangeable = false;
            this.lblMessage.ObjectIsHidden = false;
            this.lblMessage.ObjectIsScalable = false;
            this.lblMessage.ObjectOrder = 0;
            this.lblMessage.ShadowColor = System.Drawing.Color.Black;
            this.lblMessage.Size = new System.Drawing.Size(587, 34);
            this.lblMessage.TabIndex = 11;
            this.lblMessage.TextColor = System.Drawing.Color.Yellow;
            this.lblMessage.TextValue = "";
            this.lblMessage.UseInternalBackgroundGradient = false;
            this.lblMessage.UseShadowedText = false;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelectAll.AutoResize = false;
            this.btnSelectAll.AutoUpdate = true;
            this.btnSelectAll.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.btnSelectAll.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnSelectAll.BText = "SELECT ALL";
            this.btnSelectAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSelectAll.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSelectAll.Hidden = false;
            this.btnSelectAll.Highlight = false;
            this.btnSelectAll.InternalBackgroundGradientAngle = 90F;
            this.btnSelectAll.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSelectAll.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnSelectAll.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSelectAll.Location = new System.Drawing.Point(615, 13);
            this.btnSelectAll.MouseShow = true;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelectAll.ObjectGroup = null;
            this.btnSelectAll.ObjectIsArrangeable = false;
            this.btnSelectAll.ObjectIsHidden = false;
            this.btnSelectAll.ObjectIsScalable = false;
            this.btnSelectAll.ObjectOrder = 0;
            this.btnSelectAll.Size = new System.Drawing.Size(181, 45);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.UseInternalBackgroundGradient = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lbLogFiles
            // 
            this.lbLogFiles.BackColor = System.Drawing.Color.DarkGreen;
            this.lbLogFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbLogFiles.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lbLogFiles.ForeColor = System.Drawing.Color.White;
            this.lbLogFiles.FormattingEnabled = true;
            this.lbLogFiles.ItemHeight = 22;
            this.lbLogFiles.Location = new System.Drawing.Point(206, 13);
            this.lbLogFiles.Name = "lbLogFiles";
            this.lbLogFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbLogFiles.Size = new System.Drawing.Size(403, 200);
            this.lbLogFiles.TabIndex = 10;
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeselectAll.AutoResize = false;
            this.btnDeselectAll.AutoUpdate = true;
            this.btnDeselectAll.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.btnDeselectAll.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnDeselectAll.BText = "DESELECT ALL";
            this.btnDeselectAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDeselectAll.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDeselectAll.Hidden = false;
            this.btnDeselectAll.Highlight = false;
            this.btnDeselectAll.InternalBackgroundGradientAngle = 90F;
            this.btnDeselectAll.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnDeselectAll.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnDeselectAll.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDeselectAll.Location = new System.Drawing.Point(615, 91);
            this.btnDeselectAll.MouseShow = true;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeselectAll.ObjectGroup = null;
            this.btnDeselectAll.ObjectIsArrangeable = false;
            this.btnDeselectAll.ObjectIsHidden = false;
            this.btnDeselectAll.ObjectIsScalable = false;
            this.btnDeselectAll.ObjectOrder = 0;
            this.btnDeselectAll.Size = new System.Drawing.Size(181, 45);
            this.btnDeselectAll.TabIndex = 2;
            this.btnDeselectAll.UseInternalBackgroundGradient = false;
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddFile.AutoResize = false;
            this.btnAddFile.AutoUpdate = true;
            this.btnAddFile.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.btnAddFile.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnAddFile.BText = "ADD FILE";
            this.btnAddFile.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddFile.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAddFile.Hidden = false;
            this.btnAddFile.Highlight = false;
            this.btnAddFile.InternalBackgroundGradientAngle = 90F;
            this.btnAddFile.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnAddFile.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnAddFile.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAddFile.Location = new System.Drawing.Point(615, 168);
            this.btnAddFile.MouseShow = true;
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddFile.ObjectGroup = null;
            this.btnAddFile.ObjectIsArrangeable = false;
            this.btnAddFile.ObjectIsHidden = false;
            this.btnAddFile.ObjectIsScalable = false;
            this.btnAddFile.ObjectOrder = 0;
            this.btnAddFile.Size = new System.Drawing.Size(181, 45);
            this.btnAddFile.TabIndex = 3;
            this.btnAddFile.UseInternalBackgroundGradient = false;
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // ofdAddFile
            // 
            this.ofdAddFile.InitialDirectory = "C:\\SyvaTro2";
            this.ofdAddFile.Title = "Add Files to Bug Report";
            // 
            // lblFrame
            // 
            this.lblFrame.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFrame.AutoResize = false;
            this.lblFrame.AutoUpdate = true;
            this.lblFrame.BackColor = System.Drawing.Color.Transparent;
            this.lblFrame.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 67, 37);
            this.lblFrame.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.lblFrame.Controls.Add(this.label9);
            this.lblFrame.Controls.Add(this.btnCancel);
            this.lblFrame.Controls.Add(this.btnSend);
            this.lblFrame.Controls.Add(this.label4);
            this.lblFrame.Controls.Add(this.label3);
            this.lblFrame.Controls.Add(this.label5);
            this.lblFrame.Controls.Add(this.lblTitle);
            this.lblFrame.Controls.Add(this.label7);
            this.lblFrame.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblFrame.Hidden = false;
            this.lblFrame.InternalBackgroundGradientAngle = 90F;
            this.lblFrame.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblFrame.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.lblFrame.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblFrame.Location = new System.Drawing.Point(102, 17);
            this.lblFrame.MouseShow = true;
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFrame.ObjectGroup = null;
            this.lblFrame.ObjectIsArrangeable = false;
            this.lblFrame.ObjectIsHidden = false;
            this.lblFrame.ObjectIsScalable = false;
            this.lblFrame.ObjectOrder = 0;
            this.lblFrame.ShadowColor = System.Drawing.Color.Black;
            this.lblFrame.Size = new System.Drawing.Size(820, 735);
            this.lblFrame.TabIndex = 27;
            this.lblFrame.TextColor = System.Drawing.Color.White;
            this.lblFrame.TextValue = "";
            this.lblFrame.UseInternalBackgroundGradient = false;
            this.lblFrame.UseShadowedText = false;
            // 
            // label9
            // 
            this.label9.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.AutoResize = false;
            this.label9.AutoUpdate = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.label9.BorderInteriorColor = System.Drawing.Color.Black;
            this.label9.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.label9.Controls.Add(this.label10);
            this.label9.Controls.Add(this.btnAddFile);
            this.label9.Controls.Add(this.lbLogFiles);
            this.label9.Controls.Add(this.btnDeselectAll);
            this.label9.Controls.Add(this.btnSelectAll);
            this.label9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Hidden = false;
            this.label9.InternalBackgroundGradientAngle = 90F;
            this.label9.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label9.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label9.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(6, 60);
            this.label9.MouseShow = true;
            this.label9.Name = "label9";
            this.label9.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.ObjectGroup = null;
            this.label9.ObjectIsArrangeable = false;
            this.label9.ObjectIsHidden = false;
            this.label9.ObjectIsScalable = false;
            this.label9.ObjectOrder = 0;
            this.label9.ShadowColor = System.Drawing.Color.Black;
            this.label9.Size = new System.Drawing.Size(807, 233);
            this.label9.TabIndex = 28;
            this.label9.TextColor = System.Drawing.Color.White;
            this.label9.TextValue = "";
            this.label9.UseInternalBackgroundGradient = false;
            this.label9.UseShadowedText = false;
            // 
            // label10
            // 
            this.label10.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.AutoResize = false;
            this.label10.AutoUpdate = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label10.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label10.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.label10.Hidden = false;
            this.label10.InternalBackgroundGradientAngle = 90F;
            this.label10.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label10.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label10.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(3, 13);
            this.label10.MouseShow = true;
            this.label10.Name = "label10";
            this.label10.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.ObjectGroup = null;
            this.label10.ObjectIsArrangeable = false;
            this.label10.ObjectIsHidden = false;
            this.label10.ObjectIsScalable = false;
            this.label10.ObjectOrder = 0;
            this.label10.ShadowColor = System.Drawing.Color.Black;
            this.label10.Size = new System.Drawing.Size(173, 40);
            this.label10.TabIndex = 21;
            this.label10.TextColor = System.Drawing.Color.White;
            this.label10.TextValue = "LOG FILES:";
            this.label10.UseInternalBackgroundGradient = false;
            this.label10.UseShadowedText = false;
            // 
            // label4
            // 
            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.AutoResize = false;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.label4.BorderInteriorColor = System.Drawing.Color.Black;
            this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.label4.Controls.Add(this.tbComments);
            this.label4.Controls.Add(this.label1);
            this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Hidden = false;
            this.label4.InternalBackgroundGradientAngle = 90F;
            this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label4.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(6, 488);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.ObjectGroup = null;
            this.label4.ObjectIsArrangeable = false;
            this.label4.ObjectIsHidden = false;
            this.label4.ObjectIsScalable = false;
            this.label4.ObjectOrder = 0;
            this.label4.ShadowColor = System.Drawing.Color.Black;
            this.label4.Size = new System.Drawing.Size(807, 189);
            this.label4.TabIndex = 27;
            this.label4.TextColor = System.Drawing.Color.White;
            this.label4.TextValue = "";
            this.label4.UseInternalBackgroundGradient = false;
            this.label4.UseShadowedText = false;
            // 
            // tbComments
            // 
            this.tbComments.AutoResize = false;
            this.tbComments.AutoUpdate = true;
            this.tbComments.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.tbComments.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.tbComments.FitToFont = true;
            this.tbComments.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbComments.ForeColor = System.Drawing.Color.White;
            this.tbComments.Hidden = false;
            this.tbComments.InitialText = "";
            this.tbComments.InternalBackgroundGradientAngle = 90F;
            this.tbComments.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.tbComments.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.tbComments.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbComments.Location = new System.Drawing.Point(202, 13);
            this.tbComments.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbComments.MouseShow = true;
            this.tbComments.Multiline = true;
            this.tbComments.Name = "tbComments";
            this.tbComments.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbComments.ObjectGroup = null;
            this.tbComments.ObjectIsArrangeable = false;
            this.tbComments.ObjectIsHidden = false;
            this.tbComments.ObjectIsScalable = false;
            this.tbComments.ObjectOrder = 0;
            this.tbComments.PasswordChar = '\0';
            this.tbComments.Required = false;
            this.tbComments.Size = new System.Drawing.Size(594, 159);
            this.tbComments.TabIndex = 7;
            this.tbComments.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbComments.UseInternalBackgroundGradient = false;
            this.tbComments.ValidationMessage = "";
            this.tbComments.ValidationString = "";
            this.tbComments.WordWrap = true;
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label1.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 13);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(202, 40);
            this.label1.TabIndex = 21;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "COMMENTS:";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.AutoResize = false;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.label3.BorderInteriorColor = System.Drawing.Color.Black;
            this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.label3.Controls.Add(this.tbTelephone);
            this.label3.Controls.Add(this.label2);
            this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Hidden = false;
            this.label3.InternalBackgroundGradientAngle = 90F;
            this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label3.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(6, 425);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(807, 57);
            this.label3.TabIndex = 26;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = "";
            this.label3.UseInternalBackgroundGradient = false;
            this.label3.UseShadowedText = false;
            // 
            // tbTelephone
            // 
            this.tbTelephone.AutoResize = false;
            this.tbTelephone.AutoUpdate = true;
            this.tbTelephone.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.tbTelephone.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.tbTelephone.FitToFont = true;
            this.tbTelephone.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbTelephone.ForeColor = System.Drawing.Color.White;
            this.tbTelephone.Hidden = false;
            this.tbTelephone.InitialText = "";
            this.tbTelephone.InternalBackgroundGradientAngle = 90F;
            this.tbTelephone.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.tbTelephone.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.tbTelephone.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbTelephone.Location = new System.Drawing.Point(204, 11);
            this.tbTelephone.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbTelephone.MouseShow = true;
            this.tbTelephone.Multiline = false;
            this.tbTelephone.Name = "tbTelephone";
            this.tbTelephone.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbTelephone.ObjectGroup = null;
            this.tbTelephone.ObjectIsArrangeable = false;
            this.tbTelephone.ObjectIsHidden = false;
            this.tbTelephone.ObjectIsScalable = false;
            this.tbTelephone.ObjectOrder = 0;
            this.tbTelephone.PasswordChar = '\0';
            this.tbTelephone.Required = false;
            this.tbTelephone.Size = new System.Drawing.Size(592, 35);
            this.tbTelephone.TabIndex = 6;
            this.tbTelephone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbTelephone.UseInternalBackgroundGradient = false;
            this.tbTelephone.ValidationMessage = "";
            this.tbTelephone.ValidationString = "";
            this.tbTelephone.WordWrap = true;
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label2.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.label2.Hidden = false;
            this.label2.InternalBackgroundGradientAngle = 90F;
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label2.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 11);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = null;
            this.label2.ObjectIsArrangeable = false;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(191, 40);
            this.label2.TabIndex = 17;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "TELEPHONE:";
            this.label2.UseInternalBackgroundGradient = false;
            this.label2.UseShadowedText = false;
            // 
            // label5
            // 
            this.label5.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.AutoResize = false;
            this.label5.AutoUpdate = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.label5.BorderInteriorColor = System.Drawing.Color.Black;
            this.label5.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.label5.Controls.Add(this.tbEmail);
            this.label5.Controls.Add(this.label6);
            this.label5.Controls.Add(this.pbProgress);
            this.label5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Hidden = false;
            this.label5.InternalBackgroundGradientAngle = 90F;
            this.label5.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label5.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label5.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(6, 362);
            this.label5.MouseShow = true;
            this.label5.Name = "label5";
            this.label5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.ObjectGroup = null;
            this.label5.ObjectIsArrangeable = false;
            this.label5.ObjectIsHidden = false;
            this.label5.ObjectIsScalable = false;
            this.label5.ObjectOrder = 0;
            this.label5.ShadowColor = System.Drawing.Color.Black;
            this.label5.Size = new System.Drawing.Size(807, 57);
            this.label5.TabIndex = 25;
            this.label5.TextColor = System.Drawing.Color.White;
            this.label5.TextValue = "";
            this.label5.UseInternalBackgroundGradient = false;
            this.label5.UseShadowedText = false;
            // 
            // tbEmail
            // 
            this.tbEmail.AutoResize = false;
            this.tbEmail.AutoUpdate = true;
            this.tbEmail.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.tbEmail.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.tbEmail.FitToFont = true;
            this.tbEmail.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbEmail.ForeColor = System.Drawing.Color.White;
            this.tbEmail.Hidden = false;
            this.tbEmail.InitialText = "";
            this.tbEmail.InternalBackgroundGradientAngle = 90F;
            this.tbEmail.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.tbEmail.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.tbEmail.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbEmail.Location = new System.Drawing.Point(204, 11);
            this.tbEmail.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbEmail.MouseShow = true;
            this.tbEmail.Multiline = false;
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbEmail.ObjectGroup = null;
            this.tbEmail.ObjectIsArrangeable = false;
            this.tbEmail.ObjectIsHidden = false;
            this.tbEmail.ObjectIsScalable = false;
            this.tbEmail.ObjectOrder = 0;
            this.tbEmail.PasswordChar = '\0';
            this.tbEmail.Required = false;
            this.tbEmail.Size = new System.Drawing.Size(592, 35);
            this.tbEmail.TabIndex = 5;
            this.tbEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbEmail.UseInternalBackgroundGradient = false;
            this.tbEmail.ValidationMessage = "";
            this.tbEmail.ValidationString = "";
            this.tbEmail.WordWrap = true;
            // 
            // label6
            // 
            this.label6.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.AutoResize = false;
            this.label6.AutoUpdate = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label6.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label6.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.label6.Hidden = false;
            this.label6.InternalBackgroundGradientAngle = 90F;
            this.label6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label6.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 11);
            this.label6.MouseShow = true;
            this.label6.Name = "label6";
            this.label6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.ObjectGroup = null;
            this.label6.ObjectIsArrangeable = false;
            this.label6.ObjectIsHidden = false;
            this.label6.ObjectIsScalable = false;
            this.label6.ObjectOrder = 0;
            this.label6.ShadowColor = System.Drawing.Color.Black;
            this.label6.Size = new System.Drawing.Size(105, 40);
            this.label6.TabIndex = 15;
            this.label6.TextColor = System.Drawing.Color.White;
            this.label6.TextValue = "EMAIL:";
            this.label6.UseInternalBackgroundGradient = false;
            this.label6.UseShadowedText = false;
            // 
            // pbProgress
            // 
            this.pbProgress.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.pbProgress.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbProgress.Image = GALVOTIX.Graphics.Windows.Properties.Resources.progress_diagnostic;
            this.pbProgress.Location = new System.Drawing.Point(162, -52);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(627, 86);
            this.pbProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbProgress.TabIndex = 22;
            this.pbProgress.TabStop = false;
            this.pbProgress.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.AutoResize = false;
            this.lblTitle.AutoUpdate = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.lblTitle.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblTitle.Hidden = false;
            this.lblTitle.InternalBackgroundGradientAngle = 90F;
            this.lblTitle.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblTitle.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.lblTitle.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(6, 6);
            this.lblTitle.MouseShow = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.ObjectGroup = null;
            this.lblTitle.ObjectIsArrangeable = false;
            this.lblTitle.ObjectIsHidden = false;
            this.lblTitle.ObjectIsScalable = false;
            this.lblTitle.ObjectOrder = 0;
            this.lblTitle.ShadowColor = System.Drawing.Color.Black;
            this.lblTitle.Size = new System.Drawing.Size(807, 48);
            this.lblTitle.TabIndex = 24;
            this.lblTitle.TextColor = System.Drawing.Color.White;
            this.lblTitle.TextValue = "SEND BUG REPORT";
            this.lblTitle.UseInternalBackgroundGradient = false;
            this.lblTitle.UseShadowedText = false;
            // 
            // label7
            // 
            this.label7.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.label7.BorderInteriorColor = System.Drawing.Color.Black;
            this.label7.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.label7.Controls.Add(this.label8);
            this.label7.Controls.Add(this.tbName);
            this.label7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Hidden = false;
            this.label7.InternalBackgroundGradientAngle = 90F;
            this.label7.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label7.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label7.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(6, 299);
            this.label7.MouseShow = true;
            this.label7.Name = "label7";
            this.label7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.ObjectGroup = null;
            this.label7.ObjectIsArrangeable = false;
            this.label7.ObjectIsHidden = false;
            this.label7.ObjectIsScalable = false;
            this.label7.ObjectOrder = 0;
            this.label7.ShadowColor = System.Drawing.Color.Black;
            this.label7.Size = new System.Drawing.Size(807, 57);
            this.label7.TabIndex = 23;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = "";
            this.label7.UseInternalBackgroundGradient = false;
            this.label7.UseShadowedText = false;
            // 
            // label8
            // 
            this.label8.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.AutoResize = false;
            this.label8.AutoUpdate = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label8.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label8.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.label8.Hidden = false;
            this.label8.InternalBackgroundGradientAngle = 90F;
            this.label8.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label8.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label8.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(3, 11);
            this.label8.MouseShow = true;
            this.label8.Name = "label8";
            this.label8.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.ObjectGroup = null;
            this.label8.ObjectIsArrangeable = false;
            this.label8.ObjectIsHidden = false;
            this.label8.ObjectIsScalable = false;
            this.label8.ObjectOrder = 0;
            this.label8.ShadowColor = System.Drawing.Color.Black;
            this.label8.Size = new System.Drawing.Size(94, 40);
            this.label8.TabIndex = 14;
            this.label8.TextColor = System.Drawing.Color.White;
            this.label8.TextValue = "NAME:";
            this.label8.UseInternalBackgroundGradient = false;
            this.label8.UseShadowedText = false;
            // 
            // tbName
            // 
            this.tbName.AutoResize = false;
            this.tbName.AutoUpdate = true;
            this.tbName.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbName.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.tbName.FitToFont = true;
            this.tbName.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbName.ForeColor = System.Drawing.Color.White;
            this.tbName.Hidden = false;
            this.tbName.InitialText = "";
            this.tbName.InternalBackgroundGradientAngle = 90F;
            this.tbName.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.tbName.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.tbName.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbName.Location = new System.Drawing.Point(204, 11);
            this.tbName.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbName.MouseShow = true;
            this.tbName.Multiline = false;
            this.tbName.Name = "tbName";
            this.tbName.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbName.ObjectGroup = null;
            this.tbName.ObjectIsArrangeable = false;
            this.tbName.ObjectIsHidden = false;
            this.tbName.ObjectIsScalable = false;
            this.tbName.ObjectOrder = 0;
            this.tbName.PasswordChar = '\0';
            this.tbName.Required = false;
            this.tbName.Size = new System.Drawing.Size(592, 35);
            this.tbName.TabIndex = 4;
            this.tbName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbName.UseInternalBackgroundGradient = false;
            this.tbName.ValidationMessage = "";
            this.tbName.ValidationString = "";
            this.tbName.WordWrap = true;
            // 
            // SendBugs
            // 
            this.BackColor = System.Drawing.Color.FromArgb(0, 105, 0);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lblFrame);
            this.Controls.Add(this.lblMessage);
            this.Name = "SendBugs";
            this.Load += new System.EventHandler(this.SendBugs_Load);
            this.lblFrame.ResumeLayout(false);
            this.label9.ResumeLayout(false);
            this.label4.ResumeLayout(false);
            this.label3.ResumeLayout(false);
            this.label5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbProgress)).EndInit();
            this.label7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GALVOTIX.Graphics.Controls.Button btnCancel;
        private GALVOTIX.Graphics.Controls.Button btnSend;
        private GALVOTIX.Graphics.Controls.Label lblMessage;
        private GALVOTIX.Graphics.Controls.Button btnSelectAll;
        private System.Windows.Forms.ListBox lbLogFiles;
        private GALVOTIX.Graphics.Controls.Button btnDeselectAll;
        private GALVOTIX.Graphics.Controls.Button btnAddFile;
        private System.Windows.Forms.OpenFileDialog ofdAddFile;
        private GALVOTIX.Graphics.Controls.Label lblFrame;
        private GALVOTIX.Graphics.Controls.Label label4;
        private GALVOTIX.Graphics.Controls.TextBox tbComments;
        private GALVOTIX.Graphics.Controls.Label label1;
        private GALVOTIX.Graphics.Controls.Label label3;
        private GALVOTIX.Graphics.Controls.TextBox tbTelephone;
        private GALVOTIX.Graphics.Controls.Label label2;
        private GALVOTIX.Graphics.Controls.Label label5;
        private GALVOTIX.Graphics.Controls.TextBox tbEmail;
        private GALVOTIX.Graphics.Controls.Label label6;
        protected GALVOTIX.Graphics.Controls.Label lblTitle;
        private GALVOTIX.Graphics.Controls.Label label7;
        private GALVOTIX.Graphics.Controls.Label label8;
        private GALVOTIX.Graphics.Controls.TextBox tbName;
        private System.Windows.Forms.PictureBox pbProgress;
        private GALVOTIX.Graphics.Controls.Label label9;
        private GALVOTIX.Graphics.Controls.Label label10;
    }
}
