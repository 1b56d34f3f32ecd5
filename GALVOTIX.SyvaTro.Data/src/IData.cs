using System;

namespace GALVOTIX.SyvaTro.Data
{
    /// <summary>
    /// Specifies that the implementing class have data types
    /// </summary>
    public interface IData
    {
        /// <summary>
        /// Gets or sets the DataFieldType for this class
        /// </summary>
        DataFieldType Type { get; set; }
        /// <summary>
        /// No summary defines validity. Implementations decide what IsValid means beyond the Type
        /// flag.
        /// </summary>
        bool IsValid { get; }
        /// <summary>
        /// Gets true if DataFieldType has a value of DataFieldType.Undefined
        /// </summary>
        bool IsUndefined { get; }
        /// <summary>
        /// Gets true if DataFieldType has a value of DataFieldType.Estimated
        /// </summary>
        bool IsEstimated { get; }
        /// <summary>
        /// Gets true if DataFieldType has a value of DataFieldType.Measured
        /// </summary>
        bool IsMeasured { get; }
    }
}
