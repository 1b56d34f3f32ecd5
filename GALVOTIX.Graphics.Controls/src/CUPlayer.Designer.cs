#region Using Directives

using System.Windows.Forms;
using PropertyGrid = System.Windows.Forms.PropertyGrid;

#endregion

namespace GALVOTIX.Graphics.Controls
{
    public partial class CUPlayer
    {
        private System.ComponentModel.IContainer components = null;

        private Label label20;
        private TextBox tbWeight;
        private TextBox tbLongestFinger;
        private Label label18;
        private TextBox tbHandSize;
        private Label label19;
        private TextBox tbWirst;
        private Label label17;
        private Label label12;
        private Label label16;
        private ComboBoxGALVOTIX cbGender;
        private TextBox tbBirthDate;
        private TextBox tbHandicap;
        private TextBox tbHeight;
        private Label label15;
        private TextBox tbAddress;
        private Label label14;
        private Label label11;
        private ComboBoxGALVOTIX cbDexterity;
        private Label label13;
        private Label lbGroup;
        private Label label1;
        private TextBox tbEmail;
        private TextBox tbName;
        private Label label8;
        private Label label7;
        private Button btnNotes;
        private TextBox tbNotes;
        private PropertyGrid propertyGrid1;

        #region Component Designer generated code

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>This method is required for Windows Form designer support.
        /// Do not change the method contents inside the source code editor.</summary>
        private void InitializeComponent()
        {
            this.label20 = new GALVOTIX.Graphics.Controls.Label();
            this.tbWeight = new GALVOTIX.Graphics.Controls.TextBox();
            this.tbLongestFinger = new GALVOTIX.Graphics.Controls.TextBox();
            this.label18 = new GALVOTIX.Graphics.Controls.Label();
            this.tbHandSize = new GALVOTIX.Graphics.Controls.TextBox();
            this.label19 = new GALVOTIX.Graphics.Controls.Label();
            this.tbWirst = new GALVOTIX.Graphics.Controls.TextBox();
            this.label17 = new GALVOTIX.Graphics.Controls.Label();
            this.label12 = new GALVOTIX.Graphics.Controls.Label();
            this.label16 = new GALVOTIX.Graphics.Controls.Label();
            this.cbGender = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.tbBirthDate = new GALVOTIX.Graphics.Controls.TextBox();
            this.tbHandicap = new GALVOTIX.Graphics.Controls.TextBox();
            this.tbHeight = new GALVOTIX.Graphics.Controls.TextBox();
            this.label15 = new GALVOTIX.Graphics.Controls.Label();
            this.tbAddress = new GALVOTIX.Graphics.Controls.TextBox();
            this.label14 = new GALVOTIX.Graphics.Controls.Label();
            this.label11 = new GALVOTIX.Graphics.Controls.Label();
            this.cbDexterity = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label13 = new GALVOTIX.Graphics.Controls.Label();
            this.lbGroup = new GALVOTIX.Graphics.Controls.Label();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.tbEmail = new GALVOTIX.Graphics.Controls.TextBox();
            this.tbName = new GALVOTIX.Graphics.Controls.TextBox();
            this.label8 = new GALVOTIX.Graphics.Controls.Label();
            this.label7 = new GALVOTIX.Graphics.Controls.Label();
            this.btnNotes = new GALVOTIX.Graphics.Controls.Button();
            this.tbNotes = new GALVOTIX.Graphics.Controls.TextBox();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // label20
            // 
            this.label20.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.AutoResize = false;
            this.label20.AutoUpdate = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label20.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label20.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label20.Hidden = false;
            this.label20.InternalBackgroundGradientAngle = 90F;
            this.label20.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(523, 250);
            this.label20.MouseShow = true;
            this.label20.Name = "label20";
            this.label20.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.ObjectGroup = null;
            this.label20.ObjectIsArrangeable = false;
            this.label20.ObjectIsHidden = false;
            this.label20.ObjectIsScalable = false;
            this.label20.ObjectOrder = 0;
            this.label20.ShadowColor = System.Drawing.Color.Black;
            this.label20.Size = new System.Drawing.Size(180, 40);
            this.label20.TabIndex = 52;
            this.label20.TabStop = false;
            this.label20.TextColor = System.Drawing.Color.White;
            this.label20.TextValue = " Weight:";
            this.label20.UseInternalBackgroundGradient = false;
            this.label20.UseShadowedText = false;
            // 
            // tbWeight
            // 
            this.tbWeight.AutoResize = false;
            this.tbWeight.AutoUpdate = true;
            this.tbWeight.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbWeight.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbWeight.FitToFont = true;
            this.tbWeight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbWeight.ForeColor = System.Drawing.Color.White;
            this.tbWeight.Hidden = false;
            this.tbWeight.InitialText = "";
            this.tbWeight.InternalBackgroundGradientAngle = 90F;
            this.tbWeight.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbWeight.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbWeight.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbWeight.Location = new System.Drawing.Point(713, 255);
            this.tbWeight.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbWeight.MouseShow = true;
            this.tbWeight.Multiline = false;
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbWeight.ObjectGroup = null;
            this.tbWeight.ObjectIsArrangeable = false;
            this.tbWeight.ObjectIsHidden = false;
            this.tbWeight.ObjectIsScalable = false;
            this.tbWeight.ObjectOrder = 0;
            this.tbWeight.PasswordChar = '\0';
            this.tbWeight.Required = false;
            this.tbWeight.Size = new System.Drawing.Size(290, 35);
            this.tbWeight.TabIndex = 9;
            this.tbWeight.TextAlign = HorizontalAlignment.Left;
            this.tbWeight.UseInternalBackgroundGradient = false;
            this.tbWeight.ValidationMessage = "";
            this.tbWeight.ValidationString = "";
            this.tbWeight.WordWrap = true;
            // 
            // tbLongestFinger
            // 
            this.tbLongestFinger.AutoResize = false;
            this.tbLongestFinger.AutoUpdate = true;
            this.tbLongestFinger.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbLongestFinger.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbLongestFinger.FitToFont = true;
            this.tbLongestFinger.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbLongestFinger.ForeColor = System.Drawing.Color.White;
            this.tbLongestFinger.Hidden = false;
            this.tbLongestFinger.InitialText = "";
            this.tbLongestFinger.InternalBackgroundGradientAngle = 90F;
            this.tbLongestFinger.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbLongestFinger.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbLongestFinger.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbLongestFinger.Location = new System.Drawing.Point(713, 393);
            this.tbLongestFinger.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbLongestFinger.MouseShow = true;
            this.tbLongestFinger.Multiline = false;
            this.tbLongestFinger.Name = "tbLongestFinger";
            this.tbLongestFinger.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbLongestFinger.ObjectGroup = null;
            this.tbLongestFinger.ObjectIsArrangeable = false;
            this.tbLongestFinger.ObjectIsHidden = false;
            this.tbLongestFinger.ObjectIsScalable = false;
            this.tbLongestFinger.ObjectOrder = 0;
            this.tbLongestFinger.PasswordChar = '\0';
            this.tbLongestFinger.Required = false;
            this.tbLongestFinger.Size = new System.Drawing.Size(290, 35);
            this.tbLongestFinger.TabIndex = 12;
            this.tbLongestFinger.TextAlign = HorizontalAlignment.Left;
            this.tbLongestFinger.UseInternalBackgroundGradient = false;
            this.tbLongestFinger.ValidationMessage = "";
            this.tbLongestFinger.ValidationString = "";
            this.tbLongestFinger.WordWrap = true;
            // 
            // label18
            // 
            this.label18.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.AutoResize = false;
            this.label18.AutoUpdate = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label18.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label18.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label18.Hidden = false;
            this.label18.InternalBackgroundGradientAngle = 90F;
            this.label18.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label18.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label18.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(523, 388);
            this.label18.MouseShow = true;
            this.label18.Name = "label18";
            this.label18.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label18.ObjectGroup = null;
            this.label18.ObjectIsArrangeable = false;
            this.label18.ObjectIsHidden = false;
            this.label18.ObjectIsScalable = false;
            this.label18.ObjectOrder = 0;
            this.label18.ShadowColor = System.Drawing.Color.Black;
            this.label18.Size = new System.Drawing.Size(180, 40);
            this.label18.TabIndex = 50;
            this.label18.TabStop = false;
            this.label18.TextColor = System.Drawing.Color.White;
            this.label18.TextValue = " Longest Finger:";
            this.label18.UseInternalBackgroundGradient = false;
            this.label18.UseShadowedText = false;
            // 
            // tbHandSize
            // 
            this.tbHandSize.AutoResize = false;
            this.tbHandSize.AutoUpdate = true;
            this.tbHandSize.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbHandSize.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbHandSize.FitToFont = true;
            this.tbHandSize.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbHandSize.ForeColor = System.Drawing.Color.White;
            this.tbHandSize.Hidden = false;
            this.tbHandSize.InitialText = "";
            this.tbHandSize.InternalBackgroundGradientAngle = 90F;
            this.tbHandSize.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbHandSize.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbHandSize.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbHandSize.Location = new System.Drawing.Point(713, 347);
            this.tbHandSize.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbHandSize.MouseShow = true;
            this.tbHandSize.Multiline = false;
            this.tbHandSize.Name = "tbHandSize";
            this.tbHandSize.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbHandSize.ObjectGroup = null;
            this.tbHandSize.ObjectIsArrangeable = false;
            this.tbHandSize.ObjectIsHidden = false;
            this.tbHandSize.ObjectIsScalable = false;
            this.tbHandSize.ObjectOrder = 0;
            this.tbHandSize.PasswordChar = '\0';
            this.tbHandSize.Required = false;
            this.tbHandSize.Size = new System.Drawing.Size(290, 35);
            this.tbHandSize.TabIndex = 11;
            this.tbHandSize.TextAlign = HorizontalAlignment.Left;
            this.tbHandSize.UseInternalBackgroundGradient = false;
            this.tbHandSize.ValidationMessage = "";
            this.tbHandSize.ValidationString = "";
            this.tbHandSize.WordWrap = true;
            // 
            // label19
            // 
            this.label19.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.AutoResize = false;
            this.label19.AutoUpdate = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label19.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label19.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label19.Hidden = false;
            this.label19.InternalBackgroundGradientAngle = 90F;
            this.label19.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label19.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label19.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(523, 342);
            this.label19.MouseShow = true;
            this.label19.Name = "label19";
            this.label19.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label19.ObjectGroup = null;
            this.label19.ObjectIsArrangeable = false;
            this.label19.ObjectIsHidden = false;
            this.label19.ObjectIsScalable = false;
            this.label19.ObjectOrder = 0;
            this.label19.ShadowColor = System.Drawing.Color.Black;
            this.label19.Size = new System.Drawing.Size(180, 40);
            this.label19.TabIndex = 48;
            this.label19.TabStop = false;
            this.label19.TextColor = System.Drawing.Color.White;
            this.label19.TextValue = " Hand Size:";
            this.label19.UseInternalBackgroundGradient = false;
            this.label19.UseShadowedText = false;
            // 
            // tbWirst
            // 
            this.tbWirst.AutoResize = false;
            this.tbWirst.AutoUpdate = true;
            this.tbWirst.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbWirst.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbWirst.FitToFont = true;
            this.tbWirst.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbWirst.ForeColor = System.Drawing.Color.White;
            this.tbWirst.Hidden = false;
            this.tbWirst.InitialText = "";
            this.tbWirst.InternalBackgroundGradientAngle = 90F;
            this.tbWirst.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbWirst.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbWirst.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbWirst.Location = new System.Drawing.Point(713, 301);
            this.tbWirst.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbWirst.MouseShow = true;
            this.tbWirst.Multiline = false;
            this.tbWirst.Name = "tbWirst";
            this.tbWirst.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbWirst.ObjectGroup = null;
            this.tbWirst.ObjectIsArrangeable = false;
            this.tbWirst.ObjectIsHidden = false;
            this.tbWirst.ObjectIsScalable = false;
            this.tbWirst.ObjectOrder = 0;
            this.tbWirst.PasswordChar = '\0';
            this.tbWirst.Required = false;
            this.tbWirst.Size = new System.Drawing.Size(290, 35);
            this.tbWirst.TabIndex = 10;
            this.tbWirst.TextAlign = HorizontalAlignment.Left;
            this.tbWirst.UseInternalBackgroundGradient = false;
            this.tbWirst.ValidationMessage = "";
            this.tbWirst.ValidationString = "";
            this.tbWirst.WordWrap = true;
            // 
            // label17
            // 
            this.label17.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.AutoResize = false;
            this.label17.AutoUpdate = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label17.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label17.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label17.Hidden = false;
            this.label17.InternalBackgroundGradientAngle = 90F;
            this.label17.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label17.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label17.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(523, 296);
            this.label17.MouseShow = true;
            this.label17.Name = "label17";
            this.label17.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label17.ObjectGroup = null;
            this.label17.ObjectIsArrangeable = false;
            this.label17.ObjectIsHidden = false;
            this.label17.ObjectIsScalable = false;
            this.label17.ObjectOrder = 0;
            this.label17.ShadowColor = System.Drawing.Color.Black;
            this.label17.Size = new System.Drawing.Size(180, 40);
            this.label17.TabIndex = 46;
            this.label17.TabStop = false;
            this.label17.TextColor = System.Drawing.Color.White;
            this.label17.TextValue = " Wrist to Floor:";
            this.label17.UseInternalBackgroundGradient = false;
            this.label17.UseShadowedText = false;
            // 
            // label12
            // 
            this.label12.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.AutoResize = false;
            this.label12.AutoUpdate = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label12.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label12.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label12.Hidden = false;
            this.label12.InternalBackgroundGradientAngle = 90F;
            this.label12.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label12.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label12.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(22, 342);
            this.label12.MouseShow = true;
            this.label12.Name = "label12";
            this.label12.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label12.ObjectGroup = null;
            this.label12.ObjectIsArrangeable = false;
            this.label12.ObjectIsHidden = false;
            this.label12.ObjectIsScalable = false;
            this.label12.ObjectOrder = 0;
            this.label12.ShadowColor = System.Drawing.Color.Black;
            this.label12.Size = new System.Drawing.Size(160, 40);
            this.label12.TabIndex = 36;
            this.label12.TabStop = false;
            this.label12.TextColor = System.Drawing.Color.White;
            this.label12.TextValue = " Birth Date:";
            this.label12.UseInternalBackgroundGradient = false;
            this.label12.UseShadowedText = false;
            // 
            // label16
            // 
            this.label16.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.AutoResize = false;
            this.label16.AutoUpdate = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label16.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label16.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label16.Hidden = false;
            this.label16.InternalBackgroundGradientAngle = 90F;
            this.label16.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label16.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label16.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(523, 204);
            this.label16.MouseShow = true;
            this.label16.Name = "label16";
            this.label16.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label16.ObjectGroup = null;
            this.label16.ObjectIsArrangeable = false;
            this.label16.ObjectIsHidden = false;
            this.label16.ObjectIsScalable = false;
            this.label16.ObjectOrder = 0;
            this.label16.ShadowColor = System.Drawing.Color.Black;
            this.label16.Size = new System.Drawing.Size(180, 40);
            this.label16.TabIndex = 43;
            this.label16.TabStop = false;
            this.label16.TextColor = System.Drawing.Color.White;
            this.label16.TextValue = " Height:";
            this.label16.UseInternalBackgroundGradient = false;
            this.label16.UseShadowedText = false;
            // 
            // cbGender
            // 
            this.cbGender.ArrowText = "▼";
            this.cbGender.AutoResize = false;
            this.cbGender.AutoUpdate = true;
            this.cbGender.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbGender.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbGender.FitToFont = true;
            this.cbGender.FloatingPanelLines = 4;
            this.cbGender.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbGender.ForeColor = System.Drawing.Color.White;
            this.cbGender.Hidden = false;
            this.cbGender.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbGender.InitialText = "";
            this.cbGender.InternalBackgroundGradientAngle = 90F;
            this.cbGender.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbGender.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbGender.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbGender.Location = new System.Drawing.Point(192, 209);
            this.cbGender.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbGender.Mode = ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.cbGender.MouseShow = true;
            this.cbGender.Multiline = false;
            this.cbGender.Name = "cbGender";
            this.cbGender.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbGender.ObjectGroup = null;
            this.cbGender.ObjectIsArrangeable = false;
            this.cbGender.ObjectIsHidden = false;
            this.cbGender.ObjectIsScalable = false;
            this.cbGender.ObjectOrder = 0;
            this.cbGender.PasswordChar = '\0';
            this.cbGender.Required = false;
            this.cbGender.SelectedIndex = -1;
            this.cbGender.SelectedItem = null;
            this.cbGender.Size = new System.Drawing.Size(320, 35);
            this.cbGender.Sort = System.Windows.Forms.SortOrder.None;
            this.cbGender.TabIndex = 3;
            this.cbGender.TextAlign = HorizontalAlignment.Left;
            this.cbGender.UseInternalBackgroundGradient = false;
            this.cbGender.ValidationMessage = "";
            this.cbGender.ValidationString = "";
            this.cbGender.WordWrap = true;
            // 
            // tbBirthDate
            // 
            this.tbBirthDate.AutoResize = false;
            this.tbBirthDate.AutoUpdate = true;
            this.tbBirthDate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbBirthDate.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbBirthDate.FitToFont = true;
            this.tbBirthDate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbBirthDate.ForeColor = System.Drawing.Color.White;
            this.tbBirthDate.Hidden = false;
            this.tbBirthDate.InitialText = "";
            this.tbBirthDate.InternalBackgroundGradientAngle = 90F;
            this.tbBirthDate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbBirthDate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbBirthDate.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbBirthDate.Location = new System.Drawing.Point(192, 347);
            this.tbBirthDate.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbBirthDate.MouseShow = true;
            this.tbBirthDate.Multiline = false;
            this.tbBirthDate.Name = "tbBirthDate";
            this.tbBirthDate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbBirthDate.ObjectGroup = null;
            this.tbBirthDate.ObjectIsArrangeable = false;
            this.tbBirthDate.ObjectIsHidden = false;
            this.tbBirthDate.ObjectIsScalable = false;
            this.tbBirthDate.ObjectOrder = 0;
            this.tbBirthDate.PasswordChar = '\0';
            this.tbBirthDate.Required = false;
            this.tbBirthDate.Size = new System.Drawing.Size(320, 35);
            this.tbBirthDate.TabIndex = 6;
            this.tbBirthDate.TextAlign = HorizontalAlignment.Left;
            this.tbBirthDate.UseInternalBackgroundGradient = false;
            this.tbBirthDate.ValidationMessage = "";
            this.tbBirthDate.ValidationString = "";
            this.tbBirthDate.WordWrap = true;
            // 
            // tbHandicap
            // 
            this.tbHandicap.AutoResize = false;
            this.tbHandicap.AutoUpdate = true;
            this.tbHandicap.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbHandicap.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbHandicap.FitToFont = true;
            this.tbHandicap.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbHandicap.ForeColor = System.Drawing.Color.White;
            this.tbHandicap.Hidden = false;
            this.tbHandicap.InitialText = "";
            this.tbHandicap.InternalBackgroundGradientAngle = 90F;
            this.tbHandicap.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbHandicap.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbHandicap.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbHandicap.Location = new System.Drawing.Point(192, 255);
            this.tbHandicap.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbHandicap.MouseShow = true;
            this.tbHandicap.Multiline = false;
            this.tbHandicap.Name = "tbHandicap";
            this.tbHandicap.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbHandicap.ObjectGroup = null;
            this.tbHandicap.ObjectIsArrangeable = false;
            this.tbHandicap.ObjectIsHidden = false;
            this.tbHandicap.ObjectIsScalable = false;
            this.tbHandicap.ObjectOrder = 0;
            this.tbHandicap.PasswordChar = '\0';
            this.tbHandicap.Required = false;
            this.tbHandicap.Size = new System.Drawing.Size(320, 35);
            this.tbHandicap.TabIndex = 4;
            this.tbHandicap.TextAlign = HorizontalAlignment.Left;
            this.tbHandicap.UseInternalBackgroundGradient = false;
            this.tbHandicap.ValidationMessage = "";
            this.tbHandicap.ValidationString = "";
            this.tbHandicap.WordWrap = true;
            // 
            // tbHeight
            // 
            this.tbHeight.AutoResize = false;
            this.tbHeight.AutoUpdate = true;
            this.tbHeight.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbHeight.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbHeight.FitToFont = true;
            this.tbHeight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbHeight.ForeColor = System.Drawing.Color.White;
            this.tbHeight.Hidden = false;
            this.tbHeight.InitialText = "";
            this.tbHeight.InternalBackgroundGradientAngle = 90F;
            this.tbHeight.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbHeight.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbHeight.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbHeight.Location = new System.Drawing.Point(713, 209);
            this.tbHeight.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbHeight.MouseShow = true;
            this.tbHeight.Multiline = false;
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbHeight.ObjectGroup = null;
            this.tbHeight.ObjectIsArrangeable = false;
            this.tbHeight.ObjectIsHidden = false;
            this.tbHeight.ObjectIsScalable = false;
            this.tbHeight.ObjectOrder = 0;
            this.tbHeight.PasswordChar = '\0';
            this.tbHeight.Required = false;
            this.tbHeight.Size = new System.Drawing.Size(290, 35);
            this.tbHeight.TabIndex = 8;
            this.tbHeight.TextAlign = HorizontalAlignment.Left;
            this.tbHeight.UseInternalBackgroundGradient = false;
            this.tbHeight.ValidationMessage = "";
            this.tbHeight.ValidationString = "";
            this.tbHeight.WordWrap = true;
            // 
            // label15
            // 
            this.label15.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.AutoResize = false;
            this.label15.AutoUpdate = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label15.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label15.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label15.Hidden = false;
            this.label15.InternalBackgroundGradientAngle = 90F;
            this.label15.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label15.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label15.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(22, 250);
            this.label15.MouseShow = true;
            this.label15.Name = "label15";
            this.label15.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label15.ObjectGroup = null;
            this.label15.ObjectIsArrangeable = false;
            this.label15.ObjectIsHidden = false;
            this.label15.ObjectIsScalable = false;
            this.label15.ObjectOrder = 0;
            this.label15.ShadowColor = System.Drawing.Color.Black;
            this.label15.Size = new System.Drawing.Size(160, 40);
            this.label15.TabIndex = 41;
            this.label15.TabStop = false;
            this.label15.TextColor = System.Drawing.Color.White;
            this.label15.TextValue = " Handicap:";
            this.label15.UseInternalBackgroundGradient = false;
            this.label15.UseShadowedText = false;
            // 
            // tbAddress
            // 
            this.tbAddress.AutoResize = false;
            this.tbAddress.AutoUpdate = true;
            this.tbAddress.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbAddress.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbAddress.FitToFont = true;
            this.tbAddress.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbAddress.ForeColor = System.Drawing.Color.White;
            this.tbAddress.Hidden = false;
            this.tbAddress.InitialText = "";
            this.tbAddress.InternalBackgroundGradientAngle = 90F;
            this.tbAddress.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbAddress.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbAddress.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbAddress.Location = new System.Drawing.Point(192, 393);
            this.tbAddress.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbAddress.MouseShow = true;
            this.tbAddress.Multiline = false;
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbAddress.ObjectGroup = null;
            this.tbAddress.ObjectIsArrangeable = false;
            this.tbAddress.ObjectIsHidden = false;
            this.tbAddress.ObjectIsScalable = false;
            this.tbAddress.ObjectOrder = 0;
            this.tbAddress.PasswordChar = '\0';
            this.tbAddress.Required = false;
            this.tbAddress.Size = new System.Drawing.Size(320, 35);
            this.tbAddress.TabIndex = 7;
            this.tbAddress.TextAlign = HorizontalAlignment.Left;
            this.tbAddress.UseInternalBackgroundGradient = false;
            this.tbAddress.ValidationMessage = "";
            this.tbAddress.ValidationString = "";
            this.tbAddress.WordWrap = true;
            // 
            // label14
            // 
            this.label14.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.AutoResize = false;
            this.label14.AutoUpdate = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label14.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label14.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label14.Hidden = false;
            this.label14.InternalBackgroundGradientAngle = 90F;
            this.label14.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label14.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label14.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(22, 204);
            this.label14.MouseShow = true;
            this.label14.Name = "label14";
            this.label14.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label14.ObjectGroup = null;
            this.label14.ObjectIsArrangeable = false;
            this.label14.ObjectIsHidden = false;
            this.label14.ObjectIsScalable = false;
            this.label14.ObjectOrder = 0;
            this.label14.ShadowColor = System.Drawing.Color.Black;
            this.label14.Size = new System.Drawing.Size(160, 40);
            this.label14.TabIndex = 40;
            this.label14.TabStop = false;
            this.label14.TextColor = System.Drawing.Color.White;
            this.label14.TextValue = " Gender:";
            this.label14.UseInternalBackgroundGradient = false;
            this.label14.UseShadowedText = false;
            // 
            // label11
            // 
            this.label11.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.AutoResize = false;
            this.label11.AutoUpdate = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label11.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label11.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label11.Hidden = false;
            this.label11.InternalBackgroundGradientAngle = 90F;
            this.label11.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label11.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label11.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(22, 388);
            this.label11.MouseShow = true;
            this.label11.Name = "label11";
            this.label11.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label11.ObjectGroup = null;
            this.label11.ObjectIsArrangeable = false;
            this.label11.ObjectIsHidden = false;
            this.label11.ObjectIsScalable = false;
            this.label11.ObjectOrder = 0;
            this.label11.ShadowColor = System.Drawing.Color.Black;
            this.label11.Size = new System.Drawing.Size(160, 40);
            this.label11.TabIndex = 34;
            this.label11.TabStop = false;
            this.label11.TextColor = System.Drawing.Color.White;
            this.label11.TextValue = " Address:";
            this.label11.UseInternalBackgroundGradient = false;
            this.label11.UseShadowedText = false;
            // 
            // cbDexterity
            // 
            this.cbDexterity.ArrowText = "▼";
            this.cbDexterity.AutoResize = false;
            this.cbDexterity.AutoUpdate = true;
            this.cbDexterity.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbDexterity.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbDexterity.FitToFont = true;
            this.cbDexterity.FloatingPanelLines = 4;
            this.cbDexterity.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbDexterity.ForeColor = System.Drawing.Color.White;
            this.cbDexterity.Hidden = false;
            this.cbDexterity.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbDexterity.InitialText = "";
            this.cbDexterity.InternalBackgroundGradientAngle = 90F;
            this.cbDexterity.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbDexterity.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbDexterity.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbDexterity.Location = new System.Drawing.Point(192, 300);
            this.cbDexterity.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbDexterity.Mode = ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.cbDexterity.MouseShow = true;
            this.cbDexterity.Multiline = false;
            this.cbDexterity.Name = "cbDexterity";
            this.cbDexterity.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbDexterity.ObjectGroup = null;
            this.cbDexterity.ObjectIsArrangeable = false;
            this.cbDexterity.ObjectIsHidden = false;
            this.cbDexterity.ObjectIsScalable = false;
            this.cbDexterity.ObjectOrder = 0;
            this.cbDexterity.PasswordChar = '\0';
            this.cbDexterity.Required = false;
            this.cbDexterity.SelectedIndex = -1;
            this.cbDexterity.SelectedItem = null;
            this.cbDexterity.Size = new System.Drawing.Size(320, 35);
            this.cbDexterity.Sort = System.Windows.Forms.SortOrder.None;
            this.cbDexterity.TabIndex = 5;
            this.cbDexterity.TextAlign = HorizontalAlignment.Left;
            this.cbDexterity.UseInternalBackgroundGradient = false;
            this.cbDexterity.ValidationMessage = "";
            this.cbDexterity.ValidationString = "";
            this.cbDexterity.WordWrap = true;
            // 
            // label13
            // 
            this.label13.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.AutoResize = false;
            this.label13.AutoUpdate = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label13.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label13.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label13.Hidden = false;
            this.label13.InternalBackgroundGradientAngle = 90F;
            this.label13.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label13.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label13.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(22, 296);
            this.label13.MouseShow = true;
            this.label13.Name = "label13";
            this.label13.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label13.ObjectGroup = null;
            this.label13.ObjectIsArrangeable = false;
            this.label13.ObjectIsHidden = false;
            this.label13.ObjectIsScalable = false;
            this.label13.ObjectOrder = 0;
            this.label13.ShadowColor = System.Drawing.Color.Black;
            this.label13.Size = new System.Drawing.Size(160, 40);
            this.label13.TabIndex = 38;
            this.label13.TabStop = false;
            this.label13.TextColor = System.Drawing.Color.White;
            this.label13.TextValue = " Dexterity:";
            this.label13.UseInternalBackgroundGradient = false;
            this.label13.UseShadowedText = false;
            // 
            // lbGroup
            // 
            this.lbGroup.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbGroup.AutoResize = false;
            this.lbGroup.AutoUpdate = true;
            this.lbGroup.BackColor = System.Drawing.Color.Transparent;
            this.lbGroup.BorderInteriorColor = System.Drawing.Color.Black;
            this.lbGroup.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.lbGroup.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbGroup.Hidden = false;
            this.lbGroup.InternalBackgroundGradientAngle = 90F;
            this.lbGroup.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbGroup.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbGroup.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbGroup.Location = new System.Drawing.Point(192, 120);
            this.lbGroup.MouseShow = true;
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbGroup.ObjectGroup = null;
            this.lbGroup.ObjectIsArrangeable = false;
            this.lbGroup.ObjectIsHidden = false;
            this.lbGroup.ObjectIsScalable = false;
            this.lbGroup.ObjectOrder = 0;
            this.lbGroup.ShadowColor = System.Drawing.Color.Black;
            this.lbGroup.Size = new System.Drawing.Size(320, 40);
            this.lbGroup.TabIndex = 33;
            this.lbGroup.TextColor = System.Drawing.Color.White;
            this.lbGroup.TextValue = "US PGA Professional";
            this.lbGroup.UseInternalBackgroundGradient = false;
            this.lbGroup.UseShadowedText = false;
            this.lbGroup.Visible = false;
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = true;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(22, 120);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(160, 40);
            this.label1.TabIndex = 32;
            this.label1.TabStop = false;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = " Group:";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            this.label1.Visible = false;
            // 
            // tbEmail
            // 
            this.tbEmail.AutoResize = false;
            this.tbEmail.AutoUpdate = true;
            this.tbEmail.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbEmail.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbEmail.FitToFont = true;
            this.tbEmail.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbEmail.ForeColor = System.Drawing.Color.White;
            this.tbEmail.Hidden = false;
            this.tbEmail.InitialText = "";
            this.tbEmail.InternalBackgroundGradientAngle = 90F;
            this.tbEmail.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbEmail.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbEmail.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbEmail.Location = new System.Drawing.Point(192, 78);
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
            this.tbEmail.Size = new System.Drawing.Size(320, 35);
            this.tbEmail.TabIndex = 2;
            this.tbEmail.TextAlign = HorizontalAlignment.Left;
            this.tbEmail.UseInternalBackgroundGradient = false;
            this.tbEmail.ValidationMessage = "";
            this.tbEmail.ValidationString = "";
            this.tbEmail.WordWrap = true;
            // 
            // tbName
            // 
            this.tbName.AutoResize = false;
            this.tbName.AutoUpdate = true;
            this.tbName.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbName.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbName.FitToFont = true;
            this.tbName.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbName.ForeColor = System.Drawing.Color.White;
            this.tbName.Hidden = false;
            this.tbName.InitialText = "";
            this.tbName.InternalBackgroundGradientAngle = 90F;
            this.tbName.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbName.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbName.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbName.Location = new System.Drawing.Point(192, 33);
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
            this.tbName.Size = new System.Drawing.Size(320, 35);
            this.tbName.TabIndex = 1;
            this.tbName.TextAlign = HorizontalAlignment.Left;
            this.tbName.UseInternalBackgroundGradient = false;
            this.tbName.ValidationMessage = "";
            this.tbName.ValidationString = "";
            this.tbName.WordWrap = true;
            // 
            // label8
            // 
            this.label8.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.AutoResize = false;
            this.label8.AutoUpdate = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label8.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label8.Hidden = false;
            this.label8.InternalBackgroundGradientAngle = 90F;
            this.label8.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label8.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label8.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(22, 28);
            this.label8.MouseShow = true;
            this.label8.Name = "label8";
            this.label8.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.ObjectGroup = null;
            this.label8.ObjectIsArrangeable = false;
            this.label8.ObjectIsHidden = false;
            this.label8.ObjectIsScalable = false;
            this.label8.ObjectOrder = 0;
            this.label8.ShadowColor = System.Drawing.Color.Black;
            this.label8.Size = new System.Drawing.Size(160, 40);
            this.label8.TabIndex = 29;
            this.label8.TabStop = false;
            this.label8.TextColor = System.Drawing.Color.White;
            this.label8.TextValue = " Name:";
            this.label8.UseInternalBackgroundGradient = false;
            this.label8.UseShadowedText = false;
            // 
            // label7
            // 
            this.label7.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label7.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Hidden = false;
            this.label7.InternalBackgroundGradientAngle = 90F;
            this.label7.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(22, 74);
            this.label7.MouseShow = true;
            this.label7.Name = "label7";
            this.label7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.ObjectGroup = null;
            this.label7.ObjectIsArrangeable = false;
            this.label7.ObjectIsHidden = false;
            this.label7.ObjectIsScalable = false;
            this.label7.ObjectOrder = 0;
            this.label7.ShadowColor = System.Drawing.Color.Black;
            this.label7.Size = new System.Drawing.Size(160, 40);
            this.label7.TabIndex = 28;
            this.label7.TabStop = false;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = " Email:";
            this.label7.UseInternalBackgroundGradient = false;
            this.label7.UseShadowedText = false;
            // 
            // btnNotes
            // 
            this.btnNotes.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNotes.AutoResize = false;
            this.btnNotes.AutoUpdate = true;
            this.btnNotes.BackColor = System.Drawing.Color.Transparent;
            this.btnNotes.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnNotes.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnNotes.BText = "NOTES";
            this.btnNotes.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNotes.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnNotes.Hidden = false;
            this.btnNotes.Highlight = false;
            this.btnNotes.InternalBackgroundGradientAngle = 90F;
            this.btnNotes.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNotes.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNotes.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnNotes.Location = new System.Drawing.Point(22, 433);
            this.btnNotes.Margin = new System.Windows.Forms.Padding(2);
            this.btnNotes.MouseShow = true;
            this.btnNotes.Name = "btnNotes";
            this.btnNotes.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNotes.ObjectGroup = "";
            this.btnNotes.ObjectIsArrangeable = false;
            this.btnNotes.ObjectIsHidden = false;
            this.btnNotes.ObjectIsScalable = false;
            this.btnNotes.ObjectOrder = 2;
            this.btnNotes.Padding = new System.Windows.Forms.Padding(2);
            this.btnNotes.Size = new System.Drawing.Size(160, 45);
            this.btnNotes.TabIndex = 13;
            this.btnNotes.UseInternalBackgroundGradient = false;
            this.btnNotes.Click += new System.EventHandler(this.BtnNotesClick);
            // 
            // tbNotes
            // 
            this.tbNotes.AutoResize = false;
            this.tbNotes.AutoUpdate = true;
            this.tbNotes.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.tbNotes.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbNotes.FitToFont = true;
            this.tbNotes.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbNotes.ForeColor = System.Drawing.Color.White;
            this.tbNotes.Hidden = false;
            this.tbNotes.InitialText = "";
            this.tbNotes.InternalBackgroundGradientAngle = 90F;
            this.tbNotes.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbNotes.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbNotes.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbNotes.Location = new System.Drawing.Point(22, 204);
            this.tbNotes.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.tbNotes.MouseShow = true;
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbNotes.ObjectGroup = null;
            this.tbNotes.ObjectIsArrangeable = false;
            this.tbNotes.ObjectIsHidden = false;
            this.tbNotes.ObjectIsScalable = false;
            this.tbNotes.ObjectOrder = 0;
            this.tbNotes.PasswordChar = '\0';
            this.tbNotes.Required = false;
            this.tbNotes.Size = new System.Drawing.Size(981, 224);
            this.tbNotes.TabIndex = 14;
            this.tbNotes.TextAlign = HorizontalAlignment.Left;
            this.tbNotes.UseInternalBackgroundGradient = false;
            this.tbNotes.ValidationMessage = "";
            this.tbNotes.ValidationString = "";
            this.tbNotes.WordWrap = true;
            this.tbNotes.VisibleChanged += new System.EventHandler(this.TbNotesVisibleChanged);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Location = new System.Drawing.Point(22, 28);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(981, 450);
            this.propertyGrid1.TabIndex = 15;
            this.propertyGrid1.TabStop = false;
            this.propertyGrid1.Visible = false;
            // 
            // CUPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGreen;
            this.Controls.Add(this.btnNotes);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tbWeight);
            this.Controls.Add(this.tbLongestFinger);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.tbHandSize);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.tbWirst);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cbGender);
            this.Controls.Add(this.tbBirthDate);
            this.Controls.Add(this.tbHandicap);
            this.Controls.Add(this.tbHeight);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbDexterity);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lbGroup);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.propertyGrid1);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "CUPlayer";
            this.Size = new System.Drawing.Size(1024, 500);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
