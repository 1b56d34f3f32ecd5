using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
	/// <summary>
	/// Golf player profile. The Mean and Variation pairs hold per-player swing statistics.
	/// </summary>
	public interface IPlayerConditions : IUserConditions
	{
		#region IPlayerConditions

		string Address { get; set; }

		/// <summary>
		/// Gets or sets the birthdate of the player
		/// </summary>
		DateTime BirthDate { get; set; }
		
		double Handicap { get; set; }
		
		string Gender { get; set; }

		
		/// <summary>
		/// Gets or sets the dexterity of the player.
		/// </summary>
		int Dexterity { get; set; }

		/// <summary>
		/// Gets or sets the height of this player.
		/// </summary>
		double Height { get; set; }

		double WristToFloor { get; set; }
		double HandSize { get; set; }
		/// <summary>
		/// The spelling "Lenght" is part of the interface name, and implementers must match it.
		/// </summary>
		double LongestFingerLenght { get; set; }

		double Weight { get; set; }
		string PlayerInterview { get; set; }


		double SwingFactorMean { get; set; }
		double SwingFactorVariation { get; set; }
		/// <summary>
		/// HAOA and VAOA each follow the Mean and Variation pattern.
		/// </summary>
		double HAOAMean { get; set; }
		double HAOAVariation { get; set; }
		double VAOAMean { get; set; }
		double VAOAVariation { get; set; }
		double FaceAngleMean { get; set; }
		double FaceAngleVariation { get; set; }
		double DynamicLoftMean { get; set; }
		double DynamicLoftVariation { get; set; }

		#endregion

	}
}
