/*
 * Base start-menu form that polls hardware and license status once per second with a WinForms
 * timer and reports the results to subclasses through the virtual hooks
 * RadarConnectionStatusChanged and StatusTick. While the radar is down, each tick refreshes
 * license info and tries to reinitialize the radar. VerifyHardwareModeCommandline reads a
 * hardware-mode argument once and can fix the measurement mode and block mode selection. The timer
 * starts in OnLoad and stops in GotoApp and Dispose.
 */
using System;
using System.Threading;
using System.Windows.Forms;


using RM = GALVOTIX.RenderMan;

using GALVOTIX.Data;
using GALVOTIX.SyvaTro;
using GALVOTIX.Graphics;
using GALVOTIX.Gaming;
using GALVOTIX.Office;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Sensor;
using log4net;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Windows
{
    public class BaseStartMenu : BaseForm
    {
        /// <summary>
        /// Set after the first parse so later calls return the cached bAllowModeSelection instead
        /// of parsing again.
        /// </summary>
        private bool bCommandLineVerified;

        protected MeasurementMode commandlineMeasurementMode;
        protected bool bAllowModeSelection = true;
        /// <summary>
        /// Radar state seen at the previous tick; it starts false, so a radar already connected at
        /// the first tick counts as a change.
        /// </summary>
        private bool bPrevRadarConnected;
        System.ComponentModel.IContainer components;
        System.Windows.Forms.Timer timerTick;

        public BaseStartMenu()
        {
            InitializeComponent();
        }

        // --- Status methods ---
        protected bool IsRadarConnected { get { return strokeManager.RadarOK; } }
        protected bool IsCameraConnected { get { return strokeManager.CameraOK; } }
        protected bool IsLicenseSupported(MeasurementMode measurementMode) { return strokeManager.SupportsMeasurementMode(measurementMode); }

        public bool IsFirmwareOK
        {
            get
            {
                return LicenseManager.Instance.HasValidFirmware;
            }
        }
            

        protected bool IsHardwareLicenseOK
        {
            get
            {
                // The getter has a side effect: if the current mode is unsupported and at least
                // one mode is supported, the context switches to the first supported mode. For
                // example, an unsupported mode with supported list [A, B] becomes A, and the
                // result then reflects A.
                if (!strokeManager.SupportsMeasurementMode(context.MeasurementMode) && 1 <= strokeManager.GetSupportedMeasurementModes().Count)
                    context.MeasurementMode = strokeManager.GetSupportedMeasurementModes()[0];

                return strokeManager.SupportsMeasurementMode(context.MeasurementMode);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
                return;

            SetFormTitle();
            timerTick.Start();
        }

        protected virtual void SetFormTitle()
        {
            if (context == null)
            {
                Text = string.Empty;
                return;
            }

            Text = context.ApplicationName;
        }

        protected string GetVersionText()
        {
            return "(" + context.ApplicationVersion + " / " + context.DLLVersion + ")";
        }

        protected virtual void StatusTick(bool bRadarConnected, bool bCameraConnected, bool bLicenseValid)
        {
        }

        /// <summary>
        /// The base version ignores both arguments and returns strokeManager.IsRadarConnected; the
        /// tick handler discards this value.
        /// </summary>
        protected virtual bool RadarConnectionStatusChanged(bool previousStatus, bool newStatus)
        {
            return strokeManager.IsRadarConnected;
        }

        void timerTick_Tick(object sender, EventArgs e)
        {
            // The timer is paused so slow work such as license refresh or radar reinitialization
            // cannot overlap the next tick. The early return for a hidden form leaves the timer
            // disabled until StartStatusCheck is called.
            timerTick.Stop();
            timerTick.Enabled = false;

            if (!Visible)
                return;

            if (!IsRadarConnected) // Checking if radar reconnected, as the license manager needs a fully initialized radar
            {
                LicenseManager.Instance.UpdateLicenseInfo();
                strokeManager.ReinitializeRadar();
            }

            // Checked after the reinitialize attempt, so a reconnection is detected in the same
            // tick.
            if (IsRadarConnected != bPrevRadarConnected)
            {
                if (!IsRadarConnected) // Checking if radar disconnected, as the license manager needs a fully initialized radar
                    LicenseManager.Instance.UpdateLicenseInfo();

                RadarConnectionStatusChanged(bPrevRadarConnected, IsRadarConnected);
                bPrevRadarConnected = IsRadarConnected;
            }

            // Reading IsHardwareLicenseOK here may change context.MeasurementMode before
            // subclasses see the status.
            StatusTick(IsRadarConnected, IsCameraConnected, IsHardwareLicenseOK);

            timerTick.Enabled = true;
        }

        protected void StopStatusCheck()
        {
            timerTick.Enabled = false;
        }

        protected void StartStatusCheck()
        {
            timerTick.Enabled = true;
        }

        protected bool VerifyHardwareModeCommandline()
        {
            // Simulate mode returns true without parsing and without setting the verified flag.
            if (Context.Instance.InternalApplicationMode == InternalApplicationMode.Simulate)
                return true;

            if (bCommandLineVerified)
                return bAllowModeSelection;

            commandlineMeasurementMode = Context.Instance.MeasurementMode;

            // check input arguments
            string[] commandLineArgs = Environment.GetCommandLineArgs();

            // Index 0 is the executable path and is skipped.
            if (1 < commandLineArgs.Length)
            {
                for (int index = 1; index < commandLineArgs.Length; index++)
                {
                    // hardware mode?
                    if (commandLineArgs[index].ToLower().Contains("hardwaremode"))
                    {
                        // For example, "HardwareMode = Xyz" becomes "hardwaremode = xyz" and then
                        // "xyz", which Enum.Parse matches ignoring case.
                        string hardwareMode = commandLineArgs[index].ToLower().Replace("hardwaremode", "");
                        hardwareMode = hardwareMode.Replace("=", "");
                        hardwareMode = hardwareMode.Trim();

                        try
                        {
                           commandlineMeasurementMode = (MeasurementMode)System.Enum.Parse(commandlineMeasurementMode.GetType(), hardwareMode, true);

                           // A parsed but disallowed mode leaves the context unchanged and mode
                           // selection allowed.
                           if (Context.Instance.IsMeasurementModeAllowed(commandlineMeasurementMode))
                           {
                               Context.Instance.MeasurementMode = commandlineMeasurementMode;
                               bAllowModeSelection = false;
                           }
                        }
                        catch (ArgumentException e)
                        {
                            ErrorManager.LogError(BaseForm.log, "VerifyModeSelection", e);
                            MsgBox.ShowMessage("Hardware Mode was not found!");
                        }

                        // Only the first argument containing "hardwaremode" is considered.
                        break;
                    }
                }
            }

            // Set even after a parse failure, so the error message is shown only once.
            bCommandLineVerified = true;

            return bAllowModeSelection;
        }

        protected override void GotoApp(FormManager.FormResult result)
        {
            // Stops polling so no status ticks fire after leaving the start menu.
            timerTick.Stop();

            base.GotoApp(result);
        }

        protected override void Dispose(bool disposing)
        {
            // Stopped before the container that owns the timer is disposed.
            if (timerTick != null)
                timerTick.Stop();

            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerTick = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerTick
            // 
            this.timerTick.Interval = 1000;
            this.timerTick.Tick += new System.EventHandler(this.timerTick_Tick);
            // 
            // BaseStartMenu
            // 
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Name = "BaseStartMenu";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
