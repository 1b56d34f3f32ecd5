using System;
using System.Text;

namespace GALVOTIX.SyvaTro.Data.Stroke
{
    /// <summary>Data class that stores the stroke of a ball.</summary>
    [Serializable]
    public class BallTrajectoryBase
    {
        private bool valid;
        private Nullable<float> firstMeasurementTime;
        private Nullable<float> lastMeasurementTime;
        private DataField<Vector3D> maxHeight;
        private DataField<float> rcsAverage;
        /// <summary>
        /// Starts as an empty array rather than null, so Length and the copy constructor work on a
        /// fresh instance.
        /// </summary>
        private BallPosition[] positionList = new BallPosition[0];

        /// <summary>Occurs when the value of <see cref="Valid"/> changes.</summary>
        [field: NonSerialized]
        public event System.EventHandler ValidChanged;
        /// <summary>Occurs when the value of <see cref="FirstMeasurementTime"/> changes.</summary>
        [field: NonSerialized]
        public event System.EventHandler FirstMeasurementTimeChanged;
        /// <summary>Occurs when the value of <see cref="LastMeasurementTime"/> changes.</summary>
        [field: NonSerialized]
        public event System.EventHandler LastMeasurementTimeChanged;
        /// <summary>Occurs when the value of <see cref="MaxHeight"/> changes.</summary>
        [field: NonSerialized]
        public event System.EventHandler MaxHeightChanged;
        /// <summary>Occurs when the value of <see cref="RcsAverage"/> changes.</summary>
        [field: NonSerialized]
        public event System.EventHandler RcsAverageChanged;
        /// <summary>Occurs when the value of <see cref="PositionList"/> changes.</summary>
        [field: NonSerialized]
        public event System.EventHandler PositionListChanged;

        /// <summary>Initializes a new instance of the <see cref="BallTrajectoryBase"/> class.</summary>
        public BallTrajectoryBase()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="BallTrajectoryBase"/> class.</summary>
        /// <param name="trajectory"><see cref="BallTrajectoryBase"/> to use as example.</param>
        public BallTrajectoryBase(BallTrajectoryBase trajectory)
        {
            // Fields are assigned directly, so copying raises no change events on the new
            // instance.
            valid = trajectory.valid;
            firstMeasurementTime = trajectory.firstMeasurementTime;
            lastMeasurementTime = trajectory.lastMeasurementTime;
            // The MaxHeight and RcsAverage data fields are assigned as they stand, not rebuilt.
            maxHeight = trajectory.maxHeight;
            rcsAverage = trajectory.rcsAverage;

            // Positions are copied element by element through BallPosition's copy constructor. The
            // new trajectory gets its own array and position objects, which can be changed without
            // touching the source. A null element in the source array would fail here.
            positionList = new BallPosition[trajectory.positionList.Length];
            for (int i = 0; i < positionList.Length; i++)
            {
                positionList[i] = new BallPosition(trajectory.positionList[i]);
            }
        }

        /// <summary>Converts the value of this instance to its equivalent string representation.</summary>
        /// <returns>The string representation of the value of this instance.</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendFormat("Valid: {0}\n", Valid);
            // When the trajectory is not valid, only the Valid line is written. The other fields
            // are not read, so unset or default values are never formatted.
            if (Valid == true)
            {
                builder.AppendFormat("MaxHeight [m]: {0}\n", MaxHeight.ToString());
                builder.AppendFormat("RCSAverage [s]: {0}\n", RcsAverage.ToString("F3"));
                // NullableHelper formats the nullable times, so a missing time does not break the
                // output.
                builder.AppendFormat("FirstMeasurementTime [s]: {0}\n", NullableHelper.ToString(FirstMeasurementTime, "F3"));
                builder.AppendFormat("LastMeasurementTime [s]: {0}\n", NullableHelper.ToString(LastMeasurementTime, "F3"));
                // Only the number of positions is written, not the positions themselves.
                builder.AppendFormat("PositionList: Size = {0}\n", PositionList.Length.ToString());
            }

            return builder.ToString();
        }

        /// <summary>Gets or sets the value indicating whether the <see cref="BallTrajectory"/> data was read properly.</summary>
        public bool Valid
        {
            get { return valid; }
            set
            {
                // There is no equality check, so every assignment raises ValidChanged, even when
                // the value stays the same.
                valid = value;
                if (ValidChanged != null) ValidChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Gets or sets the value for the first measurement time of the track (in seconds).</summary>
        public Nullable<float> FirstMeasurementTime
        {
            get { return firstMeasurementTime; }
            set
            {
                // Every assignment raises FirstMeasurementTimeChanged, including assigning null or
                // an unchanged time.
                firstMeasurementTime = value;
                if (FirstMeasurementTimeChanged != null) FirstMeasurementTimeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Gets or sets the value for the last measurement time of the track (in seconds).</summary>
        public Nullable<float> LastMeasurementTime
        {
            get { return lastMeasurementTime; }
            set
            {
                // Every assignment raises LastMeasurementTimeChanged, whether or not the value
                // differs.
                lastMeasurementTime = value;
                if (LastMeasurementTimeChanged != null) LastMeasurementTimeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Gets or sets the <see cref="DataField"/> value for the maximum height of the track in meter.</summary>
        public DataField<Vector3D> MaxHeight
        {
            get { return maxHeight; }
            set
            {
                // The field is replaced and the event is raised on every assignment, with no
                // comparison.
                maxHeight = value;
                if (MaxHeightChanged != null) MaxHeightChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Gets or sets the average value for the measured Radar Cross Section for the ball.</summary>
        public DataField<float> RcsAverage
        {
            get { return rcsAverage; }
            set 
            {
                // The field is replaced and the event is raised on every assignment, with no
                // comparison.
                rcsAverage = value;
                if (RcsAverageChanged != null) RcsAverageChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Gets or sets an array of ball positions that were measured or estimated.</summary>
        /// <exception cref="System.ArgumentNullException">Thrown by the set method if the value is null.</exception>
        public virtual BallPosition[] PositionList
        {
            get { return positionList; }
            set 
            {
                // The check reads the incoming value, so a null array is rejected before it is
                // stored.
                if (value == null) throw new ArgumentNullException();
                positionList = value;
                // Subscribers are notified after the array is replaced, on every assignment.
                if (PositionListChanged != null) PositionListChanged(this, EventArgs.Empty);
            }
        }
    }
}
