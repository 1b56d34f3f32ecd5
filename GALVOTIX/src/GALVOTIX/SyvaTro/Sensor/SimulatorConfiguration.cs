/*
 * Exposes two simulator floats that live in native memory. Each property finds the simulator
 * parameter block through the native sensor configuration inside the unmanaged data, then reads or
 * writes a float at a fixed byte offset. Getters call VerifyOperational(true), while setters check
 * against SensorState.CALIBRATION. The pointer comes from the caller, and this class never frees
 * it.
 */
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.SyvaTro.Sensor
{
  /// <summary>
  /// Managed wrapper around sensor configuration.
  /// </summary>
  internal class SimulatorConfiguration : ISimulatorConfiguration
  {
    IConnected connected;

    #region Unmanaged Data
    unsafe RadarSimulatorImplUnmanagedData *unmanaged;
    #endregion

    public unsafe SimulatorConfiguration(IConnected connected, RadarSimulatorImplUnmanagedData *unmanaged)
    {
      this.connected = connected;
      // The pointer must stay valid for as long as this object is used, because every property
      // dereferences it.
      this.unmanaged = unmanaged;
    }

    /// <see cref="ISimulatorConfiguration.PlayerSwingFactor"/>
    public virtual unsafe float PlayerSwingFactor
    {
      get
      {
        connected.VerifyOperational(true);
        // PlayerSwingFactor is the float at byte offset 0 of the parameter block.
        return *(float *)RadarSimulatorImplNativeMethods.getSimulatorParameters(RadarSimulatorImplNativeMethods.getSensorConfiguration(&unmanaged->parameter_));
      }
      set
      {
        connected.VerifyOperational(SensorState.CALIBRATION);
        *(float *)RadarSimulatorImplNativeMethods.getSimulatorParameters(RadarSimulatorImplNativeMethods.getSensorConfiguration(&unmanaged->parameter_)) = value;
      }
    }

    /// <see cref="ISimulatorConfiguration.StrokeDelay"/>
    public virtual unsafe float StrokeDelay
    {
      get
      {
        connected.VerifyOperational(true);
        // Casting to byte* makes +4 count bytes, so StrokeDelay is the float right after
        // PlayerSwingFactor.
        return *(float*)((byte*)RadarSimulatorImplNativeMethods.getSimulatorParameters(RadarSimulatorImplNativeMethods.getSensorConfiguration(&unmanaged->parameter_)) + 4);
      }
      set
      {
        connected.VerifyOperational(SensorState.CALIBRATION);
        *(float*)((byte*)RadarSimulatorImplNativeMethods.getSimulatorParameters(RadarSimulatorImplNativeMethods.getSensorConfiguration(&unmanaged->parameter_)) + 4) = value;
      }
    }
  }
}
