/*
 * Hosts a live golf game in a Windows Forms window, with a full-size game control and a player
 * picker and on-screen keyboard laid over it. OnLoad subscribes named engine events to handlers,
 * centres the overlays, then calls dlgClosed, which also runs after every dialog closes: it
 * re-registers the 3D GUI controls with the game, starts or resumes it, and picks a current player
 * or shows the picker. dlgOpen pauses the game while a dialog is open. Menu handlers collapse the
 * main menu, pause the game and open a form. The radar workflow only runs while a flag is set by
 * game requests and the game is not paused. LiveSyvatroGameWindow creates the game before the base
 * OnLoad runs and loads its engine interface before the base dlgClosed runs.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using GALVOTIX.Data;
using static GALVOTIX.Data.Context;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Conditions;
using static GALVOTIX.Data.Storage.TMOItemsDS;
using GALVOTIX.Gaming.Games;
using GALVOTIX.Gaming;
using GALVOTIX.RenderMan;
using GALVOTIX.RenderMan.Common;
using GALVOTIX.RenderMan.Managers;
using GALVOTIX.RenderMan.UserInterface.Controls;
using GALVOTIX.RenderMan.UserInterface.CustomControls;
using GALVOTIX.RenderMan.Common.Events;
using GALVOTIX.RenderMan.TrajectoryManagement;
using GALVOTIX.RenderMan.UserInterface.CustomControls.GameControls;
using GALVOTIX.Graphics.Controls.EventControls;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Shared base for the live game windows. A subclass must assign ldcntpgame and game before
    /// calling base.OnLoad, because dlgClosed uses ldcntpgame at load time outside design mode.
    /// </summary>
    public class NTPLDCBaseWindow : BaseFormLiveGaming
    {
        #region Members

        /// <summary>
        /// The running game seen through its LDCNTPBase API. In LiveSyvatroGameWindow it holds the
        /// same object as the inherited game field, so pausing one pauses the other.
        /// </summary>
        protected LDCNTPBase ldcntpgame;  
        /// <summary>
        /// Created in OnLoad, and only at runtime. DisconnectListeners removes every subscription
        /// made through it.
        /// </summary>
        private IEventFilter eventFilter;
        /// <summary>
        /// Radar workflow gate. It starts false, GAME_RADAR_START_REQUEST sets it and
        /// GAME_RADAR_STOP_REQUEST clears it, and OnWorkflow combines it with the base result by
        /// AND.
        /// </summary>
        private bool workflow = false;
        private IContainer components;
        protected GameControl gameControl;
        /// <summary>
        /// Many handlers test whether the picker is visible, and showing or hiding it also pauses
        /// or resumes the game.
        /// </summary>
        private QuickPlayer quickPlayer;
        /// <summary>
        /// Always shown and hidden together with quickPlayer.
        /// </summary>
        private Keyboard keyboard;

        #endregion

        #region Constructor/Destructor
        public NTPLDCBaseWindow()
        {
            InitializeComponent();
            // Set here rather than earlier because quickPlayer is only created inside
            // InitializeComponent.
            this.quickPlayer.HitScreenMode = true;
        }
        #endregion

        #region Disconnect

        /// <summary>
        /// Undoes the subscriptions made in OnLoad. Removing with a new delegate instance works
        /// because delegates compare equal when their target and method match.
        /// </summary>
        protected override void DisconnectListeners()
        {
            this.gameControl.MouseMove -= new MouseEventHandler(this.gameControl_MouseMove);
            this.gameControl.KeyDown -= new KeyEventHandler(this.gameControl_KeyDown);

            eventFilter.UnsubscribeAll();
            base.DisconnectListeners();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Picks the session type from the window's runtime type and returns the key fields for
        /// stroke grouping.
        /// </summary>
        protected override string[] OnInitStrokeManager(out SessionType newSessionType)
        {
            // This compares exact types, so a class derived from either window falls through to
            // LiveSyvatroGame. Strokes are keyed by player and group.
            if (this.GetType() == typeof(LiveDrivingCompetition))
            {
                newSessionType = SessionType.LiveDrivingCompetition;
            }
            else if (this.GetType() == typeof(NearestThePinWindow))
            {
                newSessionType = SessionType.NTPLDCGame;
            }
            else
            {
                newSessionType = SessionType.LiveSyvatroGame;
            }
            return new String[]{ "PlayerGuid", "GroupGuid" };
        }

        protected override void OnActivated(EventArgs e)
        {
            // Restarts the radar each time the window gains focus, before the base activation
            // logic runs.
            this.StartRadar();
            base.OnActivated(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Puts the game control above the other controls first, so that the overlays brought
            // to front further down end up on top of it.
            this.gameControl.BringToFront();
            this.gameControl.MouseMove += new MouseEventHandler(this.gameControl_MouseMove);
            this.gameControl.KeyDown += new KeyEventHandler(this.gameControl_KeyDown);
            
            // Engine events and picker wiring are skipped in the designer, where no engine
            // instance runs.
            if (!this.DesignMode)
            {
                eventFilter = RMLogic.Instance.Events.RegisterEventListener(this);
                eventFilter.Subscribe("PLAYERBUTTON_RELEASED", new CallbackMethod(OnPlayerButtonPressed));
                // The event button and the menu's event entry both open the same event form.
                eventFilter.Subscribe("EVENTBUTTON_RELEASED", new CallbackMethod(ShowEventForm));
                eventFilter.Subscribe("LBBUTTON_RELEASED", new CallbackMethod(OnLeaderBoardButtonPressed));
                eventFilter.Subscribe("MAINMENU_UNCOLLAPSED", new CallbackMethod(OnMenuUncollapsed));
                eventFilter.Subscribe("MAINMENU_COLLAPSED", new CallbackMethod(OnMenuCollapsed));
                eventFilter.Subscribe("MAINMENU_STATISTICS_RELEASED", new CallbackMethod(OnMenuStatisticsRelease));
                eventFilter.Subscribe("MAINMENU_EVENT_RELEASED", new CallbackMethod(ShowEventForm));
                eventFilter.Subscribe("MAINMENU_BALL_RELEASED", new CallbackMethod(OnBallButtonPressed));
                eventFilter.Subscribe("MAINMENU_CLUB_RELEASED", new CallbackMethod(OnClubButtonPressed));
                eventFilter.Subscribe("MAINMENU_SETUP_RELEASED", new CallbackMethod(OnMenuSetupRelease));
                eventFilter.Subscribe("MAINMENU_END_RELEASED", new CallbackMethod(OnMenuEndRelease));
                eventFilter.Subscribe("GAME_RADAR_STOP_REQUEST", new CallbackMethod(OnGameRadarStopRequest));
                eventFilter.Subscribe("GAME_RADAR_START_REQUEST", new CallbackMethod(OnGameRadarStartRequest));
                this.quickPlayer.ButtonOk.Click += new EventHandler(this.QuickPlayerOk_Click);
                this.quickPlayer.ButtonCancel.Click += new EventHandler(this.QuickPlayerCancel_Click);
                this.quickPlayer.BringToFront();
                this.keyboard.BringToFront();
                // Hides the picker and resumes the game at start-up. The dlgClosed call below
                // shows the picker again if no usable player is found.
                HideQuickPlayer();
            }

            // Centres the picker in the form's outer Size. For example, a 1440 by 900 form and a
            // 600 by 400 picker give (720-300, 450-200) = (420, 250).
            quickPlayer.Location = new Point(
                Size.Width / 2 - quickPlayer.Size.Width / 2,
                Size.Height / 2 - quickPlayer.Size.Height / 2);

            // Centres the keyboard horizontally, 5 pixels above the bottom edge. With 1440 by 900
            // and 1017 by 152, integer division gives x = 720 - 508 = 212 and y = 900 - 152 - 5 =
            // 743.
            keyboard.Location = new Point(
                Size.Width / 2 - keyboard.Size.Width / 2,
                Size.Height - keyboard.Size.Height - 5);

            base.OnLoad (e);
            // Runs the same setup as after a dialog closes, so the first load and later dialog
            // returns share one path.
            dlgClosed();
        }

        protected override void OnShown(EventArgs e)
        {
            // If the picker is already visible when the form first appears, toggling it off and on
            // re-applies its visible state after the form is shown.
            if (!this.DesignMode && this.quickPlayer.Visible)
            {
                this.quickPlayer.Visible = false;
                this.quickPlayer.Visible = true;
            }
            base.OnShown(e);
        }

        /// <summary>
        /// Clears the game's control registrations and rebuilds them before starting it, so the
        /// game never runs with registrations left over from the previous pass. Subclasses override
        /// this to prepare the engine before the base logic runs.
        /// </summary>
        protected virtual void dlgClosed()
        {
            
            if (DesignMode)
                return;

            ldcntpgame.ClearControls();
            SetupControls();
            
            // A paused game resumes, a stopped game starts, and a game that is already running and
            // not paused is left alone.
            if (ldcntpgame.IsPaused)
            {
                ldcntpgame.Resume();
            }
            else if (!ldcntpgame.IsRunning)
            {
                ldcntpgame.Start();
            }
            ldcntpgame.UpdateSponsorLogo();

            // Total trajectories are drawn only when the event ranks by the TOTAL field. Otherwise
            // the flag is cleared, so a setting from an earlier event does not carry over.
            if (EventManager.Instance.CurrentEventSettings.RankingFieldIndicator == EventSettings.RankingFields.TOTAL)
            {
                ((GolfTrajectoryManager)RMTrajectory.Instance.Trajectories).ShowTotalTrajectory = true;
            }
            else
            {
                ((GolfTrajectoryManager)RMTrajectory.Instance.Trajectories).ShowTotalTrajectory = false;
            }
            
            this.gameControl.BringToFront();
            gameControl.UpdateTrajectoryCache();

            // Player choice works like this: if the list is empty, the picker is shown. If the
            // current player is not in the list, the first player is used. If the current player's
            // round is finished, the next player is used. If the result is null, the picker is
            // shown.
            List<User> NTPLDCPlayers = EventManager.Instance.GetPlayerAppearanceList();
            User currentPlayer = userManager.CurrentPlayer as User;
            if (NTPLDCPlayers.Count > 0)
            {
                if (!NTPLDCPlayers.Contains(currentPlayer))
                {
                    currentPlayer = EventManager.Instance.GetFirstPlayer();
                }
                else if (EventManager.Instance.RoundFinished(currentPlayer))
                {
                    currentPlayer = EventManager.Instance.GetNextPlayer(currentPlayer);
                }

                if (currentPlayer != null)
                {
                    Context.Instance.UserManager.SetCurrentPlayer(currentPlayer.Guid);
                }
                else
                {
                    ShowQuickPlayer();
                }
            }
            else
            {
                ShowQuickPlayer();
            }

            // The scene's GameGrid node is hidden on every pass.
            BaseObject gameGrid = RMEngine.Instance.SceneManager.SceneGraph.GetNodeByName("GameGrid");
            gameGrid.IsVisible = false;
        }

        /// <summary>
        /// The picker is hidden before Pause because HideQuickPlayer calls game.Resume, which would
        /// otherwise undo the pause.
        /// </summary>
        private void dlgOpen()
        {
            if (ldcntpgame != null)
            {
                if (quickPlayer.Visible)
                    HideQuickPlayer();
                ldcntpgame.Pause();
                ldcntpgame.HideLeaderboard();
            }
            // The game control is stopped even when no game has been created.
            gameControl.Stop();
        }

        public override void OnDialogOpen()
        {
            dlgOpen();
            base.OnDialogOpen();
        }

        public override void OnDialogClosed()
        {
            dlgClosed();
            base.OnDialogClosed();
        }

        protected override void OnNewStroke(Stroke stroke)
        {
            // Stroke validity is adjusted before the stroke is cached and before the base handler
            // runs, so both see the adjusted value.
            EventManager.Instance.CurrentEventSettings.AdjustStrokeValidity(stroke);
            EventManager.Instance.AddStrokeToCache(stroke);
            base.OnNewStroke(stroke);
        }

        protected override void OnPlayerChanged()
        {
            // The current player is read before the base handler runs. The explicit cast below
            // requires that player to be a User or null.
            IPlayerConditions player = userManager.CurrentPlayer;

            base.OnPlayerChanged();

            User user = (User)player;
            if (user != null)
            {
                ldcntpgame.ChangePlayer(user);
                this.quickPlayer.SelectPlayer(user.Guid);
            }
        }

        private void gameControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key counts as user activity for the game, including keys that the switch
            // ignores.
            ldcntpgame.NotifyInteraction();

            switch (e.KeyCode)
            {
                // F1 to F3 set camera modes 0 to 2, and F5 triggers the leaderboard group action.
                case Keys.F1:
                    game.CameraMode = 0;
                    break;
                case Keys.F2:
                    game.CameraMode = 1;
                    break;
                case Keys.F3:
                    game.CameraMode = 2;
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    ldcntpgame.OnLeaderboardGroupButtonPressed(null, null);
                    break;
                default:
                    break;
            }
        }

        private void gameControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Mouse movement over the game control also counts as user activity.
            ldcntpgame.NotifyInteraction();
        }

        /// <summary>
        /// Looks up named 3D controls in GuiManager and registers them with the game. The tombstone
        /// is optional and starts hidden.
        /// </summary>
        private void SetupControls()
        {
            this.SetupLabels();
            this.SetupLeaderBoard();
            this.SetupScorebox();
            this.SetupMenu();
            this.SetupLiveInfoPanel();

            TombStone3D ts = (TombStone3D)RMLogic.Instance.GuiManager.GetControl("tombStone");
            if (ts != null)
            {
                ts.IsVisible = false;
                ldcntpgame.RegisterTombStone(ts);
            }
        }



        /// <summary>
        /// The casts expect each named label to exist. The best-of-group, event info and
        /// next-player labels start hidden, while the ready and next-player-info labels keep their
        /// current visibility.
        /// </summary>
        private void SetupLabels()
        {
            Label3D readyLabel = (Label3D)RMLogic.Instance.GuiManager.GetControl("readylabel");
            ldcntpgame.RegisterReadyLabel(readyLabel);
            
            Label3D bestOfGroupLabel = (Label3D)RMLogic.Instance.GuiManager.GetControl("leaderlabel");
            bestOfGroupLabel.IsVisible = false;
            ldcntpgame.RegisterBestOfGroupLabel(bestOfGroupLabel);

            Label3D eventInfoLabel = (Label3D)RMLogic.Instance.GuiManager.GetControl("eventInfoLabel");
            eventInfoLabel.IsVisible = false;
            ldcntpgame.RegisterEventInfoLabel(eventInfoLabel);

            Label3D nextPlayerInfoLabel = (Label3D)RMLogic.Instance.GuiManager.GetControl("nextPlayerInfoLabel");
            ldcntpgame.RegisterNextPlayerInfoLabel(nextPlayerInfoLabel);

            Label3D nextPlayerLabel = (Label3D)RMLogic.Instance.GuiManager.GetControl("nextPlayerLabel");
            Label3D nextPlayerNameLabel = (Label3D)RMLogic.Instance.GuiManager.GetControl("nextPlayerNameLabel");
            nextPlayerLabel.IsVisible = false;
            nextPlayerNameLabel.IsVisible = false;
            ldcntpgame.RegisterNextPlayerLabels(nextPlayerLabel, nextPlayerNameLabel);
        }

        private void SetupLeaderBoard()
        {
            LeaderBoard3DBase leaderBoard = (LeaderBoard3DBase)RMLogic.Instance.GuiManager.GetControl("leaderboard");
            // Starts hidden, with the current player passed in along with the value 0.
            leaderBoard.IsVisible = false;
            leaderBoard.SetCurrentPlayer(userManager.CurrentPlayer as User, 0);
            ldcntpgame.RegisterLeaderBoard(leaderBoard);
        }

        private void SetupScorebox()
        {
            ScoreBox3DBase scorebox = (ScoreBox3DBase)RMLogic.Instance.GuiManager.GetControl("scorebox");
            // The player name is set only when a current player exists, so without one the
            // scorebox keeps its previous name.
            if (userManager.CurrentPlayer != null)
                scorebox.PlayerName = userManager.CurrentPlayer.Name;
            ldcntpgame.RegisterScorebox(scorebox);
        }

        private void SetupMenu()
        {
            GuiManager guiManager = RMLogic.Instance.GuiManager;
            Menu3D mainMenu = (Menu3D)guiManager.GetControl("mainMenu");
            TextButton3D lbButton = (TextButton3D)guiManager.GetControl("lbButton");
            TextButton3D groupButton = (TextButton3D)guiManager.GetControl("groupButton");
            // The group button is hidden but is still registered as a menu control below.
            groupButton.IsVisible = false;

            TextButton3D playerButton = (TextButton3D)guiManager.GetControl("playerButton");
            TextButton3D eventButton = (TextButton3D)guiManager.GetControl("eventButton");
            ldcntpgame.RegisterMenuControl(mainMenu);
            ldcntpgame.RegisterMenuControl(playerButton);
            ldcntpgame.RegisterMenuControl(lbButton);
            ldcntpgame.RegisterMenuControl(groupButton);
        }

        private void SetupLiveInfoPanel()
        {
            LiveInfoPanelBase liveInfoPanel = (LiveInfoPanelBase)RMLogic.Instance.GuiManager.GetControl("liveinfopanel");
            liveInfoPanel.IsVisible = false;
            ldcntpgame.RegisterLiveInfoPanel(liveInfoPanel);
        }

        /// <summary>
        /// Opening the menu hides the leaderboard and picker so they do not overlap it. Hiding the
        /// picker also resumes the game.
        /// </summary>
        private void OnMenuUncollapsed(EventArgs e, object data)
        {
            if (ldcntpgame.Leaderboard.IsVisible)
            {
                ldcntpgame.HideLeaderboard();
            }
            if (quickPlayer.Visible)
            {
                HideQuickPlayer();
            }
        }

        private void OnMenuCollapsed(EventArgs e, object data)
        {
            // The game resumes only when no overlay is showing and the game reports IsRunning.
            if (!quickPlayer.Visible && !ldcntpgame.Leaderboard.IsVisible && game.IsRunning)
            {
                game.Resume();
            }
        }

        /// <summary>
        /// This follows the same pattern as the other menu handlers: collapse the menu, pause the
        /// game, then open the form.
        /// </summary>
        private void OnMenuSetupRelease(EventArgs e, object data)
        {
            if (!ldcntpgame.MainMenu.IsCollapsed)
            {
                ldcntpgame.MainMenu.Collapse();
            }

            game.Pause();
            ShowSetup();
        }

        private void OnMenuStatisticsRelease(EventArgs e, object data)
        {
            // The radar is stopped before the statistics form opens, unlike the other menu
            // actions.
            StopRadar();
            if (!ldcntpgame.MainMenu.IsCollapsed)
            {
                ldcntpgame.MainMenu.Collapse();
            }

            game.Pause();
            ShowStat();
        }

        private void ShowEventForm(EventArgs e, object data)
        {
            if (!ldcntpgame.MainMenu.IsCollapsed)
            {
                ldcntpgame.MainMenu.Collapse();
            }

            game.Pause();
            FormManager.FormResult result = ShowEventBuilder();
            // The event information form is shown only when the builder was left with NEXT.
            if (result.FormType == FormManager.FormType.EventBuilder && result.NavigationType == FormManager.FormNavigation.NEXT)
            {
                ShowEventInformation();
            }

            ldcntpgame.UpdateSponsorLogo();

            // Once the event form closes, the current player becomes whatever GetNextPlayer(null)
            // returns, and stays unchanged if that is null.
            if (EventManager.Instance.GetNextPlayer(null) != null)
            {
                userManager.CurrentPlayer = (IPlayerConditions)EventManager.Instance.GetNextPlayer(null);
            }
        }
       
        private void OnPlayerButtonPressed(EventArgs e, object data)
        {
            if (!ldcntpgame.MainMenu.IsCollapsed)
            {
                ldcntpgame.MainMenu.Collapse();
            }

            // Pressing the player button toggles the picker.
            if (this.quickPlayer.Visible)
            {
                HideQuickPlayer();
                return;
            }
            ShowQuickPlayer();
        }
      
        private void OnClubButtonPressed(EventArgs e, object data)
        {
            if (!ldcntpgame.MainMenu.IsCollapsed)
            {
                ldcntpgame.MainMenu.Collapse();
            }

            game.Pause();
            ShowClub();
        }
      
        private void OnBallButtonPressed(EventArgs e, object data)
        {
            if (!ldcntpgame.MainMenu.IsCollapsed)
            {
                ldcntpgame.MainMenu.Collapse();
            }

            game.Pause();
            ShowBall();
        }
       
        private void OnLeaderBoardButtonPressed(EventArgs e, object data)
        {
            if (this.quickPlayer.Visible)
            {
                HideQuickPlayer();
            }
            // This covers a game left paused while the picker was already hidden, since hiding the
            // picker resumes the game by itself.
            if (game.IsPaused)
            {
                game.Resume();
            }
        }       
      
        private void QuickPlayerOk_Click(object sender, EventArgs e)
        {
            User un = quickPlayer.SelectedPlayer;
            // A selected player whose round is finished is not applied, so the previous current
            // player stays.
            if (un != null && !EventManager.Instance.RoundFinished(un))
            {
                this.userManager.SetCurrentPlayer(un._IdentifierData_UserGuid);
            }
            IPlayerConditions player = userManager.CurrentPlayer;
            User user = (User)player;
            if (user != null)
            {
                // Group data is set for whoever is current after the selection step, which may
                // still be the earlier player. The stroke series are then rearranged.
                player.GroupGuid = EventManager.Instance.GetFirstPlayerGroup(user);
                player.GroupName = EventManager.Instance.GetGroupName(player.GroupGuid);
                strokeManager.RearrangeSeries();
            }

            HideQuickPlayer();
        }      
       
        private void QuickPlayerCancel_Click(object sender, EventArgs e)
        {
            User un = quickPlayer.SelectedPlayer;
            if (un != null && !EventManager.Instance.RoundFinished(un))
            {
                this.userManager.SetCurrentPlayer(un._IdentifierData_UserGuid);
            }
            IPlayerConditions player = userManager.CurrentPlayer;
            User user = (User) player;
            if(user != null)
            {
                player.GroupGuid = EventManager.Instance.GetFirstPlayerGroup(user);
                player.GroupName = EventManager.Instance.GetGroupName(player.GroupGuid);
                this.strokeManager.RearrangeSeries();

                // Unlike OK, Cancel also marks every stroke of the current player as NEW.
                foreach (Stroke stroke in strokeManager.StrokesList)
                {
                    if (stroke.StrokeConditionsGolf.Player == userManager.CurrentPlayer)
                    {
                        stroke.StorageState = Stroke.StrokeStorageState.NEW;
                    }
                }
            }
            HideQuickPlayer();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // While the picker is open, key presses are not passed to the base form.
            if (!quickPlayer.Visible)
                base.OnKeyDown(e);
        }

        private void ShowQuickPlayer()
        {
            // The game is paused before the overlays appear, and the game is told the picker is
            // shown before it becomes visible.
            game.Pause();
            this.quickPlayer.BringToFront();
            this.keyboard.BringToFront();
            ldcntpgame.OnQuickPlayerShown();
            this.quickPlayer.Visible = true;
            this.keyboard.Visible = true;
        }

        private void HideQuickPlayer()
        {
            ldcntpgame.OnQuickPlayerHidden();
            this.quickPlayer.Visible = false;
            this.keyboard.Visible = false;
            // Resumes unconditionally, so a game that was paused for another reason also restarts
            // here.
            game.Resume();
        }

        private void OnMenuEndRelease(EventArgs e, object data)
        {
            // Listeners are disconnected before the game references are set to null, so no
            // subscribed handler runs against a null game.
            game.Abort();
            DisconnectListeners();
            game = null;
            ldcntpgame = null;
            formResult = new FormManager.FormResult(FormManager.FormNavigation.EXIT);

            Hide();
            context.UserManager.SetCurrentPlayer(Guid.Empty);
        }

        private void OnGameRadarStopRequest(EventArgs e, object o)
        {
            StopRadarTracking();
            workflow = false;
            Console.WriteLine("Radar stopped by game");
        }

        private void OnGameRadarStartRequest(EventArgs e, object o)
        {
            // The flag is set before Workflow runs so that OnWorkflow can return true.
            workflow = true;
            Workflow();
            Console.WriteLine("Radar started by game");
        }

        protected override bool OnWorkflow()
        {
            // True only when the base allows it, a start request is active and the game is not
            // paused.
            bool result = base.OnWorkflow() && workflow && !game.IsPaused;
            Console.WriteLine("GameWindow workflow: " + result);

            return result;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout at a 1440 by 900 client size. Controls added earlier sit higher in the
        /// z-order, so the keyboard starts above the picker and both start above the game control.
        /// </summary>
        private void InitializeComponent()
        {
            this.gameControl = new GameControl();
            this.quickPlayer = new QuickPlayer();
            this.keyboard = new Keyboard();
            this.SuspendLayout();
            // 
            // gameControl
            // 
            this.gameControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
 | System.Windows.Forms.AnchorStyles.Left) 
 | System.Windows.Forms.AnchorStyles.Right)));
            this.gameControl.BackColor = System.Drawing.Color.Transparent;
            this.gameControl.ControlSpeechEnable = true;
            this.gameControl.Location = new System.Drawing.Point(0, 0);
            this.gameControl.Name = "gameControl";
            this.gameControl.Size = new System.Drawing.Size(1440, 900);
            this.gameControl.SpeechOrder = 0;
            this.gameControl.SystemSpeechEnable = true;
            this.gameControl.TabIndex = 1;
            // 
            // quickPlayer
            // 
            this.quickPlayer.AutoResize = false;
            this.quickPlayer.AutoUpdate = true;
            this.quickPlayer.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.quickPlayer.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shrunk;
            this.quickPlayer.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quickPlayer.Hidden = false;
            this.quickPlayer.InternalBackgroundGradientAngle = 90F;
            this.quickPlayer.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.quickPlayer.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.quickPlayer.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quickPlayer.Location = new System.Drawing.Point(190, 224);
            this.quickPlayer.MouseShow = true;
            this.quickPlayer.Name = "quickPlayer";
            this.quickPlayer.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.quickPlayer.ObjectGroup = null;
            this.quickPlayer.ObjectIsArrangeable = false;
            this.quickPlayer.ObjectIsHidden = false;
            this.quickPlayer.ObjectIsScalable = false;
            this.quickPlayer.ObjectOrder = 0;
            this.quickPlayer.TabIndex = 2;
            this.quickPlayer.UseInternalBackgroundGradient = false;
            // 
            // keyboard
            // 
            this.keyboard.AutoResize = false;
            this.keyboard.AutoUpdate = true;
            this.keyboard.BackColor = System.Drawing.Color.Black;
            this.keyboard.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard.BorderType = GALVOTIX.Graphics.Controls.BorderType.Shrunk;
            this.keyboard.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard.Hidden = false;
            this.keyboard.InternalBackgroundGradientAngle = 90F;
            this.keyboard.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.keyboard.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.keyboard.GALVOTIXFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Simple;
            this.keyboard.Location = new System.Drawing.Point(176, 532);
            this.keyboard.MouseShow = true;
            this.keyboard.Name = "keyboard";
            this.keyboard.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyboard.ObjectGroup = null;
            this.keyboard.ObjectIsArrangeable = false;
            this.keyboard.ObjectIsHidden = false;
            this.keyboard.ObjectIsScalable = false;
            this.keyboard.ObjectOrder = 0;
            this.keyboard.Size = new System.Drawing.Size(1017, 152);
            this.keyboard.TabIndex = 3;
            this.keyboard.UseInternalBackgroundGradient = false;
            // 
            // NTPLDCBaseWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1440, 900);
            this.Controls.Add(this.keyboard);
            this.Controls.Add(this.quickPlayer);
            this.Controls.Add(this.gameControl);
            this.Name = "NTPLDCBaseWindow";
            this.Text = "LiveDrivingCompetition";
            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// Window for free test play. It creates TheSyvatroGame itself and loads its engine interface
    /// on each dlgClosed.
    /// </summary>
    class LiveSyvatroGameWindow : NTPLDCBaseWindow
    {
        protected override void OnLoad(EventArgs e)
        {
            // Free test is set as the default event type, and no event is active.
            EventManager.Instance.DefaultEventType = EventSettings.EventTypeID.FREETESTEVENT;
            EventManager.Instance.SetActiveEvent(Guid.Empty);
           
            // The game is created only on the first load. If game is already set, ldcntpgame is
            // left as it is.
            if (game == null)
            {
                ldcntpgame = new TheSyvatroGame();
                ldcntpgame.CurrentPlayer = (User)userManager.CurrentPlayer;
                ldcntpgame.Initialize("", this.gameControl);
                this.game = ldcntpgame;
            }
            base.OnLoad(e);
        }

        protected override void dlgClosed()
        {
            // Runs on every dlgClosed, before the base clears and re-registers the game's
            // controls.
            this.gameControl.InitializeEngineInterface("TheSyvatroGame.xml");
            RMEngine.Instance.Logic.Events.TriggerEvent("CONTEST_REGION_CHANGED", EventManager.Instance.CurrentEventSettings);
            base.dlgClosed();
        }
    }
}
