using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Baseball
{
	/// <summary>
	/// Pitcher profile. It matches the batter fields except for the strike zone heights.
	/// </summary>
	public interface IPitcherConditions : IUserConditions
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
	}
}
