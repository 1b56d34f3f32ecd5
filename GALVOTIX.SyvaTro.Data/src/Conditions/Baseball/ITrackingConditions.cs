namespace GALVOTIX.SyvaTro.Data.Conditions.Baseball
{
	/// <summary>
	/// Holds both a Vector3D and a Point3D form of the tee and target positions. The remarks say XY
	/// for the first pair and XZ for the second, so callers must keep each pair consistent.
	/// </summary>
	public interface ITrackingConditions
	{
		/// <summary>
		/// Tee position in Radar coordinates [m].
		/// </summary>
		/// <remarks>XY point</remarks>
		Vector3D TeePosition { get; set; }
		/// <summary>
		/// Target position in Radar coordinates [m].
		/// </summary>
		/// <remarks>XY point</remarks>
		Vector3D TargetPosition { get; set; }
		/// <summary>
		///	Target height[m].
		/// </summary>
		double LandingHeight { get; set; }
		/// <summary>
		/// Tee position in Radar coordinates [m].
		/// </summary>
		/// <remarks>XZ plane</remarks>
		Point3D TeePosition3D { get; set; }
		/// <summary>
		/// Target position in Radar coordinates [m].
		/// </summary>
		/// <remarks>XZ plane</remarks>
		Point3D TargetPosition3D { get; set; }
		/// <summary>
		/// Radar tracking line [m].
		/// </summary>
		Point2D RadarLine { get; set; }
		/// <summary>
		/// User tracking line [m].
		/// </summary>
		Point2D UserLine { get; set; }
		/// <summary>
		/// Travelled height of the batted ball [m].
		/// </summary>
		/// <remarks>For fly ball, home run and line drive Measured value for ground ball Estimated value</remarks>
		double FlyBallHeight { get; set; }
		/// <summary>
		/// Determnes if short hit tracking has been consitssent throught the entire trajectory.
		/// </summary>
		bool ShortHitTracking { get; set; }
	}
}
