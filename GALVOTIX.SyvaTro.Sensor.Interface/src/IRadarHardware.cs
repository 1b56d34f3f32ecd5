using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// HardwareInterface provides radar specific information about the serialnumber, maximum inclination
    /// leveling compensation, radar mounting and other hardware info.
    /// </summary>
    /// <remarks>
    /// All information available via this interface has been stored once the radar was constructed at the manufacturing
    /// </remarks>
    public interface IRadarHardware
    {
        /// <summary>
        /// Fixed at manufacturing, so these values only read and never change.
        /// </summary>
        string SerialNumber { get; }
        string DeviceSerialNumber { get; }
        ILicenseControl LicenseInterface { get; }
        ILeveling LevelingInterface { get; }
        ICamera CameraInterface { get; }
        IGps GPSInterface { get; }
    }
}
