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
        Unknown,

        /// <summary>
        /// Names the GUI parts (016/017) use, from another version of this enum; added after the
        /// members above, whose values stay as they were.
        /// </summary>
        CMOSISGV1,
        DirectX,
        SECO
    }
}
