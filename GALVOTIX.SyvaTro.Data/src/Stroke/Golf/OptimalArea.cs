using System;

namespace GALVOTIX.SyvaTro.Data.Stroke.Golf
{
	/// <summary>
	/// The area enclosed by the lowest and the highest optimal trajectory, each a list of
	/// positions in meters. Both start as empty arrays, never null.
	/// </summary>
	[Serializable]
	public class OptimalArea
	{
		private Vector3D[] lowerBound = new Vector3D[0];
		private Vector3D[] upperBound = new Vector3D[0];

		public Vector3D[] LowerBound
		{
			get { return lowerBound; }
			set { lowerBound = value; }
		}

		public Vector3D[] UpperBound
		{
			get { return upperBound; }
			set { upperBound = value; }
		}
	}
}
