namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Describes how the sensor measures
    /// </summary>
    public enum MeasurementMode
    {
        /// <summary>
        /// Values match the indices used by MeasurementModeList.All; renumbering breaks that
        /// lookup.
        /// </summary>
        Golf_Short = 0,
        Golf_Compact = 1,
        Golf_Full = 2,
        Golf_Grid = 3,
        Golf_Simulator = 4,
        Golf_BallLauncher = 5,
        Golf_DrivingRange = 6,
        Baseball_Normal = 7,
        Baseball_Reverse = 8,
        Football_Normal = 9,
        Football_BallLauncher = 10,

        /// <summary>
        /// Names the GUI parts (016/017) use, from another version of this enum; added after the
        /// members above, whose values stay as they were.
        /// </summary>
        Ball,
        BallAndClub,
        BaseballBatting,
        BaseballPitchingAndBatting,
        Classic,
        Club,
        Combined,
        Dynamic,
        Explorer,
        Fast,
        High_Spin,
        Hotshot,
        Idle,
        Launch,
        Normal,
        Only2D,
        PTM,
        Players,
        Pro,
        Putting,
        Radar,
        Tracking,
        Trajectory,
        Undefined
    }
}
