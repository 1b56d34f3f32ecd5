/*
 * Abstract base for each sport's conditions record. It carries the session-level values they
 * share: identifiers, session type, two mode strings, a timestamp with two time-zone strings,
 * sequence and group numbers, a statistics flag and a note. Each setter raises its own event.
 * Sport subclasses add their own slots. They extend serialization by hiding the two empty callback
 * hooks here with new methods that call these first. The copy constructor lets a subclass's copy
 * constructor duplicate the shared values from any IConditions.
 */
using System;
using System.Xml.Serialization;

using GALVOTIX.SyvaTro.Data.Conditions.Football;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Conditions.Baseball;

namespace GALVOTIX.SyvaTro.Data.Conditions
{
    /// <summary>
    /// The XmlInclude attributes let XmlSerializer write and read the three sport subclasses when
    /// the declared type is Conditions.
    /// </summary>
    [Serializable]
    [XmlInclude( typeof( FootballConditions ) )]
    [XmlInclude( typeof( GolfConditions ) )]
    [XmlInclude( typeof( BaseballConditions ) )]
    public abstract class Conditions : IConditions
    {
        /// <summary>
        /// Handlers are excluded from binary serialization, so a deserialized object has none until
        /// new ones attach; every setter therefore checks for null before raising.
        /// </summary>
        [field: NonSerialized]
        public event System.EventHandler SyvatroOnlineGuidChanged;
        [field: NonSerialized]
        public event System.EventHandler UserGuidChanged;
        [field: NonSerialized]
        public event System.EventHandler SessionGuidChanged;
        [field: NonSerialized]
        public event System.EventHandler SessionTypeChanged;
        [field: NonSerialized]
        public event System.EventHandler HardwareModeChanged;
        [field: NonSerialized]
        public event System.EventHandler SoftwareModeChanged;
        [field: NonSerialized]
        public event System.EventHandler DateTimeChanged;
        [field: NonSerialized]
        public event System.EventHandler TimeZoneChanged;
        [field: NonSerialized]
        public event System.EventHandler TimeZoneInfoChanged;
        [field: NonSerialized]
        public event System.EventHandler SequenceNumberChanged;
        [field: NonSerialized]
        public event System.EventHandler GroupNumberChanged;
        [field: NonSerialized]
        public event System.EventHandler UseInStatisticsChanged;
        [field: NonSerialized]
        public event System.EventHandler DataNoteChanged;

        /// <summary>
        /// The backing fields are all value types or strings, so the binary formatter writes them
        /// directly and the copy constructor can copy them by plain assignment.
        /// </summary>
        private Guid syvatroOnlineGuid;

        private Guid userGuid;

        private Guid sessionGuid;

        private String sessionType;

        private String measurementMode;

        private String applicationMode;

        private DateTime dateTime;

        private String timeZone;

        private String timeZoneInfo;

        private int sequenceNumber;

        private int groupNumber;

        private bool useInStatistics;

        private string dataNote;

        #region Constructors

        /// <summary>
        /// Leaves the Guids empty, the strings null, the DateTime at its default, both numbers at
        /// zero and UseInStatistics false.
        /// </summary>
        public Conditions()
        {
        }

        /// <summary>
        /// Copies all thirteen shared values into fields directly, so no change events fire. A null
        /// argument throws NullReferenceException at the first read.
        /// </summary>
        public Conditions( IConditions conditions )
        {
            this.syvatroOnlineGuid = conditions.SyvatroOnlineGuid;
            userGuid = conditions.UserGuid;
            
            sessionGuid = conditions.SessionGuid;
            sessionType = conditions.SessionType;
            measurementMode = conditions.MeasurementMode;
            applicationMode = conditions.ApplicationMode;
            dateTime = conditions.DateTime;
            timeZone = conditions.TimeZone;
            timeZoneInfo = conditions.TimeZoneInfo;
            sequenceNumber = conditions.SequenceNumber;
            groupNumber = conditions.GroupNumber;
            useInStatistics = conditions.UseInStatistics;
            dataNote = conditions.DataNote;
        }

        #endregion Constructors

        #region Serialize and Deserialize

        /// <summary>
        /// An empty hook run before binary writing; subclasses hide it with new and call it through
        /// base before their own masking.
        /// </summary>
        [System.Runtime.Serialization.OnSerializing]
        protected void MaskConditionsRowsToObjects( System.Runtime.Serialization.StreamingContext sc )
        {
        }

        /// <summary>
        /// An empty counterpart run after writing; subclasses call it through base before restoring
        /// their masked slots.
        /// </summary>
        [System.Runtime.Serialization.OnSerialized]
        protected void RollBackMask( System.Runtime.Serialization.StreamingContext sc )
        {
        }

        #endregion Serialize and Deserialize
        
        /// <summary>
        /// Unlike the reference check on the baseball slots, every setter here raises its event on
        /// each assignment, even when the value is unchanged.
        /// </summary>
        public Guid SyvatroOnlineGuid
        {
            get { return syvatroOnlineGuid; }
            set
            {
                syvatroOnlineGuid = value;
                if ( SyvatroOnlineGuidChanged != null )
                    SyvatroOnlineGuidChanged( this, EventArgs.Empty );
            }
        }

        public Guid UserGuid
        {
            get { return userGuid; }
            set
            {
                userGuid = value;
                if ( UserGuidChanged != null )
                    UserGuidChanged( this, EventArgs.Empty );
            }
        }

        public Guid SessionGuid
        {
            get { return sessionGuid; }
            set
            {
                sessionGuid = value;
                if ( SessionGuidChanged != null )
                    SessionGuidChanged( this, EventArgs.Empty );
            }
        }

        public String SessionType
        {
            get { return sessionType; }
            set
            {
                sessionType = value;
                if ( SessionTypeChanged != null )
                    SessionTypeChanged( this, EventArgs.Empty );
            }
        }

        /// <summary>
        /// This setter raises HardwareModeChanged, so listeners for MeasurementMode subscribe under
        /// that name.
        /// </summary>
        public String MeasurementMode
        {
            get { return measurementMode; }
            set
            {
                measurementMode = value;
                if ( HardwareModeChanged != null )
                    HardwareModeChanged( this, EventArgs.Empty );
            }
        }

        /// <summary>
        /// In the same way, ApplicationMode raises SoftwareModeChanged.
        /// </summary>
        public String ApplicationMode
        {
            get { return applicationMode; }
            set
            {
                applicationMode = value;
                if ( SoftwareModeChanged != null )
                    SoftwareModeChanged( this, EventArgs.Empty );
            }
        }

        /// <summary>
        /// Stored exactly as given; TimeZone and TimeZoneInfo are separate strings and are not
        /// applied to this value here.
        /// </summary>
        public DateTime DateTime
        {
            get { return dateTime; }
            set
            {
                dateTime = value;
                if ( DateTimeChanged != null )
                    DateTimeChanged( this, EventArgs.Empty );
            }
        }

        public String TimeZone
        {
            get { return timeZone; }
            set
            {
                timeZone = value;
                if ( TimeZoneChanged != null )
                    TimeZoneChanged( this, EventArgs.Empty );
            }
        }

        public String TimeZoneInfo
        {
            get { return timeZoneInfo; }
            set
            {
                timeZoneInfo = value;
                if ( TimeZoneInfoChanged != null )
                    TimeZoneInfoChanged( this, EventArgs.Empty );
            }
        }

        /// <summary>
        /// Any int is accepted, including zero and negative values; no ordering or uniqueness is
        /// checked here, and the same holds for GroupNumber.
        /// </summary>
        public int SequenceNumber
        {
            get { return sequenceNumber; }
            set
            {
                sequenceNumber = value;
                if ( SequenceNumberChanged != null )
                    SequenceNumberChanged( this, EventArgs.Empty );
            }
        }

        public int GroupNumber
        {
            get { return groupNumber; }
            set
            {
                groupNumber = value;
                if ( GroupNumberChanged != null )
                    GroupNumberChanged( this, EventArgs.Empty );
            }
        }

        public bool UseInStatistics
        {
            get { return useInStatistics; }
            set
            {
                useInStatistics = value;
                if ( UseInStatisticsChanged != null )
                    UseInStatisticsChanged( this, EventArgs.Empty );
            }
        }

        /// <summary>
        /// Null and empty notes are stored as given.
        /// </summary>
        public String DataNote
        {
            get { return dataNote; }
            set
            {
                dataNote = value;
                if ( DataNoteChanged != null )
                    DataNoteChanged( this, EventArgs.Empty );
            }
        }
    }
}
