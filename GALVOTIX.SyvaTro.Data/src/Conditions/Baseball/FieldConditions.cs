/*
 * Holds the dimensions of a baseball field as a mutable, serializable object. Setters store the
 * value and then raise the matching Changed event only when it actually changes, while the
 * NonSerialized events keep subscribers out of the serialized form. Equality and hashing use only
 * the Guid, so two objects with different measurements but one Guid are treated as the same field.
 */
using System;
using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.SyvaTro.Data.Conditions.Baseball
{
	[Serializable]
	public class FieldConditions : IFieldConditions
	{
		private string name;
		private Guid guid;
		private double homePlateWidth;
		private double homePlateLength;
		private double homePlateToSecondBaseDistance;
		private double baseDistance;
		private double infieldRadius;
		private double fieldRadius;

		[field: NonSerialized()]
		public event EventHandler NameChanged;
		[field: NonSerialized()]
		public event EventHandler GuidChanged;
		[field: NonSerialized()]
		public event EventHandler HomePlateWidthChanged;
		[field: NonSerialized()]
		public event EventHandler HomePlateLengthChanged;
		[field: NonSerialized()]
		public event EventHandler HomePlateToSecondBaseDistanceChanged;
		[field: NonSerialized()]
		public event EventHandler BaseDistanceChanged;
		[field: NonSerialized()]
		public event EventHandler InfieldRadiusChanged;
		[field: NonSerialized()]
		public event EventHandler FieldRadiusChanged;

		/// <summary>
		/// All distances start at zero and the Guid at Guid.Empty; the setters accept any double,
		/// including negatives.
		/// </summary>
		public FieldConditions()
		{
		}

		/// <summary>
		/// Field-by-field copy that bypasses the setters, so the new object starts with no handlers
		/// and raises no events; the copy shares the source's Guid and therefore equals it.
		/// </summary>
		public FieldConditions(IFieldConditions conditions)
		{
			this.name = conditions.Name;
			this.guid = conditions.Guid;
			this.homePlateWidth = conditions.HomePlateWidth;
			this.homePlateLength = conditions.HomePlateLength;
			this.homePlateToSecondBaseDistance = conditions.HomePlateToSecondBaseDistance;
			this.baseDistance = conditions.BaseDistance;
			this.infieldRadius = conditions.InfieldRadius;
			this.fieldRadius = conditions.FieldRadius;
		}

		/// <summary>
		/// Matches any IFieldConditions by Guid; for other types, or null, object.Equals applies,
		/// which is reference equality.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is IFieldConditions)
			{
				return this.Guid == (obj as IFieldConditions).Guid;
			}
			
			return base.Equals(obj);
		}

		/// <summary>
		/// Derived from the same Guid that Equals compares, so equal objects hash alike; changing
		/// Guid after adding the object to a hashed collection hides it from lookup.
		/// </summary>
		public override int GetHashCode()
		{
			return this.guid.GetHashCode();
		}
		
		#region IFieldConditions Members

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

		public Guid Guid
		{
			get { return this.guid; }
			set 
			{ 
				if (this.guid != value)
				{
					// Raised after the store, so a GuidChanged handler already reads the new Guid
					// and hash code.
					this.guid = value;
					if (GuidChanged != null) { GuidChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double HomePlateWidth
		{
			get { return this.homePlateWidth; }
			set 
			{ 
				if (this.homePlateWidth != value)
				{
					this.homePlateWidth = value; 
					if (HomePlateWidthChanged != null) { HomePlateWidthChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double HomePlateLength
		{
			get { return this.homePlateLength; }
			set 
			{ 
				if (this.homePlateLength != value)
				{
					this.homePlateLength = value; 
					if (HomePlateLengthChanged != null) { HomePlateLengthChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double HomePlateToSecondBaseDistance
		{
			get { return this.homePlateToSecondBaseDistance; }
			set 
			{ 
				if (this.homePlateToSecondBaseDistance != value)
				{
					this.homePlateToSecondBaseDistance = value; 
					if (HomePlateToSecondBaseDistanceChanged != null) { HomePlateToSecondBaseDistanceChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double BaseDistance
		{
			get { return this.baseDistance; }
			set 
			{ 
				if (this.baseDistance != value)
				{
					this.baseDistance = value; 
					if (BaseDistanceChanged != null) { BaseDistanceChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double InfieldRadius
		{
			get { return this.infieldRadius; }
			set 
			{ 
				if (this.infieldRadius != value)
				{
					this.infieldRadius = value; 
					if (InfieldRadiusChanged != null) { InfieldRadiusChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double FieldRadius
		{
			get { return this.fieldRadius; }
			set 
			{ 
				// NaN never equals itself, so setting NaN again still passes this test and raises
				// FieldRadiusChanged; every double setter here behaves alike.
				if (this.fieldRadius != value)
				{
					this.fieldRadius = value; 
					if (FieldRadiusChanged != null) { FieldRadiusChanged(this, EventArgs.Empty); }
				}
			}
		}

		#endregion
	}
}
