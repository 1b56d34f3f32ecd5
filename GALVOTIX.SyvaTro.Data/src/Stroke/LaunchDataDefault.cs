using System;
using System.Text;

namespace GALVOTIX.SyvaTro.Data.Stroke
{
	/// <summary cat="Summary">
	/// The LaunchDataDefault holds info used by both golf and baseball. Used as
	/// base class for both <see cref="ImpactLaunchData"/> and <see cref="BattingLaunchData"/> class members
	/// </summary>
	[Serializable]
	public abstract class LaunchDataDefault : LaunchDataBase
	{
		#region EVENTS

		/// <summary cat="Event">
		/// Indicates a change of ball speed.
		/// </summary>
		[field: NonSerialized]
		public virtual event EventHandler BallSpeedChanged;
		/// <summary cat="Event">
		/// Indicates a change in velocity vector.
		/// </summary>
		[field: NonSerialized]
		public virtual event EventHandler BallVelocityChanged;
		/// <summary cat="Event">
		/// Indicates a change in direction.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler BallUnitVectorChanged;
		/// <summary cat="Event">
		/// Indicates a change in the launch horizontal angle.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler BallHorizontalAngleChanged;
		/// <summary cat="Event">
		/// Indicates a change in the launch vertical angle.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler BallVerticalAngleChanged;
		#endregion

		#region FIELDS

		/// <summary cat="Field">
		/// See <see cref="BallSpeed"/>
		/// </summary>
		protected DataField<float> ballSpeed;
		/// <summary cat="Field">
		/// See <see cref="BallUnitVector"/>
		/// </summary>
		protected DataField<Vector3D> ballUnitVector;

		#endregion


		#region CONVENIENCE METHODS

		/// <summary cat="Constructor">
		/// Creates a valid airborne data packet to be used for flight simulation input.
		/// </summary>
		internal LaunchDataDefault() : base() { }

		/// <summary cat="Constructor">
		/// Copy constructor for internal use.
		/// </summary>
		/// <param name="launchData">Set the properties on this packet by copying all values from another packet unless already set on this packet.</param>
		internal LaunchDataDefault(LaunchDataDefault launchData) : base(launchData) 
		{
			// Like the base copy, this shares DataField references with the source.
			this.ballSpeed = launchData.ballSpeed;
			this.ballUnitVector = launchData.ballUnitVector;
		}

		/// <summary cat="Function">
		/// Sets <see cref="BallUnitVector"/> property with the provided horizontal and vertical angles.
		/// </summary>
		/// <param name="horizontalAngle">Angle between the x-axis and the projection of the unit vector on the xz-plane. Positive angles into the sign convention for anti-clockwise rotation.</param>
		/// <param name="verticalAngle">Angle between the xz-plane and the unit vector. Positive angles is counter-clockwise rotation.</param>
		public void SetBallUnitVector(DataField<float> horizontalAngle, DataField<float> verticalAngle)
		{
			this.BallUnitVector = null;
			if (horizontalAngle.HasValue && verticalAngle.HasValue)
			{
				// Unlike SetSpinUnitVector, the angles are used without negation. For example,
				// horizontal 0 and vertical pi/2 give (0, 1, 0).
				float x = Convert.ToSingle(Math.Cos(horizontalAngle.Value) * Math.Cos(verticalAngle.Value));
				float y = Convert.ToSingle(Math.Sin(verticalAngle.Value));
				float z = Convert.ToSingle(Math.Sin(horizontalAngle.Value) * Math.Cos(verticalAngle.Value));
				this.BallUnitVector = new DataField<Vector3D>(
					new Vector3D(x, y, z),
					DataField.GetCombinedType(horizontalAngle.Type, verticalAngle.Type));
			}
		}

		/// <summary cat="Function">
		/// Gives a description string with the following parameters, if <see cref="Valid"/> is <c>true</c>.
		/// <para>
		/// #Ball Speed [m/s]<br/>
		/// #Ball Horizontal Angle [rad]<br/>
		/// #Ball Vertical Angle[rad]<br/>
		/// #Spin Rate [Hz]<br/>
		/// #Spin Axis Horizontal [rad]<br/>
		/// #Spin Axis Vertical [rad]<br/>
		/// #Lift Coefficient [ND]<br/>
		/// #Drag Coefficient [ND]<br/>
		/// #Wind Speed [m/s]<br/>
		/// </para>
		/// </summary>
		public override string ToString()
		{
			StringBuilder resultStr = new StringBuilder();
			// The base part prints Valid and the spin lines first, then the ball lines follow when
			// the packet is valid.
			resultStr.Append(base.ToString());

			if (this.Valid)
			{
				// Speed is stored in m/s and shown in mph.
				resultStr.AppendFormat("BallSpeed [mph]: {0}\n", this.BallSpeed.ToString("F2", NullableHelper.mps2mph));
				resultStr.AppendFormat("BallVerticalAngle [deg]: {0}\n", this.BallVerticalAngle.ToString("F2", NullableHelper.rad2deg));
				resultStr.AppendFormat("BallHorizontalAngle [deg]: {0}\n", this.BallHorizontalAngle.ToString("F2", NullableHelper.rad2deg));
			}

			return resultStr.ToString();
		}

		#endregion

		#region PROPERTIES

		/// <summary cat="Property">
		/// Gets or sets the scalar speed at launch.
		/// </summary>
		/// <seealso cref="BallVelocity"/>
		public virtual DataField<float> BallSpeed
		{
			get { return this.ballSpeed; }
			set
			{
				// BallVelocity is derived from this speed, so its listeners are told as well.
				this.ballSpeed = value;
				if (this.BallSpeedChanged != null)
				{
					this.BallSpeedChanged(this, EventArgs.Empty);
				}
				if (this.BallVelocityChanged != null)
				{
					this.BallVelocityChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary cat="Property">
		/// Gets or sets the direction at launch.
		/// <para>
		/// The x-axis is the target line, the z-axis is in the horizontal plane and positive towards the right (first base line), and the y-axis is vertical.
		/// The data field should contain a bounding property that indicates the maximum deviation from the true value in any 3d coordinate.
		/// </para>
		/// </summary>
		/// <seealso cref="BallVelocity"/>
		public DataField<Vector3D> BallUnitVector
		{
			get { return this.ballUnitVector; }
			set
			{
				// BallVelocity and both ball angles are derived from this vector, so all their
				// change events fire as well.
				this.ballUnitVector = value;
				if (this.BallUnitVectorChanged != null)
				{
					this.BallUnitVectorChanged(this, EventArgs.Empty);
				}
				if (this.BallVelocityChanged != null)
				{
					this.BallVelocityChanged(this, EventArgs.Empty);
				}
				if (this.BallHorizontalAngleChanged != null)
				{
					this.BallHorizontalAngleChanged(this, EventArgs.Empty);
				}
				if (this.BallVerticalAngleChanged != null)
				{
					this.BallVerticalAngleChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary cat="Property">
		/// Gets the velocity vector at launch.
		/// <para>
		/// The x-axis is the target line, the z-axis is in the horizontal plane and positive towards the right (first base line), and the y-axis is vertical.
		/// </para>
		/// </summary>
		/// <seealso cref="BallSpeed"/>
		public DataField<Vector3D> BallVelocity
		{
			get
			{
				// Throws if a field reference is null rather than holding no value.
				if (this.ballSpeed.HasValue && this.ballUnitVector.HasValue)
				{
					// For example, a speed of 40 m/s with the unit vector (1, 0, 0) gives a
					// velocity of (40, 0, 0).
					return new DataField<Vector3D>(
					this.ballSpeed.Value * this.ballUnitVector.Value,
					DataField.GetCombinedType(this.ballSpeed.Type, this.ballUnitVector.Type));
				}
				return null;
			}
		}

		/// <summary cat="Property">
		/// Gets or sets the angle between the direction of departure and positive x-axis.
		/// <para>
		/// The angle is positive into the sign convention for anti-clockwise rotation. A square-on hit is given by horizontalAngle=0 and an apex ball flies with verticalAngle=0. The angle intervals are modeled as 0 &lt; horizontalAngle &lt; 2*pi.
		/// </para>
		/// </summary>
		public DataField<float> BallHorizontalAngle
		{
			get
			{
				if (this.ballUnitVector.HasValue)
				{
					return new DataField<float>(
					AngleConverter.ToHorizontalAngle(this.ballUnitVector.Value), this.ballUnitVector.Type);
				}
				return null;
			}
			set
			{
				// This setter always throws.
				throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization.");
			}
		}

		/// <summary cat="Property">
		/// Gets or sets the angle between the direction of departure and the zx-plane.
		/// <para>
		/// The angle is positive into the sign convention for anti-clockwise rotation. A square-on hit is given by hirizontalAngle=0 and an apex ball flies with verticalAngle=0. The angle intervals are modeled as 0 &lt; horizontalAngle &lt; 2 * pi.
		/// </para>
		/// </summary>
		public DataField<float> BallVerticalAngle
		{
			get
			{
				if (this.ballUnitVector.HasValue)
				{
					return new DataField<float>(
					AngleConverter.ToVerticalAngle(this.ballUnitVector.Value), this.ballUnitVector.Type);
				}
				return null;
			}
			set
			{
				throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization.");
			}
		}

		#endregion
	}
}
