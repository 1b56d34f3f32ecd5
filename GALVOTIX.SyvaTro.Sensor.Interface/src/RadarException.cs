using System;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
	/// <summary>
	/// Exception information about the hardware
	/// </summary>
	[Serializable]
	public class RadarException : Exception
	{
		/// <summary>
		/// Base type for radar hardware failures; also thrown by TargetPositionHelper when the
		/// target distance is not positive.
		/// </summary>
		public RadarException(string message) : base(message){}
	}

    /// <summary>
    /// Exception thrown when the radar is in a state that don't allow the method to run (i.e. call SetTracking()
    /// when the radar is already in tracking mode)
    /// </summary>
    [Serializable]
    public class InvalidRadarStateException : RadarException
    {
        /// <summary>
        /// Derives from RadarException, so a catch of RadarException also catches this.
        /// </summary>
        public InvalidRadarStateException(string message) : base(message){}
    }
}
