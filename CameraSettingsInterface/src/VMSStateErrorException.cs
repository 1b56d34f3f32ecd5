/*
 * An exception type that passes a message, and optionally a wrapped cause, straight to Exception.
 */
using System;

namespace CameraSettingsInterface
{
    public class VMSStateErrorException : Exception
    {
        public VMSStateErrorException(string message): base(message)
        {

        }

        /// <summary>
        /// The wrapped exception becomes InnerException, so the underlying failure stays visible to
        /// callers.
        /// </summary>
        public VMSStateErrorException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
