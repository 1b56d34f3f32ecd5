using System;
using System.Text;

namespace GALVOTIX.SyvaTro.Data.Stroke.Baseball
{
  /// <summary cat="Summary">
  /// The PitchLaunchData describes characteristics of the projectile as it departs from the pitchers hand.
  /// </summary>
  [Serializable]
  public class PitchLaunchData : LaunchDataBase
  {
    #region EVENTS

    /// <summary cat="Event">
    /// Indicates a change of scalar release speed.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler ReleaseSpeedChanged;
    /// <summary cat="Event">
    /// Indicates a change in direction.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler ReleaseUnitVectorChanged;
    /// <summary cat="Event">
    /// Indicates change in release position.
    /// <para>
    /// Where the velocity is released baseball leaves the pitcher.
    /// The unit is m. The x-axis is the target line, the z-axis is in the horizontal plane and positive
    /// towards the right (first base), and the y-axis is vertical. The data field should contain a bounding property
    /// that indicates the maximum deviation from the true value in any 3d coordinate.
    /// </para>
    /// </summary>
    [field: NonSerialized]
    public event EventHandler ReleasePositionChanged;
    /// <summary cat="Event">
    /// Indicates a change in the release velocity.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler ReleaseVelocityChanged;
    /// <summary cat="Event">
    /// Indicates a change in release horizontal angle.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler ReleaseHorizontalAngleChanged;
    /// <summary cat="Event">
    /// Indicates a change in the release vertical angle.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler ReleaseVerticalAngleChanged;
    
    #endregion

    #region FIELDS

    private DataField<float> releaseSpeed;
    private DataField<Vector3D> releaseUnitVector;
    private DataField<Vector3D> releasePosition;

    #endregion

    #region CONVENIENCE METHODS

    /// <summary cat="Constructor">
    /// Creates a valid, but empty, estimate data packet.
    /// </summary>
    public PitchLaunchData() : base() { }

    /// <summary cat="Constructor">
    /// Copy constructor.
    /// </summary>
    /// <param name="launchData">Set the properties on this packet by copying all values from another packet unless already set on this packet.</param>
    public PitchLaunchData(PitchLaunchData launchData)
      : base(launchData)
    {
      this.releaseSpeed = launchData.releaseSpeed;
      // Read through the property rather than the field; the getter simply returns the field, so
      // the result is the same.
      this.releaseUnitVector = launchData.ReleaseUnitVector;
      this.releasePosition = launchData.releasePosition;
    }

    /// <summary cat="Function">
    /// Sets <see cref="ReleaseUnitVector"/> property with the provided horizontal and vertical angles.
    /// </summary>
    /// <param name="horizontalAngle">Angle between the x-axis and the projection of the unit vector on the xz-plane. Positive angles into the sign convention for anticlockwise rotation.</param>
    /// <param name="verticalAngle">Angle between the xz-plane and the unit vector. Positive angles is counter-clockwise rotation.</param>
    public void SetReleaseUnitVector(DataField<float> horizontalAngle, DataField<float> verticalAngle)
    {
      // Clearing first means that if either angle has no value the result is null rather than an
      // earlier vector; the same sign convention as SetBallUnitVector is used.
      this.ReleaseUnitVector = null;
      if (horizontalAngle.HasValue && verticalAngle.HasValue)
      {
        float x = Convert.ToSingle(Math.Cos(horizontalAngle.Value) * Math.Cos(verticalAngle.Value));
        float y = Convert.ToSingle(Math.Sin(verticalAngle.Value));
        float z = Convert.ToSingle(Math.Sin(horizontalAngle.Value) * Math.Cos(verticalAngle.Value));
        this.ReleaseUnitVector = new DataField<Vector3D>(
          new Vector3D(x, y, z),
          DataField.GetCombinedType(horizontalAngle.Type, verticalAngle.Type));
      }
    }

    /// <summary cat="Function">
    /// Gives a description string with the following parameters, if <see cref="Valid"/> is <c>true</c>.
    /// <para>
    /// #Release Speed [m/s]<br/>
    /// #Release Horizontal Angle [rad]<br/>
    /// #Release Vertical Angle[rad]<br/>
    /// #Spin Rate [Hz]<br/>
    /// #Spin Axis Horizontal [rad]<br/>
    /// #Spin Axis Vertical [rad]<br/>
    /// #Lift Coefficient [ND]<br/>
    /// #Drag Coefficient [ND]<br/>
    /// #Wind Speed [m/s]<br/>
    /// #Release Position [m]<br/>
    /// </para>
    /// </summary>
    public override string ToString()
    {
      StringBuilder resultStr = new StringBuilder();
      resultStr.Append(base.ToString());

      if (this.Valid)
      {
        // Release speed is shown in mph with three decimals, where ball speed uses two.
        resultStr.AppendFormat("ReleaseSpeed [mph]: {0}\n", this.ReleaseSpeed.ToString("F3", NullableHelper.mps2mph));
        resultStr.AppendFormat("ReleaseVerticalAngle [deg]: {0}\n", this.ReleaseVerticalAngle.ToString("F2", NullableHelper.rad2deg));
        resultStr.AppendFormat("ReleaseHorizontalAngle [deg]: {0}\n", this.ReleaseHorizontalAngle.ToString("F2", NullableHelper.rad2deg));
        // The release position is printed through its own ToString with no format or unit
        // conversion.
        resultStr.AppendFormat("ReleasePosition [m]: {0}\n", this.ReleasePosition);
      }

      return resultStr.ToString();
    }

    #endregion

    #region PROPERTIES

    /// <summary cat="Property">
    /// Gets or sets the scalar speed at release.
    /// </summary>
    /// <seealso cref="ReleaseVelocity"/>
    public DataField<float> ReleaseSpeed
    {
      get { return this.releaseSpeed; }
      set
      {
        // ReleaseVelocity is derived from this speed, so its listeners are told as well.
        this.releaseSpeed = value;
        if (this.ReleaseSpeedChanged != null)
        {
          this.ReleaseSpeedChanged(this, EventArgs.Empty);
        }
        if (this.ReleaseVelocityChanged != null)
        {
          this.ReleaseVelocityChanged(this, EventArgs.Empty);
        }
      }
    }

    /// <summary cat="Property">
    /// Gets or sets the direction at release.
    /// <para>
    /// The x-axis is the target line, the z-axis is in the horizontal plane and positive towards the right (first base line),
    /// and the y-axis is vertical. The data field should contain a bounding property that indicates the maximum deviation from
    /// the true value in any 3d coordinate.
    /// </para>
    /// </summary>
    /// <seealso cref="ReleaseVelocity"/>
    public DataField<Vector3D> ReleaseUnitVector
    {
      get { return this.releaseUnitVector; }
      set
      {
        // ReleaseVelocity and both release angles are derived from this vector, so all their
        // change events fire as well.
        this.releaseUnitVector = value;
        if (this.ReleaseUnitVectorChanged != null)
        {
          this.ReleaseUnitVectorChanged(this, EventArgs.Empty);
        }
        if (this.ReleaseVelocityChanged != null)
        {
          this.ReleaseVelocityChanged(this, EventArgs.Empty);
        }
        if (this.ReleaseHorizontalAngleChanged != null)
        {
          this.ReleaseHorizontalAngleChanged(this, EventArgs.Empty);
        }
        if (this.ReleaseVerticalAngleChanged != null)
        {
          this.ReleaseVerticalAngleChanged(this, EventArgs.Empty);
        }
      }
    }

    /// <summary cat="Property">
    /// Gets the velocity vector at release.
    /// </summary>
    /// <seealso cref="ReleaseSpeed"/>
    public DataField<Vector3D> ReleaseVelocity
    {
      get
      {
        // For example, a speed of 40 m/s with the unit vector (-1, 0, 0) gives a velocity of (-40,
        // 0, 0).
        if (this.releaseSpeed.HasValue && this.releaseUnitVector.HasValue)
        {
          return new DataField<Vector3D>(
            this.releaseSpeed.Value * this.releaseUnitVector.Value,
            DataField.GetCombinedType(this.releaseSpeed.Type, this.releaseUnitVector.Type));
        }
        return null;
      }
    }

    /// <summary cat="Property">
    /// Gets the angle between the direction of departure and positive x-axis.
    /// <para>
    /// The angle is positive into the sign convention for anti-clockwise rotation.
    /// A square-on hit is given by horizontalAngle=0 and a ball thrown on the target line (if the pitcher 
    /// is behind the plate on the same side as the batting side of the batter) has corresponding angle along the same lines.
    /// </para>
    /// </summary>
    public DataField<float> ReleaseHorizontalAngle
    {
      get
      {
        if (this.releaseUnitVector.HasValue)
        {
          // The vector is negated before conversion, so a throw along -x reports the horizontal
          // angle that a +x direction would.
          return new DataField<float>(
            AngleConverter.ToHorizontalAngle(-this.releaseUnitVector.Value), this.releaseUnitVector.Type);
        }
        return null;
      }
    }

    /// <summary cat="Property">
    /// Gets the angle between the direction of departure and the zx-plane.
    /// <para>
    /// This angle is positive into the sign convention for anti-clockwise rotation. A square-on hit with no initial vertical angle is given by verticalAngle=0.
    /// </para>
    /// </summary>
    public DataField<float> ReleaseVerticalAngle
    {
      get
      {
        if (this.releaseUnitVector.HasValue)
        {
          // The vertical angle is not negated, while the horizontal angle is.
          return new DataField<float>(
            AngleConverter.ToVerticalAngle(this.releaseUnitVector.Value), this.releaseUnitVector.Type);
        }
        return null;
      }
    }

    /// <summary cat="Property">
    /// Gets or sets the release position.
    /// <para>
    /// Where the velocity is released baseball leaves the pitcher.
    /// </para>
    /// <para>
    /// The unit is m. The x-axis is the target line, the z-axis is in the horizontal plane and positive towards the right (first base), and the y-axis is vertical. The data field should contain a bounding property that indicates the maximum deviation from the true value in any 3d coordinate.
    /// </para>
    /// </summary>
    public DataField<Vector3D> ReleasePosition
    {
      get { return this.releasePosition; }
      set
      {
        this.releasePosition = value;
        if (this.ReleasePositionChanged != null)
        {
          this.ReleasePositionChanged(this, EventArgs.Empty);
        }
      }
    }

    /// <summary cat="Property">
    /// Gets the height in meter of the released ball
    /// </summary>
    public DataField<float> ReleaseHeight
    {
      get
      {
        if (this.releasePosition.HasValue)
        {
          return new DataField<float>(this.releasePosition.Value.Y, this.releasePosition.Type);
        }
        return null;
      }
    }

    /// <summary cat="Property">
    /// Gets the side of the ball at release in meter. Positive values mean that the ball at release exits the pitchers hand towards first
    /// base side.
    /// </summary>
    public DataField<float> ReleaseSide
    {
      get
      {
        if (this.releasePosition.HasValue)
        {
          // Z is used as is; the property summary calls positive side the first base side, and the
          // release position summary says positive z points toward first base.
          return new DataField<float>(this.releasePosition.Value.Z, this.releasePosition.Type);
        }
        return null;
      }
    }

    /// <seealso cref="LaunchDataBase.SpinAxisHorizontal"/>
    public override DataField<float> SpinAxisHorizontal
    {
      get
      {
        if (this.spinUnitVector.HasValue)
        {
          // Same computation as in BattingLaunchData: Atan(X/Z) loses the quadrant and yields an
          // infinity or NaN when Z is 0.
          return new DataField<float>(
            (float)Math.Atan(this.spinUnitVector.Value.X / this.spinUnitVector.Value.Z), this.spinUnitVector.Type);
        }
        return null;
      }
    }

    /// <seealso cref="LaunchDataBase.SpinAxisVertical"/>
    public override DataField<float> SpinAxisVertical
    {
      get
      {
        if (this.spinUnitVector.HasValue)
        {
          // Shifted into [0, 2*pi) like BattingLaunchData; for example, an Atan2 result of -pi/2
          // becomes 3*pi/2.
          float y = (float)Math.Atan2(this.spinUnitVector.Value.Y, this.spinUnitVector.Value.Z);
          return new DataField<float>(y < 0 ? y + Convert.ToSingle(2 * Math.PI) : y, this.spinUnitVector.Type);
        }
        return null;
      }
    }
    #endregion
  }
}
