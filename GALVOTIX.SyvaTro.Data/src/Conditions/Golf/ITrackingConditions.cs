/*
 * Declares golf tracking geometry: tee and target as vectors and 3D points, a landing height, and
 * radar and user lines.
 */
namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
	public interface ITrackingConditions
	{
		Vector3D TeePosition { get; set; }
		Vector3D TargetPosition { get; set; }
		double LandingHeight { get; set; }

		Point3D TeePosition3D { get; set; }
		Point3D TargetPosition3D { get; set; }
		Point2D RadarLine { get; set; }
		Point2D UserLine { get; set; }
	}
}
