/*
 * Holds recorder settings (recording time, data file directory and data file name) in managed
 * fields. Each property reads or writes its field directly, with no validation or state check.
 */
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.SyvaTro.Sensor
{
  /// <summary>
  /// Managed wrapper around recorder configuration.
  /// </summary>
  internal class RecorderConfiguration : IRecorderConfiguration
  {
    unsafe RecorderUnmanagedData *unmanaged;

    float recordingTime;
    string dataFileDirectory, dataFile;

    /// <see cref="IRecorderConfiguration.RecordingTime"/>
    public virtual float RecordingTime
    {
      get
      {
        return recordingTime;
      }
      set
      {
        // Stored as given, with no range check, so negative or NaN values are kept.
        recordingTime = value;
      }
    }

    /// <see cref="IRecorderConfiguration.DataFileDirectory"/>
    public virtual string DataFileDirectory
    {
      get
      {
        return dataFileDirectory;
      }
      set
      {
        // Null or empty strings are accepted unchanged, as they are for DataFile.
        dataFileDirectory = value;
      }
    }

    /// <see cref="IRecorderConfiguration.DataFile"/>
    public virtual string DataFile
    {
      get
      {
        return dataFile;
      }
      set
      {
        dataFile = value;
      }
    }
  }
}
