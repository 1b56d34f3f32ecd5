/*
 * Names the marker spots that IGridSetup can require for calibrating grid radars.
 */
namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    public enum CalibrationLocation
    {
        UnknownMarker = 0,
        RelativeTeeMarker = 1,
        CenterOfFairwayMarker = 2,
        ReferenceMarker1 = 3,
        ReferenceMarker2 = 4
    }
}
