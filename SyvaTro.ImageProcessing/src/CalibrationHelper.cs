/*
 * Fits camera and radar geometry to matched points by minimizing reprojection error with a
 * one-sample CMA-ES style random search. Each objective function takes the 3D reference points
 * through a rotation (plus a translation in the two-point case), then optional two-term radial
 * distortion, then the focal length and principal point. It sums the squared pixel distances to
 * the observed image points. GetRotationAngles and TwoPointCalibrate draw Gaussian samples around
 * the current point and keep any sample whose error is no larger. They adapt the step size and a
 * shaping matrix from the smoothed success rate, and TwoPointCalibrate turns its fit into an
 * origin point.
 */
using System;
using System.Drawing;

namespace SyvaTro.ImageProcessing
{
    public class CalibrationHelper
    {
        #region Constants
        private const double R2D = 180.0 / Math.PI;
        private const double D2R = Math.PI / 180.0;
        #endregion

        /// <summary>
        /// Overwritten on every call of BBCalibrationObjectiveFunction with the Z axis rotated by
        /// the full rotation. The optimizer's last call evaluates a candidate that may be rejected,
        /// so afterwards this holds the last sample, not necessarily the returned solution. It is
        /// static and shared by all callers.
        /// </summary>
        public static double[] LastRotation;
        /// <summary>
        /// Set in the same call from the radar angles alone, without CameraRotation.
        /// </summary>
        public static double[] LastRadarRotation;

        #region Obsolete calibration code
        /// <summary>
        /// Returns the sum of squared pixel residuals for rotation x applied to each row of refpts,
        /// compared with the matching row of uv, which needs at least as many rows. Example,
        /// unrectified, with kc = {0.1, 0}, normalized point (0.5, 0), fc[0] = 1000 and cc[0] =
        /// 640: r2 = 0.25, kr = 1.025, xd = 0.5125, xp = 1152.5.
        /// </summary>
        public static double RotationObjectiveFunction(double[] x, double[,] refpts, double[,] uv, double[] fc, double[] cc, double[] kc, bool isImageRectified)
		{
			double sse = 0;
			double[,] Rx = MatrixHelper.GetRotationMatrix(x);

			for (int i = 0; i < refpts.GetLength(0); i++)
			{
				//Transform to camera coordinates
                double[] XYZcam = MatrixHelper.Multiply(Rx, MatrixHelper.GetRow(refpts, i));

				//Normalize the point
				double xn = XYZcam[0] / XYZcam[2];
				double yn = XYZcam[1] / XYZcam[2];

				double xd, yd;
				// kc is read only on this branch, so a rectified call may pass kc as null.
				if (!isImageRectified)
				{
					//Appy distortion parameters
					double r2 = xn * xn + yn * yn;
					double kr = 1 + kc[0] * r2 + kc[1] * r2 * r2;
					xd = xn * kr;
					yd = yn * kr;
				}
				else
				{
					xd = xn;
					yd = yn;
				}

				//Calculate image coordinates
				double xp = fc[0] * xd + cc[0];
				double yp = fc[1] * yd + cc[1];

				//Accumulate the squared error
				sse += (xp - uv[i, 0]) * (xp - uv[i, 0]) + (yp - uv[i, 1]) * (yp - uv[i, 1]);
			}

			return sse;
		}

		/// <summary>
		/// Minimizes RotationObjectiveFunction from x0 and returns the best point found; the
		/// sampling arrays have three entries, matching a three-element x0. It stops after 10000
		/// evaluations, or once both the last improvement and the step size fall below 1e-10, and
		/// then prints the final error and count to the console.
		/// </summary>
		public static double[] GetRotationAngles(double[] x0, double[,] refpts, double[,] uv, double[] fc, double[] cc, double[] kc, bool isImageRectified)
		{
			#region Parameters
			double sigma = 0.1;			// CMA-ES shape covariance
			double tolfun = 1e-10;		// stop if objectivefunction variation < tolfun
			double tolx = 1e-10;		// stop if optimization variables variation < tolx
			int count = 0;				// Count of iterations
			int maxIter = 10000;		// Max count of iterations
			#endregion

			#region CMA-ES parameters
			double[] xmean = x0;                                    // Initial search point
			// With N = 3, lambda = 2.5 and c1 = 2/15, so fadjust2 = 13/15.
			double N = xmean.Length;                                // Count of optimization variables
			double lambda = 1 + N/2;                                // Size of neighborhood
			double mueff = 8.0 / 44.0;                              // Selection (probability?)
			double fbestThreshold = 88.0 / 200.0;                   // Threshold for best fval
			double ccov = 1 / 12.0;                                 // Update constant
			double c1 = 2 / (N * N + 6);                            // Learning rate const
			double sigma0 = 1;                                      // Step size
			double fval = 1e+10;                                    // Function value
			double fvalLast = 1e+10;                                // Previous value of loss function
			double fadjust = Math.Sqrt(1 - c1);                     // Used in calculating next algorithm step
			double fadjust2 = 1 - c1;                               // Used in calculating next algorithm step
			// fbest is an exponentially smoothed success rate; it starts at mueff, the neutral
			// rate where the step-size exponent is zero.
			double fbest = mueff;
			#endregion

			#region Declarations
			double[] XNext;
			double[] xexp;
			double[] v;

            double[] t = new double[3];
			v = t;
            double[] v1 = new double[3];
			xexp = v1;
            double[] v2 = new double[3];
			XNext = v2;
            double[,] v3 = new double[3, 3];
            v3[0, 0] = sigma;
            v3[1, 1] = sigma;
            v3[2, 2] = sigma;
			double[,] B = v3;
			// A fixed seed makes repeated calls with the same input return the same result.
			Random r = new System.Random(666);
			#endregion

			fval = RotationObjectiveFunction(xmean, refpts, uv, fc, cc, kc, isImageRectified);
			count++;

			while (count < maxIter)
			{
				#region Sample point neighborhood
				//Box-Muller transform
				xexp[0] = Math.Sqrt(-2 * Math.Log(r.NextDouble())) * Math.Cos(2 * Math.PI * r.NextDouble());
				xexp[1] = Math.Sqrt(-2 * Math.Log(r.NextDouble())) * Math.Cos(2 * Math.PI * r.NextDouble());
				xexp[2] = Math.Sqrt(-2 * Math.Log(r.NextDouble())) * Math.Cos(2 * Math.PI * r.NextDouble());
				// v is the standard normal sample shaped by B; the candidate is xmean plus v
				// scaled by the global step size sigma0.
				v = MatrixHelper.Multiply(B, xexp);
				XNext = MatrixHelper.Add(xmean, MatrixHelper.Multiply(v, sigma0));
				#endregion

				//Evaluate objectivefunction fval
				double fevalQN = RotationObjectiveFunction(XNext, refpts, uv, fc, cc, kc, isImageRectified);
				count++;

				// Ties count as success, so the search can move across flat regions of the error.
				bool fitnessBest = fevalQN <= fval;
				fbest = (1 - ccov) * fbest + ccov * ((fitnessBest) ? 1 : 0);

				// The exponent is zero when fbest = mueff = 2/11, since mueff/(1 - mueff) = 2/9; a
				// higher rate grows sigma0 and a lower one shrinks it. From 2/11, one success
				// gives fbest = 0.25 and sigma0 times exp(0.0833/2.5) ≈ 1.034, while one failure
				// gives 1/6 and about 0.993.
				sigma0 *= Math.Exp((fbest - ((mueff) / (1.0 - mueff))*(1.0 - fbest)) / lambda);

				if (fitnessBest)
				{
					#region Acceptable position found update variables
					xmean = XNext;
					// fvalLast is the size of the latest improvement, which the stop test compares
					// with tolfun; it changes only on accepted samples.
					fvalLast = Math.Abs(fval - fevalQN);
					fval = fevalQN;

					#region Compute covariance matrix
					// B is reshaped only while the smoothed success rate is below 0.44, so runs of
					// frequent success leave it unchanged.
					if (fbest < fbestThreshold)
					{
						double e = xexp[0] * xexp[0] + xexp[1] * xexp[1] + xexp[2] * xexp[2];
						// Rank-one update of the factor B. The old factor is scaled by sqrt(1 -
						// c1), and a multiple of the outer product of the shaped step v with the
						// raw sample xexp is added, stretching B along the successful direction.
						// Here e is the squared length of the raw sample.
						B = MatrixHelper.Add(MatrixHelper.Multiply(B,fadjust), MatrixHelper.Multiply(MatrixHelper.OuterProduct(v, xexp), fadjust / e * (Math.Sqrt(1 + (1 - fadjust2) * e/fadjust2) - 1)));
					}
					#endregion
					#endregion
				}
				// Both must hold, so a tiny improvement alone does not stop the search while the
				// step size is still large.
				if ((fvalLast < tolfun && sigma0 < tolx))
					break;
			}			

            System.Console.WriteLine("fval={0}, count={1}", fval, count);
			return xmean;
		}
        #endregion

        #region Two point calibration
        /// <summary>
        /// x holds three translation components followed by the azimuth; the translation is
        /// reordered and negated into {-x[2], x[1], -x[0]} before being added to each converted
        /// point. When not rectified, CameraRotation is applied after the radar rotation and kc
        /// supplies distortion; otherwise both are ignored. uv needs at least as many entries as
        /// refpts.
        /// </summary>
        public static double BBCalibrationObjectiveFunction(double[] x, Point3d[] refpts, PointF[] uv, Point2d fc, Point2d cc, double[,] CameraRotation, double[] kc, double alpha, double gamma, bool isImageRectified)
		{
			double sse = 0;
			double azimuth = x[3];
			double[] translationvector = { -x[2], x[1], -x[0] };
            double[] rotationvector = new double[] { alpha, azimuth, -gamma };
			double[,] RXYZ;
			if (isImageRectified)
			{
				RXYZ = MatrixHelper.GetRotationMatrix(rotationvector);
			}
			else
			{
                RXYZ = MatrixHelper.Multiply(CameraRotation, MatrixHelper.GetRotationMatrix(rotationvector));
			}

			// Compute rotated radar "Z-Axis"		
			double[] ZAxis = { 0, 0, 1 };
			LastRotation = MatrixHelper.Multiply(RXYZ, ZAxis);
			#region Added for visuality - has no effect on calibration result
			LastRadarRotation = MatrixHelper.Multiply(MatrixHelper.GetRotationMatrix(rotationvector), ZAxis);
			#endregion

			for (int i = 0; i < refpts.GetLength(0); i++)
			{
				//Radar coordinates
				double[] point3d = (double[])refpts[i];

                //Transform to camera coordinates
                double[] XYZcam = MatrixHelper.Multiply(RXYZ, MatrixHelper.Add(MatrixHelper.CameraRadarConvert(point3d), translationvector));

				//Normalize the point
				double xn = XYZcam[0] / XYZcam[2];
				double yn = XYZcam[1] / XYZcam[2];

				double xd, yd;
				if (!isImageRectified)
				{
					//Appy distortion parameters
					double r2 = xn * xn + yn * yn;
					double kr = 1 + kc[0] * r2 + kc[1] * r2 * r2;
					xd = xn * kr;
					yd = yn * kr;
				}
				else
				{
					xd = xn;
					yd = yn;
				}

				//Calculate image coordinates
				double xp = fc.x * xd + cc.x;
				double yp = fc.y * yd + cc.y;

				//Accumulate the squared error
				sse += (xp - uv[i].X) * (xp - uv[i].X) + (yp - uv[i].Y) * (yp - uv[i].Y);
			}

			return sse;
		}

        /// <summary>
        /// Converts each Point2d to PointF and delegates, so both overloads share one optimization.
        /// </summary>
        public static TwoPointCalibrationResult TwoPointCalibrate(double[] x0, Point3d[] refpts, Point2d[] uv, ImageMetadata metadata)
		{
			PointF[] pv = new PointF[uv.Length];
			for (int i = 0; i < uv.Length; i++)
			{
				pv[i] = (PointF)uv[i];
			}

			return TwoPointCalibrate(x0, refpts, pv, metadata);
		}

        /// <summary>
        /// Fits three translation components and an azimuth starting from x0, then builds the
        /// origin from them. An exception is thrown unless the metadata has radar angles, principal
        /// point and focal lengths, and at least two point pairs of equal count are given. Success
        /// is false when the run ends without both tolerances met, such as after 10000 evaluations.
        /// </summary>
        public static TwoPointCalibrationResult TwoPointCalibrate(double[] x0, Point3d[] refpts, PointF[] uv, ImageMetadata metadata)
		{
			#region Parameters
			double sigma = 0.01;		// CMA-ES shape covariance
			double tolfun = 1e-10;		// stop if objectivefunction variation < tolfun
			double tolx = 1e-10;		// stop if optimization variables variation < tolx
			int count = 0;				// Count of iterations
			int maxIter = 10000;		// Max count of iterations
			#endregion

			#region CMA-ES parameters
			double[] xmean = x0;                                    // Initial search point
			double N = xmean.Length;                                // Count of optimization variables
			double lambda = 1 + N/2;                                // Size of neighborhood
			double mueff = 8.0 / 44.0;                              // Selection (probability?)
			double fbestThreshold = 88.0 / 200.0;                   // Threshold for best fval
			double ccov = 1 / 12.0;                                 // Update constant
			// With N = 4, lambda = 3 and c1 = 2/22 = 1/11.
			double c1 = 2 / (N * N + 6);                            // Learning rate const
			double sigma0 = 1;                                      // Step size
			double fval = 1e+9;                                      // Function value
			double fvalLast = 1e+9;                                  // Previous value of loss function
			double fadjust = Math.Sqrt(1 - c1);                     // Used in calculating next algorithm step
			double fadjust2 = 1 - c1;                               // Used in calculating next algorithm step
			double fbest = mueff;
			#endregion

			#region Declarations
			double[] XNext;
			double[] xexp = new double[4];
			double[] v;

			double[,] B = { { sigma, 0, 0, 0 }, { 0, sigma, 0, 0 }, { 0, 0, sigma, 0 }, { 0, 0, 0, sigma } };
			Random r = new Random(666);
			#endregion

			#region Initialization
			// This check comes before the leveled case because the radar angles are still read
			// when building the result frame below.
			if (metadata.RadarLevelAngles == null)
			{
				throw new Exception("Radarangles not present in image metadata");
			}

			double alpha = metadata.RadarLevelAngles.Elevation;
			double gamma = metadata.RadarLevelAngles.Azimuth;

			// A leveled perspective removes the radar tilt from the objective, but not from the
			// result frame.
			if (metadata.PerspectiveIsLeveled)
			{
				alpha = 0;
				gamma = 0;
			}

			if (metadata.PrincipalPoint == null || metadata.FocalLengthVector == null)
			{
				throw new Exception("Calibration data is not present in image metadata");
			}

			if (refpts.Length < 2 || uv.Length < 2)
			{
				throw new Exception("At least 2 points are required to calibrate");
			}

			if (refpts.Length != uv.Length)
			{
				throw new Exception("There must be the same count of reference and image points");
			}

            double[] rotationVector;

			if (metadata.CameraRotationVector != null)
			{
                rotationVector = (double[])metadata.CameraRotationVector;
			}
			else
			{
                rotationVector = new double[] { 0, 0, 0 };
			}

            // Rx3 takes effect only when CalibrationParameters is present, because the rectified
            // flag below is true when they are null.
            double[,] Rx3 = MatrixHelper.RodriquesTransform(rotationVector);

            double[] ZAxis = { 0, 0, 1 };

            double[] zrot = MatrixHelper.Multiply(Rx3, ZAxis);

            // Distortion parameters double as the rectification flag: null CalibrationParameters
            // means rectified, and kc is then never read.
            fval = BBCalibrationObjectiveFunction(xmean, refpts, uv, metadata.FocalLengthVector, metadata.PrincipalPoint, Rx3, (double[])metadata.CalibrationParameters, alpha, gamma, (metadata.CalibrationParameters == null));
			count++;
			#endregion

			while (count < maxIter)
			{
				#region Sample point neighborhood
				//Box-Muller transform
				xexp[0] = Math.Sqrt(-2 * Math.Log(r.NextDouble())) * Math.Cos(2 * Math.PI * r.NextDouble());
				xexp[1] = Math.Sqrt(-2 * Math.Log(r.NextDouble())) * Math.Cos(2 * Math.PI * r.NextDouble());
				xexp[2] = Math.Sqrt(-2 * Math.Log(r.NextDouble())) * Math.Cos(2 * Math.PI * r.NextDouble());
				xexp[3] = Math.Sqrt(-2 * Math.Log(r.NextDouble())) * Math.Cos(2 * Math.PI * r.NextDouble());
				v = MatrixHelper.Multiply(B, xexp);
				XNext = MatrixHelper.Add(xmean, MatrixHelper.Multiply(v, sigma0));
				#endregion

				//Evaluate objectivefunction fval
				double fevalQN = BBCalibrationObjectiveFunction(XNext, refpts, uv, metadata.FocalLengthVector, metadata.PrincipalPoint, Rx3, (double[])metadata.CalibrationParameters, alpha, gamma, (metadata.CalibrationParameters == null));
				count++;

				bool fitnessBest = fevalQN <= fval;
				fbest = (1 - ccov) * fbest + ccov * ((fitnessBest) ? 1 : 0);

				sigma0 *= Math.Exp((fbest - ((mueff)/(1.0 - mueff))*(1.0 - fbest)) / lambda);

				if (fitnessBest)
				{
					#region Acceptable position found update variables
					xmean = XNext;
					fvalLast = Math.Abs(fval - fevalQN);
					fval = fevalQN;

					#region Compute covariance matrix
					if (fbest < fbestThreshold)
					{
						double e = xexp[0] * xexp[0] + xexp[1] * xexp[1] + xexp[2] * xexp[2] + xexp[3] * xexp[3];
						B = MatrixHelper.Add(MatrixHelper.Multiply(B, fadjust), MatrixHelper.Multiply(MatrixHelper.OuterProduct(v, xexp), fadjust / e * (Math.Sqrt(1 + (1 - fadjust2) * e/fadjust2) - 1)));
					}
					#endregion
					#endregion
				}

				if ((fvalLast <= tolfun && sigma0 <= tolx))
					break;
			}
			bool success = true;

			// Mirrors the stop test, so success is true only when the final improvement and step
			// size are both within tolerance.
			if (fvalLast > tolfun || sigma0 > tolx)
			{
				success = false;
			}

			#region Using the two point calibration values create a reference frame for the calibration
			// The origin is TC plus the negated camera translation rotated by R(ra) first, then
			// R(re), then the fitted azimuth R(ag).
			double[] TC = { xmean[0], xmean[1], xmean[2] };
			double[] translationvector = (double[])metadata.CameraTranslationVector.Multiply(-1);
			double[] ra = { metadata.RadarLevelAngles.Azimuth, 0, 0 }; // Azimuth
			double[] re = { 0, 0, -metadata.RadarLevelAngles.Elevation }; // Elevation
			double[] ag = { 0, xmean[3], 0 };
			
			double[,] T = MatrixHelper.Multiply(MatrixHelper.GetRotationMatrix(ag), MatrixHelper.Multiply(MatrixHelper.GetRotationMatrix(re), MatrixHelper.GetRotationMatrix(ra)));
			Point3d origo = new Point3d(MatrixHelper.Add(TC, MatrixHelper.Multiply(T, translationvector)));
			#endregion

            // The fitted azimuth is returned with its sign flipped.
            return new TwoPointCalibrationResult(origo, -xmean[3], success);
		}
        #endregion

		/// <summary>
		/// Get azimuth and elevation angles for single point
		/// </summary>
		public static Angles2d GetLevelAngles(Point2d p, ImageMetadata metadata)
		{
			// Returned as null when principal point or focal lengths are missing.
			Angles2d ang = null;

			#region Preconditions
			// Only Raw is rejected; every other scale mode proceeds.
			if (metadata.ScaleMode == ScaleMode.Raw)
				throw new Exception("Angles only avilable for undistorted images");
			#endregion

			if (metadata.PrincipalPoint != null && metadata.FocalLengthVector != null)
			{
				// a and e are the per-axis angles of the ray through p from the optical axis. For
				// example, p.x = PrincipalPoint.x + FocalLengthVector.x gives a = atan(1) = π/4.
				double a = Math.Atan((p.x - metadata.PrincipalPoint.x) / metadata.FocalLengthVector.x);
				double e = Math.Atan((p.y - metadata.PrincipalPoint.y) / metadata.FocalLengthVector.y);

				double[] z;
				double[] m = { 0, 0, 1 };
				z = m;

				double x = (p.x - metadata.PrincipalPoint.x) / metadata.FocalLengthVector.x;
				double y = (metadata.PrincipalPoint.y - p.y) / metadata.FocalLengthVector.y;

				if (metadata.RadarLevelAngles != null)
				{
					// With radar angles, z is tilted by the elevation and negated azimuth. Without
					// them z stays on the optical axis and both asin terms are zero, so the result
					// is (a, -e).
					z = MatrixHelper.Multiply(MatrixHelper.GetRotationMatrix(new double[] { metadata.RadarLevelAngles.Elevation, 0, -metadata.RadarLevelAngles.Azimuth }), z);
				}

				// Subtracting the asin of z's components measures the angles from the tilted axis
				// instead of the optical axis; the vertical angle is negated.
				ang = new Angles2d(a - Math.Asin(z[0]), -(e - Math.Asin(z[1])));
			}

			return ang;
		}
    }
}
