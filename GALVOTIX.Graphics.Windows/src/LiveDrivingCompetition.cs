/*
 * Runs the live driving competition window. On load it builds and initializes an LDCPrototype game
 * when none exists, then raises region and event notifications. When a dialog closes it restores
 * the live engine interface and application state.
 */
using GALVOTIX.RenderMan;
using static GALVOTIX.Data.Storage.TMOItemsDS;
using GALVOTIX.Gaming;
using GALVOTIX.Gaming.Games;
using log4net;
using System;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Windows
{
	internal class LiveDrivingCompetition : NTPLDCBaseWindow
    {
        protected override void OnLoad(EventArgs e)
        {
            if (game == null)
            {
                // Only a load without a game builds one, so the player and club below are set just
                // that once; later loads reuse the existing game.
                ldcntpgame = new LDCPrototype();
                ldcntpgame.CurrentPlayer = (User)userManager.CurrentPlayer;
                ((GameImp)ldcntpgame).Initialize("", this.gameControl);
                userManager.SetCurrentClub(new Guid("00000000-0000-0000-0001-000000000000"));
                // Stored in game before base.OnLoad runs, so the base window sees the new game.
                game = ldcntpgame;
            }

            base.OnLoad(e);

            // Raised after base.OnLoad, passing the current event settings.
            RMLogic.Instance.Events.TriggerEvent("CONTEST_REGION_CHANGED", EventManager.Instance.CurrentEventSettings);
            RMLogic.Instance.Events.TriggerEvent("EVENT_CHANGED", EventManager.Instance.CurrentEventSettings);
        }

        protected override void dlgClosed()
        {
            // The live control file is reloaded before the application is reactivated and the
            // region event is raised, and base handling comes last.
            this.gameControl.InitializeEngineInterface(currentApplicationSettings.LiveGameControlFileName);
            RMEngine.Instance.ApplicationStateHandling.ActivateApplication("LongestDriveLive");
            RMLogic.Instance.Events.TriggerEvent("CONTEST_REGION_CHANGED", EventManager.Instance.CurrentEventSettings);
            base.dlgClosed();
        }

        protected override void OnInitObjects()
        {
            base.OnInitObjects();
            InitStat(FormManager.FormType.StatDrivingCompetition);
        }
    }
}
