/*
 * Runs a golf-style game's on-screen flow as a main state machine whose states follow each shot
 * and each player. The main flow goes AwaitingStroke, GetData, StrokeDone, ShowTombStone, then
 * back to AwaitingStroke or on to RoundDone and NextPlayer, with three leaderboard states around
 * it. Boolean state values tied to states drive GUI visibility, radar tracking and auto-advance
 * through their OnValueChanged handlers. Three dependent machines blink the ready label, blink
 * scorebox labels and alternate live-info captions. Controls come in through the Register methods
 * and Initialize builds the machines, both before Start runs them; Update advances them each
 * frame; Abort unsubscribes and drops them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GALVOTIX.Data;
using static GALVOTIX.Data.Storage.TMOItemsDS;
using GALVOTIX.RenderMan;
using GALVOTIX.RenderMan.Camera;
using GALVOTIX.RenderMan.Common;
using GALVOTIX.RenderMan.Common.Events;
using GALVOTIX.RenderMan.RendererSystem;
using GALVOTIX.RenderMan.UserInterface.Controls;
using GALVOTIX.RenderMan.UserInterface.CustomControls;
using GALVOTIX.RenderMan.UserInterface.CustomControls.GameControls;
using GALVOTIX.Gaming.StateHandling;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Stroke;

namespace GALVOTIX.Gaming.Games {

    /// <summary>
    /// Standard settings used by all games derived from this class.
    /// </summary>
    public class LDCNTPBase : GameImp {

        // time until autohide of leaderboard
        const int idleLeaderboardAutoTimeSecs = 60; // one minute

        // State machines
        private StateMachine guiStateMachine;

        /// <summary>
        /// Secondary machines built in their own setup methods, each added as a dependent of
        /// guiStateMachine; state callbacks and the launch-data overrides run and pause them
        /// directly.
        /// </summary>
        protected StateMachine readyBlinkerSM;
        protected StateMachine scoreboxBlinkerSM;
        protected StateMachine liveInfoChangerSM;
        /// <summary>
        /// Manual transitions grouped by what makes them valid: OnLiveData sets
        /// onGetDataTrueTransitions, ChangePlayer sets onNewPlayerTransitions and HideLeaderboard
        /// sets onLeaderboardHiddenTransitions. Within this class onStrokeTrueTransitions is only
        /// filled in SetupTransitions; being protected, it stays reachable from subclasses.
        /// </summary>
        protected List<ManualTransition> onStrokeTrueTransitions = new List<ManualTransition>();
        protected List<ManualTransition> onGetDataTrueTransitions = new List<ManualTransition>();
        protected List<ManualTransition> onNewPlayerTransitions = new List<ManualTransition>();
        protected List<ManualTransition> onLeaderboardHiddenTransitions = new List<ManualTransition>();

        // State machine states
        private TimedTransition nextPlayerAutoTransition;

        /// <summary>
        /// States of guiStateMachine. Each is created in SetupStates and then referenced by value
        /// pairings, transitions, callbacks and ActiveState comparisons, so SetupStates must run
        /// before the other setup steps.
        /// </summary>
        private State awaitingStrokeState;
        private State gettingDataState;
        private State strokeDoneState;
        private State tombStoneState;
        private State roundDoneState;
        private State showLeaderBoardAutoState;
        private State showLeaderBoardManualAState;
        private State showLeaderBoardManualDState;
        private State nextPlayerAutoState;

        /// <summary>
        /// On and off states of the ready blinker; only the on state has callbacks, which show the
        /// labels on entry and hide them on leave.
        /// </summary>
        private State readySMOnState;
        private State readySMOffState;

        /// <summary>
        /// On and off states of the scorebox blinker, wired the same way as the ready blinker but
        /// with a shorter period.
        /// </summary>
        private State scoreboxSMOnState;
        private State scoreboxSMOffState;

        /// <summary>
        /// Captions of the live info changer: entering each one shows a different field of the last
        /// launch data.
        /// </summary>
        private State liveInfoFirstCaptionState;
        private State liveInfoSecondCaptionState;

        // State machine values
        private StateValue<bool> scoreboxVisibleSV;
        /// <summary>
        /// Boolean values kept by guiStateMachine and paired with states in SetupStateValues; each
        /// value change reaches a handler in the State Value Changed region that applies it to
        /// controls, radar tracking or the auto-advance timer.
        /// </summary>
        private StateValue<bool> leaderboardVisibleSV;
        private StateValue<bool> tombStoneVisibleSV;
        private StateValue<bool> readyVisibleSV;
        private StateValue<bool> menuVisibleSV;
        private StateValue<bool> allowTrackingSV;
        private StateValue<bool> selectNextAutoSV;
        private StateValue<bool> lastStrokesVisibleSV;

        // GUI
        protected LeaderBoard3DBase leaderboard;
        /// <summary>
        /// Every control given to RegisterMenuControl except the group button. menuVisibleSV shows
        /// or hides them all together, and the MainMenu property searches this list.
        /// </summary>
        private readonly List<Control3D> menuctrls = new List<Control3D>();
        /// <summary>
        /// Controls handed in by the Register methods. State callbacks and value handlers use most
        /// of them without null checks, so they must be registered before the states they touch
        /// become active.
        /// </summary>
        protected Label3D bestOfGroupLabel;
        protected ScoreBox3DBase scorebox;
        private LiveInfoPanelBase liveInfoPanel;
        protected TombStone3D tombStone;
        private Menu3D mainMenu;
        private TextButton3D leaderboardButton;
        private TextButton3D leaderboardGroupButton;
        private Label3D readyLabel;
        private Label3D nextPlayerLabel;
        private Label3D nextPlayerNameLabel;
        private Label3D eventInfoLabel;
        private Label3D nextPlayerInfoLabel;
        /// <summary>
        /// Set only by NotifyInteraction. Until the first call it keeps the default DateTime value,
        /// so GetUserIdleTime returns a very large span and any idle condition holds from the
        /// start.
        /// </summary>
        private DateTime lastUserInteraction;

        /// <summary>
        /// Player whose strokes, rank and round status drive the leaderboard, RoundFinished and the
        /// last-strokes display; set by ChangePlayer or the CurrentPlayer property.
        /// </summary>
        protected User currentPlayer;
        /// <summary>
        /// Player captured when NextPlayer is entered, compared on leaving to find out whether
        /// someone changed the player in the meantime.
        /// </summary>
        private User lastCurrentPlayer;
        /// <summary>
        /// Stored by OnLaunchData and shown by the live info caption callbacks.
        /// </summary>
        private LaunchDataBase lastLaunchData;

        /// <summary>
        /// True from the first live data point until OnNewStroke; RecievingData returns it.
        /// </summary>
        private bool _recieving;

        /// <summary>
        /// Wall-clock stamps of this frame and the previous one; Update takes their difference as
        /// the elapsed time passed to the machine.
        /// </summary>
        private DateTime frameTime = DateTime.Now;
        private DateTime lastFrameTime = DateTime.Now;

        /// <summary>
        /// Cleared by Pause and set again by Resume; AllowsTracking reports it.
        /// </summary>
        private bool allowStartTracking = true;

        /// <summary>
        /// Every event filter registered by this instance, kept so Abort can unsubscribe them all
        /// in one pass.
        /// </summary>
        private readonly List<IEventFilter> eventFilters = new List<IEventFilter>();

        /// <summary>
        /// The machines are built and the listener registered only when base initialization
        /// succeeds; otherwise false is returned with nothing set up. The five subscriptions route
        /// GUI events to handlers that act beside the event transitions set up in
        /// SetupGuiTransitions.
        /// </summary>
        public override bool Initialize(string filename, GameControl device) {
            if (base.Initialize(filename, device)) {
                SetupStateMachine();
                IEventFilter filter = RMLogic.Instance.Events.RegisterEventListener(this);
                filter.Subscribe("GROUPBUTTON_RELEASED",
                    new CallbackMethod(OnLeaderboardGroupButtonPressed));
                filter.Subscribe("MAINMENU_COLLAPSED",
                    new CallbackMethod(OnMenuCollapsed));
                filter.Subscribe("MAINMENU_UNCOLLAPSED",
                    new CallbackMethod(OnMenuUncollapsed));
                filter.Subscribe("EVENT_CHANGED",
                    new CallbackMethod(EventChanged));
                filter.Subscribe("LBBUTTON_RELEASED",
                    new CallbackMethod(OnLoaderboardButtonPressed));
                eventFilters.Add(filter);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Order matters: states first, because values and transitions reference the state fields,
        /// and the dependent machines last, since each is attached to guiStateMachine, which must
        /// already exist.
        /// </summary>
        private void SetupStateMachine() {
            guiStateMachine = new StateMachine("MainSM");
            RegisterStateMachine(guiStateMachine);
            SetupStates(guiStateMachine);
            SetupStateValues(guiStateMachine);
            SetupTransitions(guiStateMachine);
            SetupGuiTransitions(guiStateMachine);
            SetupReadyBlinkerStateMachine();
            SetupScoreboxBlinkerStateMachine();
            SetupLiveInfoChangerStateMachine();
        }

        private void SetupStates(StateMachine sm) {
            // Create initial states
            awaitingStrokeState = new State("AwaitingStroke");
            // Each state is added to the machine right after creation so transitions and value
            // pairings registered later can refer to it.
            sm.AddState(awaitingStrokeState);
            gettingDataState = new State("GetData");
            sm.AddState(gettingDataState);
            strokeDoneState = new State("StrokeDone");
            sm.AddState(strokeDoneState);
            tombStoneState = new State("ShowTombStone");
            sm.AddState(tombStoneState);
            roundDoneState = new State("RoundDone");
            sm.AddState(roundDoneState);
            showLeaderBoardAutoState = new State("ShowLeaderboardAuto");
            sm.AddState(showLeaderBoardAutoState);
            showLeaderBoardManualAState = new State("ShowLeaderboardManualAwait");
            sm.AddState(showLeaderBoardManualAState);
            showLeaderBoardManualDState = new State("ShowLeaderboardManualDone");
            sm.AddState(showLeaderBoardManualDState);
            nextPlayerAutoState = new State("NextPlayer");
            // Same object as sm, because SetupStateMachine passes guiStateMachine in.
            guiStateMachine.AddState(nextPlayerAutoState);

            // Setup special features of the states
            roundDoneState.OnActivateAnonymous += RoundDoneOnCallback;
            // AwaitingStroke and GetData get both entry and leave callbacks; RoundDone only an
            // entry callback; NextPlayer both, used to show and then apply the next player.
            awaitingStrokeState.OnActivateAnonymous += AwaitingStrokeOnCallback;
            awaitingStrokeState.OnDeactivateAnonymous += AwaitingStrokeOffCallback;
            gettingDataState.OnActivateAnonymous += GettingDataOnCallback;
            gettingDataState.OnDeactivateAnonymous += GettingDataOffCallback;
            nextPlayerAutoState.OnActivateAnonymous += nextPlayerState_OnActivateAnonymous;
            nextPlayerAutoState.OnDeactivateAnonymous += nextPlayerState_OnDeactivateAnonymous;
        }

        /// <summary>
        /// Creates the boolean values, gives some a starting value, pairs them with states and
        /// finally attaches the change handlers.
        /// </summary>
        private void SetupStateValues(StateMachine sm) {
            scoreboxVisibleSV = new StateValue<bool>("ScoreboxVis");
            sm.AddStateValue(scoreboxVisibleSV);
            // Starting values are set before the handlers are attached at the end of this method,
            // so these first SetValue calls do not run any handler. leaderboardVisibleSV and
            // readyVisibleSV get no starting value here.
            scoreboxVisibleSV.SetValue(true);

            tombStoneVisibleSV = new StateValue<bool>("TombStoneVis");
            sm.AddStateValue(tombStoneVisibleSV);
            tombStoneVisibleSV.SetValue(false);

            leaderboardVisibleSV = new StateValue<bool>("LeaderboardVis");
            sm.AddStateValue(leaderboardVisibleSV);

            readyVisibleSV = new StateValue<bool>("ReadyVis");
            sm.AddStateValue(readyVisibleSV);

            menuVisibleSV = new StateValue<bool>("MenuVis");
            sm.AddStateValue(menuVisibleSV);
            menuVisibleSV.SetValue(true);

            allowTrackingSV = new StateValue<bool>("TrackingAllowed");
            sm.AddStateValue(allowTrackingSV);
            allowTrackingSV.SetValue(true);

            selectNextAutoSV = new StateValue<bool>("NextPlayerAutoSelect");
            sm.AddStateValue(selectNextAutoSV);
            selectNextAutoSV.SetValue(false);

            lastStrokesVisibleSV = new StateValue<bool>("LastStrokesVisible");
            sm.AddStateValue(lastStrokesVisibleSV);
            lastStrokesVisibleSV.SetValue(false);

            // Register what effects the states have on the values
            sm.RegisterEntryValue(awaitingStrokeState, readyVisibleSV, true);
            // The ready label is on while waiting for a stroke and off once data arrives or the
            // round is done.
            sm.RegisterEntryValue(gettingDataState, readyVisibleSV, false);
            sm.RegisterEntryValue(roundDoneState, readyVisibleSV, false);

            // The scorebox returns on AwaitingStroke and is hidden on GetData and RoundDone below.
            sm.RegisterEntryValue(awaitingStrokeState, scoreboxVisibleSV, true);
            // These calls pass two values, true for entering and false for leaving, so the
            // tombstone and the leaderboard are shown only while their states are active.
            // RoundDone counts as a leaderboard state here.
            sm.RegisterEntryLeaveValue(tombStoneState, tombStoneVisibleSV, true, false);
            sm.RegisterEntryLeaveValue(showLeaderBoardAutoState, leaderboardVisibleSV, true, false);
            sm.RegisterEntryLeaveValue(showLeaderBoardManualAState, leaderboardVisibleSV, true, false);
            sm.RegisterEntryLeaveValue(showLeaderBoardManualDState, leaderboardVisibleSV, true, false);
            sm.RegisterEntryLeaveValue(roundDoneState, leaderboardVisibleSV, true, false);

            sm.RegisterEntryValue(roundDoneState, scoreboxVisibleSV, false);

            // The menu is hidden while shot data comes in and shown again when GetData is left;
            // the scorebox and leaderboard are also forced off on entry.
            sm.RegisterEntryLeaveValue(gettingDataState, menuVisibleSV, false, true);
            sm.RegisterEntryValue(gettingDataState, scoreboxVisibleSV, false);
            sm.RegisterEntryValue(gettingDataState, leaderboardVisibleSV, false);

            // Tracking is allowed only once AwaitingStroke is entered and is withdrawn in
            // StrokeDone and RoundDone; the handler turns each change into a radar start or stop
            // request.
            sm.RegisterEntryValue(awaitingStrokeState, allowTrackingSV, true);
            sm.RegisterEntryValue(strokeDoneState, allowTrackingSV, false);
            sm.RegisterEntryValue(roundDoneState, allowTrackingSV, false);

            // Setting this true on entering RoundDone arms the five-second auto-advance in
            // selectNextAutoSV_OnValueChanged; leaving resets it to never.
            sm.RegisterEntryLeaveValue(roundDoneState, selectNextAutoSV, true, false);

            // The last strokes list is hidden while waiting and shown after a stroke or at round
            // end.
            sm.RegisterEntryValue(awaitingStrokeState, lastStrokesVisibleSV, false);
            sm.RegisterEntryValue(roundDoneState, lastStrokesVisibleSV, true);
            sm.RegisterEntryValue(strokeDoneState, lastStrokesVisibleSV, true);

            // Setup trigger on value change
            scoreboxVisibleSV.OnValueChanged += scoreboxVisibleSV_OnValueChanged;
            // Handlers are attached only after all starting values and pairings are in place.
            tombStoneVisibleSV.OnValueChanged += tombStoneVisibleSV_OnValueChanged;
            leaderboardVisibleSV.OnValueChanged += leaderboardVisibleSV_OnValueChanged;
            menuVisibleSV.OnValueChanged += menuVisibleSV_OnValueChanged;
            allowTrackingSV.OnValueChanged += allowTrackingSV_OnValueChanged;
            readyVisibleSV.OnValueChanged += readyVisibleSV_OnValueChanged;
            selectNextAutoSV.OnValueChanged += selectNextAutoSV_OnValueChanged;
            lastStrokesVisibleSV.OnValueChanged += lastStrokesVisibleSV_OnValueChanged;
        }

        /// <summary>
        /// Builds every non-GUI transition of the main machine: timed waits, value checks against
        /// RoundFinished, idle time and rankings, and manual transitions that outside calls set
        /// valid.
        /// </summary>
        private void SetupTransitions(StateMachine sm) {
            // can data be obtained?
            ManualTransition tom = new ManualTransition();
            // Set valid by OnLiveData, so the first live ball point moves AwaitingStroke to
            // GetData.
            onGetDataTrueTransitions.Add(tom);
            sm.AddTransition(awaitingStrokeState, gettingDataState, tom);

            // Combines three checks: 20 seconds in the state, more than 20 seconds since the last
            // NotifyInteraction, and UsersInRanking true, meaning the ungrouped ranking
            // (Guid.Empty) is neither null nor empty.
            CombiTransition wait20AndIdle = new CombiTransition();
            wait20AndIdle.AddTransition(new TimedTransition(20));
            wait20AndIdle.AddTransition(new ValueTransition<TimeSpan>(new TimeSpan(0, 0, 20),
                GetUserIdleTime, ValueTransition<TimeSpan>.Mode.MORE));
            wait20AndIdle.AddTransition(new ValueTransition<bool>(true, UsersInRanking));

            // automatically show leaderboard after idle time
            sm.AddTransition(awaitingStrokeState, showLeaderBoardAutoState, wait20AndIdle);

            // if the round is done, show the roundDoneState regardless of what was going on
            ValueTransition<bool> wait20AndRoundFinished = new ValueTransition<bool>(true, RoundFinished);
            // Priority 2 is higher than the 1 used on the manual transitions below; this check has
            // no timer, only RoundFinished being true.
            wait20AndRoundFinished.Priority = 2;
            sm.AddTransition(awaitingStrokeState, roundDoneState, wait20AndRoundFinished);

            // data has been obtained from radar and processed?
            ManualTransition receivedData = new ManualTransition();
            // Added to onStrokeTrueTransitions, which this class never sets valid itself; GetData
            // to StrokeDone is taken only when that list is set valid from elsewhere.
            onStrokeTrueTransitions.Add(receivedData);
            sm.AddTransition(gettingDataState, strokeDoneState, receivedData);

            // after a while the tombstone should show with stroke information
            sm.AddTransition(strokeDoneState, tombStoneState, new TimedTransition(4));

            // after tombstone state show stroke again for a while, go back
            // to waiting for strokes if round is not finished, otherwise
            // the final roundDoneState applies
            CombiTransition waitAndRoundNotFinished = new CombiTransition();
            // Both tombstone exits wait the same 6 seconds and differ only in the RoundFinished
            // value they require, so RoundFinished decides whether the next state is
            // AwaitingStroke or RoundDone.
            waitAndRoundNotFinished.AddTransition(new TimedTransition(6));
            waitAndRoundNotFinished.AddTransition(new ValueTransition<bool>(false, RoundFinished));
            sm.AddTransition(tombStoneState, awaitingStrokeState, waitAndRoundNotFinished);

            // if the round is finished
            CombiTransition waitAndRoundFinished = new CombiTransition();
            // Same 6-second wait as the other exit, requiring RoundFinished true.
            waitAndRoundFinished.AddTransition(new TimedTransition(6));
            waitAndRoundFinished.AddTransition(new ValueTransition<bool>(true, RoundFinished));
            sm.AddTransition(tombStoneState, roundDoneState, waitAndRoundFinished);

            // exit showing leaderboard once the autohide idle time has passed
            CombiTransition idleAndWait10 = new CombiTransition();
            // Requires more than idleLeaderboardAutoTimeSecs, 60 seconds, of user idle time
            // together with 10 seconds in ShowLeaderboardAuto before the automatic leaderboard
            // closes.
            idleAndWait10.AddTransition(new ValueTransition<TimeSpan>(
                new TimeSpan(0, 0, idleLeaderboardAutoTimeSecs), GetUserIdleTime, ValueTransition<TimeSpan>.Mode.MORE));
            idleAndWait10.AddTransition(new TimedTransition(10));
            sm.AddTransition(showLeaderBoardAutoState, awaitingStrokeState, idleAndWait10);

            // Transitions that should only be activated upon new player
            ManualTransition limer = new ManualTransition();
            // Lets live data leave the automatic leaderboard straight into GetData; the next one
            // does the same for the manual leaderboard opened from AwaitingStroke.
            // ShowLeaderboardManualDone has no such exit.
            onGetDataTrueTransitions.Add(limer);
            limer.Priority = 1;
            sm.AddTransition(showLeaderBoardAutoState, gettingDataState, limer);
            ManualTransition d0ber = new ManualTransition();
            onGetDataTrueTransitions.Add(d0ber);
            d0ber.Priority = 1;
            sm.AddTransition(showLeaderBoardManualAState, gettingDataState, d0ber);
            ManualTransition handTowel = new ManualTransition();
            // New-player transitions leave every state except GetData and NextPlayer for
            // AwaitingStroke, including a self-transition on AwaitingStroke; ChangePlayer sets
            // them all valid at once.
            onNewPlayerTransitions.Add(handTowel);
            handTowel.Priority = 1;
            sm.AddTransition(awaitingStrokeState, awaitingStrokeState, handTowel);
            ManualTransition justDoIt = new ManualTransition();
            onNewPlayerTransitions.Add(justDoIt);
            justDoIt.Priority = 1;
            sm.AddTransition(showLeaderBoardAutoState, awaitingStrokeState, justDoIt);
            ManualTransition slowCarry = new ManualTransition();
            onNewPlayerTransitions.Add(slowCarry);
            slowCarry.Priority = 1;
            sm.AddTransition(showLeaderBoardManualAState, awaitingStrokeState, slowCarry);
            ManualTransition statsKill = new ManualTransition();
            onNewPlayerTransitions.Add(statsKill);
            statsKill.Priority = 1;
            sm.AddTransition(showLeaderBoardManualDState, awaitingStrokeState, statsKill);
            ManualTransition zembla = new ManualTransition();
            onNewPlayerTransitions.Add(zembla);
            zembla.Priority = 1;
            sm.AddTransition(strokeDoneState, awaitingStrokeState, zembla);
            ManualTransition windTunnel = new ManualTransition();
            onNewPlayerTransitions.Add(windTunnel);
            windTunnel.Priority = 1;
            sm.AddTransition(roundDoneState, awaitingStrokeState, windTunnel);
            ManualTransition launchMonitor = new ManualTransition();
            onNewPlayerTransitions.Add(launchMonitor);
            launchMonitor.Priority = 1;
            sm.AddTransition(tombStoneState, awaitingStrokeState, launchMonitor);

            // Move to next player automatically
            TimedTransition nextPlayerAuto = new TimedTransition(3);
            // After 3 seconds in NextPlayer the machine returns to AwaitingStroke, which runs the
            // leave callback that applies the next player.
            sm.AddTransition(nextPlayerAutoState, awaitingStrokeState, nextPlayerAuto);
            // A TimeSpan.MaxValue threshold keeps RoundDone from advancing until
            // selectNextAutoSV_OnValueChanged lowers it to 5 seconds; when no event or no next
            // player exists it stays at the maximum and the round waits for a manual player
            // change.
            nextPlayerAutoTransition = new TimedTransition(TimeSpan.MaxValue);
            // 5 seconds will be set using value transitions when the
            // roundDoneState is entered
            guiStateMachine.AddTransition(roundDoneState, nextPlayerAutoState, nextPlayerAutoTransition);

            // transitions that should work when leaderboard is hidden
            ManualTransition lbHiddenAO = new ManualTransition();
            // Set valid by HideLeaderboard so hiding the leaderboard by code also leaves the three
            // leaderboard states: two go back to AwaitingStroke, the deferred one back to
            // StrokeDone.
            onLeaderboardHiddenTransitions.Add(lbHiddenAO);
            lbHiddenAO.Priority = 1;
            sm.AddTransition(showLeaderBoardAutoState, awaitingStrokeState, lbHiddenAO);
            ManualTransition lbHiddenMA = new ManualTransition();
            onLeaderboardHiddenTransitions.Add(lbHiddenMA);
            lbHiddenMA.Priority = 1;
            sm.AddTransition(showLeaderBoardManualAState, awaitingStrokeState, lbHiddenMA);
            ManualTransition lbHiddenMD = new ManualTransition();
            onLeaderboardHiddenTransitions.Add(lbHiddenMD);
            lbHiddenMD.Priority = 1;
            sm.AddTransition(showLeaderBoardManualDState, strokeDoneState, lbHiddenMD);
        }

        /// <summary>
        /// Each EventTransition gets its own listener, and the subscribed event name calls its
        /// Enable. Several share LBBUTTON_RELEASED but leave from different states, so one button
        /// release only moves the machine along the transition out of the current state.
        /// </summary>
        private void SetupGuiTransitions(StateMachine sm) {
            // on GUI request go to leaderboard state from waiting for strokes
            EventTransition leaderboardButtonClickedA = new EventTransition();
            // Opens the manual leaderboard from AwaitingStroke; the next block closes it on the
            // next release.
            IEventFilter filterA = RMLogic.Instance.Events.RegisterEventListener(leaderboardButtonClickedA);
            filterA.Subscribe("LBBUTTON_RELEASED",
                new CallbackMethod(leaderboardButtonClickedA.Enable));
            sm.AddTransition(awaitingStrokeState, showLeaderBoardManualAState, leaderboardButtonClickedA);
            eventFilters.Add(filterA);

            // on GUI request leave leaderboard state if entered from waiting for strokes
            EventTransition leaderboardButtonClickedB = new EventTransition();
            IEventFilter filterB = RMLogic.Instance.Events.RegisterEventListener(leaderboardButtonClickedB);
            filterB.Subscribe("LBBUTTON_RELEASED",
                new CallbackMethod(leaderboardButtonClickedB.Enable));
            sm.AddTransition(showLeaderBoardManualAState, awaitingStrokeState, leaderboardButtonClickedB);
            eventFilters.Add(filterA);
            eventFilters.Add(filterB);

            // on GUI request go to leaderboard state from showing stroke stats
            EventTransition leaderboardButtonClickedC = new EventTransition();
            // From StrokeDone the leaderboard goes to the deferred state, whose exits return to
            // StrokeDone instead of AwaitingStroke.
            IEventFilter filterC = RMLogic.Instance.Events.RegisterEventListener(leaderboardButtonClickedC);
            filterC.Subscribe("LBBUTTON_RELEASED",
                new CallbackMethod(leaderboardButtonClickedC.Enable));
            sm.AddTransition(strokeDoneState, showLeaderBoardManualDState, leaderboardButtonClickedC);
            eventFilters.Add(filterC);

            // on GUI request leave leaderboard state if entered from showing stroke stats
            EventTransition leaderboardButtonClickedD = new EventTransition();
            IEventFilter filterD = RMLogic.Instance.Events.RegisterEventListener(leaderboardButtonClickedD);
            filterD.Subscribe("LBBUTTON_RELEASED",
                new CallbackMethod(leaderboardButtonClickedD.Enable));
            sm.AddTransition(showLeaderBoardManualDState, strokeDoneState, leaderboardButtonClickedD);
            eventFilters.Add(filterD);

            // If automatically showing leaderboard, leave on GUI request
            // as well if indeed active leaderboard is shown
            EventTransition leaderboardButtonClickedE = new EventTransition();
            // Closes the automatic leaderboard on button release, alongside the timed and idle
            // exits.
            IEventFilter filterE = RMLogic.Instance.Events.RegisterEventListener(leaderboardButtonClickedA);
            filterE.Subscribe("LBBUTTON_RELEASED",
                new CallbackMethod(leaderboardButtonClickedE.Enable));
            sm.AddTransition(showLeaderBoardAutoState, awaitingStrokeState, leaderboardButtonClickedE);
            eventFilters.Add(filterE);

            // If automatically showing leaderboard and the user minimizes the main
            // menu the leaderboard should not show
            EventTransition mainMenuUncolB = new EventTransition();
            // Uncollapsing the main menu also leaves each leaderboard state, returning to the
            // state it came from.
            IEventFilter filterF = RMLogic.Instance.Events.RegisterEventListener(mainMenuUncolB);
            filterF.Subscribe("MAINMENU_UNCOLLAPSED",
                new CallbackMethod(mainMenuUncolB.Enable));
            sm.AddTransition(showLeaderBoardAutoState, awaitingStrokeState, mainMenuUncolB);
            eventFilters.Add(filterF);

            // if main menu is uncollapased we are to return to awaiting stroke state
            EventTransition mainMenuUncolA = new EventTransition();
            IEventFilter filterG = RMLogic.Instance.Events.RegisterEventListener(mainMenuUncolA);
            filterG.Subscribe("MAINMENU_UNCOLLAPSED",
                new CallbackMethod(mainMenuUncolA.Enable));
            sm.AddTransition(showLeaderBoardManualAState, awaitingStrokeState, mainMenuUncolA);
            eventFilters.Add(filterG);

            // Ditto as previous but for deffered stats viewing mode
            EventTransition mainMenuUncolC = new EventTransition();
            IEventFilter filterH = RMLogic.Instance.Events.RegisterEventListener(mainMenuUncolC);
            filterH.Subscribe("MAINMENU_UNCOLLAPSED",
                new CallbackMethod(mainMenuUncolC.Enable));
            sm.AddTransition(showLeaderBoardManualDState, strokeDoneState, mainMenuUncolC);
            eventFilters.Add(filterH);
        }

        /// <summary>
        /// Alternates on and off every 0.75 seconds, one full blink each 1.5 seconds, while
        /// AwaitingStroke runs it and GetData pauses it.
        /// </summary>
        private void SetupReadyBlinkerStateMachine() {
            readyBlinkerSM = new StateMachine("ReadyBlinkSM");
            readySMOnState = new State("on");
            readySMOffState = new State("off");
            readyBlinkerSM.AddState(readySMOnState);
            readyBlinkerSM.AddState(readySMOffState);
            TimedTransition onHold = new TimedTransition(0.75);
            onHold.ResetOnValidCheck = true;
            readyBlinkerSM.AddTransition(readySMOnState, readySMOffState, onHold);
            TimedTransition onOff = new TimedTransition(0.75);
            onOff.ResetOnValidCheck = true;
            readyBlinkerSM.AddTransition(readySMOffState, readySMOnState, onOff);
            // Attached to guiStateMachine as a dependent; Abort clears these dependents.
            guiStateMachine.AddDependentStateMachine(readyBlinkerSM);

            readySMOnState.OnActivateAnonymous += ReadyBlinkerOnCallback;
            readySMOnState.OnDeactivateAnonymous += ReadyBlinkerOffCallback;
        }

        /// <summary>
        /// One timed step: the first caption holds for 2.5 seconds and then the second caption
        /// stays, since no transition leads back. OnLaunchData runs the machine and OnNewStroke
        /// pauses it.
        /// </summary>
        private void SetupLiveInfoChangerStateMachine() {
            liveInfoChangerSM = new StateMachine("LiveInfoChangerSM");
            liveInfoFirstCaptionState = new State("FirstCaption");
            liveInfoSecondCaptionState = new State("SecondCaption");
            liveInfoChangerSM.AddState(liveInfoFirstCaptionState);
            liveInfoChangerSM.AddState(liveInfoSecondCaptionState);
            TimedTransition onHold = new TimedTransition(2.5);
            onHold.ResetOnValidCheck = true;
            liveInfoChangerSM.AddTransition(liveInfoFirstCaptionState, liveInfoSecondCaptionState, onHold);
            guiStateMachine.AddDependentStateMachine(liveInfoChangerSM);

            liveInfoFirstCaptionState.OnActivateAnonymous += ActivateFirstLiveInfo;
            liveInfoSecondCaptionState.OnActivateAnonymous += ActivateSecondLiveInfo;
        }

        /// <summary>
        /// Alternates every 0.25 seconds, a 0.5-second blink period; leaving GetData pauses it.
        /// </summary>
        private void SetupScoreboxBlinkerStateMachine() {
            scoreboxBlinkerSM = new StateMachine("ScoreBoxBlinkSM");
            scoreboxSMOnState = new State("on");
            scoreboxSMOffState = new State("off");
            scoreboxBlinkerSM.AddState(scoreboxSMOnState);
            scoreboxBlinkerSM.AddState(scoreboxSMOffState);
            TimedTransition onHold = new TimedTransition(0.25);
            onHold.ResetOnValidCheck = true;
            scoreboxBlinkerSM.AddTransition(scoreboxSMOnState, scoreboxSMOffState, onHold);
            TimedTransition onOff = new TimedTransition(0.25);
            onOff.ResetOnValidCheck = true;
            scoreboxBlinkerSM.AddTransition(scoreboxSMOffState, scoreboxSMOnState, onOff);
            guiStateMachine.AddDependentStateMachine(scoreboxBlinkerSM);

            scoreboxSMOnState.OnActivateAnonymous += ScoreBoxBlinkerOnCallback;
            scoreboxSMOnState.OnDeactivateAnonymous += ScoreBoxBlinkerOffCallback;
        }

        /// <summary>
        /// Blinks the ready label together with the Carry, ball speed and tempo labels of the
        /// scorebox; scorebox and readyLabel must be registered.
        /// </summary>
        private void ReadyBlinkerOnCallback() {
            readyLabel.IsVisible = true;
            scorebox.GetLabel(ScoreBox3DBase.LabelNames.Carry).IsVisible = true;
            scorebox.GetLabel(ScoreBox3DBase.LabelNames.BALL_SPEED).IsVisible = true;
            scorebox.GetLabel(ScoreBox3DBase.LabelNames.TEMPO).IsVisible = true;
        }

        private void ReadyBlinkerOffCallback() {
            readyLabel.IsVisible = false;
            scorebox.GetLabel(ScoreBox3DBase.LabelNames.Carry).IsVisible = false;
            scorebox.GetLabel(ScoreBox3DBase.LabelNames.BALL_SPEED).IsVisible = false;
            scorebox.GetLabel(ScoreBox3DBase.LabelNames.TEMPO).IsVisible = false;
        }

        /// <summary>
        /// Same three scorebox labels as the ready blinker, without the ready label.
        /// </summary>
        private void ScoreBoxBlinkerOnCallback() {
            scorebox.GetLabel(ScoreBox3DBase.LabelNames.Carry).IsVisible = true;
            scorebox.GetLabel(ScoreBox3DBase.LabelNames.BALL_SPEED).IsVisible = true;
            scorebox.GetLabel(ScoreBox3DBase.LabelNames.TEMPO).IsVisible = true;
        }

        private void ScoreBoxBlinkerOffCallback() {
            scorebox.GetLabel(ScoreBox3DBase.LabelNames.Carry).IsVisible = false;
            scorebox.GetLabel(ScoreBox3DBase.LabelNames.BALL_SPEED).IsVisible = false;
            scorebox.GetLabel(ScoreBox3DBase.LabelNames.TEMPO).IsVisible = false;
        }

        /// <summary>
        /// Both captions pass lastLaunchData, so the panel shows the last launch received whichever
        /// caption is active.
        /// </summary>
        private void ActivateFirstLiveInfo() {
            LiveInfoPanel.DisplayLaunchData(lastLaunchData, LiveInfoPanelBase.LaunchDataField.ClubSpeed);
        }

        private void ActivateSecondLiveInfo() {
            LiveInfoPanel.DisplayLaunchData(lastLaunchData, LiveInfoPanelBase.LaunchDataField.BallSpeed);
        }

        /// <summary>
        /// Runs on every entry to AwaitingStroke and from Resume when that state is active. It
        /// refreshes the best-of-group flag, sets the tee camera in synchronized mode, hides
        /// trajectories and the grid node if it exists, and starts the ready blinker that GetData
        /// pauses.
        /// </summary>
        protected virtual void AwaitingStrokeOnCallback() {
            // update best of group flag information
            UpdateBestGroupFlag();

            // Set camera when in synchronized camera mode
            if (cameraMode == 0) {
                CameraManager.SetActiveCamera("teeCam");
            }
            bestOfGroupLabel.IsVisible = false;
            RenderSettings.Instance.RenderTrajectories = false;
            var grid = RMEngine.Instance.SceneManager.SceneGraph.GetNodeByName("GameGrid");
            if (grid != null) {
                grid.IsVisible = false;
            }
            readyBlinkerSM.Run();
            eventInfoLabel.IsVisible = true;
        }

        /// <summary>
        /// Only the event info label is tied to leaving AwaitingStroke; other controls are switched
        /// by state values.
        /// </summary>
        private void AwaitingStrokeOffCallback() {
            eventInfoLabel.IsVisible = false;
        }

        /// <summary>
        /// Turns trajectory rendering on for the incoming shot and stops the ready blink. Being
        /// virtual, subclasses can add to it.
        /// </summary>
        protected virtual void GettingDataOnCallback() {
            RenderSettings.Instance.RenderTrajectories = true;
            readyBlinkerSM.Pause();
        }

        /// <summary>
        /// Leaving GetData stops the scorebox blinker.
        /// </summary>
        private void GettingDataOffCallback() {
            scoreboxBlinkerSM.Pause();
        }

        /// <summary>
        /// At round end it shows the grid and trajectories and, in camera mode 0, switches to the
        /// idle camera, the reverse of what the AwaitingStroke entry does.
        /// </summary>
        private void RoundDoneOnCallback() {
            bestOfGroupLabel.IsVisible = false;
            // Set camera when in synchronized camera mode
            if (cameraMode == 0) {
                CameraManager.SetActiveCamera("idleCam");
            }
            BaseObject grid = RMEngine.Instance.SceneManager.SceneGraph.GetNodeByName("GameGrid");
            if (grid != null) {
                grid.IsVisible = true;
            }
            RenderSettings.Instance.RenderTrajectories = true;
        }

        /// <summary>
        /// Captures the current player before showing the upcoming one, so the leave callback can
        /// tell whether the player was changed by hand during the 3-second wait. With no next
        /// player nothing is shown and the scorebox stays as it was.
        /// </summary>
        private void nextPlayerState_OnActivateAnonymous() {
            lastCurrentPlayer = Context.Instance.UserManager.CurrentPlayer as User;
            var nextPlayer = GALVOTIX.Data.EventManager.Instance.GetNextPlayer() as User;
            if (nextPlayer != null) {
                nextPlayerLabel.IsVisible = true;
                nextPlayerNameLabel.IsVisible = true;
                scorebox.IsVisible = false;
                // The next player's name is cut to fit a width of 1000 in the label's font.
                nextPlayerNameLabel.Text = Label3D.TruncateToFitWidth(nextPlayer.Name, nextPlayerNameLabel.Font, 1000);
                nextPlayerInfoLabel.IsVisible = false;
            }
        }

        /// <summary>
        /// Advances the player only if there is a next player and the current one is still the one
        /// captured on entry; a manual change in between is kept and the next-player labels are
        /// left as they are.
        /// </summary>
        private void nextPlayerState_OnDeactivateAnonymous() {
            User nextPlayer = GALVOTIX.Data.EventManager.Instance.GetNextPlayer() as User;
            if (nextPlayer != null && lastCurrentPlayer == Context.Instance.UserManager.CurrentPlayer) {
                // if still the same player, move to next player else, player was manually moved
                Context.Instance.UserManager.SetCurrentPlayer(nextPlayer.Guid);

                nextPlayerLabel.IsVisible = false;
                nextPlayerNameLabel.IsVisible = false;
                nextPlayerInfoLabel.IsVisible = true;
            }
        }

        #region State Value Changed

        /// <summary>
        /// Tracking starts only when allowed and the main menu is collapsed; any other combination
        /// sends a stop request. StartRadarTracking checks TrackingAllowed again before sending.
        /// </summary>
        private void allowTrackingSV_OnValueChanged(StateValue<bool> sender, bool value) {
            if (value && mainMenu.IsCollapsed) {
                StartRadarTracking();
            } else {
                StopRadarTracking();
            }
        }
        /// <summary>
        /// Hiding collapses an open main menu first, then hides every menu control and the group
        /// button, which menuctrls does not contain. The next-player line follows the menu only
        /// while an event is current.
        /// </summary>
        private void menuVisibleSV_OnValueChanged(StateValue<bool> sender, bool value) {
            if (!value) {
                if (!mainMenu.IsCollapsed) {
                    mainMenu.Collapse();
                }
            }
            foreach (var controll in menuctrls) {
                controll.IsVisible = value;
            }
            if (!value) {
                leaderboardGroupButton.IsVisible = false;
            }
            if (GALVOTIX.Data.EventManager.Instance.CurrentEvent != null) {
                nextPlayerInfoLabel.IsVisible = value;
            }
        }
        /// <summary>
        /// Shows the ranking of currentPlayer's first group, Guid.Empty when there is none, or
        /// hides the board, which also sets the leaderboard-hidden transitions valid.
        /// </summary>
        private void leaderboardVisibleSV_OnValueChanged(StateValue<bool> sender, bool value) {
            if (value) {
                ShowLeaderboard(GALVOTIX.Data.EventManager.Instance.GetFirstPlayerGroup(currentPlayer));
            }
            else {
                HideLeaderboard();
            }
        }
        /// <summary>
        /// Direct mapping; blinkers and QuickPlayer calls also change scorebox visibility outside
        /// this value.
        /// </summary>
        private void scoreboxVisibleSV_OnValueChanged(StateValue<bool> sender, bool value) {
            scorebox.IsVisible = value;
        }
        /// <summary>
        /// Only a registered tombstone with data is shown or hidden; showing it hides the live info
        /// panel so the two do not overlap.
        /// </summary>
        private void tombStoneVisibleSV_OnValueChanged(StateValue<bool> sender, bool value) {
            if (tombStone != null && tombStone.HasData) {
                tombStone.IsVisible = value;
                if (value) {
                    liveInfoPanel.IsVisible = false;
                }
            }
        }
        private void readyVisibleSV_OnValueChanged(StateValue<bool> sval, bool value) {
            readyLabel.IsVisible = value;
        }
        /// <summary>
        /// A five-second wait is armed only when the value becomes true, an event is current and
        /// there is a next player; in every other case the wait goes back to TimeSpan.MaxValue,
        /// which keeps the RoundDone transition from firing.
        /// </summary>
        private void selectNextAutoSV_OnValueChanged(StateValue<bool> sender, bool value) {
            Event evt = GALVOTIX.Data.EventManager.Instance.CurrentEvent;
            if (value == true && evt != null && GALVOTIX.Data.EventManager.Instance.GetNextPlayer() != null) {
                nextPlayerAutoTransition.TimeThreshold = TimeSpan.FromSeconds(5);
            }
            else {
                nextPlayerAutoTransition.TimeThreshold = TimeSpan.MaxValue;
            }
        }
        /// <summary>
        /// Needs a non-null currentPlayer, since its Guid is read when StrokeDone or RoundDone turn
        /// the value on. The sorted strokes go out as the event payload; hiding sends a null
        /// payload.
        /// </summary>
        private void lastStrokesVisibleSV_OnValueChanged(StateValue<bool> sender, bool value) {
            if (value) {
                var sortedStrokes = GALVOTIX.Data.EventManager.Instance.GetSortedStrokesForPlayer(currentPlayer.Guid);
                RMLogic.Instance.Events.TriggerEvent("DISPLAY_LAST_STROKES_OF_PLAYER", sortedStrokes);
            }
            else {
                RMLogic.Instance.Events.TriggerEvent("HIDE_LAST_STROKES_OF_PLAYER", (EventArgs)null);
            }
        }

        #endregion State Value Changed

        #region Button actions

        /// <summary>
        /// Shows the ranking for the current player's first group.
        /// </summary>
        public void ShowLeaderboard() {
            ShowLeaderboard(GALVOTIX.Data.EventManager.Instance.GetFirstPlayerGroup(currentPlayer));
        }

        /// <summary>
        /// Show leaderboard
        /// </summary>
        public void ShowLeaderboard(Guid groupGuid) {
            // Sets the player's rank before the ranking, shows the group button only when groups
            // exist, collapses an open main menu and hides the best-of-group label and live info
            // panel before the board itself appears. It does not change the machine's state.
            var evMan = GALVOTIX.Data.EventManager.Instance;
            List<User> info = evMan.GetRankedUsers(groupGuid);
            if (currentPlayer != null) {
                leaderboard.SetCurrentPlayer(currentPlayer, evMan.GetPlayerRank(groupGuid, currentPlayer.Guid));
            }
            leaderboard.SetCurrentRanking(groupGuid, info);
            this.leaderboardButton.Text = "HIDE LEADER BOARD";
            if (evMan.GetNumOfGroups() > 0) {
                this.leaderboardGroupButton.IsVisible = true;
            }
            if (!this.mainMenu.IsCollapsed) {
                this.mainMenu.Collapse();
            }
            this.bestOfGroupLabel.IsVisible = false;
            this.liveInfoPanel.IsVisible = false;
            this.leaderboard.IsVisible = true;
        }

        /// <summary>
        /// Hide leaderboard
        /// </summary>
        public void HideLeaderboard() {
            // Sets the leaderboard-hidden transitions valid and then updates the machine at once
            // so it can leave a leaderboard state in the same call; before Start there is no
            // active state and only the controls are changed.
            if (guiStateMachine.ActiveState != null) {
                foreach (var trans in onLeaderboardHiddenTransitions) {
                    trans.Valid = true;
                }
                guiStateMachine.Update();
            }
            leaderboard.IsVisible = false;
            leaderboardGroupButton.IsVisible = false;
            this.leaderboardButton.Text = "VIEW LEADER BOARD";
        }

        /// <summary>
        /// Show QuickPlayer
        /// </summary>
        public void OnQuickPlayerShown() {
            // Clears the leaderboard, main menu, scorebox, ready label and event info so a
            // quick-player view has the screen, without changing the machine's state.
            if (leaderboard.IsVisible) {
                HideLeaderboard();
            }
            if (!mainMenu.IsCollapsed) {
                mainMenu.Collapse();
            }
            scorebox.IsVisible = false;
            readyLabel.IsVisible = false;
            eventInfoLabel.IsVisible = false;
        }

        /// <summary>
        /// Hide QuickPlayer
        /// </summary>
        public void OnQuickPlayerHidden() {
            // Restores those controls only in states where they belong: waiting for a stroke or a
            // leaderboard opened from that wait.
            if (guiStateMachine.ActiveState == awaitingStrokeState || guiStateMachine.ActiveState == showLeaderBoardAutoState || guiStateMachine.ActiveState == showLeaderBoardManualAState) {
                readyLabel.IsVisible = true;
                scorebox.IsVisible = true;
                eventInfoLabel.IsVisible = true;
            }
        }

        /// <summary>
        /// Updates all state machines.
        /// </summary>
        /// <param name="time">Game time that has passed since last Update() call.</param>
        protected override void Update(GameTime time) {
            // Uses the wall clock instead of the GameTime argument: total time is measured from
            // DateTime.MinValue and elapsed time from the previous frame. Frames 16 ms apart, for
            // example, pass an elapsed span of 16 ms.
            lastFrameTime = frameTime;
            frameTime = DateTime.Now;
            guiStateMachine.Update(frameTime - DateTime.MinValue, frameTime - lastFrameTime);
        }

        #endregion Button actions

        #region GameImp overrides

        /// <summary>
        /// Process new launch data
        /// </summary>
        /// <param name="launchData"></param>
        public override void OnLaunchData(LaunchDataBase launchData) {
            // Each launch replaces the stored data and runs the caption machine, starting the
            // first-then-second caption sequence.
            lastLaunchData = launchData;
            liveInfoChangerSM.Run();
        }

        /// <summary>
        /// Process new live data event telling that a new ball position is available.
        /// </summary>
        public override void OnLiveData(GALVOTIX.Data.LiveDataEventArgs e) {
            // Every live point sets the get-data transitions valid again; which of them the
            // machine can take depends on its current state. The camera part then picks the follow
            // camera path from the point's T and Y.
            _recieving = true;

            foreach (ManualTransition trans in onGetDataTrueTransitions) {
                trans.Valid = true;
            }

            var followCam = (BehaviorableCamera)CameraManager.GetCameraByName("followCam");
            // When T is above 1.2 and Y above 12, the follow camera gets Path_Behind and is reset
            // only if its path changes. In mode 0 it is also made active. A point with T 1.5 and Y
            // 20 takes this branch; Y exactly 12 takes neither branch.
            if ((e.Point.T > 1.2) && (e.Point.Y > 12)) {
                if (followCam.CurrentPathName != "Path_Behind") {
                    followCam.SetPath("Path_Behind");
                    followCam.Reset();
                }
                if (cameraMode == 0 && CameraManager.ActiveCamera.Name != "followCam") {
                    CameraManager.SetActiveCamera("followCam");
                }
            } else if ((e.Point.Y < 12) && (CameraManager.ActiveCamera == followCam) &&
                (followCam.CurrentPathName != "Path_Landing")) {
                // Switches to Path_Landing once Y drops below 12 while the follow camera is
                // active, and only once, since the path check skips later points.
                followCam.SetPath("Path_Landing");
                if (cameraMode == 0 && CameraManager.ActiveCamera.Name != "followCam") {
                    CameraManager.SetActiveCamera("followCam");
                }
            }
        }

        /// <summary>
        /// Ends the receiving phase and freezes the live info caption on the shot before handing
        /// the stroke to the base class.
        /// </summary>
        public override void OnNewStroke(Stroke stroke) {
            _recieving = false;
            liveInfoChangerSM.Pause();
            base.OnNewStroke(stroke);
        }

        /// <summary>
        /// Property for operating round finished manual transition
        /// </summary>
        /// <returns>Is current round finished</returns>
        protected bool RoundFinished() {
            // RoundFinished feeds several value transitions, so it is queried for currentPlayer
            // whenever those transitions are checked.
            return GALVOTIX.Data.EventManager.Instance.RoundFinished(currentPlayer);
        }

        protected bool RecievingData() {
            return _recieving;
        }

        /// <summary>
        /// Special Abort features for this game
        /// </summary>
        /// <returns>Success</returns>
        public override bool Abort() {
            // unsubscribe to all eventfilters
            foreach (EventFilter eventfilter in eventFilters) {
                // Each filter drops all its subscriptions, then the list is emptied.
                eventfilter.UnsubscribeAll();
            }
            eventFilters.Clear();

            // unsubscribe on-events
            roundDoneState.OnActivateAnonymous -= RoundDoneOnCallback;
            // State and value handlers are detached so the states and values no longer call into
            // this instance.
            gettingDataState.OnActivateAnonymous -= GettingDataOnCallback;
            gettingDataState.OnDeactivateAnonymous -= GettingDataOffCallback;

            scoreboxSMOnState.OnActivateAnonymous -= ScoreBoxBlinkerOnCallback;
            scoreboxSMOnState.OnDeactivateAnonymous -= ScoreBoxBlinkerOffCallback;

            awaitingStrokeState.OnActivateAnonymous -= AwaitingStrokeOnCallback;
            awaitingStrokeState.OnDeactivateAnonymous -= AwaitingStrokeOffCallback;
            readySMOnState.OnActivateAnonymous -= ReadyBlinkerOnCallback;
            readySMOnState.OnDeactivateAnonymous -= ReadyBlinkerOffCallback;

            // unsubscribe on-value-change events
            scoreboxVisibleSV.OnValueChanged -= scoreboxVisibleSV_OnValueChanged;
            leaderboardVisibleSV.OnValueChanged -= leaderboardVisibleSV_OnValueChanged;
            menuVisibleSV.OnValueChanged -= menuVisibleSV_OnValueChanged;
            allowTrackingSV.OnValueChanged -= allowTrackingSV_OnValueChanged;
            readyVisibleSV.OnValueChanged -= readyVisibleSV_OnValueChanged;
            scoreboxVisibleSV.OnValueChanged -= readyVisibleSV_OnValueChanged;

            // run original Abort code
            guiStateMachine.ClearDependentStateMachines();
            guiStateMachine = null;
            base.Abort();
            return true;
        }

        public override bool Start() {
            // Base start first, then the main machine starts running its states.
            base.Start();
            guiStateMachine.Run();
            return true;
        }

        public override bool Pause() {
            // Pauses the machine, stops tracking and makes AllowsTracking report false until
            // Resume.
            base.Pause();
            guiStateMachine.Pause();
            allowStartTracking = false;
            StopRadarTracking();
            return true;
        }

        public override bool Resume() {
            // Re-runs the AwaitingStroke entry work when that state is active, restoring camera,
            // grid and ready blinker, before resuming the machine. The radar start request is
            // still sent only if TrackingAllowed is true.
            base.Resume();
            if (awaitingStrokeState.Active) {
                AwaitingStrokeOnCallback();
            }
            guiStateMachine.Resume();
            allowStartTracking = true;
            StartRadarTracking();
            UpdateBestGroupFlag();
            return true;
        }

        /// <summary>
        /// Any failure loading the sponsor logo file leaves the leaderboard with a null logo
        /// instead of throwing.
        /// </summary>
        public void UpdateSponsorLogo() {
            Texture2D logoTexture = null;
            try {
                logoTexture = Texture2D.FromFile(RMEngine.Instance.Device, GALVOTIX.Data.EventManager.Instance.GetSponsorLogoPath());
            }
            catch {
                logoTexture = null;
            }
            leaderboard.LogoTexture = logoTexture;
        }

        /// <summary>
        /// Clears references to controls. This should be called
        /// before the scene is deleted in order to avoid crash
        /// when the game state machine dies.
        /// </summary>
        public void ClearControls() {
            // Only these references and the menu list are cleared; the tombstone, best-of-group
            // and next-player labels and the main menu field keep theirs.
            readyLabel = null;
            scorebox = null;
            leaderboard = null;
            leaderboardButton = null;
            liveInfoPanel = null;
            menuctrls.Clear();
        }

        public void RegisterReadyLabel(Label3D label) {
            // Each Register method stores a control that state callbacks later use without null
            // checks.
            readyLabel = label;
        }

        public void RegisterBestOfGroupLabel(Label3D label) {
            bestOfGroupLabel = label;
        }

        public void RegisterScorebox(ScoreBox3DBase sbox) {
            scorebox = sbox;
        }

        public void RegisterLeaderBoard(LeaderBoard3DBase lb) {
            leaderboard = lb;
        }

        /// <summary>
        /// Fills in the event text and places the label at the bottom right with an 8-pixel margin:
        /// in a 1920 by 1080 control, a 300 by 40 label goes to 1612, 1032.
        /// </summary>
        public void RegisterEventInfoLabel(Label3D label) {
            eventInfoLabel = label;
            eventInfoLabel.Text = GALVOTIX.Data.EventManager.Instance.GetEventInfo();
            eventInfoLabel.SetPosition(this.gameControl.Size.Width - eventInfoLabel.Width - 8, this.gameControl.Size.Height - eventInfoLabel.Height - 8);
        }

        public void RegisterNextPlayerInfoLabel(Label3D label) {
            // Starts empty, then shows the player after the event's first player if there is one.
            nextPlayerInfoLabel = label;
            nextPlayerInfoLabel.Text = "";
            ShowNextPlayer(GALVOTIX.Data.EventManager.Instance.GetFirstPlayer());
        }

        public void RegisterNextPlayerLabels(Label3D nextPlayer, Label3D nextPlayerName) {
            nextPlayerLabel = nextPlayer;
            nextPlayerNameLabel = nextPlayerName;
        }

        public void RegisterMenuControl(Control3D menuctrl) {
            // lbButton and mainMenu are stored and also added to menuctrls; the group button
            // returns early so menu visibility changes leave it alone, and any other name is only
            // added.
            if (menuctrl.Name == ("lbButton")) {
                leaderboardButton = (TextButton3D)menuctrl;
            }
            else if (menuctrl.Name == ("groupButton")) {
                leaderboardGroupButton = (TextButton3D)menuctrl;
                return;
            }
            else if (menuctrl.Name == "mainMenu") {
                mainMenu = (Menu3D)menuctrl;
            }

            menuctrls.Add(menuctrl);
        }

        public void RegisterLiveInfoPanel(LiveInfoPanelBase lip) {
            liveInfoPanel = lip;
        }

        public void RegisterTombStone(TombStone3D ts) {
            tombStone = ts;
        }

        #endregion GameImp overrides

        #region Callbacks

        /// <summary>
        /// Both menu events show the scorebox only while waiting for a stroke.
        /// </summary>
        public void OnMenuCollapsed(EventArgs args, Object o) {
            if (guiStateMachine.ActiveState == awaitingStrokeState) {
                scorebox.IsVisible = true;
            }
        }

        public void OnMenuUncollapsed(EventArgs args, Object o) {
            if (guiStateMachine.ActiveState == awaitingStrokeState) {
                scorebox.IsVisible = true;
            }
        }

        /// <summary>
        /// Toggles the board only in RoundDone or the tombstone state; in the other states the
        /// event transitions on the same event open and close it.
        /// </summary>
        private void OnLoaderboardButtonPressed(EventArgs args, Object o) {
            if (guiStateMachine.ActiveState == roundDoneState || guiStateMachine.ActiveState == tombStoneState) {
                if (leaderboard.IsVisible) {
                    HideLeaderboard();
                }
                else {
                    ShowLeaderboard();
                }
            }
        }

        /// <summary>
        /// Event handler method to be triggered when the leaderboard group button is clicked.
        /// </summary>
        /// <param name="o"></param>
        public void OnLeaderboardGroupButtonPressed(EventArgs args, Object o) {
            // Cycles the board through groups, acting only while the group button is visible. For
            // a player in G1 of G0, G1, G2 the sequence is G1, Empty, G2, G0, G1, skipping groups
            // whose GetUnrankedUsers list is empty but always stopping at the player's own group.
            if (leaderboardGroupButton.IsVisible) {
                var evMan = GALVOTIX.Data.EventManager.Instance;
                Guid groupInQuestion = Guid.Empty;
                if (evMan.GetFirstPlayerGroup(currentPlayer) != Guid.Empty) {
                    // current player has a ranking group
                    if (evMan.GetFirstPlayerGroup(currentPlayer) == leaderboard.CurrentGroup) {
                        // player comepeting is entered, so we'll select NO group
                        groupInQuestion = Guid.Empty;
                    } else {
                        // player group is not the compeiting one
                        int index;
                        if (Guid.Empty == leaderboard.CurrentGroup) {
                            // time to wrap around to the group of the player in question
                            index = evMan.GetGroupIndex(evMan.GetFirstPlayerGroup(currentPlayer));
                        }
                        else {
                            index = evMan.GetGroupIndex(leaderboard.CurrentGroup);
                        }
                        // Wraps with modulo; stops at the first group with entries or on reaching
                        // the player's group index again, so the loop ends even when every other
                        // group is empty.
                        do { // skip over groups of no unranked people
                            index = (index + 1) % evMan.GetNumOfGroups();
                        } while ((evMan.GetUnrankedUsers(evMan.GetGroupByIndex(index)).Count == 0) && (evMan.GetGroupIndex(evMan.GetFirstPlayerGroup(currentPlayer)) != index));
                        groupInQuestion = evMan.GetGroupByIndex(index);
                    }
                } else {
                    // current player not in a ranking group
                    if (leaderboard.CurrentGroup == Guid.Empty) {
                        // first time the button is clicked, lets show some group
                        groupInQuestion = evMan.GetGroupByIndex(0);
                    }
                    else {
                        // an other group was shown, lets increment to next
                        // or to wraparound
                        var index = evMan.GetGroupIndex(leaderboard.CurrentGroup);
                        // Without a player group the sequence is Empty, group 0, each later group
                        // that has entries, then Empty after the last index. Group 0 is taken on
                        // the first press without that check.
                        while (index < evMan.GetNumOfGroups()) {
                            index++;
                            if (index == evMan.GetNumOfGroups()) {
                                groupInQuestion = Guid.Empty;
                                break;
                            } else if (evMan.GetUnrankedUsers(evMan.GetGroupByIndex(index)).Count == 0) {
                                continue;
                            } else {
                                groupInQuestion = evMan.GetGroupByIndex(index);
                                break;
                            }
                        }
                    }
                }
                // Applies the chosen group, Guid.Empty included, and updates the player's rank
                // within it.
                leaderboard.SetCurrentRanking(groupInQuestion, evMan.GetRankedUsers(groupInQuestion));
                if (currentPlayer != null) {
                    leaderboard.SetCurrentPlayer(currentPlayer,
                        evMan.GetPlayerRank(groupInQuestion, currentPlayer.Guid));
                }
            }
        }

        /// <summary>
        /// Resets the idle clock that the automatic leaderboard transitions read.
        /// </summary>
        public void NotifyInteraction() {
            lastUserInteraction = DateTime.Now;
        }

        public TimeSpan GetUserIdleTime() {
            return DateTime.Now - lastUserInteraction;
        }

        /// <summary>
        /// Looks only at the ungrouped ranking (Guid.Empty); null and empty both count as no users.
        /// </summary>
        private static bool UsersInRanking() {
            List<User> info = GALVOTIX.Data.EventManager.Instance.GetRankedUsers(Guid.Empty);
            if (info == null || info.Count == 0) {
                return false;
            }
            return true;
        }

        public override bool AllowsTracking() {
            return allowStartTracking;
        }


        /// <summary>
        /// Stop requests are sent unconditionally; start requests go through StartRadarTracking,
        /// which checks TrackingAllowed.
        /// </summary>
        static private void StopRadarTracking() {
            RMLogic.Instance.Events.TriggerEvent("GAME_RADAR_STOP_REQUEST");
        }

        public void StartRadarTracking() {
            // Reads the value by its registered name, the same object as allowTrackingSV.
            var allowTracking = (StateValue<bool>)guiStateMachine.GetStateValueByName("TrackingAllowed");
            if (allowTracking.GetValue()) {
                RMLogic.Instance.Events.TriggerEvent("GAME_RADAR_START_REQUEST");
            }
        }

        #endregion Callbacks

        #region Accessors

        /// <summary>
        /// Setting this stores the player only, without the labels, transitions and trajectory
        /// reset that ChangePlayer does.
        /// </summary>
        public User CurrentPlayer {
            get {
                return currentPlayer;
            }
            set {
                currentPlayer = value;
            }
        }

        /// <summary>
        /// Needs a non-null player when a scorebox is registered, because its Name is read. The
        /// new-player transitions are set valid only after Start, when a state is active; the
        /// trajectory is cleared and the best-of-group flag refreshed either way.
        /// </summary>
        public bool ChangePlayer(User player) {
            currentPlayer = player;
            ShowNextPlayer(player);
            if (scorebox != null) {
                scorebox.PlayerName = currentPlayer.Name;
            }

            // trigger state change to preparing state
            if (guiStateMachine.ActiveState != null) {
                foreach (ManualTransition transition in onNewPlayerTransitions) {
                    transition.Valid = true;
                }
            }
            // remove old ball position
            RMTrajectory.Instance.Clear();

            UpdateBestGroupFlag();
            return true;
        }

        /// <summary>
        /// Shows the player after the given one when an event is current. Names over 18 characters
        /// are cut to 18 plus "...", so a 25-character name becomes 21 characters; otherwise the
        /// line is emptied and hidden.
        /// </summary>
        private void ShowNextPlayer(User fromPlayer) {
            if (GALVOTIX.Data.EventManager.Instance.CurrentEvent != null && fromPlayer != null) {
                User nextPlayer = GALVOTIX.Data.EventManager.Instance.GetNextPlayer(fromPlayer);
                if (nextPlayer != null) {
                    string name = nextPlayer.Name;
                    if (nextPlayer.Name.Length > 18) {
                        name = name.Substring(0, 18) + "...";
                    }
                    nextPlayerInfoLabel.Text = "Next player: " + name;
                    nextPlayerInfoLabel.IsVisible = true;
                    return;
                }
            }
            nextPlayerInfoLabel.Text = "";
            nextPlayerInfoLabel.IsVisible = false;
        }

        protected static String GetValueStringToDisplay(double value, string field) {
            return GetValueStringToDisplay(value, field, 0);
        }

        /// <summary>
        /// Builds a pattern with the given number of optional decimals, so two digits gives "#.##".
        /// The value is first converted to the field's unit metrics, then formatted and followed by
        /// the unit string; 3.14159 with two digits formats as "3.14".
        /// </summary>
        protected static String GetValueStringToDisplay(double value, string field, int digits) {
            String formatString = "#.";
            for (int i = 0; i < digits; i++) {
                formatString += "#";
            }
            UnitConverter unitConverter = new UnitConverter(value);
            unitConverter.UnitMetrics = StrokeManager.Instance.getUnitMetrics(field);
            String strToDisplay = unitConverter.GetValue().ToString(formatString);
            return strToDisplay + unitConverter.GetMetricsString();
        }

        /// <summary>
        /// Refreshes the event text and recomputes the bottom-right position, since the label's
        /// width depends on the new text.
        /// </summary>
        private void EventChanged(EventArgs e, Object data) {
            if (eventInfoLabel != null) {
                eventInfoLabel.Text = GALVOTIX.Data.EventManager.Instance.GetEventInfo();
                eventInfoLabel.SetPosition(this.gameControl.Size.Width - eventInfoLabel.Width - 8, this.gameControl.Size.Height - eventInfoLabel.Height - 8);
            }
        }

        /// <summary>
        /// FLAT selects the flat carry ranking field; every other setting selects the total carry
        /// field.
        /// </summary>
        protected static string GetCurrentRankingField() {
            if (GALVOTIX.Data.EventManager.Instance.CurrentEventSettings.RankingFieldIndicator == EventSettings.RankingFields.FLAT) {
                return "FlatCarryR";
            }
            else {
                return "TotalCarryR";
            }
        }

        /// <summary>
        /// Returns null here; it is virtual, and AwaitingStroke entry, Resume and ChangePlayer call
        /// it.
        /// </summary>
        public virtual Stroke UpdateBestGroupFlag() {
            return null;
        }

        /// <summary>
        /// Acts only on a change. Mode 0 picks the camera from the active state's name and leaves
        /// others, such as the tombstone or leaderboard states, as they are; mode 1 always uses
        /// teeCam, mode 2 idleCam, and other values are only stored. Mode 0 reads ActiveState, so
        /// it needs a running machine.
        /// </summary>
        public override int CameraMode {
            get { return cameraMode;}
            set {
                if (value != cameraMode) {
                    cameraMode = value;
                    if (cameraMode == 0) {
                        // Synchronized camera mode
                        if (guiStateMachine.ActiveState.Name == "AwaitingStroke") {
                            CameraManager.SetActiveCamera("teeCam");
                        }
                        else if (guiStateMachine.ActiveState.Name == "GetData") {
                            CameraManager.SetActiveCamera("followCam");
                        }
                        else if (guiStateMachine.ActiveState.Name == "StrokeDone" ||
                        guiStateMachine.ActiveState.Name == "RoundDone") {
                            CameraManager.SetActiveCamera("idleCam");
                        }
                    } else if (cameraMode == 1) {
                        // Locked at teeshoot view
                        CameraManager.SetActiveCamera("teeCam");
                    } else if (cameraMode == 2) {
                        CameraManager.SetActiveCamera("idleCam");
                    }
                }
            }
        }
        
        public LeaderBoard3DBase Leaderboard {
            get { return leaderboard; }
        }

        /// <summary>
        /// Returns the first Menu3D found in the registered menu controls, or null when there is
        /// none.
        /// </summary>
        public Menu3D MainMenu {
            get {
                foreach (Control3D control in menuctrls) {
                    if (control is Menu3D) {
                        return control as Menu3D;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// The live info callbacks go through this property to reach the panel.
        /// </summary>
        public LiveInfoPanelBase LiveInfoPanel {
            get { return liveInfoPanel; }
        }
        #endregion Accessors
    }
}
