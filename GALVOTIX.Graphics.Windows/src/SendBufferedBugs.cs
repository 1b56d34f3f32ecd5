/*
 * Shows a modal yes/no prompt and sends or stores nothing itself. The caller reads DialogResult,
 * which is Yes or No and can also come from Enter or Escape through AcceptButton and CancelButton.
 * After the dialog closes, the caller reads BufferedBugsFormCBValue for the check box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Asked at start-up when bug reports saved off-line are waiting: YES sends them now, NO keeps
    /// them. BufferedBugsFormCBValue is the "don't ask again, always send" box.
    /// </summary>
    public class SendBufferedBugs : Form
    {
        private System.Windows.Forms.Label lblMessage;
        private CheckBox cbAlwaysSend;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;

        public SendBufferedBugs()
        {
            // The "\n" splits the message into two lines, and the 50 px label height leaves room
            // for both.
            lblMessage = new System.Windows.Forms.Label { Text = "THERE ARE SAVED BUG REPORTS THAT HAVE NOT BEEN SENT.\nDO YOU WANT TO SEND THEM NOW?", Location = new Point(20, 20), Size = new Size(400, 50), ForeColor = Color.White };
            cbAlwaysSend = new CheckBox { Text = "ALWAYS SEND WITHOUT ASKING", Location = new Point(20, 80), AutoSize = true, ForeColor = Color.White };
            btnYes = new System.Windows.Forms.Button { Text = "YES", Location = new Point(240, 120), DialogResult = DialogResult.Yes };
            btnNo = new System.Windows.Forms.Button { Text = "NO", Location = new Point(340, 120), DialogResult = DialogResult.No };

            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            // TopMost keeps the prompt above other windows, including ones opened later.
            TopMost = true;
            ClientSize = new Size(440, 160);
            Controls.AddRange(new Control[] { lblMessage, cbAlwaysSend, btnYes, btnNo });
            AcceptButton = btnYes;
            CancelButton = btnNo;
            Name = "SendBufferedBugs";
            Text = "SEND SAVED BUGS";
        }

        public bool BufferedBugsFormCBValue
        {
            // The value can still be read after ShowDialog returns, because closing a modal form
            // hides it without disposing it.
            get { return cbAlwaysSend.Checked; }
        }
    }
}
