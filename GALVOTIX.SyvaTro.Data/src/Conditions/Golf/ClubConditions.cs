/*
 * Holds the measured properties of one golf club (club-wide values, head values and shaft values)
 * as a single serializable object that implements three interfaces at once. The Head and Shaft
 * properties return the object itself, so reads and writes through them reach the same private
 * fields as direct access. Every public property setter stores its value and then raises its own
 * change event, one EventHandler per stored field. Subscriptions go through synchronized add and
 * remove accessors whose handler fields are excluded from binary serialization. Identity is the
 * Guid alone: Equals and GetHashCode use it, and the copy constructor carries it over, so a copy
 * equals its source.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
    /// <summary>
    /// This class contains the information for a single club. 
    /// </summary>
    [Serializable]
    public class ClubConditions : IClubConditions, IClubHeadConditions, IClubShaftConditions
    {
        /// <summary>
        /// Identity of the club. Equals and GetHashCode look at this value only, and XML
        /// serialization writes it as an attribute through the Guid property.
        /// </summary>
        private Guid guid;
        /// <summary>
        /// Display name. It plays no part in equality, so two clubs with the same name but
        /// different Guids are unequal.
        /// </summary>
        private string name;
        /// <summary>
        /// Club-level measurements. Each is read and written through a property of the same name
        /// that raises a matching change event, and this class enforces no range or unit on any of
        /// them.
        /// </summary>
        private double clubTotalFlexCPM;
        private double clubSwingWeight;
        private double clubTotalWeight;
        private double clubLie;
        /// <summary>
        /// Keeps the ClubLenght spelling of its property. The obsolete ShaftLength property also
        /// reads and writes this field directly, bypassing the property and its event.
        /// </summary>
        private double clubLenght;
        private double clubFaceAngle;
        private string notes;
        /// <summary>
        /// Stored flag with a change event. Nothing in this class reads it to alter any other
        /// behaviour.
        /// </summary>
        private bool isGeneric;
        /// <summary>
        /// Head values, exposed through IClubHeadConditions. Because Head returns this object, they
        /// live beside the club values instead of in a separate head instance.
        /// </summary>
        private string headType;
        private string headCategory;
        private string headBrand;
        private string headModel;
        /// <summary>
        /// Model loft and actual loft are held as two separate numbers, and neither is ever derived
        /// from the other.
        /// </summary>
        private double headModelLoft;
        private double headHoselDiameter;
        private double headActualLoft;
        private double headRollRadius;
        private double headBulgeRadius;
        private double headVerticalMOI;
        private double headHorizontalMOI;
        private double headWeight;
        private double headFaceWidth;
        private double headFaceHeight;
        private double headDepth;
        private double headCORnormal;
        private double headCORtangential;
        private double headVerticalCOG;
        private double headHorizontalCOG;
        /// <summary>
        /// Shaft values, exposed through IClubShaftConditions in the same way as the head values.
        /// The class keeps no link between shaftFlex (a string), shaftFlexCPM and clubTotalFlexCPM.
        /// </summary>
        private string shaftType;
        private string shaftCategory;
        private string shaftBrand;
        private string shaftModel;
        private string shaftFlex;
        private double shaftTipDiameter;
        private double shaftWeight;
        private double shaftFlexCPM;
        private double shaftTorque;
        private double shaftTipDeflection;
        private double shaftDeflectionPointFromTip;

        /// <summary>
        /// Constructor
        /// </summary>
        public ClubConditions()
        { }

        /// <summary>
        /// Copy Constructor.
        /// </summary>
        /// <param name="clubConditions">Source</param>
        public ClubConditions(IClubConditions clubConditions)
        {
            // Copies value by value from the source. A null source throws NullReferenceException
            // here, before anything is assigned. Nothing can have subscribed to this new object
            // yet, so the property setters used further down raise no events.
            name = clubConditions.Name;
            // Copying the Guid makes the new object equal to its source under Equals, with the
            // same hash code. Both therefore count as one club in sets and dictionaries, even
            // though they are separate objects whose values can later diverge.
            guid = clubConditions.Guid;
            clubFaceAngle = clubConditions.ClubFaceAngle;
            clubLenght = clubConditions.ClubLenght;
            clubLie = clubConditions.ClubLie;
            clubSwingWeight = clubConditions.ClubSwingWeight;
            clubTotalWeight = clubConditions.ClubTotalWeight;
            clubTotalFlexCPM = clubConditions.ClubTotalFlexCPM;
            isGeneric = clubConditions.IsGeneric;
            // Strings are immutable, so sharing the reference with the source is enough. Later
            // assignments on either object do not affect the other.
            notes = clubConditions.Notes;
            // Head on the left is this object, so each assignment goes through its head property
            // setter into this object's own field. On the right, the source's Head may be any
            // IClubHeadConditions and is read one value at a time.
            Head.HeadActualLoft = clubConditions.Head.HeadActualLoft;
            Head.HeadBrand = clubConditions.Head.HeadBrand;
            Head.HeadBulgeRadius = clubConditions.Head.HeadBulgeRadius;
            Head.HeadCategory = clubConditions.Head.HeadCategory;
            Head.HeadCORnormal = clubConditions.Head.HeadCORnormal;
            Head.HeadCORtangential = clubConditions.Head.HeadCORtangential;
            Head.HeadDepth = clubConditions.Head.HeadDepth;
            Head.HeadFaceHeight = clubConditions.Head.HeadFaceHeight;
            Head.HeadFaceWidth = clubConditions.Head.HeadFaceWidth;
            Head.HeadHorizontalCOG = clubConditions.Head.HeadHorizontalCOG;
            Head.HeadHorizontalMOI = clubConditions.Head.HeadHorizontalMOI;
            Head.HeadHoselDiameter = clubConditions.Head.HeadHoselDiameter;
            Head.HeadModel = clubConditions.Head.HeadModel;
            Head.HeadModelLoft = clubConditions.Head.HeadModelLoft;
            Head.HeadRollRadius = clubConditions.Head.HeadRollRadius;
            Head.HeadType = clubConditions.Head.HeadType;
            Head.HeadVerticalCOG = clubConditions.Head.HeadVerticalCOG;
            Head.HeadVerticalMOI = clubConditions.Head.HeadVerticalMOI;
            Head.HeadWeight = clubConditions.Head.HeadWeight;
            // Shaft on the left also resolves to this object. The order of these assignments does
            // not matter, because each writes a separate field and none reads another.
            Shaft.ShaftBrand = clubConditions.Shaft.ShaftBrand;
            Shaft.ShaftCategory = clubConditions.Shaft.ShaftCategory;
            Shaft.ShaftDeflectionPointFromTip = clubConditions.Shaft.ShaftDeflectionPointFromTip;
            Shaft.ShaftFlex = clubConditions.Shaft.ShaftFlex;
            Shaft.ShaftFlexCPM = clubConditions.Shaft.ShaftFlexCPM;
            Shaft.ShaftModel = clubConditions.Shaft.ShaftModel;
            Shaft.ShaftTipDeflection = clubConditions.Shaft.ShaftTipDeflection;
            Shaft.ShaftTipDiameter = clubConditions.Shaft.ShaftTipDiameter;
            Shaft.ShaftTorque = clubConditions.Shaft.ShaftTorque;
            Shaft.ShaftType = clubConditions.Shaft.ShaftType;
            Shaft.ShaftWeight = clubConditions.Shaft.ShaftWeight;
        }

        #region Events

        /// <summary>
        /// NonSerialized keeps subscribers out of binary serialization. A deserialized club
        /// therefore starts with no handlers, and listeners must subscribe again after loading.
        /// </summary>
        [NonSerialized]
        private EventHandler guidChanged;
        /// <summary>
        /// Explicit accessors let the backing delegate field carry NonSerialized. The same
        /// add/remove pattern repeats for every event in this region.
        /// </summary>
        public event EventHandler GuidChanged
        {
            // Synchronized on an instance accessor locks this object for the duration of the call.
            // Two threads subscribing at once therefore cannot both read the old list and lose one
            // of the handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                // Combine returns value alone when the field is null, so the first subscription
                // needs no special case. Adding the same handler twice puts it in the list twice,
                // and it then runs twice per change.
                this.guidChanged = (EventHandler)System.Delegate.Combine(this.guidChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                // Remove drops the last matching occurrence and returns null once no handlers
                // remain, which is what the setters' null checks test. Removing a handler that was
                // never added leaves the list unchanged.
                this.guidChanged = (EventHandler)System.Delegate.Remove(this.guidChanged, value);
            }
        }

        /// <summary>
        /// Raised by the Name setter with an empty EventArgs. Handlers that need the new value must
        /// read Name back from the sender.
        /// </summary>
        [NonSerialized]
        private EventHandler nameChanged;
        public event EventHandler NameChanged
        {
            // Every add and remove accessor in this class locks the same instance, so all
            // subscriptions to one club are serialized together.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.nameChanged = (EventHandler)System.Delegate.Combine(this.nameChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.nameChanged = (EventHandler)System.Delegate.Remove(this.nameChanged, value);
            }
        }

        /// <summary>
        /// Raised by ClubTotalFlexCPM only. Setting ShaftFlexCPM does not raise it, because the two
        /// values are stored and signalled independently.
        /// </summary>
        [NonSerialized]
        private EventHandler clubTotalFlexCPMChanged;
        public event EventHandler ClubTotalFlexCPMChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.clubTotalFlexCPMChanged = (EventHandler)System.Delegate.Combine(this.clubTotalFlexCPMChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.clubTotalFlexCPMChanged = (EventHandler)System.Delegate.Remove(this.clubTotalFlexCPMChanged, value);
            }
        }

        /// <summary>
        /// Fired when the club swing weight changes
        /// </summary>
        [NonSerialized]
        private EventHandler clubSwingWeightChanged;
        public event EventHandler ClubSwingWeightChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                // Same Combine pattern as above. The summary over the field describes this event,
                // which is raised only by the ClubSwingWeight setter.
                this.clubSwingWeightChanged = (EventHandler)System.Delegate.Combine(this.clubSwingWeightChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.clubSwingWeightChanged = (EventHandler)System.Delegate.Remove(this.clubSwingWeightChanged, value);
            }
        }

        /// <summary>
        /// Raised only by ClubTotalWeight. Changing HeadWeight or ShaftWeight neither recomputes
        /// the total nor raises this event.
        /// </summary>
        [NonSerialized]
        private EventHandler clubTotalWeightChanged;
        public event EventHandler ClubTotalWeightChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.clubTotalWeightChanged = (EventHandler)System.Delegate.Combine(this.clubTotalWeightChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.clubTotalWeightChanged = (EventHandler)System.Delegate.Remove(this.clubTotalWeightChanged, value);
            }
        }

        /// <summary>
        /// Raised by ClubLie. Like every event here, it fires on each assignment, even when the new
        /// value equals the old one.
        /// </summary>
        [NonSerialized]
        private EventHandler clubLieChanged;
        public event EventHandler ClubLieChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.clubLieChanged = (EventHandler)System.Delegate.Combine(this.clubLieChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.clubLieChanged = (EventHandler)System.Delegate.Remove(this.clubLieChanged, value);
            }
        }

        /// <summary>
        /// Raised by the ClubLenght setter. The obsolete ShaftLength setter writes the same field
        /// without raising it.
        /// </summary>
        [NonSerialized]
        private EventHandler clubLenghtChanged;
        public event EventHandler ClubLenghtChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.clubLenghtChanged = (EventHandler)System.Delegate.Combine(this.clubLenghtChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.clubLenghtChanged = (EventHandler)System.Delegate.Remove(this.clubLenghtChanged, value);
            }
        }

        /// <summary>
        /// Raised by ClubFaceAngle after the field has been updated, so handlers reading the
        /// property see the new angle.
        /// </summary>
        [NonSerialized]
        private EventHandler clubFaceAngleChanged;
        public event EventHandler ClubFaceAngleChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.clubFaceAngleChanged = (EventHandler)System.Delegate.Combine(this.clubFaceAngleChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.clubFaceAngleChanged = (EventHandler)System.Delegate.Remove(this.clubFaceAngleChanged, value);
            }
        }

        /// <summary>
        /// Raised by Notes on every assignment, including null or an empty string.
        /// </summary>
        [NonSerialized]
        private EventHandler notesChanged;
        public event EventHandler NotesChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.notesChanged = (EventHandler)System.Delegate.Combine(this.notesChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.notesChanged = (EventHandler)System.Delegate.Remove(this.notesChanged, value);
            }
        }

        /// <summary>
        /// Raised by IsGeneric for both true and false assignments, whether or not the flag
        /// actually changed.
        /// </summary>
        [NonSerialized]
        private EventHandler isGenericChanged;
        public event EventHandler IsGenericChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.isGenericChanged = (EventHandler)System.Delegate.Combine(this.isGenericChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.isGenericChanged = (EventHandler)System.Delegate.Remove(this.isGenericChanged, value);
            }
        }

        /// <summary>
        /// Head events start here. The obsolete Type property also raises this event, because it
        /// forwards through Head.HeadType to the same setter.
        /// </summary>
        [NonSerialized]
        private EventHandler headTypeChanged;
        public event EventHandler HeadTypeChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headTypeChanged = (EventHandler)System.Delegate.Combine(this.headTypeChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headTypeChanged = (EventHandler)System.Delegate.Remove(this.headTypeChanged, value);
            }
        }

        /// <summary>
        /// Also raised through the obsolete Category property, which forwards to HeadCategory.
        /// </summary>
        [NonSerialized]
        private EventHandler headCategoryChanged;
        public event EventHandler HeadCategoryChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headCategoryChanged = (EventHandler)System.Delegate.Combine(this.headCategoryChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headCategoryChanged = (EventHandler)System.Delegate.Remove(this.headCategoryChanged, value);
            }
        }

        /// <summary>
        /// Head brand and head model are independent strings, so setting one never raises the
        /// other's event.
        /// </summary>
        [NonSerialized]
        private EventHandler headBrandChanged;
        public event EventHandler HeadBrandChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headBrandChanged = (EventHandler)System.Delegate.Combine(this.headBrandChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headBrandChanged = (EventHandler)System.Delegate.Remove(this.headBrandChanged, value);
            }
        }

        [NonSerialized]
        private EventHandler headModelChanged;
        public event EventHandler HeadModelChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headModelChanged = (EventHandler)System.Delegate.Combine(this.headModelChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headModelChanged = (EventHandler)System.Delegate.Remove(this.headModelChanged, value);
            }
        }

        /// <summary>
        /// Raised only by HeadModelLoft. The obsolete ClubHeadLoft forwards to HeadActualLoft, so
        /// it raises HeadActualLoftChanged instead.
        /// </summary>
        [NonSerialized]
        private EventHandler headModelLoftChanged;
        public event EventHandler HeadModelLoftChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headModelLoftChanged = (EventHandler)System.Delegate.Combine(this.headModelLoftChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headModelLoftChanged = (EventHandler)System.Delegate.Remove(this.headModelLoftChanged, value);
            }
        }

        /// <summary>
        /// Raised by HeadHoselDiameter. It has no obsolete alias and no link to ShaftTipDiameter.
        /// </summary>
        [NonSerialized]
        private EventHandler headHoselDiameterChanged;
        public event EventHandler HeadHoselDiameterChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headHoselDiameterChanged = (EventHandler)System.Delegate.Combine(this.headHoselDiameterChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headHoselDiameterChanged = (EventHandler)System.Delegate.Remove(this.headHoselDiameterChanged, value);
            }
        }

        /// <summary>
        /// Raised by HeadActualLoft directly or by the obsolete ClubHeadLoft setter.
        /// </summary>
        [NonSerialized]
        private EventHandler headActualLoftChanged;
        public event EventHandler HeadActualLoftChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headActualLoftChanged = (EventHandler)System.Delegate.Combine(this.headActualLoftChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headActualLoftChanged = (EventHandler)System.Delegate.Remove(this.headActualLoftChanged, value);
            }
        }

        /// <summary>
        /// Raised by HeadRollRadius directly or through the obsolete ClubHeadFaceRadius property.
        /// </summary>
        [NonSerialized]
        private EventHandler headRollRadiusChanged;
        public event EventHandler HeadRollRadiusChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headRollRadiusChanged = (EventHandler)System.Delegate.Combine(this.headRollRadiusChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headRollRadiusChanged = (EventHandler)System.Delegate.Remove(this.headRollRadiusChanged, value);
            }
        }

        /// <summary>
        /// HeadBulgeRadius has no obsolete alias, so this event comes only from its own setter.
        /// </summary>
        [NonSerialized]
        private EventHandler headBulgeRadiusChanged;
        public event EventHandler HeadBulgeRadiusChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headBulgeRadiusChanged = (EventHandler)System.Delegate.Combine(this.headBulgeRadiusChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headBulgeRadiusChanged = (EventHandler)System.Delegate.Remove(this.headBulgeRadiusChanged, value);
            }
        }

        /// <summary>
        /// Vertical and horizontal MOI are signalled separately, so a change to one never triggers
        /// handlers of the other.
        /// </summary>
        [NonSerialized]
        private EventHandler headVerticalMOIChanged;
        public event EventHandler HeadVerticalMOIChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headVerticalMOIChanged = (EventHandler)System.Delegate.Combine(this.headVerticalMOIChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headVerticalMOIChanged = (EventHandler)System.Delegate.Remove(this.headVerticalMOIChanged, value);
            }
        }

        [NonSerialized]
        private EventHandler headHorizontalMOIChanged;
        public event EventHandler HeadHorizontalMOIChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headHorizontalMOIChanged = (EventHandler)System.Delegate.Combine(this.headHorizontalMOIChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headHorizontalMOIChanged = (EventHandler)System.Delegate.Remove(this.headHorizontalMOIChanged, value);
            }
        }

        /// <summary>
        /// Raised by HeadWeight and by the obsolete ClubHeadMass setter, which forwards through
        /// Head.
        /// </summary>
        [NonSerialized]
        private EventHandler headWeightChanged;
        public event EventHandler HeadWeightChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headWeightChanged = (EventHandler)System.Delegate.Combine(this.headWeightChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headWeightChanged = (EventHandler)System.Delegate.Remove(this.headWeightChanged, value);
            }
        }

        /// <summary>
        /// Raised through HeadFaceWidth or the obsolete ClubHeadWidth.
        /// </summary>
        [NonSerialized]
        private EventHandler headFaceWidthChanged;
        public event EventHandler HeadFaceWidthChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headFaceWidthChanged = (EventHandler)System.Delegate.Combine(this.headFaceWidthChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headFaceWidthChanged = (EventHandler)System.Delegate.Remove(this.headFaceWidthChanged, value);
            }
        }

        /// <summary>
        /// Raised through HeadFaceHeight or the obsolete ClubHeadHeight.
        /// </summary>
        [NonSerialized]
        private EventHandler headFaceHeightChanged;
        public event EventHandler HeadFaceHeightChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headFaceHeightChanged = (EventHandler)System.Delegate.Combine(this.headFaceHeightChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headFaceHeightChanged = (EventHandler)System.Delegate.Remove(this.headFaceHeightChanged, value);
            }
        }

        /// <summary>
        /// Raised through HeadDepth or the obsolete ClubHeadDepth.
        /// </summary>
        [NonSerialized]
        private EventHandler headDepthChanged;
        public event EventHandler HeadDepthChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headDepthChanged = (EventHandler)System.Delegate.Combine(this.headDepthChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headDepthChanged = (EventHandler)System.Delegate.Remove(this.headDepthChanged, value);
            }
        }

        /// <summary>
        /// Raised through HeadCORnormal or the obsolete CorNormal.
        /// </summary>
        [NonSerialized]
        private EventHandler headCORnormalChanged;
        public event EventHandler HeadCORnormalChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headCORnormalChanged = (EventHandler)System.Delegate.Combine(this.headCORnormalChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headCORnormalChanged = (EventHandler)System.Delegate.Remove(this.headCORnormalChanged, value);
            }
        }

        /// <summary>
        /// Raised through HeadCORtangential or the obsolete CorTangential.
        /// </summary>
        [NonSerialized]
        private EventHandler headCORtangentialChanged;
        public event EventHandler HeadCORtangentialChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headCORtangentialChanged = (EventHandler)System.Delegate.Combine(this.headCORtangentialChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headCORtangentialChanged = (EventHandler)System.Delegate.Remove(this.headCORtangentialChanged, value);
            }
        }

        /// <summary>
        /// Vertical and horizontal COG, like the MOI pair, each have their own event.
        /// </summary>
        [NonSerialized]
        private EventHandler headVerticalCOGChanged;
        public event EventHandler HeadVerticalCOGChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headVerticalCOGChanged = (EventHandler)System.Delegate.Combine(this.headVerticalCOGChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headVerticalCOGChanged = (EventHandler)System.Delegate.Remove(this.headVerticalCOGChanged, value);
            }
        }

        [NonSerialized]
        private EventHandler headHorizontalCOGChanged;
        public event EventHandler HeadHorizontalCOGChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.headHorizontalCOGChanged = (EventHandler)System.Delegate.Combine(this.headHorizontalCOGChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.headHorizontalCOGChanged = (EventHandler)System.Delegate.Remove(this.headHorizontalCOGChanged, value);
            }
        }

        /// <summary>
        /// Shaft events start here. No obsolete member forwards to a shaft property, so each of
        /// these is raised only by its own setter.
        /// </summary>
        [NonSerialized]
        private EventHandler shaftTypeChanged;
        public event EventHandler ShaftTypeChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.shaftTypeChanged = (EventHandler)System.Delegate.Combine(this.shaftTypeChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.shaftTypeChanged = (EventHandler)System.Delegate.Remove(this.shaftTypeChanged, value);
            }
        }

        [NonSerialized]
        private EventHandler shaftCategoryChanged;
        public event EventHandler ShaftCategoryChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.shaftCategoryChanged = (EventHandler)System.Delegate.Combine(this.shaftCategoryChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.shaftCategoryChanged = (EventHandler)System.Delegate.Remove(this.shaftCategoryChanged, value);
            }
        }

        /// <summary>
        /// Brand, model, type and category of the shaft are separate strings, each with its own
        /// event.
        /// </summary>
        [NonSerialized]
        private EventHandler shaftBrandChanged;
        public event EventHandler ShaftBrandChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.shaftBrandChanged = (EventHandler)System.Delegate.Combine(this.shaftBrandChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.shaftBrandChanged = (EventHandler)System.Delegate.Remove(this.shaftBrandChanged, value);
            }
        }

        [NonSerialized]
        private EventHandler shaftModelChanged;
        public event EventHandler ShaftModelChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.shaftModelChanged = (EventHandler)System.Delegate.Combine(this.shaftModelChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.shaftModelChanged = (EventHandler)System.Delegate.Remove(this.shaftModelChanged, value);
            }
        }

        /// <summary>
        /// ShaftFlex and ShaftFlexCPM have separate events, so a handler that needs both values
        /// must subscribe to both.
        /// </summary>
        [NonSerialized]
        private EventHandler shaftFlexChanged;
        public event EventHandler ShaftFlexChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.shaftFlexChanged = (EventHandler)System.Delegate.Combine(this.shaftFlexChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.shaftFlexChanged = (EventHandler)System.Delegate.Remove(this.shaftFlexChanged, value);
            }
        }

        [NonSerialized]
        private EventHandler shaftTipDiameterChanged;
        public event EventHandler ShaftTipDiameterChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.shaftTipDiameterChanged = (EventHandler)System.Delegate.Combine(this.shaftTipDiameterChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.shaftTipDiameterChanged = (EventHandler)System.Delegate.Remove(this.shaftTipDiameterChanged, value);
            }
        }

        /// <summary>
        /// Raised by ShaftWeight alone. ClubTotalWeight is not derived from it here.
        /// </summary>
        [NonSerialized]
        private EventHandler shaftWeightChanged;
        public event EventHandler ShaftWeightChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.shaftWeightChanged = (EventHandler)System.Delegate.Combine(this.shaftWeightChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.shaftWeightChanged = (EventHandler)System.Delegate.Remove(this.shaftWeightChanged, value);
            }
        }

        [NonSerialized]
        private EventHandler shaftFlexCPMChanged;
        public event EventHandler ShaftFlexCPMChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.shaftFlexCPMChanged = (EventHandler)System.Delegate.Combine(this.shaftFlexCPMChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.shaftFlexCPMChanged = (EventHandler)System.Delegate.Remove(this.shaftFlexCPMChanged, value);
            }
        }

        /// <summary>
        /// Raised by ShaftTorque. No other property reads or adjusts the torque value.
        /// </summary>
        [NonSerialized]
        private EventHandler shaftTorqueChanged;
        public event EventHandler ShaftTorqueChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.shaftTorqueChanged = (EventHandler)System.Delegate.Combine(this.shaftTorqueChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.shaftTorqueChanged = (EventHandler)System.Delegate.Remove(this.shaftTorqueChanged, value);
            }
        }

        [NonSerialized]
        private EventHandler shaftTipDeflectionChanged;
        public event EventHandler ShaftTipDeflectionChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.shaftTipDeflectionChanged = (EventHandler)System.Delegate.Combine(this.shaftTipDeflectionChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.shaftTipDeflectionChanged = (EventHandler)System.Delegate.Remove(this.shaftTipDeflectionChanged, value);
            }
        }

        /// <summary>
        /// Last of the per-property events. Each stored field in the class has exactly one matching
        /// event.
        /// </summary>
        [NonSerialized]
        private EventHandler shaftDeflectionPointFromTipChanged;
        public event EventHandler ShaftDeflectionPointFromTipChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                this.shaftDeflectionPointFromTipChanged = (EventHandler)System.Delegate.Combine(this.shaftDeflectionPointFromTipChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                this.shaftDeflectionPointFromTipChanged = (EventHandler)System.Delegate.Remove(this.shaftDeflectionPointFromTipChanged, value);
            }
        }
        #endregion

        #region Object overrides
        /// <summary>
        /// Any IClubConditions with the same Guid counts as equal, even a different implementation
        /// or an object whose measurements all differ. No other value is compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is IClubConditions)
                return Guid == ((IClubConditions)obj).Guid; 

            // Reached only when obj is null or not an IClubConditions. Such an obj cannot be this
            // object, so the reference comparison inherited from object returns false.
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Hashes only the Guid, matching Equals. Assigning a new Guid to an object already
            // held in a hash-based collection leaves it filed under the old hash, so the Guid
            // should be set before insertion.
            return Guid.GetHashCode();
        }
        #endregion
        
        #region IClubConditions Members
        /// <summary>
        /// Returns this object typed as IClubHeadConditions, not a separate head. Reads and writes
        /// through it go to this object's fields and raise this object's events, with the club as
        /// sender.
        /// </summary>
        public IClubHeadConditions Head
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Returns this object for the shaft as well. Holding the returned reference keeps the
        /// whole club alive, and casting it back yields the club.
        /// </summary>
        public IClubShaftConditions Shaft
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// XmlAttribute makes XmlSerializer write the Guid as an attribute of the club element
        /// instead of as a child element.
        /// </summary>
        [XmlAttribute()]
        public Guid Guid
        {
            get
            {
                return guid;
            }
            set
            {
                // The field is assigned before the event fires, so handlers reading Guid see the
                // new value. Equals and GetHashCode change along with it at once.
                guid = value;
                // The null check skips raising when nobody has subscribed. Every setter below
                // follows this same store-then-notify order.
                if (guidChanged != null)
                    guidChanged(this, new EventArgs());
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
                // No validation is done: null or empty names are stored as given and still raise
                // NameChanged.
                name = value;
                if (nameChanged != null)
                    nameChanged(this, new EventArgs());
            }
        }
      
        /// <summary>
        /// Stored exactly as given. Nothing here relates it to ShaftFlexCPM or derives one from the
        /// other.
        /// </summary>
        public double ClubTotalFlexCPM
        {
            get
            {
                return clubTotalFlexCPM;
            }
            set
            {
                clubTotalFlexCPM = value;
                if (clubTotalFlexCPMChanged != null)
                    clubTotalFlexCPMChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Any double is accepted, including zero, negatives or NaN. The event fires after the
        /// store.
        /// </summary>
        public double ClubSwingWeight
        {
            get
            {
                return clubSwingWeight;
            }
            set
            {
                clubSwingWeight = value;
                if (clubSwingWeightChanged != null)
                    clubSwingWeightChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Stored independently. The sum of head and shaft weights is neither computed nor checked
        /// against this value.
        /// </summary>
        public double ClubTotalWeight
        {
            get
            {
                return clubTotalWeight;
            }
            set
            {
                clubTotalWeight = value;
                if (clubTotalWeightChanged != null)
                    clubTotalWeightChanged(this, new EventArgs());
            }
        }

        public double ClubLie
        {
            get
            {
                return clubLie;
            }
            set
            {
                clubLie = value;
                if (clubLieChanged != null)
                    clubLieChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// The setter raises ClubLenghtChanged. The obsolete ShaftLength writes the same field
        /// directly and does not.
        /// </summary>
        public double ClubLenght
        {
            get
            {
                return clubLenght;
            }
            set
            {
                clubLenght = value;
                if (clubLenghtChanged != null)
                    clubLenghtChanged(this, new EventArgs());
            }
        }

        public double ClubFaceAngle
        {
            get
            {
                return clubFaceAngle;
            }
            set
            {
                clubFaceAngle = value;
                if (clubFaceAngleChanged != null)
                    clubFaceAngleChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Free-form text with no length limit enforced here.
        /// </summary>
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
                    notesChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Plain flag with a change event. Nothing in this class reads it.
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
                if (isGenericChanged != null)
                    isGenericChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Reachable both directly and as Head.HeadType, which is this same property on this same
        /// object.
        /// </summary>
        public string HeadType
        {
            get
            {
                return headType;
            }
            set
            {
                headType = value;
                if (headTypeChanged != null)
                    headTypeChanged(this, new EventArgs());
            }
        }

        public string HeadCategory
        {
            get
            {
                return headCategory;
            }
            set
            {
                headCategory = value;
                if (headCategoryChanged != null)
                    headCategoryChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Reachable through Head. Assignments from either path raise HeadBrandChanged once.
        /// </summary>
        public string HeadBrand
        {
            get
            {
                return headBrand;
            }
            set
            {
                headBrand = value;
                if (headBrandChanged != null)
                    headBrandChanged(this, new EventArgs());
            }
        }

        public string HeadModel
        {
            get
            {
                return headModel;
            }
            set
            {
                headModel = value;
                if (headModelChanged != null)
                    headModelChanged(this, new EventArgs());
            }
        }


        /// <summary>
        /// Stored separately from HeadActualLoft, and neither is derived from the other.
        /// </summary>
        public double HeadModelLoft
        {
            get
            {
                return headModelLoft;
            }
            set
            {
                headModelLoft = value;
                if (headModelLoftChanged != null)
                    headModelLoftChanged(this, new EventArgs());
            }
        }

        public double HeadHoselDiameter
        {
            get
            {
                return headHoselDiameter;
            }
            set
            {
                headHoselDiameter = value;
                if (headHoselDiameterChanged != null)
                    headHoselDiameterChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Target of the obsolete ClubHeadLoft property as well as of Head.HeadActualLoft.
        /// </summary>
        public double HeadActualLoft
        {
            get
            {
                return headActualLoft;
            }
            set
            {
                headActualLoft = value;
                if (headActualLoftChanged != null)
                    headActualLoftChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Target of the obsolete ClubHeadFaceRadius.
        /// </summary>
        public double HeadRollRadius
        {
            get
            {
                return headRollRadius;
            }
            set
            {
                headRollRadius = value;
                if (headRollRadiusChanged != null)
                    headRollRadiusChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Stored as given. Unlike the roll radius, it has no obsolete alias.
        /// </summary>
        public double HeadBulgeRadius
        {
            get
            {
                return headBulgeRadius;
            }
            set
            {
                headBulgeRadius = value;
                if (headBulgeRadiusChanged != null)
                    headBulgeRadiusChanged(this, new EventArgs());
            }
        }

        public double HeadVerticalMOI
        {
            get
            {
                return headVerticalMOI;
            }
            set
            {
                headVerticalMOI = value;
                if (headVerticalMOIChanged != null)
                    headVerticalMOIChanged(this, new EventArgs());
            }
        }

        public double HeadHorizontalMOI
        {
            get
            {
                return headHorizontalMOI;
            }
            set
            {
                headHorizontalMOI = value;
                if (headHorizontalMOIChanged != null)
                    headHorizontalMOIChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Target of the obsolete ClubHeadMass. Setting it does not update ClubTotalWeight.
        /// </summary>
        public double HeadWeight
        {
            get
            {
                return headWeight;
            }
            set
            {
                headWeight = value;
                if (headWeightChanged != null)
                    headWeightChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Target of ClubHeadWidth. Width, height and depth are independent values with separate
        /// events.
        /// </summary>
        public double HeadFaceWidth
        {
            get
            {
                return headFaceWidth;
            }
            set
            {
                headFaceWidth = value;
                if (headFaceWidthChanged != null)
                    headFaceWidthChanged(this, new EventArgs());
            }
        }

        public double HeadFaceHeight
        {
            get
            {
                return headFaceHeight;
            }
            set
            {
                headFaceHeight = value;
                if (headFaceHeightChanged != null)
                    headFaceHeightChanged(this, new EventArgs());
            }
        }
        
        public double HeadDepth
        {
            get
            {
                return headDepth;
            }
            set
            {
                headDepth = value;
                if (headDepthChanged != null)
                    headDepthChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Target of CorNormal. No range is enforced, so any double is stored.
        /// </summary>
        public double HeadCORnormal
        {
            get
            {
                return headCORnormal;
            }
            set
            {
                headCORnormal = value;
                if (headCORnormalChanged != null)
                    headCORnormalChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Target of CorTangential and stored independently of HeadCORnormal.
        /// </summary>
        public double HeadCORtangential
        {
            get
            {
                return headCORtangential;
            }
            set
            {
                headCORtangential = value;
                if (headCORtangentialChanged != null)
                    headCORtangentialChanged(this, new EventArgs());
            }
        }

        public double HeadVerticalCOG
        {
            get
            {
                return headVerticalCOG;
            }
            set
            {
                headVerticalCOG = value;
                if (headVerticalCOGChanged != null)
                    headVerticalCOGChanged(this, new EventArgs());
            }
        }

        public double HeadHorizontalCOG
        {
            get
            {
                return headHorizontalCOG;
            }
            set
            {
                headHorizontalCOG = value;
                if (headHorizontalCOGChanged != null)
                    headHorizontalCOGChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Reachable as Shaft.ShaftType. Since Shaft returns this, it is the same setter and event.
        /// </summary>
        public string ShaftType
        {
            get
            {
                return shaftType;
            }
            set
            {
                shaftType = value;
                if (shaftTypeChanged != null)
                    shaftTypeChanged(this, new EventArgs());
            }
        }

        public string ShaftCategory
        {
            get
            {
                return shaftCategory;
            }
            set
            {
                shaftCategory = value;
                if (shaftCategoryChanged != null)
                    shaftCategoryChanged(this, new EventArgs());
            }
        }

        public string ShaftBrand
        {
            get
            {
                return shaftBrand;
            }
            set
            {
                shaftBrand = value;
                if (shaftBrandChanged != null)
                    shaftBrandChanged(this,new EventArgs());
            }
        }

        public string ShaftModel
        {
            get
            {
                return shaftModel;
            }
            set
            {
                shaftModel = value;
                if (shaftModelChanged != null)
                    shaftModelChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Free-form string, kept apart from the numeric ShaftFlexCPM.
        /// </summary>
        public string ShaftFlex
        {
            get
            {
                return shaftFlex;
            }
            set
            {
                shaftFlex = value;
                if (shaftFlexChanged != null)
                    shaftFlexChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Stored independently of HeadHoselDiameter. No fit between the two is checked.
        /// </summary>
        public double ShaftTipDiameter
        {
            get
            {
                return shaftTipDiameter;
            }
            set
            {
                shaftTipDiameter = value;
                if (shaftTipDiameterChanged != null)
                    shaftTipDiameterChanged(this, new EventArgs());
            }
        }
        
        public double ShaftWeight
        {
            get
            {
                return shaftWeight;
            }
            set
            {
                shaftWeight = value;
                if (shaftWeightChanged != null)
                    shaftWeightChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Numeric shaft flex, unrelated in code to the club-level ClubTotalFlexCPM.
        /// </summary>
        public double ShaftFlexCPM
        {
            get
            {
                return shaftFlexCPM;
            }
            set
            {
                shaftFlexCPM = value;
                if (shaftFlexCPMChanged != null)
                    shaftFlexCPMChanged(this, new EventArgs());
            }
        }

        public double ShaftTorque
        {
            get
            {
                return shaftTorque;
            }
            set
            {
                shaftTorque = value;
                if (shaftTorqueChanged != null)
                    shaftTorqueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Tip deflection and the deflection point are two independent values, each with its own
        /// event.
        /// </summary>
        public double ShaftTipDeflection
        {
            get
            {
                return shaftTipDeflection;
            }
            set
            {
                shaftTipDeflection = value;
                if (shaftTipDeflectionChanged != null)
                    shaftTipDeflectionChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Last stored value. Like the rest, it accepts any double and raises its event on every
        /// assignment.
        /// </summary>
        public double ShaftDeflectionPointFromTip
        {
            get
            {
                return shaftDeflectionPointFromTip;
            }
            set
            {
                shaftDeflectionPointFromTip = value;
                if (shaftDeflectionPointFromTipChanged != null)
                    shaftDeflectionPointFromTipChanged(this, new EventArgs());
            }
        }
        #endregion

        #region Obsolete Members
        /// <summary>
        /// Obsolete with error set to true turns any compiled reference to this member into a build
        /// error, and Category groups it under Deprecated in a property grid. The accessors forward
        /// through Head, so reaching it by reflection still reads and writes HeadType and raises
        /// HeadTypeChanged.
        /// </summary>
        [Category("Deprecated"), Obsolete("This is now found under Head.Type",true)]
        public string Type
        {
            get
            {
                return Head.HeadType;
            }
            set
            {
                Head.HeadType = value;
            }
        }

        /// <summary>
        /// Forwards to HeadCategory through Head, so its setter raises HeadCategoryChanged.
        /// </summary>
        [Category("Deprecated"), Obsolete("This is now found under Head.Category",true)]
        public string Category
        {
            get
            {
                return Head.HeadCategory;
            }
            set
            {
                Head.HeadCategory = value;
            }
        }
      
        /// <summary>
        /// Unlike the other obsolete members, this one reads and writes the clubLenght field
        /// directly. Assigning it therefore never raises ClubLenghtChanged, even though ClubLenght
        /// reports the new value.
        /// </summary>
        [Category("Deprecated"), Obsolete("This is now found under ClubLenght",true)]
        public double ShaftLength
        {
            get
            {
                return clubLenght;
            }
            set
            {
                clubLenght = value;
            }
        }

        /// <summary>
        /// Forwards to HeadWeight, so the setter raises HeadWeightChanged.
        /// </summary>
        [Category("Deprecated"), Obsolete("This is now found under Head.HeadWeight",true)]
        public double ClubHeadMass
        {
            get
            {
                return Head.HeadWeight;
            }
            set
            {
                Head.HeadWeight = value;
            }
        }

        /// <summary>
        /// Maps to the actual loft, not HeadModelLoft.
        /// </summary>
        [Category("Deprecated"), Obsolete("This is now found under Head.HeadActualLoft",true)]
        public double ClubHeadLoft
        {
            get
            {
                return Head.HeadActualLoft;
            }
            set
            {
                Head.HeadActualLoft = value;
            }
        }

        /// <summary>
        /// Forwards to HeadFaceWidth and raises its event.
        /// </summary>
        [Category("Deprecated"), Obsolete("This is now found under Head.HeadFaceWidth",true)]
        public double ClubHeadWidth
        {
            get
            {
                return Head.HeadFaceWidth;
            }
            set
            {
                Head.HeadFaceWidth = value;
            }
        }

        /// <summary>
        /// Forwards to HeadFaceHeight and raises its event.
        /// </summary>
        [Category("Deprecated"), Obsolete("This is now found under Head.HeadFaceHeight",true)]
        public double ClubHeadHeight
        {
            get
            {
                return Head.HeadFaceHeight;
            }
            set
            {
                Head.HeadFaceHeight = value;
            }
        }

        /// <summary>
        /// Forwards to HeadDepth and raises its event.
        /// </summary>
        [Category("Deprecated"), Obsolete("This is now found under Head.HeadDepth",true)]
        public double ClubHeadDepth
        {
            get
            {
                return Head.HeadDepth;
            }
            set
            {
                Head.HeadDepth = value;
            }
        }

        /// <summary>
        /// Maps to the roll radius. HeadBulgeRadius has no obsolete alias.
        /// </summary>
        [Category("Deprecated"), Obsolete("This is now found under Head.HeadRollRadius",true)]
        public double ClubHeadFaceRadius
        {
            get
            {
                return Head.HeadRollRadius;
            }
            set
            {
                Head.HeadRollRadius = value;
            }
        }

        /// <summary>
        /// Forwards to HeadCORnormal and raises HeadCORnormalChanged on set.
        /// </summary>
        [Category("Deprecated"), Obsolete("This is now found under Head.HeadCORnormal",true)]
        public double CorNormal
        {
            get
            {
                return Head.HeadCORnormal;
            }
            set
            {
                Head.HeadCORnormal = value;
            }
        }

        /// <summary>
        /// Forwards to HeadCORtangential and raises HeadCORtangentialChanged on set.
        /// </summary>
        [Category("Deprecated"), Obsolete("This is now found under Head.HeadCORtangential",true)]
        public double CorTangential
        {
            get
            {
                return Head.HeadCORtangential;
            }
            set
            {
                Head.HeadCORtangential = value;
            }
        }
        #endregion
    }
}
