/*
 * Lays out a fixed 1024x768 profile-entry screen from custom controls. A bordered label acts as a
 * panel holding paired caption labels and input boxes in two columns, with NOTES, CANCEL and SAVE
 * buttons along its bottom. An on-screen keyboard fills the strip below it. The shown code wires
 * no events and copies no values between the controls and ActualUser.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Data.Storage;
using GALVOTIX.RenderMan;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Windows
{
	public class ProfileForm2 : BaseForm
	{
		/// <summary>
		/// Holds whatever user row the caller assigns; the property stores and returns it without
		/// checks.
		/// </summary>
		Data.Storage.TMOItemsDS.User actualUser;
		public Data.Storage.TMOItemsDS.User ActualUser
		{
			get
			{
				return actualUser;
			}
			set
			{
				actualUser = value;
			}
		}

		#region Designer Stuff
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructor and Destructor
		public ProfileForm2()
		{
			InitializeComponent();			
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Child components are released only on an explicit Dispose, not during finalization;
			// the base call runs either way.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Except keyboard1, every control here is a child of label1, so its locations are relative
		/// to label1's corner at (13,13).
		/// </summary>
		private GALVOTIX.Graphics.Controls.Label label1;
		private GALVOTIX.Graphics.Controls.Label label7;
		private GALVOTIX.Graphics.Controls.Label label10;
		private GALVOTIX.Graphics.Controls.Label label9;
		private GALVOTIX.Graphics.Controls.TextBox textBox3;
		private GALVOTIX.Graphics.Controls.TextBox textBox2;
		private GALVOTIX.Graphics.Controls.Label label8;
		private GALVOTIX.Graphics.Controls.TextBox textBox6;
		private GALVOTIX.Graphics.Controls.Label label15;
		private GALVOTIX.Graphics.Controls.Label label14;
		/// <summary>
		/// This control sits on the Dexterity row, and comboBoxGALVOTIX2 sits on the Gender row.
		/// </summary>
		private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX1;
		private GALVOTIX.Graphics.Controls.Label label13;
		private GALVOTIX.Graphics.Controls.TextBox textBox4;
		private GALVOTIX.Graphics.Controls.Label label12;
		private GALVOTIX.Graphics.Controls.TextBox textBox1;
		private GALVOTIX.Graphics.Controls.Label label11;
		private GALVOTIX.Graphics.Controls.Label label16;
		private GALVOTIX.Graphics.Controls.TextBox textBox7;
		private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxGALVOTIX2;
		private GALVOTIX.Graphics.Controls.Label label20;
		private GALVOTIX.Graphics.Controls.TextBox textBox10;
		private GALVOTIX.Graphics.Controls.TextBox textBox8;
		private GALVOTIX.Graphics.Controls.Label label18;
		private GALVOTIX.Graphics.Controls.TextBox textBox9;
		private GALVOTIX.Graphics.Controls.Label label19;
		private GALVOTIX.Graphics.Controls.TextBox textBox5;
		private GALVOTIX.Graphics.Controls.Label label17;
		private GALVOTIX.Graphics.Controls.Button button5;
		private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
		private GALVOTIX.Graphics.Controls.Button button1;
		private GALVOTIX.Graphics.Controls.Button button2;

		/// <summary>
		/// Rows step 46 px down, for example 223, 269, 315, 361, 407, while layout is suspended
		/// until the final ResumeLayout calls.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new GALVOTIX.Graphics.Controls.Label();
			this.button2 = new GALVOTIX.Graphics.Controls.Button();
			this.button1 = new GALVOTIX.Graphics.Controls.Button();
			this.button5 = new GALVOTIX.Graphics.Controls.Button();
			this.label20 = new GALVOTIX.Graphics.Controls.Label();
			this.textBox10 = new GALVOTIX.Graphics.Controls.TextBox();
			this.textBox8 = new GALVOTIX.Graphics.Controls.TextBox();
			this.label18 = new GALVOTIX.Graphics.Controls.Label();
			this.textBox9 = new GALVOTIX.Graphics.Controls.TextBox();
			this.label19 = new GALVOTIX.Graphics.Controls.Label();
			this.textBox5 = new GALVOTIX.Graphics.Controls.TextBox();
			this.label17 = new GALVOTIX.Graphics.Controls.Label();
			this.label12 = new GALVOTIX.Graphics.Controls.Label();
			this.label16 = new GALVOTIX.Graphics.Controls.Label();
			this.comboBoxGALVOTIX2 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
			this.textBox4 = new GALVOTIX.Graphics.Controls.TextBox();
			this.textBox6 = new GALVOTIX.Graphics.Controls.TextBox();
			this.textBox7 = new GALVOTIX.Graphics.Controls.TextBox();
			this.label15 = new GALVOTIX.Graphics.Controls.Label();
			this.textBox1 = new GALVOTIX.Graphics.Controls.TextBox();
			this.label14 = new GALVOTIX.Graphics.Controls.Label();
			this.label11 = new GALVOTIX.Graphics.Controls.Label();
			this.comboBoxGALVOTIX1 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
			this.label13 = new GALVOTIX.Graphics.Controls.Label();
			this.label10 = new GALVOTIX.Graphics.Controls.Label();
			this.label9 = new GALVOTIX.Graphics.Controls.Label();
			this.textBox3 = new GALVOTIX.Graphics.Controls.TextBox();
			this.textBox2 = new GALVOTIX.Graphics.Controls.TextBox();
			this.label8 = new GALVOTIX.Graphics.Controls.Label();
			this.label7 = new GALVOTIX.Graphics.Controls.Label();
			this.keyboard1 = new GALVOTIX.Graphics.Controls.Keyboard();
			this.label1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Alignment = System.Drawing.ContentAlignment.TopLeft;
			this.label1.AutoResize = false;
			this.label1.AutoUpdate = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
				| GALVOTIX.Graphics.Controls.BorderType.Bottom) 
				| GALVOTIX.Graphics.Controls.BorderType.Top)));
			this.label1.Controls.Add(this.button2);
			this.label1.Controls.Add(this.button1);
			this.label1.Controls.Add(this.button5);
			this.label1.Controls.Add(this.label20);
			this.label1.Controls.Add(this.textBox10);
			this.label1.Controls.Add(this.textBox8);
			this.label1.Controls.Add(this.label18);
			this.label1.Controls.Add(this.textBox9);
			this.label1.Controls.Add(this.label19);
			this.label1.Controls.Add(this.textBox5);
			this.label1.Controls.Add(this.label17);
			this.label1.Controls.Add(this.label12);
			this.label1.Controls.Add(this.label16);
			this.label1.Controls.Add(this.comboBoxGALVOTIX2);
			this.label1.Controls.Add(this.textBox4);
			this.label1.Controls.Add(this.textBox6);
			this.label1.Controls.Add(this.textBox7);
			this.label1.Controls.Add(this.label15);
			this.label1.Controls.Add(this.textBox1);
			this.label1.Controls.Add(this.label14);
			this.label1.Controls.Add(this.label11);
			this.label1.Controls.Add(this.comboBoxGALVOTIX1);
			this.label1.Controls.Add(this.label13);
			this.label1.Controls.Add(this.label10);
			this.label1.Controls.Add(this.label9);
			this.label1.Controls.Add(this.textBox3);
			this.label1.Controls.Add(this.textBox2);
			this.label1.Controls.Add(this.label8);
			this.label1.Controls.Add(this.label7);
			this.label1.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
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
			this.label1.TabIndex = 2;
			this.label1.TextColor = System.Drawing.Color.White;
			this.label1.TextValue = "";
			this.label1.UseShadowedText = false;
			// 
			// button2
			// 
			this.button2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.button2.AutoResize = false;
			this.button2.AutoUpdate = true;
			this.button2.BackColor = System.Drawing.Color.Transparent;
			this.button2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.button2.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
				| GALVOTIX.Graphics.Controls.BorderType.Bottom) 
				| GALVOTIX.Graphics.Controls.BorderType.Top)));
			this.button2.BText = "CANCEL";
			this.button2.DialogResult = System.Windows.Forms.DialogResult.None;
			this.button2.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
			this.button2.Hidden = false;
			this.button2.Highlight = false;
			this.button2.Location = new System.Drawing.Point(736, 539);
			this.button2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.button2.MouseShow = true;
			this.button2.Name = "button2";
			this.button2.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.button2.ObjectGroup = "Group1";
			this.button2.ObjectIsArrangeable = true;
			this.button2.ObjectIsHidden = false;
			this.button2.ObjectIsScalable = false;
			this.button2.ObjectOrder = 2;
			this.button2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.button2.Size = new System.Drawing.Size(125, 45);
			this.button2.TabIndex = 39;
			// 
			// button1
			// 
			this.button1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.button1.AutoResize = false;
			this.button1.AutoUpdate = true;
			this.button1.BackColor = System.Drawing.Color.Transparent;
			this.button1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.button1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
				| GALVOTIX.Graphics.Controls.BorderType.Bottom) 
				| GALVOTIX.Graphics.Controls.BorderType.Top)));
			this.button1.BText = "NOTES";
			this.button1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.button1.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
			this.button1.Hidden = false;
			this.button1.Highlight = false;
			this.button1.Location = new System.Drawing.Point(8, 539);
			this.button1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.button1.MouseShow = true;
			this.button1.Name = "button1";
			this.button1.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.button1.ObjectGroup = "Group1";
			this.button1.ObjectIsArrangeable = true;
			this.button1.ObjectIsHidden = false;
			this.button1.ObjectIsScalable = false;
			this.button1.ObjectOrder = 2;
			this.button1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.button1.Size = new System.Drawing.Size(150, 45);
			this.button1.TabIndex = 38;
			// 
			// button5
			// 
			this.button5.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.button5.AutoResize = false;
			this.button5.AutoUpdate = true;
			this.button5.BackColor = System.Drawing.Color.Transparent;
			this.button5.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.button5.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
				| GALVOTIX.Graphics.Controls.BorderType.Bottom) 
				| GALVOTIX.Graphics.Controls.BorderType.Top)));
			this.button5.BText = "SAVE";
			this.button5.DialogResult = System.Windows.Forms.DialogResult.None;
			this.button5.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
			this.button5.Hidden = false;
			this.button5.Highlight = false;
			this.button5.Location = new System.Drawing.Point(865, 539);
			this.button5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.button5.MouseShow = true;
			this.button5.Name = "button5";
			this.button5.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.button5.ObjectGroup = "Group1";
			this.button5.ObjectIsArrangeable = true;
			this.button5.ObjectIsHidden = false;
			this.button5.ObjectIsScalable = false;
			this.button5.ObjectOrder = 2;
			this.button5.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.button5.Size = new System.Drawing.Size(125, 45);
			this.button5.TabIndex = 37;
			// 
			// label20
			// 
			this.label20.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label20.AutoResize = false;
			this.label20.AutoUpdate = true;
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label20.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
				| GALVOTIX.Graphics.Controls.BorderType.Bottom) 
				| GALVOTIX.Graphics.Controls.BorderType.Top)));
			this.label20.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
			this.label20.Hidden = false;
			this.label20.Location = new System.Drawing.Point(510, 269);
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
			this.label20.TabIndex = 26;
			this.label20.TextColor = System.Drawing.Color.White;
			this.label20.TextValue = "Weight:";
            this.label20.UseShadowedText = false;
            // 
            // textBox10
            // 
            this.textBox10.AutoResize = false;
            this.textBox10.AutoUpdate = true;
            this.textBox10.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox10.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right)
                | GALVOTIX.Graphics.Controls.BorderType.Bottom)
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.textBox10.FitToFont = true;
            this.textBox10.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.textBox10.Hidden = false;
            this.textBox10.InitialText = "";
            this.textBox10.Location = new System.Drawing.Point(700, 274);
            this.textBox10.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.textBox10.MouseShow = true;
            this.textBox10.Multiline = false;
            this.textBox10.Name = "textBox10";
            this.textBox10.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBox10.ObjectGroup = null;
            this.textBox10.ObjectIsArrangeable = false;
            this.textBox10.ObjectIsHidden = false;
            this.textBox10.ObjectIsScalable = false;
            this.textBox10.ObjectOrder = 0;
            this.textBox10.PasswordChar = '\0';
            this.textBox10.Required = false;
            this.textBox10.Size = new System.Drawing.Size(290, 35);
            this.textBox10.TabIndex = 27;
            this.textBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox10.ValidationMessage = "";
            this.textBox10.ValidationString = "";
            this.textBox10.WordWrap = true;
            // 
            // textBox8
            // 
            this.textBox8.AutoResize = false;
            this.textBox8.AutoUpdate = true;
            this.textBox8.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox8.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right)
                | GALVOTIX.Graphics.Controls.BorderType.Bottom)
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.textBox8.FitToFont = true;
            this.textBox8.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.textBox8.Hidden = false;
            this.textBox8.InitialText = "";
            this.textBox8.Location = new System.Drawing.Point(700, 412);
            this.textBox8.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.textBox8.MouseShow = true;
            this.textBox8.Multiline = false;
            this.textBox8.Name = "textBox8";
            this.textBox8.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBox8.ObjectGroup = null;
            this.textBox8.ObjectIsArrangeable = false;
            this.textBox8.ObjectIsHidden = false;
            this.textBox8.ObjectIsScalable = false;
            this.textBox8.ObjectOrder = 0;
            this.textBox8.PasswordChar = '\0';
            this.textBox8.Required = false;
            this.textBox8.Size = new System.Drawing.Size(290, 35);
            this.textBox8.TabIndex = 25;
            this.textBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox8.ValidationMessage = "";
            this.textBox8.ValidationString = "";
            this.textBox8.WordWrap = true;
            // 
            // label18
            // 
            this.label18.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.AutoResize = false;
            this.label18.AutoUpdate = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label18.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right)
                | GALVOTIX.Graphics.Controls.BorderType.Bottom)
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.label18.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.label18.Hidden = false;
            this.label18.Location = new System.Drawing.Point(510, 407);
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
            this.label18.TabIndex = 24;
            this.label18.TextColor = System.Drawing.Color.White;
            this.label18.TextValue = "Longest Finger:";
            this.label18.UseShadowedText = false;
            // 
            // textBox9
            // 
            this.textBox9.AutoResize = false;
            this.textBox9.AutoUpdate = true;
            this.textBox9.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox9.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right)
                | GALVOTIX.Graphics.Controls.BorderType.Bottom)
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.textBox9.FitToFont = true;
            this.textBox9.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.textBox9.Hidden = false;
            this.textBox9.InitialText = "";
            this.textBox9.Location = new System.Drawing.Point(700, 366);
            this.textBox9.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.textBox9.MouseShow = true;
            this.textBox9.Multiline = false;
            this.textBox9.Name = "textBox9";
            this.textBox9.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBox9.ObjectGroup = null;
            this.textBox9.ObjectIsArrangeable = false;
            this.textBox9.ObjectIsHidden = false;
            this.textBox9.ObjectIsScalable = false;
            this.textBox9.ObjectOrder = 0;
            this.textBox9.PasswordChar = '\0';
            this.textBox9.Required = false;
            this.textBox9.Size = new System.Drawing.Size(290, 35);
            this.textBox9.TabIndex = 23;
            this.textBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox9.ValidationMessage = "";
            this.textBox9.ValidationString = "";
            this.textBox9.WordWrap = true;
            // 
            // label19
            // 
            this.label19.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.AutoResize = false;
            this.label19.AutoUpdate = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label19.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right)
                | GALVOTIX.Graphics.Controls.BorderType.Bottom)
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.label19.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.label19.Hidden = false;
            this.label19.Location = new System.Drawing.Point(510, 361);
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
            this.label19.TabIndex = 22;
            this.label19.TextColor = System.Drawing.Color.White;
            this.label19.TextValue = "Hand Size:";
            this.label19.UseShadowedText = false;
            // 
            // textBox5
            // 
            this.textBox5.AutoResize = false;
            this.textBox5.AutoUpdate = true;
            this.textBox5.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox5.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right)
                | GALVOTIX.Graphics.Controls.BorderType.Bottom)
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.textBox5.FitToFont = true;
            this.textBox5.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.textBox5.Hidden = false;
            this.textBox5.InitialText = "";
            this.textBox5.Location = new System.Drawing.Point(700, 320);
            this.textBox5.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.textBox5.MouseShow = true;
            this.textBox5.Multiline = false;
            this.textBox5.Name = "textBox5";
            this.textBox5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBox5.ObjectGroup = null;
            this.textBox5.ObjectIsArrangeable = false;
            this.textBox5.ObjectIsHidden = false;
            this.textBox5.ObjectIsScalable = false;
            this.textBox5.ObjectOrder = 0;
            this.textBox5.PasswordChar = '\0';
            this.textBox5.Required = false;
            this.textBox5.Size = new System.Drawing.Size(290, 35);
            this.textBox5.TabIndex = 21;
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox5.ValidationMessage = "";
            this.textBox5.ValidationString = "";
            this.textBox5.WordWrap = true;
            // 
            // label17
            // 
            this.label17.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.AutoResize = false;
            this.label17.AutoUpdate = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label17.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right)
                | GALVOTIX.Graphics.Controls.BorderType.Bottom)
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.label17.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.label17.Hidden = false;
            this.label17.Location = new System.Drawing.Point(510, 315);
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
            this.label17.TabIndex = 20;
            this.label17.TextColor = System.Drawing.Color.White;
            this.label17.TextValue = "Wirst to Floor:";
            this.label17.UseShadowedText = false;
            // 
            // label12
            // 
            this.label12.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.AutoResize = false;
            this.label12.AutoUpdate = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label12.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right)
                | GALVOTIX.Graphics.Controls.BorderType.Bottom)
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.label12.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.label12.Hidden = false;
            this.label12.Location = new System.Drawing.Point(9, 361);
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
            this.label12.TabIndex = 9;
            this.label12.TextColor = System.Drawing.Color.White;
            this.label12.TextValue = "Birth Date:";
            this.label12.UseShadowedText = false;
            // 
            // label16
            // 
            this.label16.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.AutoResize = false;
            this.label16.AutoUpdate = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label16.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right)
                | GALVOTIX.Graphics.Controls.BorderType.Bottom)
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.label16.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.label16.Hidden = false;
            this.label16.Location = new System.Drawing.Point(510, 223);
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
            this.label16.TabIndex = 17;
            this.label16.TextColor = System.Drawing.Color.White;
            this.label16.TextValue = "Height:";
            this.label16.UseShadowedText = false;
            // 
            // comboBoxGALVOTIX2
            // 
            this.comboBoxGALVOTIX2.ArrowText = "▼";
            this.comboBoxGALVOTIX2.AutoResize = false;
            this.comboBoxGALVOTIX2.AutoUpdate = true;
            this.comboBoxGALVOTIX2.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX2.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.comboBoxGALVOTIX2.FitToFont = true;
            this.comboBoxGALVOTIX2.FloatingPanelLines = 4;
            this.comboBoxGALVOTIX2.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.comboBoxGALVOTIX2.Hidden = false;
            this.comboBoxGALVOTIX2.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX2.InitialText = "";
            this.comboBoxGALVOTIX2.Location = new System.Drawing.Point(179, 228);
            this.comboBoxGALVOTIX2.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGALVOTIX2.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Select;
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
            this.comboBoxGALVOTIX2.Size = new System.Drawing.Size(320, 35);
            this.comboBoxGALVOTIX2.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxGALVOTIX2.TabIndex = 19;
            this.comboBoxGALVOTIX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGALVOTIX2.ValidationMessage = "";
            this.comboBoxGALVOTIX2.ValidationString = "";
            this.comboBoxGALVOTIX2.WordWrap = true;
            // 
            // textBox4
            // 
            this.textBox4.AutoResize = false;
            this.textBox4.AutoUpdate = true;
            this.textBox4.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox4.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.textBox4.FitToFont = true;
            this.textBox4.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.textBox4.Hidden = false;
            this.textBox4.InitialText = "";
            this.textBox4.Location = new System.Drawing.Point(179, 366);
            this.textBox4.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.textBox4.MouseShow = true;
            this.textBox4.Multiline = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBox4.ObjectGroup = null;
            this.textBox4.ObjectIsArrangeable = false;
            this.textBox4.ObjectIsHidden = false;
            this.textBox4.ObjectIsScalable = false;
            this.textBox4.ObjectOrder = 0;
            this.textBox4.PasswordChar = '\0';
            this.textBox4.Required = false;
            this.textBox4.Size = new System.Drawing.Size(320, 35);
            this.textBox4.TabIndex = 10;
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox4.ValidationMessage = "";
            this.textBox4.ValidationString = "";
            this.textBox4.WordWrap = true;
            // 
            // textBox6
            // 
            this.textBox6.AutoResize = false;
            this.textBox6.AutoUpdate = true;
            this.textBox6.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox6.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.textBox6.FitToFont = true;
            this.textBox6.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.textBox6.Hidden = false;
            this.textBox6.InitialText = "";
            this.textBox6.Location = new System.Drawing.Point(179, 274);
            this.textBox6.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.textBox6.MouseShow = true;
            this.textBox6.Multiline = false;
            this.textBox6.Name = "textBox6";
            this.textBox6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBox6.ObjectGroup = null;
            this.textBox6.ObjectIsArrangeable = false;
            this.textBox6.ObjectIsHidden = false;
            this.textBox6.ObjectIsScalable = false;
            this.textBox6.ObjectOrder = 0;
            this.textBox6.PasswordChar = '\0';
            this.textBox6.Required = false;
            this.textBox6.Size = new System.Drawing.Size(320, 35);
            this.textBox6.TabIndex = 16;
            this.textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox6.ValidationMessage = "";
            this.textBox6.ValidationString = "";
            this.textBox6.WordWrap = true;
            // 
            // textBox7
            // 
            this.textBox7.AutoResize = false;
            this.textBox7.AutoUpdate = true;
            this.textBox7.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox7.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.textBox7.FitToFont = true;
            this.textBox7.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.textBox7.Hidden = false;
            this.textBox7.InitialText = "";
            this.textBox7.Location = new System.Drawing.Point(700, 228);
            this.textBox7.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.textBox7.MouseShow = true;
            this.textBox7.Multiline = false;
            this.textBox7.Name = "textBox7";
            this.textBox7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBox7.ObjectGroup = null;
            this.textBox7.ObjectIsArrangeable = false;
            this.textBox7.ObjectIsHidden = false;
            this.textBox7.ObjectIsScalable = false;
            this.textBox7.ObjectOrder = 0;
            this.textBox7.PasswordChar = '\0';
            this.textBox7.Required = false;
            this.textBox7.Size = new System.Drawing.Size(290, 35);
            this.textBox7.TabIndex = 18;
            this.textBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox7.ValidationMessage = "";
            this.textBox7.ValidationString = "";
            this.textBox7.WordWrap = true;
            // 
            // label15
            // 
            this.label15.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.AutoResize = false;
            this.label15.AutoUpdate = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label15.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.label15.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.label15.Hidden = false;
            this.label15.Location = new System.Drawing.Point(9, 269);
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
            this.label15.TabIndex = 15;
            this.label15.TextColor = System.Drawing.Color.White;
            this.label15.TextValue = "Handicap:";
            this.label15.UseShadowedText = false;
            // 
            // textBox1
            // 
            this.textBox1.AutoResize = false;
            this.textBox1.AutoUpdate = true;
            this.textBox1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.textBox1.FitToFont = true;
            this.textBox1.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.textBox1.Hidden = false;
            this.textBox1.InitialText = "";
            this.textBox1.Location = new System.Drawing.Point(179, 412);
            this.textBox1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.textBox1.MouseShow = true;
            this.textBox1.Multiline = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBox1.ObjectGroup = null;
            this.textBox1.ObjectIsArrangeable = false;
            this.textBox1.ObjectIsHidden = false;
            this.textBox1.ObjectIsScalable = false;
            this.textBox1.ObjectOrder = 0;
            this.textBox1.PasswordChar = '\0';
            this.textBox1.Required = false;
            this.textBox1.Size = new System.Drawing.Size(320, 35);
            this.textBox1.TabIndex = 8;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox1.ValidationMessage = "";
            this.textBox1.ValidationString = "";
            this.textBox1.WordWrap = true;
            // 
            // label14
            // 
            this.label14.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.AutoResize = false;
            this.label14.AutoUpdate = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label14.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.label14.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.label14.Hidden = false;
            this.label14.Location = new System.Drawing.Point(9, 223);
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
            this.label14.TabIndex = 13;
            this.label14.TextColor = System.Drawing.Color.White;
            this.label14.TextValue = "Gender:";
            this.label14.UseShadowedText = false;
            // 
            // label11
            // 
            this.label11.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.AutoResize = false;
            this.label11.AutoUpdate = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label11.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.label11.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.label11.Hidden = false;
            this.label11.Location = new System.Drawing.Point(9, 407);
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
            this.label11.TabIndex = 7;
            this.label11.TextColor = System.Drawing.Color.White;
            this.label11.TextValue = "Address:";
            this.label11.UseShadowedText = false;
            // 
            // comboBoxGALVOTIX1
            // 
            this.comboBoxGALVOTIX1.ArrowText = "▼";
            this.comboBoxGALVOTIX1.AutoResize = false;
            this.comboBoxGALVOTIX1.AutoUpdate = true;
            this.comboBoxGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.comboBoxGALVOTIX1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.comboBoxGALVOTIX1.FitToFont = true;
			this.comboBoxGALVOTIX1.FloatingPanelLines = 4;
			this.comboBoxGALVOTIX1.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
			this.comboBoxGALVOTIX1.Hidden = false;
			this.comboBoxGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
			this.comboBoxGALVOTIX1.InitialText = "";
			this.comboBoxGALVOTIX1.Location = new System.Drawing.Point(179, 319);
			this.comboBoxGALVOTIX1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.comboBoxGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Select;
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
			this.comboBoxGALVOTIX1.Size = new System.Drawing.Size(320, 35);
			this.comboBoxGALVOTIX1.Sort = System.Windows.Forms.SortOrder.None;
			this.comboBoxGALVOTIX1.TabIndex = 12;
			this.comboBoxGALVOTIX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.comboBoxGALVOTIX1.ValidationMessage = "";
			this.comboBoxGALVOTIX1.ValidationString = "";
			this.comboBoxGALVOTIX1.WordWrap = true;
			// 
			// label13
			// 
			this.label13.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label13.AutoResize = false;
			this.label13.AutoUpdate = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label13.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
				| GALVOTIX.Graphics.Controls.BorderType.Bottom) 
				| GALVOTIX.Graphics.Controls.BorderType.Top)));
			this.label13.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
			this.label13.Hidden = false;
			this.label13.Location = new System.Drawing.Point(9, 315);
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
			this.label13.TabIndex = 11;
			this.label13.TextColor = System.Drawing.Color.White;
			this.label13.TextValue = "Dexterity:";
            this.label13.UseShadowedText = false;
            // 
            // label10
            // 
            this.label10.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.AutoResize = false;
            this.label10.AutoUpdate = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderInteriorColor = System.Drawing.Color.Black;
            this.label10.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.label10.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.label10.Hidden = false;
            this.label10.Location = new System.Drawing.Point(179, 102);
            this.label10.MouseShow = true;
            this.label10.Name = "label10";
            this.label10.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.ObjectGroup = null;
            this.label10.ObjectIsArrangeable = false;
            this.label10.ObjectIsHidden = false;
            this.label10.ObjectIsScalable = false;
            this.label10.ObjectOrder = 0;
            this.label10.ShadowColor = System.Drawing.Color.Black;
            this.label10.Size = new System.Drawing.Size(320, 40);
            this.label10.TabIndex = 6;
            this.label10.TextColor = System.Drawing.Color.White;
            this.label10.TextValue = "US PGA Professional";
            this.label10.UseShadowedText = false;
            // 
            // label9
            // 
            this.label9.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.AutoResize = false;
            this.label9.AutoUpdate = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label9.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.label9.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.label9.Hidden = false;
            this.label9.Location = new System.Drawing.Point(9, 102);
            this.label9.MouseShow = true;
            this.label9.Name = "label9";
            this.label9.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.ObjectGroup = null;
            this.label9.ObjectIsArrangeable = false;
            this.label9.ObjectIsHidden = false;
            this.label9.ObjectIsScalable = false;
            this.label9.ObjectOrder = 0;
            this.label9.ShadowColor = System.Drawing.Color.Black;
            this.label9.Size = new System.Drawing.Size(160, 40);
            this.label9.TabIndex = 5;
            this.label9.TextColor = System.Drawing.Color.White;
            this.label9.TextValue = "Group:";
            this.label9.UseShadowedText = false;
            // 
            // textBox3
            // 
            this.textBox3.AutoResize = false;
            this.textBox3.AutoUpdate = true;
            this.textBox3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox3.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.textBox3.FitToFont = true;
            this.textBox3.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.textBox3.Hidden = false;
            this.textBox3.InitialText = "";
            this.textBox3.Location = new System.Drawing.Point(179, 15);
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
            this.textBox3.Size = new System.Drawing.Size(320, 35);
            this.textBox3.TabIndex = 4;
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox3.ValidationMessage = "";
            this.textBox3.ValidationString = "";
            this.textBox3.WordWrap = true;
            // 
            // textBox2
            // 
            this.textBox2.AutoResize = false;
            this.textBox2.AutoUpdate = true;
            this.textBox2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBox2.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.textBox2.FitToFont = true;
            this.textBox2.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.textBox2.Hidden = false;
            this.textBox2.InitialText = "";
            this.textBox2.Location = new System.Drawing.Point(179, 61);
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
            this.textBox2.Size = new System.Drawing.Size(320, 35);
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
            this.label8.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.label8.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.label8.Hidden = false;
            this.label8.Location = new System.Drawing.Point(9, 56);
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
            this.label8.TextValue = "Name:";
            this.label8.UseShadowedText = false;
            // 
            // label7
            // 
            this.label7.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label7.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.label7.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.label7.Hidden = false;
            this.label7.Location = new System.Drawing.Point(9, 10);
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
            this.label7.TabIndex = 0;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = "Email:";
            this.label7.UseShadowedText = false;
            // 
            // keyboard1
            // 
            this.keyboard1.AutoResize = false;
            this.keyboard1.AutoUpdate = true;
            this.keyboard1.BackColor = System.Drawing.Color.Black;
            this.keyboard1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right) 
                | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
                | GALVOTIX.Graphics.Controls.BorderType.Top)));
            this.keyboard1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.FunctionKeyFont = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.Hidden = false;
            this.keyboard1.KeyFont = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Normal;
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
            this.keyboard1.TabIndex = 4;
            // 
            // ProfileForm2
            // 
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.keyboard1);
            this.Controls.Add(this.label1);
            this.Name = "ProfileForm2";
            this.label1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
