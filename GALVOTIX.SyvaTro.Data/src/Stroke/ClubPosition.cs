using System;
using System.Xml.Serialization;

namespace GALVOTIX.SyvaTro.Data.Stroke
{
	/// <summary>
	/// Holds the position of the club head.
	/// </summary>
	/// <remarks>
	/// This class follows the Microsoft .NET Framework design guidelines for events. See
	/// http://msdn2.microsoft.com/en-us/library/db0etb8x.aspx for more information.
	/// </remarks>
	[Serializable]
	public sealed class ClubPosition
	{
		/// <summary>Raised when the time has changed.</summary>
		[field: NonSerialized]
		public event EventHandler TimeChanged;

		/// <summary>Raised when the segment index has changed.</summary>
		[field: NonSerialized]
		public event EventHandler SegmentIndexChanged;

		/// <summary>Occurs when the Position has changed.</summary>
		[field: NonSerialized]
		public event EventHandler PositionChanged;

		/// <summary>Occurs when the Velocity has changed.</summary>
		[field: NonSerialized]
		public event EventHandler VelocityChanged;

		/// <summary>Occurs when the Acceleration has changed.</summary>
		[field: NonSerialized]
		public event EventHandler AccelerationChanged;

		/// <summary>Raised when the PositionType has changed.</summary>
		[field: NonSerialized]
		public event EventHandler PositionTypeChanged;

		/// <summary>Raised when the Speed has changed.</summary>
		[field: NonSerialized]
		public event EventHandler SpeedChanged;

		/// <summary>
		/// Only the time, the segment index and the three vectors are stored; PositionType and
		/// Speed are derived from these fields on every read.
		/// </summary>
		private double _time;
		private uint _segmentIndex;
		private Vector3D _position;
		private Vector3D _velocity;
		private Vector3D _acceleration;



		/// <summary>
		/// Initializes a new instance of the ClubPosition class.
		/// </summary>
		public ClubPosition()
		{
		}

		/// <summary>
		/// Initializes a new instance of the ClubPosition class as a copy of another instance.
		/// </summary>
		/// <param name="pos">The other <see cref="ClubPosition"/> instance to initialize from.</param>
		/// The initialized instance contains copies of the other instance's members, so the two instances do
		/// not reference the same objects afterwards.
		public ClubPosition(ClubPosition pos)
		{
			_time = pos._time;
			_segmentIndex = pos._segmentIndex;
			// Each vector is copied rather than shared, so changing a vector of the copy leaves
			// the source unchanged. Events are not copied, so the new instance starts with no
			// subscribers.
			_position = new Vector3D(pos._position);
			_velocity = new Vector3D(pos._velocity);
			_acceleration = new Vector3D(pos._acceleration);
		}

		/// <summary>
		/// Returns a <see cref="T:System.String" /> that represents the current <see cref="T:System.Object" />.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.String" /> that represents the current <see cref="T:System.Object" />.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		public override string ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendFormat("Time [s]: {0:F2}\n", Time);
			builder.AppendFormat("Position [m]: {0}\n", Position);
			return builder.ToString();
		}



		#region Properties

		/// <summary>
		/// Gets or sets the time from start of the recording in seconds.
		/// </summary>
		[XmlAttribute()]
		public double Time
		{
			get
			{
				return _time;
			}
			set
			{
				_time = value;
				// Setting the property always raises the event, even when the new value equals the
				// old one.
				if (TimeChanged != null)
				{
					TimeChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets the segment index of the club position.
		/// </summary>
		[XmlAttribute()]
		public uint SegmentIndex
		{
			get
			{
				return _segmentIndex;
			}
			set
			{
				_segmentIndex = value;
				if (SegmentIndexChanged != null)
				{
					SegmentIndexChanged(this, EventArgsHelper.EmptyEventArgs);
				}
				// PositionType is computed from the segment index, so its change event is raised
				// here; it has no field or setter of its own that could raise it.
				if (PositionTypeChanged != null)
				{
					PositionTypeChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets the position type.
		/// </summary>
		public ClubPositionType PositionType
		{
			get
			{
				// Any non-zero segment index counts as post impact, so only segment 0 is pre
				// impact. For example, index 0 gives PreImpact, and indices 1 and 7 both give
				// PostImpact.
				if (_segmentIndex != 0)
				{
					return ClubPositionType.PostImpact;
				}
				return ClubPositionType.PreImpact;
			}
			set
			{
				// Assigning a value other than the one derived from the segment index throws, so
				// code that sets it directly to a different type fails at run time.
				if (value != PositionType)
				{
					throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization.");
				}
			}
		}

		/// <summary>
		/// Gets or sets the position of the club at time <see cref="Time"/>.
		/// </summary>
		public Vector3D Position
		{
			get
			{
				return _position;
			}
			set
			{
				// The vector is stored by reference, so changing the assigned object later alters
				// this position without raising PositionChanged.
				_position = value;
				if (PositionChanged != null)
				{
					PositionChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets the velocity of the club at time <see cref="Time"/>.
		/// </summary>
		public Vector3D Velocity
		{
			get
			{
				return _velocity;
			}
			set
			{
				_velocity = value;
				if (VelocityChanged != null)
				{
					VelocityChanged(this, EventArgsHelper.EmptyEventArgs);
				}
				// Speed is the length of the velocity, so a new velocity also raises SpeedChanged.
				// Subscribers get VelocityChanged first and SpeedChanged second.
				if (SpeedChanged != null)
				{
					SpeedChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets the acceleration of the club at time <see cref="Time"/>.
		/// </summary>
		public Vector3D Acceleration
		{
			get
			{
				return _acceleration;
			}
			set
			{
				_acceleration = value;
				if (AccelerationChanged != null)
				{
					AccelerationChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets the speed of the club.
		/// </summary>
		public double Speed
		{
			get
			{
				// The length of the velocity vector. For example, a velocity of (3, 4, 0) gives a
				// speed of 5.
				return _velocity.Length;
			}
		}

		#endregion
	}
}
