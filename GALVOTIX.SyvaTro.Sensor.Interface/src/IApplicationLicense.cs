namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Actual mode/application settings for this radar
    /// </summary>
    public interface IApplicationLicense
    {
        /// <summary>
        /// Returns the licence of one application mode; SupportedModes lists the modes available.
        /// </summary>
        IModeLicense this[ApplicationMode applicationMode] { get; }
        ApplicationMode[] SupportedModes { get; }
    }
}
