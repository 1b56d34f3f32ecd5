using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Progress window of the long steps (start-up, shutdown, history loading, database
    /// conversion): a title, the list of steps added with AddElement, each ticked off by
    /// CompletedElement, and a progress bar. CompletedElement may come from a worker thread, and
    /// after the window is closed it only counts.
    /// </summary>
    public class Progress : Form
    {
        public ProgressBar pb;
        private Label lblTitle;
        private ListBox lstElements;
        private readonly List<string> elements = new List<string>();
        private int completed;

        public Progress()
        {
            lblTitle = new Label();
            lstElements = new ListBox();
            pb = new ProgressBar();
            SuspendLayout();

            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 40;
            lblTitle.Font = new Font("Arial", 16F, FontStyle.Bold);
            lblTitle.ForeColor = Color.White;
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblTitle.Text = "PLEASE WAIT";

            lstElements.Dock = DockStyle.Fill;
            lstElements.BorderStyle = BorderStyle.None;
            lstElements.BackColor = Color.Black;
            lstElements.ForeColor = Color.White;
            lstElements.Font = new Font("Arial", 10F, FontStyle.Bold);
            lstElements.SelectionMode = SelectionMode.None;

            pb.Dock = DockStyle.Bottom;
            pb.Height = 20;
            pb.Minimum = 0;
            pb.Maximum = 1;

            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 360);
            Controls.Add(lstElements);
            Controls.Add(pb);
            Controls.Add(lblTitle);
            Name = "Progress";
            Text = "Progress";
            ResumeLayout(false);
        }

        public void SetProgressName(string name)
        {
            lblTitle.Text = name;
        }

        public void AddElement(string element)
        {
            elements.Add(element);
            pb.Maximum = elements.Count;
            lstElements.Items.Add("     " + element);
        }

        /// <summary>
        /// Ticks off the next step.
        /// </summary>
        public void CompletedElement()
        {
            completed++;
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ShowCompleted));
                return;
            }
            ShowCompleted();
        }

        private void ShowCompleted()
        {
            if (IsDisposed)
                return;
            for (int i = 0; i < elements.Count; i++)
                lstElements.Items[i] = (i < completed ? "OK   " : "     ") + elements[i];
            pb.Value = Math.Min(completed, pb.Maximum);
            Refresh();
        }

        /// <summary>
        /// Centres the window on the monitor the program uses (after the monitor set-up).
        /// </summary>
        public void UpdatePosition()
        {
            Rectangle bounds = Context.Instance.MonitorSettings.ScreenBounds;
            Location = new Point(bounds.Left + (bounds.Width - Width) / 2, bounds.Top + (bounds.Height - Height) / 2);
        }
    }
}
