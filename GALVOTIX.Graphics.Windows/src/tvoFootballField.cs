using System.Drawing;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// View object of the football field as calibrated: the ball spot and the radar of the
    /// FootballCalibrationToolset, drawn in whichever trajectory view it is added to.
    /// </summary>
    public class tvoFootballField : ITrajectoryViewObject
    {
        private FootballCalibrationToolset toolset;

        public tvoFootballField(FootballCalibrationToolset toolset)
        {
            this.toolset = toolset;
        }

        public bool Visible { get; set; } = true;

        public void Draw(System.Drawing.Graphics graphics, TrajectoryViewObjectParameters parameters)
        {
            if (!Visible || toolset == null)
                return;
            if (toolset.BallLocationPoint3D != null)
                toolset.BallLocationPoint3D.Draw(graphics, parameters);
            if (toolset.RadarLocationPoint3D != null)
                toolset.RadarLocationPoint3D.Draw(graphics, parameters);
        }
    }
}
