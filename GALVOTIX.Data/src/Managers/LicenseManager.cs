/*
 * Tracks the licence and firmware state of the connected devices from the licence server's
 * answers, and runs updates on a background thread. The lazily created Instance fills its state by
 * calling UpdateLicenseInfo once. UpdateLicense starts RunUpdate, which refreshes that state
 * through UpdateLicenseInfo when the server accepts and then raises OnUpdateComplete; otherwise it
 * logs the answer's message and raises OnUpdateFailed. ToString renders the state for the log.
 * Every LicenseServer method answers with Accepted false, so the state reads as no connection,
 * zero devices and nothing valid.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using log4net;

namespace GALVOTIX.Data
{
    /// <summary>
    /// Licence and firmware state of the connected devices, and their update through the licence
    /// server (or from a .tmu file). The licence server here is a plain stand-in that always
    /// refuses: no connection, no licence configuration, no valid firmware, no update.
    /// </summary>
    public class LicenseManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LicenseManager));
        private static LicenseManager instance;

        public class LicenseUdpateFailedEventArgs : EventArgs
        {
            public string Message { get; private set; }

            public LicenseUdpateFailedEventArgs(string message)
            {
                Message = message;
            }
        }

        /// <summary>Raised when the server asks for proxy credentials; the handler fills them in.</summary>
        public class CredentialsNeededEventArgs : EventArgs
        {
            public string Username { get; set; }
            public string Password { get; set; }
            public bool Handled { get; set; }
        }

        public event EventHandler<CredentialsNeededEventArgs> OnCredentialsNeeded;
        public event EventHandler OnUpdateComplete;
        public event EventHandler<LicenseUdpateFailedEventArgs> OnUpdateFailed;

        /// <summary>
        /// Created on first access, which also queries the server once; later reads reuse that
        /// state until UpdateLicenseInfo runs again.
        /// </summary>
        public static LicenseManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LicenseManager();
                    instance.UpdateLicenseInfo();
                }
                return instance;
            }
        }

        public bool HasConnection { get; private set; }
        public int DeviceCount { get; private set; }
        public bool HasLicenseConfig { get; private set; }
        public bool HasValidFirmware { get; private set; }
        public bool FirmwareUpdateAvailable { get; private set; }
        public bool LicenseUpdateAvailable { get; private set; }

        public bool UpdateAvailable
        {
            get { return FirmwareUpdateAvailable || LicenseUpdateAvailable; }
        }

        public bool UpdateFromFile { get; set; }
        public string UpdateFilePath { get; set; }
        public bool IsUpdating { get; private set; }
        public bool IsAborting { get; private set; }

        /// <summary>Asks the licence server for the state of the devices.</summary>
        public void UpdateLicenseInfo()
        {
            LicenseServerResponse response = LicenseServer.QueryDevices();
            HasConnection = response.Accepted;
            DeviceCount = response.DeviceCount;
            // Both flags require Accepted, so a refused answer reads as no licence and no valid
            // firmware whatever its other fields hold; with the shown server, HasConnection ends
            // false and DeviceCount 0.
            HasLicenseConfig = response.Accepted && response.HasLicenseConfig;
            HasValidFirmware = response.Accepted && response.HasValidFirmware;
            // Nothing here sets either flag to true, so UpdateAvailable reads false after every
            // query.
            FirmwareUpdateAvailable = false;
            LicenseUpdateAvailable = false;
            ErrorManager.LogInfo(log, "UpdateLicenseInfo", ToString());
        }

        /// <summary>
        /// Starts the update (online, or from UpdateFilePath when UpdateFromFile) on a worker thread;
        /// ends with OnUpdateComplete or OnUpdateFailed, IsUpdating is set until then.
        /// </summary>
        public void UpdateLicense()
        {
            // Set before the thread starts, so a caller checking IsUpdating right after this call
            // already sees true.
            IsUpdating = true;
            IsAborting = false;
            Thread worker = new Thread(RunUpdate);
            // A background thread does not keep the process alive when the application exits.
            worker.IsBackground = true;
            worker.Start();
        }

        private void RunUpdate()
        {
            try
            {
                LicenseServerResponse response = UpdateFromFile
                    ? LicenseServer.UpdateFromFile(UpdateFilePath)
                    : LicenseServer.Update();
                if (response.Accepted)
                {
                    // The state is refreshed before OnUpdateComplete is raised, so handlers read
                    // the updated values.
                    UpdateLicenseInfo();
                    // Both events are raised on the worker thread, so handlers that touch UI
                    // controls must marshal to the UI thread; IsUpdating is still true while they
                    // run, because the finally block clears it only afterwards.
                    if (OnUpdateComplete != null)
                        OnUpdateComplete(this, EventArgs.Empty);
                }
                else
                {
                    ErrorManager.LogError(log, "UpdateLicense", response.Message);
                    if (OnUpdateFailed != null)
                        OnUpdateFailed(this, new LicenseUdpateFailedEventArgs(response.Message));
                }
            }
            finally
            {
                // Cleared in finally, so it also goes false when the server call or an event
                // handler throws.
                IsUpdating = false;
            }
        }

        /// <summary>Opens Log\update.log; throws FileNotFoundException when there is none.</summary>
        public void OpenLogFile()
        {
            string fileName = Path.Combine(ApplicationInstanceManager.ApplicationInstanceWorkingFolder, "Log", "update.log");
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Log file not found.", fileName);
            Process.Start(fileName);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("LICENSE SERVER CONNECTION: " + (HasConnection ? "YES" : "NO"));
            sb.AppendLine("DEVICES: " + DeviceCount);
            sb.AppendLine("LICENSE: " + (HasLicenseConfig ? "VALID" : "NOT VALID"));
            sb.AppendLine("FIRMWARE: " + (HasValidFirmware ? "VALID" : "NOT VALID"));
            // Append rather than AppendLine, so the five-line text ends without a trailing newline
            // when it is logged.
            sb.Append("UPDATE AVAILABLE: " + (UpdateAvailable ? "YES" : "NO"));
            return sb.ToString();
        }
    }

    /// <summary>What the licence server answered.</summary>
    internal class LicenseServerResponse
    {
        /// <summary>
        /// When false, LicenseServer sets only Message; the remaining fields keep their defaults of
        /// 0 and false.
        /// </summary>
        public bool Accepted;
        public string Message;
        public int DeviceCount;
        public bool HasLicenseConfig;
        public bool HasValidFirmware;
    }

    /// <summary>Plain stand-in for the maker's licence server: it refuses every request.</summary>
    internal static class LicenseServer
    {
        private const string Refused = "THE LICENSE SERVER REFUSED THE REQUEST.";

        public static LicenseServerResponse QueryDevices()
        {
            return new LicenseServerResponse { Accepted = false, Message = Refused };
        }

        public static LicenseServerResponse Update()
        {
            return new LicenseServerResponse { Accepted = false, Message = Refused };
        }

        public static LicenseServerResponse UpdateFromFile(string path)
        {
            return new LicenseServerResponse { Accepted = false, Message = Refused };
        }
    }
}
