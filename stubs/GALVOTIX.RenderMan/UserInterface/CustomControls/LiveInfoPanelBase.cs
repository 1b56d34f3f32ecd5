// Plain stand-in for GALVOTIX.RenderMan's live info panel (the maker's 3D engine is not here): it
// holds the launch data, stroke or text the games show on it.
using GALVOTIX.Data;
using GALVOTIX.RenderMan.UserInterface.Controls;
using GALVOTIX.SyvaTro.Data.Stroke;

namespace GALVOTIX.RenderMan.UserInterface.CustomControls
{
    public class LiveInfoPanelBase : Control3D
    {
        public enum LaunchDataField
        {
            ClubSpeed,
            BallSpeed,
            LDCNTP
        }

        private LaunchDataBase launchData;
        private LaunchDataField launchDataField;
        private Stroke stroke;
        private string caption;
        private string text;

        public LiveInfoPanelBase(string name) : base(name)
        {
        }

        public void DisplayLaunchData(LaunchDataBase launchData, LaunchDataField field)
        {
            this.launchData = launchData;
            launchDataField = field;
        }

        public void DisplayStrokeData(Stroke stroke)
        {
            this.stroke = stroke;
        }

        public void DisplayText(string caption, string text)
        {
            this.caption = caption;
            this.text = text;
        }
    }
}
