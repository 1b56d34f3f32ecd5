using System;

namespace GALVOTIX.SyvaTro.Data.Stroke.Golf
{
    [Serializable]
    public class ClubTrajectory
    {        
        public ClubTrajectory()
        {            
        }

        /// <summary>
        /// Deep copy: every ClubPosition is cloned, so changing the copy's samples leaves the
        /// source's samples as they are. Event subscribers are not copied.
        /// </summary>
        public ClubTrajectory(ClubTrajectory trajectory)
        {            
            this.valid = trajectory.valid;
            this.firstMeasurementTime = trajectory.firstMeasurementTime;
            this.lastMeasurementTime = trajectory.lastMeasurementTime;

            // The source's positionList must not be null, or Length throws here. The field starts
            // as an empty array, so a default-built trajectory copies as empty.
            this.positionList = new ClubPosition[trajectory.positionList.Length];
            for (int i = 0; i < positionList.Length; i++)
                this.positionList[i] = new ClubPosition(trajectory.positionList[i]);
        }

        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.AppendFormat("Club Trajectory Valid: {0}\n", Valid);
            if (true == Valid)
            {
                // The two times are nullable and are shown with three decimals through
                // NullableHelper. The list size falls back to "null".
                str.AppendFormat("FirstMeasurementTime [s]: {0}\n", NullableHelper.ToString(FirstMeasurementTime, "F3"));
                str.AppendFormat("LastMeasurementTime [s]: {0}\n", NullableHelper.ToString(LastMeasurementTime, "F3"));
                str.AppendFormat("PositionList: Size = {0}\n", this.PositionList != null ? this.PositionList.Length.ToString() : "null");
            }
            return str.ToString();
        }


        #region Events
        /// <summary>
        /// Occurrs when trajectory is made invalid or valid.
        /// </summary>
        [NonSerialized]
        private EventHandler validChanged;
        /// <summary>
        /// Occurrs when trajectory is made invalid or valid.
        /// </summary>
        public event EventHandler ValidChanged { add { validChanged += value; } remove { validChanged -= value; } }

        /// <summary>
        /// Occurrs when value for FirstMeasurementTime changes.
        /// </summary>
        [NonSerialized]
        private EventHandler firstMeasurementTimeChanged;
        /// <summary>
        /// Occurrs when value for FirstMeasurementTime changes.
        /// </summary>
        public event EventHandler FirstMeasurementTimeChanged { add { firstMeasurementTimeChanged += value; } remove { firstMeasurementTimeChanged -= value; } }


        /// <summary>
        /// Occurrs when value for LastMeasurementTime changes.
        /// </summary>
        [NonSerialized]
        private EventHandler lastMeasurementTimeChanged;
        /// <summary>
        /// Occurrs when value for LastMeasurementTime changes.
        /// </summary>
        public event EventHandler LastMeasurementTimeChanged { add { lastMeasurementTimeChanged += value; } remove { lastMeasurementTimeChanged -= value; } }

        /// <summary>
        /// Occurrs when the collection of ClubPosition objects
        /// has been replaced by a new collection.
        /// </summary>
        [NonSerialized]
        private EventHandler positionListChanged;
        /// <summary>
        /// Occurrs when the collection of ClubPosition objects
        /// has been replaced by a new collection.
        /// </summary>
        public event EventHandler PositionLisChanged { add { positionListChanged += value; } remove { positionListChanged -= value; } }
                
        #endregion


        #region Internal storage
        bool valid;
        /// <summary>
        /// Starts as an empty array rather than null, so Length and loops work on a fresh
        /// trajectory.
        /// </summary>
        ClubPosition[] positionList = new ClubPosition[0];
        /// <summary>
        /// Both times are nullable so that "no sample yet" can be kept apart from time zero.
        /// </summary>
        System.Nullable<float> firstMeasurementTime;
        System.Nullable<float> lastMeasurementTime;
        #endregion


        #region Public Properties

        /// <summary>
        /// When true, indicates that this trajectory carries valid trajectory data.
        /// </summary>
        public bool Valid
        {
            get
            {
                return valid;
            }
            set
            {
                valid = value;
                if (null != validChanged)
                    validChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Time since impact of first sample in seconds
        /// </summary>
        public Nullable<float> FirstMeasurementTime
        {
            get 
            { 
                return firstMeasurementTime; 
            }
            set
            {
                firstMeasurementTime = value;
                if (null != firstMeasurementTimeChanged)
                    firstMeasurementTimeChanged(this, EventArgs.Empty);
            }
        }
        
        /// <summary>
        /// Time since impact of last sample in seconds
        /// </summary>
        public Nullable<float> LastMeasurementTime
        {
            get 
            { 
                return lastMeasurementTime; 
            }
            set
            {
                lastMeasurementTime = value;
                if (null != lastMeasurementTimeChanged)
                    lastMeasurementTimeChanged(this, EventArgs.Empty);
            }
        }
        
        /// <summary>
        /// Array of results from measuring device. 
        /// All samples should be in time order with earliest first.
        /// </summary>
        public ClubPosition[] PositionList
        {
            get 
            { 
                return positionList; 
            }
            set
            {
                // This checks the incoming value. It is followed by the
                // assignment, which replaces the whole array, and the change event is raised after
                // the new array is stored.
                if (null == value)
                    throw new ArgumentNullException();
                    
                positionList = value;
                if (null != positionListChanged)
                    positionListChanged(this, EventArgs.Empty);
            }
        }
        
        #endregion        
    }
}
