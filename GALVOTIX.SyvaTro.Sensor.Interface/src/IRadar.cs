using System;
using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Interface to the radar sensor. Control of the radar is done through this interface.
    /// </summary>
    public interface IRadar : ITracker, IRadarHardware, IDisposable
    {
        /// <summary>
        /// Use the configuration interface to manage Radar configuration variables
        /// </summary>
        IRadarConfiguration RadarConfiguration { get; }

        /// <summary>
        /// Access to the diagnostic test results of this radar.
        /// </summary>
        IDiagnostics Diagnostics { get; }
    }
}
