using System;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Stroke;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Defines the current radar Tracker State
    /// </summary>
    /// <remarks>
    /// Useable in Sensor Version 4 and above.
    /// </remarks>
    [Serializable]
    public enum TrackerState
    {
        /// <summary>
        /// Not used yet.
        /// </summary>
        Undefined,
        
        /// <summary>
        /// Idle is when tracker has no strokes being picked up, or in Continuous Mode no detections in Raw Track is being found.
        /// </summary>
        Idle,
        
        /// <summary>
        /// If a thing flying towards POA has a medium/long doppler distance in tracker to POA.
        /// </summary>
        /// <remarks>
        /// May be used for statemachinges in future versions of GalneRa.
        /// </remarks>
        ClubDetected,

        /// <summary>
        /// If a thing flying towards POA has a short Doppler distance in tracker to POA.
        /// </summary>
        /// <remarks>
        /// May be used for statemachinges in future versions of GalneRa.
        /// </remarks>
        BallDetected,
        
        /// <summary>
        /// Specifies that the SyvaTro tracker has found a stroke.
        /// </summary>
        /// <remarks>
        /// Results is pre-calculated strokes. Only valid in Tracking and Gridmode.
        /// </remarks>
        TrackConfirmed,

        /// <summary>
        /// SyvaTro Tracker is no longer on a stroke/track.
        /// </summary>
        TrackLost,
        
        /// <summary>
        /// Now processing the tracked raw data.
        /// </summary>
        PostProcessing,

        /// <summary>
        /// Will be saving data (or generating a simulated track)
        /// </summary>
        SaveData,

        /// <summary>
        /// All done, everything has been stored.
        /// </summary>
        TrackComplete,
        
        /// <summary>
        /// For all states where something bad happens.
        /// </summary>
        TrackAborted,

        /// <summary>
        /// For all states where something really bad happens.
        /// </summary>
        Error,

        /// <summary>
        /// Names the GUI parts (016/017) use, from another version of this enum; added after the
        /// members above, whose values stay as they were.
        /// </summary>
        Aborted,
        Busy,
        Completed,
        Confirmed,
        Disconnected,
        EstablishingCommunication,
        Initializing,
        NotResponding,
        Processing,
        Ready,
        SavingData,
        Stopped,
        TrackingError
    }

    /// <summary>
    /// Interface to the radar/tracker functionality
    /// </summary>
    public interface ITracker
    {
        /// <summary>
        /// Current Measurement Mode of radar
        /// </summary>
        MeasurementMode MeasurementMode { get; set; }

        /// <summary>
        /// Current Application Mode of radar
        /// </summary>
        ApplicationMode ApplicationMode { get; set; }

        /// <summary>
        /// Start measurement
        /// </summary>
        void SetTracking();

        /// <summary>
        /// Stop Measurement
        /// </summary>
        void SetStandby();

        /// <summary>
        /// Event raised when the sensor state changes (e.g. from Configuration to Standby)
        /// </summary>
        event SensorStateChangeHandler OnSensorStateChange;

        /// <summary>
        /// Event raised when the TrackerState changes (i.e. from TrackConfirmed to TrackComplete.)
        /// </summary>
        event TrackerStateChangeHandler OnTrackerStateChange;

        /// <summary>
        /// State of radars/simulators sensor
        /// </summary>
        SensorState SensorState { get; }

        /// <summary>
        /// State of radars/simulators tracker
        /// </summary>
        TrackerState TrackerState { get; }

        /// <summary>
        /// Event raised each time real-time info about strokes with lower accuracy must be updated
        /// </summary>
        event LiveDataHandler OnLiveData;

        /// <summary>
        /// Event raised after a track has been tracked but before all data has been processed
        /// </summary>
        event LiveTrajectoryDataHandler OnLiveTrajectoryData;

        /// <summary>
        /// Event raiesd when radar data has been uploaded from radar, or created in simulator
        /// </summary>
        event FinalDataHandler OnFinalData;

        /// <summary>
        /// Filter to use when collecting condition data
        /// </summary>
        IConditionsFilter ConditionsFilter { get; set; }

        /// <summary>
        /// Event raised when conditions has been modified (i.e. after a new stroke has been measured)
        /// </summary>
        event ConditionsUpdateHandler OnConditionsUpdated;

        /// <summary>
        /// Force an update on conditions data
        /// </summary>
        void UpdateConditions();

        /// <summary>
        /// Current conditions data, refreshed by UpdateConditions and announced by
        /// OnConditionsUpdated.
        /// </summary>
        IConditions Conditions
        {
            get;
        }

        /// <summary>
        /// Filter used for datasets when measuring data, used to decide what strokes valid data within various features.
        /// </summary>
        /// <remarks>
        /// You should rarely use this. If you only want Golf strokes valid. Then use the IDataFilter.ImmediateFilter() method.
        /// </remarks>
        IDataFilter DataFilter { get; set; }

        /// <summary>
        /// Event raised each time a message has been put out by the tracker subsystem
        /// </summary>
        event RadarMessageHandler OnMessage;
    }
}
