namespace SyvaTro.MightexCIM
{
    /// <summary>
    /// Codes carried by StatusEventArgs on CIMMightexCamera.StatusEvents.
    /// </summary>
    public enum StatusCodes
    {
        /// <summary>
        /// The server is asked to shut down; the host form closes.
        /// </summary>
        ShutDown
    }
}
