using System;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Interface to the radar GPS hardware
    /// </summary>
    public interface IGps
    {
        /// <summary>
        /// True when the GPS detects valid timesynce signal and radars time has been synchronized with
        /// UTC time. Time synchronisation will not be updates again (Radar will run of it's internal clock)
        /// </summary>
        bool TimeSyncValid { get; }

        /// <summary>
        /// Type of installed GPS receiver
        /// </summary>
        GpsType Type { get; }
    }
}
