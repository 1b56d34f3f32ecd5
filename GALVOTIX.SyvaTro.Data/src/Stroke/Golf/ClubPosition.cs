using System;

namespace GALVOTIX.SyvaTro.Data.Stroke.Golf
{
    /// <summary>
    /// This class describes a sensor measurement for one single point in time. It contains only raw measured 
    /// data, data such as spin axis or aoa is calculated from this raw data but is not stored in here.
    /// </summary>    
    [Serializable]
    public sealed class ClubPosition : DataObject
    {            
        public ClubPosition()
        {
        }

        /// <summary>
        /// Copy constructor for one sample. The base copy runs first, then the five measured fields
        /// are copied; the events are not carried over, so the copy starts with no subscribers.
        /// </summary>
        public ClubPosition(ClubPosition pos) : base(pos)
        {
            this.time = pos.time;
            this.segmentIndex = pos.segmentIndex;
            // Vector3D values are assigned directly, so the copy shares whatever the source holds
            // for position, velocity and acceleration.
            this.position = pos.position;
            this.velocity = pos.velocity;
            this.acceleration = pos.acceleration;
        }



        #region Events
        /// <summary>
        /// Occurrs when the measure time of this sensor object changes.
        /// </summary>
        [NonSerialized]
        private EventHandler timeChanged;
        /// <summary>
        /// Occurrs when the measure time of this sensor object changes.
        /// </summary>
        public event EventHandler TimeChanged { add { timeChanged += value; } remove { timeChanged -= value; } }
                
        /// <summary>
        /// Occurrs when the segment index of this sensor object changes.
        /// </summary>
        [NonSerialized]
        private EventHandler segmentIndexChanged;
        /// <summary>
        /// Occurrs when the segment index of this sensor object changes.
        /// </summary>
        public event EventHandler SegmentIndexChanged { add { segmentIndexChanged += value; } remove { segmentIndexChanged -= value; } }

        /// <summary>
        /// Occurrs when the position data of this sensor object changes.
        /// </summary>
        [NonSerialized]
        private EventHandler positionChanged;
        /// <summary>
        /// Occurrs when the position data of this sensor object changes.
        /// </summary>
        public event EventHandler PositionChanged { add { positionChanged += value; } remove { positionChanged -= value; } }

        /// <summary>
        /// Occurrs when the velocity data of this sensor object changes.
        /// </summary>
        [NonSerialized]
        private EventHandler velocityChanged;
        /// <summary>
        /// Occurrs when the velocity data of this sensor object changes.
        /// </summary>
        public event EventHandler VelocityChanged { add { velocityChanged += value; } remove { velocityChanged -= value; } }

        /// <summary>
        /// Occurrs when the acceleration data of this sensor object changes.
        /// </summary>
        [NonSerialized]
        private EventHandler accelerationChanged;
        /// <summary>
        /// Occurrs when the acceleration data of this sensor object changes.
        /// </summary>
        public event EventHandler AccelerationChanged { add { accelerationChanged += value; } remove { accelerationChanged -= value; } }

        /// <summary>
        /// Occurrs when the SegmentIndex of this sensor object changes,
        /// thus signaling a change in the PositionType.
        /// </summary>
        [NonSerialized]
        private EventHandler positionTypeChanged;
        /// <summary>
        /// Occurrs when the SegmentIndex of this sensor object changes,
        /// thus signaling a change in the PositionType.
        /// </summary>
        public event EventHandler PositionTypeChanged { add { positionTypeChanged += value; } remove { positionTypeChanged -= value; } }

        /// <summary>
        /// Occurrs when the velocity data of this sensor object changes.
        /// </summary>
        [NonSerialized]
        private EventHandler speedChanged;
        /// <summary>
        /// Occurrs when the velocity data of this sensor object changes.
        /// </summary>
        public event EventHandler SpeedChanged { add { speedChanged += value; } remove { speedChanged -= value; } }

        #endregion



        #region Storage for measured data
        /// <summary>
        /// Only these five values are stored. Speed and PositionType are worked out from them each
        /// time they are read.
        /// </summary>
        float time;
        uint segmentIndex;
        Vector3D position;
        Vector3D velocity;
        Vector3D acceleration;        
        #endregion



        #region Public Properties
        /// <summary>
        /// Time after launch of asset in seconds
        /// </summary>
        public float Time
        {
            get 
            {
                return time;
            }
            set 
            {
                time = value;
                if (null != timeChanged)
                    timeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Corresponds to the segment index of the trajectory: 0 - pre impact, 1 - first post impact segment, 2 - second post impact, etc. 
        /// </summary>
        public uint SegmentIndex
        {
            get 
            {
                return segmentIndex;
            }
            set 
            {
                // Changing the segment index raises both SegmentIndexChanged and
                // PositionTypeChanged. PositionTypeChanged fires even when the value crosses no
                // boundary, for example going from 2 to 3.
                segmentIndex = value;
                if (null != segmentIndexChanged)
                    segmentIndexChanged(this, EventArgs.Empty);

                // Send the PositionType changed event
                if (null != positionTypeChanged)
                    positionTypeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Derived from SegmentIndex only: 0 gives PreImpact, and any other value, including 1, 2
        /// and higher, gives PostImpact.
        /// </summary>
        public ClubPositionType PositionType
        {
            get
            {
                if (segmentIndex == 0)
                    return ClubPositionType.PreImpact;
                else
                    return ClubPositionType.PostImpact;
            }
            set
            {
                // The setter always throws. It exists so the property can appear in XML
                // serialization, so nothing should assign to it.
                throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization.");
            }
        }

        /// <summary>
        /// Square head position in meters
        /// </summary>
        public Vector3D Position
        {
            get 
            {
                return position;
            }
            set 
            {
                position = value;
                if (null != positionChanged)
                    positionChanged(this, EventArgs.Empty); 
            }
        }

        /// <summary>
        /// Square head velocity in m/s
        /// </summary>
        public Vector3D Velocity
        {
            get 
            {
                return velocity;
            }
            set 
            {
                // Velocity also raises SpeedChanged, because Speed is read from velocity.Length.
                velocity = value;
                if (null != velocityChanged)
                    velocityChanged(this, EventArgs.Empty);

                if (null != speedChanged)
                    speedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Acceleration of asset
        /// </summary>
        public Vector3D Acceleration
        {
            get 
            {
                return acceleration;
            }
            set 
            {
                acceleration = value;

                if (null != accelerationChanged)
                    accelerationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Speed in m/s
        /// </summary>
        public float Speed
        {
            get 
            {
                // Speed is the length of the velocity vector, recomputed on every read. A velocity
                // of (3, 4, 0) m/s gives 5 m/s.
                return velocity.Length;
            }
        }
        #endregion

        
        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            // When IsValid is false, only this line is printed and the measured values are left
            // out.
            str.AppendFormat("Valid: {0}\n", IsValid);
            if (true == IsValid)
            {
                str.AppendFormat("Type []: {0}\n", this._dataFieldType);
                // Time is printed with two decimals, so 0.005 s and 0.004 s both show as 0.00 or
                // 0.01.
                str.AppendFormat("Time [s]: {0:F2}\n", Time);
                str.AppendFormat("Position [m]: {0}\n", Position);
            }
            return str.ToString();
        }
    }    
}
