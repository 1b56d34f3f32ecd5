namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Describes the purpose of the sensor application
    /// </summary>
    public enum ApplicationMode
    {
        /// <summary>
        /// Default, some golf mode.
        /// </summary>
        Golf_Default,
        
        /// <summary>
        /// Golf practice (driving range)
        /// </summary>
        Golf_Practice,
        
        /// <summary>
        /// Golf fitting
        /// </summary>
        Golf_Fitting,
        
        /// <summary>
        /// Golf gaming
        /// </summary>
        Golf_Gaming,

        /// <summary>
        /// Golf grid
        /// </summary>
        Golf_Grid,

        /// <summary>
        /// Golf simulator
        /// </summary>
        Golf_Simulator,

        /// <summary>
        /// Football application
        /// </summary>
        Football,

        /// <summary>
        /// Baseball application
        /// </summary>
        Baseball,

        /// <summary>
        /// Specialized OEM
        /// </summary>
        OEM
    }
}
