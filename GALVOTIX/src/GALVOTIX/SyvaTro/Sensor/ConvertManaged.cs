/*
 * Converts managed sensor settings and vectors into the native galvotix.syvatro types. Each enum
 * translator maps a value to the member with the matching name through an explicit switch and
 * throws RadarException for anything else. ConvertUnmanaged holds the reverse switches, so a value
 * added to one enum is rejected in either direction until both switches list it.
 */
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Sensor.Interface;
using Microsoft.VisualC;

namespace GALVOTIX.SyvaTro.Sensor
{
  internal abstract class ConvertManaged
  {
    /// <summary>
    /// The caller supplies the native Point3f storage. X, Y and Z are passed with it to
    /// Module1.fvv, and the same pointer is returned so the call can sit inside a larger native
    /// call.
    /// </summary>
    internal static unsafe galvotix.syvatro.Point3f* ToPoint3D(
      galvotix.syvatro.Point3f* point,
      Vector3D @in)
    {
      Module1.fvv(point, @in.X, @in.Y, @in.Z);
      return point;
    }

    /// <summary>
    /// Values are matched by name, not by number, so the two enums may number their members
    /// differently: Chip_Avg always becomes MeasurementMode_Chip_Avg.
    /// </summary>
    internal static galvotix.syvatro.MeasurementMode ToMeasurementMode(MeasurementMode measurementMode)
    {
      switch (measurementMode)
      {
        case MeasurementMode.Approach:
          return galvotix.syvatro.MeasurementMode.MeasurementMode_Approach;
        case MeasurementMode.Chipping:
          return galvotix.syvatro.MeasurementMode.MeasurementMode_Chipping;
        case MeasurementMode.Putting:
          return galvotix.syvatro.MeasurementMode.MeasurementMode_Putting;
        case MeasurementMode.Direction:
          return galvotix.syvatro.MeasurementMode.MeasurementMode_Direction;
        case MeasurementMode.TmPutting:
          return galvotix.syvatro.MeasurementMode.MeasurementMode_TmPutting;
        case MeasurementMode.Chip_Avg:
          return galvotix.syvatro.MeasurementMode.MeasurementMode_Chip_Avg;
        case MeasurementMode.Approach_Avg:
          return galvotix.syvatro.MeasurementMode.MeasurementMode_Approach_Avg;
        case MeasurementMode.Direction_Avg:
          return galvotix.syvatro.MeasurementMode.MeasurementMode_Direction_Avg;
        case MeasurementMode.DirectionPutting_Avg:
          return galvotix.syvatro.MeasurementMode.MeasurementMode_DirectionPutting_Avg;
        case MeasurementMode.Direction_Range:
          return galvotix.syvatro.MeasurementMode.MeasurementMode_Direction_Range;
        case MeasurementMode.Normal_Avg:
          return galvotix.syvatro.MeasurementMode.MeasurementMode_Normal_Avg;
        // Reached for any value outside the eleven listed members, such as an integer cast to the
        // enum, so no unmapped mode reaches native code.
        default:
          throw new RadarException("Invalid MeasurementMode");
      }
    }

    internal static galvotix.syvatro.ApplicationMode ToApplicationMode(
      ApplicationMode applicationMode)
    {
      switch (applicationMode)
      {
        case ApplicationMode.None:
          return galvotix.syvatro.ApplicationMode.ApplicationMode_None;
        // The names differ here: ExternalAlgorithm and GenericAlgorithm map to the Algo-suffixed
        // native members.
        case ApplicationMode.ExternalAlgorithm:
          return galvotix.syvatro.ApplicationMode.ApplicationMode_ExternalAlgo;
        case ApplicationMode.Golf:
          return galvotix.syvatro.ApplicationMode.ApplicationMode_Golf;
        case ApplicationMode.Baseball:
          return galvotix.syvatro.ApplicationMode.ApplicationMode_Baseball;
        case ApplicationMode.GenericAlgorithm:
          return galvotix.syvatro.ApplicationMode.ApplicationMode_GenericAlgo;
        case ApplicationMode.RadarTest:
          return galvotix.syvatro.ApplicationMode.ApplicationMode_RadarTest;
        case ApplicationMode.SensorTest:
          return galvotix.syvatro.ApplicationMode.ApplicationMode_SensorTest;
        case ApplicationMode.NinetyDegree:
          return galvotix.syvatro.ApplicationMode.ApplicationMode_NinetyDegree;
        // An undefined value throws here instead of falling back to ApplicationMode_None.
        default:
          throw new RadarException("Unknown ApplicationMode");
      }
    }
  }
}
