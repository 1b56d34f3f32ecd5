/*
 * Sets up a contest for game tests. In a fresh TestDatabase it creates an event with one group
 * holding the named players and makes it EventManager's active event. It then starts the game on a
 * GameControl with the scene's controls registered. Play sends one live point and builds a stroke
 * with FromXml31. The event settings then set the stroke's validity, EventManager caches it, and
 * the game receives it. Frames pumps the message loop until the control has drawn more frames.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Tests.Storage;
using GALVOTIX.Gaming.Games;
using GALVOTIX.RenderMan;
using GALVOTIX.RenderMan.Managers;
using GALVOTIX.RenderMan.UserInterface.Controls;
using GALVOTIX.RenderMan.UserInterface.CustomControls;
using GALVOTIX.RenderMan.UserInterface.CustomControls.GameControls;
using static GALVOTIX.Data.Storage.TMOItemsDS;

namespace GALVOTIX.Gaming.Tests
{
    /// <summary>
    /// A contest as the game windows (017 NTPLDCBaseWindow) run it: an event with its players in the
    /// database made active in EventManager, the game on a GameControl with the scene's 3D controls
    /// registered, and strokes handed to the game after the event's rules have scored them.
    /// </summary>
    internal sealed class ContestGame : IDisposable
    {
        /// <summary>
        /// One owner Guid is shared by every ContestGame, so all events and players are filed under
        /// it.
        /// </summary>
        private static readonly Guid Owner = Guid.NewGuid();
        private readonly TestDatabase database;
        private readonly GameControl gameControl = new GameControl();
        private readonly LDCNTPBase game;
        /// <summary>
        /// Counted by the GameUpdateEvent handler; Frames waits for it to advance.
        /// </summary>
        private int frames;

        /// <summary>
        /// Repeated Init calls keep the first folder instead of making a new one each time.
        /// </summary>
        private static bool ready;

        /// <summary>The program's working folder (settings of Context.Instance) in a temporary folder.</summary>
        public static void Init()
        {
            if (ready)
                return;
            string folder = Path.Combine(Path.GetTempPath(), "syvatro-gaming-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            ApplicationInstanceManager.ApplicationInstanceWorkingFolder = folder;
            ready = true;
        }

        public ContestGame(LDCNTPBase game, EventSettings settings, params string[] playerNames)
        {
            database = new TestDatabase();
            this.game = game;

            EventListProvider events = new EventListProvider();
            // The owner's event table is loaded so that AddNewEvent stores the new row under
            // Owner.
            EventDS.EventTableDataTable eventTable = events.GetEventTable(Owner);
            EventDS.EventTableRow newEvent = eventTable.NewEventTableRow();
            newEvent.EventGuid = Guid.NewGuid();
            newEvent.EventName = "Contest";
            newEvent.UserGuid = Owner;
            newEvent.StartDate = DateTime.Today;
            newEvent.EventSettings = settings.GetAsByteArray();
            events.AddNewEvent(Owner, eventTable, newEvent);
            EventDS.EventGroupDataTable groups = events.GetGroups(newEvent.EventGuid);
            EventDS.EventEventGroupDataTable references = events.GetEventEventGroupTable();
            EventDS.EventGroupRow group = events.GetNewGroup(groups);
            // One group is made, and both the group table and the event-to-group table are
            // persisted before players are added to that group.
            events.AddNewGroup(newEvent.EventGuid, groups, references, group);
            events.PersistEventGroupTable(groups);
            events.PersistEventEventGroupTable(references);

            PlayerListProvider playerList = new PlayerListProvider();
            foreach (string name in playerNames)
            {
                // The player list is reloaded for each name, so each new player goes into a table
                // that holds the ones saved before.
                UsersDataTable list = playerList.GetList(Owner, false);
                User player = playerList.NewPlayer(list);
                player.Name = name;
                playerList.AddNewPlayer(Owner, list, player);
                events.AddPlayerToGroup(player.Guid, group.GroupGuid, newEvent.EventGuid);
            }

            EventManager eventManager = EventManager.Instance;
            // The event table is read again after everything is stored, then the event is made
            // active and its players are taken from it.
            eventManager.EventTable = events.GetEventTable(Owner);
            eventManager.SetActiveEvent(newEvent.EventGuid);
            Players = eventManager.GetPlayerAppearanceList();

            // At least one player name is required; with none, Players[0] throws
            // ArgumentOutOfRangeException.
            game.CurrentPlayer = Players[0];
            game.Initialize("", gameControl);
            // The frame counter is hooked before InitializeEngineInterface, so frames drawn once
            // the engine runs are counted.
            gameControl.GameUpdateEvent += time => frames++;
            gameControl.InitializeEngineInterface("");
            // Controls are looked up by their scene names only after the engine interface is up,
            // and all are registered before Start.
            GuiManager gui = RMLogic.Instance.GuiManager;
            game.RegisterReadyLabel((Label3D)gui.GetControl("readylabel"));
            game.RegisterBestOfGroupLabel((Label3D)gui.GetControl("leaderlabel"));
            game.RegisterEventInfoLabel((Label3D)gui.GetControl("eventInfoLabel"));
            game.RegisterNextPlayerInfoLabel((Label3D)gui.GetControl("nextPlayerInfoLabel"));
            game.RegisterNextPlayerLabels((Label3D)gui.GetControl("nextPlayerLabel"), (Label3D)gui.GetControl("nextPlayerNameLabel"));
            game.RegisterLeaderBoard(Leaderboard);
            game.RegisterScorebox(Scorebox);
            foreach (string name in new[] { "mainMenu", "playerButton", "lbButton", "groupButton" })
                game.RegisterMenuControl(gui.GetControl(name));
            game.RegisterLiveInfoPanel((LiveInfoPanelBase)gui.GetControl("liveinfopanel"));
            game.RegisterTombStone((TombStone3D)gui.GetControl("tombStone"));
            game.Start();
        }

        public List<User> Players { get; private set; }

        /// <summary>
        /// Looked up on every access rather than cached.
        /// </summary>
        public LeaderBoard3DBase Leaderboard
        {
            get { return (LeaderBoard3DBase)RMLogic.Instance.GuiManager.GetControl("leaderboard"); }
        }

        public ScoreBox3DBase Scorebox
        {
            get { return (ScoreBox3DBase)RMLogic.Instance.GuiManager.GetControl("scorebox"); }
        }

        public string State
        {
            // Name of the active state of the game's "MainSM" state machine.
            get { return game.GetStateMachine("MainSM").ActiveState.Name; }
        }

        /// <summary>The player steps up; the game awaits his stroke (or, his shots all played, ends his round).</summary>
        public void ChangePlayer(User player)
        {
            game.ChangePlayer(player);
            Frames(2);
        }

        /// <summary>Lets the game control draw that many frames (each frame updates the game).</summary>
        public void Frames(int count)
        {
            // Waits for count more frames, pumping the message loop so the control can draw. It
            // gives up after ten seconds without error, so callers learn of a stall only from the
            // state they check.
            int until = frames + count;
            DateTime timeout = DateTime.Now.AddSeconds(10);
            while (frames < until && DateTime.Now < timeout)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// The player's stroke landing (flat carry) at distance x (m) and side z (m): the ball is
        /// seen in flight, then the scored stroke arrives.
        /// </summary>
        public Stroke Play(User player, double x, double z)
        {
            ChangePlayer(player);
            // A single live point reaches the game before the stroke, and one frame lets it react.
            game.OnLiveData(new LiveDataEventArgs(new Point3DT(2, 1, 0, 0.1)));
            Frames(1);
            // The XML holds only the current event's Guid as session and the flat-carry landing
            // point; InvariantCulture writes x 150.5 as 150.5, never 150,5.
            string xml = string.Format(CultureInfo.InvariantCulture,
                "<Stroke><IdentifierData.SessionGuid>{0}</IdentifierData.SessionGuid><LandingData.flat.carry.x>{1}</LandingData.flat.carry.x>" +
                "<LandingData.flat.carry.y>0</LandingData.flat.carry.y><LandingData.flat.carry.z>{2}</LandingData.flat.carry.z></Stroke>",
                EventManager.Instance.CurrentEvent.Guid, x, z);
            // The stroke is validated and cached in EventManager before the game sees it.
            Stroke stroke = Stroke.FromXml31(xml, player, null, null);
            EventManager.Instance.CurrentEventSettings.AdjustStrokeValidity(stroke);
            EventManager.Instance.AddStrokeToCache(stroke);
            game.OnNewStroke(stroke);
            Frames(1);
            return stroke;
        }

        public void Dispose()
        {
            // The game is aborted and the active event cleared with the empty Guid before the
            // database holding the event is removed.
            game.Abort();
            gameControl.Dispose();
            EventManager.Instance.SetActiveEvent(Guid.Empty);
            database.Dispose();
        }
    }
}
