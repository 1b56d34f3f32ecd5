/*
 * Holds a bat's descriptive and physical settings (name, type, category, identifier, length,
 * weight, barrel diameter, wall thickness, end loading) in a binary-serializable object that
 * implements IBatConditions. Each property setter compares the new value with the stored one. Only
 * when they differ does it store the value and raise that property's own change event with
 * EventArgs.Empty. The events use private delegate fields marked NonSerialized, so subscribers are
 * not written out with the data, and a deserialized instance starts with no listeners. Identity
 * rests on the Guid alone: Equals and GetHashCode both use it.
 */
using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Baseball
{
    [Serializable()]
    public class BatConditions : IBatConditions
    {
        private string name;
        private string type;
        private string category;
        private Guid guid;
        private double length;
        private double weight;
        private double barrelDiameter;
        private double wallThickness;
        private bool endLoaded;

        /// <summary>
        /// NonSerialized keeps the handler lists out of the serialized stream, so subscriber
        /// objects never need to be serializable themselves. After deserialization these fields are
        /// null until a handler is added.
        /// </summary>
        [NonSerialized()]
        private EventHandler nameChanged;
        [NonSerialized()]
        private EventHandler typeChanged;
        [NonSerialized()]
        private EventHandler categoryChanged;
        [NonSerialized()]
        private EventHandler guidChanged;
        [NonSerialized()]
        private EventHandler lengthChanged;
        [NonSerialized()]
        private EventHandler weightChanged;
        [NonSerialized()]
        private EventHandler barrelDiameterChanged;
        [NonSerialized()]
        private EventHandler wallThicknessChanged;
        [NonSerialized()]
        private EventHandler endLoadedChanged;

        /// <summary>
        /// The add and remove accessors route subscriptions to the NonSerialized backing field
        /// above, and every other event below repeats this pattern with its own field.
        /// </summary>
        public event EventHandler NameChanged
        {
            add { nameChanged += value; }
            remove { nameChanged -= value; }
        }


        public event EventHandler TypeChanged
        {
            add { typeChanged += value; }
            remove { typeChanged -= value; }
        }

        public event EventHandler CategoryChanged
        {
            add { categoryChanged += value; }
            remove { categoryChanged -= value; }
        }

        public event EventHandler GuidChanged
        {
            add { guidChanged += value; }
            remove { guidChanged -= value; }
        }

        public event EventHandler LengthChanged
        {
            add { lengthChanged += value; }
            remove { lengthChanged -= value; }
        }

        public event EventHandler WeightChanged
        {
            add { weightChanged += value; }
            remove { weightChanged -= value; }
        }

        public event EventHandler BarrelDiameterChanged
        {
            add { barrelDiameterChanged += value; }
            remove { barrelDiameterChanged -= value; }
        }

        public event EventHandler WallThicknessChanged
        {
            add { wallThicknessChanged += value; }
            remove { wallThicknessChanged -= value; }
        }

        public event EventHandler EndLoadedChanged
        {
            add { endLoadedChanged += value; }
            remove { endLoadedChanged -= value; }
        }

        /// <summary>
        /// Leaves strings null, Guid as Guid.Empty, the numbers at zero and EndLoaded false, so
        /// later assignments raise events only for values that differ from these defaults.
        /// </summary>
        public BatConditions()
        {}

        /// <summary>
        /// Writes straight to the fields and not through the setters, so no change events fire, and
        /// the source's subscribers are not carried over. A null argument throws a
        /// NullReferenceException at the first property read.
        /// </summary>
        public BatConditions(IBatConditions conditions)
        {
            this.name = conditions.Name;
            this.type = conditions.Type;
            this.category = conditions.Category;
            this.guid = conditions.Guid;
            this.length = conditions.Length;
            this.weight = conditions.Weight;
            this.barrelDiameter = conditions.BarrelDiameter;
            this.wallThickness = conditions.WallThickness;
            this.endLoaded = conditions.EndLoaded;
        }

        /// <summary>
        /// Any IBatConditions, including other implementations, counts as equal when the Guid
        /// matches, even if the measurements differ. For example, two default-constructed instances
        /// both hold Guid.Empty and compare equal. Other objects fall back to object's reference
        /// equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is IBatConditions)
                return this.Guid == (obj as IBatConditions).Guid;

            return base.Equals(obj);
        }

        /// <summary>
        /// Hashing the same Guid that Equals compares keeps equal instances hashing alike. Changing
        /// Guid while the object is a dictionary key or HashSet member leaves it filed under its
        /// old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return guid.GetHashCode();
        }


        public string Name
        {
            get { return name; }
            set 
            {
                // String != compares by value, so assigning an equal string, or null over null,
                // neither stores nor raises NameChanged.
                if (name != value)
                {
                    name = value;

                    // The handler runs after the field is updated, so listeners reading Name see
                    // the new value; the null check skips the call when nobody is subscribed.
                    if (nameChanged != null)
                        nameChanged(this, EventArgs.Empty);
                }
            }
        }

        public string Type
        {
            get { return type; }
            set 
            {
                if (type != value)
                {
                    type = value;

                    if (typeChanged != null)
                        typeChanged(this, EventArgs.Empty);
                }
            }
        }

        public string Category
        {
            get { return category; }
            set 
            {
                if (category != value)
                {
                    category = value;

                    if (categoryChanged != null)
                        categoryChanged(this, EventArgs.Empty);
                }
            }
        }

        public Guid Guid
        {
            get { return guid; }
            set 
            {
                if (guid != value)
                {
                    guid = value;

                    if (guidChanged != null)
                        guidChanged(this, EventArgs.Empty);
                }
            }
        }

        public double Length
        {
            get { return length; }
            set 
            {
                // With doubles, NaN != NaN is true, so assigning NaN over a stored NaN still
                // stores it and raises LengthChanged every time. The other double setters behave
                // the same way.
                if (length != value)
                {
                    length = value;

                    if (lengthChanged != null)
                        lengthChanged(this, EventArgs.Empty);
                }
            }
        }

        public double Weight
        {
            get { return weight; }
            set 
            {
                if (weight != value)
                {
                    weight = value;

                    if (weightChanged != null)
                        weightChanged(this, EventArgs.Empty);
                }
            }
        }

        public double BarrelDiameter
        {
            get { return barrelDiameter; }
            set 
            {
                if (barrelDiameter != value)
                {
                    barrelDiameter = value;

                    if (barrelDiameterChanged != null)
                        barrelDiameterChanged(this, EventArgs.Empty);
                }
            }
        }

        public double WallThickness
        {
            get { return wallThickness; }
            set 
            {
                if (wallThickness != value)
                {
                    wallThickness = value;

                    if (wallThicknessChanged != null)
                        wallThicknessChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool EndLoaded
        {
            get { return endLoaded; }
            set 
            {
                // Assigning the value EndLoaded already holds does nothing, so EndLoadedChanged
                // fires only when the flag flips.
                if (endLoaded != value)
                {
                    endLoaded = value;

                    if (endLoadedChanged != null)
                        endLoadedChanged(this, EventArgs.Empty);
                }
            }
        }
    }
}
