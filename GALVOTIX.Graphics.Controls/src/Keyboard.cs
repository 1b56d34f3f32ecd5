/*
 * Shows an on-screen keyboard whose buttons are rebuilt from a static table of key labels whenever
 * the layout type, a font or the shift state changes. CreateKeys adds one non-selectable button
 * per label in table order, and LayoutKeys places them by that same order, so the Controls
 * collection and the flattened rows must always match. A click reads the raw label from the
 * button's Tag, turns it into SendKeys input for whichever control holds the focus, stores it in
 * lastkey and then raises keypressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// On-screen keyboard for touch screens. Its keys never take the focus, so a pressed key goes
    /// (through SendKeys) to the control that has it; lastkey holds the key and keypressed is
    /// raised after it was sent.
    /// </summary>
    public class Keyboard : GUIBase
    {
        /// <summary>
        /// The full keyboard or the number pad; the other names are those the forms use.
        /// </summary>
        public enum KeyboardType
        {
            Standard,
            Numpad,

            Normal = Standard, Full = Standard, FullKeyboard = Standard, MainKeyboard = Standard, QWERTY = Standard,
            Qwerty = Standard, Alpha = Standard, Alphabetic = Standard, ALPHANUMERIC = Standard, Simple = Standard,
            mixed = Standard,
            Numeric = Numpad
        }

        /// <summary>
        /// Function keys are told apart from character keys only by length: any label longer than
        /// one character gets functionKeyFont, is never lowercased and is handled by name in
        /// key_Click.
        /// </summary>
        private const string BACK = "Back";
        private const string ENTER = "Enter";
        private const string SPACE = "Space";
        private const string SHIFT = "Shift";

        /// <summary>
        /// Rows hold 12, 12, 12 and 9 labels, so the grid is 12 columns wide, and Space, last in
        /// the short bottom row, stretches to the right edge.
        /// </summary>
        private static readonly string[][] standardRows =
        {
            new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0", "-", BACK },
            new[] { "Q", "W", "E", "R", "T", "Y", "U", "I", "O", "P", "@", ENTER },
            new[] { "A", "S", "D", "F", "G", "H", "J", "K", "L", ".", ",", "_" },
            new[] { SHIFT, "Z", "X", "C", "V", "B", "N", "M", SPACE }
        };

        /// <summary>
        /// Four columns; in the two-key bottom row the "." key takes the rest of the width.
        /// </summary>
        private static readonly string[][] numpadRows =
        {
            new[] { "7", "8", "9", BACK },
            new[] { "4", "5", "6", "-" },
            new[] { "1", "2", "3", ENTER },
            new[] { "0", "." }
        };

        private KeyboardType kt = KeyboardType.Standard;
        private Font keyFont = new Font("Arial", 15.75F, FontStyle.Bold);
        private Font functionKeyFont = new Font("Arial", 12F, FontStyle.Bold);
        /// <summary>
        /// Shift stays on until pressed again; while it is false, single-character labels are shown
        /// and sent in lower case.
        /// </summary>
        private bool shift;

        /// <summary>
        /// The key last pressed, as shown on it ("A", "7", "Back"...).
        /// </summary>
        public string lastkey = "";

        public event EventHandler keypressed;

        public Keyboard()
        {
            this.Name = "Keyboard";
            this.BorderType = BorderType.full;
            CreateKeys();
        }

        /// <summary>
        /// Each setter below rebuilds every key, so changing the type, a font or (in key_Click) the
        /// shift state discards the old buttons.
        /// </summary>
        public KeyboardType KT
        {
            get { return kt; }
            set
            {
                kt = value;
                CreateKeys();
            }
        }

        public Font KeyFont
        {
            get { return keyFont; }
            set
            {
                keyFont = value;
                CreateKeys();
            }
        }

        public Font FunctionKeyFont
        {
            get { return functionKeyFont; }
            set
            {
                functionKeyFont = value;
                CreateKeys();
            }
        }

        private string[][] Rows
        {
            get { return kt == KeyboardType.Numpad ? numpadRows : standardRows; }
        }

        /// <summary>
        /// Unhooks, removes and disposes every child, then adds one KeyButton per label, row by
        /// row. The Tag keeps the label as written in the table (upper case), while the shown text
        /// follows the shift state: with shift off, "Q" shows "q" and "Back" stays "Back".
        /// </summary>
        private void CreateKeys()
        {
            this.SuspendLayout();
            foreach (Control c in this.Controls)
                c.Click -= new EventHandler(key_Click);
            // Removing from the front until the collection is empty avoids changing the collection
            // while a foreach walks it.
            while (this.Controls.Count > 0)
            {
                Control c = this.Controls[0];
                this.Controls.RemoveAt(0);
                c.Dispose();
            }
            foreach (string[] row in Rows)
            {
                foreach (string key in row)
                {
                    KeyButton button = new KeyButton();
                    button.Name = "key" + key;
                    button.Font = key.Length > 1 ? functionKeyFont : keyFont;
                    button.BText = (!shift && key.Length == 1) ? key.ToLowerInvariant() : key;
                    button.Tag = key;
                    button.Click += new EventHandler(key_Click);
                    this.Controls.Add(button);
                }
            }
            LayoutKeys();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rows share the height evenly; keys share the width of the longest row, and the last key
        /// of a shorter row stretches to the right edge.
        /// </summary>
        private void LayoutKeys()
        {
            // Example: Width 600 with the standard rows gives columns 12 and keyWidth (597 / 12) -
            // 3 = 49 - 3 = 46. Space, at c = 8 in the last row, sits at 3 + 8 * 49 = 395 and gets
            // width 600 - 3 - 395 = 202.
            string[][] rows = Rows;
            int columns = 0;
            foreach (string[] row in rows)
                columns = Math.Max(columns, row.Length);
            if (columns == 0 || this.Controls.Count == 0)
                return;

            int margin = 3;
            // Integer division truncates, and the floor of 1 keeps sizes positive when the control
            // is smaller than its margins.
            int keyWidth = Math.Max((Width - margin) / columns - margin, 1);
            int keyHeight = Math.Max((Height - margin) / rows.Length - margin, 1);
            int index = 0;
            for (int r = 0; r < rows.Length; r++)
            {
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // The index runs in the same order in which CreateKeys added the buttons, so
                    // the control taken for row r, column c is the button for rows[r][c].
                    Control key = this.Controls[index++];
                    key.Location = new Point(margin + c * (keyWidth + margin), margin + r * (keyHeight + margin));
                    int width = keyWidth;
                    if (c == rows[r].Length - 1)
                        width = Math.Max(Width - margin - key.Left, keyWidth);
                    key.Size = new Size(width, keyHeight);
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutKeys();
        }

        private void key_Click(object sender, EventArgs e)
        {
            // Tag holds the untransformed label, so the switch compares against the constants no
            // matter how the key is shown.
            string key = (string)((Control)sender).Tag;
            lastkey = key;
            switch (key)
            {
                case SHIFT:
                    // Toggling shift rebuilds all buttons, disposing the one just clicked; lastkey
                    // is still "Shift" and keypressed still fires below.
                    shift = !shift;
                    CreateKeys();
                    break;
                case BACK:
                    SendKeys.Send("{BACKSPACE}");
                    break;
                case ENTER:
                    SendKeys.Send("{ENTER}");
                    break;
                case SPACE:
                    SendKeys.Send(" ");
                    break;
                default:
                    string text = shift ? key : key.ToLowerInvariant();
                    // Characters SendKeys treats as commands are sent inside braces.
                    if ("+^%~(){}[]".IndexOf(text[0]) >= 0)
                        text = "{" + text + "}";
                    SendKeys.Send(text);
                    break;
            }
            // Raised for every key, including Shift, and only after the input was sent.
            if (keypressed != null)
                keypressed(this, EventArgs.Empty);
        }

        /// <summary>
        /// A key that cannot be selected, so the focus stays where the text goes.
        /// </summary>
        private class KeyButton : Button
        {
            public KeyButton()
            {
                this.SetStyle(ControlStyles.Selectable, false);
                this.TabStop = false;
            }
        }
    }
}
