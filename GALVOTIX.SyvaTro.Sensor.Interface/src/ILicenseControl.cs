using System;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// License utility for accessing software licenses
    /// </summary>
    public interface ILicenseControl
    {
        /// <summary>
        /// The time when upgrade rights expires. After this time it is not possible to upgrade the software to a newer version
        /// </summary>
        DateTime UpgradeExpirationDate { get; }

        /// <summary>
        /// The time when usage rights expires. After this time it is not supported to use this software version
        /// </summary>
        DateTime UsageExpirationDate { get; }

        /// <summary>
        /// True if upgrade rights has expired
        /// </summary>
        bool HasUpgradeRightsExpired { get; }

        /// <summary>
        /// True if usage rights has expired
        /// </summary>
        bool HasUsageRightsExpired { get; }

        /// <summary>
        /// When true software upload is no longer possible
        /// </summary>
        bool HasSoftwareExpired { get; }

        /// <summary>
        /// Measurement Mode License
        /// </summary>
        IMeasurementLicense MeasurementLicense { get; }

        /// <summary>
        /// Application Mode License
        /// </summary>
        IApplicationLicense ApplicationLicense { get; }
    }
}
