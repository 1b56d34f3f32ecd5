/*
 * Holds the radar's data-file settings: the target directory, whether files are saved, and whether
 * XML is exported as well.
 */
using System;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Configuration variables of the radar
    /// </summary>
    public interface IRadarConfiguration
    {
        [Obsolete]
        bool SimulateRealTimeData { get; set; }

        string DataFileDirectory { get; set; }
        bool SaveDataFiles { get; set; }

        bool ExportXmlFiles { get; set; }
    }
}
