/*
 * Draws the distance grid of a trajectory view and defines the two-valued trajectory mode.
 * DrawGrid converts each grid step from metres to pixels with the matrix's ScaleX and draws
 * vertical lines in the side view. In the top view it draws horizontal lines or concentric arcs,
 * each labelled in metres or yards. The grid runs 10% beyond the X component of the distance
 * passed to the constructor.
 */
using System;
using System.Drawing;

using GALVOTIX.Data;

namespace GALVOTIX.Data
{
    /// <summary>
    /// A trajectory view shows only the stroke last added, or every stroke of the visible series.
    /// </summary>
    public enum TrajectoryMode2D
    {
        Accumulated,
        Single,

        /// <summary>
        /// Every name below equals Accumulated except RealTime, which equals Single, so the enum
        /// holds only two distinct values.
        /// </summary>
        Normal = Accumulated, MultiLine = Accumulated, DISTRIBUTION = Accumulated, Trajectory = Accumulated,
        Mode2D = Accumulated, Side = Accumulated, Flat = Accumulated, SPLIT = Accumulated, TARGET = Accumulated,
        Zoomed = Accumulated, View3D = Accumulated, Post = Accumulated,
        RealTime = Single
    }
}

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// The distance lines of a trajectory view: every 50 m, or 50 yards with Imperial; from above
    /// as arcs around the tee with Concentric, else as straight lines across the range.
    /// </summary>
    public class TrajectoryGrid
    {
        private const float METERS_PER_YARD = 0.9144f;

        private readonly TrajectoryGridType trajectoryGridType;
        private readonly TrajectoryPerspective trajectoryPerspective;
        private readonly GALVOTIX.SyvaTro.Data.Point3D distance;

        public TrajectoryGrid(TrajectoryGridType trajectoryGridType, TrajectoryPerspective trajectoryPerspective,
            GALVOTIX.SyvaTro.Data.Point3D distance)
        {
            this.trajectoryGridType = trajectoryGridType;
            this.trajectoryPerspective = trajectoryPerspective;
            this.distance = distance;
        }

        public void DrawGrid(System.Drawing.Graphics graphics, TrajectoryMatrix matrix)
        {
            bool imperial = trajectoryGridType == TrajectoryGridType.Imperial;
            // With Imperial the step is 45.72 m and the labels divide by 0.9144. For a distance of
            // 200 the grid reaches 220, giving lines at 45.72, 91.44, 137.16 and 182.88 m,
            // labelled 50, 100, 150 and 200.
            float step = imperial ? 50 * METERS_PER_YARD : 50f;
            float unit = imperial ? METERS_PER_YARD : 1f;
            // When X is zero or negative, maxDistance is 0 and the loop draws nothing.
            float maxDistance = (float)distance.X > 0 ? (float)distance.X * 1.1f : 0f;
            Rectangle rect = matrix.ClientRectangle;
            PointF origin = matrix.Origin;

            using (Pen pen = new Pen(Color.FromArgb(100, Color.White), 1))
            using (Font font = new Font("Arial", 8f))
            using (Brush brush = new SolidBrush(Color.FromArgb(160, Color.White)))
            {
                // d grows by repeated float addition, so Math.Round is what keeps the labels whole
                // numbers.
                for (float d = step; d <= maxDistance; d += step)
                {
                    // ScaleX converts to pixels in both views, including the upward direction of
                    // the top view.
                    float pixels = d * matrix.ScaleX;
                    string text = Math.Round(d / unit).ToString();
                    if (trajectoryPerspective == TrajectoryPerspective.SideView)
                    {
                        float x = origin.X + pixels;
                        // Side view: each line runs from the top of the client area down to the
                        // origin's height, with its label just above that baseline.
                        graphics.DrawLine(pen, x, rect.Top, x, origin.Y);
                        graphics.DrawString(text, font, brush, x + 2, origin.Y - font.Height);
                    }
                    else
                    {
                        float y = origin.Y - pixels;
                        if (trajectoryGridType == TrajectoryGridType.Concentric)
                            graphics.DrawArc(pen, origin.X - pixels, y, 2 * pixels, 2 * pixels, 225, 90);
                        else
                            graphics.DrawLine(pen, rect.Left, y, rect.Right, y);
                        graphics.DrawString(text, font, brush, rect.Left + 2, y);
                    }
                }
            }
        }
    }
}
