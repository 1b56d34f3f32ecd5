namespace GALVOTIX.SyvaTro.Data
{
    /// <summary>
    /// Specifies the kind of Point2D conversion
    /// </summary>
    public enum PointConversion2D
    {
        /// <summary>
        /// Convert from XZ do XY
        /// </summary>
        XY = 0,
        /// <summary>
        /// Convert from XZ do XZ
        /// </summary>
        XZ = 1,
        /// <summary>
        /// Convert from XZ do ZY
        /// </summary>
        ZY = 2
    }
}
