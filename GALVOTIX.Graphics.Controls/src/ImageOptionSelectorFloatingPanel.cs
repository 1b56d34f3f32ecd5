/*
 * Provides the borderless, topmost popup that ImageOptionSelector shows. Setting Options adds one
 * square image button per option, stacked vertically, and clicking a button closes the form and
 * reports that option's index through OnOptionSelectionChanged. Each button's Name holds its
 * option's value after a "dbi-" prefix; the click handler parses the value back and looks up its
 * index in the list. Closing removes every button with that prefix and then disposes the form.
 * ButtonHeight has to be set before Options, because each button takes its size from it when
 * created.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GALVOTIX.Graphics.Controls
{
    public class ImageOptionSelectorFloatingPanel : Form
    {
        public ImageOptionSelectorFloatingPanel()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Pickup List
        /// <summary>
        /// Buttons are built from the list's contents at the moment of assignment; changes made to
        /// the list later do not add or remove buttons.
        /// </summary>
        public List<ImageOptionSelector.ImageOption> Options
        {
            get
            {
                return options;
            }
            set
            {
                options = value;
                UpdateButtons();
            }
        }

        /// <summary>
        /// The default matches the designer width of 64; ImageOptionSelector replaces it with its
        /// own height.
        /// </summary>
        int buttonHeight = 64;
        public int ButtonHeight
        {
            get
            {
                return buttonHeight;
            }
            set
            {
                buttonHeight = value;
                // Makes the panel a square the size of one button; the Options setter then
                // overwrites the height for the whole stack.
                this.Size = new Size(buttonHeight, buttonHeight);
            }
        }

        /// <summary>
        /// Closing hides the form, strips the generated buttons and disposes the form, so each
        /// panel serves a single showing; ImageOptionSelector creates a new one every time it
        /// opens.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            this.Hide();
            this.RemoveDinamicButtons();
            base.Dispose();
        }

        void UpdateButtons()
        {
            if (options == null)
                return;

            // For n options the height is n*(buttonHeight+3) + (n-1)*3; three options at 64 give
            // 201 + 6 = 207.
            this.Height = options.Count * (buttonHeight + 3) + (options.Count-1) * 3;

            int nextButtonPos = 0;
            foreach (ImageOptionSelector.ImageOption button in options)
            {
                ButtonImage dynamicButton = new ButtonImage();
                dynamicButton.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
                dynamicButton.AutoResize = false;
                dynamicButton.AutoUpdate = true;
                dynamicButton.BackColor = Color.Transparent;
                dynamicButton.BorderInteriorColor = System.Drawing.Color.DarkGreen;
                dynamicButton.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
                dynamicButton.BText = string.Empty;
                dynamicButton.ButtonBitmap = button.optionImage;
                dynamicButton.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
                dynamicButton.Hidden = false;
                dynamicButton.Highlight = false;
                dynamicButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                dynamicButton.Location = new System.Drawing.Point(0, nextButtonPos);
                dynamicButton.MouseShow = true;
                dynamicButton.Margin = new Padding(3, 3, 3, 3);
                // Stores the option's value in the name, for example value 7 gives "dbi-7"; the
                // click handler and RemoveDinamicButtons both rely on this prefix.
                dynamicButton.Name =  "dbi-" + button.optionValue;
                dynamicButton.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                dynamicButton.ObjectGroup = null;
                dynamicButton.ObjectIsArrangeable = false;
                dynamicButton.ObjectIsHidden = false;
                dynamicButton.ObjectIsScalable = false;
                dynamicButton.ObjectOrder = 0;
                dynamicButton.Size = new System.Drawing.Size(this.buttonHeight, this.buttonHeight);
                dynamicButton.TabIndex = 2;
                dynamicButton.Click += new System.EventHandler(this.buttonImage_Click);
                // Buttons sit buttonHeight plus Margin.Vertical (3+3=6) apart; at height 64 they
                // are placed at Y 0, 70 and 140.
                nextButtonPos += this.buttonHeight + dynamicButton.Margin.Vertical;

                this.Controls.Add(dynamicButton);
                
            }
            
        }

        private void RemoveDinamicButtons()
        {
            // Walks Controls by index and steps back after each RemoveAt, because a removal shifts
            // the next control into slot i, which would otherwise be skipped.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                Control con = this.Controls[i];
                if (con.Name.StartsWith("dbi-"))
                {
                    ((ButtonImage)con).ButtonBitmap = null;
                    this.Controls.RemoveAt(i);
                    i--;
                }
            }
        }
        #endregion

        #region -- Events events ----------------------------------------------------------

        /// <summary>
        /// The selection has changed, this will happen when you release the mouse-button on another button than the active one.
        /// </summary>
        public event OptionSelectionChanged OnOptionSelectionChanged;

        #endregion -- Events events --

        #region -- Click handling ----------------------------------------------------------

        private void buttonImage_Click(object sender, EventArgs e)
        {
            // Close is called first, so the closing steps in OnFormClosing run before the
            // selection is reported.
            Close();

            if (this.OnOptionSelectionChanged == null)
                return;

            ButtonImage buttonSender = (ButtonImage)sender;
            // Skips the four-character "dbi-" prefix to get the option value back.
            int value = System.Int32.Parse(buttonSender.Name.Substring(4));
            // Reports the list index, not the value: the first option whose value matches, or -1
            // if none does, which ImageOptionSelector ignores.
            int option = Array.FindIndex<ImageOptionSelector.ImageOption>(options.ToArray(),
                delegate(ImageOptionSelector.ImageOption anOption) { return anOption.optionValue == value; });
            OnOptionSelectionChanged(this, new OptionSelectionChangedEventArgs(option));
        }

        #endregion -- Click handling --

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.SuspendLayout();
            // 
            // ImageOptionSelectorFloatingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(64, 204);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ImageOptionSelectorFloatingPanel";
            this.ShowInTaskbar = false;
            this.Text = "ImageOptionSelectorFloatingPanel";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.ResumeLayout(false);

        }
        #endregion
        // Private declarations
        private List<ImageOptionSelector.ImageOption> options;
        private System.ComponentModel.IContainer components;
    }
}
