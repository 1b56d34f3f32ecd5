/*
 * Lets the user pick a measurement mode from up to three radio buttons, each paired with a label.
 * The constructor fills measureModes from the context's application mode, names the first two
 * options, and leaves every button disabled and unchecked. On load, the radar state from
 * strokeManager decides which buttons are enabled and which one is checked by default, and OK is
 * enabled only if some button is. OK writes the checked button's mode into the context, Cancel
 * does not, and both record a navigation result and close the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;

using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Windows
{
	/// <summary>
	/// Form for selecting the radar measurement mode.
	/// </summary>
	public class HardwareModeSelector : BaseForm
	{
		/// <summary>
		/// Stops SetDefaultCheck from overriding the user's choice once a default has been set; it
		/// is cleared again when the radar is missing.
		/// </summary>
		bool								bDefaultWasChecked;

		private System.ComponentModel.IContainer components;

		private GALVOTIX.Graphics.Controls.Label label1;

		private GALVOTIX.Graphics.Controls.Label lbl1;
		private GALVOTIX.Graphics.Controls.RadioButton rb1;

		private GALVOTIX.Graphics.Controls.Label lbl3;
		private GALVOTIX.Graphics.Controls.RadioButton rb3;

		private GALVOTIX.Graphics.Controls.Label lbl2;
		private GALVOTIX.Graphics.Controls.RadioButton rb2;

		private GALVOTIX.Graphics.Controls.Button btnOK;
		private GALVOTIX.Graphics.Controls.Button btnExit;
		
		private GALVOTIX.Graphics.Controls.Label label5;

		/// <summary>
		/// Entry i of measureModes belongs to entry i of lstRadioButtons, so both lists must stay
		/// in the same order.
		/// </summary>
		List<MeasurementMode> measureModes = new List<MeasurementMode>();
		List<RadioButton> lstRadioButtons = new List<RadioButton>();


		public HardwareModeSelector() : base()
		{
			InitializeComponent();

			// This order sets that pairing: rb1 goes with measureModes[0], rb2 with [1], rb3 with
			// [2].
			lstRadioButtons.Add( rb1 );
			lstRadioButtons.Add( rb2 );
			lstRadioButtons.Add( rb3 );

			SetInternalMode();

			SetEnabled( false);
			SetUnchecked();
		}

		private void SetInternalMode()
		{
			measureModes.Clear();
			// The context may not be set yet during construction, so it falls back to the shared
			// instance.
			if( context == null )
				context = Context.Instance;

			switch( context.InternalApplicationMode )
			{
				case InternalApplicationMode.Freestyle:

					measureModes.Add( MeasurementMode.Hotshot );
					measureModes.Add( MeasurementMode.Explorer );

					this.lbl1.TextValue= (GALVOTIXTypes.ConvertMeasurementModeToEasyString( MeasurementMode.Hotshot ));
					this.lbl2.TextValue = (GALVOTIXTypes.ConvertMeasurementModeToEasyString( MeasurementMode.Explorer ));

					// Only two modes exist here, so the third row is hidden and disabled.
					this.lbl3.Visible = false;
					this.rb3.Enabled = false;
					this.rb3.Visible = false;

					break;
					
				case InternalApplicationMode.Golf:
					measureModes.Add( MeasurementMode.Classic );
					measureModes.Add( MeasurementMode.Players );
					
					this.lbl1.TextValue= (GALVOTIXTypes.ConvertMeasurementModeToEasyString( MeasurementMode.Classic ));
					this.lbl2.TextValue = (GALVOTIXTypes.ConvertMeasurementModeToEasyString( MeasurementMode.Players ));		
					
					this.lbl3.Visible = false;
					this.rb3.Enabled = false;
					this.rb3.Visible = false;

					break;
				
				case InternalApplicationMode.Football:
					// A value not matched by any case leaves measureModes empty and the labels
					// unchanged.
					throw new NotImplementedException( "Football mode not implemented." );
			}
		}


		/// <summary>
		/// Sets all radiobuttons unchecked.
		/// </summary>
		private void SetUnchecked()
		{
			rb3.Checked = false;
			rb2.Checked = false;
			rb1.Checked = false;
		}

		/// <summary>
		/// Sets the enabled state of all radiobuttons.
		/// </summary>
		private void SetEnabled( bool bEnbled)
		{
			rb3.Enabled = bEnbled;
			rb2.Enabled = bEnbled;
			rb1.Enabled = bEnbled;
		}

		/// <summary>
		/// Sets the radiobutton's checked and enabled property from the supported and allowed measurement modes.
		/// </summary>
		private void SetRadioButtonsFromHardwareMode()
		{
			// Resetting the flag here lets the next call with the radar present choose a default
			// again.
			if( !strokeManager.RadarOK )
			{
				bDefaultWasChecked = false;
				SetUnchecked();
				SetEnabled(false);
		
				MsgBox.ShowMessage( "Radar is not connected. Please connect the radar!", this );
			}
			else
			{
				for( int i = 0; i < lstRadioButtons.Count; i++ )
				{
					RadioButton rb = lstRadioButtons[ i ];

					// For example, with two modes rb1 and rb2 are enabled per the support and
					// permission checks, and rb3 (i = 2) is disabled and hidden.
					if( i < measureModes.Count ) 
						rb.Enabled = SupportsAndAllowsMeasurementMode( measureModes[ i ] );
					else
					{
						rb.Enabled = false;
						rb.Visible = false;
					}
				}

				SetDefaultCheck();
			}

			// Runs in both branches, so when the radar is absent every button is disabled and OK
			// is disabled too.
			btnOK.Enabled = HasAnyEnbled();
		}

		private bool SupportsAndAllowsMeasurementMode( MeasurementMode measurementMode )
		{
			// The non-short-circuit & calls both checks even when the first returns false.
			return strokeManager.SupportsMeasurementMode( measurementMode ) & Context.Instance.IsMeasurementModeAllowed( measurementMode );
		}

		private bool HasAnyEnbled()
		{
			bool bHasAnyEnbled = false;

			foreach( RadioButton rb in lstRadioButtons )
				bHasAnyEnbled |= rb.Enabled;

			return bHasAnyEnbled;
		}

		/// <summary>
		/// Sets the first found enabled button as default checked.
		/// </summary>
		private void SetDefaultCheck()
		{
			// Checks the first enabled button in list order; if none is enabled, nothing is
			// checked but the flag is still set.
			if( !bDefaultWasChecked )
			{
				foreach( RadioButton rb in lstRadioButtons )
				{
					if( rb.Enabled )
					{
						rb.Checked = true;
						break;
					}
				}
			
				bDefaultWasChecked = true;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			SetContextHardwareModeFromRadioButtons();
			FormResult.NavigationType = FormManager.FormNavigation.OK;
			CloseApp();
		}

		/// <summary>
		/// Sets the context hardware mode from the checked radio buttons.
		/// </summary>
		private void SetContextHardwareModeFromRadioButtons()
		{
			// Stores the mode of the first checked button by its index; if no button is checked,
			// context.MeasurementMode keeps its old value.
			for( int i = 0; i < lstRadioButtons.Count; i++ )
			{
				if( i > measureModes.Count )
				{
					// Falls back to Classic and logs when a button index is past the end of
					// measureModes.
					context.MeasurementMode = MeasurementMode.Classic;
					ErrorManager.LogError( log, "SetContextHardwareModeFromRadioButtons", "MeasurementMode not available for radio button!" );
					break;
				}

				RadioButton rb = lstRadioButtons[ i ];

				if( rb.Checked )
				{
					context.MeasurementMode = measureModes[ i ];
					break;
				}
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			SetAlphaBackground();
			// Runs after the constructor has disabled everything, so the radar state is read when
			// the form is shown.
			SetRadioButtonsFromHardwareMode();
		}


		private void btnExit_Click(object sender, EventArgs e)
		{
			FormResult.NavigationType = FormManager.FormNavigation.CANCEL;
			CloseApp();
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


		/// <summary>
		/// label1 acts as the panel holding every other control, and the rows at y 177, 275 and 373
		/// each pair a radio button with its label.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new GALVOTIX.Graphics.Controls.Label();
			this.label5 = new GALVOTIX.Graphics.Controls.Label();
			this.btnExit = new GALVOTIX.Graphics.Controls.Button();
			this.btnOK = new GALVOTIX.Graphics.Controls.Button();
			this.lbl3 = new GALVOTIX.Graphics.Controls.Label();
			this.rb3 = new GALVOTIX.Graphics.Controls.RadioButton();
			this.lbl2 = new GALVOTIX.Graphics.Controls.Label();
			this.rb2 = new GALVOTIX.Graphics.Controls.RadioButton();
			this.lbl1 = new GALVOTIX.Graphics.Controls.Label();
			this.rb1 = new GALVOTIX.Graphics.Controls.RadioButton();
			this.label1.SuspendLayout();
			this.SuspendLayout();

			// label1
			this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.AutoResize = false;
			this.label1.AutoUpdate = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
			this.label1.Controls.Add(this.label5);
			this.label1.Controls.Add(this.btnExit);
			this.label1.Controls.Add(this.btnOK);
			this.label1.Controls.Add(this.lbl3);
			this.label1.Controls.Add(this.rb3);
			this.label1.Controls.Add(this.lbl2);
			this.label1.Controls.Add(this.rb2);
			this.label1.Controls.Add(this.lbl1);
			this.label1.Controls.Add(this.rb1);
			this.label1.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
			this.label1.Hidden = false;
			this.label1.InternalBackgroundGradientAngle = 90f;
			this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(150, 0, 128, 128);
			this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(150, 128, 128, 0);
			this.label1.Location = new System.Drawing.Point(164, 64);
			this.label1.MouseShow = true;
			this.label1.Name = "label1";
			this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.ObjectGroup = "objAlignGrp1";
			this.label1.ObjectIsArrangeable = true;
			this.label1.ObjectIsHidden = false;
			this.label1.ObjectIsScalable = false;
			this.label1.ObjectOrder = 0;
			this.label1.ShadowColor = System.Drawing.Color.Black;
			this.label1.Size = new System.Drawing.Size(697, 577);
			this.label1.TabIndex = 0;
			this.label1.TextColor = System.Drawing.Color.White;
			this.label1.TextValue = "";
			this.label1.UseInternalBackgroundGradient = true;
			this.label1.UseShadowedText = false;

			// label5
			this.label5.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label5.AutoResize = false;
			this.label5.AutoUpdate = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.BorderInteriorColor = System.Drawing.Color.Transparent;
			this.label5.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
			this.label5.Font = new System.Drawing.Font("Arial", 48f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Hidden = false;
			this.label5.InternalBackgroundGradientAngle = 90f;
			this.label5.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(150, 255, 255, 255);
			this.label5.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label5.Location = new System.Drawing.Point(4, 6);
			this.label5.MouseShow = true;
			this.label5.Name = "label5";
			this.label5.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.label5.ObjectGroup = "";
			this.label5.ObjectIsArrangeable = false;
			this.label5.ObjectIsHidden = false;
			this.label5.ObjectIsScalable = false;
			this.label5.ObjectOrder = 0;
			this.label5.ShadowColor = System.Drawing.Color.White;
			this.label5.Size = new System.Drawing.Size(688, 76);
			this.label5.TabIndex = 8;
			this.label5.TextColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.label5.TextValue = "MODE SELECTION";
			this.label5.UseInternalBackgroundGradient = true;
			this.label5.UseShadowedText = true;

			
			// btnExit
			this.btnExit.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnExit.AutoResize = false;
			this.btnExit.AutoUpdate = true;
			this.btnExit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnExit.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
			this.btnExit.BText = "CANCEL";
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnExit.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
			this.btnExit.Hidden = false;
			this.btnExit.Highlight = false;
			this.btnExit.InternalBackgroundGradientAngle = 90f;
			this.btnExit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnExit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.btnExit.Location = new System.Drawing.Point(382, 522);
			this.btnExit.MouseShow = true;
			this.btnExit.Name = "btnExit";
			this.btnExit.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnExit.ObjectGroup = null;
			this.btnExit.ObjectIsArrangeable = false;
			this.btnExit.ObjectIsHidden = false;
			this.btnExit.ObjectIsScalable = false;
			this.btnExit.ObjectOrder = 0;
			this.btnExit.Size = new System.Drawing.Size(150, 45);
			this.btnExit.TabIndex = 7;
			this.btnExit.UseInternalBackgroundGradient = false;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			
			// btnOK
			this.btnOK.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnOK.AutoResize = false;
			this.btnOK.AutoUpdate = true;
			this.btnOK.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnOK.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
			this.btnOK.BText = "OK";
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnOK.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
			this.btnOK.Hidden = false;
			this.btnOK.Highlight = false;
			this.btnOK.InternalBackgroundGradientAngle = 90f;
			this.btnOK.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnOK.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.btnOK.Location = new System.Drawing.Point(538, 522);
			this.btnOK.MouseShow = true;
			this.btnOK.Name = "btnOK";
			this.btnOK.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnOK.ObjectGroup = null;
			this.btnOK.ObjectIsArrangeable = false;
			this.btnOK.ObjectIsHidden = false;
			this.btnOK.ObjectIsScalable = false;
			this.btnOK.ObjectOrder = 0;
			this.btnOK.Size = new System.Drawing.Size(150, 45);
			this.btnOK.TabIndex = 6;
			this.btnOK.UseInternalBackgroundGradient = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			
			// lbl3
			this.lbl3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl3.AutoResize = false;
			this.lbl3.AutoUpdate = true;
			this.lbl3.BackColor = System.Drawing.Color.Transparent;
			this.lbl3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.lbl3.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.lbl3.Font = new System.Drawing.Font("Arial", 48f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl3.Hidden = false;
			this.lbl3.InternalBackgroundGradientAngle = 90f;
			this.lbl3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.lbl3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.lbl3.Location = new System.Drawing.Point(211, 373);
			this.lbl3.MouseShow = true;
			this.lbl3.Name = "lbl3";
			this.lbl3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl3.ObjectGroup = null;
			this.lbl3.ObjectIsArrangeable = false;
			this.lbl3.ObjectIsHidden = false;
			this.lbl3.ObjectIsScalable = false;
			this.lbl3.ObjectOrder = 0;
			this.lbl3.ShadowColor = System.Drawing.Color.Black;
			this.lbl3.Size = new System.Drawing.Size(520, 75);
			this.lbl3.TabIndex = 5;
			this.lbl3.TextColor = System.Drawing.Color.White;
			this.lbl3.TextValue = "OPTION 3";
			this.lbl3.UseInternalBackgroundGradient = false;
			this.lbl3.UseShadowedText = true;

			// rb3
			this.rb3.AutoResize = false;
			this.rb3.AutoUpdate = true;
			this.rb3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.rb3.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
			this.rb3.Checked = false;
			this.rb3.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
			this.rb3.Hidden = false;
			this.rb3.InternalBackgroundGradientAngle = 90f;
			this.rb3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.rb3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.rb3.Location = new System.Drawing.Point(121, 373);
			this.rb3.MouseShow = true;
			this.rb3.Name = "rb3";
			this.rb3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rb3.ObjectGroup = null;
			this.rb3.ObjectIsArrangeable = false;
			this.rb3.ObjectIsHidden = false;
			this.rb3.ObjectIsScalable = false;
			this.rb3.ObjectOrder = 0;
			this.rb3.Size = new System.Drawing.Size(78, 75);
			this.rb3.TabIndex = 4;
			this.rb3.UseInternalBackgroundGradient = false;

			// lbl2
			this.lbl2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl2.AutoResize = false;
			this.lbl2.AutoUpdate = true;
			this.lbl2.BackColor = System.Drawing.Color.Transparent;
			this.lbl2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.lbl2.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.lbl2.Font = new System.Drawing.Font("Arial", 48f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl2.Hidden = false;
			this.lbl2.InternalBackgroundGradientAngle = 90f;
			this.lbl2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.lbl2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.lbl2.Location = new System.Drawing.Point(211, 275);
			this.lbl2.MouseShow = true;
			this.lbl2.Name = "lbl2";
			this.lbl2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl2.ObjectGroup = null;
			this.lbl2.ObjectIsArrangeable = false;
			this.lbl2.ObjectIsHidden = false;
			this.lbl2.ObjectIsScalable = false;
			this.lbl2.ObjectOrder = 0;
			this.lbl2.ShadowColor = System.Drawing.Color.Black;
			this.lbl2.Size = new System.Drawing.Size(520, 75);
			this.lbl2.TabIndex = 3;
			this.lbl2.TextColor = System.Drawing.Color.White;
			this.lbl2.TextValue = "OPTION 2";
			this.lbl2.UseInternalBackgroundGradient = false;
			this.lbl2.UseShadowedText = true;

			// rb2
			this.rb2.AutoResize = false;
			this.rb2.AutoUpdate = true;
			this.rb2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.rb2.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
			this.rb2.Checked = false;
			this.rb2.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
			this.rb2.Hidden = false;
			this.rb2.InternalBackgroundGradientAngle = 90f;
			this.rb2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.rb2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.rb2.Location = new System.Drawing.Point(121, 275);
			this.rb2.MouseShow = true;
			this.rb2.Name = "rb2";
			this.rb2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rb2.ObjectGroup = null;
			this.rb2.ObjectIsArrangeable = false;
			this.rb2.ObjectIsHidden = false;
			this.rb2.ObjectIsScalable = false;
			this.rb2.ObjectOrder = 0;
			this.rb2.Size = new System.Drawing.Size(78, 75);
			this.rb2.TabIndex = 2;
			this.rb2.UseInternalBackgroundGradient = false;
			
			// lbl1
			this.lbl1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl1.AutoResize = false;
			this.lbl1.AutoUpdate = true;
			this.lbl1.BackColor = System.Drawing.Color.Transparent;
			this.lbl1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.lbl1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.lbl1.Font = new System.Drawing.Font("Arial", 48f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl1.Hidden = false;
			this.lbl1.InternalBackgroundGradientAngle = 90f;
			this.lbl1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.lbl1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.lbl1.Location = new System.Drawing.Point(211, 177);
			this.lbl1.MouseShow = true;
			this.lbl1.Name = "lbl1";
			this.lbl1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl1.ObjectGroup = null;
			this.lbl1.ObjectIsArrangeable = false;
			this.lbl1.ObjectIsHidden = false;
			this.lbl1.ObjectIsScalable = false;
			this.lbl1.ObjectOrder = 0;
			this.lbl1.ShadowColor = System.Drawing.Color.Black;
			this.lbl1.Size = new System.Drawing.Size(520, 75);
			this.lbl1.TabIndex = 1;
			this.lbl1.TextColor = System.Drawing.Color.White;
			this.lbl1.TextValue = "OPTION 1";
			this.lbl1.UseInternalBackgroundGradient = false;
			this.lbl1.UseShadowedText = true;
			
			// rb1
			this.rb1.AutoResize = false;
			this.rb1.AutoUpdate = true;
			this.rb1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.rb1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
			this.rb1.Checked = false;
			this.rb1.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
			this.rb1.Hidden = false;
			this.rb1.InternalBackgroundGradientAngle = 90f;
			this.rb1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.rb1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.rb1.Location = new System.Drawing.Point(121, 177);
			this.rb1.MouseShow = true;
			this.rb1.Name = "rb1";
			this.rb1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rb1.ObjectGroup = null;
			this.rb1.ObjectIsArrangeable = false;
			this.rb1.ObjectIsHidden = false;
			this.rb1.ObjectIsScalable = false;
			this.rb1.ObjectOrder = 0;
			this.rb1.Size = new System.Drawing.Size(78, 75);
			this.rb1.TabIndex = 0;
			this.rb1.UseInternalBackgroundGradient = false;
			
			// HardwareModeSelector
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.label1);
			this.Name = "HardwareModeSelector";
			this.label1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
