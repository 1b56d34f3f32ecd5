/*
 * Provides the settings objects the Context builds at startup; each reads its values from the
 * Context's name-to-string settings, with a default for every missing entry. Monitor, camera,
 * radar and baseball settings copy those values into their own properties, so edits stay in memory
 * until their persist method writes them back with Context.Set. ApplicationSettings instead reads
 * and writes through on every access. ContextWeatherConditions forwards to the Context's
 * GolfConditions and touches the settings only in ApplyTo and PersistSettings. All persist methods
 * except MonitorSettings.PersistSettings then save the whole file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;

namespace GALVOTIX.Data
{
    /// <summary>
    /// The screens the program covers: the union of the selected monitors, or a custom view area.
    /// Kept in the Context's settings (Persist with Context.PersistSettings).
    /// </summary>
    public class MonitorSettings
    {
        /// <summary>
        /// Kept so the persist method can write back into the shared settings dictionary.
        /// </summary>
        private readonly Context context;
        /// <summary>
        /// Indexes into Screen.AllScreens in selection order; AddMonitor keeps them free of
        /// duplicates.
        /// </summary>
        private readonly List<int> monitors = new List<int>();
        private Rectangle customViewArea;

        public MonitorSettings(Context context)
        {
            this.context = context;
            // The setting is a comma-separated list of screen indexes, such as "0,2". The default
            // "0" selects the first screen, and empty pieces, as in "0,,1", are skipped.
            foreach (string s in context.GetString("Monitors", "0").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                monitors.Add(int.Parse(s));
            AskForMonitorSetup = context.GetBool("AskForMonitorSetup", false);
            UseCustomViewArea = context.GetBool("UseCustomViewArea", false);
            // The default custom area is 1024 by 768 at the origin.
            customViewArea = new Rectangle(context.GetInt("ViewAreaX", 0), context.GetInt("ViewAreaY", 0),
                context.GetInt("ViewAreaWidth", 1024), context.GetInt("ViewAreaHeight", 768));
            // Computed once here; later changes to the monitors, the custom area or
            // UseCustomViewArea need an explicit UpdateBounds call.
            UpdateBounds();
        }

        /// <summary>A copy of other (to restore it when the monitor setup is cancelled).</summary>
        public MonitorSettings(Context context, MonitorSettings other)
        {
            this.context = context;
            // Copies the list contents, so editing one object's selection leaves the other
            // unchanged; Rectangle is a struct, so the custom area is copied by value too.
            monitors.AddRange(other.monitors);
            AskForMonitorSetup = other.AskForMonitorSetup;
            UseCustomViewArea = other.UseCustomViewArea;
            customViewArea = other.customViewArea;
            // Taken as it stands rather than recomputed, so the copy matches the original even if
            // the screens have changed since.
            ScreenBounds = other.ScreenBounds;
        }

        public bool AskForMonitorSetup { get; set; }
        public bool UseCustomViewArea { get; set; }

        /// <summary>The screen area used when UseCustomViewArea is set.</summary>
        public Rectangle CustomViewArea
        {
            get { return customViewArea; }
            set { customViewArea = value; }
        }
        public Rectangle ScreenBounds { get; private set; }

        public bool MonitorItemSelected(int index)
        {
            return monitors.Contains(index);
        }

        public void AddMonitor(int index)
        {
            if (!monitors.Contains(index))
                monitors.Add(index);
        }

        public void RemoveMonitor(int index)
        {
            // Does nothing when the index is not selected.
            monitors.Remove(index);
        }

        /// <summary>ScreenBounds from the selected monitors (the primary screen when none exists).</summary>
        public void UpdateBounds()
        {
            // A custom area wins outright and the selected monitors are ignored.
            if (UseCustomViewArea)
            {
                ScreenBounds = customViewArea;
                return;
            }
            Screen[] screens = Screen.AllScreens;
            Rectangle bounds = Rectangle.Empty;
            foreach (int index in monitors)
            {
                // Indexes beyond the current screen count, such as a saved 2 on a two-screen
                // machine, are skipped.
                if (index < screens.Length)
                    bounds = bounds.IsEmpty ? screens[index].Bounds : Rectangle.Union(bounds, screens[index].Bounds);
            }
            // Falls back to the primary screen when no selected index exists, so in monitor mode
            // the bounds always cover at least one screen.
            ScreenBounds = bounds.IsEmpty ? Screen.PrimaryScreen.Bounds : bounds;
        }

        public void PersistSettings()
        {
            // Writes the list back in the same comma-separated form the constructor parses. Unlike
            // the other persist methods this one does not save the file, so
            // Context.PersistSettings must follow.
            context.SetString("Monitors", string.Join(",", monitors.ConvertAll(m => m.ToString()).ToArray()));
            context.Set("AskForMonitorSetup", AskForMonitorSetup);
            context.Set("UseCustomViewArea", UseCustomViewArea);
            context.Set("ViewAreaX", customViewArea.X);
            context.Set("ViewAreaY", customViewArea.Y);
            context.Set("ViewAreaWidth", customViewArea.Width);
            context.Set("ViewAreaHeight", customViewArea.Height);
        }
    }

    /// <summary>Settings of one camera mode (the camera control's values).</summary>
    public class CameraConfigurationSetting
    {
        public string Name { get; set; }
        public bool AllowManualExposure { get; set; }
        public bool AutoBrightness { get; set; }
        public bool AutoContrast { get; set; }
        public bool AutoExposure { get; set; }
        public bool AutoGain { get; set; }
        public bool AutoSaturation { get; set; }
        public bool AutoWhitebalance { get; set; }
        public bool AutoGammaCorrection { get; set; }
        public bool CMosColorCorrection { get; set; }
        public bool ColorPlus { get; set; }
        public int Brightness { get; set; }
        public int Contrast { get; set; }
        public int Exposure { get; set; }
        public int Gain { get; set; }
        public int Saturation { get; set; }
        public double BlueGain { get; set; }
        public double RedGain { get; set; }
        public double GammaCorrection { get; set; }

        public CameraConfigurationSetting(string name, bool allowManualExposure)
        {
            Name = name;
            AllowManualExposure = allowManualExposure;
            // Every automatic control starts on, and exposure is automatic only when manual
            // exposure is not allowed, so INDOOR starts manual and OUTDOOR automatic; the numeric
            // values start at zero.
            AutoBrightness = AutoContrast = AutoGain = AutoSaturation = AutoWhitebalance = AutoGammaCorrection = true;
            AutoExposure = !allowManualExposure;
        }
    }

    /// <summary>The camera modes and the camera view's aiming lines.</summary>
    public class CameraSettings
    {
        private readonly Context context;
        /// <summary>
        /// The two modes are fixed in code and not read from the settings; only the chosen index is
        /// saved.
        /// </summary>
        private readonly List<CameraConfigurationSetting> configurations = new List<CameraConfigurationSetting>
        {
            new CameraConfigurationSetting("INDOOR", true),
            new CameraConfigurationSetting("OUTDOOR", false),
        };

        public CameraSettings(Context context)
        {
            this.context = context;
            // Clamped from above, so a saved index beyond the list, such as 5, selects the last
            // mode, index 1.
            CurrentCameraSettingIndex = Math.Min(context.GetInt("CurrentCameraSettingIndex", 0), configurations.Count - 1);
            ShowLineText = context.GetBool("ShowLineText", true);
            ShowLinesX = context.GetBool("ShowLinesX", true);
            ShowLinesY = context.GetBool("ShowLinesY", true);
        }

        public int CurrentCameraSettingIndex { get; set; }
        public bool ShowLineText { get; set; }
        public bool ShowLinesX { get; set; }
        public bool ShowLinesY { get; set; }

        public CameraConfigurationSetting CurrentCameraConfigurationSetting
        {
            // The property setter does not clamp, so callers must keep CurrentCameraSettingIndex
            // at 0 or 1.
            get { return configurations[CurrentCameraSettingIndex]; }
        }

        public void Persist()
        {
            context.Set("CurrentCameraSettingIndex", CurrentCameraSettingIndex);
            context.Set("ShowLineText", ShowLineText);
            context.Set("ShowLinesX", ShowLinesX);
            context.Set("ShowLinesY", ShowLinesY);
            // Saves the index and line flags into the dictionary, then writes the whole file.
            context.PersistSettings();
        }
    }

    /// <summary>Whether the radar's data files (and XML exports) are saved, and where.</summary>
    public class RadarConfiguration
    {
        private readonly Context context;

        public RadarConfiguration(Context context)
        {
            this.context = context;
            SaveDataFiles = context.GetBool("SaveDataFiles", false);
            ExportXmlFiles = context.GetBool("ExportXmlFiles", false);
            // Defaults to a DataFiles folder under the working folder.
            DataFileDirectory = context.GetString("DataFileDirectory", System.IO.Path.Combine(context.WorkingFolder, "DataFiles"));
        }

        public bool SaveDataFiles { get; set; }
        public bool ExportXmlFiles { get; set; }
        public string DataFileDirectory { get; set; }

        public void PersistSettings()
        {
            context.Set("SaveDataFiles", SaveDataFiles);
            context.Set("ExportXmlFiles", ExportXmlFiles);
            context.SetString("DataFileDirectory", DataFileDirectory);
            context.PersistSettings();
        }
    }

    /// <summary>Geometry of the baseball setup (m).</summary>
    public class BaseballSettings
    {
        private readonly Context context;

        public BaseballSettings(Context context)
        {
            this.context = context;
            // Values are read as doubles and narrowed to float, so a stored value keeps only float
            // precision.
            BatterDistance = (float)context.GetDouble("BatterDistance", 18.44);
            Pitch2Batter = (float)context.GetDouble("Pitch2Batter", 18.44);
            RadarHeight = (float)context.GetDouble("RadarHeight", 1.0);
            RadarOffset = (float)context.GetDouble("RadarOffset", 0.0);
        }

        public float BatterDistance { get; set; }
        public float Pitch2Batter { get; set; }
        public float RadarHeight { get; set; }
        public float RadarOffset { get; set; }

        public void PersistSettings()
        {
            context.Set("BatterDistance", BatterDistance);
            context.Set("Pitch2Batter", Pitch2Batter);
            context.Set("RadarHeight", RadarHeight);
            context.Set("RadarOffset", RadarOffset);
            context.PersistSettings();
        }
    }

    /// <summary>
    /// The weather of the strokes (or of the normalizer) kept in the settings: temperature (K),
    /// pressure (Pa), altitude (m), humidity, wind.
    /// </summary>
    public class ContextWeatherConditions : IWeatherConditions
    {
        private readonly Context context;
        /// <summary>
        /// Either "Weather" or "WeatherNormalizer", given by Context. Setting names are the prefix,
        /// a dot and the field, such as "Weather.Temperature".
        /// </summary>
        private readonly string prefix;

        public ContextWeatherConditions(Context context, string prefix, bool isConditionsNormalizer)
        {
            this.context = context;
            this.prefix = prefix;
            IsConditionsNormalizer = isConditionsNormalizer;
        }

        /// <summary>
        /// Chooses which of the Context's two GolfConditions the properties act on; because it has
        /// a setter, changing it sends every property to the other conditions.
        /// </summary>
        public bool IsConditionsNormalizer { get; set; }

        private GolfConditions Conditions
        {
            // Looked up on each access, so this object holds no weather values of its own and
            // always sees the conditions the Context currently holds.
            get { return IsConditionsNormalizer ? context.StrokeConditionsGolfNormalizer : context.StrokeConditionsGolf; }
        }

        // IWeatherConditions: the weather of the conditions this object stands for.
        public double AirDensity
        {
            get { return Conditions.Weather.AirDensity; }
            set { Conditions.Weather.AirDensity = value; }
        }

        public double AirViscosity
        {
            get { return Conditions.Weather.AirViscosity; }
            set { Conditions.Weather.AirViscosity = value; }
        }

        public double Altitude
        {
            get { return Conditions.Weather.Altitude; }
            set { Conditions.Weather.Altitude = value; }
        }

        public double Humidity
        {
            get { return Conditions.Weather.Humidity; }
            set { Conditions.Weather.Humidity = value; }
        }

        public double Latitude
        {
            get { return Conditions.Weather.Latitude; }
            set { Conditions.Weather.Latitude = value; }
        }

        public double Longitude
        {
            get { return Conditions.Weather.Longitude; }
            set { Conditions.Weather.Longitude = value; }
        }

        public double Pressure
        {
            get { return Conditions.Weather.Pressure; }
            set { Conditions.Weather.Pressure = value; }
        }

        public double Temperature
        {
            get { return Conditions.Weather.Temperature; }
            set { Conditions.Weather.Temperature = value; }
        }

        public double WindDirection
        {
            get { return Conditions.Weather.WindDirection; }
            set { Conditions.Weather.WindDirection = value; }
        }

        public double WindSpeed
        {
            get { return Conditions.Weather.WindSpeed; }
            set { Conditions.Weather.WindSpeed = value; }
        }

        public bool DensityViscosityCalculated
        {
            get { return Conditions.Weather.DensityViscosityCalculated; }
            set { Conditions.Weather.DensityViscosityCalculated = value; }
        }

        public Vector3D WindVelocity
        {
            // Read-only; the value comes from the weather object of the selected conditions.
            get { return Conditions.Weather.WindVelocity; }
        }

        internal void ApplyTo(GolfConditions conditions)
        {
            // Called by the Context constructor. Each field falls back to the conditions' current
            // value, so a missing setting leaves the GolfConditions default in place; only these
            // six fields are kept in the settings.
            conditions.Weather.Temperature = context.GetDouble(prefix + ".Temperature", conditions.Weather.Temperature);
            conditions.Weather.Pressure = context.GetDouble(prefix + ".Pressure", conditions.Weather.Pressure);
            conditions.Weather.Altitude = context.GetDouble(prefix + ".Altitude", conditions.Weather.Altitude);
            conditions.Weather.Humidity = context.GetDouble(prefix + ".Humidity", conditions.Weather.Humidity);
            conditions.Weather.WindSpeed = context.GetDouble(prefix + ".WindSpeed", conditions.Weather.WindSpeed);
            conditions.Weather.WindDirection = context.GetDouble(prefix + ".WindDirection", conditions.Weather.WindDirection);
        }

        public void PersistSettings()
        {
            // Saves the same six fields ApplyTo restores, under the same prefixed names, from the
            // conditions IsConditionsNormalizer selects, then writes the whole file.
            GolfConditions conditions = Conditions;
            context.Set(prefix + ".Temperature", conditions.Weather.Temperature);
            context.Set(prefix + ".Pressure", conditions.Weather.Pressure);
            context.Set(prefix + ".Altitude", conditions.Weather.Altitude);
            context.Set(prefix + ".Humidity", conditions.Weather.Humidity);
            context.Set(prefix + ".WindSpeed", conditions.Weather.WindSpeed);
            context.Set(prefix + ".WindDirection", conditions.Weather.WindDirection);
            context.PersistSettings();
        }
    }

    /// <summary>
    /// GetDataTypeForField returns only Measured and Estimated, never Calculated.
    /// </summary>
    public enum modesModeDataFieldDataType
    {
        Measured,
        Estimated,
        Calculated,
    }

    /// <summary>Which data fields the current measurement mode measures and which it estimates.</summary>
    public class DataFieldMode
    {
        /// <summary>
        /// Names of the flight results checked by GetDataTypeForField; matching is exact and
        /// case-sensitive.
        /// </summary>
        private static readonly string[] flightFields =
        {
            "FlatCarryR", "FlatCarryZ", "FlatDistFromPin", "TotalR", "TotalZ", "MaxHeight", "LandingAngle", "FlightTime",
        };

        private readonly Context context;

        public DataFieldMode(Context context)
        {
            this.context = context;
        }

        /// <summary>The ball flight is estimated in the launch measurement mode (only the launch is measured).</summary>
        public modesModeDataFieldDataType GetDataTypeForField(string field)
        {
            // In launch mode, "TotalR" is Estimated. The same field in any other mode, and any
            // field not in the list in any mode, is Measured.
            if (context.IsLaunch && Array.IndexOf(flightFields, field) >= 0)
                return modesModeDataFieldDataType.Estimated;
            return modesModeDataFieldDataType.Measured;
        }
    }

    /// <summary>Settings of the current session type (selectors, normalizing, reports).</summary>
    public class ApplicationSettings
    {
        private readonly Context context;

        public ApplicationSettings(Context context, SessionType sessionType)
        {
            this.context = context;
            SessionType = sessionType;
        }

        public SessionType SessionType { get; private set; }

        private string Key(string name)
        {
            // Prefixing with the session type keeps each type's values apart, such as
            // "ShotAnalysis.AllowNormalizeData".
            return SessionType + "." + name;
        }

        public bool AllowNormalizeData
        {
            // Each read and write goes straight to the Context's settings under the prefixed name;
            // nothing is cached here.
            get { return context.GetBool(Key("AllowNormalizeData"), true); }
            set { context.Set(Key("AllowNormalizeData"), value); }
        }

        public bool ClubSelectorShowSimple
        {
            get { return context.GetBool(Key("ClubSelectorShowSimple"), true); }
            set { context.Set(Key("ClubSelectorShowSimple"), value); }
        }

        public bool ClubSelectorShowStrokes
        {
            get { return context.GetBool(Key("ClubSelectorShowStrokes"), false); }
            set { context.Set(Key("ClubSelectorShowStrokes"), value); }
        }

        public bool BallSelectorShowSimple
        {
            get { return context.GetBool(Key("BallSelectorShowSimple"), true); }
            set { context.Set(Key("BallSelectorShowSimple"), value); }
        }

        public bool BallSelectorShowStrokes
        {
            get { return context.GetBool(Key("BallSelectorShowStrokes"), false); }
            set { context.Set(Key("BallSelectorShowStrokes"), value); }
        }

        public bool PlayerSelectorShowStrokes
        {
            get { return context.GetBool(Key("PlayerSelectorShowStrokes"), false); }
            set { context.Set(Key("PlayerSelectorShowStrokes"), value); }
        }

        private bool Allow(string name)
        {
            // Every Allow flag defaults to true and has no setter, so only the settings file can
            // turn one off.
            return context.GetBool(Key(name), true);
        }

        public bool StatsAllowSummary { get { return Allow("StatsAllowSummary"); } }
        public bool StatsAllowTrajectory2D { get { return Allow("StatsAllowTrajectory2D"); } }
        public bool StatsAllowDispersion2D { get { return Allow("StatsAllowDispersion2D"); } }
        public bool StatsAllowAnalysisTeaching { get { return Allow("StatsAllowAnalysisTeaching"); } }
        public bool AllowTrajectory3D { get { return Allow("AllowTrajectory3D"); } }
        public bool AllowTrajectory3DStat { get { return Allow("AllowTrajectory3DStat"); } }
        public bool AllowImpact3D { get { return Allow("AllowImpact3D"); } }

        /// <summary>The grid of the trajectory views, by name (GALVOTIXTypes.GetTrajectoryGridTypeFromString).</summary>
        public string TrajectoryGridType
        {
            // Defaults to the name of TrajectoryGridType.Standard.
            get { return context.GetString(Key("TrajectoryGridType"), GALVOTIX.Data.TrajectoryGridType.Standard.ToString()); }
        }

        /// <summary>The 3D engine's scene files of the live and the stats forms.</summary>
        public string LiveGameControlFileName
        {
            // Defaults are derived from the session type, such as "ShotAnalysisLive.xml" here and
            // "ShotAnalysisStats.xml" below.
            get { return context.GetString(Key("LiveGameControlFileName"), SessionType + "Live.xml"); }
        }

        public string StatsGameControlFileName
        {
            get { return context.GetString(Key("StatsGameControlFileName"), SessionType + "Stats.xml"); }
        }

        /// <summary>The reports offered for the session type (the default report when the settings name none).</summary>
        public List<ApplicationReportSettings> Reports
        {
            get
            {
                List<ApplicationReportSettings> reports = new List<ApplicationReportSettings>();
                // The setting is a semicolon-separated list of NAME=file pairs, and the default
                // gives one report, SESSION with default.rpt; "A=a.rpt;B=b.rpt" gives two. A piece
                // with no '=' uses the same text as name and file, and with several '=' the name
                // is the first part and the file the last.
                foreach (string report in context.GetString(Key("Reports"), "SESSION=default.rpt").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] nameAndFile = report.Split('=');
                    reports.Add(new ApplicationReportSettings(nameAndFile[0], nameAndFile[nameAndFile.Length - 1]));
                }
                // A new list on each read, so changing it does not change the settings.
                return reports;
            }
        }
    }

    /// <summary>A report of a session type: its name, its report file (under Reports) and the parts it can show.</summary>
    public interface IApplicationReportSettings
    {
        string Name { get; }
        string FilePath { get; }
        bool AllowOptimalData { get; }
        bool PartSelectionsEnabled { get; }
        bool PartSelectionsSummaryAllowed { get; }
        bool PartSelectionsTrajectoryAllowed { get; }
        bool PartSelectionsDispersionAllowed { get; }
        bool PartSelectionsShotDetailsAllowed { get; }
        bool PartSelectionsNotesAllowed { get; }
        bool PartSelectionsSummaryChecked { get; }
        bool PartSelectionsTrajectoryChecked { get; }
        bool PartSelectionsDispersionChecked { get; }
        bool PartSelectionsShotDetailsChecked { get; }
        bool PartSelectionsNotesChecked { get; }
    }

    /// <summary>A report with every part allowed and chosen.</summary>
    public class ApplicationReportSettings : IApplicationReportSettings
    {
        public ApplicationReportSettings(string name, string filePath)
        {
            Name = name;
            FilePath = filePath;
        }

        public string Name { get; private set; }
        public string FilePath { get; private set; }
        public bool AllowOptimalData { get { return true; } }
        public bool PartSelectionsEnabled { get { return true; } }
        public bool PartSelectionsSummaryAllowed { get { return true; } }
        public bool PartSelectionsTrajectoryAllowed { get { return true; } }
        public bool PartSelectionsDispersionAllowed { get { return true; } }
        public bool PartSelectionsShotDetailsAllowed { get { return true; } }
        public bool PartSelectionsNotesAllowed { get { return true; } }
        public bool PartSelectionsSummaryChecked { get { return true; } }
        public bool PartSelectionsTrajectoryChecked { get { return true; } }
        public bool PartSelectionsDispersionChecked { get { return true; } }
        public bool PartSelectionsShotDetailsChecked { get { return true; } }
        public bool PartSelectionsNotesChecked { get { return true; } }

        public override string ToString()
        {
            // Returns the name, which is what string formatting and default list display show for
            // a report.
            return Name;
        }
    }

    /// <summary>Thrown when a session type has no report.</summary>
    public class ApplicationReportDoesNotExistException : Exception
    {
        /// <summary>
        /// Always carries the same fixed message.
        /// </summary>
        public ApplicationReportDoesNotExistException()
            : base("There is no report for this application.")
        {
        }
    }
}
