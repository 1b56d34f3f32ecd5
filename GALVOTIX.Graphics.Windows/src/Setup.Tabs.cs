/*
 * Runs the setup dialog: it loads the unit, display, audio and environmental settings from the
 * shared context into the tabs, checks and stores edits as the user makes them, and writes
 * everything back when the dialog closes. OnLoad fills the controls through LoadUnitSettings,
 * getDisplay, getAudio and getConditions, then draws the overview tab. The Validating handlers
 * turn each typed value into its base unit (meters, Kelvin, Pascal, meters per second, or a 0..1
 * humidity fraction), clamp it, and store it in context.StrokeConditionsGolf.Weather. CloseIT
 * saves in a fixed order and then hides the form instead of closing it. The camera exposure timer
 * and the flags bUnitsTab and bCamInit are state shared across these handlers.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Windows
{
	public partial class Setup : BaseForm
	{
		/// <summary>
		/// Last exposure read by timerExposure_Tick. It starts at -1 so the first reading always
		/// counts as a change.
		/// </summary>
		private int lastExposure = -1;
		/// <summary>
		/// Environment.TickCount of the most recent picture request. timerExposure_Tick waits until
		/// 250 ms have passed since this value.
		/// </summary>
		private int lastPicTickCount = -1;

		/// <summary>
		/// Initializes a new instance of the <see cref="Setup"/> class.
		/// </summary>
		public Setup()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Raises the <see cref="E:BaseForm.OnKeyUp"/> event.
		/// </summary>
		/// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			// Escape saves and hides the dialog unless a child control has already handled the
			// key. The early return keeps the base class from seeing that key.
			if (e.KeyCode == Keys.Escape && e.Handled == false)
			{
				this.CloseIT();
				return;
			}

			base.OnKeyUp(e);
		}

		/// <summary>
		/// Fills the three wind and bearing combo boxes from the wind direction table and restores
		/// their selections. Each box is filled only while it is still empty, so calling this again
		/// from getConditions neither duplicates items nor resets a choice the user has made.
		/// </summary>
		private void initWinddirection()
		{
			List<string> windDirectionList = new List<string>();
			List<string> winDirToTargetList = new List<string>();
			System.Data.DataTable c = StrokeConditionsHelper.WindDirectionInstance.WindDirectionDataTable;

			// Both lists are built in table row order: compass names feed the absolute-direction
			// and bearing boxes, and target-relative names feed the relative-wind box.
			foreach (DataRow r in c.Rows)
			{
				windDirectionList.Add(r["CompasWinddirectionName"].ToString());
				winDirToTargetList.Add(r["WinddirectionName"].ToString());
			}

			if (this.cbWinDir.Items.Count == 0)
			{
				this.cbWinDir.Items.AddRange(windDirectionList.ToArray());
				// "NA" is never offered as a choice. A stored "NA" is replaced below by a default
				// of "North" or "HEAD".
				this.cbWinDir.Items.Remove("NA");

				if (StrokeConditionsHelper.WindDirectionInstance.AbsoluteWindSelectedName == "NA")
				{
					this.cbWinDir.SelectedItem = "North";
				}
				else
				{
					this.cbWinDir.SelectedItem = StrokeConditionsHelper.WindDirectionInstance.AbsoluteWindSelectedName;
				}
			}

			if (this.cbBearing.Items.Count == 0)
			{
				this.cbBearing.Items.AddRange(windDirectionList.ToArray());
				this.cbBearing.Items.Remove("NA");

				// The bearing can also be null when none was ever saved, and it then falls back to
				// "North" like "NA".
				if (this.context.StrokeConditionsGolf.Radar.BearingName == null || this.context.StrokeConditionsGolf.Radar.BearingName == "NA")
				{
					this.cbBearing.SelectedItem = "North";
				}
				else
				{
					this.cbBearing.SelectedItem = this.context.StrokeConditionsGolf.Radar.BearingName;
				}
			}

			if (this.cbWindRel.Items.Count == 0)
			{
				this.cbWindRel.Items.AddRange(winDirToTargetList.ToArray());
				this.cbWindRel.Items.Remove("NA");

				if (StrokeConditionsHelper.WindDirectionInstance.SelectedName == "NA")
				{
					this.cbWindRel.SelectedItem = "HEAD";
				}
				else
				{
					this.cbWindRel.SelectedItem = StrokeConditionsHelper.WindDirectionInstance.SelectedName;
				}
			}
		}

		/// <summary>
		/// Refreshes every unit-dependent text box and unit label from the context, then rebuilds
		/// the two summary lines. Call it after any unit change so that the overview shows the new
		/// units.
		/// </summary>
		private void updateConditionsLabels()
		{
			this.UpdateTemperatureTextBox();
			this.UpdateDistanceTextBox();
			this.UpdateVelocityTextBox();
			this.UpdatePressureTextBox();

			this.UpdateConditionsOverview();
		}

		/// <summary>
		/// Builds the overview summary from the text boxes' current text, not from the context, so
		/// it shows what the user sees in the chosen units.
		/// </summary>
		private void UpdateConditionsOverview()
		{
			this.label_Conditions_data.Text = "Te: " + this.txtTemperature.InitialText + " " + this.lblTempUnit.TextValue +
			                                  "   Pr: " + this.txtPressure.InitialText + " " + this.lblPressureUnit.TextValue +
			                                  "   Hu: " + this.txtHumidity.InitialText + " %" +
			                                  "   Al: " + this.txtAltitute.InitialText + " " + this.lblAltUnit.TextValue +
			                                  "   GR: " + this.context.StrokeConditionsGolf.Course.GroundType;

			// label_Conditions_data2 is reset only when a relative wind is selected. The speed and
			// direction parts that follow are appended to whatever text it then holds.
			if (this.cbWindRel.SelectedItem != null)
			{
				this.label_Conditions_data2.Text = "Wind (Rel: " + this.cbWindRel.SelectedItem;
			}

			this.label_Conditions_data2.Text += "  Speed: " + this.txtWindSpeed.InitialText + " " + lblWSpeedUnit.TextValue;

			if (this.cbWinDir.SelectedItem != null)
			{
				this.label_Conditions_data2.Text += "   Dir: " + this.cbWinDir.SelectedItem + ")";
			}
		}

		/// <summary>
		/// Loads the conditions tab: combo boxes, text boxes and the ground radio button, then the
		/// layout and the enabled state. The input controls are locked when every loaded stroke
		/// series is historical.
		/// </summary>
		private void getConditions()
		{
			this.initWinddirection();

			this.UpdateTemperatureTextBox();
			this.UpdateDistanceTextBox();
			this.UpdateVelocityTextBox();
			this.UpdatePressureTextBox();

			// A ground type other than these three leaves all the ground radio buttons as they
			// were.
			switch (this.context.StrokeConditionsGolf.Course.GroundType)
			{
				case GroundType.Soft:
					this.rbGroundSoft.Checked = true;
					break;
				case GroundType.Normal:
					this.rbGroundNormal.Checked = true;
					break;
				case GroundType.Hard:
					this.rbGroundHard.Checked = true;
					break;
			}

			// Locking needs at least one series and every series historical. For example, two
			// series with one historical gives false, so the inputs stay editable. An empty list
			// also gives false.
			bool enable = true;

			foreach (StrokeSeries series in this.strokeManager.SeriesList)
			{
				enable = enable & series.IsHistorical;
			}

			if (this.strokeManager.SeriesList.Count == 0)
			{
				enable = false;
			}

			// In launch mode the wind block is hidden, and the ground and keep-default labels move
			// up under the weather block. The container height then follows the last label plus a
			// 10 pixel margin.
			if (this.context.IsLaunch)
			{
				this.lblWindTitle.Visible = false;
				this.lblWind.Visible = false;
				this.lblGround.Top = this.lblWeather.Bottom + 5;
				this.lblKeep.Top = this.lblGround.Bottom + 5;
				this.lblConditions.Height = this.lblKeep.Bottom + 10;
			}
			else
			{
				this.lblWindTitle.Visible = true;
				this.lblWind.Visible = true;
				this.lblGround.Top = this.lblWind.Bottom + 5;
				this.lblKeep.Top = this.lblGround.Bottom + 5;
				this.lblConditions.Height = this.lblKeep.Bottom + 10;
			}

			this.txtTemperature.Enabled = !enable;
			this.txtPressure.Enabled = !enable;
			this.txtHumidity.Enabled = !enable;
			this.txtAltitute.Enabled = !enable;

			this.txtWindSpeed.Enabled = !enable;
			this.rbWind1.Enabled = !enable;
			this.cbWindRel.Enabled = !enable;

			this.rbGroundSoft.Enabled = !enable;
			this.rbGroundNormal.Enabled = !enable;
			this.rbGroundHard.Enabled = !enable;
		}

		/// <summary>
		/// Writes the conditions tab back into the context. CloseIT runs it after setDisplay and
		/// before setAudio.
		/// </summary>
		private void setConditions()
		{
			// skip setting conditions in Demo Mode
			if (this.context.ApplicationMode == ApplicationMode.Demo)
			{
				return;
			}

			// If no ground radio button is checked, the ground type stays as it was.
			if (this.rbGroundSoft.Checked)
			{
				this.context.StrokeConditionsGolf.Course.GroundType = GroundType.Soft;
			}
			else if (this.rbGroundNormal.Checked)
			{
				this.context.StrokeConditionsGolf.Course.GroundType = GroundType.Normal;
			}
			else if (this.rbGroundHard.Checked)
			{
				this.context.StrokeConditionsGolf.Course.GroundType = GroundType.Hard;
			}

			this.CalculateWindRelative();

			// The bearing is stored both as an angle looked up from its name and as the name
			// itself. initWinddirection reads the name back on the next load.
			if (this.cbBearing.SelectedItem != null)
			{
				this.context.StrokeConditionsGolf.Radar.RadarBearing = StrokeConditionsHelper.WindDirectionInstance.GetAngle(cbBearing.SelectedItem.ToString());
				this.context.StrokeConditionsGolf.Radar.BearingName = cbBearing.SelectedItem.ToString();
			}

			// The absolute wind name is set on the shared wind direction instance first.
			// GetSelectedAngle is read only after that, and its result becomes the weather wind
			// direction.
			StrokeConditionsHelper.WindDirectionInstance.AbsoluteWindSelectedName = cbWinDir.SelectedItem.ToString();
			this.context.StrokeConditionsGolf.Weather.WindDirection = StrokeConditionsHelper.WindDirectionInstance.GetSelectedAngle();

			// refresh stroke conditions
			StrokeManager.CopyCourseConditions(this.context.StrokeConditionsGolfNormalizer.Course, this.context.StrokeConditionsGolf.Course);

			// In launch mode the current weather conditions become the normalizer: they are copied
			// into both normalizer objects, and the normalizer is persisted and announced while
			// IsConditionsNormalizer is true.
			if (this.context.IsLaunch)
			{
				this.strokeManager.CopyWeatherConditions(this.context.WeatherConditionsNormalizer, this.context.WeatherConditions);
				this.strokeManager.CopyWeatherConditions(this.context.StrokeConditionsGolfNormalizer.Weather, this.context.WeatherConditions);

				// notify all stroke conditions that the current state now is used as the conditions normalizer
				this.context.WeatherConditions.IsConditionsNormalizer = true;

				this.context.WeatherConditionsNormalizer.PersistSettings();

				this.context.NotifyNormalizedParameters();
			}

			this.context.IsDefaultEnvironmentConditions = this.chkbKeepDefault.Checked;

			// The flag is cleared again before the regular weather conditions are persisted, so it
			// is true only during the normalizer persist and notification above.
			this.context.WeatherConditions.IsConditionsNormalizer = false;

			this.context.WeatherConditions.PersistSettings();
		}

		/// <summary>
		/// Inits the setup form.
		/// </summary>
		private void initSetupForm()
		{
			// Camera
			this.cameraView1.UserLine = new Point((int)this.context.UserLine.X, (int)this.context.UserLine.Y);
			// Sets the glyphs on the two sets of arrow buttons. The camera user line above is
			// truncated from the context's coordinates to whole pixels.
			this.SetArrowButtons();
		}

		private void SetArrowButtons()
		{
			this.btnUp.BText = "▲";
			this.btnDown.BText = "▼";
			this.btnLeft.BText = "◄";
			this.btnRight.BText = "►";

			this.btnUserUp.BText = "▲";
			this.btnUserDown.BText = "▼";
			this.btnUserLeft.BText = "◄";
			this.btnUserRight.BText = "►";
		}

		/// <summary>
		/// Raises the <see cref="E:BaseForm.OnLoad"/> event.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		protected override void OnLoad(EventArgs e)
		{
			// The unit control's change events are wired to the text box refreshers, so a unit
			// switch updates the displayed values in place.
			this.unitSetup1.RaiseVelocityEvent += new UpdateVelocityEventHandler(this.UpdateVelocityTextBox);
			this.unitSetup1.RaiseDistanceEvent += new UpdateDistanceEventHandler(this.UpdateDistanceTextBox);
			this.unitSetup1.RaiseTempratureEvent += new UpdateTempratureEventHandler(this.UpdateTemperatureTextBox);
			this.unitSetup1.RaisePressureEvent += new UpdatePressureEventHandler(this.UpdatePressureTextBox);

			base.OnLoad(e);
			// Both flags start false on each load. bUnitsTab is set when the units tab is left,
			// and CloseIT checks each flag before saving the related settings.
			this.bUnitsTab = false;
			this.bCamInit = false;
			this.initSetupForm();

			// Units
			this.LoadUnitSettings();

			// Display
			this.getDisplay();

			// Audio
			this.getAudio();

			// The overview tab is selected before getConditions and UpdateOverview run, so the
			// summary is built from controls that are already filled.
			this.tabControl1.SelectTab(this.tabPage_Overview.Name);

			// OverView
			this.getConditions();

			// and again
			this.UpdateOverview();
			this.BringToFront();
		}

		/// <summary>
		/// Display settings are saved when the tab is left and reloaded when it is entered, so the
		/// tab always shows the context's values.
		/// </summary>
		private void tabPage_Display_Leave(object sender, EventArgs e)
		{
			this.setDisplay();
		}

		private void tabPage_Display_Enter(object sender, EventArgs e)
		{
			this.getDisplay();
		}

		private void button_Back_Click(object sender, EventArgs e)
		{
			this.CloseIT();
		}

		/// <summary>
		/// Saves all settings and hides the dialog. Timers and navigation are disabled first so no
		/// tick or tab change runs while saving, and they are re-enabled afterwards so the hidden
		/// form can be shown again.
		/// </summary>
		private void CloseIT()
		{
			this.timerTargetTab.Enabled = false;
			this.timerExposure.Enabled = false;
			this.button_Back.Enabled = false;
			this.tabControl1.Enabled = false;

			Cursor cache = this.Cursor;
			this.Cursor = Cursors.WaitCursor;

			// Units
			if (this.bUnitsTab)
			{
				// Unit settings are written only if the units tab was left at least once during
				// this session.
				this.SaveUnitSettings();
			}

			this.setDisplay();
			this.setConditions();
			this.setAudio();
			// Stroke data is persisted before the camera is saved and before
			// UpdateStrokeConditions recalculates from the conditions just written.
			this.UpdateCurrentStrokeData();

			// Camera settings are saved and the view is deinitialised only if bCamInit is true.
			if (this.bCamInit)
			{
				this.context.CameraSettings.Persist();
				this.cameraView1.SaveSettings();
				this.cameraView1.DeInit();
			}

			// Trigger re-calculation off bat trail
			this.strokeManager.UpdateStrokeConditions();

			// User settings and context settings go to storage only when context.SaveChanges is
			// true. Otherwise the changes remain only in memory.
			if (this.context.SaveChanges)
			{
				this.userManager.SaveUserSettingsGolf();
				this.userManager.SaveUserSettingsBaseball();
				this.context.PersistSettings();
			}

			this.Cursor = cache;
			this.tabControl1.Enabled = true;
			this.button_Back.Enabled = true;

			// Hide is used instead of Close, so the same form instance and its subscriptions
			// remain for the next show.
			this.Hide();
		}

		private void UpdateCurrentStrokeData()
		{
			this.strokeManager.Persist();
		}

		private void cmdTakePicture_Click(object sender, System.EventArgs e)
		{
			this.cameraView1.TakePicture();
		}

		/// <summary>
		/// The target-tab timer only stops itself. tabPage_Target_Enter also stops it.
		/// </summary>
		private void timerTargetTab_Tick(object sender, EventArgs e)
		{
			this.timerTargetTab.Stop();
		}

		/// <summary>
		/// Entering the target tab opens the radar adjustment dialog modally and then switches back
		/// to the first tab, so this tab works like a button.
		/// </summary>
		private void tabPage_Target_Enter(object sender, EventArgs e)
		{
			this.timerTargetTab.Stop();
			RadarAdjustTarget set = new RadarAdjustTarget(this.context, this.strokeManager);
			// We we run Tour we can't drag the Radar-glyph, so use another button
			set.ChangeButtonToSetupView();
			set.ShowDialog(this);
			this.Enabled = true; // Mono leaves the owner disabled when the dialog closes by Hide()
			this.tabControl1.SelectTab(0);
		}

		/// <summary>
		/// Rebuilds the overview tab's text for units, conditions and display mode from the current
		/// control and context state.
		/// </summary>
		private void UpdateOverview()
		{
			this.label_Units_data.Text = GALVOTIX.Data.UnitConverter.GetMetricsString(this.unitSetup1.GetCurrentDistanceUnit()) + ",  " + UnitConverter.GetMetricsString(this.unitSetup1.GetCurrentVelocityUnit()) + ",  " + UnitConverter.GetMetricsString(this.unitSetup1.GetCurrentTemperatureUnit()) + ",  " + UnitConverter.GetMetricsString(this.unitSetup1.GetCurrentPressureUnit());
			this.UpdateConditionsOverview();
			if (this.context.AutoScale)
			{
				this.label_Display_data.Text = "AUTO SCALE: ON";
			}
			else
			{
				this.label_Display_data.Text = "AUTO SCALE: OFF";
			}

			string position = string.Empty;
			// The effective drawing mode is the user preference only when the application setting
			// is AppSpecific. Otherwise the application setting itself applies, just as in
			// getDisplay.
			TrajectoryBallPosition pos = (this.context.TrajectoryBallPositionAppSpec == TrajectoryBallPosition.AppSpecific) ? this.context.TrajectoryBallPositionUserPref : this.context.TrajectoryBallPositionAppSpec;
			// Any other value leaves the drawing mode text empty.
			switch (pos)
			{
				case TrajectoryBallPosition.LastData:
					position = "LAST DATA";
					break;
				case TrajectoryBallPosition.Carry:
					position = "CARRY";
					break;
				case TrajectoryBallPosition.Total:
					position = "TOTAL";
					break;
			}

			this.label_Display_data.Text = this.label_Display_data.Text + ", DRAWING MODE: " + position;

			this.updateConditionsLabels();
			this.tabPage_Overview.Refresh();
		}

		private void tabPage_Overview_Enter(object sender, EventArgs e)
		{
			this.keyboard1.Visible = false;

			this.UpdateOverview();
		}

		private void tabPage_Unit_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Only records that the units tab was visited. The unit values are saved later by CloseIT.
		/// </summary>
		private void tabPage_Units_Leave(object sender, EventArgs e)
		{
			this.bUnitsTab = true;
		}

		/// <summary>
		/// Clears every unit radio group and then checks the unit stored in the context for
		/// distance, velocity, temperature and pressure.
		/// </summary>
		private void LoadUnitSettings()
		{
			this.unitSetup1.rbVelocityUncheck();
			this.unitSetup1.rbDistanceUncheck();
			this.unitSetup1.rbPressureUncheck();
			this.unitSetup1.rbTemperatureUncheck();
			this.unitSetup1.QuickChangeUnit = this.context.QuickUnitChangeEnable;

			UnitMetrics metric = this.context.Distance;
			this.unitSetup1.distanceActualUnit(metric);

			metric = this.context.Velocity;
			this.unitSetup1.velocityActualUnit(metric);

			metric = this.context.Temperature;
			this.unitSetup1.tempratureActualUnit(metric);

			metric = this.context.Pressure;
			this.unitSetup1.pressureActualUnit(metric);
		}

		/// <summary>
		/// Copies changed units into the context and sends one NotifyUnitChanged, however many of
		/// the four units changed. The quick-change flag has its own notification.
		/// </summary>
		private void SaveUnitSettings()
		{
			if (this.context.QuickUnitChangeEnable != this.unitSetup1.QuickChangeUnit)
			{
				this.context.QuickUnitChangeEnable = this.unitSetup1.QuickChangeUnit;
				this.context.NotifyQuickUnitChangeEnable();
			}

			bool notify = false;
			if (this.context.Distance != this.unitSetup1.GetCurrentDistanceUnit())
			{
				this.context.Distance = this.unitSetup1.GetCurrentDistanceUnit();
				notify = true;
			}

			if (this.context.Velocity != this.unitSetup1.GetCurrentVelocityUnit())
			{
				this.context.Velocity = this.unitSetup1.GetCurrentVelocityUnit();
				notify = true;
			}

			if (this.context.Temperature != this.unitSetup1.GetCurrentTemperatureUnit())
			{
				this.context.Temperature = this.unitSetup1.GetCurrentTemperatureUnit();
				notify = true;
			}

			if (this.context.Pressure != this.unitSetup1.GetCurrentPressureUnit())
			{
				this.context.Pressure = this.unitSetup1.GetCurrentPressureUnit();
				notify = true;
			}

			if (notify)
			{
				this.context.NotifyUnitChanged();
			}
		}

		/// <summary>
		/// Shows the context's display settings. All three drawing mode buttons are unchecked
		/// first, so at most one of them ends up checked.
		/// </summary>
		private void getDisplay()
		{
			// Display
			this.chkAutoScale.Checked = this.context.AutoScale;

			// Start Position
			this.rbDrawingModeActual.Checked = false;
			this.rbDrawingModeFlat.Checked = false;
			this.rbDrawingModeTotal.Checked = false;
			TrajectoryBallPosition pos = (this.context.TrajectoryBallPositionAppSpec == TrajectoryBallPosition.AppSpecific) ? this.context.TrajectoryBallPositionUserPref : this.context.TrajectoryBallPositionAppSpec;
			switch (pos)
			{
				case TrajectoryBallPosition.LastData:
					this.rbDrawingModeActual.Checked = true;
					break;
				case TrajectoryBallPosition.Carry:
					this.rbDrawingModeFlat.Checked = true;
					break;
				case TrajectoryBallPosition.Total:
					this.rbDrawingModeTotal.Checked = true;
					break;
			}

			// When the application fixes the drawing mode, the buttons show it but are disabled.
			// setDisplay uses this disabled state to skip writing it back.
			if (this.context.TrajectoryBallPositionAppSpec != TrajectoryBallPosition.AppSpecific)
			{
				this.rbDrawingModeActual.Enabled = false;
				this.rbDrawingModeFlat.Enabled = false;
				this.rbDrawingModeTotal.Enabled = false;
			}
		}

		/// <summary>
		/// Writes the display tab back to the context and raises each notification only when its
		/// value actually changed.
		/// </summary>
		private void setDisplay()
		{
			// Display
			if (this.context.AutoScale != this.chkAutoScale.Checked)
			{
				this.context.AutoScale = this.chkAutoScale.Checked;
				this.context.NotifyAutoScale();
			}

			// since the setting is controlled by app config if it cannot be changed, rettrun from here
			if (!this.rbDrawingModeActual.Enabled)
			{
				return;
			}

			// The else-if chain writes the one checked mode. Nothing is written when the checked
			// mode already matches the stored preference.
			if (this.rbDrawingModeActual.Checked && this.context.TrajectoryBallPositionUserPref != TrajectoryBallPosition.LastData)
			{
				this.context.TrajectoryBallPositionUserPref = TrajectoryBallPosition.LastData;
				this.context.NotifyTrajectoryBallPosition();
			}
			else if (this.rbDrawingModeFlat.Checked && this.context.TrajectoryBallPositionUserPref != TrajectoryBallPosition.Carry)
			{
				this.context.TrajectoryBallPositionUserPref = TrajectoryBallPosition.Carry;
				this.context.NotifyTrajectoryBallPosition();
			}
			else if (this.rbDrawingModeTotal.Checked && this.context.TrajectoryBallPositionUserPref != TrajectoryBallPosition.Total)
			{
				this.context.TrajectoryBallPositionUserPref = TrajectoryBallPosition.Total;
				this.context.NotifyTrajectoryBallPosition();
			}
		}

		private void tabPage_Conditions_Enter(object sender, EventArgs e)
		{
			this.updateConditionsLabels();
		}

		/// <summary>
		/// Starts a new picture cycle: the picture counter is reset and the time is recorded, so
		/// the first tick waits the 250 ms delay before taking a picture.
		/// </summary>
		private void TakeNewPicDelayed()
		{
			this.lastPicTickCount = Environment.TickCount;
			this.pictureCount = 0;
			this.timerExposure.Start();
		}

		/// <summary>
		/// Applies the selected camera mode. It returns if the combo box is missing or empty, and
		/// otherwise casts the selection to CameraConfigurationSetting.
		/// </summary>
		private void UpdateCamSettings()
		{
			if (null == this.cboCameraMode)
			{
				return;
			}

			if (0 >= this.cboCameraMode.Items.Count)
			{
				return;
			}

			CameraConfigurationSetting settings = (CameraConfigurationSetting)this.cboCameraMode.SelectedItem;
			// The exposure scroll bar can be used only in modes that allow manual exposure.
			this.hscrollExposure.Enabled = settings.AllowManualExposure;

			this.context.CameraSettings.CurrentCameraSettingIndex = this.cboCameraMode.SelectedIndex;
			// The index is stored in the context before the view reloads from the camera settings,
			// so the view picks up the new mode.
			this.cameraView1.LoadFromCameraSettings(this.context.CameraSettings);
			this.TakeNewPicDelayed();
		}

		/// <summary>
		/// Takes a series of pictures while the exposure settles. The timer is stopped on entry and
		/// restarted only where another tick is wanted. For example, with an unchanged exposure the
		/// counter goes 0→1 (picture, restart), then 1 (picture, stop), which gives two pictures.
		/// Each exposure change decrements the counter and so adds one more round.
		/// </summary>
		private void timerExposure_Tick(object sender, System.EventArgs e)
		{
			try
			{
				this.timerExposure.Enabled = false;
				// If less than 250 ms have passed since the last picture, the tick is retried
				// later and no picture is taken.
				if ((this.lastPicTickCount + 250) > Environment.TickCount)
				{
					// in the middle of taking pic
					this.timerExposure.Start();
					return;
				}

				// Without an initialised camera the cycle ends and the timer stays stopped.
				if (false == this.cameraView1.IsInit || null == this.cameraView1.CameraController)
				{
					return;
				}

				int exposure = this.cameraView1.CameraController.Exposure;
				if (exposure != this.lastExposure)
				{
					this.pictureCount--;
				}

				this.lastExposure = exposure;

				// avoid recursive setter calls
				bool enabled = this.hscrollExposure.Enabled;
				this.hscrollExposure.Enabled = false;
				this.hscrollExposure.position = exposure;
				// The scroll bar's previous enabled state is restored, so modes without manual
				// exposure stay locked.
				this.hscrollExposure.Enabled = enabled;

				this.lblExposure.Text = exposure.ToString();
				this.cameraView1.TakePicture();
				this.lastPicTickCount = Environment.TickCount;

				if (this.pictureCount < 1)
				{
					this.pictureCount++;
					this.timerExposure.Start();
					return;
				}
			}
			catch (Exception ex)
			{
				// Errors end the cycle and are logged. A message box is shown only when debug
				// logging is enabled.
				ErrorManager.LogError(log, "timerExposure_tick", ex);
				if (log.IsDebugEnabled)
				{
					MsgBox msgBox = new MsgBox();
					msgBox.Message = ex.Message;
					msgBox.ShowDialog(this);
					msgBox.Close();
				}
			}
		}

		/// <summary>
		/// A manual exposure change goes to the live camera and to the current configuration, turns
		/// off auto exposure, and starts a new picture cycle to show the result.
		/// </summary>
		private void hscrollExposure_positionChanged(object sender, System.EventArgs e)
		{
			this.cameraView1.CameraController.Exposure = this.hscrollExposure.position;
			this.context.CameraSettings.CurrentCameraConfigurationSetting.Exposure = this.hscrollExposure.position;
			this.context.CameraSettings.CurrentCameraConfigurationSetting.AutoExposure = false;
			this.lblExposure.Text = this.hscrollExposure.position.ToString();
			this.TakeNewPicDelayed();
		}

		private void cboCameraMode_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.UpdateCamSettings();
		}

		/// <summary>
		/// Each Validating handler sets Cancel to the setter's result, so focus stays in a text box
		/// whose text cannot be parsed.
		/// </summary>
		private void txtAltitute_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = this.SetAltitudeTextBoxes(this.txtAltitute.InitialText);
		}

		/// <summary>
		/// Parses the altitude in the user's distance unit, converts it to meters rounded to whole
		/// meters, and clamps it to -408..8850. A clamped value is written back to the text box in
		/// the user's unit. On a parse failure the text is restored from the context and true is
		/// returned.
		/// </summary>
		private bool SetAltitudeTextBoxes(string txtValue)
		{
			bool isCancel = false;
			double altValue = 0;

			if (!double.TryParse(txtValue, out altValue))
			{
				isCancel = true;
				this.UpdateDistanceTextBox();
			}
			else
			{
				double convValue = GALVOTIX.Data.UnitConverter.Convert(this.unitSetup1.GetCurrentDistanceUnit(), UnitMetrics.Meters, altValue);
				altValue = GALVOTIX.Data.GALVOTIXTypes.SafeDouble(convValue.ToString("F0"));

				if (altValue > 8850)
				{
					altValue = 8850;
					this.txtAltitute.InitialText = GALVOTIX.Data.UnitConverter.Convert(UnitMetrics.Meters, this.unitSetup1.GetCurrentDistanceUnit(), altValue).ToString("F0");
				}
				else if (altValue < -408)
				{
					altValue = -408;
					this.txtAltitute.InitialText = GALVOTIX.Data.UnitConverter.Convert(UnitMetrics.Meters, this.unitSetup1.GetCurrentDistanceUnit(), altValue).ToString("F0");
				}

				this.context.StrokeConditionsGolf.Weather.Altitude = Math.Round(altValue, 2);
			}

			return isCancel;
		}

		private void txtTemperature_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = this.SetTemperatureTextBoxes(this.txtTemperature.InitialText);
		}

		/// <summary>
		/// Same pattern in Kelvin with a range of 193.15..333.15. For example, 70 entered in
		/// Celsius is 343.15 K, which is clamped to 333.15 K, and the box then shows "60".
		/// </summary>
		private bool SetTemperatureTextBoxes(string txtValue)
		{
			bool isCancel = false;
			double tempValue = 0;

			if (!double.TryParse(txtValue, out tempValue))
			{
				isCancel = true;
				this.UpdateTemperatureTextBox();
			}
			else
			{
				double convValue = UnitConverter.Convert(this.unitSetup1.GetCurrentTemperatureUnit(), UnitMetrics.Kelvin, tempValue);
				tempValue = GALVOTIX.Data.GALVOTIXTypes.SafeDouble(convValue.ToString("F2"));

				if (tempValue > 333.15)
				{
					tempValue = 333.15;
					this.txtTemperature.InitialText = UnitConverter.Convert(UnitMetrics.Kelvin, this.unitSetup1.GetCurrentTemperatureUnit(), tempValue).ToString("F0");
				}
				else if (tempValue < 193.15)
				{
					tempValue = 193.15;
					this.txtTemperature.InitialText = UnitConverter.Convert(UnitMetrics.Kelvin, this.unitSetup1.GetCurrentTemperatureUnit(), tempValue).ToString("F0");
				}

				this.context.StrokeConditionsGolf.Weather.Temperature = Math.Round(tempValue, 2);
			}

			return isCancel;
		}

		private void txtPressure_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = this.SetPressureTextBoxes(this.txtPressure.InitialText);
		}

		/// <summary>
		/// Same pattern in Pascal, rounded to whole Pascal, with a range of 30000..110000.
		/// </summary>
		private bool SetPressureTextBoxes(string txtValue)
		{
			bool isCancel = false;
			double presValue = 0;

			if (!double.TryParse(txtValue, out presValue))
			{
				isCancel = true;
				this.UpdatePressureTextBox();
			}
			else
			{
				double convValue = UnitConverter.Convert(this.unitSetup1.GetCurrentPressureUnit(), UnitMetrics.Pascal, presValue);
				presValue = GALVOTIX.Data.GALVOTIXTypes.SafeDouble(convValue.ToString("F0"));

				if (presValue > 110000)
				{
					presValue = 110000;
					this.txtPressure.InitialText = UnitConverter.Convert(UnitMetrics.Pascal, this.unitSetup1.GetCurrentPressureUnit(), presValue).ToString("F0");
				}
				else if (presValue < 30000)
				{
					presValue = 30000;
					this.txtPressure.InitialText = UnitConverter.Convert(UnitMetrics.Pascal, this.unitSetup1.GetCurrentPressureUnit(), presValue).ToString("F0");
				}

				this.context.StrokeConditionsGolf.Weather.Pressure = Math.Round(presValue, 2);
			}

			return isCancel;
		}

		private void txtHumidity_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = this.SetHumidityTextBox(this.txtHumidity.InitialText);
		}

		/// <summary>
		/// Humidity is entered as 0..100 %, clamped to that range, and stored as a fraction, so 55
		/// is stored as 0.55.
		/// </summary>
		private bool SetHumidityTextBox(string txtValue)
		{
			bool isCancel = false;
			double humidValue = 0;

			if (!double.TryParse(txtValue, out humidValue))
			{
				isCancel = true;
				// On a parse failure the humidity text is restored as well, because
				// UpdateTemperatureTextBox also rewrites txtHumidity from the context.
				this.UpdateTemperatureTextBox();
			}
			else
			{
				if (humidValue > 100)
				{
					humidValue = 100;
					this.txtHumidity.InitialText = "100";
				}
				else if (humidValue < 0)
				{
					humidValue = 0;
					this.txtHumidity.InitialText = "0";
				}

				// User interface is from 0 to 100
				humidValue = Math.Round(humidValue / 100, 4);
				this.context.StrokeConditionsGolf.Weather.Humidity = humidValue;
			}

			return isCancel;
		}

		private void txtWindSpeed_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = this.SetWindSpeedTextBoxes(this.txtWindSpeed.InitialText);
		}

		/// <summary>
		/// Same pattern in meters per second, with a range of -15..15. Negative speeds are accepted
		/// here.
		/// </summary>
		private bool SetWindSpeedTextBoxes(string txtValue)
		{
			bool isCancel = false;
			double wspeedValue = 0;

			if (!double.TryParse(txtValue, out wspeedValue))
			{
				isCancel = true;
				this.UpdateVelocityTextBox();
			}
			else
			{
				double convValue = UnitConverter.Convert(this.unitSetup1.GetCurrentVelocityUnit(), UnitMetrics.MetersPerSecond, wspeedValue);
				wspeedValue = GALVOTIX.Data.GALVOTIXTypes.SafeDouble(convValue.ToString("F2"));

				if (wspeedValue > 15)
				{
					wspeedValue = 15;
					this.txtWindSpeed.InitialText = UnitConverter.Convert(UnitMetrics.MetersPerSecond, this.unitSetup1.GetCurrentVelocityUnit(), wspeedValue).ToString("F0");
				}
				else if (wspeedValue < -15)
				{
					wspeedValue = -15;
					this.txtWindSpeed.InitialText = UnitConverter.Convert(UnitMetrics.MetersPerSecond, this.unitSetup1.GetCurrentVelocityUnit(), wspeedValue).ToString("F0");
				}

				this.context.StrokeConditionsGolf.Weather.WindSpeed = Math.Round(wspeedValue, 2);
			}

			return isCancel;
		}

		/// <summary>
		/// Besides temperature and its unit label, this also refreshes the humidity box,
		/// multiplying the stored fraction by 100 for display.
		/// </summary>
		private void UpdateTemperatureTextBox()
		{
			this.txtTemperature.InitialText = UnitConverter.Convert(UnitMetrics.Kelvin, this.unitSetup1.GetCurrentTemperatureUnit(), this.context.StrokeConditionsGolf.Weather.Temperature).ToString("F1");
			this.lblTempUnit.TextValue = UnitConverter.GetMetricsString(this.unitSetup1.GetCurrentTemperatureUnit());
			this.txtHumidity.InitialText = (this.context.StrokeConditionsGolf.Weather.Humidity * 100.0d).ToString("F0"); //User interface is from 0 to 100, but in range from 0 to 1-99
		}

		/// <summary>
		/// Updates the wind speed properties.
		/// </summary>
		public void UpdateVelocityTextBox()
		{
			// Wind speed is shown without decimals, while the stored value keeps two.
			this.txtWindSpeed.InitialText = UnitConverter.Convert(UnitMetrics.MetersPerSecond, this.unitSetup1.GetCurrentVelocityUnit(), this.context.StrokeConditionsGolf.Weather.WindSpeed).ToString("F0");
			this.lblWSpeedUnit.TextValue = UnitConverter.GetMetricsString(this.unitSetup1.GetCurrentVelocityUnit());
		}

		private void UpdateDistanceTextBox()
		{
			this.txtAltitute.InitialText = UnitConverter.Convert(UnitMetrics.Meters, this.unitSetup1.GetCurrentDistanceUnit(), this.context.StrokeConditionsGolf.Weather.Altitude).ToString("F0");
			this.lblAltUnit.TextValue = UnitConverter.GetMetricsString(this.unitSetup1.GetCurrentDistanceUnit());
		}

		private void UpdatePressureTextBox()
		{
			this.txtPressure.InitialText = UnitConverter.Convert(UnitMetrics.Pascal, this.unitSetup1.GetCurrentPressureUnit(), this.context.StrokeConditionsGolf.Weather.Pressure).ToString("F1");
			this.lblPressureUnit.TextValue = UnitConverter.GetMetricsString(this.unitSetup1.GetCurrentPressureUnit());
		}

		/// <summary>
		/// The ground radio buttons write the ground type as soon as one is checked. The handlers
		/// for buttons being unchecked do nothing.
		/// </summary>
		private void rbGroundSoft_checkChanged(object sender, EventArgs e)
		{
			if (this.rbGroundSoft.Checked)
			{
				this.context.StrokeConditionsGolf.Course.GroundType = GroundType.Soft;
			}
		}

		private void rbGroundNormal_checkChanged(object sender, EventArgs e)
		{
			if (this.rbGroundNormal.Checked)
			{
				this.context.StrokeConditionsGolf.Course.GroundType = GroundType.Normal;
			}
		}

		private void rbGroundHard_checkChanged(object sender, EventArgs e)
		{
			if (this.rbGroundHard.Checked)
			{
				this.context.StrokeConditionsGolf.Course.GroundType = GroundType.Hard;
			}
		}

		/// <summary>
		/// Enabled and visible are set together, so a control turned off is also hidden.
		/// </summary>
		private static void EnableControl(Control ctrl, bool bEnable)
		{
			ctrl.Enabled = bEnable;
			ctrl.Visible = bEnable;
		}

		/// <summary>
		/// Raises all eight arrow buttons above their sibling controls in z-order.
		/// </summary>
		private void BringControlsToFront()
		{
			this.btnUp.BringToFront();
			this.btnDown.BringToFront();
			this.btnLeft.BringToFront();
			this.btnRight.BringToFront();

			this.btnUserUp.BringToFront();
			this.btnUserDown.BringToFront();
			this.btnUserLeft.BringToFront();
			this.btnUserRight.BringToFront();
		}
	}
}
