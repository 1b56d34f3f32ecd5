/*
 * Stores a golf ball's descriptive strings, numeric values and a generic flag, each behind a
 * property whose setter stores the value and then raises that property's change event. These
 * setters compare nothing, so assigning the same value again still notifies every subscriber. The
 * copy constructor fills the fields directly from any IBallConditions, and equality and hashing
 * rest on the Guid alone. Guid is marked as an XML attribute, so XmlSerializer writes it on the
 * element while the other public read/write properties appear as child elements.
 */
using System;
using System.Xml.Serialization;

namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
    [Serializable]
    public class BallConditions :  IBallConditions
    {
        #region Members
        /// <summary>
        /// guid is the only value used by Equals and GetHashCode, and the other fields play no part
        /// in comparisons.
        /// </summary>
        private Guid guid;
        /// <summary>
        /// With the parameterless constructor, every string starts as null, every double as 0 and
        /// isGeneric as false until a setter or the serializer assigns them.
        /// </summary>
        private string name;
        private string brand;
        private string model;
        private string type;
        private string category;
        private double corNormal;
        private double corTangential;
        private double diameter;
        /// <summary>
        /// The scaling-factor fields are exposed under different property names: drag as FactorCD,
        /// lift as FactorCL and spin as FactorCS, and momentOfInertia likewise appears as Inertia.
        /// </summary>
        private double dragScalingFactor;
        private double liftScalingFactor;
        private double spinScalingFactor;
        private double momentOfInertia;
        private double mass;
        private string notes;
        private bool  isGeneric;
        #endregion

        #region Events
        /// <summary>
        /// All sixteen handler fields are [NonSerialized], so serialized copies carry no
        /// subscribers. After deserialization each field is null until handlers subscribe again,
        /// and the null checks in the setters allow for that.
        /// </summary>
        [NonSerialized]
        private EventHandler guidChanged;
        [NonSerialized]
        private EventHandler nameChanged;
        [NonSerialized]
        private EventHandler brandChanged;
        [NonSerialized]
        private EventHandler modelChanged;
        [NonSerialized]
        private EventHandler typeChanged;
        [NonSerialized]
        private EventHandler categoryChanged;
        [NonSerialized]
        private EventHandler corNormalChanged; 
        [NonSerialized]
        private EventHandler corTangentialChanged;
        [NonSerialized]
        private EventHandler diameterChanged;
        [NonSerialized]
        private EventHandler dragScalingFactorChanged;
        [NonSerialized]
        private EventHandler liftScalingFactorChanged;
        [NonSerialized]
        private EventHandler spinScalingFactorChanged;
        [NonSerialized]
        private EventHandler momentOfInertiaChanged;
        [NonSerialized]
        private EventHandler massChanged;
        [NonSerialized]
        private EventHandler notesChanged;
        [NonSerialized]
        private EventHandler isGenericChanged;
        #endregion

        #region Event Propreties
        /// <summary>
        /// Each event has explicit add and remove accessors over its private field, which keeps the
        /// delegate in a named field that carries the [NonSerialized] attribute.
        /// </summary>
        public event EventHandler GuidChanged
        {
            add { guidChanged += value; }
            remove { guidChanged -= value; }
        }

        public event EventHandler NameChanged
        {
            add { nameChanged += value; }
            remove { nameChanged -= value; }
        }

        public event EventHandler BrandChanged
        {
            add { brandChanged += value; }
            remove { brandChanged -= value; }
        }

        public event EventHandler ModelChanged
        {
            add { modelChanged += value; }
            remove { modelChanged -= value; }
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

        /// <summary>
        /// The event names CORNormalChanged and CORTangentialChanged differ in case from the
        /// properties CorNormal and CorTangential that raise them, so subscribers must use the
        /// event names as declared.
        /// </summary>
        public event EventHandler CORNormalChanged
        {
            add { corNormalChanged += value; }
            remove { corNormalChanged -= value; }
        }

        public event EventHandler CORTangentialChanged
        {
            add { corTangentialChanged += value; }
            remove { corTangentialChanged -= value; }
        }

        public event EventHandler DiameterChanged
        {
            add { diameterChanged += value; }
            remove { diameterChanged -= value; }
        }

        /// <summary>
        /// FactorCD, FactorCL and FactorCS raise DragScalingFactorChanged, LiftScalingFactorChanged
        /// and SpinScalingFactorChanged respectively, and Inertia raises MomentOfInertiaChanged.
        /// </summary>
        public event EventHandler DragScalingFactorChanged
        {
            add { dragScalingFactorChanged += value; }
            remove { dragScalingFactorChanged -= value; }
        }

        public event EventHandler LiftScalingFactorChanged
        {
            add { liftScalingFactorChanged += value; }
            remove { liftScalingFactorChanged -= value; }
        }

        public event EventHandler SpinScalingFactorChanged
        {
            add { spinScalingFactorChanged += value; }
            remove { spinScalingFactorChanged -= value; }
        }

        public event EventHandler MomentOfInertiaChanged
        {
            add { momentOfInertiaChanged += value; }
            remove { momentOfInertiaChanged -= value; }
        }

        public event EventHandler MassChanged
        {
            add { massChanged += value; }
            remove { massChanged -= value; }
        }

        public event EventHandler NotesChanged
        {
            add { notesChanged += value; }
            remove { notesChanged -= value; }
        }

        public event EventHandler IsGenericChanged
        {
            add { isGenericChanged += value; }
            remove { isGenericChanged -= value; }
        }
        #endregion

        #region Propreties
        /// <summary>
        /// XmlSerializer writes Guid as an XML attribute on the ball's element rather than as a
        /// child element.
        /// </summary>
        [XmlAttribute]
        public Guid Guid
        {
            get
            {
                return guid;
            }
            set
            {
                // The value is stored before the event fires, so a handler reading Guid sees the
                // new value. No equality check comes first, so every assignment raises
                // GuidChanged.
                guid = value;
                // The hash depends on guid, so changing Guid while the object is a dictionary key
                // or hash-set member leaves it under its old hash, and the collection will not
                // find it.
                if(guidChanged != null)
                {
                    // Each notification gets a new EventArgs that carries no data, and handlers
                    // read the new value from the sender.
                    guidChanged(this, new EventArgs());
                }
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Like every string setter here, null and empty strings are stored as given with
                // no validation.
                name = value;
                if (nameChanged != null)
                {
                    nameChanged(this, new EventArgs());
                }
            }
        }

        public string Brand
        {
            get
            {
                return brand;
            }
            set
            {
                brand = value;
                if (brandChanged != null)
                {
                    brandChanged(this, new EventArgs());
                }
            }
        }

        public string Model
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
                if (modelChanged != null)
                {
                    modelChanged(this, new EventArgs());
                }
            }
        }

        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
                if (typeChanged != null)
                {
                    typeChanged(this, new EventArgs());
                }
            }
        }

        public string Category
        {
            get
            {
                return category;
            }
            set
            {
                category = value;
                if (categoryChanged != null)
                {
                    categoryChanged(this, new EventArgs());
                }
            }
        }

        public double CorNormal
        {
            get
            {
                return corNormal;
            }
            set
            {
                // The numeric setters accept any double, including negative values, NaN and
                // infinities, and enforce no range.
                corNormal = value;
                if (corNormalChanged != null)
                {
                    corNormalChanged(this, new EventArgs());
                }
            }
        }

        public double CorTangential
        {
            get
            {
                return corTangential;
            }
            set
            {
                corTangential  = value;
                if (corTangentialChanged != null)
                {
                    corTangentialChanged(this, new EventArgs());
                }
            }
        }

        public double Diameter
        {
            get
            {
                return diameter;
            }
            set
            {
                diameter = value;
                if (diameterChanged != null)
                {
                    diameterChanged(this, new EventArgs());
                }
            }
        }

        public double FactorCD
        {
            get
            {
                return dragScalingFactor;
            }
            set
            {
                dragScalingFactor = value;
                if (dragScalingFactorChanged != null)
                {
                    dragScalingFactorChanged(this, new EventArgs());
                }
            }
        }

        public double FactorCL
        {
            get
            {
                return liftScalingFactor;
            }
            set
            {
                liftScalingFactor = value;
                if (liftScalingFactorChanged != null)
                {
                    liftScalingFactorChanged(this, new EventArgs());
                }
            }
        }

        public double FactorCS
        {
            get
            {
                return spinScalingFactor;
            }
            set
            {
                spinScalingFactor = value;
                if (spinScalingFactorChanged != null)
                {
                    spinScalingFactorChanged(this, new EventArgs());
                }
            }
        }

        public double Inertia
        {
            get
            {
                return momentOfInertia;
            }
            set
            {
                momentOfInertia = value;
                if (momentOfInertiaChanged != null)
                {
                    momentOfInertiaChanged(this, new EventArgs());
                }
            }
        }

        public double Mass
        {
            get
            {
                return mass;
            }
            set
            {
                mass = value;
                if (massChanged != null)
                {
                    massChanged(this, new EventArgs());
                }
            }
        }

        public string Notes
        {
            get
            {
                return notes;
            }
            set
            {
                notes = value;
                if (notesChanged != null)
                {
                    notesChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// IsGeneric follows the same store-then-notify pattern, so setting true when it is already
        /// true still raises IsGenericChanged.
        /// </summary>
        public bool IsGeneric
        {
            get
            {
                return isGeneric;
            }
            set
            {
                isGeneric = value;
                if(isGenericChanged != null)
                {
                    isGenericChanged(this, new EventArgs());
                }
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The public parameterless constructor lets XmlSerializer create instances before it
        /// assigns properties, and it leaves every field at its default.
        /// </summary>
        public BallConditions()
        {

        }

        /// <summary>
        /// Copies all sixteen values from another implementation by writing the fields directly, so
        /// no change events fire. ballConditions must not be null, or the first read throws
        /// NullReferenceException. Strings are immutable, so later assignments on the source do not
        /// show up in the copy.
        /// </summary>
        public BallConditions(IBallConditions ballConditions)
        {
            this.guid = ballConditions.Guid;
            this.name = ballConditions.Name;
            this.brand = ballConditions.Brand;
            this.model = ballConditions.Model;
            this.type = ballConditions.Type;
            this.category = ballConditions.Category;
            this.corNormal = ballConditions.CorNormal;
            this.corTangential = ballConditions.CorTangential;
            this.diameter = ballConditions.Diameter;
            this.dragScalingFactor = ballConditions.FactorCD;
            this.liftScalingFactor = ballConditions.FactorCL;
            this.spinScalingFactor = ballConditions.FactorCS;
            this.momentOfInertia = ballConditions.Inertia;
            this.mass = ballConditions.Mass;
            this.notes = ballConditions.Notes;
            this.isGeneric = ballConditions.IsGeneric;
        }
        #endregion

        #region Overloading
        /// <summary>
        /// The as-cast gives null for both null and non-ball objects, so one check covers both. For
        /// example, another IBallConditions implementation with the same Guid but a different Name
        /// compares equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            IBallConditions ball = obj as IBallConditions;
            if (ball != null)
            {
                return (ball.Guid == Guid);
            }
            // Non-ball objects fall back to object reference equality, and such an object can
            // never be this instance, so the result here is false.
            return base.Equals(obj);
        }

        /// <summary>
        /// Hashing only guid keeps GetHashCode consistent with Equals, because any two instances
        /// that compare equal share a Guid and therefore a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return guid.GetHashCode();
        }
        #endregion
    }
}
