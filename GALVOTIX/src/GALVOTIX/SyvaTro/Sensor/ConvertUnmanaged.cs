/*
 * Turns native galvotix.syvatro results into managed data objects. The scalar readers share one
 * pattern: a Module1 presence check decides whether the value and its field type are copied, so a
 * missing native value gives an un-updated DataField or a null nullable rather than an exception.
 * Position and area readers take values from fixed byte offsets inside the native structs and
 * reuse the Point3f reader. The enum translations mirror ConvertManaged and throw RadarException
 * on input they do not list.
 */
using System;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.Sensor.Interface;
using Microsoft.VisualC;

namespace GALVOTIX.SyvaTro.Sensor
{
  internal abstract partial class ConvertUnmanaged
  {
    /// <summary>
    /// Update runs only when Module1.fww reports a value. The payload is read as one byte, so any
    /// nonzero byte, such as 2, becomes true.
    /// </summary>
    internal static unsafe DataField<Boolean> ToBool(galvotix.syvatro.DataFieldBool* value)
    {
      DataField<Boolean> field = new DataField<Boolean>();
      if (Module1.fww(value))
        field.Update(*((Byte*) Module1.fwx(value)) != 0, ToDataFieldType(Module1.fwy(value)));
      return field;
    }

    /// <summary>
    /// Uses the same byte rule as the DataField overload, but an absent value comes back as a null
    /// Boolean?.
    /// </summary>
    internal static unsafe Boolean? ToBool(galvotix.syvatro.OptionalBool* value)
    {
      return Module1.fwl(value) ? new Boolean?(*((Byte*) Module1.fwk(value)) != 0) : new Boolean?();
    }

    /// <summary>
    /// The value is read as a signed int and cast to uint, which keeps the bits: a stored -1
    /// arrives as 4294967295.
    /// </summary>
    internal static unsafe DataField<UInt32> ToUInt(galvotix.syvatro.DataFieldUInt* value)
    {
      DataField<UInt32> field = new DataField<UInt32>();
      if (Module1.fwz(value))
        field.Update((uint) *((int*) Module1.fxa(value)), ToDataFieldType(Module1.fxb(value)));
      return field;
    }

    internal static unsafe UInt32? ToUInt(galvotix.syvatro.OptionalUInt* value)
    {
      return Module1.fwn(value) ? new UInt32?((uint) *((int*) Module1.fwm(value))) : new UInt32?();
    }

    internal static unsafe DataField<Single> ToFloat(galvotix.syvatro.DataFieldFloat* value)
    {
      DataField<Single> field = new DataField<Single>();
      if (Module1.fvy(value))
        field.Update(*Module1.fvz(value), ToDataFieldType(Module1.fwa(value)));
      return field;
    }

    internal static unsafe Single? ToFloat(galvotix.syvatro.OptionalFloat* value)
    {
      return Module1.fwf(value) ? new Single?(*Module1.fwe(value)) : new Single?();
    }

    /// <summary>
    /// Reads the same native float as ToFloat and widens it, so the precision stays at float level:
    /// 0.1f arrives as 0.100000001490116.
    /// </summary>
    internal static unsafe DataField<Double> ToDouble(galvotix.syvatro.DataFieldFloat* value)
    {
      DataField<Double> field = new DataField<Double>();
      if (Module1.fvy(value))
        field.Update((double) *Module1.fvz(value), ToDataFieldType(Module1.fwa(value)));
      return field;
    }

    /// <summary>
    /// The String pointer constructor reads from the pointer returned by Module1.fzn up to the
    /// first null terminator.
    /// </summary>
    internal static unsafe String ToString(std.basic_string* @in)
    {
      return new String(Module1.fzn(@in));
    }

    internal static unsafe String ToString(StdVectorHeader* @in)
    {
      return new String(Module1.fvo(@in));
    }

    /// <summary>
    /// Returns Guid.Empty when Module1.fzm returns true. Otherwise the Guid constructor parses the
    /// text and throws FormatException if it is not in a recognised GUID format.
    /// </summary>
    internal static unsafe Guid ToGuid(std.basic_string* @in)
    {
      return !Module1.fzm(@in) ? new Guid(ConvertUnmanaged.ToString(@in)) : Guid.Empty;
    }

    internal static unsafe DataField<Vector3D> ToVector3D(galvotix.syvatro.DataFieldPoint3f* @in)
    {
      DataField<Vector3D> field = new DataField<Vector3D>();
      if (Module1.fwb(@in))
        field.Update(ConvertUnmanaged.ToVector3D(Module1.fwc(@in)), ConvertUnmanaged.ToDataFieldType(Module1.fwd(@in)));
      return field;
    }

    internal static unsafe Vector3D ToVector3D(galvotix.syvatro.Point3f* @in)
    {
      // A Point3f is read as three consecutive 4-byte floats at offsets 0, 4 and 8. The position
      // readers below rely on this 12-byte size when they step from one vector to the next.
      return new Vector3D(*(float*) @in, *(float*) ((IntPtr) @in + 4), *(float*) ((IntPtr) @in + 8));
    }

    /// <summary>
    /// In FinalClubPosition the field type is at offset 0 and the time at offset 4. Position at 20
    /// and velocity at 32 are one Point3f apart.
    /// </summary>
    internal static unsafe ClubPosition ToClubPosition(galvotix.syvatro.FinalClubPosition* @in)
    {
      ClubPosition position = new ClubPosition();
      ((DataObject) position).Type = ToDataFieldType(Module1.fzp((galvotix.syvatro.FieldType*) @in));
      position.Time = *(float*) ((IntPtr) @in + 4);
      position.Position = ConvertUnmanaged.ToVector3D((galvotix.syvatro.Point3f*) ((IntPtr) @in + 20));
      position.Velocity = ConvertUnmanaged.ToVector3D((galvotix.syvatro.Point3f*) ((IntPtr) @in + 32));
      return position;
    }

    internal static unsafe BallPosition ToBallPosition(galvotix.syvatro.FinalPosition* @in)
    {
      BallPosition parameter = new BallPosition();
      ConvertUnmanaged.FillBallPosition(@in, parameter);
      return parameter;
    }

    /// <summary>
    /// A live sample has no field type, so the type is fixed to Measurement. The layout is time at
    /// 0, segment index at 4, position at 8 and velocity at 20.
    /// </summary>
    internal static unsafe BallPosition ToBallPosition(galvotix.syvatro.LivePosition* @in)
    {
      BallPosition parameter = new BallPosition();
      ((DataObject) parameter).Type = DataFieldType.Measurement;
      parameter.Time = *(float*) @in;
      parameter.SegmentIndex = (uint) *(int*) ((IntPtr) @in + 4);
      parameter.Position = ConvertUnmanaged.ToVector3D((galvotix.syvatro.Point3f*) ((IntPtr) @in + 8));
      parameter.Velocity = ConvertUnmanaged.ToVector3D((galvotix.syvatro.Point3f*) ((IntPtr) @in + 20));
      return parameter;
    }

    /// <summary>
    /// Fills a BallPosition passed in by the caller. FinalPosition stores the time at 0, the field
    /// type at 4 and the segment index at 8, followed by three Point3f values at 52, 64 and 76,
    /// each one 12-byte step after the last.
    /// </summary>
    internal static unsafe void FillBallPosition(
      galvotix.syvatro.FinalPosition* @in,
      BallPosition @out)
    {
      ((DataObject) @out).Type = ToDataFieldType(Module1.fzp((galvotix.syvatro.FieldType*) ((IntPtr) @in + 4)));
      @out.Time = *(float*) @in;
      @out.SegmentIndex = (uint) *(int*) ((IntPtr) @in + 8);
      @out.Position = ConvertUnmanaged.ToVector3D((galvotix.syvatro.Point3f*) ((IntPtr) @in + 52));
      @out.Velocity = ConvertUnmanaged.ToVector3D((galvotix.syvatro.Point3f*) ((IntPtr) @in + 64));
      @out.Acceleration = ConvertUnmanaged.ToVector3D((galvotix.syvatro.Point3f*) ((IntPtr) @in + 76));
    }

    /// <summary>
    /// This is the inverse of ConvertManaged.ToMeasurementMode, member for member, so each of the
    /// eleven modes comes back unchanged after a round trip.
    /// </summary>
    internal static MeasurementMode ToMeasurementMode(galvotix.syvatro.MeasurementMode measurementMode)
    {
      switch (measurementMode)
      {
        case galvotix.syvatro.MeasurementMode.MeasurementMode_Approach:
          return MeasurementMode.Approach;
        case galvotix.syvatro.MeasurementMode.MeasurementMode_Chipping:
          return MeasurementMode.Chipping;
        case galvotix.syvatro.MeasurementMode.MeasurementMode_Putting:
          return MeasurementMode.Putting;
        case galvotix.syvatro.MeasurementMode.MeasurementMode_Direction:
          return MeasurementMode.Direction;
        case galvotix.syvatro.MeasurementMode.MeasurementMode_TmPutting:
          return MeasurementMode.TmPutting;
        case galvotix.syvatro.MeasurementMode.MeasurementMode_Chip_Avg:
          return MeasurementMode.Chip_Avg;
        case galvotix.syvatro.MeasurementMode.MeasurementMode_Approach_Avg:
          return MeasurementMode.Approach_Avg;
        case galvotix.syvatro.MeasurementMode.MeasurementMode_Direction_Avg:
          return MeasurementMode.Direction_Avg;
        case galvotix.syvatro.MeasurementMode.MeasurementMode_DirectionPutting_Avg:
          return MeasurementMode.DirectionPutting_Avg;
        case galvotix.syvatro.MeasurementMode.MeasurementMode_Direction_Range:
          return MeasurementMode.Direction_Range;
        case galvotix.syvatro.MeasurementMode.MeasurementMode_Normal_Avg:
          return MeasurementMode.Normal_Avg;
        // A native value with no case here, such as an out-of-range integer, throws instead of
        // being mapped to a default.
        default:
          throw new RadarException("Invalid MeasurementMode");
      }
    }

    /// <summary>
    /// This is the inverse of ConvertManaged.ToApplicationMode, including the ExternalAlgo and
    /// GenericAlgo name differences.
    /// </summary>
    internal static ApplicationMode ToApplicationMode(
      galvotix.syvatro.ApplicationMode applicationMode)
    {
      switch (applicationMode)
      {
        case galvotix.syvatro.ApplicationMode.ApplicationMode_None:
          return ApplicationMode.None;
        case galvotix.syvatro.ApplicationMode.ApplicationMode_ExternalAlgo:
          return ApplicationMode.ExternalAlgorithm;
        case galvotix.syvatro.ApplicationMode.ApplicationMode_Golf:
          return ApplicationMode.Golf;
        case galvotix.syvatro.ApplicationMode.ApplicationMode_Baseball:
          return ApplicationMode.Baseball;
        case galvotix.syvatro.ApplicationMode.ApplicationMode_GenericAlgo:
          return ApplicationMode.GenericAlgorithm;
        case galvotix.syvatro.ApplicationMode.ApplicationMode_RadarTest:
          return ApplicationMode.RadarTest;
        case galvotix.syvatro.ApplicationMode.ApplicationMode_SensorTest:
          return ApplicationMode.SensorTest;
        case galvotix.syvatro.ApplicationMode.ApplicationMode_NinetyDegree:
          return ApplicationMode.NinetyDegree;
        default:
          throw new RadarException("Unknown ApplicationMode");
      }
    }

    /// <summary>
    /// Each bound array is sized from Module1.fwu and filled in native order through Module1.fwv,
    /// so UpperBound[i] is element i of the native vector. A count of 0 gives an empty array, not
    /// null.
    /// </summary>
    internal static unsafe OptimalArea ToOptimalArea(
      galvotix.syvatro.LaunchOptimizer.Area* @in)
    {
      // The lower-bound vector starts at offset 0 and the upper-bound vector 24 bytes later.
      std.vector* upperBound = (std.vector*) ((IntPtr) @in + 24);
      std.vector* lowerBound = (std.vector*) @in;
      OptimalArea parameter = new OptimalArea();
      parameter.UpperBound = new Vector3D[(int) Module1.fwu(upperBound)];
      parameter.LowerBound = new Vector3D[(int) Module1.fwu(lowerBound)];
      for (uint index = 0; index < Module1.fwu(upperBound); ++index)
        parameter.UpperBound[(int) index] = ConvertUnmanaged.ToVector3D(Module1.fwv(upperBound, index));
      for (uint index = 0; index < Module1.fwu(lowerBound); ++index)
        parameter.LowerBound[(int) index] = ConvertUnmanaged.ToVector3D(Module1.fwv(lowerBound, index));
      return parameter;
    }
  }
}
