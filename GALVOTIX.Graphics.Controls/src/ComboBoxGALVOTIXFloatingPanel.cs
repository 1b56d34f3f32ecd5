using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Borderless, topmost popup holding the drop-down list of ComboBoxGALVOTIX and
    /// ComboBoxGALVOTIXMenu. The list spans the form's width, and the combo box sizes the form to the list.
    /// </summary>
    public class ComboBoxGALVOTIXFloatingPanel : Form
    {
        public ListBox listBoxGALVOTIX1;

        public ComboBoxGALVOTIXFloatingPanel()
        {
            InitializeComponent();
            // The combo boxes set the list's scroll range before the popup is shown; the list
            // creates its scroll bar when it is created, so it is created here.
            this.listBoxGALVOTIX1.CreateControl();
        }

        private void InitializeComponent()
        {
            this.listBoxGALVOTIX1 = new GALVOTIX.Graphics.Controls.ListBox();
            this.SuspendLayout();
            // 
            // listBoxGALVOTIX1
            // 
            this.listBoxGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
            this.listBoxGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.listBoxGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            // Docked on top, not filling: the list snaps its height to whole lines, and filling a
            // form of another height made the two resize each other for ever (seen under Mono).
            this.listBoxGALVOTIX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxGALVOTIX1.Location = new System.Drawing.Point(0, 0);
            this.listBoxGALVOTIX1.Name = "listBoxGALVOTIX1";
            this.listBoxGALVOTIX1.TabIndex = 0;
            // 
            // ComboBoxGALVOTIXFloatingPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(252, 140);
            this.Controls.Add(this.listBoxGALVOTIX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ComboBoxGALVOTIXFloatingPanel";
            this.ShowInTaskbar = false;
            this.Text = "ComboBoxGALVOTIXFloatingPanel";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
