using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Baseball
{
	/// <summary>
	/// Baseball bat description. Lengths, diameters and wall thickness are in metres and weight is
	/// in kilograms.
	/// </summary>
	public interface IBatConditions
	{
		/// <summary>
		/// Datbase unique Guid.
		/// </summary>
		Guid Guid { get; set; }
		/// <summary>
		/// Bat brand [string].
		/// </summary>
		string Name { get; set; }
		/// <summary>
		/// Baseball or softball [string].
		/// </summary>
		string Category { get; set; }
		/// <summary>
		/// Bat type [string].
		/// </summary>
		string Type { get; set; }
		/// <summary>
		/// Bat length [m].
		/// </summary>
		double Length { get; set; }
		/// <summary>
		/// Bat weight [kg].
		/// </summary>
		double Weight { get; set; }
		/// <summary>
		/// Diammeter of barrel [m].
		/// </summary>
		double BarrelDiameter { get; set; }
		/// <summary>
		/// Thickness of barrel wall [m].
		/// </summary>
		double WallThickness { get; set; }
		/// <summary>
		/// Determines if a bat is end-loaded or if it is not-end-loaded.
		/// </summary>
		bool EndLoaded { get; set; }
	}
}
