using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Baseball
{
    /// <summary>
    /// Data class that stores the tracking conditions.
    /// </summary>
    [Serializable]
    public class TrackingConditions : ITrackingConditions
    {
        /// <summary>Initializes a new instance of the <see cref="TrackingConditions"/> class.</summary>
        public TrackingConditions()
        {
            // An instance starts with short-hit tracking off. Every other field keeps its default
            // until a setter or the copy constructor assigns it.
            shortHitTracking = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TrackingConditions"/> class.
        /// </summary>
        public TrackingConditions(ITrackingConditions conditions)
        {
            // Fields are assigned directly rather than through the properties, so building a copy
            // raises no change events. Reference-type values such as Point3D and Point2D are
            // shared with the source, not duplicated.
            teePosition = conditions.TeePosition;
            targetPosition = conditions.TargetPosition;
            landingHeight = conditions.LandingHeight;
            teePosition3D = conditions.TeePosition3D;
            targetPosition3D = conditions.TargetPosition3D;
            radarLine = conditions.RadarLine;
            userLine = conditions.UserLine;
            flyBallHeight = conditions.FlyBallHeight;
            shortHitTracking = conditions.ShortHitTracking;
        }

        /// <summary>Event called when the tee <see cref="Vector3D"/> is changed.</summary>
        [field: NonSerialized]
        public event EventHandler TeePositionChanged;

        /// <summary>
        /// Event called when the target <see cref="Vector3D"/> is changed.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TargetPositionChanged;

        /// <summary>
        /// Event called when the LandingHeight gets changed.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler LandingHeightChanged;

        /// <summary>Event called when the tee <see cref="Point3D"/> is changed.</summary>
        [field: NonSerialized]
        public event EventHandler TeePosition3DChanged;

        /// <summary>
        /// Event called when the target <see cref="Point3D"/> is changed.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TargetPosition3DChanged;

        /// <summary>Event called when the radarLine is changed</summary>
        [field: NonSerialized]
        public event EventHandler RadarLineChanged;

        /// <summary>Event called when the userLine is changed</summary>
        [field: NonSerialized]
        public event EventHandler UserLineChanged;

        /// <summary>Event called when the FlyBallHeight gets changed.</summary>
        [field: NonSerialized]
        public event EventHandler FlyBallHeightChanged;

        /// <summary>Event called when the short hit tracking is changed.</summary>
        [field: NonSerialized]
        public event EventHandler ShortHitTrackingChanged;

        /// <summary>Gets or sets the tee vector position.</summary>
        public Vector3D TeePosition
        {
            get { return teePosition; }
            set
            {
                // Vector3D equality decides whether anything changed. Assigning an equal value
                // leaves the field as it is and raises no TeePositionChanged.
                if (!teePosition.Equals(value))
                {
                    teePosition = value;
                    if (TeePositionChanged != null) TeePositionChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Gets or sets the target vector position.</summary>
        public Vector3D TargetPosition
        {
            get { return targetPosition; }
            set
            {
                // An equal target vector is ignored, so subscribers are only notified when the
                // stored value actually differs.
                if (!targetPosition.Equals(value))
                {
                    targetPosition = value;
                    if (TargetPositionChanged != null) TargetPositionChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Gets or sets the landing height.</summary>
        public double LandingHeight
        {
            get { return landingHeight; }
            set
            {
                // Plain double comparison is used here. Assigning NaN always counts as a change,
                // because NaN never equals itself, so the event fires on every such assignment.
                if (landingHeight != value)
                {
                    landingHeight = value;
                    if (LandingHeightChanged != null) LandingHeightChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Gets or sets the tee <see cref="Point3D"/>.</summary>
        public Point3D TeePosition3D
        {
            get { return teePosition3D; }
            set
            {
                // This is a reference comparison, not a value comparison. A new Point3D instance
                // with the same coordinates still replaces the field and raises
                // TeePosition3DChanged. Reassigning the same instance after mutating it raises
                // nothing.
                if (!ReferenceEquals(teePosition3D, value))
                {
                    teePosition3D = value;
                    if (TeePosition3DChanged != null) TeePosition3DChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Gets or sets the target <see cref="Point3D"/>.</summary>
        public Point3D TargetPosition3D
        {
            get { return targetPosition3D; }
            set
            {
                // Same rule as the tee point: only a different instance counts as a change,
                // whatever its coordinates.
                if (!ReferenceEquals(targetPosition3D, value))
                {
                    targetPosition3D = value;
                    if (TargetPosition3DChanged != null) TargetPosition3DChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Gets or sets the radar line.</summary>
        public Point2D RadarLine
        {
            get { return radarLine; }
            set
            {
                // Only a different Point2D instance triggers RadarLineChanged. Changes made inside
                // the stored instance are not reported.
                if (!ReferenceEquals(radarLine, value))
                {
                    radarLine = value;
                    if (RadarLineChanged != null) RadarLineChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Gets or sets the user line.</summary>
        public Point2D UserLine
        {
            get { return userLine; }
            set 
            {
                // Only a different Point2D instance triggers UserLineChanged. Changes made inside
                // the stored instance are not reported.
                if (!ReferenceEquals(userLine, value))
                {
                    userLine = value;
                    if (UserLineChanged != null) UserLineChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Gets or sets the FlyBallHeight.</summary>
        public double FlyBallHeight
        {
            get { return flyBallHeight; }
            set 
            {
               // As with LandingHeight, NaN compares unequal to itself, so assigning NaN raises
               // FlyBallHeightChanged every time.
               if (flyBallHeight != value)
                {
                    flyBallHeight = value;
                    if (FlyBallHeightChanged != null) FlyBallHeightChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Gets or sets the short hit tracking.</summary>
        public bool ShortHitTracking
        {
            get { return shortHitTracking; }
            set
            {
               // Reassigning the current flag is a no-op and raises no event.
               if (shortHitTracking != value)
                {
                    shortHitTracking = value;
                    if (ShortHitTrackingChanged != null) ShortHitTrackingChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// These fields are serialized. The events are marked NonSerialized, so a deserialized
        /// instance starts with no subscribers.
        /// </summary>
        Vector3D teePosition;
        Vector3D targetPosition;
        double landingHeight;
        Point3D teePosition3D;
        Point3D targetPosition3D;
        Point2D radarLine;
        Point2D userLine;
        double flyBallHeight;
        bool shortHitTracking;
    }
}
