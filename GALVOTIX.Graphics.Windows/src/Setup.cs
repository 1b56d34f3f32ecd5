/*
 * Declares part of a settings form derived from BaseForm. It holds the fields for the controls on
 * its tab pages (overview, target, units, display, audio and conditions), the camera view with its
 * exposure controls and timers, two sets of direction buttons, and inputs for location, weather,
 * wind and ground. It also keeps a few plain state values: the relative wind, two flags and a
 * picture counter. Dispose frees the form's components container before passing disposal on to the
 * base form.
 */
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using log4net;




namespace GALVOTIX.Graphics.Windows {
	public partial class Setup : BaseForm {
		/// <summary>
		/// Compile-time constant of one, declared next to the pictureCount field below; as a const
		/// it cannot change at run time.
		/// </summary>
		private const int maxPictureCount = 1;

        /// <summary>
        /// Standard WinForms BindingSource for data binding; this part of the class does not wire
        /// it to any data.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Custom tab control that hosts the TabPage fields declared below, one page per settings
        /// area.
        /// </summary>
        private GALVOTIX.Graphics.Controls.TabControlGALVOTIX tabControl1;
        private System.Windows.Forms.TabPage tabPage_Overview;
        private System.Windows.Forms.TabPage tabPage_Target;
        private System.Windows.Forms.TabPage tabPage_Unit;
        private GALVOTIX.Graphics.Controls.Label label_Conditions;
        private GALVOTIX.Graphics.Controls.Label label_Units;
        private System.Windows.Forms.Label label_Conditions_data;
        private System.Windows.Forms.Label label_Units_data;
        private GALVOTIX.Graphics.Controls.Button cmdTakePicture;
        private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
        private GALVOTIX.Graphics.Controls.Label label7;
        private GALVOTIX.Graphics.Controls.Label label6;
        private System.Windows.Forms.TabPage tabPage_Display;
        private GALVOTIX.Graphics.Controls.Label label19;
        private GALVOTIX.Graphics.Controls.CheckBox chkAutoScale;
        private GALVOTIX.Graphics.Controls.Label label20;
        private System.Windows.Forms.Label label_Display_data;
        private GALVOTIX.Graphics.Controls.Label label22;
        /// <summary>
        /// Exposure is shown by a plain WinForms label, next to a custom scroll bar and its timer.
        /// </summary>
        private System.Windows.Forms.Label lblExposure;
        private GALVOTIX.Graphics.Controls.HScrollBar hscrollExposure;
        /// <summary>
        /// System.Windows.Forms timers raise Tick on the UI thread, so their handlers may touch
        /// these controls directly without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timerExposure;
        private System.Windows.Forms.Timer timerTargetTab;
        private GALVOTIX.Graphics.Controls.CameraView cameraView1;
        /// <summary>
        /// Two groups of direction buttons exist: the btnUser set (plus btnUserCenter) and the
        /// unprefixed btnUp, btnDown, btnLeft and btnRight set.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Button btnUserDown;
        private GALVOTIX.Graphics.Controls.Button btnUserUp;
        private GALVOTIX.Graphics.Controls.Button btnUserRight;
        private GALVOTIX.Graphics.Controls.Button btnUserLeft;
        private GALVOTIX.Graphics.Controls.Button btnDown;
        private GALVOTIX.Graphics.Controls.Button btnLeft;
        private GALVOTIX.Graphics.Controls.Button btnRight;
        private GALVOTIX.Graphics.Controls.Button btnUp;
        private GALVOTIX.Graphics.Controls.Button button_Back;
        private GALVOTIX.Graphics.Controls.Label label39;
        private GALVOTIX.Graphics.Controls.Label label40;
        private GALVOTIX.Graphics.Controls.Label label44;
        private GALVOTIX.Graphics.Controls.Label label48;
        private GALVOTIX.Graphics.Controls.Label label43;
        /// <summary>
        /// The three drawing-mode options are rbDrawingModeTotal, rbDrawingModeActual and
        /// rbDrawingModeFlat; their declarations are interleaved with labels.
        /// </summary>
        private GALVOTIX.Graphics.Controls.RadioButton rbDrawingModeTotal;
        private GALVOTIX.Graphics.Controls.Label label42;
        private GALVOTIX.Graphics.Controls.Label label41;
        private GALVOTIX.Graphics.Controls.RadioButton rbDrawingModeActual;
        private GALVOTIX.Graphics.Controls.RadioButton rbDrawingModeFlat;
        private System.Windows.Forms.TabPage tabPage_Audio;
        private GALVOTIX.Graphics.Controls.Label label45;
        private GALVOTIX.Graphics.Controls.Label label46;
        private GALVOTIX.Graphics.Controls.Label label47;
        /// <summary>
        /// Voice output checkbox for the audio tab, declared with that tab's labels.
        /// </summary>
        private GALVOTIX.Graphics.Controls.CheckBox chkVoice;
        /// <summary>
        /// Custom combo box for choosing the camera mode.
        /// </summary>
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cboCameraMode;
        private GALVOTIX.Graphics.Controls.Button btnUserCenter;
        private System.Windows.Forms.TabPage tabPage_Conditions;
        private GALVOTIX.Graphics.Controls.Label label9;
        private System.Windows.Forms.Label label_Conditions_data2;
        private GALVOTIX.Graphics.Controls.Label lblWind;
        private GALVOTIX.Graphics.Controls.Label lblC26;
        private GALVOTIX.Graphics.Controls.Label lblC25;
        private GALVOTIX.Graphics.Controls.Label lblC19;
        /// <summary>
        /// Wind inputs are spread across cbWindRel, cbWinDir, cbBearing, the rbWind1 and rbWind2
        /// pair, and txtWindSpeed with its unit label lblWSpeedUnit.
        /// </summary>
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cbWindRel;
        private GALVOTIX.Graphics.Controls.Label label57;
        private GALVOTIX.Graphics.Controls.RadioButton rbWind2;
        private GALVOTIX.Graphics.Controls.RadioButton rbWind1;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cbWinDir;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cbBearing;
        private GALVOTIX.Graphics.Controls.Label lblC11;
        private GALVOTIX.Graphics.Controls.Label label21;
        private GALVOTIX.Graphics.Controls.Label label17;
        private GALVOTIX.Graphics.Controls.TextBox txtWindSpeed;
        private GALVOTIX.Graphics.Controls.Label lblWSpeedUnit;
        private GALVOTIX.Graphics.Controls.Label lblC7;
        private GALVOTIX.Graphics.Controls.Label label24;
        private GALVOTIX.Graphics.Controls.Label lblConditions;
        private GALVOTIX.Graphics.Controls.Label lblWeather;
        private GALVOTIX.Graphics.Controls.Label lblWindTitle;
        private GALVOTIX.Graphics.Controls.Button btnBrowse;
        private GALVOTIX.Graphics.Controls.TextBox txtWeather;
        private GALVOTIX.Graphics.Controls.Label lblC1;
        /// <summary>
        /// Location and weather values are entered as text, so any numeric use needs parsing; each
        /// value has a unit label declared further down.
        /// </summary>
        private GALVOTIX.Graphics.Controls.TextBox txtLatitude;
        private GALVOTIX.Graphics.Controls.TextBox txtLongitude;
        private GALVOTIX.Graphics.Controls.TextBox txtAltitute;
        private GALVOTIX.Graphics.Controls.TextBox txtHumidity;
        private GALVOTIX.Graphics.Controls.TextBox txtPressure;
        private GALVOTIX.Graphics.Controls.TextBox txtTemperature;
        private GALVOTIX.Graphics.Controls.Label lblC23;
        private GALVOTIX.Graphics.Controls.Label lblC24;
        private GALVOTIX.Graphics.Controls.Label lblAltUnit;
        private GALVOTIX.Graphics.Controls.Label lblC22;
        private GALVOTIX.Graphics.Controls.Label lblTempUnit;
        private GALVOTIX.Graphics.Controls.Label lblPressureUnit;
        private GALVOTIX.Graphics.Controls.Label lblC18;
        private GALVOTIX.Graphics.Controls.Label lblC20;
        private GALVOTIX.Graphics.Controls.Label lblC21;
        private GALVOTIX.Graphics.Controls.Label lblC4;
        private GALVOTIX.Graphics.Controls.Label lblC5;
        private GALVOTIX.Graphics.Controls.Label lblC6;
        /// <summary>
        /// Auto-update checkbox on the conditions tab, separate from chkbKeepDefault below.
        /// </summary>
        private GALVOTIX.Graphics.Controls.CheckBox chkbAutoUpdate;
        private GALVOTIX.Graphics.Controls.Label lblC2;
        private GALVOTIX.Graphics.Controls.Label lblC3;
        private GALVOTIX.Graphics.Controls.Label lblKeep;
        private GALVOTIX.Graphics.Controls.Label lblGround;
        /// <summary>
        /// The three ground options (hard, normal and soft) are declared together as radio buttons.
        /// </summary>
        private GALVOTIX.Graphics.Controls.RadioButton rbGroundHard;
        private GALVOTIX.Graphics.Controls.RadioButton rbGroundNormal;
        private GALVOTIX.Graphics.Controls.RadioButton rbGroundSoft;
        private GALVOTIX.Graphics.Controls.Label lblC15;
        private GALVOTIX.Graphics.Controls.Label lblC13;
        private GALVOTIX.Graphics.Controls.Label lblC14;
        private GALVOTIX.Graphics.Controls.Label label4;
        private GALVOTIX.Graphics.Controls.Label label3;
        private GALVOTIX.Graphics.Controls.CheckBox chkbKeepDefault;
        private GALVOTIX.Graphics.Controls.Label label5;
        private GALVOTIX.Graphics.Controls.Label label15;
        private GALVOTIX.Graphics.Controls.Label label30;
        private GALVOTIX.Graphics.Controls.CheckBox chkEstimated;
        private GALVOTIX.Graphics.Controls.Label lblDisplayBackground;
        private GALVOTIX.Graphics.Controls.Label lblAudioBackground;
        /// <summary>
        /// Custom unit setup control; no handler for it is declared here.
        /// </summary>
        private GALVOTIX.Graphics.Controls.UnitSetup unitSetup1;
        private GALVOTIX.Graphics.Controls.Label label1;
        private GALVOTIX.Graphics.Controls.Label label2;
        private GALVOTIX.Graphics.Controls.Label label8;
        private GALVOTIX.Graphics.Controls.CheckBox chkAimingLine;

        /// <summary>
        /// Relative wind value kept as a double field. With no initializer it starts at 0.0.
        /// </summary>
        private double windRelative;
       
        /// <summary>
        /// The explicit false initializer matches the default for bool, so the flag starts cleared
        /// either way.
        /// </summary>
        private bool bUnitsTab = false;

        /// <summary>
        /// Also starts false. No code here sets it, so any other part of the class that reads it
        /// sees false until that part sets it.
        /// </summary>
        private bool bCamInit = false;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed;
		/// otherwise, false.</param>
		protected override void Dispose( bool disposing ) {
            // Managed components are released only on an explicit dispose (disposing true). The
            // null check covers a form whose components container was never created.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form still releases its own
            // resources even when called with disposing false.
            base.Dispose( disposing );
        }

        #region Private Data
        /// <summary>
        /// An int field with no initializer, so it starts at zero. It sits beside the
        /// maxPictureCount constant of one.
        /// </summary>
        private int pictureCount;
        #endregion
    }
}
