/*
 * Event data carrying a status code and its accompanying message text.
 */
using System;

namespace SyvaTro.MightexCIM
{
    public class StatusEventArgs : EventArgs
    {
        public StatusCodes ErrorCode { get; set; }
        public string Message { get; set; }
    }
}
