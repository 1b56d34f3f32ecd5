using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
    /// <summary>
    /// Tee, target and line positions of a shot. Each setter raises its changed event only on an
    /// actual change.
    /// </summary>
    [Serializable]
    public class TrackingConditions : ITrackingConditions
    {
        [field: NonSerialized]
        public event EventHandler TeePositionChanged;
        [field: NonSerialized]
        public event EventHandler TargetPositionChanged;
        [field: NonSerialized]
        public event EventHandler LandingHeightChanged;
        [field: NonSerialized]
        public event EventHandler TeePosition3DChanged;
        [field: NonSerialized]
        public event EventHandler TargetPosition3DChanged;
        [field: NonSerialized]
        public event EventHandler RadarLineChanged;
        [field: NonSerialized]
        public event EventHandler UserLineChanged;

        /// <summary>
        /// Vector3D is a value type, so the getters return copies. Calling RotateY on a returned
        /// copy leaves the stored position unchanged.
        /// </summary>
        private Vector3D teePosition;
        private Vector3D targetPosition;
        private double landingHeight;
        private Point3D teePosition3D;
        private Point3D targetPosition3D;
        private Point2D radarLine;
        private Point2D userLine;

        /// <summary>
        /// Initialize an empty conditions object.
        /// </summary>
        public TrackingConditions()
        {
        }

        /// <summary>
        /// Initialize with exisiting <see cref="ITrackingConditions"/>.
        /// </summary>
        /// <param name="conditions">The other instance of <see cref="ITrackingConditions"/>.</param>
        public TrackingConditions(ITrackingConditions conditions)
        {
            // Value-type fields are copied. The parameter must not be null, because the first
            // access would throw.
            this.teePosition = conditions.TeePosition;
            this.targetPosition = conditions.TargetPosition;
            this.landingHeight = conditions.LandingHeight;
            this.teePosition3D = conditions.TeePosition3D;
            this.targetPosition3D = conditions.TargetPosition3D;
            this.radarLine = conditions.RadarLine;
            this.userLine = conditions.UserLine;
        }

        /// <summary>
        /// The tee position in meters.
        /// </summary>
        public Vector3D TeePosition
        {
            get { return teePosition; }
            set
            {
                // Vector3D compares component by component with exact float equality, so a change
                // as small as one ulp still raises the event.
                if (!teePosition.Equals(value))
                {
                    teePosition = value;
                    if (TeePositionChanged != null)
                        TeePositionChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The target position in meters.
        /// </summary>
        public Vector3D TargetPosition
        {
            get { return targetPosition; }
            set
            {
                if (!targetPosition.Equals(value))
                {
                    targetPosition = value;
                    if (TargetPositionChanged != null)
                        TargetPositionChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The predicted landing height of the ball in meters, for the given intit conditions.
        /// </summary>
        public double LandingHeight
        {
            get { return landingHeight; }
            set
            {
                // This is an exact double comparison. NaN never equals itself, so assigning NaN
                // raises the event on every set.
                if (landingHeight != value)
                {
                    landingHeight = value;
                    if (LandingHeightChanged != null)
                        LandingHeightChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The position of the tee. Defined by line that extends from end of the tee in the direction of target.
        /// </summary>
        public Point3D TeePosition3D
        {
            get { return teePosition3D; }
            set
            {
                if (teePosition3D != value)
                {
                    teePosition3D = value;
                    if (TeePosition3DChanged != null)
                        TeePosition3DChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The position of the target. Defined by line through center of target, orthogonal to direction of tee.
        /// </summary>
        public Point3D TargetPosition3D
        {
            get { return targetPosition3D; }
            set
            {
                if (targetPosition3D != value)
                {
                    targetPosition3D = value;
                    if (TargetPosition3DChanged != null)
                        TargetPosition3DChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The actual location of the virtual Radar line, as used by the hit futures in the algorithm.
        /// (The distance is offset from the Radar).
        /// </summary>
        public Point2D RadarLine
        {
            get { return radarLine; }
            set
            {
                if (radarLine != value)
                {
                    radarLine = value;
                    if (RadarLineChanged != null)
                        RadarLineChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The location of the virtual Radar line. The distance is defined as offset from the tee.
        /// </summary>
        public Point2D UserLine
        {
            get { return userLine; }
            set
            {
                if (userLine != value)
                {
                    userLine = value;
                    if (UserLineChanged != null)
                        UserLineChanged(this, EventArgs.Empty);
                }
            }
        }
    }
}
