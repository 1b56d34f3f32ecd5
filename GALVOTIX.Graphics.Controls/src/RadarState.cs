/*
 * A status strip control that polls a StrokeManager every 250 ms through timerLevelling. It turns
 * the radar state, the levelling flags and the tracker state into an icon, a status text and the
 * visibility of two buttons. Init stores the context and stroke manager and starts the timer; each
 * tick calls Workflow, which posts its update to the UI thread with BeginInvoke. Workflow also
 * drives levelling, stopping or starting it on the StrokeManager depending on the tracker state.
 * After a radar error it latches bKeepLevelingStoppedUntilReset until the manager reports level or
 * the RE-LEVEL button clears it. ResizeControls lays out the icon, any visible button and the
 * label from left to right.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.ComponentModel;

using log4net;

using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Controls
{
	public class RadarState : GUIBase
	{
		#region ENUMS
		/// <summary>
		/// Severity carried by RadarInformationEventArgs; Error is 0, Warning 1 and Information 2.
		/// </summary>
		public enum RadarInformationType { Error=0, Warning, Information }
		#endregion ENUMS
		
		#region CONST
		/// <summary>
		/// Five blank slots for the progress animation; their count bounds nLevelingProgress, which
		/// runs from 0 to 5.
		/// </summary>
		private const string strLevelingProgress="     ";
		#endregion CONST
		
		#region VARIABLES
		private StrokeManager	strokeManager = null;
		
		/// <summary>
		/// Latch set on a radar error; while it is set, every pass stops levelling and shows the
		/// RE-LEVEL button. It is cleared when the manager reports level, or by btnRelevel_Click.
		/// </summary>
		private bool			bKeepLevelingStoppedUntilReset = false;
		/// <summary>
		/// Current dot position in the LEVELING animation, advanced once per pass that shows it.
		/// </summary>
		private int				nLevelingProgress = 0;
		
		/// <summary>
		/// Button visibility at the last layout; ResizeControls skips its work while both values
		/// still match.
		/// </summary>
		private bool			bLastVisibleSensorState = false;
		private bool			bLastVisibleRelevel = false;
		
		/// <summary>
		/// Loaded from disk on first use in SetUndefined, then cached and disposed in Dispose.
		/// </summary>
		private Image			imgLogo = null;
		#endregion VARIABLES
		#region CONTROLS
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblStatusText;
		private System.Windows.Forms.PictureBox picIcon;
		private System.Windows.Forms.Timer timerLevelling;
		private GALVOTIX.Graphics.Controls.Button btnReinitSensor;
		private GALVOTIX.Graphics.Controls.Button btnRelevel;
		#endregion CONTROLS
		
		public RadarState()
		{
			InitializeComponent();
			picIcon.Visible=false;
		}
		#region EVENT RELATED
		/// <summary>
		/// Both arguments must be non-null for IsInitialized to pass; until then ticks and Workflow
		/// return at once. Starting the timer here is what begins polling.
		/// </summary>
		public void Init(GALVOTIX.Data.Context context, GALVOTIX.Data.StrokeManager strokeManager)
		{
			this.context=context;
			this.strokeManager=strokeManager;
			StartListener();
		}
		
		/// <summary>
		/// Stops the timer before clearing the references; afterwards IsInitialized is false, so
		/// any tick does nothing.
		/// </summary>
		public void DeInit()
		{
			StopListener();
			strokeManager=null;
			
			context=null;
		}
		
		private bool IsInitialized()
		{
			if ((null!=context) && (null!=strokeManager))
				return true;
			else
				return false;
		}

		private void Workflow()
		{
			MethodInvoker				methInvoker= null;
			
			if (false==IsInitialized())
				return;
			
			try
			{
				if (null==methInvoker) 
				{ 
					// The delegate body runs on the UI thread, where it may touch the child
					// controls.
					methInvoker= new MethodInvoker(delegate
					                               {
						bool bShowRadarIcon=false;
				                   
						bool bError=false;
						bool bRadarIconVisibilityByEvent = false;
						
						bool bStartLeveling = false;
						
						bool bForceRelevel = false;
						
						System.Text.StringBuilder strStatus = new System.Text.StringBuilder();
                   
						// A radar error latches bKeepLevelingStoppedUntilReset, and the latch
						// outlives this pass.
						if (GALVOTIX.SyvaTro.Sensor.Interface.SensorState.Error==strokeManager.GetLastRadarState)
						{
							bError=true;
							bShowRadarIcon=true;
							strStatus.Append(strokeManager.GetLastRadarError);
							
							bKeepLevelingStoppedUntilReset=true;
						}
						
						// Being level wins over the error latch set just above and clears it in
						// the same pass.
						if (true==strokeManager.IsLevel)
						{
							bForceRelevel=true;
							
							bKeepLevelingStoppedUntilReset=false;
						}
						else
						{
							// Not level: the icon is forced visible and is later replaced by the
							// alert sign. Levelling is only requested when it is not already
							// running.
							bShowRadarIcon=true;
							bRadarIconVisibilityByEvent=true;
							
							if (false==strokeManager.IsLevelling)
							{
								bStartLeveling=true;
							}
						}
						
						// With debug logging on, the raw IsLevel and IsLevelling flags replace the
						// human levelling text, so the progress animation does not advance.
						if (true==log.IsDebugEnabled)
						{
							if (0<strStatus.Length)
								strStatus.Append("\n");
							
							strStatus.Append("LEVEL: ("+strokeManager.IsLevel+", "+strokeManager.IsLevelling+")]");
						}
						else
						{
							if (false==strokeManager.IsLevel)
							{
								if (0<strStatus.Length) strStatus.Append("\n");
								
								if (true==bKeepLevelingStoppedUntilReset)
								{
									strStatus.Append("RE-LEVELING RADAR");
								}
								else
									if (true==strokeManager.IsLevelling)
								{
									// Example with five slots: n=2 inserts a dot at index 2, and
									// trimming to five characters gives two spaces, a dot and two
									// spaces. n=5 puts the dot past the trimmed width, giving a
									// blank frame before the reset to 0.
									if (nLevelingProgress>strLevelingProgress.Length) 
										nLevelingProgress=0;
									
									strStatus.Append("LEVELING." +strLevelingProgress.Insert(nLevelingProgress, ".").Substring(0, strLevelingProgress.Length) );
									nLevelingProgress++;
								}
								else
								{
									strStatus.Append("NOT LEVELED");
								}
							}
						}
						
						// When latched or already level, levelling is stopped unconditionally.
						if ((true==bKeepLevelingStoppedUntilReset) || (true==bForceRelevel))
						{
							StopLevelling(false);
							if (true==bKeepLevelingStoppedUntilReset) 
							{
								bRadarIconVisibilityByEvent=true;
								bShowRadarIcon=true;
							}
						}
						else
						{
							// Otherwise levelling is stopped only in the busy tracker states. If
							// it was not stopped and the radar is neither level nor levelling,
							// StartLevelling may start it, but only in idle tracker states.
							// TrackingError is in neither list, so nothing changes for it.
							if (false==StopLevelling(true))
							{
								if (true==bStartLeveling)
								{
									StartLevelling();
								}
							}
						}

						if (0<strStatus.Length)
							strStatus.Append("\n");
						
						// Aborted and unlisted states convert to an empty string, leaving the
						// separator newline at the end of the text.
						strStatus.Append(ConvertTrackerStateToHumanMessage(strokeManager.LastTrackerState) );
						
						if (true==log.IsDebugEnabled)
						{
							strStatus.Append(" ["+strokeManager.GetLastRadarState.ToString()+"]");
						}
						
						// Each listed tracker state picks an icon and makes it visible, and Ready
						// hides it; unlisted states keep the current image. TrackingError also
						// counts as an error for the reinitialise step below.
						switch (strokeManager.LastTrackerState)
						{
							case TrackerState.BallDetected:
								SetBall();
								bShowRadarIcon=true;
								break;

							case TrackerState.ClubDetected:
								SetClub();
								bShowRadarIcon=true;
								break;
							
							case TrackerState.Processing:
								SetProcessing();
								bShowRadarIcon=true;
								break;
							
							case TrackerState.Undefined:
								SetUndefined();
								bShowRadarIcon=true;
								break;
							
							case TrackerState.Aborted:
								SetAborted();
								bShowRadarIcon=true;
								break;
							
							case TrackerState.SaveData:
								SetSaveData();
								bShowRadarIcon=true;
								break;

							case TrackerState.TrackingError:
								SetAlertSign();
								bShowRadarIcon=true;
								bError=true;
								break;

							// let the outside world control the visibility of ready status
							case TrackerState.Ready:
								bShowRadarIcon=false;
								break;
						}

						if (true==bKeepLevelingStoppedUntilReset)
						{
							strStatus.Append("\nLEVELING TIMED-OUT: CLICK BUTTON TO RE-LEVEL RADAR!");
							btnRelevel.Visible=true;
							btnRelevel.Enabled=true;
							btnRelevel.BringToFront();
						}
						else
						{
							btnRelevel.Visible=false;
							btnRelevel.Enabled=false;
						}
						
						// NOTE: the valuse of btnReinitSensor.Visible and btnReinitSensor.Enabled will decide wheather the controls serve their purposes
						if (true==bError)
						{
							strStatus.Append("\nAN ERROR OCCURED: RE-INITIALIZING RADAR! STROKES MAY BE LOST!");
							// NOTE: don't show indicator that we are reinitializing
							strokeManager.ReinitializeRadar();
						}
						else
						{
							btnReinitSensor.Visible=false;
							btnReinitSensor.Enabled=false;
						}
						
						if (true==bKeepLevelingStoppedUntilReset)
						{
							strStatus.Append("\nLEVELING TIMED-OUT: CLICK BUTTON TO RE-LEVEL RADAR!");
							btnRelevel.Visible=true;
							btnRelevel.Enabled=true;
							btnRelevel.BringToFront();
						}
						else
						{
							btnRelevel.Visible=false;
							btnRelevel.Enabled=false;
						}
						
						// Relayout only happens if a button's visibility changed since the last
						// layout.
						ResizeControls();
						
						// When not level or on error, the alert sign overrides whatever image the
						// tracker switch chose.
						if ((true==bRadarIconVisibilityByEvent) || (true==bError))
						{
							bShowRadarIcon=true;
							SetAlertSign();
						}

						if (bShowRadarIcon != picIcon.Visible)
						{
							picIcon.Visible = bShowRadarIcon;
						}
            
						picIcon.Refresh();
						lblStatusText.Text = strStatus.ToString();
					});
				}
				
				// Asynchronous: Workflow returns before the update runs, so exceptions thrown
				// inside the delegate are not caught by this try.
				this.BeginInvoke(methInvoker);
			}
			catch (Exception e)
			{
				ErrorManager.LogWarn(log, @"Workflow", e);
			}
		}

		/// <summary>
		/// Maps tracker states to upper-case status text; Aborted and any unlisted state map to an
		/// empty string, and Undefined maps to question marks.
		/// </summary>
		private static string ConvertTrackerStateToHumanMessage(TrackerState trackerState)
		{
			switch (trackerState)
			{
				case TrackerState.BallDetected:
					return "BALL DETECTED";
				
				case TrackerState.ClubDetected:
					return "CLUB DETECTED";
				
				case TrackerState.TrackingError:
					return "ERROR TRACKING";
				
				case TrackerState.Ready:
					return "READY";
									
				case TrackerState.Processing:
					return "PROCESSING";
									
				case TrackerState.SaveData:
					return "SAVING DATA";
									
				case TrackerState.Aborted:
					return "";
				
				case TrackerState.Completed:
					return "COMPLETED";
									
				case TrackerState.Confirmed:
					return "CONFIRMED";
									
				case TrackerState.TrackLost:
					return "TRACK LOST";
									
				case TrackerState.Undefined:
					return "???";
			}
			return "";
		}
		
		/// <summary>
		/// Asks the manager to level only when the tracker is Ready, Aborted, Completed, TrackLost
		/// or Undefined. This method therefore does not start levelling in the ball, club,
		/// processing, save or confirmed states.
		/// </summary>
		private void StartLevelling()
		{
			// NOTE: restart levelling if radar is ready, aborted, completed, track lost or undefined
			if (
			    (TrackerState.Ready==strokeManager.LastTrackerState)
			    || (TrackerState.Aborted==strokeManager.LastTrackerState)
			    || (TrackerState.Completed==strokeManager.LastTrackerState)
			    || (TrackerState.TrackLost==strokeManager.LastTrackerState)
			    || (TrackerState.Undefined==strokeManager.LastTrackerState)
			   )
			{
				strokeManager.StartLevelling();
			}
		}
		
		/// <summary>
		/// With false, it stops levelling and returns true whatever the state. With true, it stops
		/// only in the busy states and returns whether it stopped. Workflow uses a false result to
		/// decide whether it may start levelling instead.
		/// </summary>
		private bool StopLevelling(bool bOnlyIfInStateToStop)
		{
			if (false==bOnlyIfInStateToStop)
			{
				strokeManager.StopLevelling();
				return true;
			}
			
			// NOTE: stop only if we are balldetected or club detected or processing or saving data or confirmed
			if (
			    (TrackerState.BallDetected==strokeManager.LastTrackerState)
			    || (TrackerState.ClubDetected==strokeManager.LastTrackerState)
			    || (TrackerState.Processing==strokeManager.LastTrackerState)
			    || (TrackerState.SaveData==strokeManager.LastTrackerState)
			    || (TrackerState.Confirmed==strokeManager.LastTrackerState)
			   )
			{
				strokeManager.StopLevelling();
				return true;
			}
			
			return false;
		}
		
		private void SetAlertSign()
		{
			picIcon.Image=System.Drawing.SystemIcons.Exclamation.ToBitmap();
		}
		/// <summary>
		/// Shows the exclamation icon first so that something is displayed. A failed load leaves
		/// imgLogo null and shows the resource image, so the file is tried again on each later
		/// Undefined pass.
		/// </summary>
		private void SetUndefined()
		{
			picIcon.Image=System.Drawing.SystemIcons.Exclamation.ToBitmap();
			
			// NOTE: if it fits then we use a nice logo image from the working folder
			try
			{
				if (null==imgLogo)
					imgLogo=Image.FromFile(Context.Instance.WorkingFolder + "\\Reports\\SyvaTroLogo_transparent.png");
				picIcon.Image=imgLogo;
			}
			catch
			{
				picIcon.Image=GraphicsResources.ErrorStateStop;
			}
		}

		private void SetClub()
		{
			picIcon.Image=GraphicsResources.TrackerStateClub;
		}
		private void SetBall()
		{
			picIcon.Image=GraphicsResources.TrackerStateBall;
		}
		private void SetProcessing()
		{
			picIcon.Image=GraphicsResources.TrackerStateProcessing;
		}
		private void SetAborted()
		{
			picIcon.Image=SystemIcons.Information.ToBitmap();
		}
		private void SetSaveData()
		{
			picIcon.Image=SystemIcons.Hand.ToBitmap();
		}
		
		#endregion EVENT RELATED
		
		#region LISTENER
		/// <summary>
		/// Timer ticks run on the UI thread every 250 ms, as set in InitializeComponent.
		/// </summary>
		public void StartListener()
		{
			timerLevelling.Start();
		}
		
		public void StopListener()
		{
			if (null!=timerLevelling)
			{
				timerLevelling.Stop();
			}
		}
		
		private void timerLevelling_Tick(object sender, EventArgs e)
		{
			if (false==IsInitialized())
				return;
	
			Workflow();
		}
		#endregion LISTENER
		#region HANDLER
		
		private void ResizeControls()
		{
			ResizeControls(false);
		}
		
		/// <summary>
		/// Example at 1259x161 with only RE-LEVEL visible: the icon sits at 0,0 at 161x161, and the
		/// button at x=161, y=161-54=107. The label then starts at x=286 with width 973. A visible
		/// RE-INIT button hides RE-LEVEL, so at most one button is laid out.
		/// </summary>
		private void ResizeControls(bool bForce)
		{
			if ((bLastVisibleSensorState==btnReinitSensor.Visible) && (bLastVisibleRelevel==btnRelevel.Visible) && (false==bForce)) return;
			 
			picIcon.SetBounds(0,0,Height, Height);
			int nLeft=picIcon.Right;
			
			if (true==btnReinitSensor.Visible)
			{
				btnReinitSensor.SetBounds(	picIcon.Right, picIcon.Bottom-btnReinitSensor.Height,  
				                         	btnReinitSensor.Width, btnReinitSensor.Height );
				nLeft=btnReinitSensor.Right;
				
				btnRelevel.Visible=false;
				btnRelevel.Enabled=false;

			}
			
			if (true==btnRelevel.Visible)
			{
				btnRelevel.SetBounds(	nLeft, picIcon.Bottom-btnRelevel.Height,  
				                     	btnRelevel.Width, btnRelevel.Height );
				nLeft=btnRelevel.Right;
			}
			
			lblStatusText.SetBounds(nLeft, 0, Width-nLeft, Height);
			
			bLastVisibleSensorState=btnReinitSensor.Visible;
			bLastVisibleRelevel=btnRelevel.Visible;
		}
		
		/// <summary>
		/// Forces the layout because the size changed, even if button visibility did not.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			ResizeControls(true);
      base.OnResize(e);
		}

		/// <summary>
		/// Runs synchronously on the UI thread, so the Refresh calls repaint the label between the
		/// blocking steps. Polling is paused around the reinitialisation and resumed after it.
		/// </summary>
		private void ReconnectRadar()
		{
			StopListener();
			btnReinitSensor.Enabled=false;
			
			lblStatusText.Text="RE-INITIALIZING RADAR CONNECTION.\n STROKES MAY BE LOST!";
			lblStatusText.Refresh();
			
			strokeManager.ReinitializeRadar();
			lblStatusText.Text = lblStatusText.Text +  "..";
			lblStatusText.Refresh();
			
			StartListener();
			lblStatusText.Text = lblStatusText.Text +  "..";
			lblStatusText.Refresh();
		}
		
		#endregion HANDLER
		#region BUTTON_HANDLER
		private void picIcon_DoubleClick(object sender, EventArgs e)
		{}
		private void RadarState_DoubleClick(object sender, EventArgs e)
		{}
		
		private void lblStatusText_DoubleClick(object sender, EventArgs e)
		{
		}
		
		private void btnReinitSensor_Click(object sender, EventArgs e)
		{
			ReconnectRadar();
		}

		/// <summary>
		/// Clears the latch and restarts the timer. The next pass then no longer forces levelling
		/// to stop and may start it again.
		/// </summary>
		private void btnRelevel_Click(object sender, EventArgs e)
		{
			StopListener();
			btnRelevel.Enabled=false;
			bKeepLevelingStoppedUntilReset=false;
			StartListener();
		}
		#endregion BUTTON_HANDLER
		#region GENERATED
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// DeInit runs only when disposing with a component container, and it stops the timer
			// before components disposes it.
			if( disposing )
				if(components != null)
				{
					DeInit();
					
					components.Dispose();
					
					// imgLogo was loaded from file here, so this control disposes it; the resource
					// and system icon bitmaps are not disposed by this code.
					if (null!=imgLogo)
					{
						imgLogo.Dispose();
						imgLogo=null;
					}
				}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblStatusText = new System.Windows.Forms.Label();
			this.timerLevelling = new System.Windows.Forms.Timer(this.components);
			this.btnReinitSensor = new GALVOTIX.Graphics.Controls.Button();
			this.btnRelevel = new GALVOTIX.Graphics.Controls.Button();
			this.picIcon = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// lblStatusText
			// 
			this.lblStatusText.BackColor = System.Drawing.Color.Transparent;
			this.lblStatusText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatusText.ForeColor = System.Drawing.Color.White;
			this.lblStatusText.Location = new System.Drawing.Point(228, 6);
			this.lblStatusText.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
			this.lblStatusText.Name = "lblStatusText";
			this.lblStatusText.Size = new System.Drawing.Size(1025, 144);
			this.lblStatusText.TabIndex = 0;
			this.lblStatusText.Text = "STATUS";
			this.lblStatusText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblStatusText.DoubleClick += new System.EventHandler(this.lblStatusText_DoubleClick);
			// 
			// timerLevelling
			// 
			this.timerLevelling.Interval = 250;
			this.timerLevelling.Tick += new System.EventHandler(this.timerLevelling_Tick);
			// 
			// btnReinitSensor
			// 
			this.btnReinitSensor.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnReinitSensor.AutoResize = false;
			this.btnReinitSensor.AutoUpdate = true;
			this.btnReinitSensor.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnReinitSensor.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.btnReinitSensor.BText = "RE-INIT";
			this.btnReinitSensor.Enabled = false;
			this.btnReinitSensor.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnReinitSensor.Hidden = false;
			this.btnReinitSensor.Highlight = false;
			this.btnReinitSensor.Location = new System.Drawing.Point(26, 96);
			this.btnReinitSensor.MouseShow = true;
			this.btnReinitSensor.Name = "btnReinitSensor";
			this.btnReinitSensor.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnReinitSensor.ObjectGroup = null;
			this.btnReinitSensor.ObjectIsArrangeable = false;
			this.btnReinitSensor.ObjectIsHidden = false;
			this.btnReinitSensor.ObjectIsScalable = false;
			this.btnReinitSensor.ObjectOrder = 0;
			this.btnReinitSensor.Size = new System.Drawing.Size(125, 54);
			this.btnReinitSensor.TabIndex = 2;
			this.btnReinitSensor.Visible = false;
			this.btnReinitSensor.Click += new System.EventHandler(this.btnReinitSensor_Click);
			// 
			// btnRelevel
			// 
			this.btnRelevel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnRelevel.AutoResize = false;
			this.btnRelevel.AutoUpdate = true;
			this.btnRelevel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnRelevel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.btnRelevel.BText = "RE-LEVEL";
			this.btnRelevel.Enabled = false;
			this.btnRelevel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnRelevel.Hidden = false;
			this.btnRelevel.Highlight = false;
			this.btnRelevel.Location = new System.Drawing.Point(26, 39);
			this.btnRelevel.MouseShow = true;
			this.btnRelevel.Name = "btnRelevel";
			this.btnRelevel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnRelevel.ObjectGroup = null;
			this.btnRelevel.ObjectIsArrangeable = false;
			this.btnRelevel.ObjectIsHidden = false;
			this.btnRelevel.ObjectIsScalable = false;
			this.btnRelevel.ObjectOrder = 0;
			this.btnRelevel.Size = new System.Drawing.Size(125, 54);
			this.btnRelevel.TabIndex = 3;
			this.btnRelevel.Visible = false;
			this.btnRelevel.Click += new System.EventHandler(this.btnRelevel_Click);
			// 
			// picIcon
			// 
			this.picIcon.BackColor = System.Drawing.Color.Transparent;
			this.picIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.picIcon.Location = new System.Drawing.Point(26, 6);
			this.picIcon.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(189, 144);
			this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picIcon.TabIndex = 1;
			this.picIcon.TabStop = false;
			this.picIcon.DoubleClick += new System.EventHandler(this.picIcon_DoubleClick);
			// 
			// RadarState
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BorderInteriorColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.btnRelevel);
			this.Controls.Add(this.btnReinitSensor);
			this.Controls.Add(this.picIcon);
			this.Controls.Add(this.lblStatusText);
			this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.Name = "RadarState";
			this.Size = new System.Drawing.Size(1259, 161);
			this.DoubleClick += new System.EventHandler(this.RadarState_DoubleClick);
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion Component Designer generated code
		#endregion GENERATED

	}
}
