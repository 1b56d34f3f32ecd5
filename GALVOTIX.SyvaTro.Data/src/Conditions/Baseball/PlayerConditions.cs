/*
 * Holds one player record that serves as pitcher, batter and user conditions at once, with one
 * Changed event per property. Only Guid, Name, ExternalID and the two strike-zone heights skip the
 * event when the value is unchanged; every other setter stores and raises on each assignment. The
 * events are NonSerialized, so handlers do not travel with the serialized object. Equality and
 * hashing rest on the Guid alone.
 */
using System;
using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.SyvaTro.Data.Conditions.Baseball
{
	[Serializable]
	public class PlayerConditions : IPitcherConditions, IBatterConditions, IUserConditions
	{
		private Guid guid;
		private string email;
		private string name;
		private Guid groupGuid;
		private string groupName;
		private uint externalID;
		private bool isGeneric;
		private string address;
		private DateTime birthDate;
		private string gender;
		private int dexterity;
		private double height;
		private double weight;
		private string playerNotes;
		private double strikeZoneLowerHeight;
		private double strikeZoneUpperHeight;

		[field: NonSerialized()]
		public event EventHandler GuidChanged;
		[field: NonSerialized()]
		public event EventHandler EmailChanged;
		[field: NonSerialized()]
		public event EventHandler NameChanged;
		[field: NonSerialized()]
		public event EventHandler GroupGuidChanged;
		[field: NonSerialized()]
		public event EventHandler GroupNameChanged;
		[field: NonSerialized()]
		public event EventHandler ExternalIDChanged;
		[field: NonSerialized()]
		public event EventHandler IsGenericChanged;
		[field: NonSerialized()]
		public event EventHandler AddressChanged;
		[field: NonSerialized()]
		public event EventHandler BirthDateChanged;
		[field: NonSerialized()]
		public event EventHandler GenderChanged;
		[field: NonSerialized()]
		public event EventHandler DexterityChanged;
		[field: NonSerialized()]
		public event EventHandler HeightChanged;
		[field: NonSerialized()]
		public event EventHandler WeightChanged;
		[field: NonSerialized()]
		public event EventHandler PlayerNotesChanged;
		[field: NonSerialized()]
		public event EventHandler StrikeZoneLowerHeightChanged;
		[field: NonSerialized()]
		public event EventHandler StrikeZoneUpperHeightChanged;

		/// <summary>
		/// Leaves strings null, numbers zero, both Guids empty and BirthDate at DateTime.MinValue.
		/// </summary>
		public PlayerConditions()
		{
		}

		/// <summary>
		/// Copies only the shared identity fields; groupName, the user details and the strike-zone
		/// heights keep their defaults, and no events fire because fields are written directly.
		/// </summary>
		public PlayerConditions(IPitcherConditions conditions)
		{
			this.guid = conditions.Guid;
			this.email = conditions.Email;
			this.name = conditions.Name;
			this.groupGuid = conditions.GroupGuid;
			this.externalID = conditions.ExternalID;
			this.isGeneric = conditions.IsGeneric;
		}

		/// <summary>
		/// Copies the same identity fields as the pitcher overload plus both strike-zone heights;
		/// groupName and the user details still stay at their defaults.
		/// </summary>
		public PlayerConditions(IBatterConditions conditions)
		{
			this.guid = conditions.Guid;
			this.email = conditions.Email;
			this.name = conditions.Name;
			this.groupGuid = conditions.GroupGuid;
			this.externalID = conditions.ExternalID;
			this.isGeneric = conditions.IsGeneric;
			this.strikeZoneLowerHeight = conditions.StrikeZoneLowerHeight;
			this.strikeZoneUpperHeight = conditions.StrikeZoneUpperHeight;
		}
		
		/// <summary>
		/// Only IBatterConditions is tested, so an object implementing IPitcherConditions or
		/// IUserConditions but not IBatterConditions is compared by reference even when its Guid
		/// matches; null yields false.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is IBatterConditions)
			{
				return this.Guid == (obj as IBatterConditions).Guid;
			}
			
			return base.Equals(obj);
		}

		/// <summary>
		/// Hashes the Guid only; changing Guid while the object sits in a hashed collection leaves
		/// it under the stale hash.
		/// </summary>
		public override int GetHashCode()
		{
			return this.guid.GetHashCode();
		}

		#region IPitcherConditions Members

		public Guid Guid
		{
			get { return this.guid; }
			set 
			{ 
				if (this.guid != value)
				{
					this.guid = value;		
					if (GuidChanged != null) { GuidChanged(this, EventArgs.Empty); } 
				}
			}
		}

		public string Email
		{
			get { return this.email; }
			// No equality check: assigning the current value again still raises EmailChanged, and
			// a new EventArgs is allocated each time rather than EventArgs.Empty.
			set { this.email = value; if (EmailChanged != null) { EmailChanged(this, new EventArgs()); } }
		}

		public string Name
		{
			get { return this.name; }
			set 
			{ 
				if (this.name != value)
				{
					this.name = value;
					if (NameChanged != null) { NameChanged(this, EventArgs.Empty); } 
				}
			}
		}

		public Guid GroupGuid
		{
			get { return this.groupGuid; }
			set 
			{ 
				// Written unconditionally, so GroupGuidChanged fires even when the Guid is the
				// same.
				this.groupGuid = value;
				if (GroupGuidChanged != null) { GroupGuidChanged(this, new EventArgs()); }
			}
		}

		public string GroupName
		{
			get { return this.groupName; }
			set 
			{ 
				// groupName is not copied by either constructor, so it only gets a value through
				// this setter.
				this.groupName = value;
				if (GroupNameChanged != null) { GroupNameChanged(this, new EventArgs()); }
			}
		}

		public uint ExternalID
		{
			get { return this.externalID; }
			set 
			{ 
				// uint comparison, so an ExternalID change fires once and repeats of the same
				// number stay silent.
				if (this.externalID != value)
				{
					this.externalID = value;
					if (ExternalIDChanged != null) { ExternalIDChanged(this, EventArgs.Empty); } 
				}
			}
		}

		public bool IsGeneric
		{
			get { return this.isGeneric; }
			set { this.isGeneric = value; if (IsGenericChanged != null) { IsGenericChanged(this, new EventArgs()); } }
		}

		#endregion

		#region IUserConditions Members

		/// <summary>
		/// Each user-detail setter below raises its event on every assignment, whether the value
		/// changed or not.
		/// </summary>
		public string Address
		{
			get { return this.address; }
			set { this.address = value; if (AddressChanged != null) { AddressChanged(this, new EventArgs()); } }
		}

		public DateTime BirthDate
		{
			get { return this.birthDate; }
			set { this.birthDate = value; if (BirthDateChanged != null) { BirthDateChanged(this, new EventArgs()); } }
		}

		public string Gender
		{
			get { return this.gender; }
			set { this.gender = value; if (GenderChanged != null) { GenderChanged(this, new EventArgs()); } }
		}

		public int Dexterity
		{
			get { return this.dexterity; }
			set { this.dexterity = value; if (DexterityChanged != null) { DexterityChanged(this, new EventArgs()); } }
		}

		public double Height
		{
			get { return this.height; }
			set { this.height = value; if (HeightChanged != null) { HeightChanged(this, new EventArgs()); } }
		}

		public double Weight
		{
			get { return this.weight; }
			set { this.weight = value; if (WeightChanged != null) { WeightChanged(this, new EventArgs()); } }
		}

		public string PlayerNotes
		{
			get { return this.playerNotes; }
			set { this.playerNotes = value; if (PlayerNotesChanged != null) { PlayerNotesChanged(this, new EventArgs()); } }
		}

		#endregion

		#region IBatterConditions Members

		public double StrikeZoneLowerHeight
		{
			get { return this.strikeZoneLowerHeight; }
			set { 
				// NaN never equals itself, so assigning NaN again still raises
				// StrikeZoneLowerHeightChanged; the lower and upper heights are set independently
				// of each other.
				if (this.strikeZoneLowerHeight != value)
				{
					this.strikeZoneLowerHeight = value; 
					if (StrikeZoneLowerHeightChanged != null) { StrikeZoneLowerHeightChanged(this, EventArgs.Empty); } 
				}
			}
		}

		public double StrikeZoneUpperHeight
		{
			get { return this.strikeZoneUpperHeight; }
			set { 
				if (this.strikeZoneUpperHeight != value)
				{
					this.strikeZoneUpperHeight = value; 
					if (StrikeZoneUpperHeightChanged != null) { StrikeZoneUpperHeightChanged(this, EventArgs.Empty); } 
				}
			}
		}

		#endregion
	}
}
