using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// GALVOTIX TextBox: a borderless WinForms text box (textBox1) inside the control's rounded
    /// border, taking the border's interior colour. ComboBoxGALVOTIX, ComboBoxGALVOTIXMenu and
    /// NumericUpDown build on it.
    /// </summary>
    public class TextBox : GUIBase
    {
        protected System.Windows.Forms.TextBox textBox1;
        protected bool fitToFont = true;

        private string initialText = "";
        private bool required;
        private string validationString = "";
        private string validationMessage = "";

        public event EnterPressed OnEnterPressed;
        public event TextBoxLeft OnTextBoxLeft;
        public event TextChanged OnChangeText;

        public TextBox()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.BackColor = Opaque(this.BorderInteriorColor);
            this.textBox1.ForeColor = Color.White;
            this.textBox1.Name = "textBox1";
            this.textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDownEnter);
            this.textBox1.Leave += new EventHandler(textBox1_Leave);
            this.textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            this.Controls.Add(this.textBox1);
            this.Name = "TextBox";
            this.BorderType = BorderType.full;
            this.changedBorderInteriorColor += new ChangedBorderInteriorColor(TextBox_changedBorderInteriorColor);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The text the box starts with; setting it also replaces the current text. Read, it is the
        /// text as the user left it (the forms read their entries by it).
        /// </summary>
        public virtual string InitialText
        {
            get { return textBox1.Text; }
            set
            {
                initialText = value ?? "";
                textBox1.Text = initialText;
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        public virtual bool Multiline
        {
            get { return textBox1.Multiline; }
            set
            {
                textBox1.Multiline = value;
                FixSizes();
            }
        }

        /// <summary>
        /// With FitToFont the control's height follows the font: one line plus the border's
        /// corners.
        /// </summary>
        public bool FitToFont
        {
            get { return fitToFont; }
            set
            {
                fitToFont = value;
                FixSizes();
            }
        }

        public HorizontalAlignment TextAlign
        {
            get { return textBox1.TextAlign; }
            set { textBox1.TextAlign = value; }
        }

        public char PasswordChar
        {
            get { return textBox1.PasswordChar; }
            set { textBox1.PasswordChar = value; }
        }

        public bool WordWrap
        {
            get { return textBox1.WordWrap; }
            set { textBox1.WordWrap = value; }
        }

        public bool Required
        {
            get { return required; }
            set { required = value; }
        }

        /// <summary>
        /// A regular expression for what the text must not contain, e.g. "[^0-9]" for digits only.
        /// </summary>
        public string ValidationString
        {
            get { return validationString; }
            set { validationString = value ?? ""; }
        }

        public string ValidationMessage
        {
            get { return validationMessage; }
            set { validationMessage = value ?? ""; }
        }

        /// <summary>
        /// Throws when the text is required but empty, or contains what ValidationString forbids.
        /// </summary>
        public void Validate(string fieldName)
        {
            if (required && textBox1.Text.Length == 0)
                throw new ArgumentException(fieldName + " is required", fieldName);
            if (validationString.Length > 0 && Regex.IsMatch(textBox1.Text, validationString))
                throw new ArgumentException(validationMessage.Length > 0 ? validationMessage : fieldName, fieldName);
        }

        /// <summary>
        /// Places textBox1 inside the border: full height when multiline, else one line, centred
        /// or with the control fitted to it.
        /// </summary>
        public virtual void FixSizes()
        {
            if (textBox1 == null || border == null)
                return;
            int corner = border.CornerRadius;
            textBox1.Left = corner;
            textBox1.Width = Math.Max(Width - 2 * corner, 1);
            if (textBox1.Multiline)
            {
                textBox1.Top = corner;
                textBox1.Height = Math.Max(Height - 2 * corner, 1);
            }
            else if (fitToFont)
            {
                textBox1.Top = corner;
                Height = textBox1.Height + 2 * corner;
            }
            else
                CenterTextBox();
        }

        protected void CenterTextBox()
        {
            textBox1.Top = (Height - textBox1.Height) / 2;
        }

        /// <summary>
        /// The sizes are fixed from the first Load on; before, the base constructor's font and the
        /// subclasses' controls are still being set up.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FixSizes();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (IsHandleCreated)
                FixSizes();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (IsHandleCreated)
                FixSizes();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            textBox1.ForeColor = ForeColor;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            textBox1.Focus();
        }

        private void TextBox_changedBorderInteriorColor(object control, EventArgs ea)
        {
            textBox1.BackColor = Opaque(BorderInteriorColor);
        }

        /// <summary>
        /// A WinForms text box takes no transparency, so a translucent interior colour is used
        /// without its alpha.
        /// </summary>
        private static Color Opaque(Color color)
        {
            return Color.FromArgb(color.R, color.G, color.B);
        }

        private void textBox1_KeyDownEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !textBox1.Multiline)
            {
                e.SuppressKeyPress = true;
                if (OnEnterPressed != null)
                    OnEnterPressed(this, EventArgs.Empty);
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            if (OnTextBoxLeft != null)
                OnTextBoxLeft(this, EventArgs.Empty);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (OnChangeText != null)
                OnChangeText(this, EventArgs.Empty);
            base.OnTextChanged(e);
        }
    }
}
