namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    public enum CameraType
    {
        /// <summary>
        /// NotInstalled is the default value; Unknown comes last.
        /// </summary>
        NotInstalled,
        Galririo_OV3620,
        OmniVision_OV2610,
        Mightex_MCN_C030,
        Unknown
    }
}
