/*
 * Shows a title above a grid listing the bug reports already sent. InitControl decrypts the list
 * file into memory, reads it into a Bugs dataset and binds its dtBugs table to the grid, so
 * calling it again replaces the shown rows.
 */
using System;
using System.IO;
using System.Windows.Forms;

using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// The bug reports and comments sent from this installation: the case number, date and
    /// heading that SendBugs appends to the encrypted Bugs\SentBugs.xml.ief after each report.
    /// </summary>
    public class SentBugReports : GUIBase
    {
        private const string SENT_BUGS_FILE = "Bugs\\SentBugs.xml.ief";

        private Label labelTitle;
        private DataGridView_GALVOTIX gridBugs;

        public SentBugReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the list again. With no list yet (nothing sent), the grid stays empty.
        /// </summary>
        public void InitControl()
        {
            GALVOTIX.Data.Storage.Bugs bugs = new GALVOTIX.Data.Storage.Bugs();
            string path = ApplicationInstanceManager.WorkingFilePathFromApplication(SENT_BUGS_FILE, true);
            // An absent or zero-length file is not decrypted; the grid is then bound to the new,
            // empty table.
            if (File.Exists(path) && new FileInfo(path).Length > 0)
            {
                using (FileStream fs = ApplicationInstanceManager.WorkingStreamFromApplication(SENT_BUGS_FILE))
                using (MemoryStream ms = new MemoryStream())
                {
                    FileManager.DecryptStream(fs, ms);
                    // Decrypting writes the memory stream up to its end, so it is rewound before
                    // ReadXml.
                    ms.Seek(0, SeekOrigin.Begin);
                    bugs.ReadXml(ms);
                }
            }
            gridBugs.DataGridView.DataSource = bugs.dtBugs;
            gridBugs.BindingCompleted();
        }

        private void InitializeComponent()
        {
            this.labelTitle = new GALVOTIX.Graphics.Controls.Label();
            this.gridBugs = new GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(709, 40);
            this.labelTitle.TextColor = System.Drawing.Color.White;
            this.labelTitle.TextValue = "SENT BUG REPORTS";
            // 
            // gridBugs
            // 
            this.gridBugs.AllowSelections = false;
            this.gridBugs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBugs.Font = new System.Drawing.Font("Arial", 12F);
            this.gridBugs.HScrollBarVisible = false;
            this.gridBugs.Name = "gridBugs";
            this.gridBugs.VScrollBarVisible = true;
            // 
            // SentBugReports
            // 
            this.Controls.Add(this.gridBugs);
            this.Controls.Add(this.labelTitle);
            this.Name = "SentBugReports";
            this.Size = new System.Drawing.Size(709, 438);
            this.ResumeLayout(false);
        }
    }
}
