/*
 * Owns the single radar connection and turns its events into the manager's own events, building a
 * stroke from each final result. Instance creates the one manager lazily under a lock. Init starts
 * a session, creates the radar, hooks normalization updates and starts the SDK server with the
 * radar registered. SensorInit and SensorDeInit pair up under radarLock, attaching and detaching
 * the same handlers. Both signal sensorInitialized, so WaitForSensorInitialization blocks until a
 * creation attempt has finished. The last sensor state, tracker state and error are cached from
 * events for the status properties, and licence questions are answered from the radar's licence
 * interface, where no radar means no licence.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Conditions.Baseball;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.DataSDK;
using GALVOTIX.SyvaTro.Sensor;
using GALVOTIX.SyvaTro.Sensor.Interface;
using log4net;

namespace GALVOTIX.Data
{
    /// <summary>
    /// The one way between the program and the radar: it runs the sensor, turns the radar's final
    /// data into strokes of the current session, groups them into series by the series fields,
    /// persists and loads them, answers the licence questions from the radar's licence interface
    /// and serves the tracker to SDK clients (011).
    /// </summary>
    public partial class StrokeManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(StrokeManager));
        private static readonly object instanceLock = new object();
        private static StrokeManager instance;

        private readonly object radarLock = new object();
        /// <summary>
        /// Set after every SensorInit attempt, whether it succeeds or fails, so a failed start also
        /// releases waiters. SensorDeInit resets it.
        /// </summary>
        private readonly ManualResetEvent sensorInitialized = new ManualResetEvent(false);
        private IRadar radar;
        /// <summary>
        /// True once the SDK server has started. SensorInit registers a new radar only while this
        /// is true, and ShutDownSDK clears it.
        /// </summary>
        private bool sdkStarted;
        private TrackerState lastTrackerState = TrackerState.Idle;
        private SensorState lastRadarState = SensorState.Uninitialized;
        private string lastRadarError = string.Empty;

        public event EventHandler<RadarMessageEventArgs> OnMessage;
        public event EventHandler<LiveDataEventArgs> OnLiveData;
        public event EventHandler<StrokeDataEventArgs> OnNewStroke;
        public event EventHandler<TrackerStateChangeEventArgs> OnTrackerStateChange;
        public event EventHandler<RadarStateChangeEventArgs> OnRadarStateChange;
        public event EventHandler<LaunchDataEventArgs> OnLaunchData;
        public event EventHandler OnWorkflow;
        public event EventHandler<StrokeDataEventArgs> OnStrokeDeleted;
        public event EventHandler OnPersistError;

        /// <summary>
        /// Sets up the default series fields of the sport. Instance is the only way to get an
        /// object.
        /// </summary>
        private StrokeManager()
        {
            SetSeriesFields();
        }

        public static StrokeManager Instance
        {
            get
            {
                // The check and creation happen under the lock, so only one manager is ever
                // created.
                lock (instanceLock)
                {
                    if (instance == null)
                        instance = new StrokeManager();
                    return instance;
                }
            }
        }

        /// <summary>Starts the sensor and the SDK server that hands its data to SDK clients.</summary>
        public void Init()
        {
            // The session ID and conditions are set before the radar is created.
            NewSession();
            SensorInit();
            // New normalization conditions (SetupNormalization): the strokes are normalized again before the forms redraw.
            Context.Instance.OnNormalizedParametersChanged += (sender, e) => UpdateNormalizedStrokeData();
            try
            {
                SDKManager.Instance.Initialize();
                // The server starts even without a radar. A radar created later by SensorInit is
                // registered then, because sdkStarted is true by that time.
                if (radar != null)
                    SDKManager.Instance.RegisterTracker(radar);
                SDKManager.Instance.StartServer();
                sdkStarted = true;
            }
            catch (Exception e)
            {
                // An SDK failure is only logged. sdkStarted stays false, so later radars are not
                // registered.
                ErrorManager.LogError(log, "Init(SDK)", e);
            }
        }

        #region Sensor life cycle
        /// <summary>Creates the radar interface (020's place: the radar stand-in) and listens to it.</summary>
        public void SensorInit()
        {
            lock (radarLock)
            {
                // A call while a radar exists does nothing.
                if (radar != null)
                    return;
                try
                {
                    IRadar newRadar = new RadarImpl();
                    newRadar.OnSensorStateChange += radar_OnSensorStateChange;
                    newRadar.OnTrackerStateChange += radar_OnTrackerStateChange;
                    newRadar.OnLiveData += radar_OnLiveData;
                    newRadar.OnLiveTrajectoryData += radar_OnLiveTrajectoryData;
                    newRadar.OnFinalData += radar_OnFinalData;
                    newRadar.OnMessage += radar_OnMessage;
                    // The field is assigned only after every handler is attached.
                    radar = newRadar;
                    lastRadarState = radar.SensorState;
                    lastTrackerState = radar.TrackerState;
                    if (sdkStarted)
                        SDKManager.Instance.RegisterTracker(radar);
                }
                catch (Exception e)
                {
                    // A failed creation leaves radar null and records Error along with the
                    // message, which RadarOK and GetLastRadarError report.
                    lastRadarState = SensorState.Error;
                    lastRadarError = e.Message;
                    ErrorManager.LogError(log, "SensorInit", e);
                }
                finally
                {
                    sensorInitialized.Set();
                }
            }
        }

        public void WaitForSensorInitialization()
        {
            sensorInitialized.WaitOne();
        }

        public void SensorDeInit()
        {
            lock (radarLock)
            {
                if (radar == null)
                    return;
                // The SDK tracker is disconnected before the radar is disposed.
                if (sdkStarted)
                    SDKManager.Instance.DisconnectTracker();
                radar.OnSensorStateChange -= radar_OnSensorStateChange;
                radar.OnTrackerStateChange -= radar_OnTrackerStateChange;
                radar.OnLiveData -= radar_OnLiveData;
                radar.OnLiveTrajectoryData -= radar_OnLiveTrajectoryData;
                radar.OnFinalData -= radar_OnFinalData;
                radar.OnMessage -= radar_OnMessage;
                radar.Dispose();
                radar = null;
                lastRadarState = SensorState.Uninitialized;
                // Resetting the signal makes WaitForSensorInitialization block again until the
                // next SensorInit.
                sensorInitialized.Reset();
            }
        }

        public void ReinitializeRadar()
        {
            SensorDeInit();
            SensorInit();
        }

        public void ConnectSensor()
        {
            SensorInit();
        }

        public void DisconnectSensor()
        {
            // Only puts the radar on standby. The radar object stays, so IsRadarConnected remains
            // true.
            StopTracking();
        }

        /// <summary>Sets the radar tracking in the current measurement mode; false without a radar.</summary>
        public bool StartTracking()
        {
            // The field is read once into a local, so the check and the calls use the same object
            // even if SensorDeInit clears the field in between.
            IRadar r = radar;
            if (r == null)
                return false;
            // The measurement mode is applied before tracking starts.
            r.MeasurementMode = Context.Instance.MeasurementMode;
            r.SetTracking();
            return true;
        }

        /// <summary>Sets the radar to standby; false without a radar.</summary>
        public bool StopTracking()
        {
            IRadar r = radar;
            if (r == null)
                return false;
            r.SetStandby();
            return true;
        }

        public void ShutDownSDK()
        {
            if (!sdkStarted)
                return;
            // Cleared before stopping, so a failed stop is not retried by later calls.
            sdkStarted = false;
            try
            {
                SDKManager.Instance.StopServer();
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "ShutDownSDK", e);
            }
        }

        public void ForceRadarInterfaceShutDown()
        {
            SensorDeInit();
        }

        public void UpdateRadarConfiguration()
        {
            IRadar r = radar;
            if (r != null)
            {
                r.MeasurementMode = Context.Instance.MeasurementMode;
                r.ApplicationMode = Context.Instance.ApplicationMode;
            }
        }

        public void RestartWorkflow()
        {
            EventHandler h = OnWorkflow;
            if (h != null)
                h(this, EventArgs.Empty);
        }

        /// <summary>Test hook: sets the sensor state as if the radar had reported it.</summary>
        public void InternalTestSetErrorLevel(SensorState state)
        {
            radar_OnSensorStateChange(this, state);
        }

        public void StartLevelling()
        {
            if (radar != null && radar.LevelingInterface != null)
                radar.LevelingInterface.EnableLeveling(true);
        }

        public void StopLevelling()
        {
            if (radar != null && radar.LevelingInterface != null)
                radar.LevelingInterface.EnableLeveling(false);
        }

        public bool IsLevelling { get { return radar != null && radar.LevelingInterface != null && radar.LevelingInterface.IsLeveling; } }
        public bool IsLevel { get { return radar != null && radar.LevelingInterface != null && radar.LevelingInterface.IsLevel; } }
        public ICamera CameraInterface { get { return radar == null ? null : radar.CameraInterface; } }
        public bool CameraOK { get { return CameraInterface != null && CameraInterface.Type != CameraType.NotInstalled; } }
        public bool IsRadarConnected { get { return radar != null; } }
        /// <summary>
        /// Error and Uninitialized count as not OK. Any other state counts as OK, provided a radar
        /// exists.
        /// </summary>
        public bool RadarOK { get { return radar != null && lastRadarState != SensorState.Error && lastRadarState != SensorState.Uninitialized; } }
        public TrackerState LastTrackerState { get { return lastTrackerState; } }
        public SensorState GetLastRadarState { get { return lastRadarState; } }
        public string GetLastRadarError { get { return lastRadarError; } }
        #endregion

        #region Licence
        private ILicenseControl License
        {
            get { return radar == null ? null : radar.LicenseInterface; }
        }

        private IModeLicense ModeLicense(MeasurementMode mode)
        {
            ILicenseControl license = License;
            // Gives null when there is no radar, no measurement licence, or no entry for the mode.
            return license == null || license.MeasurementLicense == null ? null : license.MeasurementLicense[mode];
        }

        public bool SupportsMeasurementMode(MeasurementMode mode)
        {
            ILicenseControl license = License;
            if (license == null || license.MeasurementLicense == null)
                return false;
            IModeLicense modeLicense = license.MeasurementLicense[mode];
            // A mode must be listed in SupportedModes and also have an enabled entry; either one
            // alone is not enough.
            return Array.IndexOf(license.MeasurementLicense.SupportedModes, mode) >= 0 && modeLicense != null && modeLicense.IsEnabled;
        }

        public List<MeasurementMode> GetSupportedMeasurementModes()
        {
            List<MeasurementMode> modes = new List<MeasurementMode>();
            ILicenseControl license = License;
            if (license != null && license.MeasurementLicense != null)
            {
                foreach (MeasurementMode mode in license.MeasurementLicense.SupportedModes)
                {
                    // Each listed mode is checked again, so modes that are listed but disabled are
                    // left out.
                    if (SupportsMeasurementMode(mode))
                        modes.Add(mode);
                }
            }
            return modes;
        }

        public bool SupportsApplicationMode(ApplicationMode mode)
        {
            ILicenseControl license = License;
            if (license == null || license.ApplicationLicense == null)
                return false;
            IModeLicense modeLicense = license.ApplicationLicense[mode];
            return Array.IndexOf(license.ApplicationLicense.SupportedModes, mode) >= 0 && modeLicense != null && modeLicense.IsEnabled;
        }

        public bool IsDefaultModeEnabled
        {
            // Asks about default(ApplicationMode), the enum's zero value.
            get { return SupportsApplicationMode(default(ApplicationMode)); }
        }

        /// <summary>Limited unless the licence enables the mode with unlimited usage.</summary>
        public bool IsUsageTimeLimitedForMode(MeasurementMode mode)
        {
            IModeLicense modeLicense = ModeLicense(mode);
            if (modeLicense == null || !modeLicense.IsEnabled)
                return true;
            // An enabled licence is limited only when it is time-limited and not unlimited.
            // IsUsageUnlimited false with IsUsageTimeLimited true gives true, while both false
            // gives false.
            return !modeLicense.IsUsageUnlimited && modeLicense.IsUsageTimeLimited;
        }

        public bool IsUsageTimeLimited
        {
            get { return IsUsageTimeLimitedForMode(Context.Instance.MeasurementMode); }
        }

        /// <summary>No time without a licence for the mode; unlimited modes report TimeSpan.MaxValue.</summary>
        public TimeSpan GetRemainingUsageTime(MeasurementMode mode)
        {
            IModeLicense modeLicense = ModeLicense(mode);
            if (modeLicense == null || !modeLicense.IsEnabled)
                return TimeSpan.Zero;
            if (modeLicense.IsUsageUnlimited)
                return TimeSpan.MaxValue;
            // A negative remaining time is reported as zero.
            return modeLicense.RemainingUsageTime > TimeSpan.Zero ? modeLicense.RemainingUsageTime : TimeSpan.Zero;
        }

        public DateTime GetUsageExpirationDate()
        {
            ILicenseControl license = License;
            // Gives DateTime.MinValue when there is no radar.
            return license == null ? DateTime.MinValue : license.UsageExpirationDate;
        }
        #endregion

        #region Radar events
        private void radar_OnSensorStateChange(object sender, SensorState state)
        {
            // The state is cached even when no one listens, because RadarOK and GetLastRadarState
            // read it.
            lastRadarState = state;
            EventHandler<RadarStateChangeEventArgs> h = OnRadarStateChange;
            if (h != null)
                h(this, new RadarStateChangeEventArgs(state));
        }

        private void radar_OnTrackerStateChange(object sender, TrackerState state)
        {
            lastTrackerState = state;
            EventHandler<TrackerStateChangeEventArgs> h = OnTrackerStateChange;
            if (h != null)
                h(this, new TrackerStateChangeEventArgs(state));
        }

        private void radar_OnLiveData(object sender, ILiveData liveData)
        {
            // Live data that is not LaunchDataBase is dropped.
            LaunchDataBase launchData = liveData as LaunchDataBase;
            EventHandler<LaunchDataEventArgs> h = OnLaunchData;
            if (launchData != null && h != null)
                h(this, new LaunchDataEventArgs(launchData));
        }

        private void radar_OnLiveTrajectoryData(object sender, ILiveTrajectory liveTrajectoryData)
        {
            LiveTrajectory trajectory = liveTrajectoryData as LiveTrajectory;
            EventHandler<LiveDataEventArgs> h = OnLiveData;
            if (trajectory == null || trajectory.PositionList == null || h == null)
                return;
            // Each ball position becomes its own OnLiveData event, in list order. Null entries are
            // skipped.
            foreach (BallPosition position in trajectory.PositionList)
            {
                if (position == null)
                    continue;
                h(this, new LiveDataEventArgs(new Point3DT(new Point3D(position.Position.X, position.Position.Y, position.Position.Z), position.Time)));
            }
        }

        private void radar_OnFinalData(object sender, IFinalData finalData)
        {
            try
            {
                // The steps run in this order: selections, conditions, stroke init, mode, session
                // stamp, sequence number, target. Add then files the stroke in a series before
                // OnNewStroke fires, so handlers already see it in its series.
                Stroke stroke = Stroke.NewStroke();
                // The player, club and ball are the ones chosen now (a contest changes the player between strokes).
                UserManager users = Context.Instance.UserManager;
                if (users != null && users.CurrentPlayer != null)
                    CurrentGolfConditions.Player = users.CurrentPlayer;
                if (users != null && users.CurrentClub != null)
                    CurrentGolfConditions.Club = users.CurrentClub;
                if (users != null && users.CurrentBall != null)
                    CurrentGolfConditions.Ball = users.CurrentBall;
                // A baseball result takes the baseball conditions and any other result takes the
                // golf ones. Only the golf selections are refreshed here; the baseball selections
                // come from the last UpdateStrokeConditions.
                IConditions conditions = finalData is GALVOTIX.SyvaTro.Data.Stroke.Baseball.BaseballStroke
                    ? (IConditions)CurrentBaseballConditions
                    : CurrentGolfConditions;
                stroke.InitStroke(finalData, conditions, Context.Instance.ApplicationMode);
                stroke.MeasurementMode = Context.Instance.MeasurementMode;
                stroke.SessionGuid = sessionGuid;
                stroke.SessionType = sessionType;
                // The number counts every held stroke, historical ones included. With 4 strokes
                // held, the new one gets 5.
                stroke.StrokeConditions.SequenceNumber = strokesList.Count + 1;
                if (Context.Instance.TargetPosition != null)
                    stroke.TargetPoint = Context.Instance.TargetPosition;
                Add(stroke);

                EventHandler<StrokeDataEventArgs> h = OnNewStroke;
                if (h != null)
                    h(this, new StrokeDataEventArgs(stroke));
            }
            catch (Exception e)
            {
                // Any failure is logged and OnNewStroke is not raised. If Add had already run, the
                // stroke stays held.
                ErrorManager.LogError(log, "radar_OnFinalData", e);
            }
        }

        private void radar_OnMessage(object sender, IRadarMessage message)
        {
            // Only messages of Error severity or above replace the stored error. Every message is
            // passed on to OnMessage.
            if (message.Severity >= MessageSeverity.Error)
                lastRadarError = message.Message;
            EventHandler<RadarMessageEventArgs> h = OnMessage;
            if (h != null)
                h(this, new RadarMessageEventArgs(message.Message));
        }
        #endregion
    }
}
