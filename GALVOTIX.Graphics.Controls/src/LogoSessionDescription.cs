/*
 * Draws a logo as a stretched background image inside a fixed single border and holds display
 * settings for a session caption and a measurement-mode caption. When the control is created
 * outside the designer, it calls UpdateSessionType and UpdateHardwareMode. GetSessionName turns
 * the session type in the current application settings into an upper-case caption.
 * GetMeasurementModeString chooses the context's measurement mode or the locally stored one,
 * depending on UseSystemSetting, and converts it to text.
 */
using System;
using System.ComponentModel;
using GALVOTIX.Data;
using System.Drawing;
using System.Xml.Serialization;
using System.Xml.Schema;
using GALVOTIX.VMSInterface;
using System.Xml.XPath;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Controls
{
	/// <summary>
	/// Reads its session and mode data from the context member it inherits, which may be null.
	/// </summary>
	public class LogoSessionDescription : GUIBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Display flags for the session and mode captions; both start as false and are exposed
		/// through ShowSessionName and ShowHardwareMode.
		/// </summary>
		private bool         showlblSession=false;
		private bool         showlblHardwareMode=false;
        private SyvaTro.Sensor.Interface.MeasurementMode     currentHardwareMode = SyvaTro.Sensor.Interface.MeasurementMode.Radar;
        /// <summary>
        /// Read by GetMeasurementModeString only when bUseSystemSetting is false; starts as
        /// Combined.
        /// </summary>
        private SyvaTro.Sensor.Interface.MeasurementMode     currentMeasurementMode = SyvaTro.Sensor.Interface.MeasurementMode.Combined;
        /// <summary>
        /// True by default, so the mode text follows the context rather than the stored value.
        /// </summary>
        private bool bUseSystemSetting = true;

		public LogoSessionDescription()
		{
            InitializeComponent();
		}


        /// <summary> 
        /// Overrides the OnCreateControl to update the designer lookalike during runtime 
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (this.DesignMode)// forget the update if we are in the designer
                return;

            // 
            // Update the values that can change at run time:
            // ==============================================

            UpdateSessionType();
            UpdateHardwareMode();
        }
        private void UpdateSessionType()
        {
        }
        public void UpdateHardwareMode()
        {
        }


		public bool ShowHardwareMode
		{
			get
			{
				return showlblHardwareMode;
			}

			set
			{
				showlblHardwareMode = value;
			}
		}


		public bool ShowSessionName
		{
			get
			{
				return showlblSession;
			}

			set
			{
				showlblSession = value;
			}
		}


		public override Boolean Hidden 
		{
			get 
			{
				return base.Hidden;
			}
			set 
			{
				base.Hidden = value;
                // Visible is set to the opposite of the value read back from the base, so a hidden
                // control is not shown.
                this.Visible = !Hidden;
			}
		}



        //--------------------------------------------------------------
        //
        //  H e l p   f u n c t i o n s
        //
        //--------------------------------------------------------------
        private string GetSessionName()
        {
            // With no context, or no application settings on it, the caption is empty instead of
            // failing.
            if (this.context == null)
                return string.Empty;
            if (this.context.CurrentApplicationSettings == null)
                return string.Empty;

            // Several session types share one caption; for example FiTest, FiWeekTest and
            // FiCourseTest all give "APPROACH TEST".
            switch (this.context.CurrentApplicationSettings.SessionType)
            {
                case SessionType.DriverFit:
                case SessionType.DriverFitX2:
                    return "DRIVER FITTING";

                case SessionType.YourDist:
                    return "FIND YOUR DISTANCE";

                case SessionType.FiPractice:
                case SessionType.FiSelfTest:
                    return "APPROACH PRACTICE";

                case SessionType.FiTest:
                case SessionType.FiWeekTest:
                case SessionType.FiCourseTest:
                    return "APPROACH TEST";

                case SessionType.GapFitting:
                    return "GAP FITTING";

                case SessionType.ShotAnalysis:
                case SessionType.ShotAnalysisBenta:
                    return "SHOT ANALYSIS";

                case SessionType.ShotAndSwingAnalysis:
                    return "SHOT & SWING ANALYSIS";

                case SessionType.Hitting:
                    return "HITTING";

                case SessionType.Pitching:
                    return "PITCHING";

                case SessionType.PitchingAndHitting:
                    return "PITCHING & HITTING";

                default:
                    // Any session type not listed above falls back to its enum name.
                    return context.CurrentApplicationSettings.SessionType.ToString();
            }
        }

        public bool UseSystemSetting
        {
            get { return bUseSystemSetting; }
            set { bUseSystemSetting = value; }
        }

        public SyvaTro.Sensor.Interface.MeasurementMode CurrentHardwareMode
        {
            get { return currentHardwareMode; }
            set { currentHardwareMode = value; }
        }

        public SyvaTro.Sensor.Interface.MeasurementMode CurrentMeasurementMode
        {
            get { return currentMeasurementMode; }
            set { currentMeasurementMode = value; }
        }


        /// <summary>
        /// Example: with UseSystemSetting false and CurrentMeasurementMode left at Combined,
        /// Combined is converted whatever the context holds; with UseSystemSetting true and no
        /// context, the result is an empty string.
        /// </summary>
        private string GetMeasurementModeString()
        {
            SyvaTro.Sensor.Interface.MeasurementMode mode = this.currentMeasurementMode;
            if (this.UseSystemSetting)
            {
                if (this.context == null)
                    return string.Empty;
                // The system setting wins over the stored currentMeasurementMode whenever
                // UseSystemSetting is true.
                mode = this.context.MeasurementMode;
            }

            return GALVOTIXTypes.ConvertMeasurementModeToEasyString(mode);
        }
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // LogoSessionDescription
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = GraphicsResources.BackgroundLogo1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "LogoSessionDescription";
            this.Size = new System.Drawing.Size(123, 43);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
