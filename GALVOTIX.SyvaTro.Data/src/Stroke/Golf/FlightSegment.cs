using System;
using System.Text;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;

namespace GALVOTIX.SyvaTro.Data.Stroke.Golf
{
	/// <summary>
	/// Contains the data from a flight calculation segment
	/// </summary>
	[Serializable]
	public class FlightSegment 
	{
		/// <summary>Fires when the valid field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler ValidChanged;
				
		/// <summary>Fires when Launch Data has changed.</summary>
		[field:NonSerialized]
		public event EventHandler LaunchDataChanged;

		/// <summary>Fires when the ClubTrajectory has changed.</summary>
		[field:NonSerialized]
		public event EventHandler ClubTrajectoryChanged;

		/// <summary>Fires when the BallTrajectory has changed.</summary>
		[field:NonSerialized]
		public event EventHandler BallTrajectoryDataChanged;

		/// <summary>Fires when the LandingData has changed.</summary>
		[field:NonSerialized]
		public event EventHandler LandingDataLastMeasuredChanged;

		/// <summary>Fires when the LandingDataFlatImpact has changed.</summary>
		[field:NonSerialized]
		public event EventHandler LandingDataFlatImpactChanged;

		
		/// <summary>
		/// Indicates wether this FlightSegment is valid or not.
		/// </summary>
		private bool valid;
		
		/// <summary>
		/// Contains the data used to launch the segment.
		/// </summary>
		private FlightLaunchData launchData;

		/// <summary>
		/// Contains the club trajectory.
		/// </summary>
		private ClubTrajectory clubTrajectory;

		/// <summary>
		/// Contains the ball trajectory.
		/// Will also contain the first and last time, and the position and
		/// velocity for those times.
		/// </summary>
		private BallTrajectoryBase ballTrajectory;

		/// <summary>
		/// Contains the data where the ball first touches the ground.
		/// </summary>
		private LandingData landingDataLastMeasured;
		
		/// <summary>
		/// As above, but corrected to a surface wher the angle of impact is zero.
		/// For most simple events the first and second data is equivalent.
		/// </summary>
		private LandingData landingDataFlatImpact;

		/// <summary>
		/// Constructor
		/// </summary>
		public FlightSegment()
		{
			// Every part starts as an empty object, so the getters and ToString are safe before
			// anything is assigned.
			launchData = new FlightLaunchData();
			clubTrajectory = new ClubTrajectory();
			ballTrajectory = new BallTrajectoryBase();
			landingDataLastMeasured = new LandingData();
			landingDataFlatImpact = new LandingData();
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public FlightSegment(FlightSegment segment)
		{
			// A deep copy: each part, including the launch data, is rebuilt through its own copy
			// constructor. Inside FlightLaunchData the individual DataField references are still
			// shared.
			valid = segment.valid;
			launchData = new FlightLaunchData(segment.launchData);
			clubTrajectory = new ClubTrajectory(segment.clubTrajectory);
			ballTrajectory = new BallTrajectoryBase(segment.ballTrajectory);
			landingDataLastMeasured = new LandingData(segment.landingDataLastMeasured);
			landingDataFlatImpact = new LandingData(segment.landingDataFlatImpact);
		}

		/// <summary>
		/// A diagnostics version functionality to print the data.
		/// </summary>
		/// <returns>A string that lists all fields</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			
			sb.AppendFormat("Flight Segment Valid: {0}\n", Valid);
			if (Valid)
			{
				// String concatenation turns a null part into empty text, unlike BounceSegment,
				// which calls ToString and would throw on null.
				sb.AppendLine("Launch Data:\n" + LaunchData);
				sb.AppendLine("Club Trajectory:\n" + ClubTrajectory);
				sb.AppendLine("Ball Trajectory:\n" + BallTrajectory);
				sb.AppendLine("Last Measured Data:\n" + LandingDataLastMeasured);
				sb.AppendLine("Flat Impact Data:\n" + LandingDataFlatImpact);
			}
			return sb.ToString();
		}
		
		/// <summary>Indicates wether this FlightSegment is valid or not.</summary>
		public bool Valid
		{
			get { return valid; }
			set 
			{ 
				valid = value;
				if(ValidChanged != null) ValidChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Contains the data used to launch the segment.</summary>
		public FlightLaunchData LaunchData
		{
			get { return launchData; }
			set 
			{ 
				launchData = value;
				if(LaunchDataChanged != null) LaunchDataChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Contains the club trajectory.
		/// </summary>
		public ClubTrajectory ClubTrajectory
		{
			get { return clubTrajectory; }
			set 
			{ 
				clubTrajectory = value;
				if(ClubTrajectoryChanged != null) ClubTrajectoryChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Contains the ball trajectory.
		/// Will also contain the first and last time, and the position and
		/// velocity for those times.
		/// </summary>
		public BallTrajectoryBase BallTrajectory
		{
			get { return ballTrajectory; }
			set 
			{ 
				ballTrajectory = value;
				if(BallTrajectoryDataChanged != null) BallTrajectoryDataChanged(this, EventArgs.Empty);
			}
		}
		
		/// <summary>Measured flight time</summary>
		public float? FlightTimeMeasured
		{
			get 
			{
				// Lifted nullable subtraction gives null if either time has no value, for example
				// 3.1 − 0.2 = 2.9.
				float? lastMeasurementTime =  BallTrajectory.LastMeasurementTime;
				return lastMeasurementTime - BallTrajectory.FirstMeasurementTime;
			}
		}
		
		/// <summary>Flight time predicted for flat impact</summary>
		public DataField<float> FlightTimeFlatImpact
		{
			get 
			{
				// An invalid landing gives an empty DataField rather than null, so callers check
				// HasValue.
				if(landingDataFlatImpact.IsValid)
				{
					return new DataField<float>(landingDataFlatImpact.Time, landingDataFlatImpact.Type);
				}
				return new DataField<float>();
			}
		}

		
		/// <summary> Contains data where the ball first touches the ground.</summary>
		public LandingData LandingDataLastMeasured
		{
			get { return landingDataLastMeasured; }
			set 
			{ 
				landingDataLastMeasured = value;
				if(LandingDataLastMeasuredChanged != null) LandingDataLastMeasuredChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// As above, but corrected to a surface wher the angle of impact is zero.
		/// For most simple events the first and second data is equivalent.
		/// </summary>
		public LandingData LandingDataFlatImpact
		{
			get { return landingDataFlatImpact; }
			set 
			{ 
				landingDataFlatImpact = value;
				if(LandingDataFlatImpactChanged != null) LandingDataFlatImpactChanged(this, EventArgs.Empty);
			}
		}
	}
}
