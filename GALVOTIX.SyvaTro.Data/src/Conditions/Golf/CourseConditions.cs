/*
 * Holds one set of course surface settings (a name, a Guid, a hole number, turf hardness, grass
 * height, sliding and rolling friction, and a ground type) as a mutable, serializable object. Each
 * setter stores a value only when it differs from the current one, then raises that property's
 * change event, so subscribers hear only about real changes. Equality and hashing rest on the Guid
 * alone. The copy constructor reads every property of another ICourseConditions into a new,
 * separate instance.
 */
using System;
using System.Xml.Serialization;

namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
    [Serializable]
    public class CourseConditions : ICourseConditions
    {
        #region Private Data Members

        private string name;
        /// <summary>
        /// This is the only field Equals and GetHashCode read, so changing Guid while the object
        /// sits in a dictionary or hash set leaves it under a stale hash.
        /// </summary>
        private Guid guid;
        private uint hole;
        private double turfHardness;
        private double grassHeight;
        private double slidingFriction;
        private double rollingFriction;
        private GroundType groundType;

        #endregion
        #region Constructors

        /// <summary>
        /// Create a CourseConditions object.
        /// </summary>
        public CourseConditions()
        {
        }

        /// <summary>
        /// Copy Constructor - Create a CourseConditions object with the given values.
        /// </summary>
        /// <param name="conditions">ICourseConditions object from which to initialize the object's values.</param>
        public CourseConditions(ICourseConditions conditions)
        {
            // Throws NullReferenceException if conditions is null. Fields are written directly, so
            // no change events fire during copying, and the source's subscribers are not carried
            // over.
            this.name = conditions.Name;
            this.guid = conditions.Guid;
            this.hole = conditions.Hole;
            this.turfHardness = conditions.TurfHardness;
            this.grassHeight = conditions.GrassHeight;
            this.slidingFriction = conditions.SlidingFriction;
            this.rollingFriction = conditions.RollingFriction;
            this.groundType = conditions.GroundType;
        }


        #endregion
        #region Overriden Object Methods
        /// <summary>
        /// Determines whether the specified is equal to the current <see cref="T:System.Object"/> .
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/> .</param>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/> and
        /// equals another CourseConditions with the same Guid.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Any ICourseConditions implementation with the same Guid counts as equal, whatever
            // its hole, friction or ground type. For example, two objects sharing one Guid but set
            // to holes 3 and 7 are still equal.
            if (obj is ICourseConditions)
                return (this.Guid == ((ICourseConditions)obj).Guid);

            // Anything else, including null, falls back to reference equality and so returns
            // false.
            return base.Equals(obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/> .
        /// </returns>
        public override int GetHashCode()
        {
            // Hashing the same Guid that Equals compares keeps equal objects in the same hash
            // bucket.
            return this.guid.GetHashCode();
        }
        #endregion

        #region ICourseConditions Members

        /// <summary>
        /// Marking the backing delegate fields NonSerialized keeps subscriber lists out of binary
        /// serialization, so a deserialized instance starts with no handlers on any event.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler NameChanged;
        [field: NonSerialized]
        public event EventHandler GuidChanged;
        [field: NonSerialized]
        public event EventHandler HoleChanged;
        [field: NonSerialized]
        public event EventHandler TurfHardnessChanged;
        [field: NonSerialized]
        public event EventHandler GrassHeightChanged;
        [field: NonSerialized]
        public event EventHandler SlidingFrictionChanged;
        [field: NonSerialized]
        public event EventHandler RollingFrictionChanged;
        [field: NonSerialized]
        public event EventHandler GroundTypeChanged;

        public string Name
        {
            get { return this.name; }
            set
            {
                // String inequality compares text, so assigning an equal string from elsewhere
                // raises nothing.
                if (this.name != value)
                {
                    // The field is updated before the event is raised, so handlers that read Name
                    // see the new value.
                    this.name = value;

                    // A null delegate means nobody has subscribed, so nothing is raised.
                    if (this.NameChanged != null)
                        this.NameChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// XmlSerializer writes Guid as an attribute on the element rather than as a child element.
        /// </summary>
        [XmlAttribute]
        public Guid Guid
        {
            get { return this.guid; }
            set
            {
                if (this.guid != value)
                {
                    this.guid = value;

                    if (this.GuidChanged != null)
                        this.GuidChanged(this, EventArgs.Empty);
                }
            }
        }

        public uint Hole
        {
            get { return this.hole; }
            set {
                // Any uint is accepted, including 0; no range is enforced for the hole number.
                if (this.hole != value)
                {
                    this.hole = value;

                    if (this.HoleChanged != null)
                        this.HoleChanged(this, EventArgs.Empty);
                }
            }
        }

        public double TurfHardness
        {
            get { return this.turfHardness; }
            set {
                // Doubles are compared with exact inequality. Because NaN != NaN is true,
                // assigning NaN over a stored NaN raises TurfHardnessChanged every time. A change
                // as small as 1.0 to 1.0000001 also counts.
                if (this.turfHardness != value)
                {
                    this.turfHardness = value;

                    if (this.TurfHardnessChanged != null)
                        this.TurfHardnessChanged(this, EventArgs.Empty);
                }
            }
        }

        public double GrassHeight
        {
            get { return this.grassHeight; }
            set {
                // The same exact double comparison as TurfHardness applies, including the NaN
                // case.
                if (this.grassHeight != value)
                {
                    this.grassHeight = value;

                    if (this.GrassHeightChanged != null)
                        this.GrassHeightChanged(this, EventArgs.Empty);
                }
            }
        }

        public double SlidingFriction
        {
            get { return this.slidingFriction; }
            set {
                // No sign or range check is made, so negative friction values are stored and
                // reported like any other change.
                if (this.slidingFriction != value)
                {
                    this.slidingFriction = value;

                    if (this.SlidingFrictionChanged != null)
                        this.SlidingFrictionChanged(this, EventArgs.Empty);
                }
            }
        }

        public double RollingFriction
        {
            get { return this.rollingFriction; }
            set {
                if (this.rollingFriction != value)
                {
                    this.rollingFriction = value;

                    if (this.RollingFrictionChanged != null)
                        this.RollingFrictionChanged(this, EventArgs.Empty);
                }
            }
        }

        public GroundType GroundType
        {
            get { return this.groundType; }
            set {
                // Enum values compare by their underlying number, so an undefined cast value still
                // counts as a change.
                if (this.groundType != value)
                {
                    this.groundType = value;

                    if (this.GroundTypeChanged != null)
                        this.GroundTypeChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion
    }
}
