/*
 * Holds a baseball setup as eight sub-objects (batter, pitcher, bat, ball, field, radar, tracking,
 * weather) on top of the shared session values in Conditions. A change event is raised only when a
 * slot is given a different instance. The slots are typed by interface, so any implementation can
 * be plugged in. Around binary serialization, the four player and equipment slots are briefly
 * swapped for concrete copies and then swapped back. XmlIgnore keeps all eight slots out of
 * XmlSerializer output.
 */
using System;

using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace GALVOTIX.SyvaTro.Data.Conditions.Baseball
{
    [Serializable]
    public class BaseballConditions : Conditions, IBaseballConditions
    {
        /// <summary>
        /// The field target keeps handler lists out of the binary stream, so after deserialization
        /// every event here starts with no subscribers; that is why each setter null-checks before
        /// raising.
        /// </summary>
        [field: NonSerialized]
        public event System.EventHandler BatterChanged;
        [field: NonSerialized]
        public event System.EventHandler PitcherChanged;
        [field: NonSerialized]
        public event System.EventHandler BatChanged;
        [field: NonSerialized]
        public event System.EventHandler BallChanged;
        [field: NonSerialized]
        public event System.EventHandler FieldChanged;
        [field: NonSerialized]
        public event System.EventHandler RadarChanged;
        [field: NonSerialized]
        public event System.EventHandler TrackingChanged;
        [field: NonSerialized]
        public event System.EventHandler WeatherChanged;

        /// <summary>
        /// The binary formatter writes whatever object each interface-typed slot holds at that
        /// moment, which is why four of them are swapped first in the serializing callback.
        /// </summary>
        private IPitcherConditions pitcher;
        private IBatterConditions batter;
        private IBatConditions bat;
        private IBallConditions ball;
        private IFieldConditions field;
        private IRadarConditions radar;
        private ITrackingConditions tracking;
        private IWeatherConditions weather;

        /// <summary>
        /// Holds the caller's original pitcher only between the serializing and serialized
        /// callbacks, and is non-null only while a swap is pending; it is never written to the
        /// stream itself.
        /// </summary>
        [NonSerialized]
        private IPitcherConditions maskedPitcher;

        [NonSerialized]
        private IBatterConditions maskedBatter;

        [NonSerialized]
        private IBatConditions maskedBat;

        [NonSerialized]
        private IBallConditions maskedBall;

        #region Constructors

        /// <summary>
        /// Every slot gets a fresh concrete default, so no property reads back null on a new
        /// object; the same PlayerConditions type fills both the batter and the pitcher slots.
        /// </summary>
        public BaseballConditions()
            :
            base()
        {
            batter = new PlayerConditions();
            pitcher = new PlayerConditions();
            bat = new BatConditions();
            ball = new BallConditions();
            field = new FieldConditions();
            radar = new RadarConditions();
            tracking = new TrackingConditions();
            weather = new WeatherConditions();
        }

        /// <summary>
        /// The base constructor copies the shared session values first, then each slot gets a new
        /// concrete object built from the source's slot rather than the source's own instance. A
        /// null argument throws NullReferenceException at the first property read in the base
        /// constructor.
        /// </summary>
        public BaseballConditions( IBaseballConditions conditions )
            :
            base( conditions )
        {
            this.batter = new PlayerConditions( conditions.Batter );
            this.pitcher = new PlayerConditions( conditions.Pitcher );
            this.bat = new BatConditions( conditions.Bat );
            this.ball = new BallConditions( conditions.Ball );
            this.field = new FieldConditions( conditions.Field );
            this.radar = new RadarConditions( conditions.Radar );
            this.tracking = new TrackingConditions( conditions.Tracking );
            this.weather = new WeatherConditions( conditions.Weather );
        }

        #endregion Constructors

        #region Serialize and Deserialize

        /// <summary>
        /// Method to mask the Pitcher,Batter,Bat,Ball properties and use custome serializble classes
        /// </summary>      
        [OnSerializing]
        protected new void MaskConditionsRowsToObjects( StreamingContext sc )
        {
            // Runs the base hook first; its body is empty, so the swaps below are all that happens
            // here.
            base.MaskConditionsRowsToObjects( sc );
            // A slot already holding the concrete type is written as is. Anything else is replaced
            // by a PlayerConditions copy, with the original parked in maskedPitcher. That includes
            // null, because null is never PlayerConditions. Example: a pitcher held as another
            // IPitcherConditions implementation is written as a PlayerConditions carrying whatever
            // that constructor copies.
            if ( !(pitcher is PlayerConditions) )
            {
                // The swap assigns fields, not properties, so no PitcherChanged or BatterChanged
                // event fires during serialization.
                PlayerConditions newPlayerConditions = new PlayerConditions( pitcher );
                maskedPitcher = this.pitcher;
                this.pitcher = newPlayerConditions;
            }
            if ( !(batter is PlayerConditions) )
            {
                PlayerConditions newPlayerConditions = new PlayerConditions( batter );
                maskedBatter = this.batter;
                this.batter = newPlayerConditions;
            }
            // The same swap is applied to the bat and ball slots, using their own concrete
            // classes.
            if ( !(bat is BatConditions) )
            {
                BatConditions newBatConditions = new BatConditions( bat );
                maskedBat = this.bat;
                this.bat = newBatConditions;
            }
            if ( !(ball is BallConditions) )
            {
                BallConditions newBallConditions = new BallConditions( ball );
                maskedBall = this.ball;
                this.ball = newBallConditions;
            }
        }

        /// <summary>
        /// Method to roll back the Pitcher,Batter,Bat,Ball properties 
        /// </summary>     
        [OnSerialized]
        protected new void RollBackMask( StreamingContext sc )
        {
            base.RollBackMask( sc );
            // Only a slot that was swapped has a non-null stash, so untouched slots keep their
            // object. Clearing the stash keeps a later serialization from restoring a stale
            // reference. Restoring through the field raises no change event.
            if ( maskedPitcher != null )
            {
                pitcher = maskedPitcher;
                maskedPitcher = null;
            }
            if ( maskedBatter != null )
            {
                batter = maskedBatter;
                maskedBatter = null;
            }
            if ( maskedBat != null )
            {
                bat = maskedBat;
                maskedBat = null;
            }
            if ( maskedBall!= null )
            {
                ball = maskedBall;
                maskedBall = null;
            }
        }

        #endregion Serialize and Deserialize

        /// <summary>
        /// The setter compares references, not contents: assigning the same instance does nothing
        /// and raises no event, and changing values inside the current sub-object raises nothing
        /// here.
        /// </summary>
        [XmlIgnore]
        public IBatterConditions Batter 
        {
            get { return batter; }
            set
            {
                if ( !ReferenceEquals( batter, value ) )
                {
                    batter = value;
                    if ( BatterChanged != null )
                        BatterChanged( this, EventArgs.Empty );
                }
            }
        }

        /// <summary>
        /// Same rule as Batter: PitcherChanged fires only for a different instance, including a
        /// change to or from null.
        /// </summary>
        [XmlIgnore]
        public IPitcherConditions Pitcher 
        {
            get { return pitcher; }
            set
            {
                if ( !ReferenceEquals( pitcher, value ) )
                {
                    pitcher = value;
                    if ( PitcherChanged != null )
                        PitcherChanged( this, EventArgs.Empty );
                }
            }
        }

        /// <summary>
        /// BatChanged fires only when a different instance, or null, replaces the current one.
        /// </summary>
        [XmlIgnore]
        public IBatConditions Bat
        {
            get { return bat; }
            set
            {
                if ( !ReferenceEquals( bat, value ) )
                {
                    bat = value;
                    if ( BatChanged != null )
                        BatChanged( this, EventArgs.Empty );
                }
            }
        }

        /// <summary>
        /// BallChanged fires only on a reference change, not on edits made through the existing
        /// ball object.
        /// </summary>
        [XmlIgnore]
        public IBallConditions Ball 
        {
            get { return ball; }
            set
            {
                if ( !ReferenceEquals( ball, value ) )
                {
                    ball = value;
                    if ( BallChanged != null )
                        BallChanged( this, EventArgs.Empty );
                }
            }
        }

        /// <summary>
        /// The this. prefix only qualifies the backing field; the rule matches the other slots, and
        /// FieldChanged fires only on a reference change.
        /// </summary>
        [XmlIgnore]
        public IFieldConditions Field 
        {
            get { return this.field; }
            set
            {
                if ( !ReferenceEquals( this.field, value ) )
                {
                    this.field = value;
                    if ( FieldChanged != null )
                        FieldChanged( this, EventArgs.Empty );
                }
            }
        }

        /// <summary>
        /// RadarChanged follows the same reference-change rule.
        /// </summary>
        [XmlIgnore]
        public IRadarConditions Radar
        {
            get { return radar; }
            set
            {
                if ( !ReferenceEquals( radar, value ) )
                {
                    radar = value;
                    if ( RadarChanged != null )
                        RadarChanged( this, EventArgs.Empty );
                }
            }
        }

        /// <summary>
        /// TrackingChanged follows the same reference-change rule.
        /// </summary>
        [XmlIgnore]
        public ITrackingConditions Tracking 
        {
            get { return tracking; }
            set
            {
                if ( !ReferenceEquals( tracking, value ) )
                {
                    tracking = value;
                    if ( TrackingChanged != null )
                        TrackingChanged( this, EventArgs.Empty );
                }
            }
        }

        /// <summary>
        /// WeatherChanged follows the same reference-change rule; this slot, like field, radar and
        /// tracking, is not swapped during serialization.
        /// </summary>
        [XmlIgnore]
        public IWeatherConditions Weather 
        {
            get { return weather; }
            set
            {
                if ( !ReferenceEquals( weather, value ) )
                {
                    weather = value;
                    if ( WeatherChanged != null )
                        WeatherChanged( this, EventArgs.Empty );
                }
            }
        }
    }
}
