namespace GALVOTIX.SyvaTro.Data
{
    /// <summary>
    /// Specified data type
    /// </summary>
    public enum DataFieldType
    {
        /// <summary>
        /// Undefined data field
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// Measured data field
        /// </summary>
        Measured = 1,
        /// <summary>
        /// Estimated data field
        /// </summary>
        Estimated = 2
    }
}
