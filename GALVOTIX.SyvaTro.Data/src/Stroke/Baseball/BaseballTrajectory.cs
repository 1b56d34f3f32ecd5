/*
 * Holds the measured and derived results for one batted ball and one pitched ball. Each segment
 * groups launch data, a trajectory and two landing records behind a validity flag. Each setter
 * stores its value and then raises at least one change event. The pitch trajectory also raises
 * events for values it computes from several fields, so listeners learn that a derived quantity
 * changed when one of its inputs did. Segment copies build new sub-objects through their copy
 * constructors, while trajectory copies reassign each field; no copy carries event subscribers
 * over.
 */
using System;
using System.Text;
namespace GALVOTIX.SyvaTro.Data.Stroke.Baseball
{
	/// <summary>
	/// Groups one batted ball's launch data, trajectory and two landing records; the Valid flag
	/// decides whether ToString prints those groups.
	/// </summary>
	[Serializable]
	public class BattingSegment
	{
		#region Events

		/// <summary>
		/// Handlers are NonSerialized, so serializing a segment leaves its subscribers out and a
		/// deserialized segment starts with none; the same applies to every event below.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler ValidChanged;
		[field: NonSerialized]
		public event EventHandler LaunchDataChanged;
		[field: NonSerialized]
		public event EventHandler BallTrajectoryDataChanged;
		[field: NonSerialized]
		public event EventHandler LandingDataLastMeasuredChanged;
		[field: NonSerialized]
		public event EventHandler LandingDataFlatImpactChanged;

		#endregion

		/// <summary>
		/// Starts false, so a new segment counts as invalid until Valid is assigned.
		/// </summary>
		private bool valid;
		private BattingLaunchData launchData;
		private BattingTrajectory ballTrajectory;
		private LandingData landingDataLastMeasured;
		private LandingData landingDataFlatImpact;

		/// <summary>
		/// Creates empty sub-objects so that a fresh segment's getters do not return null and
		/// ToString can print them once Valid is set.
		/// </summary>
		public BattingSegment()
		{
			this.launchData              = new BattingLaunchData();
			this.ballTrajectory          = new BattingTrajectory();
			this.landingDataLastMeasured = new LandingData();
			this.landingDataFlatImpact   = new LandingData();
		}

		/// <summary>
		/// Copies the flag and builds new sub-objects through their copy constructors, so replacing
		/// a property on the copy does not replace it on the source. Subscribers are not copied,
		/// and a null argument throws NullReferenceException on the first field read.
		/// </summary>
		public BattingSegment(BattingSegment segment)
		{
			this.valid                   = segment.valid;
			this.launchData              = new BattingLaunchData(segment.launchData);
			this.ballTrajectory          = new BattingTrajectory(segment.ballTrajectory);
			this.landingDataLastMeasured = new LandingData(segment.landingDataLastMeasured);
			this.landingDataFlatImpact   = new LandingData(segment.landingDataFlatImpact);
		}

		/// <summary>
		/// Always prints the validity line; the four data blocks follow only when Valid is true,
		/// each label on its own line followed by that object's ToString.
		/// </summary>
		public override string ToString()
		{
			StringBuilder s = new StringBuilder();

			s.AppendFormat("Batting Segment Valid: {0}\n", this.Valid.ToString());
			if (this.Valid)
			{
				s.AppendLine("Batting Launch Data:\n"      + this.LaunchData.ToString());
				s.AppendLine("Batting Trajectory Data:\n"  + this.BallTrajectory.ToString());
				s.AppendLine("Batting Last Measured Data:\n" + this.LandingDataLastMeasured.ToString());
				s.AppendLine("Batting Flat Impact Data:\n" + this.LandingDataFlatImpact.ToString());
			}

			return s.ToString();
		}

		//==== Properties start here =================================================

		public bool Valid
		{
			get
			{
				return this.valid;
			} 

			// Raises ValidChanged on every assignment, even when the value is the same, so
			// listeners must tolerate repeats; every setter in this document behaves this way.
			set
			{
				this.valid = value;
				if (this.ValidChanged != null)
					this.ValidChanged(this, EventArgs.Empty);
			}
		}

		public BattingLaunchData LaunchData
		{
			get
			{
				return this.launchData;
			} 

			// Raises LaunchDataChanged only when the whole object is replaced; edits made inside
			// the stored object do not raise it here.
			set
			{
				this.launchData = value;
				if (this.LaunchDataChanged != null)
					this.LaunchDataChanged(this, EventArgs.Empty);
			}
		}

		public BattingTrajectory BallTrajectory
		{
			get
			{
				return this.ballTrajectory;
			} 

			set
			{
				this.ballTrajectory = value;
				if (this.BallTrajectoryDataChanged != null)
					this.BallTrajectoryDataChanged(this, EventArgs.Empty);
			}
		}

		public LandingData LandingDataLastMeasured
		{
			get
			{
				return this.landingDataLastMeasured;
			} 

			set
			{
				this.landingDataLastMeasured = value;
				if (this.LandingDataLastMeasuredChanged != null)
					this.LandingDataLastMeasuredChanged(this, EventArgs.Empty);
			}
		}

		public LandingData LandingDataFlatImpact
		{
			get
			{
				return this.landingDataFlatImpact;
			} 

			set
			{
				this.landingDataFlatImpact = value;
				if (this.LandingDataFlatImpactChanged != null)
					this.LandingDataFlatImpactChanged(this, EventArgs.Empty);
			}
		}
	}

	/// <summary>
	/// Same layout and event rules as BattingSegment, with pitch-specific launch and trajectory
	/// types and a Pitch prefix in ToString.
	/// </summary>
	[Serializable]
	public class PitchSegment
	{
		#region Events

		[field: NonSerialized]
		public event EventHandler ValidChanged;
		[field: NonSerialized]
		public event EventHandler LaunchDataChanged;
		[field: NonSerialized]
		public event EventHandler BallTrajectoryDataChanged;
		[field: NonSerialized]
		public event EventHandler LandingDataLastMeasuredChanged;
		[field: NonSerialized]
		public event EventHandler LandingDataFlatImpactChanged;

		#endregion

		private bool valid;
		/// <summary>
		/// Typed to pitch data, so a batting launch object cannot be stored in a pitch segment.
		/// </summary>
		private PitchLaunchData launchData;
		private PitchTrajectory ballTrajectory;
		private LandingData landingDataLastMeasured;
		private LandingData landingDataFlatImpact;

		public PitchSegment()
		{
			this.launchData              = new PitchLaunchData();
			this.ballTrajectory          = new PitchTrajectory();
			this.landingDataLastMeasured = new LandingData();
			this.landingDataFlatImpact   = new LandingData();
		}

		/// <summary>
		/// Copies in the same way as the BattingSegment copy constructor: new sub-objects, no
		/// subscribers.
		/// </summary>
		public PitchSegment(PitchSegment segment)
		{
			this.valid                   = segment.valid;
			this.launchData              = new PitchLaunchData(segment.launchData);
			this.ballTrajectory          = new PitchTrajectory(segment.ballTrajectory);
			this.landingDataLastMeasured = new LandingData(segment.landingDataLastMeasured);
			this.landingDataFlatImpact   = new LandingData(segment.landingDataFlatImpact);
		}

		public override string ToString()
		{
			StringBuilder s = new StringBuilder();

			s.AppendFormat("Pitch Segment Valid: {0}\n", this.Valid.ToString());
			if (this.Valid)
			{
				s.AppendLine("Pitch Launch Data:\n"      + this.LaunchData.ToString());
				s.AppendLine("Pitch Trajectory Data:\n"  + this.BallTrajectory.ToString());
				s.AppendLine("Pitch Last Measured Data:\n" + this.LandingDataLastMeasured.ToString());
				s.AppendLine("Pitch Flat Impact Data:\n" + this.LandingDataFlatImpact.ToString());
			}

			return s.ToString();
		}

		//==== Properties start here =================================================

		public bool Valid
		{
			get
			{
				return this.valid;
			} 

			set
			{
				this.valid = value;
				if (this.ValidChanged != null)
					this.ValidChanged(this, EventArgs.Empty);
			}
		}

		public PitchLaunchData LaunchData
		{
			get
			{
				return this.launchData;
			} 

			set
			{
				this.launchData = value;
				if (this.LaunchDataChanged != null)
					this.LaunchDataChanged(this, EventArgs.Empty);
			}
		}

		public PitchTrajectory BallTrajectory
		{
			get
			{
				return this.ballTrajectory;
			} 

			set
			{
				this.ballTrajectory = value;
				if (this.BallTrajectoryDataChanged != null)
					this.BallTrajectoryDataChanged(this, EventArgs.Empty);
			}
		}

		public LandingData LandingDataLastMeasured
		{
			get
			{
				return this.landingDataLastMeasured;
			} 

			set
			{
				this.landingDataLastMeasured = value;
				if (this.LandingDataLastMeasuredChanged != null)
					this.LandingDataLastMeasuredChanged(this, EventArgs.Empty);
			}
		}

		public LandingData LandingDataFlatImpact
		{
			get
			{
				return this.landingDataFlatImpact;
			} 

			set
			{
				this.landingDataFlatImpact = value;
				if (this.LandingDataFlatImpactChanged != null)
					this.LandingDataFlatImpactChanged(this, EventArgs.Empty);
			}
		}
	}

	/// <summary>
	/// Extends the shared trajectory base with a fair flag and a trajectory kind, each raising its
	/// own change event when assigned.
	/// </summary>
	[Serializable]
	public class BattingTrajectory : BallTrajectoryBase
	{
		#region Events

		[field: NonSerialized]
		public event EventHandler IsFairChanged;
		[field: NonSerialized]
		public event EventHandler TrajectoryTypeChanged;

		#endregion

		/// <summary>
		/// Held in a DataField so fairness carries a type along with an optional value, unlike the
		/// plain enum field below.
		/// </summary>
		private DataField<bool> isFair;

		private BattingTrajectoryType trajectoryType;

		public BattingTrajectory()
			: base()
		{
		}

		/// <summary>
		/// The base copy runs first; the two fields are then assigned directly, and event
		/// subscribers stay behind.
		/// </summary>
		public BattingTrajectory(BattingTrajectory trajectory)
			: base(trajectory)
		{
			this.isFair = trajectory.isFair;
			this.trajectoryType = trajectory.trajectoryType;
		}

		/// <summary>
		/// Base text comes first; IsFair is appended only when the inherited Valid is true, and
		/// TrajectoryType is never printed.
		/// </summary>
		public override string ToString()
		{
			StringBuilder s = new StringBuilder();

			s.Append(base.ToString());
			if (this.Valid)
			{
				s.AppendFormat("IsFair: {0}\n", this.IsFair);
			}
			return s.ToString();
		}

		/// <summary>
		/// Shared by the setters; invoking a null handler would throw, so nothing is raised when no
		/// one subscribes.
		/// </summary>
		private void RaiseChanged(EventHandler handler)
		{
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		#region Properties
		public DataField<bool> IsFair
		{
			get { return isFair; }
			set { isFair = value; this.RaiseChanged(this.IsFairChanged); }
		}

		public BattingTrajectoryType TrajectoryType
		{
			get { return this.trajectoryType; }
			set { this.trajectoryType = value; this.RaiseChanged(this.TrajectoryTypeChanged); }
		}
		#endregion
	}

	/// <summary>
	/// Stores pitch break, scoring and swing values, and computes side, speed, approach angles,
	/// break distances and times after break from them on each read. Derived values have no fields
	/// of their own. Several input setters also raise the event of a derived value built from them.
	/// </summary>
	[Serializable]
	public class PitchTrajectory : BallTrajectoryBase
	{
		#region Events

		[field: NonSerialized]
		public event EventHandler BreakPointVerticalChanged;
		[field: NonSerialized]
		public event EventHandler BreakTimeVerticalChanged;
		[field: NonSerialized]
		public event EventHandler BreakPointHorizontalChanged;
		[field: NonSerialized]
		public event EventHandler BreakTimeHorizontalChanged;
		[field: NonSerialized]
		public event EventHandler ScoringPointChanged;
		[field: NonSerialized]
		public event EventHandler ScoringHeightChanged;
		[field: NonSerialized]
		public event EventHandler ScoringVelocityChanged;
		[field: NonSerialized]
		public event EventHandler ScoringTimeChanged;
		[field: NonSerialized]
		public event EventHandler TotalBreakVerticalChanged;
		[field: NonSerialized]
		public event EventHandler TotalBreakHorizontalChanged;
		[field: NonSerialized]
		public event EventHandler LateBreakVerticalChanged;
		[field: NonSerialized]
		public event EventHandler LateBreakHorizontalChanged;
		[field: NonSerialized]
		public event EventHandler SwingChanged;
		[field: NonSerialized]
		public event EventHandler TimeAfterBreakVerticalChanged;
		[field: NonSerialized]
		public event EventHandler TimeAfterBreakHorizontalChanged;
		[field: NonSerialized]
		public event EventHandler IsStrikeChanged;
		[field: NonSerialized]
		public event EventHandler BreakDistanceVerticalChanged;
		[field: NonSerialized]
		public event EventHandler BreakDistanceHorizontalChanged;

		#endregion

		/// <summary>
		/// Break points and the scoring point are 3D vectors; inside this class only their X
		/// components, and Z for the side, are read.
		/// </summary>
		private DataField<Vector3D> breakPointVertical;
		private DataField<float> breakTimeVertical;
		private DataField<Vector3D> breakPointHorizontal;
		private DataField<float> breakTimeHorizontal;
		private DataField<Vector3D> scoringPoint;
		private DataField<float> scoringHeight;
		private DataField<Vector3D> scoringVelocity;
		private DataField<float> scoringTime;
		private DataField<float> totalBreakVertical;
		private DataField<float> totalBreakHorizontal;
		private DataField<float> lateBreakVertical;
		private DataField<float> lateBreakHorizontal;
		private DataField<float> swing;
		/// <summary>
		/// Nullable rather than a DataField: null means no strike decision is stored, and no type
		/// travels with the value.
		/// </summary>
		private bool? isStrike;

		public PitchTrajectory()
			: base()
		{
		}

		/// <summary>
		/// Base copy first, then each stored field is reassigned; derived values need no copying
		/// since they are recomputed from these fields.
		/// </summary>
		public PitchTrajectory(PitchTrajectory trajectory)
			: base(trajectory)
		{
			this.breakPointVertical = trajectory.breakPointVertical;
			this.breakTimeVertical = trajectory.breakTimeVertical;
			this.breakPointHorizontal = trajectory.breakPointHorizontal;
			this.breakTimeHorizontal = trajectory.breakTimeHorizontal;
			this.scoringPoint = trajectory.scoringPoint;
			this.scoringHeight = trajectory.scoringHeight;
			this.scoringVelocity = trajectory.scoringVelocity;
			this.scoringTime = trajectory.scoringTime;
			this.totalBreakVertical = trajectory.totalBreakVertical;
			this.totalBreakHorizontal = trajectory.totalBreakHorizontal;
			this.lateBreakVertical = trajectory.lateBreakVertical;
			this.lateBreakHorizontal = trajectory.lateBreakHorizontal;
			this.swing = trajectory.swing;
			this.isStrike = trajectory.isStrike;
		}

		/// <summary>
		/// Prints derived values next to stored ones, so building this text runs the same
		/// computations as the getters. Each value is formatted by DataField's ToString at the
		/// given precision, and the approach angles pass NullableHelper.rad2deg to match their
		/// [deg] labels.
		/// </summary>
		public override string ToString()
		{
			StringBuilder s = new StringBuilder();

			s.Append(base.ToString());
			if (this.Valid)
			{
				s.AppendFormat("BreakDistanceVertical [m]: {0}\n", this.BreakDistanceVertical.ToString("F2"));
				s.AppendFormat("BreakDistanceHorizontal [m]: {0}\n", this.BreakDistanceHorizontal.ToString("F2"));
				s.AppendFormat("TimeAfterBreakVertical [s]: {0}\n", this.TimeAfterBreakVertical.ToString("F4"));
				s.AppendFormat("TimeAfterBreakHorizontal [s]: {0}\n", this.TimeAfterBreakHorizontal.ToString("F4"));
				s.AppendFormat("TotalBreakVertical [m]: {0}\n", this.TotalBreakVertical.ToString("F2"));
				s.AppendFormat("TotalBreakHorizontal [m]: {0}\n", this.TotalBreakHorizontal.ToString("F2"));
				s.AppendFormat("LateBreakVertical [m]: {0}\n", this.LateBreakVertical.ToString("F5"));
				s.AppendFormat("LateBreakHorizontal [m]: {0}\n", this.LateBreakHorizontal.ToString("F5"));
				s.AppendFormat("Swing [m]: {0}\n", this.Swing.ToString("F2"));
				s.AppendFormat("Scoring Height [m]: {0}\n", this.ScoringHeight.ToString("F2"));
				s.AppendFormat("Scoring Side [m]: {0}\n", this.ScoringSide.ToString("F2"));
				s.AppendFormat("ApproachAngleVertical [deg]: {0}\n", this.ApproachAngleVertical.ToString("F2", NullableHelper.rad2deg));
				s.AppendFormat("ApproachAngleHorizontal [deg]: {0}\n", this.ApproachAngleHorizontal.ToString("F2", NullableHelper.rad2deg));
			}
			return s.ToString();
		}

		private void RaiseChanged(EventHandler handler)
		{
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		#region Properties

		public DataField<Vector3D> BreakPointVertical
		{
			get { return breakPointVertical; }
			// The vertical break distance is derived from this point, so its event follows the
			// point's own.
			set { breakPointVertical = value; this.RaiseChanged(this.BreakPointVerticalChanged); this.RaiseChanged(this.BreakDistanceVerticalChanged); }
		}

		public DataField<float> BreakTimeVertical
		{
			get { return breakTimeVertical; }
			// The vertical time after break subtracts this value, hence the second event.
			set { breakTimeVertical = value; this.RaiseChanged(this.BreakTimeVerticalChanged); this.RaiseChanged(this.TimeAfterBreakVerticalChanged); }
		}

		public DataField<Vector3D> BreakPointHorizontal
		{
			get { return breakPointHorizontal; }
			// Mirrors the vertical setter: the horizontal break distance depends on this point.
			set { breakPointHorizontal = value; this.RaiseChanged(this.BreakPointHorizontalChanged); this.RaiseChanged(this.BreakDistanceHorizontalChanged); }
		}

		public DataField<float> BreakTimeHorizontal
		{
			get { return breakTimeHorizontal; }
			set { breakTimeHorizontal = value; this.RaiseChanged(this.BreakTimeHorizontalChanged); this.RaiseChanged(this.TimeAfterBreakHorizontalChanged); }
		}

		public DataField<Vector3D> ScoringPoint
		{
			get { return scoringPoint; }
			set { scoringPoint = value; this.RaiseChanged(this.ScoringPointChanged); }
		}

		public DataField<float> ScoringHeight
		{
			get { return scoringHeight; }
			// Also raises ScoringPointChanged, so scoring-point listeners refresh after a height
			// change even though scoringPoint itself is not modified here.
			set { scoringHeight = value; this.RaiseChanged(this.ScoringHeightChanged); this.RaiseChanged(this.ScoringPointChanged); }
		}

		public DataField<float> ScoringSide
		{
			// Side is the negated Z of the scoring point and keeps the point's type; for example Z
			// = 0.3 gives -0.3. With no point, the null float? goes through DataField's implicit
			// conversion.
			get { return this.scoringPoint.HasValue ? new DataField<float>(-this.scoringPoint.Value.Z, this.scoringPoint.Type) : (float?)null; }
		}

		public DataField<Vector3D> ScoringVelocity
		{
			get { return scoringVelocity; }
			set { scoringVelocity = value; this.RaiseChanged(this.ScoringVelocityChanged); }
		}

		public DataField<float> ScoringSpeed
		{
			// The speed is the Length of the scoring velocity and keeps the velocity's type; it
			// has no event of its own, so listeners rely on ScoringVelocityChanged.
			get { return this.scoringVelocity.HasValue ? new DataField<float>(this.scoringVelocity.Value.Length, this.scoringVelocity.Type) : (float?)null; }
		}

		public DataField<float> ScoringTime
		{
			get { return scoringTime; }
			// Both time-after-break values subtract from this time, so both of their events are
			// raised too.
			set { scoringTime = value; this.RaiseChanged(this.ScoringTimeChanged); this.RaiseChanged(this.TimeAfterBreakVerticalChanged); this.RaiseChanged(this.TimeAfterBreakHorizontalChanged); }
		}

		public DataField<float> ApproachAngleVertical
		{
			get { return this.scoringVelocity.HasValue ? new DataField<float>(AngleConverter.ToVerticalAngle(this.scoringVelocity.Value), this.scoringVelocity.Type) : (float?)null; }
		}

		public DataField<float> ApproachAngleHorizontal
		{
			// The velocity is negated before conversion here, but it is passed unchanged for the
			// vertical angle.
			get { return this.scoringVelocity.HasValue ? new DataField<float>(AngleConverter.ToHorizontalAngle(-this.scoringVelocity.Value), this.scoringVelocity.Type) : (float?)null; }
		}

		public bool? IsStrike
		{
			get { return isStrike; }
			set { isStrike = value; this.RaiseChanged(this.IsStrikeChanged); }
		}

		public DataField<float> BreakDistanceVertical
		{
			get
			{
				// Uses only the X components of the two points; for example break X = 12.5 and
				// scoring X = 0.5 give 12.0. The result is null unless both points are present,
				// and its type merges both inputs through DataField.GetCombinedType.
				return this.breakPointVertical.HasValue && this.scoringPoint.HasValue
					? new DataField<float>(this.breakPointVertical.Value.X - this.scoringPoint.Value.X, DataField.GetCombinedType(breakPointVertical.Type, scoringPoint.Type))
				: (float?)null;
			}
		}

		public DataField<float> BreakDistanceHorizontal
		{
			get
			{
				return this.breakPointHorizontal.HasValue && this.scoringPoint.HasValue
					? new DataField<float>(this.breakPointHorizontal.Value.X - this.scoringPoint.Value.X, DataField.GetCombinedType(breakPointHorizontal.Type, scoringPoint.Type))
				: (float?)null;
			}
		}

		public DataField<float> TimeAfterBreakVertical
		{
			get
			{
				// Scoring time minus break time; for example 0.45 - 0.30 gives 0.15. The result is
				// null when either time is missing and negative if the break time is the later
				// one.
				return this.breakTimeVertical.HasValue && this.scoringTime.HasValue
					? new DataField<float>(this.scoringTime.Value - this.breakTimeVertical.Value, DataField.GetCombinedType(scoringTime.Type, breakTimeVertical.Type))
				: (float?)null;
			}
		}

		public DataField<float> TimeAfterBreakHorizontal
		{
			get
			{
				// Same rule as the vertical case, using the horizontal break time.
				return this.breakTimeHorizontal.HasValue && this.scoringTime.HasValue
					? new DataField<float>(this.scoringTime.Value - this.breakTimeHorizontal.Value, DataField.GetCombinedType(scoringTime.Type, breakTimeHorizontal.Type))
				: (float?)null;
			}
		}

		public DataField<float> TotalBreakVertical
		{
			get { return totalBreakVertical; }
			set { totalBreakVertical = value; this.RaiseChanged(this.TotalBreakVerticalChanged); }
		}

		public DataField<float> TotalBreakHorizontal
		{
			get { return totalBreakHorizontal; }
			set { totalBreakHorizontal = value; this.RaiseChanged(this.TotalBreakHorizontalChanged); }
		}

		public DataField<float> LateBreakVertical
		{
			get { return lateBreakVertical; }
			set { lateBreakVertical = value; this.RaiseChanged(this.LateBreakVerticalChanged); }
		}

		public DataField<float> LateBreakHorizontal
		{
			get { return lateBreakHorizontal; }
			set { lateBreakHorizontal = value; this.RaiseChanged(this.LateBreakHorizontalChanged); }
		}

		public DataField<float> Swing
		{
			get { return swing; }
			set { swing = value; this.RaiseChanged(this.SwingChanged); }
		}

		public override BallPosition[] PositionList
		{
			get { return base.PositionList; }
			set
			{
				// After the base stores the list, both break-distance events are raised, so
				// listeners recompute those values whenever a new list is assigned.
				base.PositionList = value;
				this.RaiseChanged(this.BreakDistanceVerticalChanged);
				this.RaiseChanged(this.BreakDistanceHorizontalChanged);
			}
		}


		#endregion
	}
}
