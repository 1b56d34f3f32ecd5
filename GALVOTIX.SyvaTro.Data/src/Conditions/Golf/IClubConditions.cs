using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
	/// <summary>
	/// Club-level values stay here, while head and shaft details are reached through the get-only
	/// Head and Shaft.
	/// </summary>
	public interface IClubConditions
	{
		#region IClubConditions

		/// <summary>
		/// Gets the head conditions
		/// </summary>
		IClubHeadConditions Head { get; }

		/// <summary>
		/// Gets the shaft conditions
		/// </summary>
		IClubShaftConditions Shaft { get; }

		/// <summary>
		/// Gets or sets the unique identifier of the club.
		/// </summary>
		Guid Guid { get; set; }

		/// <summary>
		/// Gets or sets the name of club
		/// </summary>
		string Name { get; set; }

		double ClubTotalFlexCPM { get; set; }

		double ClubSwingWeight { get; set; }

		double ClubTotalWeight { get; set; }	
		
		double ClubLie { get; set; }
		/// <summary>
		/// The spelling "Lenght" is part of the contract and is referenced by the obsolete
		/// ShaftLength message, so renaming it breaks implementers.
		/// </summary>
		double ClubLenght { get; set; }
		double ClubFaceAngle { get; set; }


		/// <summary>
		/// Gets or sets any notes linked to the club.
		/// </summary>
		string Notes { get; set; }

		/// <summary>
		/// Gets or sets the IsGeneric flag.
		/// </summary>
		/// <remarks>This flag is true if the club is marked as generic.</remarks>
		bool IsGeneric { get; set; }

		#endregion

		/// <summary>
		/// Obsolete with error set to true, so any use of these members fails to compile.
		/// Implementers must still provide them until they are removed from the interface.
		/// </summary>
		[Obsolete("This is now found under Head.Type", true)]
		string Type { get; set; }

		[Obsolete("This is now found under Head.Category", true)]
		string Category { get; set; }

		

		[Obsolete("This is now found under ClubLenght", true)]
		double ShaftLength { get; set; }

		[Obsolete("This is now found under Head.HeadWeight", true)]
		double ClubHeadMass { get; set; }

		[Obsolete("This is now found under Head.HeadActualLoft", true)]
		double ClubHeadLoft { get; set; }

		[Obsolete("This is now found under Head.HeadFaceWidth", true)]
		double ClubHeadWidth { get; set; }

		[Obsolete("This is now found under Head.HeadFaceHeight", true)]
		double ClubHeadHeight { get; set; }

		[Obsolete("This is now found under Head.HeadDepth", true)]
		double ClubHeadDepth { get; set; }

		[Obsolete("This is now found under Head.HeadRollRadius", true)]
		double ClubHeadFaceRadius { get; set; }

		[Obsolete("This is now found under Head.HeadCORnormal", true)]
		double CorNormal { get; set; }

		[Obsolete("This is now found under Head.HeadCORtangential", true)]
		double CorTangential { get; set; }

		
	}

	/// <summary>
	/// Head geometry and mass properties. COR values are split into normal and tangential
	/// components, as for balls.
	/// </summary>
	public interface IClubHeadConditions
	{
		string HeadType { get; set; }
		string HeadCategory { get; set; }
		string HeadBrand { get; set; }
		string HeadModel { get; set; }
		double HeadModelLoft { get; set; }
		double HeadHoselDiameter { get; set; }
		double HeadActualLoft { get; set; }
		double HeadRollRadius { get; set; }
		double HeadBulgeRadius { get; set; }
		double HeadVerticalMOI { get; set; }
		double HeadHorizontalMOI { get; set; }
		double HeadWeight { get; set; }
		double HeadFaceWidth { get; set; }
		double HeadFaceHeight { get; set; }
		double HeadDepth { get; set; }
		double HeadCORnormal { get; set; }
		double HeadCORtangential { get; set; }
		double HeadVerticalCOG { get; set; }
		double HeadHorizontalCOG { get; set; }




	}

	/// <summary>
	/// Shaft properties. ShaftFlex is text while ShaftFlexCPM is numeric.
	/// </summary>
	public interface IClubShaftConditions
	{
		string ShaftType { get; set; }
		string ShaftCategory { get; set; }
		string ShaftBrand { get; set; }
		string ShaftModel { get; set; }
		string ShaftFlex { get; set; }
		double ShaftTipDiameter { get; set; }
		double ShaftWeight { get; set; }
		double ShaftFlexCPM { get; set; }
		double ShaftTorque { get; set; }
		double ShaftTipDeflection { get; set; }
		double ShaftDeflectionPointFromTip { get; set; }
	}
}
