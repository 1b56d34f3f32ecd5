/*
 * Collects a name, email, telephone number and comments, then either sends them through
 * DiagnosticHelper or, when the connectivity check fails, queues them with UnsentBugs. On the
 * online path, btnSend_Click passes the form itself as the caller and disables it.
 * DiagnosticCallBack enables it again and then either reports the error or records the returned
 * case number. Each recorded case is added to an encrypted XML log in the Bugs folder, and
 * AppendLogFile decrypts, loads and rewrites that whole file for every row it adds. On both paths
 * the comments are prefixed with the bracketed application and DLL versions.
 */
using System;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Diagnostic;

namespace GALVOTIX.Graphics.Windows
{

    public class SendComments : BaseForm, IDiagnosticCaller
    {
        #region UI  //////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Holds designer components for disposal. Nothing in the code shown adds to it, so it can
        /// stay null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets BaseForm release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private GALVOTIX.Graphics.Controls.Label lblFrame;
        /// <summary>
        /// Starts hidden and is shown only between StatusBarStart and StatusBarStop.
        /// </summary>
        private System.Windows.Forms.PictureBox pbProgress;

        private GALVOTIX.Graphics.Controls.TextBox tbComments;
        private GALVOTIX.Graphics.Controls.Label lblComments;
        private GALVOTIX.Graphics.Controls.TextBox tbTelephone;
        private GALVOTIX.Graphics.Controls.TextBox tbEmail;
        private GALVOTIX.Graphics.Controls.TextBox tbName;
        private GALVOTIX.Graphics.Controls.Label lblTelephone;
        private GALVOTIX.Graphics.Controls.Label lblEmail;
        private GALVOTIX.Graphics.Controls.Label lblName;
        private GALVOTIX.Graphics.Controls.Button btnCancel;
        private GALVOTIX.Graphics.Controls.Button btnSend;
        private GALVOTIX.Graphics.Controls.Label label2;
        /// <summary>
        /// Protected, unlike the other controls, so a derived form can reach the title label.
        /// </summary>
        protected GALVOTIX.Graphics.Controls.Label lblTitle;
        private GALVOTIX.Graphics.Controls.Label label3;
        private GALVOTIX.Graphics.Controls.Label label1;
        private GALVOTIX.Graphics.Controls.Label label4;

        /// <summary>
        /// Builds four stacked rows inside lblFrame: name at y 61, email at 124, telephone at 187
        /// and comments at 250. The title sits above them and the Send and Cancel buttons below.
        /// TabIndex 1 to 6 moves focus through name, email, telephone, comments, Send and Cancel in
        /// that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFrame = new GALVOTIX.Graphics.Controls.Label();
            this.btnCancel = new GALVOTIX.Graphics.Controls.Button();
            this.label4 = new GALVOTIX.Graphics.Controls.Label();
            this.tbComments = new GALVOTIX.Graphics.Controls.TextBox();
            this.lblComments = new GALVOTIX.Graphics.Controls.Label();
            this.btnSend = new GALVOTIX.Graphics.Controls.Button();
            this.label3 = new GALVOTIX.Graphics.Controls.Label();
            this.tbTelephone = new GALVOTIX.Graphics.Controls.TextBox();
            this.lblTelephone = new GALVOTIX.Graphics.Controls.Label();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.tbEmail = new GALVOTIX.Graphics.Controls.TextBox();
            this.lblEmail = new GALVOTIX.Graphics.Controls.Label();
            this.lblTitle = new GALVOTIX.Graphics.Controls.Label();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.lblName = new GALVOTIX.Graphics.Controls.Label();
            this.tbName = new GALVOTIX.Graphics.Controls.TextBox();
            this.pbProgress = new System.Windows.Forms.PictureBox();
            this.lblFrame.SuspendLayout();
            this.label4.SuspendLayout();
            this.label3.SuspendLayout();
            this.label1.SuspendLayout();
            this.label2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFrame
            // 
            this.lblFrame.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFrame.AutoResize = false;
            this.lblFrame.AutoUpdate = true;
            this.lblFrame.BackColor = System.Drawing.Color.Transparent;
            this.lblFrame.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 67, 37);
            this.lblFrame.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.lblFrame.Controls.Add(this.btnCancel);
            this.lblFrame.Controls.Add(this.label4);
            this.lblFrame.Controls.Add(this.btnSend);
            this.lblFrame.Controls.Add(this.label3);
            this.lblFrame.Controls.Add(this.label1);
            this.lblFrame.Controls.Add(this.lblTitle);
            this.lblFrame.Controls.Add(this.label2);
            this.lblFrame.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblFrame.Hidden = false;
            this.lblFrame.InternalBackgroundGradientAngle = 90F;
            this.lblFrame.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblFrame.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblFrame.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblFrame.Location = new System.Drawing.Point(123, 105);
            this.lblFrame.MouseShow = true;
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFrame.ObjectGroup = null;
            this.lblFrame.ObjectIsArrangeable = false;
            this.lblFrame.ObjectIsHidden = false;
            this.lblFrame.ObjectIsScalable = false;
            this.lblFrame.ObjectOrder = 0;
            this.lblFrame.ShadowColor = System.Drawing.Color.Black;
            this.lblFrame.Size = new System.Drawing.Size(778, 559);
            this.lblFrame.TabIndex = 10;
            this.lblFrame.TextColor = System.Drawing.Color.White;
            this.lblFrame.TextValue = "";
            this.lblFrame.UseInternalBackgroundGradient = false;
            this.lblFrame.UseShadowedText = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.AutoResize = false;
            this.btnCancel.AutoUpdate = true;
            this.btnCancel.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.btnCancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnCancel.BText = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Hidden = false;
            this.btnCancel.Highlight = false;
            this.btnCancel.InternalBackgroundGradientAngle = 90F;
            this.btnCancel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(645, 507);
            this.btnCancel.MouseShow = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.ObjectGroup = null;
            this.btnCancel.ObjectIsArrangeable = false;
            this.btnCancel.ObjectIsHidden = false;
            this.btnCancel.ObjectIsScalable = false;
            this.btnCancel.ObjectOrder = 0;
            this.btnCancel.Size = new System.Drawing.Size(125, 45);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.UseInternalBackgroundGradient = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label4
            // 
            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.AutoResize = false;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label4.BorderInteriorColor = System.Drawing.Color.Black;
            this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.label4.Controls.Add(this.tbComments);
            this.label4.Controls.Add(this.lblComments);
            this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Hidden = false;
            this.label4.InternalBackgroundGradientAngle = 90F;
            this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(7, 250);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.ObjectGroup = null;
            this.label4.ObjectIsArrangeable = false;
            this.label4.ObjectIsHidden = false;
            this.label4.ObjectIsScalable = false;
            this.label4.ObjectOrder = 0;
            this.label4.ShadowColor = System.Drawing.Color.Black;
            this.label4.Size = new System.Drawing.Size(761, 251);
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
            this.tbComments.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.tbComments.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.tbComments.FitToFont = true;
            this.tbComments.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbComments.ForeColor = System.Drawing.Color.White;
            this.tbComments.Hidden = false;
            this.tbComments.InitialText = "";
            this.tbComments.InternalBackgroundGradientAngle = 90F;
            this.tbComments.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbComments.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbComments.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbComments.Location = new System.Drawing.Point(201, 13);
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
            this.tbComments.Size = new System.Drawing.Size(548, 223);
            this.tbComments.TabIndex = 4;
            this.tbComments.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbComments.UseInternalBackgroundGradient = false;
            this.tbComments.ValidationMessage = "";
            this.tbComments.ValidationString = "";
            this.tbComments.WordWrap = true;
            // 
            // lblComments
            // 
            this.lblComments.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComments.AutoResize = false;
            this.lblComments.AutoUpdate = true;
            this.lblComments.BackColor = System.Drawing.Color.Transparent;
            this.lblComments.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.lblComments.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.lblComments.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblComments.Hidden = false;
            this.lblComments.InternalBackgroundGradientAngle = 90F;
            this.lblComments.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblComments.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblComments.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblComments.Location = new System.Drawing.Point(3, 13);
            this.lblComments.MouseShow = true;
            this.lblComments.Name = "lblComments";
            this.lblComments.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblComments.ObjectGroup = null;
            this.lblComments.ObjectIsArrangeable = false;
            this.lblComments.ObjectIsHidden = false;
            this.lblComments.ObjectIsScalable = false;
            this.lblComments.ObjectOrder = 0;
            this.lblComments.ShadowColor = System.Drawing.Color.Black;
            this.lblComments.Size = new System.Drawing.Size(202, 40);
            this.lblComments.TabIndex = 21;
            this.lblComments.TextColor = System.Drawing.Color.White;
            this.lblComments.TextValue = "COMMENTS:";
            this.lblComments.UseInternalBackgroundGradient = false;
            this.lblComments.UseShadowedText = false;
            // 
            // btnSend
            // 
            this.btnSend.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSend.AutoResize = false;
            this.btnSend.AutoUpdate = true;
            this.btnSend.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.btnSend.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnSend.BText = "Send";
            this.btnSend.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSend.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSend.Hidden = false;
            this.btnSend.Highlight = false;
            this.btnSend.InternalBackgroundGradientAngle = 90F;
            this.btnSend.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSend.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSend.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSend.Location = new System.Drawing.Point(514, 507);
            this.btnSend.MouseShow = true;
            this.btnSend.Name = "btnSend";
            this.btnSend.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSend.ObjectGroup = null;
            this.btnSend.ObjectIsArrangeable = false;
            this.btnSend.ObjectIsHidden = false;
            this.btnSend.ObjectIsScalable = false;
            this.btnSend.ObjectOrder = 0;
            this.btnSend.Size = new System.Drawing.Size(125, 45);
            this.btnSend.TabIndex = 5;
            this.btnSend.UseInternalBackgroundGradient = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.AutoResize = false;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label3.BorderInteriorColor = System.Drawing.Color.Black;
            this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.label3.Controls.Add(this.tbTelephone);
            this.label3.Controls.Add(this.lblTelephone);
            this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Hidden = false;
            this.label3.InternalBackgroundGradientAngle = 90F;
            this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(7, 187);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(764, 57);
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
            this.tbTelephone.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.tbTelephone.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.tbTelephone.FitToFont = true;
            this.tbTelephone.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbTelephone.ForeColor = System.Drawing.Color.White;
            this.tbTelephone.Hidden = false;
            this.tbTelephone.InitialText = "";
            this.tbTelephone.InternalBackgroundGradientAngle = 90F;
            this.tbTelephone.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbTelephone.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.tbTelephone.Size = new System.Drawing.Size(548, 35);
            this.tbTelephone.TabIndex = 3;
            this.tbTelephone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbTelephone.UseInternalBackgroundGradient = false;
            this.tbTelephone.ValidationMessage = "";
            this.tbTelephone.ValidationString = "";
            this.tbTelephone.WordWrap = true;
            // 
            // lblTelephone
            // 
            this.lblTelephone.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTelephone.AutoResize = false;
            this.lblTelephone.AutoUpdate = true;
            this.lblTelephone.BackColor = System.Drawing.Color.Transparent;
            this.lblTelephone.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.lblTelephone.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.lblTelephone.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblTelephone.Hidden = false;
            this.lblTelephone.InternalBackgroundGradientAngle = 90F;
            this.lblTelephone.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTelephone.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTelephone.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblTelephone.Location = new System.Drawing.Point(3, 11);
            this.lblTelephone.MouseShow = true;
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTelephone.ObjectGroup = null;
            this.lblTelephone.ObjectIsArrangeable = false;
            this.lblTelephone.ObjectIsHidden = false;
            this.lblTelephone.ObjectIsScalable = false;
            this.lblTelephone.ObjectOrder = 0;
            this.lblTelephone.ShadowColor = System.Drawing.Color.Black;
            this.lblTelephone.Size = new System.Drawing.Size(191, 40);
            this.lblTelephone.TabIndex = 17;
            this.lblTelephone.TextColor = System.Drawing.Color.White;
            this.lblTelephone.TextValue = "TELEPHONE:";
            this.lblTelephone.UseInternalBackgroundGradient = false;
            this.lblTelephone.UseShadowedText = false;
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label1.BorderInteriorColor = System.Drawing.Color.Black;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.label1.Controls.Add(this.tbEmail);
            this.label1.Controls.Add(this.lblEmail);
            this.label1.Controls.Add(this.pbProgress);
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(7, 124);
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
            // tbEmail
            // 
            this.tbEmail.AutoResize = false;
            this.tbEmail.AutoUpdate = true;
            this.tbEmail.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.tbEmail.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.tbEmail.FitToFont = true;
            this.tbEmail.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbEmail.ForeColor = System.Drawing.Color.White;
            this.tbEmail.Hidden = false;
            this.tbEmail.InitialText = "";
            this.tbEmail.InternalBackgroundGradientAngle = 90F;
            this.tbEmail.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbEmail.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.tbEmail.Size = new System.Drawing.Size(548, 35);
            this.tbEmail.TabIndex = 2;
            this.tbEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbEmail.UseInternalBackgroundGradient = false;
            this.tbEmail.ValidationMessage = "";
            this.tbEmail.ValidationString = "";
            this.tbEmail.WordWrap = true;
            // 
            // lblEmail
            // 
            this.lblEmail.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmail.AutoResize = false;
            this.lblEmail.AutoUpdate = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.lblEmail.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.lblEmail.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblEmail.Hidden = false;
            this.lblEmail.InternalBackgroundGradientAngle = 90F;
            this.lblEmail.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblEmail.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblEmail.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblEmail.Location = new System.Drawing.Point(3, 11);
            this.lblEmail.MouseShow = true;
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEmail.ObjectGroup = null;
            this.lblEmail.ObjectIsArrangeable = false;
            this.lblEmail.ObjectIsHidden = false;
            this.lblEmail.ObjectIsScalable = false;
            this.lblEmail.ObjectOrder = 0;
            this.lblEmail.ShadowColor = System.Drawing.Color.Black;
            this.lblEmail.Size = new System.Drawing.Size(123, 40);
            this.lblEmail.TabIndex = 15;
            this.lblEmail.TextColor = System.Drawing.Color.White;
            this.lblEmail.TextValue = "EMAIL:";
            this.lblEmail.UseInternalBackgroundGradient = false;
            this.lblEmail.UseShadowedText = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.AutoResize = false;
            this.lblTitle.AutoUpdate = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblTitle.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Hidden = false;
            this.lblTitle.InternalBackgroundGradientAngle = 90F;
            this.lblTitle.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTitle.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTitle.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(7, 7);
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
            this.lblTitle.TabIndex = 24;
            this.lblTitle.TextColor = System.Drawing.Color.White;
            this.lblTitle.TextValue = "SEND COMMENTS";
            this.lblTitle.UseInternalBackgroundGradient = false;
            this.lblTitle.UseShadowedText = false;
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label2.BorderInteriorColor = System.Drawing.Color.Black;
            this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.label2.Controls.Add(this.lblName);
            this.label2.Controls.Add(this.tbName);
            this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Hidden = false;
            this.label2.InternalBackgroundGradientAngle = 90F;
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(6, 61);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = null;
            this.label2.ObjectIsArrangeable = false;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(764, 57);
            this.label2.TabIndex = 23;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "";
            this.label2.UseInternalBackgroundGradient = false;
            this.label2.UseShadowedText = false;
            // 
            // lblName
            // 
            this.lblName.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.AutoResize = false;
            this.lblName.AutoUpdate = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.lblName.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.lblName.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblName.Hidden = false;
            this.lblName.InternalBackgroundGradientAngle = 90F;
            this.lblName.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblName.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblName.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(3, 11);
            this.lblName.MouseShow = true;
            this.lblName.Name = "lblName";
            this.lblName.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblName.ObjectGroup = null;
            this.lblName.ObjectIsArrangeable = false;
            this.lblName.ObjectIsHidden = false;
            this.lblName.ObjectIsScalable = false;
            this.lblName.ObjectOrder = 0;
            this.lblName.ShadowColor = System.Drawing.Color.Black;
            this.lblName.Size = new System.Drawing.Size(94, 40);
            this.lblName.TabIndex = 14;
            this.lblName.TextColor = System.Drawing.Color.White;
            this.lblName.TextValue = "NAME:";
            this.lblName.UseInternalBackgroundGradient = false;
            this.lblName.UseShadowedText = false;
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
            this.tbName.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbName.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbName.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbName.Location = new System.Drawing.Point(205, 11);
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
            this.tbName.Size = new System.Drawing.Size(548, 35);
            this.tbName.TabIndex = 1;
            this.tbName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbName.UseInternalBackgroundGradient = false;
            this.tbName.ValidationMessage = "";
            this.tbName.ValidationString = "";
            this.tbName.WordWrap = true;
            // 
            // pbProgress
            // 
            this.pbProgress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.pbProgress.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbProgress.Image = global::GALVOTIX.Graphics.Windows.Properties.Resources.progress_diagnostic;
            this.pbProgress.Location = new System.Drawing.Point(93, 23);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(659, 75);
            this.pbProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbProgress.TabIndex = 22;
            this.pbProgress.TabStop = false;
            this.pbProgress.Visible = false;
            // 
            // SendComments
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(105)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lblFrame);
            this.Name = "SendComments";
            this.Load += new System.EventHandler(this.SendComments_Load);
            this.lblFrame.ResumeLayout(false);
            this.label4.ResumeLayout(false);
            this.label3.ResumeLayout(false);
            this.label1.ResumeLayout(false);
            this.label2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbProgress)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        /// <summary>
        /// Every control exists once InitializeComponent returns, and the other methods rely on
        /// that.
        /// </summary>
        public SendComments()
        {
            InitializeComponent();
        }

        #region Methods //////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Public entry to the same check that btnSend_Click makes, so it logs a failure in the
        /// same way.
        /// </summary>
        public static bool InternetConnectivity()
        {

            if (CheckInternetConnectivity())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Public entry that lets other code add a row to the sent-cases log without reaching the
        /// private method.
        /// </summary>
        public static void AppendSentBugsLogFile(string pixBug, string pHeading)
        {
            AppendLogFile(pixBug, pHeading);
        }

        /// <summary>
        /// Appends one row to the encrypted sent-cases log by reading, decrypting and loading the
        /// whole file, then re-encrypting the whole data set back over it.
        /// </summary>
        private static void AppendLogFile(string pixBug, string heading)
        {
            // Seeds an empty encrypted log only when the Bugs folder is missing, so the first
            // ReadXml has a document to load.
            BugDirectoryExists(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\Bugs");
            // The typed data set starts empty, so after ReadXml it holds exactly the rows already
            // in the file.
            GALVOTIX.Data.Storage.Bugs ds = new GALVOTIX.Data.Storage.Bugs();
            ds.Clear();

            // A relative path, resolved against the application's working folder by
            // ApplicationInstanceManager.
            string applicationInstanceWorkingFolder =  "Bugs\\SentBugs.xml.ief";
            System.IO.FileStream settingsFile = ApplicationInstanceManager.WorkingStreamFromApplication(applicationInstanceWorkingFolder);

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            GALVOTIX.Data.FileManager.DecryptStream(settingsFile, ms);
            // DecryptStream leaves the memory stream at its end, so it is rewound before ReadXml,
            // or nothing would be read.
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            ds.ReadXml(ms);

            // The read stream is closed here, before the same file is opened again for writing
            // below.
            settingsFile.Flush();
            settingsFile.Close();
            settingsFile.Dispose();

            ms.Close();
            ms.Dispose();

            // The new row holds the case number and heading passed in, plus today's date.
            GALVOTIX.Data.Storage.Bugs.dtBugsRow dtBugsRow = ds.dtBugs.NewdtBugsRow();
            dtBugsRow.CaseNumber = pixBug;
            // The date is stored as a short date string in the current culture, without a time.
            dtBugsRow.Date = System.DateTime.Now.Date.ToShortDateString();
            dtBugsRow.Heading = heading;

            ds.dtBugs.AdddtBugsRow(dtBugsRow);

            string dataCPath = "Bugs\\SentBugs.xml.ief";
            string dataPath = ApplicationInstanceManager.WorkingFilePathFromApplication(dataCPath, true);

            // The file is written again from its start with the encrypted XML of every row, the
            // new one included.
            System.IO.FileStream fs = new System.IO.FileStream(dataPath, System.IO.FileMode.OpenOrCreate,
                                                               System.IO.FileAccess.ReadWrite);

            System.IO.MemoryStream ms2 = new System.IO.MemoryStream();
            ds.WriteXml(ms2);
            // Rewound so EncryptStream reads the written XML from the start.
            ms2.Seek(0, System.IO.SeekOrigin.Begin);
            GALVOTIX.Data.FileManager.EncryptStream(ms2, fs);


            
            fs.Flush();
            fs.Close();
            fs.Dispose();


            ms2.Close();
            ms2.Dispose();
        }

        
        /// <summary>
        /// The log file is created only together with the folder. If the folder already exists,
        /// nothing is created, whether or not the file is inside it.
        /// </summary>
        private static void BugDirectoryExists(string directoryPath)
        {
            if (System.IO.Directory.Exists(directoryPath) == false)
            {
                System.IO.Directory.CreateDirectory(directoryPath);

                string fileXmlPath = directoryPath + "\\" + "SentBugs.xml.ief";
                CreateXmlFile(fileXmlPath);

            }
        }

        /// <summary>
        /// Writes an empty root element named Bugs in the data set's namespace, encrypted like the
        /// log it starts.
        /// </summary>
        private static void CreateXmlFile(string path)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8.
            System.Xml.XmlTextWriter tw = new System.Xml.XmlTextWriter(ms, null);
            tw.WriteStartDocument();
            tw.WriteStartElement("Bugs");
            tw.WriteAttributeString("xmlns", "http://tempuri.org/Bugs.xsd");
            tw.WriteEndElement();
            tw.WriteEndDocument();
            tw.Flush();


            // Receives the encrypted bytes, which are then copied into the file.
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            // The writer left the position at the end, so the stream is rewound before encrypting.
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            GALVOTIX.Data.FileManager.EncryptStream(ms, ms1);

            System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate,
                                                                System.IO.FileAccess.ReadWrite);
            // GetBuffer can return more bytes than were written, so Length bounds the write.
            fs.Write(ms1.GetBuffer(), 0, (int)ms1.Length);
            fs.Flush();
            fs.Close();
            fs.Dispose();

            ms.Close();
            ms.Dispose();
            
            ms1.Close();
            ms.Dispose();
        }

        /// <summary>
        /// Returns 1 when the comments are empty, otherwise 0. Whitespace alone counts as text.
        /// </summary>
        private int EmptyFieldCheck()
        {
            if (tbComments.Text == "" || tbComments.Text == null)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Runs on Load and after a successful send only. After a failed send the typed text stays,
        /// so the user can try again.
        /// </summary>
        private void EmptyAllFields()
        {
            tbName.Text = null;
            tbEmail.Text = null;
            tbTelephone.Text = null;
            tbComments.Text = null;
        }

        /// <summary>
        /// Brings the progress image to the front, because it shares the email row's panel with the
        /// email controls and would otherwise be covered by them.
        /// </summary>
        private void StatusBarStart()
        {
            // Disabling the form blocks a second send while one is pending.
            this.Enabled = false;
            pbProgress.BringToFront();
            pbProgress.Visible = true;
        }


        /// <summary>
        /// Undoes StatusBarStart, and is called from DiagnosticCallBack whether the send succeeded
        /// or failed.
        /// </summary>
        private void StatusBarStop()
        {
            pbProgress.Visible = false;
            this.Enabled = true;
        }


        #region OK cancel buttons

        /// <summary>
        /// Hiding instead of closing keeps the instance and whatever was typed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs ev)
        {
            Hide();
        }


        #endregion



        private void SendComments_Load(object sender, EventArgs e)
        {
            // SetAlphaBackground comes from BaseForm.
            SetAlphaBackground();
            // Load runs once per form instance, so the fields are cleared when the form is first
            // shown, not each time it is shown again.
            EmptyAllFields();
            // Being offline only warns the user. Sending still queues the comments.
            if (CheckInternetConnectivity() == false)
            {
                MsgBox.ShowMessage("Can not access the bug service. The bug will get queued and send later.", this);
                GALVOTIX.Data.ErrorManager.LogError(log, "SendComments_Load. Connection to server failed.", "");
            }
        }

        private static bool ValidEmail(String email)
        {
            System.Text.RegularExpressions.Regex oRegEx =
                new System.Text.RegularExpressions.Regex(
                    @"^[a-zA-Z][\w\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
            if (oRegEx.IsMatch(email))
            {
                return true;
            }

            return false;
        }
        #endregion
        
        /// <summary>
        /// Any exception from the check counts as no connection and is logged.
        /// </summary>
        private static bool CheckInternetConnectivity()
        {
            try
            {
                // Reaching the next line is taken as connected, and the return value of the call
                // is not used.
                DiagnosticHelper.Instance.CheckInternetConn();
                return true;
            }
            catch (Exception ex)
            {
                GALVOTIX.Data.ErrorManager.LogError(log,"CheckInternetConnectivity. Connection to server failed.", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Example: name "X", version "2.1" and DLL "2.0" give "X (2.1 / 2.0)".
        /// </summary>
        private string GetTMOVersion()
        {
            return context.ApplicationName + " (" + context.ApplicationVersion + " / " + context.DLLVersion + ")";
        }

        /// <summary>
        /// A method to handle the DiagnosticCallback
        /// </summary>
        public void DiagnosticCallBack(int ixBug, Guid bugGuid, Exception exception)
        {
            // The form was disabled by StatusBarStart when sending began, and is enabled again
            // here.
            this.StatusBarStop();
            // On failure the form stays visible and the fields keep their text.
            if (exception != null)
            {
                GALVOTIX.Data.ErrorManager.LogError(log, "DiagnosticCallBack. Sending comments failed.", exception.Message);
                MsgBox.ShowMessage("Problem in registering complaint, try again later." + exception.Message, this);
                return;
            }
            // Hidden before the success message is shown.
            this.Hide();
            // The name field becomes the log heading, so it is read before EmptyAllFields clears
            // it.
            SendComments.AppendLogFile(ixBug.ToString(), tbName.Text);
            MsgBox.ShowMessage("Comments sent successfully!", this);
            EmptyAllFields();
            // The OK result is set only on success, so a failed send leaves formResult as it was.
            formResult = new FormManager.FormResult(FormManager.FormNavigation.OK);
        }

        /// <summary>
        /// Only the comments are required. Email is checked only when it is not empty. With no
        /// connection the case is queued instead of sent.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // The checks run in order, and only the first one that fails shows a message.
            // Connectivity is checked again here, not taken from the check made on Load.
            if (EmptyFieldCheck() == 1)
            {
                MsgBox.ShowMessage("Please write your message in Comments.", this);
            }
            else if (tbEmail.Text.Length > 0 && ValidEmail(tbEmail.Text) == false)
            {
                MsgBox.ShowMessage("Please enter a valid email address or leave the field blank.", this);
            }
            else if (CheckInternetConnectivity() == false)
            {
                // Only EnableBugDeleteButton is called on this instance, and only after the
                // comments have been queued.
                SystemAdministration sa = new SystemAdministration();
                try
                {
                    // The comments are prefixed with the application version in brackets, the same
                    // as when sent online.
                    UnsentBugs.AppendUnsentBugsFile(tbName.Text, tbEmail.Text, tbTelephone.Text, "[" + GetTMOVersion() + "]" + tbComments.Text, "NO");
                    sa.EnableBugDeleteButton();
                    this.Hide();
                }
                catch (Exception exe)
                {
                    // When queuing fails, the form still closes with an OK result, and the error
                    // text is added to the message.
                    formResult = new FormManager.FormResult(FormManager.FormNavigation.OK);
                    this.Hide();
                    MsgBox.ShowMessage("Problem in storing comments, try again later." + exe.Message, this);
                }
            }
            else
            {
                try
                {
                    // The form passes itself as the IDiagnosticCaller, so the outcome arrives in
                    // DiagnosticCallBack with the case number or an exception.
                    DiagnosticHelper.Instance.SendComments(tbName.Text, tbEmail.Text, tbTelephone.Text, "[" + GetTMOVersion() +"]" +tbComments.Text, this, Guid.Empty);
                    // The form stays disabled until DiagnosticCallBack runs.
                    this.StatusBarStart();
                }
                catch (Exception exe)
                {
                    // As on the offline path, a send that fails to start closes the form with an
                    // OK result.
                    formResult = new FormManager.FormResult(FormManager.FormNavigation.OK);
                    this.Hide();
                    MsgBox.ShowMessage("Problem in registering complaint, try again later." + exe.Message, this);
                }
            }
        }
    }
}
