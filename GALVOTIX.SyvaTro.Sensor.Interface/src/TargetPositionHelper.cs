/*
 * Estimates a target's ground-plane position from the tee position, a range and the camera pixel
 * where the target appears. It converts the pixel to angles through the camera.
 */
using System.Drawing;
using System;
using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    public abstract class TargetPositionHelper
    {
        public static Vector3D CalculateTargetPosition(Vector3D teePosition, float targetDistance, ICamera camera, Point cameraTargetPixel)
        {
            if (targetDistance > 0)
            {
                PointF cameraTargetAngle = camera.ConvertPixel2Angle(cameraTargetPixel);

                double distanceTee2Target = Math.Sqrt(Math.Pow(teePosition.X, 2) + Math.Pow(teePosition.Z, 2));
                // Treats radar, tee and target as a triangle: the angle at the radar is π minus
                // the camera X angle minus an arcsine term.
                double angleTee2Target = Math.PI - cameraTargetAngle.X - Math.Asin(Math.Sin(cameraTargetAngle.Y) / targetDistance * distanceTee2Target);
                // The law of cosines gives the horizontal radar-to-target distance.
                float targetDistanceXZ = Convert.ToSingle(Math.Sqrt(Math.Pow(targetDistance, 2) + Math.Pow(distanceTee2Target, 2) - 2 * targetDistance * distanceTee2Target * Math.Cos(angleTee2Target)));
                float dx = Convert.ToSingle(Math.Cos(-cameraTargetAngle.X));
                float dz = Convert.ToSingle(Math.Sin(-cameraTargetAngle.X));
                // Y is fixed at 0 and Z is negated, so the point lies along the camera X angle.
                return new Vector3D(targetDistanceXZ * dx, 0, -targetDistanceXZ * dz);
            }
            // A zero or negative range throws instead of reaching the division.
            throw new RadarException("Invalid target range!");
        }
    }
}
