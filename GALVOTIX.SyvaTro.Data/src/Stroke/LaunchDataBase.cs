using System;
using System.Text;

namespace GALVOTIX.SyvaTro.Data.Stroke
{
  /// <summary cat="Summary">
  /// The LaunchDataBase class holds any launch data properties that are common to both
  /// golf and baseball. This data starts at the unit vector and goes all the way to the impact/
  /// release variables.
  /// </summary>
  [Serializable]
  public abstract class LaunchDataBase : ILiveData
  {
    #region EVENTS

    /// <summary cat="Event">
    /// Indicates a change of the validity of the data packet.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler ValidChanged;
    /// <summary cat="Event">
    /// Indicates a change of speed of spin rotation.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler SpinRateChanged;
    /// <summary cat="Event">
    /// Indicates a change of spin axis orientation.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler SpinUnitVectorChanged;
    /// <summary cat="Event">
    /// Indicates a change of aerodynamic lift coefficient.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler LiftCoefficientChanged;
    /// <summary cat="Event">
    /// Indicates a change of aerodynamic drag coefficient.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler DragCoefficientChanged;
    /// <summary cat="Event">
    /// Indicates a change in wind velocity.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler WindVelocityChanged;
    /// <summary cat="Event">
    /// Indicates a change of spin vector.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler SpinVectorChanged;
    /// <summary cat="Event">
    /// Indicates a change of spin axis orientation.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler SpinAxisHorizontalChanged;
    /// <summary cat="Event">
    /// Indicates a change of spin axis tilt.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler SpinAxisVerticalChanged;
    /// <summary cat="Event">
    /// Indicates a change in wind speed.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler WindSpeedChanged;

    #endregion

    #region FIELDS

    /// <summary cat="Field">
    /// See <see cref="Valid"/>
    /// </summary>
    protected bool valid;
    /// <summary cat="Field">
    /// See <see cref="SpinRate"/>
    /// </summary>
    protected DataField<float> spinRate;
    /// <summary cat="Field">
    /// See <see cref="SpinUnitVector"/>
    /// </summary>
    protected DataField<Vector3D> spinUnitVector;
    /// <summary cat="Field">
    /// See <see cref="LiftCoefficient"/>
    /// </summary>
    protected DataField<float> liftCoefficient;
    /// <summary cat="Field">
    /// See <see cref="DragCoefficient"/>
    /// </summary>
    protected DataField<float> dragCoefficient;
    /// <summary cat="Field">
    /// See <see cref="WindVelocity"/>
    /// </summary>
    protected DataField<Vector3D> windVelocity;

    #endregion

    #region CONVENIENCE METHODS

    /// <summary cat="Constructor">
    /// Creates a valid airborne data packet to be used for flight simulation input.
    /// </summary>
    internal LaunchDataBase()
    {
    }

    /// <summary cat="Constructor">
    /// Copy constructor for internal use.
    /// </summary>
    /// <param name="launchData">Set the properties on this packet by copying all values from another packet unless already set on this packet.</param>
    internal LaunchDataBase(LaunchDataBase launchData)
    {
      // DataField references are shared with the source rather than duplicated, so the copy and
      // the source hold the same field objects.
      this.valid = launchData.valid;
      this.spinRate = launchData.spinRate;
      this.spinUnitVector = launchData.spinUnitVector;
      this.liftCoefficient = launchData.liftCoefficient;
      this.dragCoefficient = launchData.dragCoefficient;
      this.windVelocity = launchData.windVelocity;
    }

    /// <summary cat="Function">
    /// Sets <see cref="SpinUnitVector"/> property with the provided axis horizontal
    /// and vertical angles in the spin axis coordinate system.
    /// </summary>
    /// <param name="spinAxisHorizontal">Angle from x-axis to projection of spin axis on the xz-plane.</param>
    /// <param name="spinAxisVertical">Angle from <see cref="spinAxisHorizontal"/> to the spin axis.</param>
    public void SetSpinUnitVector(DataField<float> spinAxisHorizontal, DataField<float> spinAxisVertical)
    {
      // Clearing first means that if either angle has no value the result is null rather than an
      // earlier vector, and listeners are notified of the clearing as well.
      this.SpinUnitVector = null;
      if (spinAxisHorizontal.HasValue && spinAxisVertical.HasValue)
      {
        // The vertical angle is negated before use, unlike SetBallUnitVector, so it reads back
        // through SpinAxisVertical; the horizontal angle is used as SpinAxisHorizontal reads it.
        // For example, horizontal 0 and vertical 0 give (1, 0, 0).
        float x = Convert.ToSingle(Math.Cos(-spinAxisHorizontal.Value) * Math.Cos(-spinAxisVertical.Value));
        float y = Convert.ToSingle(Math.Sin(-spinAxisVertical.Value));
        float z = Convert.ToSingle(Math.Sin(spinAxisHorizontal.Value) * Math.Cos(-spinAxisVertical.Value));
        // The result inherits the combined type of the two input angles.
        this.SpinUnitVector = new DataField<Vector3D>(
          new Vector3D(x, y, z),
          DataField.GetCombinedType(spinAxisHorizontal.Type, spinAxisVertical.Type));
      }
    }

    /// <summary cat="Function">
    /// Gives a description string with the following parameters, if <see cref="Valid"/> is <c>true</c>.
    /// <para>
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

      // Only the valid flag is written when the packet is not valid; derived overrides follow the
      // same rule.
      resultStr.AppendFormat("Valid: {0}\n", this.Valid);
      if (this.Valid)
      {
        // Spin rate is stored in Hz and shown in rpm; for example, 30 Hz shows as 1800.
        resultStr.AppendFormat("SpinRate [rpm]: {0}\n", this.SpinRate.ToString("F0", NullableHelper.hz2rpm));
        resultStr.AppendFormat("SpinHorz [deg]: {0}\n", this.SpinAxisHorizontal.ToString("F2", NullableHelper.rad2deg));
        resultStr.AppendFormat("SpinVert [deg]: {0}\n", this.SpinAxisVertical.ToString("F2", NullableHelper.rad2deg));
        resultStr.AppendFormat("LiftCoefficient []: {0}\n", this.LiftCoefficient.ToString("F2"));
        resultStr.AppendFormat("DragCoefficient []: {0}\n", this.DragCoefficient.ToString("F2"));
        // Wind speed is printed with no unit conversion.
        resultStr.AppendFormat("WindSpeed []: {0}\n", this.WindSpeed.ToString("F2"));
      }

      return resultStr.ToString();
    }

    #endregion

    #region PROPERTIES

    /// <summary cat="Property">
    /// Indicates if the data packet is valid.
    /// </summary>
    public bool Valid
    {
      get { return this.valid; }
      set
      {
        // The event fires on every assignment, even when the value is unchanged.
        this.valid = value;
        if (this.ValidChanged != null)
        {
          this.ValidChanged(this, EventArgs.Empty);
        }
      }
    }

    /// <summary cat="Property">
    /// Gets or sets the speed of the spin at launch.
    /// <para>
    /// The data field should contain a bounding property that indicates the maximum deviation from the true value.
    /// </para>
    /// </summary>
    public DataField<float> SpinRate
    {
      get { return this.spinRate; }
      set
      {
        // SpinVector is derived from SpinRate, so its listeners are told as well.
        this.spinRate = value;
        if (this.SpinRateChanged != null)
        {
          this.SpinRateChanged(this, EventArgs.Empty);
        }
        if (this.SpinVectorChanged != null)
        {
          this.SpinVectorChanged(this, EventArgs.Empty);
        }
      }
    }

    /// <summary cat="Property">
    /// Gets or sets the orientation of the spin axis at launch.
    /// <para>
    /// The unit is fixed and cannot be changed without invalidating the point data.
    /// The x-axis is overhand down, the z-axis is out to left, and the y-axis is up.
    /// The data field should contain a bounding property that indicates the maximum deviation from the true value in any 3d coordinate.
    /// Note that the units are not well defined in this version of the point. The biggest problem is that we
    /// do not have an exact rotation center at release. The pivot is normally modeled at impact, but if you simulate it
    /// right off the bat it is not always physically correct. We assume that the spin axis points toward the target,
    /// that is for instance a right-handed pitcher throws the ball with pure over spin in spin axis coordinates. Note that these
    /// coordinates are in that case different than flight coordinates, where the z-axis would have pointed to the target.
    /// </para>
    /// </summary>
    public DataField<Vector3D> SpinUnitVector
    {
      get { return this.spinUnitVector; }
      set
      {
        // SpinVector and both spin axis angles are derived from this vector, so all their change
        // events fire as well.
        this.spinUnitVector = value;
        if (this.SpinUnitVectorChanged != null)
        {
          this.SpinUnitVectorChanged(this, EventArgs.Empty);
        }
        if (this.SpinVectorChanged != null)
        {
          this.SpinVectorChanged(this, EventArgs.Empty);
        }
        if (this.SpinAxisHorizontalChanged != null)
        {
          this.SpinAxisHorizontalChanged(this, EventArgs.Empty);
        }
        if (this.SpinAxisVerticalChanged != null)
        {
          this.SpinAxisVerticalChanged(this, EventArgs.Empty);
        }
      }
    }

    /// <summary cat="Property">
    /// Gets the orientation and speed of the spin axis at launch.
    /// <para>
    /// The unit is fixed and cannot be changed without invalidating the point data. The x-axis is overhand down, the z-axis is out to left, and the y-axis is up.
    /// Note that the units are not well defined in this version of the point. The biggest problem is that we do not have an exact rotation center at release.
    /// The pivot is normally modeled at impact, but if you simulate it right off the bat it is not always physically correct. We assume each throw, for instance
    /// for a right-handed pitcher the ball is thrown with pure over spin in spin axis coordinates. Note that these coordinates are in that case different than
    /// flight coordinates, where the z-axis would have pointed to the target.
    /// </para>
    /// </summary>
    public DataField<Vector3D> SpinVector
    {
      get
      {
        // This field, the unit vector and the wind velocity are read directly, so the getter
        // throws if a field reference is null; only a field with no value gives null here.
        if (this.spinRate.HasValue && this.spinUnitVector.HasValue)
        {
          // The spin vector is the spin rate scaled by the unit vector; for example, 30 Hz with
          // (0, 0, 1) gives (0, 0, 30).
          return new DataField<Vector3D>(
            this.spinRate.Value * this.spinUnitVector.Value,
            DataField.GetCombinedType(this.spinRate.Type, this.spinUnitVector.Type));
        }
        return null;
      }
    }

    /// <summary cat="Property">
    /// Gets or sets the angle between the departure ray and the y-axis.
    /// <para>
    /// The angle is positive into the sign convention for anti-clockwise rotation.
    /// A perfect pop-up catch gives an axisHorizontal angle of pi/2. The angle intervals are modeled as 0 &lt;= axisHorizontal &lt; 2*pi.
    /// </para>
    /// </summary>
    public virtual DataField<float> SpinAxisHorizontal
    {
      get
      {
        if (this.spinUnitVector.HasValue)
        {
          return new DataField<float>(
            AngleConverter.ToHorizontalAngle(this.spinUnitVector.Value), this.spinUnitVector.Type);
        }
        return null;
      }
      set
      {
        // The setter always throws, so only the getter can be used.
        throw new InvalidOperationException(
          "The setter for this property is only suppported to enable XML serialization.");
      }
    }

    /// <summary cat="Property">
    /// Gets or sets the angle between the direction of departure and the xz-plane.
    /// <para>
    /// This angle is positive in the sign convention for anti-clockwise rotation.
    /// A perfect pop-up catch gives an axisHorizontal angle of pi/2. The angle intervals are modeled as 0 &lt;= axisHorizontal &lt; 2*pi.
    /// </para>
    /// </summary>
    public virtual DataField<float> SpinAxisVertical
    {
      get
      {
        if (this.spinUnitVector.HasValue)
        {
          // The vertical angle is negated to match the negated vertical input angle in SetSpinUnitVector.
          return new DataField<float>(
            -AngleConverter.ToVerticalAngle(this.spinUnitVector.Value), this.spinUnitVector.Type);
        }
        return null;
      }
      set
      {
        throw new InvalidOperationException(
          "The setter for this property is only suppported to enable XML serialization.");
      }
    }

    /// <summary cat="Property">
    /// Gets or sets the coefficient used by the flight simulator to calculate the lift force. 
    /// The force is F_l = liftCoefficient * &lt;spin vector&gt; x &lt;ball velocity&gt;.
    /// <para>
    /// The data field should contain a bounding property that indicates the maximum deviation from the true value.
    /// </para>
    /// </summary>
    public DataField<float> LiftCoefficient
    {
      get { return this.liftCoefficient; }
      set
      {
        this.liftCoefficient = value;
        if (this.LiftCoefficientChanged != null)
        {
          this.LiftCoefficientChanged(this, EventArgs.Empty);
        }
      }
    }

    /// <summary cat="Property">
    /// Gets or sets the coefficient used by the flight simulator to calculate the magnitude of the drag force.
    /// The force is F_d = - dragCoefficient * ||ball velocity|| * &lt;ball velocity&gt;.
    /// <para>
    /// The data field should contain a bounding property that indicates the maximum deviation from the true value.
    /// </para>
    /// </summary>
    public DataField<float> DragCoefficient
    {
      get { return this.dragCoefficient; }
      set
      {
        this.dragCoefficient = value;
        if (this.DragCoefficientChanged != null)
        {
          this.DragCoefficientChanged(this, EventArgs.Empty);
        }
      }
    }

    /// <summary cat="Property">
    /// Gets or sets the wind velocity.
    /// <para>
    /// The data field should contain a bounding property that indicates the maximum deviation from the true value.
    /// </para>
    /// </summary>
    public DataField<Vector3D> WindVelocity
    {
      get { return this.windVelocity; }
      set
      {
        // WindSpeed is derived from this vector, so its listeners are told as well.
        this.windVelocity = value;
        if (this.WindVelocityChanged != null)
        {
          this.WindVelocityChanged(this, EventArgs.Empty);
        }
        if (this.WindSpeedChanged != null)
        {
          this.WindSpeedChanged(this, EventArgs.Empty);
        }
      }
    }

    /// <summary cat="Property">
    /// Gets the wind speed.
    /// </summary>
    public DataField<float> WindSpeed
    {
      get
      {
        // Wind speed is the length of the wind vector; for example, (3, 0, 4) gives 5.
        return this.windVelocity.HasValue ?
          new DataField<float>(this.windVelocity.Value.Length, this.windVelocity.Type) : null;
      }
      set
      {
        throw new InvalidOperationException(
          "The setter for this property is only suppported to enable XML serialization.");
      }
    }

    #endregion
  }
}
