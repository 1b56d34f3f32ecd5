namespace GALVOTIX.SyvaTro.DataSDK
{
    /// <summary>
    /// Turns the SDK's data into XML packets, each ending in a zero byte.
    /// </summary>
    public interface ICreateXML
    {
        byte[] ToByteArray(SDKInfo sdkInfo);
        byte[] ToByteArray(Sensor.Interface.SensorState state);
        byte[] ToByteArray(Sensor.Interface.TrackerState state);
        byte[] ToByteArray(Data.Stroke.Golf.FlightLaunchData launchData);
        byte[] ToByteArray(Data.Stroke.LiveTrajectory liveData);
        byte[] ToByteArray(Data.Stroke.Golf.GolfStroke strokeData);
        byte[] ToByteArray(Data.Conditions.Golf.IGolfConditions strokeConditions);
        byte[] ToByteArray(Sensor.Interface.IRadarMessage message);
    }
}
