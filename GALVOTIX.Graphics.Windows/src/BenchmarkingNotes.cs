/*
 * A modal dialog for typing notes. The caller sets DataFielName before showing it, and OnLoad
 * copies that value into the multiline notes box as its starting text. The user types with the
 * on-screen keyboard or the mouse. OK copies the box's text back into the same field, sets
 * DialogResult to OK and closes. Cancel sets Cancel and closes without touching the field, so
 * DataFielName keeps the caller's value.
 */
#region using

using GALVOTIX.Graphics.Controls;

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

#endregion using

namespace GALVOTIX.Graphics.Windows {
	/// <summary>
	/// Lets the user enter benchmarking notes
	/// </summary>
	public class BenchmarkingNotes : BaseForm {
		#region Variables
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private global::System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stays empty unless DataFielName is set or OK is pressed, so the notes box then opens blank.
        /// </summary>
        string dataFielName = string.Empty;
		#endregion Variables

		#region Constructor
		/// <summary>
		/// InitializeComponent creates every child control and wires both button Click handlers, so
		/// all the fields below are non-null from here on.
		/// </summary>
		public BenchmarkingNotes() {
			//
			// the form designer
			//
			InitializeComponent();
		}
		#endregion Constructor

		#region Load
		/// <summary>
		/// Sets the background and the initial note text.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e) {
			// Runs the base load first, so Load handlers have run before the background and text
			// are set.
			base.OnLoad(e);
	
			// set the background
			SetAlphaBackground();

            // Read only here, once per load, so DataFielName must be set before the form is shown;
            // later changes never reach the text box.
            txtBenchmarkingNote.InitialText = dataFielName;
		}
        #region Properties

        /// <summary>
        /// Stores the note text; the text box is not touched until OnLoad.
        /// </summary>
        public string DataFielName
        {
            get
            {
                // After OK this returns the typed text. Before OK, or after Cancel, it returns the
                // last value set, or empty.
                return dataFielName;
            }
            set
            {
                // Stored as given, null included. It reaches the text box only at the next OnLoad.
                dataFielName = value;
            }
        }

        #endregion Properties

		#endregion Load

		#region Private Methods

		/// <summary>
		/// The result is set before Close so that a ShowDialog caller receives OK.
		/// </summary>
		private void OKClick() {
			// keep the entered notes for the caller
			dataFielName = txtBenchmarkingNote.Text;

			// set the dialog result
			this.DialogResult = DialogResult.OK;

			// close form
			Close();
		}

		/// <summary>
		/// Set explicitly so the caller sees Cancel whichever way the form closes here.
		/// </summary>
		private void CancelClick() {
			// set the dialog result
			this.DialogResult = DialogResult.Cancel;

			// close form
			Close();
		}
		#endregion Private Methods
		
		#region Event handlers

		/// <summary>
		/// Wired to OK_Button.Click in InitializeComponent.
		/// </summary>
		private void OK_Button_Click(object sender, EventArgs e) {
			OKClick();
		}

		/// <summary>
		/// Wired to Cancel_Button.Click in InitializeComponent.
		/// </summary>
		private void Cancel_Button_Click(object sender, EventArgs e) {
			CancelClick();
		}

		#endregion Event Handlers
		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The shown InitializeComponent never assigns components, so this branch is skipped.
			if(disposing && (components != null)) {
				components.Dispose ();
			}
			// Runs on both paths, so the base form still disposes the controls in its Controls
			// collection.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent() {
			this.keyboard1 = new GALVOTIX.Graphics.Controls.Keyboard();
			this.label2 = new GALVOTIX.Graphics.Controls.Label();
			this.label4 = new GALVOTIX.Graphics.Controls.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new GALVOTIX.Graphics.Controls.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new GALVOTIX.Graphics.Controls.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.OK_Button = new GALVOTIX.Graphics.Controls.Button();
			this.Cancel_Button = new GALVOTIX.Graphics.Controls.Button();
			this.MessageLabelBackground = new GALVOTIX.Graphics.Controls.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtBenchmarkingNote = new GALVOTIX.Graphics.Controls.TextBox();
			this.TitleLabel = new GALVOTIX.Graphics.Controls.Label();
			this.label2.SuspendLayout();
			this.label4.SuspendLayout();
			this.label3.SuspendLayout();
			this.label1.SuspendLayout();
			this.MessageLabelBackground.SuspendLayout();
			this.SuspendLayout();
			// 
			// keyboard1
			// 
			this.keyboard1.Anchor = AnchorStyles.Bottom;
			this.keyboard1.AutoResize = false;
			this.keyboard1.AutoUpdate = true;
			this.keyboard1.BackColor = Color.Black;
			this.keyboard1.BorderInteriorColor = Color.DarkGreen;
			this.keyboard1.BorderType = BorderType.All;
			this.keyboard1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.keyboard1.FunctionKeyFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.keyboard1.Hidden = false;
			this.keyboard1.KeyFont = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Standard;
			this.keyboard1.Location = new Point(4, 614);
			this.keyboard1.MouseShow = true;
			this.keyboard1.Name = "keyboard1";
			this.keyboard1.ObjectAlignment = ContentAlignment.BottomCenter;
			this.keyboard1.ObjectGroup = "KB";
			this.keyboard1.ObjectIsArrangeable = false;
			this.keyboard1.ObjectIsHidden = false;
			this.keyboard1.ObjectIsScalable = false;
			this.keyboard1.ObjectOrder = 0;
			this.keyboard1.Padding = new Padding(0, 0, 0, 100);
			this.keyboard1.Size = new Size(1017, 152);
			this.keyboard1.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.Alignment = ContentAlignment.MiddleLeft;
			this.label2.Anchor = AnchorStyles.None;
			this.label2.AutoResize = false;
			this.label2.AutoUpdate = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.BorderInteriorColor = Color.FromArgb(0, 67, 37);
			this.label2.BorderType = BorderType.All;
			this.label2.Controls.Add(this.label4);
			this.label2.Controls.Add(this.label3);
			this.label2.Controls.Add(this.label1);
			this.label2.Controls.Add(this.OK_Button);
			this.label2.Controls.Add(this.Cancel_Button);
			this.label2.Controls.Add(this.MessageLabelBackground);
			this.label2.Controls.Add(this.TitleLabel);
			this.label2.Font = new Font("Arial", 16F, FontStyle.Bold);
			this.label2.Hidden = false;
			this.label2.Location = new Point(1, 1);
			this.label2.MouseShow = true;
			this.label2.Name = "label2";
			this.label2.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label2.ObjectGroup = "Center";
			this.label2.ObjectIsArrangeable = true;
			this.label2.ObjectIsHidden = false;
			this.label2.ObjectIsScalable = false;
			this.label2.ObjectOrder = 0;
			this.label2.ShadowColor = Color.Black;
			this.label2.Size = new Size(1022, 607);
			this.label2.TabIndex = 6;
			this.label2.TextColor = Color.White;
			this.label2.TextValue = "";
			this.label2.UseShadowedText = false;
			// 
			// label4
			// 
			this.label4.Alignment = ContentAlignment.MiddleCenter;
			this.label4.AutoResize = false;
			this.label4.AutoUpdate = true;
			this.label4.BackColor = Color.FromArgb(0, 64, 0);
			this.label4.BorderInteriorColor = Color.Black;
			this.label4.BorderType = BorderType.All;
			this.label4.Controls.Add(this.label6);
			this.label4.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label4.Hidden = false;
			this.label4.Location = new Point(9, 188);
			this.label4.MouseShow = true;
			this.label4.Name = "label4";
			this.label4.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label4.ObjectGroup = null;
			this.label4.ObjectIsArrangeable = false;
			this.label4.ObjectIsHidden = false;
			this.label4.ObjectIsScalable = false;
			this.label4.ObjectOrder = 0;
			this.label4.ShadowColor = Color.Black;
			this.label4.Size = new Size(1003, 57);
			this.label4.TabIndex = 24;
			this.label4.TextColor = Color.White;
			this.label4.TextValue = "";
			this.label4.UseShadowedText = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.ForeColor = Color.White;
			this.label6.Location = new Point(8, 7);
			this.label6.Name = "label6";
			this.label6.Size = new Size(98, 32);
			this.label6.TabIndex = 20;
			this.label6.Text = "BALL:";
			// 
			// label3
			// 
			this.label3.Alignment = ContentAlignment.MiddleCenter;
			this.label3.AutoResize = false;
			this.label3.AutoUpdate = true;
			this.label3.BackColor = Color.FromArgb(0, 64, 0);
			this.label3.BorderInteriorColor = Color.Black;
			this.label3.BorderType = BorderType.All;
			this.label3.Controls.Add(this.label7);
			this.label3.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label3.Hidden = false;
			this.label3.Location = new Point(9, 125);
			this.label3.MouseShow = true;
			this.label3.Name = "label3";
			this.label3.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label3.ObjectGroup = null;
			this.label3.ObjectIsArrangeable = false;
			this.label3.ObjectIsHidden = false;
			this.label3.ObjectIsScalable = false;
			this.label3.ObjectOrder = 0;
			this.label3.ShadowColor = Color.Black;
			this.label3.Size = new Size(1003, 57);
			this.label3.TabIndex = 23;
			this.label3.TextColor = Color.White;
			this.label3.TextValue = "";
			this.label3.UseShadowedText = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = Color.Transparent;
			this.label7.ForeColor = Color.White;
			this.label7.Location = new Point(8, 7);
			this.label7.Name = "label7";
			this.label7.Size = new Size(102, 32);
			this.label7.TabIndex = 20;
			this.label7.Text = "CLUB:";
			// 
			// label1
			// 
			this.label1.Alignment = ContentAlignment.MiddleCenter;
			this.label1.AutoResize = false;
			this.label1.AutoUpdate = true;
			this.label1.BackColor = Color.FromArgb(0, 64, 0);
			this.label1.BorderInteriorColor = Color.Black;
			this.label1.BorderType = BorderType.All;
			this.label1.Controls.Add(this.label8);
			this.label1.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Hidden = false;
			this.label1.Location = new Point(9, 62);
			this.label1.MouseShow = true;
			this.label1.Name = "label1";
			this.label1.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label1.ObjectGroup = null;
			this.label1.ObjectIsArrangeable = false;
			this.label1.ObjectIsHidden = false;
			this.label1.ObjectIsScalable = false;
			this.label1.ObjectOrder = 0;
			this.label1.ShadowColor = Color.Black;
			this.label1.Size = new Size(1003, 57);
			this.label1.TabIndex = 22;
			this.label1.TextColor = Color.White;
			this.label1.TextValue = "";
			this.label1.UseShadowedText = false;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = Color.Transparent;
			this.label8.ForeColor = Color.White;
			this.label8.Location = new Point(8, 7);
			this.label8.Name = "label8";
			this.label8.Size = new Size(135, 32);
			this.label8.TabIndex = 20;
			this.label8.Text = "PLAYER:";
			// 
			// OK_Button
			// 
			this.OK_Button.Alignment = ContentAlignment.MiddleCenter;
			this.OK_Button.AutoResize = false;
			this.OK_Button.AutoUpdate = true;
			this.OK_Button.BackColor = Color.FromArgb(0, 64, 0);
			this.OK_Button.BorderInteriorColor = Color.DarkGreen;
			this.OK_Button.BorderType = BorderType.All;
			this.OK_Button.BText = "OK";
			this.OK_Button.Font = new Font("Arial", 16F, FontStyle.Bold);
			this.OK_Button.Hidden = false;
			this.OK_Button.Highlight = false;
			this.OK_Button.Location = new Point(756, 550);
			this.OK_Button.MouseShow = true;
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.OK_Button.ObjectGroup = null;
			this.OK_Button.ObjectIsArrangeable = false;
			this.OK_Button.ObjectIsHidden = false;
			this.OK_Button.ObjectIsScalable = false;
			this.OK_Button.ObjectOrder = 0;
			this.OK_Button.Size = new Size(125, 45);
			this.OK_Button.TabIndex = 2;
			this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Alignment = ContentAlignment.MiddleCenter;
			this.Cancel_Button.AutoResize = false;
			this.Cancel_Button.AutoUpdate = true;
			this.Cancel_Button.BackColor = Color.FromArgb(0, 64, 0);
			this.Cancel_Button.BorderInteriorColor = Color.DarkGreen;
			this.Cancel_Button.BorderType = BorderType.All;
			this.Cancel_Button.BText = "CANCEL";
			this.Cancel_Button.Font = new Font("Arial", 16F, FontStyle.Bold);
			this.Cancel_Button.Hidden = false;
			this.Cancel_Button.Highlight = false;
			this.Cancel_Button.Location = new Point(887, 550);
			this.Cancel_Button.MouseShow = true;
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.Cancel_Button.ObjectGroup = null;
			this.Cancel_Button.ObjectIsArrangeable = false;
			this.Cancel_Button.ObjectIsHidden = false;
			this.Cancel_Button.ObjectIsScalable = false;
			this.Cancel_Button.ObjectOrder = 0;
			this.Cancel_Button.Size = new Size(125, 45);
			this.Cancel_Button.TabIndex = 3;
			this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
			// 
			// MessageLabelBackground
			// 
			this.MessageLabelBackground.Alignment = ContentAlignment.MiddleCenter;
			this.MessageLabelBackground.AutoResize = false;
			this.MessageLabelBackground.AutoUpdate = true;
			this.MessageLabelBackground.BackColor = Color.FromArgb(0, 64, 0);
			this.MessageLabelBackground.BorderInteriorColor = Color.Black;
			this.MessageLabelBackground.BorderType = BorderType.All;
			this.MessageLabelBackground.Controls.Add(this.label5);
			this.MessageLabelBackground.Controls.Add(this.txtBenchmarkingNote);
			this.MessageLabelBackground.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.MessageLabelBackground.Hidden = false;
			this.MessageLabelBackground.Location = new Point(9, 250);
			this.MessageLabelBackground.MouseShow = true;
			this.MessageLabelBackground.Name = "MessageLabelBackground";
			this.MessageLabelBackground.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.MessageLabelBackground.ObjectGroup = null;
			this.MessageLabelBackground.ObjectIsArrangeable = false;
			this.MessageLabelBackground.ObjectIsHidden = false;
			this.MessageLabelBackground.ObjectIsScalable = false;
			this.MessageLabelBackground.ObjectOrder = 0;
			this.MessageLabelBackground.ShadowColor = Color.Black;
			this.MessageLabelBackground.Size = new Size(1003, 294);
			this.MessageLabelBackground.TabIndex = 0;
			this.MessageLabelBackground.TextColor = Color.White;
			this.MessageLabelBackground.TextValue = "";
			this.MessageLabelBackground.UseShadowedText = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.ForeColor = Color.White;
			this.label5.Location = new Point(8, 5);
			this.label5.Name = "label5";
			this.label5.Size = new Size(120, 32);
			this.label5.TabIndex = 2;
			this.label5.Text = "NOTES:";
			// 
			// txtBenchmarkingNote
			// 
			this.txtBenchmarkingNote.AutoResize = false;
			this.txtBenchmarkingNote.AutoUpdate = true;
			this.txtBenchmarkingNote.BackColor = Color.Transparent;
			this.txtBenchmarkingNote.BorderInteriorColor = Color.DarkGreen;
			this.txtBenchmarkingNote.BorderStyle = BorderStyle.FixedSingle;
			this.txtBenchmarkingNote.BorderType = BorderType.All;
			this.txtBenchmarkingNote.Cursor = Cursors.Arrow;
			this.txtBenchmarkingNote.FitToFont = true;
			this.txtBenchmarkingNote.Font = new Font("Arial", 16F, FontStyle.Bold);
			this.txtBenchmarkingNote.ForeColor = Color.White;
			this.txtBenchmarkingNote.Hidden = false;
			this.txtBenchmarkingNote.InitialText = "";
			this.txtBenchmarkingNote.Location = new Point(138, 5);
			this.txtBenchmarkingNote.Margin = new Padding(7, 6, 7, 6);
			this.txtBenchmarkingNote.MouseShow = true;
			this.txtBenchmarkingNote.Multiline = true;
			this.txtBenchmarkingNote.Name = "txtBenchmarkingNote";
			this.txtBenchmarkingNote.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.txtBenchmarkingNote.ObjectGroup = null;
			this.txtBenchmarkingNote.ObjectIsArrangeable = false;
			this.txtBenchmarkingNote.ObjectIsHidden = false;
			this.txtBenchmarkingNote.ObjectIsScalable = false;
			this.txtBenchmarkingNote.ObjectOrder = 0;
			this.txtBenchmarkingNote.Required = false;
			this.txtBenchmarkingNote.Size = new Size(858, 283);
			this.txtBenchmarkingNote.TabIndex = 0;
			this.txtBenchmarkingNote.TabStop = false;
			this.txtBenchmarkingNote.TextAlign = HorizontalAlignment.Left;
			this.txtBenchmarkingNote.ValidationMessage = "";
			this.txtBenchmarkingNote.ValidationString = "";
			// 
			// TitleLabel
			// 
			this.TitleLabel.Alignment = ContentAlignment.MiddleCenter;
			this.TitleLabel.AutoResize = false;
			this.TitleLabel.AutoUpdate = true;
			this.TitleLabel.BackColor = Color.Transparent;
			this.TitleLabel.BorderInteriorColor = Color.FromArgb(0, 64, 0);
			this.TitleLabel.BorderType = BorderType.All;
			this.TitleLabel.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.TitleLabel.Hidden = false;
			this.TitleLabel.Location = new Point(9, 8);
			this.TitleLabel.MouseShow = true;
			this.TitleLabel.Name = "TitleLabel";
			this.TitleLabel.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.TitleLabel.ObjectGroup = null;
			this.TitleLabel.ObjectIsArrangeable = false;
			this.TitleLabel.ObjectIsHidden = false;
			this.TitleLabel.ObjectIsScalable = false;
			this.TitleLabel.ObjectOrder = 0;
			this.TitleLabel.ShadowColor = Color.Black;
			this.TitleLabel.Size = new Size(1003, 48);
			this.TitleLabel.TabIndex = 1;
			this.TitleLabel.TextColor = Color.White;
			this.TitleLabel.TextValue = "BENCHMARKING NOTES";
			this.TitleLabel.UseShadowedText = false;
			// 
			// BenchmarkingNotes
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1024, 768);
			this.Controls.Add(this.keyboard1);
			this.Controls.Add(this.label2);
			this.Name = "BenchmarkingNotes";
			this.Text = "BenchmarkingNotes";
			this.label2.ResumeLayout(false);
			this.label4.ResumeLayout(false);
			this.label4.PerformLayout();
			this.label3.ResumeLayout(false);
			this.label3.PerformLayout();
			this.label1.ResumeLayout(false);
			this.label1.PerformLayout();
			this.MessageLabelBackground.ResumeLayout(false);
			this.MessageLabelBackground.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion Windows Form Designer generated code

		/// <summary>
		/// Panel holding the title, the three caption rows, the notes area and both buttons; only
		/// it and keyboard1 are added straight to the form.
		/// </summary>
		private GALVOTIX.Graphics.Controls.Label label2;
		private GALVOTIX.Graphics.Controls.Label label4;
		private System.Windows.Forms.Label label6;
		private GALVOTIX.Graphics.Controls.Label label3;
		private System.Windows.Forms.Label label7;
		private GALVOTIX.Graphics.Controls.Label label1;
		private System.Windows.Forms.Label label8;
		private GALVOTIX.Graphics.Controls.Button OK_Button;
		private GALVOTIX.Graphics.Controls.Button Cancel_Button;
		private GALVOTIX.Graphics.Controls.Label MessageLabelBackground;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// The only control the form reads back, in OKClick.
		/// </summary>
		private GALVOTIX.Graphics.Controls.TextBox txtBenchmarkingNote;
		private GALVOTIX.Graphics.Controls.Label TitleLabel;
		/// <summary>
		/// Placed at y 614, just below the panel, which spans y 1 to 608, so the two don't overlap.
		/// </summary>
		private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
		#endregion Windows Form Designer

	}
}
