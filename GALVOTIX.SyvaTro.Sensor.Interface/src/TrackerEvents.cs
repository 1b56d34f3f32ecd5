/*
 * Recording callbacks that report sample count and time, plus the file name on completion.
 */
namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    public delegate void RecordingProgressUpdateHandler(object sender, uint samples, float time);

    public delegate void RecordingCompleteHandler(object sender, uint samples, float time, string filename);
}
