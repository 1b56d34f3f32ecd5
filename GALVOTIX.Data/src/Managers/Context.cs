/*
 * Holds the program's settings and session state behind one lazily built instance. Settings live
 * in a string dictionary that LoadSettings fills from an XML file; the typed properties parse and
 * format those strings with invariant culture, falling back to defaults when a value is missing or
 * unparseable. Property setters change only memory: the file is written by PersistSettings, and
 * subscribers hear of a change only when a caller invokes the matching Notify method. Session-only
 * values, such as the property table and the tracking and averages flags, are reset by
 * SetDefaultProperties and are never written to the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;
using GALVOTIX.Data.Speech;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Sensor.Interface;
using log4net;

[assembly: InternalsVisibleTo("GALVOTIX.Data.Tests")]

namespace GALVOTIX.Data
{
    /// <summary>
    /// Each delegate is the signature of one Context event; all are raised synchronously on the
    /// thread that calls the matching Notify method.
    /// </summary>
    public delegate void ChangedUnitHandler(object sender, ContextUnitEventArgs e);
    public delegate void ChangedAutoScale(object sender, ContextAutoScaleEventArgs e);
    public delegate void ChangedTargetPoint(object sender, TargetPointEventArgs e);
    public delegate void ChangedTrajectoryBallPosition(object sender, TrajectoryBallPositionEventArgs e);
    public delegate void ChangedStrokeDataType(object sender, StrokeDataTypeEventArgs e);
    public delegate void ChangedVoiceEnable(object sender, EventArgs e);
    public delegate void ChangedShowAverages(object sender, EventArgs e);
    public delegate void ChangedQuickUnitChangeEnable(object sender, EventArgs e);
    public delegate void ChangedNormalizedParameters(object sender, EventArgs e);
    public delegate void ChangedOptimizerParameters(object sender, EventArgs e);
    public delegate void ShowNormalizationDialog(object sender, EventArgs e);

    /// <summary>Which units changed: bits of Context.DISTANCE, VELOCITY, ANGLE, ROTATION, TEMPERATURE, PRESSURE.</summary>
    public class ContextUnitEventArgs : EventArgs
    {
        /// <summary>
        /// A bit mask made by OR-ing the Context unit constants; NotifyUnitChanged always sends all
        /// six bits, 1|2|4|8|16|32 = 63.
        /// </summary>
        public int contextUnitType;

        public ContextUnitEventArgs(int contextUnitType)
        {
            this.contextUnitType = contextUnitType;
        }
    }

    public class ContextAutoScaleEventArgs : EventArgs
    {
        public bool AutoScale;

        public ContextAutoScaleEventArgs(bool autoScale)
        {
            AutoScale = autoScale;
        }
    }

    public class TargetPointEventArgs : EventArgs
    {
        public Point3D TargetPoint;

        public TargetPointEventArgs(Point3D targetPoint)
        {
            TargetPoint = targetPoint;
        }
    }

    public class TrajectoryBallPositionEventArgs : EventArgs
    {
        public TrajectoryBallPosition TrajectoryBallPosition;

        public TrajectoryBallPositionEventArgs(TrajectoryBallPosition trajectoryBallPosition)
        {
            TrajectoryBallPosition = trajectoryBallPosition;
        }
    }

    public class StrokeDataTypeEventArgs : EventArgs
    {
        public StrokeDataType StrokeDataType;

        public StrokeDataTypeEventArgs(StrokeDataType strokeDataType)
        {
            StrokeDataType = strokeDataType;
        }
    }

    /// <summary>What the command processor does with events (Context.SetProperty("programMode", ...)).</summary>
    public enum ProgramModes
    {
        NORMAL,
        LIVE,
        STAT,
        StatsPractice,
    }

    /// <summary>
    /// The program's state: the settings (kept in SyvaTroSettings.xml in the working folder and
    /// written by PersistSettings), the session state of the open forms, the managers, and the
    /// change events the forms and controls subscribe to.
    /// </summary>
    public partial class Context
    {
        /// <summary>
        /// Used only to report a settings file that cannot be read.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Context));
        /// <summary>
        /// Built on first use of Instance; internal callers such as the tests assembly can build
        /// separate contexts through the constructor instead.
        /// </summary>
        private static Context instance;
        private static readonly object syncRoot = new object();

        /// <summary>
        /// Powers of two, so any set of units fits in one int and can be tested with a bitwise AND.
        /// </summary>
        public const int DISTANCE = 1;
        public const int VELOCITY = 2;
        public const int ANGLE = 4;
        public const int ROTATION = 8;
        public const int TEMPERATURE = 16;
        public const int PRESSURE = 32;

        public const string SettingsFileName = "SyvaTroSettings.xml";

        private readonly string settingsFile;
        /// <summary>
        /// The in-memory copy of the settings file, keyed by the setting's name attribute; keys are
        /// case-sensitive, so "AutoScale" and "autoscale" are different settings.
        /// </summary>
        private readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        /// <summary>
        /// Session values for the command processor and forms; nothing here is ever saved to the
        /// settings file.
        /// </summary>
        private readonly Hashtable propertyTable = new Hashtable();

        public event ChangedUnitHandler changedUnitHandler;
        public event ChangedAutoScale changedAutoScaleHandler;
        public event ChangedTargetPoint changedTargetPoint;
        public event ChangedTrajectoryBallPosition changedTrajectoryBallPosition;
        public event ChangedVoiceEnable changedVoiceEnable;
        public event ChangedStrokeDataType OnStrokeDataTypeChanged;
        public event ChangedShowAverages OnShowAveragesChanged;
        public event ChangedQuickUnitChangeEnable OnQuickUnitChangeEnableChanged;
        public event ChangedNormalizedParameters OnNormalizedParametersChanged;
        public event ChangedOptimizerParameters OnOptimizerParametersChanged;
        public event ShowNormalizationDialog OnShowNormalizationDialog;
        public event EventHandler OnMonitorSettingsChanged;
        public event EventHandler OnVoiceChanged;

        /// <summary>
        /// Double-checked lock: the outer null test skips locking once the instance exists, and the
        /// inner test stops two threads that both saw null from building two contexts.
        /// </summary>
        public static Context Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Reading ApplicationInstanceWorkingFolder creates the working folder if
                        // it does not exist, so the settings path always has a parent folder.
                        if (instance == null)
                            instance = new Context(Path.Combine(ApplicationInstanceManager.ApplicationInstanceWorkingFolder, SettingsFileName));
                    }
                }
                return instance;
            }
        }

        /// <summary>A context with the settings read from settingsFile (defaults where it has none).</summary>
        internal Context(string settingsFile)
        {
            this.settingsFile = settingsFile;
            // Must run first: every Get call made further down in this constructor reads the
            // dictionary that LoadSettings fills.
            LoadSettings();
            ActiveTheme = new Theme();
            MonitorSettings = new MonitorSettings(this);
            CameraSettings = new CameraSettings(this);
            RadarConfiguration = new RadarConfiguration(this);
            BaseballSettings = new BaseballSettings(this);
            WeatherConditions = new ContextWeatherConditions(this, "Weather", false);
            WeatherConditionsNormalizer = new ContextWeatherConditions(this, "WeatherNormalizer", true);
            StrokeConditionsGolf = new GolfConditions();
            StrokeConditionsGolfNormalizer = new GolfConditions();
            // Copies the weather values into the golf conditions, so the two condition objects
            // must both exist before this call.
            WeatherConditions.ApplyTo(StrokeConditionsGolf);
            WeatherConditionsNormalizer.ApplyTo(StrokeConditionsGolfNormalizer);
            CurrentDataFieldMode = new DataFieldMode(this);
            DefaultView2D = new ViewMenuItem(GetEnum("DefaultView2D", ViewState.TRAJECTORY2D));
            // With no saved values the target starts at (150, 0, 0); TeePosition is read here but
            // written to the dictionary only by PersistTeePositionInSettings.
            TargetPosition = new Point3D(GetDouble("TargetPositionX", 150.0), GetDouble("TargetPositionY", 0.0), GetDouble("TargetPositionZ", 0.0));
            TeePosition = new Point3D(GetDouble("TeePositionX", 0.0), GetDouble("TeePositionY", 0.0), GetDouble("TeePositionZ", 0.0));
            // Must come before SetDefaultProperties, which reads CurrentSessionType and so
            // dereferences CurrentApplicationSettings.
            SetCurrentApplicationSettings(SessionType.ShotAnalysis);
            SetDefaultProperties();
        }

        #region settings store

        private void LoadSettings()
        {
            // Clearing first means a missing or unreadable file leaves an empty store, and every
            // getter then returns its default.
            settings.Clear();
            if (!File.Exists(settingsFile))
                return;
            try
            {
                XmlDocument doc = new XmlDocument();
                // Any load or parse error lands in the catch below and is logged rather than
                // thrown, so a broken file gives default settings instead of stopping start-up.
                doc.Load(settingsFile);
                // Every element child of the root is read whatever its tag name; when a name
                // appears twice, the later element's text wins.
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    XmlElement element = node as XmlElement;
                    if (element != null)
                        settings[element.GetAttribute("name")] = element.InnerText;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "LoadSettings", ex);
            }
        }

        internal string GetString(string name, string defaultValue)
        {
            string value;
            // A missing name returns defaultValue unchanged; the typed getters pass null here, so
            // their parse fails and they fall back to their own defaults.
            return settings.TryGetValue(name, out value) ? value : defaultValue;
        }

        internal void SetString(string name, string value)
        {
            settings[name] = value ?? "";
        }

        internal bool GetBool(string name, bool defaultValue)
        {
            bool value;
            // bool.TryParse ignores case, so "True", written by Set, and a hand-edited "true" both
            // read back as true; any other text gives the default.
            return bool.TryParse(GetString(name, null), out value) ? value : defaultValue;
        }

        internal int GetInt(string name, int defaultValue)
        {
            int value;
            // Invariant culture matches the formatting done by Set, so "150" reads back as 150 on
            // any machine, while "abc" or an empty value gives the default.
            return int.TryParse(GetString(name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        internal double GetDouble(string name, double defaultValue)
        {
            double value;
            // NumberStyles.Float accepts a sign, a decimal point and an exponent but no thousands
            // separator: "1.5e2" reads as 150.0, while "1,500" fails and gives the default.
            return double.TryParse(GetString(name, null), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        internal T GetEnum<T>(string name, T defaultValue) where T : struct
        {
            T value;
            // This overload matches names case-sensitively and also accepts numeric text, so "3"
            // parses even when no member has that value, while "pro" does not match a member named
            // Pro.
            return Enum.TryParse(GetString(name, null), out value) ? value : defaultValue;
        }

        internal void Set(string name, object value)
        {
            // Convert.ToString turns an enum into its member name and a null into an empty string,
            // so the text written here parses back through the Get methods above.
            SetString(name, Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>Writes the settings to the settings file.</summary>
        public void PersistSettings()
        {
            // The target position and default view are held as objects rather than strings, so
            // they are copied into the dictionary here to keep the file current.
            Set("TargetPositionX", TargetPosition.X);
            Set("TargetPositionY", TargetPosition.Y);
            Set("TargetPositionZ", TargetPosition.Z);
            if (DefaultView2D != null)
                Set("DefaultView2D", DefaultView2D.ViewState);
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("SyvaTroSettings");
            doc.AppendChild(root);
            // Sorting by ordinal comparison writes the settings in the same order on every save
            // whatever the culture, so saved files can be compared line by line.
            List<string> names = new List<string>(settings.Keys);
            names.Sort(StringComparer.Ordinal);
            foreach (string name in names)
            {
                XmlElement element = doc.CreateElement("setting");
                element.SetAttribute("name", name);
                element.InnerText = settings[name];
                root.AppendChild(element);
            }
            // The folder is recreated if it was removed while running, since doc.Save would fail
            // without it; the whole file is rewritten on each call.
            string directory = Path.GetDirectoryName(settingsFile);
            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);
            doc.Save(settingsFile);
        }

        /// <summary>Writes the settings of the diagnostics (bug sending) page.</summary>
        public void PersistDiagnoseSettings()
        {
            // The diagnostics values live in the same dictionary, so writing the whole settings
            // file covers them.
            PersistSettings();
        }

        #endregion

        #region program

        public string ApplicationName
        {
            get { return "SyvaTro"; }
        }

        public string ApplicationVersion
        {
            get
            {
                // GetEntryAssembly can return null, for example when this code runs under a host
                // that is not a managed executable, so the version of this assembly is used
                // instead.
                Assembly assembly = Assembly.GetEntryAssembly() ?? typeof(Context).Assembly;
                return assembly.GetName().Version.ToString();
            }
        }

        public string ApplicationNameVersion
        {
            get { return ApplicationName + " " + ApplicationVersion; }
        }

        public string DLLVersion
        {
            get { return typeof(Context).Assembly.GetName().Version.ToString(); }
        }

        /// <summary>The start menu: "GOLF", "BASEBALL" or "FOOTBALL".</summary>
        public string ApplicationMenu
        {
            get { return GetString("ApplicationMenu", "GOLF"); }
            set { SetString("ApplicationMenu", value); }
        }

        /// <summary>
        /// The password of a start menu's administration login: the AdminPassword setting, else
        /// builtIn, the one that menu has always taken.
        /// </summary>
        public string AdminPassword(string builtIn)
        {
            // A stored AdminPassword applies to every start menu; without one, each caller keeps
            // its own builtIn value.
            return GetString("AdminPassword", builtIn);
        }

        public InternalApplicationMode InternalApplicationMode
        {
            get
            {
                string menu = ApplicationMenu;
                // The comparison is case-sensitive: "BASEBALL" gives InternalBaseball, "FOOTBALL"
                // gives Football, and any other text, including "baseball", gives Golf.
                InternalApplicationMode mode = "BASEBALL" == menu ? InternalApplicationMode.InternalBaseball
                    : "FOOTBALL" == menu ? InternalApplicationMode.Football
                    : InternalApplicationMode.Golf;
                // An explicit InternalApplicationMode setting overrides the mode derived from the
                // menu; the menu-derived mode is only the default.
                return GetEnum("InternalApplicationMode", mode);
            }
        }

        public string WorkingFolder
        {
            get { return ApplicationInstanceManager.ApplicationInstanceWorkingFolder; }
        }

        public ApplicationMode ApplicationMode
        {
            get { return GetEnum("ApplicationMode", ApplicationMode.ShotAnalysis); }
            set { Set("ApplicationMode", value); }
        }

        public MeasurementMode MeasurementMode
        {
            get { return GetEnum("MeasurementMode", MeasurementMode.Pro); }
            set { Set("MeasurementMode", value); }
        }

        /// <summary>False for the measurement modes listed in the NotAllowedMeasurementModes setting.</summary>
        public bool IsMeasurementModeAllowed(MeasurementMode measurementMode)
        {
            string notAllowed = GetString("NotAllowedMeasurementModes", "");
            // The list is split on commas with no trimming, so "Pro,Launch" blocks both modes
            // while "Pro, Launch" blocks only Pro; an empty setting splits into one empty entry
            // and blocks nothing.
            return Array.IndexOf(notAllowed.Split(','), measurementMode.ToString()) < 0;
        }

        /// <summary>The measurement mode as shown to the user, e.g. "PRO".</summary>
        public string SetNiceTextFromHardwareMode(MeasurementMode measurementMode)
        {
            // Underscores become spaces and letters are upper-cased, so a member named Launch is
            // shown as "LAUNCH".
            return measurementMode.ToString().Replace('_', ' ').ToUpperInvariant();
        }

        public bool IsLaunch
        {
            get { return MeasurementMode == MeasurementMode.Launch; }
        }

        /// <summary>
        /// Session-only like IsOffline below: it is never stored in the settings and
        /// SetDefaultProperties sets it back to false.
        /// </summary>
        public bool IsTracking { get; set; }

        public bool SimulatorMode
        {
            get { return GetBool("SimulatorMode", false); }
            set { Set("SimulatorMode", value); }
        }

        public bool IsOffline { get; set; }

        public bool IsGalvotixMode
        {
            get { return GetBool("IsGalvotixMode", false); }
        }

        public bool OnlineEnable
        {
            get { return GetBool("OnlineEnable", false); }
            set { Set("OnlineEnable", value); }
        }

        public bool OnlineConfigure
        {
            get { return GetBool("OnlineConfigure", false); }
            set { Set("OnlineConfigure", value); }
        }

        public bool OnlineTestData
        {
            get { return GetBool("OnlineTestData", false); }
            set { Set("OnlineTestData", value); }
        }

        public bool OnlineIcon
        {
            get { return GetBool("OnlineIcon", false); }
            set { Set("OnlineIcon", value); }
        }

        public bool SaveChanges
        {
            get { return GetBool("SaveChanges", true); }
            set { Set("SaveChanges", value); }
        }

        public bool BufferedBugsCBValue
        {
            get { return GetBool("BufferedBugsCBValue", true); }
            set { Set("BufferedBugsCBValue", value); }
        }

        public bool StrokeFileSave
        {
            get { return GetBool("StrokeFileSave", false); }
            set { Set("StrokeFileSave", value); }
        }

        public bool StrokeFileHeader
        {
            get { return GetBool("StrokeFileHeader", true); }
            set { Set("StrokeFileHeader", value); }
        }

        public string StrokeFilePath
        {
            // Read-only here: the path comes from the StrokeFilePath setting, else the Strokes
            // folder inside the working folder.
            get { return GetString("StrokeFilePath", Path.Combine(WorkingFolder, "Strokes")); }
        }

        #endregion

        #region managers and settings objects

        public UserManager UserManager { get; set; }
        public CourseManager CourseManager { get; set; }
        public FootballCalibrationToolset FootballCalibrationToolset { get; set; }
        /// <summary>
        /// Each settings object receives this context in the constructor; these are the same
        /// instances for the life of the context unless a caller replaces MonitorSettings.
        /// </summary>
        public MonitorSettings MonitorSettings { get; set; }
        public CameraSettings CameraSettings { get; private set; }
        public RadarConfiguration RadarConfiguration { get; private set; }
        public BaseballSettings BaseballSettings { get; private set; }
        public ContextWeatherConditions WeatherConditions { get; private set; }
        public ContextWeatherConditions WeatherConditionsNormalizer { get; private set; }
        public GolfConditions StrokeConditionsGolf { get; private set; }
        public GolfConditions StrokeConditionsGolfNormalizer { get; private set; }
        public DataFieldMode CurrentDataFieldMode { get; private set; }
        public Theme ActiveTheme { get; private set; }

        public ImageManager ImageManager
        {
            // Gives access to the ImageManager singleton rather than holding its own instance.
            get { return ImageManager.Instance; }
        }

        /// <summary>
        /// Built once per context and exposed through a getter only, so every caller shares the
        /// same filter objects.
        /// </summary>
        public HistoryFilterGolf HistoryFilterGolf { get; } = new HistoryFilterGolf();
        public HistoryFilterBaseball HistoryFilterBaseball { get; } = new HistoryFilterBaseball();

        #endregion

        #region units

        public UnitMetrics Distance
        {
            // The unit setters below change only the stored text; callers must call
            // NotifyUnitChanged afterwards for displays to convert.
            get { return GetEnum("Distance", UnitMetrics.Yards); }
            set { Set("Distance", value); }
        }

        public UnitMetrics Velocity
        {
            get { return GetEnum("Velocity", UnitMetrics.Mph); }
            set { Set("Velocity", value); }
        }

        public UnitMetrics Angle
        {
            get { return GetEnum("Angle", UnitMetrics.Degrees); }
            set { Set("Angle", value); }
        }

        public UnitMetrics Rotation
        {
            get { return GetEnum("Rotation", UnitMetrics.Rpm); }
            set { Set("Rotation", value); }
        }

        public UnitMetrics Temperature
        {
            get { return GetEnum("Temperature", UnitMetrics.TemperatureFahrenheit); }
            set { Set("Temperature", value); }
        }

        public UnitMetrics Pressure
        {
            get { return GetEnum("Pressure", UnitMetrics.PressureInchMercury); }
            set { Set("Pressure", value); }
        }

        public void NotifyUnitChanged()
        {
            if (changedUnitHandler != null)
                changedUnitHandler(this, new ContextUnitEventArgs(DISTANCE | VELOCITY | ANGLE | ROTATION | TEMPERATURE | PRESSURE));
        }

        public bool QuickUnitChangeEnable
        {
            get { return GetBool("QuickUnitChangeEnable", true); }
            set { Set("QuickUnitChangeEnable", value); }
        }

        public void NotifyQuickUnitChangeEnable()
        {
            if (OnQuickUnitChangeEnableChanged != null)
                OnQuickUnitChangeEnableChanged(this, EventArgs.Empty);
        }

        #endregion

        #region display

        public bool AutoScale
        {
            get { return GetBool("AutoScale", true); }
            set { Set("AutoScale", value); }
        }

        public void NotifyAutoScale()
        {
            if (changedAutoScaleHandler != null)
                changedAutoScaleHandler(this, new ContextAutoScaleEventArgs(AutoScale));
        }

        /// <summary>
        /// Session-only, reset to ACTUAL by SetDefaultProperties; subscribers hear of a change only
        /// through NotifyStrokeDataType.
        /// </summary>
        public StrokeDataType StrokeDataType { get; set; }

        public void NotifyStrokeDataType()
        {
            if (OnStrokeDataTypeChanged != null)
                OnStrokeDataTypeChanged(this, new StrokeDataTypeEventArgs(StrokeDataType));
        }

        public bool ShowAverages { get; set; }

        public void NotifyShowAverages()
        {
            if (OnShowAveragesChanged != null)
                OnShowAveragesChanged(this, EventArgs.Empty);
        }

        public bool ShowHistorical { get; set; }

        public bool ShowEstimatedData
        {
            get { return GetBool("ShowEstimatedData", true); }
            set { Set("ShowEstimatedData", value); }
        }

        public bool ShowAimingLine
        {
            get { return GetBool("ShowAimingLine", true); }
            set { Set("ShowAimingLine", value); }
        }

        public bool UseSpinLoft
        {
            get { return GetBool("UseSpinLoft", false); }
            set { Set("UseSpinLoft", value); }
        }

        public ViewMenuItem DefaultView2D { get; set; }

        public TrajectoryBallPosition TrajectoryBallPositionAppSpec { get; set; }

        public TrajectoryBallPosition TrajectoryBallPositionUserPref
        {
            get { return GetEnum("TrajectoryBallPositionUserPref", TrajectoryBallPosition.LastData); }
            set { Set("TrajectoryBallPositionUserPref", value); }
        }

        public void NotifyTrajectoryBallPosition()
        {
            // AppSpecific means the application leaves the choice to the user: with AppSpecific
            // set, the saved user preference, LastData by default, is sent; any other value is
            // sent as is.
            TrajectoryBallPosition position = TrajectoryBallPositionAppSpec == TrajectoryBallPosition.AppSpecific
                ? TrajectoryBallPositionUserPref
                : TrajectoryBallPositionAppSpec;
            if (changedTrajectoryBallPosition != null)
                changedTrajectoryBallPosition(this, new TrajectoryBallPositionEventArgs(position));
        }

        public LaunchOptimizationMethod ClubFittingOptimizationMethod
        {
            get { return GetEnum("ClubFittingOptimizationMethod", LaunchOptimizationMethod.NoOptimization); }
            set { Set("ClubFittingOptimizationMethod", value); }
        }

        public void NotifyOptimizerParameters()
        {
            if (OnOptimizerParametersChanged != null)
                OnOptimizerParametersChanged(this, EventArgs.Empty);
        }

        public void NotifyNormalizedParameters()
        {
            if (OnNormalizedParametersChanged != null)
                OnNormalizedParametersChanged(this, EventArgs.Empty);
        }

        public void NotifyShowNormalizationDialog()
        {
            if (OnShowNormalizationDialog != null)
                OnShowNormalizationDialog(this, EventArgs.Empty);
        }

        public void NotifyOnMonitorSettingsChanged()
        {
            if (OnMonitorSettingsChanged != null)
                OnMonitorSettingsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Session-only; it is not stored in the settings file and SetDefaultProperties does not
        /// reset it.
        /// </summary>
        public int NormalizedLastTickCount { get; set; }

        #endregion

        #region voice

        public bool VoiceEnable
        {
            get { return GetBool("VoiceEnable", false); }
            set { Set("VoiceEnable", value); }
        }

        public void NotifyVoiceEnable()
        {
            if (changedVoiceEnable != null)
                changedVoiceEnable(this, EventArgs.Empty);
        }

        public SpeechVoice CurrentVoice { get; set; }

        public void NotifyVoiceChange()
        {
            if (OnVoiceChanged != null)
                OnVoiceChanged(this, EventArgs.Empty);
        }

        #endregion

        #region positions and conditions

        public Point3D TargetPosition { get; set; }
        public Point3D TeePosition { get; set; }

        public void NotifyTargetPoint()
        {
            if (changedTargetPoint != null)
                changedTargetPoint(this, new TargetPointEventArgs(TargetPosition));
        }

        public void PersistTeePositionInSettings(Point3D teePosition)
        {
            // Unlike the target position, the tee is written to the dictionary and to the file at
            // once, since PersistSettings does not copy TeePosition itself.
            TeePosition = teePosition;
            Set("TeePositionX", teePosition.X);
            Set("TeePositionY", teePosition.Y);
            Set("TeePositionZ", teePosition.Z);
            PersistSettings();
        }

        /// <summary>Camera line of the user (aiming) line and of the radar line, in camera pixels.</summary>
        public Point UserLinePoint
        {
            // With no saved values each line point reads as (0, 0); the setters store the X and Y
            // values as two separate settings.
            get { return new Point(GetInt("UserLineX", 0), GetInt("UserLineY", 0)); }
            set
            {
                Set("UserLineX", value.X);
                Set("UserLineY", value.Y);
            }
        }

        public Point UserLine
        {
            // Another name for UserLinePoint, with no setter of its own.
            get { return UserLinePoint; }
        }

        public Point RadarLinePoint
        {
            get { return new Point(GetInt("RadarLineX", 0), GetInt("RadarLineY", 0)); }
            set
            {
                Set("RadarLineX", value.X);
                Set("RadarLineY", value.Y);
            }
        }

        public Point BallPoint
        {
            get { return new Point(GetInt("BallPointX", 0), GetInt("BallPointY", 0)); }
            set
            {
                Set("BallPointX", value.X);
                Set("BallPointY", value.Y);
            }
        }

        /// <summary>Stores the football calibration (ball point and target) in the radar settings.</summary>
        public void UpdateRadarconfigFootball()
        {
            // Only the X coordinate of the target is stored, as FootballTargetDistance;
            // PersistSettings also saves the whole target position alongside it.
            Set("FootballTargetDistance", TargetPosition.X);
            PersistSettings();
        }

        public bool IsDefaultEnvironmentConditions
        {
            get { return GetBool("IsDefaultEnvironmentConditions", true); }
            set { Set("IsDefaultEnvironmentConditions", value); }
        }

        public bool IsDefaultEnvironmentConditionsNormalizer
        {
            get { return GetBool("IsDefaultEnvironmentConditionsNormalizer", true); }
            set { Set("IsDefaultEnvironmentConditionsNormalizer", value); }
        }

        #endregion

        #region session

        public ApplicationSettings CurrentApplicationSettings { get; private set; }

        public SessionType CurrentSessionType
        {
            // Reads the settings object made by SetCurrentApplicationSettings; the constructor
            // makes one before anything reads this property.
            get { return CurrentApplicationSettings.SessionType; }
        }

        /// <summary>Makes the settings of the session type current (read from the settings file).</summary>
        public void SetCurrentApplicationSettings(SessionType sessionType)
        {
            // Each call builds a new settings object for the session type, so earlier references
            // to CurrentApplicationSettings keep the old one.
            CurrentApplicationSettings = new ApplicationSettings(this, sessionType);
        }

        public Guid CurrentSessionGuid { get; set; }

        public bool IsEventInformationFromStartMenu { get; set; }

        public Hashtable PropertyTable
        {
            get { return propertyTable; }
        }

        public void SetProperty(string name, object value)
        {
            // Overwrites any earlier value under the same name; a null name throws, while a null
            // value is stored.
            propertyTable[name] = value;
        }

        /// <summary>Resets the session state for a new session.</summary>
        public void SetDefaultProperties()
        {
            // A new Guid on each call, so every reset starts a new session identity.
            CurrentSessionGuid = Guid.NewGuid();
            StrokeDataType = StrokeDataType.ACTUAL;
            ShowAverages = false;
            ShowHistorical = false;
            IsTracking = false;
            TrajectoryBallPositionAppSpec = TrajectoryBallPosition.AppSpecific;
            // The program mode is stored as an enum value, while the session type is stored as its
            // name string.
            SetProperty("programMode", ProgramModes.NORMAL);
            SetProperty("SessionType", CurrentSessionType.ToString());
        }

        #endregion

        #region item selectors

        /// <summary>
        /// The selector settings are built once per context by chaining Column calls and exposed
        /// through getters only, so all forms share and change the same instances.
        /// </summary>
        public ItemSelectorSettings PlayerSelectorSettings { get; } = new ItemSelectorSettings()
            .Column("_Name", "NAME", UnitType.None, 200);

        public ItemSelectorSettings ClubSelectorSettings { get; } = new ItemSelectorSettings()
            .Column("_IdentifierData_ClubName", "NAME", UnitType.None, 200)
            .Column("_HeadType", "TYPE", UnitType.None, 100);

        public ItemSelectorSettings BallSelectorSettings { get; } = new ItemSelectorSettings()
            .Column("_IdentifierData_BallName", "NAME", UnitType.None, 200);

        public ItemSelectorSettings PitcherSelectorSettings { get; } = new ItemSelectorSettings()
            .Column("_Name", "NAME", UnitType.None, 200);

        public ItemSelectorSettings BatterSelectorSettings { get; } = new ItemSelectorSettings()
            .Column("_Name", "NAME", UnitType.None, 200);

        public ItemSelectorSettings BatSelectorSettings { get; } = new ItemSelectorSettings()
            .Column("_Name", "NAME", UnitType.None, 200);

        public ItemSelectorSettings BaseballBallSelectorSettings { get; } = new ItemSelectorSettings()
            .Column("_Name", "NAME", UnitType.None, 200);

        #endregion
    }
}
