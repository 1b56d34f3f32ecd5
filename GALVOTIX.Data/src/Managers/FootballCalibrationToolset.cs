using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.Data
{
    public delegate void PlayerSettingsChanged(object sender, EventArgs e);

    /// <summary>The kicker's settings for the football calibration.</summary>
    public class PlayerSettings
    {
        public enum ShootingFootEnum
        {
            RIGHT,
            LEFT,
        }

        private ShootingFootEnum shootingFoot = ShootingFootEnum.RIGHT;

        public event PlayerSettingsChanged OnPlayerSettingsChanged;

        public ShootingFootEnum ShootingFoot
        {
            get { return shootingFoot; }
            set
            {
                shootingFoot = value;
                if (OnPlayerSettingsChanged != null)
                    OnPlayerSettingsChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>The ball on the ground: Distance (m) from the radar, BallRadium (m), Side (m); drawn in the trajectory views.</summary>
    public class BallLocationPoint3D : Point3D, ITrajectoryViewObject
    {
        public BallLocationPoint3D(float distance, double ballRadium, float side)
            : base(distance, ballRadium, side)
        {
        }

        public double Distance
        {
            get { return X; }
            set { X = value; }
        }

        /// <summary>The ball's centre is one radius above the ground.</summary>
        public double BallRadium
        {
            get { return Y; }
            set { Y = value; }
        }

        /// <summary>Sideways offset (m) from the radar line.</summary>
        public double Offset
        {
            get { return Z; }
            set { Z = value; }
        }

        /// <summary>Height (m) of the ground under the ball relative to the radar's ground.</summary>
        public double Altitude { get; set; }

        public bool Visible { get; set; } = true;

        public void Draw(Graphics graphics, TrajectoryViewObjectParameters parameters)
        {
            if (!Visible)
                return;
            float radius = Math.Max((float)BallRadium * parameters.TrajectoryMatrix.ScaleX, 3f);
            PointF centre = TrajectoryViewPoint.ToView(this, parameters);
            graphics.FillEllipse(Brushes.White, centre.X - radius, centre.Y - radius, 2 * radius, 2 * radius);
        }
    }

    /// <summary>A point of the trajectory coordinates (m) in the pixels of a trajectory view.</summary>
    internal static class TrajectoryViewPoint
    {
        public static PointF ToView(Point3D point, TrajectoryViewObjectParameters parameters)
        {
            PointF[] points =
            {
                parameters.TrajectoryPerspective == TrajectoryPerspective.SideView
                    ? new PointF((float)point.X, (float)point.Y)
                    : new PointF((float)point.X, (float)point.Z)
            };
            parameters.TrajectoryMatrix.MatrixTotal.TransformPoints(points);
            return points[0];
        }
    }

    /// <summary>The radar, at the origin, and the foot the player kicks with (the ball is to that side of the radar line).</summary>
    public class RadarLocationPoint3D : Point3D, ITrajectoryViewObject
    {
        public PlayerSettings.ShootingFootEnum ShootingFoot { get; private set; }
        public BallLocationPoint3D BallLocation { get; private set; }

        public RadarLocationPoint3D(BallLocationPoint3D ballLocation, PlayerSettings.ShootingFootEnum shootingFoot)
            : base(0, 0, 0)
        {
            BallLocation = ballLocation;
            ShootingFoot = shootingFoot;
        }

        /// <summary>Setback (m) of the radar along the radar line.</summary>
        public double Distance
        {
            get { return X; }
            set { X = value; }
        }

        /// <summary>Sideways offset (m) of the radar.</summary>
        public double Offset
        {
            get { return Z; }
            set { Z = value; }
        }

        /// <summary>Height (m) of the radar.</summary>
        public double Altitude
        {
            get { return Y; }
            set { Y = value; }
        }

        /// <summary>Whether the radar is placed so that it sees the ball (else by the standard setback).</summary>
        public bool BallVisiblePositioning { get; set; }

        public void playerSettings_OnPlayerSettingsChanged(object sender, EventArgs e)
        {
            ShootingFoot = ((PlayerSettings)sender).ShootingFoot;
        }

        /// <summary>The standard setback: the radar stands the ball's distance behind it, on the radar line (distance, side).</summary>
        public PointF GetSetbackPoint()
        {
            return new PointF((float)BallLocation.Distance, 0f);
        }

        public bool Visible { get; set; } = true;

        public void Draw(Graphics graphics, TrajectoryViewObjectParameters parameters)
        {
            if (!Visible)
                return;
            PointF centre = TrajectoryViewPoint.ToView(this, parameters);
            graphics.FillRectangle(Brushes.Orange, centre.X - 4, centre.Y - 4, 8, 8);
        }
    }

    /// <summary>The camera lines of the football calibration: the user (aiming) line placed in the camera view.</summary>
    public class FootballCalibrationCalculation
    {
        private readonly Context context;

        public FootballCalibrationCalculation(Context context)
        {
            this.context = context;
        }

        public Point UserLine { get; set; }

        /// <summary>Keeps the user line as the context's camera line.</summary>
        public void UpdateCameraLines()
        {
            context.UserLinePoint = UserLine;
        }
    }

    /// <summary>The football calibration: goal size, ball and radar location, the kicker's settings.</summary>
    public class FootballCalibrationToolset
    {
        private readonly Context context;

        public FootballCalibrationToolset(Context context)
        {
            this.context = context;
            GoalSize = new SizeF(7.32f, 2.44f);
            FootballCalibrationCalculation = new FootballCalibrationCalculation(context);
        }

        public FootballCalibrationCalculation FootballCalibrationCalculation { get; private set; }

        public SizeF GoalSize { get; set; }
        public BallLocationPoint3D BallLocationPoint3D { get; set; }
        public RadarLocationPoint3D RadarLocationPoint3D { get; set; }
        public PlayerSettings PlayerSettings { get; set; }

        /// <summary>Set once the calibration has been saved (until then the defaults are used).</summary>
        public bool OnceSaved { get; set; }
    }
}
