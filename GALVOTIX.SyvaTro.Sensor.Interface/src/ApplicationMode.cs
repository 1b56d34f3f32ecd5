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
        OEM,

        /// <summary>
        /// Names the GUI parts (016/017) use, from another version of this enum; added after the
        /// members above, whose values stay as they were.
        /// </summary>
        BASEBALL,
        ClubFitting,
        DUAL_BASEBALL,
        Demo,
        Direct,
        Fitting,
        GOLF,
        Gaming,
        GpsValidation,
        Launch,
        ShotAnalysis,
        Teaching,
        TeachingPractice
    }
}
