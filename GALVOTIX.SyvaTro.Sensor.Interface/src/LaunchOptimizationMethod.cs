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
        Height,

        /// <summary>
        /// Names the GUI parts (016/017) use, from another version of this enum; added after the
        /// members above, whose values stay as they were.
        /// </summary>
        MaxCarry,
        NoOptimization,
        OptimalDrag,
        Optimize
    }
}
