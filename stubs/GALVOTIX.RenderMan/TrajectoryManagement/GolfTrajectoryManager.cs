// Plain stand-in for GALVOTIX.RenderMan's trajectory managers (the maker's 3D engine is not here):
// they hold what the engine would draw of the strokes; nothing is drawn.
namespace GALVOTIX.RenderMan.TrajectoryManagement
{
    public class TrajectoryManager
    {
        public void ClearLastStroke()
        {
        }
    }

    public class GolfTrajectoryManager : TrajectoryManager
    {
        public bool ShowTotalTrajectory { get; set; }
    }
}
