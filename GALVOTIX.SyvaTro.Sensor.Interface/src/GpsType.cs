/*
 * Identifies the GPS receiver reported by IGps.Type, with NotInstalled and Unknown fallbacks.
 */
namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    public enum GpsType
    {
        NotInstalled,
        FastTrax_3216,
        FastTrax_UP130,
        Unknown
    }
}
