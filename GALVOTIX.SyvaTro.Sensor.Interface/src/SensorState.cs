using System;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Serializable so the state can cross process or serialization boundaries.
    /// </summary>
    [Serializable]
    public enum SensorState
    {
        /// <summary>
        /// The sensor has not been initialized
        /// </summary>
        Uninitialized,
        /// <summary>
        /// The sensor is being configured
        /// </summary>
        Configuration,
        /// <summary>
        /// The sensor is ready for data tracking
        /// </summary>
        Standby,
        /// <summary>
        /// Tracking is in progress
        /// </summary>
        Tracking,
        /// <summary>
        /// An error has occurred
        /// </summary>
        Error,

        /// <summary>
        /// Names the GUI parts (016/017) use, from another version of this enum; added after the
        /// members above, whose values stay as they were.
        /// </summary>
        NeedsPostSwing,
        Unconfigured
    }
}
