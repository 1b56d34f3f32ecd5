using System;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// GridServer is the controlling object of the radars. It controls all the radars and adds the capability
    /// of running data in gridmode.
    /// </summary>
    /// <remarks>
    /// No specific sensormodes are available
    /// No Application, License or calibration, Level datafilter and datafiles is available via the interface.
    /// 
    /// (When you use a gridserver, you can not use a <see cref="IRadar"/>)
    /// </remarks>
    public interface IGridServer : ITracker, IDisposable
    {
        /// <summary>
        /// A grid server drives several radars as one tracker and cannot be used alongside an
        /// IRadar.
        /// </summary>
        IGridServerConfiguration Configuration { get; }
        IGridSetup GridSetup { get; }

        /// <summary>
        /// Number of interconnected radars
        /// </summary>
        int ClientCount { get; }

        /// <summary>
        /// Reports progress through OnInitializeStatusUpdate, step by step and radar by radar.
        /// </summary>
        void Initialize();
        /// <summary>
        /// Clients can be looked up by index, serial number or RadarLocation.
        /// </summary>
        IGridClient getClient(int index);
        IGridClient getClient(string serial);
        IGridClient getClient(RadarLocation location);
        /// <summary>
        /// The OnClient events relay per-radar changes, with the client as sender.
        /// </summary>
        event InitializeStatusUpdateHandler OnInitializeStatusUpdate;
        event SensorStateChangeHandler OnClientSensorStateChange;
        event TrackerStateChangeHandler OnClientTrackerStateChange;
        event ConnectionChangedHandler OnClientConnectionChanged;
        event ClientCalibratedHandler OnClientCalibrated;
        event LevelChangedHandler OnClientLevelChanged;
        event RadarMessageHandler OnClientMessage;
    }

    public interface IGridSetup
    {
        string Name { get; }
        /// <summary>
        /// The radar locations and calibration markers a grid setup needs.
        /// </summary>
        RadarLocation[] RequiredRadarLocations { get; }
        CalibrationLocation[] RequiredCalibrationLocations { get; }
    }
}
