/*
 * Hosts the video management server as a Windows service. The constructor lowers the whole process
 * to Idle priority and rotates four per-component log files under the common application data
 * SyvaTro folder. It also clears temporary video files, checks COM registrations and grants the
 * built-in Users group full control of that folder. OnStart optionally opens an HTTP host, then
 * opens the WCF host for VMSService and schedules VideoDatabase.CheckCleanup. OnStop undoes this,
 * closes the camera manager and uninitializes the three camera interface modules, and the
 * debugger-helper members forward to these same overrides so the path can be driven outside the
 * service control manager.
 */
using CameraSettingsInterface;

using System;
using System.ServiceModel;
using System.Threading;
using System.Timers;
using System.ServiceModel.Web;
using System.IO;

using NLog;

using EnumType = SyvaTro.VMSInterface.CameraStatusType;

namespace SyvaTro.VMSInterface
{
    class VMSWindowsService : System.ServiceProcess.ServiceBase, ServiceDebuggerHelper.IDebuggableService
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Static, so InitializeComponent runs at most once per process even if OnStart is called
        /// repeatedly in debug mode.
        /// </summary>
        private static bool _ComponentInitialized = false;
        private static bool _DebugMode = false;
        /// <summary>
        /// Static timer shared by OnStart and OnStop; OnStop sets it back to null after closing it,
        /// which is what its null check relies on.
        /// </summary>
        private static System.Timers.Timer _CleanupTimer;
        private ServiceHost _videoManagementHost = null;
        /// <summary>
        /// Only created when OnStart receives an "HTTP" argument; it stays null otherwise, and
        /// OnStop checks for that.
        /// </summary>
        private WebServiceHost _webHost = null;

        /// <summary>
        /// Rotates one log. With logPath C:\L and name A, the old A-9.log is deleted, A-8.log
        /// becomes A-9.log and so on down to A-0.log becoming A-1.log, and finally A.log becomes
        /// A-0.log, leaving A.log free for the new run.
        /// </summary>
        private void RenameLog(String logPath, String name)
        {
            string newpath;
            {
                newpath = String.Format("{0}\\{1}.log", logPath, name);
            }
            String filename;
            {
                // The {0} placeholder is appended after Format has run, so it survives into the
                // template and is filled with the slot number in the loop below.
                filename = String.Format("{0}\\{1}-", logPath, name) + "{0}.log";
            }
            // Walking from 9 down to 0 empties each slot before the lower file moves into it;
            // File.Move throws when the destination exists, so an upward walk would fail.
            for (int i = 9; i >= 0; i--)
            {
                String filepath = String.Format(filename, i);

                if (System.IO.File.Exists(filepath))
                {
                    if (i == 9)
                    {
                        System.IO.File.Delete(filepath);
                    }
                    else
                    {
                        System.IO.File.Move(filepath, String.Format(filename, i + 1));
                    }
                }
            }
            if (System.IO.File.Exists(newpath))
            {
                System.IO.File.Move(newpath, String.Format(filename, 0));
            }
        }
            
        public VMSWindowsService(System.Boolean debugMode)
        {
            System.Diagnostics.Process proc = System.Diagnostics.Process.GetCurrentProcess();
            // Idle priority applies to the whole process, so the service and everything it hosts
            // yield the CPU to any process of higher priority.
            proc.PriorityClass = System.Diagnostics.ProcessPriorityClass.Idle;

            _DebugMode = debugMode;
            this.CanPauseAndContinue = false;
            this.CanHandleSessionChangeEvent = true;
            this.CanShutdown = true;
            this.CanStop = true;
            this.ServiceName = SharedDefinitions.VMS_SERVICE_NAME;

            string commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string loggingPath = String.Format("{0}\\SyvaTro", commonAppData);

            // When the folder exists, log rotation, temp cleanup and the COM registration check
            // all run inside one try, and a failure in any step silently skips the steps after it.
            // When the folder is missing it is only created, and none of these steps run on this
            // start.
            if (System.IO.Directory.Exists(loggingPath))
            {
                try
                {
                    string logpath = loggingPath + "\\VideoManagement\\log";
                    RenameLog(logpath, "MightexCIM");
                    RenameLog(logpath, "DirectShowCIM");
                    RenameLog(logpath, "CasioEXF1");
                    RenameLog(logpath, "VideoManagementService");
                    VideoDatabase.CleanTempFiles();
                    VMS.CheckComRegistrations.CheckRegistrations();
                }
                catch { } // If this doesn't work it's really not needed.
            }
            else
            {
                System.IO.Directory.CreateDirectory(loggingPath);
            }
            _logger.Info("Video Management Service {0} is loading", System.Reflection.Assembly.GetAssembly(this.GetType()).GetName().Version);
            
            // Grant builtin users group full control on the data folder.
            try
            {
                // Permission failures are logged and do not stop construction.
                SetPermissions(loggingPath);
            }
            catch (Exception ex)
            {
                _logger.ErrorException("Error setting permission", ex);
            }
        }
        
        protected override void OnStart(string[] args)
        {
            // Runs only in debug mode, and only the first time in the process.
            if (_DebugMode && !_ComponentInitialized)
            {
                this.InitializeComponent();
                _ComponentInitialized = true;
            }

            if (args.Length > 0)
            {
                // Arguments are scanned in order. "HTTP" must match exactly, while any argument
                // starting with "unreg" in any letter case unregisters the COM servers. The break
                // after HTTP means arguments after it are not examined.
                for (int i = 0; i < args.Length; ++i)
                {
                    string argValue = args[i];
                    if (argValue == "HTTP")
                    {
                        // Serves VmsHttpInterface at the fixed local address given here; the
                        // "webBinding" name selects a binding configuration from the application
                        // config.
                        _webHost = new WebServiceHost(typeof(VmsHttpInterface), new Uri("http://localhost:8000/tm-vms"));                        
                        _webHost.AddServiceEndpoint(typeof(VmsHttpInterface), new WebHttpBinding("webBinding"), "");
                        _webHost.Open();
                        break;
                    }
                    else if (argValue.ToLower().StartsWith("unreg"))
                    {
                        VMS.CheckComRegistrations.UnregisterAll();
                    }
                }
            }
            
            // Closes a host left from an earlier start, so a repeated OnStart does not try to open
            // a second host on the same endpoints.
            if (_videoManagementHost != null) _videoManagementHost.Close();

            try
            {                
                // No endpoints are added in code, so the host takes them from the application
                // configuration or the WCF defaults.
                _videoManagementHost = new ServiceHost(typeof(VMSService));
                _videoManagementHost.Open();

                // Setup cleanuptimers
                _CleanupTimer = new System.Timers.Timer();
                // The first cleanup fires once after 10 ms with AutoReset off. After a 100 ms
                // pause the same timer is switched to repeat every 600000 ms, which is 10 minutes.
                _CleanupTimer.Elapsed += new System.Timers.ElapsedEventHandler(VideoDatabase.CheckCleanup);
                _CleanupTimer.Interval = 10;
                _CleanupTimer.AutoReset = false;
                _CleanupTimer.Start();

                System.Threading.Thread.Sleep(100);

                _CleanupTimer.Interval = TimeSpan.FromMinutes(10).TotalMilliseconds;
                _CleanupTimer.AutoReset = true;
                _CleanupTimer.Start();

                _logger.Info("Service has started");
            }
            catch (Exception Ex)
            {
                // On any failure the host reference is cleared before OnStop runs, so OnStop skips
                // CameraManager.Close and the host close. It still stops the timer, uninitializes
                // the modules and closes an open HTTP host, and rethrowing makes the start itself
                // fail.
                _logger.FatalException("Failed to open service", Ex);
                _videoManagementHost = null;
                OnStop();
                throw;
            }
        }

        protected override void OnStop()
        {
            _logger.Info("Service is stopping");

            if (_CleanupTimer != null)
            {
                // A new delegate for the same static method compares equal to the one added in
                // OnStart, so this removes that subscription before the timer is closed.
                _CleanupTimer.Elapsed -= new System.Timers.ElapsedEventHandler(VideoDatabase.CheckCleanup);
                _CleanupTimer.Close();
                _CleanupTimer = null;
            }

            if (_videoManagementHost != null)
            {
                // The camera manager is closed before the WCF host, and only when the host was
                // opened.
                CameraManager.CameraManager.Close();
                _videoManagementHost.Close();
                _videoManagementHost = null;
            }			

            // These three uninitialize calls run on every stop, including the OnStop called from a
            // failed OnStart.
            _logger.Info("Uninitialize Mightex CIM");
            CIMMightex.CIMMightexCamera.UnInitialize();
            
            _logger.Info("Uninitialize DirectShow CIM");
            CIMDirectShow.CIMDSCamera.UnInitialize();

            _logger.Info("Uninitialize Casio EX-F1 CIM");
            CIMCasioEXF1.CIMCasioEXF1Camera.UnInitialize();

            if (_webHost != null)
            {
                _logger.Info("Close WEB host");
                _webHost.Close();
            }

            _logger.Info("Service has stopped");
        }

        /// <summary>
        /// If the service is terminated improperly, take the VMS down with it.
        /// </summary>
        protected override void OnShutdown()
        {
            // System shutdown runs the same teardown as a normal stop; the constructor sets
            // CanShutdown, which is what makes this override get called.
            this.OnStop();
        }

        #region ServiceDebuggerHelper.IDebuggableService Members

        /// <summary>
        /// Forwards every window message it sees to MessageReceived and returns false, so the
        /// message still goes on to normal dispatch.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        internal class VmsMessageFilter : System.Windows.Forms.IMessageFilter
        {
            VMSWindowsService _This;
            public VmsMessageFilter(VMSWindowsService This)
            {
                _This = This;
            }
            public bool PreFilterMessage(ref System.Windows.Forms.Message m)
            {
                _This.MessageReceived(m);
                return false;
            }
        }
        
        public void MessageReceived(System.Windows.Forms.Message m)
        {
        }
        
        /// <summary>
        /// These members let a debugging host drive the service through its own OnStart and OnStop
        /// overrides.
        /// </summary>
        public void Start(string[] args)
        {
            this.OnStart(args);
        }
        public void StopService()
        {
            this.OnStop();
        }
        public void Pause()
        {
            this.OnPause();
        }
        public void Continue()
        {
            this.OnContinue();
        }
        public void Unregister()
        {
            // The same call OnStart makes when it receives an argument starting with "unreg".
            VMS.CheckComRegistrations.UnregisterAll();
        }
        #endregion

        /// <summary>
        /// Called only from OnStart in debug mode; it sets the same flags the constructor has
        /// already set.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanShutdown = true;
            this.ServiceName = SharedDefinitions.VMS_SERVICE_NAME;
        }

        /// <summary>
        /// Set access permissions on the given folder
        /// </summary>
        /// <param name="dir">The directory to modify</param>
        private void SetPermissions(string dir)
        {
            // Looks for an existing rule that already gives Users full control. If none matches,
            // it adds one, saves the ACL and reads it back to confirm the rule was stored.
            DirectoryInfo dInfo = new DirectoryInfo(dir);
            // Explicit and inherited rules are both read, with identities as SIDs, so they can be
            // compared with the SID-based rule built below.
            System.Security.AccessControl.AuthorizationRuleCollection lst = dInfo.GetAccessControl().GetAccessRules(true, true, typeof(System.Security.Principal.SecurityIdentifier));

            System.Security.Principal.SecurityIdentifier mySID = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
            System.Security.Principal.NTAccount userAccount = (System.Security.Principal.NTAccount)mySID.Translate(typeof(System.Security.Principal.NTAccount));
            // The rule is inherited by files and subfolders (ObjectInherit plus ContainerInherit)
            // with no propagation limits.
            System.Security.AccessControl.FileSystemAccessRule fa =
                new System.Security.AccessControl.FileSystemAccessRule(
                    mySID,
                    System.Security.AccessControl.FileSystemRights.FullControl,
                    System.Security.AccessControl.InheritanceFlags.ObjectInherit |
                    System.Security.AccessControl.InheritanceFlags.ContainerInherit,
                    System.Security.AccessControl.PropagationFlags.None,
                    System.Security.AccessControl.AccessControlType.Allow);

            bool done = false;
            foreach (var item in lst)
            {
                System.Security.AccessControl.FileSystemAccessRule rule = item as System.Security.AccessControl.FileSystemAccessRule;
                if (rule == null)
                    _logger.Error("Error reading FileSystemAccessRule on directory: " + dir);
                else if (fa.IdentityReference == rule.IdentityReference && 
                    fa.FileSystemRights == rule.FileSystemRights &&
                    fa.AccessControlType == rule.AccessControlType)
                {
                    done = true;
                    break;
                }
            }
            if (!done)
            {
                _logger.Info("Granting Users group Full Control over: " + dir);
                System.Security.AccessControl.DirectorySecurity dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(fa);
                dInfo.SetAccessControl(dSecurity);
                // Reading the ACL again checks that SetAccessControl actually stored the rule
                // before success is logged.
                lst = dInfo.GetAccessControl().GetAccessRules(true, true, typeof(System.Security.Principal.SecurityIdentifier));
                foreach (var item in lst)
                {
                    System.Security.AccessControl.FileSystemAccessRule rule = item as System.Security.AccessControl.FileSystemAccessRule;
                    if (rule == null)
                        _logger.Error("Error reading FileSystemAccessRule on directory: " + dir);
                    else if (fa.IdentityReference == rule.IdentityReference &&
                        fa.FileSystemRights == rule.FileSystemRights &&
                        fa.AccessControlType == rule.AccessControlType)
                    {
                        _logger.Info("All users now has Full Control over: " + dir);
                        done = true;
                        break;
                    }
                }
                if (!done)
                {
                    // Failure is only logged; the caller is not told.
                    _logger.Error("Error granting Users group Full Control over: " + dir);
                }
            }

        }
    }
}
