using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Football
{
	/// <summary>
	/// Contains the football scoring result.
	/// </summary>
	/// <remarks>
	/// This class follows the Microsoft .NET Framework design guidelines for events. See
	/// http://msdn2.microsoft.com/en-us/library/db0etb8x.aspx for more information.
	/// </remarks>
	[Serializable]
	public class FootballScoring
	{
		/// <summary>Raised when the Swerve has changed.</summary>
		[field: NonSerialized]
		public event EventHandler SwerveChanged;

		/// <summary>Raised when the SwerveMaxHortizontal has changed.</summary>
		[field: NonSerialized]
		public event EventHandler SwerveMaxHortizontalChanged;

		/// <summary>Raised when the SwerveValid has changed.</summary>
		[field: NonSerialized]
		public event EventHandler SwerveValidChanged;

		/// <summary>Raised when the Carry has changed.</summary>
		[field: NonSerialized]
		public event EventHandler CarryChanged;

		/// <summary>Raised when the CarryR has changed.</summary>
		[field: NonSerialized]
		public event EventHandler CarryRChanged;

		/// <summary>Raised when the CarryHeight has changed.</summary>
		[field: NonSerialized]
		public event EventHandler CarryHeightChanged;

		/// <summary>Raised when the CarrySide has changed.</summary>
		[field: NonSerialized]
		public event EventHandler CarrySideChanged;

		/// <summary>Raised when the Velocity has changed.</summary>
		[field: NonSerialized]
		public event EventHandler VelocityChanged;

		/// <summary>Raised when the MaxHeight has changed.</summary>
		[field: NonSerialized]
		public event EventHandler MaxHeightChanged;

		/// <summary>Raised when the MaxHeightValid has changed.</summary>
		[field: NonSerialized]
		public event EventHandler MaxHeightValidChanged;

		/// <summary>Raised when the SpinRate has changed.</summary>
		[field: NonSerialized]
		public event EventHandler SpinRateChanged;

		/// <summary>Raised when the TimeOfFlight has changed.</summary>
		[field: NonSerialized]
		public event EventHandler TimeOfFlightChanged;

		/// <summary>Raised when the HorizontalAngle has changed.</summary>
		[field: NonSerialized]
		public event EventHandler HorizontalAngleChanged;

		/// <summary>Raised when the VerticalAngle has changed.</summary>
		[field: NonSerialized]
		public event EventHandler VerticalAngleChanged;

		/// <summary>Raised when the Valid has changed.</summary>
		[field: NonSerialized]
		public event EventHandler ValidChanged;


		/// <summary>
		/// The four Point3D fields start out as new instances in the constructor, so their getters
		/// return an object rather than null until a caller assigns null. The numeric and bool
		/// fields start at 0 and false.
		/// </summary>
		private Point3D _swerve;
		private double _swerveMaxHortizontal;
		/// <summary>
		/// Both flags start false, so a new instance reports Swerve, MaxHeight and the whole data
		/// set as not valid until a caller sets them.
		/// </summary>
		private bool _swerveValid;
		private Point3D _carry;
		private double _carryR;
		private double _carryHeight;
		private double _carrySide;
		private Point3D _velocity;
		private Point3D _maxHeight;
		private bool _maxHeightValid;
		private double _spinRate;
		private double _timeOfFlight;
		private double _horizontalAngle;
		private double _verticalAngle;
		private bool _valid;



		/// <summary>
		/// Initializes a new instance of the FootballScoring class with its members initialized to default values.
		/// </summary>
		public FootballScoring()
		{
			// Each Point3D field gets its own instance, so two FootballScoring objects never share
			// a point through their defaults.
			_swerve = new Point3D();
			_carry = new Point3D();
			_maxHeight = new Point3D();
			_velocity = new Point3D();
		}



		#region Properties

		/// <summary>
		/// Gets or sets the swerve distance.
		/// </summary>
		/// <remarks>
		/// See Football Shot Coordinate System for the definition of the coordinate system.
		/// </remarks>
		public Point3D Swerve
		{
			get
			{
				return _swerve;
			}
			set
			{
				// The point is stored by reference, so changing its members afterwards changes
				// Swerve without raising SwerveChanged. The same applies to Carry, Velocity and
				// MaxHeight.
				_swerve = value;
				// As with every setter in this class, the event is raised on each assignment, even
				// when the value is unchanged.
				if (SwerveChanged != null)
				{
					SwerveChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets the maximum hortizontal swerve distance in the direction 
		/// of swerve when swerve is defined to be positive or negative in (16)
		/// See Football Shot Coordinate System for the definition of the coordinate system.
		/// </summary>
		/// <remarks>
		/// This value reflects the maximum side movement of the ball during flight
		/// in the direction of the swerve measured from the horizontal starting position of the ball.
		/// The definition used is also called the Time International Approach (TIE).
		/// See Football Shot Coordinate System for the definition of the coordinate system.
		/// </remarks>
		public double SwerveMaxHortizontal
		{
			get
			{
				return _swerveMaxHortizontal;
			}
			set
			{
				_swerveMaxHortizontal = value;
				if (SwerveMaxHortizontalChanged != null)
				{
					SwerveMaxHortizontalChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets whether <see cref="Swerve"/> and <see cref="SwerveMaxHortizontal"/> are valid.
		/// </summary>
		/// <remarks>
		/// Valid = 1 means that the selected flight model is within its limitation for making a valid statement on the Swerve calculation.
		/// Valid = 0 means that the Swerve size can not be estimated accurately for the chosen flight model.
		/// </remarks>
		public bool SwerveValid
		{
			get
			{
				return _swerveValid;
			}
			set
			{
				// Setting this flag changes neither Swerve nor SwerveMaxHortizontal and raises no
				// event for them; the values and their validity flag are set separately.
				_swerveValid = value;
				if (SwerveValidChanged != null)
				{
					SwerveValidChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets expectation value of the carry distance.
		/// </summary>
		/// <remarks>
		/// IMPORTANT:
		/// 
		/// The expectation value is influenced by the non-symmetric distribution of 
		/// spin decay and can therefore in cases exceed the maximum range.
		/// If the spin decay is expected to be symmetric the expectation value should
		/// be symmetric and not exceed the maximum range.
		/// 
		/// The carry distance describes the projected air distance from start position P0 to
		/// where the ball would land if the ground is defined to be flat at a height 
		/// equal to P0.
		/// 
		/// The calculation includes spin decay in the flight model.
		/// </remarks>
		public Point3D Carry
		{
			get
			{
				return _carry;
			}
			set
			{
				// A null value is stored as given, so callers that read Carry without checking for
				// null can then fail.
				_carry = value;
				if (CarryChanged != null)
				{
					CarryChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets the expectation value of the remaining distance from landing point to camping point 
		/// is defined with a constant rolling factor.
		/// </summary>
		/// <remarks>
		/// This measure provided the distance from the location where the ball has bounced on the ground the first time
		/// to where the ball has finally stopped and and is not moved anymore.
		/// As the complexity of ground contact is not trivial the size of CarryR shouldbe considered as an indication 
		/// and may be misleading.
		/// </remarks>
		public double CarryR
		{
			get
			{
				return _carryR;
			}
			set
			{
				_carryR = value;
				if (CarryRChanged != null)
				{
					CarryRChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets the maximum height from the start position to the carry lansing point defined by P0(x).
		/// </summary>
		/// <remarks>
		/// This measure provided the maximum height over the line between P0 and C0 where C0 is equal to the 
		/// landing position. This measure is useful as a relative measure between the field sizes calibration
		/// as the net height is defined in relation to the measure.
		/// </remarks>
		public double CarryHeight
		{
			get
			{
				return _carryHeight;
			}
			set
			{
				_carryHeight = value;
				if (CarryHeightChanged != null)
				{
					CarryHeightChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets the maximum lenght in meters from the start position over the line between P0 and C0 where
		/// the ball has either a side spin or a fail shot be defined as a shot with side spin but no contact with
		/// any object.
		/// </summary>
		public double CarrySide
		{
			get
			{
				return _carrySide;
			}
			set
			{
				_carrySide = value;
				if (CarrySideChanged != null)
				{
					CarrySideChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets the velocity at start calculated in (x,y,z).
		/// </summary>
		/// <remarks>
		/// This measure is included a check that the initial values are recorded and that the calculation can be
		/// compared to higher order models which simulates several hundred different ball movements every second.
		/// </remarks>
		public Point3D Velocity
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
			}
		}

		/// <summary>
		/// Gets or sets the maximum height given in (x,y,z) where x is the distance from start, y is the 
		/// side distance and z is the height.
		/// </summary>
		/// <remarks>
		/// The measure provides details on when and where the maximum height occur during20 flight and is useful to
		/// evaluate both the height of the net and the possibility of the ball to be affected 
		/// by the wind either before or after its maximum height.
		/// </remarks>
		public Point3D MaxHeight
		{
			get
			{
				return _maxHeight;
			}
			set
			{
				_maxHeight = value;
				if (MaxHeightChanged != null)
				{
					MaxHeightChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets whether <see cref="MaxHeight"/> is valid.
		/// </summary>
		public bool MaxHeightValid
		{
			get
			{
				return _maxHeightValid;
			}
			set
			{
				// This flag is independent of Valid; setting either one leaves the other
				// unchanged.
				_maxHeightValid = value;
				if (MaxHeightValidChanged != null)
				{
					MaxHeightValidChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets the spinrate in RPM.
		/// </summary>
		public double SpinRate
		{
			get
			{
				return _spinRate;
			}
			set
			{
				_spinRate = value;
				if (SpinRateChanged != null)
				{
					SpinRateChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets the time of flight from start to the point when the ball first contacts the playground.
		/// </summary>
		public double TimeOfFlight
		{
			get
			{
				return _timeOfFlight;
			}
			set
			{
				_timeOfFlight = value;
				if (TimeOfFlightChanged != null)
				{
					TimeOfFlightChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets the horizontal incident angle of the ball at impact.
		/// </summary>
		public double HorizontalAngle
		{
			get
			{
				return _horizontalAngle;
			}
			set
			{
				_horizontalAngle = value;
				if (HorizontalAngleChanged != null)
				{
					HorizontalAngleChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets the vertical incident angle of the ball at impact.
		/// </summary>
		public double VerticalAngle
		{
			get
			{
				return _verticalAngle;
			}
			set
			{
				_verticalAngle = value;
				if (VerticalAngleChanged != null)
				{
					VerticalAngleChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		/// <summary>
		/// Gets or sets whether this data is valid.
		/// </summary>
		/// <remarks>
		/// Indicates whether the values in this instance are defined in theory.
		/// </remarks>
		public bool Valid
		{
			get
			{
				return _valid;
			}
			set
			{
				// This flag does not reset or check the other members; they keep whatever values
				// were last assigned.
				_valid = value;
				if (ValidChanged != null)
				{
					ValidChanged(this, EventArgsHelper.EmptyEventArgs);
				}
			}
		}

		#endregion
	}
}
