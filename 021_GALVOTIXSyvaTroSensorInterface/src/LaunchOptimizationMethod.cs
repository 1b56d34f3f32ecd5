namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Describes how the launch optimizer should optimize the launch 
    /// </summary>
    public enum LaunchOptimizationMethod
    {
        /// <summary>
        /// Selects the quantity ILaunchOptimizer maximizes.
        /// </summary>
        Carry,
        Total,
        Height
    }
}
