/*
 * Declares the callback signatures for tracker, grid server, grid client and leveling events;
 * every one except the initialization handler passes the sender first, then the new state or data.
 */
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Stroke;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Raised through IGridServer.OnInitializeStatusUpdate with the step reached plus a radar index
    /// and count, and has no sender argument.
    /// </summary>
    public delegate void InitializeStatusUpdateHandler(InitializeStatus status, int radarIndex, int radarCount);
    
    public delegate void ClientCalibratedHandler(object sender);
    
    /// <summary>
    /// Passes both values because NotLeveling covers disabled, waiting and already level.
    /// </summary>
    public delegate void LevelChangedHandler(object sender, LevelingState levelingState, bool isLevel);

    public delegate void SensorStateChangeHandler(object sender, SensorState state);

    public delegate void TrackerStateChangeHandler(object sender, TrackerState state);
    
    public delegate void LiveDataHandler(object sender, ILiveData liveData);

    public delegate void LiveTrajectoryDataHandler(object sender, ILiveTrajectory liveTrajectoryData);

    public delegate void RadarMessageHandler(object sender, IRadarMessage message);

    public delegate void ConnectionChangedHandler(object sender, bool isConnected);

    public delegate void FinalDataHandler(object sender, IFinalData finalData);

    public delegate void ConditionsUpdateHandler(object sender, IConditions conditions);
}
