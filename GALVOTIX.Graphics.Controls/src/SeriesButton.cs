/*
 * Draws a small dark green tile that shows a shot number, club, player and ball as four stacked
 * lines of white text. Each property setter stores its value and invalidates the control, so
 * OnPaint redraws from the fields. OnResize also invalidates, because the text positions scale
 * with the height.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

namespace GALVOTIX.Graphics.Controls
{
    public class SeriesButton : GUIBase
    {
        #region Constructor

        /// <summary>
        /// Sets a default size of 70 by 100 before creating the designer container.
        /// </summary>
        public SeriesButton()
        {
            GALVOTIXFont = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Size = new Size(70, 100);
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// These backing fields hold default values, so the tile shows text before any property is
        /// set.
        /// </summary>
        int shotNo = 0;
        public int ShotNo
        {
            set
            {
                shotNo = value;
                this.Invalidate();
            }
            get { return shotNo; }
        }

        string club = "5i";
        public string Club
        {
            set
            {
                club = value;
                this.Invalidate();
            }
            get { return club; }
        }

        string player = "JOHN";
        public string Player
        {
            set
            {
                player = value;
                this.Invalidate();
            }
            get { return player; }
        }

        string ball = "RANGE";
        public string Ball
        {
            set
            {
                ball = value;
                this.Invalidate();
            }
            get { return ball; }
        }

        #endregion

        #region Standard Methods

        protected override void OnPaint(PaintEventArgs e)
        {
            int h = this.Height;

            System.Drawing.Graphics g = e.Graphics;

            // Filling the whole client rectangle clears any earlier text before the four lines are
            // drawn.
            g.FillRectangle(Brushes.DarkGreen,this.ClientRectangle);
            // Each line starts at the left edge at a fixed fraction of the height. At the default
            // height of 100, the lines sit at y = 10, 30, 50 and 70.
            g.DrawString(shotNo.ToString(), this.Font, Brushes.White, 0, (float)(h * 0.1));
            g.DrawString(club, this.Font, Brushes.White,0, (float)(h * 0.3));
            g.DrawString(player, this.Font, Brushes.White, 0, (float)(h * 0.5));
            g.DrawString(ball, this.Font, Brushes.White, 0, (float)(h * 0.7));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Auto Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

    }
}
