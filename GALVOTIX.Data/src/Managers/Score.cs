using System;

namespace GALVOTIX.Data
{
    /// <summary>
    /// Points of an approach test: a stroke scores by its distance from the pin relative to the
    /// target distance (10 points within 2.5 %, down to 1 point within 20 %), and ten strokes'
    /// points give a handicap (80 points play to scratch; positive is a plus handicap).
    /// </summary>
    public class Score
    {
        private static readonly double[] limits = { 0.025, 0.05, 0.075, 0.10, 0.15, 0.20 };
        private static readonly int[] points = { 10, 8, 6, 4, 2, 1 };
        private readonly double targetDistance;

        public Score(double targetDistance)
        {
            this.targetDistance = targetDistance;
        }

        public int PointFromDistance(double distFromPin)
        {
            double ratio = Math.Abs(distFromPin) / targetDistance;
            for (int i = 0; i < limits.Length; i++)
            {
                if (ratio <= limits[i])
                    return points[i];
            }
            return 0;
        }

        public double Points2HCP(double totalPoints)
        {
            return (totalPoints - 80.0) * 36.0 / 80.0;
        }
    }
}
