using System;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    public enum LevelingState
    {
        /// <summary>
        /// Default state, covering disabled, waiting and already level.
        /// </summary>
        NotLeveling,    // Disabled, Waiting for requested level or Level state achieved
        Leveling,       // Actively Leveling
        /// <summary>
        /// Stays until EnableLeveling is called again.
        /// </summary>
        LevelingTimeout,// Leveling has timed out and must be reseted by calling EnableLeveling(...)
        /// <summary>
        /// Set while data is being tracked; leveling cannot start then.
        /// </summary>
        LevelingProhibited, // Leveling prohibited when data is being tracked.
    }

    public enum InclinometerType
    {
        NotInstalled,
        VTI_SCA100T,
        ADIS_16209,
        Unknown
    }

    /// <summary>
    /// Interface to the radars leveling mechanism
    /// </summary>
    public interface ILeveling
    {
        /// <summary>
        /// Inclinometer type installed in the radar
        /// </summary>
        InclinometerType Type { get; }

        /// <summary>
        /// Is LevelingAnt on? I.e. is the radar trying to level out the radar?
        /// </summary>
        bool IsLeveling { get; }

        /// <summary>
        /// Is the radar in a level position/state
        /// </summary>
        bool IsLevel { get; }

        /// <summary>
        /// Current leveling state of radar system
        /// </summary>
        LevelingState LevelingState { get; }

        /// <summary>
        /// Rotation around Z axis of the installed radar
        /// </summary>
        float HorizontalAngle { get; }

        /// <summary>
        /// Rotation around Y axis of the installed radar
        /// </summary>
        float VerticalAngle { get; }

        /// <summary>
        /// Specifies for how long the radar is allowed to level before automatically 
        /// turning off the Leveling Ant mechanism.
        /// </summary>
        TimeSpan LevelingTimeout { get; set; }

        /// <summary>
        /// Specifies for how long the radar is allowed to level before automatically 
        /// turning off the Leveling Ant mechanism.
        /// </summary>
        TimeSpan RestartLevelingTimeout { get; set; }

        /// <summary>
        /// Start/Stop leveling the sensor. Accelerometer data will be validated against maximum inclination i.e. the radar will 
        /// not begin leveling if it is already inclined outside the valid range. This check will be performed while the leveling 
        /// mechanism is enabled. If the radar is already level start request will be ignored. Furthermore the leveling mechanism 
        /// will not be able to start if the radar is tracking data.
        /// </summary>
        /// <param name="enable"></param>
        void EnableLeveling(bool enable);

        /// <summary>
        /// Reset the level timeout - Use this method when the same event raisens the need for leveling (i.e. the yardmarker moved again)
        /// </summary>
        void ResetLevelingTimeout();

        /// <summary>
        /// Raised with the new LevelingState and whether the radar is level.
        /// </summary>
        event LevelChangedHandler OnLevelChanged;
    }
}
