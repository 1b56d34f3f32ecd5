using System;

namespace GALVOTIX.SyvaTro.Data.Stroke.Golf
{
	/// <summary>
	/// The optimal launch for a player and club as worked out by the launch optimizer: the three
	/// launch parameters with their ranges and the area the optimal trajectories fill.
	/// </summary>
	[Serializable]
	public class OptimalData
	{
		private OptimalParameter ballSpeed = new OptimalParameter();
		private OptimalParameter spinRate = new OptimalParameter();
		private OptimalParameter verticalLaunchAngle = new OptimalParameter();
		private OptimalArea trajectoryArea = new OptimalArea();

		/// <summary>Ball speed in m/s</summary>
		public OptimalParameter BallSpeed
		{
			get { return ballSpeed; }
			set { ballSpeed = value; }
		}

		/// <summary>Spin rate</summary>
		public OptimalParameter SpinRate
		{
			get { return spinRate; }
			set { spinRate = value; }
		}

		/// <summary>Vertical launch angle in radians</summary>
		public OptimalParameter VerticalLaunchAngle
		{
			get { return verticalLaunchAngle; }
			set { verticalLaunchAngle = value; }
		}

		/// <summary>Lower and upper bound of the optimal trajectories</summary>
		public OptimalArea TrajectoryArea
		{
			get { return trajectoryArea; }
			set { trajectoryArea = value; }
		}
	}
}
