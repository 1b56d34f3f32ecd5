using System;

namespace GALVOTIX.SyvaTro.Data.Conditions
{
	/// <summary>
	/// Short description of IRadarConditions interface.
	/// </summary>
	public interface IRadarConditions
	{
		#region IRadarConditions Members
		/// <summary>
		/// Radar Bearing [Rad].
		/// </summary>
		double RadarBearing { get; set; }
		/// <summary>
		/// Short name of radar used [String - max 20 char].
		/// </summary>
		string BearingName { get; set; }
		#endregion
	}
}
