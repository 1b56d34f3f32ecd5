using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <remarks>
    /// Do not rely too much upon the ISimulator functionality. It may change and is not fully functional yet.
    /// Especially with differences between version 4 and 5 of the sensor application.
    /// </remarks>
    #pragma warning disable 1591
    public interface ISimulator : IRadar
    {
        /// <summary>
        /// Simulator-only settings, kept apart from IRadarConfiguration.
        /// </summary>
        ISimulatorConfiguration SimulatorConfiguration
        {
            get;
        }
    }

    /// <remarks>
    /// Do not rely too much upon the ISimulatorConfiguration functionality. It may change and is not fully functional yet.
    /// Especially with differences between version 4 and 5 of the sensor application.
    /// </remarks>
    public interface ISimulatorConfiguration
    {
        /// <summary>
        /// Multiplies player swingspeed with this factor
        /// </summary>
        float PlayerSwingFactor
        {
            get;
            set;
        }
        /// <summary>
        /// Stroke delay is used just before swing strokes is played back in.
        /// </summary>
        float StrokeDelay
        {
            get;
            set;
        }
    }
    #pragma warning restore 1591
}
