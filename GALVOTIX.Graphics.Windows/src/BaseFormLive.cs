/*
 * A base live-session form that connects the stroke manager's sensor, tracker, stroke and
 * live-data events to the form's trajectory views, combo fields, buttons, selectors and speech
 * controls, and offers virtual hooks that subclasses override for each event and state. OnLoad
 * runs InitBaseObjects, which opens a new session on every call and discovers child controls in
 * containedControls only once. OnShown then connects the sensor and calls RestartWorkflow, which
 * starts tracking only when OnWorkflow allows it. Stroke manager events that arrive off the UI
 * thread are posted back with BeginInvoke. They then update the shared fields (currentStroke,
 * state, trackerState, IsLive) and are passed on to IStrokeData controls and the hooks. Closing
 * asks for confirmation, saves strokes, disconnects the sensor and clears the session, and Dispose
 * releases every cached control list.
 */
using System.Drawing;
using GALVOTIX.Data;
using GALVOTIX.Data.Speech;
using GALVOTIX.Gaming;
using GALVOTIX.Graphics.Controls;
using static GALVOTIX.RenderMan.GameControl;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Sensor.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Button = GALVOTIX.Graphics.Controls.Button;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Subclasses supply the page-specific behaviour through the protected virtual OnInit*,
    /// OnTrackerStateChange*, OnRadarStateChange* and Before/After hooks. The private handlers here
    /// keep the order in which those hooks are called.
    /// </summary>
    public class BaseFormLive : BaseForm
    {
        /// <summary>
        /// Set to true in TrackStart and to false in TrackDone, so it is true from a confirmed
        /// track until that track ends, aborts, is lost or errors.
        /// </summary>
        protected bool IsLive;
        /// <summary>
        /// Guards the once-only part of InitBaseObjects. It is set only after that part finishes
        /// without an exception. The stroke-manager setup before the guard runs on every call.
        /// </summary>
        protected bool bBaseObjectsInitialized;
        /// <summary>
        /// Holds only controls that implement ISpeakable, sorted by SpeechOrder.
        /// OnVoiceEnableChanged and CallSpeakableObjects cast each entry to ISpeakable without
        /// checking, so any other control put here would throw.
        /// </summary>
        protected List<Control> speakableControls;
        /// <summary>
        /// The stroke last delivered by strokeManager_OnNewStroke. It is set to null when that
        /// stroke is deleted or the series selection changes. OnUpdateScaling reads it for
        /// auto-scaling, and ShowEditStroke uses it when called with null.
        /// </summary>
        protected Stroke currentStroke;
        /// <summary>
        /// Cleared to null by TrackDone at the end of every track.
        /// </summary>
        protected LaunchDataBase liveLaunchData;
        /// <summary>
        /// The last tracker state received. Its name is also sent through controlMessageManager
        /// after each tracker-state event.
        /// </summary>
        protected TrackerState trackerState;
        /// <summary>
        /// Each of the item selectors below stays null when no matching control exists. Every use
        /// checks for null first.
        /// </summary>
        protected SeriesItemSelector seriesItemSelector;
        protected SeriesItemSelectorBaseball seriesItemSelectorBaseball;
        protected SeriesItemSelectorBaseballSimple seriesItemSelectorBaseballSimple;
        /// <summary>
        /// Null when no SeriesSelectorGALVOTIX control is found.
        /// UpdateSeriesSelectorFromUserManager and DisconnectListeners then skip it.
        /// </summary>
        protected SeriesSelectorGALVOTIX seriesSelector;
        /// <summary>
        /// Shows the current series. UpdateSeriesIntruder refreshes it whenever the stroke,
        /// selection, units or setup change.
        /// </summary>
        protected SeriesIntruder seriesIntruder;
        /// <summary>
        /// Fetched from SpeechManager.Instance in OnCreateControl. If that fails it stays null, and
        /// StopSpeakableObjects and the SpeakNow calls then fail inside their try blocks and are
        /// only logged.
        /// </summary>
        private SpeechManager speechManager;
        /// <summary>
        /// Readonly. ShowReadySign toggles and refreshes it only when it is non-null; the aiming
        /// lines are updated either way.
        /// </summary>
        private readonly GALVOTIX.Graphics.Controls.Label readyLabel;
        /// <summary>
        /// When this is null, SetLocationsToReference, ChangeComboFieldsPage and
        /// UpdateComboFieldPages return at once, and combo fields are shown without paging.
        /// </summary>
        protected ComboFieldsPagePager pager;
        /// <summary>
        /// The page whose combo fields are visible and tab-reachable. Its Name becomes the pager
        /// button's caption.
        /// </summary>
        protected ComboFieldsPage actualPage;
        /// <summary>
        /// The Button whose Name equals PagerButtonControlName. It is found while OnInitComboFields
        /// scans the controls.
        /// </summary>
        protected Button btnPager;
        /// <summary>
        /// A one-second UI timer created in OnLoad. It is disabled when closing is confirmed and
        /// stopped and detached in TimeExpiredCloseApp.
        /// </summary>
        protected System.Windows.Forms.Timer usageTimer;
        /// <summary>
        /// The RE-HIT button. It is created only when controlMessageManager is enabled while the
        /// buttons are initialized.
        /// </summary>
        private Button btnSimmOnOf;
        /// <summary>
        /// While false, OnCloseApp returns true without asking. CloseApp sets it to true just
        /// before calling OnCloseApp and back to false after a confirmed close.
        /// </summary>
        private bool bShowClosingQuestion;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The last sensor state received in strokeManager_OnRadarStateChange. It starts as
        /// Unconfigured until the first event.
        /// </summary>
        protected SensorState state = SensorState.Unconfigured;
        /// <summary>
        /// Written through the out parameter of OnInitStrokeManager in InitBaseStrokeManager, then
        /// passed to strokeManager.NewSession by OnInitNewSession.
        /// </summary>
        protected SessionType sessionType = SessionType.Undefined;
        protected List<TrajectoryView> trajectoryViews = new List<TrajectoryView>();
        protected List<ComboField> comboFields = new List<ComboField>();
        protected List<Button> buttons = new List<Button>();
        /// <summary>
        /// The series currently shown. The selection-changed handler compares against it to ignore
        /// repeated selections. A new stroke replaces it with that stroke's series.
        /// </summary>
        protected List<StrokeSeries> currentSeriesSelected = new List<StrokeSeries>();
        /// <summary>
        /// Used as the close question whenever OnBeforeCloseApp returns an empty string.
        /// </summary>
        protected string closingLiveMessage = "Do you want to end the session?";
        /// <summary>
        /// Compared against control names in OnInitComboFields. With the default empty string, only
        /// a Button with an empty Name would match.
        /// </summary>
        private string nameOfPagerButton = string.Empty;
        /// <summary>
        /// The gate OnWorkflow reads before tracking may start. It is set to false when the RE-HIT
        /// button is created and set back to true when that button is clicked.
        /// </summary>
        protected bool bAllowRestartWorkflow = true;

        public BaseFormLive()
        {
            InitializeComponent();
        } // BaseForm_Live
        /// <summary>
        /// Outside the designer, the speech manager singleton is fetched here, after the base
        /// control is created. A failure is logged and the field stays null.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (!DesignMode)
            {
                try
                {
                    speechManager = SpeechManager.Instance;
                }
                catch (Exception ex)
                {
                    ErrorManager.LogError(log, "OnCreateControl", ex);
                }
            }
        }
        /// <summary>
        /// Designer instances return before the sensor is touched.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (this.DesignMode)
            {
                return;
            }

            // The sensor is connected before RestartWorkflow, because the workflow may call
            // strokeManager.StartTracking right away.
            this.StartRadar();
            this.RestartWorkflow();
        }
        protected override void OnLoad(EventArgs e)
        {
            // The current player is reset to Guid.Empty before base.OnLoad runs, and CloseApp does
            // the same at its end, so a live form starts and finishes with no player selected.
            context.UserManager.SetCurrentPlayer(Guid.Empty);

            base.OnLoad(e);

            if (this.DesignMode)
            {
                return;
            }

            try
            {
                // InitBaseObjects fills speakableControls, so it must run before NEW_APPLICATION
                // is spoken. If it throws, the speech call is skipped and the error is only
                // logged.
                this.InitBaseObjects();
                this.CallSpeakableObjects( SpeechEventType.NEW_APPLICATION );
            }
            catch ( Exception ex )
            {
                ErrorManager.LogError( log, "OnLoad", ex );
            }

            // Brought to the front whether or not initialization succeeded.
            this.BringToFront();

            // init and start time if trial version
            usageTimer = new System.Windows.Forms.Timer();
            usageTimer.Tick += new System.EventHandler( this.usageTimer_Tick );
            // A System.Windows.Forms.Timer raises Tick on the UI thread, here every 1000 ms.
            // Nothing around this start depends on a condition, so every load outside the designer
            // starts the timer.
            usageTimer.Interval = 1000;
            usageTimer.Start();
        }
        /// <summary>
        /// Calls UpdatedLicenseTimeLabel once per tick. Exceptions are logged and do not stop the
        /// timer.
        /// </summary>
        private void usageTimer_Tick( object sender, EventArgs e )
        {
            // The timer is disabled while the label update runs. If the update pumps messages, for
            // example by showing a dialog, further ticks cannot re-enter it, and ticking resumes
            // afterwards.
            usageTimer.Enabled = false;
            try
            {
                this.UpdatedLicenseTimeLabel();
            }
            catch ( Exception ex )
            {
                GALVOTIX.Data.ErrorManager.LogError( log, "timer_tick radar", ex );
            }
            usageTimer.Enabled = true;
        }
        /// <summary>
        /// An empty hook called from the usage timer each second. Subclasses put their license
        /// display and expiry checks here.
        /// </summary>
        protected virtual void UpdatedLicenseTimeLabel()
        {
        }

        /// <summary>
        /// Called once, near the end of the once-only part of InitBaseObjects, after all base lists
        /// and selectors have been set up.
        /// </summary>
        protected virtual void OnInitObjects() { }

        //---
        // OnInitStrokeManager
        // This method is used to initialize the stroke manager with the series fields 
        // that the specific application is needed
        //---
        protected virtual string[] OnInitStrokeManager(out SessionType newSessionType)
        {
            // By default the session type comes from the application settings. Returning null
            // series fields makes InitBaseStrokeManager keep the stroke manager's current series
            // fields.
            newSessionType = currentApplicationSettings.SessionType;                
            return null;
        }

        //---
        // OnInitTrajectories
        //---
        protected virtual List<TrajectoryView> OnInitTrajectories()
        {
            // The field starts as an empty list, so on the first call the containedControls scan
            // below runs. A non-empty list is returned unchanged, so repeated calls keep the same
            // views.
            if ( trajectoryViews == null )
                trajectoryViews = new List<TrajectoryView>();


            if ( 0 < trajectoryViews.Count )
                return trajectoryViews;


            // The views are collected in containedControls order, which is also the order in which
            // every trajectory loop later visits them.
            List<TrajectoryView> lstTrajectoryViews = new List<TrajectoryView>();
            foreach ( Control ctl in containedControls )
                if ( ctl is TrajectoryView )
                    lstTrajectoryViews.Add( ( TrajectoryView ) ctl );

            return lstTrajectoryViews;
        }
        /// <summary>
        /// An empty hook, not called anywhere in this class.
        /// </summary>
        protected virtual void InitializeTrajectory3DControls() { }


        /// <summary>
        /// Must be set before OnLoad runs InitBaseObjects, because btnPager is looked up only
        /// during that first scan.
        /// </summary>
        public string PagerButtonControlName
        { 
            get { return nameOfPagerButton; } 
            set { nameOfPagerButton = value; } 
        }

        /// <summary>
        /// Collects every ComboField in containedControls and, in the same pass, picks the pager
        /// button by name. If several Buttons share that name, the last one in the list wins.
        /// </summary>
        protected virtual List<ComboField> OnInitComboFields()
        {
            List<ComboField> lstComboFields = new List<ComboField>();
            foreach ( Control ctl in containedControls )
            {
                if ( ctl is ComboField )
                    lstComboFields.Add( ( ComboField ) ctl );

                // A Button can match here and still be a ComboField check failure, so both tests
                // run for every control.
                if (ctl is Button && ctl.Name == nameOfPagerButton)
                    btnPager = (ctl as Button);
            }

            return lstComboFields;
        }
        
        //---
        // OnInitButtons
        // This method is used to initialize the buttons that the specific application is using
        //---
        protected virtual List<Button> OnInitButtons()
        {
            // If Auto-Track on add a button to resimulate swing.
            if (controlMessageManager.Enabled)
            {
                // With control messages enabled, automatic workflow restarts are blocked until the
                // RE-HIT button is clicked.
                bAllowRestartWorkflow = false;
                btnSimmOnOf = new Button();
                btnSimmOnOf.Size = new Size(100, 45);
                // Centers the 100x45 button vertically at the left edge. For example, with a
                // 768-pixel client height the top is 768/2 - 45/2 = 384 - 22 = 362, because of
                // integer division.
                btnSimmOnOf.Location = new Point(5, ClientRectangle.Height / 2 - btnSimmOnOf.Height / 2);
                btnSimmOnOf.BText = "RE-HIT";
                Controls.Add(btnSimmOnOf);
                btnSimmOnOf.BringToFront();
                btnSimmOnOf.Click += new System.EventHandler(this.btnSimmOnOf_Click);
                // Adding the button to containedControls lets the scan below include it in the
                // returned button list.
                containedControls.Add(btnSimmOnOf);
            }

            // Returns every Button in containedControls, including the pager button and RE-HIT
            // when present.
            List<Button> lstButtons = new List<Button>();
            foreach ( Control ctl in containedControls )
                if ( ctl is Button )
                    lstButtons.Add( ( Button ) ctl );

            return lstButtons;
        }
        /// <summary>
        /// Opens the workflow gate and restarts the workflow once. The button is disabled during
        /// RestartWorkflow so that repeated clicks cannot start it again while that call runs.
        /// </summary>
        private void btnSimmOnOf_Click(object sender, EventArgs e)
        {
            btnSimmOnOf.Enabled = false;
            bAllowRestartWorkflow = true;
            RestartWorkflow();
            btnSimmOnOf.Enabled = true;
        }
        //---
        // OnInitSeriesSelector
        // This method is used to initialize the series selector that the specific application is using
        //---
        protected virtual void InitSeriesSelector()
        {
            // The selector comes from the overridable OnInitSeriesSelector. Without one, no
            // selection is made and no handlers are attached.
            this.seriesSelector = OnInitSeriesSelector();
            if (this.seriesSelector == null)
                return;

            // The order of the values is series ID, player, club, ball.
            // UpdateSeriesSelectorFromUserManager builds the same list in the same order.
            List<object> selectedValues = new List<object>()
            {
                this.strokeManager.GetSeriesID(),
                this.userManager.CurrentPlayer,
                this.userManager.CurrentClub,
                this.userManager.CurrentBall
            };
            this.seriesSelector.SetSelectedSeriesFromFieldValues(selectedValues);

            // The handlers are attached after the initial selection, so any event raised by
            // SetSelectedSeriesFromFieldValues above is not handled here.
            this.seriesSelector.OnSeriesSelectionChanged += this.seriesSelector_OnSeriesSelectionChanged;
            this.seriesSelector.OnFloatingWindowShown += seriesSelector_OnFloatingWindowShown;
            this.seriesSelector.OnFloatingWindowHidden += seriesSelector_OnFloatingWindowHidden;
        }
        /// <summary>
        /// Hiding the selector's floating window runs OnDialogClosed, which reinitializes the
        /// trajectory engine.
        /// </summary>
        private void seriesSelector_OnFloatingWindowHidden(object sender,FloatingWindowEventArgs e)
        {
            OnDialogClosed();
        }
        /// <summary>
        /// Showing the selector's floating window runs OnDialogOpen, which stops the trajectory
        /// control.
        /// </summary>
        private void seriesSelector_OnFloatingWindowShown(object sender, FloatingWindowEventArgs e)
        {
            OnDialogOpen();
        }

        /// <summary>
        /// Called once from InitBaseObjects. The result may be null, and every use of
        /// seriesIntruder checks for that.
        /// </summary>
        protected virtual void InitSeriesIntruder()
        {
            seriesIntruder = OnInitSeriesIntruder();
        }
        /// <summary>
        /// Reacts to a user picking other series. It stops tracking, switches the user manager's
        /// player, club and ball to those of the first selected series, updates stroke conditions,
        /// clears the current stroke and restarts the workflow.
        /// </summary>
        private void seriesSelector_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
        {
            // Despite its name, this ends true only when the counts match and every pair compares
            // EqualSeries, meaning the selection is unchanged, and the handler then returns. For
            // example, old [A] and new [A] return at once, while old [A] and new [A, B] proceed.
            // Two empty selections also return.
            bool isthereAnyChange = false;
            if (currentSeriesSelected.Count == e.seriesSelected.Length)
            {
                isthereAnyChange = true;
                for (int i = 0; i < currentSeriesSelected.Count; i++)
                    isthereAnyChange = isthereAnyChange && currentSeriesSelected[i].EqualSeries(e.seriesSelected[i]);
            }

            if (isthereAnyChange) return;

            // Tracking stops before the player, club, ball and conditions change. RestartWorkflow
            // at the end may start it again.
            this.StopRadarTracking();

            currentSeriesSelected.Clear();
            currentSeriesSelected.AddRange(e.seriesSelected);

            // AutoNotify is turned off so the three setters raise a single Notify at the end. The
            // finally block restores the previous value even if a setter throws.
            bool isAutonotifyUp = userManager.AutoNotify;
            try
            {
                userManager.AutoNotify = false;
                // Only the first selected series decides the player, club and ball. An empty
                // selection reaches this line only when the previous one was non-empty; the index
                // then throws and is only logged.
                userManager.SetCurrentPlayer(e.seriesSelected[0].GolfPlayer.Guid);
                userManager.SetCurrentClub(e.seriesSelected[0].GolfClub.Guid);
                userManager.SetCurrentBall(e.seriesSelected[0].GolfBall.Guid);
                userManager.Notify();
            }
            catch (Exception ex)
            {
                GALVOTIX.Data.ErrorManager.LogError(BaseForm.log, "OnSeriesSelectionChanged", ex);
            }
            finally
            {
                userManager.AutoNotify = isAutonotifyUp;
            }
			
            // Runs after the user manager has the new player, club and ball.
            this.strokeManager.UpdateStrokeConditions(true);

            // The subclass hook runs before the current stroke and combo fields are cleared.
            this.OnSeriesSelectionChanged(e);
            ClearCurrentStrokeAndResetUI();

            this.Refresh();
            this.RestartWorkflow();
        }

        /// <summary>
        /// Re-reads the selector's internal values and selects the series matching the current
        /// series ID, player, club and ball.
        /// </summary>
        protected virtual void UpdateSeriesSelectorFromUserManager()
        {
            // Pages without a selector skip this entirely.
            if (this.seriesSelector == null) return; //if series selector is not in the strategy will not be needed it.

            this.seriesSelector.UpdateInternalValues();
            List<object> selectedValues = new List<object>()
            {
                this.strokeManager.GetSeriesID(),
                this.userManager.CurrentPlayer,
                this.userManager.CurrentClub,
                this.userManager.CurrentBall
            };
            try // The chances are what the component once updated new values it's not be able to select any other series...
            {
                // An ArgumentException whose ParamName is "fieldValues", compared ignoring case,
                // means no series matches the values and is ignored. Every other exception is
                // rethrown.
                this.seriesSelector.SetSelectedSeriesFromFieldValues(selectedValues);
            }
            catch (ArgumentException ex)
            {
                if (!"fieldValues".Equals(ex.ParamName, StringComparison.InvariantCultureIgnoreCase))
                    throw;
            }
        }

        //---
        // OnSeriesSelectionChanged
        // Specific for each BAG
        //---
        protected virtual void OnSeriesSelectionChanged(SeriesSelectionChangedEventArgs e) { }

        //---
        // ClearCurrentStrokeAndResetUI
        //---
        private void ClearCurrentStrokeAndResetUI()
        {
            // The stroke is only dereferenced here and not disposed, unlike in
            // strokeManager_OnStrokeDeleted.
            if (currentStroke != null)
                currentStroke = null;

            // Clears the displayed values, refreshes the series intruder and redraws the
            // trajectories for the current series.
            ClearComboFields();
            UpdateSeriesIntruder();
            ConditionalRefreshTrajectories();
        }

        //---
        // OnInitSeriesSelector
        // Specific for each BAG
        //---
        protected virtual SeriesSelectorGALVOTIX OnInitSeriesSelector()
        {
            // Returns the first SeriesSelectorGALVOTIX in containedControls order, or null.
            SeriesSelectorGALVOTIX selector = null;
            foreach (Control ctl in this.containedControls)
            {
                if (ctl is SeriesSelectorGALVOTIX)
                {
                    selector = (SeriesSelectorGALVOTIX) ctl;
                    break;
                }
            }
            return selector;
        }

        /// <summary>
        /// Returns the first SeriesIntruder in containedControls, or null.
        /// </summary>
        protected virtual SeriesIntruder OnInitSeriesIntruder()
        {
            // this is the default implementation. can be overriden in the strategy instead.
            foreach (Control control in this.containedControls)
                if (control is SeriesIntruder)
                    return control as SeriesIntruder;
            return null;
        }
        /// <summary>
        /// Attaches the golf item handler only when a selector exists. DisconnectListeners detaches
        /// it under the same condition.
        /// </summary>
        protected virtual void InitBaseSeriesItemSelector()
        {
            this.seriesItemSelector = OnInitSeriesItemSelector();
            if (seriesItemSelector != null)
            {
                seriesItemSelector.OnActualButtonPressed += seriesItemSelector_OnActualButtonPressed;
            }
        }

        /// <summary>
        /// Attaches the baseball item handler, which opens pitcher, batter, bat or baseball
        /// dialogs.
        /// </summary>
        protected virtual void InitBaseSeriesItemSelectorBaseball()
        {
            seriesItemSelectorBaseball = OnInitSeriesItemSelectorBaseball();
            if (seriesItemSelectorBaseball != null)
            {
                seriesItemSelectorBaseball.OnActualButtonPressed += seriesItemSelectorBaseball_OnActualButtonPressed;
            }
        }

        /// <summary>
        /// The simple baseball selector shares the same handler as the full baseball selector.
        /// </summary>
        protected virtual void InitBaseSeriesItemSelectorBaseballSimple()
        {
            seriesItemSelectorBaseballSimple = OnInitSeriesItemSelectorBaseballSimple();
            if (seriesItemSelectorBaseballSimple != null)
            {
                seriesItemSelectorBaseballSimple.OnActualButtonPressed += seriesItemSelectorBaseball_OnActualButtonPressed;
            }
        }

        /// <summary>
        /// The three OnInitSeriesItemSelector* methods below each return the first control of their
        /// exact type family in containedControls, or null.
        /// </summary>
        protected virtual SeriesItemSelector OnInitSeriesItemSelector()
        {
            SeriesItemSelector selector = null;
            foreach (Control ctl in this.containedControls)
            {
                if (ctl is SeriesItemSelector)
                {
                    selector = (SeriesItemSelector)ctl;
                    break;
                }
            }
            return selector;
        }
        protected virtual SeriesItemSelectorBaseball OnInitSeriesItemSelectorBaseball()
        {
            SeriesItemSelectorBaseball selector = null;
            foreach (Control ctl in this.containedControls)
            {
                if (ctl is SeriesItemSelectorBaseball)
                {
                    selector = (SeriesItemSelectorBaseball)ctl;
                    break;
                }
            }
            return selector;
        }
        protected virtual SeriesItemSelectorBaseballSimple OnInitSeriesItemSelectorBaseballSimple()
        {
            SeriesItemSelectorBaseballSimple selector = null;
            foreach (Control ctl in this.containedControls)
            {
                if (ctl is SeriesItemSelectorBaseballSimple)
                {
                    selector = (SeriesItemSelectorBaseballSimple)ctl;
                    break;
                }
            }
            return selector;
        }
        /// <summary>
        /// Static, so it reads Context.Instance instead of the form's context field. In the Range
        /// view state nothing is redrawn. A visible view redraws at once; a hidden one is marked to
        /// redraw on its next paint.
        /// </summary>
        protected static void ForceRedrawTrajectory(TrajectoryView tv)
        {
            if (Context.Instance.DefaultView2D.ViewState == ViewState.Range)
            {
                return; // no redraw necessary in 3d View state
            }

            if (tv.Visible)
            {
                tv.ForceRedraw();
            }
            else
            {
                tv.ForceRedrawOnPaint();
            }
        }
        /// <summary>
        /// Passes every trajectory view through ForceRedrawTrajectory.
        /// </summary>
        protected virtual void ForceRedrawTrajectories()
        {
            if (HasTrajectories)
            {
                foreach (TrajectoryView tv in trajectoryViews)
                {
                    ForceRedrawTrajectory(tv); 
                }
            }
        }
        //---
        // OnStatClosed
        //---
        protected override void OnStatClosed()
        {
            // Closing statistics resets the Ralsatia data type to None. Any other type is kept.
            if (StrokeDataType.Ralsatia == context.StrokeDataType)
                context.StrokeDataType = StrokeDataType.None;
            // Restores the 2D view chosen on this form when one is recorded; otherwise the context
            // keeps its current default view.
            if (currentViewMenuItem != null) // the contest windows select no 2D view: the default view stays
                context.DefaultView2D = currentViewMenuItem;
            
            // After statistics close, the trajectories, selector and intruder are resynchronized,
            // and the view menu handler is reapplied before base.OnStatClosed runs.
            ConditionalRefreshTrajectories();
            UpdateSeriesSelectorFromUserManager();
            UpdateSeriesIntruder();            
            OnViewMenuSelected(context.DefaultView2D);
            this.Refresh();

            base.OnStatClosed();            
        }

        //---
        // ShowSetup
        //---
        protected override void ShowSetup()
        {
            // The base setup dialog runs first. The player, club or ball it changes is then
            // reflected in the selector and intruder.
            base.ShowSetup();

            // Calls UpdateSeriesSelectorFromUserManager and then UpdateSeriesIntruder so both show
            // the values left by the setup dialog.
            UpdateSeriesSelectorFromUserManager();
            UpdateSeriesIntruder();
        }
       
        /// <summary>
        /// These three empty hooks are for subclasses. OnInitDistance and OnInitUnit are called
        /// once at the end of InitBaseObjects.
        /// </summary>
        protected virtual void ForceRedrawTrajectories3D()
        {
        }
        protected virtual void OnInitDistance()
        {
        }
        protected virtual void OnInitUnit()
        { 
        }
        # region context event handlers
        /// <summary>
        /// Called last in ConnectListeners, after every base subscription is in place.
        /// </summary>
        protected virtual void OnConnectListeners()
        {
        }
        /// <summary>
        /// Passes the context's distance unit to each view and marks it for redraw on the next
        /// paint. Unlike ForceRedrawTrajectory, this ignores visibility and the Range view state.
        /// </summary>
        protected virtual void OnUnitChanged()
        {
            if (HasTrajectories)
            {
                foreach (TrajectoryView tv in trajectoryViews)
                {
                    tv.UnitMetrics = context.Distance;
                    tv.ForceRedrawOnPaint();
                }
            }

            if (seriesIntruder != null) UpdateSeriesIntruder();
        }
        /// <summary>
        /// Moves every view's target distance to the context target position and redraws it.
        /// </summary>
        protected virtual void OnDistanceChanged()
        {
            if (HasTrajectories)
            {
                foreach (TrajectoryView tv in trajectoryViews)
                {
                    tv.Distance = context.TargetPosition;                    
                    ForceRedrawTrajectory(tv);
                }
            }
        }
        /// <summary>
        /// The application-specific ball position wins over the user preference unless it is
        /// NOT_SET. InitBaseTrajectory uses the same rule.
        /// </summary>
        protected virtual void OnTrajectoryBallPositionChanged()
        {
            if (HasTrajectories)
            {
                foreach (TrajectoryView tv in trajectoryViews)
                {
                    if (context.TrajectoryBallPositionAppSpec != TrajectoryBallPosition.NOT_SET)
                        tv.TrajectoryBallPosition = context.TrajectoryBallPositionAppSpec;
                    else
                        tv.TrajectoryBallPosition = context.TrajectoryBallPositionUserPref;
                    ForceRedrawTrajectory(tv);
                }
            }
        }
        /// <summary>
        /// Passes the context's voice setting to each speakable control. The direct cast relies on
        /// speakableControls holding only ISpeakable controls.
        /// </summary>
        protected virtual void OnVoiceEnableChanged()
        {
            if (speakableControls != null)
            {
                foreach (Control ctl in speakableControls)
                {
                    ISpeakable ispk = (ISpeakable)ctl;                    
                    ispk.SystemSpeechEnable = context.VoiceEnable;                    
                }
            }
        }

        /// <summary>
        /// Applies the context's quick-unit-change setting to every combo field. It is called from
        /// InitBaseObjects and whenever the setting changes.
        /// </summary>
        protected virtual void OnQuickUnitChangeEnable()
        {
            foreach (var combo in comboFields)
            {
                combo.QuickUnitChangeEnable = context.QuickUnitChangeEnable;
            }
        }

        /// <summary>
        /// Gives each view the course manager's current hole and redraws it.
        /// </summary>
        protected virtual void OnCourseChanged()
        {
            if (HasTrajectories)
            {
                foreach (TrajectoryView tv in trajectoryViews)
                {
                    tv.CourseHole = courseManager.CourseHole;
                    ForceRedrawTrajectory(tv);
                }
            }
        }
        /// <summary>
        /// Gives each view the course manager's grid type. The grid type also decides whether
        /// OnUpdateScaling moves that view.
        /// </summary>
        protected virtual void OnTrajectoryGridChanged()
        {
            if (HasTrajectories)
            {
                foreach (TrajectoryView tv in trajectoryViews)
                {
                    tv.TrajectoryGridType = courseManager.TrajectoryGridType;
                    ForceRedrawTrajectory(tv);
                }
            }
        }
        /// <summary>
        /// Writes the new player's Guid into every stroke only when PlayerGuid is not a series
        /// field, then reselects the matching series.
        /// </summary>
        protected virtual void OnPlayerChanged()
        {
            this.UpdateSeriesStrokesForNonSeriesField("PlayerGuid", userManager.CurrentPlayer.Guid.ToString());
            this.UpdateSeriesSelectorFromUserManager();
        }
        /// <summary>
        /// Same pattern as OnPlayerChanged, for ClubGuid.
        /// </summary>
        protected virtual void OnClubChanged()
        {
            this.UpdateSeriesStrokesForNonSeriesField("ClubGuid", userManager.CurrentClub.Guid.ToString());
            this.UpdateSeriesSelectorFromUserManager();
        }
        /// <summary>
        /// Same pattern as OnPlayerChanged, for BallGuid.
        /// </summary>
        protected virtual void OnBallChanged()
        {
            this.UpdateSeriesStrokesForNonSeriesField("BallGuid", userManager.CurrentBall.Guid.ToString());
            this.UpdateSeriesSelectorFromUserManager();
        }

        /// <summary>
        /// An empty hook, not called anywhere in this class.
        /// </summary>
        protected virtual void OnReferenceClubChanged()
        {

        }

        //---
        //OnEvents Baseball
        //---
        protected virtual void OnPitcherChanged()
        {
            // Baseball counterpart of OnPlayerChanged, for PitcherGuid.
            this.UpdateSeriesStrokesForNonSeriesField("PitcherGuid", userManager.CurrentPitcher.Guid.ToString());
            this.UpdateSeriesSelectorFromUserManager();

            // Afterwards, each IBaseballProfileData control in containedControls is told that the
            // pitcher changed.
            foreach (Control ctl in this.containedControls)
            {
                if (ctl is IBaseballProfileData)
                {
                    //Do the refresh in the data modification.
                    (ctl as IBaseballProfileData).OnPitcherChanged();
                }
            }
        }

        /// <summary>
        /// Baseball counterpart of OnPlayerChanged, for BatterGuid.
        /// </summary>
        protected virtual void OnBatterChanged()
        {
            this.UpdateSeriesStrokesForNonSeriesField("BatterGuid", userManager.CurrentBatter.Guid.ToString());
            this.UpdateSeriesSelectorFromUserManager();
        }

        /// <summary>
        /// Baseball counterpart of OnPlayerChanged, for BatGuid.
        /// </summary>
        protected virtual void OnBatChanged()
        {
            this.UpdateSeriesStrokesForNonSeriesField("BatGuid", userManager.CurrentBat.Guid.ToString());
            this.UpdateSeriesSelectorFromUserManager();
        }

        /// <summary>
        /// Baseball counterpart of OnPlayerChanged, for BaseballBallGuid.
        /// </summary>
        protected virtual void OnBaseballBallChanged()
        {
            this.UpdateSeriesStrokesForNonSeriesField("BaseballBallGuid", userManager.CurrentBaseballBall.Guid.ToString());
            this.UpdateSeriesSelectorFromUserManager();
        }

        //---
        // UpdateSeriesStrokesForNonSeriesField
        // Updated stroke series for fields not part of the series ID
        // Currently also for series for the Player, Club and Ball fields
        //---
        private void UpdateSeriesStrokesForNonSeriesField(string seriesField, string seriesFieldValue)
        {
            // A field that is part of the series ID is left alone, since the series selection
            // already handles it. For example, with series fields {"PlayerGuid", "ClubGuid"}, a
            // ball change writes BallGuid into every stroke, while a player change writes nothing.
            if (!strokeManager.SeriesFieldsList.Contains(seriesField))
            {
                // Every stroke in the list is stamped, not only the current one.
                foreach (var stroke in this.strokeManager.StrokesList)
                {
                    stroke[seriesField] = seriesFieldValue;
                }
                // Strokes are saved only when at least the field loop above has run, that is, only
                // for fields outside the series ID.
                this.strokeManager.Persist();
            }
        }
        # endregion

        //---
        // OnEnableControls
        //---
        protected virtual void OnEnableControls()
        { 
        }

        //---
        // OnDisableControls
        //---
        protected virtual void OnDisableControls()
        { 
        }

        /// <summary>
        /// Logs and returns the base message. OnCloseApp treats an empty result as a request for
        /// closingLiveMessage.
        /// </summary>
        protected override string OnBeforeCloseApp()
        {
            ErrorManager.LogDebug( log, "OnBeforeCloseApp", "" );
            return base.OnBeforeCloseApp();
        }

        //---
        // OnCloseApp
        //---
        protected override bool OnCloseApp()
        {
            // Returns true without asking while bShowClosingQuestion is false. CloseApp sets it
            // just before its own call, so only that path shows the dialog.
            if (!this.bShowClosingQuestion) 
            {
               // too early to close! because the main strategy class have to do
               // some stuff. the close app event will be invoked again. By then, this will 
               // be set to true.

               return true;
            }
            // Subclasses can supply their own close question by overriding OnBeforeCloseApp.
            string message = this.OnBeforeCloseApp(); 
            if ( message.Equals( string.Empty ) ) message = closingLiveMessage;

            // The close dialog is a shared form from the form manager. Its message is replaced on
            // each call.
            MsgBox msgBox = (MsgBox)formManager.GetForm( FormManager.FormType.MsgBoxCloseApp );
            msgBox.Message = message;

            // Key preview is turned off while the modal dialog is open, so keys are not handled by
            // this form, and turned back on afterwards.
            this.KeyPreview = false;
            DialogResult theAnswer = msgBox.ShowDialog( this ); // needs to be modal
            this.KeyPreview = true;
            this.BringToFront();

            // Every result other than Cancel counts as consent to close.
            bool evaluation = theAnswer != DialogResult.Cancel;

            if ( evaluation )
            {
                // On consent, strokes are saved and the usage timer stops.
                strokeManager.Persist();
                usageTimer.Enabled = false;
            }            

            return evaluation;
        }

        /// <summary>
        /// An empty hook that DisconnectListeners calls last.
        /// </summary>
        protected virtual void OnDisconnectListeners()
        {
        }

        //---
        // OnWorkflow
        //---
        protected virtual bool OnWorkflow()
        {
            // In simulator mode with control messages enabled, the gate is one-shot. A RE-HIT
            // click sets it to true, the next call returns true and resets it, and later calls,
            // such as the restart after TrackComplete, return false until the next click.
            if (context.SimulatorMode && controlMessageManager.Enabled)
            {
                if (bAllowRestartWorkflow)
                {
                    bAllowRestartWorkflow = false;
                    return true;
                }
                return false;

            }
            // Outside that mode the flag is returned as it is and not reset. With the default
            // true, every RestartWorkflow starts tracking.
            return bAllowRestartWorkflow;
        }
        


        /// <summary>
        /// Tracking starts only when OnWorkflow allows it. RestartWorkflow,
        /// strokeManager_OnWorkflow and a cancelled close all go through here.
        /// </summary>
        protected void Workflow()
        {
            if (this.OnWorkflow())
            {
                this.StartRadarTracking();
            }
        }

        //---
        // ResetScaling
        //---
        protected virtual void ResetScaling()
        {
            // Called by TrackStart. It moves each non-null view back to the context target
            // position before a new track is drawn.
            if (HasTrajectories)
            {
                foreach (TrajectoryView tv in trajectoryViews)
                {
                    if (tv != null)
                    {
                        tv.Distance = context.TargetPosition;
                        ForceRedrawTrajectory(tv);
                    }
                }
            }
        }
        //---
        // OnUpdateScaling
        //---
        protected virtual void OnUpdateScaling()
        {
            // The parameterless form always redraws.
            this.OnUpdateScaling(true);
        }
        /// <summary>
        /// Sets the distance of each Automatic or Manual grid view from the current stroke, and
        /// redraws when forceRedraw is set. Nothing happens without trajectories or without a
        /// current stroke.
        /// </summary>
        protected virtual void OnUpdateScaling(bool forceRedraw)
        {
            if (HasTrajectories && currentStroke != null)
            {
                Point3D pt;
                // With auto-scale on, the stroke's farthest point is used. An X of 0 or below, or
                // of 500 or above, is replaced by the target's X. For example, a MaxXPoint with X
                // = 620 takes the target's X and keeps its other coordinates.
                if (context.AutoScale)
                {
                    pt = currentStroke.MaxXPoint;
                    if (pt.X <= 0 || pt.X >= 500)
                        pt.X = context.TargetPosition.X;
                }
                else
                    pt = context.TargetPosition;
                
               foreach (TrajectoryView tv in trajectoryViews)
                {
                    if (tv != null)
                    {
                        // Views with any other grid type keep their distance and are not redrawn.
                        if (tv.TrajectoryGridType == TrajectoryGridType.Automatic
                            || tv.TrajectoryGridType == TrajectoryGridType.Manual)
                        {
                            tv.Distance = pt;
                            if (forceRedraw)
                            {
                                ForceRedrawTrajectory(tv);
                            }
                        }
                    }
                }
            }
        }
        # region stroke manager event handlers

        //---
        // OnNewStroke
        //---
        protected virtual void OnNewStroke( Stroke stroke )
        {
        }


        //---
        // OnLiveData
        //---
        protected virtual void OnLiveData( LiveDataEventArgs e )
        { 

        }

        //---
        // OnStrokeDeleted
        //---
        protected virtual void OnStrokeDeleted( Stroke stroke )
        {
        }

        //---
        // OnLaunchData
        //---
        protected virtual void OnLaunchData( LaunchDataBase launchData )
        {
        }

        //---
        // OnTrackerStateChange
        //---
        protected virtual void OnTrackerStateChange(TrackerState newTrackerState)
        {
        }

        /// <summary>
        /// These per-state hooks are empty. strokeManager_OnStateChange calls exactly one of them
        /// after OnTrackerStateChange, depending on the new tracker state.
        /// </summary>
        protected virtual void OnTrackerStateChangeIdle() { }
        protected virtual void OnTrackerStateChangeClubDetected() { }
        protected virtual void OnTrackerStateChangeBallDetected() { }
        protected virtual void OnTrackerStateChangeTrackConfirmed() { }
        protected virtual void OnTrackerStateChangeTrackComplete() { }
        protected virtual void OnTrackerStateChangeTrackAborted() { }
        protected virtual void OnTrackerStateChangeTrackLost() { }
        protected virtual void OnTrackerStateChangeUndefined() { }
        protected virtual void OnTrackerStateChangeError() { }
        protected virtual void OnTrackerStateChangeSavingData() { }
        protected virtual void OnTrackerStateChangePostProcessing() { }

        /// <summary>
        /// OnRadarStateChange runs first with the new sensor state, then one of the per-state hooks
        /// below. No hook exists for a sensor state that the handler's switch does not list.
        /// </summary>
        protected virtual void OnRadarStateChange(SensorState newState) { }
        protected virtual void OnRadarStateChangeConfiguration() { }
        protected virtual void OnRadarStateChangeStandby() { }
        protected virtual void OnRadarStateChangeTracking() { }
        protected virtual void OnRadarStateChangeError() { }

        //---
        // OnAfterRadarStopped
        //---
        protected virtual void OnAfterRadarStopped()
        {
        }
        //---
        // OnAfterRadarStarted
        //---
        protected virtual void OnAfterRadarStarted()
        {
        }
        //---
        // OnAfterTrackingStopped
        //---
        protected virtual void OnAfterTrackingStopped()
        {
        }
        //---
        // OnAfterTrackingStarted
        //---
        protected virtual void OnAfterTrackingStarted()
        {
        }
        //---
        // OnBeforeRadarStopped
        //---
        protected virtual void OnBeforeRadarStopped()
        {
        }
        //---
        // OnBeforeRadarStarted
        //---
        protected virtual void OnBeforeRadarStarted()
        {
        }
        //---
        // OnBeforeTrackingStopped
        //---
        protected virtual void OnBeforeTrackingStopped()
        {
        }
        //---
        // OnBeforeTrackingStarted
        //---
        protected virtual bool OnBeforeTrackingStarted()
        {
            // Returning false from an override cancels StartRadarTracking:
            // strokeManager.StartTracking is skipped and OnStartTrackingAborted runs instead.
            return true;
        }

        //---
        // OnStartTrackingAborted
        //---
        protected virtual void OnStartTrackingAborted()
        {
        }
        //---
        // OnMessage
        //---
        protected virtual void OnMessage( RadarMessageEventArgs e )
        {
            // Only messages containing this exact, case-sensitive text show a modal warning. Every
            // other message is ignored here, though IStrokeData controls still receive it.
            if ( e.Message.Contains( "Maximum ball flight distance exceeded" ) )
                MsgBox.ShowMessage( e.Message,
                                    MsgType.WARNING,
                                    MsgButton.OK,
                                    this );
        }
        #endregion

        /// <summary>
        /// Opens a new stroke session on every call. Only on the first successful call does it
        /// discover trajectories, combo fields, buttons, speakable controls and selectors and run
        /// the OnInit* hooks.
        /// </summary>
        private void InitBaseObjects()
        {
            if (DesignMode)
            {
                return;
            }
            try
            {
                // Creates the component container on demand. Dispose releases it.
                if (components == null)
                {
                    components = new System.ComponentModel.Container();
                }

                // The stroke manager and session are set up before the once-only guard, so every
                // call starts a new session.
                this.InitBaseStrokeManager();

                // Once the flag is set, later calls stop here and no handlers are attached twice.
                if (bBaseObjectsInitialized)
                {
                    return;
                }


                // Combo fields are discovered before buttons. OnInitButtons may then add the
                // RE-HIT button to containedControls, after the combo scan has already run.
                this.InitBaseTrajectory();
                this.InitBaseComboField();
                this.InitBaseButtons();
                this.InitBaseSpeakableControls();

                this.InitBaseSeriesItemSelector();
                this.InitBaseSeriesItemSelectorBaseball();
                this.InitBaseSeriesItemSelectorBaseballSimple();

                this.InitSeriesSelector();
                this.InitSeriesIntruder();
                // Runs after InitBaseComboField because it applies the setting to comboFields.
                this.OnQuickUnitChangeEnable();

                //do it only once...
                this.OnInitObjects();
                // OnInitDistance and OnInitUnit follow OnInitObjects and run before the flag is
                // set.
                this.OnInitDistance();
                this.OnInitUnit();

                //Marking as you have been initialized all the objects, so, the next time this method is call
                //will be skipped this part because is the same call, just when the form is already set.
                bBaseObjectsInitialized = true;
            }
            catch (Exception ex)
            {
                // An exception leaves bBaseObjectsInitialized false, so a later call runs the
                // once-only part again from the start.
                ErrorManager.LogError(log, "InitBaseObjects", ex);
            }
        }
        /// <summary>
        /// Checks the database size requirements before asking the stroke manager for a session of
        /// the current sessionType. The returned Guid is not used by InitBaseStrokeManager.
        /// </summary>
        protected virtual Guid OnInitNewSession()
        {
            Utility.CheckAndHandleDatabaseSizeRequirements();

            return strokeManager.NewSession(this.sessionType);
        }


        /// <summary>
        /// The out argument writes sessionType directly, and OnInitNewSession reads it right after.
        /// Series fields are replaced only when the hook returns a non-null array.
        /// </summary>
        private void InitBaseStrokeManager()
        {
            if (DesignMode)
            {
                return;
            }

            string[] seriesFields = this.OnInitStrokeManager(out this.sessionType);
            //---

            // invoke every time because when we coming from moving overhead map and do a new measurement 
            // we make a new session
            OnInitNewSession();

            // ClearSeriesFields runs before AddSeriesFields, so the returned array becomes the
            // complete list of series fields.
            if (seriesFields != null)
            {
                strokeManager.ClearSeriesFields();
                strokeManager.AddSeriesFields(seriesFields);
            }
        }
        /// <summary>
        /// Fills trajectoryViews from OnInitTrajectories and gives each non-null view its starting
        /// distance, hole, unit, series and ball position.
        /// </summary>
        private void InitBaseTrajectory()
        {
            if (DesignMode)
            {
                return;
            }


            // OnInitTrajectories returns the existing list when it is non-empty, so this keeps any
            // views a subclass placed there earlier.
            trajectoryViews = OnInitTrajectories();

            if (!HasTrajectories)
                return;

            // Views show only trajectories of the current series, the same rule
            // ConditionalRefreshTrajectories applies later.
            string currentSeriesID = strokeManager.GetSeriesID();

            foreach (TrajectoryView tv in trajectoryViews)
            {
                if (tv != null)
                {
                    tv.Distance = context.TargetPosition;
                    tv.CourseHole = courseManager.CourseHole;
                    // Live data is hidden at first; points still reach the views through
                    // AddPointActual during tracking.
                    tv.ShowLiveData = false;
                    tv.UnitMetrics = context.Distance;
                    tv.ShowTrajectoryID = currentSeriesID;
                    // Uses the same rule as OnTrajectoryBallPositionChanged: the
                    // application-specific position wins unless it is NOT_SET.
                    if (context.TrajectoryBallPositionAppSpec != TrajectoryBallPosition.NOT_SET)
                        tv.TrajectoryBallPosition = context.TrajectoryBallPositionAppSpec;
                    else
                        tv.TrajectoryBallPosition = context.TrajectoryBallPositionUserPref;
                    tv.TrajectoryMode = TrajectoryMode2D.TARGET;
                }
            }
        }

        /// <summary>
        /// The voice setting is applied as soon as the list exists, so speakable controls start in
        /// step with the context.
        /// </summary>
        private void InitBaseSpeakableControls()
        {
            this.speakableControls = OnInitSpeakableControls();
            this.OnVoiceEnableChanged();
        }

        /// <summary>
        /// Each non-null combo field starts with its data hidden and subscribes to unit changes
        /// itself. DisconnectListeners removes these subscriptions.
        /// </summary>
        private void InitBaseComboField()
        {
            comboFields = OnInitComboFields();
            if (!HasComboFields)
                return;
            
            foreach (ComboField combo in comboFields)
            {
                if (combo != null)
                {
                    combo.ShowData = false;
                    context.changedUnitHandler += combo.OnChangedUnitHandler;
                }
            }
        }
        /// <summary>
        /// Every non-null combo field gets the stroke's values. bVisible false hides the fields but
        /// still updates their values.
        /// </summary>
        protected void UpdateComboFields(Stroke stroke, bool bVisible)
        {
            if (!HasComboFields) return;

            foreach (ComboField combo in comboFields)
            {
                if (combo != null)
                {
                    combo.SetValue( stroke );
                    combo.Hidden = !bVisible;
                }
            }
        }

        /// <summary>
        /// The cast selects the Stroke overload of SetValue, and passing null clears the shown
        /// value.
        /// </summary>
        protected virtual void ClearComboFields()
        {
            if (!HasComboFields) return;

            foreach (ComboField combo in comboFields)
            {
                if (combo != null)
                {
                    combo.SetValue((Stroke)null);
                }
            }
        }
        /// <summary>
        /// Every collected non-null button, including RE-HIT and the pager button, is made visible
        /// and enabled.
        /// </summary>
        private void InitBaseButtons()
        {
            buttons = OnInitButtons();
            if (!HasButtons)
                return;
            
            foreach (Button b in buttons)
            {
                if (b != null)
                {
                    b.Visible = true;
                    b.Enabled = true;
                }
            }
        }



        /// <summary>
        /// The IsListenersConnected guard stops a second call from subscribing every handler twice.
        /// Base subscriptions run first and OnConnectListeners runs last.
        /// </summary>
        protected override void ConnectListeners()
        {
            if (IsListenersConnected)
                return;

            base.ConnectListeners();

            strokeManager.OnMessage += new EventHandler<RadarMessageEventArgs>(strokeManager_OnMessage);
            strokeManager.OnLiveData += new EventHandler<LiveDataEventArgs>(strokeManager_OnLiveData);
            strokeManager.OnNewStroke += new EventHandler<StrokeDataEventArgs>(strokeManager_OnNewStroke);
            strokeManager.OnTrackerStateChange += new EventHandler<GALVOTIX.Data.TrackerStateChangeEventArgs>(strokeManager_OnStateChange);
            strokeManager.OnRadarStateChange += new EventHandler<RadarStateChangeEventArgs>(strokeManager_OnRadarStateChange);
            strokeManager.OnWorkflow += new EventHandler(strokeManager_OnWorkflow);
            strokeManager.OnStrokeDeleted += new System.EventHandler<StrokeDataEventArgs>(strokeManager_OnStrokeDeleted);
            strokeManager.OnLaunchData += new EventHandler<LaunchDataEventArgs>(strokeManager_OnLaunchData);

            context.changedTargetPoint += new ChangedTargetPoint(context_changedTargetPoint);
            context.changedUnitHandler += new ChangedUnitHandler(context_changedUnitHandler);
            context.changedAutoScaleHandler += new ChangedAutoScale(context_changedAutoScaleHandler);
            context.changedTrajectoryBallPosition += new ChangedTrajectoryBallPosition(context_changedTrajectoryBallPosition);
            context.changedVoiceEnable += new ChangedVoiceEnable(context_changedVoiceEnable);
            context.OnOptimizerParametersChanged += new ChangedOptimizerParameters(context_OnOptimizerParametersChanged);
            context.OnQuickUnitChangeEnableChanged += new ChangedQuickUnitChangeEnable(context_OnQuickUnitChangeEnableChanged);
            context.OnNormalizedParametersChanged += new ChangedNormalizedParameters(context_OnNormalizedParametersChanged);

            userManager.CurrentBallChanged += new CurrentChanged(userManager_CurrentBallChanged);
            userManager.CurrentClubChanged += new CurrentChanged(this.userManager_CurrentClubChanged);
            userManager.CurrentPlayerChanged += new CurrentChanged(this.userManager_CurrentPlayerChanged);
            userManager.CurrentPitcherChanged += new CurrentChanged(this.userManager_CurrentPitcherChanged);
            userManager.CurrentBatterChanged += new CurrentChanged(this.userManager_CurrentBatterChanged);
            userManager.CurrentBatChanged += new CurrentChanged(this.userManager_CurrentBatChanged);
            userManager.CurrentBaseballBallChanged += new CurrentChanged(this.userManager_CurrentBaseballBallChanged);

            courseManager.changedCourseHoleHandler += new ChangedCourseHoleHandler(courseManager_changedCourseHoleHandler);
            courseManager.changedTrajectoryGridTypeHandler += new ChangedTrajectoryGridTypeHandler(courseManager_changedTrajectoryGridTypeHandler);

            // Only controls whose runtime type is exactly RadarState are initialized. A subclass
            // of RadarState fails the GetType comparison.
            foreach (Control element in containedControls)
            {
                if (element.GetType() == typeof(RadarState))
                {
                    ((RadarState)element).Init(context, strokeManager);
                }
            }

            OnConnectListeners();
        }


        /// <summary>
        /// Stops the trajectory control before the base dialog handling runs.
        /// </summary>
        public override void OnDialogOpen()
        {
            if (null != trajectoryControl)
                trajectoryControl.Stop();

            base.OnDialogOpen();
        }
        /// <summary>
        /// Sets the program mode back to NORMAL and rebuilds the trajectory engine from the live
        /// game control file, then updates its cache. It does not call the base implementation.
        /// </summary>
        public override void OnDialogClosed()
        {
            context.SetProperty("programMode",GALVOTIX.Data.ProgramModes.NORMAL);

            if (null != trajectoryControl)
            {
                trajectoryControl.InitializeEngineInterface(this.currentApplicationSettings.LiveGameControlFileName);
                trajectoryControl.UpdateTrajectoryCache();
            }
        }
        
        /// <summary>
        /// Showing the view makes it visible and runs OnDialogClosed to reinitialize the engine.
        /// Hiding it runs OnDialogOpen to stop it. The base runs afterwards in both cases.
        /// </summary>
        protected override void ShowTrajectoryView(bool bShow)
        {
            if (null != trajectoryControl)
            {
                if (bShow)
                {
                    trajectoryControl.Visible = true;
                    this.trajectoryControl.BringToFront();
                    this.OnDialogClosed();
                }
                else
                {
                    trajectoryControl.Visible = false;
                    this.OnDialogOpen();
                }
            }
           
            base.ShowTrajectoryView(bShow);
        }

        /// <summary>
        /// Golf item buttons open the player, club or ball dialog. Tracking stops before each
        /// dialog, and the workflow restarts after it. Unknown strings are ignored.
        /// </summary>
        private void seriesItemSelector_OnActualButtonPressed(string actualForm)
        {
            if (this.seriesItemSelector == null)//if serieItemSelector is not in the strategy will not be needed
                return;

            switch (actualForm)
            {
                case "PLAYER":
                    BeforeOpenDialog();
                    this.ShowPlayer();
                    AfterOpenDialog();
                    break;
                case "CLUB":
                    BeforeOpenDialog();
                    this.ShowClub();
                    AfterOpenDialog();
                    break;
                case "BALL":
                    BeforeOpenDialog();
                    this.ShowBall();
                    AfterOpenDialog();
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Handles events from both baseball selectors. It returns early only when neither exists.
        /// </summary>
        private void seriesItemSelectorBaseball_OnActualButtonPressed(string actualForm)
        {
            if (seriesItemSelectorBaseball == null && seriesItemSelectorBaseballSimple == null)
                return;
            switch (actualForm)
            {
                case "PITCHER":
                    BeforeOpenDialog();
                    this.ShowPitcher();
                    AfterOpenDialog();
                    break;
                case "BATTER":
                    BeforeOpenDialog();
                    this.ShowBatter();
                    AfterOpenDialog();
                    break;
                case "BAT":
                    BeforeOpenDialog();
                    this.ShowBat();
                    AfterOpenDialog();
                    break;
                case "BASEBALLBALL":
                    BeforeOpenDialog();
                    this.ShowBaseballBall();
                    AfterOpenDialog();
                    break;
                default: break;
            }
        }
        /// <summary>
        /// The context handlers below forward to the virtual hooks; most also repaint the form.
        /// </summary>
        private void context_OnQuickUnitChangeEnableChanged(object sender, EventArgs e)
        {
            this.OnQuickUnitChangeEnable();
        }
        protected virtual void OnOptimizerParametersChanged()
        {
        }
        private void context_OnOptimizerParametersChanged(object sender, EventArgs e)
        {
            this.OnOptimizerParametersChanged();
        }
        protected virtual void OnNormalizedParametersChanged() { }
        /// <summary>
        /// The form is repainted after the hook, so changes made by an override become visible.
        /// </summary>
        private void context_OnNormalizedParametersChanged(object sender, EventArgs e)
        {
            OnNormalizedParametersChanged();
            this.Refresh();
        }
        private void context_changedVoiceEnable(object sender, EventArgs e)
        {
            OnVoiceEnableChanged();
            this.Refresh();
        }
        private void context_changedTrajectoryBallPosition(object sender, TrajectoryBallPositionEventArgs e)
        {
            OnTrajectoryBallPositionChanged();
            this.Refresh();
        }
        private void courseManager_changedTrajectoryGridTypeHandler(object sender, TrajectoryGridTypeChangedEventArgs e)
        {
            OnTrajectoryGridChanged();
            this.Refresh();
        }
        private void courseManager_changedCourseHoleHandler(object sender, CourseChangedEventArgs e)
        {
            OnCourseChanged();
            this.Refresh();
        }

        // ---
        // userManager event handlers
        // ---
        private void userManager_CurrentPlayerChanged(object sender, CurrentEventArgs args)
        {
            // The user manager handlers below forward to the matching virtual hooks, which resync
            // strokes and the selector.
            OnPlayerChanged();
        }
        private void userManager_CurrentClubChanged(object sender, CurrentEventArgs args)
        {
            OnClubChanged();
        }
        private void userManager_CurrentBallChanged(object sender, CurrentEventArgs args)
        {
            OnBallChanged();
        }
        private void userManager_CurrentPitcherChanged(object sender, CurrentEventArgs args)
        {
            OnPitcherChanged();
        }
        private void userManager_CurrentBatterChanged(object sender, CurrentEventArgs args)
        {
            OnBatterChanged();
        }
        private void userManager_CurrentBatChanged(object sender, CurrentEventArgs args)
        {
            OnBatChanged();
        }
        private void userManager_CurrentBaseballBallChanged(object sender, CurrentEventArgs args)
        {
            OnBaseballBallChanged();
        }

        # region stroke maager event handlers
        /// <summary>
        /// When raised on another thread, the handler reposts itself to the UI thread with
        /// BeginInvoke and returns at once. On the UI thread, exceptions are logged and rethrown.
        /// </summary>
        private void strokeManager_OnWorkflow(object sender, System.EventArgs e)
        {
            if (!this.InvokeRequired)
            {
                try
                {
                    this.Workflow();
                }
                catch (Exception ex)
                {
                    ErrorManager.LogError(log, "OnWorkflow", ex);
                    throw;
                }
            }
            else
            {
                OnWorkflowHandler method = new OnWorkflowHandler(this.strokeManager_OnWorkflow);
                this.BeginInvoke(method, new object[] { sender, e });
            }
        }
        /// <summary>
        /// The private delegate types below match the handlers they repost through BeginInvoke.
        /// </summary>
        private delegate void OnWorkflowHandler(object sender, System.EventArgs e);
        /// <summary>
        /// Unlike the other stroke manager handlers, this runs on the raising thread without a
        /// BeginInvoke check.
        /// </summary>
        private void strokeManager_OnStrokeDeleted(object sender, StrokeDataEventArgs e)
        {
            // Controls in ctrlsIStrokeData are told first, then the subclass hook runs.
            foreach (var ctrl in ctrlsIStrokeData)
                ctrl.OnStrokeDeleted(e.Stroke);
            OnStrokeDeleted(e.Stroke);

            // Only when the deleted stroke is the current one is it disposed, dereferenced and
            // cleared from the combo fields.
            if (e.Stroke.Equals(currentStroke))
            {
                currentStroke.Dispose();
                currentStroke = null;
                ClearComboFields();
            }

            // The selector and trajectories are refreshed for every deletion, whether or not it
            // was the current stroke.
            UpdateSeriesSelectorFromUserManager();
            ConditionalRefreshTrajectories();
        }


        /// <summary>
        /// On the UI thread, the subclass hook sees the launch data before the IStrokeData
        /// controls. Exceptions are logged and not rethrown.
        /// </summary>
        private void strokeManager_OnLaunchData( object sender, LaunchDataEventArgs e )
        {
            if ( !this.InvokeRequired )
            {
                try
                {
                    OnLaunchData( e.LaunchData );


                    foreach ( Control ctl in containedControls )
                        if ( ctl is IStrokeData )
                            ( ctl as IStrokeData ).OnLaunchData( e.LaunchData );
                }
                catch ( Exception ex )
                {
                    ErrorManager.LogError( log, "OnLaunchData", ex );
                }
            }
            else
            {
                OnLaunchDataHandler method = new OnLaunchDataHandler( this.strokeManager_OnLaunchData );
                this.BeginInvoke( method, new object[] { sender, e } );
            }
        }
        private delegate void OnLaunchDataHandler( object sender, LaunchDataEventArgs e );



        // ---
        // com context event handlers
        // ---
        private void context_changedAutoScaleHandler( object sender, ContextAutoScaleEventArgs e )
        {
            // Rescales and redraws with the current stroke; nothing happens when there is no
            // current stroke.
            OnUpdateScaling();
        }

        /// <summary>
        /// Units affect both the views and the intruder, so the whole form is repainted afterwards.
        /// </summary>
        private void context_changedUnitHandler( object sender, ContextUnitEventArgs e )
        {
            OnUnitChanged();
            this.Refresh();
        }

        /// <summary>
        /// Applies the new target position to the views, then repaints.
        /// </summary>
        private void context_changedTargetPoint( object sender, TargetPointEventArgs e )
        {
            OnDistanceChanged();
            this.Refresh();
        }

        /// <summary>
        /// Stores the new sensor state, calls OnRadarStateChange and the matching per-state hook,
        /// then reports the state through controlMessageManager.
        /// </summary>
        private void strokeManager_OnRadarStateChange(object sender, RadarStateChangeEventArgs e)
        {
            // The Begin and End debug lines are written on both paths, so a reposted call logs End
            // before its posted run starts.
            BaseForm.log.Debug("strokeManager_OnRadarStateChange.Begin");
            if ( !this.InvokeRequired)
            {
                try
                {
                    this.state = e.State;
                    OnRadarStateChange( this.state );
                    // Error, Standby and Unconfigured hide the ready sign. Tracking leaves it
                    // unchanged, because the tracker's Idle state is what shows it.
                    switch (this.state)
                    {
                        case SensorState.Error:
                            ShowReadySign(false);
                            OnRadarStateChangeError();
                            break;
                        case SensorState.Standby:
                            ShowReadySign(false);                            
                            OnRadarStateChangeStandby();
                            break;
                        case SensorState.Tracking:
                            OnRadarStateChangeTracking();                                                       
                            break;
                        case SensorState.Unconfigured:
                            ShowReadySign(false);
                            OnRadarStateChangeConfiguration();
                            break;                    
                    }
                }
                catch (Exception ex)
                {
                    ErrorManager.LogError(log, "OnStateChange", ex);
                }
                //--------------------------------------------------
                this.controlMessageManager.SendMessage("OnRadarStateChange(" + state.ToString() + ")");
            }
            else
            {
                // The control message is sent only on the UI-thread path. It is sent even after a
                // logged exception, and the posted call sends it later.
                OnRadarStateChangeHandler method = new OnRadarStateChangeHandler(this.strokeManager_OnRadarStateChange);
                this.BeginInvoke( method, new object[] { sender, e } );
            }
            BaseForm.log.Debug("strokeManager_OnRadarStateChange.End");
        }

        /// <summary>
        /// Stores the new tracker state, calls OnTrackerStateChange, then starts or finishes the
        /// track, picks the per-state hook and sets the ready sign.
        /// </summary>
        private void strokeManager_OnStateChange(object sender, TrackerStateChangeEventArgs e)
        {
            BaseForm.log.Debug("strokeManager_OnStateChange.Begin");
            if (!this.InvokeRequired)
            {
                try
                {
                    this.trackerState = e.TrackerState;
                    OnTrackerStateChange(trackerState);
                    // Idle is the only state that shows the ready sign. Confirmed, Error, Aborted,
                    // Lost and Undefined hide it, and the other cases leave it unchanged.
                    switch (trackerState)
                    {
                        case TrackerState.BallDetected:
                            OnTrackerStateChangeBallDetected();
                            break;
                        case TrackerState.ClubDetected:
                            OnTrackerStateChangeClubDetected();
                            break;
                        // Error, TrackAborted, TrackLost and Undefined all run TrackDone first, so
                        // overlays return and IsLive becomes false before their hooks.
                        case TrackerState.Error:
                            this.TrackDone();
                            OnTrackerStateChangeError();


                            ShowReadySign(false);
                            break;
                        case TrackerState.Idle:
                            OnTrackerStateChangeIdle();
                            ShowReadySign(true);
                            break;
                        case TrackerState.PostProcessing:
                            OnTrackerStateChangePostProcessing();
                            break;
                        case TrackerState.SavingData:
                            OnTrackerStateChangeSavingData();                            
                            break;                        
                        case TrackerState.TrackAborted:   
                            TrackDone();
                            OnTrackerStateChangeTrackAborted();
                            ShowReadySign(false);
                            break;
                        // Strokes are saved before TrackDone, the hook and the restart run.
                        case TrackerState.TrackComplete:
                            //----- fix: save stroke bug on version 2.3.4. 
                            strokeManager.Persist();
                            this.TrackDone();                           
                            OnTrackerStateChangeTrackComplete();
                            // After a completed track, the workflow restarts through OnWorkflow.
                            // In one-shot RE-HIT mode this does not start tracking again.
                            RestartWorkflow();                            
                            break;
                        // TrackStart runs before the hook, so IsLive and context.IsTracking are
                        // already true when the subclass reacts.
                        case TrackerState.TrackConfirmed:
                            TrackStart();
                            OnTrackerStateChangeTrackConfirmed();
                            ShowReadySign(false);                            
                            break;
                        case TrackerState.TrackLost:
                            TrackDone();
                            OnTrackerStateChangeTrackLost();
                            ShowReadySign(false);
                            break;
                        // Here the ready sign is hidden before the hook runs, unlike the other
                        // ending states.
                        case TrackerState.Undefined:
                            TrackDone();
                            ShowReadySign(false);
                            OnTrackerStateChangeUndefined();
                            break;

                    }
                }
                catch (Exception ex)
                {
                    ErrorManager.LogError(log, "OnStateChange", ex);
                }
                //-----
                this.controlMessageManager.SendMessage("OnRadarStateChange(" + trackerState.ToString() + ")");
            }
            else
            {
                // Reposted to the UI thread. The control message is then sent by that posted run.
                OnStateChangeHandler method = new OnStateChangeHandler(this.strokeManager_OnStateChange);
                this.BeginInvoke ( method, new object[] { sender, e }  );
            }
            BaseForm.log.Debug("strokeManager_OnStateChange.End");
        }
        private delegate void OnRadarStateChangeHandler(object sender, RadarStateChangeEventArgs e);
        private delegate void OnStateChangeHandler(object sender, TrackerStateChangeEventArgs e);

        #endregion

        /// <summary>
        /// An empty public method, not called anywhere in this class.
        /// </summary>
        public void Release3DGraphics()
        { 
            
        }

        /// <summary>
        /// False for a null or empty list. Every trajectory loop that checks it is skipped after
        /// ClearObjectLists or when no views exist.
        /// </summary>
        protected bool HasTrajectories
        {
            get
            {
                if (trajectoryViews == null)
                    return false;
                if (trajectoryViews.Count == 0)
                    return false;

                return true;
            }
        }
        /// <summary>
        /// False for a null or empty combo field list.
        /// </summary>
        protected bool HasComboFields
        {
            get
            {
                if (comboFields == null)
                    return false;

                if (comboFields.Count == 0)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// False for a null or empty button list.
        /// </summary>
        protected bool HasButtons
        {
            get
            {
                if (buttons == null)
                    return false;

                if (buttons.Count == 0)
                    return false;

                return true;
            }
        }
        # region help methods
        /// <summary>
        /// Sets Hidden on every GUIBase child of the view except RadarState controls. TrackStart
        /// passes true to hide the overlays while tracking, and TrackDone passes false to show them
        /// again.
        /// </summary>
        protected static void EnableControls( TrajectoryView tv, bool bHide )
        {
            foreach (var obj in tv.Controls)
            {
                if (obj is GUIBase && !(obj is RadarState))
                {
                    ((GUIBase) obj).Hidden = bHide;                    
                }
            }
        }

        /// <summary>
        /// Toggles every view's aiming line whether or not a ready label exists. The label and the
        /// view refreshes follow only when the label is non-null.
        /// </summary>
        protected void ShowReadySign(bool bShow)
        {
            foreach( TrajectoryView tv in trajectoryViews )
                tv.ShowAimingLine( bShow );
            
            if (readyLabel == null)
                return;

            this.readyLabel.Visible = bShow;
            this.readyLabel.Refresh();

            foreach (TrajectoryView itemTraj in this.trajectoryViews)
            {
                itemTraj.Refresh();
            }
            // Application.DoEvents pumps the message queue so the change is painted at once.
            // Posted BeginInvoke calls can also run inside this call.
            Application.DoEvents();
        }
        /// <summary>
        /// Ends a track. It clears the tracking flag, rescales to the current stroke, shows the
        /// overlays again, tells IStrokeData controls, clears IsLive and reports TRACK(DONE).
        /// </summary>
        protected void TrackDone()
        {
            // The flag is cleared before OnUpdateScaling, so the rescale runs with the context no
            // longer marked as tracking.
            context.IsTracking = false;
            this.OnUpdateScaling();
            liveLaunchData = null;

            if (HasTrajectories)
            {
                foreach (TrajectoryView tv in trajectoryViews)
                {
                    if (tv != null)
                    {
                        EnableControls( tv, false );
                    }
                }
            }

            // IStrokeData controls are told after the views have been restored.
            foreach ( Control ctl in containedControls )
                if ( ctl is IStrokeData )
                    ( ctl as IStrokeData ).OnTrackingDone();

            IsLive = false;// moved here to make all subbclasses work normally

            // The control message goes out last, after every local change has been made.
            controlMessageManager.SendMessage("TRACK(DONE)");
        }

        /// <summary>
        /// Starts a track: speech stops, views reset to the target position and overlays are
        /// hidden. Then IsLive and context.IsTracking are set, and IStrokeData controls are told
        /// before TRACK(START) is reported.
        /// </summary>
        protected void TrackStart()
        {
            // moved here to ensure a clean sound queue on first emit of ball track confirmed
            StopSpeakableObjects();
            // Scaling is reset to the target before the new points arrive, so the previous
            // stroke's auto-scale does not carry over.
            this.ResetScaling();

            if (HasTrajectories)
            {
                foreach (TrajectoryView tv in trajectoryViews)
                {
                    if (tv != null)
                    {
                        EnableControls(tv, true);
                    }
                }
            }
            //-----

            IsLive = true; // moved here to make all subbclasses work normally
            context.IsTracking = true;


            // IStrokeData controls see OnTrackingStart only after IsLive and IsTracking are true.
            foreach (Control ctl in containedControls)
                if ( ctl is IStrokeData )
                    ( ctl as IStrokeData ).OnTrackingStart();

            
            controlMessageManager.SendMessage("TRACK(START)");
        }

        //---
        // WARNING, WARNING Radar API and applications makes a loop forever!!
        // when, any time after the stop radar command the Stroke manager will create an error because the Display
        // object hasn't shutdown.
        // For this reasons it's almost a mandatory to always set yourself the strokemanger.onstatechange event to empty!!
        //---
        private void strokeManager_OnNewStroke( object sender, StrokeDataEventArgs e )
        {
            // Stores the new stroke, lets the subclass hook see it, then updates the series
            // selection, combo fields, pages, IStrokeData controls, speech, trajectories, selector
            // and intruder in that order.
            BaseForm.log.Debug("strokeManager_OnNewStroke.Begin");
            if (!this.InvokeRequired)
            {
                try
                {
                    // The field is set before the hook, so overrides can read currentStroke.
                    currentStroke = e.Stroke;
                    try
                    {
                        // A failing hook is logged, shown in a box when debug logging is on, and
                        // rethrown into the outer catch, which stops tracking.
                        OnNewStroke(currentStroke);
                    }
                    catch (Exception ex)
                    {
                        ErrorManager.LogError(log, "strokeManager_OnNewStroke.OnNewStroke", ex);

                        if (log.IsDebugEnabled)
                            MsgBox.ShowMessage("An error occurred in the OnNewStroke event handler! \n\n" + ex.Message,
                                               MsgType.ERROR,
                                               MsgButton.BUG_CLOSE,
                                               this);
                        throw;
                    }
                    // The selection becomes the new stroke's series, so a later selector event for
                    // that same series returns early in seriesSelector_OnSeriesSelectionChanged.
                    currentSeriesSelected.Clear();
                    currentSeriesSelected.Add(strokeManager.GetSeries(strokeManager.GetSeriesID(currentStroke)));

                    // The combo fields are filled and made visible before the pages are applied.
                    // UpdateComboFieldPages then hides every page except actualPage.
                    UpdateComboFields(currentStroke, true);
                    UpdateComboFieldPages();

                    foreach (Control ctl in containedControls)
                        if ( ctl is IStrokeData )
                            ( ctl as IStrokeData ).OnNewStroke( currentStroke );

                    // The NEW_STROKE speech is started after all controls have the stroke.
                    CallSpeakableObjects( SpeechEventType.NEW_STROKE );
                    ConditionalRefreshTrajectories();
                    UpdateSeriesSelectorFromUserManager();
                    UpdateSeriesIntruder();
                }
                catch (Exception ex)
                {
                    // Any failure in this block stops tracking before it is logged and rethrown.
                    this.StopRadarTracking();
                    ErrorManager.LogError(log, "strokeManager_OnNewStroke", ex);

                    if (log.IsDebugEnabled)
                        MsgBox.ShowMessage("An error occurred in the OnNewStroke event handler! \n\n" + ex.Message,
                                           MsgType.ERROR,
                                           MsgButton.BUG_CLOSE,
                                           this);
                    throw;
                }

                // A failure to send the control message is only logged, unlike the failures above.
                try
                {
                    this.controlMessageManager.SendMessage("OnNewStroke()");
                }
                catch (Exception ex)
                {
                    ErrorManager.LogError(log, "OnNewStroke.ControlMessageManager", ex);
                }
            }
            else
            {
                OnNewStrokeHandler method = new OnNewStrokeHandler(this.strokeManager_OnNewStroke);
                this.BeginInvoke( method, new object[] { sender, e } );
            }
            BaseForm.log.Debug("strokeManager_OnNewStroke.End");
        }
        
        /// <summary>
        /// Converts each live point and appends it to every trajectory view, then passes the event
        /// to IStrokeData controls and finally to the subclass hook. Errors are only logged.
        /// </summary>
        private void strokeManager_OnLiveData(object sender, LiveDataEventArgs e)
        {
            if (!this.InvokeRequired)
            {
                try
                {
                    Point3D pt = e.Point.ToPoint3D();
                    
                    if (HasTrajectories)
                    {
                        foreach (TrajectoryView tv in trajectoryViews)
                        {
                            tv.AddPointActual(pt, true);
                        }
                    }
                    
                    foreach (Control ctl in containedControls)
                        if ( ctl is IStrokeData )
                            ( ctl as IStrokeData ).OnLiveData(e);

                    OnLiveData(e);
                }
                catch (Exception ex)
                {
                    ErrorManager.LogError(log, "OnLiveData", ex);
                }
            }
            else
            {
                OnLiveDataHandler method = new OnLiveDataHandler(this.strokeManager_OnLiveData);
                this.BeginInvoke(method, new object[] { sender, e });                
            }
        }
        private delegate void OnNewStrokeHandler(object sender, StrokeDataEventArgs e);
        private delegate void OnLiveDataHandler(object sender, LiveDataEventArgs e);
        /// <summary>
        /// Runs the subclass OnMessage first and then every IStrokeData control. A failure in
        /// either step is logged and rethrown, so a failing hook keeps the controls from receiving
        /// the message.
        /// </summary>
        private void strokeManager_OnMessage( object sender, RadarMessageEventArgs rmea)
        {
            if (!this.InvokeRequired)
            {
                try
                {
                    OnMessage(rmea);
                }
                catch (Exception ex)
                {
                    ErrorManager.LogError(log, "OnMessage(Overrides)", ex);
                    throw;
                }

                try
                {
                    foreach (Control ctl in containedControls)
                        if ( ctl is IStrokeData )
                            ( ctl as IStrokeData ).OnMessage( rmea );                    
                }
                catch (Exception ex)
                {
                    ErrorManager.LogError(log, "OnMessage(IStrokeData)", ex);
                    throw;
                }
            }
            else
            {
                OnMessageHandler method = new OnMessageHandler(this.strokeManager_OnMessage);
                this.BeginInvoke(method, new object[] { sender, rmea });
            }
            BaseForm.log.Debug("strokeManager_OnError.End");
        }
        private delegate void OnMessageHandler(object sender, RadarMessageEventArgs e);

        /// <summary>
        /// Mirrors ConnectListeners and adds the selector, combo field and RE-HIT subscriptions.
        /// Removing with new delegate instances works because delegates compare equal by target and
        /// method.
        /// </summary>
        protected override void DisconnectListeners()
        {
            if (!IsListenersConnected)
                return;
            
            base.DisconnectListeners();

            // The stroke manager, context, user manager and course manager subscriptions from
            // ConnectListeners are removed one by one in the block that starts here.
            strokeManager.OnMessage -= new EventHandler<RadarMessageEventArgs>(strokeManager_OnMessage);
            strokeManager.OnLiveData -= new EventHandler<LiveDataEventArgs>(strokeManager_OnLiveData);
            strokeManager.OnNewStroke -= new EventHandler<StrokeDataEventArgs>(strokeManager_OnNewStroke);
            strokeManager.OnTrackerStateChange -= new EventHandler<GALVOTIX.Data.TrackerStateChangeEventArgs>(strokeManager_OnStateChange);
            strokeManager.OnRadarStateChange -= new EventHandler<RadarStateChangeEventArgs>(strokeManager_OnRadarStateChange);
            strokeManager.OnWorkflow -= new EventHandler(strokeManager_OnWorkflow);
            strokeManager.OnStrokeDeleted -= new System.EventHandler<StrokeDataEventArgs>(strokeManager_OnStrokeDeleted);
            strokeManager.OnLaunchData -= new EventHandler<LaunchDataEventArgs>(strokeManager_OnLaunchData);

            context.changedTargetPoint -= new ChangedTargetPoint(context_changedTargetPoint);
            context.changedUnitHandler -= new ChangedUnitHandler(context_changedUnitHandler);
            context.changedAutoScaleHandler -= new ChangedAutoScale(context_changedAutoScaleHandler);
            context.changedTrajectoryBallPosition -= new ChangedTrajectoryBallPosition(context_changedTrajectoryBallPosition);
            context.changedVoiceEnable -= new ChangedVoiceEnable(context_changedVoiceEnable);
            context.OnOptimizerParametersChanged -= new ChangedOptimizerParameters(context_OnOptimizerParametersChanged);
            context.OnQuickUnitChangeEnableChanged -= new ChangedQuickUnitChangeEnable(context_OnQuickUnitChangeEnableChanged);
            context.OnNormalizedParametersChanged -= new ChangedNormalizedParameters(context_OnNormalizedParametersChanged);
            
            userManager.CurrentBallChanged -= new CurrentChanged(userManager_CurrentBallChanged);
            userManager.CurrentClubChanged -= new CurrentChanged(this.userManager_CurrentClubChanged);
            userManager.CurrentPlayerChanged -= new CurrentChanged(this.userManager_CurrentPlayerChanged);
            userManager.CurrentPitcherChanged -= new CurrentChanged(this.userManager_CurrentPitcherChanged);
            userManager.CurrentBatterChanged -= new CurrentChanged(this.userManager_CurrentBatterChanged);
            userManager.CurrentBatChanged -= new CurrentChanged(this.userManager_CurrentBatChanged);
            userManager.CurrentBaseballBallChanged -= new CurrentChanged(this.userManager_CurrentBaseballBallChanged);
            
            courseManager.changedCourseHoleHandler -= new ChangedCourseHoleHandler(courseManager_changedCourseHoleHandler);
            courseManager.changedTrajectoryGridTypeHandler -= new ChangedTrajectoryGridTypeHandler(courseManager_changedTrajectoryGridTypeHandler);

            // Each selector handler is removed only when its selector exists, matching how they
            // were attached.
            if (this.seriesItemSelector != null)
                this.seriesItemSelector.OnActualButtonPressed -= this.seriesItemSelector_OnActualButtonPressed;


            if (this.seriesItemSelectorBaseball != null)
                this.seriesItemSelectorBaseball.OnActualButtonPressed -= this.seriesItemSelectorBaseball_OnActualButtonPressed;

            if (this.seriesItemSelectorBaseballSimple != null)
                this.seriesItemSelectorBaseballSimple.OnActualButtonPressed -= this.seriesItemSelectorBaseball_OnActualButtonPressed;

            if (this.seriesSelector != null)
            {
                this.seriesSelector.OnSeriesSelectionChanged -= this.seriesSelector_OnSeriesSelectionChanged;
                this.seriesSelector.OnFloatingWindowHidden -= this.seriesSelector_OnFloatingWindowHidden;
                this.seriesSelector.OnFloatingWindowShown -= this.seriesSelector_OnFloatingWindowShown;
            }

            // Removes the unit-change subscription that InitBaseComboField added for each combo
            // field.
            foreach (var combo in comboFields)
            {
                context.changedUnitHandler -= combo.OnChangedUnitHandler;
            }


            if (btnSimmOnOf != null)//Unsubscribe the simulated button from the event
            {
                // The RE-HIT click handler is removed only in simulator mode with control messages
                // enabled.
                if (context.SimulatorMode && controlMessageManager.Enabled)
                {
                    btnSimmOnOf.Click -= this.btnSimmOnOf_Click;
                }
                
            }

            // As in ConnectListeners, only controls of exactly RadarState type are deinitialized.
            foreach (Control element in containedControls)
            {
                if (element.GetType() == typeof(RadarState))
                {
                    ((RadarState)element).DeInit();
                }
            }


            // The trajectory control's visibility handler is removed except in the
            // BaseballMJLConnectedGame and BaseballMlb session types.
            if( null != trajectoryControl && Context.Instance.CurrentSessionType != SessionType.BaseballMJLConnectedGame && Context.Instance.CurrentSessionType != SessionType.BaseballMlb )
                trajectoryControl.ChangeVisibilityEvent -= new VisibilityHandler( StopTrajectories );
            
            // The subclass hook runs after every base subscription has been removed.
            OnDisconnectListeners();
        }
        /// <summary>
        /// Disposes the controls in each cached list, then clears the list and sets it to null. The
        /// Has* properties then report false. themedObjects is only cleared, not disposed.
        /// </summary>
        private void ClearObjectLists()
        {
            // Nothing is done when the form is already disposed.
            if (this.IsDisposed)
            {
                return;
            }

            if (trajectoryViews != null)
            {
                foreach (TrajectoryView tv in trajectoryViews)
                    tv.Dispose();
                trajectoryViews.Clear();
                trajectoryViews = null;
            }

            if (speakableControls != null)
            {
                foreach (Control ctl in speakableControls)
                    ctl.Dispose();
                speakableControls.Clear();
                speakableControls = null;
            }

            if (comboFields != null)
            {
                foreach (ComboField cb in comboFields)
                    cb.Dispose();
                comboFields.Clear();
                comboFields = null;
            }

            if (buttons != null)
            {
                foreach (Button b in buttons)
                    b.Dispose();
                buttons.Clear();
                buttons = null;
            }

            if (this.themedObjects != null)
            {
                this.themedObjects.Clear();
                this.themedObjects = null;
            }


            // containedControls is disposed last. It may hold controls already disposed through
            // the lists above.
            if ( containedControls != null )
            {
                foreach ( Control ctl in containedControls )
                    ctl.Dispose();
                containedControls.Clear();
                containedControls = null;
            }
        }

        /// <summary>
        /// Clears the stroke manager's session. Both close paths call it after the sensor has been
        /// disconnected.
        /// </summary>
        protected void ClearSession()
        {
            strokeManager.Clear();
        }

        /// <summary>
        /// Stops tracking and discards the result of StopRadarTracking.
        /// </summary>
        protected void StopRadarShowingProgress()
        {
            StopRadarTracking();
        }

        /// <summary>
        /// A named entry to Workflow. Whether tracking starts still depends on OnWorkflow.
        /// </summary>
        protected void RestartWorkflow()
        {
            this.Workflow();
        }        

        /// <summary>
        /// Stops tracking and speech, then asks for confirmation. On consent it saves strokes,
        /// speaks END_APPLICATION, disconnects the sensor, clears the session, hides the form
        /// through FormResult, calls the base close and resets the current player.
        /// </summary>
        protected override void CloseApp()
        {
            // in case there is an ongoing show stroke
            this.StopRadarShowingProgress();
            // Speech is stopped before the question so the dialog does not overlap with speaking.
            this.StopSpeakableObjects();

            // Setting this just before OnCloseApp is what makes the close question appear.
            this.bShowClosingQuestion = true;

            if ( !OnCloseApp() )
            {
                // if we have a track too close to closing time
                // oncloseapp might return the wrong answer
                // so do this to eventually get back on track
                Workflow();
                // On cancel, the flag stays true, so a later OnCloseApp asks at once.
                return;
            }

            // Strokes are saved again, after the save that OnCloseApp did on consent, before the
            // sensor is disconnected.
            strokeManager.Persist();
            CallSpeakableObjects( SpeechEventType.END_APPLICATION );
            this.StopRadar();
            this.ClearSession();
            FormResult = new FormManager.FormResult( FormManager.FormNavigation.HIDE );
            this.bShowClosingQuestion = false;
            base.CloseApp();
            // Runs after the base close, leaving no current player, as in OnLoad.
            Context.Instance.UserManager.SetCurrentPlayer(Guid.Empty);
        }
        /// <summary>
        /// Closes without asking. The usage timer is stopped and detached first, a message is
        /// shown, then the same shutdown as CloseApp runs, except that the close flag and the
        /// current player are left unchanged.
        /// </summary>
        protected void TimeExpiredCloseApp()
        {
            usageTimer.Enabled = false;
            usageTimer.Tick -= new System.EventHandler( this.usageTimer_Tick );
            // The hardware mode's display text from the context is inserted into the message. The
            // non-modal overload is used, without an owner form.
            MsgBox.ShowMessage( "Your "+Context.Instance.SetNiceTextFromHardwareMode(Context.Instance.MeasurementMode)+" Time usage has expired.\n\nThis session will stop now.",
                                MsgType.INFO,
                                MsgButton.OK );

            this.StopRadarShowingProgress();
            this.StopSpeakableObjects();
            strokeManager.Persist();
            CallSpeakableObjects( SpeechEventType.END_APPLICATION );
            this.StopRadar();
            this.ClearSession();
            FormResult = new FormManager.FormResult( FormManager.FormNavigation.HIDE );
            base.CloseApp();
        }

        /// <summary>
        /// Runs OnBeforeRadarStopped, disconnects the sensor, then OnAfterRadarStopped. An
        /// exception is logged, and the steps after it are skipped.
        /// </summary>
        protected void StopRadar()
        {
            try
            {
                OnBeforeRadarStopped();
                strokeManager.DisconnectSensor();
                OnAfterRadarStopped();
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "StopRadar", ex);
            }
        }

        /// <summary>
        /// Runs OnBeforeRadarStarted, connects the sensor, then OnAfterRadarStarted, in the same
        /// way as StopRadar.
        /// </summary>
        protected void StartRadar()
        {
            try
            {
                OnBeforeRadarStarted();
                strokeManager.ConnectSensor();
                OnAfterRadarStarted();
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "StartRadar", ex);
            }
        }
        /// <summary>
        /// Returns the stroke manager's StopTracking result, or false when a hook or the call
        /// throws.
        /// </summary>
        protected bool StopRadarTracking()
        {           
            bool bRes = false;
            try
            {
                OnBeforeTrackingStopped();
                bRes = strokeManager.StopTracking();
                OnAfterTrackingStopped();

            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "StopRadarTracking", ex);
            }
            return bRes;
        }

        /// <summary>
        /// Returns the stroke manager's StartTracking result. It returns false when
        /// OnBeforeTrackingStarted refuses or anything throws.
        /// </summary>
        protected bool StartRadarTracking()
        {
            bool bRes = false;
            try
            {
                // A false result runs OnStartTrackingAborted, and neither StartTracking nor
                // OnAfterTrackingStarted is called.
                bool before = OnBeforeTrackingStarted();
                if (!before)
                {
                    OnStartTrackingAborted();
                }
                else
                {                    
                    bRes = strokeManager.StartTracking();
                    OnAfterTrackingStarted();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "StartRadarTracking", ex);
            }
            return bRes;
        }

        //---
        // OnInitSpeakableControls
        //---
        protected virtual List<Control> OnInitSpeakableControls()
        {
            // Returns null when containedControls is null, so speech and voice calls are skipped.
            if (containedControls == null)
                return null;
            // Keeps every control that implements ISpeakable, in containedControls order.
            List<Control> speakableControls = containedControls.FindAll(
                                                delegate(Control control)
                                                {
                                                    if (control is GALVOTIX.Data.Speech.ISpeakable)
                                                        return true;
                                                    else
                                                        return false;
                                                });
            if (speakableControls == null)
                return null;
            speakableControls.Sort(
                    delegate(Control control1, Control control2)
                    {
                        ISpeakable speakable1 = (ISpeakable)control1;
                        ISpeakable speakable2 = (ISpeakable)control2;
                        // Sorts ascending by SpeechOrder. For example, orders 3 and 1 give 3 - 1 =
                        // 2, so the control with order 1 speaks first. List.Sort is not stable, so
                        // the relative order of controls with equal SpeechOrder is not fixed.
                        return speakable1.SpeechOrder - speakable2.SpeechOrder;
                    }
                    );
            return speakableControls;
        }
        /// <summary>
        /// Stops any speech in progress. A failure, including a null speech manager, is only
        /// logged.
        /// </summary>
        private void StopSpeakableObjects()
        {
            try
            {
                speechManager.Stop();
            }
            catch(Exception ex)
            {
                ErrorManager.LogError(log, "CallSpeakableObjects", ex);
            }
        }

        /// <summary>
        /// Asks each speakable control, in SpeechOrder, to speak for the event. A failure in one
        /// control is logged and the rest still speak.
        /// </summary>
        private void CallSpeakableObjects(SpeechEventType speechEventType)
        {
            try
            {
                SpeechEventArgs speechEventArgs = new SpeechEventArgs(speechEventType);
                if (speakableControls != null)
                {
                    foreach (Control control in speakableControls)
                    {
                        ISpeakable speakable = (ISpeakable)control;
                        try
                        {
                            speakable.SpeakNow(speechManager, speechEventArgs);
                        }
                        catch (Exception ex)
                        {
                            ErrorManager.LogError(log, "CallSpeakableObjects", ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "CallSpeakableObjects", ex);
            }
        }

        /// <summary>
        /// Makes only the current series visible in the stroke manager. Each view then shows that
        /// series ID and is redrawn.
        /// </summary>
        protected virtual void ConditionalRefreshTrajectories()
        {
            // Without trajectories, the series' Visible flags are left unchanged too.
            if (!HasTrajectories)
                return;

            string seriesID = strokeManager.GetSeriesID();

            // Exactly one series, the one whose ID equals the current series ID, ends up visible.
            // Every other series is hidden.
            foreach (StrokeSeries series in strokeManager.SeriesList)
            {
                series.Visible = (series.ID.Equals(seriesID));
            }

            if (HasTrajectories)
            {
                foreach ( TrajectoryView tv in trajectoryViews )
                {
                    tv.ShowTrajectoryID = seriesID;
                    ForceRedrawTrajectory( tv );
                }
             }
        }

        //---
        // ShowMenuLive
        //---
        protected override void ShowMenuLive()
        {
            // Tracking stops before the live menu opens.
            BeforeOpenDialog();


            base.ShowMenuLive();
            
            // The trajectories are refreshed and the workflow restarted unless the user chose END,
            // which leaves tracking stopped.
            if ( AlphaMenuLive.MenuItems.END != frmAlphaMenuLive.SelectedMenuOption )
            {
                AfterOpenDialog();
            }
        }

        /// <summary>
        /// Refreshes the trajectories, restarts the workflow through OnWorkflow, then brings the
        /// form forward and repaints it. The dialog openers call it after their dialogs close.
        /// </summary>
        public void AfterOpenDialog()
        {
            ConditionalRefreshTrajectories();
            RestartWorkflow();
            this.BringToFront();
            this.Refresh();
        }
        
        /// <summary>
        /// Stops tracking before a dialog opens. It pairs with AfterOpenDialog.
        /// </summary>
        public void BeforeOpenDialog()
        {
            this.StopRadarShowingProgress();
        }

        //-----
        protected override void ShowEditStroke(Stroke stroke)
        {
            // Tracking stops and the trajectory control is stopped for the duration of the edit
            // dialog.
            this.StopRadarShowingProgress();
            OnDialogOpen();
            // Null edits the current stroke, which may itself be null.
            if (stroke == null)
            {
                base.ShowEditStroke(currentStroke);
            }
            else
            {
                base.ShowEditStroke(stroke);
            }
            OnDialogClosed();
            // Tracking restarts through StartRadarTracking directly, so the OnWorkflow gate is not
            // consulted here.
            this.StartRadarTracking();
        }
        //----
        protected override void ShowEditStrokeBaseball(Stroke stroke)
        {
            // Unlike ShowEditStroke, the trajectory control is not stopped or reinitialized around
            // this dialog.
            this.StopRadarShowingProgress();

            if (stroke == null)
            {
                base.ShowEditStrokeBaseball(currentStroke);
            }
            else
            {
                base.ShowEditStrokeBaseball(stroke);
            }

            // Like ShowEditStroke, this restarts tracking without going through OnWorkflow.
            this.StartRadarTracking();
        }
        #endregion
        #region locate elements on pages
        /// <summary>
        /// Copies field positions from the first page flagged LocationReferencePage to every other
        /// page, then hides all fields on all pages. Nothing happens without a pager or a reference
        /// page.
        /// </summary>
        protected void SetLocationsToReference()
        {
            if (pager == null)
                return;
            ComboFieldsPage reference = null;
            foreach (ComboFieldsPage cfp in pager.Pages)
            {
                if (cfp.LocationReferencePage)
                {
                    reference = cfp;
                    break;
                }
            }
            if (reference == null)
                return;

            foreach (ComboFieldsPage cfp in pager.Pages)
            {
                if (!cfp.LocationReferencePage)
                {
                    // Fields are matched by index up to the shorter page. For example, a reference
                    // page of 6 fields and a page of 4 moves fields 0 to 3, and reference fields 4
                    // and 5 are not used.
                    int numFields = Math.Min(reference.Count, cfp.Count);
                    for (int i = 0; i < numFields; i++)
                    {
                        cfp[i].Location = reference[i].Location;
                    }
                }
            }

            // The reference page is hidden too. ChangeComboFieldsPage or UpdateComboFieldPages
            // later shows one page.
            foreach (ComboFieldsPage cfp in pager.Pages)
            {
                for (int i = 0; i < cfp.Count; i++)
                {
                    cfp[i].Visible = false;
                }
            }
        }
        #endregion

        # region pagers
        //----
        // ChangeComboFieldsPage
        //----
        protected void ChangeComboFieldsPage()
        {
            // Hides the current page's fields, moves to the pager's next page, renames the pager
            // button and shows the new page's fields.
            if (pager == null)
                return;

            // On the first call there is no current page, so nothing is hidden.
            if (actualPage != null)
            {
                foreach (ComboField cbo in actualPage)
                {
                    cbo.Visible = false;
                    cbo.TabStop = false;
                }
            }

            // Which page comes next is decided entirely by the pager.
            actualPage = pager.getNextPage();

            if (btnPager != null)
            {
                btnPager.BText = actualPage.Name;
            }

            // Only the visible page's fields are reachable with Tab.
            foreach (ComboField cbo in actualPage)
            {
                cbo.Visible = true;
                cbo.TabStop = true;
            }
        }

        /// <summary>
        /// Shows actualPage's fields and hides every other page's fields. It then sets the pager
        /// button caption to the page name.
        /// </summary>
        protected void UpdateComboFieldPages()
        {
            if (pager == null)
                return;

            // Pages are compared with Equals, so only the page equal to actualPage stays visible.
            foreach (ComboFieldsPage page in pager.Pages)
                UpdateComboFieldPage(page, page.Equals(actualPage));

            if (btnPager != null)
            {
                btnPager.BText = actualPage.Name;
            }
        }

        /// <summary>
        /// Sets Visible and TabStop together for every field on the page.
        /// </summary>
        protected static void UpdateComboFieldPage(ComboFieldsPage cfp, bool bVisible)
        {
            foreach (ComboField cbo in cfp)
            {
                cbo.Visible = bVisible;
                cbo.TabStop = bVisible;
            }
        }
        #endregion
        
        /// <summary>
        /// Loads the stroke manager's current series into the intruder, then updates its title and
        /// repaints it. Nothing happens without an intruder.
        /// </summary>
        protected virtual void UpdateSeriesIntruder() 
        {
            if (seriesIntruder == null) return;
                            
            this.seriesIntruder.Series = strokeManager.GetCurrentSeries();
            this.seriesIntruder.UpdateTitle();
            this.seriesIntruder.Refresh();
        }
        # region help methods
        /// <summary>
        /// While statistics are open nothing changes. Otherwise every stroke is reassigned to the
        /// new user's Guid.
        /// </summary>
        protected override void OnUserChanged(IPlayerConditions userOld, IPlayerConditions userNew)
        {
            if (IsStatOpen)
            {
                return;
            }

            // Applies to every stroke the stroke manager holds, not only those in the current
            // series.
            strokeManager.ChangeUserInAllStrokes(userNew.Guid);
        }


        /// <summary>
        /// While statistics are open, the change is allowed without asking.
        /// </summary>
        protected override bool OnUserChangeConfirmation()
        {
            if (IsStatOpen)
            {
                return true;
            }

            string sQuestion = "Changing the user will cause all data ownership to change to the new user. Do you want to continue?";
            DialogResult result = MsgBox.ShowMessage(sQuestion, MsgType.INFO, MsgButton.YES_NO_CANCEL, this);
            // Only Yes allows the change. No and Cancel both refuse it.
            if (result == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Stops or resumes drawing on every view and repaints it. It matches the VisibilityHandler
        /// that DisconnectListeners removes from trajectoryControl.ChangeVisibilityEvent.
        /// </summary>
        internal void StopTrajectories( bool stopIt )
        {
            foreach ( TrajectoryView tv in trajectoryViews )
            {
                tv.StopDrawing(stopIt);
                tv.Refresh();
            }
        }

        /// <summary>
        /// The cached control lists are disposed first, then the component container, then the base
        /// form. Both steps run only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClearObjectLists();
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the fixed 1024x768 client size with no control box, minimize or maximize buttons,
        /// and no icon or automatic scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseFormLive";
            this.ShowIcon = false;
            this.ResumeLayout(false);
        }
    }
}
