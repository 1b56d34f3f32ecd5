/*
 * Fills four number boxes from the stored custom view area and, when OK is clicked or Enter is
 * pressed, writes them back as one Rectangle. Cancel, Escape or closing the window leaves the
 * settings unchanged, because only the OK button has a handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Edits the user-defined view area of MonitorSelector (left, top, width, height in pixels);
    /// OK stores it in the monitor settings, CANCEL leaves it.
    /// </summary>
    public class MonitorCustomView : Form
    {
        /// <summary>
        /// Holds the boxes in the order left, top, width, height, and btnOK_Click reads them back
        /// by index in that same order.
        /// </summary>
        private readonly NumericUpDown[] values = new NumericUpDown[4];

        public MonitorCustomView()
        {
            string[] names = { "LEFT", "TOP", "WIDTH", "HEIGHT" };
            Rectangle area = Context.Instance.MonitorSettings.CustomViewArea;
            // The area must already lie within the ranges set below, because NumericUpDown throws
            // when Value is outside Minimum to Maximum.
            int[] current = { area.Left, area.Top, area.Width, area.Height };
            for (int i = 0; i < 4; i++)
            {
                Controls.Add(new System.Windows.Forms.Label { Text = names[i], Location = new Point(20, 20 + i * 35), AutoSize = true, ForeColor = Color.White });
                // Left and top may be negative, down to -10000, but width and height start at 1.
                // Rows are 35 px apart, so the HEIGHT box (i = 3) sits at y = 17 + 105 = 122, 3 px
                // above its label.
                values[i] = new NumericUpDown { Location = new Point(120, 17 + i * 35), Width = 100, Minimum = i < 2 ? -10000 : 1, Maximum = 10000, Value = current[i] };
                Controls.Add(values[i]);
            }
            var btnOK = new System.Windows.Forms.Button { Text = "OK", Location = new Point(60, 160), DialogResult = DialogResult.OK };
            var btnCancel = new System.Windows.Forms.Button { Text = "CANCEL", Location = new Point(150, 160), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(250, 200);
            Name = "MonitorCustomView";
            Text = "USER DEFINED SIZE";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The casts to int lose nothing because the boxes show no decimal places. The button's
            // DialogResult closes the form only after this handler has stored the area.
            Context.Instance.MonitorSettings.CustomViewArea = new Rectangle((int)values[0].Value, (int)values[1].Value, (int)values[2].Value, (int)values[3].Value);
        }
    }
}
