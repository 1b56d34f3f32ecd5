namespace GALVOTIX.Graphics.Controls
{
    partial class CUClub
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
            this.button3 = new GALVOTIX.Graphics.Controls.Button();
            this.button1 = new GALVOTIX.Graphics.Controls.Button();
            this.cbShaftFlex = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.cbShaftModel = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.cbHeadLoft = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.cbShaftType = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.cbHeadModel = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label16 = new GALVOTIX.Graphics.Controls.Label();
            this.label4 = new GALVOTIX.Graphics.Controls.Label();
            this.tbName = new GALVOTIX.Graphics.Controls.TextBox();
            this.label5 = new GALVOTIX.Graphics.Controls.Label();
            this.cbHeadCategory = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.cbShaftBrand = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label8 = new GALVOTIX.Graphics.Controls.Label();
            this.label6 = new GALVOTIX.Graphics.Controls.Label();
            this.label10 = new GALVOTIX.Graphics.Controls.Label();
            this.label7 = new GALVOTIX.Graphics.Controls.Label();
            this.label14 = new GALVOTIX.Graphics.Controls.Label();
            this.cbShaftCategory = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label12 = new GALVOTIX.Graphics.Controls.Label();
            this.label9 = new GALVOTIX.Graphics.Controls.Label();
            this.label13 = new GALVOTIX.Graphics.Controls.Label();
            this.cbHeadBrand = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.cbHeadType = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label15 = new GALVOTIX.Graphics.Controls.Label();
            this.label11 = new GALVOTIX.Graphics.Controls.Label();
            this.btnNotes = new GALVOTIX.Graphics.Controls.Button();
            this.tbNotes = new GALVOTIX.Graphics.Controls.TextBox();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // button3
            // 
            this.button3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button3.AutoResize = false;
            this.button3.AutoUpdate = true;
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button3.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.button3.BText = "C";
            this.button3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button3.Enabled = false;
            this.button3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button3.Hidden = false;
            this.button3.Highlight = false;
            this.button3.InternalBackgroundGradientAngle = 90F;
            this.button3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button3.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button3.Location = new System.Drawing.Point(941, 109);
            this.button3.Margin = new System.Windows.Forms.Padding(4);
            this.button3.MouseShow = true;
            this.button3.Name = "button3";
            this.button3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button3.ObjectGroup = "";
            this.button3.ObjectIsArrangeable = false;
            this.button3.ObjectIsHidden = false;
            this.button3.ObjectIsScalable = false;
            this.button3.ObjectOrder = 2;
            this.button3.Padding = new System.Windows.Forms.Padding(4);
            this.button3.Size = new System.Drawing.Size(35, 35);
            this.button3.TabIndex = 41;
            this.button3.TabStop = false;
            this.button3.UseInternalBackgroundGradient = false;
            // 
            // button1
            // 
            this.button1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.AutoResize = false;
            this.button1.AutoUpdate = true;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button1.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.button1.BText = "C";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button1.Enabled = false;
            this.button1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button1.Hidden = false;
            this.button1.Highlight = false;
            this.button1.InternalBackgroundGradientAngle = 90F;
            this.button1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(469, 109);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.MouseShow = true;
            this.button1.Name = "button1";
            this.button1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.ObjectGroup = "";
            this.button1.ObjectIsArrangeable = false;
            this.button1.ObjectIsHidden = false;
            this.button1.ObjectIsScalable = false;
            this.button1.ObjectOrder = 2;
            this.button1.Padding = new System.Windows.Forms.Padding(4);
            this.button1.Size = new System.Drawing.Size(35, 35);
            this.button1.TabIndex = 40;
            this.button1.TabStop = false;
            this.button1.UseInternalBackgroundGradient = false;
            // 
            // cbShaftFlex
            // 
            this.cbShaftFlex.ArrowText = "▼";
            this.cbShaftFlex.AutoResize = false;
            this.cbShaftFlex.AutoUpdate = true;
            this.cbShaftFlex.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbShaftFlex.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbShaftFlex.FitToFont = true;
            this.cbShaftFlex.FloatingPanelLines = 4;
            this.cbShaftFlex.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftFlex.ForeColor = System.Drawing.Color.White;
            this.cbShaftFlex.Hidden = false;
            this.cbShaftFlex.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbShaftFlex.InitialText = "";
            this.cbShaftFlex.InternalBackgroundGradientAngle = 90F;
            this.cbShaftFlex.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbShaftFlex.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbShaftFlex.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftFlex.Location = new System.Drawing.Point(676, 351);
            this.cbShaftFlex.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cbShaftFlex.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.cbShaftFlex.MouseShow = true;
            this.cbShaftFlex.Multiline = false;
            this.cbShaftFlex.Name = "cbShaftFlex";
            this.cbShaftFlex.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbShaftFlex.ObjectGroup = null;
            this.cbShaftFlex.ObjectIsArrangeable = false;
            this.cbShaftFlex.ObjectIsHidden = false;
            this.cbShaftFlex.ObjectIsScalable = false;
            this.cbShaftFlex.ObjectOrder = 0;
            this.cbShaftFlex.PasswordChar = '\0';
            this.cbShaftFlex.Required = false;
            this.cbShaftFlex.SelectedIndex = -1;
            this.cbShaftFlex.SelectedItem = null;
            this.cbShaftFlex.Size = new System.Drawing.Size(300, 35);
            this.cbShaftFlex.Sort = System.Windows.Forms.SortOrder.None;
            this.cbShaftFlex.TabIndex = 11;
            this.cbShaftFlex.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbShaftFlex.UseInternalBackgroundGradient = false;
            this.cbShaftFlex.ValidationMessage = "";
            this.cbShaftFlex.ValidationString = "";
            this.cbShaftFlex.WordWrap = true;
            this.cbShaftFlex.SelectionChangeCommitted += new System.EventHandler(this.cbShaftComboBoxes_SelectionChangeCommitted);
            // 
            // cbShaftModel
            // 
            this.cbShaftModel.ArrowText = "▼";
            this.cbShaftModel.AutoResize = false;
            this.cbShaftModel.AutoUpdate = true;
            this.cbShaftModel.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbShaftModel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbShaftModel.FitToFont = true;
            this.cbShaftModel.FloatingPanelLines = 4;
            this.cbShaftModel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftModel.ForeColor = System.Drawing.Color.White;
            this.cbShaftModel.Hidden = false;
            this.cbShaftModel.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbShaftModel.InitialText = "";
            this.cbShaftModel.InternalBackgroundGradientAngle = 90F;
            this.cbShaftModel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbShaftModel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbShaftModel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftModel.Location = new System.Drawing.Point(676, 302);
            this.cbShaftModel.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cbShaftModel.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.cbShaftModel.MouseShow = true;
            this.cbShaftModel.Multiline = false;
            this.cbShaftModel.Name = "cbShaftModel";
            this.cbShaftModel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbShaftModel.ObjectGroup = null;
            this.cbShaftModel.ObjectIsArrangeable = false;
            this.cbShaftModel.ObjectIsHidden = false;
            this.cbShaftModel.ObjectIsScalable = false;
            this.cbShaftModel.ObjectOrder = 0;
            this.cbShaftModel.PasswordChar = '\0';
            this.cbShaftModel.Required = false;
            this.cbShaftModel.SelectedIndex = -1;
            this.cbShaftModel.SelectedItem = null;
            this.cbShaftModel.Size = new System.Drawing.Size(300, 35);
            this.cbShaftModel.Sort = System.Windows.Forms.SortOrder.None;
            this.cbShaftModel.TabIndex = 10;
            this.cbShaftModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbShaftModel.UseInternalBackgroundGradient = false;
            this.cbShaftModel.ValidationMessage = "";
            this.cbShaftModel.ValidationString = "";
            this.cbShaftModel.WordWrap = true;
            this.cbShaftModel.SelectionChangeCommitted += new System.EventHandler(this.cbShaftComboBoxes_SelectionChangeCommitted);
            // 
            // cbHeadLoft
            // 
            this.cbHeadLoft.ArrowText = "▼";
            this.cbHeadLoft.AutoResize = false;
            this.cbHeadLoft.AutoUpdate = true;
            this.cbHeadLoft.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbHeadLoft.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbHeadLoft.FitToFont = true;
            this.cbHeadLoft.FloatingPanelLines = 4;
            this.cbHeadLoft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadLoft.ForeColor = System.Drawing.Color.White;
            this.cbHeadLoft.Hidden = false;
            this.cbHeadLoft.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbHeadLoft.InitialText = "";
            this.cbHeadLoft.InternalBackgroundGradientAngle = 90F;
            this.cbHeadLoft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbHeadLoft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbHeadLoft.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadLoft.Location = new System.Drawing.Point(204, 351);
            this.cbHeadLoft.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cbHeadLoft.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.cbHeadLoft.MouseShow = true;
            this.cbHeadLoft.Multiline = false;
            this.cbHeadLoft.Name = "cbHeadModelLoft";
            this.cbHeadLoft.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbHeadLoft.ObjectGroup = null;
            this.cbHeadLoft.ObjectIsArrangeable = false;
            this.cbHeadLoft.ObjectIsHidden = false;
            this.cbHeadLoft.ObjectIsScalable = false;
            this.cbHeadLoft.ObjectOrder = 0;
            this.cbHeadLoft.PasswordChar = '\0';
            this.cbHeadLoft.Required = false;
            this.cbHeadLoft.SelectedIndex = -1;
            this.cbHeadLoft.SelectedItem = null;
            this.cbHeadLoft.Size = new System.Drawing.Size(300, 35);
            this.cbHeadLoft.Sort = System.Windows.Forms.SortOrder.None;
            this.cbHeadLoft.TabIndex = 6;
            this.cbHeadLoft.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbHeadLoft.UseInternalBackgroundGradient = false;
            this.cbHeadLoft.ValidationMessage = "";
            this.cbHeadLoft.ValidationString = "";
            this.cbHeadLoft.WordWrap = true;
            this.cbHeadLoft.SelectionChangeCommitted += new System.EventHandler(this.cbHeadComboBoxes_SelectionChangeCommitted);
            // 
            // cbShaftType
            // 
            this.cbShaftType.ArrowText = "▼";
            this.cbShaftType.AutoResize = false;
            this.cbShaftType.AutoUpdate = true;
            this.cbShaftType.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbShaftType.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbShaftType.FitToFont = true;
            this.cbShaftType.FloatingPanelLines = 4;
            this.cbShaftType.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftType.ForeColor = System.Drawing.Color.White;
            this.cbShaftType.Hidden = false;
            this.cbShaftType.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbShaftType.InitialText = "";
            this.cbShaftType.InternalBackgroundGradientAngle = 90F;
            this.cbShaftType.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbShaftType.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbShaftType.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftType.Location = new System.Drawing.Point(676, 204);
            this.cbShaftType.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cbShaftType.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.cbShaftType.MouseShow = true;
            this.cbShaftType.Multiline = false;
            this.cbShaftType.Name = "cbShaftType";
            this.cbShaftType.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbShaftType.ObjectGroup = null;
            this.cbShaftType.ObjectIsArrangeable = false;
            this.cbShaftType.ObjectIsHidden = false;
            this.cbShaftType.ObjectIsScalable = false;
            this.cbShaftType.ObjectOrder = 0;
            this.cbShaftType.PasswordChar = '\0';
            this.cbShaftType.Required = false;
            this.cbShaftType.SelectedIndex = -1;
            this.cbShaftType.SelectedItem = null;
            this.cbShaftType.Size = new System.Drawing.Size(300, 35);
            this.cbShaftType.Sort = System.Windows.Forms.SortOrder.None;
            this.cbShaftType.TabIndex = 8;
            this.cbShaftType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbShaftType.UseInternalBackgroundGradient = false;
            this.cbShaftType.ValidationMessage = "";
            this.cbShaftType.ValidationString = "";
            this.cbShaftType.WordWrap = true;
            this.cbShaftType.SelectionChangeCommitted += new System.EventHandler(this.cbShaftComboBoxes_SelectionChangeCommitted);
            // 
            // cbHeadModel
            // 
            this.cbHeadModel.ArrowText = "▼";
            this.cbHeadModel.AutoResize = false;
            this.cbHeadModel.AutoUpdate = true;
            this.cbHeadModel.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbHeadModel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbHeadModel.FitToFont = true;
            this.cbHeadModel.FloatingPanelLines = 4;
            this.cbHeadModel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadModel.ForeColor = System.Drawing.Color.White;
            this.cbHeadModel.Hidden = false;
            this.cbHeadModel.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbHeadModel.InitialText = "";
            this.cbHeadModel.InternalBackgroundGradientAngle = 90F;
            this.cbHeadModel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbHeadModel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbHeadModel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadModel.Location = new System.Drawing.Point(204, 302);
            this.cbHeadModel.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cbHeadModel.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.cbHeadModel.MouseShow = true;
            this.cbHeadModel.Multiline = false;
            this.cbHeadModel.Name = "cbHeadModel";
            this.cbHeadModel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbHeadModel.ObjectGroup = null;
            this.cbHeadModel.ObjectIsArrangeable = false;
            this.cbHeadModel.ObjectIsHidden = false;
            this.cbHeadModel.ObjectIsScalable = false;
            this.cbHeadModel.ObjectOrder = 0;
            this.cbHeadModel.PasswordChar = '\0';
            this.cbHeadModel.Required = false;
            this.cbHeadModel.SelectedIndex = -1;
            this.cbHeadModel.SelectedItem = null;
            this.cbHeadModel.Size = new System.Drawing.Size(300, 35);
            this.cbHeadModel.Sort = System.Windows.Forms.SortOrder.None;
            this.cbHeadModel.TabIndex = 5;
            this.cbHeadModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbHeadModel.UseInternalBackgroundGradient = false;
            this.cbHeadModel.ValidationMessage = "";
            this.cbHeadModel.ValidationString = "";
            this.cbHeadModel.WordWrap = true;
            this.cbHeadModel.SelectionChangeCommitted += new System.EventHandler(this.cbHeadComboBoxes_SelectionChangeCommitted);
            // 
            // label16
            // 
            this.label16.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.AutoResize = false;
            this.label16.AutoUpdate = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.label16.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label16.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label16.Hidden = false;
            this.label16.InternalBackgroundGradientAngle = 90F;
            this.label16.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label16.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label16.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(515, 109);
            this.label16.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label16.MouseShow = true;
            this.label16.Name = "label16";
            this.label16.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label16.ObjectGroup = null;
            this.label16.ObjectIsArrangeable = false;
            this.label16.ObjectIsHidden = false;
            this.label16.ObjectIsScalable = false;
            this.label16.ObjectOrder = 0;
            this.label16.ShadowColor = System.Drawing.Color.Black;
            this.label16.Size = new System.Drawing.Size(415, 35);
            this.label16.TabIndex = 30;
            this.label16.TabStop = false;
            this.label16.TextColor = System.Drawing.Color.White;
            this.label16.TextValue = " Shaft Properties:";
            this.label16.UseInternalBackgroundGradient = false;
            this.label16.UseShadowedText = false;
            // 
            // label4
            // 
            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.AutoResize = false;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Hidden = false;
            this.label4.InternalBackgroundGradientAngle = 90F;
            this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(515, 155);
            this.label4.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.ObjectGroup = null;
            this.label4.ObjectIsArrangeable = false;
            this.label4.ObjectIsHidden = false;
            this.label4.ObjectIsScalable = false;
            this.label4.ObjectOrder = 0;
            this.label4.ShadowColor = System.Drawing.Color.Black;
            this.label4.Size = new System.Drawing.Size(150, 35);
            this.label4.TabIndex = 26;
            this.label4.TabStop = false;
            this.label4.TextColor = System.Drawing.Color.White;
            this.label4.TextValue = " Category:";
            this.label4.UseInternalBackgroundGradient = false;
            this.label4.UseShadowedText = false;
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
            this.tbName.Location = new System.Drawing.Point(204, 57);
            this.tbName.Margin = new System.Windows.Forms.Padding(15, 11, 15, 11);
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
            this.tbName.Size = new System.Drawing.Size(772, 35);
            this.tbName.TabIndex = 1;
            this.tbName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbName.UseInternalBackgroundGradient = false;
            this.tbName.ValidationMessage = "";
            this.tbName.ValidationString = "";
            this.tbName.WordWrap = true;
            this.tbName.OnTextBoxLeft += new GALVOTIX.Graphics.Controls.TextBoxLeft(this.tbName_TextChanged);
            // 
            // label5
            // 
            this.label5.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.AutoResize = false;
            this.label5.AutoUpdate = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label5.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Hidden = false;
            this.label5.InternalBackgroundGradientAngle = 90F;
            this.label5.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(515, 253);
            this.label5.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label5.MouseShow = true;
            this.label5.Name = "label5";
            this.label5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.ObjectGroup = null;
            this.label5.ObjectIsArrangeable = false;
            this.label5.ObjectIsHidden = false;
            this.label5.ObjectIsScalable = false;
            this.label5.ObjectOrder = 0;
            this.label5.ShadowColor = System.Drawing.Color.Black;
            this.label5.Size = new System.Drawing.Size(150, 35);
            this.label5.TabIndex = 24;
            this.label5.TabStop = false;
            this.label5.TextColor = System.Drawing.Color.White;
            this.label5.TextValue = " Brand:";
            this.label5.UseInternalBackgroundGradient = false;
            this.label5.UseShadowedText = false;
            // 
            // cbHeadCategory
            // 
            this.cbHeadCategory.ArrowText = "▼";
            this.cbHeadCategory.AutoResize = false;
            this.cbHeadCategory.AutoUpdate = true;
            this.cbHeadCategory.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbHeadCategory.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbHeadCategory.FitToFont = true;
            this.cbHeadCategory.FloatingPanelLines = 4;
            this.cbHeadCategory.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadCategory.ForeColor = System.Drawing.Color.White;
            this.cbHeadCategory.Hidden = false;
            this.cbHeadCategory.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbHeadCategory.InitialText = "";
            this.cbHeadCategory.InternalBackgroundGradientAngle = 90F;
            this.cbHeadCategory.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbHeadCategory.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbHeadCategory.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadCategory.Location = new System.Drawing.Point(204, 204);
            this.cbHeadCategory.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cbHeadCategory.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.cbHeadCategory.MouseShow = true;
            this.cbHeadCategory.Multiline = false;
            this.cbHeadCategory.Name = "cbHeadCategory";
            this.cbHeadCategory.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbHeadCategory.ObjectGroup = null;
            this.cbHeadCategory.ObjectIsArrangeable = false;
            this.cbHeadCategory.ObjectIsHidden = false;
            this.cbHeadCategory.ObjectIsScalable = false;
            this.cbHeadCategory.ObjectOrder = 0;
            this.cbHeadCategory.PasswordChar = '\0';
            this.cbHeadCategory.Required = false;
            this.cbHeadCategory.SelectedIndex = -1;
            this.cbHeadCategory.SelectedItem = null;
            this.cbHeadCategory.Size = new System.Drawing.Size(300, 35);
            this.cbHeadCategory.Sort = System.Windows.Forms.SortOrder.None;
            this.cbHeadCategory.TabIndex = 3;
            this.cbHeadCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbHeadCategory.UseInternalBackgroundGradient = false;
            this.cbHeadCategory.ValidationMessage = "";
            this.cbHeadCategory.ValidationString = "";
            this.cbHeadCategory.WordWrap = true;
            this.cbHeadCategory.SelectionChangeCommitted += new System.EventHandler(this.cbHeadComboBoxes_SelectionChangeCommitted);
            // 
            // cbShaftBrand
            // 
            this.cbShaftBrand.ArrowText = "▼";
            this.cbShaftBrand.AutoResize = false;
            this.cbShaftBrand.AutoUpdate = true;
            this.cbShaftBrand.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbShaftBrand.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbShaftBrand.FitToFont = true;
            this.cbShaftBrand.FloatingPanelLines = 4;
            this.cbShaftBrand.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftBrand.ForeColor = System.Drawing.Color.White;
            this.cbShaftBrand.Hidden = false;
            this.cbShaftBrand.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbShaftBrand.InitialText = "";
            this.cbShaftBrand.InternalBackgroundGradientAngle = 90F;
            this.cbShaftBrand.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbShaftBrand.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbShaftBrand.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftBrand.Location = new System.Drawing.Point(676, 253);
            this.cbShaftBrand.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cbShaftBrand.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.cbShaftBrand.MouseShow = true;
            this.cbShaftBrand.Multiline = false;
            this.cbShaftBrand.Name = "cbShaftBrand";
            this.cbShaftBrand.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbShaftBrand.ObjectGroup = null;
            this.cbShaftBrand.ObjectIsArrangeable = false;
            this.cbShaftBrand.ObjectIsHidden = false;
            this.cbShaftBrand.ObjectIsScalable = false;
            this.cbShaftBrand.ObjectOrder = 0;
            this.cbShaftBrand.PasswordChar = '\0';
            this.cbShaftBrand.Required = false;
            this.cbShaftBrand.SelectedIndex = -1;
            this.cbShaftBrand.SelectedItem = null;
            this.cbShaftBrand.Size = new System.Drawing.Size(300, 35);
            this.cbShaftBrand.Sort = System.Windows.Forms.SortOrder.None;
            this.cbShaftBrand.TabIndex = 9;
            this.cbShaftBrand.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbShaftBrand.UseInternalBackgroundGradient = false;
            this.cbShaftBrand.ValidationMessage = "";
            this.cbShaftBrand.ValidationString = "";
            this.cbShaftBrand.WordWrap = true;
            this.cbShaftBrand.SelectionChangeCommitted += new System.EventHandler(this.cbShaftComboBoxes_SelectionChangeCommitted);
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
            this.label8.Location = new System.Drawing.Point(43, 57);
            this.label8.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label8.MouseShow = true;
            this.label8.Name = "label8";
            this.label8.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.ObjectGroup = null;
            this.label8.ObjectIsArrangeable = false;
            this.label8.ObjectIsHidden = false;
            this.label8.ObjectIsScalable = false;
            this.label8.ObjectOrder = 0;
            this.label8.ShadowColor = System.Drawing.Color.Black;
            this.label8.Size = new System.Drawing.Size(150, 35);
            this.label8.TabIndex = 42;
            this.label8.TabStop = false;
            this.label8.TextColor = System.Drawing.Color.White;
            this.label8.TextValue = " Club Name:";
            this.label8.UseInternalBackgroundGradient = false;
            this.label8.UseShadowedText = false;
            // 
            // label6
            // 
            this.label6.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.AutoResize = false;
            this.label6.AutoUpdate = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label6.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Hidden = false;
            this.label6.InternalBackgroundGradientAngle = 90F;
            this.label6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(515, 350);
            this.label6.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label6.MouseShow = true;
            this.label6.Name = "label6";
            this.label6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.ObjectGroup = null;
            this.label6.ObjectIsArrangeable = false;
            this.label6.ObjectIsHidden = false;
            this.label6.ObjectIsScalable = false;
            this.label6.ObjectOrder = 0;
            this.label6.ShadowColor = System.Drawing.Color.Black;
            this.label6.Size = new System.Drawing.Size(150, 35);
            this.label6.TabIndex = 20;
            this.label6.TabStop = false;
            this.label6.TextColor = System.Drawing.Color.White;
            this.label6.TextValue = " Flex:";
            this.label6.UseInternalBackgroundGradient = false;
            this.label6.UseShadowedText = false;
            // 
            // label10
            // 
            this.label10.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.AutoResize = false;
            this.label10.AutoUpdate = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.label10.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label10.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label10.Hidden = false;
            this.label10.InternalBackgroundGradientAngle = 90F;
            this.label10.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(43, 109);
            this.label10.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label10.MouseShow = true;
            this.label10.Name = "label10";
            this.label10.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.ObjectGroup = null;
            this.label10.ObjectIsArrangeable = false;
            this.label10.ObjectIsHidden = false;
            this.label10.ObjectIsScalable = false;
            this.label10.ObjectOrder = 0;
            this.label10.ShadowColor = System.Drawing.Color.Black;
            this.label10.Size = new System.Drawing.Size(415, 35);
            this.label10.TabIndex = 20;
            this.label10.TabStop = false;
            this.label10.TextColor = System.Drawing.Color.White;
            this.label10.TextValue = " Head Properties:";
            this.label10.UseInternalBackgroundGradient = false;
            this.label10.UseShadowedText = false;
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
            this.label7.Location = new System.Drawing.Point(515, 204);
            this.label7.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label7.MouseShow = true;
            this.label7.Name = "label7";
            this.label7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.ObjectGroup = null;
            this.label7.ObjectIsArrangeable = false;
            this.label7.ObjectIsHidden = false;
            this.label7.ObjectIsScalable = false;
            this.label7.ObjectOrder = 0;
            this.label7.ShadowColor = System.Drawing.Color.Black;
            this.label7.Size = new System.Drawing.Size(150, 35);
            this.label7.TabIndex = 27;
            this.label7.TabStop = false;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = " Type:";
            this.label7.UseInternalBackgroundGradient = false;
            this.label7.UseShadowedText = false;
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
            this.label14.Location = new System.Drawing.Point(43, 204);
            this.label14.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label14.MouseShow = true;
            this.label14.Name = "label14";
            this.label14.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label14.ObjectGroup = null;
            this.label14.ObjectIsArrangeable = false;
            this.label14.ObjectIsHidden = false;
            this.label14.ObjectIsScalable = false;
            this.label14.ObjectOrder = 0;
            this.label14.ShadowColor = System.Drawing.Color.Black;
            this.label14.Size = new System.Drawing.Size(150, 35);
            this.label14.TabIndex = 13;
            this.label14.TabStop = false;
            this.label14.TextColor = System.Drawing.Color.White;
            this.label14.TextValue = " Category:";
            this.label14.UseInternalBackgroundGradient = false;
            this.label14.UseShadowedText = false;
            // 
            // cbShaftCategory
            // 
            this.cbShaftCategory.ArrowText = "▼";
            this.cbShaftCategory.AutoResize = false;
            this.cbShaftCategory.AutoUpdate = true;
            this.cbShaftCategory.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbShaftCategory.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbShaftCategory.FitToFont = true;
            this.cbShaftCategory.FloatingPanelLines = 4;
            this.cbShaftCategory.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftCategory.ForeColor = System.Drawing.Color.White;
            this.cbShaftCategory.Hidden = false;
            this.cbShaftCategory.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbShaftCategory.InitialText = "";
            this.cbShaftCategory.InternalBackgroundGradientAngle = 90F;
            this.cbShaftCategory.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbShaftCategory.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbShaftCategory.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftCategory.Location = new System.Drawing.Point(676, 155);
            this.cbShaftCategory.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cbShaftCategory.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.cbShaftCategory.MouseShow = true;
            this.cbShaftCategory.Multiline = false;
            this.cbShaftCategory.Name = "cbShaftCategory";
            this.cbShaftCategory.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbShaftCategory.ObjectGroup = null;
            this.cbShaftCategory.ObjectIsArrangeable = false;
            this.cbShaftCategory.ObjectIsHidden = false;
            this.cbShaftCategory.ObjectIsScalable = false;
            this.cbShaftCategory.ObjectOrder = 0;
            this.cbShaftCategory.PasswordChar = '\0';
            this.cbShaftCategory.Required = false;
            this.cbShaftCategory.SelectedIndex = -1;
            this.cbShaftCategory.SelectedItem = null;
            this.cbShaftCategory.Size = new System.Drawing.Size(300, 35);
            this.cbShaftCategory.Sort = System.Windows.Forms.SortOrder.None;
            this.cbShaftCategory.TabIndex = 7;
            this.cbShaftCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbShaftCategory.UseInternalBackgroundGradient = false;
            this.cbShaftCategory.ValidationMessage = "";
            this.cbShaftCategory.ValidationString = "";
            this.cbShaftCategory.WordWrap = true;
            this.cbShaftCategory.SelectionChangeCommitted += new System.EventHandler(this.cbShaftComboBoxes_SelectionChangeCommitted);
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
            this.label12.Location = new System.Drawing.Point(43, 301);
            this.label12.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label12.MouseShow = true;
            this.label12.Name = "label12";
            this.label12.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label12.ObjectGroup = null;
            this.label12.ObjectIsArrangeable = false;
            this.label12.ObjectIsHidden = false;
            this.label12.ObjectIsScalable = false;
            this.label12.ObjectOrder = 0;
            this.label12.ShadowColor = System.Drawing.Color.Black;
            this.label12.Size = new System.Drawing.Size(150, 35);
            this.label12.TabIndex = 9;
            this.label12.TabStop = false;
            this.label12.TextColor = System.Drawing.Color.White;
            this.label12.TextValue = " Model:";
            this.label12.UseInternalBackgroundGradient = false;
            this.label12.UseShadowedText = false;
            // 
            // label9
            // 
            this.label9.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.AutoResize = false;
            this.label9.AutoUpdate = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label9.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Hidden = false;
            this.label9.InternalBackgroundGradientAngle = 90F;
            this.label9.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(515, 301);
            this.label9.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label9.MouseShow = true;
            this.label9.Name = "label9";
            this.label9.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.ObjectGroup = null;
            this.label9.ObjectIsArrangeable = false;
            this.label9.ObjectIsHidden = false;
            this.label9.ObjectIsScalable = false;
            this.label9.ObjectOrder = 0;
            this.label9.ShadowColor = System.Drawing.Color.Black;
            this.label9.Size = new System.Drawing.Size(150, 35);
            this.label9.TabIndex = 22;
            this.label9.TabStop = false;
            this.label9.TextColor = System.Drawing.Color.White;
            this.label9.TextValue = " Model:";
            this.label9.UseInternalBackgroundGradient = false;
            this.label9.UseShadowedText = false;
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
            this.label13.Location = new System.Drawing.Point(43, 155);
            this.label13.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label13.MouseShow = true;
            this.label13.Name = "label13";
            this.label13.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label13.ObjectGroup = null;
            this.label13.ObjectIsArrangeable = false;
            this.label13.ObjectIsHidden = false;
            this.label13.ObjectIsScalable = false;
            this.label13.ObjectOrder = 0;
            this.label13.ShadowColor = System.Drawing.Color.Black;
            this.label13.Size = new System.Drawing.Size(150, 35);
            this.label13.TabIndex = 11;
            this.label13.TabStop = false;
            this.label13.TextColor = System.Drawing.Color.White;
            this.label13.TextValue = " Brand:";
            this.label13.UseInternalBackgroundGradient = false;
            this.label13.UseShadowedText = false;
            // 
            // cbHeadBrand
            // 
            this.cbHeadBrand.ArrowText = "▼";
            this.cbHeadBrand.AutoResize = false;
            this.cbHeadBrand.AutoUpdate = true;
            this.cbHeadBrand.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbHeadBrand.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbHeadBrand.FitToFont = true;
            this.cbHeadBrand.FloatingPanelLines = 4;
            this.cbHeadBrand.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadBrand.ForeColor = System.Drawing.Color.White;
            this.cbHeadBrand.Hidden = false;
            this.cbHeadBrand.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbHeadBrand.InitialText = "";
            this.cbHeadBrand.InternalBackgroundGradientAngle = 90F;
            this.cbHeadBrand.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbHeadBrand.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbHeadBrand.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadBrand.Location = new System.Drawing.Point(204, 155);
            this.cbHeadBrand.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cbHeadBrand.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.cbHeadBrand.MouseShow = true;
            this.cbHeadBrand.Multiline = false;
            this.cbHeadBrand.Name = "cbHeadBrand";
            this.cbHeadBrand.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbHeadBrand.ObjectGroup = null;
            this.cbHeadBrand.ObjectIsArrangeable = false;
            this.cbHeadBrand.ObjectIsHidden = false;
            this.cbHeadBrand.ObjectIsScalable = false;
            this.cbHeadBrand.ObjectOrder = 0;
            this.cbHeadBrand.PasswordChar = '\0';
            this.cbHeadBrand.Required = false;
            this.cbHeadBrand.SelectedIndex = -1;
            this.cbHeadBrand.SelectedItem = null;
            this.cbHeadBrand.Size = new System.Drawing.Size(300, 35);
            this.cbHeadBrand.Sort = System.Windows.Forms.SortOrder.None;
            this.cbHeadBrand.TabIndex = 2;
            this.cbHeadBrand.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbHeadBrand.UseInternalBackgroundGradient = false;
            this.cbHeadBrand.ValidationMessage = "";
            this.cbHeadBrand.ValidationString = "";
            this.cbHeadBrand.WordWrap = true;
            this.cbHeadBrand.SelectionChangeCommitted += new System.EventHandler(this.cbHeadComboBoxes_SelectionChangeCommitted);
            // 
            // cbHeadType
            // 
            this.cbHeadType.ArrowText = "▼";
            this.cbHeadType.AutoResize = false;
            this.cbHeadType.AutoUpdate = true;
            this.cbHeadType.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbHeadType.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbHeadType.FitToFont = true;
            this.cbHeadType.FloatingPanelLines = 4;
            this.cbHeadType.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadType.ForeColor = System.Drawing.Color.White;
            this.cbHeadType.Hidden = false;
            this.cbHeadType.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbHeadType.InitialText = "";
            this.cbHeadType.InternalBackgroundGradientAngle = 90F;
            this.cbHeadType.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbHeadType.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbHeadType.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadType.Location = new System.Drawing.Point(204, 253);
            this.cbHeadType.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cbHeadType.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.cbHeadType.MouseShow = true;
            this.cbHeadType.Multiline = false;
            this.cbHeadType.Name = "cbHeadType";
            this.cbHeadType.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbHeadType.ObjectGroup = null;
            this.cbHeadType.ObjectIsArrangeable = false;
            this.cbHeadType.ObjectIsHidden = false;
            this.cbHeadType.ObjectIsScalable = false;
            this.cbHeadType.ObjectOrder = 0;
            this.cbHeadType.PasswordChar = '\0';
            this.cbHeadType.Required = false;
            this.cbHeadType.SelectedIndex = -1;
            this.cbHeadType.SelectedItem = null;
            this.cbHeadType.Size = new System.Drawing.Size(300, 35);
            this.cbHeadType.Sort = System.Windows.Forms.SortOrder.None;
            this.cbHeadType.TabIndex = 4;
            this.cbHeadType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbHeadType.UseInternalBackgroundGradient = false;
            this.cbHeadType.ValidationMessage = "";
            this.cbHeadType.ValidationString = "";
            this.cbHeadType.WordWrap = true;
            this.cbHeadType.SelectionChangeCommitted += new System.EventHandler(this.cbHeadComboBoxes_SelectionChangeCommitted);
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
            this.label15.Location = new System.Drawing.Point(43, 253);
            this.label15.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label15.MouseShow = true;
            this.label15.Name = "label15";
            this.label15.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label15.ObjectGroup = null;
            this.label15.ObjectIsArrangeable = false;
            this.label15.ObjectIsHidden = false;
            this.label15.ObjectIsScalable = false;
            this.label15.ObjectOrder = 0;
            this.label15.ShadowColor = System.Drawing.Color.Black;
            this.label15.Size = new System.Drawing.Size(150, 35);
            this.label15.TabIndex = 15;
            this.label15.TabStop = false;
            this.label15.TextColor = System.Drawing.Color.White;
            this.label15.TextValue = " Type:";
            this.label15.UseInternalBackgroundGradient = false;
            this.label15.UseShadowedText = false;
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
            this.label11.Location = new System.Drawing.Point(43, 350);
            this.label11.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label11.MouseShow = true;
            this.label11.Name = "label11";
            this.label11.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label11.ObjectGroup = null;
            this.label11.ObjectIsArrangeable = false;
            this.label11.ObjectIsHidden = false;
            this.label11.ObjectIsScalable = false;
            this.label11.ObjectOrder = 0;
            this.label11.ShadowColor = System.Drawing.Color.Black;
            this.label11.Size = new System.Drawing.Size(150, 35);
            this.label11.TabIndex = 7;
            this.label11.TabStop = false;
            this.label11.TextColor = System.Drawing.Color.White;
            this.label11.TextValue = " Loft:";
            this.label11.UseInternalBackgroundGradient = false;
            this.label11.UseShadowedText = false;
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
            this.btnNotes.Location = new System.Drawing.Point(43, 401);
            this.btnNotes.Margin = new System.Windows.Forms.Padding(4);
            this.btnNotes.MouseShow = true;
            this.btnNotes.Name = "btnNotes";
            this.btnNotes.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNotes.ObjectGroup = "";
            this.btnNotes.ObjectIsArrangeable = false;
            this.btnNotes.ObjectIsHidden = false;
            this.btnNotes.ObjectIsScalable = false;
            this.btnNotes.ObjectOrder = 2;
            this.btnNotes.Padding = new System.Windows.Forms.Padding(4);
            this.btnNotes.Size = new System.Drawing.Size(150, 45);
            this.btnNotes.TabIndex = 12;
            this.btnNotes.UseInternalBackgroundGradient = false;
            this.btnNotes.Click += new System.EventHandler(this.btnNotes_Click);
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
            this.tbNotes.Location = new System.Drawing.Point(43, 109);
            this.tbNotes.Margin = new System.Windows.Forms.Padding(15, 11, 15, 11);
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
            this.tbNotes.Size = new System.Drawing.Size(933, 277);
            this.tbNotes.TabIndex = 45;
            this.tbNotes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbNotes.UseInternalBackgroundGradient = false;
            this.tbNotes.ValidationMessage = "";
            this.tbNotes.ValidationString = "";
            this.tbNotes.WordWrap = true;
            this.tbNotes.VisibleChanged += new System.EventHandler(this.tbNotes_VisibleChanged);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Location = new System.Drawing.Point(43, 57);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(933, 389);
            this.propertyGrid1.TabIndex = 46;
            this.propertyGrid1.Visible = false;
            // 
            // CUClub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGreen;
            this.Controls.Add(this.btnNotes);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cbShaftFlex);
            this.Controls.Add(this.cbShaftModel);
            this.Controls.Add(this.cbHeadLoft);
            this.Controls.Add(this.cbShaftType);
            this.Controls.Add(this.cbHeadModel);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbHeadCategory);
            this.Controls.Add(this.cbShaftBrand);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cbShaftCategory);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbHeadBrand);
            this.Controls.Add(this.cbHeadType);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.propertyGrid1);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "CUClub";
            this.Size = new System.Drawing.Size(1024, 500);
            this.ResumeLayout(false);

        }

        #endregion

        private Button button3;
        private ComboBoxGALVOTIX cbShaftFlex;
        private ComboBoxGALVOTIX cbShaftModel;
        private ComboBoxGALVOTIX cbShaftType;
        private Label label16;
        private Label label4;
        private Label label5;
        private ComboBoxGALVOTIX cbShaftBrand;
        private Label label6;
        private Label label7;
        private ComboBoxGALVOTIX cbShaftCategory;
        private Label label9;
        private Button button1;
        private ComboBoxGALVOTIX cbHeadLoft;
        private ComboBoxGALVOTIX cbHeadModel;
        private ComboBoxGALVOTIX cbHeadCategory;
        private Label label10;
        private Label label14;
        private Label label13;
        private ComboBoxGALVOTIX cbHeadType;
        private Label label11;
        private Label label15;
        private ComboBoxGALVOTIX cbHeadBrand;
        private Label label12;
        private TextBox tbName;
        private Label label8;
        private Button btnNotes;
        private TextBox tbNotes;
        public System.Windows.Forms.PropertyGrid propertyGrid1;
    }
}
