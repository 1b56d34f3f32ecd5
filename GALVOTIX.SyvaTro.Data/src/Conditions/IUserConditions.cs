using System;

namespace GALVOTIX.SyvaTro.Data.Conditions
{
	/// <summary>
	/// Short description of GALVOTIX User Condition.
	/// </summary>
	public interface IUserConditions
	{
		/// <summary>
		/// The global User Guid.
		/// </summary>
		Guid Guid { get; set; }
		/// <summary>
		/// User email address.
		/// </summary>
		string Email { get; set; }
		/// <summary>
		/// Extra identity fields shared by batter, pitcher and golf player conditions.
		/// </summary>
		string Name { get; set; }
		Guid GroupGuid { get; set; }
		string GroupName { get; set; }
		uint ExternalID { get; set; }
		bool IsGeneric { get; set; }
	}
}
