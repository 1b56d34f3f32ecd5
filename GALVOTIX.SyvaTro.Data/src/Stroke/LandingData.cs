using System;

namespace GALVOTIX.SyvaTro.Data.Stroke
{
	/// <summary>
	/// Contains information on where the ball lands.
	/// </summary>
	[Serializable]
	public class LandingData : BallPosition
	{
		/// <summary>
		/// Constructor that initializes a LandingData with no values.
		/// </summary>
		public LandingData() {}
		
		/// <summary>
		/// Constructor that copies an existing LandingData.
		/// </summary>
		/// <param name="data">The object to copy</param>
		public LandingData(LandingData data) : base(data) {}
	}
}
