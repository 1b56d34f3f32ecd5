namespace GALVOTIX.Graphics.Windows
{
    partial class ProfileForm4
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
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.textBox1 = new GALVOTIX.Graphics.Controls.TextBox();
            this.label3 = new GALVOTIX.Graphics.Controls.Label();
            this.button1 = new GALVOTIX.Graphics.Controls.Button();
            this.comboBoxGALVOTIX5 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label10 = new GALVOTIX.Graphics.Controls.Label();
            this.label14 = new GALVOTIX.Graphics.Controls.Label();
            this.label13 = new GALVOTIX.Graphics.Controls.Label();
            this.comboBoxGALVOTIX1 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label15 = new GALVOTIX.Graphics.Controls.Label();
            this.comboBoxGALVOTIX2 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.button2 = new GALVOTIX.Graphics.Controls.Button();
            this.button5 = new GALVOTIX.Graphics.Controls.Button();
            this.textBox2 = new GALVOTIX.Graphics.Controls.TextBox();
            this.label8 = new GALVOTIX.Graphics.Controls.Label();
            this.label1.SuspendLayout();
            this.label2.SuspendLayout();
            this.SuspendLayout();
            // 
            // keyboard1
            // 
            this.keyboard1.AutoResize = false;
            this.keyboard1.AutoUpdate = true;
            this.keyboard1.BackColor = System.Drawing.Color.Black;
            this.keyboard1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.keyboard1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.Hidden = false;
            this.keyboard1.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.MainKeyboard;
            this.keyboard1.Location = new System.Drawing.Point(4, 612);
            this.keyboard1.MouseShow = true;
            this.keyboard1.Name = "keyboard1";
            this.keyboard1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyboard1.ObjectGroup = null;
            this.keyboard1.ObjectIsArrangeable = false;
            this.keyboard1.ObjectIsHidden = false;
            this.keyboard1.ObjectIsScalable = false;
            this.keyboard1.ObjectOrder = 0;
            this.keyboard1.Size = new System.Drawing.Size(1017, 152);
            this.keyboard1.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.label1.Controls.Add(this.label2);
            this.label1.Controls.Add(this.button2);
            this.label1.Controls.Add(this.button5);
            this.label1.Controls.Add(this.textBox2);
            this.label1.Controls.Add(this.label8);
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(999, 593);
            this.label1.TabIndex = 7;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "";
            this.label1.UseShadowedText = false;
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.Green;
            this.label2.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.label2.Controls.Add(this.textBox1);
            this.label2.Controls.Add(this.label3);
            this.label2.Controls.Add(this.button1);
            this.label2.Controls.Add(this.comboBoxGALVOTIX5);
            this.label2.Controls.Add(this.label10);
            this.label2.Controls.Add(this.label14);
            this.label2.Controls.Add(this.label13);
            this.label2.Controls.Add(this.comboBoxGALVOTIX1);
            this.label2.Controls.Add(this.label15);
            this.label2.Controls.Add(this.comboBoxGALVOTIX2);
            this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Hidden = false;
            this.label2.Location = new System.Drawing.Point(256, 86);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = null;
            this.label2.ObjectIsArrangeable = false;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(487, 420);
            this.label2.TabIndex = 40;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "";
            this.label2.UseShadowedText = false;
            // 
            // textBox1
            // 
            this.textBox1.AutoResize = false;
            this.textBox1.AutoUpdate = true;
            this.textBox1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.textBox1.FitToFont = true;
            this.textBox1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox1.Hidden = false;
            this.textBox1.InitialText = "";
            this.textBox1.Location = new System.Drawing.Point(20, 263);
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
            this.textBox1.Size = new System.Drawing.Size(445, 141);
            this.textBox1.TabIndex = 41;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox1.ValidationMessage = "";
            this.textBox1.ValidationString = "";
            this.textBox1.WordWrap = true;
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.AutoResize = false;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label3.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Hidden = false;
            this.label3.Location = new System.Drawing.Point(20, 214);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(445, 40);
            this.label3.TabIndex = 12;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = "Notes:";
            this.label3.UseShadowedText = false;
            // 
            // button1
            // 
            this.button1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.AutoResize = false;
            this.button1.AutoUpdate = true;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.button1.BText = "C";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button1.Hidden = false;
            this.button1.Highlight = false;
            this.button1.Location = new System.Drawing.Point(425, 19);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.MouseShow = true;
            this.button1.Name = "button1";
            this.button1.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.button1.ObjectGroup = "Group1";
            this.button1.ObjectIsArrangeable = true;
            this.button1.ObjectIsHidden = false;
            this.button1.ObjectIsScalable = false;
            this.button1.ObjectOrder = 2;
            this.button1.Padding = new System.Windows.Forms.Padding(2);
            this.button1.Size = new System.Drawing.Size(40, 40);
            this.button1.TabIndex = 40;
            // 
            // comboBoxGALVOTIX5
            // 
            this.comboBoxGALVOTIX5.ArrowText = "▼";
            this.comboBoxGALVOTIX5.AutoResize = false;
            this.comboBoxGALVOTIX5.AutoUpdate = true;
            this.comboBoxGALVOTIX5.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX5.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.comboBoxGALVOTIX5.FitToFont = true;
            this.comboBoxGALVOTIX5.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX5.Hidden = false;
            this.comboBoxGALVOTIX5.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX5.InitialText = "";
            this.comboBoxGALVOTIX5.Location = new System.Drawing.Point(165, 127);
            this.comboBoxGALVOTIX5.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX5.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Data;
            this.comboBoxGALVOTIX5.MouseShow = true;
            this.comboBoxGALVOTIX5.Multiline = false;
            this.comboBoxGALVOTIX5.Name = "comboBoxGALVOTIX5";
            this.comboBoxGALVOTIX5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxGALVOTIX5.ObjectGroup = null;
            this.comboBoxGALVOTIX5.ObjectIsArrangeable = false;
            this.comboBoxGALVOTIX5.ObjectIsHidden = false;
            this.comboBoxGALVOTIX5.ObjectIsScalable = false;
            this.comboBoxGALVOTIX5.ObjectOrder = 0;
            this.comboBoxGALVOTIX5.PasswordChar = '\0';
            this.comboBoxGALVOTIX5.Required = false;
            this.comboBoxGALVOTIX5.SelectedIndex = -1;
            this.comboBoxGALVOTIX5.SelectedItem = null;
            this.comboBoxGALVOTIX5.Size = new System.Drawing.Size(300, 35);
            this.comboBoxGALVOTIX5.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxGALVOTIX5.TabIndex = 21;
            this.comboBoxGALVOTIX5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGALVOTIX5.ValidationMessage = "";
            this.comboBoxGALVOTIX5.ValidationString = "";
            this.comboBoxGALVOTIX5.WordWrap = true;
            // 
            // label10
            // 
            this.label10.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.AutoResize = false;
            this.label10.AutoUpdate = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.label10.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.label10.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label10.Hidden = false;
            this.label10.Location = new System.Drawing.Point(20, 19);
            this.label10.MouseShow = true;
            this.label10.Name = "label10";
            this.label10.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.ObjectGroup = null;
            this.label10.ObjectIsArrangeable = false;
            this.label10.ObjectIsHidden = false;
            this.label10.ObjectIsScalable = false;
            this.label10.ObjectOrder = 0;
            this.label10.ShadowColor = System.Drawing.Color.Black;
            this.label10.Size = new System.Drawing.Size(400, 40);
            this.label10.TabIndex = 20;
            this.label10.TextColor = System.Drawing.Color.White;
            this.label10.TextValue = "Ball Properties:";
            this.label10.UseShadowedText = false;
            // 
            // label14
            // 
            this.label14.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.AutoResize = false;
            this.label14.AutoUpdate = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label14.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.label14.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label14.Hidden = false;
            this.label14.Location = new System.Drawing.Point(20, 76);
            this.label14.MouseShow = true;
            this.label14.Name = "label14";
            this.label14.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label14.ObjectGroup = null;
            this.label14.ObjectIsArrangeable = false;
            this.label14.ObjectIsHidden = false;
            this.label14.ObjectIsScalable = false;
            this.label14.ObjectOrder = 0;
            this.label14.ShadowColor = System.Drawing.Color.Black;
            this.label14.Size = new System.Drawing.Size(140, 40);
            this.label14.TabIndex = 13;
            this.label14.TextColor = System.Drawing.Color.White;
            this.label14.TextValue = "Brand:";
            this.label14.UseShadowedText = false;
            // 
            // label13
            // 
            this.label13.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.AutoResize = false;
            this.label13.AutoUpdate = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label13.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.label13.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label13.Hidden = false;
            this.label13.Location = new System.Drawing.Point(20, 168);
            this.label13.MouseShow = true;
            this.label13.Name = "label13";
            this.label13.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label13.ObjectGroup = null;
            this.label13.ObjectIsArrangeable = false;
            this.label13.ObjectIsHidden = false;
            this.label13.ObjectIsScalable = false;
            this.label13.ObjectOrder = 0;
            this.label13.ShadowColor = System.Drawing.Color.Black;
            this.label13.Size = new System.Drawing.Size(140, 40);
            this.label13.TabIndex = 11;
            this.label13.TextColor = System.Drawing.Color.White;
            this.label13.TextValue = "Type:";
            this.label13.UseShadowedText = false;
            // 
            // comboBoxGALVOTIX1
            // 
            this.comboBoxGALVOTIX1.ArrowText = "▼";
            this.comboBoxGALVOTIX1.AutoResize = false;
            this.comboBoxGALVOTIX1.AutoUpdate = true;
            this.comboBoxGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.comboBoxGALVOTIX1.FitToFont = true;
            this.comboBoxGALVOTIX1.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX1.Hidden = false;
            this.comboBoxGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX1.InitialText = "";
            this.comboBoxGALVOTIX1.Location = new System.Drawing.Point(165, 173);
            this.comboBoxGALVOTIX1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Data;
            this.comboBoxGALVOTIX1.MouseShow = true;
            this.comboBoxGALVOTIX1.Multiline = false;
            this.comboBoxGALVOTIX1.Name = "comboBoxGALVOTIX1";
            this.comboBoxGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxGALVOTIX1.ObjectGroup = null;
            this.comboBoxGALVOTIX1.ObjectIsArrangeable = false;
            this.comboBoxGALVOTIX1.ObjectIsHidden = false;
            this.comboBoxGALVOTIX1.ObjectIsScalable = false;
            this.comboBoxGALVOTIX1.ObjectOrder = 0;
            this.comboBoxGALVOTIX1.PasswordChar = '\0';
            this.comboBoxGALVOTIX1.Required = false;
            this.comboBoxGALVOTIX1.SelectedIndex = -1;
            this.comboBoxGALVOTIX1.SelectedItem = null;
            this.comboBoxGALVOTIX1.Size = new System.Drawing.Size(300, 35);
            this.comboBoxGALVOTIX1.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxGALVOTIX1.TabIndex = 12;
            this.comboBoxGALVOTIX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGALVOTIX1.ValidationMessage = "";
            this.comboBoxGALVOTIX1.ValidationString = "";
            this.comboBoxGALVOTIX1.WordWrap = true;
            // 
            // label15
            // 
            this.label15.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.AutoResize = false;
            this.label15.AutoUpdate = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label15.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.label15.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label15.Hidden = false;
            this.label15.Location = new System.Drawing.Point(20, 122);
            this.label15.MouseShow = true;
            this.label15.Name = "label15";
            this.label15.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label15.ObjectGroup = null;
            this.label15.ObjectIsArrangeable = false;
            this.label15.ObjectIsHidden = false;
            this.label15.ObjectIsScalable = false;
            this.label15.ObjectOrder = 0;
            this.label15.ShadowColor = System.Drawing.Color.Black;
            this.label15.Size = new System.Drawing.Size(140, 40);
            this.label15.TabIndex = 15;
            this.label15.TextColor = System.Drawing.Color.White;
            this.label15.TextValue = "Model:";
            this.label15.UseShadowedText = false;
            // 
            // comboBoxGALVOTIX2
            // 
            this.comboBoxGALVOTIX2.ArrowText = "▼";
            this.comboBoxGALVOTIX2.AutoResize = false;
            this.comboBoxGALVOTIX2.AutoUpdate = true;
            this.comboBoxGALVOTIX2.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX2.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.comboBoxGALVOTIX2.FitToFont = true;
            this.comboBoxGALVOTIX2.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX2.Hidden = false;
            this.comboBoxGALVOTIX2.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX2.InitialText = "";
            this.comboBoxGALVOTIX2.Location = new System.Drawing.Point(165, 81);
            this.comboBoxGALVOTIX2.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX2.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Data;
            this.comboBoxGALVOTIX2.MouseShow = true;
            this.comboBoxGALVOTIX2.Multiline = false;
            this.comboBoxGALVOTIX2.Name = "comboBoxGALVOTIX2";
            this.comboBoxGALVOTIX2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxGALVOTIX2.ObjectGroup = null;
            this.comboBoxGALVOTIX2.ObjectIsArrangeable = false;
            this.comboBoxGALVOTIX2.ObjectIsHidden = false;
            this.comboBoxGALVOTIX2.ObjectIsScalable = false;
            this.comboBoxGALVOTIX2.ObjectOrder = 0;
            this.comboBoxGALVOTIX2.PasswordChar = '\0';
            this.comboBoxGALVOTIX2.Required = false;
            this.comboBoxGALVOTIX2.SelectedIndex = -1;
            this.comboBoxGALVOTIX2.SelectedItem = null;
            this.comboBoxGALVOTIX2.Size = new System.Drawing.Size(300, 35);
            this.comboBoxGALVOTIX2.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxGALVOTIX2.TabIndex = 19;
            this.comboBoxGALVOTIX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGALVOTIX2.ValidationMessage = "";
            this.comboBoxGALVOTIX2.ValidationString = "";
            this.comboBoxGALVOTIX2.WordWrap = true;
            // 
            // button2
            // 
            this.button2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button2.AutoResize = false;
            this.button2.AutoUpdate = true;
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button2.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.button2.BText = "CANCEL";
            this.button2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button2.Hidden = false;
            this.button2.Highlight = false;
            this.button2.Location = new System.Drawing.Point(736, 539);
            this.button2.Margin = new System.Windows.Forms.Padding(2);
            this.button2.MouseShow = true;
            this.button2.Name = "button2";
            this.button2.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.button2.ObjectGroup = "Group1";
            this.button2.ObjectIsArrangeable = true;
            this.button2.ObjectIsHidden = false;
            this.button2.ObjectIsScalable = false;
            this.button2.ObjectOrder = 2;
            this.button2.Padding = new System.Windows.Forms.Padding(2);
            this.button2.Size = new System.Drawing.Size(125, 45);
            this.button2.TabIndex = 39;
            // 
            // button5
            // 
            this.button5.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button5.AutoResize = false;
            this.button5.AutoUpdate = true;
            this.button5.BackColor = System.Drawing.Color.Transparent;
            this.button5.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button5.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.button5.BText = "SAVE";
            this.button5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button5.Hidden = false;
            this.button5.Highlight = false;
            this.button5.Location = new System.Drawing.Point(865, 539);
            this.button5.Margin = new System.Windows.Forms.Padding(2);
            this.button5.MouseShow = true;
            this.button5.Name = "button5";
            this.button5.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.button5.ObjectGroup = "Group1";
            this.button5.ObjectIsArrangeable = true;
            this.button5.ObjectIsHidden = false;
            this.button5.ObjectIsScalable = false;
            this.button5.ObjectOrder = 2;
            this.button5.Padding = new System.Windows.Forms.Padding(2);
            this.button5.Size = new System.Drawing.Size(125, 45);
            this.button5.TabIndex = 37;
            // 
            // textBox2
            // 
            this.textBox2.AutoResize = false;
            this.textBox2.AutoUpdate = true;
            this.textBox2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox2.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.textBox2.FitToFont = true;
            this.textBox2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox2.Hidden = false;
            this.textBox2.InitialText = "";
            this.textBox2.Location = new System.Drawing.Point(253, 23);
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
            this.textBox2.Size = new System.Drawing.Size(662, 35);
            this.textBox2.TabIndex = 3;
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox2.ValidationMessage = "";
            this.textBox2.ValidationString = "";
            this.textBox2.WordWrap = true;
            // 
            // label8
            // 
            this.label8.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.AutoResize = false;
            this.label8.AutoUpdate = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label8.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.DottedTop | GALVOTIX.Graphics.Controls.BorderType.DottedBottom) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.DottedRight)));
            this.label8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label8.Hidden = false;
            this.label8.Location = new System.Drawing.Point(83, 18);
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
            this.label8.TabIndex = 2;
            this.label8.TextColor = System.Drawing.Color.White;
            this.label8.TextValue = "Ball Name:";
            this.label8.UseShadowedText = false;
            // 
            // ProfileForm4
            // 
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.keyboard1);
            this.Controls.Add(this.label1);
            this.Name = "ProfileForm4";
            this.label1.ResumeLayout(false);
            this.label2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
        private GALVOTIX.Graphics.Controls.Label label1;
        private GALVOTIX.Graphics.Controls.Label label2;
        private GALVOTIX.Graphics.Controls.Button button1;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX5;
        private GALVOTIX.Graphics.Controls.Label label10;
        private GALVOTIX.Graphics.Controls.Label label14;
        private GALVOTIX.Graphics.Controls.Label label13;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX1;
        private GALVOTIX.Graphics.Controls.Label label15;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX2;
        private GALVOTIX.Graphics.Controls.Button button2;
        private GALVOTIX.Graphics.Controls.Button button5;
        private GALVOTIX.Graphics.Controls.TextBox textBox2;
        private GALVOTIX.Graphics.Controls.Label label8;
        private GALVOTIX.Graphics.Controls.TextBox textBox1;
        private GALVOTIX.Graphics.Controls.Label label3;
    }
}
