using System;
using System.Text;

namespace GALVOTIX.SyvaTro.Data.Stroke.Baseball
{
  /// <summary cat="Summary">
  /// The BattingLaunchData describes characteristics of the projectile departing from bat.
  /// </summary>
  [Serializable]
  public class BattingLaunchData : LaunchDataDefault
  {
    #region EVENTS

    /// <summary cat="Event">
    /// Indicates a change in impact position.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler ImpactPositionChanged;
    
    #endregion

    #region FIELDS

    private DataField<Vector3D> impactPosition;

    #endregion

    #region CONVENIENCE METHODS

    /// <summary cat="Constructor">
    /// Creates a valid, but empty, estimate data packet.
    /// </summary>
    public BattingLaunchData() : base() { }

    /// <summary cat="Constructor">
    /// Copy constructor.
    /// </summary>
    /// <param name="launchData">Set the properties on this packet by copying all values from another packet unless already set on this packet.</param>
    public BattingLaunchData(BattingLaunchData launchData)
      : base(launchData)
    {
      // Shares the DataField reference with the source.
      this.impactPosition = launchData.impactPosition;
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
    /// #Impact Position [m]<br/>
    /// </para>
    /// </summary>
    public override string ToString()
    {
      StringBuilder resultStr = new StringBuilder();
      resultStr.Append(base.ToString());

      if (this.Valid)
      {
        // The impact position is printed through its own ToString with no format or unit
        // conversion.
        resultStr.AppendFormat("ImpactPosition [m]: {0}\n", this.ImpactPosition);
      }

      return resultStr.ToString();
    }

    #endregion

    #region PROPERTIES

    /// <summary cat="Property">
    /// Gets or sets the impact position.
    /// <para>
    /// Where the impact happens defines the pivot point to apply simulation for the launchedBallObject movement.
    /// The unit is m. The x-axis is the target line, the z-axis is in the horizontal plane and positive towards the right (first
    /// base line), and the y-axis is vertical. The data field should contain a bounding property that indicates the maximum deviation from
    /// the true value in any 3d coordinate.
    /// </para>
    /// </summary>
    public DataField<Vector3D> ImpactPosition
    {
      get { return this.impactPosition; }
      set
      {
        this.impactPosition = value;
        if (this.ImpactPositionChanged != null)
        {
          this.ImpactPositionChanged(this, EventArgs.Empty);
        }
      }
    }
    /// <seealso cref="LaunchDataBase.SpinAxisHorizontal"/>
    public override DataField<float> SpinAxisHorizontal
    {
      get
      {
        if (this.spinUnitVector.HasValue)
        {
          // The result is X/Z passed through Atan, so it lies in (-pi/2, pi/2) and loses the
          // quadrant, unlike the base AngleConverter result. When Z is 0 the float division gives
          // an infinity or NaN rather than throwing.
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
          // Atan2 gives a value in (-pi, pi], and negative results are shifted up by 2*pi so the
          // stored angle lies in [0, 2*pi).
          float y = (float)Math.Atan2(this.spinUnitVector.Value.Y, this.spinUnitVector.Value.Z);
          return new DataField<float>(y < 0 ? y + Convert.ToSingle(2 * Math.PI) : y, this.spinUnitVector.Type);
        }
        return null;
      }
    }
    #endregion
  }
}
