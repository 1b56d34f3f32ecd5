using System;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// License utility for accessing measurement and application mode licenses
    /// </summary>
    public interface IModeLicense
    {
        /// <summary>
        /// Is app./measurement mode enabled
        /// </summary>
        bool IsEnabled { get; }

        /// <summary>
        /// Is mode usage unlimited
        /// </summary>
        bool IsUsageUnlimited { get; }

        /// <summary>
        /// Is mode usage time limited?
        /// </summary>
        bool IsUsageTimeLimited { get; }

        /// <summary>
        /// If mode is usage time limited this will output the remaining time the mode can be used
        /// </summary>
        TimeSpan RemainingUsageTime { get; }
    }
}
