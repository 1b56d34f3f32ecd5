/*
 * Declares a golf ball as identity strings plus plain doubles for restitution, diameter, drag,
 * lift and spin factors, inertia and mass. It adds Brand, Model, Notes and IsGeneric beyond the
 * baseball ball.
 */
using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
	/// <summary>
	/// This interface represents the conditions for a golf ball.
	/// </summary>
	public interface IBallConditions
	{
		Guid Guid { get; set; }
		string Name { get; set; }
		string Brand { get; set; }
		string Model { get; set; }
		string Category { get; set; }
		string Type { get; set; }
		double CorNormal { get; set; }
		double CorTangential { get; set; }
		double Diameter { get; set; }
		double FactorCD { get; set; }
		double FactorCL { get; set; }
		double FactorCS { get; set; }
		double Inertia { get; set; }
		double Mass { get; set; }
		string Notes { get; set; }
		bool IsGeneric { get; set; } 
	}
}
