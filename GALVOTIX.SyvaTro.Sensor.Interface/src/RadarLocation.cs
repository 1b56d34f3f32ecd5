/*
 * Names the tee-area positions a grid radar can occupy, used by IGridServer.getClient.
 */
namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    public enum RadarLocation
    {
        UnknownRadar = 0,
        RearLeftTeeRadar = 1,
        RearCenterTeeRadar = 2,
        RearRightTeeRadar = 3,
        FrontTeeRadar = 4
    }
}
