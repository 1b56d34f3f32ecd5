/*
 * Holds one set of ball properties as a mutable, serializable object whose setters tell listeners
 * about edits. Each setter writes its field first and then raises its own Changed event, and only
 * when the new value differs from the stored one. The events are NonSerialized, so subscribers are
 * not written out and a deserialized copy starts with none attached. Identity rests on the Guid
 * alone: Equals and GetHashCode ignore every other field.
 */
using System;
using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.SyvaTro.Data.Conditions.Baseball
{
	[Serializable]
	public class BallConditions : GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBallConditions
	{
		private string name;
		private string type;
		private string category;
		private Guid guid;
		private double mass;
		private double diameter;
		private double inertia;
		private double factorCD;
		private double factorCL;
		private double factorCS;
		private double corNormal;
		private double corTangential;

		[field: NonSerialized()]
		public event EventHandler NameChanged;
		[field: NonSerialized()]
		public event EventHandler TypeChanged;
		[field: NonSerialized()]
		public event EventHandler CategoryChanged;
		[field: NonSerialized()]
		public event EventHandler GuidChanged;
		[field: NonSerialized()]
		public event EventHandler MassChanged;
		[field: NonSerialized()]
		public event EventHandler DiameterChanged;
		[field: NonSerialized()]
		public event EventHandler InertiaChanged;
		[field: NonSerialized()]
		public event EventHandler FactorCDChanged;
		[field: NonSerialized()]
		public event EventHandler FactorCLChanged;
		[field: NonSerialized()]
		public event EventHandler FactorCSChanged;
		[field: NonSerialized()]
		public event EventHandler CorNormalChanged;
		[field: NonSerialized()]
		public event EventHandler CorTangentialChanged;

		/// <summary>
		/// Leaves strings null, numbers zero and the Guid empty; two instances left this way
		/// compare equal because both carry Guid.Empty.
		/// </summary>
		public BallConditions()
		{
		}

		/// <summary>
		/// Copies straight into the fields, so no Changed event fires; a null argument throws
		/// NullReferenceException on the first read.
		/// </summary>
		public BallConditions(IBallConditions ballConditions)
		{
			this.name = ballConditions.Name;
			this.type = ballConditions.Type;
			this.category = ballConditions.Category;
			this.guid = ballConditions.Guid;
			this.mass = ballConditions.Mass;
			this.diameter = ballConditions.Diameter;
			this.inertia = ballConditions.Inertia;
			this.factorCD = ballConditions.FactorCD;
			this.factorCL = ballConditions.FactorCL;
			this.factorCS = ballConditions.FactorCS;
			this.corNormal = ballConditions.CorNormal;
			this.corTangential = ballConditions.CorTangential;
		}
		
		/// <summary>
		/// Any IBallConditions, not only this class, equals this one when the Guids match, even if
		/// every other value differs; anything else, including null, falls back to reference
		/// equality in object.Equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is IBallConditions)
			{
				return this.Guid == (obj as IBallConditions).Guid;
			}
			
			return base.Equals(obj);
		}

		/// <summary>
		/// Hashes the Guid only, matching Equals; changing Guid while the object is a dictionary
		/// key or set member leaves it filed under the old hash, so lookups stop finding it.
		/// </summary>
		public override int GetHashCode()
		{
			return this.guid.GetHashCode();
		}
		
		#region IBallConditions Members

		/// <summary>
		/// Only property declared virtual here, so a subclass may override how Name is stored or
		/// announced.
		/// </summary>
		public virtual string Name
		{
			get { return this.name; }
			set 
			{ 
				// String != compares content, so assigning an equal string, or null over null,
				// raises nothing.
				if (this.name != value)
				{
					this.name = value;
					if (NameChanged != null) { NameChanged(this, EventArgs.Empty); }
				}
			}
		}

		public string Type
		{
			get { return this.type; }
			set 
			{ 
				if (this.type != value)
				{
					this.type = value;
					if (TypeChanged != null) { TypeChanged(this, EventArgs.Empty); }
				}
			}
		}

		public string Category
		{
			get { return this.category; }
			set 
			{ 
				if (this.category != value)
				{
					this.category = value;
					if (CategoryChanged != null) { CategoryChanged(this, EventArgs.Empty); }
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
					this.guid = value;
					if (GuidChanged != null) { GuidChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double Mass
		{
			get { return this.mass; }
			set { 
				// For NaN this test is always true, since NaN never equals itself, so assigning
				// NaN again still raises MassChanged; the same holds for every double property
				// below.
				if (this.mass != value)
				{
					this.mass = value; 
					if (MassChanged != null) { MassChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double Diameter
		{
			get { return this.diameter; }
			set { 
				if (this.diameter != value)
				{
					this.diameter = value; 
					if (DiameterChanged != null) { DiameterChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double Inertia
		{
			get { return this.inertia; }
			set { 
				if (this.inertia != value)
				{
					this.inertia = value; 
					if (InertiaChanged != null) { InertiaChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double FactorCD
		{
			get { return this.factorCD; }
			set { 
				if (this.factorCD != value)
				{
					this.factorCD = value; 
					if (FactorCDChanged != null) { FactorCDChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double FactorCL
		{
			get { return this.factorCL; }
			set { 
				if (this.factorCL != value)
				{
					this.factorCL = value; 
					if (FactorCLChanged != null) { FactorCLChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double FactorCS
		{
			get { return this.factorCS; }
			set { 
				if (this.factorCS != value)
				{
					this.factorCS = value; 
					if (FactorCSChanged != null) { FactorCSChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double CorNormal
		{
			get { return this.corNormal; }
			set { 
				if (this.corNormal != value)
				{
					this.corNormal = value; 
					if (CorNormalChanged != null) { CorNormalChanged(this, EventArgs.Empty); }
				}
			}
		}

		public double CorTangential
		{
			get { return this.corTangential; }
			set { 
				if (this.corTangential != value)
				{
					this.corTangential = value; 
					if (CorTangentialChanged != null) { CorTangentialChanged(this, EventArgs.Empty); }
				}
			}
		}

		#endregion
	}
}
