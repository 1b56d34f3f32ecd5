namespace GALVOTIX.Graphics.Controls
{
	partial class CUBat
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
			this.label1 = new Label();
			this.tbName = new TextBox();
			this.tbCategory = new TextBox();
			this.label8 = new Label();
			this.label7 = new Label();
			this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
			this.label2 = new Label();
			this.tbNotes = new TextBox();
			this.tbLength = new TextBox();
			this.label4 = new Label();
			this.tbType = new TextBox();
			this.SuspendLayout();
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
			this.label1.Hidden = false;
			this.label1.InternalBackgroundGradientAngle = 90F;
			this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
			this.label1.TextValue = " Type:";
			this.label1.UseInternalBackgroundGradient = false;
			this.label1.UseShadowedText = false;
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
			this.tbName.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.tbName.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
			this.tbName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.tbName.UseInternalBackgroundGradient = false;
			this.tbName.ValidationMessage = "";
			this.tbName.ValidationString = "";
			this.tbName.WordWrap = true;
			// 
			// tbCategory
			// 
			this.tbCategory.AutoResize = false;
			this.tbCategory.AutoUpdate = true;
			this.tbCategory.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.tbCategory.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.tbCategory.FitToFont = true;
			this.tbCategory.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.tbCategory.ForeColor = System.Drawing.Color.White;
			this.tbCategory.Hidden = false;
			this.tbCategory.InitialText = "";
			this.tbCategory.InternalBackgroundGradientAngle = 90F;
			this.tbCategory.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.tbCategory.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.tbCategory.Location = new System.Drawing.Point(192, 79);
			this.tbCategory.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.tbCategory.MouseShow = true;
			this.tbCategory.Multiline = false;
			this.tbCategory.Name = "tbCategory";
			this.tbCategory.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.tbCategory.ObjectGroup = null;
			this.tbCategory.ObjectIsArrangeable = false;
			this.tbCategory.ObjectIsHidden = false;
			this.tbCategory.ObjectIsScalable = false;
			this.tbCategory.ObjectOrder = 0;
			this.tbCategory.PasswordChar = '\0';
			this.tbCategory.Required = false;
			this.tbCategory.Size = new System.Drawing.Size(320, 35);
			this.tbCategory.TabIndex = 2;
			this.tbCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.tbCategory.UseInternalBackgroundGradient = false;
			this.tbCategory.ValidationMessage = "";
			this.tbCategory.ValidationString = "";
			this.tbCategory.WordWrap = true;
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
			this.label8.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label8.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label8.Location = new System.Drawing.Point(22, 74);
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
			this.label8.TextValue = " Category:";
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
			this.label7.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label7.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label7.Location = new System.Drawing.Point(22, 28);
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
			this.label7.TextValue = " Name:";
			this.label7.UseInternalBackgroundGradient = false;
			this.label7.UseShadowedText = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.Location = new System.Drawing.Point(22, 28);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(981, 434);
			this.propertyGrid1.TabIndex = 54;
			this.propertyGrid1.Visible = false;
			// 
			// label2
			// 
			this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.AutoResize = false;
			this.label2.AutoUpdate = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label2.Hidden = false;
			this.label2.InternalBackgroundGradientAngle = 90F;
			this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label2.Location = new System.Drawing.Point(522, 28);
			this.label2.MouseShow = true;
			this.label2.Name = "label2";
			this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label2.ObjectGroup = null;
			this.label2.ObjectIsArrangeable = false;
			this.label2.ObjectIsHidden = false;
			this.label2.ObjectIsScalable = false;
			this.label2.ObjectOrder = 0;
			this.label2.ShadowColor = System.Drawing.Color.Black;
			this.label2.Size = new System.Drawing.Size(481, 40);
			this.label2.TabIndex = 33;
			this.label2.TabStop = false;
			this.label2.TextColor = System.Drawing.Color.White;
			this.label2.TextValue = " Notes:";
			this.label2.UseInternalBackgroundGradient = false;
			this.label2.UseShadowedText = false;
			// 
			// tbNotes
			// 
			this.tbNotes.AutoResize = false;
			this.tbNotes.AutoUpdate = true;
			this.tbNotes.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.tbNotes.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.tbNotes.FitToFont = true;
			this.tbNotes.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.tbNotes.ForeColor = System.Drawing.Color.White;
			this.tbNotes.Hidden = false;
			this.tbNotes.InitialText = "";
			this.tbNotes.InternalBackgroundGradientAngle = 90F;
			this.tbNotes.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.tbNotes.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.tbNotes.Location = new System.Drawing.Point(522, 74);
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
			this.tbNotes.Size = new System.Drawing.Size(479, 388);
			this.tbNotes.TabIndex = 55;
			this.tbNotes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.tbNotes.UseInternalBackgroundGradient = false;
			this.tbNotes.ValidationMessage = "";
			this.tbNotes.ValidationString = "";
			this.tbNotes.WordWrap = true;
			// 
			// tbLength
			// 
			this.tbLength.AutoResize = false;
			this.tbLength.AutoUpdate = true;
			this.tbLength.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.tbLength.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.tbLength.FitToFont = true;
			this.tbLength.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.tbLength.ForeColor = System.Drawing.Color.White;
			this.tbLength.Hidden = false;
			this.tbLength.InitialText = "";
			this.tbLength.InternalBackgroundGradientAngle = 90F;
			this.tbLength.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.tbLength.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.tbLength.Location = new System.Drawing.Point(192, 171);
			this.tbLength.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.tbLength.MouseShow = true;
			this.tbLength.Multiline = false;
			this.tbLength.Name = "tbLength";
			this.tbLength.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.tbLength.ObjectGroup = null;
			this.tbLength.ObjectIsArrangeable = false;
			this.tbLength.ObjectIsHidden = false;
			this.tbLength.ObjectIsScalable = false;
			this.tbLength.ObjectOrder = 0;
			this.tbLength.PasswordChar = '\0';
			this.tbLength.Required = false;
			this.tbLength.Size = new System.Drawing.Size(320, 35);
			this.tbLength.TabIndex = 56;
			this.tbLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.tbLength.UseInternalBackgroundGradient = false;
			this.tbLength.ValidationMessage = "";
			this.tbLength.ValidationString = "";
			this.tbLength.WordWrap = true;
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
			this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label4.Location = new System.Drawing.Point(22, 166);
			this.label4.MouseShow = true;
			this.label4.Name = "label4";
			this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label4.ObjectGroup = null;
			this.label4.ObjectIsArrangeable = false;
			this.label4.ObjectIsHidden = false;
			this.label4.ObjectIsScalable = false;
			this.label4.ObjectOrder = 0;
			this.label4.ShadowColor = System.Drawing.Color.Black;
			this.label4.Size = new System.Drawing.Size(160, 40);
			this.label4.TabIndex = 58;
			this.label4.TabStop = false;
			this.label4.TextColor = System.Drawing.Color.White;
			this.label4.TextValue = " Length:";
			this.label4.UseInternalBackgroundGradient = false;
			this.label4.UseShadowedText = false;
			// 
			// tbType
			// 
			this.tbType.AutoResize = false;
			this.tbType.AutoUpdate = true;
			this.tbType.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.tbType.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.tbType.FitToFont = true;
			this.tbType.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.tbType.ForeColor = System.Drawing.Color.White;
			this.tbType.Hidden = false;
			this.tbType.InitialText = "";
			this.tbType.InternalBackgroundGradientAngle = 90F;
			this.tbType.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.tbType.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.tbType.Location = new System.Drawing.Point(192, 126);
			this.tbType.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.tbType.MouseShow = true;
			this.tbType.Multiline = false;
			this.tbType.Name = "tbType";
			this.tbType.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.tbType.ObjectGroup = null;
			this.tbType.ObjectIsArrangeable = false;
			this.tbType.ObjectIsHidden = false;
			this.tbType.ObjectIsScalable = false;
			this.tbType.ObjectOrder = 0;
			this.tbType.PasswordChar = '\0';
			this.tbType.Required = false;
			this.tbType.Size = new System.Drawing.Size(320, 35);
			this.tbType.TabIndex = 59;
			this.tbType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.tbType.UseInternalBackgroundGradient = false;
			this.tbType.ValidationMessage = "";
			this.tbType.ValidationString = "";
			this.tbType.WordWrap = true;
			// 
			// CUBat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DarkGreen;
			this.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.Controls.Add(this.tbType);
			this.Controls.Add(this.tbLength);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.tbNotes);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbName);
			this.Controls.Add(this.tbCategory);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.propertyGrid1);
			this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.Name = "CUBat";
			this.Size = new System.Drawing.Size(1024, 500);
			this.ResumeLayout(false);

		}

		#endregion

		private Label label1;
		private TextBox tbName;
		private TextBox tbCategory;
		private Label label8;
		private Label label7;
		private System.Windows.Forms.PropertyGrid propertyGrid1;
		private Label label2;
		private TextBox tbNotes;
		private TextBox tbLength;
		private Label label4;
		private TextBox tbType;
	}
}
