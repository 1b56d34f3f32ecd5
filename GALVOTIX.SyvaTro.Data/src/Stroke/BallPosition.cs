using System;

namespace GALVOTIX.SyvaTro.Data.Stroke
{
    /// <summary>
    /// One measured or estimated ball position in time. Only time, segment index, position,
    /// velocity and acceleration are stored; range, side, bearing, angles and speed are worked out
    /// from them each time they are read (X downrange, Y up, Z side, as in AngleConverter).
    /// </summary>
    [Serializable]
    public class BallPosition : DataObject
    {
        public BallPosition()
        {
        }

        /// <summary>
        /// Copy constructor; Vector3D values are immutable, so they are assigned directly.
        /// </summary>
        public BallPosition(BallPosition pos) : base(pos)
        {
            this.time = pos.time;
            this.segmentIndex = pos.segmentIndex;
            this.position = pos.position;
            this.velocity = pos.velocity;
            this.acceleration = pos.acceleration;
        }

        float time;
        uint segmentIndex;
        Vector3D position;
        Vector3D velocity;
        Vector3D acceleration;

        /// <summary>
        /// Time after launch in seconds
        /// </summary>
        public float Time
        {
            get { return time; }
            set { time = value; }
        }

        /// <summary>
        /// Segment index of the trajectory: 0 - flight, 1 - first bounce, etc.
        /// </summary>
        public uint SegmentIndex
        {
            get { return segmentIndex; }
            set { segmentIndex = value; }
        }

        /// <summary>
        /// Ball position in meters
        /// </summary>
        public Vector3D Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// Ball velocity in m/s
        /// </summary>
        public Vector3D Velocity
        {
            get { return velocity; }
            set { velocity = value; }
        }

        /// <summary>
        /// Ball acceleration in m/s^2
        /// </summary>
        public Vector3D Acceleration
        {
            get { return acceleration; }
            set { acceleration = value; }
        }

        /// <summary>
        /// Horizontal distance from the launch point in meters: (30, 0, 40) gives 50.
        /// </summary>
        public float Range
        {
            get { return Convert.ToSingle(Math.Sqrt(position.X * position.X + position.Z * position.Z)); }
        }

        /// <summary>
        /// Side deviation from the target line in meters
        /// </summary>
        public float Side
        {
            get { return position.Z; }
        }

        /// <summary>
        /// Horizontal angle of the position seen from the launch point, in radians
        /// </summary>
        public float Bearing
        {
            get { return AngleConverter.ToHorizontalAngle(position); }
        }

        /// <summary>
        /// Vertical angle of the velocity in radians, negative for a descending ball
        /// </summary>
        public float VerticalAngle
        {
            get { return AngleConverter.ToVerticalAngle(velocity); }
        }

        /// <summary>
        /// The vertical angle under the name the GUI's optimal-stroke grid reads.
        /// </summary>
        public float LandingAngleVertical
        {
            get { return VerticalAngle; }
        }

        /// <summary>
        /// Horizontal angle of the velocity in radians
        /// </summary>
        public float HorizontalAngle
        {
            get { return AngleConverter.ToHorizontalAngle(velocity); }
        }

        /// <summary>
        /// Speed in m/s
        /// </summary>
        public float Speed
        {
            get { return velocity.Length; }
        }

        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.AppendFormat("Valid: {0}\n", IsValid);
            if (true == IsValid)
            {
                str.AppendFormat("Type []: {0}\n", this._dataFieldType);
                str.AppendFormat("Time [s]: {0:F2}\n", Time);
                str.AppendFormat("Position [m]: {0}\n", Position);
            }
            return str.ToString();
        }
    }
}
