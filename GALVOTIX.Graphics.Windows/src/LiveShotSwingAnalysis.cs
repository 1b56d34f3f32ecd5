/*
 * A live Windows Forms screen that shows readouts for the current shot, a series selector, an
 * include-in-statistics checkbox and a note button for the current stroke. The base form calls its
 * hooks: OnInitObjects gives the selector its series data from the stroke manager, and
 * OnInitComboFields binds each readout to a named stroke value and places the readouts on three
 * pager pages. Player, club and ball changes, new strokes, returning from stats or setup, and
 * closing the stroke editor all resync the selector from the user manager, and most of these also
 * refresh the checkbox and note button. Picking a series in the selector does the reverse: it
 * writes that series' player, club and ball into the user manager, then refreshes trajectories and
 * restarts the workflow.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Data.Conditions;

namespace GALVOTIX.Graphics.Windows
{
	public partial class LiveShotSwingAnalysis : BaseFormLive
	{
        # region Constructor
		public LiveShotSwingAnalysis()
		{
			InitializeComponent();
		}

		#endregion

		#region On...

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// In the designer there is no live data, so the runtime view setup below is skipped.
			if (DesignMode)
			{
				return;
			}
			// Both graphic views start hidden so the form opens on the readouts.
			ShowTrajectoryView(false);
			ShowCollisionView(false);
			BringToFront();
		}

		protected override void OnInitObjects()
        {
            base.OnInitObjects();
			InitStat(FormManager.FormType.StatShotSwingAnalysis);

			// We must set the splitter position here, when we have the correct SplitType, to make the form render correctly
			splitContainer1.SplitterDistance = splitContainer1.Parent.ClientSize.Height / 2;

            // The selector needs its series and field lists before the sync call below can match
            // current values against them.
            seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
            seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;
            UpdateSeriesSelectorFromUserManager();

			ConditionalRefreshTrajectories();

            // Sets the note button and checkbox for whatever stroke is current at startup, or
            // disables them if there is none.
            UpdateGUIFromStroke();
        }

        protected override void OnClubChanged() {
            base.OnClubChanged();
            UpdateSeriesSelectorFromUserManager();
        }

		protected override void OnPlayerChanged() {
			base.OnPlayerChanged();
			UpdateSeriesSelectorFromUserManager();
		}

		protected override void OnBallChanged() {
			base.OnBallChanged();
			UpdateSeriesSelectorFromUserManager();
		}

		protected override String[] OnInitStrokeManager(out SessionType newSessionType)
		{
			// Requests a full session and supplies no string array.
			newSessionType = SessionType.Full;
			return null;
		}


		protected override List<ComboField> OnInitComboFields()
		{
            // The controls on this form are ordered as described below, one column per page
            //  Ball speed        Horz. Launch      Club speed
            //  Vert. Launch      Spin Axis         Attack Angle
            //  Launch Spin       Max Height        Club path
            //  Smash Factor      Side              Swing plane
            //  Carry             Side Total        Dynamic loft
            //  Total             Time              Face Angle
            //  Vert. Land        Last Data
            // Each field is bound to the stroke value named by its string (as in LiveShotAnalysis).
            comboField_BallSpeed.Init(strokeManager, "BallSpeed", null, null, null);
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
            comboField_ClubSpeed.Init(strokeManager, "ClubSpeed", null, null, null);
            comboField_VAOA.Init(strokeManager, "AngleOfAttackVertical", null, null, null);
            comboField_HAOA.Init(strokeManager, "AngleOfAttackHorizontal", null, null, null);
            comboField_VSwingPlane.Init(strokeManager, "SwingPlaneVertical", null, null, null);
            comboField_HSwingPlane.Init(strokeManager, "SwingPlaneHorizontal", null, null, null);
            comboField_DynamicLoft.Init(strokeManager, "DynamicLoft", null, null, null);
            comboField_FaceAngle.Init(strokeManager, "FaceAngle", null, null, null);
            ComboFieldsPage page1 = new ComboFieldsPage("P1", true);
            ComboFieldsPage page2 = new ComboFieldsPage("P2", false);
            ComboFieldsPage page3 = new ComboFieldsPage("P3", false);
            // A pager that already exists is reused, so pages are appended to it rather than to a
            // new one; the queue order P1, P2, P3 is the order the pages appear in.
            if (pager == null)
                pager = new ComboFieldsPagePager();
            pager.Pages.Enqueue(page1);
            pager.Pages.Enqueue(page2);
            pager.Pages.Enqueue(page3);
            
            // Page 1 readouts
            page1.Add(comboField_BallSpeed);
            page1.Add(comboField_VertLaunch);
            page1.Add(comboField_LaunchSpin);
            page1.Add(comboField_SmashFactor);
            page1.Add(comboField_CarryFlat);
            page1.Add(comboField_Total);
            page1.Add(comboField_VertLanding);
            
            // Page 2 readouts
            page2.Add(comboField_HorizLaunch);
            page2.Add(comboField_SpinAxis);
            page2.Add(comboField_MaxHeight);
            page2.Add(comboField_SideFlat);
            page2.Add(comboField_SideTotal);
            page2.Add(comboField_TimeFlat);
            page2.Add(comboField_LastData);

            // Page 3 readouts
            page3.Add(comboField_ClubSpeed);
            page3.Add(comboField_VAOA);
            page3.Add(comboField_HAOA);
            page3.Add(comboField_VSwingPlane);
            page3.Add(comboField_HSwingPlane);
            page3.Add(comboField_DynamicLoft);
            page3.Add(comboField_FaceAngle);

            // Runs only after all three pages are filled, so positioning and the first page change
            // see every readout.
            SetLocationsToReference();
			ChangeComboFieldsPage();
            UpdateComboFieldPages();
            return base.OnInitComboFields();
		}

		protected override void UpdateSeriesSelectorFromUserManager()
		{
            seriesSelectorGALVOTIX1.UpdateInternalValues();

			// The values are positional: series ID first, then the current player, club and ball.
			List<object> values = new List<object>(new object[] { strokeManager.GetSeriesID(),
				userManager.CurrentPlayer,
				userManager.CurrentClub,
				userManager.CurrentBall });
			seriesSelectorGALVOTIX1.SetSelectedSeriesFromFieldValues(values);

		}

        private void buttonPager_Click(object sender, EventArgs e)
        {
            // Each click moves the pager on by one page.
            ChangeComboFieldsPage();
        }
		
		protected override void OnNewStroke(Stroke stroke)
		{		
			UpdateGUIFromStroke();
			UpdateSeriesSelectorFromUserManager();
		}

		private void buttonREMOVE_Click(object sender, EventArgs e)
		{
            log.Debug("buttonREMOVE_Click.Begin");
            StopRadarTracking();
			// Targets the newest stroke at index Count - 1, e.g. the 5th stroke at index 4; with
			// no strokes the index is -1.
			int index = strokeManager.Count() - 1;
			Stroke stroke = strokeManager.GetStroke(index);
			// The stroke stays in the list and is only left out of statistics.
			stroke.StrokeConditions.UseInStatistics = false;
            log.Debug("buttonREMOVE_Click.End");
		}

		private void chkInStat_checkChanged(Object sender, EventArgs e)
		{
			if (currentStroke != null)
			{
				// Writes and persists only on a real difference, so when UpdateGUIFromStroke sets
				// Checked to the stroke's own value, nothing is saved again.
				if (currentStroke.StrokeConditions.UseInStatistics != chkInStat.Checked)
				{
					currentStroke.StrokeConditions.UseInStatistics = chkInStat.Checked;
					strokeManager.Persist();
				}
			}
		}

		private void btnEditStrokeComment_Click(object sender, EventArgs e)
		{
			ShowEditStroke( currentStroke );
		}

		#endregion

		#region Helper methods

		private void UpdateGUIFromStroke()
		{
			if (currentStroke != null)
			{
				this.btnEditStrokeComment.Enabled = true;

				// A stroke without a note shows "..." and one with a note shows "..", so the
				// button tells the two apart.
				if( "" == currentStroke.StrokeConditionsGolf.DataNote ) 
				{
					this.btnEditStrokeComment.BText = "...";
				}
				else 
				{
					this.btnEditStrokeComment.BText = "..";
				}

				this.chkInStat.Enabled = true;
				this.chkInStat.Checked = currentStroke.StrokeConditions.UseInStatistics;
			}
			else
			{
				// With no current stroke both controls are disabled and reset, so nothing can edit
				// or flag a missing stroke.
				this.btnEditStrokeComment.BText = "...";
				this.btnEditStrokeComment.Enabled = false;

				this.chkInStat.Enabled = false;
				this.chkInStat.Checked = false;
			}
		}

		protected override void ShowTrajectoryView(bool bShow)
		{
			base.ShowTrajectoryView(bShow);

			// Acts as a toggle: a request to hide, or a request to show while already visible,
			// both hide the control and return.
			if (!bShow || trajectoryControl1.Visible)
			{
				trajectoryControl1.Visible = false;
				return;
			}

			trajectoryControl1.Visible = true;
			trajectoryControl1.BringToFront();
			
			// The 3D controls and trajectory cache are set up only when the view is newly shown.
			InitializeTrajectory3DControls();
            trajectoryControl1.UpdateTrajectoryCache();
        }

		protected override void ShowStat()
		{
			if (currentStroke != null)
			{
				bool hasStat = currentStroke.StrokeConditions.UseInStatistics;
			}
			// After the base shows statistics, the stroke controls and selector are refreshed,
			// since the statistics screen can change the current player, club, ball or stroke
			// flags.
			base.ShowStat();

			if (currentStroke != null)
			{
				UpdateGUIFromStroke();
			}
			UpdateSeriesSelectorFromUserManager();
		}

		protected override void ShowSetup()
		{
			// Same refresh as ShowStat, after the setup screen.
			base.ShowSetup();

			if (currentStroke != null)
			{
				UpdateGUIFromStroke();
			}
			UpdateSeriesSelectorFromUserManager();
		}

		protected override void OnEditStrokeClosedOK()
		{
			// Refreshing before the base call lets the note button pick up a note edited in the
			// dialog.
			UpdateSeriesSelectorFromUserManager();
			UpdateGUIFromStroke();

			base.OnEditStrokeClosedOK();
		}

		#endregion

		private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
		{
            // Tracking stops before the player, club or ball changes under it.
            StopRadarTracking();

			try {
				// Only the first selected series is used; its player, club and ball are applied in
				// that order before stroke conditions are updated.
				userManager.SetCurrentPlayer(e.seriesSelected[0].GolfPlayer.Guid);
				userManager.SetCurrentClub(e.seriesSelected[0].GolfClub.Guid);
				userManager.SetCurrentBall(e.seriesSelected[0].GolfBall.Guid);
				strokeManager.UpdateStrokeConditions(true);
			} catch {}

            ConditionalRefreshTrajectories();
			this.Refresh();
            RestartWorkflow();
		}

		private void btnMenu_Click(object sender, EventArgs e) {
			// Opens the live menu.
			ShowMenuLive();
		}

	}
}
