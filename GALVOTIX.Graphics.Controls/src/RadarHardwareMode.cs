/*
 * Shows the current measurement mode as large, bold, shadowed white text in a label that fills the
 * control. When the control is created outside the designer, the label text is set once from the
 * context's measurement mode, or to an empty string if there is no context. Callers can then
 * override the text and its size through TextValue and SetFontSize.
 */
using System;
using System.ComponentModel;
using GALVOTIX.Data;
using System.Drawing;
using System.Xml.Serialization;
using System.Xml.Schema;
using GALVOTIX.VMSInterface;
using System.Xml.XPath;

namespace GALVOTIX.Graphics.Controls
{
	/// <summary>
	/// This is a APPComponents Label, that should be used to display the radar mode ad big as possible.
	/// </summary>
	public class RadarHardwareMode : GUIBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public RadarHardwareMode()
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

            this.lblHardwareMode.TextValue = GetHardwareModeString();
            // Brought in front of any other child controls so the text is not covered.
            this.lblHardwareMode.BringToFront();
        }


        //--------------------------------------------------------------
        //
        //  H e l p   f u n c t i o n s
        //
        //--------------------------------------------------------------
        private string GetHardwareModeString()
        {
            // Without a context the label is left blank instead of showing the designer text.
            if (this.context == null)
                return string.Empty;

            SyvaTro.Sensor.Interface.MeasurementMode mode = this.context.MeasurementMode;
            return GALVOTIXTypes.ConvertMeasurementModeToEasyString(mode);
        }


        public void SetFontSize(float size)
        {
            // Replaces the label's font with bold Arial at the given point size; the text stays
            // the same.
            this.lblHardwareMode.Font = new Font("Arial", size, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
        }

        public string TextValue
        {
            // Passes straight through to the label, so a value set here replaces the mode text
            // written at creation.
            get { return this.lblHardwareMode.TextValue; }
            set { this.lblHardwareMode.TextValue = value; }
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
            this.lblHardwareMode = new GALVOTIX.Graphics.Controls.Label();
            this.SuspendLayout();
            // 
            // lblHardwareMode
            // 
            this.lblHardwareMode.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHardwareMode.AutoResize = false;
            this.lblHardwareMode.AutoUpdate = true;
            this.lblHardwareMode.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareMode.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.lblHardwareMode.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.lblHardwareMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHardwareMode.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareMode.Hidden = false;
            this.lblHardwareMode.InternalBackgroundGradientAngle = 90F;
            this.lblHardwareMode.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblHardwareMode.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblHardwareMode.Location = new System.Drawing.Point(0, 0);
            this.lblHardwareMode.MouseShow = true;
            this.lblHardwareMode.Name = "lblHardwareMode";
            this.lblHardwareMode.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHardwareMode.ObjectGroup = null;
            this.lblHardwareMode.ObjectIsArrangeable = false;
            this.lblHardwareMode.ObjectIsHidden = false;
            this.lblHardwareMode.ObjectIsScalable = false;
            this.lblHardwareMode.ObjectOrder = 0;
            this.lblHardwareMode.ShadowColor = System.Drawing.Color.Black;
            this.lblHardwareMode.Size = new System.Drawing.Size(181, 50);
            this.lblHardwareMode.TabIndex = 0;
            this.lblHardwareMode.TextColor = System.Drawing.Color.White;
            this.lblHardwareMode.TextValue = "HW MODE";
            this.lblHardwareMode.UseInternalBackgroundGradient = true;
            this.lblHardwareMode.UseShadowedText = true;
            // 
            // RadarHardwareMode
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.Controls.Add(this.lblHardwareMode);
            this.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RadarHardwareMode";
            this.Size = new System.Drawing.Size(181, 50);
            this.ResumeLayout(false);

        }
		#endregion

        private Label lblHardwareMode;
	}
}
