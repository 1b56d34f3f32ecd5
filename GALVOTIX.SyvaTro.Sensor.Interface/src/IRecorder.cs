using System;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    public interface IRecorder : IDisposable
    {
        /// <remarks>
        /// This must be possible when the radar is in Tracking, or any other.
        /// </remarks>
        IRecorderConfiguration Configuration { get; }
        /// <remarks>
        /// This can only be done if the IRadar Sensor state is Tracking
        /// </remarks>
        void Start();
        /// <remarks>
        /// If this is triggered then the OnRecordingComplete Event will be called.
        /// </remarks>
        void Abort();
        /// <summary>
        /// OnRecordingCompleted is also raised after Abort.
        /// </summary>
        event RecordingProgressUpdateHandler OnRecordingProgressUpdate;
        event RecordingCompleteHandler OnRecordingCompleted;
        event RadarMessageHandler OnMessage;
    }
    /// <summary>
    /// Implemented to customize the recording in the Recorder() object.
    /// </summary>
    public interface IRecorderConfiguration
    {
        /// <summary>
        /// Recording length, in the same float time units the progress events report.
        /// </summary>
        float RecordingTime { get; set; }
        string DataFileDirectory { get; set; }
        string DataFile { get; set; }
    }
}
