using System;
using System.Drawing;

using log4net;

using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Windows {
    public partial class RadarLocationForm : BaseForm {

        public RadarLocationForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the form - sets up all the initial values.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        public void RadarLocationForm_Load(object sender, EventArgs e) {
            // Must run first. The designer leaves BallLocation, RadarLocation and PlayerSettings
            // null, and everything below reads them.
            radarLocationTopSideWithNumpad1.Init();

            // Add items to comboboxes for selecting ball, goal and radar settings.
            comboBoxBallSettings.Items.Add("Penalty Kick");
            comboBoxBallSettings.Items.Add("Free Kick");
            comboBoxGoalSettings.Items.Add("Football Size");
            comboBoxGoalSettings.Items.Add("Handball Size");
            comboBoxGoalSettings.Items.Add("Football 11A Side Size");
            comboBoxGoalSettings.Items.Add("Custom Size");
            comboBoxRadarSettings.Items.Add("Ball Visible");
            comboBoxRadarSettings.Items.Add("Ball NOT visible");

            // Free Kick keeps the stored ball distance and offset. Passing this as sender makes
            // the handler refresh the fields.
            comboBoxBallSettings.SelectedIndex = 1;
            comboBoxBallSettings_SelectionChanged(this, new EventArgs());
            // The goal preset is taken from the stored goal size. These indexes must follow the
            // order the items were added above, and any other size falls to Custom.
            if (radarLocationTopSideWithNumpad1.GoalSize == RadarLocationTopSide.FootballGoalSize) {
                comboBoxGoalSettings.SelectedIndex = 0;
            }
            else if (radarLocationTopSideWithNumpad1.GoalSize == RadarLocationTopSide.HandballGoalSize) {
                comboBoxGoalSettings.SelectedIndex = 1;
            }
            else if (radarLocationTopSideWithNumpad1.GoalSize == RadarLocationTopSide.Football11ASideGoalSize) {
                comboBoxGoalSettings.SelectedIndex = 2;
            }
            else {
                comboBoxGoalSettings.SelectedIndex = 3;
            }
            comboBoxGoalSettings_SelectionChanged(this, new EventArgs());
            // The radar preset follows the stored positioning flag. In the Ball Visible case the
            // handler also re-signs the radar offset for the current foot.
            if (radarLocationTopSideWithNumpad1.RadarLocation.BallVisiblePositioning) {
                comboBoxRadarSettings.SelectedIndex = 0;
            }
            else {
                comboBoxRadarSettings.SelectedIndex = 1;
            }
            comboBoxRadarSettings_SelectedIndexChanged(this, new EventArgs());
            if (radarLocationTopSideWithNumpad1.PlayerSettings.ShootingFoot == Data.PlayerSettings.ShootingFootEnum.LEFT) {
                rbLeft.Checked = true;
                rbRight.Checked = false;
            }
            else {
                rbLeft.Checked = false;
                rbRight.Checked = true;
            }

            // Refreshes all boxes once more after the foot radio buttons have been set.
            ShowInternalValues();     
        }

        private void SetDefaults() {
            radarLocationTopSideWithNumpad1.SetDefaults();
            radarLocationTopSideWithNumpad1.SetUpTrajectoriViews();
            comboBoxBallSettings.SelectedIndex = 0;
            comboBoxGoalSettings.SelectedIndex = 0;
            comboBoxRadarSettings.SelectedIndex = 0;
            rbRight.Checked = true;
            rbLeft.Checked = false;

            ShowInternalValues();
            // Only the radar handler is called here, so the radar offset sign and radar field
            // states follow the reset values.
            comboBoxRadarSettings_SelectedIndexChanged(this, new EventArgs());
        }

        private void ShowInternalValues() {
            tbBallDistance.Text = FormatRoundText(radarLocationTopSideWithNumpad1.BallLocation.Distance);
            tbBallOffset.Text = FormatRoundText(radarLocationTopSideWithNumpad1.BallLocation.Offset);
            tbBallAltitude.Text = FormatRoundText(radarLocationTopSideWithNumpad1.BallLocation.Altitude);
            tbBallSize.Text = FormatRoundText(radarLocationTopSideWithNumpad1.BallSize);
            tbRadarSetback.Text = FormatRoundText(radarLocationTopSideWithNumpad1.RadarLocation.Distance);
            tbRadarOffset.Text = FormatRoundText(radarLocationTopSideWithNumpad1.RadarLocation.Offset);
            tbRadarAltitude.Text = FormatRoundText(radarLocationTopSideWithNumpad1.RadarLocation.Altitude);
            tbGoalWidth.Text = FormatRoundText(radarLocationTopSideWithNumpad1.GoalWidth);
            tbGoalHeight.Text = FormatRoundText(radarLocationTopSideWithNumpad1.GoalHeight);

            // The placeholders and the arguments are both swapped for Y and Z, so each label still
            // shows its own coordinate. Changing only one of the two orders would mislabel the
            // status line.
            labelStatus.TextValue = string.Format("BALL [X: {0:f2} Y: {2:f2} Z: {1:f2}] " +
                                                     "RADAR [X: {3:f2} Y: {5:f2} Z: {4:f2}]",
                                                     radarLocationTopSideWithNumpad1.BallLocation.X,
                                                     radarLocationTopSideWithNumpad1.BallLocation.Z,
                                                     radarLocationTopSideWithNumpad1.BallLocation.Y,
                                                     radarLocationTopSideWithNumpad1.RadarLocation.X,
                                                     radarLocationTopSideWithNumpad1.RadarLocation.Z, 
                                                     radarLocationTopSideWithNumpad1.RadarLocation.Y);
            this.radarLocationTopSideWithNumpad1.Refresh();
        }

        /// <summary>
        /// Formats all changes.
        /// </summary>
        /// <param name="value">the value to change</param>
        /// <returns>the formatted string</returns>
        public string FormatRoundText(double value) {
            // Rounds to two places and drops trailing zeros: 11.456 shows "11.46" and 11.5 shows
            // "11.5". The text uses the current culture so ParseOrKeep can read it back.
            return Math.Round(value, 2).ToString();
        }

        /// <summary>
        /// Called when the next button is pressed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void btnNext_Click(object sender, EventArgs e) {
            // The layout is saved whether the flow moves forward or back. The form is hidden, not
            // closed.
            radarLocationTopSideWithNumpad1.SaveToContext();
            FormResult.NavigationType = FormManager.FormNavigation.NEXT;                    
            this.Hide();
        }

        /// <summary>
        /// Called when the back button is pressed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void btnBack_Click(object sender, EventArgs e) {
            radarLocationTopSideWithNumpad1.SaveToContext();
            FormResult.NavigationType = FormManager.FormNavigation.PREV;            
            this.Hide();
        }

        /// <summary>
        /// Any parse failure keeps the current value and logs it at info level. This covers empty,
        /// null, non-numeric and out-of-range text. Parsing uses the current culture, matching
        /// FormatRoundText.
        /// </summary>
        private static double ParseOrKeep(double actualValue, string intendedValue) {
            double result = actualValue;
            try {
                result = Double.Parse(intendedValue);
            } catch (Exception e) {
                Data.ErrorManager.LogInfo(log, "ParseOrKeep", e);
            }
            return result;
        }

        /// <summary>
        /// Called when the ballDistance text box changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void tbBallDistance_OnTextBoxLeft(object sender, EventArgs e) {
            // This runs on both Enter and leaving the box, so it may run twice. Reparsing the
            // already formatted text stores the same value again.
            double tempValue = ParseOrKeep(radarLocationTopSideWithNumpad1.BallLocation.Distance, tbBallDistance.Text);
            // The range is exclusive, so 0 and 90 are rejected. A rejected value is not stored,
            // and ShowInternalValues writes the old value back into the box.
            if (tempValue > 0 && tempValue < 90) {
                // Keeps a positive offset no larger than the new distance. For example, offset 12
                // followed by distance 10 leaves the offset at 10.
                if (tempValue < radarLocationTopSideWithNumpad1.BallLocation.Offset) {
                    radarLocationTopSideWithNumpad1.BallLocation.Offset = tempValue;
                }
                radarLocationTopSideWithNumpad1.BallLocation.Distance = tempValue;
            }
            ShowInternalValues();
            tbAll_EnterPressed();
        }
      
        /// <summary>
        /// Called when the ballOffset text box changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void tbBallOffset_OnTextBoxLeft(object sender, EventArgs e) {
            double tempValue = ParseOrKeep(radarLocationTopSideWithNumpad1.BallLocation.Offset, tbBallOffset.Text);
            // Accepts an offset of either sign up to the ball distance. With a distance of 11,
            // values from -11 to 11 are kept and anything else is ignored.
            if (Math.Abs(tempValue) <= Math.Abs(radarLocationTopSideWithNumpad1.BallLocation.Distance)) {
                radarLocationTopSideWithNumpad1.BallLocation.Offset = tempValue;
            }
            ShowInternalValues();
            tbAll_EnterPressed();

        }

        /// <summary>
        /// Called when the ballAltitude text box changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void tbBallAltitude_OnTextBoxLeft(object sender, EventArgs e) {
            double tempValue = ParseOrKeep(radarLocationTopSideWithNumpad1.BallLocation.Altitude, tbBallAltitude.Text);
            if (tempValue >= 0) {
                radarLocationTopSideWithNumpad1.BallLocation.Altitude = tempValue;
            }
            ShowInternalValues();
            tbAll_EnterPressed();

        }

        /// <summary>
        /// Called when the ball size text box changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void tbBallSize_OnTextBoxLeft(object sender, EventArgs e) {
            double tempValue = ParseOrKeep(radarLocationTopSideWithNumpad1.BallSize, tbBallSize.Text);
            if (tempValue > 0) {
                radarLocationTopSideWithNumpad1.BallSize = tempValue;
            }
            ShowInternalValues();
            tbAll_EnterPressed();

        }

        /// <summary>
        /// Called when the radarSetback text box changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void tbRadarSetback_OnTextBoxLeft(object sender, EventArgs e) {
            double oldValue = radarLocationTopSideWithNumpad1.RadarLocation.Distance;
            double tempValue = ParseOrKeep(oldValue, tbRadarSetback.Text);
            // The setback must be strictly smaller than the ball distance in magnitude. With the
            // ball at 11, a setback of 11 or -11 is ignored.
            if (Math.Abs(tempValue) < radarLocationTopSideWithNumpad1.BallLocation.Distance) {
                radarLocationTopSideWithNumpad1.RadarLocation.Distance = tempValue;
            }
            ShowInternalValues();
            tbAll_EnterPressed();

        }

        /// <summary>
        /// Called when the radarOffset text box changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void tbRadarOffset_OnTextBoxLeft(object sender, EventArgs e) {
            double tempValue = ParseOrKeep(radarLocationTopSideWithNumpad1.RadarLocation.Offset, tbRadarOffset.Text);
            // Radar offset and altitude are stored without any range check. The offset sign is not
            // re-applied for the foot here.
            radarLocationTopSideWithNumpad1.RadarLocation.Offset = tempValue;
            ShowInternalValues();
            tbAll_EnterPressed();

        }

        /// <summary>
        /// Called when the radarAltitude text box changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void tbRadarAltitude_OnTextBoxLeft(object sender, EventArgs e) {
            double tempValue = ParseOrKeep(radarLocationTopSideWithNumpad1.RadarLocation.Altitude, tbRadarAltitude.Text);
            radarLocationTopSideWithNumpad1.RadarLocation.Altitude = tempValue;
            ShowInternalValues();
            tbAll_EnterPressed();

        }

        /// <summary>
        /// Called when the goalWidth text box changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void tbGoalWidth_OnTextBoxLeft(object sender, EventArgs e) {
            double tempValue = ParseOrKeep(radarLocationTopSideWithNumpad1.GoalWidth, tbGoalWidth.Text);
            // Goal values are narrowed to float with no range check. They are only editable when
            // Custom Size is selected.
            radarLocationTopSideWithNumpad1.GoalWidth = (float)tempValue;
            ShowInternalValues();
            tbAll_EnterPressed();
        }

        /// <summary>
        /// Called when the goalHeight text box changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void tbGoalHeight_OnTextBoxLeft(object sender, EventArgs e) {
            double tempValue = ParseOrKeep(radarLocationTopSideWithNumpad1.GoalHeight, tbGoalHeight.Text);
            radarLocationTopSideWithNumpad1.GoalHeight = (float)tempValue;
            ShowInternalValues();
            tbAll_EnterPressed();
        }

        /// <summary>
        /// Called when the goal settings selection has been changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void comboBoxGoalSettings_SelectionChanged(object sender, EventArgs e) {
            int selectedIndex = comboBoxGoalSettings.SelectedIndex;
            switch (selectedIndex) {
                case 0:
                    radarLocationTopSideWithNumpad1.GoalSize = RadarLocationTopSide.FootballGoalSize;
                    GoalFieldsEnabled(false);
                    break;
                case 1:
                    radarLocationTopSideWithNumpad1.GoalSize = RadarLocationTopSide.HandballGoalSize;
                    GoalFieldsEnabled(false);
                    break;
                case 2:
                    radarLocationTopSideWithNumpad1.GoalSize = RadarLocationTopSide.Football11ASideGoalSize;
                    GoalFieldsEnabled(false);
                    break;
                // Custom leaves the current goal size untouched and only unlocks the width and
                // height fields.
                case 3:
                    GoalFieldsEnabled(true);
                    break;
            }
            SelectionChangedShowInternalValues(sender);
        }

        private void SelectionChangedShowInternalValues(object sender) {
            // When sender is null, the refresh is left to the caller.
            if (sender != null) {
                ShowInternalValues();
            }
        }

        private void GoalFieldsEnabled(bool valueToSwitch) {
            tbGoalWidth.Enabled = valueToSwitch;
            tbGoalHeight.Enabled = valueToSwitch;
        }

        /// <summary>
        /// Called when the ball settings selection has been changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void comboBoxBallSettings_SelectionChanged(object sender, EventArgs e) {
            int selectedIndex = comboBoxBallSettings.SelectedIndex;
            switch (selectedIndex) {
                case 0:
                    // Penalty fixes the ball at 11 m with zero offset and locks both fields.
                    radarLocationTopSideWithNumpad1.BallLocation.Distance = 11;
                    radarLocationTopSideWithNumpad1.BallLocation.Offset = 0;
                    BallFieldsEnabled(false);
                    break;
                case 1:
                    BallFieldsEnabled(true);
                    break;
            }
            SelectionChangedShowInternalValues(sender);
        }

        private void BallFieldsEnabled(bool valueToSwitch) {
            tbBallDistance.Enabled = valueToSwitch;
            tbBallOffset.Enabled = valueToSwitch;
        }

        /// <summary>
        /// Called when the radar settings selection has been changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void comboBoxRadarSettings_SelectedIndexChanged(object sender, EventArgs e) {
            int selectedIndex = comboBoxRadarSettings.SelectedIndex;
            switch (selectedIndex) {
                case 0:
                    radarLocationTopSideWithNumpad1.RadarLocation.BallVisiblePositioning = true;
                    // In this mode the radar offset is only re-signed for the shooting foot, and
                    // setback and offset are locked.
                    AdjustRadarLocationDefault();
                    RadarFieldsEnabled(false);
                    break;
                case 1:
                    radarLocationTopSideWithNumpad1.RadarLocation.BallVisiblePositioning = false;
                    RadarFieldsEnabled(true);
                    break;
            }
            SelectionChangedShowInternalValues(sender);
        }

        private void RadarFieldsEnabled(bool valueToSwitch) {
            tbRadarSetback.Enabled = valueToSwitch;
            tbRadarOffset.Enabled = valueToSwitch;
        }

        /// <summary>
        /// Called when the left radio button has been changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void rbLeft_checkChanged(object sender, EventArgs e) {
            // The foot is set without reading rbLeft.Checked. The offset is then re-signed
            // whatever the radar mode.
            radarLocationTopSideWithNumpad1.PlayerSettings.ShootingFoot = Data.PlayerSettings.ShootingFootEnum.LEFT; 
            AdjustRadarLocationDefault();
            ShowInternalValues();
        }

        /// <summary>
        /// Called when the right radio button has been changed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void rbRight_checkChanged(object sender, EventArgs e) {
            radarLocationTopSideWithNumpad1.PlayerSettings.ShootingFoot = Data.PlayerSettings.ShootingFootEnum.RIGHT;
            AdjustRadarLocationDefault();
            ShowInternalValues();
        }

        private void AdjustRadarLocationDefault() {
            if (radarLocationTopSideWithNumpad1.PlayerSettings.ShootingFoot == Data.PlayerSettings.ShootingFootEnum.LEFT) {
                // A left foot forces the radar offset to be zero or positive, and a right foot
                // forces it to be zero or negative. Only the sign changes: -1.5 becomes 1.5 for
                // left, and 2 becomes -2 for right.
                if (radarLocationTopSideWithNumpad1.RadarLocation.Offset != Math.Abs(radarLocationTopSideWithNumpad1.RadarLocation.Offset)) {
                    radarLocationTopSideWithNumpad1.RadarLocation.Offset = Math.Abs(radarLocationTopSideWithNumpad1.RadarLocation.Offset);
                }
            } else if (Data.PlayerSettings.ShootingFootEnum.RIGHT == radarLocationTopSideWithNumpad1.PlayerSettings.ShootingFoot && 
                     radarLocationTopSideWithNumpad1.RadarLocation.Offset != -Math.Abs(radarLocationTopSideWithNumpad1.RadarLocation.Offset)) {
                radarLocationTopSideWithNumpad1.RadarLocation.Offset = -Math.Abs(radarLocationTopSideWithNumpad1.RadarLocation.Offset);
            }
        }

        /// <summary>
        /// Called when the reset button has been pressed.
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e">a Microsoft event arguments</param>
        private void buttonReset_Click(object sender, EventArgs e) {
            SetDefaults();
        }

        //Shows the numpad overlay for the textbox in focus
        private void tbAll_Enter(object sender, EventArgs e) {
            // Every text box that uses this handler must be a GALVOTIX TextBox, otherwise the cast
            // throws.
            radarLocationTopSideWithNumpad1.ShowNumpad((GALVOTIX.Graphics.Controls.TextBox)sender);
        }

        //Hides the overlay
        private void tbAll_Leave(object sender, EventArgs e) {
            radarLocationTopSideWithNumpad1.HideAll();
        }

        //Hides the numpad
        private void tbAll_EnterPressed() {
            // Only the numpad is hidden after a commit. Leaving the box hides the whole overlay.
            radarLocationTopSideWithNumpad1.HideNumpad();
        }
    }
}
