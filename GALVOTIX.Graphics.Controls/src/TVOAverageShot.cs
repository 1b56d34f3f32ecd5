/*
 * Draws one averaged shot as a trajectory curve in either the side or the top view. Init builds
 * one Trajectory per perspective, each using the user's ball-position preference from
 * Context.Instance. Draw picks the one matching the requested perspective, gives it the current
 * stroke, its series display settings and adjusted parameters, then hands drawing over to it.
 */
namespace GALVOTIX.Graphics.Controls
{
    using GALVOTIX.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;

    public class TVOAverageShot : ITrajectoryViewObject
    {
        /// <summary>
        /// The trajectory plot to be drawn from the side.
        /// </summary>
        private Trajectory tbSide;

        /// <summary>
        /// The trajectory plot to be drawn on top.
        /// </summary>
        private Trajectory tbTop;

        /// <summary>
        /// Stores the color of the pen..
        /// </summary>
        private Color avgPenColor;

        private bool visible = true;
        /// <summary>
        /// While this is null, Draw returns without drawing anything, so it must be set before the
        /// shot appears.
        /// </summary>
        private Stroke avgStroke;

        public Stroke AvgStroke
        {
            get { return avgStroke; }
            set { avgStroke = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public TVOAverageShot(Color penColor)
        {
            Init(penColor, DashStyle.Solid);
        }

        public TVOAverageShot(Color penColor, DashStyle lineStyle)
        {
            Init(penColor, lineStyle);
        }

        private void Init(Color penColor, DashStyle lineStyle)
        {
            tbSide = new Trajectory(TrajectoryPerspective.SIDE_Y, Context.Instance.TrajectoryBallPositionUserPref);
            tbTop = new Trajectory(TrajectoryPerspective.TOP_XY, Context.Instance.TrajectoryBallPositionUserPref);
            avgPenColor = Color.Orange;
            avgPenColor = penColor;
        }

        /// <summary>
        /// Draws average shot on the specified Graphics object.
        /// </summary>
        /// <param name="graphics">Graphics object used to draw with.</param>
        public void Draw(Graphics graphics, TrajectoryViewObjectParameters parameters)
        {
            if (!visible || avgStroke == null) return;

            // The overrides below go onto p so the chosen trajectory draws dispersion for the
            // whole trajectory but not for the ball.
            TrajectoryViewObjectParameters p = parameters;
            p.Stroke = avgStroke;
            p.TrajectoryDispersionVisible = true;
            p.BallDispersionVisible = false;

            Trajectory t = null;
            // Any perspective other than SIDE_Y or TOP_XY leaves t null, so nothing is drawn.
            if (p.TrajectoryPerspective == TrajectoryPerspective.SIDE_Y)
            {
                t = tbSide;
            }
            else if (p.TrajectoryPerspective == TrajectoryPerspective.TOP_XY)
            {
                t = tbTop;
            }

            if (t != null)
            {
                t.Stroke = p.Stroke;
				// This needs avgStroke.StrokeSeries to be set, since the series display settings
				// are read through it.
				t.SeriesGUI = avgStroke.StrokeSeries.SeriesGUI;
                t.Parameters = p;

                t.Draw(graphics, p);
            }
        }
    }
}
