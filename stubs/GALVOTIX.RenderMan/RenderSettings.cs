// Plain stand-in for GALVOTIX.RenderMan's RenderSettings (the maker's 3D engine is not here).
namespace GALVOTIX.RenderMan.RendererSystem
{
    public class RenderSettings
    {
        private static RenderSettings instance;

        public static RenderSettings Instance
        {
            get
            {
                if (instance == null)
                    instance = new RenderSettings();
                return instance;
            }
        }

        public bool RenderTrajectories { get; set; }
    }
}
