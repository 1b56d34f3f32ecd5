/*
 * Runs the nearest-the-pin window. On load it creates an NTPGame for the current player when none
 * exists, then raises region and event notifications. After a dialog closes it reloads the live
 * engine interface and reactivates the "Nearest the pin" application.
 */
using GALVOTIX.RenderMan;
using System;
using GALVOTIX.Gaming;
using static GALVOTIX.Data.Storage.TMOItemsDS;
using GALVOTIX.Gaming.Games;
using log4net;
using GALVOTIX.Data;
using System.Drawing;

namespace GALVOTIX.Graphics.Windows
{
	internal class NearestThePinWindow : NTPLDCBaseWindow
    {
        protected override void OnLoad(EventArgs e)
        {
            if (game == null)
            {
                // Built only when no game exists yet; later loads keep the same game and player.
                ldcntpgame = new NTPGame();
                ldcntpgame.CurrentPlayer = (User)userManager.CurrentPlayer;
                ((GameImp)ldcntpgame).Initialize("", this.gameControl);
                game = ldcntpgame;
            }

            base.OnLoad(e);

            // Both events carry the current event settings and fire after base.OnLoad.
            RMLogic.Instance.Events.TriggerEvent("CONTEST_REGION_CHANGED", EventManager.Instance.CurrentEventSettings);
            RMLogic.Instance.Events.TriggerEvent("EVENT_CHANGED", EventManager.Instance.CurrentEventSettings);
        }

        protected override void dlgClosed()
        {
            // The live control file is loaded before the application switch, and base.dlgClosed
            // runs last.
            this.gameControl.InitializeEngineInterface(currentApplicationSettings.LiveGameControlFileName);
            RMEngine.Instance.ApplicationStateHandling.ActivateApplication("Nearest the pin");
            RMEngine.Instance.Logic.Events.TriggerEvent("CONTEST_REGION_CHANGED", EventManager.Instance.CurrentEventSettings);
            base.dlgClosed();
        }

        protected override void OnInitObjects()
        {
            base.OnInitObjects();
            InitStat(FormManager.FormType.StatNearestThePin);
        }
    }
}
