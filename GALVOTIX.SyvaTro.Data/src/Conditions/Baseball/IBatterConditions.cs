using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Baseball
{
	/// <summary>
	/// Batter profile plus the strike zone band. StrikeZoneLowerHeight is expected below
	/// StrikeZoneUpperHeight, both in metres.
	/// </summary>
	public interface IBatterConditions : IUserConditions
	{
		/// <summary>
		/// User address [string].
		/// </summary>
		string Address { get; set; }
		/// <summary>
		/// User birthday [Date].
		/// </summary>
		DateTime BirthDate { get; set; }
		/// <summary>
		/// Gender of the user [string]
		/// </summary>
		string Gender { get; set; }
		/// <summary>
		/// User dexterity [Btemp 0 = right, 1 = left].
		/// </summary>
		int Dexterity { get; set; }
		/// <summary>
		/// User height [m].
		/// </summary>
		double Height { get; set; }
		/// <summary>
		/// User weight [kg].
		/// </summary>
		double Weight { get; set; }
		/// <summary>
		/// Player notes field[string].
		/// </summary>
		string PlayerNotes { get; set; }
		/// <summary>
		/// Height of the lower position border of the strike zone [m].
		/// </summary>
		double StrikeZoneLowerHeight { get; set; }
		/// <summary>
		/// Height of the upper position border of the strike zone [m].
		/// </summary>
		double StrikeZoneUpperHeight { get; set; }
	}
}
