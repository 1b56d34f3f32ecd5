using System;
using System.Text;
using GALVOTIX.SyvaTro.Data.Stroke;

namespace GALVOTIX.SyvaTro.Data.Stroke.Golf
{
	/// <summary>
	/// Contains the data from a bounce calculation segment
	/// </summary>
	[Serializable]
	public class BounceSegment 
	{
		/// <summary>Fires when the valid field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler ValidChanged;
				
		/// <summary>Fires when Launch Data has changed.</summary>
		[field:NonSerialized]
		public event EventHandler LaunchDataChanged;
		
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
		/// Indicates wether this BounceSegment is valid or not.
		/// </summary>
		private bool valid;
		
		/// <summary>
		/// Contains the data used to launch the segment.
		/// </summary>
		private BounceLaunchData launchData;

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
		public BounceSegment()
		{
			// Every part starts as an empty object, so ToString and the getters need no null
			// checks until a setter assigns null.
			launchData = new BounceLaunchData();
			ballTrajectory = new BallTrajectoryBase();
			landingDataLastMeasured = new LandingData();
			landingDataFlatImpact = new LandingData();
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public BounceSegment(BounceSegment segment)
		{
			// A deep copy: each part is rebuilt through its own copy constructor, so editing the
			// copy leaves the source unchanged. A null segment throws NullReferenceException.
			valid = segment.valid;
			launchData = new BounceLaunchData(segment.launchData);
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
			
			sb.AppendFormat("Bounce Segment Valid: {0}\n", Valid.ToString());
			// The parts are listed only when Valid is true; otherwise only the flag is printed.
			if (Valid)
			{
				// These parts are dereferenced directly, so if one was set to null ToString
				// throws.
				sb.AppendLine("Launch Data:\n" + LaunchData.ToString());
				sb.AppendLine("Ball Trajectory:\n" + BallTrajectory.ToString());
				sb.AppendLine("Last Measured Data:\n" + LandingDataLastMeasured.ToString());
				sb.AppendLine("Flat Impact Data:\n" + LandingDataFlatImpact.ToString());
			}
			return sb.ToString();
		}
		
		/// <summary>Indicates wether this BounceSegment is valid or not.</summary>
		public bool Valid
		{
			get { return valid; }
			set 
			{ 
				// The event is raised on every assignment, even when the value is unchanged.
				valid = value;
				if(ValidChanged != null) ValidChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Contains the data used to launch the segment.</summary>
		public BounceLaunchData LaunchData
		{
			get { return launchData; }
			set 
			{ 
				launchData = value;
				if(LaunchDataChanged != null) LaunchDataChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Contains the ball trajectory.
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

		/// <summary>Contains the data where the ball first touches the ground.</summary>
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
