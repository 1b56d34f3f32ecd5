using System;

namespace GALVOTIX.SyvaTro.Data.Stroke.Golf
{
	/// <summary>
	/// A golf stroke that also holds optimal data
	/// </summary>
	[Serializable]
	public class OptimalGolfStroke : GolfStroke
	{
		/// <summary>Fired when OptimalData has changed</summary>
		[field:NonSerialized]
		public event EventHandler OptimalDataChanged;

		/// <summary>The optimal data of this stroke</summary>
		private OptimalData optimalData;

		/// <summary>
		/// Constructor
		/// </summary>
		public OptimalGolfStroke() : base()
		{
			// A default stroke always starts with a non-null OptimalData.
			optimalData = new OptimalData();
		}
		
		/// <summary>
		/// Constructor that copies another existing OptimalGolfStroke
		/// </summary>
		/// <param name="optimalStroke">The OptimalGolfStroke to copy</param>
		public OptimalGolfStroke(OptimalGolfStroke optimalStroke) : base(optimalStroke ?? throw new ArgumentNullException("optimalStroke"))
		{
			// The golf stroke is copied as GolfStroke copies it; the OptimalData object is shared,
			// like the bounce segments.
			optimalData = optimalStroke.optimalData;
		}
		
		/// <summary>The OptimalData of this stroke</summary>
		public OptimalData OptimalData
		{
			get{ return optimalData; }
			set 
			{ 
				optimalData = value;
				if (OptimalDataChanged != null) OptimalDataChanged(this, EventArgs.Empty); 
			}
		}
	}
}
