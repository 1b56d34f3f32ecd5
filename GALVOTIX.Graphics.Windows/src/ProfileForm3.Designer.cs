using GALVOTIX.Graphics.Controls;
namespace GALVOTIX.Graphics.Windows {
   partial class ProfileForm3 {
      private System.ComponentModel.IContainer components = null;

      #region Form's form
      private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
      private GALVOTIX.Graphics.Controls.Label label1;
      private GALVOTIX.Graphics.Controls.Button button2;
      private GALVOTIX.Graphics.Controls.Button button5;
      private GALVOTIX.Graphics.Controls.Label label12;
      private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX2;
      private GALVOTIX.Graphics.Controls.Label label15;
      private GALVOTIX.Graphics.Controls.Label label14;
      private GALVOTIX.Graphics.Controls.Label label11;
      private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX1;
      private GALVOTIX.Graphics.Controls.Label label13;
      private GALVOTIX.Graphics.Controls.TextBox textBox2;
      private GALVOTIX.Graphics.Controls.Label label8;
      private GALVOTIX.Graphics.Controls.Label label2;
      private GALVOTIX.Graphics.Controls.Label label3;
      private GALVOTIX.Graphics.Controls.Label label4;
      private GALVOTIX.Graphics.Controls.Label label5;
      private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX3;
      private GALVOTIX.Graphics.Controls.Label label6;
      private GALVOTIX.Graphics.Controls.Label label7;
      private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX4;
      private GALVOTIX.Graphics.Controls.Label label9;
      private GALVOTIX.Graphics.Controls.Label label16;
      private GALVOTIX.Graphics.Controls.Label label10;
      private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX10;
      private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX9;
      private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX8;
      private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX7;
      private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX6;
      private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX5;
      private GALVOTIX.Graphics.Controls.Button button1;
      private GALVOTIX.Graphics.Controls.Button button3;
      #endregion Form's form

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing) {
         if (disposing && components != null) {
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
            this.keyboard1 = new GALVOTIX.Graphics.Controls.Keyboard();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.label3 = new GALVOTIX.Graphics.Controls.Label();
            this.button3 = new GALVOTIX.Graphics.Controls.Button();
            this.comboBoxGALVOTIX10 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.comboBoxGALVOTIX9 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.comboBoxGALVOTIX8 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label16 = new GALVOTIX.Graphics.Controls.Label();
            this.label4 = new GALVOTIX.Graphics.Controls.Label();
            this.label5 = new GALVOTIX.Graphics.Controls.Label();
            this.comboBoxGALVOTIX3 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label6 = new GALVOTIX.Graphics.Controls.Label();
            this.label7 = new GALVOTIX.Graphics.Controls.Label();
            this.comboBoxGALVOTIX4 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label9 = new GALVOTIX.Graphics.Controls.Label();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.button1 = new GALVOTIX.Graphics.Controls.Button();
            this.comboBoxGALVOTIX7 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.comboBoxGALVOTIX6 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.comboBoxGALVOTIX5 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label10 = new GALVOTIX.Graphics.Controls.Label();
            this.label14 = new GALVOTIX.Graphics.Controls.Label();
            this.label13 = new GALVOTIX.Graphics.Controls.Label();
            this.comboBoxGALVOTIX1 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label11 = new GALVOTIX.Graphics.Controls.Label();
            this.label15 = new GALVOTIX.Graphics.Controls.Label();
            this.comboBoxGALVOTIX2 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label12 = new GALVOTIX.Graphics.Controls.Label();
            this.button2 = new GALVOTIX.Graphics.Controls.Button();
            this.button5 = new GALVOTIX.Graphics.Controls.Button();
            this.textBox2 = new GALVOTIX.Graphics.Controls.TextBox();
            this.label8 = new GALVOTIX.Graphics.Controls.Label();
            this.label1.SuspendLayout();
            this.label3.SuspendLayout();
            this.label2.SuspendLayout();
            this.SuspendLayout();
            // 
            // keyboard1
            // 
            this.keyboard1.AutoResize = false;
            this.keyboard1.AutoUpdate = true;
            this.keyboard1.BackColor = System.Drawing.Color.Black;
            this.keyboard1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.keyboard1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.Hidden = false;
            this.keyboard1.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.mixed;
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
            this.keyboard1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label1.Controls.Add(this.label3);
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
            this.label1.TabIndex = 5;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "";
            this.label1.UseShadowedText = false;
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.AutoResize = false;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderInteriorColor = System.Drawing.Color.Green;
            this.label3.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label3.Controls.Add(this.button3);
            this.label3.Controls.Add(this.comboBoxGALVOTIX10);
            this.label3.Controls.Add(this.comboBoxGALVOTIX9);
            this.label3.Controls.Add(this.comboBoxGALVOTIX8);
            this.label3.Controls.Add(this.label16);
            this.label3.Controls.Add(this.label4);
            this.label3.Controls.Add(this.label5);
            this.label3.Controls.Add(this.comboBoxGALVOTIX3);
            this.label3.Controls.Add(this.label6);
            this.label3.Controls.Add(this.label7);
            this.label3.Controls.Add(this.comboBoxGALVOTIX4);
            this.label3.Controls.Add(this.label9);
            this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Hidden = false;
            this.label3.Location = new System.Drawing.Point(502, 136);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(488, 320);
            this.label3.TabIndex = 41;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = "";
            this.label3.UseShadowedText = false;
            // 
            // button3
            // 
            this.button3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button3.AutoResize = false;
            this.button3.AutoUpdate = true;
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button3.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.button3.BText = "C";
            this.button3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button3.Hidden = false;
            this.button3.Highlight = false;
            this.button3.Location = new System.Drawing.Point(426, 19);
            this.button3.Margin = new System.Windows.Forms.Padding(2);
            this.button3.MouseShow = true;
            this.button3.Name = "button3";
            this.button3.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.button3.ObjectGroup = "Group1";
            this.button3.ObjectIsArrangeable = true;
            this.button3.ObjectIsHidden = false;
            this.button3.ObjectIsScalable = false;
            this.button3.ObjectOrder = 2;
            this.button3.Padding = new System.Windows.Forms.Padding(2);
            this.button3.Size = new System.Drawing.Size(40, 40);
            this.button3.TabIndex = 41;
            // 
            // comboBoxGALVOTIX10
            // 
            this.comboBoxGALVOTIX10.ArrowText = "▼";
            this.comboBoxGALVOTIX10.AutoResize = false;
            this.comboBoxGALVOTIX10.AutoUpdate = true;
            this.comboBoxGALVOTIX10.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX10.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.comboBoxGALVOTIX10.FitToFont = true;
            this.comboBoxGALVOTIX10.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX10.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX10.Hidden = false;
            this.comboBoxGALVOTIX10.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX10.InitialText = "";
            this.comboBoxGALVOTIX10.Location = new System.Drawing.Point(166, 265);
            this.comboBoxGALVOTIX10.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX10.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownLists;
            this.comboBoxGALVOTIX10.MouseShow = true;
            this.comboBoxGALVOTIX10.Multiline = false;
            this.comboBoxGALVOTIX10.Name = "comboBoxGALVOTIX10";
            this.comboBoxGALVOTIX10.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxGALVOTIX10.ObjectGroup = null;
            this.comboBoxGALVOTIX10.ObjectIsArrangeable = false;
            this.comboBoxGALVOTIX10.ObjectIsHidden = false;
            this.comboBoxGALVOTIX10.ObjectIsScalable = false;
            this.comboBoxGALVOTIX10.ObjectOrder = 0;
            this.comboBoxGALVOTIX10.PasswordChar = '\0';
            this.comboBoxGALVOTIX10.Required = false;
            this.comboBoxGALVOTIX10.SelectedIndex = -1;
            this.comboBoxGALVOTIX10.SelectedItem = null;
            this.comboBoxGALVOTIX10.Size = new System.Drawing.Size(300, 35);
            this.comboBoxGALVOTIX10.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxGALVOTIX10.TabIndex = 33;
            this.comboBoxGALVOTIX10.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGALVOTIX10.ValidationMessage = "";
            this.comboBoxGALVOTIX10.ValidationString = "";
            this.comboBoxGALVOTIX10.WordWrap = true;
            // 
            // comboBoxGALVOTIX9
            // 
            this.comboBoxGALVOTIX9.ArrowText = "▼";
            this.comboBoxGALVOTIX9.AutoResize = false;
            this.comboBoxGALVOTIX9.AutoUpdate = true;
            this.comboBoxGALVOTIX9.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX9.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.comboBoxGALVOTIX9.FitToFont = true;
            this.comboBoxGALVOTIX9.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX9.Hidden = false;
            this.comboBoxGALVOTIX9.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX9.InitialText = "";
            this.comboBoxGALVOTIX9.Location = new System.Drawing.Point(166, 219);
            this.comboBoxGALVOTIX9.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX9.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownLists;
            this.comboBoxGALVOTIX9.MouseShow = true;
            this.comboBoxGALVOTIX9.Multiline = false;
            this.comboBoxGALVOTIX9.Name = "comboBoxGALVOTIX9";
            this.comboBoxGALVOTIX9.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxGALVOTIX9.ObjectGroup = null;
            this.comboBoxGALVOTIX9.ObjectIsArrangeable = false;
            this.comboBoxGALVOTIX9.ObjectIsHidden = false;
            this.comboBoxGALVOTIX9.ObjectIsScalable = false;
            this.comboBoxGALVOTIX9.ObjectOrder = 0;
            this.comboBoxGALVOTIX9.PasswordChar = '\0';
            this.comboBoxGALVOTIX9.Required = false;
            this.comboBoxGALVOTIX9.SelectedIndex = -1;
            this.comboBoxGALVOTIX9.SelectedItem = null;
            this.comboBoxGALVOTIX9.Size = new System.Drawing.Size(300, 35);
            this.comboBoxGALVOTIX9.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxGALVOTIX9.TabIndex = 32;
            this.comboBoxGALVOTIX9.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGALVOTIX9.ValidationMessage = "";
            this.comboBoxGALVOTIX9.ValidationString = "";
            this.comboBoxGALVOTIX9.WordWrap = true;
            // 
            // comboBoxGALVOTIX8
            // 
            this.comboBoxGALVOTIX8.ArrowText = "▼";
            this.comboBoxGALVOTIX8.AutoResize = false;
            this.comboBoxGALVOTIX8.AutoUpdate = true;
            this.comboBoxGALVOTIX8.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX8.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.comboBoxGALVOTIX8.FitToFont = true;
            this.comboBoxGALVOTIX8.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX8.Hidden = false;
            this.comboBoxGALVOTIX8.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX8.InitialText = "";
            this.comboBoxGALVOTIX8.Location = new System.Drawing.Point(166, 127);
            this.comboBoxGALVOTIX8.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX8.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownLists;
            this.comboBoxGALVOTIX8.MouseShow = true;
            this.comboBoxGALVOTIX8.Multiline = false;
            this.comboBoxGALVOTIX8.Name = "comboBoxGALVOTIX8";
            this.comboBoxGALVOTIX8.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxGALVOTIX8.ObjectGroup = null;
            this.comboBoxGALVOTIX8.ObjectIsArrangeable = false;
            this.comboBoxGALVOTIX8.ObjectIsHidden = false;
            this.comboBoxGALVOTIX8.ObjectIsScalable = false;
            this.comboBoxGALVOTIX8.ObjectOrder = 0;
            this.comboBoxGALVOTIX8.PasswordChar = '\0';
            this.comboBoxGALVOTIX8.Required = false;
            this.comboBoxGALVOTIX8.SelectedIndex = -1;
            this.comboBoxGALVOTIX8.SelectedItem = null;
            this.comboBoxGALVOTIX8.Size = new System.Drawing.Size(300, 35);
            this.comboBoxGALVOTIX8.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxGALVOTIX8.TabIndex = 31;
            this.comboBoxGALVOTIX8.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGALVOTIX8.ValidationMessage = "";
            this.comboBoxGALVOTIX8.ValidationString = "";
            this.comboBoxGALVOTIX8.WordWrap = true;
            // 
            // label16
            // 
            this.label16.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.AutoResize = false;
            this.label16.AutoUpdate = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.label16.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label16.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label16.Hidden = false;
            this.label16.Location = new System.Drawing.Point(21, 19);
            this.label16.MouseShow = true;
            this.label16.Name = "label16";
            this.label16.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label16.ObjectGroup = null;
            this.label16.ObjectIsArrangeable = false;
            this.label16.ObjectIsHidden = false;
            this.label16.ObjectIsScalable = false;
            this.label16.ObjectOrder = 0;
            this.label16.ShadowColor = System.Drawing.Color.Black;
            this.label16.Size = new System.Drawing.Size(400, 40);
            this.label16.TabIndex = 30;
            this.label16.TextColor = System.Drawing.Color.White;
            this.label16.TextValue = "Shaft Properties:";
            this.label16.UseShadowedText = false;
            // 
            // label4
            // 
            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.AutoResize = false;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label4.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Hidden = false;
            this.label4.Location = new System.Drawing.Point(21, 76);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.ObjectGroup = null;
            this.label4.ObjectIsArrangeable = false;
            this.label4.ObjectIsHidden = false;
            this.label4.ObjectIsScalable = false;
            this.label4.ObjectOrder = 0;
            this.label4.ShadowColor = System.Drawing.Color.Black;
            this.label4.Size = new System.Drawing.Size(140, 40);
            this.label4.TabIndex = 26;
            this.label4.TextColor = System.Drawing.Color.White;
            this.label4.TextValue = "Category:";
            this.label4.UseShadowedText = false;
            // 
            // label5
            // 
            this.label5.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.AutoResize = false;
            this.label5.AutoUpdate = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label5.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Hidden = false;
            this.label5.Location = new System.Drawing.Point(21, 168);
            this.label5.MouseShow = true;
            this.label5.Name = "label5";
            this.label5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.ObjectGroup = null;
            this.label5.ObjectIsArrangeable = false;
            this.label5.ObjectIsHidden = false;
            this.label5.ObjectIsScalable = false;
            this.label5.ObjectOrder = 0;
            this.label5.ShadowColor = System.Drawing.Color.Black;
            this.label5.Size = new System.Drawing.Size(140, 40);
            this.label5.TabIndex = 24;
            this.label5.TextColor = System.Drawing.Color.White;
            this.label5.TextValue = "Brand:";
            this.label5.UseShadowedText = false;
            // 
            // comboBoxGALVOTIX3
            // 
            this.comboBoxGALVOTIX3.ArrowText = "▼";
            this.comboBoxGALVOTIX3.AutoResize = false;
            this.comboBoxGALVOTIX3.AutoUpdate = true;
            this.comboBoxGALVOTIX3.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX3.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.comboBoxGALVOTIX3.FitToFont = true;
            this.comboBoxGALVOTIX3.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX3.Hidden = false;
            this.comboBoxGALVOTIX3.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX3.InitialText = "";
            this.comboBoxGALVOTIX3.Location = new System.Drawing.Point(166, 173);
            this.comboBoxGALVOTIX3.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX3.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownLists;
            this.comboBoxGALVOTIX3.MouseShow = true;
            this.comboBoxGALVOTIX3.Multiline = false;
            this.comboBoxGALVOTIX3.Name = "comboBoxGALVOTIX3";
            this.comboBoxGALVOTIX3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxGALVOTIX3.ObjectGroup = null;
            this.comboBoxGALVOTIX3.ObjectIsArrangeable = false;
            this.comboBoxGALVOTIX3.ObjectIsHidden = false;
            this.comboBoxGALVOTIX3.ObjectIsScalable = false;
            this.comboBoxGALVOTIX3.ObjectOrder = 0;
            this.comboBoxGALVOTIX3.PasswordChar = '\0';
            this.comboBoxGALVOTIX3.Required = false;
            this.comboBoxGALVOTIX3.SelectedIndex = -1;
            this.comboBoxGALVOTIX3.SelectedItem = null;
            this.comboBoxGALVOTIX3.Size = new System.Drawing.Size(300, 35);
            this.comboBoxGALVOTIX3.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxGALVOTIX3.TabIndex = 25;
            this.comboBoxGALVOTIX3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGALVOTIX3.ValidationMessage = "";
            this.comboBoxGALVOTIX3.ValidationString = "";
            this.comboBoxGALVOTIX3.WordWrap = true;
            // 
            // label6
            // 
            this.label6.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.AutoResize = false;
            this.label6.AutoUpdate = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label6.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Hidden = false;
            this.label6.Location = new System.Drawing.Point(21, 260);
            this.label6.MouseShow = true;
            this.label6.Name = "label6";
            this.label6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.ObjectGroup = null;
            this.label6.ObjectIsArrangeable = false;
            this.label6.ObjectIsHidden = false;
            this.label6.ObjectIsScalable = false;
            this.label6.ObjectOrder = 0;
            this.label6.ShadowColor = System.Drawing.Color.Black;
            this.label6.Size = new System.Drawing.Size(140, 40);
            this.label6.TabIndex = 20;
            this.label6.TextColor = System.Drawing.Color.White;
            this.label6.TextValue = "Flex:";
            this.label6.UseShadowedText = false;
            // 
            // label7
            // 
            this.label7.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label7.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Hidden = false;
            this.label7.Location = new System.Drawing.Point(21, 122);
            this.label7.MouseShow = true;
            this.label7.Name = "label7";
            this.label7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.ObjectGroup = null;
            this.label7.ObjectIsArrangeable = false;
            this.label7.ObjectIsHidden = false;
            this.label7.ObjectIsScalable = false;
            this.label7.ObjectOrder = 0;
            this.label7.ShadowColor = System.Drawing.Color.Black;
            this.label7.Size = new System.Drawing.Size(140, 40);
            this.label7.TabIndex = 27;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = "Type:";
            this.label7.UseShadowedText = false;
            // 
            // comboBoxGALVOTIX4
            // 
            this.comboBoxGALVOTIX4.ArrowText = "▼";
            this.comboBoxGALVOTIX4.AutoResize = false;
            this.comboBoxGALVOTIX4.AutoUpdate = true;
            this.comboBoxGALVOTIX4.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX4.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.comboBoxGALVOTIX4.FitToFont = true;
            this.comboBoxGALVOTIX4.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX4.Hidden = false;
            this.comboBoxGALVOTIX4.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX4.InitialText = "";
            this.comboBoxGALVOTIX4.Location = new System.Drawing.Point(166, 81);
            this.comboBoxGALVOTIX4.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX4.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownLists;
            this.comboBoxGALVOTIX4.MouseShow = true;
            this.comboBoxGALVOTIX4.Multiline = false;
            this.comboBoxGALVOTIX4.Name = "comboBoxGALVOTIX4";
            this.comboBoxGALVOTIX4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxGALVOTIX4.ObjectGroup = null;
            this.comboBoxGALVOTIX4.ObjectIsArrangeable = false;
            this.comboBoxGALVOTIX4.ObjectIsHidden = false;
            this.comboBoxGALVOTIX4.ObjectIsScalable = false;
            this.comboBoxGALVOTIX4.ObjectOrder = 0;
            this.comboBoxGALVOTIX4.PasswordChar = '\0';
            this.comboBoxGALVOTIX4.Required = false;
            this.comboBoxGALVOTIX4.SelectedIndex = -1;
            this.comboBoxGALVOTIX4.SelectedItem = null;
            this.comboBoxGALVOTIX4.Size = new System.Drawing.Size(300, 35);
            this.comboBoxGALVOTIX4.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxGALVOTIX4.TabIndex = 29;
            this.comboBoxGALVOTIX4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGALVOTIX4.ValidationMessage = "";
            this.comboBoxGALVOTIX4.ValidationString = "";
            this.comboBoxGALVOTIX4.WordWrap = true;
            // 
            // label9
            // 
            this.label9.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.AutoResize = false;
            this.label9.AutoUpdate = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label9.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label9.Hidden = false;
            this.label9.Location = new System.Drawing.Point(21, 214);
            this.label9.MouseShow = true;
            this.label9.Name = "label9";
            this.label9.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.ObjectGroup = null;
            this.label9.ObjectIsArrangeable = false;
            this.label9.ObjectIsHidden = false;
            this.label9.ObjectIsScalable = false;
            this.label9.ObjectOrder = 0;
            this.label9.ShadowColor = System.Drawing.Color.Black;
            this.label9.Size = new System.Drawing.Size(140, 40);
            this.label9.TabIndex = 22;
            this.label9.TextColor = System.Drawing.Color.White;
            this.label9.TextValue = "Model:";
            this.label9.UseShadowedText = false;
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.Green;
            this.label2.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label2.Controls.Add(this.button1);
            this.label2.Controls.Add(this.comboBoxGALVOTIX7);
            this.label2.Controls.Add(this.comboBoxGALVOTIX6);
            this.label2.Controls.Add(this.comboBoxGALVOTIX5);
            this.label2.Controls.Add(this.label10);
            this.label2.Controls.Add(this.label14);
            this.label2.Controls.Add(this.label13);
            this.label2.Controls.Add(this.comboBoxGALVOTIX1);
            this.label2.Controls.Add(this.label11);
            this.label2.Controls.Add(this.label15);
            this.label2.Controls.Add(this.comboBoxGALVOTIX2);
            this.label2.Controls.Add(this.label12);
            this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Hidden = false;
            this.label2.Location = new System.Drawing.Point(9, 136);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = null;
            this.label2.ObjectIsArrangeable = false;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(487, 320);
            this.label2.TabIndex = 40;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "";
            this.label2.UseShadowedText = false;
            // 
            // button1
            // 
            this.button1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.AutoResize = false;
            this.button1.AutoUpdate = true;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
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
            // comboBoxGALVOTIX7
            // 
            this.comboBoxGALVOTIX7.ArrowText = "▼";
            this.comboBoxGALVOTIX7.AutoResize = false;
            this.comboBoxGALVOTIX7.AutoUpdate = true;
            this.comboBoxGALVOTIX7.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX7.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.comboBoxGALVOTIX7.FitToFont = true;
            this.comboBoxGALVOTIX7.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX7.Hidden = false;
            this.comboBoxGALVOTIX7.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX7.InitialText = "";
            this.comboBoxGALVOTIX7.Location = new System.Drawing.Point(165, 265);
            this.comboBoxGALVOTIX7.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX7.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownLists;
            this.comboBoxGALVOTIX7.MouseShow = true;
            this.comboBoxGALVOTIX7.Multiline = false;
            this.comboBoxGALVOTIX7.Name = "comboBoxGALVOTIX7";
            this.comboBoxGALVOTIX7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxGALVOTIX7.ObjectGroup = null;
            this.comboBoxGALVOTIX7.ObjectIsArrangeable = false;
            this.comboBoxGALVOTIX7.ObjectIsHidden = false;
            this.comboBoxGALVOTIX7.ObjectIsScalable = false;
            this.comboBoxGALVOTIX7.ObjectOrder = 0;
            this.comboBoxGALVOTIX7.PasswordChar = '\0';
            this.comboBoxGALVOTIX7.Required = false;
            this.comboBoxGALVOTIX7.SelectedIndex = -1;
            this.comboBoxGALVOTIX7.SelectedItem = null;
            this.comboBoxGALVOTIX7.Size = new System.Drawing.Size(300, 35);
            this.comboBoxGALVOTIX7.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxGALVOTIX7.TabIndex = 23;
            this.comboBoxGALVOTIX7.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGALVOTIX7.ValidationMessage = "";
            this.comboBoxGALVOTIX7.ValidationString = "";
            this.comboBoxGALVOTIX7.WordWrap = true;
            // 
            // comboBoxGALVOTIX6
            // 
            this.comboBoxGALVOTIX6.ArrowText = "▼";
            this.comboBoxGALVOTIX6.AutoResize = false;
            this.comboBoxGALVOTIX6.AutoUpdate = true;
            this.comboBoxGALVOTIX6.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX6.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.comboBoxGALVOTIX6.FitToFont = true;
            this.comboBoxGALVOTIX6.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX6.Hidden = false;
            this.comboBoxGALVOTIX6.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX6.InitialText = "";
            this.comboBoxGALVOTIX6.Location = new System.Drawing.Point(165, 219);
            this.comboBoxGALVOTIX6.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX6.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownLists;
            this.comboBoxGALVOTIX6.MouseShow = true;
            this.comboBoxGALVOTIX6.Multiline = false;
            this.comboBoxGALVOTIX6.Name = "comboBoxGALVOTIX6";
            this.comboBoxGALVOTIX6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxGALVOTIX6.ObjectGroup = null;
            this.comboBoxGALVOTIX6.ObjectIsArrangeable = false;
            this.comboBoxGALVOTIX6.ObjectIsHidden = false;
            this.comboBoxGALVOTIX6.ObjectIsScalable = false;
            this.comboBoxGALVOTIX6.ObjectOrder = 0;
            this.comboBoxGALVOTIX6.PasswordChar = '\0';
            this.comboBoxGALVOTIX6.Required = false;
            this.comboBoxGALVOTIX6.SelectedIndex = -1;
            this.comboBoxGALVOTIX6.SelectedItem = null;
            this.comboBoxGALVOTIX6.Size = new System.Drawing.Size(300, 35);
            this.comboBoxGALVOTIX6.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxGALVOTIX6.TabIndex = 22;
            this.comboBoxGALVOTIX6.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGALVOTIX6.ValidationMessage = "";
            this.comboBoxGALVOTIX6.ValidationString = "";
            this.comboBoxGALVOTIX6.WordWrap = true;
            // 
            // comboBoxGALVOTIX5
            // 
            this.comboBoxGALVOTIX5.ArrowText = "▼";
            this.comboBoxGALVOTIX5.AutoResize = false;
            this.comboBoxGALVOTIX5.AutoUpdate = true;
            this.comboBoxGALVOTIX5.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX5.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.comboBoxGALVOTIX5.FitToFont = true;
            this.comboBoxGALVOTIX5.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX5.Hidden = false;
            this.comboBoxGALVOTIX5.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX5.InitialText = "";
            this.comboBoxGALVOTIX5.Location = new System.Drawing.Point(165, 127);
            this.comboBoxGALVOTIX5.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX5.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownLists;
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
            this.label10.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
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
            this.label10.TextValue = "Head Properties:";
            this.label10.UseShadowedText = false;
            // 
            // label14
            // 
            this.label14.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.AutoResize = false;
            this.label14.AutoUpdate = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label14.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label14.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label14.Hidden = false;
            this.label14.Location = new System.Drawing.Point(20, 122);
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
            this.label14.TextValue = "Category:";
            this.label14.UseShadowedText = false;
            // 
            // label13
            // 
            this.label13.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.AutoResize = false;
            this.label13.AutoUpdate = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label13.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label13.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label13.Hidden = false;
            this.label13.Location = new System.Drawing.Point(20, 76);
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
            this.label13.TextValue = "Brand:";
            this.label13.UseShadowedText = false;
            // 
            // comboBoxGALVOTIX1
            // 
            this.comboBoxGALVOTIX1.ArrowText = "▼";
            this.comboBoxGALVOTIX1.AutoResize = false;
            this.comboBoxGALVOTIX1.AutoUpdate = true;
            this.comboBoxGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.comboBoxGALVOTIX1.FitToFont = true;
            this.comboBoxGALVOTIX1.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX1.Hidden = false;
            this.comboBoxGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX1.InitialText = "";
            this.comboBoxGALVOTIX1.Location = new System.Drawing.Point(165, 173);
            this.comboBoxGALVOTIX1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownLists;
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
            // label11
            // 
            this.label11.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.AutoResize = false;
            this.label11.AutoUpdate = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label11.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label11.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label11.Hidden = false;
            this.label11.Location = new System.Drawing.Point(20, 260);
            this.label11.MouseShow = true;
            this.label11.Name = "label11";
            this.label11.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label11.ObjectGroup = null;
            this.label11.ObjectIsArrangeable = false;
            this.label11.ObjectIsHidden = false;
            this.label11.ObjectIsScalable = false;
            this.label11.ObjectOrder = 0;
            this.label11.ShadowColor = System.Drawing.Color.Black;
            this.label11.Size = new System.Drawing.Size(140, 40);
            this.label11.TabIndex = 7;
            this.label11.TextColor = System.Drawing.Color.White;
            this.label11.TextValue = "Loft:";
            this.label11.UseShadowedText = false;
            // 
            // label15
            // 
            this.label15.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.AutoResize = false;
            this.label15.AutoUpdate = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label15.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label15.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label15.Hidden = false;
            this.label15.Location = new System.Drawing.Point(20, 168);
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
            this.label15.TextValue = "Type:";
            this.label15.UseShadowedText = false;
            // 
            // comboBoxGALVOTIX2
            // 
            this.comboBoxGALVOTIX2.ArrowText = "▼";
            this.comboBoxGALVOTIX2.AutoResize = false;
            this.comboBoxGALVOTIX2.AutoUpdate = true;
            this.comboBoxGALVOTIX2.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX2.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.comboBoxGALVOTIX2.FitToFont = true;
            this.comboBoxGALVOTIX2.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX2.Hidden = false;
            this.comboBoxGALVOTIX2.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX2.InitialText = "";
            this.comboBoxGALVOTIX2.Location = new System.Drawing.Point(165, 81);
            this.comboBoxGALVOTIX2.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX2.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownLists;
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
            // label12
            // 
            this.label12.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.AutoResize = false;
            this.label12.AutoUpdate = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label12.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
            this.label12.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label12.Hidden = false;
            this.label12.Location = new System.Drawing.Point(20, 214);
            this.label12.MouseShow = true;
            this.label12.Name = "label12";
            this.label12.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label12.ObjectGroup = null;
            this.label12.ObjectIsArrangeable = false;
            this.label12.ObjectIsHidden = false;
            this.label12.ObjectIsScalable = false;
            this.label12.ObjectOrder = 0;
            this.label12.ShadowColor = System.Drawing.Color.Black;
            this.label12.Size = new System.Drawing.Size(140, 40);
            this.label12.TabIndex = 9;
            this.label12.TextColor = System.Drawing.Color.White;
            this.label12.TextValue = "Model:";
            this.label12.UseShadowedText = false;
            // 
            // button2
            // 
            this.button2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button2.AutoResize = false;
            this.button2.AutoUpdate = true;
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button2.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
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
            this.button5.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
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
            this.textBox2.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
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
            this.label8.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Bottom | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.Left) 
            | GALVOTIX.Graphics.Controls.BorderType.Right)));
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
            this.label8.TextValue = "Club Name:";
            this.label8.UseShadowedText = false;
            // 
            // ProfileForm3
            // 
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.keyboard1);
            this.Controls.Add(this.label1);
            this.Name = "ProfileForm3";
            this.label1.ResumeLayout(false);
            this.label3.ResumeLayout(false);
            this.label2.ResumeLayout(false);
            this.ResumeLayout(false);

      }
      #endregion
   }
}
