/*
 * Shows a modal, topmost message dialog whose title, message text and set of visible buttons are
 * chosen per call. Every static ShowMessage overload ends in the six-argument version, which
 * builds the box, fills it, adds a vertical scrollbar when the text overflows, shows it modally
 * and disposes it. The MsgType setter writes a fixed heading unless a custom title was set, and
 * the MsgButton setter decides which buttons show and which answer Enter and Escape. Clicks set
 * DialogResult and close through CloseApp. CLOSE kills the whole process instead, and SEND BUG
 * opens another dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Graphics;
using GALVOTIX.Graphics.Controls;
using Label = GALVOTIX.Graphics.Controls.Label;
using Button = GALVOTIX.Graphics.Controls.Button;
using TextBox = System.Windows.Forms.TextBox;

namespace GALVOTIX.Graphics.Windows
{
	/// <summary>
	/// Summary description for MsgBox.
	/// </summary>
	public class MsgBox : BaseForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		Label TitleLabel;
		MsgType msgType;
		Button OK_Button;
		Button Cancel_Button;
		Label label2;
		Label MessageLabelBackground;
        /// <summary>
        /// Indexed by (int)MsgType in the MsgType setter while no custom title is set; a type whose
        /// integer value is outside 0..3 throws IndexOutOfRangeException there.
        /// </summary>
        private static string[] msgStrings = new String[4] { "INFORMATION", "WARNING", "ERROR", "MESSAGE" };
        /// <summary>
        /// A read-only multiline TextBox, so long text can scroll; it sits inside
        /// MessageLabelBackground, which sits inside label2.
        /// </summary>
        private TextBox MessageLabel;
        private Button btnNo;
        private Button btnYes;
        private Button btnBug;
        private Button btnClose;
        /// <summary>
        /// The parameterless constructor never runs the MsgButton setter, so button visibility and
        /// Accept/Cancel stay as InitializeComponent left them.
        /// </summary>
        MsgButton msgButton = MsgButton.OK;
        /// <summary>
        /// Empty means no custom title; while it is empty, the MsgType setter owns the title
        /// label's text.
        /// </summary>
        string title = "";

        public MsgButton MsgButton
        {
            get { return msgButton; }
            set
            {
                msgButton = value;
                // Cleared first so a button from an earlier value cannot remain the Enter or
                // Escape target when the new flags omit it.
                AcceptButton = null;
                CancelButton = null;
                // The flags are tested in a fixed order, and later matches overwrite
                // AcceptButton/CancelButton. For example, OK|YES leaves AcceptButton = btnYes, and
                // YES|NO gives Enter to btnYes and Escape to btnNo.
                if ((value & MsgButton.OK) != 0)
                {
                    OK_Button.Visible = true;
                    AcceptButton = OK_Button;
                }
                else
                    OK_Button.Visible = false;


                if ((value & MsgButton.CANCEL) != 0)
                {
                    CancelButton = Cancel_Button;
                    Cancel_Button.Visible = true;
                }
                else
                    Cancel_Button.Visible = false;

                if ((value & MsgButton.YES) != 0)
                {
                    AcceptButton = btnYes;
                    btnYes.Visible = true;
                }
                else
                    btnYes.Visible = false;

                if ((value & MsgButton.NO) != 0)
                {
                    CancelButton = btnNo;
                    btnNo.Visible = true;
                }
                else
                    btnNo.Visible = false;

                if ((value & MsgButton.BUG) != 0)
                {
                    AcceptButton = btnBug;
                    btnBug.Visible = true;
                }
                else
                    btnBug.Visible = false;

                if ((value & MsgButton.CLOSE) != 0)
                {
                    AcceptButton = btnClose;
                    btnClose.Visible = true;
                }
                else
                    btnClose.Visible = false;




            }
        }

		public MsgType MsgType
		{
			get
			{
				return msgType;
			}
			set
			{
				msgType = value;
                // A custom title set earlier is kept; changing the type only updates the heading
                // when no title is set.
                if (title == "")
                {
                    TitleLabel.TextValue = msgStrings[(int)value];
                }
				Invalidate();
			}
		}

        public string Message
        {
            get { return MessageLabel.Text; }
            // Bare "\n" is turned into Environment.NewLine so the multiline TextBox breaks lines.
            // Resetting the selection keeps the text from showing as selected and the view starts
            // at the top. A null value throws on Replace.
            set { MessageLabel.Text = value.Replace("\n", Environment.NewLine); MessageLabel.SelectionLength = 0; MessageLabel.SelectionStart = 0; Invalidate(); }
        }

        public string Title
        {
            get { return title; }
            // A non-empty title stops later MsgType changes from touching the label. Setting ""
            // allows them again but does not restore the type heading until MsgType is set again.
            set { title = value; TitleLabel.TextValue = title; Invalidate(); }
        }

        public MsgBox()
		{
			// Required designer support
            
			InitializeComponent();
            SetAlphaBackground();
		}

        public MsgBox(MsgType msgType, MsgButton msgButton)
        {
            // Required designer support

            InitializeComponent();
            SetAlphaBackground();
            // Both setters touch controls, so they must follow InitializeComponent; MsgType runs
            // before MsgButton, and neither depends on the other.
            MsgType = msgType;
            MsgButton = msgButton;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
            this.TitleLabel = new GALVOTIX.Graphics.Controls.Label();
            this.OK_Button = new GALVOTIX.Graphics.Controls.Button();
            this.Cancel_Button = new GALVOTIX.Graphics.Controls.Button();
            this.MessageLabelBackground = new GALVOTIX.Graphics.Controls.Label();
            this.MessageLabel = new System.Windows.Forms.TextBox();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.btnBug = new GALVOTIX.Graphics.Controls.Button();
            this.btnClose = new GALVOTIX.Graphics.Controls.Button();
            this.btnNo = new GALVOTIX.Graphics.Controls.Button();
            this.btnYes = new GALVOTIX.Graphics.Controls.Button();
            this.MessageLabelBackground.SuspendLayout();
            this.label2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TitleLabel.AutoResize = false;
            this.TitleLabel.AutoUpdate = true;
            this.TitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.TitleLabel.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.TitleLabel.BorderType = GALVOTIX.Graphics.Controls.BorderType.Complex;
            this.TitleLabel.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.Hidden = false;
            this.TitleLabel.InternalBackgroundGradientAngle = 90F;
            this.TitleLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TitleLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TitleLabel.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.Location = new System.Drawing.Point(8, 8);
            this.TitleLabel.MouseShow = true;
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TitleLabel.ObjectGroup = null;
            this.TitleLabel.ObjectIsArrangeable = false;
            this.TitleLabel.ObjectIsHidden = false;
            this.TitleLabel.ObjectIsScalable = false;
            this.TitleLabel.ObjectOrder = 0;
            this.TitleLabel.ShadowColor = System.Drawing.Color.Black;
            this.TitleLabel.Size = new System.Drawing.Size(488, 48);
            this.TitleLabel.TabIndex = 1;
            this.TitleLabel.TabStop = false;
            this.TitleLabel.TextColor = System.Drawing.Color.White;
            this.TitleLabel.TextValue = "Title";
            this.TitleLabel.UseInternalBackgroundGradient = false;
            this.TitleLabel.UseShadowedText = false;
            // 
            // OK_Button
            // 
            this.OK_Button.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.OK_Button.AutoResize = false;
            this.OK_Button.AutoUpdate = true;
            this.OK_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.OK_Button.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.OK_Button.BorderType = GALVOTIX.Graphics.Controls.BorderType.Complex;
            this.OK_Button.BText = "OK";
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.None;
            this.OK_Button.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.OK_Button.Hidden = false;
            this.OK_Button.Highlight = false;
            this.OK_Button.InternalBackgroundGradientAngle = 90F;
            this.OK_Button.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.OK_Button.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.OK_Button.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.OK_Button.Location = new System.Drawing.Point(240, 347);
            this.OK_Button.MouseShow = true;
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.OK_Button.ObjectGroup = null;
            this.OK_Button.ObjectIsArrangeable = false;
            this.OK_Button.ObjectIsHidden = false;
            this.OK_Button.ObjectIsScalable = false;
            this.OK_Button.ObjectOrder = 0;
            this.OK_Button.Size = new System.Drawing.Size(125, 45);
            this.OK_Button.TabIndex = 2;
            this.OK_Button.UseInternalBackgroundGradient = false;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cancel_Button.AutoResize = false;
            this.Cancel_Button.AutoUpdate = true;
            this.Cancel_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Cancel_Button.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.Cancel_Button.BorderType = GALVOTIX.Graphics.Controls.BorderType.Complex;
            this.Cancel_Button.BText = "CANCEL";
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.Cancel_Button.Hidden = false;
            this.Cancel_Button.Highlight = false;
            this.Cancel_Button.InternalBackgroundGradientAngle = 90F;
            this.Cancel_Button.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cancel_Button.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cancel_Button.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.Cancel_Button.Location = new System.Drawing.Point(371, 347);
            this.Cancel_Button.MouseShow = true;
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cancel_Button.ObjectGroup = null;
            this.Cancel_Button.ObjectIsArrangeable = false;
            this.Cancel_Button.ObjectIsHidden = false;
            this.Cancel_Button.ObjectIsScalable = false;
            this.Cancel_Button.ObjectOrder = 0;
            this.Cancel_Button.Size = new System.Drawing.Size(125, 45);
            this.Cancel_Button.TabIndex = 2;
            this.Cancel_Button.UseInternalBackgroundGradient = false;
            this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // MessageLabelBackground
            // 
            this.MessageLabelBackground.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.MessageLabelBackground.AutoResize = false;
            this.MessageLabelBackground.AutoUpdate = true;
            this.MessageLabelBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.MessageLabelBackground.BorderInteriorColor = System.Drawing.Color.Black;
            this.MessageLabelBackground.BorderType = GALVOTIX.Graphics.Controls.BorderType.Complex;
            this.MessageLabelBackground.Controls.Add(this.MessageLabel);
            this.MessageLabelBackground.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabelBackground.Hidden = false;
            this.MessageLabelBackground.InternalBackgroundGradientAngle = 90F;
            this.MessageLabelBackground.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MessageLabelBackground.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MessageLabelBackground.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabelBackground.Location = new System.Drawing.Point(8, 64);
            this.MessageLabelBackground.MouseShow = true;
            this.MessageLabelBackground.Name = "MessageLabelBackground";
            this.MessageLabelBackground.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.MessageLabelBackground.ObjectGroup = null;
            this.MessageLabelBackground.ObjectIsArrangeable = false;
            this.MessageLabelBackground.ObjectIsHidden = false;
            this.MessageLabelBackground.ObjectIsScalable = false;
            this.MessageLabelBackground.ObjectOrder = 0;
            this.MessageLabelBackground.ShadowColor = System.Drawing.Color.Black;
            this.MessageLabelBackground.Size = new System.Drawing.Size(488, 277);
            this.MessageLabelBackground.TabIndex = 0;
            this.MessageLabelBackground.TextColor = System.Drawing.Color.White;
            this.MessageLabelBackground.TextValue = "";
            this.MessageLabelBackground.UseInternalBackgroundGradient = false;
            this.MessageLabelBackground.UseShadowedText = false;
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
            this.MessageLabel.Size = new System.Drawing.Size(476, 265);
            this.MessageLabel.TabIndex = 0;
            this.MessageLabel.TabStop = false;
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(37)))));
            this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.Complex;
            this.label2.Controls.Add(this.btnBug);
            this.label2.Controls.Add(this.btnClose);
            this.label2.Controls.Add(this.btnNo);
            this.label2.Controls.Add(this.btnYes);
            this.label2.Controls.Add(this.OK_Button);
            this.label2.Controls.Add(this.Cancel_Button);
            this.label2.Controls.Add(this.MessageLabelBackground);
            this.label2.Controls.Add(this.TitleLabel);
            this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Hidden = false;
            this.label2.InternalBackgroundGradientAngle = 90F;
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(250, 180);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = "group1";
            this.label2.ObjectIsArrangeable = true;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(504, 400);
            this.label2.TabIndex = 0;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "";
            this.label2.UseInternalBackgroundGradient = false;
            this.label2.UseShadowedText = false;
            // 
            // btnBug
            // 
            this.btnBug.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBug.AutoResize = false;
            this.btnBug.AutoUpdate = true;
            this.btnBug.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.btnBug.BorderType = GALVOTIX.Graphics.Controls.BorderType.Complex;
            this.btnBug.BText = "SEND BUG";
            this.btnBug.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBug.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBug.Hidden = false;
            this.btnBug.Highlight = false;
            this.btnBug.InternalBackgroundGradientAngle = 90F;
            this.btnBug.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBug.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBug.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBug.Location = new System.Drawing.Point(240, 347);
            this.btnBug.MouseShow = true;
            this.btnBug.Name = "btnBug";
            this.btnBug.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBug.ObjectGroup = null;
            this.btnBug.ObjectIsArrangeable = false;
            this.btnBug.ObjectIsHidden = false;
            this.btnBug.ObjectIsScalable = false;
            this.btnBug.ObjectOrder = 0;
            this.btnBug.Size = new System.Drawing.Size(125, 45);
            this.btnBug.TabIndex = 3;
            this.btnBug.UseInternalBackgroundGradient = false;
            this.btnBug.Click += new System.EventHandler(this.btnBug_Click);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.AutoResize = false;
            this.btnClose.AutoUpdate = true;
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnClose.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnClose.BorderType = GALVOTIX.Graphics.Controls.BorderType.Complex;
            this.btnClose.BText = "CLOSE";
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnClose.Hidden = false;
            this.btnClose.Highlight = false;
            this.btnClose.InternalBackgroundGradientAngle = 90F;
            this.btnClose.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnClose.Location = new System.Drawing.Point(371, 347);
            this.btnClose.MouseShow = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.ObjectGroup = null;
            this.btnClose.ObjectIsArrangeable = false;
            this.btnClose.ObjectIsHidden = false;
            this.btnClose.ObjectIsScalable = false;
            this.btnClose.ObjectOrder = 0;
            this.btnClose.Size = new System.Drawing.Size(125, 45);
            this.btnClose.TabIndex = 2;
            this.btnClose.UseInternalBackgroundGradient = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNo
            // 
            this.btnNo.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNo.AutoResize = false;
            this.btnNo.AutoUpdate = true;
            this.btnNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnNo.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnNo.BorderType = GALVOTIX.Graphics.Controls.BorderType.Complex;
            this.btnNo.BText = "NO";
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNo.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnNo.Hidden = false;
            this.btnNo.Highlight = false;
            this.btnNo.InternalBackgroundGradientAngle = 90F;
            this.btnNo.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNo.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNo.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnNo.Location = new System.Drawing.Point(240, 347);
            this.btnNo.MouseShow = true;
            this.btnNo.Name = "btnNo";
            this.btnNo.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNo.ObjectGroup = null;
            this.btnNo.ObjectIsArrangeable = false;
            this.btnNo.ObjectIsHidden = false;
            this.btnNo.ObjectIsScalable = false;
            this.btnNo.ObjectOrder = 0;
            this.btnNo.Size = new System.Drawing.Size(125, 45);
            this.btnNo.TabIndex = 1;
            this.btnNo.UseInternalBackgroundGradient = false;
            this.btnNo.Visible = false;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnYes
            // 
            this.btnYes.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnYes.AutoResize = false;
            this.btnYes.AutoUpdate = true;
            this.btnYes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnYes.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnYes.BorderType = GALVOTIX.Graphics.Controls.BorderType.Complex;
            this.btnYes.BText = "YES";
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnYes.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnYes.Hidden = false;
            this.btnYes.Highlight = false;
            this.btnYes.InternalBackgroundGradientAngle = 90F;
            this.btnYes.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnYes.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnYes.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnYes.Location = new System.Drawing.Point(109, 347);
            this.btnYes.MouseShow = true;
            this.btnYes.Name = "btnYes";
            this.btnYes.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnYes.ObjectGroup = null;
            this.btnYes.ObjectIsArrangeable = false;
            this.btnYes.ObjectIsHidden = false;
            this.btnYes.ObjectIsScalable = false;
            this.btnYes.ObjectOrder = 0;
            this.btnYes.Size = new System.Drawing.Size(125, 45);
            this.btnYes.TabIndex = 0;
            this.btnYes.UseInternalBackgroundGradient = false;
            this.btnYes.Visible = false;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // MsgBox
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label2);
            this.KeyPreview = false;
            this.Name = "MsgBox";
            this.Text = "MessageBox";
            this.MessageLabelBackground.ResumeLayout(false);
            this.MessageLabelBackground.PerformLayout();
            this.label2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private void OK_Button_Click(object sender, System.EventArgs e)
		{
			OKClick();
		}

		private void Cancel_Button_Click(object sender, System.EventArgs e)
		{
			CancelClick();
		}

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // The process ends here, so the DialogResult above never reaches a caller and
            // ShowDialog never returns.
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

		private void CancelClick()
		{
			// CancelClick also serves as Escape's target whenever Cancel_Button is the
			// CancelButton.
			DialogResult = DialogResult.Cancel;
			CloseApp();
		}

		private void OKClick()
		{
			DialogResult = DialogResult.OK;
			CloseApp();
		}


		protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
		{
			// base.OnKeyUp is not called, so KeyUp subscribers on this form are not notified; only
			// the inherited flag is set.
			escapeKeyEventHandled = true;
		}

		/// <summary>
		/// System.Windows.Forms.Form is overriding CloseApp() normally, but GALVOTIX Screens do not.
		/// </summary>
		protected override void CloseApp()
		{
			// For a modal dialog, Close ends ShowDialog, which then returns the DialogResult set
			// just before.
			this.Close();
		}

        private void btnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            CloseApp();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            CloseApp();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Repeats the constructor's call once the form is loaded.
            SetAlphaBackground();
        }


        /// <summary>
        /// Display a modal message box.
        /// This function returns when the message box has been closed.
        /// </summary>
        /// <param name="message">Message to display.</param>
        /// <returns>Result of message box.</returns>
        public static DialogResult ShowMessage(string message)
        {
            // Defaults: INFO heading, OK only, no owner.
            return ShowMessage(message, MsgType.INFO, MsgButton.OK, null);
        }

        /// <summary>
        /// Display a modal message box.
        /// This function returns when the message box has been closed.
        /// </summary>
        /// <param name="message">Message to display.</param>
        /// <param name="owner">Another window that will receive the focus when this message box returns/closes.</param>
        /// <returns>Result of message box.</returns>
        public static DialogResult ShowMessage(string message, IWin32Window owner)
        {
            return ShowMessage(message, MsgType.INFO, MsgButton.OK, owner);
        }

        /// <summary>
        /// Display a modal message box.
        /// This function returns when the message box has been closed.
        /// </summary>
        /// <param name="message">Message to display.</param>
        /// <param name="size">When not empty, the message is shown in a smaller font.</param>
        /// <returns>Result of message box.</returns>
        public static DialogResult ShowMessage(String message, Size size)
        {
            // Only whether size is empty matters; its width and height are never read.
            return ShowMessage(message, string.Empty, MsgType.INFO, MsgButton.OK, null, size);
        }

        /// <summary>
        /// Display a modal message box.
        /// This function returns when the message box has been closed.
        /// </summary>
        /// <param name="message">Message to display.</param>
        /// <param name="msgType">Type of message to make this message box.</param>
        /// <param name="msgButton">The type of control buttons to show on the message box.</param>
        /// <returns>Result of message box.</returns>
        public static DialogResult ShowMessage(String message, MsgType msgType, MsgButton msgButton)
        {
            return ShowMessage(message, string.Empty, msgType, msgButton, null, Size.Empty);
        }

        /// <summary>
        /// Display a modal message box.
        /// This function returns when the message box has been closed.
        /// </summary>
        /// <param name="message">Message to display.</param>
        /// <param name="msgType">Type of message to make this message box.</param>
        /// <param name="msgButton">The type of control buttons to show on the message box.</param>
        /// <param name="owner">Another window that will receive the focus when this message box returns/closes.</param>
        /// <returns>Result of message box.</returns>
        public static DialogResult ShowMessage(String message, MsgType msgType, MsgButton msgButton, IWin32Window owner)
        {
            return ShowMessage(message, string.Empty, msgType, msgButton, owner, Size.Empty);
        }

        /// <summary>
        /// Display a modal message box.
        /// This function returns when the message box has been closed.
        /// </summary>
        /// <param name="message">Message to display.</param>
        /// <param name="title">Custom title for this message box.</param>
        /// <param name="msgType">Type of message to make this message box.</param>
        /// <param name="msgButton">The type of control buttons to show on the message box.</param>
        /// <returns>Result of message box.</returns>
        public static DialogResult ShowMessage(String message, String title, MsgType msgType, MsgButton msgButton)
        {
            return ShowMessage(message, title, msgType, msgButton, null, Size.Empty);
        }

        /// <summary>
        /// Display a modal message box.
        /// This function returns when the message box has been closed.
        /// </summary>
        /// <param name="message">Message to display.</param>
        /// <param name="title">Custom title for this message box.</param>
        /// <returns>Result of message box.</returns>
        public static DialogResult ShowMessage(String message, String title)
        {
            // Routes through the owner overload with a null owner, which picks MsgType.CUSTOM so
            // the title is actually shown.
            return ShowMessage(message, title, null);
        }

        /// <summary>
        /// Display a modal message box.
        /// This function returns when the message box has been closed.
        /// </summary>
        /// <param name="message">Message to display.</param>
        /// <param name="title">Custom title for this message box.</param>
        /// <param name="owner">Another window that will receive the focus when this message box returns/closes.</param>
        /// <returns>Result of message box.</returns>
        public static DialogResult ShowMessage(String message, String title, IWin32Window owner)
        {
            return ShowMessage(message, title, MsgType.CUSTOM, MsgButton.OK, owner, Size.Empty);
        }

        /// <summary>
        /// Display a modal message box.
        /// This function returns when the message box has been closed.
        /// </summary>
        /// <param name="message">Message to display.</param>
        /// <param name="title">Custom title for this message box.</param>
        /// <param name="msgType">Type of message to make this message box.</param>
        /// <param name="msgButton">The type of control buttons to show on the message box.</param>
        /// <param name="owner">Another window that will receive the focus when this message box returns/closes.</param>
        /// <param name="size">When not empty, the message is shown in a smaller font.</param>
        /// <returns>Result of message box.</returns>
        public static DialogResult ShowMessage(String message, String title, MsgType msgType, MsgButton msgButton, IWin32Window owner, Size size)
        {
            DialogResult result = DialogResult.OK;

            // The constructor applies type and buttons before the message is set; a null message
            // throws in the Message setter.
            MsgBox mBox = new MsgBox(msgType, msgButton);
            mBox.TopMost = true;
            mBox.Message = message;

            if (size != Size.Empty)
            {
                // Replaces the inherited font with a smaller one before the overflow check below,
                // so the check measures the text at the size it will show.
                mBox.MessageLabel.Font = new Font("Arial", 15, FontStyle.Bold);
            }

            // Takes the top of the last character, adds one line height to get the text's bottom,
            // and compares it with the box height (265 from the designer). For example, a last
            // character at Y=250 with a 20-pixel line gives 270 > 265, so a scrollbar is added.
            if ((mBox.MessageLabel.GetPositionFromCharIndex(message.Length - 1).Y + mBox.MessageLabel.Font.Height) > mBox.MessageLabel.Size.Height)
            {
                mBox.MessageLabel.ScrollBars = ScrollBars.Vertical;
            }

            // The title argument is ignored unless the type is CUSTOM; other types keep their
            // fixed heading.
            if (!string.IsNullOrEmpty(title) && MsgType.CUSTOM == msgType)
            {
                mBox.Title = title;
            }


            if (owner == null)
            {
                // Blocks until one of the click handlers closes the form, or the process is
                // killed.
                result = mBox.ShowDialog();
            }
            else
            {
                result = mBox.ShowDialog(owner);
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the result has been read.
            mBox.Dispose();

            return result;

        }

        private void btnBug_Click(object sender, EventArgs e)
        {
            // Shown modally and topmost over this box; the message box stays open when it returns,
            // and DialogResult is left unchanged.
            new SendBugs { UnhandleExceptionCall = true, TopMost = true }.ShowDialog();
        }
    }
}
