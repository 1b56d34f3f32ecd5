using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Baseball
{
	/// <summary>
	/// Baseball field geometry. Units are not declared here, unlike the bat and ball interfaces
	/// that give metres.
	/// </summary>
	public interface IFieldConditions
	{
		/// <summary>
		/// Stadium name [String].
		/// </summary>
		string Name { get; set; }
		/// <summary>
		/// Datbase unique Guid.
		/// </summary>
		Guid Guid { get; set; }
		/// <summary>
		/// Width of home plate.
		/// </summary>
		double HomePlateWidth { get; set; }
		/// <summary>
		/// Length of home plate.
		/// </summary>
		double HomePlateLength { get; set; }
		/// <summary>
		/// Distance between home plate and second base.
		/// </summary>
		double HomePlateToSecondBaseDistance { get; set; }
		/// <summary>
		/// Distance between the bases.
		/// </summary>
		double BaseDistance { get; set; }
		/// <summary>
		/// Infield radii.
		/// </summary>
		double InfieldRadius { get; set; }
		/// <summary>
		/// Field radii.
		/// </summary>
		double FieldRadius { get; set; }
	}
}
