// Plain stand-in for GALVOTIX.RenderMan's SceneManager (the maker's 3D engine is not here).
using GALVOTIX.RenderMan.Common;

namespace GALVOTIX.RenderMan.Managers
{
    public class SceneManager
    {
        public SceneManager()
        {
            SceneGraph = new SceneGraph();
        }

        public SceneGraph SceneGraph { get; private set; }
    }
}
