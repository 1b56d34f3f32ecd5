// Plain stand-in for the radar SDK's launch optimizer (part 020, C++/CLI over the native radar SDK,
// left out of the build). It flies no ball for other launches and weather: it works from the
// measured strokes it is given. The optimal stroke is the stroke that goes farthest by the
// optimize method (Height: apex; Total and Optimize: total, or the carry of a stroke without a
// total; the others: flat carry); its ball speed, spin rate and vertical launch angle are the
// optimal values (SI: m/s, rad/s, rad), each with the strokes' lowest and highest value as range; the trajectory area
// lies between the lowest and the highest measured trajectory. A simulated stroke is the measured
// stroke (of several, the one nearest their average carry). Conditions are kept but change nothing.
using System;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.SyvaTro.Sensor
{
    public class LaunchOptimizer : ILaunchOptimizer
    {
        public LaunchOptimizationMethod OptimizeMethod { get; set; }

        public IConditions Conditions { get; set; }

        public GolfStroke CalculateSimulatedStroke(GolfStroke strokeData)
        {
            return strokeData;
        }

        public GolfStroke CalculateSimulatedStroke(GolfStroke[] strokeDataArray)
        {
            GolfStroke[] carried = Array.FindAll(strokeDataArray, s => s.FlatData.IsValid);
            if (carried.Length == 0)
                return strokeDataArray.Length == 0 ? null : strokeDataArray[0];
            double average = 0;
            foreach (GolfStroke stroke in carried)
                average += stroke.FlatData.Range / carried.Length;
            GolfStroke nearest = carried[0];
            foreach (GolfStroke stroke in carried)
            {
                if (Math.Abs(stroke.FlatData.Range - average) < Math.Abs(nearest.FlatData.Range - average))
                    nearest = stroke;
            }
            return nearest;
        }

        /// <summary>The optimal stroke of the strokes; null when none of them has the quantity optimized.</summary>
        public OptimalGolfStroke CalculateOptimalStroke(GolfStroke[] strokeDataArray)
        {
            GolfStroke best = null;
            foreach (GolfStroke stroke in strokeDataArray)
            {
                double value = Quantity(stroke);
                if (!double.IsNaN(value) && (best == null || value > Quantity(best)))
                    best = stroke;
            }
            if (best == null)
                return null;

            OptimalGolfStroke optimal = new OptimalGolfStroke();
            optimal.DataGuid = Guid.NewGuid();
            optimal.FlightSegment = new FlightSegment(best.FlightSegment);
            optimal.BounceSegments = best.BounceSegments;
            OptimalData data = new OptimalData();
            data.BallSpeed = Parameter(best, strokeDataArray, l => l.BallSpeed);
            data.SpinRate = Parameter(best, strokeDataArray, l => l.SpinRate, 2.0 * Math.PI);
            data.VerticalLaunchAngle = Parameter(best, strokeDataArray, l => l.BallVerticalAngle);
            data.TrajectoryArea = Area(strokeDataArray);
            optimal.OptimalData = data;
            return optimal;
        }

        /// <summary>The quantity the method maximizes, in meters; NaN when the stroke lacks it.</summary>
        private double Quantity(GolfStroke stroke)
        {
            switch (OptimizeMethod)
            {
                case LaunchOptimizationMethod.Height:
                    DataField<Vector3D> apex = stroke.FlightSegment.BallTrajectory.MaxHeight;
                    return apex.IsValid ? apex.Value.Y : double.NaN;
                case LaunchOptimizationMethod.Total:
                case LaunchOptimizationMethod.Optimize:
                    if (stroke.TotalData.IsValid)
                        return stroke.TotalData.Range;
                    goto default;
                default:
                    return stroke.FlatData.IsValid ? stroke.FlatData.Range : double.NaN;
            }
        }

        /// <summary>The optimum of a launch value in SI (factor: the launch data's spin rate in rev/s is given in rad/s).</summary>
        private static OptimalParameter Parameter(GolfStroke best, GolfStroke[] strokes, Func<FlightLaunchData, DataField<float>> field, double factor = 1.0)
        {
            OptimalParameter parameter = new OptimalParameter();
            bool any = false;
            foreach (GolfStroke stroke in strokes)
            {
                DataField<float> value = field(stroke.LaunchData);
                if (!value.HasValue)
                    continue;
                parameter.Minimum = any ? Math.Min(parameter.Minimum, value.Value * factor) : value.Value * factor;
                parameter.Maximum = any ? Math.Max(parameter.Maximum, value.Value * factor) : value.Value * factor;
                any = true;
            }
            if (field(best.LaunchData).HasValue)
                parameter.Optimal = field(best.LaunchData).Value * factor;
            return parameter;
        }

        /// <summary>
        /// The lowest trajectory from launch to landing, then the highest back to launch (so the
        /// two close the area); empty when no stroke carries trajectory points.
        /// </summary>
        private static OptimalArea Area(GolfStroke[] strokes)
        {
            BallPosition[] lowest = null, highest = null;
            foreach (GolfStroke stroke in strokes)
            {
                BallPosition[] points = stroke.FlightSegment.BallTrajectory == null ? null : stroke.FlightSegment.BallTrajectory.PositionList;
                if (points == null || points.Length == 0)
                    continue;
                if (lowest == null || Apex(points) < Apex(lowest))
                    lowest = points;
                if (highest == null || Apex(points) > Apex(highest))
                    highest = points;
            }
            OptimalArea area = new OptimalArea();
            if (lowest != null)
            {
                area.LowerBound = Array.ConvertAll(lowest, p => p.Position);
                area.UpperBound = Array.ConvertAll(highest, p => p.Position);
                Array.Reverse(area.UpperBound);
            }
            return area;
        }

        private static float Apex(BallPosition[] points)
        {
            float apex = float.MinValue;
            foreach (BallPosition point in points)
                apex = Math.Max(apex, point.Position.Y);
            return apex;
        }
    }
}
