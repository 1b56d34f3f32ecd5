/*
 * Event data describing a camera status: a StatusTypes category, the camera's identifier and a
 * message.
 */
using System;

namespace CasioEXF1Support
{
    public class StatusEventArgs : EventArgs
    {
        public enum StatusTypes
        {
            Info,
            Error,
            Fatal,
            Ready2Capture,
            CaptureStopped,
            UserActionNeeded
        }
        public StatusTypes StatusType { get; set; }
        public string CameraId { get; set; }
        public string Message { get; set; }
    }
}
