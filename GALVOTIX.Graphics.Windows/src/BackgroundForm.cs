/*
 * Hosts the application as a borderless MDI window and drives its whole life cycle. The
 * constructor rotates and prunes log files, writes the session folder into the config file and
 * configures log4net from it. workflow then calls InitializeSyvaTroSystem once, which loads
 * settings, prepares and checks the database, sets up users, courses and licensing, and starts a
 * background worker for system info and saved bugs. workflow loops over the start menu and routes
 * each choice through helper methods that usually show radar target adjustment before a live form,
 * until the menu returns EXIT. Shutdown then persists strokes on a background thread, saves
 * settings, stops the sensor and releases the context.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using GALVOTIX.Data;
using LicenseManager = GALVOTIX.Data.LicenseManager;
using GALVOTIX.Data.SQLCE;
using GALVOTIX.Data.Synch;
using log4net;
using GALVOTIX.SyvaTro.Sensor.Interface;
using GALVOTIX.Graphics.Controls.Camera;
using GALVOTIX.Graphics.Windows.Properties;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Borderless MDI host window. It owns startup in InitializeSyvaTroSystem, the menu loop in
    /// workflow and the shutdown that follows it.
    /// </summary>
    [CLSCompliant(false)]
    public class BackgroundForm : Form
    {
        /// <summary>
        /// Matches the signature of strokeManager_OnPersistError, so that handler can pass itself
        /// to BeginInvoke when it is raised off the UI thread.
        /// </summary>
        private delegate void OnPersistError(object sender, EventArgs e);

        #region Persisting

        /// <summary>
        /// Only one persist thread is tracked at a time. StartPersist stops the previous one before
        /// replacing it, and StopPersist always leaves this field null.
        /// </summary>
        private Thread tPersist;

        /// <summary>
        /// StopPersist(false) is called first, which aborts any thread still running without
        /// waiting. The new thread is therefore the only one referenced by tPersist.
        /// </summary>
        private void StartPersist()
        {
            // Make sure we shut down any running persist threads.
            StopPersist(false);

            // Create and etup a new thread pointer.
            tPersist = new Thread(new ThreadStart(PersistData));
            tPersist.IsBackground = true;
                //  Run the persist thread as a background thread so it doesn't block application exit!
            tPersist.Start();
        }

        /// <summary>
        /// With bWait, the thread is joined in 500 ms slices and the message loop is pumped between
        /// them, so the UI keeps repainting. Without bWait, a running thread is aborted at once.
        /// The finally block runs even when the inner catch swallows an error, so tPersist is null
        /// afterwards in every case.
        /// </summary>
        private void StopPersist(bool bWait)
        {
            // Shut down persist thread if running.
            try
            {
                try
                {
                    if (tPersist != null && tPersist.IsAlive)
                    {
                        if (bWait)
                        {
                            var i = 0;
                            var maxWait = 10; // seconds
                            // i counts 500 ms joins. The break comes when i reaches 11, so the
                            // wait tops out at about 5.5 seconds before the abort.
                            while (tPersist.IsAlive)
                            {
                                tPersist.Join(500);
                                i++;
                                if (maxWait < i)
                                {
                                    break;
                                }
                                // Pumping messages here keeps the shutdown progress window
                                // responsive while the persist thread finishes.
                                Application.DoEvents();
                            }
                        }
                        // Reached with or without waiting. After a timed-out wait, or when bWait
                        // is false, a still-running persist thread is aborted.
                        tPersist.Abort();
                    }
                }
                catch
                {
                    // ignored
                }
            }
            finally
            {
                // The check is repeated here so the field is cleared even when Join or Abort threw
                // inside the swallowed try.
                if (tPersist != null)
                {
                    if (tPersist.IsAlive)
                    {
                        tPersist.Abort();
                    }
                    tPersist = null;
                }
            }
        }

        /// <summary>
        /// Thread body started by StartPersist. Any exception is logged instead of escaping,
        /// because an unhandled exception on a plain thread would end the process.
        /// </summary>
        private void PersistData()
        {
            try
            {
                // Attempt to persist everything in the stroke manager.
                if (strokeManager != null)
                {
                    // Clear follows Persist, so strokes are dropped from memory only after they
                    // were written. If Persist throws, Clear is skipped and the strokes stay in
                    // memory.
                    strokeManager.Persist();
                    strokeManager.Clear();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "PersistData", ex);
            }
        }

        /// <summary>
        /// strokeManager is null before InitializeSyvaTroSystem and after workflow shuts it down,
        /// so the disconnect can throw. The catch turns that into a debug line so closing always
        /// goes ahead.
        /// </summary>
        private void BackgroundForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                strokeManager.DisconnectSensor();
            }
            catch
            {
                ErrorManager.LogDebug(log, "BackgroundForm_FormClosing", "Form was closed. Unable to disconnect the sensor!");
            }
        }

        #endregion

        #region Members

        /// <summary>
        /// Static so that the static InitTMOProperties and SaveTMOProperties can log. It is
        /// assigned in the constructor only after log4net has been configured.
        /// </summary>
        private static ILog log;

        /// <summary>
        /// Carries two DoWork handlers, which run in subscription order on one pool thread: system
        /// info first, then saved bugs.
        /// </summary>
        private readonly BackgroundWorker backgroundWorker;
        /// <summary>
        /// Taken from FormManager.Instance in the constructor. It creates, shows and kills the
        /// child forms shown by workflow and its helpers.
        /// </summary>
        private readonly FormManager formManager;
        /// <summary>
        /// Set only at the end of InitializeSyvaTroSystem, so workflow runs initialization once for
        /// this form.
        /// </summary>
        private bool bIsSyvaTroSystemInitialized;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Context.Instance, assigned during initialization and set to null as the last shutdown
        /// step. Most methods here assume it is set.
        /// </summary>
        private Context context;
        /// <summary>
        /// Set from StrokeManager.Instance during initialization and set to null during shutdown
        /// once the sensor has been stopped.
        /// </summary>
        private StrokeManager strokeManager;

        #endregion

        /// <summary>
        /// Order matters here: the log folder and files are prepared first, then the config file is
        /// patched and log4net is configured from it, and only then is log fetched. Nothing logs
        /// before logging is set up.
        /// </summary>
        public BackgroundForm()
        {
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            //
            // backgroundWorker
            //
            this.backgroundWorker.DoWork += this.RunSysInfoInWorkerThread;
            // Subscribed after RunSysInfoInWorkerThread, so the system info dump is finished
            // before saved bugs are handled. RunWorkerAsync in InitializeSyvaTroSystem passes the
            // Progress window as the argument.
            this.backgroundWorker.DoWork += this.HandleUnsendBugsThreaded;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            if (DesignMode) return;
            try
            {
                // CreateDirectory does nothing when the folder already exists, so after the first
                // start this call has no effect.
                Directory.CreateDirectory(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\");
            }
            catch
            {
                // ignored
            }

            // check previous log files.
            if (File.Exists(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\balltrack.log"))
            {
                // Renames the previous session's log with a 14-digit local timestamp in the form
                // yyyyMMddhhmmss, which is what the deletion pattern below matches. The hh part
                // uses the 12-hour clock. The same applies to the three renames that follow.
                File.Move(
                    ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\balltrack.log",
                    ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\balltrack_" +
                    DateTime.Now.ToString("yyyyMMddhhmmss") + ".log");
            }
            if (File.Exists(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\sensor.log"))
            {
                File.Move(
                    ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\sensor.log",
                    ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\sensor_" +
                    DateTime.Now.ToString("yyyyMMddhhmmss") + ".log");
            }
            if (File.Exists(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\update.log"))
            {
                File.Move(
                    ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\update.log",
                    ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\update_" +
                    DateTime.Now.ToString("yyyyMMddhhmmss") + ".log");
            }
            if (File.Exists(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\SystemInfo.log"))
            {
                File.Move(
                    ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\SystemInfo.log",
                    ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\SystemInfo_" +
                    DateTime.Now.ToString("yyyyMMddhhmmss") + ".log");
            }

            // delete logfiles older than 7 days
            var files = Directory.GetFiles(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\",
                                            "*_??????????????.log");
            foreach (var f in files)
            {
                // Each matching name ends in 14 digits plus .log, 18 characters in all. So the
                // year starts at Length-18, the month at -14, the day at -12, the hour at -10, the
                // minute at -8 and the second at -6. The variables named min and h hold the hour
                // and the minute, in the order the DateTime constructor takes them.
                var year = int.Parse(f.Substring(f.Length - 18, 4));
                var month = int.Parse(f.Substring(f.Length - 14, 2));
                var day = int.Parse(f.Substring(f.Length - 12, 2));
                var min = int.Parse(f.Substring(f.Length - 10, 2));
                var h = int.Parse(f.Substring(f.Length - 8, 2));
                var sec = int.Parse(f.Substring(f.Length - 6, 2));
                DateTime date = new DateTime(year, month, day, min, h, sec);
                // A rotated log is deleted when its stamped time lies more than seven days before
                // now. Only names that match the 14-character pattern are considered.
                if (date < (DateTime.Now - new TimeSpan(7, 0, 0, 0)))
                {
                    File.Delete(f);
                }
            }

            CreateNewLogFile(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\balltrack.log");
            CreateNewLogFile(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\sensor.log");
            CreateNewLogFile(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\update.log");
            CreateNewLogFile(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\SystemInfo.log");

            // This must run before ConfigureLog4Net, because the {SESSION_FOLDER} placeholder is
            // replaced in the same SyvaTro.exe.config that the log4net section is read from.
            SetSessionFolderInConfigFile();

            // Reads the log4net section from the config file patched just above, or falls back to
            // the embedded default.
            ConfigureLog4Net();
            log = LogManager.GetLogger(typeof(BackgroundForm));
            // Writes an 80-dash separator line that marks the start of a session in the log.
            ErrorManager.LogError(log, new string('-', 80), "STARTING");

            formManager = FormManager.Instance;

            // The performance log is created only when info logging is enabled in the log4net
            // configuration.
            if (log.IsInfoEnabled)
            {
                // Make performance log file.
                ErrorManager.CreatePerformanceLogFile();
            }
        }

        /// <summary>
        /// First DoWork handler. It runs SysInfo on the worker thread, so waiting for the
        /// systeminfo command does not block startup.
        /// </summary>
        private void RunSysInfoInWorkerThread(object sender, DoWorkEventArgs e)
        {
            SysInfo();   
        }

        /// <summary>
        /// Writes the instance working folder into SyvaTro.exe.config in place of
        /// {SESSION_FOLDER}, using forward slashes, so a\b\c becomes a/b/c. Once replaced, the
        /// placeholder is gone, so later runs rewrite the file unchanged. Any failure writes the
        /// embedded default instead, with the same substitution.
        /// </summary>
        private static void SetSessionFolderInConfigFile()
        {
            // session yases / instead of \
            string sessionFolder = ApplicationInstanceManager.ApplicationInstanceWorkingFolder;
            sessionFolder = sessionFolder.Replace(@"\", @"/");

            try
            {
                // Opens the config in the working folder for both reading and writing. A missing
                // file or any read error lands in the catch.
                FileStream s = ApplicationInstanceManager.WorkingStreamFromApplication(@"SyvaTro.exe.config");
                TextReader sr = new StreamReader(s);
                string configText = sr.ReadToEnd();
                configText = configText.Replace("{SESSION_FOLDER}", sessionFolder);

                // Truncates the stream before writing, so a shorter text leaves no stale tail of
                // the old content. The writer shares the stream, so Flush must come before Close.
                s.SetLength(0);
                TextWriter tw = new StreamWriter(s);
                tw.Write(configText);
                tw.Flush();
                s.Close();
            }
            catch
            {
                // there was no file, so save the default as configfile
                string fileName = Path.Combine(ApplicationInstanceManager.ApplicationInstanceWorkingFolder, @"SyvaTro.exe.config");
                String config = Resources.DefaultSyvaTro;

                config = config.Replace("{SESSION_FOLDER}", sessionFolder);
                // Writes the patched default to the working-folder path, so the next start finds a
                // file and takes the try branch.
                FileManager.SaveStringAsFile(fileName, new StringBuilder(config));
            }
        }

        /// <summary>
        /// Needs the config file that SetSessionFolderInConfigFile prepared. The XPath selects the
        /// log4net element under the configuration root. Any error while loading the file switches
        /// to the log4net section of the embedded default.
        /// </summary>
        private static void ConfigureLog4Net()
        {
            // log.log4net setup
            FileInfo configFileInfo = new FileInfo(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\SyvaTro.exe.config");
            try
            {
                FileStream fs = configFileInfo.OpenRead();
                var doc = new XmlDocument();
                doc.Load(fs);
                var xmlNode = (XmlElement)doc.SelectSingleNode("configuration/log4net/.");
                log4net.Config.DOMConfigurator.Configure(xmlNode);
            }
            catch
            {
                // generate new configfile
                var doc = new XmlDocument();
                doc.LoadXml(Resources.DefaultSyvaTro);
                var node = (XmlElement)doc.SelectSingleNode("configuration/log4net/.");
                log4net.Config.DOMConfigurator.Configure(node);
            }
        }

        /// <summary>
        /// Archives a log whose creation month is earlier than the current month. Both months are
        /// formatted as yyyyMM and compared as numbers, which orders correctly across years because
        /// the year digits lead: a stamp ending in 12 is smaller than the following year's stamp
        /// ending in 01. The copy is named with the six-digit month, an underscore and the original
        /// name. The original is then deleted so a new file starts. All errors are swallowed.
        /// </summary>
        private static void CreateNewLogFile(string filePath)
        {
            // check if old log file was from previous month.
            FileInfo fileInfo = new FileInfo(filePath);
            if (fileInfo.Exists)
            {
                try
                {

                    // check logfile
                    var fileDate = fileInfo.CreationTime;
                    var strFileDate = fileDate.ToString("yyyyMM");
                    var iFileDate = Convert.ToDouble(strFileDate);

                    // current date
                    var strCurDate = DateTime.Now.ToString("yyyyMM");
                    var iCurDate = Convert.ToDouble(strCurDate);

                    if (iCurDate > iFileDate)
                    {
                        // copy old logfile
                        File.Copy(fileInfo.FullName, ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\" + iFileDate + "_" + fileInfo.Name);
                        // delete old file
                        File.Delete(fileInfo.FullName);
                    }
                } catch
                {
                    // ignoring as we dont really need it to continue
                }
            }
        }

        #region Disposing

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Detaching from the shared StrokeManager.Instance stops it from raising
            // OnPersistError into a disposed form. Any exception during disposal is shown in a
            // message box instead of propagating.
            try
            {
                if (disposing)
                {
                    if (strokeManager != null)
                    {
                        strokeManager.OnPersistError -= strokeManager_OnPersistError;
                    }

                    if (components != null)
                    {
                        components.Dispose();
                    }
                }

                base.Dispose(disposing);
            }
            catch
            {
                MessageBox.Show(Name + ": Error in call to Dispose.");
            }
        }

        #endregion

        #region Event handlers

        private void BackgroundForm_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region InitializeSyvaTroSystem

        /// <summary>
        /// Runs once, guarded by bIsSyvaTroSystemInitialized in workflow. Whenever it returns, it
        /// returns true; failures such as an unreachable database end in an exception instead. Keep
        /// the progress list and the CompletedElement calls in step: 16 elements are added, 15 are
        /// completed here in order, and the worker completes the last one.
        /// </summary>
        public bool InitializeSyvaTroSystem()
        {
            bool bResult = true;

            // instantiate progress
            Progress o = new Progress();
            o.TopMost = false;
            // CompletedElement advances these entries strictly in order. The text marked as done
            // therefore depends on how many calls have been made, not on which work just ran.
            o.AddElement("INITIALIZING GENERAL SETTINGS");
            o.AddElement("VERIFYING MONITOR SETTINGS");
            o.AddElement("VERIFYING E-LEARNING SETTINGS");
            o.AddElement("INITIALIZING DATABASE COMMUNICATION");
            o.AddElement("VERIFYING DATABASE STRUCTURE");
            o.AddElement("UPDATING DATABASE STRUCTURE");
            o.AddElement("VERIFYING DATABASE PERFORMANCE");
            o.AddElement("COMPACTING DATABASE");
            o.AddElement("PREPARING USERS");
            o.AddElement("PREPARING COURSES");
            o.AddElement("VERIFYING RADAR FIRMWARE");
            o.AddElement("INITIALIZING RADAR COMMUNICATION");
            o.AddElement("VALIDATING RADAR MEASUREMENT MODE");
            o.AddElement("LEVELING RADAR");
            o.AddElement("PREPARING CALIBRATION TOOLSET");
            o.AddElement("SENDING SAVED BUGS");
            o.TopMost = false;
            o.StartPosition = FormStartPosition.CenterParent;
            // The progress window is shown non-modally. The loop is pumped with DoEvents after
            // each step because all of this work runs on the UI thread.
            o.Show();
            o.BringToFront();
            Application.DoEvents();

            // context must be set before SetupMonitor, which throws when context is null.
            context = Context.Instance;

            Text = context.ApplicationName;
            // Logging enviroment
            ErrorManager.LogError(log, "", context.ApplicationName + ", " + context.ApplicationVersion + ", " + context.DLLVersion);
            ErrorManager.LogError(log, "", "OSVersion = " + Environment.OSVersion.VersionString);
            ErrorManager.LogError(log, "", "UserDomainName = " + Environment.UserDomainName + ", MachineName = " + Environment.MachineName + ", UserName = " + Environment.UserName);
            ErrorManager.LogError(log, "", "Processors = " + Environment.ProcessorCount);

            // get machine environment variables
            var registryInformation = Environment.GetEnvironmentVariables(EnvironmentVariableTarget.Machine);
            try
            {
                // Reads a machine-level environment variable only to log it. A missing key is
                // skipped and any error is ignored.
                if (registryInformation.Contains("PROCESSOR_IDENTIFIER"))
                {
                    ErrorManager.LogError(log, "", "PROCESSOR_IDENTIFIER = " + registryInformation["PROCESSOR_IDENTIFIER"]);
                }
            } catch { }

            // Registers this form as FormManager's active background form before the monitor and
            // message manager setup below.
            formManager.ActiveBackgroundForm = this;
            o.CompletedElement();
            Application.DoEvents();

            // false means the monitor selector appears only if the saved settings ask for it.
            // Either way the form is sized to the resulting screen bounds.
            SetupMonitor(false);
            // Called right after SetupMonitor, which may have moved and resized this form.
            o.UpdatePosition();
            o.CompletedElement();
            Application.DoEvents();

            formManager.InitControlMessageManager();
            o.CompletedElement();
            Application.DoEvents();

            // set ballTrackObject properties.
            InitTMOProperties(false);
            // Runs after InitTMOProperties has initialized SyvaTroClientHelper.Instance. The size
            // check and PrepareDatabaseForAIM come before the connection attempt, which uses the
            // DataBaseFilePath that PrepareDatabaseForAIM may have just replaced.
            Utility.CheckAndHandleDatabaseSizeRequirements();
            PrepareDatabaseForAIM();

            ConnectionManager connectionManager = ConnectionManager.Instance;
            try
            {
                // A failed connect is treated as a corrupt database. The user is told, and
                // Utility.RecreateDatabase receives a name built from the current day, month and
                // year.
                connectionManager.Connect(SyvaTroClientHelper.Instance.DataBaseFilePath);
            }
            catch
            {
                // the DB somehow seems to be corrupt. copy as corrupt and open our seed DB
                var newDate = "CorruptedDatabaseFrom_"+DateTime.Now.Day+"_0"+DateTime.Now.Month+"_"+DateTime.Now.Year;
                MsgBox.ShowMessage("The database is corrupted. A new database will be created. The current database will be copied to: "+newDate+". This operation might take several minutes.\n");
                Utility.RecreateDatabase(newDate);
            }
            o.CompletedElement();
            
            // The state is checked after the catch as well. A recreated database that still cannot
            // be opened ends initialization with an exception, which workflow catches, shows and
            // follows with its shutdown.
            if (System.Data.ConnectionState.Open != connectionManager.State)
            {
                string errorMessage = "Unable to connect to the database.\n" + SyvaTroClientHelper.Instance.DataBaseFilePath;
                MsgBox.ShowMessage(errorMessage, MsgType.ERROR, MsgButton.BUG_CLOSE, o);
                ErrorManager.LogError(log, "InitializeSyvaTroSystem", errorMessage);
                throw new Exception("Unable to connect to the database. Please see log file for further details.");
            }
            // The connection serves only as a reachability test here and is closed straight away.
            connectionManager.Disconnect();
            o.CompletedElement();

            o.TopMost = false;
            o.TopMost = false;
            o.CompletedElement();
            Application.DoEvents();

            // managers.
            o.CompletedElement();
            Application.DoEvents();

            // prepare Users
            UserManager usermanager = new UserManager(context);
            // A user saved from an earlier session is reloaded. Otherwise a generic user is logged
            // in, so preset properties have a user to hold them.
            if (usermanager.AreThereLoggedInCredentials())
            {
                usermanager.ReloadLoggedInUser(); // last user is kept in file.
            }
            else
            {
                usermanager.LoginGenericUser(); // Preload generic temporary user for storing preset properties.
            }
            context.UserManager = usermanager;
            context.SetDefaultProperties();
            o.CompletedElement();
            Application.DoEvents();

            // prepare Courses
            CourseManager courseManager = new CourseManager(context);
            courseManager.LoadAllCourses();
            context.CourseManager = courseManager;
            o.CompletedElement();
            Application.DoEvents();

            // validate License
            
            LicenseManager licenseManager = LicenseManager.Instance;
            // The license check runs only with a connection and at least one device. An invalid
            // license or firmware is reported as an error, with an update offered only if one is
            // available. With both valid, an available update is offered as information. Only a
            // Yes answer starts the update; OK, No and Cancel continue startup.
            if (licenseManager.HasConnection && 0 < licenseManager.DeviceCount)
            {
                DialogResult result = DialogResult.No;
                if (!licenseManager.HasLicenseConfig || !licenseManager.HasValidFirmware)
                {
                    var sb = new StringBuilder();
                    if (!licenseManager.HasValidFirmware)
                    {
                        sb.AppendLine("FIRMWARE NOT VALID.");
                    }
                    if (!licenseManager.HasLicenseConfig)
                    {
                        sb.AppendLine("LICENSE NOT VALID.");
                    }
                    MsgButton btn = MsgButton.OK;
                    if (licenseManager.UpdateAvailable)
                    {
                        btn = MsgButton.YES_NO_CANCEL;
                        sb.AppendLine("DO YOU WANT TO UPDATE?");
                    }
                    result = MsgBox.ShowMessage(sb.ToString(), MsgType.ERROR, btn, this);
                }
                else if (licenseManager.UpdateAvailable)
                {
                    var sb = new StringBuilder();
                    if (licenseManager.FirmwareUpdateAvailable)
                    {
                        sb.AppendLine("FIRMWARE UPDATE AVAILABLE");
                    }
                    if (licenseManager.LicenseUpdateAvailable)
                    {
                        sb.AppendLine("LICENSE UPDATE AVAILABLE");
                    }
                    result = MsgBox.ShowMessage(string.Format("{0}\nDO YOU WANT TO UPDATE?", sb), MsgType.INFO, MsgButton.YES_NO_CANCEL, this);
                }

                if (DialogResult.Yes == result)
                {
                    // These handlers are attached just for this update. They are detached
                    // afterwards, also when UpdateLicense throws, since the catch only logs.
                    licenseManager.OnCredentialsNeeded += licenseManager_OnCredentialsNeeded;
                    licenseManager.OnUpdateFailed += licenseManager_OnUpdateFailed;
                    licenseManager.OnUpdateComplete += licenseManager_OnUpdateComplete;

                    try
                    {
                        licenseManager.UpdateLicense();
                        // Pumps messages until the update ends or aborts. This lets the Invoke
                        // calls made by the handlers run on this thread while it waits.
                        while (licenseManager.IsUpdating && !licenseManager.IsAborting)
                        {
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorManager.LogError(log, "initializeSyvatroSystem.LicenseUpdate" ,ex);
                    }

                    licenseManager.OnCredentialsNeeded -= licenseManager_OnCredentialsNeeded;
                    licenseManager.OnUpdateFailed -= licenseManager_OnUpdateFailed;
                    licenseManager.OnUpdateComplete -= licenseManager_OnUpdateComplete;
                }
            }
            // The license state is logged whether or not an update ran.
            ErrorManager.LogError(log, "LicenseInformation", licenseManager.ToString());
            o.CompletedElement();
            Application.DoEvents();

            // strokeManager, channel for sensor.
            strokeManager = StrokeManager.Instance;
            // From here on strokeManager is set. FormClosing, PersistData and the shutdown in
            // workflow all use it.
            strokeManager.Init();
            ErrorManager.LogError(log, "License Details", "");
            strokeManager.OnPersistError += strokeManager_OnPersistError;
            o.CompletedElement();
            Application.DoEvents();

            o.CompletedElement();
            Application.DoEvents();

            o.CompletedElement();
            Application.DoEvents();

            // preparing calibration toolset.
            FootballCalibrationToolset calibrationToolset = new FootballCalibrationToolset(context);
            // The calibration toolset is kept on context. ShowHistory reads and sets it for
            // football sessions.
            context.FootballCalibrationToolset = calibrationToolset;
            o.CompletedElement();

            o.CompletedElement();
            Application.DoEvents();

            // Hands the Progress window to the worker. Its handlers run SysInfo and then
            // HandleUnsendBugsThreaded, and the latter completes the last element.
            this.backgroundWorker.RunWorkerAsync(o);
            Application.DoEvents();

            o.Close();
            o.Dispose();

            bIsSyvaTroSystemInitialized = bResult;

            return bResult;
        }

        /// <summary>
        /// Second DoWork handler, run after SysInfo on the worker thread. It first waits for the
        /// camera interface and creates the camera, then handles saved bugs.
        /// </summary>
        private void HandleUnsendBugsThreaded(object sender, DoWorkEventArgs e)
        {
            // Make sure that the camera interface has been created before sending bugs on startup.
            // The camera interface is then stored internally in the camera factory making it faster to take wide and
            // zoomed images during the send since it doesn't have to wait for the factory to insstantiate the wide and
            // zoomed camera item.
            try
            {
                // Polls every 500 ms and gives up once waited passes 30000. The last check happens
                // at 30000, so the longest wait is 61 sleeps, or 30500 ms. If the interface is
                // still null, the Type access below throws and the catch logs it, and bug handling
                // still runs.
                int maxCamInWait = 30000;
                int waited = 0;
                while (StrokeManager.Instance.CameraInterface == null)
                {
                    waited += 500;
                    Thread.Sleep(500);
                    if (waited > maxCamInWait)
                    {
                        break;
                    }
                }
                ErrorManager.LogError(log, "HandleUnsendBugsThreaded", "Waited" + waited + " ms for StrokeManager.Instance.CameraInterface to be assigned");
                ErrorManager.LogError(log, "HandleUnsendBugsThreaded", "StrokeManager.Instance.CameraInterface.Type is now " + StrokeManager.Instance.CameraInterface.Type);
                GALVOTIX.Graphics.Controls.Camera.CameraFactory.CreateCamera(StrokeManager.Instance.CameraInterface.Type);

            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "Error initializing camera for faster picture taking: ", ex.Message);
            }

            try
            {
                // e.Argument is the Progress window given to RunWorkerAsync. A condition of 1
                // sends saved bugs directly. A condition of 2 asks through SendBufferedBugs and
                // stores its checkbox value on context for either answer. Any other value sends
                // nothing. Each branch completes the last element unless an exception is caught.
                Progress progress = (Progress)e.Argument;
                if (UnsentBugs.CheckApplicationStartupConditions() == 1)
                {
                    UnsentBugs unsentBugs = new UnsentBugs();
                    unsentBugs.SendBufferedBugs();
                    
                    progress.CompletedElement();
                }
                else
                {
                    if (UnsentBugs.CheckApplicationStartupConditions() == 2)
                    {
                        SendBufferedBugs formBufferedBugs = new SendBufferedBugs();
                        if (formBufferedBugs.ShowDialog() == DialogResult.Yes)
                        {
                            context.BufferedBugsCBValue = formBufferedBugs.BufferedBugsFormCBValue;
                            UnsentBugs unsentBugs = new UnsentBugs();
                            unsentBugs.SendBufferedBugs();
                            
                            progress.CompletedElement();
                        }
                        else
                        {
                            context.BufferedBugsCBValue = formBufferedBugs.BufferedBugsFormCBValue;
                            progress.CompletedElement();
                        }
                    }
                    else
                    {
                        progress.CompletedElement();
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "Error handling UnsentBugs: ", ex.Message);
            }
        }

        /// <summary>
        /// Moves the database into the shared application data folder, unless it already lives in
        /// the instance working folder or an existing file sits outside context.WorkingFolder.
        /// Otherwise the target file is used as is if present, or else copied from the seed in the
        /// application root or created empty. Every path past the two early returns points
        /// DataBaseFilePath at it.
        /// </summary>
        private void PrepareDatabaseForAIM()
        {
            var currentDbFile = new FileInfo(SyvaTroClientHelper.Instance.DataBaseFilePath);
            // FileInfo is used for its FullName, which gives the folder as a full path that can be
            // compared with DirectoryName.
            var appWorkingDirectory = new FileInfo(ApplicationInstanceManager.ApplicationInstanceWorkingFolder);
            if (currentDbFile.DirectoryName.Equals(appWorkingDirectory.FullName))
                return; // Already AIM prepared.

            if (!currentDbFile.DirectoryName.Equals(context.WorkingFolder) && currentDbFile.Exists)
                return; // Some other db file must've been prepared? Lets not kill existing data.

            var localAppDataFile = @"\TMOSynchronizationDB.sdf";
            var aimLocalAppDataFile = ApplicationInstanceManager.ApplicationDataFolder + localAppDataFile;
            var aimFile = new FileInfo(aimLocalAppDataFile);

            if (!aimFile.Exists)
            {
                // The leading backslash is dropped before Path.Combine, which would otherwise
                // treat the second part as rooted and ignore the application root.
                localAppDataFile = @"TMOSynchronizationDB.sdf";

                var seedDbFile = new FileInfo(System.IO.Path.Combine(ApplicationInstanceManager.ApplicationRootFolder, localAppDataFile));
                if (!Directory.Exists(aimFile.DirectoryName))
                    Directory.CreateDirectory(aimFile.DirectoryName);
                if (seedDbFile.Exists)
                    seedDbFile.CopyTo(aimFile.FullName);
                else
                    DataBaseHelper.CreateDatabase(aimFile.FullName);
            }
            SyvaTroClientHelper.Instance.DataBaseFilePath = aimFile.FullName;
        }

        /// <summary>
        /// Invoke runs the message box on the thread that owns this form and blocks the calling
        /// thread until the box closes.
        /// </summary>
        private void licenseManager_OnUpdateComplete(object sender, EventArgs e)
        {
            Invoke(new MethodInvoker(() =>
                                         {
                                             MsgBox.ShowMessage("LICENSE UPDATE COMPLETE",
                                                                MsgType.INFO,
                                                                MsgButton.OK, this);
                                         }));
        }

        /// <summary>
        /// Shows the failure text from the event arguments on the form's thread, in the same way as
        /// the completion message.
        /// </summary>
        private void licenseManager_OnUpdateFailed(object sender, LicenseManager.LicenseUdpateFailedEventArgs e)
        {
            Invoke(new MethodInvoker(() =>
                                         {
                                             MsgBox.ShowMessage(
                                                 string.Format("LICENSE UPDATE FAILED:\n\n{0}", e.Message),
                                                 MsgType.ERROR,
                                                 MsgButton.OK, this);
                                         }));
        }

        /// <summary>
        /// Because Invoke is synchronous, Username, Password and Handled are set before the raising
        /// code continues. The boxes start with placeholder captions. Whatever they hold when the
        /// dialog closes is returned, edited or not, and whatever the dialog result.
        /// </summary>
        private void licenseManager_OnCredentialsNeeded(object sender, LicenseManager.CredentialsNeededEventArgs e)
        {
            Invoke(new MethodInvoker(() =>
                                         {
                                             var login = new Login();
                                             login.txtPassword.Text = @"PROXY PASSWORD";
                                             login.txtUserName.Text = @"PROXY USERNAME";
                                             login.ShowDialog(this);

                                             // ask for credentials.
                                             e.Password = login.txtPassword.Text;
                                             e.Username = login.txtUserName.Text;
                                             e.Handled = true;
                                         }));
        }

        /// <summary>
        /// Throws when context or its MonitorSettings is missing, so call it only after
        /// InitializeSyvaTroSystem has set context. The selector appears when the settings ask for
        /// it or the caller forces it. The form always ends up sized to the resulting bounds.
        /// </summary>
        public Rectangle SetupMonitor(bool bIgnorAskForMonitorSettings)
        {
            if (context == null)
            {
                throw new Exception("Context is null!");
            }
            if (context.MonitorSettings == null)
            {
                throw new Exception("Context.MonitorSettings is null!");
            }
            
            MonitorSettings monitorSettings;
            Rectangle screenBounds = context.MonitorSettings.ScreenBounds;

            if (context.MonitorSettings.AskForMonitorSetup || bIgnorAskForMonitorSettings)
            {
                // back up current settings.
                monitorSettings = new MonitorSettings(context, context.MonitorSettings);

                MonitorSelector monitorSelector = new MonitorSelector();
                monitorSelector.ShowDialog(this);
                // On OK, the new bounds are read back from context.MonitorSettings and saved. Any
                // other result replaces the settings with a fresh copy of the backup taken above.
                if (FormManager.FormNavigation.OK == monitorSelector.FormResult.NavigationType)
                {
                    // reload new settings.
                    screenBounds = context.MonitorSettings.ScreenBounds;

                    // persist settings.
                    context.MonitorSettings.PersistSettings();
                    context.PersistSettings();
                    // Listeners are notified only after both the monitor settings and the context
                    // settings have been persisted.
                    context.NotifyOnMonitorSettingsChanged();
                }
                else
                {
                    // restore old monitor settings.
                    context.MonitorSettings = new MonitorSettings(context, monitorSettings);
                    screenBounds = context.MonitorSettings.ScreenBounds;
                }
                monitorSelector.Dispose();
            }

            Size = screenBounds.Size;
            Location = screenBounds.Location;
        
            return screenBounds;
        }

        /// <summary>
        /// Loads settings into SyvaTroClientHelper only once, unless forceInit is set. Any failure
        /// loading the working-folder file falls back to the embedded default and is logged.
        /// InitProperties runs in both cases.
        /// </summary>
        public static void InitTMOProperties(bool forceInit)
        {
            var tmoHelper = SyvaTroClientHelper.Instance;

            // check whether it must be initalized.
            if (tmoHelper.IsInit && !forceInit)
                return;

            try
            {               
                var memStream = ApplicationInstanceManager.WorkingStreamFromApplication("TMOClientSDKSettings.xml.ief");
                var doc = XMLManager.LoadXML(memStream, true);
                memStream.Close();
                tmoHelper.XmlDocSettings = doc;
            }
            catch(Exception ex)
            {
                Stream streamMem = new MemoryStream(Resources.DefaultTMOClientSDKSettings);
                var doc = XMLManager.LoadXML(streamMem, true);
                tmoHelper.XmlDocSettings = doc;
                ErrorManager.LogError(log, "InitTMOProperties", ex);
            }

            tmoHelper.InitProperties();
        }

        /// <summary>
        /// Returns without writing when the helper was never initialized. If resolving the path or
        /// saving fails, PersistProperties and the save are repeated against a path built directly
        /// in the instance working folder, and the first error is logged. An error in the retry is
        /// not caught here.
        /// </summary>
        public static void SaveTMOProperties()
        {
            var tmoHelper = SyvaTroClientHelper.Instance;

            if (!tmoHelper.IsInit)
                return;

            try
            {
                var fileName = ApplicationInstanceManager.WorkingFilePathFromApplication(@"TMOClientSDKSettings.xml.ief");
                tmoHelper.PersistProperties();
                XMLManager.SaveXML(tmoHelper.XmlDocSettings as XmlDocument, fileName, true);
            }
            catch(Exception ex)
            {
                var fileName = Path.Combine(ApplicationInstanceManager.ApplicationInstanceWorkingFolder, @"TMOClientSDKSettings.xml.ief");
                tmoHelper.PersistProperties();
                XMLManager.SaveXML(tmoHelper.XmlDocSettings as XmlDocument, fileName, true);
                ErrorManager.LogError(log, "InitTMOProperties", ex);
            }
        }

        #endregion

        /// <summary>
        /// When InvokeRequired, the same method is queued on the UI thread with BeginInvoke through
        /// the OnPersistError delegate, and the raising thread returns at once. On the UI thread it
        /// stops tracking, disconnects the sensor and shows a modal error. It then reconnects and
        /// restarts the workflow. Any exception is logged.
        /// </summary>
        private void strokeManager_OnPersistError(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                OnPersistError d = strokeManager_OnPersistError;
                BeginInvoke(d, new[] {sender, e});
                return;
            }

            try
            {
                strokeManager.StopTracking();
                strokeManager.DisconnectSensor();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("An error occurred while saving stroke data to the database.");
                sb.Append("\n\nPlease see log file for further details.");
                var msgBox = new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE) { Message = sb.ToString() };
                msgBox.ShowDialog(this);
                strokeManager.ConnectSensor();
                strokeManager.RestartWorkflow();
            }
            catch (Exception exp)
            {
                ErrorManager.LogError(log, "strokeManager_OnPersistError", exp);
            }
        }

        #region Workflow

        /// <summary>
        /// Main loop of the application. It initializes the system on first use, waits for the
        /// sensor and picks the start menu from context.ApplicationMenu. It then shows that menu
        /// and acts on its choice, pass after pass, until the menu returns EXIT. Whether the loop
        /// ends normally or an exception escapes, the shutdown below runs: persisting strokes,
        /// saving user and settings files, stopping the sensor and clearing the context.
        /// </summary>
        public void workflow()
        {
            BringToFront();
            FormManager.FormResult r;
            FormManager.FormType formType;
            BaseForm startMenu;
            try
            {
                // The return is reached only on a false result, which InitializeSyvaTroSystem
                // never gives. Its failures throw into the catch below instead.
                if (!bIsSyvaTroSystemInitialized && !InitializeSyvaTroSystem())
                {
                    return;
                }

                strokeManager.WaitForSensorInitialization();
                r = new FormManager.FormResult(FormManager.FormType.None);
                // ApplicationMenu is compared as an exact string. Any value other than FOOTBALL or
                // BASEBALL selects the golf menu.
                if ("FOOTBALL" == context.ApplicationMenu)
                {
                    formType = FormManager.FormType.StartMenuFootball;
                    startMenu = formManager.GetForm(formType);
                }
                else
                {
                    if ("BASEBALL" == context.ApplicationMenu)
                    {
                        formType = FormManager.FormType.StartMenuBaseball;
                        startMenu = formManager.GetForm(formType);
                    }
                    else
                    {
                        formType = FormManager.FormType.StartMenuGolf;
                        startMenu = formManager.GetForm(formType);
                    }
                }
                var currentProcess = System.Diagnostics.Process.GetCurrentProcess();

                ErrorManager.LogError(log, "", "WorkingSet = " + Environment.WorkingSet + " -> ActualMem: " + currentProcess.WorkingSet64 + " -> VirtualMem: " + currentProcess.VirtualMemorySize64);

                // Each pass refits the form to the current monitor bounds, so any change to
                // context.MonitorSettings made during the previous pass takes effect. It then
                // kills every child form and resets context defaults and the offline flag before
                // the menu is shown again.
                while (true)
                {
                    Rectangle screenBounds = context.MonitorSettings.ScreenBounds;
                    Size = screenBounds.Size;
                    Location = screenBounds.Location;
                    formManager.KillForm(FormManager.FormType.All);
                    // KillForm disposes the football menu too (the golf and baseball menus are
                    // kept), so a new one is taken for this pass.
                    if (startMenu.IsDisposed)
                    {
                        startMenu = formManager.GetForm(FormManager.FormType.StartMenuFootball);
                    }
                    // Collecting right after all forms are killed frees what they left unreachable
                    // before the next form is built. The memory figures are logged at info level.
                    GC.Collect();

                    ErrorManager.LogInfo(log, "", "WorkingSet = " + Environment.WorkingSet + " -> ActualMem: " + currentProcess.WorkingSet64 + " -> VirtualMem: " + currentProcess.VirtualMemorySize64);

                    context.SetDefaultProperties();
                    context.IsOffline = false;
                    // referer starts as the start menu. ShowRadarAdjustTarget and ShowPlayerSetup
                    // pass it to ShowForm as the owner form.
                    object referer = startMenu;

                    // formType changes only in the history branches, taken from ShowHistory's
                    // result. When that result names a form outside these four, the menu is
                    // skipped on the next pass and the branches below act on the r kept from
                    // ShowHistory.
                    if (formType == FormManager.FormType.StartMenuGolf || formType == FormManager.FormType.StartMenuBaseball || formType == FormManager.FormType.StartMenuFootball || formType == FormManager.FormType.None)
                    {
                        r = formManager.ShowForm(formType, startMenu, this);
                    }

                    // The first checks read the menu's own FormResult. The later ones read r, the
                    // value ShowForm returned for the menu.
                    if (FormManager.FormNavigation.EXIT == startMenu.FormResult.NavigationType)
                    {
                        break;
                    }
                    else if (FormManager.FormType.StartMenuClubFitting == startMenu.FormResult.FormType)
                    {
                        context.ApplicationMode = ApplicationMode.ClubFitting;
                        r = formManager.ShowForm(FormManager.FormType.StartMenuClubFitting, this);
                        // BACK, and any navigation other than NONE, simply ends this pass, and the
                        // next pass shows the start menu again.
                        if (FormManager.FormNavigation.BACK == r.NavigationType)
                        {
                        }
                        else if (FormManager.FormNavigation.NONE == r.NavigationType)
                        {
                            if (FormManager.FormType.LiveClubFitting == r.FormType)
                            {
                                r = ShowClubFitting(ref referer);
                            }
                            else if (FormManager.FormType.LiveGapFitting == r.FormType)
                            {
                                r = ShowGapFitting(ref referer);
                            }
                        }
                    }
                    else if (FormManager.FormType.StartMenuGaming == startMenu.FormResult.FormType)
                    {
                        context.ApplicationMode = ApplicationMode.Gaming;
                        r = formManager.ShowForm(FormManager.FormType.StartMenuGaming, this);
                        if (FormManager.FormNavigation.BACK == r.NavigationType)
                        {
                        }
                        else if (FormManager.FormNavigation.NONE == r.NavigationType)
                        {
                            if (FormManager.FormType.LiveApproachTest == r.FormType)
                            {
                                r = ShowGameAnalysisTest(ref referer);
                            }
                            else if (FormManager.FormType.LiveDrivingCompetition == r.FormType)
                            {
                                r = ShowLiveDrivingCompetition(ref referer);
                            }
                            else if (FormManager.FormType.NearestThePinWindow == r.FormType)
                            {
                                r = ShowNearestThePinWindow(ref referer);
                            }
                            else if(FormManager.FormType.TheSyvatroGame == r.FormType)
                            {
                                r = ShowTheSyvatroGame(ref referer);
                            }
                            else if (FormManager.FormType.GamingAdminSelectGame == r.FormType)
                            {
                                r = ShowGamingAdminSelectGame(ref referer);
                                // Administration opens after game selection only when the
                                // selection returned NONE and named GamingAdministration.
                                if( FormManager.FormNavigation.NONE==r.NavigationType &&
                                    FormManager.FormType.GamingAdministration == r.FormType)
                                {
                                    r = ShowGamingAdministration(ref referer);
                                }
                            }
                        }
                    }
                    else if (FormManager.FormType.GamingAdministration == startMenu.FormResult.FormType)
                    {
                    }
                    else if (FormManager.FormType.StartMenuTeachingPractice == startMenu.FormResult.FormType)
                    {
                        context.ApplicationMode = ApplicationMode.TeachingPractice;
                        // As with club fitting and gaming, ApplicationMode is set before the
                        // submenu opens, so the mode stays set even when the submenu returns BACK.
                        r = formManager.ShowForm(FormManager.FormType.StartMenuTeachingPractice, this);
                        if (FormManager.FormNavigation.BACK == r.NavigationType)
                        {
                        }
                        else if (FormManager.FormNavigation.NONE == r.NavigationType)
                        {
                            if (FormManager.FormType.LiveFindYourDistance == r.FormType)
                            {
                                r = ShowFindYourDistance(ref referer);
                            }
                            else if (FormManager.FormType.LiveShotSwingAnalysis == r.FormType)
                            {
                                r = ShowShotSwingAnalysis(ref referer);
                            }
                            else if (FormManager.FormType.LiveApproachPractice == r.FormType)
                            {
                                r = ShowGameAnalysisPractice(ref referer);
                            }
                        }
                    }
                    else if (FormManager.FormType.LiveShotAnalysis == r.FormType)
                    {
                        // First Shot and Swing Analysis
                        context.ApplicationMode = ApplicationMode.ShotAnalysis;
                        // In this branch and the baseball branches the result is discarded. The
                        // next pass returns to the menu regardless.
                        ShowShotAnalysis(ref referer);
                    }
                    else if (FormManager.FormType.LiveBaseballPitchingAndBatting == r.FormType)
                    {
                        context.ApplicationMode = ApplicationMode.Baseball;
                        ShowBaseballPitchingAndBatting(ref referer);
                    }
                    else if (FormManager.FormType.LiveBaseballPitching == r.FormType)
                    {
                        context.ApplicationMode = ApplicationMode.Baseball;
                        ShowBaseballPitching(ref referer);
                    }
                    else if (FormManager.FormType.LiveBaseballBatting == r.FormType)
                    {
                        context.ApplicationMode = ApplicationMode.Baseball;
                        ShowBaseballBatting(ref referer);
                    }
                    else if (FormManager.FormType.LiveFootball == r.FormType)
                    {
                        context.ApplicationMode = ApplicationMode.Football;
                    }
                    else if (FormManager.FormType.OpenHistoryGolf == r.FormType)
                    {
                        // Together with the baseball history branch, this is the only place that
                        // feeds a result back into formType, which the check before the menu
                        // reads.
                        r = ShowHistory(referer);
                        formType = r.FormType;
                    }
                    else if (FormManager.FormType.OpenHistoryBaseball == r.FormType)
                    {
                        r = ShowHistory(referer);
                        formType = r.FormType;
                    }

                    BringToFront();
                    GC.Collect();
                }
                ShutDownBaseForm(startMenu);
            }
            catch (Exception e)
            {
                // Any exception from initialization or the loop ends the loop. It is logged and
                // shown, and the shutdown below still runs.
                ErrorManager.LogError(log, "workflow", e);
                DisplayUnhandledException(e.Message);
            }

            // ****** Beginning of shutdown or abort workflow ******

            Progress po = new Progress();
            // Three entries, each completed once after the persist, sensor and context steps
            // below.
            po.AddElement("Persisting data");
            po.AddElement("Stopping radar communication");
            po.AddElement("Closing");
            po.StartPosition = FormStartPosition.CenterScreen;
            po.Show();
            po.TopMost = false;
            po.BringToFront();
            Application.DoEvents();

            // persist data
            StartPersist();
            // Stroke persisting starts on its own thread first, so it overlaps the settings saves.
            // SaveChanges gates only the per-user golf and baseball settings; context settings and
            // helper properties are always written.
            if (context.SaveChanges)
            {
                // saving user settings only if cancel was not pressed.
                context.UserManager.SaveUserSettingsGolf();
                context.UserManager.SaveUserSettingsBaseball();
            }

            // save to xml file.
            context.PersistSettings();
            SaveTMOProperties();

            GC.Collect();
            // Waits at most about 5.5 seconds for the persist thread, then aborts it and clears
            // the field before the stroke manager is shut down below.
            try
            {
                // allow the persist thread to finish. - if it is still running.
                StopPersist(true);
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "workflow(persist)", e);
            }
            po.CompletedElement();
            Application.DoEvents();

            // stop and destroy sensor data channel.
            try
            {
                // The sensor is taken down in this order, and then the stroke manager reference is
                // dropped. If one call throws, the rest are skipped and strokeManager stays set.
                // After a failed initialization strokeManager is null, and this block only logs.
                strokeManager.SensorDeInit();
                strokeManager.ShutDownSDK();
                strokeManager.ForceRadarInterfaceShutDown();
                strokeManager.Clear();
                strokeManager = null;
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "workflow(strokemanager)", e);
            }
            po.CompletedElement();
            Application.DoEvents();

            try
            {
                // destroy context last.
                context.PropertyTable.Clear();
                context = null;
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "workflow(context)", e);
            }
            po.CompletedElement();
            Application.DoEvents();

            po.Close();
            po.Dispose();

            try
            {
                ErrorManager.LogError(log, new string('-', 80), "CLOSING");
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Shows the message in the application's own dialog, then opens the log folder through the
        /// shell so the files are easy to find. If either step throws, a plain system message box
        /// is shown instead.
        /// </summary>
        private void DisplayUnhandledException(string message)
        {
            try
            {
                var msgBox2 = new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE);
                msgBox2.Title = "UNHANDLED EXCEPTION";
                msgBox2.Message = message + "\n\nUse Send Bug button to report a Bug to GALVOTIX Customer Support.";
                msgBox2.ShowDialog(this);

                System.Diagnostics.Process.Start(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\");
            }
            catch
            {
                MessageBox.Show("An unhandled exception occurred. Please see log file for information.", "Unhandled Exception");
            }
        }

        private FormManager.FormResult ShowGamingAdministration(ref object referer)
        {
            return formManager.ShowForm(FormManager.FormType.GamingAdministration, this);
        }

        private FormManager.FormResult ShowGamingAdminSelectGame(ref object referer)
        {
            return formManager.ShowForm(FormManager.FormType.GamingAdminSelectGame, this);
        }

        private FormManager.FormResult ShowTheSyvatroGame(ref object referer)
        {
            FormManager.FormResult r = ShowRadarAdjustTarget(ref referer);
            if (FormManager.FormNavigation.NEXT == r.NavigationType)
            {
                context.SetCurrentApplicationSettings(SessionType.NearestThePinCompetition);
                return formManager.ShowForm(FormManager.FormType.TheSyvatroGame, this);
            }

            r.NavigationType = FormManager.FormNavigation.BACK;
            return r;
        }

        /// <summary>
        /// A null form is ignored. Otherwise the form is closed and then disposed.
        /// </summary>
        private void ShutDownForm(Form aForm)
        {
            if (null == aForm)
            {
                return;
            }

            aForm.Close();
            aForm.Dispose();
        }

        /// <summary>
        /// The result is copied out before the form is closed and disposed, so it is still
        /// available afterwards. A null form yields a default FormResult.
        /// </summary>
        private FormManager.FormResult ShutDownBaseForm(BaseForm aForm)
        {
            if (null == aForm)
            {
                return new FormManager.FormResult();
            }

            FormManager.FormResult result = aForm.FormResult;
            ShutDownForm(aForm);

            return result;
        }

        /// <summary>
        /// Gate used by every live launcher. The adjust-target form is shown in simulator mode or
        /// when the stroke manager has a camera interface. Without either, NEXT is returned
        /// directly, so callers go on to the live form without adjusting. Callers treat NEXT as the
        /// signal to continue, and most turn any other answer into BACK.
        /// </summary>
        private FormManager.FormResult ShowRadarAdjustTarget(ref object referer)
        {
            // Not adjust target if sensor is not connected so it destroyes the camera interface.
            if (context.SimulatorMode || null != strokeManager.CameraInterface)
            {
                // referer is cast to Form and becomes the owner of the adjust-target form. It is
                // the start menu passed down from workflow.
                return formManager.ShowForm(FormManager.FormType.RadarAdjustTarget, (Form)referer);
            }
            return new FormManager.FormResult(FormManager.FormNavigation.NEXT);
        }

        private FormManager.FormResult ShowPlayerSetup(ref object referer)
        {
            return formManager.ShowForm(FormManager.FormType.ManagementPlayerDual_WORKFLOW, (Form)referer);
        }

        private FormManager.FormResult ShowFindYourDistance(ref object referer)
        {
            FormManager.FormResult r = ShowRadarAdjustTarget(ref referer);
            if (FormManager.FormNavigation.NEXT == r.NavigationType)
            {
                // Session settings are applied only after target adjustment returned NEXT, so a
                // declined adjustment leaves the previous settings in place. The other launchers
                // follow the same rule.
                context.SetCurrentApplicationSettings(SessionType.FindYourDistance);
                return formManager.ShowForm(FormManager.FormType.LiveFindYourDistance, this);
            }

            r.NavigationType = FormManager.FormNavigation.BACK;
            return r;
        }

        private FormManager.FormResult ShowGapFitting(ref object referer)
        {
            FormManager.FormResult r = ShowRadarAdjustTarget(ref referer);
            if (FormManager.FormNavigation.NEXT == r.NavigationType)
            {
                context.SetCurrentApplicationSettings(SessionType.GapFitting);
                return formManager.ShowForm(FormManager.FormType.LiveGapFitting, this);
            }

            r.NavigationType = FormManager.FormNavigation.BACK;
            return r;
        }

        /// <summary>
        /// Opens a stored session offline. It starts a new stroke session, shows the baseball or
        /// golf history chooser, and stops there unless the chooser returns OK with at least one
        /// stroke loaded. The first stroke supplies the target point, and for the stat form only,
        /// the measurement and application modes; the previous modes are restored afterwards. The
        /// returned FormType tells workflow where to go next: the start menu for ApplicationMenu
        /// when the stat form returns NONE, or else OpenHistoryGolf to reopen history.
        /// </summary>
        private FormManager.FormResult ShowHistory(object referer)
        {
            context.IsOffline = true;
            strokeManager.NewSession();

            FormManager.FormResult result;
            if (InternalApplicationMode.InternalBaseball == context.InternalApplicationMode)
            {
                result = formManager.ShowForm(FormManager.FormType.OpenHistoryBaseball, this);
            }
            else
            {
                // both club fitting and default to golf
                result = formManager.ShowForm(FormManager.FormType.OpenHistoryGolf, this);
            }

            // With a non-OK choice or no strokes, the chooser's result is returned unchanged, and
            // workflow's formType takes its FormType.
            if (FormManager.FormNavigation.OK != result.NavigationType || 0 >= strokeManager.Count())
            {
                return result;
            }

            // initialize target point examply by using the first stroke of the current session.
            // This is done becuase adjust target is not called when loading history session.
            Stroke s1 = strokeManager.GetStroke(0);
            context.TargetPosition = s1.TargetPoint;

            // backup application mode and measurement mode.
            MeasurementMode mMode = context.MeasurementMode;
            ApplicationMode appMode = context.ApplicationMode;

            context.MeasurementMode = s1.MeasurementMode;
            context.ApplicationMode = s1.ApplicationMode;

            // Series fields are set up for each stat form before it opens. Pitching uses the
            // PitcherGuid and BaseballBallGuid fields, and driving and nearest-the-pin use
            // PlayerGuid and GroupGuid. The batting types call SetSeriesFields and club fitting
            // refreshes the reference series. Other forms get no change.
            switch (result.FormType)
            {
                case FormManager.FormType.StatBaseballPitching:
                    strokeManager.ClearSeriesFields();
                    strokeManager.AddSeriesFields(new string[] { "PitcherGuid", "BaseballBallGuid" });
                    break;
                case FormManager.FormType.StatBaseballPitchingAndBatting:
                case FormManager.FormType.StatBaseballBatting:
                    strokeManager.SetSeriesFields();
                    break;
                case FormManager.FormType.StatClubFitting:
                    strokeManager.UpdateReferenceSeries();
                    break;
                case FormManager.FormType.StatDrivingCompetition:
                case FormManager.FormType.StatNearestThePin:
                    strokeManager.ClearSeriesFields();
                    strokeManager.AddSeriesFields(new string[] { "PlayerGuid", "GroupGuid" });
                    break;
                case FormManager.FormType.StatFootball:
                    if( 0 < strokeManager.StrokesList.Count )
                    {
                        Stroke s = null;
                        context.FootballCalibrationToolset.GoalSize = SizeF.Empty;
                        foreach(var stroke in strokeManager.StrokesList)
                        {
                            s = stroke;
                            break;        
                        }
                        if( null == s )
                        {
                            MsgBox msgBox = new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE);
                            msgBox.Message = "Unable to open session. Some stroke data are missing!";
                            msgBox.ShowDialog(this);
                            msgBox.Close();
                            msgBox.Dispose();
                            return new FormManager.FormResult(FormManager.FormNavigation.ERROR);
                        }
                        if (s.StrokeConditionsFootball.GoalSize == Size.Empty)
                            context.FootballCalibrationToolset.GoalSize = new SizeF(7.44f, 2.44f);
                        else
                            context.FootballCalibrationToolset.GoalSize = s.StrokeConditionsFootball.GoalSize;

                        context.FootballCalibrationToolset.BallLocationPoint3D = s.BallLocationPoint;
                        context.FootballCalibrationToolset.RadarLocationPoint3D = s.RadarLocationPoint3D;
                        context.TargetPosition = s.BallLocationPoint;
                        throw new Exception("Implemented feature removed!");
                    }
                    break;
            }
            result = formManager.ShowForm(result.FormType, this);

            // restore application mode and measurement mode.
            context.MeasurementMode = mMode;
            context.ApplicationMode = appMode;

            if (FormManager.FormNavigation.NONE == result.NavigationType)
            {
                if ("FOOTBALL" == context.ApplicationMenu)
                {
                    result.FormType = FormManager.FormType.StartMenuFootball;
                }
                else if ("BASEBALL" == context.ApplicationMenu)
                {
                    result.FormType = FormManager.FormType.StartMenuBaseball;
                }
                else
                {
                    result.FormType = FormManager.FormType.StartMenuGolf;
                }
            }
            else
            {
                // return to previous form.
                result.FormType = FormManager.FormType.OpenHistoryGolf;
            }
            return result;
        }

        /// <summary>
        /// Loops on player setup until it is left. BACK, NONE or PREV end the loop. NEXT goes to
        /// target adjustment, where NEXT starts the fitting form and ends the loop, while any other
        /// answer shows player setup again, as does any other setup navigation. The player setup
        /// result is returned, not the fitting form's, and the variable named loop is true when the
        /// loop should stop.
        /// </summary>
        private FormManager.FormResult ShowClubFitting(ref object referer)
        {
            var formResult = new FormManager.FormResult();
            var formResultTemp = new FormManager.FormResult();
            var formResultAdjustTarget = new FormManager.FormResult();

            context.SetDefaultProperties();
            var loop = false;
            while (!loop)
            {
                formResult = ShowPlayerSetup(ref referer);
                if (FormManager.FormNavigation.BACK == formResult.NavigationType || FormManager.FormNavigation.NONE == formResult.NavigationType)
                {
                    // return to adjust target or start menu.
                    loop = true;
                }
                else if (FormManager.FormNavigation.PREV == formResult.NavigationType)
                {
                    loop = true;
                }
                else if (FormManager.FormNavigation.NEXT == formResult.NavigationType)
                {
                    formResultAdjustTarget = ShowRadarAdjustTarget(ref referer);
                    if (FormManager.FormNavigation.NEXT == formResultAdjustTarget.NavigationType)
                    {
                        ShowFitting();
                        loop = true;
                    }
                }
            }
            return formResult;
        }

        private FormManager.FormResult ShowFitting()
        {
            context.SetCurrentApplicationSettings(SessionType.ClubFitting);
            return formManager.ShowForm(FormManager.FormType.LiveClubFitting, this);
        }

        private FormManager.FormResult ShowGameAnalysisTest(ref object referer)
        {
            FormManager.FormResult r = ShowRadarAdjustTarget(ref referer);
            if (FormManager.FormNavigation.NEXT == r.NavigationType)
            {
                context.SetCurrentApplicationSettings(SessionType.GameDefaultTest);
                return formManager.ShowForm(FormManager.FormType.LiveApproachTest, this);
            }

            r.NavigationType = FormManager.FormNavigation.BACK;
            return r;
        }

        /// <summary>
        /// A declined adjustment is returned unchanged here, not turned into BACK.
        /// </summary>
        private FormManager.FormResult ShowLiveDrivingCompetition(ref object referer)
        {
            FormManager.FormResult r = ShowRadarAdjustTarget(ref referer);
            if (FormManager.FormNavigation.NEXT == r.NavigationType)
            {
                context.SetCurrentApplicationSettings(SessionType.LiveDrivingCompetition);
                return ShowDefaultConfigLDC(ref referer);
            }

            return r;
        }

        /// <summary>
        /// Event configuration step, in mutual recursion with ShowLiveDrivingCompetition. BACK
        /// repeats target adjustment and NEXT opens the live form. Any other result shows event
        /// information, where OK opens the live form and anything else shows this configuration
        /// again. Each repeat is a new nested call, so the stack grows with every round trip.
        /// </summary>
        private FormManager.FormResult ShowDefaultConfigLDC(ref object referer)
        {
            FormManager.FormResult r = formManager.ShowForm(FormManager.FormType.DefaultEventConfigLDC, this);
            if (FormManager.FormNavigation.BACK == r.NavigationType)
            {
                return ShowLiveDrivingCompetition(ref referer);                
            }
            else if (FormManager.FormNavigation.NEXT == r.NavigationType)
            {
                return formManager.ShowForm(FormManager.FormType.LiveDrivingCompetition, this);
            }

            // Show event information for quick edit change.
            FormManager.FormResult r2 = formManager.ShowForm(FormManager.FormType.EventInformation, this);
            if (FormManager.FormNavigation.OK == r2.NavigationType)
            {
                return formManager.ShowForm(FormManager.FormType.LiveDrivingCompetition, this);
            }

            return ShowDefaultConfigLDC(ref referer);
        }

        private FormManager.FormResult ShowNearestThePinWindow(ref object referer)
        {
            FormManager.FormResult r = ShowRadarAdjustTarget(ref referer);
            if (FormManager.FormNavigation.NEXT == r.NavigationType)
            {
                context.SetCurrentApplicationSettings(SessionType.NearestThePinCompetition);
                return ShowDefaultConfigNTP(ref referer);
            }

            r.NavigationType = FormManager.FormNavigation.BACK;
            return r;
        }

        /// <summary>
        /// Same flow as ShowDefaultConfigLDC, for nearest the pin. Here BACK returns to
        /// ShowNearestThePinWindow.
        /// </summary>
        private FormManager.FormResult ShowDefaultConfigNTP(ref object referer)
        {
            FormManager.FormResult r = formManager.ShowForm(FormManager.FormType.DefaultEventConfigNTP, this);
            if (FormManager.FormNavigation.BACK == r.NavigationType)
            {
                return ShowNearestThePinWindow(ref referer);
            }
            else if (FormManager.FormNavigation.NEXT == r.NavigationType)
            {
                return formManager.ShowForm(FormManager.FormType.NearestThePinWindow, this);
            }

            // Show event information for quick edit change.
            FormManager.FormResult r2 = formManager.ShowForm(FormManager.FormType.EventInformation, this);
            if (FormManager.FormNavigation.OK == r2.NavigationType)
            {
                return formManager.ShowForm(FormManager.FormType.NearestThePinWindow, this);
            }

            return ShowDefaultConfigNTP(ref referer);
        }

        private FormManager.FormResult ShowGameAnalysisPractice(ref object referer)
        {
            FormManager.FormResult r = ShowRadarAdjustTarget(ref referer);
            if (FormManager.FormNavigation.NEXT == r.NavigationType)
            {
                context.SetCurrentApplicationSettings(SessionType.GamePractice);
                return formManager.ShowForm(FormManager.FormType.LiveApproachPractice, this);
            }
            r.NavigationType = FormManager.FormNavigation.BACK;
            return r;
        }

        /// <summary>
        /// Baseball setup comes before target adjustment. NEXT from setup followed by NEXT from
        /// adjustment opens the live form. A declined adjustment returns NONE, and any other setup
        /// result returns BACK. Every path through the body either returns or sets one of those two
        /// values, so the loop condition ends it after one round.
        /// </summary>
        private FormManager.FormResult ShowBaseballPitchingAndBatting(ref object referer)
        {
            var r = new FormManager.FormResult(FormManager.FormNavigation.NONE);
            do
            {
                r = formManager.ShowForm(FormManager.FormType.SetupBaseball, this);
                if (FormManager.FormNavigation.NEXT == r.NavigationType)
                {
                    r = ShowRadarAdjustTarget(ref referer);
                    if (FormManager.FormNavigation.NEXT == r.NavigationType)
                    {
                        context.SetCurrentApplicationSettings(SessionType.BaseballPitchingAndBatting);
                        return formManager.ShowForm(FormManager.FormType.LiveBaseballPitchingAndBatting, this);
                    }
                    r.NavigationType = FormManager.FormNavigation.NONE;
                }
                else
                {
                    r.NavigationType = FormManager.FormNavigation.BACK;
                }
            } while (r.NavigationType != FormManager.FormNavigation.NONE && r.NavigationType != FormManager.FormNavigation.BACK);
            return r;
        }
        
        /// <summary>
        /// Same flow as ShowBaseballPitchingAndBatting, using the pitching session settings and
        /// live form.
        /// </summary>
        private FormManager.FormResult ShowBaseballPitching(ref object referer)
        {
            var r = new FormManager.FormResult(FormManager.FormNavigation.NONE);
            do
            {
                r = formManager.ShowForm(FormManager.FormType.SetupBaseball, this);
                if (FormManager.FormNavigation.NEXT == r.NavigationType)
                {
                    r = ShowRadarAdjustTarget(ref referer);
                    if (FormManager.FormNavigation.NEXT == r.NavigationType)
                    {
                        context.SetCurrentApplicationSettings(SessionType.BaseballPitching);
                        return formManager.ShowForm(FormManager.FormType.LiveBaseballPitching, this);
                    }
                    r.NavigationType = FormManager.FormNavigation.NONE;
                }
                else
                {
                    r.NavigationType = FormManager.FormNavigation.BACK;
                }
            } while (r.NavigationType != FormManager.FormNavigation.NONE && r.NavigationType != FormManager.FormNavigation.BACK);
            return r;
        }

        /// <summary>
        /// Same flow as ShowBaseballPitchingAndBatting, using the batting session settings and live
        /// form.
        /// </summary>
        private FormManager.FormResult ShowBaseballBatting(ref object referer)
        {
            var r = new FormManager.FormResult(FormManager.FormNavigation.NONE);
            do
            {
                r = formManager.ShowForm(FormManager.FormType.SetupBaseball, this);
                if (FormManager.FormNavigation.NEXT == r.NavigationType)
                {
                    r = ShowRadarAdjustTarget(ref referer);
                    if (FormManager.FormNavigation.NEXT == r.NavigationType)
                    {
                        context.SetCurrentApplicationSettings(SessionType.BaseballBatting);
                        return formManager.ShowForm(FormManager.FormType.LiveBaseballBatting, this);
                    }
                    r.NavigationType = FormManager.FormNavigation.NONE;
                }
                else
                {
                    r.NavigationType = FormManager.FormNavigation.BACK;
                }
            } while (r.NavigationType != FormManager.FormNavigation.NONE && r.NavigationType != FormManager.FormNavigation.BACK);
            return r;
        }

        private FormManager.FormResult ShowShotAnalysis(ref object referer)
        {
            FormManager.FormResult r = ShowRadarAdjustTarget(ref referer);
            if (FormManager.FormNavigation.NEXT == r.NavigationType)
            {
                context.SetCurrentApplicationSettings(SessionType.ShotAnalysis);
                return formManager.ShowForm(FormManager.FormType.LiveShotAnalysis, this);
            }

            r.NavigationType = FormManager.FormNavigation.BACK;
            return r;
        }

        private FormManager.FormResult ShowShotSwingAnalysis(ref object referer)
        {
            FormManager.FormResult r = ShowRadarAdjustTarget(ref referer);
            if (FormManager.FormNavigation.NEXT == r.NavigationType)
            {
                context.SetCurrentApplicationSettings(SessionType.ShotSwingLearning);
                return formManager.ShowForm(FormManager.FormType.LiveShotSwingAnalysis, this);
            }

            r.NavigationType = FormManager.FormNavigation.BACK;
            return r;
        }

        #endregion

        /// <summary>
        /// Runs the systeminfo command with no window and its output redirected. It reads the whole
        /// standard output and writes it over SystemInfo.log, the log the constructor rotated at
        /// startup. It runs on the worker thread ahead of the saved-bug handling, which starts only
        /// after it returns.
        /// </summary>
        private void SysInfo()
        {

            System.Diagnostics.Process ByProcess = new System.Diagnostics.Process();
            ByProcess.StartInfo.FileName = "systeminfo";

            ByProcess.StartInfo.UseShellExecute = false;
            ByProcess.StartInfo.CreateNoWindow = true;
            ByProcess.StartInfo.RedirectStandardInput = true;
            ByProcess.StartInfo.RedirectStandardOutput = true;
            ByProcess.StartInfo.RedirectStandardError = true;
            ByProcess.Start();

            var sOutput = ByProcess.StandardOutput;

            var output = sOutput.ReadToEnd();
            sOutput.Dispose();

            File.WriteAllText(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"\Log\SystemInfo.log", output);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer settings: a borderless MDI container at least 1024 by 768 pixels, with
        /// KeyPreview on so key presses reach this form before the focused control. FormClosing and
        /// Load are wired here. The size and location set here are later replaced by SetupMonitor
        /// and workflow.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackgroundForm));
            this.SuspendLayout();
            // 
            // BackgroundForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "BackgroundForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SyvaTro Live";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BackgroundForm_FormClosing);
            this.Load += new System.EventHandler(this.BackgroundForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
