// Plain stand-in for GALVOTIX.RenderMan's RMTrajectory (the maker's 3D engine is not here): the
// trajectories the engine would draw; the stand-in only keeps the average strokes it is given.
using System.Collections.Generic;
using GALVOTIX.Data;
using GALVOTIX.RenderMan.TrajectoryManagement;

namespace GALVOTIX.RenderMan
{
    public class RMTrajectory
    {
        private static RMTrajectory instance;
        private readonly List<Stroke> averageStrokes = new List<Stroke>();

        private RMTrajectory()
        {
            Trajectories = new GolfTrajectoryManager();
        }

        public static RMTrajectory Instance
        {
            get
            {
                if (instance == null)
                    instance = new RMTrajectory();
                return instance;
            }
        }

        public TrajectoryManager Trajectories { get; private set; }

        public void AddAverageStroke(Stroke stroke)
        {
            averageStrokes.Add(stroke);
        }

        public void Clear()
        {
            averageStrokes.Clear();
            Trajectories.ClearLastStroke();
        }
    }
}
