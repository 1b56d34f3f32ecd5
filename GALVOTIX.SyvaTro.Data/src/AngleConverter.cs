/*
 * Turns a Vector3D into two angles in radians: heading from Atan2(Z, X), and the elevation of Y
 * above the X-Z plane, with 0 returned for a zero-length vector.
 */
using System;

namespace GALVOTIX.SyvaTro.Data
{
	internal abstract class AngleConverter
	{
		internal static float ToHorizontalAngle(Vector3D vector)
		{
			return Convert.ToSingle(Math.Atan2(vector.Z, vector.X));
		}

		internal static float ToVerticalAngle(Vector3D vector)
		{
			if (vector.Length > 0.0F)
			{
				return Convert.ToSingle(Math.Atan(vector.Y / Math.Sqrt(vector.X * vector.X + vector.Z * vector.Z)));
			}
			return 0.0F;
		}
	}
}
