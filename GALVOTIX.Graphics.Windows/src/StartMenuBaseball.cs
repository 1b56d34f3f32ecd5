/*
 * Baseball start menu form. The StatusTick and RadarConnectionStatusChanged overrides repaint the
 * radar, camera and firmware indicators and call DisableApplications or EnableLicensedApplications
 * to set which live tracking buttons can be clicked. Each navigation choice stores a FormResult
 * and hides the form through GotoApp, while profiles and administration open other forms through
 * formManager. Ctrl+M, after a password dialog, reveals cbHardwareMode; while it is visible, the
 * three live click handlers no longer write their own MeasurementMode into the context. The fields
 * iRCBusyCount, bFocused and bDisabledFocus carry blink and focus state from one tick to the next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Windows
{
  /// <summary>
  /// Start screen for baseball tracking. The live tracking buttons start disabled. The status
  /// callbacks below enable them only when a hardware license is present and the stroke manager
  /// supports the dual baseball mode.
  /// </summary>
  public class StartMenuBaseball : BaseStartMenu
  {
    /// <summary>
    /// Counts busy ticks while the radar is down, so the status labels can blink. It is reset
    /// whenever the radar is reported available.
    /// </summary>
    int iRCBusyCount;
    /// <summary>
    /// Set once focus has moved to the pitching button, so later ticks do not steal focus from the
    /// user.
    /// </summary>
    bool bFocused;
    /// <summary>
    /// Same as bFocused, but for moving focus to History when the live modes are disabled.
    /// </summary>
    bool bDisabledFocus;

    #region Components

    /// <summary>
    /// InitializeComponent never assigns this container, so it stays null and the Dispose override
    /// skips it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The designer creates it hidden, and the three live click handlers test its Visible flag.
    /// </summary>
    private ComboBoxGALVOTIX cbHardwareMode;
    private GALVOTIX.Graphics.Controls.Label label_LayoutControl;
    private GALVOTIX.Graphics.Controls.Label label12;
    private System.Windows.Forms.Label lblPitching;
    private GALVOTIX.Graphics.Controls.Label label4;
    private System.Windows.Forms.Label label5;
    private GALVOTIX.Graphics.Controls.Button btnHistory;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.PictureBox pictureBox2;
    private GALVOTIX.Graphics.Controls.Button btnExit;
    private GALVOTIX.Graphics.Controls.Button btnAdmin;
    private System.Windows.Forms.Label lblVersion;
    private GALVOTIX.Graphics.Controls.Label label18;
    private GALVOTIX.Graphics.Controls.Button btnHelp;
    private GALVOTIX.Graphics.Controls.Label label19;
    /// <summary>
    /// Its Click event goes to btnLiveBaseballPitching_Click, not to a handler named after the
    /// button.
    /// </summary>
    private ButtonImage btnPitching;
    private ComboBoxGALVOTIXMenu cboProfile;
    private GALVOTIX.Graphics.Controls.CheckBox chkFirmware;
    private GALVOTIX.Graphics.Controls.Label labelFirmware;
    private GALVOTIX.Graphics.Controls.Label labelCamera;    
    private GALVOTIX.Graphics.Controls.CheckBox chkRadar;
    private GALVOTIX.Graphics.Controls.CheckBox chkCamera;
    private GALVOTIX.Graphics.Controls.Label labelRadar;
    private ButtonImage btnBatting;
    private System.Windows.Forms.Label label3;
    private ButtonImage btnPitchingAndBatting;
    private System.Windows.Forms.Label label2;

    #endregion

    public StartMenuBaseball()
    {
      // Must run first, because DisableApplications and the Items calls below use controls that
      // are created here.
      InitializeComponent();

      // Disabled before any status tick arrives, so no live mode can be clicked until the radar
      // and license have been checked.
      this.DisableApplications();

      // The order must match the indexes in cboProfile_SelectionChangeCommitted: 0 batters, 1
      // pitchers, 2 bats, 3 balls.
      this.cboProfile.Items.Add("BATTERS");
      this.cboProfile.Items.Add("PITCHERS");
      this.cboProfile.Items.Add("BATS");
      this.cboProfile.Items.Add("BALLS");
    }

    /// <summary>
    /// Called from both btnExit_Click and button1_Click. It disables every navigation button so no
    /// second choice can be started, then passes EXIT to GotoApp, which hides the form.
    /// </summary>
    private void ExitApplication()
    {
      this.btnPitching.Enabled = false;
      this.btnPitchingAndBatting.Enabled = false;
      this.btnBatting.Enabled = false;
      this.btnHistory.Enabled = false;
      this.btnExit.Enabled = false;
      // Lets the disabled buttons repaint, and lets any queued clicks reach them while disabled,
      // before the form hides.
      Application.DoEvents();

      this.GotoApp(new FormManager.FormResult(FormManager.FormNavigation.EXIT));
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      this.ExitApplication();
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {
        // Only records the exit request. Unlike GotoApp, the form is not hidden here.
        FormResult.NavigationType = FormManager.FormNavigation.EXIT;
      }
      else if ((e.KeyCode == Keys.W) && (e.Control))
      {
        // Only shows a message; no form is opened and the result is not changed.
        MsgBox.ShowMessage("Use Gaming menu to open application!", this);
      }
      else if ((e.KeyCode == Keys.M) && (e.Control))
      {
        Login login = new Login();
        login.txtPassword.Text = "";
        bool loginOK = false;
        DialogResult result = System.Windows.Forms.DialogResult.OK;
        // The dialog reopens while the user keeps pressing OK with a wrong password. Any other
        // dialog result ends the loop.
        while (!loginOK && result == System.Windows.Forms.DialogResult.OK)
        {
          result = login.ShowDialog(this);
          // The result must also be OK, so a cancelled dialog never unlocks the selector even when
          // the text matches the fixed literal.
          if (login.txtPassword.Text.Equals("<MAINTENANCE_PASSWORD>") && result == System.Windows.Forms.DialogResult.OK)
          {
            loginOK = true;
            break;
          }
        }
        login.Close();

        if (loginOK)
        {
          // Cleared first, so unlocking twice does not list each mode twice.
          this.cbHardwareMode.Items.Clear();
          // Lists every MeasurementMode. The context only changes when the user commits a choice
          // in the combo box.
          foreach (MeasurementMode mm in Enum.GetValues(typeof(MeasurementMode)))
          {
            // If adding one mode throws, that mode is skipped and the loop goes on with the rest.
            try
            {
              this.cbHardwareMode.Items.Add(mm);
            }
            catch (Exception)
            {
            }
          }
          if (0 < this.cbHardwareMode.Items.Count)
          {
            this.cbHardwareMode.SelectedIndex = 0;
          }
          // Once visible, the live buttons no longer write their default mode, so the mode picked
          // here stays in effect.
          this.cbHardwareMode.Visible = true;
        }
      }

      // Runs for every key, including the shortcuts handled above.
      base.OnKeyDown(e);
    }

    protected override void OnLoad(EventArgs e)
    {
      // Runs before this form's own setup, so the base load logic finishes first.
      base.OnLoad(e);

      try
      {
        this.lblVersion.Text = GetVersionText();

        // On the first load the constructor's call has already set bDisabledFocus, so this call
        // does not move focus. The two resets below then let the next status tick move focus
        // again.
        this.DisableApplications();

        // Cleared so the first enable or disable pass after each load moves focus again.
        this.bFocused = false;
        this.bDisabledFocus = false;

        this.BringToFront();
        // Sets History as the active control explicitly, because the call above may have skipped
        // its focus step.
        this.ActiveControl = this.btnHistory;
      }
      catch (Exception ex)
      {
        // A failure is logged, and the form still finishes loading with whatever state was
        // reached.
        GALVOTIX.Data.ErrorManager.LogError(BaseForm.log, "StartMenu_Load", ex);
      }
    }

    private void button1_Click(object sender, EventArgs e)
    {
      this.ExitApplication();
    }

    private void btnHistory_Click(object sender, EventArgs e)
    {
      GotoApp(new FormManager.FormResult(FormManager.FormType.OpenHistoryBaseball));
    }

    /// <summary>
    /// Navigation works by storing the result and hiding. The form is hidden rather than closed.
    /// </summary>
    protected override void GotoApp(FormManager.FormResult result)
    {
      this.FormResult = result;
      this.Hide();
    }

    private void btnAdmin_Click(object sender, EventArgs e)
    {
      // Uses the same retry loop as Ctrl+M, except that the expected text is whatever
      // context.AdminPassword returns for the given literal.
      Login login = new Login();
      bool loginOK = false;
      DialogResult result = System.Windows.Forms.DialogResult.OK;
      while (!loginOK && result == System.Windows.Forms.DialogResult.OK)
      {
        result = login.ShowDialog(this);
        if (login.txtPassword.Text == this.context.AdminPassword("<ADMIN_PASSWORD>") && result == System.Windows.Forms.DialogResult.OK)
        {
          loginOK = true;
          break;
        }
      }
      login.Close();

      if (loginOK)
      {
        // Opens only after a matching password together with an OK result; cancelling at any point
        // skips it.
        this.formManager.ShowForm(FormManager.FormType.SystemAdministration, this);
      }

      // Keeps the start menu on top after the administration form or the login dialog.
      this.BringToFront();
    }

    /// <summary>
    /// Restores the normal look while the radar is present: white text on dark green and fixed
    /// captions. The checkboxes copy IsCameraConnected, IsRadarConnected and IsFirmwareOK.
    /// </summary>
    private void SetRadarCameraAvailbability()
    {
      this.labelRadar.TextColor = Color.White;
      this.labelCamera.TextColor = Color.White;
      this.labelRadar.BorderInteriorColor = Color.FromArgb(0, 64, 0);
      this.labelCamera.BorderInteriorColor = Color.FromArgb(0, 64, 0);
      this.labelCamera.TextValue = "CAMERA";
      this.labelRadar.TextValue = "RADAR";
      this.labelFirmware.TextColor = Color.White;
      this.labelFirmware.TextValue = "FIRMWARE";
      this.labelFirmware.BorderInteriorColor = Color.FromArgb(0, 64, 0);
      this.chkCamera.Checked = this.IsCameraConnected;
      this.chkRadar.Checked = this.IsRadarConnected;
      this.chkFirmware.Checked = this.IsFirmwareOK;
      // Resetting here means the next outage starts its blink at gray, as traced on
      // SetRadarCameraAvailbabilityBusy.
      this.iRCBusyCount = 0;
    }

    /// <summary>
    /// Blinks the labels while busy. Starting from 0 the ticks show gray, gray, black, and then
    /// alternate gray and black, because the counter resets to 0 and is immediately incremented to
    /// 1.
    /// </summary>
    private void SetRadarCameraAvailbabilityBusy()
    {
      if (1 < this.iRCBusyCount)
      {
        this.labelRadar.TextColor = Color.Black;
        this.labelCamera.TextColor = Color.Black;
        this.labelFirmware.TextColor = Color.Black;
        this.iRCBusyCount = 0;
      }
      else
      {
        this.labelRadar.TextColor = Color.DarkGray;
        this.labelCamera.TextColor = Color.DarkGray;
        this.labelFirmware.TextColor = Color.DarkGray;
      }

      // The checkboxes are refreshed on every busy tick as well, not only the colors.
      this.chkCamera.Checked = this.IsCameraConnected;
      this.chkRadar.Checked = this.IsRadarConnected;
      this.chkFirmware.Checked = this.IsFirmwareOK;
      this.iRCBusyCount++;
    }

    protected override void StatusTick(bool bRadarConnected, bool bCameraConnected, bool bLicenseValid)
    {
      // A lost radar disables the live modes and blinks the labels. A present radar only restores
      // the normal label look.
      if (!bRadarConnected)
      {
        DisableApplications();
        SetRadarCameraAvailbabilityBusy();
      }
      else
      {
        SetRadarCameraAvailbability();
      }

      // Runs after either branch. Whether the live buttons end the tick enabled or disabled
      // depends on what this call does with the license and DUAL_BASEBALL checks.
      EnableLicensedApplications();
    }

    /// <summary>
    /// This override only updates the screen; it returns whatever the base implementation returns.
    /// </summary>
    protected override bool RadarConnectionStatusChanged(bool previousStatus, bool newStatus)
    {
      if (newStatus)
      {
        // Only the label look is restored here; the buttons wait for EnableLicensedApplications on
        // the next status tick.
        SetRadarCameraAvailbability();
      }
      else
      {
        DisableApplications();
      }

      return base.RadarConnectionStatusChanged(previousStatus, newStatus);
    }

    private void EnableLicensedApplications()
    {
      // Without a hardware license the buttons keep whatever enabled state they already have.
      if (!IsHardwareLicenseOK)
      {
        return;
      }

      // One capability check gates all three live modes together.
      if (this.strokeManager.SupportsApplicationMode(ApplicationMode.DUAL_BASEBALL))
      {
        // Each Enabled flag is written only when it is false, so already-enabled buttons are not
        // set again on every tick.
        if (!this.btnPitching.Enabled)
        {
          this.btnPitching.Enabled = true;
        }
        if (!this.btnPitchingAndBatting.Enabled)
        {
          this.btnPitchingAndBatting.Enabled = true;
        }
        if (!this.btnBatting.Enabled)
        {
          this.btnBatting.Enabled = true;
        }
      }

      // Runs whenever the license check passes, even when the capability check failed. After the
      // first pass, bFocused stops later ticks from taking focus away from the user.
      if (!bFocused)
      {
        this.btnPitching.Focus();
        bFocused = true;
      }

    }

    /// <summary>
    /// Called from the constructor, from OnLoad, on each radar-down tick and when a radar loss is
    /// reported.
    /// </summary>
    private void DisableApplications()
    {
      this.btnPitching.Enabled = false;
      this.btnPitchingAndBatting.Enabled = false;
      this.btnBatting.Enabled = false;
      // History stays usable without radar or license.
      this.btnHistory.Enabled = true;
      if (!bDisabledFocus)
      {
        this.btnHistory.Focus();
        bDisabledFocus = true;
      }
      
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {
     }

    private void cbHardwareMode_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // Guards the cast, since SelectedItem may be null when nothing is selected.
      if(this.cbHardwareMode.SelectedItem is MeasurementMode)
      {
        // Writes the user's explicit choice into the shared context. The live buttons then keep
        // this choice because the selector is now visible.
        this.context.MeasurementMode = (MeasurementMode)this.cbHardwareMode.SelectedItem;
      }
    }

    private void cboProfile_SelectionChangeCommitted(object sender, EventArgs e)
    {
      // -1 means no profile was chosen.
      if (0 <= this.cboProfile.SelectedIndex)
      {
        // An index above 3 matches no case, so nothing opens.
        switch (this.cboProfile.SelectedIndex)
        {
          case 0:
            this.formManager.ShowForm(FormManager.FormType.ManagementBatterDual, this);
            break;

          case 1:
            this.formManager.ShowForm(FormManager.FormType.ManagementPitcherDual, this);
            break;

          case 2:
            this.formManager.ShowForm(FormManager.FormType.ManagementBatDual, this);
            break;

          case 3:
            this.formManager.ShowForm(FormManager.FormType.ManagementBaseballBallDual, this);
            break;

        }
      }
    }

    private void btnPitchingAndBatting_Click(object sender, EventArgs e)
    {
      // While the hidden selector is shown, the mode chosen there is kept instead of this button's
      // default.
      if (!this.cbHardwareMode.Visible)
      {
        // This default is written only while the hidden selector is not shown.
        this.context.MeasurementMode = MeasurementMode.BaseballPitchingAndBatting;
      }
      GotoApp(new FormManager.FormResult(FormManager.FormType.LiveBaseballPitchingAndBatting));
    }

    private void btnBatting_Click(object sender, EventArgs e)
    {
      if (!this.cbHardwareMode.Visible)
      {
        this.context.MeasurementMode = MeasurementMode.BaseballBatting;
      }
      GotoApp(new FormManager.FormResult(FormManager.FormType.LiveBaseballBatting));
    }

    /// <summary>
    /// Pitching writes the same default mode as the combined button, BaseballPitchingAndBatting,
    /// but navigates to LiveBaseballPitching.
    /// </summary>
    private void btnLiveBaseballPitching_Click(object sender, EventArgs e)
    {
      if (!this.cbHardwareMode.Visible)
      {
        this.context.MeasurementMode = MeasurementMode.BaseballPitchingAndBatting;
      }
      GotoApp(new FormManager.FormResult(FormManager.FormType.LiveBaseballPitching));
    }

    /// <summary>
    /// InitializeComponent subscribes this handler to btnPitching.Load; the body is empty.
    /// </summary>
    private void btnPitching_Load(object sender, EventArgs e)
    {

    }

    #region Windows Form Designer generated code
    protected override void Dispose(bool disposing)
    {
      // Because InitializeComponent never creates components, this null check is what keeps
      // disposal from throwing.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the 1024x768 screen from three containers. label18 is the top strip with the
    /// indicators, logo and version. label19 is the bottom strip with profiles, help, admin and
    /// exit. label_LayoutControl holds the live buttons in label12, History in label4 and the
    /// hidden mode selector. Only Click, Load and SelectionChangeCommitted events are wired, and
    /// btnHelp starts hidden and disabled with no Click handler.
    /// </summary>
    private void InitializeComponent()
    {
      this.cbHardwareMode = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
      this.label_LayoutControl = new GALVOTIX.Graphics.Controls.Label();
      this.label12 = new GALVOTIX.Graphics.Controls.Label();
      this.btnBatting = new GALVOTIX.Graphics.Controls.ButtonImage();
      this.label3 = new System.Windows.Forms.Label();
      this.btnPitchingAndBatting = new GALVOTIX.Graphics.Controls.ButtonImage();
      this.label2 = new System.Windows.Forms.Label();
      this.btnPitching = new GALVOTIX.Graphics.Controls.ButtonImage();
      this.lblPitching = new System.Windows.Forms.Label();
      this.label4 = new GALVOTIX.Graphics.Controls.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.btnHistory = new GALVOTIX.Graphics.Controls.Button();
      this.btnExit = new GALVOTIX.Graphics.Controls.Button();
      this.btnAdmin = new GALVOTIX.Graphics.Controls.Button();
      this.lblVersion = new System.Windows.Forms.Label();
      this.label18 = new GALVOTIX.Graphics.Controls.Label();
      this.labelCamera = new GALVOTIX.Graphics.Controls.Label();
      this.chkRadar = new GALVOTIX.Graphics.Controls.CheckBox();
      this.chkCamera = new GALVOTIX.Graphics.Controls.CheckBox();
      this.chkFirmware = new GALVOTIX.Graphics.Controls.CheckBox();
      this.labelRadar = new GALVOTIX.Graphics.Controls.Label();
      this.labelFirmware = new GALVOTIX.Graphics.Controls.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.btnHelp = new GALVOTIX.Graphics.Controls.Button();
      this.label19 = new GALVOTIX.Graphics.Controls.Label();
      this.cboProfile = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.label_LayoutControl.SuspendLayout();
      this.label12.SuspendLayout();
      this.label4.SuspendLayout();
      this.label18.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.label19.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      this.SuspendLayout();
      // 
      // cbHardwareMode
      // 
      this.cbHardwareMode.ArrowText = "▼";
      this.cbHardwareMode.AutoResize = false;
      this.cbHardwareMode.AutoUpdate = true;
      this.cbHardwareMode.BorderInteriorColor = System.Drawing.Color.DarkGreen;
      this.cbHardwareMode.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.cbHardwareMode.FitToFont = true;
      this.cbHardwareMode.FloatingPanelLines = -1;
      this.cbHardwareMode.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbHardwareMode.Hidden = false;
      this.cbHardwareMode.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
      this.cbHardwareMode.InitialText = "";
      this.cbHardwareMode.InternalBackgroundGradientAngle = 90F;
      this.cbHardwareMode.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cbHardwareMode.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cbHardwareMode.Location = new System.Drawing.Point(13, 433);
      this.cbHardwareMode.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.cbHardwareMode.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Normal;
      this.cbHardwareMode.MouseShow = true;
      this.cbHardwareMode.Multiline = false;
      this.cbHardwareMode.Name = "cbHardwareMode";
      this.cbHardwareMode.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.cbHardwareMode.ObjectGroup = null;
      this.cbHardwareMode.ObjectIsArrangeable = false;
      this.cbHardwareMode.ObjectIsHidden = false;
      this.cbHardwareMode.ObjectIsScalable = false;
      this.cbHardwareMode.ObjectOrder = 0;
      this.cbHardwareMode.PasswordChar = '\0';
      this.cbHardwareMode.Required = false;
      this.cbHardwareMode.SelectedIndex = -1;
      this.cbHardwareMode.SelectedItem = null;
      this.cbHardwareMode.Size = new System.Drawing.Size(489, 47);
      this.cbHardwareMode.Sort = System.Windows.Forms.SortOrder.None;
      this.cbHardwareMode.TabIndex = 47;
      this.cbHardwareMode.TabStop = false;
      this.cbHardwareMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.cbHardwareMode.UseInternalBackgroundGradient = false;
      this.cbHardwareMode.ValidationMessage = "";
      this.cbHardwareMode.ValidationString = "";
      this.cbHardwareMode.Visible = false;
      this.cbHardwareMode.WordWrap = true;
      // 
      // label_LayoutControl
      // 
      this.label_LayoutControl.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.label_LayoutControl.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.label_LayoutControl.AutoResize = false;
      this.label_LayoutControl.AutoUpdate = true;
      this.label_LayoutControl.BackColor = System.Drawing.Color.Transparent;
      this.label_LayoutControl.BorderInteriorColor = System.Drawing.Color.DarkGreen;
      this.label_LayoutControl.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
      this.label_LayoutControl.Controls.Add(this.cbHardwareMode);
      this.label_LayoutControl.Controls.Add(this.label12);
      this.label_LayoutControl.Controls.Add(this.label4);
      this.label_LayoutControl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.label_LayoutControl.Hidden = false;
      this.label_LayoutControl.InternalBackgroundGradientAngle = 90F;
      this.label_LayoutControl.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.label_LayoutControl.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.label_LayoutControl.Location = new System.Drawing.Point(28, 48);
      this.label_LayoutControl.MouseShow = true;
      this.label_LayoutControl.Name = "label_LayoutControl";
      this.label_LayoutControl.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.label_LayoutControl.ObjectGroup = "Group1";
      this.label_LayoutControl.ObjectIsArrangeable = true;
      this.label_LayoutControl.ObjectIsHidden = false;
      this.label_LayoutControl.ObjectIsScalable = false;
      this.label_LayoutControl.ObjectOrder = 0;
      this.label_LayoutControl.ShadowColor = System.Drawing.Color.Black;
      this.label_LayoutControl.Size = new System.Drawing.Size(964, 675);
      this.label_LayoutControl.TabIndex = 42;
      this.label_LayoutControl.TextColor = System.Drawing.Color.White;
      this.label_LayoutControl.TextValue = "";
      this.label_LayoutControl.UseInternalBackgroundGradient = false;
      this.label_LayoutControl.UseShadowedText = false;
      // 
      // label12
      // 
      this.label12.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.label12.AutoResize = false;
      this.label12.AutoUpdate = true;
      this.label12.BackColor = System.Drawing.Color.Transparent;
      this.label12.BorderInteriorColor = System.Drawing.Color.Transparent;
      this.label12.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.label12.Controls.Add(this.btnBatting);
      this.label12.Controls.Add(this.label3);
      this.label12.Controls.Add(this.btnPitchingAndBatting);
      this.label12.Controls.Add(this.label2);
      this.label12.Controls.Add(this.btnPitching);
      this.label12.Controls.Add(this.lblPitching);
      this.label12.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.label12.Hidden = false;
      this.label12.InternalBackgroundGradientAngle = 90F;
      this.label12.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.label12.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.label12.Location = new System.Drawing.Point(7, 79);
      this.label12.MouseShow = true;
      this.label12.Name = "label12";
      this.label12.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.label12.ObjectGroup = null;
      this.label12.ObjectIsArrangeable = false;
      this.label12.ObjectIsHidden = false;
      this.label12.ObjectIsScalable = false;
      this.label12.ObjectOrder = 0;
      this.label12.ShadowColor = System.Drawing.Color.Black;
      this.label12.Size = new System.Drawing.Size(953, 365);
      this.label12.TabIndex = 20;
      this.label12.TextColor = System.Drawing.Color.White;
      this.label12.TextValue = "";
      this.label12.UseInternalBackgroundGradient = false;
      this.label12.UseShadowedText = false;
      // 
      // btnBatting
      // 
      this.btnBatting.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnBatting.AutoResize = false;
      this.btnBatting.AutoUpdate = true;
      this.btnBatting.BorderInteriorColor = System.Drawing.Color.DarkGreen;
      this.btnBatting.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.btnBatting.BText = "";
      this.btnBatting.ButtonBitmap = global::GALVOTIX.Graphics.Windows.Properties.Resources.baseballbat_200px;
      this.btnBatting.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnBatting.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.btnBatting.Hidden = false;
      this.btnBatting.Highlight = false;
      this.btnBatting.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnBatting.InternalBackgroundGradientAngle = 90F;
      this.btnBatting.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnBatting.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnBatting.Location = new System.Drawing.Point(633, 31);
      this.btnBatting.MouseShow = true;
      this.btnBatting.Name = "btnBatting";
      this.btnBatting.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnBatting.ObjectGroup = null;
      this.btnBatting.ObjectIsArrangeable = false;
      this.btnBatting.ObjectIsHidden = false;
      this.btnBatting.ObjectIsScalable = false;
      this.btnBatting.ObjectOrder = 0;
      this.btnBatting.Size = new System.Drawing.Size(300, 250);
      this.btnBatting.TabIndex = 19;
      this.btnBatting.UseInternalBackgroundGradient = false;
      this.btnBatting.Click += new System.EventHandler(this.btnBatting_Click);
      // 
      // label3
      // 
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Font = new System.Drawing.Font("Arial", 14.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.ForeColor = System.Drawing.Color.White;
      this.label3.Location = new System.Drawing.Point(633, 284);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(300, 80);
      this.label3.TabIndex = 18;
      this.label3.Text = "TRACK\r\nHITTING";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnPitchingAndBatting
      // 
      this.btnPitchingAndBatting.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnPitchingAndBatting.AutoResize = false;
      this.btnPitchingAndBatting.AutoUpdate = true;
      this.btnPitchingAndBatting.BorderInteriorColor = System.Drawing.Color.DarkGreen;
      this.btnPitchingAndBatting.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.btnPitchingAndBatting.BText = "";
      this.btnPitchingAndBatting.ButtonBitmap = global::GALVOTIX.Graphics.Windows.Properties.Resources.baseballbatandball_200px;
      this.btnPitchingAndBatting.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnPitchingAndBatting.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.btnPitchingAndBatting.Hidden = false;
      this.btnPitchingAndBatting.Highlight = false;
      this.btnPitchingAndBatting.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnPitchingAndBatting.InternalBackgroundGradientAngle = 90F;
      this.btnPitchingAndBatting.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnPitchingAndBatting.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnPitchingAndBatting.Location = new System.Drawing.Point(326, 31);
      this.btnPitchingAndBatting.MouseShow = true;
      this.btnPitchingAndBatting.Name = "btnPitchingAndBatting";
      this.btnPitchingAndBatting.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnPitchingAndBatting.ObjectGroup = null;
      this.btnPitchingAndBatting.ObjectIsArrangeable = false;
      this.btnPitchingAndBatting.ObjectIsHidden = false;
      this.btnPitchingAndBatting.ObjectIsScalable = false;
      this.btnPitchingAndBatting.ObjectOrder = 0;
      this.btnPitchingAndBatting.Size = new System.Drawing.Size(300, 250);
      this.btnPitchingAndBatting.TabIndex = 17;
      this.btnPitchingAndBatting.UseInternalBackgroundGradient = false;
      this.btnPitchingAndBatting.Click += new System.EventHandler(this.btnPitchingAndBatting_Click);
      // 
      // label2
      // 
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Font = new System.Drawing.Font("Arial", 14.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = System.Drawing.Color.White;
      this.label2.Location = new System.Drawing.Point(326, 284);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(300, 80);
      this.label2.TabIndex = 16;
      this.label2.Text = "TRACK\r\nPITCHING && HITTING";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnPitching
      // 
      this.btnPitching.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnPitching.AutoResize = false;
      this.btnPitching.AutoUpdate = true;
      this.btnPitching.BorderInteriorColor = System.Drawing.Color.Transparent;
      this.btnPitching.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.btnPitching.BText = "";
      this.btnPitching.ButtonBitmap = global::GALVOTIX.Graphics.Windows.Properties.Resources.baseballball_200px;
      this.btnPitching.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnPitching.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.btnPitching.Hidden = false;
      this.btnPitching.Highlight = false;
      this.btnPitching.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnPitching.InternalBackgroundGradientAngle = 90F;
      this.btnPitching.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnPitching.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnPitching.Location = new System.Drawing.Point(20, 31);
      this.btnPitching.MouseShow = true;
      this.btnPitching.Name = "btnPitching";
      this.btnPitching.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnPitching.ObjectGroup = null;
      this.btnPitching.ObjectIsArrangeable = false;
      this.btnPitching.ObjectIsHidden = false;
      this.btnPitching.ObjectIsScalable = false;
      this.btnPitching.ObjectOrder = 0;
      this.btnPitching.Size = new System.Drawing.Size(300, 250);
      this.btnPitching.TabIndex = 15;
      this.btnPitching.UseInternalBackgroundGradient = false;
      this.btnPitching.Load += new System.EventHandler(this.btnPitching_Load);
      this.btnPitching.Click += new System.EventHandler(this.btnLiveBaseballPitching_Click);
      // 
      // lblPitching
      // 
      this.lblPitching.BackColor = System.Drawing.Color.Transparent;
      this.lblPitching.Font = new System.Drawing.Font("Arial", 14.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPitching.ForeColor = System.Drawing.Color.White;
      this.lblPitching.Location = new System.Drawing.Point(20, 284);
      this.lblPitching.Name = "lblPitching";
      this.lblPitching.Size = new System.Drawing.Size(300, 80);
      this.lblPitching.TabIndex = 13;
      this.lblPitching.Text = "TRACK\r\nPITCHING";
      this.lblPitching.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label4
      // 
      this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.label4.AutoResize = false;
      this.label4.AutoUpdate = true;
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.label4.Controls.Add(this.label5);
      this.label4.Controls.Add(this.btnHistory);
      this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.label4.Hidden = false;
      this.label4.InternalBackgroundGradientAngle = 90F;
      this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.label4.Location = new System.Drawing.Point(7, 471);
      this.label4.MouseShow = true;
      this.label4.Name = "label4";
      this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.label4.ObjectGroup = null;
      this.label4.ObjectIsArrangeable = false;
      this.label4.ObjectIsHidden = false;
      this.label4.ObjectIsScalable = false;
      this.label4.ObjectOrder = 0;
      this.label4.ShadowColor = System.Drawing.Color.Black;
      this.label4.Size = new System.Drawing.Size(953, 170);
      this.label4.TabIndex = 24;
      this.label4.TextColor = System.Drawing.Color.White;
      this.label4.TextValue = "";
      this.label4.UseInternalBackgroundGradient = false;
      this.label4.UseShadowedText = false;
      // 
      // label5
      // 
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Font = new System.Drawing.Font("Arial", 14.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.ForeColor = System.Drawing.Color.White;
      this.label5.Location = new System.Drawing.Point(0, 74);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(953, 95);
      this.label5.TabIndex = 13;
      this.label5.Text = "SHOW AND PRINT HISTORICAL DATA";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnHistory
      // 
      this.btnHistory.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnHistory.AutoResize = false;
      this.btnHistory.AutoUpdate = true;
      this.btnHistory.BackColor = System.Drawing.Color.Transparent;
      this.btnHistory.BorderInteriorColor = System.Drawing.Color.DarkGreen;
      this.btnHistory.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.btnHistory.BText = "HISTORY";
      this.btnHistory.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnHistory.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnHistory.Hidden = false;
      this.btnHistory.Highlight = false;
      this.btnHistory.InternalBackgroundGradientAngle = 90F;
      this.btnHistory.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnHistory.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnHistory.Location = new System.Drawing.Point(284, 16);
      this.btnHistory.MouseShow = true;
      this.btnHistory.Name = "btnHistory";
      this.btnHistory.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
      this.btnHistory.ObjectGroup = "Group1";
      this.btnHistory.ObjectIsArrangeable = false;
      this.btnHistory.ObjectIsHidden = false;
      this.btnHistory.ObjectIsScalable = false;
      this.btnHistory.ObjectOrder = 0;
      this.btnHistory.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
      this.btnHistory.Size = new System.Drawing.Size(400, 55);
      this.btnHistory.TabIndex = 4;
      this.btnHistory.UseInternalBackgroundGradient = false;
      this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
      // 
      // btnExit
      // 
      this.btnExit.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnExit.AutoResize = false;
      this.btnExit.AutoUpdate = true;
      this.btnExit.BackColor = System.Drawing.Color.Transparent;
      this.btnExit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
      this.btnExit.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.btnExit.BText = "EXIT";
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnExit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.btnExit.Hidden = false;
      this.btnExit.Highlight = false;
      this.btnExit.InternalBackgroundGradientAngle = 90F;
      this.btnExit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnExit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnExit.Location = new System.Drawing.Point(896, 11);
      this.btnExit.MouseShow = true;
      this.btnExit.Name = "btnExit";
      this.btnExit.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
      this.btnExit.ObjectGroup = "Group1";
      this.btnExit.ObjectIsArrangeable = true;
      this.btnExit.ObjectIsHidden = false;
      this.btnExit.ObjectIsScalable = false;
      this.btnExit.ObjectOrder = 0;
      this.btnExit.Padding = new System.Windows.Forms.Padding(5);
      this.btnExit.Size = new System.Drawing.Size(125, 45);
      this.btnExit.TabIndex = 6;
      this.btnExit.UseInternalBackgroundGradient = false;
      this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // btnAdmin
      // 
      this.btnAdmin.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnAdmin.AutoResize = false;
      this.btnAdmin.AutoUpdate = true;
      this.btnAdmin.BackColor = System.Drawing.Color.Transparent;
      this.btnAdmin.BorderInteriorColor = System.Drawing.Color.DarkGreen;
      this.btnAdmin.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.btnAdmin.BText = "ADMIN";
      this.btnAdmin.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnAdmin.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.btnAdmin.Hidden = false;
      this.btnAdmin.Highlight = false;
      this.btnAdmin.InternalBackgroundGradientAngle = 90F;
      this.btnAdmin.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnAdmin.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnAdmin.Location = new System.Drawing.Point(768, 11);
      this.btnAdmin.MouseShow = true;
      this.btnAdmin.Name = "btnAdmin";
      this.btnAdmin.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
      this.btnAdmin.ObjectGroup = "Group1";
      this.btnAdmin.ObjectIsArrangeable = true;
      this.btnAdmin.ObjectIsHidden = false;
      this.btnAdmin.ObjectIsScalable = false;
      this.btnAdmin.ObjectOrder = 1;
      this.btnAdmin.Padding = new System.Windows.Forms.Padding(5);
      this.btnAdmin.Size = new System.Drawing.Size(125, 45);
      this.btnAdmin.TabIndex = 5;
      this.btnAdmin.UseInternalBackgroundGradient = false;
      this.btnAdmin.Click += new System.EventHandler(this.btnAdmin_Click);
      // 
      // lblVersion
      // 
      this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblVersion.BackColor = System.Drawing.Color.Transparent;
      this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblVersion.ForeColor = System.Drawing.Color.Black;
      this.lblVersion.Location = new System.Drawing.Point(669, 2);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(351, 17);
      this.lblVersion.TabIndex = 30;
      this.lblVersion.Text = "VERSION:";
      this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label18
      // 
      this.label18.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.label18.AutoResize = false;
      this.label18.AutoUpdate = true;
      this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
      this.label18.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
      this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label18.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
      this.label18.Controls.Add(this.labelCamera);
      this.label18.Controls.Add(this.chkRadar);
      this.label18.Controls.Add(this.chkCamera);
      this.label18.Controls.Add(this.chkFirmware);
      this.label18.Controls.Add(this.labelRadar);
      this.label18.Controls.Add(this.labelFirmware);
      this.label18.Controls.Add(this.pictureBox1);
      this.label18.Controls.Add(this.lblVersion);
      this.label18.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.label18.Hidden = false;
      this.label18.InternalBackgroundGradientAngle = 90F;
      this.label18.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.label18.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.label18.Location = new System.Drawing.Point(0, 0);
      this.label18.MouseShow = true;
      this.label18.Name = "label18";
      this.label18.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.label18.ObjectGroup = null;
      this.label18.ObjectIsArrangeable = false;
      this.label18.ObjectIsHidden = false;
      this.label18.ObjectIsScalable = false;
      this.label18.ObjectOrder = 0;
      this.label18.ShadowColor = System.Drawing.Color.Black;
      this.label18.Size = new System.Drawing.Size(1024, 66);
      this.label18.TabIndex = 40;
      this.label18.TabStop = false;
      this.label18.TextColor = System.Drawing.Color.White;
      this.label18.TextValue = "";
      this.label18.UseInternalBackgroundGradient = false;
      this.label18.UseShadowedText = false;
      // 
      // labelCamera
      // 
      this.labelCamera.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelCamera.AutoResize = false;
      this.labelCamera.AutoUpdate = true;
      this.labelCamera.BackColor = System.Drawing.Color.Transparent;
      this.labelCamera.BorderInteriorColor = System.Drawing.Color.Black;
      this.labelCamera.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
      this.labelCamera.Enabled = false;
      this.labelCamera.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.labelCamera.Hidden = false;
      this.labelCamera.InternalBackgroundGradientAngle = 90F;
      this.labelCamera.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.labelCamera.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.labelCamera.Location = new System.Drawing.Point(40, 34);
      this.labelCamera.MouseShow = true;
      this.labelCamera.Name = "labelCamera";
      this.labelCamera.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.labelCamera.ObjectGroup = "Group1";
      this.labelCamera.ObjectIsArrangeable = false;
      this.labelCamera.ObjectIsHidden = false;
      this.labelCamera.ObjectIsScalable = false;
      this.labelCamera.ObjectOrder = 3;
      this.labelCamera.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
      this.labelCamera.ShadowColor = System.Drawing.Color.Black;
      this.labelCamera.Size = new System.Drawing.Size(109, 30);
      this.labelCamera.TabIndex = 37;
      this.labelCamera.TabStop = false;
      this.labelCamera.TextColor = System.Drawing.Color.Black;
      this.labelCamera.TextValue = "CAMERA";
      this.labelCamera.UseInternalBackgroundGradient = false;
      this.labelCamera.UseShadowedText = false;
      // 
      // chkRadar
      // 
      this.chkRadar.AutoResize = false;
      this.chkRadar.AutoUpdate = true;
      this.chkRadar.BackColor = System.Drawing.Color.Transparent;
      this.chkRadar.BorderInteriorColor = System.Drawing.Color.DarkGreen;
      this.chkRadar.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.chkRadar.Checked = false;
      this.chkRadar.Enabled = false;
      this.chkRadar.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.chkRadar.Hidden = false;
      this.chkRadar.ID = "";
      this.chkRadar.InternalBackgroundGradientAngle = 90F;
      this.chkRadar.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.chkRadar.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.chkRadar.Location = new System.Drawing.Point(8, 2);
      this.chkRadar.MouseShow = true;
      this.chkRadar.Name = "chkRadar";
      this.chkRadar.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.chkRadar.ObjectGroup = "Group1";
      this.chkRadar.ObjectIsArrangeable = false;
      this.chkRadar.ObjectIsHidden = false;
      this.chkRadar.ObjectIsScalable = false;
      this.chkRadar.ObjectOrder = 0;
      this.chkRadar.Padding = new System.Windows.Forms.Padding(12, 12, 2, 12);
      this.chkRadar.Size = new System.Drawing.Size(30, 30);
      this.chkRadar.TabIndex = 34;
      this.chkRadar.TabStop = false;
      this.chkRadar.UseInternalBackgroundGradient = false;
      // 
      // chkCamera
      // 
      this.chkCamera.AutoResize = false;
      this.chkCamera.AutoUpdate = true;
      this.chkCamera.BackColor = System.Drawing.Color.Transparent;
      this.chkCamera.BorderInteriorColor = System.Drawing.Color.DarkGreen;
      this.chkCamera.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.chkCamera.Checked = false;
      this.chkCamera.Enabled = false;
      this.chkCamera.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.chkCamera.Hidden = false;
      this.chkCamera.ID = "";
      this.chkCamera.InternalBackgroundGradientAngle = 90F;
      this.chkCamera.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.chkCamera.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.chkCamera.Location = new System.Drawing.Point(8, 32);
      this.chkCamera.MouseShow = true;
      this.chkCamera.Name = "chkCamera";
      this.chkCamera.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.chkCamera.ObjectGroup = "Group1";
      this.chkCamera.ObjectIsArrangeable = false;
      this.chkCamera.ObjectIsHidden = false;
      this.chkCamera.ObjectIsScalable = false;
      this.chkCamera.ObjectOrder = 2;
      this.chkCamera.Padding = new System.Windows.Forms.Padding(12, 12, 2, 12);
      this.chkCamera.Size = new System.Drawing.Size(30, 30);
      this.chkCamera.TabIndex = 35;
      this.chkCamera.TabStop = false;
      this.chkCamera.UseInternalBackgroundGradient = false;
      // 
      // chkFirmware
      // 
      this.chkFirmware.AutoResize = false;
      this.chkFirmware.AutoUpdate = true;
      this.chkFirmware.BackColor = System.Drawing.Color.Transparent;
      this.chkFirmware.BorderInteriorColor = System.Drawing.Color.DarkGreen;
      this.chkFirmware.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.chkFirmware.Checked = false;
      this.chkFirmware.Enabled = false;
      this.chkFirmware.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.chkFirmware.Hidden = false;
      this.chkFirmware.ID = "";
      this.chkFirmware.InternalBackgroundGradientAngle = 90F;
      this.chkFirmware.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.chkFirmware.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.chkFirmware.Location = new System.Drawing.Point(148, 2);
      this.chkFirmware.MouseShow = true;
      this.chkFirmware.Name = "chkFirmware";
      this.chkFirmware.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.chkFirmware.ObjectGroup = "Group1";
      this.chkFirmware.ObjectIsArrangeable = false;
      this.chkFirmware.ObjectIsHidden = false;
      this.chkFirmware.ObjectIsScalable = false;
      this.chkFirmware.ObjectOrder = 0;
      this.chkFirmware.Padding = new System.Windows.Forms.Padding(12, 12, 2, 12);
      this.chkFirmware.Size = new System.Drawing.Size(30, 30);
      this.chkFirmware.TabIndex = 43;
      this.chkFirmware.TabStop = false;
      this.chkFirmware.UseInternalBackgroundGradient = false;
      // 
      // labelRadar
      // 
      this.labelRadar.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelRadar.AutoResize = false;
      this.labelRadar.AutoUpdate = true;
      this.labelRadar.BackColor = System.Drawing.Color.Transparent;
      this.labelRadar.BorderInteriorColor = System.Drawing.Color.Black;
      this.labelRadar.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
      this.labelRadar.Enabled = false;
      this.labelRadar.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.labelRadar.Hidden = false;
      this.labelRadar.InternalBackgroundGradientAngle = 90F;
      this.labelRadar.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.labelRadar.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.labelRadar.Location = new System.Drawing.Point(40, 4);
      this.labelRadar.MouseShow = true;
      this.labelRadar.Name = "labelRadar";
      this.labelRadar.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.labelRadar.ObjectGroup = "Group1";
      this.labelRadar.ObjectIsArrangeable = false;
      this.labelRadar.ObjectIsHidden = false;
      this.labelRadar.ObjectIsScalable = false;
      this.labelRadar.ObjectOrder = 1;
      this.labelRadar.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
      this.labelRadar.ShadowColor = System.Drawing.Color.Black;
      this.labelRadar.Size = new System.Drawing.Size(84, 30);
      this.labelRadar.TabIndex = 36;
      this.labelRadar.TabStop = false;
      this.labelRadar.TextColor = System.Drawing.Color.Black;
      this.labelRadar.TextValue = "RADAR";
      this.labelRadar.UseInternalBackgroundGradient = false;
      this.labelRadar.UseShadowedText = false;
      // 
      // labelFirmware
      // 
      this.labelFirmware.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelFirmware.AutoResize = false;
      this.labelFirmware.AutoUpdate = true;
      this.labelFirmware.BackColor = System.Drawing.Color.Transparent;
      this.labelFirmware.BorderInteriorColor = System.Drawing.Color.Black;
      this.labelFirmware.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
      this.labelFirmware.Enabled = false;
      this.labelFirmware.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.labelFirmware.Hidden = false;
      this.labelFirmware.InternalBackgroundGradientAngle = 90F;
      this.labelFirmware.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.labelFirmware.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.labelFirmware.Location = new System.Drawing.Point(180, 4);
      this.labelFirmware.MouseShow = true;
      this.labelFirmware.Name = "labelFirmware";
      this.labelFirmware.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.labelFirmware.ObjectGroup = "Group1";
      this.labelFirmware.ObjectIsArrangeable = false;
      this.labelFirmware.ObjectIsHidden = false;
      this.labelFirmware.ObjectIsScalable = false;
      this.labelFirmware.ObjectOrder = 1;
      this.labelFirmware.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
      this.labelFirmware.ShadowColor = System.Drawing.Color.Black;
      this.labelFirmware.Size = new System.Drawing.Size(139, 30);
      this.labelFirmware.TabIndex = 45;
      this.labelFirmware.TabStop = false;
      this.labelFirmware.TextColor = System.Drawing.Color.Black;
      this.labelFirmware.TextValue = "FIRMWARE";
      this.labelFirmware.UseInternalBackgroundGradient = false;
      this.labelFirmware.UseShadowedText = false;
      // 
      // pictureBox1
      // 
      this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.pictureBox1.BackgroundImage = global::GALVOTIX.Graphics.Windows.Properties.Resources.logo_orange_small;
      this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.pictureBox1.Location = new System.Drawing.Point(407, 3);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(210, 56);
      this.pictureBox1.TabIndex = 38;
      this.pictureBox1.TabStop = false;
      // 
      // btnHelp
      // 
      this.btnHelp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnHelp.AutoResize = false;
      this.btnHelp.AutoUpdate = true;
      this.btnHelp.BackColor = System.Drawing.Color.Transparent;
      this.btnHelp.BorderInteriorColor = System.Drawing.Color.DarkGreen;
      this.btnHelp.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.btnHelp.BText = "?";
      this.btnHelp.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnHelp.Enabled = false;
      this.btnHelp.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.btnHelp.Hidden = false;
      this.btnHelp.Highlight = false;
      this.btnHelp.InternalBackgroundGradientAngle = 90F;
      this.btnHelp.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnHelp.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.btnHelp.Location = new System.Drawing.Point(2, 11);
      this.btnHelp.MouseShow = true;
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
      this.btnHelp.ObjectGroup = "Group2";
      this.btnHelp.ObjectIsArrangeable = true;
      this.btnHelp.ObjectIsHidden = false;
      this.btnHelp.ObjectIsScalable = false;
      this.btnHelp.ObjectOrder = 1;
      this.btnHelp.Padding = new System.Windows.Forms.Padding(5);
      this.btnHelp.Size = new System.Drawing.Size(45, 45);
      this.btnHelp.TabIndex = 7;
      this.btnHelp.UseInternalBackgroundGradient = false;
      this.btnHelp.Visible = false;
      // 
      // label19
      // 
      this.label19.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.label19.AutoResize = false;
      this.label19.AutoUpdate = true;
      this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
      this.label19.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
      this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label19.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
      this.label19.Controls.Add(this.cboProfile);
      this.label19.Controls.Add(this.btnHelp);
      this.label19.Controls.Add(this.pictureBox2);
      this.label19.Controls.Add(this.btnExit);
      this.label19.Controls.Add(this.btnAdmin);
      this.label19.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.label19.Hidden = false;
      this.label19.InternalBackgroundGradientAngle = 90F;
      this.label19.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.label19.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.label19.Location = new System.Drawing.Point(0, 708);
      this.label19.MouseShow = true;
      this.label19.Name = "label19";
      this.label19.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.label19.ObjectGroup = null;
      this.label19.ObjectIsArrangeable = false;
      this.label19.ObjectIsHidden = false;
      this.label19.ObjectIsScalable = false;
      this.label19.ObjectOrder = 0;
      this.label19.ShadowColor = System.Drawing.Color.Black;
      this.label19.Size = new System.Drawing.Size(1024, 60);
      this.label19.TabIndex = 41;
      this.label19.TextColor = System.Drawing.Color.White;
      this.label19.TextValue = "";
      this.label19.UseInternalBackgroundGradient = false;
      this.label19.UseShadowedText = false;
      // 
      // cboProfile
      // 
      this.cboProfile.AutoResize = false;
      this.cboProfile.AutoUpdate = true;
      this.cboProfile.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      this.cboProfile.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
      this.cboProfile.FitToFont = false;
      this.cboProfile.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
      this.cboProfile.Hidden = false;
      this.cboProfile.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
      this.cboProfile.InitialText = "";
      this.cboProfile.InternalBackgroundGradientAngle = 90F;
      this.cboProfile.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cboProfile.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cboProfile.Location = new System.Drawing.Point(2, 11);
      this.cboProfile.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.cboProfile.MouseShow = true;
      this.cboProfile.Multiline = false;
      this.cboProfile.Name = "cboProfile";
      this.cboProfile.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
      this.cboProfile.ObjectGroup = "Group2";
      this.cboProfile.ObjectIsArrangeable = true;
      this.cboProfile.ObjectIsHidden = false;
      this.cboProfile.ObjectIsScalable = false;
      this.cboProfile.ObjectOrder = 0;
      this.cboProfile.Padding = new System.Windows.Forms.Padding(5);
      this.cboProfile.PasswordChar = '\0';
      this.cboProfile.PermanentText = "PROFILES";
      this.cboProfile.Required = false;
      this.cboProfile.SelectedIndex = -1;
      this.cboProfile.Size = new System.Drawing.Size(175, 45);
      this.cboProfile.TabIndex = 41;
      this.cboProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.cboProfile.UseInternalBackgroundGradient = true;
      this.cboProfile.ValidationMessage = "";
      this.cboProfile.ValidationString = "";
      this.cboProfile.WordWrap = true;
      this.cboProfile.SelectionChangeCommitted += new System.EventHandler(this.cboProfile_SelectionChangeCommitted);
      // 
      // pictureBox2
      // 
      this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.pictureBox2.BackgroundImage = global::GALVOTIX.Graphics.Windows.Properties.Resources.logo_orange_small;
      this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.pictureBox2.Location = new System.Drawing.Point(407, 0);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(210, 56);
      this.pictureBox2.TabIndex = 38;
      this.pictureBox2.TabStop = false;
      // 
      // StartMenuBaseball
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.ClientSize = new System.Drawing.Size(1024, 768);
      this.Controls.Add(this.label18);
      this.Controls.Add(this.label19);
      this.Controls.Add(this.label_LayoutControl);
      this.Name = "StartMenuBaseball";
      this.Text = "StartMenuBaseball";
      this.label_LayoutControl.ResumeLayout(false);
      this.label12.ResumeLayout(false);
      this.label4.ResumeLayout(false);
      this.label18.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.label19.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
