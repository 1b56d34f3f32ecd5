using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
	/// <summary>
	/// Implicit values 0 to 2 in the listed order. Reordering would change serialized values.
	/// </summary>
	[Serializable]
	public enum GroundType
	{
		/// <summary>
		/// Soft ground type occurs after heavy rainfall, often placed at the end of the fairway in order to stop too powerful drivers.
		/// </summary>
		SOFT, 
		/// <summary>
		/// Normal ground type. 
		/// </summary>
		NORMAL, 
		/// <summary>
		/// Hard ground type occurs after severe drought, often also synonymous with "roll" as it increases the roll of any kind of play.
		/// </summary>
		HARD,
		/// <summary>
		/// The names the GUI (017) uses, the same values as above.
		/// </summary>
		Soft = SOFT,
		Normal = NORMAL,
		Hard = HARD
	};
}
