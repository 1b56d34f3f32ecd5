/*
 * Runs a live pitching screen with a 3D view and a header row: a series selector, a note button
 * for the current pitch and a statistics checkbox. At start-up the stroke manager's series list
 * and fields fill the selector, which is then matched to the user manager's current pitcher and
 * ball. Pitcher, batter, bat, ball, new-pitch and view changes resync the selector the same way. A
 * choice made in the selector goes the other way: it stops radar tracking, sets pitcher and ball
 * on the user manager, updates the stroke conditions and restarts the workflow. The current stroke
 * sets the note button's text and the checkbox state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GALVOTIX.Data;
using GALVOTIX.Graphics;
using GALVOTIX.Graphics.Windows;
using GALVOTIX.RenderMan;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.Graphics.Controls;
using Microsoft.Xna.Framework.Graphics;

namespace GALVOTIX.Graphics.Windows
{
	public class LiveBaseballPitching : BaseFormLive
	{
		#region Control declarations
		/// <summary>
		/// Designer container for non-visual components; Dispose releases it only on the disposing
		/// path.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private GALVOTIX.Graphics.Controls.Button btnEditStrokeComment;
        private GALVOTIX.Graphics.Controls.CheckBox chkInStat;
        private GALVOTIX.Graphics.Controls.Button btnMenu;
        private GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
        private GALVOTIX.RenderMan.GameControl gameControl1;
        private GALVOTIX.Graphics.Controls.SeriesItemSelectorBaseballSimple seriesItemSelectorBaseballSimple1;
		#endregion //Control declarations

		#region Constructor
		//-------------------------------------------------------------------------
		public LiveBaseballPitching()
		{
			// Creates every header control and the 3D view and wires their Click and selection
			// handlers; OnLoad and OnInitObjects rely on these fields being set.
			InitializeComponent();
		}
		#endregion //Constructor

		#region OnLoad
		//-------------------------------------------------------------------------
		protected override void OnLoad(EventArgs e)
		{
            base.OnLoad(e);
            ShowTrajectoryView(false);
            BringToFront();
            // Moves the 3D view to the top of the form's z-order; it starts at y=62, below the
            // 45-pixel header row, so it does not cover the header controls.
            gameControl1.BringToFront();
            // make adjustments
            trajectoryControl = gameControl1;
            // trajectoryControl is pointed at the 3D view before this call, so any base handling
            // of the closed dialog that uses it acts on gameControl1.
            OnDialogClosed();
        }
		//-------------------------------------------------------------------------
        public override void OnDialogOpen()
        {
            // The 3D view stops before the base class opens the dialog.
            gameControl1.Stop();
            base.OnDialogOpen();
        }
		//-------------------------------------------------------------------------
		protected override void OnInitObjects()
		{
			// The base call runs first, ahead of the DesignMode branch that reads strokeManager
			// and userManager.
			base.OnInitObjects();
			// The designer must not touch the user or stroke managers.
			if (!DesignMode)
			{
				// init from current user context
                InitStat(FormManager.FormType.StatBaseballPitching);
				//show current conditions from user
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
                // The series list and fields are assigned before
                // UpdateSeriesSelectorFromUserManager picks a selection from them.
                seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;
                UpdateSeriesSelectorFromUserManager();
                // UpdateGUIFromStroke copes with a null currentStroke by disabling the note button
                // and the statistics box.
                ConditionalRefreshTrajectories();
                UpdateGUIFromStroke();
			}
		}
		//-------------------------------------------------------------------------
		//Update the control values from the user manager
		protected override void OnPitcherChanged()
		{
			base.OnPitcherChanged();
            // The base handler runs first, so the selector is matched to the pitcher now held by
            // the user manager.
            UpdateSeriesSelectorFromUserManager();
		}
		//-------------------------------------------------------------------------
		//Update the control values from the user manager
		protected override void OnBatterChanged()
		{
			base.OnBatterChanged();
            // The batter is not one of the selector's field values, but the selector is still
            // resynced in the same way.
            UpdateSeriesSelectorFromUserManager();
		}
		protected override void OnBatChanged()
		{
			base.OnBatChanged();
            // The bat is not a selector field either; the resync keeps the selection matched to
            // the current pitcher and ball.
            UpdateSeriesSelectorFromUserManager();
		}
		protected override void OnBaseballBallChanged()
		{
			base.OnBaseballBallChanged();
            // The ball is the third entry in valueList, so a ball change can move the selection to
            // another series.
            UpdateSeriesSelectorFromUserManager();
		}
		//-------------------------------------------------------------------------
		protected override string[] OnInitStrokeManager(out SessionType tmpSessionType)
		{
			// MAKE sure correct session type is used
			tmpSessionType = currentApplicationSettings.SessionType;

			// Define the different objects used in the squences
			// when filtering the strokes and ball flights.
			return new string[] { "PitcherGuid", "BaseballBallGuid" };
		}
		//-------------------------------------------------------------------------
		protected override void UpdateSeriesSelectorFromUserManager()
		{
            // The selector's internal values are refreshed before a selection is matched against
            // them.
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            // The series ID comes first, then pitcher and ball in the same order as the field
            // names returned by OnInitStrokeManager. Keep the two in step if either changes.
            List<object> valueList = new List<object> { strokeManager.GetSeriesID(), userManager.CurrentPitcher, userManager.CurrentBaseballBall };
            // For example, with series ID S, pitcher P and ball B current, the list passed is [S,
            // P, B], and the selector's selection is set from those three values.
            seriesSelectorGALVOTIX1.SetSelectedSeriesFromFieldValues(valueList);
		}
        //-------------------------------------------------------------------------
        protected override void OnNewStroke(GALVOTIX.Data.Stroke stroke)
        {
            // The header controls are refreshed from the new pitch before the series selection is
            // resynced.
            UpdateGUIFromStroke();
            UpdateSeriesSelectorFromUserManager();
        }
		#endregion //OnLoad


		#region Control events
        /// <summary>
        /// This handler is wired to Click, not to a checked-changed event. The value is compared
        /// first so that a click which leaves the flag unchanged does not call Persist.
        /// </summary>
        private void chkInStat_checkChanged(object sender, EventArgs e)
        {
            // With no current pitch, a click changes nothing; UpdateGUIFromStroke also keeps the
            // box disabled in that state.
            if (currentStroke != null)
            {
                if (currentStroke.StrokeConditions.UseInStatistics != chkInStat.Checked)
                {
                    // if changes then save changes
                    currentStroke.StrokeConditions.UseInStatistics = chkInStat.Checked;
                    // The new flag is written to the current stroke first, so Persist stores the
                    // changed value.
                    strokeManager.Persist();
                }
            }
        }
		//-------------------------------------------------------------------------
		private void btnEditStrokeComment_Click(object sender, EventArgs e)
		{
            // UpdateGUIFromStroke disables this button while currentStroke is null, so a click
            // normally arrives with a pitch present.
            ShowEditStrokeBaseball(currentStroke);
        }
        /// <summary>
        /// With no current pitch, both the note button and the statistics box are disabled and the
        /// box is cleared.
        /// </summary>
        private void UpdateGUIFromStroke()
        {
            if (currentStroke == null)
            {
                btnEditStrokeComment.BText = "...";
                btnEditStrokeComment.Enabled = false;
                chkInStat.Enabled = false;
                chkInStat.Checked = false;
            }
            else
            {
                btnEditStrokeComment.Enabled = true;
                
                // A null or empty note shows "...", the same text as when there is no pitch. Any
                // note shows "..".
                if (string.IsNullOrEmpty(currentStroke.StrokeConditions.DataNote))
                {
                    btnEditStrokeComment.BText = "...";
                }
                else
                {
                    btnEditStrokeComment.BText = "..";
                }
                chkInStat.Enabled = true;
                // The box mirrors the stored flag of the current pitch. Its Click handler persists
                // only when the two values differ.
                chkInStat.Checked = currentStroke.StrokeConditions.UseInStatistics;
            }  
        }
        #endregion //Control events

        #region Conditional Refresh
        //-------------------------------------------------------------------------
        private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
        {
            // Radar tracking stops before pitcher and ball change. If anything throws, the error
            // is logged and rethrown, so Refresh and RestartWorkflow are skipped and tracking
            // stays stopped.
            StopRadarTracking();
            try
            {
                // Only the first selected series is used for pitcher and ball.
                userManager.SetCurrentPitcher(e.seriesSelected[0].Pitcher.Guid);
                // Pitcher and ball are both read from the same series entry, so they change as a
                // pair.
                userManager.SetCurrentBaseballBall(e.seriesSelected[0].BaseballBall.Guid);
                // Stroke conditions are updated only after both pitcher and ball are set.
                strokeManager.UpdateStrokeConditions(true);
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "seriesSelectorGALVOTIX1_OnSeriesSelectionChanged", ex);
                // A bare throw rethrows the caught exception with its original stack trace after
                // it has been logged.
                throw;
            }
            Refresh();

            // Tracking resumes only after the new conditions are applied and the screen has
            // refreshed.
            RestartWorkflow();
        }
		//-------------------------------------------------------------------------
		protected override void ShowStat()
		{
			// The base view switch runs before the header controls and the selector are refreshed.
			base.ShowStat();
            // With no current pitch the controls keep their last state. Only the series selection
            // is resynced.
            if (currentStroke != null)
            {
                UpdateGUIFromStroke();
            }
            UpdateSeriesSelectorFromUserManager();
		}
		//-------------------------------------------------------------------------
		protected override void ShowSetup()
		{
			// Follows the same rules as ShowStat: the base call comes first, the header is
			// refreshed only when a pitch exists, and the selector is always resynced.
			base.ShowSetup();
            if (currentStroke != null)
            {
                UpdateGUIFromStroke();
            }
            UpdateSeriesSelectorFromUserManager();
		}
		//-------------------------------------------------------------------------
		protected override void OnEditStrokeBaseballClosedOK()
		{
			// The selector and buttons are updated before the base class finishes handling the
			// closed editor.
			UpdateSeriesSelectorFromUserManager();
            // Picks up any note or statistics-flag change made in the editor, so the button text
            // and the checkbox match the edited stroke.
            UpdateGUIFromStroke();
			base.OnEditStrokeBaseballClosedOK();
		}
		#endregion //Conditional Refresh

		private void btnMenu_Click(object sender, EventArgs e)
		{
            ShowMenuLive();
		}


		#region Windows Form Designer generated code
		//-------------------------------------------------------------------------
		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only when Dispose is called explicitly, not from a
			// finalizer. The base Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		//-------------------------------------------------------------------------
		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		private void InitializeComponent()
		{
            this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
            this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
            this.btnEditStrokeComment = new GALVOTIX.Graphics.Controls.Button();
            this.chkInStat = new GALVOTIX.Graphics.Controls.CheckBox();
            this.gameControl1 = new GALVOTIX.RenderMan.GameControl();
            this.seriesItemSelectorBaseballSimple1 = new GALVOTIX.Graphics.Controls.SeriesItemSelectorBaseballSimple();
            this.SuspendLayout();
            // 
            // btnMenu
            // 
            this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMenu.AutoResize = false;
            this.btnMenu.AutoUpdate = true;
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.LeftUpperRightLower;
            this.btnMenu.BText = "MENU";
            this.btnMenu.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMenu.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnMenu.Hidden = false;
            this.btnMenu.Highlight = false;
            this.btnMenu.InternalBackgroundGradientAngle = 90F;
            this.btnMenu.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMenu.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMenu.Location = new System.Drawing.Point(897, 2);
            this.btnMenu.Margin = new System.Windows.Forms.Padding(2);
            this.btnMenu.MouseShow = true;
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.ObjectGroup = null;
            this.btnMenu.ObjectIsArrangeable = false;
            this.btnMenu.ObjectIsHidden = false;
            this.btnMenu.ObjectIsScalable = false;
            this.btnMenu.ObjectOrder = 0;
            this.btnMenu.Padding = new System.Windows.Forms.Padding(2);
            this.btnMenu.Size = new System.Drawing.Size(125, 45);
            this.btnMenu.TabIndex = 45;
            this.btnMenu.UseInternalBackgroundGradient = false;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // seriesSelectorGALVOTIX1
            // 
            this.seriesSelectorGALVOTIX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.seriesSelectorGALVOTIX1.AutoResize = false;
            this.seriesSelectorGALVOTIX1.AutoUpdate = true;
            this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
            this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.LeftUpperRightLower;
            this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesSelectorGALVOTIX1.Hidden = false;
            this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientAngle = 90F;
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point(283, 2);
            this.seriesSelectorGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX.SeriesSelectorMode.SingleChoice;
            this.seriesSelectorGALVOTIX1.MouseShow = true;
            this.seriesSelectorGALVOTIX1.MultiChoiceLabel = "";
            this.seriesSelectorGALVOTIX1.Name = "seriesSelectorGALVOTIX1";
            this.seriesSelectorGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.seriesSelectorGALVOTIX1.ObjectGroup = "Group2";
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
            this.seriesSelectorGALVOTIX1.ShowReferenceSeries = false;
            this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(515, 45);
            this.seriesSelectorGALVOTIX1.TabIndex = 44;
            this.seriesSelectorGALVOTIX1.UseInternalBackgroundGradient = false;
            this.seriesSelectorGALVOTIX1.OnSeriesSelectionChanged += new GALVOTIX.Graphics.Controls.SeriesSelectionChanged(this.seriesSelectorGALVOTIX1_OnSeriesSelectionChanged);
            // 
            // btnEditStrokeComment
            // 
            this.btnEditStrokeComment.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditStrokeComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnEditStrokeComment.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEditStrokeComment.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEditStrokeComment.Location = new System.Drawing.Point(802, 2);
            this.btnEditStrokeComment.Margin = new System.Windows.Forms.Padding(1);
            this.btnEditStrokeComment.MouseShow = true;
            this.btnEditStrokeComment.Name = "btnEditStrokeComment";
            this.btnEditStrokeComment.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnEditStrokeComment.ObjectGroup = "Group5";
            this.btnEditStrokeComment.ObjectIsArrangeable = false;
            this.btnEditStrokeComment.ObjectIsHidden = false;
            this.btnEditStrokeComment.ObjectIsScalable = false;
            this.btnEditStrokeComment.ObjectOrder = 8;
            this.btnEditStrokeComment.Padding = new System.Windows.Forms.Padding(15, 1, 1, 1);
            this.btnEditStrokeComment.Size = new System.Drawing.Size(45, 45);
            this.btnEditStrokeComment.TabIndex = 14;
            this.btnEditStrokeComment.UseInternalBackgroundGradient = false;
            this.btnEditStrokeComment.Click += new System.EventHandler(this.btnEditStrokeComment_Click);
            // 
            // chkInStat
            // 
            this.chkInStat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInStat.AutoResize = false;
            this.chkInStat.AutoUpdate = true;
            this.chkInStat.BackColor = System.Drawing.Color.Transparent;
            this.chkInStat.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkInStat.BorderType = GALVOTIX.Graphics.Controls.BorderType.LeftUpperRightLower;
            this.chkInStat.Checked = true;
            this.chkInStat.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkInStat.Hidden = false;
            this.chkInStat.ID = "";
            this.chkInStat.InternalBackgroundGradientAngle = 90F;
            this.chkInStat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkInStat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkInStat.Location = new System.Drawing.Point(849, 2);
            this.chkInStat.Margin = new System.Windows.Forms.Padding(1);
            this.chkInStat.MouseShow = true;
            this.chkInStat.Name = "chkInStat";
            this.chkInStat.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.chkInStat.ObjectGroup = "Group5";
            this.chkInStat.ObjectIsArrangeable = false;
            this.chkInStat.ObjectIsHidden = false;
            this.chkInStat.ObjectIsScalable = false;
            this.chkInStat.ObjectOrder = 9;
            this.chkInStat.Padding = new System.Windows.Forms.Padding(1);
            this.chkInStat.Size = new System.Drawing.Size(45, 45);
            this.chkInStat.TabIndex = 15;
            this.chkInStat.UseInternalBackgroundGradient = false;
            this.chkInStat.Click += new System.EventHandler(this.chkInStat_checkChanged);
            // 
            // gameControl1
            // 
            this.gameControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gameControl1.BackColor = System.Drawing.Color.Transparent;
            this.gameControl1.ControlSpeechEnable = true;
            this.gameControl1.Location = new System.Drawing.Point(0, 62);
            this.gameControl1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.gameControl1.Name = "gameControl1";
            this.gameControl1.Size = new System.Drawing.Size(1024, 706);
            this.gameControl1.SpeechOrder = 0;
            this.gameControl1.SystemSpeechEnable = true;
            this.gameControl1.TabIndex = 59;
            // 
            // seriesItemSelectorBaseballSimple1
            // 
            this.seriesItemSelectorBaseballSimple1.AutoResize = false;
            this.seriesItemSelectorBaseballSimple1.AutoUpdate = true;
            this.seriesItemSelectorBaseballSimple1.BackColor = System.Drawing.Color.Transparent;
            this.seriesItemSelectorBaseballSimple1.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.seriesItemSelectorBaseballSimple1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.seriesItemSelectorBaseballSimple1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesItemSelectorBaseballSimple1.Hidden = false;
            this.seriesItemSelectorBaseballSimple1.InternalBackgroundGradientAngle = 90F;
            this.seriesItemSelectorBaseballSimple1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesItemSelectorBaseballSimple1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesItemSelectorBaseballSimple1.Location = new System.Drawing.Point(2, 2);
            this.seriesItemSelectorBaseballSimple1.Margin = new System.Windows.Forms.Padding(0);
            this.seriesItemSelectorBaseballSimple1.MouseShow = true;
            this.seriesItemSelectorBaseballSimple1.Name = "seriesItemSelectorBaseballSimple1";
            this.seriesItemSelectorBaseballSimple1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesItemSelectorBaseballSimple1.ObjectGroup = null;
            this.seriesItemSelectorBaseballSimple1.ObjectIsArrangeable = false;
            this.seriesItemSelectorBaseballSimple1.ObjectIsHidden = false;
            this.seriesItemSelectorBaseballSimple1.ObjectIsScalable = false;
            this.seriesItemSelectorBaseballSimple1.ObjectOrder = 0;
            this.seriesItemSelectorBaseballSimple1.Size = new System.Drawing.Size(278, 45);
            this.seriesItemSelectorBaseballSimple1.TabIndex = 60;
            this.seriesItemSelectorBaseballSimple1.UseInternalBackgroundGradient = false;
            // 
            // LiveBaseballPitching
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.seriesItemSelectorBaseballSimple1);
            this.Controls.Add(this.gameControl1);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.seriesSelectorGALVOTIX1);
            this.Controls.Add(this.btnEditStrokeComment);
            this.Controls.Add(this.chkInStat);
            this.Name = "LiveBaseballPitching";
            this.Text = "LiveBaseball";
            this.ViewMenuControlName = "mnuView";
            this.ResumeLayout(false);
        }

		//-------------------------------------------------------------------------
		#endregion Windows Form Designer generated code
	}
}
