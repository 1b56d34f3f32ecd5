using System;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    [Serializable]
    public enum MessageSeverity
    {
        /// <summary>
        /// Ordered from least to most severe.
        /// </summary>
        Information,
        Warning,
        Error,
        Fatal,
        /// <summary>
        /// Interference over the limit: the stroke is lost, so it is reported like an error.
        /// </summary>
        InterferenceLimit
    }

    public interface IRadarMessage
    {
        MessageSeverity Severity { get; }
        string Message { get; }
        string DetailedInformation { get; }
    }
}
