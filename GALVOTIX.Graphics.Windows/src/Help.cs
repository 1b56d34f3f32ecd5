using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Help window of a start menu or a message box: shows the help text named by a HelpFile
    /// (Help\&lt;name&gt;.txt in the program folder) or by a file path, and CLOSE hides it so the
    /// owner can show it again.
    /// </summary>
    public class Help : Form
    {
        private readonly Form owner;
        private RichTextBox txtHelp;
        private System.Windows.Forms.Button btnClose;

        public Help(HelpFile helpFile, Form owner)
            : this(Path.Combine(Path.Combine(ApplicationInstanceManager.ApplicationRootFolder, "Help"), helpFile + ".txt"), owner)
        {
        }

        public Help(string helpFileURL, Form owner)
        {
            this.owner = owner;
            txtHelp = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = Color.Black, ForeColor = Color.White, BorderStyle = BorderStyle.None, Font = new Font("Arial", 12F) };
            btnClose = new System.Windows.Forms.Button { Text = "CLOSE", Dock = DockStyle.Bottom, Height = 40, ForeColor = Color.White };
            btnClose.Click += (s, e) => Hide();

            txtHelp.Text = File.Exists(helpFileURL) ? File.ReadAllText(helpFileURL) : "NO HELP AVAILABLE.";

            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(600, 500);
            Controls.Add(txtHelp);
            Controls.Add(btnClose);
            Name = "Help";
            Text = "HELP";
        }
    }
}
