/*
 * Runs a live club fitting screen. The first stroke after a reset moves a mode field from waiting
 * for a reference to reference-started. Each stroke then recalculates the optimal stroke data held
 * in one overlay object that is shared by the side and top trajectory views. Ball speed, spin and
 * vertical launch are coloured green or red against that optimum's range. The optimizer method and
 * the ball position preference are kept in step through the context:
 * SetTrajectoryDrawModeFromOptimizer and OnTrajectoryBallPositionChanged each map one onto the
 * other. Parameter changes that arrive while the stat form is open only set a pending flag, and
 * UpdateFromParameterChanges applies them later, including from ShowStat.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using GALVOTIX.RenderMan;
using System.Xml.Serialization;
using GALVOTIX.SyvaTro.Sensor.Interface;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Live club fitting screen. It keeps a reference-swing state machine in Mode, colours launch
    /// values against the optimal range and defers parameter updates while the stat form is open.
    /// </summary>
    public class LiveClubFitting : BaseFormLive
    {
        /// <summary>
        /// Waiting for a reference swing. If a swing is written while waiting, this becomes a reference swing
        /// </summary>
        public const int MODEREFERENCENOTSTARTED = 0;
        /// <summary>
        /// Waiting for the club fitting swings
        /// </summary>
        public const int MODEREFERENCESTARTED = 1;
        /// <summary>
        /// Performing club fittins
        /// </summary>
        public const int MODEFITTING = 2;

        /// <summary>
        /// State of the Twilight Club Fitting
        /// </summary>
        private int mode;

        /// <summary>
        /// Optimal data for the incomming stroke
        /// </summary>
        private tvoOptimalData tvoOptimal;

        /// <summary>
        /// Indicates a parameter has changed during stat and update will be required on exit. 
        /// </summary>
        private bool bUpdateRequiredDueToParametesChanged = false;

        // Property: Mode
        public int Mode
        {
            // Every assignment runs the mode-specific step, even when the value does not change.
            // Setting MODEREFERENCESTARTED again rebuilds the reference series each time.
            get { return mode; }
            // The field is written before the switch, so the new mode is stored even if the
            // mode-specific step that follows throws.
            set
            {
                // Set new mode
                mode = value;

                // Do mode specific initialization
                switch (value)
                {
                    // Get ready for reference swing
                    case MODEREFERENCENOTSTARTED:
                        // No swings - go into waiting for reference - don't reset
                        seriesIntruder1.Series = null;
                        break;

                    // Reference swing has been selected for optimum
                    case MODEREFERENCESTARTED:
                        // Get new reference series for difference calculation
                        strokeManager.UpdateReferenceSeries();
                        break;

                    // Ready to fit
                    case MODEFITTING:
                        // Done - terminate
                        break;
                }
            }
        }

        /// <summary>
        /// Set when the club changes; reset to empty when all strokes are deleted.
        /// </summary>
        private Guid actualClubGuid = System.Guid.Empty; //all swings with this clubguid...

        #region Constructor

        /// <summary>
        /// Construct Twilight Live Club Fitting Form
        /// </summary>
        public LiveClubFitting()
            : base()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        #endregion

        #region Implementation of FormGALVOTIX

        /// <summary>
        /// OnLoad event, this will call our own init functions to prepare the form for use.
        /// </summary>
        /// <param name="e">EventArgs.</param>
        protected override void OnLoad(EventArgs e)
        {
            // Save the current player conditions to restore the values in case when mobile users are used
            IPlayerConditions pcTmp = userManager.CurrentPlayer;

            // Base class
            base.OnLoad(e);

            // Do nothing in design mode
            if (DesignMode) return;

            // Change the Player to the previous player
            userManager.SetCurrentPlayer(pcTmp.Guid);

            // Sets the ball position preference from the stored optimizer method, which also runs
            // OnTrajectoryBallPositionChanged. The menu built next takes its selection from that
            // method.
            SetTrajectoryDrawModeFromOptimizer(); // Set the trajectory mode based on current optimizer selected     
            // The item list is cleared before it is rebuilt, so calling this again does not
            // duplicate entries. The selection it makes depends on the optimizer method that the
            // previous line has just written back.
            OnInitializeOptimizerMenu();          // Optimizer Combobox
            // tvoOptimal is still null at this point, so ShowOptimal inside this call takes the
            // reset path and hides the quality indicators.
            OnTrajectoryBallPositionChanged();    // ensure optimal trajektory in GolfLab

            // The selector receives both lists from the stroke manager before the user manager
            // update runs on it.
            seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
            seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;
            UpdateSeriesSelectorFromUserManager();

            // Create our tvoOptimal overlay, this will be used to display the optimum arrows on the trajectory.
            tvoOptimal = new tvoOptimalData();

            // Initialize trajectoryview objects
            trajectoryView_side.ClearTVO();
            trajectoryView_top.ClearTVO();
            // The same tvoOptimal instance goes to both views, and the old overlays are cleared
            // first. Assigning its OptimalStrokeData later therefore updates the side and top
            // views together, without touching either view directly.
            trajectoryView_side.AddTVO(tvoOptimal, true);
            trajectoryView_top.AddTVO(tvoOptimal, true);

            // Initialize display mode
            Mode = MODEREFERENCENOTSTARTED;

            //BUGZ 300
            if (context.MeasurementMode == MeasurementMode.High_Spin)
            {
                //reduce fontsize because of the longer text... 
                radarHardwareMode1.Font = new System.Drawing.Font(radarHardwareMode1.Font.Name, 11f, radarHardwareMode1.Font.Style);
            }
            // The trajectory control is hidden at start, and trajectories are stopped when its
            // visibility changes.
            trajectoryControl = trajectoryControl1;
            trajectoryControl.ChangeVisibilityEvent += StopTrajectories;

            // update session description 
            OnDialogClosed();
            // The form opens in the default 2D view taken from the context, after the session
            // description has been updated.
            OnViewMenuSelected(context.DefaultView2D);
        }

        /// <summary>
        /// Called after initializers of the different parts of the form.
        /// </summary>
        protected override void OnInitObjects()
        {
            base.OnInitObjects();
            // Stat setup runs after the base initializers have created the form parts.
            InitStat(FormManager.FormType.StatClubFitting);
        }


        /// <summary>
        /// This will get called when the user changes the active club using the OptionWindows. We override this function
        /// to take the appropriate actions needed when a new club is selected.
        /// </summary>
        protected override void OnClubChanged()
        {
            // The new club's series, or null if the club has no series yet, replaces the intruder
            // contents. The quality fields are then cleared and hidden.
            actualClubGuid = userManager.CurrentClub.Guid;
            // actualClubGuid is stored first. The lookup then returns the first series in the
            // stroke manager whose club Guid matches, or null if the new club has no series yet.
            StrokeSeries series = GetSeriesForClub(actualClubGuid);
            seriesIntruder1.Series = series;
            // The fields are cleared before ResetComboFields hides the optimum values and colours.
            // Any indicator left from the previous club is therefore gone before the trajectories
            // redraw.
            ClearComboFields();
            ResetComboFields();
            ConditionalRefreshTrajectories();
            // The base club handling runs only after this form's own updates. Refresh comes last,
            // so the new state is drawn once.
            base.OnClubChanged();
            Refresh();
        }

        /// <summary>
        /// Called right before closing Floating StatForm
        /// </summary>
        protected override void OnStatClosed()
        {
            // The intruder is refreshed before the base closes the stat form.
            UpdateSeriesIntruder();
            base.OnStatClosed();
        }

        /// <summary>
        /// Init the strokeManager
        /// </summary>
        /// <param name="newSessionType">New SessionType</param>
        /// <returns>String with optional comment or errormessages.</returns>
        protected override string[] OnInitStrokeManager(out SessionType newSessionType)
        {
            // Ask for a "B"-session.
            newSessionType = SessionType.B_Session;

            // No comment or error messages are returned.
            return null;
        }

        protected override void OnUnitChanged()
        {
            // The intruder title is updated only after the base has handled the unit change.
            base.OnUnitChanged();
            seriesIntruder1.UpdateTitle();
        }

        /// <summary>
        /// Initialize the Stats ComboFields
        /// </summary>
        protected override List<ComboField> OnInitComboFields()
        {
            // Init ComboField strings
            comboField_BallSpeed.Init(strokeManager, "BallSpeed", null, null, null);
            // Every field is bound the same way: the stroke manager, a string ID naming the value,
            // and three further arguments left null. Renaming an ID here changes which value the
            // field shows.
            comboField_VertLaunch.Init(strokeManager, "BallVerticalLaunchAngle", null, null, null);
            comboField_LaunchSpin.Init(strokeManager, "SpinRate", null, null, null);
            comboField_SmashFactor.Init(strokeManager, "SmashFactor", null, null, null);
            comboField_CarryFlat.Init(strokeManager, "FlatCarryR", null, null, null);
            comboField_Total.Init(strokeManager, "TotalCarryR", null, null, null);
            comboField_VertLanding.Init(strokeManager, "FlatVerticalAngle", null, null, null);
            comboField_HorizLaunch.Init(strokeManager, "BallHorizontalLaunchAngle", null, null, null);
            comboField_SpinAxis.Init(strokeManager, "SpinAxisVertical", null, null, null);
            comboField_MaxHeight.Init(strokeManager, "MaxHeightY", null, null, null);
            comboField_SideFlat.Init(strokeManager, "FlatCarryZ", null, null, null);
            comboField_SideTotal.Init(strokeManager, "TotalCarryZ", null, null, null);
            comboField_TimeFlat.Init(strokeManager, "FlatTimeOfFlight", null, null, null);
            comboField_LastData.Init(strokeManager, "ActualCarryR", null, null, null);
            // The club-side values bound from here down all go on the third page.
            comboField_ClubSpeed.Init(strokeManager, "ClubSpeed", null, null, null);
            comboField_VAOA.Init(strokeManager, "AngleOfAttackVertical", null, null, null);
            comboField_HAOA.Init(strokeManager, "AngleOfAttackHorizontal", null, null, null);
            comboField_VSwingPlane.Init(strokeManager, "SwingPlaneVertical", null, null, null);
            comboField_HSwingPlane.Init(strokeManager, "SwingPlaneHorizontal", null, null, null);
            comboField_DynamicLoft.Init(strokeManager, "DynamicLoft", null, null, null);
            comboField_FaceAngle.Init(strokeManager, "FaceAngle", null, null, null);

            // Create pages
            ComboFieldsPage p1 = new ComboFieldsPage("P1", true);
            // Only P1 is created with true; P2 and P3 pass false.
            ComboFieldsPage p2 = new ComboFieldsPage("P2", false);
            ComboFieldsPage p3 = new ComboFieldsPage("P3", false);

            // Create pager
            if (pager == null)
                pager = new ComboFieldsPagePager();
            // The pager is only created when it does not exist yet. Pages are enqueued in display
            // order: P1, P2, P3.
            pager.Pages.Enqueue(p1);
            pager.Pages.Enqueue(p2);
            pager.Pages.Enqueue(p3);

            // Add ID's to pages
            p1.Add(comboField_BallSpeed);
            // Each page takes seven fields, 21 in all, which matches the 21 Init calls above. A
            // field that is initialized but added to no page is never shown by the pager.
            p1.Add(comboField_VertLaunch);
            p1.Add(comboField_LaunchSpin);
            p1.Add(comboField_SmashFactor);
            p1.Add(comboField_CarryFlat);
            p1.Add(comboField_Total);
            p1.Add(comboField_VertLanding);

            p2.Add(comboField_HorizLaunch);
            p2.Add(comboField_SpinAxis);
            p2.Add(comboField_MaxHeight);
            p2.Add(comboField_SideFlat);
            p2.Add(comboField_SideTotal);
            p2.Add(comboField_TimeFlat);
            p2.Add(comboField_LastData);

            p3.Add(comboField_ClubSpeed);
            p3.Add(comboField_VAOA);
            p3.Add(comboField_HAOA);
            p3.Add(comboField_VSwingPlane);
            p3.Add(comboField_HSwingPlane);
            p3.Add(comboField_DynamicLoft);
            p3.Add(comboField_FaceAngle);

            // Set locations to reference
            SetLocationsToReference();

            // Init pages
            ChangeComboFieldsPage();

            // Update pages
            UpdateComboFieldPages();

            // The list returned is the one the base implementation builds; the pages above are
            // handed over only through the pager.
            return base.OnInitComboFields();
        }

        /// <summary>
        /// Called when a ButtonPager is clicked
        /// </summary>
        private void buttonPager_Click(object sender, EventArgs e)
        {
            // The button uses ChangeComboFieldsPage, the same call that set up the first page
            // during initialization.
            ChangeComboFieldsPage();
        }

        /// <summary>
        /// Fill the optimaldata structure and send it to the trajectoryview's so they may paint themself
        /// </summary>
        private void CalculateAndSetOptimalStrokeData()
        {
            // Check for valid object
            if (tvoOptimal == null || trajectoryControl1 == null)
                return;

            // Without optimal data the overlay is cleared, so the arrows and quality colours
            // disappear.
            OptimalGolfStroke newOptimalStroke = strokeManager.OptimalStrokeData;

            if (null == newOptimalStroke)
            {
                // The overlay is kept attached and only its data is set to null. A later optimum
                // can therefore be shown again by assignment alone.
                ClearOptimalObjects();
                return;
            }

            // Because both views hold this same overlay, this single assignment updates the arrows
            // in the side and top views.
            tvoOptimal.OptimalStrokeData = newOptimalStroke;
        }


        /// <summary>
        /// Set OptimalStrokeData member to null to hide the optimal graphics in the tvo trajectory overlay and save up CPU
        /// on the client. 
        /// </summary>
        private void ClearOptimalObjects()
        {
            // Has no null check of its own. Callers must have created tvoOptimal first, which
            // OnLoad does and CalculateAndSetOptimalStrokeData checks.
            tvoOptimal.OptimalStrokeData = null;
        }


        /// <summary>
        /// Here we deal with the incoming stroke.
        /// </summary>
        /// <param name="stroke">New Stroke.</param>
        protected override void OnNewStroke(Stroke stroke)
        {
            try
            {


                // Different modes: store swing or calculate?
                switch (Mode)
                {
                    // The first stroke after a reset computes the optimum. It then moves to
                    // MODEREFERENCESTARTED, whose setter rebuilds the reference series. The
                    // optimum is therefore calculated before the reference series is updated.
                    case MODEREFERENCENOTSTARTED:
                        // First swing is a reference swing, and will calculate optimum and set mode MODEREFERENCESTARTED.
                        CalculateAndSetOptimalStrokeData();  //.. a little overhead perhaps...
                        Mode = MODEREFERENCESTARTED;
                        break;

                    // Further strokes recalculate the optimum and stay in this mode.
                    case MODEREFERENCESTARTED:
                        // Second/third swing has arrived: calculate optimum with reference only...
                        CalculateAndSetOptimalStrokeData();
                        //leaving mode at this one...
                        break;

                    // In MODEFITTING the optimum stays as it was, but the intruder and fields
                    // below still update for the new stroke.
                    case MODEFITTING:
                        // Already got enough swings to do optimum - do nothing
                        break;

                }


                // Update intruder and fill comboboxes
                seriesIntruder1.Series = stroke.StrokeSeries;

                // ShowOptimal must run before the GUI update so that the colours match the optimum
                // just calculated.
                ShowOptimal(stroke);
                // UpdateGUIFromStroke reads currentStroke, not the stroke parameter. The comment
                // button therefore follows whichever stroke the base class holds as current.
                UpdateGUIFromStroke();
                ConditionalRefreshTrajectories();
                UpdateSeriesSelectorFromUserManager();
                // Refresh runs last, after the indicators, trajectories and series selector have
                // all been updated.
                Refresh();
            }
            catch (Exception e)
            {
                // The error is logged and rethrown, so the caller still sees the failure.
                ErrorManager.LogError(log, "OnNewStroke", e);
                throw;
            }
        }

        /// <summary>
        /// Update the quality additional data for the newest stroke. Must call ShowOptimal first to get the latest optimal values from optimal stroke data.
        /// </summary>
        /// <param name="stroke"></param>
        private void UpdateQualityAdditional(Stroke stroke)
        {
            // Quality colouring needs the overlay, its optimal stroke and that stroke's optimal
            // data all to be present.
            bool hasOptimal = false;
            if ((tvoOptimal != null) && (tvoOptimal.OptimalStrokeData != null) && (tvoOptimal.OptimalStrokeData.OptimalData != null))
            {
                hasOptimal = true;
            }

            // A null stroke also takes the reset path, even when optimal data exists.
            if ((hasOptimal == true) && (stroke != null))
            {
                // The optimal data is read once here. All three range checks below compare against
                // the same OptimalData instance.
                OptimalGolfStroke os = tvoOptimal.OptimalStrokeData;
                OptimalData od = os.OptimalData; // The optimal parameters to be used in this calculator session

                // A field whose measured value is missing keeps whatever indicator state it had
                // before. The indicator is shown only when the launch data is flagged valid.
                if (stroke.StrokeDataGolf.LaunchData.BallSpeed.HasValue)
                {
                    // The extra value shows the optimum. The colour compares the measurement with
                    // the optimal range: with a range of 60 to 70, a value of 65 is green and 71
                    // is red.
                    SetQualityAdditional(comboField_BallSpeed, stroke.StrokeDataGolf.LaunchData.Valid, od.BallSpeed.Optimal, InsideMinMax(od.BallSpeed, stroke.StrokeDataGolf.LaunchData.BallSpeed.Value));
                }
                // Spin follows the same pattern as ball speed: with no measured value, the field
                // keeps whatever it showed for the previous stroke.
                if (stroke.StrokeDataGolf.LaunchData.SpinRate.HasValue)
                {
                    SetQualityAdditional(comboField_LaunchSpin, stroke.StrokeDataGolf.LaunchData.Valid, od.SpinRate.Optimal, InsideMinMax(od.SpinRate, stroke.StrokeDataGolf.LaunchData.SpinRate.Value));
                }
                // The measured BallVerticalAngle is checked against the optimum's
                // VerticalLaunchAngle range, and the optimum value from that range is shown as the
                // extra value.
                if (stroke.StrokeDataGolf.LaunchData.BallVerticalAngle.HasValue)
                {
                    SetQualityAdditional(comboField_VertLaunch, stroke.StrokeDataGolf.LaunchData.Valid, od.VerticalLaunchAngle.Optimal, InsideMinMax(od.VerticalLaunchAngle, stroke.StrokeDataGolf.LaunchData.BallVerticalAngle.Value));
                }

            }
            else
            {
                // Reset path: the three range-checked fields lose their colour and extra value,
                // and the five extra-value fields are hidden.
                ResetComboFields();
            }
        }

        /// <summary>
        /// Hides the quality colour and extra value on the three range-checked fields and the extra
        /// value on five others. The colour is reset to green even though it is hidden.
        /// </summary>
        private void ResetComboFields()
        {
            SetQualityAdditional(comboField_BallSpeed, false, 0.0, Color.LightGreen);
            SetQualityAdditional(comboField_LaunchSpin, false, 0.0, Color.LightGreen);
            SetQualityAdditional(comboField_VertLaunch, false, 0.0, Color.LightGreen);
            // These five fields are only ever hidden here. No method in this class sets their
            // extra value visible.
            SetAdditional(comboField_CarryFlat, false, 0.0);
            SetAdditional(comboField_Total, false, 0.0);
            SetAdditional(comboField_ClubSpeed, false, 0.0);
            SetAdditional(comboField_MaxHeight, false, 0.0);
            SetAdditional(comboField_VertLanding, false, 0.0);
        }

        /// <summary>
        /// The visibility flag and the value are written together, so the value is written even
        /// when the extra data is hidden.
        /// </summary>
        private void SetAdditional(ComboField cf, bool bAdditional, double valAdditional)
        {
            cf.ShowAdditionalData = bAdditional;
            cf.DataValueAdditional = valAdditional;
        }

        /// <summary>
        /// Sets the indicator's visibility and colour together; the colour is stored even when the
        /// indicator is hidden.
        /// </summary>
        private void SetQuality(ComboField cf, bool bQuality, System.Drawing.Color colorQuality)
        {
            cf.ShowQualityIndicator = bQuality;
            cf.ColorDataQualityIndicator = colorQuality;
        }

        /// <summary>
        /// One flag drives both the colour indicator and the extra value, so a field set through
        /// here always shows or hides the two together.
        /// </summary>
        private void SetQualityAdditional(ComboField cf, bool bShow, double valAdditional, System.Drawing.Color colorQuality)
        {
            SetQuality(cf, bShow, colorQuality);
            SetAdditional(cf, bShow, valAdditional);
        }

        /// <summary>
        /// Use the optimal values to set the colors of the optimal indicators to show if they are within optimal range or not.
        /// </summary>
        /// <param name="param">Optimal parameter with minimum and maximum.</param>
        /// <param name="value">Measured value.</param>
        private System.Drawing.Color InsideMinMax(OptimalParameter param, double value)
        {
            // Passes the parameter's Minimum and Maximum to the inclusive range check. With a
            // range of 2000 to 3000, a spin of 3000 gives LightGreen.
            return (InsideMinMax(param.Minimum, param.Maximum, value));
        }

        private System.Drawing.Color InsideMinMax(double minValue, double maxValue, double value)
        {
            // Both bounds are inclusive, so a value equal to the minimum or maximum counts as
            // inside. A NaN value, or a minimum above the maximum, always gives red.
            if ((minValue <= value) && (value <= maxValue))
            {
                return System.Drawing.Color.LightGreen;
            }
            else
            {
                return System.Drawing.Color.Red;
            }
        }


        /// <summary>
        /// Edit comments to the stroke.
        /// </summary>
        private void btnEditStrokeComment_Click(object sender, EventArgs e)
        {
            // While currentStroke is null, UpdateGUIFromStroke keeps this button disabled.
            ShowEditStroke(currentStroke);
        }


        /// <summary>
        /// Static, so it is shared by every instance of this form. GetSeriesForClub stores the Guid
        /// here for the static IsSeries predicate, so the two calls must run back to back on one
        /// thread.
        /// </summary>
        private static Guid tmpClubGuid = Guid.Empty;

        private StrokeSeries GetSeriesForClub(Guid aClubGuid)
        {
            // The Guid must be stored before Find runs, because IsSeries reads it from the static
            // field and not from an argument.
            tmpClubGuid = aClubGuid;
            // List.Find returns the first series whose club Guid matches, or null when none does.
            // Callers then pass null on to seriesIntruder1.Series.
            return strokeManager.SeriesList.Find(new Predicate<StrokeSeries>(IsSeries));
        }

        /// <summary>
        /// Matches on an exact club Guid only. Find stops at the first series for which this
        /// returns true.
        /// </summary>
        private static bool IsSeries(StrokeSeries tmp)
        {
            if (tmp.GolfClub.Guid == tmpClubGuid)
            {
                return true;
            }

            // Else return faulse.
            return false;
        }

        // Called just before delete of strokes...
        private void seriesIntruder1_OnBeforeStrokeDeleted(object sender, StrokeDataEventArgs e)
        {
            // Tracking is stopped before strokes are removed.
            StopRadarTracking();
        }
        // A stroke was deleted: Update optimum and screen
        private void seriesIntruder1_OnStrokeDeleted(object sender, StrokeDataEventArgs e)
        {
            // all strokes deleted: reset...
            if (0 >= strokeManager.StrokesList.Count)
            {
                // With no strokes left, the club Guid is cleared and the mode goes back to
                // waiting. The next stroke that arrives therefore becomes a new reference swing.
                actualClubGuid = System.Guid.Empty;
                Mode = MODEREFERENCENOTSTARTED;
            }

            // The optimum is recalculated from the strokes that remain before the indicators and
            // trajectories are redrawn.
            CalculateAndSetOptimalStrokeData(); //ok, just doing it again...
            // ShowOptimal uses currentStroke. If that is null, or the recalculation above cleared
            // the optimum, the indicators take the reset path.
            ShowOptimal(currentStroke);         //update to the tvo(optimal to be displayed on the trajecotry...
            ConditionalRefreshTrajectories();
            Refresh();
            // The workflow restart runs last, after the screen shows the state left by the delete.
            RestartWorkflow();
        }

        /// <summary>
        /// Call the function responsible for showing the optimal values...
        /// </summary>
        /// <param name="stroke"></param>
        private void ShowOptimal(Stroke stroke)
        {
            // A pass-through, so every caller of ShowOptimal gets the same indicator update.
            UpdateQualityAdditional(stroke);
        }

        #endregion

        #region Implementation of BaseFormLive

        /// <summary>
        /// Here we deal with the LaunchData.
        /// </summary>
        /// <param name="launchData">New LaunchData.</param>
        protected override void OnLaunchData(LaunchDataBase launchData)
        {
            // Ball speed is shown as soon as launch data arrives, before the full stroke. Its
            // quality colour and optimum are hidden because they are only refreshed when the
            // stroke itself arrives.
            FlightLaunchData fld = launchData as FlightLaunchData;
            // Launch data that is not FlightLaunchData skips this early display and goes only to
            // the base handler.
            if (null != fld)
            {
                if (fld.BallSpeed.HasValue)
                {
                    comboField_BallSpeed.ShowAdditionalData = false;
                    comboField_BallSpeed.ShowQualityIndicator = false;
                    // Hidden is cleared so that the field shows even if it was hidden before.
                    // SetValue is then given HasValue, which is always true inside this branch.
                    comboField_BallSpeed.Hidden = false;
                    comboField_BallSpeed.SetValue(fld.BallSpeed.HasValue, fld.BallSpeed.Value);
                }
            }
            // The base handler runs for all launch data, whether or not the early display above
            // ran.
            base.OnLaunchData(launchData);

        }

        #endregion

        #region Optimizer


        /// <summary>
        /// Called when trajectoryball is turned on/off in player info setup. 
        /// The optimal indicators in the trajectory must match this setting, so we update our trajectoryview objects accordig to the
        /// new state.
        /// </summary>
        /// Unfortunately, SETTINGS are also one of the places that get here...a test in function chain should overcome this one...
        protected override void OnTrajectoryBallPositionChanged()
        {
            // While the stat form is open the change is only flagged and the method returns before
            // the base call. UpdateFromParameterChanges applies it later, once the flag is set.
            if (true == IsStatOpen)
            {
                //no update, not until EXIT...SETTINGCHANGED will be raised again..
                bUpdateRequiredDueToParametesChanged = true;
                return;
            }

            // The base handler runs only when the stat form is closed.
            base.OnTrajectoryBallPositionChanged();


            // Maps the ball position preference back to an optimizer method: Start and Optimize
            // both mean NoOptimization, Normalize means Optimize, and any other value leaves the
            // method unchanged. SetTrajectoryDrawModeFromOptimizer does the reverse mapping and
            // then calls this method, so a round trip keeps the method it started with.
            if (context.TrajectoryBallPositionUserPref == TrajectoryBallPosition.Start)
            {
                context.ClubFittingOptimizationMethod = LaunchOptimizationMethod.NoOptimization;
            }
            else if (context.TrajectoryBallPositionUserPref == TrajectoryBallPosition.Optimize) //due to how twilight was designed, optimize is used to display under and over performance
            {
                context.ClubFittingOptimizationMethod = LaunchOptimizationMethod.NoOptimization;
            }
            else if (context.TrajectoryBallPositionUserPref == TrajectoryBallPosition.Normalize)
            {
                context.ClubFittingOptimizationMethod = LaunchOptimizationMethod.Optimize;
            }
            // The intruder's carry column and the quality indicators are refreshed after the
            // optimizer method may have changed.
            SetOptimizarMethodInSeriesIntruder();
            ShowOptimal(currentStroke);
            ConditionalRefreshTrajectories();
            Refresh();
        }

        /// <summary>
        /// Build the optimizer menu info
        /// </summary>
        private void OnInitializeOptimizerMenu()
        {
            // The item order defines the index mapping used by SetOptimizerMenuSelection: 0 is
            // NoOptimization and 1 is Optimize.
            cbOptimizer.Items.Clear();
            cbOptimizer.Items.Add(new OptimizerMenuItem(LaunchOptimizationMethod.NoOptimization));
            cbOptimizer.Items.Add(new OptimizerMenuItem(LaunchOptimizationMethod.Optimize));
            SetOptimizerMenuSelection();
        }

        /// <summary>
        /// Update the selected item of the optimizer menu
        /// </summary>
        private void SetOptimizerMenuSelection()
        {
            // With no items there is nothing to select. A method other than the two listed leaves
            // the selection unchanged.
            if (cbOptimizer.Items.Count <= 0)
            {
                return;
            }
            else
            {
                // NoOptimization selects index 0 and Optimize selects index 1.
                if (context.ClubFittingOptimizationMethod == LaunchOptimizationMethod.NoOptimization)
                {
                    cbOptimizer.SelectedIndex = 0;
                }
                if (context.ClubFittingOptimizationMethod == LaunchOptimizationMethod.Optimize)
                {
                    cbOptimizer.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        /// Optimizer menu selection event handler
        /// </summary>
        private void OnOptimizerMenuSelected(OptimizerMenuItem optimizerMenuItem)
        {
            // Any state other than the two listed falls through to default and changes nothing.
            switch (optimizerMenuItem.OptimizerState)
            {
                case LaunchOptimizationMethod.NoOptimization:
                    // Notifies only when the method actually changes, so picking the current entry
                    // again has no further effect.
                    if (context.ClubFittingOptimizationMethod != LaunchOptimizationMethod.NoOptimization)
                    {
                        context.ClubFittingOptimizationMethod = LaunchOptimizationMethod.NoOptimization;
                        // The context is notified only after the new method is stored, so anything
                        // reacting to the notification reads the new value.
                        context.NotifyOptimizerParameters();
                    }
                    break;
                case LaunchOptimizationMethod.Optimize:
                    // Same rule for Optimize: only a real change writes the method and notifies
                    // the context.
                    if ((LaunchOptimizationMethod.Optimize) != context.ClubFittingOptimizationMethod)
                    {
                        context.ClubFittingOptimizationMethod = LaunchOptimizationMethod.Optimize;
                        context.NotifyOptimizerParameters();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Optimizer menu selection handler
        /// </summary>
        private void cbOptimizer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //force update...
            bUpdateRequiredDueToParametesChanged = true;
            // The flag is set before the selection is handled. The next UpdateFromParameterChanges
            // therefore does its full refresh even if the chosen method equals the current one.
            OnOptimizerMenuSelected(cbOptimizer.Items[cbOptimizer.SelectedIndex] as OptimizerMenuItem);
        }

        #endregion

        #region Averages


        /// <summary>
        /// Normalized parameters (Setup) changed while Stat Form was closed...
        /// </summary>
        protected override void OnNormalizedParametersChanged()
        {
            // Unlike the ball position handler, the base class runs before the deferral check.
            base.OnNormalizedParametersChanged();

            // With the stat form open the change is deferred. The flag stays set for ShowStat to
            // act on when it runs UpdateFromParameterChanges.
            if (true == IsStatOpen)
            {
                //no update, not until EXIT...SETTINGCHANGED will be raised again..
                bUpdateRequiredDueToParametesChanged = true;
                return;
            }


            // With the form closed the flag is set first, so that the update below is not skipped
            // by its own guard.
            bUpdateRequiredDueToParametesChanged = true;
            UpdateFromParameterChanges();
        }

        protected override void OnOptimizerParametersChanged()
        {
            base.OnOptimizerParametersChanged();

            // The deferral check is the same as for normalized parameters.
            if (true == IsStatOpen)
            {
                //no update, not until EXIT...SETTINGCHANGED will be raised again..
                bUpdateRequiredDueToParametesChanged = true;
                return;
            }

            // Unlike OnNormalizedParametersChanged, the flag is not set here. With the stat form
            // closed and nothing pending, an optimizer change therefore returns from
            // UpdateFromParameterChanges at once and redraws nothing.
            UpdateFromParameterChanges();
        }

        /// <summary>
        /// Do all parameter changed updates...just to call it from various places...
        /// </summary>
        private void UpdateFromParameterChanges()
        {
            //has the update been postponed?
            if (false == bUpdateRequiredDueToParametesChanged)
            {
                // Nothing is pending, so the method returns without touching the overlay, the
                // indicators or the menu.
                return;
            }

            // The optimum must be recalculated before ShowOptimal reads it, and the draw mode must
            // be set before the menu selection is synced to the optimizer method.
            CalculateAndSetOptimalStrokeData();
            SetOptimizarMethodInSeriesIntruder();
            ShowOptimal(currentStroke);
            SetTrajectoryDrawModeFromOptimizer(); // Set the trajectory mode based on current optimizer selected
            // The menu is synced last, so it shows the method as it stands after the draw mode
            // round trip.
            SetOptimizerMenuSelection();

            Refresh(); //added to make sure Menus are updated...
            // The flag is cleared only at the end. If a step above throws, the update stays
            // pending for the next call.
            bUpdateRequiredDueToParametesChanged = false;
        }

        /// <summary>
        /// Set the end of ball flight depending on which optimizer is used
        /// </summary>
        private void SetTrajectoryDrawModeFromOptimizer()
        {
            // Without optimization the ball end point is drawn in Optimize mode; with optimization
            // it is drawn in Normalize mode.
            if (context.ClubFittingOptimizationMethod == LaunchOptimizationMethod.NoOptimization)
            {
                context.TrajectoryBallPositionUserPref = TrajectoryBallPosition.Optimize;
            }
            else
            {
                context.TrajectoryBallPositionUserPref = TrajectoryBallPosition.Normalize;
            }
            // The mapped preference is handed to the ball position handler. With the stat form
            // open, that handler only sets the pending flag and returns.
            OnTrajectoryBallPositionChanged();
        }

        /// <summary>
        /// Sets the optimization method the SeriesIntruder should use to render the value of the parameter and 
        /// its quality indicator. There are two versions (total and flat) for the single parameter
        /// that differs between the optimization methods.
        /// </summary>
        private void SetOptimizarMethodInSeriesIntruder()
        {
            // The intruder shows total carry under Optimize and flat carry otherwise.
            if (LaunchOptimizationMethod.Optimize == context.ClubFittingOptimizationMethod)
            {
                // Each call replaces the list with a single ID, so the intruder always shows
                // exactly one carry value.
                seriesIntruder1.ValuesIDs = new List<String>(new String[] { "TotalCarryR" });
            }
            else
            {
                // Any method other than Optimize, including NoOptimization, shows flat carry.
                seriesIntruder1.ValuesIDs = new List<String>(new String[] { "FlatCarryR" });
            }
        }

        #endregion

        #region Stat/Replay common things

        /// <summary>
        /// Update all strokes selection via buttons
        /// </summary>
        private void UpdateGUIFromStroke()
        {
            // Update display of comment button indicator
            UpdateSeriesIntruder();
            // With no current stroke the comment button is disabled, so it cannot open the editor
            // without a stroke.
            if (null == currentStroke)
            {
                btnEditStrokeComment.BText = "...";
                btnEditStrokeComment.Enabled = false;
            }
            else
            {
                btnEditStrokeComment.Enabled = true;
                // Only an exact empty string counts as no note. A null DataNote takes the else
                // branch, as a non-empty note does.
                if ("" == currentStroke.StrokeConditionsGolf.DataNote)
                {
                    btnEditStrokeComment.BText = "...";
                }
                else
                {
                    btnEditStrokeComment.BText = "..";
                }
            }
        }

        /// <summary>
        /// Called directly after finalizing the statistic screen.
        /// </summary>
        protected override void ShowStat()
        {
            // Taken before base.ShowStat so that a reference series replaced in the stat form can
            // be detected. If there was no reference series before, no update is forced.
            StrokeSeries sSerieFromLastRound = strokeManager.ReferenceSeries;

            base.ShowStat();
            if (null != currentStroke)
            {
                // The button and intruder are refreshed only when a stroke is current.
                UpdateGUIFromStroke();
            }

            UpdateSeriesSelectorFromUserManager();

            // Settings changed... (Just assume so if the refernce series changed...because CF experiments rely on it...)
            if ((null != sSerieFromLastRound) && (false == sSerieFromLastRound.Equals(strokeManager.ReferenceSeries)))
            {
                seriesSelectorGALVOTIX1.ReferenceSeries = strokeManager.ReferenceSeries; //kick a refresh..
                seriesSelectorGALVOTIX1.UpdateInternalValues(); //must refresh LANGUAGE settings because SeriesSelecttorGALVOTIX sets strings on new languages settings...
                // Flagged so that the UpdateFromParameterChanges call below does a full refresh
                // for the new reference series.
                bUpdateRequiredDueToParametesChanged = true;
            }

            // Runs every time, but only acts when an update was flagged here or deferred while the
            // stat form was open.
            UpdateFromParameterChanges();
        }

        /// <summary>
        /// Does the same GUI refresh as ShowStat after the base setup screen, but runs no parameter
        /// update.
        /// </summary>
        protected override void ShowSetup()
        {
            base.ShowSetup();
            if (null != currentStroke)
            {
                UpdateGUIFromStroke();
            }

            UpdateSeriesSelectorFromUserManager();

        }

        /// <summary>
        /// Called after closing/cancelling the edit stroke form...
        /// </summary>
        protected override void OnEditStrokeClosedOK()
        {
            // The selector and the stroke display are refreshed before the base finishes closing
            // the edit form.
            UpdateSeriesSelectorFromUserManager();
            UpdateGUIFromStroke();
            base.OnEditStrokeClosedOK();
        }


        #endregion

        /// <summary>
        /// Show Menu
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Opens the live menu through the base class.
            ShowMenuLive();
        }


        #region SeriesSelectorGALVOTIX

        /// <summary>
        /// Changed reference series in SeriesSelector...this may be rejected (for example if an orthogonal shot is chosen as Ref.)
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">ReferenceSeriesSelectionChangedEventArgs</param>
        private void seriesSelectorGALVOTIX1_OnReferenceSeriesChanged(object sender, ReferenceSeriesSelectionChangedEventArgs e)
        {
            //BUGZ 93
            bUpdateRequiredDueToParametesChanged = true;
            // The selector may reject a new reference, so a full update is forced either way.
            UpdateFromParameterChanges();
        }

        #endregion

        #region Usage time left

        /// <summary>
        /// Called when time has changed
        /// </summary>
        protected override void UpdatedLicenseTimeLabel()
        {
            // BUGZ 290 queued message read in the onedge from updated connect. May need to reset hw.s
            ShowHardwareModeAndRemainingTime();
        }

        //update Time label in here...
        private void ShowHardwareModeAndRemainingTime()
        {
            //BUGZ#245:
            if (false == context.SimulatorMode && true == strokeManager.IsUsageTimeLimited)
            {
                //BUGZ#214
                //check time left...
                TimeSpan timeLeftTreshold = new TimeSpan(0, 0, 180, 0);
                // Compared in minutes against a three-hour threshold: 179 minutes left turns the
                // label red, 180 or more leaves its colour as it was. This method only ever sets
                // red, so once red the label stays red here.
                TimeSpan timeLeft = strokeManager.GetRemainingUsageTime(context.MeasurementMode);
                if (timeLeft.TotalMinutes < timeLeftTreshold.TotalMinutes)
                {
                    radarHardwareMode1.TextColor = System.Drawing.Color.Red;
                }

                // BUGZ 290 call this guy
                radarHardwareMode1.TextValue = context.SetNiceTextFromHardwareMode(context.MeasurementMode) + " " + strokeManager.GetRemainingUsageTime(context.MeasurementMode).ToString().Substring(0, 5);

                // Fetched a third time; at zero or below the application is closed through
                // TimeExpiredCloseApp.
                if (strokeManager.GetRemainingUsageTime(context.MeasurementMode).TotalSeconds <= 0)
                {
                    //BUGZ 188
                    TimeExpiredCloseApp();
                }
            }
        }


        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when Dispose is called with disposing set to true and
            // the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs in every case, whatever the value of disposing.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALVOTIX.Graphics.Windows.LiveClubFitting));
            this.trajectoryView_side = new GALVOTIX.Graphics.Controls.TrajectoryView();
            this.seriesItemSelector1 = new GALVOTIX.Graphics.Controls.SeriesItemSelector();
            this.logoSessionDescription1 = new GALVOTIX.Graphics.Controls.LogoSessionDescription();
            this.mnuView = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
            this.cbOptimizer = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
            this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
            this.seriesIntruder1 = new GALVOTIX.Graphics.Controls.SeriesIntruder();
            this.trajectoryControl1 = new GALVOTIX.RenderMan.GameControl();
            this.trajectoryView_top = new GALVOTIX.Graphics.Controls.TrajectoryView();
            this.comboField_FaceAngle = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_DynamicLoft = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_HSwingPlane = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_VSwingPlane = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_HAOA = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_VAOA = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_SideTotal = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_SpinAxis = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_Total = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_LastData = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_MaxHeight = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_VertLanding = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_SideFlat = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_TimeFlat = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_CarryFlat = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_LaunchSpin = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_VertLaunch = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_HorizLaunch = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_BallSpeed = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_SmashFactor = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_ClubSpeed = new GALVOTIX.Graphics.Controls.ComboField();
            this.btnEditStrokeComment = new GALVOTIX.Graphics.Controls.Button();
            this.radarState1 = new GALVOTIX.Graphics.Controls.RadarState();
            this.buttonPager = new GALVOTIX.Graphics.Controls.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.radarHardwareMode1 = new GALVOTIX.Graphics.Controls.Label();
            this.trajectoryView_side.SuspendLayout();
            this.trajectoryView_top.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // trajectoryView_side
            // 
            this.trajectoryView_side.AllowNormalizedText = true;
            this.trajectoryView_side.AutoResize = false;
            this.trajectoryView_side.AutoUpdate = true;
            this.trajectoryView_side.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.trajectoryView_side.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.trajectoryView_side.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.trajectoryView_side.Controls.Add(this.radarHardwareMode1);
            this.trajectoryView_side.Controls.Add(this.seriesItemSelector1);
            this.trajectoryView_side.Controls.Add(this.logoSessionDescription1);
            this.trajectoryView_side.Controls.Add(this.mnuView);
            this.trajectoryView_side.Controls.Add(this.cbOptimizer);
            this.trajectoryView_side.Controls.Add(this.btnMenu);
            this.trajectoryView_side.Controls.Add(this.seriesSelectorGALVOTIX1);
            this.trajectoryView_side.Controls.Add(this.seriesIntruder1);
            this.trajectoryView_side.CourseHole = null;
            this.trajectoryView_side.Distance = ((GALVOTIX.SyvaTro.Data.Point3D)(resources.GetObject("trajectoryView_side.Distance")));
            this.trajectoryView_side.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trajectoryView_side.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.trajectoryView_side.GridMaxHeight = 80;
            this.trajectoryView_side.GridMaxWidth = 300;
            this.trajectoryView_side.Hidden = false;
            this.trajectoryView_side.InternalBackgroundGradientAngle = 90F;
            this.trajectoryView_side.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.trajectoryView_side.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.trajectoryView_side.LastStroke = null;
            this.trajectoryView_side.Location = new System.Drawing.Point(0, 0);
            this.trajectoryView_side.MouseShow = true;
            this.trajectoryView_side.Name = "trajectoryView_side";
            this.trajectoryView_side.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.trajectoryView_side.ObjectGroup = null;
            this.trajectoryView_side.ObjectIsArrangeable = false;
            this.trajectoryView_side.ObjectIsHidden = false;
            this.trajectoryView_side.ObjectIsScalable = false;
            this.trajectoryView_side.ObjectOrder = 0;
            this.trajectoryView_side.ShowAverage = false;
            this.trajectoryView_side.ShowBallDispersion = false;
            this.trajectoryView_side.ShowLiveData = false;
            this.trajectoryView_side.ShowOnlyLatestBallDispersion = true;
            this.trajectoryView_side.ShowOnlyLatestTrajectory = true;
            this.trajectoryView_side.ShowTrajectoryDispersion = false;
            this.trajectoryView_side.ShowTrajectoryID = "";
            this.trajectoryView_side.Size = new System.Drawing.Size(1024, 384);
            this.trajectoryView_side.TabIndex = 0;
            this.trajectoryView_side.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.ViewLookingToTarget;
            this.trajectoryView_side.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.None;
            this.trajectoryView_side.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Distance;
            this.trajectoryView_side.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Normal;
            this.trajectoryView_side.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Side;
            this.trajectoryView_side.UnitMetrics = GALVOTIX.Data.UnitMetrics.M;
            this.trajectoryView_side.UseInternalBackgroundGradient = false;
            // 
            // seriesItemSelector1
            // 
            this.seriesItemSelector1.AutoResize = false;
            this.seriesItemSelector1.AutoUpdate = true;
            this.seriesItemSelector1.BackColor = System.Drawing.Color.Transparent;
            this.seriesItemSelector1.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.seriesItemSelector1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.seriesItemSelector1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesItemSelector1.Hidden = false;
            this.seriesItemSelector1.InternalBackgroundGradientAngle = 90F;
            this.seriesItemSelector1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.seriesItemSelector1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.seriesItemSelector1.Location = new System.Drawing.Point(5, 2);
            this.seriesItemSelector1.Margin = new System.Windows.Forms.Padding(0);
            this.seriesItemSelector1.MouseShow = true;
            this.seriesItemSelector1.Name = "seriesItemSelector1";
            this.seriesItemSelector1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesItemSelector1.ObjectGroup = null;
            this.seriesItemSelector1.ObjectIsArrangeable = false;
            this.seriesItemSelector1.ObjectIsHidden = false;
            this.seriesItemSelector1.ObjectIsScalable = false;
            this.seriesItemSelector1.ObjectOrder = 0;
            this.seriesItemSelector1.Size = new System.Drawing.Size(322, 45);
            this.seriesItemSelector1.TabIndex = 1;
            this.seriesItemSelector1.UseInternalBackgroundGradient = false;
            // 
            // logoSessionDescription1
            // 
            this.logoSessionDescription1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.logoSessionDescription1.AutoResize = false;
            this.logoSessionDescription1.AutoUpdate = true;
            this.logoSessionDescription1.BackColor = System.Drawing.Color.Transparent;
            this.logoSessionDescription1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("logoSessionDescription1.BackgroundImage")));
            this.logoSessionDescription1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.logoSessionDescription1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.logoSessionDescription1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoSessionDescription1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.logoSessionDescription1.CurrentHardwareMode = GALVOTIX.SyvaTro.Sensor.Interface.MeasurementMode.Normal;
            this.logoSessionDescription1.CurrentMeasurementMode = GALVOTIX.SyvaTro.Sensor.Interface.MeasurementMode.Putting;
            this.logoSessionDescription1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.logoSessionDescription1.Hidden = false;
            this.logoSessionDescription1.InternalBackgroundGradientAngle = 90F;
            this.logoSessionDescription1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.logoSessionDescription1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.logoSessionDescription1.Location = new System.Drawing.Point(3, 102);
            this.logoSessionDescription1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.logoSessionDescription1.MouseShow = true;
            this.logoSessionDescription1.Name = "logoSessionDescription1";
            this.logoSessionDescription1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.logoSessionDescription1.ObjectGroup = null;
            this.logoSessionDescription1.ObjectIsArrangeable = false;
            this.logoSessionDescription1.ObjectIsHidden = false;
            this.logoSessionDescription1.ObjectIsScalable = false;
            this.logoSessionDescription1.ObjectOrder = 0;
            this.logoSessionDescription1.ShowHardwareMode = true;
            this.logoSessionDescription1.ShowSessionName = true;
            this.logoSessionDescription1.Size = new System.Drawing.Size(125, 45);
            this.logoSessionDescription1.TabIndex = 67;
            this.logoSessionDescription1.TabStop = false;
            this.logoSessionDescription1.UseInternalBackgroundGradient = false;
            this.logoSessionDescription1.UseSystemSetting = true;
            // 
            // mnuView
            // 
            this.mnuView.AutoResize = false;
            this.mnuView.AutoUpdate = true;
            this.mnuView.BackColor = System.Drawing.Color.Transparent;
            this.mnuView.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.mnuView.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.mnuView.FitToFont = false;
            this.mnuView.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuView.Hidden = false;
            this.mnuView.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.mnuView.InitialText = "";
            this.mnuView.InternalBackgroundGradientAngle = 90F;
            this.mnuView.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.mnuView.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.mnuView.Location = new System.Drawing.Point(744, 2);
            this.mnuView.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.mnuView.MouseShow = true;
            this.mnuView.Multiline = false;
            this.mnuView.Name = "mnuView";
            this.mnuView.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.mnuView.ObjectGroup = "GroupMenu";
            this.mnuView.ObjectIsArrangeable = true;
            this.mnuView.ObjectIsHidden = false;
            this.mnuView.ObjectIsScalable = false;
            this.mnuView.ObjectOrder = 1;
            this.mnuView.Padding = new System.Windows.Forms.Padding(2);
            this.mnuView.PasswordChar = '\0';
            this.mnuView.PermanentText = "VIEW";
            this.mnuView.Required = false;
            this.mnuView.SelectedIndex = -1;
            this.mnuView.Size = new System.Drawing.Size(150, 45);
            this.mnuView.TabIndex = 4;
            this.mnuView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mnuView.UseInternalBackgroundGradient = false;
            this.mnuView.ValidationMessage = "";
            this.mnuView.ValidationString = "";
            this.mnuView.WordWrap = true;
            // 
            // cbOptimizer
            // 
            this.cbOptimizer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOptimizer.ArrowText = "▼";
            this.cbOptimizer.AutoResize = false;
            this.cbOptimizer.AutoUpdate = true;
            this.cbOptimizer.BackColor = System.Drawing.Color.Transparent;
            this.cbOptimizer.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cbOptimizer.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.cbOptimizer.FitToFont = false;
            this.cbOptimizer.FloatingPanelLines = 4;
            this.cbOptimizer.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbOptimizer.Hidden = false;
            this.cbOptimizer.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.cbOptimizer.InitialText = "";
            this.cbOptimizer.InternalBackgroundGradientAngle = 90F;
            this.cbOptimizer.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cbOptimizer.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cbOptimizer.Location = new System.Drawing.Point(744, 49);
            this.cbOptimizer.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbOptimizer.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.QuickTrajectories;
            this.cbOptimizer.MouseShow = true;
            this.cbOptimizer.Multiline = false;
            this.cbOptimizer.Name = "cbOptimizer";
            this.cbOptimizer.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.cbOptimizer.ObjectGroup = "";
            this.cbOptimizer.ObjectIsArrangeable = false;
            this.cbOptimizer.ObjectIsHidden = false;
            this.cbOptimizer.ObjectIsScalable = false;
            this.cbOptimizer.ObjectOrder = 2;
            this.cbOptimizer.Padding = new System.Windows.Forms.Padding(2);
            this.cbOptimizer.PasswordChar = '\0';
            this.cbOptimizer.Required = false;
            this.cbOptimizer.SelectedIndex = -1;
            this.cbOptimizer.SelectedItem = null;
            this.cbOptimizer.Size = new System.Drawing.Size(150, 45);
            this.cbOptimizer.Sort = System.Windows.Forms.SortOrder.None;
            this.cbOptimizer.TabIndex = 5;
            this.cbOptimizer.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbOptimizer.UseInternalBackgroundGradient = false;
            this.cbOptimizer.ValidationMessage = "";
            this.cbOptimizer.ValidationString = "";
            this.cbOptimizer.WordWrap = true;
            this.cbOptimizer.SelectionChangeCommitted += new System.EventHandler(this.cbOptimizer_SelectionChangeCommitted);
            // 
            // btnMenu
            // 
            this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMenu.AutoResize = false;
            this.btnMenu.AutoUpdate = true;
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnMenu.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.btnMenu.BText = "MENU";
            this.btnMenu.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMenu.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnMenu.Hidden = false;
            this.btnMenu.Highlight = false;
            this.btnMenu.InternalBackgroundGradientAngle = 90F;
            this.btnMenu.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnMenu.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnMenu.Location = new System.Drawing.Point(897, 2);
            this.btnMenu.MouseShow = true;
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnMenu.ObjectGroup = "GroupMenu";
            this.btnMenu.ObjectIsArrangeable = true;
            this.btnMenu.ObjectIsHidden = false;
            this.btnMenu.ObjectIsScalable = false;
            this.btnMenu.ObjectOrder = 0;
            this.btnMenu.Padding = new System.Windows.Forms.Padding(2);
            this.btnMenu.Size = new System.Drawing.Size(125, 45);
            this.btnMenu.TabIndex = 0;
            this.btnMenu.UseInternalBackgroundGradient = false;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // seriesSelectorGALVOTIX1
            // 
            this.seriesSelectorGALVOTIX1.AutoResize = false;
            this.seriesSelectorGALVOTIX1.AutoUpdate = true;
            this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
            this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.seriesSelectorGALVOTIX1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesSelectorGALVOTIX1.Hidden = false;
            this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientAngle = 90F;
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point(3, 49);
            this.seriesSelectorGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX.SeriesSelectorMode.SingleChoice;
            this.seriesSelectorGALVOTIX1.MouseShow = true;
            this.seriesSelectorGALVOTIX1.MultiChoiceLabel = "";
            this.seriesSelectorGALVOTIX1.Name = "seriesSelectorGALVOTIX1";
            this.seriesSelectorGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.seriesSelectorGALVOTIX1.ObjectGroup = "";
            this.seriesSelectorGALVOTIX1.ObjectIsArrangeable = false;
            this.seriesSelectorGALVOTIX1.ObjectIsHidden = false;
            this.seriesSelectorGALVOTIX1.ObjectIsScalable = false;
            this.seriesSelectorGALVOTIX1.ObjectOrder = 0;
            this.seriesSelectorGALVOTIX1.Padding = new System.Windows.Forms.Padding(3);
            this.seriesSelectorGALVOTIX1.ReferenceSeries = null;
            this.seriesSelectorGALVOTIX1.SelectedSeries = null;
            this.seriesSelectorGALVOTIX1.SeriesFields = null;
            this.seriesSelectorGALVOTIX1.SeriesList = null;
            this.seriesSelectorGALVOTIX1.ShowHistorical = false;
            this.seriesSelectorGALVOTIX1.ShowReferenceSeries = true;
            this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(322, 45);
            this.seriesSelectorGALVOTIX1.TabIndex = 2;
            this.seriesSelectorGALVOTIX1.UseInternalBackgroundGradient = false;
            this.seriesSelectorGALVOTIX1.OnReferenceSeriesChanged += new GALVOTIX.Graphics.Controls.ReferenceSeriesChanged(this.seriesSelectorGALVOTIX1_OnReferenceSeriesChanged);
            // 
            // seriesIntruder1
            // 
            this.seriesIntruder1.AutoResize = false;
            this.seriesIntruder1.AutoUpdate = true;
            this.seriesIntruder1.BackColor = System.Drawing.Color.Transparent;
            this.seriesIntruder1.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 0, 64);
            this.seriesIntruder1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.seriesIntruder1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seriesIntruder1.Hidden = false;
            this.seriesIntruder1.InternalBackgroundGradientAngle = 90F;
            this.seriesIntruder1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.seriesIntruder1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.seriesIntruder1.Location = new System.Drawing.Point(328, 2);
            this.seriesIntruder1.MouseShow = true;
            this.seriesIntruder1.Name = "seriesIntruder1";
            this.seriesIntruder1.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.seriesIntruder1.ObjectGroup = "";
            this.seriesIntruder1.ObjectIsArrangeable = false;
            this.seriesIntruder1.ObjectIsHidden = false;
            this.seriesIntruder1.ObjectIsScalable = false;
            this.seriesIntruder1.ObjectOrder = 0;
            this.seriesIntruder1.Padding = new System.Windows.Forms.Padding(3);
            this.seriesIntruder1.PaintHeaders = true;
            this.seriesIntruder1.Series = null;
            this.seriesIntruder1.Size = new System.Drawing.Size(410, 92);
            this.seriesIntruder1.TabIndex = 3;
            this.seriesIntruder1.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.seriesIntruder1.TitleBoxColor = System.Drawing.Color.FromArgb(100, 0, 0, 64);
            this.seriesIntruder1.UseInternalBackgroundGradient = false;
            this.seriesIntruder1.ValuesToShow = 1;
            this.seriesIntruder1.OnBeforeStrokeDeleted += new GALVOTIX.Graphics.Controls.BeforeStrokeDeleted(this.seriesIntruder1_OnBeforeStrokeDeleted);
            this.seriesIntruder1.OnStrokeDeleted += new GALVOTIX.Graphics.Controls.StrokeDeleted(this.seriesIntruder1_OnStrokeDeleted);
            // 
            // trajectoryControl1
            // 
            this.trajectoryControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trajectoryControl1.BackColor = System.Drawing.Color.Transparent;
            this.trajectoryControl1.ControlSpeechEnable = true;
            this.trajectoryControl1.Location = new System.Drawing.Point(2, 99);
            this.trajectoryControl1.Name = "trajectoryControl1";
            this.trajectoryControl1.Size = new System.Drawing.Size(1020, 575);
            this.trajectoryControl1.SpeechOrder = 0;
            this.trajectoryControl1.SystemSpeechEnable = true;
            this.trajectoryControl1.TabIndex = 40;
            this.trajectoryControl1.Visible = false;
            // 
            // trajectoryView_top
            // 
            this.trajectoryView_top.AllowNormalizedText = true;
            this.trajectoryView_top.AutoResize = false;
            this.trajectoryView_top.AutoUpdate = true;
            this.trajectoryView_top.BackColor = System.Drawing.Color.ForestGreen;
            this.trajectoryView_top.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.trajectoryView_top.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.trajectoryView_top.Controls.Add(this.comboField_FaceAngle);
            this.trajectoryView_top.Controls.Add(this.comboField_DynamicLoft);
            this.trajectoryView_top.Controls.Add(this.comboField_HSwingPlane);
            this.trajectoryView_top.Controls.Add(this.comboField_VSwingPlane);
            this.trajectoryView_top.Controls.Add(this.comboField_HAOA);
            this.trajectoryView_top.Controls.Add(this.comboField_VAOA);
            this.trajectoryView_top.Controls.Add(this.comboField_SideTotal);
            this.trajectoryView_top.Controls.Add(this.comboField_SpinAxis);
            this.trajectoryView_top.Controls.Add(this.comboField_Total);
            this.trajectoryView_top.Controls.Add(this.comboField_LastData);
            this.trajectoryView_top.Controls.Add(this.comboField_MaxHeight);
            this.trajectoryView_top.Controls.Add(this.comboField_VertLanding);
            this.trajectoryView_top.Controls.Add(this.comboField_SideFlat);
            this.trajectoryView_top.Controls.Add(this.comboField_TimeFlat);
            this.trajectoryView_top.Controls.Add(this.comboField_CarryFlat);
            this.trajectoryView_top.Controls.Add(this.comboField_LaunchSpin);
            this.trajectoryView_top.Controls.Add(this.comboField_VertLaunch);
            this.trajectoryView_top.Controls.Add(this.comboField_HorizLaunch);
            this.trajectoryView_top.Controls.Add(this.comboField_BallSpeed);
            this.trajectoryView_top.Controls.Add(this.comboField_SmashFactor);
            this.trajectoryView_top.Controls.Add(this.comboField_ClubSpeed);
            this.trajectoryView_top.Controls.Add(this.btnEditStrokeComment);
            this.trajectoryView_top.Controls.Add(this.radarState1);
            this.trajectoryView_top.Controls.Add(this.buttonPager);
            this.trajectoryView_top.CourseHole = null;
            this.trajectoryView_top.Distance = ((GALVOTIX.SyvaTro.Data.Point3D)(resources.GetObject("trajectoryView_top.Distance")));
            this.trajectoryView_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trajectoryView_top.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.trajectoryView_top.GridMaxHeight = 80;
            this.trajectoryView_top.GridMaxWidth = 300;
            this.trajectoryView_top.Hidden = false;
            this.trajectoryView_top.InternalBackgroundGradientAngle = 90F;
            this.trajectoryView_top.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.trajectoryView_top.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.trajectoryView_top.LastStroke = null;
            this.trajectoryView_top.Location = new System.Drawing.Point(0, 0);
            this.trajectoryView_top.MouseShow = true;
            this.trajectoryView_top.Name = "trajectoryView_top";
            this.trajectoryView_top.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.trajectoryView_top.ObjectGroup = null;
            this.trajectoryView_top.ObjectIsArrangeable = false;
            this.trajectoryView_top.ObjectIsHidden = false;
            this.trajectoryView_top.ObjectIsScalable = false;
            this.trajectoryView_top.ObjectOrder = 0;
            this.trajectoryView_top.ShowAverage = false;
            this.trajectoryView_top.ShowBallDispersion = false;
            this.trajectoryView_top.ShowLiveData = false;
            this.trajectoryView_top.ShowOnlyLatestBallDispersion = true;
            this.trajectoryView_top.ShowOnlyLatestTrajectory = true;
            this.trajectoryView_top.ShowTrajectoryDispersion = false;
            this.trajectoryView_top.ShowTrajectoryID = "";
            this.trajectoryView_top.Size = new System.Drawing.Size(1024, 383);
            this.trajectoryView_top.TabIndex = 0;
            this.trajectoryView_top.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.ViewLookingToTarget;
            this.trajectoryView_top.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.None;
            this.trajectoryView_top.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.Distance;
            this.trajectoryView_top.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.Normal;
            this.trajectoryView_top.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.Top;
            this.trajectoryView_top.UnitMetrics = GALVOTIX.Data.UnitMetrics.M;
            this.trajectoryView_top.UseInternalBackgroundGradient = false;
            // 
            // comboField_FaceAngle
            // 
            this.comboField_FaceAngle.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_FaceAngle.AutoResize = false;
            this.comboField_FaceAngle.AutoUpdate = true;
            this.comboField_FaceAngle.BackColor = System.Drawing.Color.Transparent;
            this.comboField_FaceAngle.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_FaceAngle.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_FaceAngle.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_FaceAngle.ControlSpeechEnable = false;
            this.comboField_FaceAngle.DataValue = 0D;
            this.comboField_FaceAngle.DataValueAdditional = 1000D;
            this.comboField_FaceAngle.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_FaceAngle.Hidden = false;
            this.comboField_FaceAngle.InternalBackgroundGradientAngle = 90F;
            this.comboField_FaceAngle.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_FaceAngle.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_FaceAngle.Location = new System.Drawing.Point(741, 102);
            this.comboField_FaceAngle.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_FaceAngle.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_FaceAngle.MouseShow = true;
            this.comboField_FaceAngle.Name = "comboField_FaceAngle";
            this.comboField_FaceAngle.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_FaceAngle.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_FaceAngle.ObjectGroup = "Group7";
            this.comboField_FaceAngle.ObjectIsArrangeable = true;
            this.comboField_FaceAngle.ObjectIsHidden = false;
            this.comboField_FaceAngle.ObjectIsScalable = false;
            this.comboField_FaceAngle.ObjectOrder = 6;
            this.comboField_FaceAngle.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_FaceAngle.QuickUnitChangeEnable = false;
            this.comboField_FaceAngle.ShowAdditionalData = false;
            this.comboField_FaceAngle.ShowData = true;
            this.comboField_FaceAngle.ShowQualityIndicator = false;
            this.comboField_FaceAngle.Size = new System.Drawing.Size(120, 85);
            this.comboField_FaceAngle.SpeechOrder = 21;
            this.comboField_FaceAngle.SpeechTitle = "FACE ANGLE";
            this.comboField_FaceAngle.SystemSpeechEnable = false;
            this.comboField_FaceAngle.TabIndex = 12;
            this.comboField_FaceAngle.Title = "FACE ANGLE";
            this.comboField_FaceAngle.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_FaceAngle.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_FaceAngle.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_FaceAngle.unitMetrics = GALVOTIX.Data.UnitMetrics.Deg;
            this.comboField_FaceAngle.UnitType = GALVOTIX.Data.UnitType.Angle;
            this.comboField_FaceAngle.UseInternalBackgroundGradient = false;
            // 
            // comboField_DynamicLoft
            // 
            this.comboField_DynamicLoft.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_DynamicLoft.AutoResize = false;
            this.comboField_DynamicLoft.AutoUpdate = true;
            this.comboField_DynamicLoft.BackColor = System.Drawing.Color.Transparent;
            this.comboField_DynamicLoft.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_DynamicLoft.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_DynamicLoft.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_DynamicLoft.ControlSpeechEnable = false;
            this.comboField_DynamicLoft.DataValue = 0D;
            this.comboField_DynamicLoft.DataValueAdditional = 1000D;
            this.comboField_DynamicLoft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_DynamicLoft.Hidden = false;
            this.comboField_DynamicLoft.InternalBackgroundGradientAngle = 90F;
            this.comboField_DynamicLoft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_DynamicLoft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_DynamicLoft.Location = new System.Drawing.Point(618, 102);
            this.comboField_DynamicLoft.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_DynamicLoft.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_DynamicLoft.MouseShow = true;
            this.comboField_DynamicLoft.Name = "comboField_DynamicLoft";
            this.comboField_DynamicLoft.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_DynamicLoft.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_DynamicLoft.ObjectGroup = "Group7";
            this.comboField_DynamicLoft.ObjectIsArrangeable = true;
            this.comboField_DynamicLoft.ObjectIsHidden = false;
            this.comboField_DynamicLoft.ObjectIsScalable = false;
            this.comboField_DynamicLoft.ObjectOrder = 5;
            this.comboField_DynamicLoft.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_DynamicLoft.QuickUnitChangeEnable = false;
            this.comboField_DynamicLoft.ShowAdditionalData = false;
            this.comboField_DynamicLoft.ShowData = true;
            this.comboField_DynamicLoft.ShowQualityIndicator = false;
            this.comboField_DynamicLoft.Size = new System.Drawing.Size(120, 85);
            this.comboField_DynamicLoft.SpeechOrder = 20;
            this.comboField_DynamicLoft.SpeechTitle = "DYNAMIC LOFT";
            this.comboField_DynamicLoft.SystemSpeechEnable = false;
            this.comboField_DynamicLoft.TabIndex = 11;
            this.comboField_DynamicLoft.Title = "DYNAMIC LOFT";
            this.comboField_DynamicLoft.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_DynamicLoft.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_DynamicLoft.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_DynamicLoft.unitMetrics = GALVOTIX.Data.UnitMetrics.Deg;
            this.comboField_DynamicLoft.UnitType = GALVOTIX.Data.UnitType.Angle;
            this.comboField_DynamicLoft.UseInternalBackgroundGradient = false;
            // 
            // comboField_HSwingPlane
            // 
            this.comboField_HSwingPlane.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_HSwingPlane.AutoResize = false;
            this.comboField_HSwingPlane.AutoUpdate = true;
            this.comboField_HSwingPlane.BackColor = System.Drawing.Color.Transparent;
            this.comboField_HSwingPlane.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_HSwingPlane.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_HSwingPlane.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_HSwingPlane.ControlSpeechEnable = false;
            this.comboField_HSwingPlane.DataValue = 0D;
            this.comboField_HSwingPlane.DataValueAdditional = 1000D;
            this.comboField_HSwingPlane.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_HSwingPlane.Hidden = false;
            this.comboField_HSwingPlane.InternalBackgroundGradientAngle = 90F;
            this.comboField_HSwingPlane.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_HSwingPlane.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_HSwingPlane.Location = new System.Drawing.Point(495, 102);
            this.comboField_HSwingPlane.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_HSwingPlane.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_HSwingPlane.MouseShow = true;
            this.comboField_HSwingPlane.Name = "comboField_HSwingPlane";
            this.comboField_HSwingPlane.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_HSwingPlane.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_HSwingPlane.ObjectGroup = "Group7";
            this.comboField_HSwingPlane.ObjectIsArrangeable = true;
            this.comboField_HSwingPlane.ObjectIsHidden = false;
            this.comboField_HSwingPlane.ObjectIsScalable = false;
            this.comboField_HSwingPlane.ObjectOrder = 4;
            this.comboField_HSwingPlane.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_HSwingPlane.QuickUnitChangeEnable = false;
            this.comboField_HSwingPlane.ShowAdditionalData = false;
            this.comboField_HSwingPlane.ShowData = true;
            this.comboField_HSwingPlane.ShowQualityIndicator = false;
            this.comboField_HSwingPlane.Size = new System.Drawing.Size(120, 85);
            this.comboField_HSwingPlane.SpeechOrder = 19;
            this.comboField_HSwingPlane.SpeechTitle = "HORIZONTAL SWING PLANE";
            this.comboField_HSwingPlane.SystemSpeechEnable = false;
            this.comboField_HSwingPlane.TabIndex = 10;
            this.comboField_HSwingPlane.Title = "H SW PLANE";
            this.comboField_HSwingPlane.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_HSwingPlane.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_HSwingPlane.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_HSwingPlane.unitMetrics = GALVOTIX.Data.UnitMetrics.Deg;
            this.comboField_HSwingPlane.UnitType = GALVOTIX.Data.UnitType.Angle;
            this.comboField_HSwingPlane.UseInternalBackgroundGradient = false;
            // 
            // comboField_VSwingPlane
            // 
            this.comboField_VSwingPlane.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_VSwingPlane.AutoResize = false;
            this.comboField_VSwingPlane.AutoUpdate = true;
            this.comboField_VSwingPlane.BackColor = System.Drawing.Color.Transparent;
            this.comboField_VSwingPlane.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_VSwingPlane.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_VSwingPlane.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_VSwingPlane.ControlSpeechEnable = false;
            this.comboField_VSwingPlane.DataValue = 0D;
            this.comboField_VSwingPlane.DataValueAdditional = 1000D;
            this.comboField_VSwingPlane.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_VSwingPlane.Hidden = false;
            this.comboField_VSwingPlane.InternalBackgroundGradientAngle = 90F;
            this.comboField_VSwingPlane.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_VSwingPlane.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_VSwingPlane.Location = new System.Drawing.Point(372, 102);
            this.comboField_VSwingPlane.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_VSwingPlane.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_VSwingPlane.MouseShow = true;
            this.comboField_VSwingPlane.Name = "comboField_VSwingPlane";
            this.comboField_VSwingPlane.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_VSwingPlane.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_VSwingPlane.ObjectGroup = "Group7";
            this.comboField_VSwingPlane.ObjectIsArrangeable = true;
            this.comboField_VSwingPlane.ObjectIsHidden = false;
            this.comboField_VSwingPlane.ObjectIsScalable = false;
            this.comboField_VSwingPlane.ObjectOrder = 3;
            this.comboField_VSwingPlane.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_VSwingPlane.QuickUnitChangeEnable = false;
            this.comboField_VSwingPlane.ShowAdditionalData = false;
            this.comboField_VSwingPlane.ShowData = true;
            this.comboField_VSwingPlane.ShowQualityIndicator = false;
            this.comboField_VSwingPlane.Size = new System.Drawing.Size(120, 85);
            this.comboField_VSwingPlane.SpeechOrder = 18;
            this.comboField_VSwingPlane.SpeechTitle = "VERTICAL SWING PLANE";
            this.comboField_VSwingPlane.SystemSpeechEnable = false;
            this.comboField_VSwingPlane.TabIndex = 9;
            this.comboField_VSwingPlane.Title = "V SW PLANE";
            this.comboField_VSwingPlane.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_VSwingPlane.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_VSwingPlane.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_VSwingPlane.unitMetrics = GALVOTIX.Data.UnitMetrics.Deg;
            this.comboField_VSwingPlane.UnitType = GALVOTIX.Data.UnitType.Angle;
            this.comboField_VSwingPlane.UseInternalBackgroundGradient = false;
            // 
            // comboField_HAOA
            // 
            this.comboField_HAOA.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_HAOA.AutoResize = false;
            this.comboField_HAOA.AutoUpdate = true;
            this.comboField_HAOA.BackColor = System.Drawing.Color.Transparent;
            this.comboField_HAOA.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_HAOA.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_HAOA.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_HAOA.ControlSpeechEnable = false;
            this.comboField_HAOA.DataValue = 0D;
            this.comboField_HAOA.DataValueAdditional = 1000D;
            this.comboField_HAOA.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_HAOA.Hidden = false;
            this.comboField_HAOA.InternalBackgroundGradientAngle = 90F;
            this.comboField_HAOA.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_HAOA.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_HAOA.Location = new System.Drawing.Point(249, 102);
            this.comboField_HAOA.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_HAOA.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_HAOA.MouseShow = true;
            this.comboField_HAOA.Name = "comboField_HAOA";
            this.comboField_HAOA.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_HAOA.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_HAOA.ObjectGroup = "Group7";
            this.comboField_HAOA.ObjectIsArrangeable = true;
            this.comboField_HAOA.ObjectIsHidden = false;
            this.comboField_HAOA.ObjectIsScalable = false;
            this.comboField_HAOA.ObjectOrder = 2;
            this.comboField_HAOA.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_HAOA.QuickUnitChangeEnable = false;
            this.comboField_HAOA.ShowAdditionalData = false;
            this.comboField_HAOA.ShowData = true;
            this.comboField_HAOA.ShowQualityIndicator = false;
            this.comboField_HAOA.Size = new System.Drawing.Size(120, 85);
            this.comboField_HAOA.SpeechOrder = 17;
            this.comboField_HAOA.SpeechTitle = "CLUB PATH";
            this.comboField_HAOA.SystemSpeechEnable = false;
            this.comboField_HAOA.TabIndex = 8;
            this.comboField_HAOA.Title = "CLUB PATH";
            this.comboField_HAOA.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_HAOA.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_HAOA.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_HAOA.unitMetrics = GALVOTIX.Data.UnitMetrics.Deg;
            this.comboField_HAOA.UnitType = GALVOTIX.Data.UnitType.Angle;
            this.comboField_HAOA.UseInternalBackgroundGradient = false;
            // 
            // comboField_VAOA
            // 
            this.comboField_VAOA.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_VAOA.AutoResize = false;
            this.comboField_VAOA.AutoUpdate = true;
            this.comboField_VAOA.BackColor = System.Drawing.Color.Transparent;
            this.comboField_VAOA.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_VAOA.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_VAOA.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_VAOA.ControlSpeechEnable = false;
            this.comboField_VAOA.DataValue = 0D;
            this.comboField_VAOA.DataValueAdditional = 1000D;
            this.comboField_VAOA.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_VAOA.Hidden = false;
            this.comboField_VAOA.InternalBackgroundGradientAngle = 90F;
            this.comboField_VAOA.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_VAOA.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_VAOA.Location = new System.Drawing.Point(126, 102);
            this.comboField_VAOA.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_VAOA.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_VAOA.MouseShow = true;
            this.comboField_VAOA.Name = "comboField_VAOA";
            this.comboField_VAOA.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_VAOA.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_VAOA.ObjectGroup = "Group7";
            this.comboField_VAOA.ObjectIsArrangeable = true;
            this.comboField_VAOA.ObjectIsHidden = false;
            this.comboField_VAOA.ObjectIsScalable = false;
            this.comboField_VAOA.ObjectOrder = 1;
            this.comboField_VAOA.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_VAOA.QuickUnitChangeEnable = false;
            this.comboField_VAOA.ShowAdditionalData = false;
            this.comboField_VAOA.ShowData = true;
            this.comboField_VAOA.ShowQualityIndicator = false;
            this.comboField_VAOA.Size = new System.Drawing.Size(120, 85);
            this.comboField_VAOA.SpeechOrder = 16;
            this.comboField_VAOA.SpeechTitle = "VERTICAL ANGLE OF ATTACK";
            this.comboField_VAOA.SystemSpeechEnable = false;
            this.comboField_VAOA.TabIndex = 7;
            this.comboField_VAOA.Title = "ATTACK ANGLE";
            this.comboField_VAOA.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_VAOA.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_VAOA.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_VAOA.unitMetrics = GALVOTIX.Data.UnitMetrics.Deg;
            this.comboField_VAOA.UnitType = GALVOTIX.Data.UnitType.Angle;
            this.comboField_VAOA.UseInternalBackgroundGradient = false;
            // 
            // comboField_SideTotal
            // 
            this.comboField_SideTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_SideTotal.AutoResize = false;
            this.comboField_SideTotal.AutoUpdate = true;
            this.comboField_SideTotal.BackColor = System.Drawing.Color.Transparent;
            this.comboField_SideTotal.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_SideTotal.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_SideTotal.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_SideTotal.ControlSpeechEnable = false;
            this.comboField_SideTotal.DataValue = 0D;
            this.comboField_SideTotal.DataValueAdditional = 1000D;
            this.comboField_SideTotal.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_SideTotal.Hidden = false;
            this.comboField_SideTotal.InternalBackgroundGradientAngle = 90F;
            this.comboField_SideTotal.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_SideTotal.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_SideTotal.Location = new System.Drawing.Point(495, 198);
            this.comboField_SideTotal.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_SideTotal.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_SideTotal.MouseShow = true;
            this.comboField_SideTotal.Name = "comboField_SideTotal";
            this.comboField_SideTotal.NumberFormatting = GALVOTIX.Data.NumberFormatting.InchTwoDecNosign;
            this.comboField_SideTotal.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_SideTotal.ObjectGroup = "Group6";
            this.comboField_SideTotal.ObjectIsArrangeable = true;
            this.comboField_SideTotal.ObjectIsHidden = false;
            this.comboField_SideTotal.ObjectIsScalable = false;
            this.comboField_SideTotal.ObjectOrder = 4;
            this.comboField_SideTotal.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_SideTotal.QuickUnitChangeEnable = false;
            this.comboField_SideTotal.ShowAdditionalData = false;
            this.comboField_SideTotal.ShowData = true;
            this.comboField_SideTotal.ShowQualityIndicator = false;
            this.comboField_SideTotal.Size = new System.Drawing.Size(120, 85);
            this.comboField_SideTotal.SpeechOrder = 12;
            this.comboField_SideTotal.SpeechTitle = "SIDE TOTAL";
            this.comboField_SideTotal.SystemSpeechEnable = false;
            this.comboField_SideTotal.TabIndex = 17;
            this.comboField_SideTotal.Title = "SIDE TOTAL";
            this.comboField_SideTotal.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_SideTotal.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_SideTotal.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_SideTotal.unitMetrics = GALVOTIX.Data.UnitMetrics.M;
            this.comboField_SideTotal.UnitType = GALVOTIX.Data.UnitType.Length;
            this.comboField_SideTotal.UseInternalBackgroundGradient = false;
            // 
            // comboField_SpinAxis
            // 
            this.comboField_SpinAxis.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_SpinAxis.AutoResize = false;
            this.comboField_SpinAxis.AutoUpdate = true;
            this.comboField_SpinAxis.BackColor = System.Drawing.Color.Transparent;
            this.comboField_SpinAxis.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_SpinAxis.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_SpinAxis.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_SpinAxis.ControlSpeechEnable = false;
            this.comboField_SpinAxis.DataValue = 0D;
            this.comboField_SpinAxis.DataValueAdditional = 1000D;
            this.comboField_SpinAxis.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_SpinAxis.Hidden = false;
            this.comboField_SpinAxis.InternalBackgroundGradientAngle = 90F;
            this.comboField_SpinAxis.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_SpinAxis.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_SpinAxis.Location = new System.Drawing.Point(126, 198);
            this.comboField_SpinAxis.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_SpinAxis.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_SpinAxis.MouseShow = true;
            this.comboField_SpinAxis.Name = "comboField_SpinAxis";
            this.comboField_SpinAxis.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_SpinAxis.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_SpinAxis.ObjectGroup = "Group6";
            this.comboField_SpinAxis.ObjectIsArrangeable = true;
            this.comboField_SpinAxis.ObjectIsHidden = false;
            this.comboField_SpinAxis.ObjectIsScalable = false;
            this.comboField_SpinAxis.ObjectOrder = 1;
            this.comboField_SpinAxis.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_SpinAxis.QuickUnitChangeEnable = false;
            this.comboField_SpinAxis.ShowAdditionalData = false;
            this.comboField_SpinAxis.ShowData = true;
            this.comboField_SpinAxis.ShowQualityIndicator = false;
            this.comboField_SpinAxis.Size = new System.Drawing.Size(120, 85);
            this.comboField_SpinAxis.SpeechOrder = 9;
            this.comboField_SpinAxis.SpeechTitle = "SPIN AXIS";
            this.comboField_SpinAxis.SystemSpeechEnable = true;
            this.comboField_SpinAxis.TabIndex = 14;
            this.comboField_SpinAxis.Title = "SPIN AXIS";
            this.comboField_SpinAxis.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_SpinAxis.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_SpinAxis.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_SpinAxis.unitMetrics = GALVOTIX.Data.UnitMetrics.Blank;
            this.comboField_SpinAxis.UnitType = GALVOTIX.Data.UnitType.Blank;
            this.comboField_SpinAxis.UseInternalBackgroundGradient = false;
            // 
            // comboField_Total
            // 
            this.comboField_Total.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_Total.AutoResize = false;
            this.comboField_Total.AutoUpdate = true;
            this.comboField_Total.BackColor = System.Drawing.Color.Transparent;
            this.comboField_Total.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_Total.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_Total.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_Total.ControlSpeechEnable = false;
            this.comboField_Total.DataValue = 0D;
            this.comboField_Total.DataValueAdditional = 1000D;
            this.comboField_Total.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_Total.Hidden = false;
            this.comboField_Total.InternalBackgroundGradientAngle = 90F;
            this.comboField_Total.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_Total.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_Total.Location = new System.Drawing.Point(618, 295);
            this.comboField_Total.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_Total.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_Total.MouseShow = true;
            this.comboField_Total.Name = "comboField_Total";
            this.comboField_Total.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_Total.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_Total.ObjectGroup = "Group5";
            this.comboField_Total.ObjectIsArrangeable = true;
            this.comboField_Total.ObjectIsHidden = false;
            this.comboField_Total.ObjectIsScalable = false;
            this.comboField_Total.ObjectOrder = 5;
            this.comboField_Total.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_Total.QuickUnitChangeEnable = false;
            this.comboField_Total.ShowAdditionalData = false;
            this.comboField_Total.ShowData = true;
            this.comboField_Total.ShowQualityIndicator = false;
            this.comboField_Total.Size = new System.Drawing.Size(120, 85);
            this.comboField_Total.SpeechOrder = 6;
            this.comboField_Total.SpeechTitle = "TOTAL";
            this.comboField_Total.SystemSpeechEnable = true;
            this.comboField_Total.TabIndex = 25;
            this.comboField_Total.Title = "TOTAL";
            this.comboField_Total.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_Total.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_Total.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_Total.unitMetrics = GALVOTIX.Data.UnitMetrics.M;
            this.comboField_Total.UnitType = GALVOTIX.Data.UnitType.Length;
            this.comboField_Total.UseInternalBackgroundGradient = false;
            // 
            // comboField_LastData
            // 
            this.comboField_LastData.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_LastData.AutoResize = false;
            this.comboField_LastData.AutoUpdate = true;
            this.comboField_LastData.BackColor = System.Drawing.Color.Transparent;
            this.comboField_LastData.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_LastData.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_LastData.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_LastData.ControlSpeechEnable = false;
            this.comboField_LastData.DataValue = 0D;
            this.comboField_LastData.DataValueAdditional = 1000D;
            this.comboField_LastData.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_LastData.Hidden = false;
            this.comboField_LastData.InternalBackgroundGradientAngle = 90F;
            this.comboField_LastData.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_LastData.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_LastData.Location = new System.Drawing.Point(742, 198);
            this.comboField_LastData.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_LastData.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_LastData.MouseShow = true;
            this.comboField_LastData.Name = "comboField_LastData";
            this.comboField_LastData.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_LastData.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_LastData.ObjectGroup = "Group6";
            this.comboField_LastData.ObjectIsArrangeable = true;
            this.comboField_LastData.ObjectIsHidden = false;
            this.comboField_LastData.ObjectIsScalable = false;
            this.comboField_LastData.ObjectOrder = 6;
            this.comboField_LastData.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_LastData.QuickUnitChangeEnable = false;
            this.comboField_LastData.ShowAdditionalData = false;
            this.comboField_LastData.ShowData = true;
            this.comboField_LastData.ShowQualityIndicator = false;
            this.comboField_LastData.Size = new System.Drawing.Size(120, 85);
            this.comboField_LastData.SpeechOrder = 14;
            this.comboField_LastData.SpeechTitle = "LAST DATA";
            this.comboField_LastData.SystemSpeechEnable = false;
            this.comboField_LastData.TabIndex = 19;
            this.comboField_LastData.Title = "LAST DATA";
            this.comboField_LastData.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_LastData.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_LastData.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_LastData.unitMetrics = GALVOTIX.Data.UnitMetrics.M;
            this.comboField_LastData.UnitType = GALVOTIX.Data.UnitType.Length;
            this.comboField_LastData.UseInternalBackgroundGradient = false;
            // 
            // comboField_MaxHeight
            // 
            this.comboField_MaxHeight.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_MaxHeight.AutoResize = false;
            this.comboField_MaxHeight.AutoUpdate = true;
            this.comboField_MaxHeight.BackColor = System.Drawing.Color.Transparent;
            this.comboField_MaxHeight.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_MaxHeight.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_MaxHeight.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_MaxHeight.ControlSpeechEnable = false;
            this.comboField_MaxHeight.DataValue = 0D;
            this.comboField_MaxHeight.DataValueAdditional = 1000D;
            this.comboField_MaxHeight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_MaxHeight.Hidden = false;
            this.comboField_MaxHeight.InternalBackgroundGradientAngle = 90F;
            this.comboField_MaxHeight.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_MaxHeight.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_MaxHeight.Location = new System.Drawing.Point(249, 198);
            this.comboField_MaxHeight.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_MaxHeight.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_MaxHeight.MouseShow = true;
            this.comboField_MaxHeight.Name = "comboField_MaxHeight";
            this.comboField_MaxHeight.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_MaxHeight.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_MaxHeight.ObjectGroup = "Group6";
            this.comboField_MaxHeight.ObjectIsArrangeable = true;
            this.comboField_MaxHeight.ObjectIsHidden = false;
            this.comboField_MaxHeight.ObjectIsScalable = false;
            this.comboField_MaxHeight.ObjectOrder = 2;
            this.comboField_MaxHeight.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_MaxHeight.QuickUnitChangeEnable = false;
            this.comboField_MaxHeight.ShowAdditionalData = false;
            this.comboField_MaxHeight.ShowData = true;
            this.comboField_MaxHeight.ShowQualityIndicator = false;
            this.comboField_MaxHeight.Size = new System.Drawing.Size(120, 85);
            this.comboField_MaxHeight.SpeechOrder = 10;
            this.comboField_MaxHeight.SpeechTitle = "MAXIMUM HEIGHT";
            this.comboField_MaxHeight.SystemSpeechEnable = false;
            this.comboField_MaxHeight.TabIndex = 15;
            this.comboField_MaxHeight.Title = "MAX HEIGHT";
            this.comboField_MaxHeight.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_MaxHeight.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_MaxHeight.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_MaxHeight.unitMetrics = GALVOTIX.Data.UnitMetrics.M;
            this.comboField_MaxHeight.UnitType = GALVOTIX.Data.UnitType.Length;
            this.comboField_MaxHeight.UseInternalBackgroundGradient = false;
            // 
            // comboField_VertLanding
            // 
            this.comboField_VertLanding.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_VertLanding.AutoResize = false;
            this.comboField_VertLanding.AutoUpdate = true;
            this.comboField_VertLanding.BackColor = System.Drawing.Color.Transparent;
            this.comboField_VertLanding.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_VertLanding.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_VertLanding.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_VertLanding.ControlSpeechEnable = false;
            this.comboField_VertLanding.DataValue = 0D;
            this.comboField_VertLanding.DataValueAdditional = 1000D;
            this.comboField_VertLanding.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_VertLanding.Hidden = false;
            this.comboField_VertLanding.InternalBackgroundGradientAngle = 90F;
            this.comboField_VertLanding.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_VertLanding.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_VertLanding.Location = new System.Drawing.Point(742, 295);
            this.comboField_VertLanding.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_VertLanding.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_VertLanding.MouseShow = true;
            this.comboField_VertLanding.Name = "comboField_VertLanding";
            this.comboField_VertLanding.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_VertLanding.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_VertLanding.ObjectGroup = "Group5";
            this.comboField_VertLanding.ObjectIsArrangeable = true;
            this.comboField_VertLanding.ObjectIsHidden = false;
            this.comboField_VertLanding.ObjectIsScalable = false;
            this.comboField_VertLanding.ObjectOrder = 6;
            this.comboField_VertLanding.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_VertLanding.QuickUnitChangeEnable = false;
            this.comboField_VertLanding.ShowAdditionalData = false;
            this.comboField_VertLanding.ShowData = true;
            this.comboField_VertLanding.ShowQualityIndicator = false;
            this.comboField_VertLanding.Size = new System.Drawing.Size(120, 85);
            this.comboField_VertLanding.SpeechOrder = 7;
            this.comboField_VertLanding.SpeechTitle = "VERT LANDING ANGLE";
            this.comboField_VertLanding.SystemSpeechEnable = false;
            this.comboField_VertLanding.TabIndex = 26;
            this.comboField_VertLanding.Title = "LAND ANGLE";
            this.comboField_VertLanding.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_VertLanding.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_VertLanding.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_VertLanding.unitMetrics = GALVOTIX.Data.UnitMetrics.Deg;
            this.comboField_VertLanding.UnitType = GALVOTIX.Data.UnitType.Angle;
            this.comboField_VertLanding.UseInternalBackgroundGradient = false;
            // 
            // comboField_SideFlat
            // 
            this.comboField_SideFlat.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_SideFlat.AutoResize = false;
            this.comboField_SideFlat.AutoUpdate = true;
            this.comboField_SideFlat.BackColor = System.Drawing.Color.Transparent;
            this.comboField_SideFlat.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_SideFlat.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_SideFlat.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_SideFlat.ControlSpeechEnable = false;
            this.comboField_SideFlat.DataValue = 0D;
            this.comboField_SideFlat.DataValueAdditional = 1000D;
            this.comboField_SideFlat.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_SideFlat.Hidden = false;
            this.comboField_SideFlat.InternalBackgroundGradientAngle = 90F;
            this.comboField_SideFlat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_SideFlat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_SideFlat.Location = new System.Drawing.Point(372, 198);
            this.comboField_SideFlat.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_SideFlat.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_SideFlat.MouseShow = true;
            this.comboField_SideFlat.Name = "comboField_SideFlat";
            this.comboField_SideFlat.NumberFormatting = GALVOTIX.Data.NumberFormatting.InchTwoDecNosign;
            this.comboField_SideFlat.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_SideFlat.ObjectGroup = "Group6";
            this.comboField_SideFlat.ObjectIsArrangeable = true;
            this.comboField_SideFlat.ObjectIsHidden = false;
            this.comboField_SideFlat.ObjectIsScalable = false;
            this.comboField_SideFlat.ObjectOrder = 3;
            this.comboField_SideFlat.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_SideFlat.QuickUnitChangeEnable = false;
            this.comboField_SideFlat.ShowAdditionalData = false;
            this.comboField_SideFlat.ShowData = true;
            this.comboField_SideFlat.ShowQualityIndicator = false;
            this.comboField_SideFlat.Size = new System.Drawing.Size(120, 85);
            this.comboField_SideFlat.SpeechOrder = 11;
            this.comboField_SideFlat.SpeechTitle = "SIDE";
            this.comboField_SideFlat.SystemSpeechEnable = false;
            this.comboField_SideFlat.TabIndex = 16;
            this.comboField_SideFlat.Title = "SIDE";
            this.comboField_SideFlat.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_SideFlat.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_SideFlat.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_SideFlat.unitMetrics = GALVOTIX.Data.UnitMetrics.M;
            this.comboField_SideFlat.UnitType = GALVOTIX.Data.UnitType.Length;
            this.comboField_SideFlat.UseInternalBackgroundGradient = false;
            // 
            // comboField_TimeFlat
            // 
            this.comboField_TimeFlat.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_TimeFlat.AutoResize = false;
            this.comboField_TimeFlat.AutoUpdate = true;
            this.comboField_TimeFlat.BackColor = System.Drawing.Color.Transparent;
            this.comboField_TimeFlat.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_TimeFlat.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_TimeFlat.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_TimeFlat.ControlSpeechEnable = false;
            this.comboField_TimeFlat.DataValue = 0D;
            this.comboField_TimeFlat.DataValueAdditional = 1000D;
            this.comboField_TimeFlat.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_TimeFlat.Hidden = false;
            this.comboField_TimeFlat.InternalBackgroundGradientAngle = 90F;
            this.comboField_TimeFlat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_TimeFlat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_TimeFlat.Location = new System.Drawing.Point(618, 198);
            this.comboField_TimeFlat.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_TimeFlat.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_TimeFlat.MouseShow = true;
            this.comboField_TimeFlat.Name = "comboField_TimeFlat";
            this.comboField_TimeFlat.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_TimeFlat.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_TimeFlat.ObjectGroup = "Group6";
            this.comboField_TimeFlat.ObjectIsArrangeable = true;
            this.comboField_TimeFlat.ObjectIsHidden = false;
            this.comboField_TimeFlat.ObjectIsScalable = false;
            this.comboField_TimeFlat.ObjectOrder = 5;
            this.comboField_TimeFlat.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_TimeFlat.QuickUnitChangeEnable = false;
            this.comboField_TimeFlat.ShowAdditionalData = false;
            this.comboField_TimeFlat.ShowData = true;
            this.comboField_TimeFlat.ShowQualityIndicator = false;
            this.comboField_TimeFlat.Size = new System.Drawing.Size(120, 85);
            this.comboField_TimeFlat.SpeechOrder = 13;
            this.comboField_TimeFlat.SpeechTitle = "TIME";
            this.comboField_TimeFlat.SystemSpeechEnable = false;
            this.comboField_TimeFlat.TabIndex = 18;
            this.comboField_TimeFlat.Title = "TIME FLAT";
            this.comboField_TimeFlat.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_TimeFlat.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_TimeFlat.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_TimeFlat.unitMetrics = GALVOTIX.Data.UnitMetrics.Sec;
            this.comboField_TimeFlat.UnitType = GALVOTIX.Data.UnitType.Time;
            this.comboField_TimeFlat.UseInternalBackgroundGradient = false;
            // 
            // comboField_CarryFlat
            // 
            this.comboField_CarryFlat.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_CarryFlat.AutoResize = false;
            this.comboField_CarryFlat.AutoUpdate = true;
            this.comboField_CarryFlat.BackColor = System.Drawing.Color.Transparent;
            this.comboField_CarryFlat.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_CarryFlat.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_CarryFlat.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_CarryFlat.ControlSpeechEnable = true;
            this.comboField_CarryFlat.DataValue = 0D;
            this.comboField_CarryFlat.DataValueAdditional = 1000D;
            this.comboField_CarryFlat.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_CarryFlat.Hidden = false;
            this.comboField_CarryFlat.InternalBackgroundGradientAngle = 90F;
            this.comboField_CarryFlat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_CarryFlat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_CarryFlat.Location = new System.Drawing.Point(495, 295);
            this.comboField_CarryFlat.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_CarryFlat.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_CarryFlat.MouseShow = true;
            this.comboField_CarryFlat.Name = "comboField_CarryFlat";
            this.comboField_CarryFlat.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_CarryFlat.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_CarryFlat.ObjectGroup = "Group5";
            this.comboField_CarryFlat.ObjectIsArrangeable = true;
            this.comboField_CarryFlat.ObjectIsHidden = false;
            this.comboField_CarryFlat.ObjectIsScalable = false;
            this.comboField_CarryFlat.ObjectOrder = 4;
            this.comboField_CarryFlat.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_CarryFlat.QuickUnitChangeEnable = false;
            this.comboField_CarryFlat.ShowAdditionalData = false;
            this.comboField_CarryFlat.ShowData = true;
            this.comboField_CarryFlat.ShowQualityIndicator = false;
            this.comboField_CarryFlat.Size = new System.Drawing.Size(120, 85);
            this.comboField_CarryFlat.SpeechOrder = 5;
            this.comboField_CarryFlat.SpeechTitle = "CARRY";
            this.comboField_CarryFlat.SystemSpeechEnable = true;
            this.comboField_CarryFlat.TabIndex = 24;
            this.comboField_CarryFlat.Title = "CARRY";
            this.comboField_CarryFlat.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_CarryFlat.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_CarryFlat.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_CarryFlat.unitMetrics = GALVOTIX.Data.UnitMetrics.M;
            this.comboField_CarryFlat.UnitType = GALVOTIX.Data.UnitType.Length;
            this.comboField_CarryFlat.UseInternalBackgroundGradient = false;
            // 
            // comboField_LaunchSpin
            // 
            this.comboField_LaunchSpin.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_LaunchSpin.AutoResize = false;
            this.comboField_LaunchSpin.AutoUpdate = true;
            this.comboField_LaunchSpin.BackColor = System.Drawing.Color.Transparent;
            this.comboField_LaunchSpin.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_LaunchSpin.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_LaunchSpin.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_LaunchSpin.ControlSpeechEnable = false;
            this.comboField_LaunchSpin.DataValue = 0D;
            this.comboField_LaunchSpin.DataValueAdditional = 1000D;
            this.comboField_LaunchSpin.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_LaunchSpin.Hidden = false;
            this.comboField_LaunchSpin.InternalBackgroundGradientAngle = 90F;
            this.comboField_LaunchSpin.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_LaunchSpin.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_LaunchSpin.Location = new System.Drawing.Point(249, 294);
            this.comboField_LaunchSpin.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_LaunchSpin.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_LaunchSpin.MouseShow = true;
            this.comboField_LaunchSpin.Name = "comboField_LaunchSpin";
            this.comboField_LaunchSpin.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_LaunchSpin.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_LaunchSpin.ObjectGroup = "Group5";
            this.comboField_LaunchSpin.ObjectIsArrangeable = true;
            this.comboField_LaunchSpin.ObjectIsHidden = false;
            this.comboField_LaunchSpin.ObjectIsScalable = false;
            this.comboField_LaunchSpin.ObjectOrder = 2;
            this.comboField_LaunchSpin.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_LaunchSpin.QuickUnitChangeEnable = false;
            this.comboField_LaunchSpin.ShowAdditionalData = false;
            this.comboField_LaunchSpin.ShowData = true;
            this.comboField_LaunchSpin.ShowQualityIndicator = false;
            this.comboField_LaunchSpin.Size = new System.Drawing.Size(120, 85);
            this.comboField_LaunchSpin.SpeechOrder = 3;
            this.comboField_LaunchSpin.SpeechTitle = "LAUNCH SPIN";
            this.comboField_LaunchSpin.SystemSpeechEnable = false;
            this.comboField_LaunchSpin.TabIndex = 22;
            this.comboField_LaunchSpin.Title = "LAUNCH SPIN";
            this.comboField_LaunchSpin.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_LaunchSpin.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_LaunchSpin.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_LaunchSpin.unitMetrics = GALVOTIX.Data.UnitMetrics.RPM;
            this.comboField_LaunchSpin.UnitType = GALVOTIX.Data.UnitType.RevolutionPerMinute;
            this.comboField_LaunchSpin.UseInternalBackgroundGradient = false;
            // 
            // comboField_VertLaunch
            // 
            this.comboField_VertLaunch.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_VertLaunch.AutoResize = false;
            this.comboField_VertLaunch.AutoUpdate = true;
            this.comboField_VertLaunch.BackColor = System.Drawing.Color.Transparent;
            this.comboField_VertLaunch.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_VertLaunch.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_VertLaunch.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_VertLaunch.ControlSpeechEnable = false;
            this.comboField_VertLaunch.DataValue = 0D;
            this.comboField_VertLaunch.DataValueAdditional = 1000D;
            this.comboField_VertLaunch.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_VertLaunch.Hidden = false;
            this.comboField_VertLaunch.InternalBackgroundGradientAngle = 90F;
            this.comboField_VertLaunch.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_VertLaunch.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_VertLaunch.Location = new System.Drawing.Point(126, 295);
            this.comboField_VertLaunch.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_VertLaunch.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_VertLaunch.MouseShow = true;
            this.comboField_VertLaunch.Name = "comboField_VertLaunch";
            this.comboField_VertLaunch.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_VertLaunch.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_VertLaunch.ObjectGroup = "Group5";
            this.comboField_VertLaunch.ObjectIsArrangeable = true;
            this.comboField_VertLaunch.ObjectIsHidden = false;
            this.comboField_VertLaunch.ObjectIsScalable = false;
            this.comboField_VertLaunch.ObjectOrder = 1;
            this.comboField_VertLaunch.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_VertLaunch.QuickUnitChangeEnable = false;
            this.comboField_VertLaunch.ShowAdditionalData = false;
            this.comboField_VertLaunch.ShowData = true;
            this.comboField_VertLaunch.ShowQualityIndicator = false;
            this.comboField_VertLaunch.Size = new System.Drawing.Size(120, 85);
            this.comboField_VertLaunch.SpeechOrder = 2;
            this.comboField_VertLaunch.SpeechTitle = "VERTICAL LAUNCH ANGLE";
            this.comboField_VertLaunch.SystemSpeechEnable = false;
            this.comboField_VertLaunch.TabIndex = 21;
            this.comboField_VertLaunch.Title = "VERT LAUNCH";
            this.comboField_VertLaunch.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_VertLaunch.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_VertLaunch.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_VertLaunch.unitMetrics = GALVOTIX.Data.UnitMetrics.Deg;
            this.comboField_VertLaunch.UnitType = GALVOTIX.Data.UnitType.Angle;
            this.comboField_VertLaunch.UseInternalBackgroundGradient = false;
            // 
            // comboField_HorizLaunch
            // 
            this.comboField_HorizLaunch.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_HorizLaunch.AutoResize = false;
            this.comboField_HorizLaunch.AutoUpdate = true;
            this.comboField_HorizLaunch.BackColor = System.Drawing.Color.Transparent;
            this.comboField_HorizLaunch.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_HorizLaunch.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_HorizLaunch.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_HorizLaunch.ControlSpeechEnable = false;
            this.comboField_HorizLaunch.DataValue = 0D;
            this.comboField_HorizLaunch.DataValueAdditional = 1000D;
            this.comboField_HorizLaunch.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_HorizLaunch.Hidden = false;
            this.comboField_HorizLaunch.InternalBackgroundGradientAngle = 90F;
            this.comboField_HorizLaunch.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_HorizLaunch.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_HorizLaunch.Location = new System.Drawing.Point(3, 198);
            this.comboField_HorizLaunch.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_HorizLaunch.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_HorizLaunch.MouseShow = true;
            this.comboField_HorizLaunch.Name = "comboField_HorizLaunch";
            this.comboField_HorizLaunch.NumberFormatting = GALVOTIX.Data.NumberFormatting.Blank;
            this.comboField_HorizLaunch.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_HorizLaunch.ObjectGroup = "Group6";
            this.comboField_HorizLaunch.ObjectIsArrangeable = true;
            this.comboField_HorizLaunch.ObjectIsHidden = false;
            this.comboField_HorizLaunch.ObjectIsScalable = false;
            this.comboField_HorizLaunch.ObjectOrder = 0;
            this.comboField_HorizLaunch.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_HorizLaunch.QuickUnitChangeEnable = false;
            this.comboField_HorizLaunch.ShowAdditionalData = false;
            this.comboField_HorizLaunch.ShowData = true;
            this.comboField_HorizLaunch.ShowQualityIndicator = false;
            this.comboField_HorizLaunch.Size = new System.Drawing.Size(120, 85);
            this.comboField_HorizLaunch.SpeechOrder = 8;
            this.comboField_HorizLaunch.SpeechTitle = "HORIZONTAL LAUNCH ANGLE";
            this.comboField_HorizLaunch.SystemSpeechEnable = false;
            this.comboField_HorizLaunch.TabIndex = 13;
            this.comboField_HorizLaunch.Title = "HORZ. LAUNCH";
            this.comboField_HorizLaunch.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_HorizLaunch.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_HorizLaunch.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_HorizLaunch.unitMetrics = GALVOTIX.Data.UnitMetrics.Deg;
            this.comboField_HorizLaunch.UnitType = GALVOTIX.Data.UnitType.Angle;
            this.comboField_HorizLaunch.UseInternalBackgroundGradient = false;
            // 
            // comboField_BallSpeed
            // 
            this.comboField_BallSpeed.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_BallSpeed.AutoResize = false;
            this.comboField_BallSpeed.AutoUpdate = true;
            this.comboField_BallSpeed.BackColor = System.Drawing.Color.Transparent;
            this.comboField_BallSpeed.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_BallSpeed.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_BallSpeed.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_BallSpeed.ControlSpeechEnable = false;
            this.comboField_BallSpeed.DataValue = 0D;
            this.comboField_BallSpeed.DataValueAdditional = 1000D;
            this.comboField_BallSpeed.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_BallSpeed.Hidden = false;
            this.comboField_BallSpeed.InternalBackgroundGradientAngle = 90F;
            this.comboField_BallSpeed.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_BallSpeed.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_BallSpeed.Location = new System.Drawing.Point(3, 294);
            this.comboField_BallSpeed.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_BallSpeed.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_BallSpeed.MouseShow = true;
            this.comboField_BallSpeed.Name = "comboField_BallSpeed";
            this.comboField_BallSpeed.NumberFormatting = GALVOTIX.Data.NumberFormatting.OneDec;
            this.comboField_BallSpeed.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_BallSpeed.ObjectGroup = "Group5";
            this.comboField_BallSpeed.ObjectIsArrangeable = true;
            this.comboField_BallSpeed.ObjectIsHidden = false;
            this.comboField_BallSpeed.ObjectIsScalable = false;
            this.comboField_BallSpeed.ObjectOrder = 0;
            this.comboField_BallSpeed.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_BallSpeed.QuickUnitChangeEnable = false;
            this.comboField_BallSpeed.ShowAdditionalData = false;
            this.comboField_BallSpeed.ShowData = true;
            this.comboField_BallSpeed.ShowQualityIndicator = false;
            this.comboField_BallSpeed.Size = new System.Drawing.Size(120, 85);
            this.comboField_BallSpeed.SpeechOrder = 1;
            this.comboField_BallSpeed.SpeechTitle = "BALL SPEED";
            this.comboField_BallSpeed.SystemSpeechEnable = false;
            this.comboField_BallSpeed.TabIndex = 20;
            this.comboField_BallSpeed.Title = "BALL SPEED";
            this.comboField_BallSpeed.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_BallSpeed.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_BallSpeed.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_BallSpeed.unitMetrics = GALVOTIX.Data.UnitMetrics.Sec2;
            this.comboField_BallSpeed.UnitType = GALVOTIX.Data.UnitType.Velocity;
            this.comboField_BallSpeed.UseInternalBackgroundGradient = false;
            // 
            // comboField_SmashFactor
            // 
            this.comboField_SmashFactor.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_SmashFactor.AutoResize = false;
            this.comboField_SmashFactor.AutoUpdate = true;
            this.comboField_SmashFactor.BackColor = System.Drawing.Color.Transparent;
            this.comboField_SmashFactor.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_SmashFactor.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_SmashFactor.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_SmashFactor.ControlSpeechEnable = false;
            this.comboField_SmashFactor.DataValue = 0D;
            this.comboField_SmashFactor.DataValueAdditional = 1000D;
            this.comboField_SmashFactor.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_SmashFactor.Hidden = false;
            this.comboField_SmashFactor.InternalBackgroundGradientAngle = 90F;
            this.comboField_SmashFactor.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_SmashFactor.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_SmashFactor.Location = new System.Drawing.Point(372, 295);
            this.comboField_SmashFactor.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_SmashFactor.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_SmashFactor.MouseShow = true;
            this.comboField_SmashFactor.Name = "comboField_SmashFactor";
            this.comboField_SmashFactor.NumberFormatting = GALVOTIX.Data.NumberFormatting.TwoDec;
            this.comboField_SmashFactor.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_SmashFactor.ObjectGroup = "Group5";
            this.comboField_SmashFactor.ObjectIsArrangeable = true;
            this.comboField_SmashFactor.ObjectIsHidden = false;
            this.comboField_SmashFactor.ObjectIsScalable = false;
            this.comboField_SmashFactor.ObjectOrder = 3;
            this.comboField_SmashFactor.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_SmashFactor.QuickUnitChangeEnable = false;
            this.comboField_SmashFactor.ShowAdditionalData = false;
            this.comboField_SmashFactor.ShowData = true;
            this.comboField_SmashFactor.ShowQualityIndicator = false;
            this.comboField_SmashFactor.Size = new System.Drawing.Size(120, 85);
            this.comboField_SmashFactor.SpeechOrder = 4;
            this.comboField_SmashFactor.SpeechTitle = "SMASH FACTOR";
            this.comboField_SmashFactor.SystemSpeechEnable = false;
            this.comboField_SmashFactor.TabIndex = 23;
            this.comboField_SmashFactor.Title = "SMASH FACT.";
            this.comboField_SmashFactor.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_SmashFactor.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_SmashFactor.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_SmashFactor.unitMetrics = GALVOTIX.Data.UnitMetrics.Blank;
            this.comboField_SmashFactor.UnitType = GALVOTIX.Data.UnitType.Blank;
            this.comboField_SmashFactor.UseInternalBackgroundGradient = false;
            // 
            // comboField_ClubSpeed
            // 
            this.comboField_ClubSpeed.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_ClubSpeed.AutoResize = false;
            this.comboField_ClubSpeed.AutoUpdate = true;
            this.comboField_ClubSpeed.BackColor = System.Drawing.Color.Transparent;
            this.comboField_ClubSpeed.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_ClubSpeed.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.comboField_ClubSpeed.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_ClubSpeed.ControlSpeechEnable = false;
            this.comboField_ClubSpeed.DataValue = 0D;
            this.comboField_ClubSpeed.DataValueAdditional = 1000D;
            this.comboField_ClubSpeed.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_ClubSpeed.Hidden = false;
            this.comboField_ClubSpeed.InternalBackgroundGradientAngle = 90F;
            this.comboField_ClubSpeed.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboField_ClubSpeed.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboField_ClubSpeed.Location = new System.Drawing.Point(3, 102);
            this.comboField_ClubSpeed.Margin = new System.Windows.Forms.Padding(1);
            this.comboField_ClubSpeed.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_ClubSpeed.MouseShow = true;
            this.comboField_ClubSpeed.Name = "comboField_ClubSpeed";
            this.comboField_ClubSpeed.NumberFormatting = GALVOTIX.Data.NumberFormatting.OneDec;
            this.comboField_ClubSpeed.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.comboField_ClubSpeed.ObjectGroup = "Group7";
            this.comboField_ClubSpeed.ObjectIsArrangeable = true;
            this.comboField_ClubSpeed.ObjectIsHidden = false;
            this.comboField_ClubSpeed.ObjectIsScalable = false;
            this.comboField_ClubSpeed.ObjectOrder = 0;
            this.comboField_ClubSpeed.Padding = new System.Windows.Forms.Padding(1);
            this.comboField_ClubSpeed.QuickUnitChangeEnable = false;
            this.comboField_ClubSpeed.ShowAdditionalData = false;
            this.comboField_ClubSpeed.ShowData = true;
            this.comboField_ClubSpeed.ShowQualityIndicator = false;
            this.comboField_ClubSpeed.Size = new System.Drawing.Size(120, 85);
            this.comboField_ClubSpeed.SpeechOrder = 15;
            this.comboField_ClubSpeed.SpeechTitle = "CLUB SPEED";
            this.comboField_ClubSpeed.SystemSpeechEnable = false;
            this.comboField_ClubSpeed.TabIndex = 6;
            this.comboField_ClubSpeed.Title = "CLUB SPEED";
            this.comboField_ClubSpeed.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_ClubSpeed.TitleBoxBorderColor = System.Drawing.Color.FromArgb(0, 103, 54);
            this.comboField_ClubSpeed.TitleColor = System.Drawing.Color.FromArgb(100, 0, 64, 0);
            this.comboField_ClubSpeed.unitMetrics = GALVOTIX.Data.UnitMetrics.Sec2;
            this.comboField_ClubSpeed.UnitType = GALVOTIX.Data.UnitType.Velocity;
            this.comboField_ClubSpeed.UseInternalBackgroundGradient = false;
            // 
            // btnEditStrokeComment
            // 
            this.btnEditStrokeComment.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditStrokeComment.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnEditStrokeComment.AutoResize = false;
            this.btnEditStrokeComment.AutoUpdate = true;
            this.btnEditStrokeComment.BackColor = System.Drawing.Color.Transparent;
            this.btnEditStrokeComment.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.btnEditStrokeComment.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.btnEditStrokeComment.BText = "...";
            this.btnEditStrokeComment.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEditStrokeComment.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEditStrokeComment.Hidden = false;
            this.btnEditStrokeComment.Highlight = false;
            this.btnEditStrokeComment.InternalBackgroundGradientAngle = 90F;
            this.btnEditStrokeComment.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnEditStrokeComment.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnEditStrokeComment.Location = new System.Drawing.Point(914, 335);
            this.btnEditStrokeComment.MouseShow = true;
            this.btnEditStrokeComment.Name = "btnEditStrokeComment";
            this.btnEditStrokeComment.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnEditStrokeComment.ObjectGroup = "Group5";
            this.btnEditStrokeComment.ObjectIsArrangeable = true;
            this.btnEditStrokeComment.ObjectIsHidden = false;
            this.btnEditStrokeComment.ObjectIsScalable = false;
            this.btnEditStrokeComment.ObjectOrder = 8;
            this.btnEditStrokeComment.Padding = new System.Windows.Forms.Padding(2);
            this.btnEditStrokeComment.Size = new System.Drawing.Size(45, 45);
            this.btnEditStrokeComment.TabIndex = 28;
            this.btnEditStrokeComment.UseInternalBackgroundGradient = false;
            this.btnEditStrokeComment.Click += new System.EventHandler(this.btnEditStrokeComment_Click);
            // 
            // radarState1
            // 
            this.radarState1.AutoResize = false;
            this.radarState1.AutoUpdate = true;
            this.radarState1.BackColor = System.Drawing.Color.Transparent;
            this.radarState1.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.radarState1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.radarState1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.radarState1.Hidden = false;
            this.radarState1.InternalBackgroundGradientAngle = 90F;
            this.radarState1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.radarState1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.radarState1.Location = new System.Drawing.Point(0, 0);
            this.radarState1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.radarState1.MouseShow = true;
            this.radarState1.Name = "radarState1";
            this.radarState1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.radarState1.ObjectGroup = "Group1";
            this.radarState1.ObjectIsArrangeable = true;
            this.radarState1.ObjectIsHidden = false;
            this.radarState1.ObjectIsScalable = false;
            this.radarState1.ObjectOrder = 0;
            this.radarState1.Size = new System.Drawing.Size(1024, 75);
            this.radarState1.TabIndex = 7;
            this.radarState1.TabStop = false;
            this.radarState1.UseInternalBackgroundGradient = false;
            // 
            // buttonPager
            // 
            this.buttonPager.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonPager.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonPager.AutoResize = false;
            this.buttonPager.AutoUpdate = true;
            this.buttonPager.BackColor = System.Drawing.Color.Transparent;
            this.buttonPager.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.buttonPager.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Right | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.buttonPager.BText = "P1";
            this.buttonPager.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonPager.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonPager.Hidden = false;
            this.buttonPager.Highlight = false;
            this.buttonPager.InternalBackgroundGradientAngle = 90F;
            this.buttonPager.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonPager.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.buttonPager.Location = new System.Drawing.Point(863, 335);
            this.buttonPager.MouseShow = true;
            this.buttonPager.Name = "buttonPager";
            this.buttonPager.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.buttonPager.ObjectGroup = "Group5";
            this.buttonPager.ObjectIsArrangeable = true;
            this.buttonPager.ObjectIsHidden = false;
            this.buttonPager.ObjectIsScalable = false;
            this.buttonPager.ObjectOrder = 7;
            this.buttonPager.Padding = new System.Windows.Forms.Padding(2);
            this.buttonPager.Size = new System.Drawing.Size(45, 45);
            this.buttonPager.TabIndex = 27;
            this.buttonPager.UseInternalBackgroundGradient = false;
            this.buttonPager.Click += new System.EventHandler(this.buttonPager_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.trajectoryView_side);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.trajectoryView_top);
            this.splitContainer1.Size = new System.Drawing.Size(1024, 768);
            this.splitContainer1.SplitterDistance = 384;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 42;
            // 
            // radarHardwareMode1
            // 
            this.radarHardwareMode1.AutoResize = false;
            this.radarHardwareMode1.AutoUpdate = true;
            this.radarHardwareMode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radarHardwareMode1.BackColor = System.Drawing.Color.Transparent;
            this.radarHardwareMode1.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.radarHardwareMode1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.radarHardwareMode1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radarHardwareMode1.Hidden = false;
            this.radarHardwareMode1.InternalBackgroundGradientAngle = 90F;
            this.radarHardwareMode1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.radarHardwareMode1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.radarHardwareMode1.Location = new System.Drawing.Point(897, 48);
            this.radarHardwareMode1.MouseShow = true;
            this.radarHardwareMode1.Name = "radarHardwareMode1";
            this.radarHardwareMode1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radarHardwareMode1.ObjectGroup = null;
            this.radarHardwareMode1.ObjectIsArrangeable = false;
            this.radarHardwareMode1.ObjectIsHidden = false;
            this.radarHardwareMode1.ObjectIsScalable = false;
            this.radarHardwareMode1.ObjectOrder = 0;
            this.radarHardwareMode1.Size = new System.Drawing.Size(318, 50);
            this.radarHardwareMode1.TabIndex = 56;
            this.radarHardwareMode1.TextValue = "";
            this.radarHardwareMode1.UseInternalBackgroundGradient = false;
            // 
            // LiveClubFitting
            // 
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.trajectoryControl1);
            this.Name = "LiveClubFitting";
            this.PagerButtonControlName = "buttonPager";
            this.ViewMenuControlName = "mnuView";
            this.trajectoryView_side.ResumeLayout(false);
            this.trajectoryView_top.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Upper panel of the split container. It hosts the series selectors, the menus and the
        /// hardware mode label, and it receives the shared optimal overlay.
        /// </summary>
        private GALVOTIX.Graphics.Controls.TrajectoryView trajectoryView_side;
        /// <summary>
        /// Lower panel. It hosts all 21 combo fields, the comment and pager buttons and the radar
        /// state, and it also holds the shared overlay.
        /// </summary>
        private GALVOTIX.Graphics.Controls.TrajectoryView trajectoryView_top;
        private GALVOTIX.Graphics.Controls.Button btnEditStrokeComment;
        private GALVOTIX.Graphics.Controls.RadarState radarState1;
        /// <summary>
        /// Named in PagerButtonControlName, and its click calls ChangeComboFieldsPage.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Button buttonPager;
        /// <summary>
        /// Shows the current club's series with one carry value. Its delete events drive the reset
        /// that happens when the stroke list becomes empty.
        /// </summary>
        private GALVOTIX.Graphics.Controls.SeriesIntruder seriesIntruder1;
        private GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
        /// <summary>
        /// Hidden at start. OnLoad assigns it to the base trajectoryControl field and subscribes to
        /// its visibility changes.
        /// </summary>
        private GALVOTIX.RenderMan.GameControl trajectoryControl1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private GALVOTIX.Graphics.Controls.Button btnMenu;
        private GALVOTIX.Graphics.Controls.ComboField comboField_FaceAngle;
        private GALVOTIX.Graphics.Controls.ComboField comboField_DynamicLoft;
        private GALVOTIX.Graphics.Controls.ComboField comboField_HSwingPlane;
        private GALVOTIX.Graphics.Controls.ComboField comboField_VSwingPlane;
        private GALVOTIX.Graphics.Controls.ComboField comboField_HAOA;
        private GALVOTIX.Graphics.Controls.ComboField comboField_VAOA;
        private GALVOTIX.Graphics.Controls.ComboField comboField_SideTotal;
        private GALVOTIX.Graphics.Controls.ComboField comboField_SpinAxis;
        private GALVOTIX.Graphics.Controls.ComboField comboField_Total;
        private GALVOTIX.Graphics.Controls.ComboField comboField_LastData;
        private GALVOTIX.Graphics.Controls.ComboField comboField_MaxHeight;
        private GALVOTIX.Graphics.Controls.ComboField comboField_VertLanding;
        private GALVOTIX.Graphics.Controls.ComboField comboField_SideFlat;
        private GALVOTIX.Graphics.Controls.ComboField comboField_TimeFlat;
        private GALVOTIX.Graphics.Controls.ComboField comboField_CarryFlat;
        private GALVOTIX.Graphics.Controls.ComboField comboField_LaunchSpin;
        private GALVOTIX.Graphics.Controls.ComboField comboField_VertLaunch;
        private GALVOTIX.Graphics.Controls.ComboField comboField_HorizLaunch;
        /// <summary>
        /// The only field filled early from launch data, and one of the three coloured against the
        /// optimal range.
        /// </summary>
        private GALVOTIX.Graphics.Controls.ComboField comboField_BallSpeed;
        private GALVOTIX.Graphics.Controls.ComboField comboField_SmashFactor;
        private GALVOTIX.Graphics.Controls.ComboField comboField_ClubSpeed;
        /// <summary>
        /// Two-item optimizer menu built in OnInitializeOptimizerMenu. Committing a selection sets
        /// the pending flag and may notify the context.
        /// </summary>
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cbOptimizer;
        /// <summary>
        /// Named in ViewMenuControlName. The form selects the context's default 2D view on load.
        /// </summary>
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu mnuView;
        private GALVOTIX.Graphics.Controls.LogoSessionDescription logoSessionDescription1;
        private GALVOTIX.Graphics.Controls.SeriesItemSelector seriesItemSelector1;
        /// <summary>
        /// Shows the hardware mode and the remaining usage time. Its font shrinks in high spin
        /// mode, and its text turns red below the three-hour threshold.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Label radarHardwareMode1;

        #endregion

    }
}
