/*
 * Shows one course hole as a title label above a trajectory view, with both children built in
 * InitializeComponent. Callers set CourseHole and then call Redraw. Setting the property alone
 * does not repaint anything. Clicks on either child are raised again as this control's own Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.Graphics.Controls
{
    public class CourseHoleView : GUIBase
    {
        /// <summary>
        /// The hole to display. While it is null, Redraw does nothing.
        /// </summary>
        private GALVOTIX.Data.CourseHole courseHole = null;
        private Point3D ptTarget;

        #region Auto gen controls
        private System.ComponentModel.IContainer components;
        private TrajectoryView tvTop;
        private Label lblTitle;
        #endregion

        public CourseHoleView()
        {
            InitializeComponent();
        }

        public GALVOTIX.Data.CourseHole CourseHole
        {
            get
            {
                return this.courseHole;
            }
            set
            {
                this.courseHole = value;
            }
        }

        public Point3D TargetPoint
        {
            get
            {
                return this.ptTarget;
            }
            set
            {
                this.ptTarget = value;
            }
        }

        public void Redraw()
        {
            if (this.courseHole != null)
            {
                // For example, course "Links" with hole number 3 gives the title "Links (3)".
                this.lblTitle.TextValue = this.courseHole.CourseName + " (" + this.courseHole.HoleNo + ")";
                this.tvTop.Distance = new Point3D(this.courseHole.MaxDistance, 0, 0);

                // AutoUpdate stays off while the new hole is assigned. It is switched back on only
                // after ForceRedraw has drawn that hole.
                this.tvTop.AutoUpdate = false;

                this.tvTop.CourseHole = this.courseHole;

                this.tvTop.ForceRedraw();
                this.tvTop.AutoUpdate = true;
            }
        }

        /// <summary>
        /// Both the label and the trajectory view are wired to this handler, so a click on either
        /// passes its event args on as this control's Click.
        /// </summary>
        private void tvTop_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        #region Auto-generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Point3D point3D1 = new Point3D();
            this.tvTop = new TrajectoryView();
            this.lblTitle = new Label();
            base.SuspendLayout();
            this.tvTop.AutoResize = false;
            this.tvTop.AutoUpdate = true;
            this.tvTop.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tvTop.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tvTop.CourseHole = null;
            this.tvTop.Distance = point3D1;
            this.tvTop.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.tvTop.GridMaxHeight = 80;
            this.tvTop.GridMaxWidth = 300;
            this.tvTop.Hidden = false;
            this.tvTop.Location = new System.Drawing.Point(3, 0x49);
            this.tvTop.MouseShow = true;
            this.tvTop.Name = "tvTop";
            this.tvTop.ShowBallDispersion = true;
            this.tvTop.ShowLiveData = true;
            this.tvTop.ShowOnlyLatestBallDispersion = false;
            this.tvTop.ShowOnlyLatestTrajectory = false;
            this.tvTop.ShowTrajectoryDispersion = false;
            this.tvTop.ShowTrajectoryID = "";
            this.tvTop.Size = new System.Drawing.Size(0x27b, 0xe4);
            this.tvTop.TabIndex = 0;
            this.tvTop.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Imperial;
            this.tvTop.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.Center;
            this.tvTop.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Front;
            this.tvTop.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.None;
            this.tvTop.UnitMetrics = GALVOTIX.Data.UnitMetrics.SyvaTro;
            this.tvTop.Click += new EventHandler(this.tvTop_Click);
            this.lblTitle.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.AutoResize = false;
            this.lblTitle.AutoUpdate = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblTitle.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.lblTitle.Hidden = false;
            this.lblTitle.Location = new System.Drawing.Point(6, 3);
            this.lblTitle.MouseShow = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0x275, 0x47);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TextColor = System.Drawing.Color.White;
            this.lblTitle.TextValue = "label";
            this.lblTitle.Click += new EventHandler(this.tvTop_Click);
            base.Controls.Add(this.lblTitle);
            base.Controls.Add(this.tvTop);
            base.Name = "CourseHoleView";
            base.Size = new System.Drawing.Size(0x27e, 0x12d);
            base.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
