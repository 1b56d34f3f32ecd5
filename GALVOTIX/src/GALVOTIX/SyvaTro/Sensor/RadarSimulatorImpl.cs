/*
 * Simulates a radar sensor in which every shown member first calls VerifyOperational. SerialNumber
 * and DeviceSerialNumber return the fixed value "0". ApplicationMode is written into a native
 * application configuration reached through the unmanaged data block. RadarConfiguration returns
 * null, and SimulatorConfiguration hands out the held configuration object. Dispose tears down
 * this object's own resources before the base class.
 */
using GALVOTIX.SyvaTro.DataSDK;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.SyvaTro.Sensor
{
  /// <summary>
  /// Radar and BallSense simulator implementation.
  /// </summary>
  internal partial class RadarSimulatorImpl : RadarBase, ISimulator
  {
    #region Underlying Unmanaged Implementation
    unsafe RadarSimulatorImplUnmanagedData *unmanaged;
    #endregion

    #region Sensor 
    SimulatorConfiguration simulatorConfiguration;
    #endregion

    bool measurementModeSet;

    public override string SerialNumber
    {
      get
      {
        VerifyOperational();
        // After the state check, a fixed "0" is returned and no native call is made.
        return "0";
      }
    }

    public override string DeviceSerialNumber
    {
      get
      {
        VerifyOperational();
        return "0";
      }
    }

    public override unsafe ApplicationMode ApplicationMode
    {
      set
      {// Calibration is an allowed state, on which bootup occurs.
        VerifyOperational(SensorState.DEVICE_MUST_BE_RESTARTED, SensorState.CALIBRATION);
        // The native application configuration is found from the applicationConfiguration_ field
        // of the unmanaged block, and the managed mode is converted before it is stored there.
        RadarSimulatorImplNativeMethods.setApplicationMode(RadarSimulatorImplNativeMethods.getApplicationConfiguration(&unmanaged->applicationConfiguration_), ConvertManaged.ToApplicationMode(value));
      }
    }

    /// <see cref="ISimulator.RadarConfiguration"/>
    public virtual IRadarConfiguration RadarConfiguration
    {
      get
      {
        VerifyOperational(true);
        // Always null after the state check, so callers must handle a null configuration.
        return null;
      }
    }

    /// <see cref="ISimulator.SimulatorConfiguration"/>
    public virtual ISimulatorConfiguration SimulatorConfiguration
    {
      get
      {
        VerifyOperational(true);
        // Returns the same held instance on every call.
        return simulatorConfiguration;
      }
    }

    unsafe protected override void Dispose(bool fromDisposed)
    {
      // Both branches run DisposeThisOnce inside try, so base.Dispose still runs if it throws.
      // Only the flag passed to the base differs.
      if (fromDisposed)
      {
        try
        {
          DisposeThisOnce();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          DisposeThisOnce();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}

#pragma warning restore 1591
