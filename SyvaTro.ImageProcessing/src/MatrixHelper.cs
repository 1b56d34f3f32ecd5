using System;

namespace SyvaTro.ImageProcessing
{
	/// <summary>
	/// Small dense matrix and vector arithmetic on double arrays. Angles are in radians.
	/// </summary>
	public static class MatrixHelper
	{
		public static double[] Multiply(double[,] m, double[] v)
		{
			double[] r = new double[m.GetLength(0)];
			for (int i = 0; i < r.Length; i++)
				for (int j = 0; j < v.Length; j++)
					r[i] += m[i, j] * v[j];
			return r;
		}

		public static double[,] Multiply(double[,] a, double[,] b)
		{
			double[,] r = new double[a.GetLength(0), b.GetLength(1)];
			for (int i = 0; i < a.GetLength(0); i++)
				for (int j = 0; j < b.GetLength(1); j++)
					for (int k = 0; k < a.GetLength(1); k++)
						r[i, j] += a[i, k] * b[k, j];
			return r;
		}

		public static double[] Multiply(double[] v, double f)
		{
			double[] r = new double[v.Length];
			for (int i = 0; i < v.Length; i++)
				r[i] = v[i] * f;
			return r;
		}

		public static double[,] Multiply(double[,] m, double f)
		{
			double[,] r = new double[m.GetLength(0), m.GetLength(1)];
			for (int i = 0; i < m.GetLength(0); i++)
				for (int j = 0; j < m.GetLength(1); j++)
					r[i, j] = m[i, j] * f;
			return r;
		}

		public static double[] Add(double[] a, double[] b)
		{
			double[] r = new double[a.Length];
			for (int i = 0; i < a.Length; i++)
				r[i] = a[i] + b[i];
			return r;
		}

		public static double[,] Add(double[,] a, double[,] b)
		{
			double[,] r = new double[a.GetLength(0), a.GetLength(1)];
			for (int i = 0; i < a.GetLength(0); i++)
				for (int j = 0; j < a.GetLength(1); j++)
					r[i, j] = a[i, j] + b[i, j];
			return r;
		}

		/// <summary>
		/// Element by element product
		/// </summary>
		public static double[] MultiplyElements(double[] a, double[] b)
		{
			double[] r = new double[a.Length];
			for (int i = 0; i < a.Length; i++)
				r[i] = a[i] * b[i];
			return r;
		}

		public static double[,] OuterProduct(double[] a, double[] b)
		{
			double[,] r = new double[a.Length, b.Length];
			for (int i = 0; i < a.Length; i++)
				for (int j = 0; j < b.Length; j++)
					r[i, j] = a[i] * b[j];
			return r;
		}

		public static double InnerProduct(double[] a, double[] b)
		{
			double r = 0;
			for (int i = 0; i < a.Length; i++)
				r += a[i] * b[i];
			return r;
		}

		public static double VectorLength(double[] v)
		{
			return Math.Sqrt(InnerProduct(v, v));
		}

		public static double[] GetRow(double[,] m, int row)
		{
			double[] r = new double[m.GetLength(1)];
			for (int j = 0; j < r.Length; j++)
				r[j] = m[row, j];
			return r;
		}

		/// <summary>
		/// Rotation about the x, y and z axes by angles[0], angles[1] and angles[2], x applied
		/// first: R = Rz * Ry * Rx
		/// </summary>
		public static double[,] GetRotationMatrix(double[] angles)
		{
			double cx = Math.Cos(angles[0]), sx = Math.Sin(angles[0]);
			double cy = Math.Cos(angles[1]), sy = Math.Sin(angles[1]);
			double cz = Math.Cos(angles[2]), sz = Math.Sin(angles[2]);
			double[,] rx = { { 1, 0, 0 }, { 0, cx, -sx }, { 0, sx, cx } };
			double[,] ry = { { cy, 0, sy }, { 0, 1, 0 }, { -sy, 0, cy } };
			double[,] rz = { { cz, -sz, 0 }, { sz, cz, 0 }, { 0, 0, 1 } };
			return Multiply(rz, Multiply(ry, rx));
		}

		/// <summary>
		/// Rotation matrix of a Rodrigues rotation vector (axis times angle); the zero vector gives
		/// the identity
		/// </summary>
		public static double[,] RodriquesTransform(double[] r)
		{
			double theta = VectorLength(r);
			double[,] R = { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };
			if (theta < 1e-15)
				return R;
			double kx = r[0] / theta, ky = r[1] / theta, kz = r[2] / theta;
			double c = Math.Cos(theta), s = Math.Sin(theta), t = 1 - c;
			R[0, 0] = c + t * kx * kx;
			R[0, 1] = t * kx * ky - s * kz;
			R[0, 2] = t * kx * kz + s * ky;
			R[1, 0] = t * ky * kx + s * kz;
			R[1, 1] = c + t * ky * ky;
			R[1, 2] = t * ky * kz - s * kx;
			R[2, 0] = t * kz * kx - s * ky;
			R[2, 1] = t * kz * ky + s * kx;
			R[2, 2] = c + t * kz * kz;
			return R;
		}

		/// <summary>
		/// Radar coordinates (x downrange, y up, z side) to camera axes (x side, y down, z along
		/// the optical axis)
		/// </summary>
		public static double[] CameraRadarConvert(double[] p)
		{
			return new double[] { p[2], -p[1], p[0] };
		}
	}
}
