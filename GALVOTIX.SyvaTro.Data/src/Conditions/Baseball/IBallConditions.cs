using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Baseball
{
	/// <summary>
	/// Baseball ball physics parameters. The remark values show typical coefficients, not enforced
	/// defaults.
	/// </summary>
	public interface IBallConditions
	{
		/// <summary>
		/// Type or brand of ball [string].
		/// </summary>
		string Name { get; set; }
		/// <summary>
		/// Professional, learning etc.[string]
		/// </summary>
		string Type { get; set; }
		/// <summary>
		/// Baseball, softball [string].
		/// </summary>
		string Category { get; set; }
		/// <summary>
		/// Datbase unique Guid.
		/// </summary>
		Guid Guid { get; set; }
		/// <summary>
		/// Weight [Kg].
		/// </summary>
		/// <remarks>Base ball is 5 oz (0.1417476265 kg).</remarks>
		double Mass { get; set; }
		/// <summary>
		/// Ball diameter[m].
		/// </summary>
		double Diameter { get; set; }
		/// <summary>
		/// Ball moment of inertia [kg*m2].
		/// </summary>
		double Inertia { get; set; }
		/// <summary>
		/// Drag coefficient.
		/// </summary>
		///<remarks>0.35</remarks> 
		double FactorCD { get; set; }
		/// <summary>
		/// Level of lift [0-1].
		/// </summary>
		///<remarks>0.2</remarks> 
		double FactorCL { get; set; }
		/// <summary>
		/// Sidespin.
		/// </summary>
		///<remarks>0</remarks> 
		double FactorCS { get; set; }
		/// <summary>
		/// Coefficient of restitution, Normal component [0-1].
		/// </summary>
		double CorNormal { get; set; }
		/// <summary>
		/// Coefficient of restitution, Tangential component [0-1].
		/// </summary>
		double CorTangential { get; set; }
	}
}
