using System.Drawing;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// The number MonitorSelector shows in the corner of each screen while the user picks one.
    /// </summary>
    public class MonitorNumber : Form
    {
        private System.Windows.Forms.Label lblNumber;

        public MonitorNumber(int number)
        {
            lblNumber = new System.Windows.Forms.Label { Dock = DockStyle.Fill, Text = number.ToString(), TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 48F, FontStyle.Bold), ForeColor = Color.White };
            BackColor = Color.DarkGreen;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(100, 100);
            Controls.Add(lblNumber);
            Name = "MonitorNumber";
        }
    }
}
