/*
 * Runs the live football screen, with a side and a top trajectory view that share one field
 * object, a goal view that is hidden at first, and twelve data fields split over two pages that
 * swap in the same six slots. Picking a series writes ball, club and player into the user manager
 * and updates the stroke conditions. Changes made elsewhere are mirrored back into the selector.
 * The stats, setup and stroke-edit dialogs all follow one pattern: pause the radar, show the
 * dialog modally, refresh the fields and selector from the current stroke, refresh the
 * trajectories, then call RestartWorkflow. OnInitObjects must run before the page swap can work,
 * because it fills both page lists and sets which page is visible first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Xna.Framework;

using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Sensor.Interface;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Gaming;
using GALVOTIX.Graphics.Windows;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Live football screen: side and top trajectory views, a goal view, and two pages of launch
    /// and scoring fields.
    /// </summary>
    public class LiveFootball : BaseFormLive
    {
        // forms and dialogs
        private StatFootball frmStats = null;
        /// <summary>
        /// Created on the first SETUP click and kept for the life of the form, so the same dialog
        /// is reopened each time.
        /// </summary>
        private Setup dlgSetup;

        /// <summary>
        /// The index order of these two lists pairs each page-1 field with the page-2 field that
        /// replaces it on screen.
        /// </summary>
        List<ComboField> combofields1 = new List<ComboField>();
        /// <summary>
        /// Both lists are empty until setupCombos runs from OnInitObjects. Before that,
        /// SwapDataPages only toggles the two page buttons.
        /// </summary>
        List<ComboField> combofields2 = new List<ComboField>();

        private System.ComponentModel.IContainer components;
        private TrajectoryView trajectoryView_top;
        private TrajectoryView trajectoryView_side;
        private GALVOTIX.Graphics.Controls.Button btnStop;
        private RadarState radarState1;
        private SeriesSelector2 seriesSelector1;
        private FootballGoalView footballGoalView1;
        private GALVOTIX.Graphics.Controls.Button btnView;
        private GALVOTIX.Graphics.Controls.Button btnEditStrokeComment;
        private GALVOTIX.Graphics.Controls.CheckBox chkInStat;
        private GALVOTIX.Graphics.Controls.Button buttonPage2;
        private GALVOTIX.Graphics.Controls.Button buttonPage1;
        private ComboField comboField_VertScoring;
        private ComboField comboField_LengthScoring;
        private ComboField comboField_SideScoring;
        private ComboField comboField_TimeScoring;
        private ComboField comboField_VertLaunch;
        private GALVOTIX.Graphics.Controls.Button buttonEND;
        private ComboField comboField_LaunchSpin;
        private ComboField comboField_HorizScoring;
        private ComboField comboField_MaxHeight;
        private ComboField comboField_Swerve;
        private ComboField comboField_HorizLaunch;
        private ComboField comboField_BallSpeed;
        private ComboField comboField_HeightScoring;
        private GALVOTIX.Graphics.Controls.Button buttonSTAT;
        private GALVOTIX.Graphics.Controls.Button buttonSETUP;

        /// <summary>
        /// Only builds and lays out the controls. All runtime wiring (views, combos, selector,
        /// radar widget) happens later in OnInitObjects.
        /// </summary>
        public LiveFootball()
        {
            InitializeComponent();
        }

        protected override void OnInitObjects()
        {
            // Inside the designer, the base initialisation and every use of context, strokeManager
            // and the radar are skipped.
            if (this.DesignMode)
                return;

            base.OnInitObjects();

            // One field object is shared by the top and side views.
            tvoFootballField goal = new tvoFootballField(context.FootballCalibrationToolset);
            // The same tvoFootballField instance goes into both views, so both draw one shared
            // field built from the football calibration toolset.
            trajectoryView_top.AddTVO(goal);
            trajectoryView_side.AddTVO(goal);

            // The goal view starts hidden and only appears through the VIEW button.
            footballGoalView1.Visible = false;
            // Init is called even though the view is hidden, so it is ready when the VIEW button
            // first shows it.
            footballGoalView1.Init();

            // Setup combo_boxes
            setupCombos();

            // Series select
            seriesSelector1.SeriesList = strokeManager.SeriesList;
            // The selector is synced to the user manager before the handler is attached, so any
            // SeriesChanged raised during this first sync is not handled by
            // seriesSelector1_SeriesChanged.
            UpdateSeriesSelectorFromUserManager();
            seriesSelector1.SeriesChanged += new Series2ChangedEventHandler(seriesSelector1_SeriesChanged);

            // Init radar widget
            radarState1.Init(context,strokeManager);

            // STOP is only offered when log4net debug logging is on.
            btnStop.Visible = BaseForm.log.IsDebugEnabled;
        }

        /// <summary>
        /// Runs when the user picks a series. It stops tracking, writes the series' ball, club and
        /// player into the user manager, refreshes stroke conditions and the trajectories, and then
        /// resumes the workflow.
        /// </summary>
        private void seriesSelector1_SeriesChanged(object sender, Series2EventArgs e)
        {
            // Must always stop because setting new club overrides if expecting another stroke 
            StopRadarTracking();

            // Update user conditions
            try
            {
                // If any setter here throws, the remaining setters and UpdateStrokeConditions are
                // skipped. The empty catch lets the handler carry on to the refresh and restart
                // either way.
                userManager.SetCurrentBall(e.series.GolfBall.Guid);
                userManager.SetCurrentClub(e.series.GolfClub.Guid);
                userManager.SetCurrentPlayer(((GALVOTIX.SyvaTro.Data.Conditions.IUserConditions)e.series.GolfPlayer).Guid);

                // Called only after ball, club and player are all set, so the stroke conditions
                // see the full new selection.
                strokeManager.UpdateStrokeConditions(true);
            }
            catch { }

            // Update trajectory
            ConditionalRefreshTrajectories();
            // Repaints the whole form after the trajectories are refreshed, so the selector and
            // the fields show the new series together.
            this.Refresh();

            // Pairs with the StopRadarTracking call at the start of this handler.
            RestartWorkflow();
        }

        /// <summary>
        /// A change of player, club or ball outside the selector is mirrored back into it.
        /// </summary>
        protected override void OnPlayerChanged()
        {
            base.OnPlayerChanged();
            // The base handler runs first, so the user manager already holds the new value when
            // the selector is matched against it.
            UpdateSeriesSelectorFromUserManager();
        }

        protected override void OnClubChanged()
        {
            base.OnClubChanged();
            UpdateSeriesSelectorFromUserManager();
        }

        protected override void OnBallChanged()
        {
            base.OnBallChanged();
            UpdateSeriesSelectorFromUserManager();
        }

        /// <summary>
        /// The list is rebuilt before selecting, so newly created series can be matched.
        /// </summary>
        protected override void UpdateSeriesSelectorFromUserManager()
        {
            seriesSelector1.UpdateList(); // just to be safe
            seriesSelector1.SetCurrentSeries(userManager.CurrentClub, userManager.CurrentPlayer, userManager.CurrentBall);
            seriesSelector1.Refresh();
        }

        private void buttonSTAT_Click(object sender, EventArgs e)
        {
            //pause radar handling to ensure updates are done
            StopRadarShowingProgress();

            // Since the field is cleared after each use, a new stats form is built on every click.
            if (frmStats == null)
                frmStats = new StatFootball();
            // The stats form is handed the side view, the one with the SideView perspective.
            frmStats.SetTrajectory(trajectoryView_side);
            // Blocks until the stats form closes. All of the refreshing below happens after the
            // user has finished with it.
            frmStats.ShowDialog(this);
            BringToFront();

            // The stat form may update user conditions, so update related UI
            if (currentStroke != null)
            {
                // With a stroke, the stroke fields are refreshed before the selector, because the
                // dialog may have changed the stroke's conditions.
                UpdateGUIFromStroke();
                // The same three steps as UpdateSeriesSelectorFromUserManager, written out here
                // after UpdateGUIFromStroke.
                seriesSelector1.UpdateList();
                seriesSelector1.SetCurrentSeries(userManager.CurrentClub, userManager.CurrentPlayer, userManager.CurrentBall);
                seriesSelector1.Refresh();
            }
            else
            {
                UpdateSeriesSelectorFromUserManager();
            }

            // Update Trajectory
            ConditionalRefreshTrajectories();

            //clean up
            frmStats.Close();
            // Clearing the field makes the next STAT click build a new form through the null check
            // above.
            frmStats = null;

            RestartWorkflow();
        }

        /// <summary>
        /// Only the out value carries information: the session type is set to
        /// FootballSensorValidate and the returned array is null.
        /// </summary>
        protected override string[] OnInitStrokeManager(out SessionType newSessionType)
        {
            newSessionType = SessionType.FootballSensorValidate;

            return null;
        }

        /// <summary>
        /// Adds nothing to the base handler. It is a place to add football-specific reactions.
        /// </summary>
        protected override void OnTrackerStateChange(TrackerState trackerState)
        {
            base.OnTrackerStateChange(trackerState);
        }

        protected override void OnRadarStateChange(SensorState state)
        {
            base.OnRadarStateChange(state);
        }

        /// <summary>
        /// The radar is started before tracking begins, so tracking has a running radar to follow.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            StartRadar();
            StartRadarTracking();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Only StopRadar is called here. Tracking is not stopped separately, unlike the
            // series-change path.
            StopRadar();
        }

        private void footballGoalView1_Load(object sender, EventArgs e)
        {

        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Flips visibility on each click: the first click shows the goal view, the second
            // hides it again.
            footballGoalView1.Visible = !footballGoalView1.Visible;

            // The goal view overlaps both trajectory views, so it must be raised when shown and
            // lowered when hidden.
            if (footballGoalView1.Visible)
                footballGoalView1.BringToFront();
            else
                footballGoalView1.SendToBack();
        }

        protected override void OnDisconnectListeners()
        {
            // The base listeners are disconnected before the radar widget is released.
            base.OnDisconnectListeners();
            // Undoes the radarState1.Init done in OnInitObjects.
            radarState1.DeInit();
        }

        private void buttonEND_Click(object sender, EventArgs e)
        {
            // event is fired on close
            CloseApp();
        }

        private void buttonSETUP_Click(object sender, EventArgs e)
        {
            // Pause counting stroke streams etc.
            StopRadarShowingProgress();
            // Unlike the stats form, the setup dialog is kept and reused. Referer is set again on
            // every open.
            if (dlgSetup == null)
            {
                // Built only once, so later opens reuse the same instance.
                dlgSetup = new Setup();
            }
            // Referer is reassigned before every ShowDialog, so the dialog always refers to this
            // form when it opens.
            dlgSetup.Referer = this;
            dlgSetup.ShowDialog(this);

            // The setup form may update user conditions, so update related UI
            if (currentStroke != null)
            {
                UpdateGUIFromStroke();
                seriesSelector1.UpdateList();
                seriesSelector1.SetCurrentSeries(userManager.CurrentClub, userManager.CurrentPlayer, userManager.CurrentBall);
                seriesSelector1.Refresh();
            }
            else
            {
                UpdateSeriesSelectorFromUserManager();
            }

            // Make sure the form receives focus
            BringToFront();

            // Update trajectory
            ConditionalRefreshTrajectories();

            // Resume counting stroke streams etc.
            RestartWorkflow();
        }

        /// <summary>
        /// Opens the stroke editor for the current stroke. The radar is paused for the whole dialog
        /// and restarted whether the user confirms or cancels. The cursor is restored afterwards.
        /// </summary>
        private void ShowEditStroke()
        {
            // ______________________________________________________________________
            //  Don't let user edit a null stroke

            if (currentStroke == null)
                return;

            // ______________________________________________________________________
            //  'EditStroke' must be an IStrokeEditable,  which is anything that can return & accept a Stroke

            // store cursor
            Cursor curCursorWhileLiveV2 = this.Cursor;

            // pause radar handling to ensure updates are done
            StopRadarShowingProgress();

            // show dialog to edit stroke
            EditStroke frmEdit = new EditStroke();
            ((IStrokeEditable)frmEdit).EdStroke = currentStroke;
            // Only OK refreshes the selector and the stroke fields. On cancel those updates are
            // skipped, but the form is still raised, the cursor restored and the workflow
            // restarted.
            if (DialogResult.OK == frmEdit.ShowDialog(this))
            {
                // The wait cursor is set only on the OK path. The saved cursor restored below
                // covers both paths.
                this.Cursor = Cursors.WaitCursor;

                // Update series selector
                seriesSelector1.UpdateList();
                seriesSelector1.SetCurrentSeries(userManager.CurrentClub, userManager.CurrentPlayer, userManager.CurrentBall);
                seriesSelector1.Refresh();

                UpdateGUIFromStroke();
            }
            this.BringToFront();

            //clean up
            frmEdit.Close();
            this.Cursor = curCursorWhileLiveV2;

            // Always reached once a stroke exists, so the pause from StopRadarShowingProgress
            // above is always undone.
            RestartWorkflow();
        }

        private void btnEditStrokeComment_Click(object sender, EventArgs e)
        {
            ShowEditStroke();
        }

        private void chkInStat_checkChanged(object sender, EventArgs e)
        {
            // The comparison keeps UpdateGUIFromStroke from persisting when it sets Checked to the
            // value the stroke already holds. The null check covers the reset to false when there
            // is no stroke.
            if (currentStroke != null && currentStroke.StrokeConditions.UseInStatistics != chkInStat.Checked)
            {
                currentStroke.StrokeConditions.UseInStatistics = chkInStat.Checked;
                // Persist runs only when the stored flag actually changes, so one click leads to
                // one save.
                strokeManager.Persist();
                
            }
        }

        private void buttonPage2_Click(object sender, EventArgs e)
        {
            SwapDataPages();
        }

        private void buttonPage1_Click(object sender, EventArgs e)
        {
            SwapDataPages();
        }

        private void SwapDataPages()
        {
            // The visible page button doubles as the page state. Both buttons share one location,
            // and "P1" is shown while page 1 is on screen, so clicking either button flips to the
            // other page.
            if (buttonPage1.Visible)
            {
                // Hiding P1 and showing P2 marks page 2 as the one on screen for the next call.
                buttonPage1.Visible = false;
                buttonPage2.Visible = true;

                foreach (ComboField c in combofields1)
                {
                    c.Visible = false;       
                }
                foreach (ComboField c in combofields2)
                {
                   c.Visible = true;
                }
               

            }
            else
            {
                buttonPage1.Visible = true;
                buttonPage2.Visible = false;

                foreach (ComboField c in combofields1)
                {
                    c.Visible = true;
                }
                foreach (ComboField c in combofields2)
                {
                    c.Visible = false;
                }
                
            }
        }

        /// <summary>
        /// Fills both page lists and sets the starting state: page 1 visible, page 2 hidden, with
        /// every field's ShowData switched off. The order of the Add calls decides which page-2
        /// field takes which page-1 slot.
        /// </summary>
        private void setupCombos()
        {
            // PAGE 1
            combofields1.Add(comboField_BallSpeed);
            // Page 1 holds the launch values, in the same left-to-right order as their designer x
            // positions 1, 123, 245, 367, 489 and 611 on the y = 292 row.
            combofields1.Add(comboField_VertLaunch);
            combofields1.Add(comboField_HorizLaunch);
            combofields1.Add(comboField_LaunchSpin);
            combofields1.Add(comboField_HeightScoring);
            combofields1.Add(comboField_SideScoring);

            // PAGE 2
            combofields2.Add(comboField_MaxHeight);
            // Page 2 is listed in the same x order on the y = 196 row, so each pair shares an x
            // position.
            combofields2.Add(comboField_Swerve);
            combofields2.Add(comboField_VertScoring);
            combofields2.Add(comboField_HorizScoring);
            combofields2.Add(comboField_LengthScoring);
            combofields2.Add(comboField_TimeScoring);
            
            // Setup visible combos
                buttonPage1.Visible = true;
                // P2 starts hidden, and SwapDataPages reads P1 being visible as page 1 being on
                // screen.
                buttonPage2.Visible = false;

                foreach (ComboField c in combofields1)
                {
                    c.Visible = true;    
                    // Fields start with ShowData off, whatever the designer set.
                    c.ShowData = false;
                }
                foreach (ComboField c in combofields2)
                {
                   
                    c.Visible = false;
                    c.ShowData = false;

                    // Each page-2 field takes the slot of the page-1 field at the same index, so
                    // both pages fill the same six boxes. For example, MaxHeight (index 0) moves
                    // from (1, 196) to BallSpeed's (1, 292). A page-2 field without a partner
                    // keeps its designer location.
                    if (combofields1.Count > combofields2.IndexOf(c))
                    { 
                        // With six fields on each page every page-2 field has a partner, so each
                        // one moves straight down 96 pixels. For example, VertScoring (index 2)
                        // moves from (245, 196) to HorizLaunch's (245, 292).
                        c.Location = combofields1[combofields2.IndexOf(c)].Location;
                    }
                }


        }

        /// <summary>
        /// The GUI is updated before the base handler runs.
        /// </summary>
        protected override void OnNewStroke(Stroke stroke)
        {
            // Reads currentStroke, not the stroke argument, to set the note button text and the
            // statistics checkbox.
            UpdateGUIFromStroke();
            // The phantom entry is cleared before the list is rebuilt, so the rebuild does not
            // include it.
            seriesSelector1.clearPhantom();
            seriesSelector1.UpdateList();

            // Need to always update radar in case filter removes stroke
            base.OnNewStroke(stroke);
        }

        private void UpdateGUIFromStroke()
        {
            // With no stroke, the note button and the checkbox are disabled. Checked is forced to
            // false, which the null check in chkInStat_checkChanged keeps from being saved.
            if (currentStroke == null)
            {
                btnEditStrokeComment.BText = "...";
                btnEditStrokeComment.Enabled = false;
                chkInStat.Enabled = false;
                chkInStat.Checked = false;

                return;
            }

            // The note text is read through a cast of StrokeConditionsGolf to Conditions, so this
            // line needs that runtime type.
            btnEditStrokeComment.Enabled = true;
            // Only an empty note shows "..."; any other value, null included, shows "..".
            if (((GALVOTIX.SyvaTro.Data.Conditions.Conditions)currentStroke.StrokeConditionsGolf).DataNote == string.Empty)
                btnEditStrokeComment.BText = "...";
            else
                btnEditStrokeComment.BText = "..";

            // Update <stat> checkbox
            chkInStat.Enabled = true;
            // Setting Checked can raise CheckChanged. Because the value now equals the stroke's
            // flag, chkInStat_checkChanged does not call Persist.
            chkInStat.Checked = currentStroke.StrokeConditions.UseInStatistics;
            

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// components is disposed only when disposing is true and the field is set, and the base
        /// form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the 1024x768 form. The side view fills the top 384 pixels and the top view the
        /// lower 384, with the goal view at (0, 100), 1024x575, overlapping both. The field rows
        /// and the page buttons P1 and P2 are children of the top view and share the spot (740,
        /// 337), while STAT, SETUP, VIEW and the series selector are children of the side view.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiveFootball));
            this.trajectoryView_top = new GALVOTIX.Graphics.Controls.TrajectoryView();
            this.comboField_HeightScoring = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_SideScoring = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_LaunchSpin = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_HorizLaunch = new GALVOTIX.Graphics.Controls.ComboField();
            this.btnStop = new GALVOTIX.Graphics.Controls.Button();
            this.comboField_BallSpeed = new GALVOTIX.Graphics.Controls.ComboField();
            this.btnEditStrokeComment = new GALVOTIX.Graphics.Controls.Button();
            this.chkInStat = new GALVOTIX.Graphics.Controls.CheckBox();
            this.comboField_VertScoring = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_LengthScoring = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_TimeScoring = new GALVOTIX.Graphics.Controls.ComboField();
            this.buttonEND = new GALVOTIX.Graphics.Controls.Button();
            this.comboField_HorizScoring = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_MaxHeight = new GALVOTIX.Graphics.Controls.ComboField();
            this.radarState1 = new GALVOTIX.Graphics.Controls.RadarState();
            this.buttonPage2 = new GALVOTIX.Graphics.Controls.Button();
            this.buttonPage1 = new GALVOTIX.Graphics.Controls.Button();
            this.comboField_VertLaunch = new GALVOTIX.Graphics.Controls.ComboField();
            this.comboField_Swerve = new GALVOTIX.Graphics.Controls.ComboField();
            this.footballGoalView1 = new GALVOTIX.Graphics.Controls.FootballGoalView();
            this.trajectoryView_side = new GALVOTIX.Graphics.Controls.TrajectoryView();
            this.buttonSTAT = new GALVOTIX.Graphics.Controls.Button();
            this.buttonSETUP = new GALVOTIX.Graphics.Controls.Button();
            this.btnView = new GALVOTIX.Graphics.Controls.Button();
            this.seriesSelector1 = new GALVOTIX.Graphics.Controls.SeriesSelector2();
            this.trajectoryView_top.SuspendLayout();
            this.trajectoryView_side.SuspendLayout();
            this.SuspendLayout();
            // 
            // trajectoryView_top
            // 
            this.trajectoryView_top.AllowNormalizedText = true;
            this.trajectoryView_top.AutoResize = false;
            this.trajectoryView_top.AutoUpdate = true;
            this.trajectoryView_top.BackColor = System.Drawing.Color.ForestGreen;
            this.trajectoryView_top.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.trajectoryView_top.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.trajectoryView_top.Controls.Add(this.comboField_HeightScoring);
            this.trajectoryView_top.Controls.Add(this.comboField_SideScoring);
            this.trajectoryView_top.Controls.Add(this.comboField_LaunchSpin);
            this.trajectoryView_top.Controls.Add(this.comboField_HorizLaunch);
            this.trajectoryView_top.Controls.Add(this.btnStop);
            this.trajectoryView_top.Controls.Add(this.comboField_BallSpeed);
            this.trajectoryView_top.Controls.Add(this.btnEditStrokeComment);
            this.trajectoryView_top.Controls.Add(this.chkInStat);
            this.trajectoryView_top.Controls.Add(this.comboField_VertScoring);
            this.trajectoryView_top.Controls.Add(this.comboField_LengthScoring);
            this.trajectoryView_top.Controls.Add(this.comboField_TimeScoring);
            this.trajectoryView_top.Controls.Add(this.buttonEND);
            this.trajectoryView_top.Controls.Add(this.comboField_HorizScoring);
            this.trajectoryView_top.Controls.Add(this.comboField_MaxHeight);
            this.trajectoryView_top.Controls.Add(this.radarState1);
            this.trajectoryView_top.Controls.Add(this.buttonPage2);
            this.trajectoryView_top.Controls.Add(this.buttonPage1);
            this.trajectoryView_top.Controls.Add(this.comboField_VertLaunch);
            this.trajectoryView_top.Controls.Add(this.comboField_Swerve);
            this.trajectoryView_top.CourseHole = null;
            this.trajectoryView_top.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.trajectoryView_top.GridMaxHeight = 80;
            this.trajectoryView_top.GridMaxWidth = 300;
            this.trajectoryView_top.Hidden = false;
            this.trajectoryView_top.LastStroke = null;
            this.trajectoryView_top.Location = new System.Drawing.Point(0, 384);
            this.trajectoryView_top.MouseShow = true;
            this.trajectoryView_top.Name = "trajectoryView_top";
            this.trajectoryView_top.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.trajectoryView_top.ObjectGroup = null;
            this.trajectoryView_top.ObjectIsArrangeable = false;
            this.trajectoryView_top.ObjectIsHidden = false;
            this.trajectoryView_top.ObjectIsScalable = false;
            this.trajectoryView_top.ObjectOrder = 0;
            this.trajectoryView_top.ShowAverage = false;
            this.trajectoryView_top.ShowBallDispersion = true;
            this.trajectoryView_top.ShowLiveData = true;
            this.trajectoryView_top.ShowOnlyLatestBallDispersion = false;
            this.trajectoryView_top.ShowOnlyLatestTrajectory = true;
            this.trajectoryView_top.ShowTrajectoryDispersion = false;
            this.trajectoryView_top.ShowTrajectoryID = "";
            this.trajectoryView_top.Size = new System.Drawing.Size(1024, 384);
            this.trajectoryView_top.TabIndex = 1;
            this.trajectoryView_top.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Center;
            this.trajectoryView_top.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.ForFrontOrFromView;
            this.trajectoryView_top.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.AxesAndNumbers;
            this.trajectoryView_top.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.MultiLine;
            this.trajectoryView_top.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.TrueTopView;
            this.trajectoryView_top.UnitMetrics = GALVOTIX.Data.UnitMetrics.Meters;
            // 
            // comboField_HeightScoring
            // 
            this.comboField_HeightScoring.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_HeightScoring.AutoResize = false;
            this.comboField_HeightScoring.AutoUpdate = true;
            this.comboField_HeightScoring.BackColor = System.Drawing.Color.Transparent;
            this.comboField_HeightScoring.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_HeightScoring.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.comboField_HeightScoring.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_HeightScoring.ControlSpeechEnable = true;
            this.comboField_HeightScoring.DataValue = 0;
            this.comboField_HeightScoring.DataValueAdditional = 1000;
            this.comboField_HeightScoring.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_HeightScoring.Hidden = false;
            this.comboField_HeightScoring.Location = new System.Drawing.Point(611, 292);
            this.comboField_HeightScoring.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_HeightScoring.MouseShow = true;
            this.comboField_HeightScoring.Name = "comboField_HeightScoring";
            this.comboField_HeightScoring.NumberFormatting = GALVOTIX.Data.NumberFormatting.Number_1;
            this.comboField_HeightScoring.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboField_HeightScoring.ObjectGroup = null;
            this.comboField_HeightScoring.ObjectIsArrangeable = false;
            this.comboField_HeightScoring.ObjectIsHidden = false;
            this.comboField_HeightScoring.ObjectIsScalable = false;
            this.comboField_HeightScoring.ObjectOrder = 0;
            this.comboField_HeightScoring.QuickUnitChangeEnable = false;
            this.comboField_HeightScoring.ShowAdditionalData = false;
            this.comboField_HeightScoring.ShowData = true;
            this.comboField_HeightScoring.ShowQualityIndicator = false;
            this.comboField_HeightScoring.Size = new System.Drawing.Size(120, 90);
            this.comboField_HeightScoring.SpeechOrder = 6;
            this.comboField_HeightScoring.SpeechTitle = "HEIGHT";
            this.comboField_HeightScoring.SystemSpeechEnable = true;
            this.comboField_HeightScoring.TabIndex = 22;
            this.comboField_HeightScoring.Title = "HEIGHT";
            this.comboField_HeightScoring.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_HeightScoring.unitMetrics = GALVOTIX.Data.UnitMetrics.Meters;
            this.comboField_HeightScoring.UnitType = GALVOTIX.Data.UnitType.LengthMedium;
            // 
            // comboField_SideScoring
            // 
            this.comboField_SideScoring.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_SideScoring.AutoResize = false;
            this.comboField_SideScoring.AutoUpdate = true;
            this.comboField_SideScoring.BackColor = System.Drawing.Color.Transparent;
            this.comboField_SideScoring.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_SideScoring.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.comboField_SideScoring.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_SideScoring.ControlSpeechEnable = true;
            this.comboField_SideScoring.DataValue = 0;
            this.comboField_SideScoring.DataValueAdditional = 1000;
            this.comboField_SideScoring.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_SideScoring.Hidden = false;
            this.comboField_SideScoring.Location = new System.Drawing.Point(489, 292);
            this.comboField_SideScoring.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_SideScoring.MouseShow = true;
            this.comboField_SideScoring.Name = "comboField_SideScoring";
            this.comboField_SideScoring.NumberFormatting = GALVOTIX.Data.NumberFormatting.Number_2;
            this.comboField_SideScoring.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboField_SideScoring.ObjectGroup = null;
            this.comboField_SideScoring.ObjectIsArrangeable = false;
            this.comboField_SideScoring.ObjectIsHidden = false;
            this.comboField_SideScoring.ObjectIsScalable = false;
            this.comboField_SideScoring.ObjectOrder = 0;
            this.comboField_SideScoring.QuickUnitChangeEnable = false;
            this.comboField_SideScoring.ShowAdditionalData = false;
            this.comboField_SideScoring.ShowData = true;
            this.comboField_SideScoring.ShowQualityIndicator = false;
            this.comboField_SideScoring.Size = new System.Drawing.Size(120, 90);
            this.comboField_SideScoring.SpeechOrder = 5;
            this.comboField_SideScoring.SpeechTitle = "SIDE";
            this.comboField_SideScoring.SystemSpeechEnable = true;
            this.comboField_SideScoring.TabIndex = 27;
            this.comboField_SideScoring.Title = "SIDE";
            this.comboField_SideScoring.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_SideScoring.unitMetrics = GALVOTIX.Data.UnitMetrics.Meters;
            this.comboField_SideScoring.UnitType = GALVOTIX.Data.UnitType.LengthMedium;
            // 
            // comboField_LaunchSpin
            // 
            this.comboField_LaunchSpin.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_LaunchSpin.AutoResize = false;
            this.comboField_LaunchSpin.AutoUpdate = true;
            this.comboField_LaunchSpin.BackColor = System.Drawing.Color.Transparent;
            this.comboField_LaunchSpin.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_LaunchSpin.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.comboField_LaunchSpin.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_LaunchSpin.ControlSpeechEnable = true;
            this.comboField_LaunchSpin.DataValue = 0;
            this.comboField_LaunchSpin.DataValueAdditional = 1000;
            this.comboField_LaunchSpin.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_LaunchSpin.Hidden = false;
            this.comboField_LaunchSpin.Location = new System.Drawing.Point(367, 292);
            this.comboField_LaunchSpin.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_LaunchSpin.MouseShow = true;
            this.comboField_LaunchSpin.Name = "comboField_LaunchSpin";
            this.comboField_LaunchSpin.NumberFormatting = GALVOTIX.Data.NumberFormatting.Number_1;
            this.comboField_LaunchSpin.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboField_LaunchSpin.ObjectGroup = null;
            this.comboField_LaunchSpin.ObjectIsArrangeable = false;
            this.comboField_LaunchSpin.ObjectIsHidden = false;
            this.comboField_LaunchSpin.ObjectIsScalable = false;
            this.comboField_LaunchSpin.ObjectOrder = 0;
            this.comboField_LaunchSpin.QuickUnitChangeEnable = false;
            this.comboField_LaunchSpin.ShowAdditionalData = false;
            this.comboField_LaunchSpin.ShowData = true;
            this.comboField_LaunchSpin.ShowQualityIndicator = false;
            this.comboField_LaunchSpin.Size = new System.Drawing.Size(120, 90);
            this.comboField_LaunchSpin.SpeechOrder = 4;
            this.comboField_LaunchSpin.SpeechTitle = "LAUNCH SPIN";
            this.comboField_LaunchSpin.SystemSpeechEnable = true;
            this.comboField_LaunchSpin.TabIndex = 23;
            this.comboField_LaunchSpin.Title = "LAUNCH SPIN";
            this.comboField_LaunchSpin.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_LaunchSpin.unitMetrics = GALVOTIX.Data.UnitMetrics.RevPerSec;
            this.comboField_LaunchSpin.UnitType = GALVOTIX.Data.UnitType.Spin;
            // 
            // comboField_HorizLaunch
            // 
            this.comboField_HorizLaunch.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_HorizLaunch.AutoResize = false;
            this.comboField_HorizLaunch.AutoUpdate = true;
            this.comboField_HorizLaunch.BackColor = System.Drawing.Color.Transparent;
            this.comboField_HorizLaunch.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_HorizLaunch.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.comboField_HorizLaunch.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_HorizLaunch.ControlSpeechEnable = true;
            this.comboField_HorizLaunch.DataValue = 0;
            this.comboField_HorizLaunch.DataValueAdditional = 1000;
            this.comboField_HorizLaunch.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_HorizLaunch.Hidden = false;
            this.comboField_HorizLaunch.Location = new System.Drawing.Point(245, 292);
            this.comboField_HorizLaunch.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_HorizLaunch.MouseShow = true;
            this.comboField_HorizLaunch.Name = "comboField_HorizLaunch";
            this.comboField_HorizLaunch.NumberFormatting = GALVOTIX.Data.NumberFormatting.Number_1;
            this.comboField_HorizLaunch.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboField_HorizLaunch.ObjectGroup = null;
            this.comboField_HorizLaunch.ObjectIsArrangeable = false;
            this.comboField_HorizLaunch.ObjectIsHidden = false;
            this.comboField_HorizLaunch.ObjectIsScalable = false;
            this.comboField_HorizLaunch.ObjectOrder = 0;
            this.comboField_HorizLaunch.QuickUnitChangeEnable = false;
            this.comboField_HorizLaunch.ShowAdditionalData = false;
            this.comboField_HorizLaunch.ShowData = true;
            this.comboField_HorizLaunch.ShowQualityIndicator = false;
            this.comboField_HorizLaunch.Size = new System.Drawing.Size(120, 90);
            this.comboField_HorizLaunch.SpeechOrder = 3;
            this.comboField_HorizLaunch.SpeechTitle = "HORIZONTAL LAUNCH ANGLE";
            this.comboField_HorizLaunch.SystemSpeechEnable = true;
            this.comboField_HorizLaunch.TabIndex = 24;
            this.comboField_HorizLaunch.Title = "HORZ LAUNCH";
            this.comboField_HorizLaunch.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_HorizLaunch.unitMetrics = GALVOTIX.Data.UnitMetrics.Degrees;
            this.comboField_HorizLaunch.UnitType = GALVOTIX.Data.UnitType.Angle;
            // 
            // btnStop
            // 
            this.btnStop.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStop.AutoResize = false;
            this.btnStop.AutoUpdate = true;
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnStop.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.btnStop.BText = "STOP";
            this.btnStop.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnStop.Hidden = false;
            this.btnStop.Highlight = false;
            this.btnStop.Location = new System.Drawing.Point(950, 304);
            this.btnStop.MouseShow = true;
            this.btnStop.Name = "btnStop";
            this.btnStop.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStop.ObjectGroup = null;
            this.btnStop.ObjectIsArrangeable = false;
            this.btnStop.ObjectIsHidden = false;
            this.btnStop.ObjectIsScalable = false;
            this.btnStop.ObjectOrder = 0;
            this.btnStop.Size = new System.Drawing.Size(71, 27);
            this.btnStop.TabIndex = 4;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // comboField_BallSpeed
            // 
            this.comboField_BallSpeed.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_BallSpeed.AutoResize = false;
            this.comboField_BallSpeed.AutoUpdate = true;
            this.comboField_BallSpeed.BackColor = System.Drawing.Color.Transparent;
            this.comboField_BallSpeed.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_BallSpeed.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.comboField_BallSpeed.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_BallSpeed.ControlSpeechEnable = true;
            this.comboField_BallSpeed.DataValue = 0;
            this.comboField_BallSpeed.DataValueAdditional = 1000;
            this.comboField_BallSpeed.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_BallSpeed.Hidden = false;
            this.comboField_BallSpeed.Location = new System.Drawing.Point(1, 292);
            this.comboField_BallSpeed.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_BallSpeed.MouseShow = true;
            this.comboField_BallSpeed.Name = "comboField_BallSpeed";
            this.comboField_BallSpeed.NumberFormatting = GALVOTIX.Data.NumberFormatting.Number_0;
            this.comboField_BallSpeed.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboField_BallSpeed.ObjectGroup = null;
            this.comboField_BallSpeed.ObjectIsArrangeable = false;
            this.comboField_BallSpeed.ObjectIsHidden = false;
            this.comboField_BallSpeed.ObjectIsScalable = false;
            this.comboField_BallSpeed.ObjectOrder = 0;
            this.comboField_BallSpeed.QuickUnitChangeEnable = false;
            this.comboField_BallSpeed.ShowAdditionalData = false;
            this.comboField_BallSpeed.ShowData = true;
            this.comboField_BallSpeed.ShowQualityIndicator = false;
            this.comboField_BallSpeed.Size = new System.Drawing.Size(120, 90);
            this.comboField_BallSpeed.SpeechOrder = 1;
            this.comboField_BallSpeed.SpeechTitle = "BALL SPEED";
            this.comboField_BallSpeed.SystemSpeechEnable = true;
            this.comboField_BallSpeed.TabIndex = 20;
            this.comboField_BallSpeed.Title = "BALL SPEED";
            this.comboField_BallSpeed.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_BallSpeed.unitMetrics = GALVOTIX.Data.UnitMetrics.Mph;
            this.comboField_BallSpeed.UnitType = GALVOTIX.Data.UnitType.Speed;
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
            this.btnEditStrokeComment.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEditStrokeComment.Hidden = false;
            this.btnEditStrokeComment.Highlight = false;
            this.btnEditStrokeComment.Location = new System.Drawing.Point(796, 337);
            this.btnEditStrokeComment.MouseShow = true;
            this.btnEditStrokeComment.Name = "btnEditStrokeComment";
            this.btnEditStrokeComment.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditStrokeComment.ObjectGroup = null;
            this.btnEditStrokeComment.ObjectIsArrangeable = false;
            this.btnEditStrokeComment.ObjectIsHidden = false;
            this.btnEditStrokeComment.ObjectIsScalable = false;
            this.btnEditStrokeComment.ObjectOrder = 0;
            this.btnEditStrokeComment.Size = new System.Drawing.Size(45, 45);
            this.btnEditStrokeComment.TabIndex = 35;
            this.btnEditStrokeComment.Click += new System.EventHandler(this.btnEditStrokeComment_Click);
            // 
            // chkInStat
            // 
            this.chkInStat.AutoResize = false;
            this.chkInStat.AutoUpdate = true;
            this.chkInStat.BackColor = System.Drawing.Color.Transparent;
            this.chkInStat.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkInStat.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.chkInStat.Checked = true;
            this.chkInStat.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkInStat.Hidden = false;
            this.chkInStat.ID = "";
            this.chkInStat.Location = new System.Drawing.Point(847, 337);
            this.chkInStat.MouseShow = true;
            this.chkInStat.Name = "chkInStat";
            this.chkInStat.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkInStat.ObjectGroup = null;
            this.chkInStat.ObjectIsArrangeable = false;
            this.chkInStat.ObjectIsHidden = false;
            this.chkInStat.ObjectIsScalable = false;
            this.chkInStat.ObjectOrder = 0;
            this.chkInStat.Size = new System.Drawing.Size(45, 45);
            this.chkInStat.TabIndex = 33;
            this.chkInStat.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkInStat_checkChanged);
            // 
            // comboField_VertScoring
            // 
            this.comboField_VertScoring.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_VertScoring.AutoResize = false;
            this.comboField_VertScoring.AutoUpdate = true;
            this.comboField_VertScoring.BackColor = System.Drawing.Color.Transparent;
            this.comboField_VertScoring.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_VertScoring.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.comboField_VertScoring.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_VertScoring.ControlSpeechEnable = true;
            this.comboField_VertScoring.DataValue = 0;
            this.comboField_VertScoring.DataValueAdditional = 1000;
            this.comboField_VertScoring.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_VertScoring.Hidden = false;
            this.comboField_VertScoring.Location = new System.Drawing.Point(245, 196);
            this.comboField_VertScoring.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_VertScoring.MouseShow = true;
            this.comboField_VertScoring.Name = "comboField_VertScoring";
            this.comboField_VertScoring.NumberFormatting = GALVOTIX.Data.NumberFormatting.Number_1;
            this.comboField_VertScoring.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboField_VertScoring.ObjectGroup = null;
            this.comboField_VertScoring.ObjectIsArrangeable = false;
            this.comboField_VertScoring.ObjectIsHidden = false;
            this.comboField_VertScoring.ObjectIsScalable = false;
            this.comboField_VertScoring.ObjectOrder = 0;
            this.comboField_VertScoring.QuickUnitChangeEnable = false;
            this.comboField_VertScoring.ShowAdditionalData = false;
            this.comboField_VertScoring.ShowData = true;
            this.comboField_VertScoring.ShowQualityIndicator = false;
            this.comboField_VertScoring.Size = new System.Drawing.Size(120, 90);
            this.comboField_VertScoring.SpeechOrder = 9;
            this.comboField_VertScoring.SpeechTitle = "VERTICAL SCORE ANGLE";
            this.comboField_VertScoring.SystemSpeechEnable = true;
            this.comboField_VertScoring.TabIndex = 29;
            this.comboField_VertScoring.Title = "VERT SCORE";
            this.comboField_VertScoring.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_VertScoring.unitMetrics = GALVOTIX.Data.UnitMetrics.Degrees;
            this.comboField_VertScoring.UnitType = GALVOTIX.Data.UnitType.Angle;
            // 
            // comboField_LengthScoring
            // 
            this.comboField_LengthScoring.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_LengthScoring.AutoResize = false;
            this.comboField_LengthScoring.AutoUpdate = true;
            this.comboField_LengthScoring.BackColor = System.Drawing.Color.Transparent;
            this.comboField_LengthScoring.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_LengthScoring.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.comboField_LengthScoring.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_LengthScoring.ControlSpeechEnable = true;
            this.comboField_LengthScoring.DataValue = 0;
            this.comboField_LengthScoring.DataValueAdditional = 1000;
            this.comboField_LengthScoring.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_LengthScoring.Hidden = false;
            this.comboField_LengthScoring.Location = new System.Drawing.Point(489, 196);
            this.comboField_LengthScoring.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_LengthScoring.MouseShow = true;
            this.comboField_LengthScoring.Name = "comboField_LengthScoring";
            this.comboField_LengthScoring.NumberFormatting = GALVOTIX.Data.NumberFormatting.Number_1;
            this.comboField_LengthScoring.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboField_LengthScoring.ObjectGroup = null;
            this.comboField_LengthScoring.ObjectIsArrangeable = false;
            this.comboField_LengthScoring.ObjectIsHidden = false;
            this.comboField_LengthScoring.ObjectIsScalable = false;
            this.comboField_LengthScoring.ObjectOrder = 0;
            this.comboField_LengthScoring.QuickUnitChangeEnable = false;
            this.comboField_LengthScoring.ShowAdditionalData = false;
            this.comboField_LengthScoring.ShowData = true;
            this.comboField_LengthScoring.ShowQualityIndicator = false;
            this.comboField_LengthScoring.Size = new System.Drawing.Size(120, 90);
            this.comboField_LengthScoring.SpeechOrder = 11;
            this.comboField_LengthScoring.SpeechTitle = "LENGTH";
            this.comboField_LengthScoring.SystemSpeechEnable = true;
            this.comboField_LengthScoring.TabIndex = 25;
            this.comboField_LengthScoring.Title = "LENGTH";
            this.comboField_LengthScoring.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_LengthScoring.unitMetrics = GALVOTIX.Data.UnitMetrics.Meters;
            this.comboField_LengthScoring.UnitType = GALVOTIX.Data.UnitType.LengthMedium;
            // 
            // comboField_TimeScoring
            // 
            this.comboField_TimeScoring.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_TimeScoring.AutoResize = false;
            this.comboField_TimeScoring.AutoUpdate = true;
            this.comboField_TimeScoring.BackColor = System.Drawing.Color.Transparent;
            this.comboField_TimeScoring.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_TimeScoring.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.comboField_TimeScoring.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_TimeScoring.ControlSpeechEnable = true;
            this.comboField_TimeScoring.DataValue = 0;
            this.comboField_TimeScoring.DataValueAdditional = 1000;
            this.comboField_TimeScoring.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_TimeScoring.Hidden = false;
            this.comboField_TimeScoring.Location = new System.Drawing.Point(611, 196);
            this.comboField_TimeScoring.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_TimeScoring.MouseShow = true;
            this.comboField_TimeScoring.Name = "comboField_TimeScoring";
            this.comboField_TimeScoring.NumberFormatting = GALVOTIX.Data.NumberFormatting.Number_1;
            this.comboField_TimeScoring.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboField_TimeScoring.ObjectGroup = null;
            this.comboField_TimeScoring.ObjectIsArrangeable = false;
            this.comboField_TimeScoring.ObjectIsHidden = false;
            this.comboField_TimeScoring.ObjectIsScalable = false;
            this.comboField_TimeScoring.ObjectOrder = 0;
            this.comboField_TimeScoring.QuickUnitChangeEnable = false;
            this.comboField_TimeScoring.ShowAdditionalData = false;
            this.comboField_TimeScoring.ShowData = true;
            this.comboField_TimeScoring.ShowQualityIndicator = false;
            this.comboField_TimeScoring.Size = new System.Drawing.Size(120, 90);
            this.comboField_TimeScoring.SpeechOrder = 12;
            this.comboField_TimeScoring.SpeechTitle = "TIME SCORE";
            this.comboField_TimeScoring.SystemSpeechEnable = true;
            this.comboField_TimeScoring.TabIndex = 30;
            this.comboField_TimeScoring.Title = "TIME SCORE";
            this.comboField_TimeScoring.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_TimeScoring.unitMetrics = GALVOTIX.Data.UnitMetrics.Duration;
            this.comboField_TimeScoring.UnitType = GALVOTIX.Data.UnitType.Time;
            // 
            // buttonEND
            // 
            this.buttonEND.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonEND.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonEND.AutoResize = false;
            this.buttonEND.AutoUpdate = true;
            this.buttonEND.BackColor = System.Drawing.Color.Transparent;
            this.buttonEND.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.buttonEND.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.buttonEND.BText = "END";
            this.buttonEND.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonEND.Hidden = false;
            this.buttonEND.Highlight = false;
            this.buttonEND.Location = new System.Drawing.Point(898, 337);
            this.buttonEND.MouseShow = true;
            this.buttonEND.Name = "buttonEND";
            this.buttonEND.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonEND.ObjectGroup = null;
            this.buttonEND.ObjectIsArrangeable = false;
            this.buttonEND.ObjectIsHidden = false;
            this.buttonEND.ObjectIsScalable = false;
            this.buttonEND.ObjectOrder = 0;
            this.buttonEND.Size = new System.Drawing.Size(125, 45);
            this.buttonEND.TabIndex = 34;
            this.buttonEND.Click += new System.EventHandler(this.buttonEND_Click);
            // 
            // comboField_HorizScoring
            // 
            this.comboField_HorizScoring.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_HorizScoring.AutoResize = false;
            this.comboField_HorizScoring.AutoUpdate = true;
            this.comboField_HorizScoring.BackColor = System.Drawing.Color.Transparent;
            this.comboField_HorizScoring.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_HorizScoring.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.comboField_HorizScoring.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_HorizScoring.ControlSpeechEnable = true;
            this.comboField_HorizScoring.DataValue = 0;
            this.comboField_HorizScoring.DataValueAdditional = 1000;
            this.comboField_HorizScoring.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_HorizScoring.Hidden = false;
            this.comboField_HorizScoring.Location = new System.Drawing.Point(367, 196);
            this.comboField_HorizScoring.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_HorizScoring.MouseShow = true;
            this.comboField_HorizScoring.Name = "comboField_HorizScoring";
            this.comboField_HorizScoring.NumberFormatting = GALVOTIX.Data.NumberFormatting.Number_1;
            this.comboField_HorizScoring.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboField_HorizScoring.ObjectGroup = null;
            this.comboField_HorizScoring.ObjectIsArrangeable = false;
            this.comboField_HorizScoring.ObjectIsHidden = false;
            this.comboField_HorizScoring.ObjectIsScalable = false;
            this.comboField_HorizScoring.ObjectOrder = 0;
            this.comboField_HorizScoring.QuickUnitChangeEnable = false;
            this.comboField_HorizScoring.ShowAdditionalData = false;
            this.comboField_HorizScoring.ShowData = true;
            this.comboField_HorizScoring.ShowQualityIndicator = false;
            this.comboField_HorizScoring.Size = new System.Drawing.Size(120, 90);
            this.comboField_HorizScoring.SpeechOrder = 10;
            this.comboField_HorizScoring.SpeechTitle = "HORIZONTAL SCORE ANGLE";
            this.comboField_HorizScoring.SystemSpeechEnable = true;
            this.comboField_HorizScoring.TabIndex = 28;
            this.comboField_HorizScoring.Title = "HORZ SCORE";
            this.comboField_HorizScoring.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_HorizScoring.unitMetrics = GALVOTIX.Data.UnitMetrics.Degrees;
            this.comboField_HorizScoring.UnitType = GALVOTIX.Data.UnitType.Angle;
            // 
            // comboField_MaxHeight
            // 
            this.comboField_MaxHeight.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_MaxHeight.AutoResize = false;
            this.comboField_MaxHeight.AutoUpdate = true;
            this.comboField_MaxHeight.BackColor = System.Drawing.Color.Transparent;
            this.comboField_MaxHeight.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_MaxHeight.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.comboField_MaxHeight.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_MaxHeight.ControlSpeechEnable = true;
            this.comboField_MaxHeight.DataValue = 0;
            this.comboField_MaxHeight.DataValueAdditional = 1000;
            this.comboField_MaxHeight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboField_MaxHeight.Hidden = false;
            this.comboField_MaxHeight.Location = new System.Drawing.Point(1, 196);
            this.comboField_MaxHeight.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_MaxHeight.MouseShow = true;
            this.comboField_MaxHeight.Name = "comboField_MaxHeight";
            this.comboField_MaxHeight.NumberFormatting = GALVOTIX.Data.NumberFormatting.Number_1;
            this.comboField_MaxHeight.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboField_MaxHeight.ObjectGroup = null;
            this.comboField_MaxHeight.ObjectIsArrangeable = false;
            this.comboField_MaxHeight.ObjectIsHidden = false;
            this.comboField_MaxHeight.ObjectIsScalable = false;
            this.comboField_MaxHeight.ObjectOrder = 0;
            this.comboField_MaxHeight.QuickUnitChangeEnable = false;
            this.comboField_MaxHeight.ShowAdditionalData = false;
            this.comboField_MaxHeight.ShowData = true;
            this.comboField_MaxHeight.ShowQualityIndicator = false;
            this.comboField_MaxHeight.Size = new System.Drawing.Size(120, 90);
            this.comboField_MaxHeight.SpeechOrder = 7;
            this.comboField_MaxHeight.SpeechTitle = "MAXIMUM HEIGHT";
            this.comboField_MaxHeight.SystemSpeechEnable = true;
            this.comboField_MaxHeight.TabIndex = 26;
            this.comboField_MaxHeight.Title = "MAX HEIGHT";
            this.comboField_MaxHeight.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_MaxHeight.unitMetrics = GALVOTIX.Data.UnitMetrics.Meters;
            this.comboField_MaxHeight.UnitType = GALVOTIX.Data.UnitType.LengthMedium;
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
            this.radarState1.Location = new System.Drawing.Point(0, 0);
            this.radarState1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.radarState1.MouseShow = true;
            this.radarState1.Name = "radarState1";
            this.radarState1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radarState1.ObjectGroup = null;
            this.radarState1.ObjectIsArrangeable = false;
            this.radarState1.ObjectIsHidden = false;
            this.radarState1.ObjectIsScalable = false;
            this.radarState1.ObjectOrder = 0;
            this.radarState1.Size = new System.Drawing.Size(1024, 75);
            this.radarState1.TabIndex = 7;
            // 
            // buttonPage2
            // 
            this.buttonPage2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonPage2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonPage2.AutoResize = false;
            this.buttonPage2.AutoUpdate = true;
            this.buttonPage2.BackColor = System.Drawing.Color.Transparent;
            this.buttonPage2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.buttonPage2.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.buttonPage2.BText = "P2";
            this.buttonPage2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonPage2.Hidden = false;
            this.buttonPage2.Highlight = false;
            this.buttonPage2.Location = new System.Drawing.Point(740, 337);
            this.buttonPage2.MouseShow = true;
            this.buttonPage2.Name = "buttonPage2";
            this.buttonPage2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonPage2.ObjectGroup = null;
            this.buttonPage2.ObjectIsArrangeable = false;
            this.buttonPage2.ObjectIsHidden = false;
            this.buttonPage2.ObjectIsScalable = false;
            this.buttonPage2.ObjectOrder = 0;
            this.buttonPage2.Size = new System.Drawing.Size(45, 45);
            this.buttonPage2.TabIndex = 31;
            this.buttonPage2.Click += new System.EventHandler(this.buttonPage2_Click);
            // 
            // buttonPage1
            // 
            this.buttonPage1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonPage1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonPage1.AutoResize = false;
            this.buttonPage1.AutoUpdate = true;
            this.buttonPage1.BackColor = System.Drawing.Color.Transparent;
            this.buttonPage1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.buttonPage1.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.buttonPage1.BText = "P1";
            this.buttonPage1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonPage1.Hidden = false;
            this.buttonPage1.Highlight = false;
            this.buttonPage1.Location = new System.Drawing.Point(740, 337);
            this.buttonPage1.MouseShow = true;
            this.buttonPage1.Name = "buttonPage1";
            this.buttonPage1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonPage1.ObjectGroup = null;
            this.buttonPage1.ObjectIsArrangeable = false;
            this.buttonPage1.ObjectIsHidden = false;
            this.buttonPage1.ObjectIsScalable = false;
            this.buttonPage1.ObjectOrder = 0;
            this.buttonPage1.Size = new System.Drawing.Size(45, 45);
            this.buttonPage1.TabIndex = 32;
            this.buttonPage1.Click += new System.EventHandler(this.buttonPage1_Click);
            // 
            // comboField_VertLaunch
            // 
            this.comboField_VertLaunch.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_VertLaunch.AutoResize = false;
            this.comboField_VertLaunch.AutoUpdate = true;
            this.comboField_VertLaunch.BackColor = System.Drawing.Color.Transparent;
            this.comboField_VertLaunch.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_VertLaunch.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.comboField_VertLaunch.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_VertLaunch.ControlSpeechEnable = true;
            this.comboField_VertLaunch.DataValue = 0;
            this.comboField_VertLaunch.DataValueAdditional = 1000;
            this.comboField_VertLaunch.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_VertLaunch.Hidden = false;
            this.comboField_VertLaunch.Location = new System.Drawing.Point(123, 292);
            this.comboField_VertLaunch.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_VertLaunch.MouseShow = true;
            this.comboField_VertLaunch.Name = "comboField_VertLaunch";
            this.comboField_VertLaunch.NumberFormatting = GALVOTIX.Data.NumberFormatting.Number_1;
            this.comboField_VertLaunch.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboField_VertLaunch.ObjectGroup = null;
            this.comboField_VertLaunch.ObjectIsArrangeable = false;
            this.comboField_VertLaunch.ObjectIsHidden = false;
            this.comboField_VertLaunch.ObjectIsScalable = false;
            this.comboField_VertLaunch.ObjectOrder = 0;
            this.comboField_VertLaunch.QuickUnitChangeEnable = false;
            this.comboField_VertLaunch.ShowAdditionalData = false;
            this.comboField_VertLaunch.ShowData = true;
            this.comboField_VertLaunch.ShowQualityIndicator = false;
            this.comboField_VertLaunch.Size = new System.Drawing.Size(120, 90);
            this.comboField_VertLaunch.SpeechOrder = 2;
            this.comboField_VertLaunch.SpeechTitle = "VERTICAL LAUNCH ANGLE";
            this.comboField_VertLaunch.SystemSpeechEnable = true;
            this.comboField_VertLaunch.TabIndex = 21;
            this.comboField_VertLaunch.Title = "VERT LAUNCH";
            this.comboField_VertLaunch.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_VertLaunch.unitMetrics = GALVOTIX.Data.UnitMetrics.Degrees;
            this.comboField_VertLaunch.UnitType = GALVOTIX.Data.UnitType.Angle;
            // 
            // comboField_Swerve
            // 
            this.comboField_Swerve.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.comboField_Swerve.AutoResize = false;
            this.comboField_Swerve.AutoUpdate = true;
            this.comboField_Swerve.BackColor = System.Drawing.Color.Transparent;
            this.comboField_Swerve.BorderInteriorColor = System.Drawing.Color.Black;
            this.comboField_Swerve.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.comboField_Swerve.ColorDataQualityIndicator = System.Drawing.Color.Green;
            this.comboField_Swerve.ControlSpeechEnable = true;
            this.comboField_Swerve.DataValue = 0;
            this.comboField_Swerve.DataValueAdditional = 1000;
            this.comboField_Swerve.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboField_Swerve.Hidden = false;
            this.comboField_Swerve.Location = new System.Drawing.Point(123, 196);
            this.comboField_Swerve.Metrics_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboField_Swerve.MouseShow = true;
            this.comboField_Swerve.Name = "comboField_Swerve";
            this.comboField_Swerve.NumberFormatting = GALVOTIX.Data.NumberFormatting.Number_1;
            this.comboField_Swerve.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboField_Swerve.ObjectGroup = null;
            this.comboField_Swerve.ObjectIsArrangeable = false;
            this.comboField_Swerve.ObjectIsHidden = false;
            this.comboField_Swerve.ObjectIsScalable = false;
            this.comboField_Swerve.ObjectOrder = 0;
            this.comboField_Swerve.QuickUnitChangeEnable = false;
            this.comboField_Swerve.ShowAdditionalData = false;
            this.comboField_Swerve.ShowData = true;
            this.comboField_Swerve.ShowQualityIndicator = false;
            this.comboField_Swerve.Size = new System.Drawing.Size(120, 90);
            this.comboField_Swerve.SpeechOrder = 8;
            this.comboField_Swerve.SpeechTitle = "SWERVE";
            this.comboField_Swerve.SystemSpeechEnable = true;
            this.comboField_Swerve.TabIndex = 19;
            this.comboField_Swerve.Title = "SWERVE";
            this.comboField_Swerve.Title_Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.comboField_Swerve.unitMetrics = GALVOTIX.Data.UnitMetrics.Meters;
            this.comboField_Swerve.UnitType = GALVOTIX.Data.UnitType.LengthMedium;
            // 
            // footballGoalView1
            // 
            this.footballGoalView1.AutoResize = false;
            this.footballGoalView1.AutoUpdate = true;
            this.footballGoalView1.BackColor = System.Drawing.Color.White;
            this.footballGoalView1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.footballGoalView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.footballGoalView1.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.footballGoalView1.EnableBlink = true;
            this.footballGoalView1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.footballGoalView1.GroundPadding = 100F;
            this.footballGoalView1.Hidden = false;
            this.footballGoalView1.Location = new System.Drawing.Point(0, 100);
            this.footballGoalView1.MouseShow = true;
            this.footballGoalView1.Name = "footballGoalView1";
            this.footballGoalView1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.footballGoalView1.ObjectGroup = null;
            this.footballGoalView1.ObjectIsArrangeable = false;
            this.footballGoalView1.ObjectIsHidden = false;
            this.footballGoalView1.ObjectIsScalable = false;
            this.footballGoalView1.ObjectOrder = 0;
            this.footballGoalView1.SidePadding = 50F;
            this.footballGoalView1.Size = new System.Drawing.Size(1024, 575);
            this.footballGoalView1.SkyPadding = 200F;
            this.footballGoalView1.TabIndex = 9;
            this.footballGoalView1.Load += new System.EventHandler(this.footballGoalView1_Load);
            // 
            // trajectoryView_side
            // 
            this.trajectoryView_side.AllowNormalizedText = true;
            this.trajectoryView_side.AutoResize = false;
            this.trajectoryView_side.AutoUpdate = true;
            this.trajectoryView_side.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.trajectoryView_side.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.trajectoryView_side.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.trajectoryView_side.Controls.Add(this.buttonSTAT);
            this.trajectoryView_side.Controls.Add(this.buttonSETUP);
            this.trajectoryView_side.Controls.Add(this.btnView);
            this.trajectoryView_side.Controls.Add(this.seriesSelector1);
            this.trajectoryView_side.CourseHole = null;
            this.trajectoryView_side.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.trajectoryView_side.GridMaxHeight = 80;
            this.trajectoryView_side.GridMaxWidth = 300;
            this.trajectoryView_side.Hidden = false;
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
            this.trajectoryView_side.TabIndex = 2;
            this.trajectoryView_side.TrajectoryAlignment = GALVOTIX.Data.TrajectoryAlignment.Center;
            this.trajectoryView_side.TrajectoryBallPosition = GALVOTIX.Data.TrajectoryBallPosition.ForFrontOrFromView;
            this.trajectoryView_side.TrajectoryGridType = GALVOTIX.Data.TrajectoryGridType.AxesAndNumbers;
            this.trajectoryView_side.TrajectoryMode = GALVOTIX.Data.TrajectoryMode2D.MultiLine;
            this.trajectoryView_side.TrajectoryPerspective = GALVOTIX.Data.TrajectoryPerspective.SideView;
            this.trajectoryView_side.UnitMetrics = GALVOTIX.Data.UnitMetrics.Meters;
            // 
            // buttonSTAT
            // 
            this.buttonSTAT.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonSTAT.AutoResize = false;
            this.buttonSTAT.AutoUpdate = true;
            this.buttonSTAT.BackColor = System.Drawing.Color.Transparent;
            this.buttonSTAT.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.buttonSTAT.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.buttonSTAT.BText = "STAT";
            this.buttonSTAT.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonSTAT.Hidden = false;
            this.buttonSTAT.Highlight = false;
            this.buttonSTAT.Location = new System.Drawing.Point(768, 3);
            this.buttonSTAT.MouseShow = true;
            this.buttonSTAT.Name = "buttonSTAT";
            this.buttonSTAT.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonSTAT.ObjectGroup = null;
            this.buttonSTAT.ObjectIsArrangeable = false;
            this.buttonSTAT.ObjectIsHidden = false;
            this.buttonSTAT.ObjectIsScalable = false;
            this.buttonSTAT.ObjectOrder = 0;
            this.buttonSTAT.Size = new System.Drawing.Size(125, 45);
            this.buttonSTAT.TabIndex = 9;
            this.buttonSTAT.Click += new System.EventHandler(this.buttonSTAT_Click);
            // 
            // buttonSETUP
            // 
            this.buttonSETUP.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonSETUP.AutoResize = false;
            this.buttonSETUP.AutoUpdate = true;
            this.buttonSETUP.BackColor = System.Drawing.Color.Transparent;
            this.buttonSETUP.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.buttonSETUP.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.buttonSETUP.BText = "SETUP";
            this.buttonSETUP.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonSETUP.Hidden = false;
            this.buttonSETUP.Highlight = false;
            this.buttonSETUP.Location = new System.Drawing.Point(896, 3);
            this.buttonSETUP.MouseShow = true;
            this.buttonSETUP.Name = "buttonSETUP";
            this.buttonSETUP.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonSETUP.ObjectGroup = null;
            this.buttonSETUP.ObjectIsArrangeable = false;
            this.buttonSETUP.ObjectIsHidden = false;
            this.buttonSETUP.ObjectIsScalable = false;
            this.buttonSETUP.ObjectOrder = 0;
            this.buttonSETUP.Size = new System.Drawing.Size(125, 45);
            this.buttonSETUP.TabIndex = 10;
            this.buttonSETUP.Click += new System.EventHandler(this.buttonSETUP_Click);
            // 
            // btnView
            // 
            this.btnView.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnView.AutoResize = false;
            this.btnView.AutoUpdate = true;
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnView.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.btnView.BText = "VIEW";
            this.btnView.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnView.Hidden = false;
            this.btnView.Highlight = false;
            this.btnView.Location = new System.Drawing.Point(637, 3);
            this.btnView.MouseShow = true;
            this.btnView.Name = "btnView";
            this.btnView.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnView.ObjectGroup = null;
            this.btnView.ObjectIsArrangeable = false;
            this.btnView.ObjectIsHidden = false;
            this.btnView.ObjectIsScalable = false;
            this.btnView.ObjectOrder = 0;
            this.btnView.Size = new System.Drawing.Size(125, 45);
            this.btnView.TabIndex = 8;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // seriesSelector1
            // 
            this.seriesSelector1.AutoResize = false;
            this.seriesSelector1.AutoUpdate = true;
            this.seriesSelector1.BackColor = System.Drawing.Color.Transparent;
            this.seriesSelector1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesSelector1.BorderType = GALVOTIX.Graphics.Controls.BorderType.TopLeftBottomRight;
            this.seriesSelector1.FirstButton = 0;
            this.seriesSelector1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seriesSelector1.Hidden = false;
            this.seriesSelector1.Location = new System.Drawing.Point(0, 0);
            this.seriesSelector1.MaxVisibleButtons = 12;
            this.seriesSelector1.MouseShow = true;
            this.seriesSelector1.MultiSelect = false;
            this.seriesSelector1.Name = "seriesSelector1";
            this.seriesSelector1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesSelector1.ObjectGroup = null;
            this.seriesSelector1.ObjectIsArrangeable = false;
            this.seriesSelector1.ObjectIsHidden = false;
            this.seriesSelector1.ObjectIsScalable = false;
            this.seriesSelector1.ObjectOrder = 0;
            this.seriesSelector1.Size = new System.Drawing.Size(631, 94);
            this.seriesSelector1.TabIndex = 8;
            this.seriesSelector1.TabStop = false;
            // 
            // LiveFootball
            // 
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.trajectoryView_top);
            this.Controls.Add(this.trajectoryView_side);
            this.Controls.Add(this.footballGoalView1);
            this.Name = "LiveFootball";
            this.trajectoryView_top.ResumeLayout(false);
            this.trajectoryView_side.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
