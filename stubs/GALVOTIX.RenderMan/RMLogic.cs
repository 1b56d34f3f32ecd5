// Plain stand-in for GALVOTIX.RenderMan's RMLogic (the maker's 3D engine is not here): the engine's
// event system and the 3D user interface of the loaded scene.
using GALVOTIX.RenderMan.Common.Events;
using GALVOTIX.RenderMan.Managers;

namespace GALVOTIX.RenderMan
{
    public class RMLogic
    {
        private static RMLogic instance;

        private RMLogic()
        {
            Events = new EventSystem();
            GuiManager = new GuiManager();
        }

        public static RMLogic Instance
        {
            get
            {
                if (instance == null)
                    instance = new RMLogic();
                return instance;
            }
        }

        public EventSystem Events { get; private set; }
        public GuiManager GuiManager { get; private set; }
    }
}
