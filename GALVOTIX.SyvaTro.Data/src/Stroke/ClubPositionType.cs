using System;

namespace GALVOTIX.SyvaTro.Data.Stroke
{
	/// <summary>
	/// Enumerates the valid values for <see cref="ClubPosition.PositionType"/>.
	/// </summary>
	[Serializable]
	public enum ClubPositionType
	{
		/// <summary>The time is earlier that time of impact.</summary>
		PreImpact = 0,

		/// <summary>The time is later than or equal to the time of impact.</summary>
		PostImpact = 1
	}
}
