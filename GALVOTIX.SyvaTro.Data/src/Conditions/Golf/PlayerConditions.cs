/*
 * Holds one golf player's identity, body measures, handicap and swing statistics as plain settable
 * properties. The copy constructor rebuilds any IPlayerConditions as this concrete type, taking
 * each property one by one, so a profile from another implementation can be stored and serialized
 * as this one. Equals and GetHashCode both rest on Guid alone, so profiles that differ in every
 * other value still count as the same player in sets and dictionaries.
 */
using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
	/// <summary>
	/// Plain golf player profile, the object GolfConditions holds and serializes in place of any
	/// other IPlayerConditions. Identity is the Guid, as with the baseball and football players.
	/// </summary>
	[Serializable]
	public class PlayerConditions : IPlayerConditions
	{
		public PlayerConditions()
		{
		}

		/// <summary>
		/// Copies every value of the source, which must not be null.
		/// </summary>
		public PlayerConditions(IPlayerConditions conditions)
		{
			// The copy takes the source's Guid, so the new object Equals the source and gives the
			// same hash code, even though it is a separate instance.
			Guid = conditions.Guid;
			Email = conditions.Email;
			Name = conditions.Name;
			GroupGuid = conditions.GroupGuid;
			GroupName = conditions.GroupName;
			ExternalID = conditions.ExternalID;
			IsGeneric = conditions.IsGeneric;
			Address = conditions.Address;
			BirthDate = conditions.BirthDate;
			Handicap = conditions.Handicap;
			Gender = conditions.Gender;
			Dexterity = conditions.Dexterity;
			Height = conditions.Height;
			WristToFloor = conditions.WristToFloor;
			HandSize = conditions.HandSize;
			LongestFingerLenght = conditions.LongestFingerLenght;
			Weight = conditions.Weight;
			PlayerInterview = conditions.PlayerInterview;
			SwingFactorMean = conditions.SwingFactorMean;
			SwingFactorVariation = conditions.SwingFactorVariation;
			HAOAMean = conditions.HAOAMean;
			HAOAVariation = conditions.HAOAVariation;
			VAOAMean = conditions.VAOAMean;
			VAOAVariation = conditions.VAOAVariation;
			FaceAngleMean = conditions.FaceAngleMean;
			FaceAngleVariation = conditions.FaceAngleVariation;
			DynamicLoftMean = conditions.DynamicLoftMean;
			DynamicLoftVariation = conditions.DynamicLoftVariation;
		}

		/// <summary>
		/// Any IPlayerConditions with the same Guid is equal; other objects fall back to reference
		/// equality.
		/// </summary>
		public override bool Equals(object obj)
		{
			// The 'is' test is false for null, so a null argument falls through to base.Equals and
			// returns false rather than throwing.
			if (obj is IPlayerConditions)
			{
				// Only the Guid is compared: two profiles with different Name, Handicap or swing
				// values but the same Guid are equal.
				return this.Guid == (obj as IPlayerConditions).Guid;
			}

			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			// Agrees with Equals, since equal Guids give equal hashes. Because Guid has a public
			// setter, it must not be changed while the object is a key in a hash set or
			// dictionary, or later lookups will miss it.
			return this.Guid.GetHashCode();
		}

		#region IUserConditions Members

		public Guid Guid { get; set; }
		public string Email { get; set; }
		public string Name { get; set; }
		public Guid GroupGuid { get; set; }
		public string GroupName { get; set; }
		public uint ExternalID { get; set; }
		public bool IsGeneric { get; set; }

		#endregion

		#region IPlayerConditions Members

		public string Address { get; set; }
		public DateTime BirthDate { get; set; }
		public double Handicap { get; set; }
		public string Gender { get; set; }
		public int Dexterity { get; set; }
		public double Height { get; set; }
		public double WristToFloor { get; set; }
		public double HandSize { get; set; }
		public double LongestFingerLenght { get; set; }
		public double Weight { get; set; }
		public string PlayerInterview { get; set; }
		public double SwingFactorMean { get; set; }
		public double SwingFactorVariation { get; set; }
		public double HAOAMean { get; set; }
		public double HAOAVariation { get; set; }
		public double VAOAMean { get; set; }
		public double VAOAVariation { get; set; }
		public double FaceAngleMean { get; set; }
		public double FaceAngleVariation { get; set; }
		public double DynamicLoftMean { get; set; }
		public double DynamicLoftVariation { get; set; }

		#endregion
	}
}
