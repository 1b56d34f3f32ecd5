using System;

namespace GALVOTIX.SyvaTro.Data.Stroke.Golf
{
	/// <summary>
	/// An optimal value with the range around it that still counts as optimal.
	/// </summary>
	[Serializable]
	public class OptimalParameter
	{
		private double optimal;
		private double minimum;
		private double maximum;

		public double Optimal
		{
			get { return optimal; }
			set { optimal = value; }
		}

		public double Minimum
		{
			get { return minimum; }
			set { minimum = value; }
		}

		public double Maximum
		{
			get { return maximum; }
			set { maximum = value; }
		}
	}
}
