namespace GALVOTIX.SyvaTro.Data {
	using System;
	using System.Xml.Serialization;

	/// <summary>
	/// Represents a 2D vector using X/Y co-ordinates.
	/// </summary>
	[Serializable]
	public struct Vector2D {
		#region private fields

		private readonly float x;
		private readonly float y;
		#endregion

		#region constructors
		/// <summary>
		/// Create from two values.
		/// </summary>
		public Vector2D( float x, float y ) {
			this.x = x;
			this.y = y;
		}

		/// <summary>
		/// Create from another vector (copy constructor).
		/// </summary>
		public Vector2D( Vector2D vector ) {
			this.x = vector.X;
			this.y = vector.Y;
		}
		#endregion

		#region public methods
		public override string ToString() {
			// Numbers follow current culture formatting, so the decimal separator depends on
			// locale.
			return "{" + x + ", " + y + "}";
		}
		#endregion

		#region public properties
		public float X {
			get {
				return x;
			}
		}

		public float Y {
			get {
				return y;
			}
		}

		/// <summary>
		/// Derived from X and Y on every read, so it is kept out of XML output.
		/// </summary>
		[XmlIgnore]
		public float Length {
			get {
				// For example, {3, 4} gives 5.
				return Convert.ToSingle( Math.Sqrt( x * x + y * y ) );
			}
		}
		#endregion
	}
}
