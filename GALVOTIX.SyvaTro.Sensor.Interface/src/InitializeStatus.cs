namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Steps reported while the grid server is being initialized
    /// </summary>
    public enum InitializeStatus
    {
        /// <summary>
        /// Values appear to follow the order of initialization steps; keep numbering stable.
        /// </summary>
        Begin = 0,
        Preparing = 1,
        InitializeLogger = 2,
        LoadConfiguration = 3,
        ReconfigureLogger = 4,
        StartServer = 5,
        RadarCount = 6,
        InitializeRadar = 7
    }
}
