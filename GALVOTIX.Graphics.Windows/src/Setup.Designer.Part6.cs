/*
 * Finishes the Setup form's layout by styling the voice-setting controls, OK button, keyboard and
 * timers, then adding the top-level controls and resuming layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Gaming;
using GALVOTIX.Graphics.Controls;
using static GALVOTIX.Graphics.Controls.Keyboard;
using log4net;
using GALVOTIX.Graphics;

namespace GALVOTIX.Graphics.Windows
{
    public partial class Setup : BaseForm
    {        

        /// <summary>
        /// Runs last in the layout sequence: its closing ResumeLayout and EndInit calls pair with
        /// earlier SuspendLayout and BeginInit calls on these fields.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.label46.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.label46.GALVOTIXFont = new System.Drawing.Font( "Arial", 24F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline) ), System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label46.Location = new System.Drawing.Point( 14, 12 );
            this.label46.MouseShow = true;
            this.label46.Name = "label46";
            this.label46.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label46.ObjectGroup = null;
            this.label46.ObjectIsArrangeable = false;
            this.label46.ObjectIsHidden = false;
            this.label46.ObjectIsScalable = false;
            this.label46.ObjectOrder = 0;
            this.label46.ShadowColor = System.Drawing.Color.Black;
            this.label46.Size = new System.Drawing.Size( 268, 39 );
            this.label46.TabIndex = 15;
            this.label46.TextColor = System.Drawing.Color.White;
            this.label46.TextValue = "SYSTEM VOICE:";
            this.label46.UseInternalBackgroundGradient = false;
            this.label46.UseShadowedText = false;
            // 
            // label47
            // 
            this.label47.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label47.AutoResize = true;
            this.label47.AutoUpdate = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label47.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label47.Font = new System.Drawing.Font( "Arial", 24F, System.Drawing.FontStyle.Bold );
            this.label47.Hidden = false;
            this.label47.InternalBackgroundGradientAngle = 90F;
            this.label47.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.label47.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.label47.GALVOTIXFont = new System.Drawing.Font( "Arial", 24F, System.Drawing.FontStyle.Bold );
            this.label47.Location = new System.Drawing.Point( 70, 72 );
            this.label47.MouseShow = true;
            this.label47.Name = "label47";
            this.label47.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label47.ObjectGroup = null;
            this.label47.ObjectIsArrangeable = false;
            this.label47.ObjectIsHidden = false;
            this.label47.ObjectIsScalable = false;
            this.label47.ObjectOrder = 0;
            this.label47.ShadowColor = System.Drawing.Color.Black;
            this.label47.Size = new System.Drawing.Size( 257, 39 );
            this.label47.TabIndex = 14;
            this.label47.TextColor = System.Drawing.Color.White;
            this.label47.TextValue = "VOICE ENABLE";
            this.label47.UseInternalBackgroundGradient = false;
            this.label47.UseShadowedText = false;
            // 
            // chkVoice
            // 
            this.chkVoice.AutoResize = false;
            this.chkVoice.AutoUpdate = true;
            this.chkVoice.BackColor = System.Drawing.Color.Transparent;
            this.chkVoice.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkVoice.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)(((((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.BottomRight) 
            | GALVOTIX.Graphics.Controls.BorderType.None) 
            | GALVOTIX.Graphics.Controls.BorderType.Right) 
            | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.TopLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.chkVoice.Checked = true;
            this.chkVoice.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
            this.chkVoice.Hidden = false;
            this.chkVoice.ID = "";
            this.chkVoice.InternalBackgroundGradientAngle = 90F;
            this.chkVoice.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.chkVoice.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.chkVoice.GALVOTIXFont = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
            this.chkVoice.Location = new System.Drawing.Point( 24, 72 );
            this.chkVoice.MouseShow = true;
            this.chkVoice.Name = "chkVoice";
            this.chkVoice.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkVoice.ObjectGroup = null;
            this.chkVoice.ObjectIsArrangeable = false;
            this.chkVoice.ObjectIsHidden = false;
            this.chkVoice.ObjectIsScalable = false;
            this.chkVoice.ObjectOrder = 0;
            this.chkVoice.Size = new System.Drawing.Size( 40, 40 );
            this.chkVoice.TabIndex = 15;
            this.chkVoice.UseInternalBackgroundGradient = false;
            // 
            // button_Back
            // 
            this.button_Back.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Back.AutoResize = false;
            this.button_Back.AutoUpdate = true;
            this.button_Back.BackColor = System.Drawing.Color.DarkGreen;
            this.button_Back.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button_Back.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)(((((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.BottomRight) 
            | GALVOTIX.Graphics.Controls.BorderType.None) 
            | GALVOTIX.Graphics.Controls.BorderType.Right) 
            | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.TopLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.Bottom)));
            this.button_Back.BText = "OK";
            this.button_Back.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button_Back.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
            this.button_Back.Hidden = false;
            this.button_Back.Highlight = false;
            this.button_Back.InternalBackgroundGradientAngle = 90F;
            this.button_Back.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.button_Back.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.button_Back.GALVOTIXFont = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
            this.button_Back.Location = new System.Drawing.Point( 886, 715 );
            this.button_Back.MouseShow = true;
            this.button_Back.Name = "button_Back";
            this.button_Back.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.button_Back.ObjectGroup = "Group2";
            this.button_Back.ObjectIsArrangeable = false;
            this.button_Back.ObjectIsHidden = false;
            this.button_Back.ObjectIsScalable = false;
            this.button_Back.ObjectOrder = 0;
            this.button_Back.Padding = new System.Windows.Forms.Padding( 6 );
            this.button_Back.Size = new System.Drawing.Size( 125, 45 );
            this.button_Back.TabIndex = 3;
            this.button_Back.UseInternalBackgroundGradient = false;
            this.button_Back.Click += new System.EventHandler( this.button_Back_Click );
            // 
            // keyboard1
            // 
            this.keyboard1.AutoResize = false;
            this.keyboard1.AutoUpdate = true;
            this.keyboard1.BackColor = System.Drawing.Color.Black;
            this.keyboard1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard1.BorderType = ((GALVOTIX.Graphics.Controls.BorderType)(((((((GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Bottom) 
            | GALVOTIX.Graphics.Controls.BorderType.None) 
            | GALVOTIX.Graphics.Controls.BorderType.Right) 
            | GALVOTIX.Graphics.Controls.BorderType.Top) 
            | GALVOTIX.Graphics.Controls.BorderType.TopLeft) 
            | GALVOTIX.Graphics.Controls.BorderType.BottomRight)));
            this.keyboard1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.keyboard1.FunctionKeyFont = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.keyboard1.Hidden = false;
            this.keyboard1.InternalBackgroundGradientAngle = 90F;
            this.keyboard1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.keyboard1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.keyboard1.GALVOTIXFont = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.keyboard1.KeyFont = new System.Drawing.Font( "Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Alphabetic;
            this.keyboard1.Location = new System.Drawing.Point( 0, 616 );
            this.keyboard1.MouseShow = true;
            this.keyboard1.Name = "keyboard1";
            this.keyboard1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyboard1.ObjectGroup = null;
            this.keyboard1.ObjectIsArrangeable = false;
            this.keyboard1.ObjectIsHidden = false;
            this.keyboard1.ObjectIsScalable = false;
            this.keyboard1.ObjectOrder = 0;
            this.keyboard1.Size = new System.Drawing.Size( 1017, 152 );
            this.keyboard1.TabIndex = 2;
            this.keyboard1.UseInternalBackgroundGradient = false;
            // 
            // timerExposure
            // 
            this.timerExposure.Interval = 200;
            this.timerExposure.Tick += new System.EventHandler( this.timerExposure_Tick );
            // 
            // timerTargetTab
            // 
            this.timerTargetTab.Tick += new System.EventHandler( this.timerTargetTab_Tick );
            // 
            // Setup
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size( 1024, 768 );
            this.Controls.Add( this.button_Back );
            this.Controls.Add( this.tabControl1 );
            this.Controls.Add( this.keyboard1 );
            this.Name = "Setup";
            this.Text = "Setup";
            this.tabControl1.ResumeLayout( false );
            this.tabPage_Overview.ResumeLayout( false );
            this.label9.ResumeLayout( false );
            this.label9.PerformLayout();
            this.label20.ResumeLayout( false );
            this.label20.PerformLayout();
            this.label7.ResumeLayout( false );
            this.label7.PerformLayout();
            this.label6.ResumeLayout( false );
            this.label6.PerformLayout();
            this.tabPage_Target.ResumeLayout( false );
            this.cameraView1.ResumeLayout( false );
            this.tabPage_Unit.ResumeLayout( false );
            this.tabPage_Conditions.ResumeLayout( false );
            this.lblConditions.ResumeLayout( false );
            this.lblKeep.ResumeLayout( false );
            this.lblGround.ResumeLayout( false );
            this.lblWind.ResumeLayout( false );
            this.label57.ResumeLayout( false );
            this.lblWeather.ResumeLayout( false );
            this.tabPage_Display.ResumeLayout( false );
            this.lblDisplayBackground.ResumeLayout( false );
            this.label1.ResumeLayout( false );
            this.label5.ResumeLayout( false );
            this.label44.ResumeLayout( false );
            this.label39.ResumeLayout( false );
            this.tabPage_Audio.ResumeLayout( false );
            this.lblAudioBackground.ResumeLayout( false );
            this.label45.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout( false );
        }
    }
}
