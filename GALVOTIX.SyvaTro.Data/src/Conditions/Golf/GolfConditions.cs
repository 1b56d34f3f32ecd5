/*
 * Holds one object of each golf condition kind (player, club, ball, course, radar, tracking,
 * weather) on top of the shared conditions data, and raises a matching event whenever one of them
 * is replaced. The property setters compare by reference, so only assigning a different object
 * fires an event; changes made inside a held object do not. Around serialization, the
 * OnSerializing handler swaps any player, club or ball object that is not a PlayerConditions,
 * ClubConditions or BallConditions for a copy of that class and parks the original in a
 * non-serialized field. The OnSerialized handler puts the originals back, so callers see the same
 * objects before and after.
 */
using System;

using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
    [Serializable]
    public class GolfConditions : Conditions, IGolfConditions
    {
        /// <summary>
        /// All seven sub-conditions are written during serialization. Course, radar, tracking and
        /// weather are written as whatever objects they currently are, while player, club and ball
        /// are first normalised by the masking handler.
        /// </summary>
        private IPlayerConditions player;
        private IClubConditions club;
        private IBallConditions ball;
        private ICourseConditions course;
        private IRadarConditions radar;
        private ITrackingConditions tracking;
        private IWeatherConditions weather;

        /// <summary>
        /// These hold the original player, club and ball objects only between the two serialization
        /// callbacks and are null otherwise; they are kept out of the stream themselves.
        /// </summary>
        [NonSerialized]
        private IPlayerConditions maskedPlayer;
        [NonSerialized]
        private IClubConditions maskedClub;
        [NonSerialized]
        private IBallConditions maskedBall;

        /// <summary>
        /// Subscribers are not serialized, so a deserialized instance starts with no handlers.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler PlayerChanged;
        [field: NonSerialized]
        public event EventHandler ClubChanged;
        [field: NonSerialized]
        public event EventHandler BallChanged;
        [field: NonSerialized]
        public event EventHandler CourseChanged;
        [field: NonSerialized]
        public event EventHandler RadarChanged;
        [field: NonSerialized]
        public event EventHandler TrackingChanged;
        [field: NonSerialized]
        public event EventHandler WeatherChanged;
        
        /// <summary>
        /// Initialize and empty conditions object.
        /// </summary>
        public GolfConditions()
        {
            // Every sub-condition starts as a new empty object, so the properties are non-null
            // until a caller assigns null.
            this.club = new ClubConditions();
            this.player = new PlayerConditions();
            this.ball = new BallConditions();
            this.course = new CourseConditions();
            this.radar = new RadarConditions();
            this.tracking = new TrackingConditions();
            this.weather = new WeatherConditions();
        }
        /// <summary>
        /// Initialize with existing conditions.
        /// </summary>
        /// <param name="conditions"></param>
        public GolfConditions(IGolfConditions conditions) : base(conditions)
        {
            // Each sub-condition is copied into a new object of its concrete class rather than
            // shared, so replacing a property on either instance later does not affect the other.
            // A null argument fails on the member accesses.
            this.club = new ClubConditions(conditions.Club);
            this.player = new PlayerConditions(conditions.Player);
            this.ball = new BallConditions(conditions.Ball);
            this.course = new CourseConditions(conditions.Course);
            this.radar = new RadarConditions(conditions.Radar);
            this.tracking = new TrackingConditions(conditions.Tracking);
            this.weather = new WeatherConditions(conditions.Weather);
        }

        /// <summary>
        /// Replaces the player, club and ball conditions with their plain condition objects before serialization.
        /// </summary>
        [System.Runtime.Serialization.OnSerializing]
        protected void MaskConditionsRowsToObjects(System.Runtime.Serialization.StreamingContext sc)
        {
            // The base class masks its own data first.
            base.MaskConditionsRowsToObjects(sc);

            // The is test also accepts subclasses of PlayerConditions, and those are left in
            // place.
            if (!(this.player is PlayerConditions))
            {
                // The copy is made before the swap so the original stays reachable through
                // maskedPlayer for the rollback. The field is assigned directly, so PlayerChanged
                // is not raised.
                PlayerConditions player = new PlayerConditions(this.player);
                maskedPlayer = this.player;
                this.player = player;

            }

            if (!(this.club is ClubConditions))
            {
                ClubConditions club = new ClubConditions(this.club);
                maskedClub = this.club;
                this.club = club;
            }

            if (!(this.ball is BallConditions))
            {
                BallConditions ball = new BallConditions(this.ball);
                maskedBall = this.ball;
                this.ball = ball;
            }
        }


        /// <summary>
        /// Restores the original player, club and ball conditions after serialization.
        /// </summary>
        [System.Runtime.Serialization.OnSerialized]
        protected void RollBackMask(System.Runtime.Serialization.StreamingContext sc)
        {
            // Only slots that were actually masked are restored. Each masked field is then
            // cleared, so the next serialization starts from null.
            base.RollBackMask(sc);

            if (maskedPlayer != null)
            {
                player = maskedPlayer;
                maskedPlayer = null;
            }
            if (maskedClub != null)
            {
                club = maskedClub;
                maskedClub = null;
            }
            if (maskedBall != null)
            {
                ball = maskedBall;
                maskedBall = null;
            }
        }

        /// <summary>
        /// The <see cref="IPlayerConditions"/>.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public IPlayerConditions Player
        {
            get { return player; }
            set
            {
                // This is a reference comparison: assigning the same instance is ignored, while a
                // different instance with equal contents still raises PlayerChanged.
                if (player != value)
                {
                    player = value;
                    // The null check skips raising the event when nobody has subscribed.
                    if (PlayerChanged != null)
                        PlayerChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The <see cref="IClubConditions"/>.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public IClubConditions Club
        {
            get { return club; }
            set
            {
                // The other six setters use the same reference test and event pattern as Player.
                if (club != value)
                {
                    club = value;
                    if (ClubChanged != null)
                        ClubChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The <see cref="IBallConditions"/>.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public IBallConditions Ball
        {
            get { return ball; }
            set
            {
                if (ball != value)
                {
                    ball = value;
                    if (BallChanged != null)
                        BallChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The <see cref="ICourseConditions"/>.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ICourseConditions Course
        {
            get { return course; }
            set
            {
                if (course != value)
                {
                    course = value;
                    if (CourseChanged != null)
                        CourseChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The <see cref="IWeatherConditions"/>.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public IWeatherConditions Weather
        {
            get { return weather; }
            set
            {
                if (weather != value)
                {
                    weather = value;
                    if (WeatherChanged != null)
                        WeatherChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The <see cref="ITrackingConditions"/>.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ITrackingConditions Tracking
        {
            get { return tracking; }
            set
            {
                if (tracking != value)
                {
                    tracking = value;
                    if (TrackingChanged != null)
                        TrackingChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The <see cref="IRadarConditions"/>.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public IRadarConditions Radar
        {
            get { return radar; }
            set
            {
                if (radar != value)
                {
                    radar = value;
                    if (RadarChanged != null)
                        RadarChanged(this, EventArgs.Empty);
                }
            }
        }
    }
}
