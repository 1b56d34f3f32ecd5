namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Describes how the sensor measures
    /// </summary>
    public enum MeasurementMode
    {
        /// <summary>
        /// Values match the indices used by MeasurementModeList.All; renumbering breaks that
        /// lookup.
        /// </summary>
        Golf_Short = 0,
        Golf_Compact = 1,
        Golf_Full = 2,
        Golf_Grid = 3,
        Golf_Simulator = 4,
        Golf_BallLauncher = 5,
        Golf_DrivingRange = 6,
        Baseball_Normal = 7,
        Baseball_Reverse = 8,
        Football_Normal = 9,
        Football_BallLauncher = 10
    }
}
