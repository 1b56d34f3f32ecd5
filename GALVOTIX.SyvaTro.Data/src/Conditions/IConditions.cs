using System;

namespace GALVOTIX.SyvaTro.Data.Conditions
{
	/// <summary>
	/// Conditions for a shot or data xampol.
	/// </summary>
	public interface IConditions
	{
		/// <summary>
		/// The global User ID.
		/// </summary>
		Guid SyvatroOnlineGuid { get; set; }
		/// <summary>
		/// The Globally unique identifier.
		/// </summary>
		Guid UserGuid { get; set; }
		/// <summary>
		/// Unique ID for the shot session.
		/// </summary>
		Guid SessionGuid { get; set; }
		/// <summary>
		/// Type of practice session, competition, practice etc.
		/// </summary>
		string SessionType { get; set; }
		/// <summary>
		/// Type of measure mode, RADAR, PT etc.
		/// </summary>
		string MeasurementMode { get; set; }
		/// <summary>
		/// Type of SW application, AXIS, Gatherer etc.
		/// </summary>
		string ApplicationMode { get; set; }
		/// <summary>
		/// Date and time for capture of sample.
		/// </summary>
		DateTime DateTime { get; set; }
		/// <summary>
		/// Time zone the measure is performed in.
		/// </summary>
		string TimeZone { get; set; }
		/// <summary>
		/// Detailed time zone info.
		/// </summary>
		string TimeZoneInfo { get; set; }
		/// <summary>
		/// Sequence number of shot for the current session.
		/// </summary>
		int SequenceNumber { get; set; }
		/// <summary>
		/// Group the shot is inserted into (batches).
		/// </summary>
		int GroupNumber { get; set; }
		/// <summary>
		/// For filtering purpose this tells if sample should be used to sample trajectory sample if not included in filtered result.
		/// </summary>
		bool UseInStatistics { get; set; }
		/// <summary>
		/// Xml blob length 255.
		/// </summary>
		string DataNote { get; set; }
	}
}
