/*
 * Defines the abstract camera base that each manufacturer class extends: subclasses supply
 * settings handling, opening, closing and the last captured BMP or JPEG, while the base holds the
 * camera id and a lock-guarded JPEG buffer. The streaming hooks default to reporting no support,
 * and StopStreaming is the only one that returns true.
 */
namespace GALVOTIX.CIM
{
	using System;
	using System.IO;

	/// <summary>
	/// CIMBase is the base class for each manufacture class
	/// </summary>
	public abstract class CIMBase
	{
		/// <summary>
		/// Starts empty with zero capacity, so a read before any grab finds no image data.
		/// </summary>
		protected MemoryStream _JpegImage = new MemoryStream(0); // Keep track of the last image grabbed
		protected object _JpegImageLock = new object();          // Lock access to the last image grabbed

		public string CameraId;

		public abstract string GetSettingsXml();
     	public abstract bool Open();
		public abstract string SetCameraSettingsXml(string settings);
		public abstract string SetCameraSettingsQueryString(string settings);
		public abstract void Close();

		public abstract Stream GetLastBMP();
		public abstract Stream GetLastJpeg();
		
		/// <summary>
		/// Only stores the id and always returns true. It does not call the abstract parameterless
		/// Open().
		/// </summary>
		public bool Open(string Id)
		{
			CameraId = Id;
			return true;
		}

		public virtual bool UseStreamedCapture() { return false;  }
		public virtual bool StartStreaming() { return false; }
		public virtual bool StartBuffering(int preBufferSeconds) { return false; }
		public virtual bool SaveStreamedData(string fileName, string startTime, double durationSeconds) { return false; }
		/// <summary>
		/// The out parameters must be assigned, so the default gives DateTime.MaxValue for both
		/// timestamps and zero frames alongside false.
		/// </summary>
		public virtual bool GetVideoStream(string fileName, out DateTime startTimeStamp, out DateTime endTimeStamp, out int frameCount)
		{
			startTimeStamp = DateTime.MaxValue;
			endTimeStamp = DateTime.MaxValue;
			frameCount = 0;
			return false;
		}
		/// <summary>
		/// Returns true so that stopping succeeds as a no-op when streaming was never supported.
		/// </summary>
		public virtual bool StopStreaming() { return true; }
	}

}
