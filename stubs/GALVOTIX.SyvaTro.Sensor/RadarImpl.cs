// Plain stand-in (device) for the radar of part 020 (GALVOTIX.SyvaTro.Sensor over the native radar
// SDK, left out of the build). It implements 021's IRadar/ISimulator. While tracking it plays back
// strokes: every *.xml file in the stroke folder (019's GolfStroke or BaseballStroke as XML, one
// file per shot) is played once, in file-name order, raising the tracker's events in its order.
// The stroke folder is the appSetting "RadarStrokeFolder" (default: SimulatorStrokes beside the
// program); the camera type it reports is the appSetting "RadarCameraType" (a CameraType name),
// its camera enabled unless that is NotInstalled.
// Its licence interface reports no licence.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Threading;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Data.Stroke.Baseball;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.SyvaTro.Sensor
{
    public class RadarImpl : ISimulator
    {
        public const string StrokeFolderSetting = "RadarStrokeFolder";
        public const string CameraTypeSetting = "RadarCameraType";

        private readonly object sync = new object();
        private readonly HashSet<string> played = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly SimulatorConfigurationImpl simulatorConfiguration = new SimulatorConfigurationImpl();
        private readonly RadarConfigurationImpl radarConfiguration = new RadarConfigurationImpl();
        private readonly NoLicense license = new NoLicense();
        private readonly LevelingImpl leveling = new LevelingImpl();
        private readonly CameraImpl camera;
        private Thread playback;
        private volatile bool tracking;
        private SensorState sensorState = SensorState.Standby;
        private TrackerState trackerState = TrackerState.Idle;

        public RadarImpl()
        {
            string folder = ConfigurationManager.AppSettings[StrokeFolderSetting];
            StrokeFolder = string.IsNullOrEmpty(folder)
                ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SimulatorStrokes")
                : folder;
            CameraType type = CameraType.NotInstalled;
            string cameraType = ConfigurationManager.AppSettings[CameraTypeSetting];
            if (!string.IsNullOrEmpty(cameraType))
                type = (CameraType)Enum.Parse(typeof(CameraType), cameraType, true);
            camera = new CameraImpl(type);
        }

        /// <summary>Folder the strokes are played back from.</summary>
        public string StrokeFolder { get; set; }

        public MeasurementMode MeasurementMode { get; set; }
        public ApplicationMode ApplicationMode { get; set; }

        public SensorState SensorState { get { return sensorState; } }
        public TrackerState TrackerState { get { return trackerState; } }

        public IConditionsFilter ConditionsFilter { get; set; }
        public IDataFilter DataFilter { get; set; }
        public IConditions Conditions { get { return null; } }

        public string SerialNumber { get { return "0"; } }
        public string DeviceSerialNumber { get { return "0"; } }
        public ILicenseControl LicenseInterface { get { return license; } }
        public ILeveling LevelingInterface { get { return leveling; } }
        public ICamera CameraInterface { get { return camera; } }
        public IGps GPSInterface { get { return null; } }
        public IRadarConfiguration RadarConfiguration { get { return radarConfiguration; } }
        public IDiagnostics Diagnostics { get { return null; } }
        public ISimulatorConfiguration SimulatorConfiguration { get { return simulatorConfiguration; } }

        public event SensorStateChangeHandler OnSensorStateChange;
        public event TrackerStateChangeHandler OnTrackerStateChange;
        public event LiveDataHandler OnLiveData;
        public event LiveTrajectoryDataHandler OnLiveTrajectoryData;
        public event FinalDataHandler OnFinalData;
        public event ConditionsUpdateHandler OnConditionsUpdated;
        public event RadarMessageHandler OnMessage;

        public void SetTracking()
        {
            lock (sync)
            {
                if (tracking)
                    return;
                tracking = true;
                SetSensorState(SensorState.Tracking);
                playback = new Thread(Playback) { IsBackground = true, Name = "RadarImpl playback" };
                playback.Start();
            }
        }

        public void SetStandby()
        {
            Thread t;
            lock (sync)
            {
                tracking = false;
                t = playback;
                playback = null;
            }
            if (t != null && t != Thread.CurrentThread)
                t.Join();
            SetSensorState(SensorState.Standby);
        }

        public void UpdateConditions()
        {
            // No sensor conditions to read: nothing is announced.
        }

        public void Dispose()
        {
            SetStandby();
        }

        private void SetSensorState(SensorState state)
        {
            if (sensorState == state)
                return;
            sensorState = state;
            SensorStateChangeHandler h = OnSensorStateChange;
            if (h != null)
                h(this, state);
        }

        private void SetTrackerState(TrackerState state)
        {
            trackerState = state;
            TrackerStateChangeHandler h = OnTrackerStateChange;
            if (h != null)
                h(this, state);
        }

        private void Playback()
        {
            while (tracking)
            {
                string[] files = Directory.Exists(StrokeFolder) ? Directory.GetFiles(StrokeFolder, "*.xml") : new string[0];
                Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                foreach (string file in files)
                {
                    if (!tracking)
                        return;
                    if (!played.Add(file))
                        continue;
                    Thread.Sleep(TimeSpan.FromSeconds(simulatorConfiguration.StrokeDelay));
                    Play(file);
                }
                Thread.Sleep(200);
            }
        }

        private void Play(string file)
        {
            IFinalData data;
            try
            {
                data = (IFinalData)StrokeXmlReader.Read(file);
            }
            catch (Exception e)
            {
                RadarMessageHandler m = OnMessage;
                if (m != null)
                    m(this, new RadarMessage(MessageSeverity.Warning, "Stroke file could not be read: " + Path.GetFileName(file), e.Message));
                return;
            }

            GolfStroke golf = data as GolfStroke;
            BaseballStroke baseball = data as BaseballStroke;
            // The radar always hands over the bounce list, empty when there is none; a file
            // written from a stroke without one has no BounceSegments element.
            if (golf != null && golf.BounceSegments == null)
                golf.BounceSegments = new BounceSegment[0];
            SetTrackerState(TrackerState.BallDetected);
            SetTrackerState(TrackerState.TrackConfirmed);
            LaunchDataBase launch = null;
            if (golf != null)
                launch = golf.LaunchData;
            else if (baseball != null && baseball.PitchSegment != null)
                launch = baseball.PitchSegment.LaunchData;
            LiveDataHandler live = OnLiveData;
            if (live != null && launch != null)
                live(this, launch);
            LiveTrajectoryDataHandler trajectory = OnLiveTrajectoryData;
            if (trajectory != null && golf != null)
                trajectory(this, new LiveTrajectory { PositionList = golf.FlightSegment.BallTrajectory.PositionList });
            SetTrackerState(TrackerState.TrackLost);
            SetTrackerState(TrackerState.PostProcessing);
            if (data.DataGuid == Guid.Empty)
                data.DataGuid = Guid.NewGuid();
            FinalDataHandler final = OnFinalData;
            if (final != null)
                final(this, data);
            SetTrackerState(TrackerState.TrackComplete);
            SetTrackerState(TrackerState.Idle);
        }
    }
}
