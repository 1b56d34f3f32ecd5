using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// One entry of LiveClubFitting's optimizer menu: the launch optimization method it selects.
    /// </summary>
    public class OptimizerMenuItem
    {
        public LaunchOptimizationMethod OptimizerState { get; private set; }

        public OptimizerMenuItem(LaunchOptimizationMethod optimizerState)
        {
            OptimizerState = optimizerState;
        }

        public override string ToString()
        {
            return OptimizerState == LaunchOptimizationMethod.NoOptimization ? "NO OPTIMIZATION" : "OPTIMIZE";
        }
    }
}
