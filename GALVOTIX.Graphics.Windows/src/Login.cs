/*
 * Shows a small fixed dialog that asks for a user name and a masked password. The OK and CANCEL
 * buttons each close it with their own DialogResult, and the caller then reads the two public text
 * boxes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Asks for a user name and a password (proxy credentials of the licence update, the settings
    /// password). OK and CANCEL close it with that DialogResult.
    /// </summary>
    public class Login : Form
    {
        /// <summary>
        /// The text boxes are public so the caller can read the entered values after ShowDialog
        /// returns.
        /// </summary>
        public System.Windows.Forms.TextBox txtUserName;
        public System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public Login()
        {
            lblUserName = new System.Windows.Forms.Label { Text = "USER NAME", Location = new Point(20, 20), AutoSize = true, ForeColor = Color.White };
            txtUserName = new System.Windows.Forms.TextBox { Location = new Point(140, 17), Width = 220 };
            lblPassword = new System.Windows.Forms.Label { Text = "PASSWORD", Location = new Point(20, 60), AutoSize = true, ForeColor = Color.White };
            // PasswordChar '*' hides the typed characters on screen only; Text still returns what
            // was typed.
            txtPassword = new System.Windows.Forms.TextBox { Location = new Point(140, 57), Width = 220, PasswordChar = '*' };
            btnOK = new System.Windows.Forms.Button { Text = "OK", Location = new Point(180, 100), DialogResult = DialogResult.OK };
            btnCancel = new System.Windows.Forms.Button { Text = "CANCEL", Location = new Point(280, 100), DialogResult = DialogResult.Cancel };

            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 140);
            Controls.AddRange(new Control[] { lblUserName, txtUserName, lblPassword, txtPassword, btnOK, btnCancel });
            // Enter presses OK and Esc presses CANCEL, so the dialog can be closed from the
            // keyboard alone.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Name = "Login";
            Text = "LOGIN";
        }
    }
}
