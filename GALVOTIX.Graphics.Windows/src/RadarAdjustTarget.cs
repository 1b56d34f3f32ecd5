/*
 * Shows a camera picture with movable target lines so the user can line the picture up with the
 * radar, and stores the result when the user moves on to the next screen. The constructor sets up
 * the CameraView for football, with goal and ball lines and no locks, or for other modes, where
 * camera settings decide the direction line, the locks and which arrow buttons are shown. On Load,
 * a one-shot startup timer initialises the camera and starts a picture sequence, and a 200 ms
 * timer keeps the LEVEL button up to date. The exposure slider, camera mode selection and LEVEL
 * all restart the picture sequence through TakeNewPicDelayed. That method shares lastPicTickCount,
 * pictureCount and lastExposure with the picture tick handler. NEXT writes the user line and
 * settings before DeInit, while BACK only tears down.
 */
using System;
using System.Windows.Forms;

using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Sensor.Interface;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.Graphics.Controls;

using log4net;



namespace GALVOTIX.Graphics.Windows
{
	public partial class RadarAdjustTarget : GALVOTIX.Graphics.Windows.BaseForm
	{
        /// <summary>
        /// Docked to fill the 1024x768 client area, it hosts every button, checkbox and slider
        /// except label1, so their z-order is kept inside its control collection.
        /// </summary>
        private CameraView cameraView1;
        private GALVOTIX.Graphics.Controls.Button btnPicture;
		private System.ComponentModel.IContainer components;
        private GALVOTIX.Graphics.Controls.Button btnBack;
        private GALVOTIX.Graphics.Controls.Button btnNext;
        private GALVOTIX.Graphics.Controls.Label label1;
		private GALVOTIX.Graphics.Controls.Button btnLeft;
		private GALVOTIX.Graphics.Controls.Button btnUp;
		private GALVOTIX.Graphics.Controls.Button btnRight;
		private GALVOTIX.Graphics.Controls.Button btnDown;
		private GALVOTIX.Graphics.Controls.Button btnUserDown;
		private GALVOTIX.Graphics.Controls.Button btnUserUp;
		private GALVOTIX.Graphics.Controls.Button btnUserRight;
		private GALVOTIX.Graphics.Controls.Button btnUserLeft;
		private GALVOTIX.Graphics.Controls.Button btnUserLineCenter;
		private GALVOTIX.Graphics.Controls.Button btnCenter;
		private GALVOTIX.Graphics.Controls.Button btnUserLevelUp;
		private GALVOTIX.Graphics.Controls.Button btnUserLevelDown;
		private GALVOTIX.Graphics.Controls.Button btnlevelUp;
		private GALVOTIX.Graphics.Controls.Button btnLevelDown;
		/// <summary>
		/// Interval is 1000 ms. Each tick disables the timer, and the tick handler decides whether
		/// to start it again.
		/// </summary>
		private Timer timerTakePicture;
		/// <summary>
		/// Upper bound for pictureCount. With a value of 1, a sequence ends after the tick that
		/// finds pictureCount already at 1.
		/// </summary>
		private const int maxPictureCount = 1;
		/// <summary>
		/// Reset to 0 by TakeNewPicDelayed, decremented once for each detected exposure change, and
		/// incremented before each restart of the timer.
		/// </summary>
		private int pictureCount = 0;
		/// <summary>
		/// Environment.TickCount of the last picture or of the last sequence restart, used for the
		/// 250 ms spacing check.
		/// </summary>
		private int lastPicTickCount = -1;
        /// <summary>
        /// The committed selection becomes CameraSettings.CurrentCameraSettingIndex and decides
        /// whether the exposure slider is enabled.
        /// </summary>
        private ComboBoxGALVOTIX cboCameraMode;
		/// <summary>
		/// -1 makes the first tick count as an exposure change, unless the camera reports -1.
		/// </summary>
		private int lastExposure = -1;
        /// <summary>
        /// Its maximum is set in the constructor from the camera type. Its minimum is always 0.
        /// </summary>
        private GALVOTIX.Graphics.Controls.HScrollBar hscrollExposure;
        /// <summary>
        /// It has no Interval set, so it fires after the WinForms default of 100 ms, and its
        /// handler disables it on the first tick.
        /// </summary>
        private Timer timerDelayedStartup;
        /// <summary>
        /// Set by NEXT and BACK so that a startup tick still pending does not initialise the
        /// camera. Load clears it.
        /// </summary>
        private bool bClosing = false;
        private GALVOTIX.Graphics.Controls.Button btnBall;
        private GALVOTIX.Graphics.Controls.Button btnGoal;
        private GALVOTIX.Graphics.Controls.CheckBox chkLockVerticalChanges;
        private System.Windows.Forms.Label lblLockVerticalChanges;
        private GALVOTIX.Graphics.Controls.CheckBox chkShowGoal;
        private GALVOTIX.Graphics.Controls.CheckBox chkShowUserLineY;
        private GALVOTIX.Graphics.Controls.CheckBox chkShowUserLineX;
        private System.Windows.Forms.Label lblLockHorizontalChanges;
        private GALVOTIX.Graphics.Controls.CheckBox chkLockHorizontalChanges;
        private GALVOTIX.Graphics.Controls.CheckBox chkShowBall;
        private GALVOTIX.Graphics.Controls.Label lblExposure;
		/// <summary>
		/// ClosingCleanup restores the form cursor to this value.
		/// </summary>
		private Cursor prev_cursor = Cursors.Default;
        private GALVOTIX.Graphics.Controls.Button cmdLevel;
        /// <summary>
        /// Interval is 200 ms. Started in Load, and its tick sets both the Enabled and Visible
        /// state of cmdLevel.
        /// </summary>
        private Timer timerLevelState;
		/// <summary>
		/// Never shown by this form. StopObjects passes it to CloseProgress.
		/// </summary>
		private Progress progress = new Progress(); 
        
        public RadarAdjustTarget(Context context, StrokeManager sm)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // InitCam checks these two for null. The constructor itself reads context and sm
            // directly further down.
            this.context = context;
            this.strokeManager = sm;
            
            TopMost = false;
            // Both branches below overwrite these two locks.
            this.cameraView1.LockVertical = this.chkLockVerticalChanges.Checked;
            this.cameraView1.LockHorizontal = this.chkLockHorizontalChanges.Checked;
			InternalApplicationMode appMode = context.InternalApplicationMode;

			// Setup the buttons for the Football Adjust Target screen
            if ((InternalApplicationMode.Football == appMode))
			{
                // Football starts in goal placement with no locks. The Goal/Ball highlight must
                // match UserLineType.
                this.cameraView1.LockVertical = false;
                this.cameraView1.LockHorizontal = false;
                EnableControl(this.btnGoal, true);
                EnableControl(this.btnBall, true);
                this.btnGoal.Highlight = true;
                this.btnBall.Highlight = false;
                cameraView1.UserLineType = UserLineType.Goal;
                this.cameraView1.ShowUserLineY = true;
                this.cameraView1.ShowUserLineX = true;
                // Football mode only. Line text visibility comes from ShowLineText in both
                // branches.
                this.cameraView1.ShowText = context.CameraSettings.ShowLineText;
			}
            else
            {
                // The settings map crosswise. ShowLinesX drives ShowUserLineY and the left/right
                // buttons. ShowLinesY drives ShowUserLineX, the up/down buttons and the vertical
                // lock.
                this.cameraView1.LockVertical = (!context.CameraSettings.ShowLinesY);
                this.cameraView1.LockHorizontal = (!context.CameraSettings.ShowLinesX);
                EnableControl(this.btnGoal, false);
                EnableControl(this.btnBall, false);
                cameraView1.UserLineType = UserLineType.Direction;
                this.cameraView1.ShowUserLineY = context.CameraSettings.ShowLinesX;
                this.cameraView1.ShowUserLineX = context.CameraSettings.ShowLinesY;

                // Example: with ShowLinesX false, LockHorizontal is true, ShowUserLineY is false,
                // and the left and right user-line buttons are hidden. The ShowLinesY case works
                // the same way for the vertical lock and the up and down buttons.
                if (!context.CameraSettings.ShowLinesX)
                {
                    EnableControl(this.btnUserLeft, false);
                    EnableControl(this.btnUserRight, false);
                }
                if (!context.CameraSettings.ShowLinesY)
                {
                    EnableControl(this.btnUserUp, false);
                    EnableControl(this.btnUserDown, false);
                }
                this.cameraView1.ShowText = context.CameraSettings.ShowLineText;
            }
            // LEVEL starts hidden. timerLevelState sets its state every 200 ms after Load.
            EnableControl(cmdLevel, false);
            // The lock and show checkboxes appear only when this logger has debug enabled.
            if(log.IsDebugEnabled)
            {
                EnableControl(this.chkLockHorizontalChanges, true);
                EnableControl(this.chkLockVerticalChanges, true);
                EnableControl(this.lblLockHorizontalChanges, true);
                EnableControl(this.lblLockVerticalChanges, true);
                EnableControl(this.chkShowBall, true);
                EnableControl(this.chkShowGoal, true);
                EnableControl(this.chkShowUserLineX, true);
                EnableControl(this.chkShowUserLineY, true);
            }
            else
            {
                EnableControl(this.chkLockHorizontalChanges, false);
                EnableControl(this.chkLockVerticalChanges, false);
                EnableControl(this.lblLockHorizontalChanges, false);
                EnableControl(this.lblLockVerticalChanges, false);
                EnableControl(this.chkShowBall, false);
                EnableControl(this.chkShowGoal, false);
                EnableControl(this.chkShowUserLineX, false);
                EnableControl(this.chkShowUserLineY, false);
            }


            // Arrow glyphs replace the designer's word labels before the controls are restacked.
            SetArrowButtons();
            // Runs after the EnableControl calls. Each BringToFront puts the control above the
            // ones before it, so cmdLevel ends up on top.
            BringControlsToFront();

			if(null != sm.CameraInterface)
			{
				// The slider range depends on the camera: SECO 0–100, CMOSISGV1 0–1376, any other
				// type 0–255. Without a CameraInterface, the designer maximum of 100 stays.
				if(CameraType.SECO == sm.CameraInterface.Type)
					hscrollExposure.position_max = 100;
				else if(CameraType.CMOSISGV1 == sm.CameraInterface.Type)
				    hscrollExposure.position_max = 1376;
			    else
					hscrollExposure.position_max = 255;	
			}
			// The minimum is set here whether or not a CameraInterface exists.
			hscrollExposure.position_min = 0;


            // Picture moves start at step 100 and user-line moves at step 1.
            cameraView1.pictureViewFullScreen.MoveLevel = 100;
            cameraView1.UserLineLevel = 1;
		}

        /// <summary>
        /// All of these controls are children of cameraView1, so BringToFront only changes their
        /// order among its children.
        /// </summary>
        private void BringControlsToFront()
        {
            this.btnUserUp.BringToFront();
            this.btnUserDown.BringToFront();
            this.btnUserLeft.BringToFront();
            this.btnUserRight.BringToFront();
            this.btnUserLineCenter.BringToFront();

            this.btnNext.BringToFront();
            this.btnBack.BringToFront();
            this.btnPicture.BringToFront();

            this.btnGoal.BringToFront();
            this.btnBall.BringToFront();

            this.cboCameraMode.BringToFront();
            this.lblExposure.BringToFront();
            this.hscrollExposure.BringToFront();
            this.cmdLevel.BringToFront();
        }

        private void SetArrowButtons()
        {
            // Replaces the designer's UP/DOWN/LEFT/RIGHT texts with arrow glyphs.
            this.btnUp.BText = "\u25B2";
            this.btnDown.BText = "▼";
            this.btnLeft.BText = "◄";
            this.btnRight.BText = "►";
            this.btnUserUp.BText = "▲";
            this.btnUserDown.BText = "▼";
            this.btnUserLeft.BText = "◄";
            this.btnUserRight.BText = "►";
        }

		/// <summary>
		/// A disabled control is also hidden, so it takes no taps and leaves no gap in the view.
		/// </summary>
		private void EnableControl(Control ctrl, bool bEnable)
		{
			ctrl.Enabled = bEnable;
			ctrl.Visible = bEnable;
		}

        private void CloseProgress(Progress p)
        {
            // Assigning null clears only the parameter. The caller's variable still refers to the
            // disposed dialog.
            if (p != null)
            {
                // The dialog is closed before it is disposed.
                p.Close();
                p.Dispose();
                p = null;
            }
        }
        
		private void btnNext_Click(object sender, System.EventArgs e)
		{
            // Set first, so a delayed-startup tick that arrives while this handler runs does
            // nothing.
            bClosing = true;
            // Read before StopObjects and DeInit tear down the camera view.
            System.Drawing.Point userLinePoint = cameraView1.UserLine;
			// Levelling and the timers stop before context and settings are written, so no picture
			// tick runs during the update.
			StopObjects();

			#region Progress dialog and update of settings
			// Only football mode shows the dialog. In other modes, CompletedElement runs on a
			// dialog that was never shown.
			Progress p = new Progress();
			if (InternalApplicationMode.Football == context.InternalApplicationMode)
			{
				p.AddElement("Updating UserConfig");
				p.AddElement("Restarting Radar Communication");
				p.AddElement("Updating settings");
				p.Show();
				// The target sits on the radar axis at the ball's distance, with Y and Z at 0.
				// Both values must be set before UpdateRadarconfigFootball.
				context.TargetPosition = new Point3D(context.FootballCalibrationToolset.BallLocationPoint3D.Distance, 0, 0);
				context.BallPoint = cameraView1.BallPoint;
				p.CompletedElement();
				// This reads the TargetPosition and BallPoint just assigned above.
				context.UpdateRadarconfigFootball();
				p.CompletedElement();
				// Lets the progress dialog repaint before the next slow step.
				Application.DoEvents();				
			}

			// Stroke conditions are updated from the new user line. The settings are persisted
			// before the view is deinitialised and the form navigates.
			context.UserLinePoint = userLinePoint;
			// This runs in every mode. context.UserLinePoint is assigned just before it.
			strokeManager.UpdateStrokeConditions();
			p.CompletedElement();
			context.CameraSettings.Persist();
			// DeInit runs only after Persist, so the persisted settings come from a still-active
			// view.
			cameraView1.DeInit();

            // Closes the local dialog in both modes.
            CloseProgress(p);
			#endregion

			// The navigation result is set before CloseApp, so the form manager sees NEXT.
			FormResult.NavigationType = FormManager.FormNavigation.NEXT;
			CloseApp();
		}

		private void StopObjects()
		{
			// Levelling and the picture timers stop so no tick reaches the camera view after
			// DeInit.
			strokeManager.StopLevelling();

            // Once disabled, a picture tick that is already queued can still run, but no new
            // interval is scheduled.
            timerTakePicture.Enabled = false;
            timerDelayedStartup.Enabled = false;

            CloseProgress(progress);
		}

        /// <summary>
        /// Unlike NEXT, this stores no user line and persists no settings before navigating back.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
		{
            bClosing = true;
			StopObjects();
            cameraView1.DeInit();
			FormResult.NavigationType = FormManager.FormNavigation.PREV;
			CloseApp();
		}

		/// <summary>
		/// Wired to btnPicture (REFRESH). It takes one picture right away, skips the 250 ms spacing
		/// and the exposure read, and leaves pictureCount unchanged.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			TakePicture();
		}

		/// <summary>
		/// Moves the picture by the current MoveLevel. The picture-move buttons start disabled and
		/// hidden from the designer.
		/// </summary>
		private void btnUp_Click(object sender, System.EventArgs e)
		{
			// Picture moves are followed by an explicit Refresh of the view. User-line moves below
			// call CameraView without one.
			cameraView1.pictureViewFullScreen.MovePictureUp();
			this.cameraView1.Refresh();
		}

		private void btnLeft_Click(object sender, System.EventArgs e)
		{
			cameraView1.pictureViewFullScreen.MovePictureLeft();
			this.cameraView1.Refresh();
		}

		private void btnRight_Click(object sender, System.EventArgs e)
		{
			cameraView1.pictureViewFullScreen.MovePictureRight();
			this.cameraView1.Refresh();
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{
			cameraView1.pictureViewFullScreen.MovePictureDown();
			this.cameraView1.Refresh();
		}

		private void btnUserUp_Click(object sender, System.EventArgs e)
		{
			// The move step is cameraView1.UserLineLevel. The plus and minus buttons change it,
			// and the user-line C button resets it to 1.
			cameraView1.MoveUserLineUp();
		}

		private void btnUserLeft_Click(object sender, System.EventArgs e)
		{
			cameraView1.MoveUserLineLeft();
		}

		private void btnUserRight_Click(object sender, System.EventArgs e)
		{
			cameraView1.MoveUserLineRight();
		}

		private void btnUserDown_Click(object sender, System.EventArgs e)
		{
			cameraView1.MoveUserLineDown();
		}

        private void btnCenter_Click(object sender, System.EventArgs e)
        {
            // The picture goes back to its original center before the step is changed.
            cameraView1.MovePicture2OriginalCenter();
            // Centering resets the picture step to 10, while the constructor starts at 100.
            // btnCenter shows the current step.
            cameraView1.pictureViewFullScreen.MoveLevel = 10;
            btnCenter.BText = cameraView1.pictureViewFullScreen.MoveLevel.ToString();
        }

        private void btnUserLineCenter_Click(object sender, System.EventArgs e)
        {
            cameraView1.MoveUserLine2Radarline();

            // reset the userLineLevel if the moveUserLine was clicked
            cameraView1.UserLineLevel = 1;
        }

		private void btnUserLevelDown_Click(object sender, System.EventArgs e)
		{
            // This form applies no lower limit. One press from 1 gives 0.
            cameraView1.UserLineLevel--;
		}

		private void btnUserLevelUp_Click(object sender, System.EventArgs e)
		{
			// This form applies no upper limit.
			cameraView1.UserLineLevel++;
		}

		private void btnLevelDown_Click(object sender, System.EventArgs e)
		{
			// btnCenter's label is kept equal to the picture step after each change. For example,
			// 100 becomes 99.
			cameraView1.pictureViewFullScreen.MoveLevel--;
			btnCenter.BText = cameraView1.pictureViewFullScreen.MoveLevel.ToString();
            
		}

		private void btnlevelUp_Click(object sender, System.EventArgs e)
		{

			cameraView1.pictureViewFullScreen.MoveLevel++;
			btnCenter.BText = cameraView1.pictureViewFullScreen.MoveLevel.ToString();
		}

		private void timerTakePicture_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// The timer is stopped first, so a slow tick cannot overlap the next one. Only the
				// restart calls below keep the sequence going. An exception leaves it stopped.
				this.timerTakePicture.Enabled = false;

				// Pictures are at least 250 ms apart by Environment.TickCount. If a tick comes
				// sooner, the timer is restarted for another full 1000 ms interval.
				// TakeNewPicDelayed stamps the time first, so its first tick passes this check.
				if( (this.lastPicTickCount + 250) <= System.Environment.TickCount)
				{
					ErrorManager.LogInfo(log, "timerStartup_Tick", "Preparing to take a picture");

					// Example: with no CameraController and lastExposure at -1, the first tick
					// sees 0 != -1 and counts it as a change.
					int currExposure = 0;
					// With no CameraController, the exposure is taken as 0.
					if (this.cameraView1.CameraController != null)
						currExposure = this.cameraView1.CameraController.Exposure;
					if (currExposure != this.lastExposure)
					{
						// A changed exposure costs one extra picture. After TakeNewPicDelayed
						// (count 0, maxPictureCount 1), a steady exposure gives two pictures: 0→1,
						// then stop. A changed one gives three: -1→0→1, then stop.
						this.pictureCount--;
						ErrorManager.LogInfo(log, "timerStartup_Tick", "Exposure Changing. Picture Count = [" + this.pictureCount.ToString() + "]");
					}
					this.lastExposure = currExposure;

					// Disable controls while updating
					bool bFlag = this.hscrollExposure.Enabled;
					this.hscrollExposure.Enabled = false;
					Application.DoEvents();

					this.hscrollExposure.position = currExposure;

					// Renable controls
					this.hscrollExposure.Enabled = bFlag;
					Application.DoEvents();

					// The label shows the exposure the camera reported, not the last slider value.
					this.lblExposure.TextValue = currExposure.ToString();


					ErrorManager.LogInfo(log, "timerStartup_Tick", "Before.ShowStillPicture");
                    TakePicture();
					ErrorManager.LogInfo(log, "timerStartup_Tick", "After.ShowStillPicture");
					// Stamped after the picture, so the 250 ms gap is measured from when the
					// picture finished.
					this.lastPicTickCount = System.Environment.TickCount;

                    

					if(this.pictureCount < RadarAdjustTarget.maxPictureCount)
					{
						ErrorManager.LogInfo(log, "timerStartup_Tick", "Enforces a new picture to be taken.");
						this.pictureCount ++;
						// Starting the timer again schedules the next tick one full 1000 ms
						// interval later.
						this.timerTakePicture.Start();
					}
				}
				else
				{
					ErrorManager.LogInfo(log, "timerStartup_Tick", "Extend time to take next picture");
					this.timerTakePicture.Start();
				}
			}
			catch(Exception ex)
			{
				// Only logged. Because the timer was disabled at the top, the sequence ends here
				// until something calls TakeNewPicDelayed.
				ErrorManager.LogError(log, "timerStartup_Tick", ex);
			}
		}

		/// <summary>
		/// Used by both the REFRESH button and the picture timer.
		/// </summary>
		private void TakePicture()
		{
            cameraView1.TakePicture();
		}
		
		/// <summary>
		/// Restarts the picture sequence from a count of 0, with the first picture about one timer
		/// interval away.
		/// </summary>
		private void TakeNewPicDelayed()
		{
			ErrorManager.LogInfo(log, "TakeNewPicDelayed", "Start");
			// Stamping now means the first tick, one interval later, passes the 250 ms spacing
			// check.
			this.lastPicTickCount = System.Environment.TickCount;
			this.pictureCount = 0;
			this.timerTakePicture.Start();
			ErrorManager.LogInfo(log, "TakeNewPicDelayed", "End");
		}

		private void UpdateCamSettings()
		{
			// The selected index is stored before LoadFromCameraSettings so the view loads the
			// chosen mode. The slider is usable only when that mode allows manual exposure.
			CameraConfigurationSetting ccs = (CameraConfigurationSetting)this.cboCameraMode.SelectedItem;
			// The slider's enabled state follows the new mode's AllowManualExposure. The picture
			// tick later restores it to this value after each position update.
			this.hscrollExposure.Enabled = ccs.AllowManualExposure;
			this.context.CameraSettings.CurrentCameraSettingIndex = cboCameraMode.SelectedIndex;
			this.cameraView1.LoadFromCameraSettings(this.context.CameraSettings);

			// The mode change restarts the picture sequence, so pictures taken with the new
			// settings are shown.
			TakeNewPicDelayed();
		}

		private void InitCam()
		{
			try
			{
				// Without context or strokeManager the camera is left uninitialised. Errors are
				// logged, not rethrown.
				if((this.context == null)||(this.strokeManager == null))
				{
					return;
				}
                
				this.cameraView1.Init(this.context, this.strokeManager);
                // After Init, btnCenter shows the current MoveLevel. It is 100 as set by the
                // constructor, unless Init changes it.
                UpdateText();
			}
			catch(Exception ex)
			{
				ErrorManager.LogError(log, "InitCam", ex);
			}
		}

		private void RadarAdjustTarget_Load(object sender, System.EventArgs e)
		{
            bClosing = false;
			// Example timeline: the camera is initialised about 100 ms after Load, and the first
			// picture comes about 1000 ms after that.
			this.BringToFront();

            this.timerDelayedStartup.Start();
            timerLevelState.Start();
		}

        private void timerDelayedStartup_Tick(object sender, System.EventArgs e)
        {
            // Runs once after Load: the camera starts, then the first picture is taken.
            timerDelayedStartup.Enabled = false;
            // NEXT or BACK pressed before the first tick leaves the camera uninitialised.
            if (bClosing)
                return;
            InitCam();
            // InitCam swallows its own exceptions, so the picture sequence starts even if
            // initialisation failed.
            TakeNewPicDelayed();
        }

        public void UpdateText()
        {
            btnCenter.BText = cameraView1.pictureViewFullScreen.MoveLevel.ToString();
        }

		private void ClosingCleanup()
		{
			// prev_cursor is initialised to Cursors.Default.
			this.Cursor = prev_cursor;
		}

		private void StartLeveling()
		{
			if(null != strokeManager)
			{
				strokeManager.StartLevelling();
				// The picture sequence restarts when levelling starts. While IsLevelling is true,
				// timerLevelState keeps LEVEL disabled.
				TakeNewPicDelayed();
			}
		}
 
        private void cboCameraMode_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Reached on the combo's SelectionChangeCommitted event. UpdateCamSettings casts
            // SelectedItem to CameraConfigurationSetting.
            UpdateCamSettings();
        }

		private void hscrollExposure_positionChanged(object sender, System.EventArgs e)
		{
			ErrorManager.LogInfo(log, "hscrollExposure_positionChanged", "Start");
			// A slider move sets the camera and the stored configuration, and switches auto
			// exposure off.
			this.cameraView1.CameraController.Exposure = this.hscrollExposure.position;
			this.context.CameraSettings.CurrentCameraConfigurationSetting.Exposure = this.hscrollExposure.position;
			this.context.CameraSettings.CurrentCameraConfigurationSetting.AutoExposure = false;
			this.lblExposure.TextValue = this.hscrollExposure.position.ToString();
			// need to reset these values
			TakeNewPicDelayed();
			ErrorManager.LogInfo(log, "hscrollExposure_positionChanged", "End");
		}

        private void btnGoal_Click(object sender, System.EventArgs e)
        {
            // Goal and Ball highlights are kept mutually exclusive.
            cameraView1.UserLineType = UserLineType.Goal;
            this.btnGoal.Highlight = true;
            this.btnBall.Highlight = false;
        }

        private void btnBall_Click(object sender, System.EventArgs e)
        {
            cameraView1.UserLineType = UserLineType.Ball;
            this.btnGoal.Highlight = false;
            this.btnBall.Highlight = true;
        }

        /// <summary>
        /// These checkbox handlers copy each Checked value straight into CameraView. The checkboxes
        /// are visible only when debug logging is on.
        /// </summary>
        private void chkLockVerticalChanges_checkChanged(object sender, System.EventArgs e)
        {
            cameraView1.LockVertical = this.chkLockVerticalChanges.Checked;
        }

        private void chkShowUserLineX_checkChanged(object sender, System.EventArgs e)
        {
            cameraView1.ShowUserLineX = this.chkShowUserLineX.Checked;
        }

        private void chkShowUserLineY_checkChanged(object sender, System.EventArgs e)
        {
            cameraView1.ShowUserLineY = this.chkShowUserLineY.Checked;
        }

        private void chkShowGoal_checkChanged(object sender, System.EventArgs e)
        {
            cameraView1.ShowGoal = this.chkShowGoal.Checked;
        }

        private void chkLockHorizontalChanges_checkChanged(object sender, System.EventArgs e)
        {
            cameraView1.LockHorizontal = this.chkLockHorizontalChanges.Checked;
        }

        private void btnShowBall_checkChanged(object sender, System.EventArgs e)
        {
            cameraView1.ShowBall = this.chkShowBall.Checked;
        }

        private void cmdLevel_Click(object sender, System.EventArgs e)
        {
            // Reachable only while timerLevelState has LEVEL enabled, that is, when the sensor is
            // not level and levelling is not running.
            StartLeveling();
        }

        private void timerLevelState_Tick(object sender, System.EventArgs e)
        {
            // LEVEL is visible whenever the sensor is not level. It is enabled only while
            // levelling is not already running. With no strokeManager it stays hidden.
            bool bGui = false;
            bool bButtonEnable = false;

            if (null != this.strokeManager)
            {
                if (false == strokeManager.IsLevel)
                    bGui = true;

                if ((true == bGui) && (false == strokeManager.IsLevelling))
                    bButtonEnable = true;
            }

            // Each tick overrides the hidden state that the constructor gave cmdLevel.
            this.cmdLevel.Enabled = bButtonEnable;
            this.cmdLevel.Visible = bGui;
        }

        /// <summary>
        /// The relabelled button keeps its btnNext_Click handler, so OK persists settings and
        /// navigates exactly as NEXT does.
        /// </summary>
        public void ChangeButtonToSetupView()
        {
            this.btnBack.Visible = false;
            this.btnNext.BText = "OK";
        }

        #region Component Designer generated code
		
		/// <summary>
		/// cameraView1 is disposed before the timers in components and before the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                cameraView1.Dispose();
            }
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The three timers are created with this.components, so Dispose releases them. All
		/// interactive controls are added to cameraView1, and only cameraView1 and label1 are added
		/// to the form itself. The picture-move buttons, btnCenter and the step buttons next to it
		/// are created disabled and hidden. Both the constructor and the timers change visibility
		/// after this method runs.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.timerTakePicture = new System.Windows.Forms.Timer(this.components);
            this.cboCameraMode = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.timerDelayedStartup = new System.Windows.Forms.Timer(this.components);
            this.hscrollExposure = new GALVOTIX.Graphics.Controls.HScrollBar();
            this.btnlevelUp = new GALVOTIX.Graphics.Controls.Button();
            this.btnLevelDown = new GALVOTIX.Graphics.Controls.Button();
            this.btnUserLevelUp = new GALVOTIX.Graphics.Controls.Button();
            this.btnUserLevelDown = new GALVOTIX.Graphics.Controls.Button();
            this.btnCenter = new GALVOTIX.Graphics.Controls.Button();
            this.btnUserDown = new GALVOTIX.Graphics.Controls.Button();
            this.btnUserUp = new GALVOTIX.Graphics.Controls.Button();
            this.btnUserRight = new GALVOTIX.Graphics.Controls.Button();
            this.btnUserLeft = new GALVOTIX.Graphics.Controls.Button();
            this.btnUserLineCenter = new GALVOTIX.Graphics.Controls.Button();
            this.btnDown = new GALVOTIX.Graphics.Controls.Button();
            this.btnUp = new GALVOTIX.Graphics.Controls.Button();
            this.btnRight = new GALVOTIX.Graphics.Controls.Button();
            this.btnLeft = new GALVOTIX.Graphics.Controls.Button();
            this.btnPicture = new GALVOTIX.Graphics.Controls.Button();
            this.cameraView1 = new GALVOTIX.Graphics.Controls.CameraView();
            this.lblExposure = new GALVOTIX.Graphics.Controls.Label();
            this.btnBack = new GALVOTIX.Graphics.Controls.Button();
            this.btnNext = new GALVOTIX.Graphics.Controls.Button();
            this.cmdLevel = new GALVOTIX.Graphics.Controls.Button();
            this.chkLockHorizontalChanges = new GALVOTIX.Graphics.Controls.CheckBox();
            this.lblLockHorizontalChanges = new System.Windows.Forms.Label();
            this.lblLockVerticalChanges = new System.Windows.Forms.Label();
            this.chkShowBall = new GALVOTIX.Graphics.Controls.CheckBox();
            this.chkShowGoal = new GALVOTIX.Graphics.Controls.CheckBox();
            this.chkLockVerticalChanges = new GALVOTIX.Graphics.Controls.CheckBox();
            this.chkShowUserLineY = new GALVOTIX.Graphics.Controls.CheckBox();
            this.chkShowUserLineX = new GALVOTIX.Graphics.Controls.CheckBox();
            this.btnGoal = new GALVOTIX.Graphics.Controls.Button();
            this.btnBall = new GALVOTIX.Graphics.Controls.Button();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.timerLevelState = new System.Windows.Forms.Timer(this.components);
            this.cameraView1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerTakePicture
            // 
            this.timerTakePicture.Interval = 1000;
            this.timerTakePicture.Tick += new System.EventHandler(this.timerTakePicture_Tick);
            // 
            // cboCameraMode
            // 
            this.cboCameraMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboCameraMode.ArrowText = "▼";
            this.cboCameraMode.AutoResize = false;
            this.cboCameraMode.AutoUpdate = true;
            this.cboCameraMode.BackColor = System.Drawing.Color.Transparent;
            this.cboCameraMode.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cboCameraMode.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.cboCameraMode.FitToFont = true;
            this.cboCameraMode.FloatingPanelLines = 4;
            this.cboCameraMode.Font = new System.Drawing.Font("Arial", 22F, System.Drawing.FontStyle.Bold);
            this.cboCameraMode.ForeColor = System.Drawing.Color.White;
            this.cboCameraMode.Hidden = false;
            this.cboCameraMode.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cboCameraMode.InitialText = "";
            this.cboCameraMode.InternalBackgroundGradientAngle = 90F;
            this.cboCameraMode.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCameraMode.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCameraMode.Location = new System.Drawing.Point(134, 724);
            this.cboCameraMode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cboCameraMode.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Normal;
            this.cboCameraMode.MouseShow = true;
            this.cboCameraMode.Multiline = false;
            this.cboCameraMode.Name = "cboCameraMode";
            this.cboCameraMode.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.cboCameraMode.ObjectGroup = "Group7";
            this.cboCameraMode.ObjectIsArrangeable = true;
            this.cboCameraMode.ObjectIsHidden = false;
            this.cboCameraMode.ObjectIsScalable = false;
            this.cboCameraMode.ObjectOrder = 0;
            this.cboCameraMode.Padding = new System.Windows.Forms.Padding(135, 2, 2, 2);
            this.cboCameraMode.PasswordChar = '\0';
            this.cboCameraMode.Required = false;
            this.cboCameraMode.SelectedIndex = -1;
            this.cboCameraMode.SelectedItem = null;
            this.cboCameraMode.Size = new System.Drawing.Size(293, 44);
            this.cboCameraMode.Sort = System.Windows.Forms.SortOrder.None;
            this.cboCameraMode.TabIndex = 23;
            this.cboCameraMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboCameraMode.UseInternalBackgroundGradient = false;
            this.cboCameraMode.ValidationMessage = "";
            this.cboCameraMode.ValidationString = "";
            this.cboCameraMode.WordWrap = true;
            this.cboCameraMode.SelectionChangeCommitted += new System.EventHandler(this.cboCameraMode_SelectionChangeCommitted);
            // 
            // timerDelayedStartup
            // 
            this.timerDelayedStartup.Tick += new System.EventHandler(this.timerDelayedStartup_Tick);
            // 
            // hscrollExposure
            // 
            this.hscrollExposure.AllowDrop = true;
            this.hscrollExposure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hscrollExposure.AutoResize = false;
            this.hscrollExposure.AutoUpdate = true;
            this.hscrollExposure.BackColor = System.Drawing.Color.Transparent;
            this.hscrollExposure.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.hscrollExposure.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.hscrollExposure.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.hscrollExposure.Hidden = false;
            this.hscrollExposure.InternalBackgroundGradientAngle = 90F;
            this.hscrollExposure.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.hscrollExposure.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.hscrollExposure.Location = new System.Drawing.Point(433, 724);
            this.hscrollExposure.MouseShow = true;
            this.hscrollExposure.Name = "hscrollExposure";
            this.hscrollExposure.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.hscrollExposure.ObjectGroup = "Group7";
            this.hscrollExposure.ObjectIsArrangeable = true;
            this.hscrollExposure.ObjectIsHidden = false;
            this.hscrollExposure.ObjectIsScalable = false;
            this.hscrollExposure.ObjectOrder = 1;
            this.hscrollExposure.Padding = new System.Windows.Forms.Padding(2);
            this.hscrollExposure.position = 50;
            this.hscrollExposure.Position = 50;
            this.hscrollExposure.position_max = 100;
            this.hscrollExposure.position_min = 0;
            this.hscrollExposure.Size = new System.Drawing.Size(249, 44);
            this.hscrollExposure.TabIndex = 24;
            this.hscrollExposure.UseInternalBackgroundGradient = false;
            this.hscrollExposure.positionChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.hscrollExposure_positionChanged);
            // 
            // btnlevelUp
            // 
            this.btnlevelUp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnlevelUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnlevelUp.AutoResize = false;
            this.btnlevelUp.AutoUpdate = true;
            this.btnlevelUp.BackColor = System.Drawing.Color.Transparent;
            this.btnlevelUp.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnlevelUp.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnlevelUp.BText = "+";
            this.btnlevelUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnlevelUp.Enabled = false;
            this.btnlevelUp.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnlevelUp.Hidden = false;
            this.btnlevelUp.Highlight = false;
            this.btnlevelUp.InternalBackgroundGradientAngle = 90F;
            this.btnlevelUp.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnlevelUp.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnlevelUp.Location = new System.Drawing.Point(979, 575);
            this.btnlevelUp.MouseShow = true;
            this.btnlevelUp.Name = "btnlevelUp";
            this.btnlevelUp.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnlevelUp.ObjectGroup = "Group11";
            this.btnlevelUp.ObjectIsArrangeable = true;
            this.btnlevelUp.ObjectIsHidden = false;
            this.btnlevelUp.ObjectIsScalable = false;
            this.btnlevelUp.ObjectOrder = 0;
            this.btnlevelUp.Padding = new System.Windows.Forms.Padding(2, 2, 2, 147);
            this.btnlevelUp.Size = new System.Drawing.Size(45, 45);
            this.btnlevelUp.TabIndex = 22;
            this.btnlevelUp.UseInternalBackgroundGradient = false;
            this.btnlevelUp.Visible = false;
            this.btnlevelUp.Click += new System.EventHandler(this.btnlevelUp_Click);
            // 
            // btnLevelDown
            // 
            this.btnLevelDown.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLevelDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLevelDown.AutoResize = false;
            this.btnLevelDown.AutoUpdate = true;
            this.btnLevelDown.BackColor = System.Drawing.Color.Transparent;
            this.btnLevelDown.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnLevelDown.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnLevelDown.BText = "-";
            this.btnLevelDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLevelDown.Enabled = false;
            this.btnLevelDown.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnLevelDown.Hidden = false;
            this.btnLevelDown.Highlight = false;
            this.btnLevelDown.InternalBackgroundGradientAngle = 90F;
            this.btnLevelDown.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnLevelDown.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnLevelDown.Location = new System.Drawing.Point(885, 575);
            this.btnLevelDown.MouseShow = true;
            this.btnLevelDown.Name = "btnLevelDown";
            this.btnLevelDown.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnLevelDown.ObjectGroup = "Group11";
            this.btnLevelDown.ObjectIsArrangeable = true;
            this.btnLevelDown.ObjectIsHidden = false;
            this.btnLevelDown.ObjectIsScalable = false;
            this.btnLevelDown.ObjectOrder = 2;
            this.btnLevelDown.Padding = new System.Windows.Forms.Padding(2, 2, 2, 147);
            this.btnLevelDown.Size = new System.Drawing.Size(45, 45);
            this.btnLevelDown.TabIndex = 21;
            this.btnLevelDown.UseInternalBackgroundGradient = false;
            this.btnLevelDown.Visible = false;
            this.btnLevelDown.Click += new System.EventHandler(this.btnLevelDown_Click);
            // 
            // btnUserLevelUp
            // 
            this.btnUserLevelUp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserLevelUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserLevelUp.AutoResize = false;
            this.btnUserLevelUp.AutoUpdate = true;
            this.btnUserLevelUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUserLevelUp.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUserLevelUp.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnUserLevelUp.BText = "+";
            this.btnUserLevelUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUserLevelUp.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUserLevelUp.Hidden = false;
            this.btnUserLevelUp.Highlight = false;
            this.btnUserLevelUp.InternalBackgroundGradientAngle = 90F;
            this.btnUserLevelUp.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserLevelUp.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserLevelUp.Location = new System.Drawing.Point(979, 97);
            this.btnUserLevelUp.MouseShow = true;
            this.btnUserLevelUp.Name = "btnUserLevelUp";
            this.btnUserLevelUp.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnUserLevelUp.ObjectGroup = "Group5";
            this.btnUserLevelUp.ObjectIsArrangeable = true;
            this.btnUserLevelUp.ObjectIsHidden = false;
            this.btnUserLevelUp.ObjectIsScalable = false;
            this.btnUserLevelUp.ObjectOrder = 0;
            this.btnUserLevelUp.Padding = new System.Windows.Forms.Padding(2, 98, 2, 2);
            this.btnUserLevelUp.Size = new System.Drawing.Size(45, 45);
            this.btnUserLevelUp.TabIndex = 20;
            this.btnUserLevelUp.UseInternalBackgroundGradient = false;
            this.btnUserLevelUp.Click += new System.EventHandler(this.btnUserLevelUp_Click);
            // 
            // btnUserLevelDown
            // 
            this.btnUserLevelDown.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserLevelDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserLevelDown.AutoResize = false;
            this.btnUserLevelDown.AutoUpdate = true;
            this.btnUserLevelDown.BackColor = System.Drawing.Color.Transparent;
            this.btnUserLevelDown.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUserLevelDown.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnUserLevelDown.BText = "-";
            this.btnUserLevelDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUserLevelDown.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUserLevelDown.Hidden = false;
            this.btnUserLevelDown.Highlight = false;
            this.btnUserLevelDown.InternalBackgroundGradientAngle = 90F;
            this.btnUserLevelDown.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserLevelDown.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserLevelDown.Location = new System.Drawing.Point(979, 144);
            this.btnUserLevelDown.MouseShow = true;
            this.btnUserLevelDown.Name = "btnUserLevelDown";
            this.btnUserLevelDown.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnUserLevelDown.ObjectGroup = "Group6";
            this.btnUserLevelDown.ObjectIsArrangeable = true;
            this.btnUserLevelDown.ObjectIsHidden = false;
            this.btnUserLevelDown.ObjectIsScalable = false;
            this.btnUserLevelDown.ObjectOrder = 0;
            this.btnUserLevelDown.Padding = new System.Windows.Forms.Padding(2, 147, 2, 2);
            this.btnUserLevelDown.Size = new System.Drawing.Size(45, 45);
            this.btnUserLevelDown.TabIndex = 19;
            this.btnUserLevelDown.UseInternalBackgroundGradient = false;
            this.btnUserLevelDown.Click += new System.EventHandler(this.btnUserLevelDown_Click);
            // 
            // btnCenter
            // 
            this.btnCenter.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCenter.AutoResize = false;
            this.btnCenter.AutoUpdate = true;
            this.btnCenter.BackColor = System.Drawing.Color.Transparent;
            this.btnCenter.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnCenter.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnCenter.BText = "C";
            this.btnCenter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCenter.Enabled = false;
            this.btnCenter.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCenter.Hidden = false;
            this.btnCenter.Highlight = false;
            this.btnCenter.InternalBackgroundGradientAngle = 90F;
            this.btnCenter.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCenter.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCenter.Location = new System.Drawing.Point(932, 575);
            this.btnCenter.MouseShow = true;
            this.btnCenter.Name = "btnCenter";
            this.btnCenter.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnCenter.ObjectGroup = "Group11";
            this.btnCenter.ObjectIsArrangeable = true;
            this.btnCenter.ObjectIsHidden = false;
            this.btnCenter.ObjectIsScalable = false;
            this.btnCenter.ObjectOrder = 1;
            this.btnCenter.Padding = new System.Windows.Forms.Padding(2, 2, 2, 147);
            this.btnCenter.Size = new System.Drawing.Size(45, 45);
            this.btnCenter.TabIndex = 18;
            this.btnCenter.UseInternalBackgroundGradient = false;
            this.btnCenter.Visible = false;
            this.btnCenter.Click += new System.EventHandler(this.btnCenter_Click);
            // 
            // btnUserDown
            // 
            this.btnUserDown.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserDown.AutoResize = false;
            this.btnUserDown.AutoUpdate = true;
            this.btnUserDown.BackColor = System.Drawing.Color.Transparent;
            this.btnUserDown.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUserDown.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnUserDown.BText = "DOWN";
            this.btnUserDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUserDown.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUserDown.Hidden = false;
            this.btnUserDown.Highlight = false;
            this.btnUserDown.InternalBackgroundGradientAngle = 90F;
            this.btnUserDown.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserDown.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserDown.Location = new System.Drawing.Point(932, 49);
            this.btnUserDown.MouseShow = true;
            this.btnUserDown.Name = "btnUserDown";
            this.btnUserDown.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnUserDown.ObjectGroup = "Group4";
            this.btnUserDown.ObjectIsArrangeable = true;
            this.btnUserDown.ObjectIsHidden = false;
            this.btnUserDown.ObjectIsScalable = false;
            this.btnUserDown.ObjectOrder = 1;
            this.btnUserDown.Padding = new System.Windows.Forms.Padding(2, 49, 2, 2);
            this.btnUserDown.Size = new System.Drawing.Size(45, 45);
            this.btnUserDown.TabIndex = 16;
            this.btnUserDown.UseInternalBackgroundGradient = false;
            this.btnUserDown.Click += new System.EventHandler(this.btnUserDown_Click);
            // 
            // btnUserUp
            // 
            this.btnUserUp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserUp.AutoResize = false;
            this.btnUserUp.AutoUpdate = true;
            this.btnUserUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUserUp.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUserUp.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnUserUp.BText = "UP";
            this.btnUserUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUserUp.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUserUp.Hidden = false;
            this.btnUserUp.Highlight = false;
            this.btnUserUp.InternalBackgroundGradientAngle = 90F;
            this.btnUserUp.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserUp.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserUp.Location = new System.Drawing.Point(932, 1);
            this.btnUserUp.MouseShow = true;
            this.btnUserUp.Name = "btnUserUp";
            this.btnUserUp.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnUserUp.ObjectGroup = "Group2";
            this.btnUserUp.ObjectIsArrangeable = true;
            this.btnUserUp.ObjectIsHidden = false;
            this.btnUserUp.ObjectIsScalable = false;
            this.btnUserUp.ObjectOrder = 1;
            this.btnUserUp.Padding = new System.Windows.Forms.Padding(2);
            this.btnUserUp.Size = new System.Drawing.Size(45, 45);
            this.btnUserUp.TabIndex = 15;
            this.btnUserUp.UseInternalBackgroundGradient = false;
            this.btnUserUp.Click += new System.EventHandler(this.btnUserUp_Click);
            // 
            // btnUserRight
            // 
            this.btnUserRight.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserRight.AutoResize = false;
            this.btnUserRight.AutoUpdate = true;
            this.btnUserRight.BackColor = System.Drawing.Color.Transparent;
            this.btnUserRight.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUserRight.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnUserRight.BText = "RIGHT";
            this.btnUserRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUserRight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUserRight.Hidden = false;
            this.btnUserRight.Highlight = false;
            this.btnUserRight.InternalBackgroundGradientAngle = 90F;
            this.btnUserRight.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserRight.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserRight.Location = new System.Drawing.Point(979, 1);
            this.btnUserRight.MouseShow = true;
            this.btnUserRight.Name = "btnUserRight";
            this.btnUserRight.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnUserRight.ObjectGroup = "Group2";
            this.btnUserRight.ObjectIsArrangeable = true;
            this.btnUserRight.ObjectIsHidden = false;
            this.btnUserRight.ObjectIsScalable = false;
            this.btnUserRight.ObjectOrder = 0;
            this.btnUserRight.Padding = new System.Windows.Forms.Padding(2);
            this.btnUserRight.Size = new System.Drawing.Size(45, 45);
            this.btnUserRight.TabIndex = 14;
            this.btnUserRight.UseInternalBackgroundGradient = false;
            this.btnUserRight.Click += new System.EventHandler(this.btnUserRight_Click);
            // 
            // btnUserLeft
            // 
            this.btnUserLeft.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserLeft.AutoResize = false;
            this.btnUserLeft.AutoUpdate = true;
            this.btnUserLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnUserLeft.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUserLeft.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnUserLeft.BText = "LEFT";
            this.btnUserLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUserLeft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUserLeft.Hidden = false;
            this.btnUserLeft.Highlight = false;
            this.btnUserLeft.InternalBackgroundGradientAngle = 90F;
            this.btnUserLeft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserLeft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserLeft.Location = new System.Drawing.Point(885, 1);
            this.btnUserLeft.MouseShow = true;
            this.btnUserLeft.Name = "btnUserLeft";
            this.btnUserLeft.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnUserLeft.ObjectGroup = "Group2";
            this.btnUserLeft.ObjectIsArrangeable = true;
            this.btnUserLeft.ObjectIsHidden = false;
            this.btnUserLeft.ObjectIsScalable = false;
            this.btnUserLeft.ObjectOrder = 2;
            this.btnUserLeft.Padding = new System.Windows.Forms.Padding(2);
            this.btnUserLeft.Size = new System.Drawing.Size(45, 45);
            this.btnUserLeft.TabIndex = 13;
            this.btnUserLeft.UseInternalBackgroundGradient = false;
            this.btnUserLeft.Click += new System.EventHandler(this.btnUserLeft_Click);
            // 
            // btnUserLineCenter
            // 
            this.btnUserLineCenter.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserLineCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserLineCenter.AutoResize = false;
            this.btnUserLineCenter.AutoUpdate = true;
            this.btnUserLineCenter.BackColor = System.Drawing.Color.Transparent;
            this.btnUserLineCenter.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUserLineCenter.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnUserLineCenter.BText = "C";
            this.btnUserLineCenter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUserLineCenter.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUserLineCenter.Hidden = false;
            this.btnUserLineCenter.Highlight = false;
            this.btnUserLineCenter.InternalBackgroundGradientAngle = 90F;
            this.btnUserLineCenter.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserLineCenter.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUserLineCenter.Location = new System.Drawing.Point(979, 49);
            this.btnUserLineCenter.MouseShow = true;
            this.btnUserLineCenter.Name = "btnUserLineCenter";
            this.btnUserLineCenter.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnUserLineCenter.ObjectGroup = "Group4";
            this.btnUserLineCenter.ObjectIsArrangeable = true;
            this.btnUserLineCenter.ObjectIsHidden = false;
            this.btnUserLineCenter.ObjectIsScalable = false;
            this.btnUserLineCenter.ObjectOrder = 0;
            this.btnUserLineCenter.Padding = new System.Windows.Forms.Padding(2, 49, 2, 2);
            this.btnUserLineCenter.Size = new System.Drawing.Size(45, 45);
            this.btnUserLineCenter.TabIndex = 17;
            this.btnUserLineCenter.UseInternalBackgroundGradient = false;
            this.btnUserLineCenter.Click += new System.EventHandler(this.btnUserLineCenter_Click);
            // 
            // btnDown
            // 
            this.btnDown.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.AutoResize = false;
            this.btnDown.AutoUpdate = true;
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnDown.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnDown.BText = "DOWN";
            this.btnDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDown.Enabled = false;
            this.btnDown.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDown.Hidden = false;
            this.btnDown.Highlight = false;
            this.btnDown.InternalBackgroundGradientAngle = 90F;
            this.btnDown.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDown.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDown.Location = new System.Drawing.Point(932, 671);
            this.btnDown.MouseShow = true;
            this.btnDown.Name = "btnDown";
            this.btnDown.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnDown.ObjectGroup = "Group9";
            this.btnDown.ObjectIsArrangeable = true;
            this.btnDown.ObjectIsHidden = false;
            this.btnDown.ObjectIsScalable = false;
            this.btnDown.ObjectOrder = 1;
            this.btnDown.Padding = new System.Windows.Forms.Padding(2, 2, 2, 49);
            this.btnDown.Size = new System.Drawing.Size(45, 45);
            this.btnDown.TabIndex = 11;
            this.btnDown.UseInternalBackgroundGradient = false;
            this.btnDown.Visible = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.AutoResize = false;
            this.btnUp.AutoUpdate = true;
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUp.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnUp.BText = "UP";
            this.btnUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUp.Enabled = false;
            this.btnUp.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUp.Hidden = false;
            this.btnUp.Highlight = false;
            this.btnUp.InternalBackgroundGradientAngle = 90F;
            this.btnUp.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUp.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUp.Location = new System.Drawing.Point(932, 623);
            this.btnUp.MouseShow = true;
            this.btnUp.Name = "btnUp";
            this.btnUp.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnUp.ObjectGroup = "Group10";
            this.btnUp.ObjectIsArrangeable = true;
            this.btnUp.ObjectIsHidden = false;
            this.btnUp.ObjectIsScalable = false;
            this.btnUp.ObjectOrder = 0;
            this.btnUp.Padding = new System.Windows.Forms.Padding(2, 2, 49, 98);
            this.btnUp.Size = new System.Drawing.Size(45, 45);
            this.btnUp.TabIndex = 10;
            this.btnUp.UseInternalBackgroundGradient = false;
            this.btnUp.Visible = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnRight
            // 
            this.btnRight.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRight.AutoResize = false;
            this.btnRight.AutoUpdate = true;
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnRight.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnRight.BText = "RIGHT";
            this.btnRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRight.Enabled = false;
            this.btnRight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnRight.Hidden = false;
            this.btnRight.Highlight = false;
            this.btnRight.InternalBackgroundGradientAngle = 90F;
            this.btnRight.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRight.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRight.Location = new System.Drawing.Point(979, 671);
            this.btnRight.MouseShow = true;
            this.btnRight.Name = "btnRight";
            this.btnRight.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnRight.ObjectGroup = "Group9";
            this.btnRight.ObjectIsArrangeable = true;
            this.btnRight.ObjectIsHidden = false;
            this.btnRight.ObjectIsScalable = false;
            this.btnRight.ObjectOrder = 0;
            this.btnRight.Padding = new System.Windows.Forms.Padding(2, 2, 2, 49);
            this.btnRight.Size = new System.Drawing.Size(45, 45);
            this.btnRight.TabIndex = 9;
            this.btnRight.UseInternalBackgroundGradient = false;
            this.btnRight.Visible = false;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLeft.AutoResize = false;
            this.btnLeft.AutoUpdate = true;
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnLeft.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnLeft.BText = "LEFT";
            this.btnLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLeft.Enabled = false;
            this.btnLeft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnLeft.Hidden = false;
            this.btnLeft.Highlight = false;
            this.btnLeft.InternalBackgroundGradientAngle = 90F;
            this.btnLeft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnLeft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnLeft.Location = new System.Drawing.Point(885, 671);
            this.btnLeft.MouseShow = true;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnLeft.ObjectGroup = "Group9";
            this.btnLeft.ObjectIsArrangeable = true;
            this.btnLeft.ObjectIsHidden = false;
            this.btnLeft.ObjectIsScalable = false;
            this.btnLeft.ObjectOrder = 2;
            this.btnLeft.Padding = new System.Windows.Forms.Padding(2, 2, 2, 49);
            this.btnLeft.Size = new System.Drawing.Size(45, 45);
            this.btnLeft.TabIndex = 8;
            this.btnLeft.UseInternalBackgroundGradient = false;
            this.btnLeft.Visible = false;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnPicture
            // 
            this.btnPicture.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPicture.AutoResize = false;
            this.btnPicture.AutoUpdate = true;
            this.btnPicture.BackColor = System.Drawing.Color.Transparent;
            this.btnPicture.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnPicture.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnPicture.BText = "REFRESH";
            this.btnPicture.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPicture.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnPicture.Hidden = false;
            this.btnPicture.Highlight = false;
            this.btnPicture.InternalBackgroundGradientAngle = 90F;
            this.btnPicture.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPicture.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPicture.Location = new System.Drawing.Point(3, 0);
            this.btnPicture.MouseShow = true;
            this.btnPicture.Name = "btnPicture";
            this.btnPicture.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnPicture.ObjectGroup = "Group1";
            this.btnPicture.ObjectIsArrangeable = true;
            this.btnPicture.ObjectIsHidden = false;
            this.btnPicture.ObjectIsScalable = false;
            this.btnPicture.ObjectOrder = 0;
            this.btnPicture.Padding = new System.Windows.Forms.Padding(2);
            this.btnPicture.Size = new System.Drawing.Size(125, 45);
            this.btnPicture.TabIndex = 7;
            this.btnPicture.UseInternalBackgroundGradient = false;
            this.btnPicture.Click += new System.EventHandler(this.button2_Click);
            // 
            // cameraView1
            // 
            this.cameraView1.AutoResize = false;
            this.cameraView1.AutoUpdate = true;
            this.cameraView1.BackColor = System.Drawing.Color.Black;
            this.cameraView1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cameraView1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.cameraView1.Controls.Add(this.hscrollExposure);
            this.cameraView1.Controls.Add(this.cboCameraMode);
            this.cameraView1.Controls.Add(this.lblExposure);
            this.cameraView1.Controls.Add(this.btnDown);
            this.cameraView1.Controls.Add(this.btnLeft);
            this.cameraView1.Controls.Add(this.btnRight);
            this.cameraView1.Controls.Add(this.btnUp);
            this.cameraView1.Controls.Add(this.btnlevelUp);
            this.cameraView1.Controls.Add(this.btnLevelDown);
            this.cameraView1.Controls.Add(this.btnCenter);
            this.cameraView1.Controls.Add(this.btnBack);
            this.cameraView1.Controls.Add(this.btnNext);
            this.cameraView1.Controls.Add(this.chkShowUserLineX);
            this.cameraView1.Controls.Add(this.cmdLevel);
            this.cameraView1.Controls.Add(this.chkLockHorizontalChanges);
            this.cameraView1.Controls.Add(this.lblLockHorizontalChanges);
            this.cameraView1.Controls.Add(this.lblLockVerticalChanges);
            this.cameraView1.Controls.Add(this.chkShowBall);
            this.cameraView1.Controls.Add(this.chkShowGoal);
            this.cameraView1.Controls.Add(this.chkShowUserLineY);
            this.cameraView1.Controls.Add(this.chkLockVerticalChanges);
            this.cameraView1.Controls.Add(this.btnPicture);
            this.cameraView1.Controls.Add(this.btnGoal);
            this.cameraView1.Controls.Add(this.btnBall);
            this.cameraView1.Controls.Add(this.btnUserLevelDown);
            this.cameraView1.Controls.Add(this.btnUserLevelUp);
            this.cameraView1.Controls.Add(this.btnUserDown);
            this.cameraView1.Controls.Add(this.btnUserUp);
            this.cameraView1.Controls.Add(this.btnUserRight);
            this.cameraView1.Controls.Add(this.btnUserLeft);
            this.cameraView1.Controls.Add(this.btnUserLineCenter);
            this.cameraView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cameraView1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cameraView1.Hidden = false;
            this.cameraView1.InternalBackgroundGradientAngle = 90F;
            this.cameraView1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cameraView1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cameraView1.Location = new System.Drawing.Point(0, 0);
            this.cameraView1.LockBall = false;
            this.cameraView1.LockHorizontal = false;
            this.cameraView1.LockVertical = false;
            this.cameraView1.MouseShow = true;
            this.cameraView1.Name = "cameraView1";
            this.cameraView1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cameraView1.ObjectGroup = null;
            this.cameraView1.ObjectIsArrangeable = false;
            this.cameraView1.ObjectIsHidden = false;
            this.cameraView1.ObjectIsScalable = false;
            this.cameraView1.ObjectOrder = 0;
            this.cameraView1.ShowBall = true;
            this.cameraView1.ShowGoal = true;
            this.cameraView1.ShowText = true;
            this.cameraView1.ShowUserLineX = true;
            this.cameraView1.ShowUserLineY = true;
            this.cameraView1.Size = new System.Drawing.Size(1024, 768);
            this.cameraView1.TabIndex = 5;
            this.cameraView1.UseInternalBackgroundGradient = false;
            this.cameraView1.UserLine = new System.Drawing.Point(0, 0);
            this.cameraView1.UserLineLevel = 1;
            this.cameraView1.UserLineType = GALVOTIX.Data.UserLineType.Goal;
            // 
            // lblExposure
            // 
            this.lblExposure.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lblExposure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblExposure.AutoResize = false;
            this.lblExposure.AutoUpdate = true;
            this.lblExposure.BackColor = System.Drawing.Color.Transparent;
            this.lblExposure.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblExposure.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.lblExposure.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblExposure.Hidden = false;
            this.lblExposure.InternalBackgroundGradientAngle = 90F;
            this.lblExposure.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExposure.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExposure.Location = new System.Drawing.Point(679, 722);
            this.lblExposure.MouseShow = true;
            this.lblExposure.Name = "lblExposure";
            this.lblExposure.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.lblExposure.ObjectGroup = "Group7";
            this.lblExposure.ObjectIsArrangeable = true;
            this.lblExposure.ObjectIsHidden = false;
            this.lblExposure.ObjectIsScalable = false;
            this.lblExposure.ObjectOrder = 2;
            this.lblExposure.Padding = new System.Windows.Forms.Padding(2);
            this.lblExposure.ShadowColor = System.Drawing.Color.Black;
            this.lblExposure.Size = new System.Drawing.Size(83, 46);
            this.lblExposure.TabIndex = 33;
            this.lblExposure.TextColor = System.Drawing.Color.White;
            this.lblExposure.TextValue = "0";
            this.lblExposure.UseInternalBackgroundGradient = false;
            this.lblExposure.UseShadowedText = false;
            // 
            // btnBack
            // 
            this.btnBack.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.AutoResize = false;
            this.btnBack.AutoUpdate = true;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBack.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnBack.BText = "BACK";
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBack.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBack.Hidden = false;
            this.btnBack.Highlight = false;
            this.btnBack.InternalBackgroundGradientAngle = 90F;
            this.btnBack.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBack.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBack.Location = new System.Drawing.Point(768, 722);
            this.btnBack.MouseShow = true;
            this.btnBack.Name = "btnBack";
            this.btnBack.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnBack.ObjectGroup = "Group8";
            this.btnBack.ObjectIsArrangeable = true;
            this.btnBack.ObjectIsHidden = false;
            this.btnBack.ObjectIsScalable = false;
            this.btnBack.ObjectOrder = 1;
            this.btnBack.Padding = new System.Windows.Forms.Padding(2);
            this.btnBack.Size = new System.Drawing.Size(125, 45);
            this.btnBack.TabIndex = 3;
            this.btnBack.UseInternalBackgroundGradient = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.AutoResize = false;
            this.btnNext.AutoUpdate = true;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnNext.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnNext.BText = "NEXT";
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnNext.Hidden = false;
            this.btnNext.Highlight = false;
            this.btnNext.InternalBackgroundGradientAngle = 90F;
            this.btnNext.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.Location = new System.Drawing.Point(899, 722);
            this.btnNext.MouseShow = true;
            this.btnNext.Name = "btnNext";
            this.btnNext.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnNext.ObjectGroup = "Group8";
            this.btnNext.ObjectIsArrangeable = true;
            this.btnNext.ObjectIsHidden = false;
            this.btnNext.ObjectIsScalable = false;
            this.btnNext.ObjectOrder = 0;
            this.btnNext.Padding = new System.Windows.Forms.Padding(2);
            this.btnNext.Size = new System.Drawing.Size(125, 45);
            this.btnNext.TabIndex = 2;
            this.btnNext.UseInternalBackgroundGradient = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // cmdLevel
            // 
            this.cmdLevel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdLevel.AutoResize = false;
            this.cmdLevel.AutoUpdate = true;
            this.cmdLevel.BackColor = System.Drawing.Color.Transparent;
            this.cmdLevel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cmdLevel.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.cmdLevel.BText = "LEVEL";
            this.cmdLevel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdLevel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cmdLevel.Hidden = false;
            this.cmdLevel.Highlight = false;
            this.cmdLevel.InternalBackgroundGradientAngle = 90F;
            this.cmdLevel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmdLevel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmdLevel.Location = new System.Drawing.Point(649, 0);
            this.cmdLevel.MouseShow = true;
            this.cmdLevel.Name = "cmdLevel";
            this.cmdLevel.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.cmdLevel.ObjectGroup = "Group1";
            this.cmdLevel.ObjectIsArrangeable = true;
            this.cmdLevel.ObjectIsHidden = false;
            this.cmdLevel.ObjectIsScalable = false;
            this.cmdLevel.ObjectOrder = 7;
            this.cmdLevel.Padding = new System.Windows.Forms.Padding(35, 2, 2, 2);
            this.cmdLevel.Size = new System.Drawing.Size(150, 45);
            this.cmdLevel.TabIndex = 35;
            this.cmdLevel.UseInternalBackgroundGradient = false;
            this.cmdLevel.Click += new System.EventHandler(this.cmdLevel_Click);
            // 
            // chkLockHorizontalChanges
            // 
            this.chkLockHorizontalChanges.AutoResize = false;
            this.chkLockHorizontalChanges.AutoUpdate = true;
            this.chkLockHorizontalChanges.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkLockHorizontalChanges.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.chkLockHorizontalChanges.Checked = false;
            this.chkLockHorizontalChanges.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkLockHorizontalChanges.Hidden = false;
            this.chkLockHorizontalChanges.ID = "";
            this.chkLockHorizontalChanges.InternalBackgroundGradientAngle = 90F;
            this.chkLockHorizontalChanges.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkLockHorizontalChanges.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkLockHorizontalChanges.Location = new System.Drawing.Point(532, 44);
            this.chkLockHorizontalChanges.MouseShow = true;
            this.chkLockHorizontalChanges.Name = "chkLockHorizontalChanges";
            this.chkLockHorizontalChanges.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.chkLockHorizontalChanges.ObjectGroup = "Group3";
            this.chkLockHorizontalChanges.ObjectIsArrangeable = true;
            this.chkLockHorizontalChanges.ObjectIsHidden = false;
            this.chkLockHorizontalChanges.ObjectIsScalable = false;
            this.chkLockHorizontalChanges.ObjectOrder = 1;
            this.chkLockHorizontalChanges.Padding = new System.Windows.Forms.Padding(2);
            this.chkLockHorizontalChanges.Size = new System.Drawing.Size(40, 40);
            this.chkLockHorizontalChanges.TabIndex = 30;
            this.chkLockHorizontalChanges.UseInternalBackgroundGradient = false;
            this.chkLockHorizontalChanges.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkLockHorizontalChanges_checkChanged);
            // 
            // lblLockHorizontalChanges
            // 
            this.lblLockHorizontalChanges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLockHorizontalChanges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLockHorizontalChanges.ForeColor = System.Drawing.Color.White;
            this.lblLockHorizontalChanges.Location = new System.Drawing.Point(578, 40);
            this.lblLockHorizontalChanges.Name = "lblLockHorizontalChanges";
            this.lblLockHorizontalChanges.Size = new System.Drawing.Size(104, 44);
            this.lblLockHorizontalChanges.TabIndex = 31;
            this.lblLockHorizontalChanges.Text = "LOCK HORIZONTAL";
            this.lblLockHorizontalChanges.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLockVerticalChanges
            // 
            this.lblLockVerticalChanges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLockVerticalChanges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLockVerticalChanges.ForeColor = System.Drawing.Color.White;
            this.lblLockVerticalChanges.Location = new System.Drawing.Point(450, 40);
            this.lblLockVerticalChanges.Name = "lblLockVerticalChanges";
            this.lblLockVerticalChanges.Size = new System.Drawing.Size(76, 44);
            this.lblLockVerticalChanges.TabIndex = 29;
            this.lblLockVerticalChanges.Text = "LOCK VERTICAL";
            this.lblLockVerticalChanges.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkShowBall
            // 
            this.chkShowBall.AutoResize = false;
            this.chkShowBall.AutoUpdate = true;
            this.chkShowBall.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkShowBall.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.chkShowBall.Checked = true;
            this.chkShowBall.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkShowBall.Hidden = false;
            this.chkShowBall.ID = "";
            this.chkShowBall.InternalBackgroundGradientAngle = 90F;
            this.chkShowBall.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkShowBall.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkShowBall.Location = new System.Drawing.Point(545, 0);
            this.chkShowBall.MouseShow = true;
            this.chkShowBall.Name = "chkShowBall";
            this.chkShowBall.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.chkShowBall.ObjectGroup = "Group1";
            this.chkShowBall.ObjectIsArrangeable = true;
            this.chkShowBall.ObjectIsHidden = false;
            this.chkShowBall.ObjectIsScalable = false;
            this.chkShowBall.ObjectOrder = 6;
            this.chkShowBall.Padding = new System.Windows.Forms.Padding(2);
            this.chkShowBall.Size = new System.Drawing.Size(40, 40);
            this.chkShowBall.TabIndex = 32;
            this.chkShowBall.UseInternalBackgroundGradient = false;
            this.chkShowBall.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.btnShowBall_checkChanged);
            // 
            // chkShowGoal
            // 
            this.chkShowGoal.AutoResize = false;
            this.chkShowGoal.AutoUpdate = true;
            this.chkShowGoal.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkShowGoal.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.chkShowGoal.Checked = true;
            this.chkShowGoal.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkShowGoal.Hidden = false;
            this.chkShowGoal.ID = "";
            this.chkShowGoal.InternalBackgroundGradientAngle = 90F;
            this.chkShowGoal.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkShowGoal.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkShowGoal.Location = new System.Drawing.Point(499, 0);
            this.chkShowGoal.MouseShow = true;
            this.chkShowGoal.Name = "chkShowGoal";
            this.chkShowGoal.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.chkShowGoal.ObjectGroup = "Group1";
            this.chkShowGoal.ObjectIsArrangeable = true;
            this.chkShowGoal.ObjectIsHidden = false;
            this.chkShowGoal.ObjectIsScalable = false;
            this.chkShowGoal.ObjectOrder = 5;
            this.chkShowGoal.Padding = new System.Windows.Forms.Padding(2);
            this.chkShowGoal.Size = new System.Drawing.Size(40, 40);
            this.chkShowGoal.TabIndex = 30;
            this.chkShowGoal.UseInternalBackgroundGradient = false;
            this.chkShowGoal.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkShowGoal_checkChanged);
            // 
            // chkLockVerticalChanges
            // 
            this.chkLockVerticalChanges.AutoResize = false;
            this.chkLockVerticalChanges.AutoUpdate = true;
            this.chkLockVerticalChanges.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkLockVerticalChanges.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.chkLockVerticalChanges.Checked = false;
            this.chkLockVerticalChanges.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkLockVerticalChanges.Hidden = false;
            this.chkLockVerticalChanges.ID = "";
            this.chkLockVerticalChanges.InternalBackgroundGradientAngle = 90F;
            this.chkLockVerticalChanges.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkLockVerticalChanges.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkLockVerticalChanges.Location = new System.Drawing.Point(404, 44);
            this.chkLockVerticalChanges.MouseShow = true;
            this.chkLockVerticalChanges.Name = "chkLockVerticalChanges";
            this.chkLockVerticalChanges.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.chkLockVerticalChanges.ObjectGroup = "Group3";
            this.chkLockVerticalChanges.ObjectIsArrangeable = true;
            this.chkLockVerticalChanges.ObjectIsHidden = false;
            this.chkLockVerticalChanges.ObjectIsScalable = false;
            this.chkLockVerticalChanges.ObjectOrder = 0;
            this.chkLockVerticalChanges.Padding = new System.Windows.Forms.Padding(387, 2, 2, 2);
            this.chkLockVerticalChanges.Size = new System.Drawing.Size(40, 40);
            this.chkLockVerticalChanges.TabIndex = 28;
            this.chkLockVerticalChanges.UseInternalBackgroundGradient = false;
            this.chkLockVerticalChanges.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkLockVerticalChanges_checkChanged);
            // 
            // chkShowUserLineY
            // 
            this.chkShowUserLineY.AutoResize = false;
            this.chkShowUserLineY.AutoUpdate = true;
            this.chkShowUserLineY.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkShowUserLineY.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.chkShowUserLineY.Checked = true;
            this.chkShowUserLineY.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkShowUserLineY.Hidden = false;
            this.chkShowUserLineY.ID = "";
            this.chkShowUserLineY.InternalBackgroundGradientAngle = 90F;
            this.chkShowUserLineY.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkShowUserLineY.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkShowUserLineY.Location = new System.Drawing.Point(453, 0);
            this.chkShowUserLineY.MouseShow = true;
            this.chkShowUserLineY.Name = "chkShowUserLineY";
            this.chkShowUserLineY.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.chkShowUserLineY.ObjectGroup = "Group1";
            this.chkShowUserLineY.ObjectIsArrangeable = true;
            this.chkShowUserLineY.ObjectIsHidden = false;
            this.chkShowUserLineY.ObjectIsScalable = false;
            this.chkShowUserLineY.ObjectOrder = 4;
            this.chkShowUserLineY.Padding = new System.Windows.Forms.Padding(2);
            this.chkShowUserLineY.Size = new System.Drawing.Size(40, 40);
            this.chkShowUserLineY.TabIndex = 30;
            this.chkShowUserLineY.UseInternalBackgroundGradient = false;
            this.chkShowUserLineY.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkShowUserLineY_checkChanged);
            // 
            // chkShowUserLineX
            // 
            this.chkShowUserLineX.AutoResize = false;
            this.chkShowUserLineX.AutoUpdate = true;
            this.chkShowUserLineX.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkShowUserLineX.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.chkShowUserLineX.Checked = true;
            this.chkShowUserLineX.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkShowUserLineX.Hidden = false;
            this.chkShowUserLineX.ID = "";
            this.chkShowUserLineX.InternalBackgroundGradientAngle = 90F;
            this.chkShowUserLineX.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkShowUserLineX.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkShowUserLineX.Location = new System.Drawing.Point(407, 0);
            this.chkShowUserLineX.MouseShow = true;
            this.chkShowUserLineX.Name = "chkShowUserLineX";
            this.chkShowUserLineX.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.chkShowUserLineX.ObjectGroup = "Group1";
            this.chkShowUserLineX.ObjectIsArrangeable = true;
            this.chkShowUserLineX.ObjectIsHidden = false;
            this.chkShowUserLineX.ObjectIsScalable = false;
            this.chkShowUserLineX.ObjectOrder = 3;
            this.chkShowUserLineX.Padding = new System.Windows.Forms.Padding(15, 2, 2, 2);
            this.chkShowUserLineX.Size = new System.Drawing.Size(40, 40);
            this.chkShowUserLineX.TabIndex = 30;
            this.chkShowUserLineX.UseInternalBackgroundGradient = false;
            this.chkShowUserLineX.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkShowUserLineX_checkChanged);
            // 
            // btnGoal
            // 
            this.btnGoal.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGoal.AutoResize = false;
            this.btnGoal.AutoUpdate = true;
            this.btnGoal.BackColor = System.Drawing.Color.Transparent;
            this.btnGoal.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnGoal.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnGoal.BText = "GOAL";
            this.btnGoal.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGoal.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnGoal.Hidden = false;
            this.btnGoal.Highlight = false;
            this.btnGoal.InternalBackgroundGradientAngle = 90F;
            this.btnGoal.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnGoal.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnGoal.Location = new System.Drawing.Point(265, 0);
            this.btnGoal.MouseShow = true;
            this.btnGoal.Name = "btnGoal";
            this.btnGoal.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnGoal.ObjectGroup = "Group1";
            this.btnGoal.ObjectIsArrangeable = true;
            this.btnGoal.ObjectIsHidden = false;
            this.btnGoal.ObjectIsScalable = false;
            this.btnGoal.ObjectOrder = 2;
            this.btnGoal.Padding = new System.Windows.Forms.Padding(2);
            this.btnGoal.Size = new System.Drawing.Size(125, 45);
            this.btnGoal.TabIndex = 27;
            this.btnGoal.UseInternalBackgroundGradient = false;
            this.btnGoal.Click += new System.EventHandler(this.btnGoal_Click);
            // 
            // btnBall
            // 
            this.btnBall.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBall.AutoResize = false;
            this.btnBall.AutoUpdate = true;
            this.btnBall.BackColor = System.Drawing.Color.Transparent;
            this.btnBall.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBall.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rounded;
            this.btnBall.BText = "BALL";
            this.btnBall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBall.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBall.Hidden = false;
            this.btnBall.Highlight = false;
            this.btnBall.InternalBackgroundGradientAngle = 90F;
            this.btnBall.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBall.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBall.Location = new System.Drawing.Point(134, 0);
            this.btnBall.MouseShow = true;
            this.btnBall.Name = "btnBall";
            this.btnBall.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnBall.ObjectGroup = "Group1";
            this.btnBall.ObjectIsArrangeable = true;
            this.btnBall.ObjectIsHidden = false;
            this.btnBall.ObjectIsScalable = false;
            this.btnBall.ObjectOrder = 1;
            this.btnBall.Padding = new System.Windows.Forms.Padding(2);
            this.btnBall.Size = new System.Drawing.Size(125, 45);
            this.btnBall.TabIndex = 26;
            this.btnBall.UseInternalBackgroundGradient = false;
            this.btnBall.Click += new System.EventHandler(this.btnBall_Click);
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label1.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(346, 1);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(333, 58);
            this.label1.TabIndex = 4;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "ADJUST TARGET";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // timerLevelState
            // 
            this.timerLevelState.Interval = 200;
            this.timerLevelState.Tick += new System.EventHandler(this.timerLevelState_Tick);
            // 
            // RadarAdjustTarget
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.cameraView1);
            this.Controls.Add(this.label1);
            this.Name = "RadarAdjustTarget";
            this.Text = "RadarAdjustTarget";
            this.Load += new System.EventHandler(this.RadarAdjustTarget_Load);
            this.cameraView1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
        #endregion
		
	}
}
