// Plain stand-in for GALVOTIX.RenderMan's RMEngine (the maker's 3D engine over XNA is not here): the
// engine singleton with its logic, scene, trajectories and a device that draws nothing.
using GALVOTIX.RenderMan.Managers;
using Microsoft.Xna.Framework.Graphics;

namespace GALVOTIX.RenderMan
{
    public class RMEngine
    {
        private static RMEngine instance;

        private RMEngine()
        {
            Device = new GraphicsDevice();
            SceneManager = new SceneManager();
            ApplicationStateHandling = new ApplicationStateHandling();
        }

        public static RMEngine Instance
        {
            get
            {
                if (instance == null)
                    instance = new RMEngine();
                return instance;
            }
        }

        public GraphicsDevice Device { get; private set; }
        public SceneManager SceneManager { get; private set; }
        public ApplicationStateHandling ApplicationStateHandling { get; private set; }

        public RMLogic Logic
        {
            get { return RMLogic.Instance; }
        }

        public RMTrajectory Trajectories
        {
            get { return RMTrajectory.Instance; }
        }

        /// <summary>True once a GameControl has initialised its engine interface.</summary>
        public bool IsInitialized { get; internal set; }
    }

    /// <summary>Which of the engine's applications (live club fitting, longest drive...) is shown.</summary>
    public class ApplicationStateHandling
    {
        private string activeApplication;

        public void ActivateApplication(string applicationName)
        {
            activeApplication = applicationName;
        }
    }
}
