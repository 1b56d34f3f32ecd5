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
        Fatal
    }

    public interface IRadarMessage
    {
        MessageSeverity Severity { get; }
        string Message { get; }
        string DetailedInformation { get; }
    }
}
