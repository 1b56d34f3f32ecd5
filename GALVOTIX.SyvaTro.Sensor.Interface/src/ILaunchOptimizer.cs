/*
 * Contract for turning measured golf strokes into simulated or optimal strokes, using the chosen
 * LaunchOptimizationMethod and the Conditions set on the optimizer.
 */
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    public interface ILaunchOptimizer
    {
        LaunchOptimizationMethod OptimizeMethod { get; set; }

        IConditions Conditions { get; set; }
       
        GolfStroke CalculateSimulatedStroke(GolfStroke strokeData);

        GolfStroke CalculateSimulatedStroke(GolfStroke[] strokeDataArray);

        OptimalGolfStroke CalculateOptimalStroke(GolfStroke[] strokeDataArray);
    }
}
