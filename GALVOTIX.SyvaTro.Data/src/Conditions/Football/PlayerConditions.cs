/*
 * Holds a player's name, identity Guid and unsigned external ID, and raises a matching change
 * event only when a setter receives a different value. Identity rests on the Guid alone: Equals
 * and GetHashCode both read it, so two instances with the same Guid count as one in hash-based
 * collections.
 */
using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Football
{
    [Serializable]
    public class PlayerConditions : IPlayerConditions
    {
        #region Members
        private string name;
        private Guid guid;
        private uint externalID;
        #endregion

        #region Events
        /// <summary>
        /// The handler fields are [NonSerialized], so subscribers are not carried through
        /// serialization and are null after deserialization until handlers subscribe again.
        /// </summary>
        [NonSerialized]
        private EventHandler nameChanged;
        [NonSerialized]
        private EventHandler guidChanged;
        [NonSerialized]
        private EventHandler externalIDChanged;
        #endregion

        #region Event propreties
        public event EventHandler NameChanged
        {
            add { nameChanged += value; }
            remove { nameChanged -= value; }
        }

        public event EventHandler GuidChanged
        {
            add { guidChanged += value; }
            remove { guidChanged -= value; }
        }

        public event EventHandler ExternalIDChanged
        {
            add { externalIDChanged += value; }
            remove { externalIDChanged -= value; }
        }
        #endregion

        #region Constructors
        public PlayerConditions()
        {

        }

        /// <summary>
        /// Copies the three values from another implementation, and conditions must not be null. No
        /// handler can be attached yet, so setting ExternalID through its property raises no event
        /// here.
        /// </summary>
        public PlayerConditions(IPlayerConditions conditions)
        {
            this.name = conditions.Name;
            this.guid = conditions.Guid;
            this.ExternalID = conditions.ExternalID;
        }
        #endregion

        #region Overloading
        public override bool Equals(object obj)
        {
            if(obj is IPlayerConditions)
            {
                // Any IPlayerConditions compares equal when the Guids match, not only this class;
                // for example, two objects with different names but the same Guid are equal.
                return (Guid == (obj as IPlayerConditions).Guid);
            }
            else
            {
                // Other objects, including null, fall back to object reference equality, which is
                // false here.
                return base.Equals(obj);
            }
        }

        /// <summary>
        /// The hash depends on guid, so changing Guid while the object sits in a dictionary or hash
        /// set leaves it filed under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return guid.GetHashCode();
        }
        #endregion

        #region Propreties
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // The guard skips both the store and the event when the value is unchanged, so
                // setting Name to its current value notifies nobody.
                if(name != value)
                {
                    name = value;
                    if(nameChanged != null)
                    {
                        nameChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public Guid Guid
        {
            get
            {
                return guid;
            }
            set
            {
                if(guid != value)
                {
                    guid = value;
                    if(guidChanged != null)
                    {
                        guidChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public uint ExternalID
        {
            get
            {
                return externalID;
            }
            set
            {
                if(externalID != value)
                {
                    externalID = value;
                    if(externalIDChanged != null)
                    {
                        externalIDChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        #endregion

    }
}
