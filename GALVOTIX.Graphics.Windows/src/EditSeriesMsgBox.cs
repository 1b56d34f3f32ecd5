/*
 * A modal prompt that asks how series comments should be handled and reports the answer through
 * PromptResult and DialogResult. Each of the three choice buttons stores its EditSeriesResult in
 * promptResult and then closes the form with DialogResult.OK. The Cancel button and the Escape key
 * close it with DialogResult.Cancel and leave promptResult unchanged. Callers should read
 * PromptResult only after checking for an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Windows
{
	public class EditSeriesMsgBox : BaseForm
	{
		private Container components = null;
		private GALVOTIX.Graphics.Controls.Label lbTitle;
		private GALVOTIX.Graphics.Controls.Button Cancel_Button;
		private GALVOTIX.Graphics.Controls.Label lbFrame;
		private GALVOTIX.Graphics.Controls.Label MessageLabelBackground;
        private GALVOTIX.Graphics.Controls.Button btnOverride;
        private GALVOTIX.Graphics.Controls.Button btnAppend;
        private GALVOTIX.Graphics.Controls.Button btnKeepComments;
        private System.Windows.Forms.TextBox MessageLabel;

        public enum EditSeriesResult
        {
            KeepComments,
            AppendComments,
            OverrideComments 
        };

        /// <summary>
        /// Defaults to OverrideComments. A caller that never sets PromptResult and whose user
        /// presses Return gets this value.
        /// </summary>
        private EditSeriesResult promptResult = EditSeriesResult.OverrideComments;
        public EditSeriesResult PromptResult
        {
            get { return promptResult; }
            set { promptResult = value; }
        }

		public EditSeriesMsgBox()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.lbTitle = new GALVOTIX.Graphics.Controls.Label();
            this.Cancel_Button = new GALVOTIX.Graphics.Controls.Button();
            this.MessageLabelBackground = new GALVOTIX.Graphics.Controls.Label();
            this.MessageLabel = new System.Windows.Forms.TextBox();
            this.lbFrame = new GALVOTIX.Graphics.Controls.Label();
            this.btnOverride = new GALVOTIX.Graphics.Controls.Button();
            this.btnAppend = new GALVOTIX.Graphics.Controls.Button();
            this.btnKeepComments = new GALVOTIX.Graphics.Controls.Button();
            this.MessageLabelBackground.SuspendLayout();
            this.lbFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTitle.AutoResize = false;
            this.lbTitle.AutoUpdate = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbTitle.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopSidesBottom;
            this.lbTitle.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.Hidden = false;
            this.lbTitle.Location = new System.Drawing.Point(8, 8);
            this.lbTitle.MouseShow = true;
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTitle.ObjectGroup = null;
            this.lbTitle.ObjectIsArrangeable = false;
            this.lbTitle.ObjectIsHidden = false;
            this.lbTitle.ObjectIsScalable = false;
            this.lbTitle.ObjectOrder = 0;
            this.lbTitle.Size = new System.Drawing.Size(488, 48);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.TextColor = System.Drawing.Color.White;
            this.lbTitle.TextValue = "Series Comments";
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cancel_Button.AutoResize = false;
            this.Cancel_Button.AutoUpdate = true;
            this.Cancel_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Cancel_Button.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.Cancel_Button.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopSidesBottom;
            this.Cancel_Button.BText = "CANCEL";
            this.Cancel_Button.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.Cancel_Button.Hidden = false;
            this.Cancel_Button.Highlight = false;
            this.Cancel_Button.Location = new System.Drawing.Point(371, 337);
            this.Cancel_Button.MouseShow = true;
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cancel_Button.ObjectGroup = null;
            this.Cancel_Button.ObjectIsArrangeable = false;
            this.Cancel_Button.ObjectIsHidden = false;
            this.Cancel_Button.ObjectIsScalable = false;
            this.Cancel_Button.ObjectOrder = 0;
            this.Cancel_Button.Size = new System.Drawing.Size(125, 45);
            this.Cancel_Button.TabIndex = 3;
            this.Cancel_Button.Click += new System.EventHandler(Cancel_Button_Click);
            // 
            // MessageLabelBackground
            // 
            this.MessageLabelBackground.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.MessageLabelBackground.AutoResize = false;
            this.MessageLabelBackground.AutoUpdate = true;
            this.MessageLabelBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.MessageLabelBackground.BorderInteriorColor = System.Drawing.Color.Black;
            this.MessageLabelBackground.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopSidesBottom;
            this.MessageLabelBackground.Controls.Add(this.MessageLabel);
            this.MessageLabelBackground.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabelBackground.Hidden = false;
            this.MessageLabelBackground.Location = new System.Drawing.Point(8, 64);
            this.MessageLabelBackground.MouseShow = true;
            this.MessageLabelBackground.Name = "MessageLabelBackground";
            this.MessageLabelBackground.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.MessageLabelBackground.ObjectGroup = null;
            this.MessageLabelBackground.ObjectIsArrangeable = false;
            this.MessageLabelBackground.ObjectIsHidden = false;
            this.MessageLabelBackground.ObjectIsScalable = false;
            this.MessageLabelBackground.ObjectOrder = 0;
            this.MessageLabelBackground.Size = new System.Drawing.Size(488, 82);
            this.MessageLabelBackground.TabIndex = 0;
            this.MessageLabelBackground.TextColor = System.Drawing.Color.White;
            this.MessageLabelBackground.TextValue = "";
            // 
            // MessageLabel
            // 
            this.MessageLabel.AcceptsReturn = true;
            this.MessageLabel.AcceptsTab = true;
            this.MessageLabel.BackColor = System.Drawing.Color.Black;
            this.MessageLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MessageLabel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.MessageLabel.ForeColor = System.Drawing.Color.White;
            this.MessageLabel.Location = new System.Drawing.Point(6, 6);
            this.MessageLabel.Multiline = true;
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.ReadOnly = true;
            this.MessageLabel.ShortcutsEnabled = false;
            this.MessageLabel.Size = new System.Drawing.Size(476, 69);
            this.MessageLabel.TabIndex = 0;
            this.MessageLabel.TabStop = false;
            this.MessageLabel.Text = "The notes for all the strokes will be updated. ";
            // 
            // lbFrame
            // 
            this.lbFrame.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbFrame.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbFrame.AutoResize = false;
            this.lbFrame.AutoUpdate = true;
            this.lbFrame.BackColor = System.Drawing.Color.Transparent;
            this.lbFrame.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(37)))));
            this.lbFrame.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopSidesBottom;
            this.lbFrame.Controls.Add(this.btnOverride);
            this.lbFrame.Controls.Add(this.btnAppend);
            this.lbFrame.Controls.Add(this.btnKeepComments);
            this.lbFrame.Controls.Add(this.Cancel_Button);
            this.lbFrame.Controls.Add(this.MessageLabelBackground);
            this.lbFrame.Controls.Add(this.lbTitle);
            this.lbFrame.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbFrame.Hidden = false;
            this.lbFrame.Location = new System.Drawing.Point(260, 189);
            this.lbFrame.MouseShow = true;
            this.lbFrame.Name = "lbFrame";
            this.lbFrame.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFrame.ObjectGroup = "group1";
            this.lbFrame.ObjectIsArrangeable = true;
            this.lbFrame.ObjectIsHidden = false;
            this.lbFrame.ObjectIsScalable = false;
            this.lbFrame.ObjectOrder = 0;
            this.lbFrame.Size = new System.Drawing.Size(504, 391);
            this.lbFrame.TabIndex = 4;
            this.lbFrame.TextColor = System.Drawing.Color.White;
            this.lbFrame.TextValue = "";
            // 
            // btnOverride
            // 
            this.btnOverride.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOverride.AutoResize = false;
            this.btnOverride.AutoUpdate = true;
            this.btnOverride.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnOverride.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopSidesBottom;
            this.btnOverride.BText = "OVERRIDE COMMENTS";
            this.btnOverride.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnOverride.Hidden = false;
            this.btnOverride.Highlight = false;
            this.btnOverride.Location = new System.Drawing.Point(102, 264);
            this.btnOverride.MouseShow = true;
            this.btnOverride.Name = "btnOverride";
            this.btnOverride.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOverride.ObjectGroup = null;
            this.btnOverride.ObjectIsArrangeable = false;
            this.btnOverride.ObjectIsHidden = false;
            this.btnOverride.ObjectIsScalable = false;
            this.btnOverride.ObjectOrder = 0;
            this.btnOverride.Size = new System.Drawing.Size(300, 45);
            this.btnOverride.TabIndex = 6;
            this.btnOverride.Click += new System.EventHandler(this.btnOverride_Click);
            // 
            // btnAppend
            // 
            this.btnAppend.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAppend.AutoResize = false;
            this.btnAppend.AutoUpdate = true;
            this.btnAppend.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnAppend.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopSidesBottom;
            this.btnAppend.BText = "APPEND TO COMMENTS";
            this.btnAppend.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAppend.Hidden = false;
            this.btnAppend.Highlight = false;
            this.btnAppend.Location = new System.Drawing.Point(102, 213);
            this.btnAppend.MouseShow = true;
            this.btnAppend.Name = "btnAppend";
            this.btnAppend.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAppend.ObjectGroup = null;
            this.btnAppend.ObjectIsArrangeable = false;
            this.btnAppend.ObjectIsHidden = false;
            this.btnAppend.ObjectIsScalable = false;
            this.btnAppend.ObjectOrder = 0;
            this.btnAppend.Size = new System.Drawing.Size(300, 45);
            this.btnAppend.TabIndex = 5;
            this.btnAppend.Click += new System.EventHandler(this.btnAppend_Click);
            // 
            // btnKeepComments
            // 
            this.btnKeepComments.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeepComments.AutoResize = false;
            this.btnKeepComments.AutoUpdate = true;
            this.btnKeepComments.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnKeepComments.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopSidesBottom;
            this.btnKeepComments.BText = "KEEP COMMENTS";
            this.btnKeepComments.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnKeepComments.Hidden = false;
            this.btnKeepComments.Highlight = false;
            this.btnKeepComments.Location = new System.Drawing.Point(102, 162);
            this.btnKeepComments.MouseShow = true;
            this.btnKeepComments.Name = "btnKeepComments";
            this.btnKeepComments.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeepComments.ObjectGroup = null;
            this.btnKeepComments.ObjectIsArrangeable = false;
            this.btnKeepComments.ObjectIsHidden = false;
            this.btnKeepComments.ObjectIsScalable = false;
            this.btnKeepComments.ObjectOrder = 0;
            this.btnKeepComments.Size = new System.Drawing.Size(300, 45);
            this.btnKeepComments.TabIndex = 4;
            this.btnKeepComments.Click += new System.EventHandler(this.btnKeepComments_Click);
            // 
            // EditSeriesMsgBox
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.lbFrame);
            this.Name = "EditSeriesMsgBox";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MessageBox";
            this.MessageLabelBackground.ResumeLayout(false);
            this.MessageLabelBackground.PerformLayout();
            this.lbFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void Cancel_Button_Click(object sender, System.EventArgs e)
		{
			CancelClick();
		}

		/// <summary>
		/// Shared by the Cancel button and the Escape key, so both produce the same
		/// DialogResult.Cancel outcome.
		/// </summary>
		private void CancelClick()
		{
			DialogResult = DialogResult.Cancel;
			CloseApp();
		}

		private void OKClick()
		{
            DialogResult = DialogResult.OK;
			CloseApp();
		}

		protected override void OnKeyUp( KeyEventArgs e )
		{
			base.OnKeyUp( e );
			if (Keys.Escape == e.KeyCode)
			{
				CancelClick();
			}
			// Return closes with OK without choosing an option, so PromptResult keeps its earlier
			// value (OverrideComments unless a caller changed it).
			if (Keys.Return == e.KeyCode)
			{
				OKClick();
			}
		}

		/// <summary>
		/// OKClick and CancelClick set DialogResult before calling this, so that value is what the
		/// caller sees once the form closes.
		/// </summary>
		protected override void CloseApp()
		{
			this.Close();
		}

		private void btnYes_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Yes;
			CloseApp();
		}

		private void btnNo_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.No;
			CloseApp();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			SetAlphaBackground();
		}

        /// <summary>
        /// Records the choice before OKClick closes the form, so PromptResult is already set when
        /// the caller reads it.
        /// </summary>
        private void btnKeepComments_Click(object sender, EventArgs e)
        {
            promptResult = EditSeriesResult.KeepComments;
            OKClick();
        }

        private void btnAppend_Click(object sender, EventArgs e)
        {
            promptResult = EditSeriesResult.AppendComments;
            OKClick();
        }

        private void btnOverride_Click(object sender, EventArgs e)
        {
            promptResult = EditSeriesResult.OverrideComments;
            OKClick();
        }
	}
}
