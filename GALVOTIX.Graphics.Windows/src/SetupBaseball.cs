/*
 * Lets the operator view and edit four radar distances in feet, meters or yards, plus a Left/Right
 * side for the offset. On load the settings come from the form context. The unit radio is chosen
 * from the context's distance unit, and the signed offset is split into a side radio plus a
 * positive size. UpdateControlsFromSettings then renders all four values through one
 * UnitConverter, and a unit change re-renders them from the in-memory settings. Back, Next and
 * DEFAULT read the boxes through UpdateSettingsFromControls, which parses all four or none and
 * sets settingsValid; only a valid read lets Back or Next navigate, and only Next persists.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Gaming;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Wizard page for the radar's height, side offset, distance to home and home-to-rubber
    /// distance, edited in the unit the operator picks.
    /// </summary>
    public class SetupBaseball : BaseForm
    {
        #region Private Data Members
        private System.ComponentModel.IContainer components;

        // Baseball specific data members
        private GALVOTIX.Data.BaseballSettings baseballSettings;

        private GALVOTIX.Graphics.Controls.Label label1;
        private GALVOTIX.Graphics.Controls.TextBox txtBatterDistance;
        private GALVOTIX.Graphics.Controls.Label label2;
        private GALVOTIX.Graphics.Controls.Label label3;
        private GALVOTIX.Graphics.Controls.TextBox txtPitcher2Batter;
        private GALVOTIX.Graphics.Controls.Label label4;
        private GALVOTIX.Graphics.Controls.TextBox txtRadarHeight;
        private GALVOTIX.Graphics.Controls.Button btnBack;
        private GALVOTIX.Graphics.Controls.Button btnNext;
        private GALVOTIX.Graphics.Controls.Label label5;
        private GALVOTIX.Graphics.Controls.Label lblUnitYards;
        private GALVOTIX.Graphics.Controls.RadioButton rbYards;
        private GALVOTIX.Graphics.Controls.Label lblUnitMeters;
        private GALVOTIX.Graphics.Controls.RadioButton rbMeters;
        private GALVOTIX.Graphics.Controls.Label lblUnitFeet;
        private GALVOTIX.Graphics.Controls.RadioButton rbUnitFeet;
        private GALVOTIX.Graphics.Controls.Button btnDefaultSettings;
        private GALVOTIX.Graphics.Controls.Label label6;
        private GALVOTIX.Graphics.Controls.TextBox txtRadarOffset;
        private GALVOTIX.Graphics.Controls.Label label8;
        private GALVOTIX.Graphics.Controls.RadioButton rbOffsetLeft;
        private GALVOTIX.Graphics.Controls.Label label7;
        private GALVOTIX.Graphics.Controls.RadioButton rbOffsetRight;
        private GALVOTIX.Graphics.Controls.Label label9;

        // True when the last read of the text boxes parsed all four values.
        private bool settingsValid;

        #endregion

        #region Constructor & Destructor

        public SetupBaseball()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion

        //-----------------------------------------------
        // Overridden Functions
        //-----------------------------------------------

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            baseballSettings = this.context.BaseballSettings;
            // Must run before UpdateControlsFromSettings: that method reads the unit radio
            // buttons, and the offset must already be positive before it is shown.
            SetUnitControlsFromSettings();
            UpdateControlsFromSettings();
            this.ActiveControl = txtRadarHeight;
            this.txtRadarHeight.Focus();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Focus is set again here because setting it during load, before the form is visible,
            // may not take effect.
            this.ActiveControl = txtRadarHeight;
            this.txtRadarHeight.Focus();
        }

        /// <summary>
        /// Must run once per load. After it the stored offset is never negative, so a second call
        /// before the controls are read would check Right and lose a Left side. Example: a stored
        /// -1.5 checks Left and leaves 1.5 in the settings, while a stored 0 counts as Right.
        /// </summary>
        private void SetUnitControlsFromSettings()
        {
            // Any unit other than feet or meters is shown as yards.
            if (UnitMetrics.Feet == context.Distance)
                rbUnitFeet.Checked = true;
            else if (UnitMetrics.Meters == context.Distance)
                rbMeters.Checked = true;
            else
                rbYards.Checked = true;

            if (this.baseballSettings.RadarOffset < 0)
            {
                rbOffsetLeft.Checked = true;
                rbOffsetRight.Checked = false;
                // While the form is open the settings hold only the offset's size; the side lives
                // in the Left/Right radio buttons and is put back as a sign when the controls are
                // read.
                this.baseballSettings.RadarOffset *= -1.0f;
            }
            else
            {
                rbOffsetRight.Checked = true;
                rbOffsetLeft.Checked = false;
            }
        }

        //-----------------------------------------------
        // Control Event Handlers
        //-----------------------------------------------

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Even though Back does not persist, it still writes the parsed values into the
            // settings and refuses to leave on bad input.
            UpdateSettingsFromControls();
            if (!settingsValid)
                return;
            GotoApp(new FormManager.FormResult(FormManager.FormNavigation.BACK));
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
              UpdateSettingsFromControls();
              if (!settingsValid)
                  return;
              GotoApp(new FormManager.FormResult(FormManager.FormNavigation.NEXT));
              // Only Next saves the settings; Back keeps the edited values in memory only.
              this.baseballSettings.PersistSettings();
        }

        //-----------------------------------------------
        // Utility Functions
        //-----------------------------------------------

        private void UpdateControlsFromSettings()
        {
            // Feet is used whenever neither Meters nor Yards is checked.
            UnitMetrics settingsMetric = UnitMetrics.Feet;
            if (rbMeters.Checked)
                settingsMetric = UnitMetrics.Meters;
            else if(rbYards.Checked)
                settingsMetric = UnitMetrics.Yards;

            // The unit is set after the first value is given. The same converter is then reused
            // through SetValue for the other three, so every box is rendered in the chosen unit
            // with the F2 format.
            UnitConverter valueConverter = new UnitConverter(baseballSettings.BatterDistance);
            valueConverter.SetNumberFormatting("F2");
            valueConverter.UnitMetrics = settingsMetric;
            this.txtBatterDistance.Text = valueConverter.GetValueStr();

            valueConverter.SetValue(baseballSettings.Pitch2Batter);
            this.txtPitcher2Batter.Text = valueConverter.GetValueStr();

            valueConverter.SetValue(baseballSettings.RadarHeight);
            this.txtRadarHeight.Text = valueConverter.GetValueStr();

            // Continuing the example, a Left offset stored as 1.5 is shown here as 1.5, and a
            // later read with Left checked turns it back into -1.5.
            valueConverter.SetValue(baseballSettings.RadarOffset);
            this.txtRadarOffset.Text = valueConverter.GetValueStr();
        }

        private void UpdateSettingsFromControls()
        {
            // Same unit choice as UpdateControlsFromSettings, so each box is parsed in the unit it
            // was rendered in; with no unit radio checked, both fall back to Feet.
            UnitMetrics settingsMetric = UnitMetrics.Feet;
            if (rbMeters.Checked)
                settingsMetric = UnitMetrics.Meters;
            else if (rbYards.Checked)
                settingsMetric = UnitMetrics.Yards;

            // Cleared first so that any exit through the catch leaves it false, and the Back and
            // Next handlers then stay on the page.
            settingsValid = false;
            try
            {
                // One converter parses all four boxes in the selected unit; a box that fails to
                // parse throws ArgumentException, and no field is changed.
                UnitConverter valueConverter = new UnitConverter(0, settingsMetric);
                valueConverter.SetNumberFormatting("F2");
                float batterDistance = (float)valueConverter.SetNumberFromFormattedValue(this.txtBatterDistance.Text);
                float pitch2Batter = (float)valueConverter.SetNumberFromFormattedValue(this.txtPitcher2Batter.Text);
                float radarHeight = (float)valueConverter.SetNumberFromFormattedValue(this.txtRadarHeight.Text);
                float radarOffset = (float)valueConverter.SetNumberFromFormattedValue(this.txtRadarOffset.Text);
                // A negative offset means left and a positive one means right; the text box only
                // ever holds the size.
                if (this.rbOffsetLeft.Checked)
                    radarOffset *= -1.0f;
                this.baseballSettings.BatterDistance = batterDistance;
                this.baseballSettings.Pitch2Batter = pitch2Batter;
                this.baseballSettings.RadarHeight = radarHeight;
                this.baseballSettings.RadarOffset = radarOffset;
                settingsValid = true;
            }
            catch (ArgumentException exc)
            {
                // The error is logged and shown, and the caller does not navigate.
                ErrorManager.LogError(log, "UpdateSettingsFromControls", exc);
                MsgBox.ShowMessage("INVALID INPUT DATA. NO DATA WAS UPDATED.\n"
                                   + "PLEASE SPECIFY FT USING THE FORMAT '34.5'", 
                                   MsgType.ERROR, MsgButton.BUG_CLOSE, this);
            }
        }

        /// <summary>
        /// Refills the boxes from the in-memory settings in the new unit, not from their current
        /// text, so typed values not yet read by Back, Next or DEFAULT are replaced.
        /// </summary>
        private void rbUnitFeet_checkChanged(object sender, EventArgs e)
        {
            UpdateControlsFromSettings();
        }

        private void rbMeters_checkChanged(object sender, EventArgs e)
        {
            UpdateControlsFromSettings();
        }

        private void rbYards_checkChanged(object sender, EventArgs e)
        {
            UpdateControlsFromSettings();
        }

        /// <summary>
        /// Default values are typed in feet/inches and then read back at once, so they replace the
        /// in-memory settings but are not saved until Next.
        /// </summary>
        private void btnDefaultSettings_Click(object sender, EventArgs e)
        {
            // These strings are parsed in feet by the read at the end of this method, which is why
            // Feet is checked before that read.
            this.txtRadarHeight.Text = "0'0''";
            this.txtRadarOffset.Text = "0'0''";
            this.txtBatterDistance.Text = "0'0''";
            this.txtPitcher2Batter.Text = "60'6''";
            this.rbUnitFeet.Checked = true;
            this.rbMeters.Checked = false;
            this.rbYards.Checked = false;
            // The default offset is zero and counts as Right, matching how
            // SetUnitControlsFromSettings treats a zero offset.
            this.rbOffsetRight.Checked = true;
            this.rbOffsetLeft.Checked = false;
            this.UpdateSettingsFromControls();
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// label5 is the container for the four entry boxes, their captions, the unit radios and
        /// DEFAULT; label9, nested inside it, holds only the Left/Right offset radios and their
        /// captions. Tab order among the boxes runs height, offset, to home, then home to rubber.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new GALVOTIX.Graphics.Controls.Label();
            this.label9 = new GALVOTIX.Graphics.Controls.Label();
            this.label7 = new GALVOTIX.Graphics.Controls.Label();
            this.label8 = new GALVOTIX.Graphics.Controls.Label();
            this.rbOffsetRight = new GALVOTIX.Graphics.Controls.RadioButton();
            this.rbOffsetLeft = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label6 = new GALVOTIX.Graphics.Controls.Label();
            this.txtRadarOffset = new GALVOTIX.Graphics.Controls.TextBox();
            this.btnDefaultSettings = new GALVOTIX.Graphics.Controls.Button();
            this.lblUnitYards = new GALVOTIX.Graphics.Controls.Label();
            this.rbYards = new GALVOTIX.Graphics.Controls.RadioButton();
            this.lblUnitMeters = new GALVOTIX.Graphics.Controls.Label();
            this.rbMeters = new GALVOTIX.Graphics.Controls.RadioButton();
            this.lblUnitFeet = new GALVOTIX.Graphics.Controls.Label();
            this.rbUnitFeet = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.txtBatterDistance = new GALVOTIX.Graphics.Controls.TextBox();
            this.txtPitcher2Batter = new GALVOTIX.Graphics.Controls.TextBox();
            this.label4 = new GALVOTIX.Graphics.Controls.Label();
            this.label3 = new GALVOTIX.Graphics.Controls.Label();
            this.txtRadarHeight = new GALVOTIX.Graphics.Controls.TextBox();
            this.btnNext = new GALVOTIX.Graphics.Controls.Button();
            this.btnBack = new GALVOTIX.Graphics.Controls.Button();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.label5.SuspendLayout();
            this.label9.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.AutoResize = false;
            this.label5.AutoUpdate = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderInteriorColor = System.Drawing.Color.Black;
            this.label5.BorderType = GALVOTIX.Graphics.Controls.BorderType.BOTTOM_RIGHT_ROUNDED;
            this.label5.Controls.Add(this.label9);
            this.label5.Controls.Add(this.label6);
            this.label5.Controls.Add(this.txtRadarOffset);
            this.label5.Controls.Add(this.btnDefaultSettings);
            this.label5.Controls.Add(this.lblUnitYards);
            this.label5.Controls.Add(this.rbYards);
            this.label5.Controls.Add(this.lblUnitMeters);
            this.label5.Controls.Add(this.rbMeters);
            this.label5.Controls.Add(this.lblUnitFeet);
            this.label5.Controls.Add(this.rbUnitFeet);
            this.label5.Controls.Add(this.label2);
            this.label5.Controls.Add(this.txtBatterDistance);
            this.label5.Controls.Add(this.txtPitcher2Batter);
            this.label5.Controls.Add(this.label4);
            this.label5.Controls.Add(this.label3);
            this.label5.Controls.Add(this.txtRadarHeight);
            this.label5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label5.Hidden = false;
            this.label5.InternalBackgroundGradientAngle = 90F;
            this.label5.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label5.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label5.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label5.Location = new System.Drawing.Point(173, 247);
            this.label5.MouseShow = true;
            this.label5.Name = "label5";
            this.label5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.ObjectGroup = "CENTER";
            this.label5.ObjectIsArrangeable = true;
            this.label5.ObjectIsHidden = false;
            this.label5.ObjectIsScalable = false;
            this.label5.ObjectOrder = 0;
            this.label5.ShadowColor = System.Drawing.Color.Black;
            this.label5.Size = new System.Drawing.Size(668, 419);
            this.label5.TabIndex = 48;
            this.label5.TextColor = System.Drawing.Color.White;
            this.label5.TextValue = "";
            this.label5.UseInternalBackgroundGradient = false;
            this.label5.UseShadowedText = false;
            // 
            // label9
            // 
            this.label9.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.AutoResize = false;
            this.label9.AutoUpdate = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label9.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.label9.Controls.Add(this.label7);
            this.label9.Controls.Add(this.label8);
            this.label9.Controls.Add(this.rbOffsetRight);
            this.label9.Controls.Add(this.rbOffsetLeft);
            this.label9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label9.Hidden = false;
            this.label9.InternalBackgroundGradientAngle = 90F;
            this.label9.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label9.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label9.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label9.Location = new System.Drawing.Point(382, 21);
            this.label9.MouseShow = true;
            this.label9.Name = "label9";
            this.label9.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.ObjectGroup = null;
            this.label9.ObjectIsArrangeable = false;
            this.label9.ObjectIsHidden = false;
            this.label9.ObjectIsScalable = false;
            this.label9.ObjectOrder = 0;
            this.label9.ShadowColor = System.Drawing.Color.Black;
            this.label9.Size = new System.Drawing.Size(246, 111);
            this.label9.TabIndex = 8;
            this.label9.TabStop = false;
            this.label9.TextColor = System.Drawing.Color.White;
            this.label9.TextValue = "";
            this.label9.UseInternalBackgroundGradient = false;
            this.label9.UseShadowedText = false;
            // 
            // label7
            // 
            this.label7.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
            this.label7.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.label7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label7.Hidden = false;
            this.label7.InternalBackgroundGradientAngle = 90F;
            this.label7.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label7.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label7.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label7.Location = new System.Drawing.Point(46, 2);
            this.label7.MouseShow = true;
            this.label7.Name = "label7";
            this.label7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.ObjectGroup = null;
            this.label7.ObjectIsArrangeable = false;
            this.label7.ObjectIsHidden = false;
            this.label7.ObjectIsScalable = false;
            this.label7.ObjectOrder = 0;
            this.label7.ShadowColor = System.Drawing.Color.Black;
            this.label7.Size = new System.Drawing.Size(190, 38);
            this.label7.TabIndex = 56;
            this.label7.TabStop = false;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = "OFFSET RIGHT";
            this.label7.UseInternalBackgroundGradient = false;
            this.label7.UseShadowedText = false;
            // 
            // label8
            // 
            this.label8.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.AutoResize = false;
            this.label8.AutoUpdate = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
            this.label8.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.label8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label8.Hidden = false;
            this.label8.InternalBackgroundGradientAngle = 90F;
            this.label8.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label8.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label8.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label8.Location = new System.Drawing.Point(46, 47);
            this.label8.MouseShow = true;
            this.label8.Name = "label8";
            this.label8.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.ObjectGroup = null;
            this.label8.ObjectIsArrangeable = false;
            this.label8.ObjectIsHidden = false;
            this.label8.ObjectIsScalable = false;
            this.label8.ObjectOrder = 0;
            this.label8.ShadowColor = System.Drawing.Color.Black;
            this.label8.Size = new System.Drawing.Size(190, 38);
            this.label8.TabIndex = 58;
            this.label8.TabStop = false;
            this.label8.TextColor = System.Drawing.Color.White;
            this.label8.TextValue = "OFFSET LEFT";
            this.label8.UseInternalBackgroundGradient = false;
            this.label8.UseShadowedText = false;
            // 
            // rbOffsetRight
            // 
            this.rbOffsetRight.AutoResize = false;
            this.rbOffsetRight.AutoUpdate = true;
            this.rbOffsetRight.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
            this.rbOffsetRight.BorderType = GALVOTIX.Graphics.Controls.BorderType.BOTTOM_RIGHT_ROUNDED;
            this.rbOffsetRight.Checked = true;
            this.rbOffsetRight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rbOffsetRight.Hidden = false;
            this.rbOffsetRight.InternalBackgroundGradientAngle = 90F;
            this.rbOffsetRight.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.rbOffsetRight.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.rbOffsetRight.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rbOffsetRight.Location = new System.Drawing.Point(0, 0);
            this.rbOffsetRight.MouseShow = true;
            this.rbOffsetRight.Name = "rbOffsetRight";
            this.rbOffsetRight.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbOffsetRight.ObjectGroup = null;
            this.rbOffsetRight.ObjectIsArrangeable = false;
            this.rbOffsetRight.ObjectIsHidden = false;
            this.rbOffsetRight.ObjectIsScalable = false;
            this.rbOffsetRight.ObjectOrder = 0;
            this.rbOffsetRight.Size = new System.Drawing.Size(40, 40);
            this.rbOffsetRight.TabIndex = 11;
            this.rbOffsetRight.UseInternalBackgroundGradient = false;
            // 
            // rbOffsetLeft
            // 
            this.rbOffsetLeft.AutoResize = false;
            this.rbOffsetLeft.AutoUpdate = true;
            this.rbOffsetLeft.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
            this.rbOffsetLeft.BorderType = GALVOTIX.Graphics.Controls.BorderType.BOTTOM_RIGHT_ROUNDED;
            this.rbOffsetLeft.Checked = false;
            this.rbOffsetLeft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rbOffsetLeft.Hidden = false;
            this.rbOffsetLeft.InternalBackgroundGradientAngle = 90F;
            this.rbOffsetLeft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.rbOffsetLeft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.rbOffsetLeft.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rbOffsetLeft.Location = new System.Drawing.Point(0, 45);
            this.rbOffsetLeft.MouseShow = true;
            this.rbOffsetLeft.Name = "rbOffsetLeft";
            this.rbOffsetLeft.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbOffsetLeft.ObjectGroup = null;
            this.rbOffsetLeft.ObjectIsArrangeable = false;
            this.rbOffsetLeft.ObjectIsHidden = false;
            this.rbOffsetLeft.ObjectIsScalable = false;
            this.rbOffsetLeft.ObjectOrder = 0;
            this.rbOffsetLeft.Size = new System.Drawing.Size(40, 40);
            this.rbOffsetLeft.TabIndex = 12;
            this.rbOffsetLeft.UseInternalBackgroundGradient = false;
            // 
            // label6
            // 
            this.label6.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.AutoResize = false;
            this.label6.AutoUpdate = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label6.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.label6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label6.Hidden = false;
            this.label6.InternalBackgroundGradientAngle = 90F;
            this.label6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label6.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label6.Location = new System.Drawing.Point(42, 218);
            this.label6.MouseShow = true;
            this.label6.Name = "label6";
            this.label6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.ObjectGroup = null;
            this.label6.ObjectIsArrangeable = false;
            this.label6.ObjectIsHidden = false;
            this.label6.ObjectIsScalable = false;
            this.label6.ObjectOrder = 0;
            this.label6.ShadowColor = System.Drawing.Color.Black;
            this.label6.Size = new System.Drawing.Size(315, 35);
            this.label6.TabIndex = 9;
            this.label6.TabStop = false;
            this.label6.TextColor = System.Drawing.Color.White;
            this.label6.TextValue = "SYVATRO SIDE OFFSET:";
            this.label6.UseInternalBackgroundGradient = false;
            this.label6.UseShadowedText = false;
            // 
            // txtRadarOffset
            // 
            this.txtRadarOffset.AutoResize = false;
            this.txtRadarOffset.AutoUpdate = true;
            this.txtRadarOffset.BackColor = System.Drawing.Color.Transparent;
            this.txtRadarOffset.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
            this.txtRadarOffset.BorderType = GALVOTIX.Graphics.Controls.BorderType.BOTTOM_RIGHT_ROUNDED;
            this.txtRadarOffset.FitToFont = true;
            this.txtRadarOffset.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRadarOffset.ForeColor = System.Drawing.Color.White;
            this.txtRadarOffset.Hidden = false;
            this.txtRadarOffset.InitialText = "TEST";
            this.txtRadarOffset.InternalBackgroundGradientAngle = 90F;
            this.txtRadarOffset.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.txtRadarOffset.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.txtRadarOffset.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRadarOffset.Location = new System.Drawing.Point(382, 218);
            this.txtRadarOffset.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtRadarOffset.MouseShow = true;
            this.txtRadarOffset.Multiline = false;
            this.txtRadarOffset.Name = "txtRadarOffset";
            this.txtRadarOffset.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtRadarOffset.ObjectGroup = null;
            this.txtRadarOffset.ObjectIsArrangeable = false;
            this.txtRadarOffset.ObjectIsHidden = false;
            this.txtRadarOffset.ObjectIsScalable = false;
            this.txtRadarOffset.ObjectOrder = 0;
            this.txtRadarOffset.PasswordChar = '\0';
            this.txtRadarOffset.Required = false;
            this.txtRadarOffset.Size = new System.Drawing.Size(175, 35);
            this.txtRadarOffset.TabIndex = 2;
            this.txtRadarOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtRadarOffset.UseInternalBackgroundGradient = false;
            this.txtRadarOffset.ValidationMessage = "";
            this.txtRadarOffset.ValidationString = "";
            this.txtRadarOffset.WordWrap = true;
            // 
            // btnDefaultSettings
            // 
            this.btnDefaultSettings.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDefaultSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefaultSettings.AutoResize = false;
            this.btnDefaultSettings.AutoUpdate = true;
            this.btnDefaultSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnDefaultSettings.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnDefaultSettings.BorderType = GALVOTIX.Graphics.Controls.BorderType.BOTTOM_RIGHT_ROUNDED;
            this.btnDefaultSettings.BText = "DEFAULT";
            this.btnDefaultSettings.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDefaultSettings.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnDefaultSettings.Hidden = false;
            this.btnDefaultSettings.Highlight = false;
            this.btnDefaultSettings.InternalBackgroundGradientAngle = 90F;
            this.btnDefaultSettings.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnDefaultSettings.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnDefaultSettings.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnDefaultSettings.Location = new System.Drawing.Point(8, 366);
            this.btnDefaultSettings.Margin = new System.Windows.Forms.Padding(2);
            this.btnDefaultSettings.MouseShow = true;
            this.btnDefaultSettings.Name = "btnDefaultSettings";
            this.btnDefaultSettings.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnDefaultSettings.ObjectGroup = "";
            this.btnDefaultSettings.ObjectIsArrangeable = false;
            this.btnDefaultSettings.ObjectIsHidden = false;
            this.btnDefaultSettings.ObjectIsScalable = false;
            this.btnDefaultSettings.ObjectOrder = 0;
            this.btnDefaultSettings.Padding = new System.Windows.Forms.Padding(2);
            this.btnDefaultSettings.Size = new System.Drawing.Size(125, 45);
            this.btnDefaultSettings.TabIndex = 7;
            this.btnDefaultSettings.UseInternalBackgroundGradient = false;
            this.btnDefaultSettings.Click += new System.EventHandler(this.btnDefaultSettings_Click);
            // 
            // lblUnitYards
            // 
            this.lblUnitYards.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnitYards.AutoResize = false;
            this.lblUnitYards.AutoUpdate = true;
            this.lblUnitYards.BackColor = System.Drawing.Color.Transparent;
            this.lblUnitYards.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
            this.lblUnitYards.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.lblUnitYards.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblUnitYards.Hidden = false;
            this.lblUnitYards.InternalBackgroundGradientAngle = 90F;
            this.lblUnitYards.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblUnitYards.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.lblUnitYards.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblUnitYards.Location = new System.Drawing.Point(134, 109);
            this.lblUnitYards.MouseShow = true;
            this.lblUnitYards.Name = "lblUnitYards";
            this.lblUnitYards.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUnitYards.ObjectGroup = null;
            this.lblUnitYards.ObjectIsArrangeable = false;
            this.lblUnitYards.ObjectIsHidden = false;
            this.lblUnitYards.ObjectIsScalable = false;
            this.lblUnitYards.ObjectOrder = 0;
            this.lblUnitYards.ShadowColor = System.Drawing.Color.Black;
            this.lblUnitYards.Size = new System.Drawing.Size(183, 38);
            this.lblUnitYards.TabIndex = 58;
            this.lblUnitYards.TabStop = false;
            this.lblUnitYards.TextColor = System.Drawing.Color.White;
            this.lblUnitYards.TextValue = "YARDS";
            this.lblUnitYards.UseInternalBackgroundGradient = false;
            this.lblUnitYards.UseShadowedText = false;
            // 
            // rbYards
            // 
            this.rbYards.AutoResize = false;
            this.rbYards.AutoUpdate = true;
            this.rbYards.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
            this.rbYards.BorderType = GALVOTIX.Graphics.Controls.BorderType.BOTTOM_RIGHT_ROUNDED;
            this.rbYards.Checked = false;
            this.rbYards.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rbYards.Hidden = false;
            this.rbYards.InternalBackgroundGradientAngle = 90F;
            this.rbYards.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.rbYards.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.rbYards.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rbYards.Location = new System.Drawing.Point(88, 107);
            this.rbYards.MouseShow = true;
            this.rbYards.Name = "rbYards";
            this.rbYards.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbYards.ObjectGroup = null;
            this.rbYards.ObjectIsArrangeable = false;
            this.rbYards.ObjectIsHidden = false;
            this.rbYards.ObjectIsScalable = false;
            this.rbYards.ObjectOrder = 0;
            this.rbYards.Size = new System.Drawing.Size(40, 40);
            this.rbYards.TabIndex = 10;
            this.rbYards.UseInternalBackgroundGradient = false;
            this.rbYards.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbYards_checkChanged);
            // 
            // lblUnitMeters
            // 
            this.lblUnitMeters.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnitMeters.AutoResize = false;
            this.lblUnitMeters.AutoUpdate = true;
            this.lblUnitMeters.BackColor = System.Drawing.Color.Transparent;
            this.lblUnitMeters.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
            this.lblUnitMeters.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.lblUnitMeters.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblUnitMeters.Hidden = false;
            this.lblUnitMeters.InternalBackgroundGradientAngle = 90F;
            this.lblUnitMeters.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblUnitMeters.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.lblUnitMeters.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblUnitMeters.Location = new System.Drawing.Point(134, 65);
            this.lblUnitMeters.MouseShow = true;
            this.lblUnitMeters.Name = "lblUnitMeters";
            this.lblUnitMeters.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUnitMeters.ObjectGroup = null;
            this.lblUnitMeters.ObjectIsArrangeable = false;
            this.lblUnitMeters.ObjectIsHidden = false;
            this.lblUnitMeters.ObjectIsScalable = false;
            this.lblUnitMeters.ObjectOrder = 0;
            this.lblUnitMeters.ShadowColor = System.Drawing.Color.Black;
            this.lblUnitMeters.Size = new System.Drawing.Size(183, 38);
            this.lblUnitMeters.TabIndex = 56;
            this.lblUnitMeters.TabStop = false;
            this.lblUnitMeters.TextColor = System.Drawing.Color.White;
            this.lblUnitMeters.TextValue = "METERS";
            this.lblUnitMeters.UseInternalBackgroundGradient = false;
            this.lblUnitMeters.UseShadowedText = false;
            // 
            // rbMeters
            // 
            this.rbMeters.AutoResize = false;
            this.rbMeters.AutoUpdate = true;
            this.rbMeters.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
            this.rbMeters.BorderType = GALVOTIX.Graphics.Controls.BorderType.BOTTOM_RIGHT_ROUNDED;
            this.rbMeters.Checked = false;
            this.rbMeters.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rbMeters.Hidden = false;
            this.rbMeters.InternalBackgroundGradientAngle = 90F;
            this.rbMeters.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.rbMeters.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.rbMeters.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rbMeters.Location = new System.Drawing.Point(88, 63);
            this.rbMeters.MouseShow = true;
            this.rbMeters.Name = "rbMeters";
            this.rbMeters.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbMeters.ObjectGroup = null;
            this.rbMeters.ObjectIsArrangeable = false;
            this.rbMeters.ObjectIsHidden = false;
            this.rbMeters.ObjectIsScalable = false;
            this.rbMeters.ObjectOrder = 0;
            this.rbMeters.Size = new System.Drawing.Size(40, 40);
            this.rbMeters.TabIndex = 9;
            this.rbMeters.UseInternalBackgroundGradient = false;
            this.rbMeters.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbMeters_checkChanged);
            // 
            // lblUnitFeet
            // 
            this.lblUnitFeet.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnitFeet.AutoResize = false;
            this.lblUnitFeet.AutoUpdate = true;
            this.lblUnitFeet.BackColor = System.Drawing.Color.Transparent;
            this.lblUnitFeet.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
            this.lblUnitFeet.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.lblUnitFeet.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblUnitFeet.Hidden = false;
            this.lblUnitFeet.InternalBackgroundGradientAngle = 90F;
            this.lblUnitFeet.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblUnitFeet.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.lblUnitFeet.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblUnitFeet.Location = new System.Drawing.Point(134, 21);
            this.lblUnitFeet.MouseShow = true;
            this.lblUnitFeet.Name = "lblUnitFeet";
            this.lblUnitFeet.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUnitFeet.ObjectGroup = null;
            this.lblUnitFeet.ObjectIsArrangeable = false;
            this.lblUnitFeet.ObjectIsHidden = false;
            this.lblUnitFeet.ObjectIsScalable = false;
            this.lblUnitFeet.ObjectOrder = 0;
            this.lblUnitFeet.ShadowColor = System.Drawing.Color.Black;
            this.lblUnitFeet.Size = new System.Drawing.Size(183, 38);
            this.lblUnitFeet.TabIndex = 54;
            this.lblUnitFeet.TabStop = false;
            this.lblUnitFeet.TextColor = System.Drawing.Color.White;
            this.lblUnitFeet.TextValue = "FEET / INCHES";
            this.lblUnitFeet.UseInternalBackgroundGradient = false;
            this.lblUnitFeet.UseShadowedText = false;
            // 
            // rbUnitFeet
            // 
            this.rbUnitFeet.AutoResize = false;
            this.rbUnitFeet.AutoUpdate = true;
            this.rbUnitFeet.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
            this.rbUnitFeet.BorderType = GALVOTIX.Graphics.Controls.BorderType.BOTTOM_RIGHT_ROUNDED;
            this.rbUnitFeet.Checked = false;
            this.rbUnitFeet.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rbUnitFeet.Hidden = false;
            this.rbUnitFeet.InternalBackgroundGradientAngle = 90F;
            this.rbUnitFeet.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.rbUnitFeet.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.rbUnitFeet.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.rbUnitFeet.Location = new System.Drawing.Point(88, 19);
            this.rbUnitFeet.MouseShow = true;
            this.rbUnitFeet.Name = "rbUnitFeet";
            this.rbUnitFeet.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbUnitFeet.ObjectGroup = null;
            this.rbUnitFeet.ObjectIsArrangeable = false;
            this.rbUnitFeet.ObjectIsHidden = false;
            this.rbUnitFeet.ObjectIsScalable = false;
            this.rbUnitFeet.ObjectOrder = 0;
            this.rbUnitFeet.Size = new System.Drawing.Size(40, 40);
            this.rbUnitFeet.TabIndex = 8;
            this.rbUnitFeet.UseInternalBackgroundGradient = false;
            this.rbUnitFeet.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbUnitFeet_checkChanged);
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.Hidden = false;
            this.label2.InternalBackgroundGradientAngle = 90F;
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label2.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(42, 272);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = null;
            this.label2.ObjectIsArrangeable = false;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(315, 35);
            this.label2.TabIndex = 3;
            this.label2.TabStop = false;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "SYVATRO TO HOME:";
            this.label2.UseInternalBackgroundGradient = false;
            this.label2.UseShadowedText = false;
            // 
            // txtBatterDistance
            // 
            this.txtBatterDistance.AutoResize = false;
            this.txtBatterDistance.AutoUpdate = true;
            this.txtBatterDistance.BackColor = System.Drawing.Color.Transparent;
            this.txtBatterDistance.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
            this.txtBatterDistance.BorderType = GALVOTIX.Graphics.Controls.BorderType.BOTTOM_RIGHT_ROUNDED;
            this.txtBatterDistance.FitToFont = true;
            this.txtBatterDistance.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBatterDistance.ForeColor = System.Drawing.Color.White;
            this.txtBatterDistance.Hidden = false;
            this.txtBatterDistance.InitialText = "TEST";
            this.txtBatterDistance.InternalBackgroundGradientAngle = 90F;
            this.txtBatterDistance.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.txtBatterDistance.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.txtBatterDistance.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBatterDistance.Location = new System.Drawing.Point(382, 272);
            this.txtBatterDistance.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtBatterDistance.MouseShow = true;
            this.txtBatterDistance.Multiline = false;
            this.txtBatterDistance.Name = "txtBatterDistance";
            this.txtBatterDistance.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtBatterDistance.ObjectGroup = null;
            this.txtBatterDistance.ObjectIsArrangeable = false;
            this.txtBatterDistance.ObjectIsHidden = false;
            this.txtBatterDistance.ObjectIsScalable = false;
            this.txtBatterDistance.ObjectOrder = 0;
            this.txtBatterDistance.PasswordChar = '\0';
            this.txtBatterDistance.Required = false;
            this.txtBatterDistance.Size = new System.Drawing.Size(175, 35);
            this.txtBatterDistance.TabIndex = 3;
            this.txtBatterDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBatterDistance.UseInternalBackgroundGradient = false;
            this.txtBatterDistance.ValidationMessage = "";
            this.txtBatterDistance.ValidationString = "";
            this.txtBatterDistance.WordWrap = true;
            // 
            // txtPitcher2Batter
            // 
            this.txtPitcher2Batter.AutoResize = false;
            this.txtPitcher2Batter.AutoUpdate = true;
            this.txtPitcher2Batter.BackColor = System.Drawing.Color.Transparent;
            this.txtPitcher2Batter.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
            this.txtPitcher2Batter.BorderType = GALVOTIX.Graphics.Controls.BorderType.BOTTOM_RIGHT_ROUNDED;
            this.txtPitcher2Batter.FitToFont = true;
            this.txtPitcher2Batter.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPitcher2Batter.ForeColor = System.Drawing.Color.White;
            this.txtPitcher2Batter.Hidden = false;
            this.txtPitcher2Batter.InitialText = "TEST";
            this.txtPitcher2Batter.InternalBackgroundGradientAngle = 90F;
            this.txtPitcher2Batter.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.txtPitcher2Batter.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.txtPitcher2Batter.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPitcher2Batter.Location = new System.Drawing.Point(382, 326);
            this.txtPitcher2Batter.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtPitcher2Batter.MouseShow = true;
            this.txtPitcher2Batter.Multiline = false;
            this.txtPitcher2Batter.Name = "txtPitcher2Batter";
            this.txtPitcher2Batter.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPitcher2Batter.ObjectGroup = null;
            this.txtPitcher2Batter.ObjectIsArrangeable = false;
            this.txtPitcher2Batter.ObjectIsHidden = false;
            this.txtPitcher2Batter.ObjectIsScalable = false;
            this.txtPitcher2Batter.ObjectOrder = 0;
            this.txtPitcher2Batter.PasswordChar = '\0';
            this.txtPitcher2Batter.Required = false;
            this.txtPitcher2Batter.Size = new System.Drawing.Size(175, 35);
            this.txtPitcher2Batter.TabIndex = 4;
            this.txtPitcher2Batter.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPitcher2Batter.UseInternalBackgroundGradient = false;
            this.txtPitcher2Batter.ValidationMessage = "";
            this.txtPitcher2Batter.ValidationString = "";
            this.txtPitcher2Batter.WordWrap = true;
            // 
            // label4
            // 
            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.AutoResize = false;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label4.Hidden = false;
            this.label4.InternalBackgroundGradientAngle = 90F;
            this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label4.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label4.Location = new System.Drawing.Point(113, 164);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.ObjectGroup = null;
            this.label4.ObjectIsArrangeable = false;
            this.label4.ObjectIsHidden = false;
            this.label4.ObjectIsScalable = false;
            this.label4.ObjectOrder = 0;
            this.label4.ShadowColor = System.Drawing.Color.Black;
            this.label4.Size = new System.Drawing.Size(244, 35);
            this.label4.TabIndex = 7;
            this.label4.TabStop = false;
            this.label4.TextColor = System.Drawing.Color.White;
            this.label4.TextValue = "SYVATRO HEIGHT:";
            this.label4.UseInternalBackgroundGradient = false;
            this.label4.UseShadowedText = false;
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.AutoResize = false;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.Hidden = false;
            this.label3.InternalBackgroundGradientAngle = 90F;
            this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label3.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.Location = new System.Drawing.Point(42, 326);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(315, 35);
            this.label3.TabIndex = 5;
            this.label3.TabStop = false;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = "HOME TO RUBBER:";
            this.label3.UseInternalBackgroundGradient = false;
            this.label3.UseShadowedText = false;
            // 
            // txtRadarHeight
            // 
            this.txtRadarHeight.AutoResize = false;
            this.txtRadarHeight.AutoUpdate = true;
            this.txtRadarHeight.BackColor = System.Drawing.Color.Transparent;
            this.txtRadarHeight.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
            this.txtRadarHeight.BorderType = GALVOTIX.Graphics.Controls.BorderType.BOTTOM_RIGHT_ROUNDED;
            this.txtRadarHeight.FitToFont = true;
            this.txtRadarHeight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRadarHeight.ForeColor = System.Drawing.Color.White;
            this.txtRadarHeight.Hidden = false;
            this.txtRadarHeight.InitialText = "TEST";
            this.txtRadarHeight.InternalBackgroundGradientAngle = 90F;
            this.txtRadarHeight.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.txtRadarHeight.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.txtRadarHeight.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtRadarHeight.Location = new System.Drawing.Point(382, 164);
            this.txtRadarHeight.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtRadarHeight.MouseShow = true;
            this.txtRadarHeight.Multiline = false;
            this.txtRadarHeight.Name = "txtRadarHeight";
            this.txtRadarHeight.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtRadarHeight.ObjectGroup = null;
            this.txtRadarHeight.ObjectIsArrangeable = false;
            this.txtRadarHeight.ObjectIsHidden = false;
            this.txtRadarHeight.ObjectIsScalable = false;
            this.txtRadarHeight.ObjectOrder = 0;
            this.txtRadarHeight.PasswordChar = '\0';
            this.txtRadarHeight.Required = false;
            this.txtRadarHeight.Size = new System.Drawing.Size(175, 35);
            this.txtRadarHeight.TabIndex = 1;
            this.txtRadarHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtRadarHeight.UseInternalBackgroundGradient = false;
            this.txtRadarHeight.ValidationMessage = "";
            this.txtRadarHeight.ValidationString = "";
            this.txtRadarHeight.WordWrap = true;
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.AutoResize = false;
            this.btnNext.AutoUpdate = true;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnNext.BorderType = GALVOTIX.Graphics.Controls.BorderType.BOTTOM_RIGHT_ROUNDED;
            this.btnNext.BText = "NEXT";
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnNext.Hidden = false;
            this.btnNext.Highlight = false;
            this.btnNext.InternalBackgroundGradientAngle = 90F;
            this.btnNext.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNext.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnNext.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(897, 721);
            this.btnNext.Margin = new System.Windows.Forms.Padding(2);
            this.btnNext.MouseShow = true;
            this.btnNext.Name = "btnNext";
            this.btnNext.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnNext.ObjectGroup = "BUTTONS";
            this.btnNext.ObjectIsArrangeable = true;
            this.btnNext.ObjectIsHidden = false;
            this.btnNext.ObjectIsScalable = false;
            this.btnNext.ObjectOrder = 0;
            this.btnNext.Padding = new System.Windows.Forms.Padding(2);
            this.btnNext.Size = new System.Drawing.Size(125, 45);
            this.btnNext.TabIndex = 5;
            this.btnNext.UseInternalBackgroundGradient = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.AutoResize = false;
            this.btnBack.AutoUpdate = true;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBack.BorderType = GALVOTIX.Graphics.Controls.BorderType.BOTTOM_RIGHT_ROUNDED;
            this.btnBack.BText = "BACK";
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBack.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBack.Hidden = false;
            this.btnBack.Highlight = false;
            this.btnBack.InternalBackgroundGradientAngle = 90F;
            this.btnBack.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnBack.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnBack.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBack.Location = new System.Drawing.Point(768, 721);
            this.btnBack.Margin = new System.Windows.Forms.Padding(2);
            this.btnBack.MouseShow = true;
            this.btnBack.Name = "btnBack";
            this.btnBack.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnBack.ObjectGroup = "BUTTONS";
            this.btnBack.ObjectIsArrangeable = true;
            this.btnBack.ObjectIsHidden = false;
            this.btnBack.ObjectIsScalable = false;
            this.btnBack.ObjectOrder = 1;
            this.btnBack.Padding = new System.Windows.Forms.Padding(2);
            this.btnBack.Size = new System.Drawing.Size(125, 45);
            this.btnBack.TabIndex = 6;
            this.btnBack.UseInternalBackgroundGradient = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
            this.label1.Font = new System.Drawing.Font("Arial", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(31, 12);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(938, 124);
            this.label1.TabIndex = 0;
            this.label1.TabStop = false;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "SYVATRO SETUP";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // SetupBaseball
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.label1);
            this.Name = "SetupBaseball";
            this.Text = "BaseBallSettings";
            this.label5.ResumeLayout(false);
            this.label9.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
