using System;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Plain stand-in for the maker's update service (StartMenuGolf at start-up, the
    /// SystemAdministration updates tab): the service is not reachable from here, so every check
    /// is refused (OK false) with a message saying so; the URL named by the code is not called.
    /// </summary>
    public class UpdateResponse
    {
        private UpdateResponse(bool ok, string responseMessage)
        {
            OK = ok;
            ResponseMessage = responseMessage;
        }

        /// <summary>
        /// True when the service answered; ResponseMessage then holds its reply (ProductVersion XML).
        /// </summary>
        public bool OK { get; private set; }

        public string ResponseMessage { get; private set; }

        public static UpdateResponse CheckForUpdates(string updateUrl)
        {
            return new UpdateResponse(false, "UPDATE SERVICE NOT AVAILABLE");
        }
    }

    /// <summary>
    /// Version numbers of the program and of the update service.
    /// </summary>
    public static class VersionInfo
    {
        /// <summary>
        /// "4.0.12" or "4.0.12.3" as a Version; text that is no version gives 0.0.
        /// </summary>
        public static Version GetVersionFromString(string version)
        {
            Version result;
            return Version.TryParse(version == null ? null : version.Trim(), out result) ? result : new Version(0, 0);
        }
    }
}
