/*
 * Diagnostic dialog over the shared StrokeManager and Context instances, split into StrokeManager,
 * Data and Context tabs. Buttons on the StrokeManager tab start or stop levelling, tracking and
 * the sensor connection, re-initialize the sensor, show camera settings and force a test error
 * state. Three 200 ms timers copy live state into labels and check boxes, and each timer's Enabled
 * flag is also the listening state shown on its Listen button. The constructor records whether
 * tracking may be restarted, and Dispose acts on that record when the form closes.
 */
using System;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Drawing;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Windows
{
	/// <summary>
	/// A modeless-looking tool window fixed at 800 by 600, centred on its parent and hidden from
	/// the taskbar, as set up in InitializeComponent.
	/// </summary>
	public class SystemSettings : System.Windows.Forms.Form
	{

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnDataPersist;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabData;
		private System.Windows.Forms.TabPage tabContext;
		private System.Windows.Forms.Button btnDataLoad;
		private System.Windows.Forms.TabPage tabStrokeManager;
		private System.Windows.Forms.CheckBox chkLeveling;
		private System.Windows.Forms.CheckBox chkLeveled;
		private System.Windows.Forms.GroupBox grpLevel;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label lblStrokeManagerTimer;
		private System.Windows.Forms.Timer timerLevel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblTrackerState;
		private System.Windows.Forms.Button btnTrackingStop;
		private System.Windows.Forms.Button btnTrackingStart;
		private System.Windows.Forms.Timer timerTracking;
		private System.Windows.Forms.Button btnTrackingListen;
		private System.Windows.Forms.Button btnLevelListen;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
	
		/// <summary>
		/// Assigned once from the shared instances in InitObjects and read by every handler, so it
		/// is null until the constructor reaches that call.
		/// </summary>
		private Context context;
		private StrokeManager strokeManager;
		private System.Windows.Forms.Button btnStrokeManagerReInit;
		private System.Windows.Forms.GroupBox grpCamera;
		private System.Windows.Forms.Button btnGetCameraSettings;
		private System.Windows.Forms.TextBox txtCameraSettings;
		private System.Windows.Forms.Button btnDataCompact;
		private System.Windows.Forms.ComboBox cboDataSQLStatement;
		private GroupBox groupRadarInit;
		private Button btnDataAdd;

		/// <summary>
		/// Decided once in the constructor from the tracker state at that moment, and cleared in
		/// Dispose after tracking is restarted.
		/// </summary>
		private bool bReenableRadar;
		private System.Windows.Forms.Label lblDataRows;
		private System.Windows.Forms.ListView lvProperties;
		private System.Windows.Forms.ColumnHeader colName;
		private System.Windows.Forms.ColumnHeader colValue;
		private System.Windows.Forms.ColumnHeader colType;
		private System.Windows.Forms.Button btnContextLoadProperties;
		private System.Windows.Forms.Button btnContextInvertShowHistory;
	
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnDLLListen;
        private System.Windows.Forms.Label lblDLLState;
        private System.Windows.Forms.Button btnDLLStop;
        private System.Windows.Forms.Button btnDLLStart;
        private System.Windows.Forms.Timer timerDLLState;
		private System.Windows.Forms.Button btnSetError;
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(SystemSettings));

		#region Constructors

		public SystemSettings()
		{
			// Builds every control and the three timers; the timers get their interval and Tick
			// handler here but do not run until the Load handler starts them.
			InitializeComponent ();

			// This must run before the switch below, which reads strokeManager.
			InitObjects ();

            // Radar tracking is restarted when this form is disposed only if the sensor was not
            // connecting, busy, unresponsive or initializing when the form was built.
            switch (strokeManager.LastTrackerState)
            {
                case TrackerState.EstablishingCommunication:
                case TrackerState.Busy:
                case TrackerState.NotResponding:
                case TrackerState.Initializing:
                    // For example, a tracker reporting Busy while the form is built leaves this
                    // false, so closing the form does not call StartTracking.
                    bReenableRadar = false;
                    break;
                default:
                    bReenableRadar = true;
                    break;
       
            }
		}

		#endregion

		#region Private Methods
		/// <summary>
		/// Both objects are shared single instances, so changes made from this dialog affect the
		/// rest of the application.
		/// </summary>
		private void InitObjects()
		{
			context = Context.Instance;
			strokeManager = StrokeManager.Instance;
		}
		#endregion

		#region Form Events
		private void btnDataLoad_Click(object sender, System.EventArgs e)
		{

		}

		private void btnDataPersist_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Starting levelling also starts polling, so the Leveled and Leveling boxes follow it.
		/// Stopping does not stop polling.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			strokeManager.StartLevelling ();
			SetLevelListener (true);
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Only levelling is stopped; the level timer keeps copying IsLevel and IsLevelling, so
			// the boxes show the manager falling out of levelling.
			strokeManager.StopLevelling ();
		}

		private void timerLevel_Tick(object sender, System.EventArgs e)
		{
			// Both check boxes are disabled in the designer, so this poll is the only thing that
			// changes them.
			chkLeveled.Checked = strokeManager.IsLevel;
			chkLeveling.Checked = strokeManager.IsLevelling;
		}

		/// <summary>
		/// Polling is also switched on here so the state label follows the start.
		/// </summary>
		private void btnTrackingStart_Click(object sender, System.EventArgs e)
		{
			strokeManager.StartTracking ();
			SetTrackingListener (true);
		}

		private void UpdateLastTrackerState()
		{
			// The enum member name is shown, for example "State: Busy".
			lblTrackerState.Text = "State: " + strokeManager.LastTrackerState.ToString();
		}

		private void btnTrackingStop_Click(object sender, System.EventArgs e)
		{
			// The tracking timer is left running, so the label goes on to show the state reached
			// after stopping.
			strokeManager.StopTracking ();
		}

		private void timerTracking_Tick(object sender, System.EventArgs e)
		{
			UpdateLastTrackerState ();
		}

		/// <summary>
		/// The timer's Enabled flag is the listening state, and the button caption mirrors it, so
		/// the Listen buttons toggle by reading tmr.Enabled.
		/// </summary>
		private void SetListener(Button btn, Timer tmr, bool bEnable)
		{
			if (bEnable)
			{
				tmr.Start ();
				btn.Text = "Stop Listening";
			}
			else
			{
				tmr.Stop ();
				btn.Text = "Listen";
			}
		}

		private void SetLevelListener(bool bEnable)
		{
			SetListener (btnLevelListen, timerLevel, bEnable);
		}
		private void SetTrackingListener(bool bEnable)
		{
			SetListener (btnTrackingListen, timerTracking, bEnable);
		}

        private void SetDLLListener(bool bEnable)
        {
            SetListener(btnDLLListen, timerDLLState, bEnable);
        }
		private void btnTrackingListen_Click(object sender, System.EventArgs e)
		{
			// A running timer means listening, so this passes false to stop it and resets the
			// caption to "Listen"; a stopped one is started and the caption becomes "Stop
			// Listening".
			SetTrackingListener (!timerTracking.Enabled);
		}

		private void btnLevelListen_Click(object sender, System.EventArgs e)
		{
			SetLevelListener (!timerLevel.Enabled);
		}

		/// <summary>
		/// The sensor is taken down before it is brought up again.
		/// </summary>
		private void btnStrokeManagerReInit_Click(object sender, System.EventArgs e)
		{
			strokeManager.SensorDeInit ();
			strokeManager.SensorInit ();
		}

		private void btnGetCameraSettings_Click(object sender, System.EventArgs e)
		{
			// The interface is read once so that every value in the text comes from the same
			// camera object.
			ICamera c = strokeManager.CameraInterface;
			// With no camera interface, the text box keeps its previous contents.
			if (c != null)
			{
				// The name comes first, then one labelled line each for type, pixel-to-angle,
				// pixel centre and resolution, all in a fixed-width font so the colons line up.
				txtCameraSettings.Text = c.Name + "\nType      : " + c.Type.ToString () + "\nPix2Angle :" + c.Pixel2Angle.ToString () + "\nPixCenter :" + c.PixelCenter.ToString () + "\nResolution: " + c.Resolution.ToString (); 
			}
		}



		private void btnDataCompact_Click(object sender, System.EventArgs e)
		{
		}


		#endregion

		/// <summary>
		/// All three state displays start polling every 200 ms as soon as the form loads.
		/// </summary>
		private void SystemSettings_Load(object sender, EventArgs e)
		{
			// Each call starts its own timer independently, so the order of the three does not
			// matter.
			SetTrackingListener (true);
			SetLevelListener (true);
            SetDLLListener(true);
		}

		private void btnDataAdd_Click(object sender, EventArgs e)
		{
        }

		private void btnContextLoadProperties_Click(object sender, EventArgs e)
		{
			// Rows are appended and the list is never cleared first, so each press adds the whole
			// table again. A null key or value throws here.
			IDictionaryEnumerator iter = context.PropertyTable.GetEnumerator();
			ListViewItem lvi;
			while (iter.MoveNext())
			{
				lvi = lvProperties.Items.Add (iter.Key.ToString ());
				lvi.SubItems.Add (iter.Value.ToString ());
				// The Type column shows the runtime type of each value.
				lvi.SubItems.Add (iter.Value.GetType ().ToString ());
			}
		}

		private void btnContextInvertShowHistory_Click(object sender, EventArgs e)
		{
			// Because context is the shared instance, the flipped flag is seen by the rest of the
			// application, not only by this form.
			context.ShowHistorical = !context.ShowHistorical;
		}

        private void btnDLLListen_Click(object sender, EventArgs e)
        {
            SetDLLListener(!timerDLLState.Enabled);
        }

        private void timerDLLState_Tick(object sender, EventArgs e)
        {
            // Polled every 200 ms while timerDLLState runs, showing whatever GetLastRadarState
            // returns after a Start or Stop press.
            lblDLLState.Text = "State: " + strokeManager.GetLastRadarState;
        }

        private void btnDLLStop_Click(object sender, EventArgs e)
        {
            // Disconnects the sensor on the shared manager; the DLL state label shows the outcome
            // on the next tick if listening.
            strokeManager.DisconnectSensor();
        }

        private void btnDLLStart_Click(object sender, EventArgs e)
        {
            // Connects the sensor on the shared manager; nothing here waits for the connection to
            // finish.
            strokeManager.ConnectSensor();
        }

		/// <summary>
		/// This pushes the sensor into NeedsPostSwing for testing the error handling.
		/// </summary>
		private void btnSetError_Click(object sender, EventArgs e)
		{
			strokeManager.InternalTestSetErrorLevel(SensorState.NeedsPostSwing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The tracking and level timers are stopped before tracking is restarted so that
				// their ticks no longer update this form's controls.
				timerTracking.Stop ();
				timerLevel.Stop ();
				if (bReenableRadar)
				{
					// Cleared before the call so that a second Dispose(true) does not start
					// tracking again.
					bReenableRadar = false;
					strokeManager.StartTracking ();
				}
				// The three timers belong to components, so they are disposed here along with it.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths, including finalizer-driven disposal where only unmanaged cleanup
			// is allowed.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer-built layout that wires each button's Click handler and each timer's Tick
		/// handler; the Data tab's SQL combo box defaults to its second entry.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.btnDataPersist = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabStrokeManager = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnDLLListen = new System.Windows.Forms.Button();
            this.lblDLLState = new System.Windows.Forms.Label();
            this.btnDLLStop = new System.Windows.Forms.Button();
            this.btnDLLStart = new System.Windows.Forms.Button();
            this.groupRadarInit = new System.Windows.Forms.GroupBox();
            this.btnStrokeManagerReInit = new System.Windows.Forms.Button();
            this.grpCamera = new System.Windows.Forms.GroupBox();
            this.txtCameraSettings = new System.Windows.Forms.TextBox();
            this.btnGetCameraSettings = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnTrackingListen = new System.Windows.Forms.Button();
            this.lblTrackerState = new System.Windows.Forms.Label();
            this.btnTrackingStop = new System.Windows.Forms.Button();
            this.btnTrackingStart = new System.Windows.Forms.Button();
            this.grpLevel = new System.Windows.Forms.GroupBox();
            this.btnLevelListen = new System.Windows.Forms.Button();
            this.lblStrokeManagerTimer = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.chkLeveling = new System.Windows.Forms.CheckBox();
            this.chkLeveled = new System.Windows.Forms.CheckBox();
            this.tabData = new System.Windows.Forms.TabPage();
            this.lblDataRows = new System.Windows.Forms.Label();
            this.btnDataAdd = new System.Windows.Forms.Button();
            this.cboDataSQLStatement = new System.Windows.Forms.ComboBox();
            this.btnDataCompact = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDataLoad = new System.Windows.Forms.Button();
            this.tabContext = new System.Windows.Forms.TabPage();
            this.btnContextInvertShowHistory = new System.Windows.Forms.Button();
            this.btnContextLoadProperties = new System.Windows.Forms.Button();
            this.lvProperties = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.timerLevel = new System.Windows.Forms.Timer(this.components);
            this.timerTracking = new System.Windows.Forms.Timer(this.components);
            this.timerDLLState = new System.Windows.Forms.Timer(this.components);
            this.btnSetError = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabStrokeManager.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupRadarInit.SuspendLayout();
            this.grpCamera.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpLevel.SuspendLayout();
            this.tabData.SuspendLayout();
            this.tabContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDataPersist
            // 
            this.btnDataPersist.Location = new System.Drawing.Point(621, 503);
            this.btnDataPersist.Name = "btnDataPersist";
            this.btnDataPersist.Size = new System.Drawing.Size(75, 31);
            this.btnDataPersist.TabIndex = 0;
            this.btnDataPersist.Text = "Persist";
            this.btnDataPersist.UseVisualStyleBackColor = true;
            this.btnDataPersist.Click += new System.EventHandler(this.btnDataPersist_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(6, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(768, 481);
            this.dataGridView1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabStrokeManager);
            this.tabControl1.Controls.Add(this.tabData);
            this.tabControl1.Controls.Add(this.tabContext);
            this.tabControl1.Location = new System.Drawing.Point(2, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(788, 563);
            this.tabControl1.TabIndex = 2;
            // 
            // tabStrokeManager
            // 
            this.tabStrokeManager.Controls.Add(this.btnSetError);
            this.tabStrokeManager.Controls.Add(this.groupBox2);
            this.tabStrokeManager.Controls.Add(this.groupRadarInit);
            this.tabStrokeManager.Controls.Add(this.grpCamera);
            this.tabStrokeManager.Controls.Add(this.groupBox1);
            this.tabStrokeManager.Controls.Add(this.grpLevel);
            this.tabStrokeManager.Location = new System.Drawing.Point(4, 22);
            this.tabStrokeManager.Name = "tabStrokeManager";
            this.tabStrokeManager.Size = new System.Drawing.Size(780, 537);
            this.tabStrokeManager.TabIndex = 2;
            this.tabStrokeManager.Text = "StrokeManager";
            this.tabStrokeManager.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnDLLListen);
            this.groupBox2.Controls.Add(this.lblDLLState);
            this.groupBox2.Controls.Add(this.btnDLLStop);
            this.groupBox2.Controls.Add(this.btnDLLStart);
            this.groupBox2.Location = new System.Drawing.Point(520, 89);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(173, 153);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DLL State";
            // 
            // btnDLLListen
            // 
            this.btnDLLListen.Location = new System.Drawing.Point(9, 95);
            this.btnDLLListen.Name = "btnDLLListen";
            this.btnDLLListen.Size = new System.Drawing.Size(156, 23);
            this.btnDLLListen.TabIndex = 7;
            this.btnDLLListen.Text = "Listen";
            this.btnDLLListen.UseVisualStyleBackColor = true;
            this.btnDLLListen.Click += new System.EventHandler(this.btnDLLListen_Click);
            // 
            // lblDLLState
            // 
            this.lblDLLState.AutoSize = true;
            this.lblDLLState.Location = new System.Drawing.Point(6, 26);
            this.lblDLLState.Name = "lblDLLState";
            this.lblDLLState.Size = new System.Drawing.Size(35, 13);
            this.lblDLLState.TabIndex = 6;
            this.lblDLLState.Text = "State:";
            // 
            // btnDLLStop
            // 
            this.btnDLLStop.Location = new System.Drawing.Point(90, 124);
            this.btnDLLStop.Name = "btnDLLStop";
            this.btnDLLStop.Size = new System.Drawing.Size(75, 23);
            this.btnDLLStop.TabIndex = 5;
            this.btnDLLStop.Text = "Stop";
            this.btnDLLStop.UseVisualStyleBackColor = true;
            this.btnDLLStop.Click += new System.EventHandler(this.btnDLLStop_Click);
            // 
            // btnDLLStart
            // 
            this.btnDLLStart.Location = new System.Drawing.Point(9, 124);
            this.btnDLLStart.Name = "btnDLLStart";
            this.btnDLLStart.Size = new System.Drawing.Size(75, 23);
            this.btnDLLStart.TabIndex = 4;
            this.btnDLLStart.Text = "Start";
            this.btnDLLStart.UseVisualStyleBackColor = true;
            this.btnDLLStart.Click += new System.EventHandler(this.btnDLLStart_Click);
            // 
            // groupRadarInit
            // 
            this.groupRadarInit.Controls.Add(this.btnStrokeManagerReInit);
            this.groupRadarInit.Location = new System.Drawing.Point(333, 259);
            this.groupRadarInit.Name = "groupRadarInit";
            this.groupRadarInit.Size = new System.Drawing.Size(171, 142);
            this.groupRadarInit.TabIndex = 6;
            this.groupRadarInit.TabStop = false;
            this.groupRadarInit.Text = "Radar Init";
            // 
            // btnStrokeManagerReInit
            // 
            this.btnStrokeManagerReInit.Location = new System.Drawing.Point(88, 113);
            this.btnStrokeManagerReInit.Name = "btnStrokeManagerReInit";
            this.btnStrokeManagerReInit.Size = new System.Drawing.Size(75, 23);
            this.btnStrokeManagerReInit.TabIndex = 4;
            this.btnStrokeManagerReInit.Text = "Re-initialize";
            this.btnStrokeManagerReInit.UseVisualStyleBackColor = true;
            this.btnStrokeManagerReInit.Click += new System.EventHandler(this.btnStrokeManagerReInit_Click);
            // 
            // grpCamera
            // 
            this.grpCamera.Controls.Add(this.txtCameraSettings);
            this.grpCamera.Controls.Add(this.btnGetCameraSettings);
            this.grpCamera.Location = new System.Drawing.Point(148, 248);
            this.grpCamera.Name = "grpCamera";
            this.grpCamera.Size = new System.Drawing.Size(173, 153);
            this.grpCamera.TabIndex = 5;
            this.grpCamera.TabStop = false;
            this.grpCamera.Text = "Camera";
            // 
            // txtCameraSettings
            // 
            this.txtCameraSettings.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCameraSettings.Location = new System.Drawing.Point(9, 19);
            this.txtCameraSettings.Multiline = true;
            this.txtCameraSettings.Name = "txtCameraSettings";
            this.txtCameraSettings.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCameraSettings.Size = new System.Drawing.Size(153, 99);
            this.txtCameraSettings.TabIndex = 8;
            // 
            // btnGetCameraSettings
            // 
            this.btnGetCameraSettings.Location = new System.Drawing.Point(9, 124);
            this.btnGetCameraSettings.Name = "btnGetCameraSettings";
            this.btnGetCameraSettings.Size = new System.Drawing.Size(156, 23);
            this.btnGetCameraSettings.TabIndex = 7;
            this.btnGetCameraSettings.Text = "Get settings";
            this.btnGetCameraSettings.UseVisualStyleBackColor = true;
            this.btnGetCameraSettings.Click += new System.EventHandler(this.btnGetCameraSettings_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnTrackingListen);
            this.groupBox1.Controls.Add(this.lblTrackerState);
            this.groupBox1.Controls.Add(this.btnTrackingStop);
            this.groupBox1.Controls.Add(this.btnTrackingStart);
            this.groupBox1.Location = new System.Drawing.Point(331, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(173, 153);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tracking";
            // 
            // btnTrackingListen
            // 
            this.btnTrackingListen.Location = new System.Drawing.Point(9, 95);
            this.btnTrackingListen.Name = "btnTrackingListen";
            this.btnTrackingListen.Size = new System.Drawing.Size(156, 23);
            this.btnTrackingListen.TabIndex = 7;
            this.btnTrackingListen.Text = "Listen";
            this.btnTrackingListen.UseVisualStyleBackColor = true;
            this.btnTrackingListen.Click += new System.EventHandler(this.btnTrackingListen_Click);
            // 
            // lblTrackerState
            // 
            this.lblTrackerState.AutoSize = true;
            this.lblTrackerState.Location = new System.Drawing.Point(6, 26);
            this.lblTrackerState.Name = "lblTrackerState";
            this.lblTrackerState.Size = new System.Drawing.Size(35, 13);
            this.lblTrackerState.TabIndex = 6;
            this.lblTrackerState.Text = "State:";
            // 
            // btnTrackingStop
            // 
            this.btnTrackingStop.Location = new System.Drawing.Point(90, 124);
            this.btnTrackingStop.Name = "btnTrackingStop";
            this.btnTrackingStop.Size = new System.Drawing.Size(75, 23);
            this.btnTrackingStop.TabIndex = 5;
            this.btnTrackingStop.Text = "Stop";
            this.btnTrackingStop.UseVisualStyleBackColor = true;
            this.btnTrackingStop.Click += new System.EventHandler(this.btnTrackingStop_Click);
            // 
            // btnTrackingStart
            // 
            this.btnTrackingStart.Location = new System.Drawing.Point(9, 124);
            this.btnTrackingStart.Name = "btnTrackingStart";
            this.btnTrackingStart.Size = new System.Drawing.Size(75, 23);
            this.btnTrackingStart.TabIndex = 4;
            this.btnTrackingStart.Text = "Start";
            this.btnTrackingStart.UseVisualStyleBackColor = true;
            this.btnTrackingStart.Click += new System.EventHandler(this.btnTrackingStart_Click);
            // 
            // grpLevel
            // 
            this.grpLevel.Controls.Add(this.btnLevelListen);
            this.grpLevel.Controls.Add(this.lblStrokeManagerTimer);
            this.grpLevel.Controls.Add(this.button2);
            this.grpLevel.Controls.Add(this.button1);
            this.grpLevel.Controls.Add(this.chkLeveling);
            this.grpLevel.Controls.Add(this.chkLeveled);
            this.grpLevel.Location = new System.Drawing.Point(148, 89);
            this.grpLevel.Name = "grpLevel";
            this.grpLevel.Size = new System.Drawing.Size(167, 153);
            this.grpLevel.TabIndex = 2;
            this.grpLevel.TabStop = false;
            this.grpLevel.Text = "Level";
            // 
            // btnLevelListen
            // 
            this.btnLevelListen.Location = new System.Drawing.Point(6, 95);
            this.btnLevelListen.Name = "btnLevelListen";
            this.btnLevelListen.Size = new System.Drawing.Size(156, 23);
            this.btnLevelListen.TabIndex = 8;
            this.btnLevelListen.Text = "Listen";
            this.btnLevelListen.UseVisualStyleBackColor = true;
            this.btnLevelListen.Click += new System.EventHandler(this.btnLevelListen_Click);
            // 
            // lblStrokeManagerTimer
            // 
            this.lblStrokeManagerTimer.AutoSize = true;
            this.lblStrokeManagerTimer.Location = new System.Drawing.Point(6, 72);
            this.lblStrokeManagerTimer.Name = "lblStrokeManagerTimer";
            this.lblStrokeManagerTimer.Size = new System.Drawing.Size(36, 13);
            this.lblStrokeManagerTimer.TabIndex = 4;
            this.lblStrokeManagerTimer.Text = "Timer:";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(87, 124);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Stop";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 124);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Start";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // chkLeveling
            // 
            this.chkLeveling.AutoSize = true;
            this.chkLeveling.Enabled = false;
            this.chkLeveling.Location = new System.Drawing.Point(9, 42);
            this.chkLeveling.Name = "chkLeveling";
            this.chkLeveling.Size = new System.Drawing.Size(66, 17);
            this.chkLeveling.TabIndex = 1;
            this.chkLeveling.Text = "Leveling";
            this.chkLeveling.UseVisualStyleBackColor = true;
            // 
            // chkLeveled
            // 
            this.chkLeveled.AutoSize = true;
            this.chkLeveled.Enabled = false;
            this.chkLeveled.Location = new System.Drawing.Point(9, 19);
            this.chkLeveled.Name = "chkLeveled";
            this.chkLeveled.Size = new System.Drawing.Size(64, 17);
            this.chkLeveled.TabIndex = 0;
            this.chkLeveled.Text = "Leveled";
            this.chkLeveled.UseVisualStyleBackColor = true;
            // 
            // tabData
            // 
            this.tabData.Controls.Add(this.lblDataRows);
            this.tabData.Controls.Add(this.btnDataAdd);
            this.tabData.Controls.Add(this.cboDataSQLStatement);
            this.tabData.Controls.Add(this.btnDataCompact);
            this.tabData.Controls.Add(this.label5);
            this.tabData.Controls.Add(this.label4);
            this.tabData.Controls.Add(this.label3);
            this.tabData.Controls.Add(this.label2);
            this.tabData.Controls.Add(this.label1);
            this.tabData.Controls.Add(this.btnDataLoad);
            this.tabData.Controls.Add(this.dataGridView1);
            this.tabData.Controls.Add(this.btnDataPersist);
            this.tabData.Location = new System.Drawing.Point(4, 22);
            this.tabData.Name = "tabData";
            this.tabData.Padding = new System.Windows.Forms.Padding(3);
            this.tabData.Size = new System.Drawing.Size(780, 537);
            this.tabData.TabIndex = 0;
            this.tabData.Text = "Data";
            this.tabData.UseVisualStyleBackColor = true;
            // 
            // lblDataRows
            // 
            this.lblDataRows.AutoSize = true;
            this.lblDataRows.Location = new System.Drawing.Point(6, 516);
            this.lblDataRows.Name = "lblDataRows";
            this.lblDataRows.Size = new System.Drawing.Size(37, 13);
            this.lblDataRows.TabIndex = 11;
            this.lblDataRows.Text = "Rows:";
            // 
            // btnDataAdd
            // 
            this.btnDataAdd.Location = new System.Drawing.Point(540, 503);
            this.btnDataAdd.Name = "btnDataAdd";
            this.btnDataAdd.Size = new System.Drawing.Size(75, 31);
            this.btnDataAdd.TabIndex = 10;
            this.btnDataAdd.Text = "Add";
            this.btnDataAdd.UseVisualStyleBackColor = true;
            this.btnDataAdd.Click += new System.EventHandler(this.btnDataAdd_Click);
            // 
            // cboDataSQLStatement
            // 
            this.cboDataSQLStatement.FormattingEnabled = true;
            this.cboDataSQLStatement.Items.AddRange(new object[] {
            "SELECT * FROM Stroke WHERE \"IdentifierData.sGUID\" != \'SYVATRO\'",
            "STROKEMANAGER"});
            this.cboDataSQLStatement.Location = new System.Drawing.Point(107, 513);
            this.cboDataSQLStatement.Name = "cboDataSQLStatement";
            this.cboDataSQLStatement.Size = new System.Drawing.Size(346, 21);
            this.cboDataSQLStatement.TabIndex = 9;
            this.cboDataSQLStatement.Text = "STROKEMANAGER";
            // 
            // btnDataCompact
            // 
            this.btnDataCompact.Location = new System.Drawing.Point(702, 503);
            this.btnDataCompact.Name = "btnDataCompact";
            this.btnDataCompact.Size = new System.Drawing.Size(75, 31);
            this.btnDataCompact.TabIndex = 8;
            this.btnDataCompact.Text = "Compact";
            this.btnDataCompact.UseVisualStyleBackColor = true;
            this.btnDataCompact.Click += new System.EventHandler(this.btnDataCompact_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Brown;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(191, 487);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "DETACHED";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(265, 487);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "UNCHANGED";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Blue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(138, 487);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "ADDED";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Green;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(6, 487);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "MODIFIED";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Red;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(73, 487);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "DELETED";
            // 
            // btnDataLoad
            // 
            this.btnDataLoad.Location = new System.Drawing.Point(459, 503);
            this.btnDataLoad.Name = "btnDataLoad";
            this.btnDataLoad.Size = new System.Drawing.Size(75, 31);
            this.btnDataLoad.TabIndex = 2;
            this.btnDataLoad.Text = "Load";
            this.btnDataLoad.UseVisualStyleBackColor = true;
            this.btnDataLoad.Click += new System.EventHandler(this.btnDataLoad_Click);
            // 
            // tabContext
            // 
            this.tabContext.Controls.Add(this.btnContextInvertShowHistory);
            this.tabContext.Controls.Add(this.btnContextLoadProperties);
            this.tabContext.Controls.Add(this.lvProperties);
            this.tabContext.Location = new System.Drawing.Point(4, 22);
            this.tabContext.Name = "tabContext";
            this.tabContext.Size = new System.Drawing.Size(780, 537);
            this.tabContext.TabIndex = 1;
            this.tabContext.Text = "Context";
            this.tabContext.UseVisualStyleBackColor = true;
            // 
            // btnContextInvertShowHistory
            // 
            this.btnContextInvertShowHistory.Location = new System.Drawing.Point(699, 478);
            this.btnContextInvertShowHistory.Name = "btnContextInvertShowHistory";
            this.btnContextInvertShowHistory.Size = new System.Drawing.Size(75, 23);
            this.btnContextInvertShowHistory.TabIndex = 2;
            this.btnContextInvertShowHistory.Text = "Inv Hist";
            this.btnContextInvertShowHistory.UseVisualStyleBackColor = true;
            this.btnContextInvertShowHistory.Click += new System.EventHandler(this.btnContextInvertShowHistory_Click);
            // 
            // btnContextLoadProperties
            // 
            this.btnContextLoadProperties.Location = new System.Drawing.Point(699, 507);
            this.btnContextLoadProperties.Name = "btnContextLoadProperties";
            this.btnContextLoadProperties.Size = new System.Drawing.Size(75, 23);
            this.btnContextLoadProperties.TabIndex = 1;
            this.btnContextLoadProperties.Text = "Load";
            this.btnContextLoadProperties.UseVisualStyleBackColor = true;
            this.btnContextLoadProperties.Click += new System.EventHandler(this.btnContextLoadProperties_Click);
            // 
            // lvProperties
            // 
            this.lvProperties.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colValue,
            this.colType});
            this.lvProperties.Location = new System.Drawing.Point(6, 3);
            this.lvProperties.Name = "lvProperties";
            this.lvProperties.Size = new System.Drawing.Size(687, 527);
            this.lvProperties.TabIndex = 0;
            this.lvProperties.UseCompatibleStateImageBehavior = false;
            this.lvProperties.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 295;
            // 
            // colValue
            // 
            this.colValue.Text = "Value";
            this.colValue.Width = 199;
            // 
            // colType
            // 
            this.colType.Text = "Type";
            this.colType.Width = 188;
            // 
            // timerLevel
            // 
            this.timerLevel.Interval = 200;
            this.timerLevel.Tick += new System.EventHandler(this.timerLevel_Tick);
            // 
            // timerTracking
            // 
            this.timerTracking.Interval = 200;
            this.timerTracking.Tick += new System.EventHandler(this.timerTracking_Tick);
            // 
            // timerDLLState
            // 
            this.timerDLLState.Interval = 200;
            this.timerDLLState.Tick += new System.EventHandler(this.timerDLLState_Tick);
            // 
            // btnSetError
            // 
            this.btnSetError.Location = new System.Drawing.Point(529, 378);
            this.btnSetError.Name = "btnSetError";
            this.btnSetError.Size = new System.Drawing.Size(75, 23);
            this.btnSetError.TabIndex = 8;
            this.btnSetError.Text = "Force Error";
            this.btnSetError.UseVisualStyleBackColor = true;
            this.btnSetError.Click += new System.EventHandler(this.btnSetError_Click);
            // 
            // SystemSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "SystemSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SystemSettings";
            this.Load += new System.EventHandler(this.SystemSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabStrokeManager.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupRadarInit.ResumeLayout(false);
            this.grpCamera.ResumeLayout(false);
            this.grpCamera.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpLevel.ResumeLayout(false);
            this.grpLevel.PerformLayout();
            this.tabData.ResumeLayout(false);
            this.tabData.PerformLayout();
            this.tabContext.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

	}
}
