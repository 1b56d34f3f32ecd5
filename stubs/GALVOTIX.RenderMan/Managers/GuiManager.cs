// Plain stand-in for GALVOTIX.RenderMan's GuiManager (the maker's 3D engine is not here): the 3D
// controls of the contest scene (longest drive, nearest the pin) by name, as the game windows ask
// for them; other names give null.
using System.Collections.Generic;
using GALVOTIX.RenderMan.UserInterface.Controls;
using GALVOTIX.RenderMan.UserInterface.CustomControls;
using GALVOTIX.RenderMan.UserInterface.CustomControls.GameControls;

namespace GALVOTIX.RenderMan.Managers
{
    public class GuiManager
    {
        private readonly Dictionary<string, Control3D> controls = new Dictionary<string, Control3D>();

        public GuiManager()
        {
            foreach (string name in new[] { "readylabel", "leaderlabel", "eventInfoLabel", "nextPlayerInfoLabel", "nextPlayerLabel", "nextPlayerNameLabel" })
                Add(new Label3D(name));
            foreach (string name in new[] { "lbButton", "groupButton", "playerButton", "eventButton" })
                Add(new TextButton3D(name));
            Add(new Menu3D("mainMenu"));
            Add(new ScoreBox3DBase("scorebox"));
            Add(new LeaderBoard3DBase("leaderboard"));
            Add(new LiveInfoPanelBase("liveinfopanel"));
            Add(new TombStone3D("tombStone"));
        }

        private void Add(Control3D control)
        {
            controls[control.Name] = control;
        }

        public Control3D GetControl(string name)
        {
            Control3D control;
            return controls.TryGetValue(name, out control) ? control : null;
        }
    }
}
