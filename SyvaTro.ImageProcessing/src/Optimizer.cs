using System;

namespace SyvaTro.ImageProcessing
{
	/// <summary>
	/// Optimizer implementation using the CMA-ES algorithm
	/// </summary>
	public abstract class Optimizer
	{
		/// <summary>
		/// The objective function to minimize
		/// </summary>
		/// <param name="x">The values of the optimization variables</param>
		/// <returns>The error sum of squares obtained with the given values</returns>
		public abstract double Objfun(double[] x);

		#region Cholesky style
		/// <summary>
		/// Optimizer using the CMA-ES Algorithm
		/// </summary>
		/// <param name="xmean">The initial values of the search point - and the final values after optimization</param>
		/// <param name="fval">The final value of the error</param>
		/// <param name="count">The number of iterations needed for minimization</param>
		public void CmaesCholesky(ref double[] xmean, out double fval, out int count)
		{
			#region Parameters
			// Initial diagonal of the sampling matrix B, applied to every variable.
			double sigma = 0.1;			// Initial value of sigma0
			double tolfun = 1e-10;		// Stop if objectivefunction variation < tolfun
			double tolx = 1e-10;		// Stop if optimization variables variation < tolx
			int maxIter = 100000;		// Max count of iterations
			count = 0;					// Count of iterations
			#endregion

			#region CMA-ES parameters
			// Unlike the copies in CalibrationHelper, N is an int here, so lambda uses 2.0 to
			// avoid integer division. For N = 4 that gives lambda = 3 and c1 = 2/22.
			int N = xmean.Length;                                   // Count of optimization variables
			double lambda = 1 + N / 2.0;                            // Size of neighborhood
			double mueff = 8.0 / 44.0;                              // Selection
			double fbestThreshold = 88.0 / 200.0;                   // No covariance update when fbest exceeds this threshold
			double ccov = 1 / 12.0;                                 // Update constant
			double c1 = 2.0 / ((N * N) + 6);                        // Learning rate const
			double sigma0 = 1;                                      // Scaling of sigma
			double fvalLast = 1e+9;                                 // Previous value of loss function
			double fadjust = Math.Sqrt(1 - c1);                     // Used in calculating next algorithm step
			double fadjust2 = 1 - c1;                               // Used in calculating next algorithm step
			double fbest = mueff;
			#endregion

			#region Declarations
			double[] xnext;
			double[] x_exp = new double[N];
			double[,] B = new double[N,N];

			// Fill diagonal matrix with init value
			for (int i = 0; i < N; i++)
			{
				B[i, i] = sigma;
			}

			// Fixed seed: the same start point and objective always produce the same result.
			Random random = new System.Random(112);
			#endregion

			fval = Objfun(xmean);
			count++;

			while (count < maxIter)
			{
				#region Sample point neighborhood
				//Box-Muller transform (see: http://en.wikipedia.org/wiki/Box%E2%80%93Muller_transform)
				for (int i = 0; i < N; i++)
				{
					x_exp[i] = Math.Sqrt(-2 * Math.Log(random.NextDouble())) * Math.Cos(2 * Math.PI * random.NextDouble());
				}

				double[] v = MatrixHelper.Multiply(B, x_exp);

				//Update x
				xnext = MatrixHelper.Add(xmean, MatrixHelper.Multiply(v, sigma0));
				#endregion

				//Evaluate objectivefunction fval
				double fevalQN = Objfun(xnext);
				count++;

				// Ties count as success, so flat objectives still accept moves.
				bool fitnessBest = fevalQN <= fval;
				fbest = (1 - ccov) * fbest + ccov * ((fitnessBest) ? 1 : 0);

				//Update sigma0
				sigma0 *= Math.Exp((fbest - ((mueff)/(1.0 - mueff))*(1.0 - fbest)) / lambda);

				if (fitnessBest)
				{
					#region Acceptable position found update variables
					xmean = xnext;
					fvalLast = Math.Abs(fval - fevalQN);
					fval = fevalQN;

					#region Compute covariance matrix
					if (fbest < fbestThreshold)
					{
						// Squared length of the sample, which scales the rank-one update of B.
						double e = MatrixHelper.InnerProduct(x_exp, x_exp);
						B = MatrixHelper.Add(MatrixHelper.Multiply(B, fadjust), MatrixHelper.Multiply(MatrixHelper.OuterProduct(v, x_exp), fadjust / e * (Math.Sqrt(1 + (1 - fadjust2) * e/fadjust2) - 1)));
					}
					#endregion
					#endregion
				}

				// Both the last improvement and the step size must be below tolerance. Otherwise
				// the loop ends at maxIter with the best point so far in xmean.
				if ((fvalLast <= tolfun && sigma0 <= tolx))
					break;
			}
		}
		#endregion
	}
}
