/*
 * Keeps one lazily built instance of each application window and shows them modally on request.
 * Callers name a window by a FormType value. GetForm maps that value to a static field and builds
 * the form on first use, or on every call for several statistics screens and the golf history.
 * ShowForm then runs the form as a modal dialog over an owner and returns the FormResult the
 * window left behind. Once InitControlMessageManager has attached a ControlMessageManager, each
 * ShowForm also brings up a coach window, sends it a message naming the form, and routes the
 * coach's speech events to the SpeechManager. KillForm disposes most cached windows so later
 * requests build fresh ones, and Dispose releases the coach window.
 */
using System;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Speech;
using GALVOTIX.Graphics.Windows;
using Ralsatia;
using log4net;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Process-wide coordinator reached through Instance. Its form cache lives in static fields, so
    /// every caller shares the same window objects.
    /// </summary>
    public class FormManager
    {

        /// <summary>
        /// Marked volatile so the unlocked first check in Instance sees a fully constructed object
        /// that another thread published.
        /// </summary>
        private static volatile FormManager instance = null;
        /// <summary>
        /// Lock object used only for the creation step in Instance.
        /// </summary>
        private static object syncRoot = new Object();

        /// <summary>
        /// Private, so Instance is the only way to build one. It captures the stroke, context and
        /// speech singletons and creates the coach window up front. It also subscribes
        /// coach_OnSpeach, so speech requests from that window can reach the SpeechManager once a
        /// ControlMessageManager is attached.
        /// </summary>
        private FormManager()
        {
            strokeManager = StrokeManager.Instance;
            context = Context.Instance;
            speechManager = SpeechManager.Instance;
            coach = new CoachForm();
            coach.OnSpeach += new EventHandler<CoachForm.SpeachEventArgs>(coach_OnSpeach);
        }

        public static FormManager Instance
        {
            get
            {
                // Double-checked locking. The outer test skips the lock once the instance exists.
                // The inner test stops a second thread that was waiting on the lock from building
                // another FormManager.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new FormManager();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Outcome a window reports when its modal run ends: how the user left it and, where the
        /// window wants another one opened, which FormType that is. ShowForm reads it from the form
        /// after ShowDialog returns.
        /// </summary>
        public class FormResult
        {
            FormNavigation navigationType;
            FormType formType;

            public FormResult(FormNavigation navigationType, FormType formType)
            {
                this.navigationType = navigationType;
                this.formType = formType;
            }

            /// <summary>
            /// Takes only a target form, so navigation defaults to CLOSE. new
            /// FormResult(FormType.Setup) therefore reads as CLOSE with Setup.
            /// </summary>
            public FormResult(FormType formType)
            {
                this.navigationType = FormNavigation.CLOSE;
                this.formType = formType;
            }

            /// <summary>
            /// Takes only a navigation, so the form type defaults to None. new
            /// FormResult(FormNavigation.NEXT) reads as NEXT with None.
            /// </summary>
            public FormResult(FormNavigation navigationType)
            {
                this.navigationType = navigationType;
                this.formType = FormType.None;
            }

            /// <summary>
            /// Both defaults apply: CLOSE with None.
            /// </summary>
            public FormResult()
            {
                this.navigationType = FormNavigation.CLOSE;
                this.formType = FormType.None;
            }

            public FormNavigation NavigationType
            {
                get { return navigationType; }
                set { navigationType = value; }
            }

            public FormType FormType
            {
                get { return formType; }
                set { formType = value; }
            }
        }

        /// <summary>
        /// How the user left a window, carried in FormResult.NavigationType. The caller of ShowForm
        /// decides what each value means.
        /// </summary>
        public enum FormNavigation { CLOSE, NEXT, PREV, OK, CANCEL, BACK, EXIT, HIDE, ERROR, NONE };
        /// <summary>
        /// Keys accepted by GetForm. None and All have no case there and fall to the default
        /// branch, which returns null.
        /// </summary>
        public enum FormType
        {
            None, All, LiveClubFitting, LiveApproachPractice, LiveApproachTest, LiveFindYourDistance, LiveFootball, LiveGapFitting, LiveShotAnalysis, LiveShotSwingAnalysis,
            StatApproachPractice, StatApproachTest, StatClubFitting, StatFindYourDistance, StatFootball, StatGapFitting, StatShotAnalysis, StatShotSwingAnalysis, GamingAdminSelectGame,
            GamingAdministration, ManagementBallDual, ManagementClub, ManagementClubDual, ManagementPlayerDual_WORKFLOW, ManagementPlayerDual_CHANGE, StartMenuGolf,
            StartMenuBaseball, StartMenuGaming, StartMenuClubFitting, StartMenuTeachingPractice, StartMenuFootball, OpenHistoryGolf, OpenHistoryBaseball, MsgBoxCloseApp, Setup,
            RadarAdjustTarget, RadarLocationForm, SetupNormalization, AnalysisTeachingForm, SelectApproachDistance, SystemAdministration, QuickAddBox,
            LiveDrivingCompetition, StatDrivingCompetition, StatNearestThePin, ManagementPitcherDual, ManagementBatterDual, ManagementBatDual, ManagementBaseballBallDual, NearestThePinWindow, EventBuilder, EventInformation,
            DefaultEventConfigNTP, DefaultEventConfigLDC, TheSyvatroGame, SetupBaseball, LiveBaseballPitchingAndBatting, StatBaseballPitchingAndBatting,
            LiveBaseballPitching, StatBaseballPitching, LiveBaseballBatting, StatBaseballBatting, UserProfileCenter,
            SendComments, SendBugs, ReportViewer
        }

        /// <summary>
        /// Cached window instances, one per FormType handled in GetForm. They are static, so they
        /// are shared by all callers. A null field means the window will be built on its next
        /// request.
        /// </summary>
        private static LiveClubFitting liveClubFitting;
        private static LiveApproachPractice liveApproachPractice;
        private static LiveApproachTest liveApproachTest;
        private static LiveFindYourDistance liveFindYourDistance;
        private static LiveFootball liveFootball;
        private static LiveFindYourDistance liveGapFitting; // LiveFindYourDistance is the gap fitting form (Text "LiveGapFitting")
        private static LiveShotAnalysis liveShotAnalysis;
        private static LiveShotSwingAnalysis liveShotSwingAnalysis;
        private static LiveSyvatroGameWindow theSyvatroGame;

        /// <summary>
        /// GetForm overwrites these statistics fields on every request, so each holds only the most
        /// recent instance, and that instance is what KillForm disposes.
        /// </summary>
        private static StatApproachPractice statApproachPractice;
        private static StatApproachTest statApproachTest;
        private static StatClubFitting statClubFitting;
        private static StatFindYourDistance statFindYourDistance;
        private static StatFootball statFootball;
        private static StatGapFitting statGapFitting;

        private static GamingAdminSelectGame gamingAdminSelectGame;
        private static GamingAdministration gamingAdministration;
        private static ManagementBallDual managementBallDual;
        private static ManagementClub managementClub;
        private static ManagementClubDual managementClubDual;
        /// <summary>
        /// Two separate player management windows of the same class, one built in workflow mode and
        /// one in change mode, so each keeps its own state.
        /// </summary>
        private static ManagementPlayerDual managementPlayerDual_Workflow;
        private static ManagementPlayerDual managementPlayerDual_Change;
        private static ManagementPitcherDual managementPitcherDual;
        private static ManagementBatterDual managementBatterDual;
        private static ManagementBatDual managementBatDual;
        private static ManagementBaseballBallDual managementBaseballBallDual;
        private static StartMenuGolf startMenuGolf;
        private static StartMenuGaming startMenuGaming;
        private static StartMenuBaseball startMenuBaseball;
        private static StartMenuClubFitting startMenuClubFitting;
        private static StartMenuTeachingPractice startMenuTeachingPractice;
        private static StartMenuFootball startMenuFootball;
        /// <summary>
        /// The golf history is rebuilt on every request, while the baseball history is cached.
        /// </summary>
        private static OpenHistoryGolf openHistoryGolf;
        private static OpenHistoryBaseball openHistoryBaseball;
        private static Setup setup;

        /// <summary>
        /// Also rebuilt on every GetForm call.
        /// </summary>
        private static StatShotAnalysis statShotAnalysis;
        private static StatShotSwingAnalysis statShotSwingAnalysis;

        private static RadarAdjustTarget radarAdjustTarget;
        private static RadarLocationForm radarLocationForm;
        private static SetupNormalization setupNormalization;
        private static AnalysisTeachingForm analysisTeachingForm;
        private static SelectApproachDistance selectApproachDistance;
        private static SystemAdministration systemAdministration;
        private static QuickAddBox quickAddBox;
        private static SetupBaseball baseballSetup;

        private static LiveBaseballPitchingAndBatting liveBaseballPitchingAndBatting;
        private static StatBaseballPitchingAndBatting statBaseballPitchingAndBatting;
        private static LiveBaseballPitching liveBaseballPitching;
        private static StatBaseballPitching statBaseballPitching;
        private static LiveBaseballBatting liveBaseballBatting;
        private static StatBaseballBatting statBaseballBatting;
        private static UserProfileCenterForm userProfileCenter;

        private static SendComments sendComments;
        private static SendBugs sendBugs;
        private static ReportViewer reportViewer;

        /// <summary>
        /// SpeechManager singleton captured in the constructor. Only coach_OnSpeach uses it.
        /// </summary>
        private SpeechManager speechManager;

        /// <summary>
        /// Shared close-application prompt. Its text is set once, when it is first built.
        /// </summary>
        private static MsgBox mbCloseApp;

        /// <summary>
        /// Stroke and context singletons captured in the constructor and handed to
        /// RadarAdjustTarget when that window is created.
        /// </summary>
        private StrokeManager strokeManager;
        private Context context;

        /// <summary>
        /// StatNearestThePin and StatDrivingCompetition are rebuilt on each request, while
        /// LiveDrivingCompetition is cached.
        /// </summary>
        private static LiveDrivingCompetition liveDrivingCompetition;
        private static StatNearestThePin statNearestThePin;
        private static StatDrivingCompetition statDrivingCompetition;

        private static NearestThePinWindow nearestThePinWindow;

        /// <summary>
        /// The event windows are created on demand, but KillForm leaves them in place, so a built
        /// instance keeps its state across KillForm calls.
        /// </summary>
        private static EventBuilder eventBuilder;
        private static EventInformation eventInformation;
        private static DefaultEventConfigLDC defaultEventConfigLDC;
        private static DefaultEventConfigNTP defaultEventConfigNTP;

        /// <summary>
        /// Coach window built in the constructor. ShowForm replaces it if it has been disposed, and
        /// Dispose releases it.
        /// </summary>
        private CoachForm coach;
        /// <summary>
        /// Static background window shared through ActiveBackgroundForm. It is passed to the golf
        /// and baseball start menus when they are first created.
        /// </summary>
        private static BackgroundForm backgroundForm;

        /// <summary>
        /// The setter changes the shared static field, but start menus already created keep the
        /// value they were given.
        /// </summary>
        public BackgroundForm ActiveBackgroundForm
        {
            get { return backgroundForm; }
            set { backgroundForm = value; }
        }

        /// <summary>
        /// Returns the window for formType, building it if needed. Most cases create the form only
        /// when its field is null and return that same object on every later call, so state left
        /// from a previous showing carries over until KillForm clears it. Several statistics and
        /// history cases construct a fresh form on every call. Values without a case, including
        /// None and All, return null.
        /// </summary>
        public BaseForm GetForm(FormType formType)
        {
            switch (formType)
            {
            // One class serves two keys. The mode passed to the constructor stays fixed for the
            // lifetime of each cached instance.
            case FormType.ManagementPlayerDual_WORKFLOW:
                if (managementPlayerDual_Workflow == null)
                    managementPlayerDual_Workflow = new ManagementPlayerDual(ManagementPlayerDual.ItemManagementMode.MODEWORKFLOW);
                return managementPlayerDual_Workflow;

            case FormType.ManagementPlayerDual_CHANGE:
                if (managementPlayerDual_Change == null)
                    managementPlayerDual_Change = new ManagementPlayerDual(ManagementPlayerDual.ItemManagementMode.MODECHANGE);
                return managementPlayerDual_Change;

            // The club and ball dual windows are built in change mode here.
            case FormType.ManagementClubDual:
                if (managementClubDual == null)
                    managementClubDual = new ManagementClubDual(ManagementClubDual.ItemManagementMode.MODECHANGE);
                return managementClubDual;

            case FormType.ManagementClub:
                if (managementClub == null)
                    managementClub = new ManagementClub();
                return managementClub;

            case FormType.ManagementBallDual:
                if (managementBallDual == null)
                    managementBallDual = new ManagementBallDual(ManagementBallDual.ItemManagementMode.MODECHANGE);
                return managementBallDual;

            case FormType.ManagementPitcherDual:
                if (managementPitcherDual == null)
                    managementPitcherDual = new ManagementPitcherDual();
                return managementPitcherDual;

            case FormType.ManagementBatterDual:
                if (managementBatterDual == null)
                    managementBatterDual = new ManagementBatterDual();
                return managementBatterDual;

            case FormType.ManagementBatDual:
                if (managementBatDual == null)
                    managementBatDual = new ManagementBatDual();
                return managementBatDual;

            case FormType.ManagementBaseballBallDual:
                if (managementBaseballBallDual == null)
                    managementBaseballBallDual = new ManagementBaseballBallDual();
                return managementBaseballBallDual;

            case FormType.TheSyvatroGame:
                if (theSyvatroGame == null)
                    theSyvatroGame = new LiveSyvatroGameWindow();
                
                return theSyvatroGame;

            case FormType.GamingAdminSelectGame:
                if (gamingAdminSelectGame == null)
                    gamingAdminSelectGame = new GamingAdminSelectGame();
                return gamingAdminSelectGame;

            case FormType.GamingAdministration:
                if (gamingAdministration == null)
                    gamingAdministration = new GamingAdministration();
                return gamingAdministration;

            // The start menu gets the current background window only at creation. A later change
            // to ActiveBackgroundForm does not reach an existing menu, and KillForm does not clear
            // this one.
            case FormType.StartMenuGolf:
                if (startMenuGolf == null)
                {
                    startMenuGolf = new StartMenuGolf();
                    startMenuGolf.ActiveBackgroundForm = this.ActiveBackgroundForm;
                }
                return startMenuGolf;

            // Same rule as the golf start menu: the background window is copied once, at creation.
            case FormType.StartMenuBaseball:
                if (startMenuBaseball == null)
                {
                    startMenuBaseball = new StartMenuBaseball();
                    startMenuBaseball.ActiveBackgroundForm = this.ActiveBackgroundForm;
                }
                return startMenuBaseball;

            case FormType.StartMenuClubFitting:
                if (startMenuClubFitting == null)
                    startMenuClubFitting = new StartMenuClubFitting();
                return startMenuClubFitting;

            case FormType.StartMenuFootball:
                if (startMenuFootball == null)
                    startMenuFootball = new StartMenuFootball();
                return startMenuFootball;

            case FormType.StartMenuGaming:
                if (startMenuGaming == null)
                    startMenuGaming = new StartMenuGaming();
                return startMenuGaming;

            case FormType.StartMenuTeachingPractice:
                if (startMenuTeachingPractice == null)
                    startMenuTeachingPractice = new StartMenuTeachingPractice();
                return startMenuTeachingPractice;

            case FormType.LiveApproachPractice:
                if (liveApproachPractice == null)
                    liveApproachPractice = new LiveApproachPractice();
                return liveApproachPractice;

            case FormType.LiveApproachTest:
                if (liveApproachTest == null)
                    liveApproachTest = new LiveApproachTest();
                return liveApproachTest;

            case FormType.LiveClubFitting:
                if (liveClubFitting == null)
                    liveClubFitting = new LiveClubFitting();
                return liveClubFitting;

            case FormType.LiveFindYourDistance:
                if (liveFindYourDistance == null)
                    liveFindYourDistance = new LiveFindYourDistance();
                return liveFindYourDistance;

            case FormType.LiveFootball:
                if (liveFootball == null)
                    liveFootball = new LiveFootball();
                return liveFootball;

            // Built from the LiveFindYourDistance class but kept in its own field, so this window
            // and the LiveFindYourDistance window are two independent objects.
            case FormType.LiveGapFitting:
                if (liveGapFitting == null)
                    liveGapFitting = new LiveFindYourDistance();
                return liveGapFitting;

            case FormType.LiveShotAnalysis:
                if (liveShotAnalysis == null)
                    liveShotAnalysis = new LiveShotAnalysis();
                return liveShotAnalysis;

            case FormType.LiveShotSwingAnalysis:
                if (liveShotSwingAnalysis == null)
                    liveShotSwingAnalysis = new LiveShotSwingAnalysis();
                return liveShotSwingAnalysis;

            // No null check here, so each request builds a new form and overwrites the field.
            case FormType.StatApproachPractice:
                statApproachPractice = new StatApproachPractice();
                return statApproachPractice;

            case FormType.StatApproachTest:
                statApproachTest = new StatApproachTest();
                return statApproachTest;

            case FormType.StatClubFitting:
                statClubFitting = new StatClubFitting();
                return statClubFitting;

            case FormType.StatFindYourDistance:
                statFindYourDistance = new StatFindYourDistance();
                return statFindYourDistance;

            case FormType.StatFootball:
                statFootball = new StatFootball();
                return statFootball;

            case FormType.StatGapFitting:
                statGapFitting = new StatGapFitting();
                return statGapFitting;

            // Rebuilt on each request, unlike the baseball history below.
            case FormType.OpenHistoryGolf:
                openHistoryGolf = new OpenHistoryGolf();
                return openHistoryGolf;

            case FormType.OpenHistoryBaseball:
                if (openHistoryBaseball == null)
                    openHistoryBaseball = new OpenHistoryBaseball();
                return openHistoryBaseball;

            case FormType.StatShotAnalysis:
                statShotAnalysis = new StatShotAnalysis();
                return statShotAnalysis;

            case FormType.StatShotSwingAnalysis:
                statShotSwingAnalysis = new StatShotSwingAnalysis();
                return statShotSwingAnalysis;

            // Receives the context and stroke manager captured when the manager was constructed.
            case FormType.RadarAdjustTarget:
                if (radarAdjustTarget == null)
                    radarAdjustTarget = new RadarAdjustTarget(context, strokeManager);
                return radarAdjustTarget;

            case FormType.RadarLocationForm:
                if (radarLocationForm == null)
                    radarLocationForm = new RadarLocationForm();
                return radarLocationForm;

            case FormType.QuickAddBox:
                if (quickAddBox == null)
                    quickAddBox = new QuickAddBox();
                return quickAddBox;

            // Built as an OK/Cancel info box with a fixed prompt. The message is not set again on
            // later requests while the instance lives.
            case FormType.MsgBoxCloseApp:
                if (mbCloseApp == null)
                {
                    mbCloseApp = new MsgBox(MsgType.INFO, MsgButton.OK_CANCEL);
                    mbCloseApp.Message = "Do you want to close?";
                }
                return mbCloseApp;

            case FormType.Setup:
                if (setup == null)
                    setup = new Setup();
                return setup;

            case FormType.SetupNormalization:
                if (setupNormalization == null)
                    setupNormalization = new SetupNormalization();
                return setupNormalization;

            case FormType.AnalysisTeachingForm:
                if (analysisTeachingForm == null)
                    analysisTeachingForm = new AnalysisTeachingForm();
                return analysisTeachingForm;

            case FormType.SelectApproachDistance:
                if (selectApproachDistance == null)
                    selectApproachDistance = new SelectApproachDistance();
                return selectApproachDistance;

            case FormType.SystemAdministration:
                if (systemAdministration == null)
                    systemAdministration = new SystemAdministration();
                return systemAdministration;

            case FormType.LiveBaseballPitchingAndBatting:
                if (liveBaseballPitchingAndBatting == null)
                    liveBaseballPitchingAndBatting = new LiveBaseballPitchingAndBatting();
                return liveBaseballPitchingAndBatting;

            case FormType.SetupBaseball:
                if (baseballSetup == null)
                    baseballSetup = new SetupBaseball();
                return baseballSetup;

            // Unlike the golf statistics forms, the baseball statistics forms are cached.
            case FormType.StatBaseballPitchingAndBatting:
                if (statBaseballPitchingAndBatting == null)
                    statBaseballPitchingAndBatting = new StatBaseballPitchingAndBatting();
                return statBaseballPitchingAndBatting;

            case FormType.LiveBaseballPitching:
                if (liveBaseballPitching == null)
                    liveBaseballPitching = new LiveBaseballPitching();
                return liveBaseballPitching;

            case FormType.StatBaseballPitching:
                if (statBaseballPitching == null)
                    statBaseballPitching = new StatBaseballPitching();
                return statBaseballPitching;

            case FormType.LiveBaseballBatting:
                if (liveBaseballBatting == null)
                    liveBaseballBatting = new LiveBaseballBatting();
                return liveBaseballBatting;

            case FormType.StatBaseballBatting:
                if (statBaseballBatting == null)
                    statBaseballBatting = new StatBaseballBatting();
                return statBaseballBatting;


            case FormType.LiveDrivingCompetition:
                if (liveDrivingCompetition == null)
                    liveDrivingCompetition = new LiveDrivingCompetition();
                return liveDrivingCompetition;

            // Rebuilt on each request, like the other golf statistics forms above.
            case FormType.StatDrivingCompetition:
                statDrivingCompetition = new StatDrivingCompetition();
                return statDrivingCompetition;

            case FormType.StatNearestThePin:
                statNearestThePin = new StatNearestThePin();
                return statNearestThePin;

            case FormType.NearestThePinWindow:
                if (nearestThePinWindow == null)
                    nearestThePinWindow = new NearestThePinWindow();
                return nearestThePinWindow;

            case FormType.EventBuilder:
                if (eventBuilder == null)
                    eventBuilder = new EventBuilder();
                return eventBuilder;

            case FormType.EventInformation:
                if (eventInformation == null)
                    eventInformation = new EventInformation();
                return eventInformation;

            case FormType.DefaultEventConfigLDC:
                if (defaultEventConfigLDC == null)
                    defaultEventConfigLDC = new DefaultEventConfigLDC();
                return defaultEventConfigLDC;

            case FormType.DefaultEventConfigNTP:
                if (defaultEventConfigNTP == null)
                    defaultEventConfigNTP = new DefaultEventConfigNTP();
                return defaultEventConfigNTP;

            case FormType.UserProfileCenter:
                    if (userProfileCenter == null)
                        userProfileCenter = new UserProfileCenterForm();
                    return userProfileCenter;

            case FormType.SendComments:
                if (sendComments == null)
                    sendComments = new SendComments();
                return sendComments;

            case FormType.SendBugs:
                if (sendBugs == null)
                    sendBugs = new SendBugs();
                return sendBugs;

            case FormType.ReportViewer:
                if (reportViewer == null)
                    reportViewer = new ReportViewer();
                return reportViewer;

            // None, All and any value without a case end here.
            default:
                return null;
            }
        }

        /// <summary>
        /// Looks up or builds the form, then shows it. If GetForm returns null for formType, the
        /// other overload dereferences that null when setting Referer and throws a
        /// NullReferenceException.
        /// </summary>
        public FormResult ShowForm(FormType formType, Form owner)
        {
            BaseForm form = GetForm(formType);
            return ShowForm(formType, form, owner);
        }

        /// <summary>
        /// Runs form modally over owner and returns the FormResult the form holds after it closes.
        /// The steps are: record owner as Referer, optionally drive the coach window, notify a
        /// BaseForm owner, block in ShowDialog, notify the owner again, read the result, clear
        /// Referer and raise the owner. The coach part runs only after InitControlMessageManager
        /// has set cmm and while its e-learning flag is on.
        /// </summary>
        public FormResult ShowForm(FormType formType, BaseForm form, Form owner)
        {
            // Lets the shown form know which window opened it for the duration of this modal run.
            form.Referer = owner;

            if (cmm != null && cmm.EnableELearningAssitant)
            {
                // A disposed coach cannot be shown again. A new one is created, rewired to
                // coach_OnSpeach and registered with cmm before use.
                if (coach.IsDisposed)
                {
                    coach = new CoachForm();
                    coach.OnSpeach += new EventHandler<CoachForm.SpeachEventArgs>(coach_OnSpeach);
                    cmm.CoachDialog = coach;
                }

                // TopMost keeps the coach above the modal dialog about to open. cmm is given the
                // current coach each time it is reshown.
                if (!coach.Visible)
                {
                    coach.TopMost = true;
                    cmm.CoachDialog = coach;
                    coach.Show();
                }

                // Tells the coach which form is opening, using the enum name, so FormType.Setup
                // becomes "ShowForm(Setup)".
                cmm.SendMessage("ShowForm(" + formType + ")");
            }

            // Lets a BaseForm owner react before its child takes over the modal loop. A null
            // owner, or one that is not a BaseForm, skips both this call and OnDialogClosed.
            if (owner is BaseForm)
                (owner as BaseForm).OnDialogOpen();
            // Blocks until the form closes. A modally shown WinForms form is hidden rather than
            // disposed when closed, so the cached instance can be shown again later.
            form.ShowDialog(owner);
            // Runs only after the child window has closed, pairing with OnDialogOpen above.
            if (owner is BaseForm)
                (owner as BaseForm).OnDialogClosed();

            // Read after the form closes, so it reflects whatever the form set during its modal
            // run.
            FormResult result = form.FormResult;

            // Make sure the active state is restored to the main dialog.
            // This will fix problems with menus not closing due to it being
            // unclear which window currently have the active state.
            form.Referer = null;

            // Skipped when there is no owner.
            if (owner != null) owner.BringToFront();

            return result;
        }

        /// <summary>
        /// Disposes a fixed set of cached windows and sets their fields to null, so the next
        /// GetForm for any of them builds a fresh instance. The start menus for golf and baseball,
        /// the gaming and system administration windows, normalization setup and the event windows
        /// are outside this set and keep their instances.
        /// </summary>
        public void KillForm(FormType killType)
        {
            if (liveClubFitting != null)
            {
                liveClubFitting.Dispose();
                liveClubFitting = null;
            }
            if (quickAddBox != null)
            {
                quickAddBox.Dispose();
                quickAddBox = null;
            }
            if (radarAdjustTarget != null)
            {
                radarAdjustTarget.Dispose();
                radarAdjustTarget = null;
            }
            if (liveApproachPractice != null)
            {
                liveApproachPractice.Dispose();
                liveApproachPractice = null;
            }
            if (liveApproachTest != null)
            {
                liveApproachTest.Dispose();
                liveApproachTest = null;
            }
            if (liveFindYourDistance != null)
            {
                liveFindYourDistance.Dispose();
                liveFindYourDistance = null;
            }
            if (liveFootball != null)
            {
                liveFootball.Dispose();
                liveFootball = null;
            }
            if (liveGapFitting != null)
            {
                liveGapFitting.Dispose();
                liveGapFitting = null;
            }
            if (liveShotAnalysis != null)
            {
                liveShotAnalysis.Dispose();
                liveShotAnalysis = null;
            }
            if (liveShotSwingAnalysis != null)
            {
                liveShotSwingAnalysis.Dispose();
                liveShotSwingAnalysis = null;
            }
            if (startMenuClubFitting != null)
            {
                startMenuClubFitting.Dispose();
                startMenuClubFitting = null;
            }
            if (startMenuFootball != null)
            {
                startMenuFootball.Dispose();
                startMenuFootball = null;
            }
            if (startMenuGaming != null)
            {
                startMenuGaming.Dispose();
                startMenuGaming = null;
            }
            if (startMenuTeachingPractice != null)
            {
                startMenuTeachingPractice.Dispose();
                startMenuTeachingPractice = null;
            }
            if (statApproachPractice != null)
            {
                statApproachPractice.Dispose();
                statApproachPractice = null;
            }
            if (statApproachTest != null)
            {
                statApproachTest.Dispose();
                statApproachTest = null;
            }
            if (statClubFitting != null)
            {
                statClubFitting.Dispose();
                statClubFitting = null;
            }
            if (statFindYourDistance != null)
            {
                statFindYourDistance.Dispose();
                statFindYourDistance = null;
            }
            if (statFootball != null)
            {
                statFootball.Dispose();
                statFootball = null;
            }
            if (statGapFitting != null)
            {
                statGapFitting.Dispose();
                statGapFitting = null;
            }
            if (statShotAnalysis != null)
            {
                statShotAnalysis.Dispose();
                statShotAnalysis = null;
            }
            if (statShotSwingAnalysis != null)
            {
                statShotSwingAnalysis.Dispose();
                statShotSwingAnalysis = null;
            }
            if (managementBallDual != null)
            {
                managementBallDual.Dispose();
                managementBallDual = null;
            }
            if (managementClub != null)
            {
                managementClub.Dispose();
                managementClub = null;
            }
            if (managementClubDual != null)
            {
                managementClubDual.Dispose();
                managementClubDual = null;
            }
            if (managementPlayerDual_Workflow != null)
            {
                managementPlayerDual_Workflow.Dispose();
                managementPlayerDual_Workflow = null;
            }
            if (managementPlayerDual_Change != null)
            {
                managementPlayerDual_Change.Dispose();
                managementPlayerDual_Change = null;
            }
            if (managementPitcherDual != null)
            {
                managementPitcherDual.Dispose();
                managementPitcherDual = null;
            }
            if (managementBatterDual != null)
            {
                managementBatterDual.Dispose();
                managementBatterDual = null;
            }
            if (managementBatDual != null)
            {
                managementBatDual.Dispose();
                managementBatDual = null;
            }
            if (managementBaseballBallDual != null)
            {
                managementBaseballBallDual.Dispose();
                managementBaseballBallDual = null;
            }
            if (setup != null)
            {
                setup.Dispose();
                setup = null;
            }
            if (openHistoryBaseball != null)
            {
                openHistoryBaseball.Dispose();
                openHistoryBaseball = null;
            }
            if (openHistoryGolf != null)
            {
                openHistoryGolf.Dispose();
                openHistoryGolf = null;
            }
            // The close prompt is disposed too, so its message is set again when it is next
            // requested.
            if (mbCloseApp != null)
            {
                mbCloseApp.Dispose();
                mbCloseApp = null;
            }
            if (analysisTeachingForm != null)
            {
                analysisTeachingForm.Dispose();
                analysisTeachingForm = null;
            }
            if (radarLocationForm != null)
            {
                radarLocationForm.Dispose();
                radarLocationForm = null;
            }
            if (selectApproachDistance != null)
            {
                selectApproachDistance.Dispose();
                selectApproachDistance = null;
            }
            if (liveBaseballPitchingAndBatting != null)
            {
                liveBaseballPitchingAndBatting.Dispose();
                liveBaseballPitchingAndBatting = null;
            }
            if (baseballSetup != null)
            {
                baseballSetup.Dispose();
                baseballSetup = null;
            }
            if (statBaseballPitchingAndBatting != null)
            {
                statBaseballPitchingAndBatting.Dispose();
                statBaseballPitchingAndBatting = null;
            }
            if (liveBaseballPitching != null)
            {
                liveBaseballPitching.Dispose();
                liveBaseballPitching = null;
            }
            if (statBaseballPitching != null)
            {
                statBaseballPitching.Dispose();
                statBaseballPitching = null;
            }
            if (liveBaseballBatting != null)
            {
                liveBaseballBatting.Dispose();
                liveBaseballBatting = null;
            }
            if (statBaseballBatting != null)
            {
                statBaseballBatting.Dispose();
                statBaseballBatting = null;
            }
            if (theSyvatroGame != null)
            {
                theSyvatroGame.Dispose();
                theSyvatroGame = null;
            }
            if (nearestThePinWindow != null)
            {
                nearestThePinWindow.Dispose();
                nearestThePinWindow = null;
            }
            if (statNearestThePin != null)
            {
                statNearestThePin.Dispose();
                statNearestThePin = null;
            }
            if (liveDrivingCompetition != null)
            {
                liveDrivingCompetition.Dispose();
                liveDrivingCompetition = null;
            }
            if (userProfileCenter != null)
            {
                userProfileCenter.Dispose();
                userProfileCenter = null;
            }
            if (sendComments != null)
            {
                sendComments.Dispose();
                sendComments = null;
            }
            if (sendBugs != null)
            {
                sendBugs.Dispose();
                sendBugs = null;
            }
            if (reportViewer != null)
            {
                reportViewer.Dispose();
                reportViewer = null;
            }
            if (statDrivingCompetition != null)
            {
                statDrivingCompetition.Dispose();
                statDrivingCompetition = null;
            }
        }


        #region ControlMessageManager
        /// <summary>
        /// Null until InitControlMessageManager runs. Until then ShowForm skips all coach handling
        /// and coach_OnSpeach stays silent.
        /// </summary>
        private ControlMessageManager cmm;

        /// <summary>
        /// Speaks the coach's message only when speech is available, cmm is set, both
        /// SpeakResponses and EnableSound are on, and the message has text. Stop runs first so
        /// earlier speech is halted before the new text is spoken.
        /// </summary>
        void coach_OnSpeach(object sender, CoachForm.SpeachEventArgs e)
        {
            if (speechManager != null && cmm != null && cmm.SpeakResponses && cmm.EnableSound && !string.IsNullOrEmpty(e.Message))
            {
                speechManager.Stop();
                speechManager.SayText(e.Message);
            }
        }

        /// <summary>
        /// Attaches the ControlMessageManager singleton and hands it the current coach window.
        /// ShowForm can drive the coach only after this has run.
        /// </summary>
        internal void InitControlMessageManager()
        {
            cmm = ControlMessageManager.Instance;
            cmm.CoachDialog = coach;
        }
        #endregion ControlMessageManager

        /// <summary>
        /// Releases the coach window: cmm first drops its reference, then the handler is detached
        /// and the form disposed. Unsubscribing with a new delegate works because delegates on the
        /// same target and method compare equal. The static form cache is not touched here;
        /// KillForm releases it.
        /// </summary>
        public void Dispose()
        {
            if (cmm != null)
                cmm.CoachDialog = null;
            if (coach != null)
            {
                coach.OnSpeach -= new EventHandler<CoachForm.SpeachEventArgs>(coach_OnSpeach);
                coach.Dispose();
                coach = null;
            }
        }
    }
}
