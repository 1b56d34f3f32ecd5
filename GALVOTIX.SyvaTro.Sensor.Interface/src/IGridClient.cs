using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Part of GridServer interface which single radars must implement/provide
    /// </summary>
    public interface IGridClient : IRadarHardware
    {
        /// <summary>
        /// Unique(?) indentifier of this radar
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Location of this radar in coordinate system when specified radar is used in separate mode. Is automatically calculated in Calibration mode.
        /// </summary>
        RadarLocation Location { get; set; }

        /// <summary>
        /// Request calibration of radar given information about where it is placed expressed in tee coordinate system
        /// </summary>
        /// <param name="calibrationData"></param>
        /// <returns></returns>
        ClientCalibrationResult Calibrate(CalibrationData calibrationData);

        /// <summary>
        /// Is the radar connected to the system?
        /// </summary>
        bool Connected { get; }

        /// <summary>
        /// Has the radar been calibrated?
        /// </summary>
        bool Calibrated { get; }

        /// <summary>
        /// Connects to the radar - This method can only be used if the property Connected equals false.
        /// </summary>
        /// <returns>true, if connection has been established - false, if not</returns>
        bool Reconnect();
    }
}
