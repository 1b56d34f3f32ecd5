using System;
using System.Drawing;

using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Data
{
    /// <summary>
    /// Places field points (metres from the radar: X down range, Y up, Z to the side) on the
    /// radar camera's picture through the camera's angle-to-pixel conversion (radians, picture y
    /// growing downwards), the camera sitting at the radar.
    /// </summary>
    internal static class FieldProjection
    {
        public static Point ToPixel(ICamera camera, double x, double y, double z)
        {
            double horizontal = Math.Atan2(z, x);
            double elevation = Math.Atan2(y, Math.Sqrt(x * x + z * z));
            return camera.ConvertAngle2Pixel(new PointF((float)horizontal, (float)-elevation));
        }

        /// <summary>
        /// The ground distance and side of a picture point on a level at the given height, or
        /// false when the point does not look at that level.
        /// </summary>
        public static bool ToField(ICamera camera, Point pixel, double height, out double distance, out double side)
        {
            PointF angle = camera.ConvertPixel2Angle(pixel);
            distance = side = 0;
            double tan = Math.Tan(-angle.Y);
            if (tan == 0 || height / tan <= 0)
                return false;
            double ground = height / tan;
            distance = ground * Math.Cos(angle.X);
            side = ground * Math.Sin(angle.X);
            return true;
        }
    }

    /// <summary>
    /// The goal on the camera picture: its posts and crossbar, GoalSize wide and high, standing at
    /// the target position.
    /// </summary>
    public class pvoGoal : PictureViewObject
    {
        private bool visible = true;
        private readonly FootballCalibrationToolset toolset;
        private readonly Pen pen;
        private Point[] outline;

        public pvoGoal(FootballCalibrationToolset toolset, Color color)
        {
            this.toolset = toolset;
            pen = new Pen(color, 2);
            Calculate();
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public void Calculate()
        {
            ICamera camera = StrokeManager.Instance.CameraInterface;
            Point3D target = Context.Instance.TargetPosition;
            if (camera == null || target == null)
            {
                outline = null;
                return;
            }
            double halfWidth = toolset.GoalSize.Width / 2.0;
            double height = toolset.GoalSize.Height;
            outline = new[]
            {
                FieldProjection.ToPixel(camera, target.X, 0, target.Z - halfWidth),
                FieldProjection.ToPixel(camera, target.X, height, target.Z - halfWidth),
                FieldProjection.ToPixel(camera, target.X, height, target.Z + halfWidth),
                FieldProjection.ToPixel(camera, target.X, 0, target.Z + halfWidth)
            };
        }

        public void Draw(System.Drawing.Graphics graphics)
        {
            if (!visible || outline == null) return;
            graphics.DrawLines(pen, outline);
        }
    }

    /// <summary>
    /// The ball on the camera picture. Moving its pixel and calling Calculate moves the ball of
    /// the calibration; UpdatePixelsFromPosition puts the pixel back on the calibrated ball.
    /// </summary>
    public class pvoBall : PictureViewObject
    {
        private const float DEFAULT_BALL_RADIUS = 0.11f;

        private bool visible = true;
        private readonly FootballCalibrationToolset toolset;
        private readonly Brush fill;
        private readonly Pen border;
        private Point pixelCenter;
        private int pixelRadius = 5;

        public pvoBall(FootballCalibrationToolset toolset, Color fillColor, Color borderColor)
        {
            this.toolset = toolset;
            fill = new SolidBrush(fillColor);
            border = new Pen(borderColor, 2);
            UpdatePixelsFromPosition();
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public Point PixelCenter
        {
            get { return pixelCenter; }
            set { pixelCenter = value; }
        }

        /// <summary>
        /// Takes the ball's distance and side from its pixel, keeping its radius.
        /// </summary>
        public void Calculate()
        {
            ICamera camera = StrokeManager.Instance.CameraInterface;
            if (camera == null)
                return;
            BallLocationPoint3D ball = toolset.BallLocationPoint3D;
            double radius = ball != null ? ball.BallRadium : DEFAULT_BALL_RADIUS;
            double distance, side;
            if (!FieldProjection.ToField(camera, pixelCenter, radius, out distance, out side))
                return;
            toolset.BallLocationPoint3D = new BallLocationPoint3D((float)distance, radius, (float)side);
            UpdatePixelsFromPosition();
        }

        public void UpdatePixelsFromPosition()
        {
            ICamera camera = StrokeManager.Instance.CameraInterface;
            BallLocationPoint3D ball = toolset.BallLocationPoint3D;
            if (camera == null)
                return;
            if (ball == null)
            {
                pixelCenter = camera.PixelCenter;
                return;
            }
            pixelCenter = FieldProjection.ToPixel(camera, ball.Distance, ball.BallRadium, ball.Z);
            Point top = FieldProjection.ToPixel(camera, ball.Distance, 2 * ball.BallRadium, ball.Z);
            pixelRadius = Math.Max(Math.Abs(pixelCenter.Y - top.Y), 3);
        }

        public void Draw(System.Drawing.Graphics graphics)
        {
            if (!visible) return;
            Rectangle rect = new Rectangle(pixelCenter.X - pixelRadius, pixelCenter.Y - pixelRadius, 2 * pixelRadius, 2 * pixelRadius);
            graphics.FillEllipse(fill, rect);
            graphics.DrawEllipse(border, rect);
        }
    }

    /// <summary>
    /// Where the ball is teed up for the radar (the context's tee position): a one metre square
    /// around it on the camera picture.
    /// </summary>
    public class pvoTeeArea : PictureViewObject
    {
        private const double HALF_SIZE = 0.5;

        private bool visible = true;
        private readonly Context context;
        private readonly StrokeManager strokeManager;
        private readonly Pen pen = new Pen(Color.FromArgb(200, Color.Yellow), 2);

        public pvoTeeArea(Context context, StrokeManager strokeManager)
        {
            this.context = context;
            this.strokeManager = strokeManager;
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public void Draw(System.Drawing.Graphics graphics)
        {
            ICamera camera = strokeManager.CameraInterface;
            Point3D tee = context.TeePosition;
            if (!visible || camera == null || tee == null) return;
            Point[] square =
            {
                FieldProjection.ToPixel(camera, tee.X - HALF_SIZE, tee.Y, tee.Z - HALF_SIZE),
                FieldProjection.ToPixel(camera, tee.X + HALF_SIZE, tee.Y, tee.Z - HALF_SIZE),
                FieldProjection.ToPixel(camera, tee.X + HALF_SIZE, tee.Y, tee.Z + HALF_SIZE),
                FieldProjection.ToPixel(camera, tee.X - HALF_SIZE, tee.Y, tee.Z + HALF_SIZE)
            };
            graphics.DrawPolygon(pen, square);
        }
    }
}
