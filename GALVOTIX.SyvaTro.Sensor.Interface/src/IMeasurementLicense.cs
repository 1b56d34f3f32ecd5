namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Actual mode/application settings for this radar
    /// </summary>
    public interface IMeasurementLicense
    {
        /// <summary>
        /// Returns the licence of one measurement mode; SupportedModes lists the modes available.
        /// </summary>
        IModeLicense this[MeasurementMode measurementMode] { get; }
        MeasurementMode[] SupportedModes { get; }
    }
}
