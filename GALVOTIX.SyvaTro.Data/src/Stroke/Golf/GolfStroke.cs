using System;

namespace GALVOTIX.SyvaTro.Data.Stroke.Golf
{
    [Serializable]
    public class GolfStroke : IFinalData
    {
        public GolfStroke()
        {
            this.flightSegment = new FlightSegment();
        }

        /// <summary>
        /// Copy constructor. FlightSegment is deep-copied. Bounce segments go into a new array that
        /// holds the same BounceSegment references, so both strokes share the segment objects.
        /// </summary>
        public GolfStroke(GolfStroke stroke)
        {
            this.dataGuid = stroke.dataGuid;

            this.datafile = stroke.datafile;
            this.exportedDatafile = stroke.exportedDatafile;
            this.datafileNumber = stroke.datafileNumber;
            this.flightSegment = new FlightSegment(stroke.FlightSegment);

            // A null bounce array in the source stays null in the copy rather than becoming empty.
            if (false == (null == stroke.bounceSegmentArray))
            {
                this.bounceSegmentArray = new BounceSegment[stroke.bounceSegmentArray.Length];
                for (int i = 0; i < stroke.bounceSegmentArray.Length; i++)
                    this.bounceSegmentArray[i] = stroke.bounceSegmentArray[i];
            }
        }


        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.AppendLine("Flight Segment:\n------");
            str.AppendLine(FlightSegment.ToString());
            // Bounce segments are numbered from 1 in the printout.
            int i = 1;
            if (null != BounceSegments)
            {
                foreach (BounceSegment segment in BounceSegments)
                {
                    str.AppendLine("Bounce Segment #" + i + ":\n------");
                    str.AppendLine(segment.ToString());
                    i++;
                }
            }

            str.AppendLine("Total Data:\n------");
            str.AppendFormat("Total Valid: {0}\n", TotalData.IsValid);
            if (true == TotalData.IsValid)
            {
                str.AppendFormat("Total Carry [m]: {0:F2}\n", TotalData.Range);
                str.AppendFormat("Total Side [m]: {0:F2}\n", TotalData.Side);
                // Bearing is held in radians and turned into degrees for display: 0.1 rad prints
                // as 5.73.
                str.AppendFormat("Total Bearing [deg]: {0:F2}\n", TotalData.Bearing * 180 / Math.PI);
            }

            return str.ToString();
        }

        
        // Internal storage
        private Guid dataGuid;
        private string datafile;
        private string exportedDatafile;
        private uint? datafileNumber;

        private FlightSegment flightSegment;
        private BounceSegment[] bounceSegmentArray;
        

        #region Public Properties
        
        /// <summary>
        /// The Unique ID describing this flight data
        /// </summary>
        public Guid DataGuid
        {
            get { return dataGuid; }
            set { dataGuid = value; }
        }

        /// <summary>
        /// Name of SyvaTro native datafile in Windows format: Y:\Testdata\Test.tmd
        /// </summary>
        public string Datafile
        {
            get { return datafile; }
            set { datafile = value; }
        }

        /// <summary>
        /// Name of exported datafile in Windows format: Y:\Testdata\Test.tmt
        /// </summary>
        public string ExportedDatafile
        {
            get { return exportedDatafile; }
            set { exportedDatafile = value; }
        }

        /// <summary>
        /// Plot number of SyvaTro native data file
        /// </summary>
        public Nullable<uint> DatafileNumber
        {
            get { return datafileNumber; }
            set { datafileNumber = value; }
        }

        /// <summary>
        /// Describes the properties of the flight segment
        /// </summary>
        public FlightSegment FlightSegment
        {
            get { return flightSegment; }
            set { flightSegment = value; }
        }

        /// <summary>
        /// Describes the properties of the bounce segments
        /// </summary>        
        public BounceSegment[] BounceSegments
        {
            get { return bounceSegmentArray; }
            set { bounceSegmentArray = value; }
        }

        /// <summary>
        /// Alias for TotalData, Data at the total landing characteristics, we will bounce the ball to be able to get total bearing 
        /// and to get info if the ball lands on a hole etc.
        /// </summary>
        public LandingData TotalData
        {
            get
            {
                // With no bounce segments, an empty LandingData is returned in place of null, so
                // TotalData.IsValid can be read without a null check.
                if (null == bounceSegmentArray || 0 == bounceSegmentArray.Length)
                    return new LandingData();

                // The totals come from the flat-impact landing of the last bounce segment, which
                // makes array order significant.
                return bounceSegmentArray[bounceSegmentArray.Length - 1].LandingDataFlatImpact;
            }
            set
            {
                // The setter always throws. It exists only so XML serialization can see the
                // property.
                throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization.");
            }
        }
        
        /// <summary>
        /// Contains Landing data at the last impact of the measurements on the ground. 
        /// </summary>        
        public BallPosition ActualData
        {
            // Reads straight through flightSegment, which throws if FlightSegment has been set to
            // null. The same holds for FlatData and LaunchData.
            get { return flightSegment.LandingDataLastMeasured; }
        }
        
        /// <summary>
        /// Contains Landing data at the flat impact on the ground. 
        /// </summary>
        public BallPosition FlatData
        {
            get { return flightSegment.LandingDataFlatImpact; }
        }

        /// <summary>
        /// Data calculated at plane crossing, extrapolated data not based on measured data.
        /// </summary>
        public FlightLaunchData LaunchData
        {
            get { return flightSegment.LaunchData; }
        }
        #endregion
    }
}
