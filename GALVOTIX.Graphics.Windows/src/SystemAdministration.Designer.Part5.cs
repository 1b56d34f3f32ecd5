/*
 * Configures the audio, log and clubs tab controls and attaches their click, enter and selection
 * handlers.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing;

using log4net;

using GALVOTIX.Graphics.Controls;


namespace GALVOTIX.Graphics.Windows
{
	public partial class SystemAdministration : BaseForm
	{
		/// <summary>
		/// Nests the sensor and ball-track log groups inside label36 as bordered panels.
		/// </summary>
		private void InitializeComponentPart5()
		{
			#region (GUI) Audio
			this.label46.UseShadowedText = false;

			this.label47.Alignment = ContentAlignment.MiddleLeft;
			this.label47.AutoResize = true;
			this.label47.AutoUpdate = true;
			this.label47.BackColor = System.Drawing.Color.Transparent;
			this.label47.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label47.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
			this.label47.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
			this.label47.Hidden = false;
			this.label47.InternalBackgroundGradientAngle = 90F;
			this.label47.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label47.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label47.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
			this.label47.Location = new System.Drawing.Point(158, 67);
			this.label47.MouseShow = true;
			this.label47.Name = "label47";
			this.label47.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label47.ObjectGroup = null;
			this.label47.ObjectIsArrangeable = false;
			this.label47.ObjectIsHidden = false;
			this.label47.ObjectIsScalable = false;
			this.label47.ObjectOrder = 0;
			this.label47.ShadowColor = System.Drawing.Color.Black;
			this.label47.Size = new System.Drawing.Size(257, 39);
			this.label47.TabIndex = 14;
			this.label47.TextColor = System.Drawing.Color.White;
			this.label47.TextValue = "VOICE ENABLE";
			this.label47.UseInternalBackgroundGradient = false;
			this.label47.UseShadowedText = false;

			chkVoiceEnable.AutoResize = false;
			chkVoiceEnable.AutoUpdate = true;
			chkVoiceEnable.BackColor = System.Drawing.Color.Transparent;
			chkVoiceEnable.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			chkVoiceEnable.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			chkVoiceEnable.Checked = true;
			chkVoiceEnable.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			chkVoiceEnable.Hidden = false;
			chkVoiceEnable.ID = "";
			chkVoiceEnable.InternalBackgroundGradientAngle = 90F;
			chkVoiceEnable.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			chkVoiceEnable.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			chkVoiceEnable.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			chkVoiceEnable.Location = new System.Drawing.Point(112, 67);
			chkVoiceEnable.MouseShow = true;
			chkVoiceEnable.Name = "chkVoiceEnable";
			chkVoiceEnable.ObjectAlignment = ContentAlignment.MiddleCenter;
			chkVoiceEnable.ObjectGroup = null;
			chkVoiceEnable.ObjectIsArrangeable = false;
			chkVoiceEnable.ObjectIsHidden = false;
			chkVoiceEnable.ObjectIsScalable = false;
			chkVoiceEnable.ObjectOrder = 0;
			chkVoiceEnable.Size = new System.Drawing.Size(40, 40);
			chkVoiceEnable.TabIndex = 15;
			chkVoiceEnable.UseInternalBackgroundGradient = false;

			#region btnBackAudio
			btnBackAudio.Alignment = ContentAlignment.MiddleCenter;
			btnBackAudio.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
			btnBackAudio.AutoResize = false;
			btnBackAudio.AutoUpdate = true;
			btnBackAudio.BackColor = System.Drawing.Color.Transparent;
			btnBackAudio.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			btnBackAudio.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			btnBackAudio.BText = "OK";
			btnBackAudio.DialogResult = System.Windows.Forms.DialogResult.None;
			btnBackAudio.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			btnBackAudio.Hidden = false;
			btnBackAudio.Highlight = false;
			btnBackAudio.InternalBackgroundGradientAngle = 90F;
			btnBackAudio.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			btnBackAudio.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			btnBackAudio.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			btnBackAudio.Location = new System.Drawing.Point(728, 712);
			btnBackAudio.MouseShow = true;
			btnBackAudio.Name = "btnBackAudio";
			btnBackAudio.ObjectAlignment = ContentAlignment.MiddleCenter;
			btnBackAudio.ObjectGroup = null;
			btnBackAudio.ObjectIsArrangeable = false;
			btnBackAudio.ObjectIsHidden = false;
			btnBackAudio.ObjectIsScalable = false;
			btnBackAudio.ObjectOrder = 0;
			btnBackAudio.Size = new System.Drawing.Size(125, 45);
			btnBackAudio.TabIndex = 21;
			btnBackAudio.UseInternalBackgroundGradient = false;
			btnBackAudio.Click += new System.EventHandler(this.btnBackAudio_Click);
			#endregion

			#endregion

			#region (GUI) LOG
			this.tabPage_Log.BackColor = System.Drawing.Color.DarkGreen;
			this.tabPage_Log.Controls.Add(this.btnCancelLog);
			this.tabPage_Log.Controls.Add(this.btnBackLog);
			this.tabPage_Log.Controls.Add(this.label36);
			this.tabPage_Log.Location = new System.Drawing.Point(164, 4);
			this.tabPage_Log.Name = "tabPage_Log";
			this.tabPage_Log.Size = new System.Drawing.Size(856, 760);
			this.tabPage_Log.TabIndex = 10;
			this.tabPage_Log.Text = "LOG";
			this.tabPage_Log.UseVisualStyleBackColor = true;
			this.tabPage_Log.Enter += new System.EventHandler(this.tabPage_Log_Enter);


			#region btnCancel
			this.btnCancelLog.Alignment = ContentAlignment.MiddleCenter;
			this.btnCancelLog.AutoResize = false;
			this.btnCancelLog.AutoUpdate = true;
			this.btnCancelLog.BackColor = System.Drawing.Color.Transparent;
			this.btnCancelLog.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnCancelLog.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			this.btnCancelLog.BText = "CANCEL";
			this.btnCancelLog.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnCancelLog.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnCancelLog.Hidden = false;
			this.btnCancelLog.Highlight = false;
			this.btnCancelLog.InternalBackgroundGradientAngle = 90F;
			this.btnCancelLog.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnCancelLog.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnCancelLog.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnCancelLog.Location = new System.Drawing.Point(597, 712);
			this.btnCancelLog.MouseShow = true;
			this.btnCancelLog.Name = "btnCancelLog";
			this.btnCancelLog.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.btnCancelLog.ObjectGroup = null;
			this.btnCancelLog.ObjectIsArrangeable = false;
			this.btnCancelLog.ObjectIsHidden = false;
			this.btnCancelLog.ObjectIsScalable = false;
			this.btnCancelLog.ObjectOrder = 0;
			this.btnCancelLog.Size = new System.Drawing.Size(125, 45);
			this.btnCancelLog.TabIndex = 7;
			this.btnCancelLog.UseInternalBackgroundGradient = false;
			this.btnCancelLog.Click += new System.EventHandler(this.btnCancel_Click);
			#endregion

			#region btnBack
			this.btnBackLog.Alignment = ContentAlignment.MiddleCenter;
			this.btnBackLog.AutoResize = false;
			this.btnBackLog.AutoUpdate = true;
			this.btnBackLog.BackColor = System.Drawing.Color.Transparent;
			this.btnBackLog.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnBackLog.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			this.btnBackLog.BText = "OK";
			this.btnBackLog.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnBackLog.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnBackLog.Hidden = false;
			this.btnBackLog.Highlight = false;
			this.btnBackLog.InternalBackgroundGradientAngle = 90F;
			this.btnBackLog.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnBackLog.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnBackLog.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnBackLog.Location = new System.Drawing.Point(728, 712);
			this.btnBackLog.MouseShow = true;
			this.btnBackLog.Name = "btnBackLog";
			this.btnBackLog.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.btnBackLog.ObjectGroup = null;
			this.btnBackLog.ObjectIsArrangeable = false;
			this.btnBackLog.ObjectIsHidden = false;
			this.btnBackLog.ObjectIsScalable = false;
			this.btnBackLog.ObjectOrder = 0;
			this.btnBackLog.Size = new System.Drawing.Size(125, 45);
			this.btnBackLog.TabIndex = 6;
			this.btnBackLog.UseInternalBackgroundGradient = false;
			this.btnBackLog.Click += new System.EventHandler(this.btnBack_Click);
			#endregion

			this.label36.Alignment = ContentAlignment.TopCenter;
			this.label36.AutoResize = false;
			this.label36.AutoUpdate = true;
			this.label36.BackColor = System.Drawing.Color.Transparent;
			this.label36.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.label36.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			this.label36.Controls.Add(this.label39);
			this.label36.Controls.Add(this.label38);
			this.label36.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label36.Hidden = false;
			this.label36.InternalBackgroundGradientAngle = 90F;
			this.label36.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label36.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label36.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label36.Location = new System.Drawing.Point(6, 6);
			this.label36.MouseShow = true;
			this.label36.Name = "label36";
			this.label36.ObjectAlignment = ContentAlignment.TopLeft;
			this.label36.ObjectGroup = null;
			this.label36.ObjectIsArrangeable = false;
			this.label36.ObjectIsHidden = false;
			this.label36.ObjectIsScalable = false;
			this.label36.ObjectOrder = 0;
			this.label36.ShadowColor = System.Drawing.Color.Black;
			this.label36.Size = new System.Drawing.Size(845, 696);
			this.label36.TabIndex = 0;
			this.label36.TextColor = System.Drawing.Color.White;
			this.label36.TextValue = "";
			this.label36.UseInternalBackgroundGradient = false;
			this.label36.UseShadowedText = false;

			this.label39.Alignment = ContentAlignment.MiddleLeft;
			this.label39.AutoResize = false;
			this.label39.AutoUpdate = true;
			this.label39.BackColor = System.Drawing.Color.Transparent;
			this.label39.BorderInteriorColor = System.Drawing.Color.Black;
			this.label39.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			this.label39.Controls.Add(this.txtSensorLog);
			this.label39.Controls.Add(this.btnSensorOpen);
			this.label39.Controls.Add(this.cbSensor);
			this.label39.Controls.Add(this.label40);
			this.label39.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label39.Hidden = false;
			this.label39.InternalBackgroundGradientAngle = 90F;
			this.label39.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label39.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label39.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label39.Location = new System.Drawing.Point(14, 349);
			this.label39.MouseShow = true;
			this.label39.Name = "label39";
			this.label39.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label39.ObjectGroup = null;
			this.label39.ObjectIsArrangeable = false;
			this.label39.ObjectIsHidden = false;
			this.label39.ObjectIsScalable = false;
			this.label39.ObjectOrder = 0;
			this.label39.ShadowColor = System.Drawing.Color.Black;
			this.label39.Size = new System.Drawing.Size(817, 340);
			this.label39.TabIndex = 19;
			this.label39.TextColor = System.Drawing.Color.White;
			this.label39.TextValue = "";
			this.label39.UseInternalBackgroundGradient = false;
			this.label39.UseShadowedText = false;
			#region txtSensorLog
			this.txtSensorLog.AutoResize = false;
			this.txtSensorLog.AutoUpdate = true;
			this.txtSensorLog.BorderInteriorColor = System.Drawing.Color.Black;
			this.txtSensorLog.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			this.txtSensorLog.FitToFont = true;
			this.txtSensorLog.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSensorLog.ForeColor = System.Drawing.Color.White;
			this.txtSensorLog.Hidden = false;
			this.txtSensorLog.InitialText = "";
			this.txtSensorLog.InternalBackgroundGradientAngle = 90F;
			this.txtSensorLog.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txtSensorLog.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txtSensorLog.GALVOTIXFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSensorLog.Location = new System.Drawing.Point(23, 97);
			this.txtSensorLog.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.txtSensorLog.MouseShow = true;
			this.txtSensorLog.Multiline = true;
			this.txtSensorLog.Name = "txtSensorLog";
			this.txtSensorLog.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.txtSensorLog.ObjectGroup = null;
			this.txtSensorLog.ObjectIsArrangeable = false;
			this.txtSensorLog.ObjectIsHidden = false;
			this.txtSensorLog.ObjectIsScalable = false;
			this.txtSensorLog.ObjectOrder = 0;
			this.txtSensorLog.PasswordChar = '\0';
			this.txtSensorLog.Required = false;
			this.txtSensorLog.Size = new System.Drawing.Size(759, 237);
			this.txtSensorLog.TabIndex = 20;
			this.txtSensorLog.TextAlign = HorizontalAlignment.Left;
			this.txtSensorLog.UseInternalBackgroundGradient = false;
			this.txtSensorLog.ValidationMessage = "";
			this.txtSensorLog.ValidationString = "";
			this.txtSensorLog.WordWrap = false;
			#endregion
			#region btnSensorOpen
			this.btnSensorOpen.Alignment = ContentAlignment.MiddleCenter;
			this.btnSensorOpen.AutoResize = false;
			this.btnSensorOpen.AutoUpdate = true;
			this.btnSensorOpen.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnSensorOpen.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			this.btnSensorOpen.BText = "Open";
			this.btnSensorOpen.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnSensorOpen.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnSensorOpen.Hidden = false;
			this.btnSensorOpen.Highlight = false;
			this.btnSensorOpen.InternalBackgroundGradientAngle = 90F;
			this.btnSensorOpen.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnSensorOpen.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnSensorOpen.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnSensorOpen.Location = new System.Drawing.Point(682, 43);
			this.btnSensorOpen.MouseShow = true;
			this.btnSensorOpen.Name = "btnSensorOpen";
			this.btnSensorOpen.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.btnSensorOpen.ObjectGroup = null;
			this.btnSensorOpen.ObjectIsArrangeable = false;
			this.btnSensorOpen.ObjectIsHidden = false;
			this.btnSensorOpen.ObjectIsScalable = false;
			this.btnSensorOpen.ObjectOrder = 0;
			this.btnSensorOpen.Size = new System.Drawing.Size(100, 45);
			this.btnSensorOpen.TabIndex = 19;
			this.btnSensorOpen.UseInternalBackgroundGradient = false;
			this.btnSensorOpen.Click += new System.EventHandler(this.btnSensorOpen_Click);
			#endregion
			#region cbSensor
			this.cbSensor.ArrowText = "▼";
			this.cbSensor.AutoResize = false;
			this.cbSensor.AutoUpdate = true;
			this.cbSensor.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.cbSensor.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			this.cbSensor.FitToFont = false;
			this.cbSensor.FloatingPanelLines = -1;
			this.cbSensor.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbSensor.Hidden = false;
			this.cbSensor.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
			this.cbSensor.InitialText = "";
			this.cbSensor.InternalBackgroundGradientAngle = 90F;
			this.cbSensor.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cbSensor.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cbSensor.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbSensor.Location = new System.Drawing.Point(23, 43);
			this.cbSensor.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.cbSensor.Mode = ComboBoxGALVOTIX.ComboBoxMode.LIST;
			this.cbSensor.MouseShow = true;
			this.cbSensor.Multiline = false;
			this.cbSensor.Name = "cbSensor";
			this.cbSensor.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.cbSensor.ObjectGroup = null;
			this.cbSensor.ObjectIsArrangeable = false;
			this.cbSensor.ObjectIsHidden = false;
			this.cbSensor.ObjectIsScalable = false;
			this.cbSensor.ObjectOrder = 0;
			this.cbSensor.PasswordChar = '\0';
			this.cbSensor.Required = false;
			this.cbSensor.SelectedIndex = -1;
			this.cbSensor.SelectedItem = null;
			this.cbSensor.Size = new System.Drawing.Size(645, 49);
			this.cbSensor.Sort = SortOrder.None;
			this.cbSensor.TabIndex = 18;
			this.cbSensor.TextAlign = HorizontalAlignment.Left;
			this.cbSensor.UseInternalBackgroundGradient = false;
			this.cbSensor.ValidationMessage = "";
			this.cbSensor.ValidationString = "";
			this.cbSensor.WordWrap = true;
			this.cbSensor.SelectionChangeCommitted += new System.EventHandler(this.cbSensor_SelectionChangeCommitted);
			#endregion
			#region label40
			this.label40.Alignment = ContentAlignment.MiddleLeft;
			this.label40.AutoResize = true;
			this.label40.AutoUpdate = true;
			this.label40.BackColor = System.Drawing.Color.Transparent;
			this.label40.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label40.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
			this.label40.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label40.Hidden = false;
			this.label40.InternalBackgroundGradientAngle = 90F;
			this.label40.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label40.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label40.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label40.Location = new System.Drawing.Point(3, 3);
			this.label40.MouseShow = true;
			this.label40.Name = "label40";
			this.label40.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label40.ObjectGroup = null;
			this.label40.ObjectIsArrangeable = false;
			this.label40.ObjectIsHidden = false;
			this.label40.ObjectIsScalable = false;
			this.label40.ObjectOrder = 0;
			this.label40.ShadowColor = System.Drawing.Color.Black;
			this.label40.Size = new System.Drawing.Size(160, 39);
			this.label40.TabIndex = 17;
			this.label40.TextColor = System.Drawing.Color.White;
			this.label40.TextValue = "SENSOR:";
			this.label40.UseInternalBackgroundGradient = false;
			this.label40.UseShadowedText = false;
			#endregion
			#region label38
			this.label38.Alignment = ContentAlignment.MiddleLeft;
			this.label38.AutoResize = false;
			this.label38.AutoUpdate = true;
			this.label38.BackColor = System.Drawing.Color.Transparent;
			this.label38.BorderInteriorColor = System.Drawing.Color.Black;
			this.label38.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			this.label38.Controls.Add(this.txtBallTrackLog);
			this.label38.Controls.Add(this.cbBallTrack);
			this.label38.Controls.Add(this.label37);
			this.label38.Controls.Add(this.btnBallTrackOpen);
			this.label38.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label38.Hidden = false;
			this.label38.InternalBackgroundGradientAngle = 90F;
			this.label38.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label38.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label38.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label38.Location = new System.Drawing.Point(14, 6);
			this.label38.MouseShow = true;
			this.label38.Name = "label38";
			this.label38.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label38.ObjectGroup = null;
			this.label38.ObjectIsArrangeable = false;
			this.label38.ObjectIsHidden = false;
			this.label38.ObjectIsScalable = false;
			this.label38.ObjectOrder = 0;
			this.label38.ShadowColor = System.Drawing.Color.Black;
			this.label38.Size = new System.Drawing.Size(817, 340);
			this.label38.TabIndex = 18;
			this.label38.TextColor = System.Drawing.Color.White;
			this.label38.TextValue = "";
			this.label38.UseInternalBackgroundGradient = false;
			this.label38.UseShadowedText = false;
			#endregion
			#region txtBallTrackLog
			this.txtBallTrackLog.AutoResize = false;
			this.txtBallTrackLog.AutoUpdate = true;
			this.txtBallTrackLog.BorderInteriorColor = System.Drawing.Color.Black;
			this.txtBallTrackLog.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			this.txtBallTrackLog.FitToFont = true;
			this.txtBallTrackLog.Font = new System.Drawing.Font("Arial", 12F);
			this.txtBallTrackLog.ForeColor = System.Drawing.Color.White;
			this.txtBallTrackLog.Hidden = false;
			this.txtBallTrackLog.InitialText = "";
			this.txtBallTrackLog.InternalBackgroundGradientAngle = 90F;
			this.txtBallTrackLog.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txtBallTrackLog.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txtBallTrackLog.GALVOTIXFont = new System.Drawing.Font("Arial", 12F);
			this.txtBallTrackLog.Location = new System.Drawing.Point(25, 96);
			this.txtBallTrackLog.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.txtBallTrackLog.MouseShow = true;
			this.txtBallTrackLog.Multiline = true;
			this.txtBallTrackLog.Name = "txtBallTrackLog";
			this.txtBallTrackLog.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.txtBallTrackLog.ObjectGroup = null;
			this.txtBallTrackLog.ObjectIsArrangeable = false;
			this.txtBallTrackLog.ObjectIsHidden = false;
			this.txtBallTrackLog.ObjectIsScalable = false;
			this.txtBallTrackLog.ObjectOrder = 0;
			this.txtBallTrackLog.PasswordChar = '\0';
			this.txtBallTrackLog.Required = false;
			this.txtBallTrackLog.Size = new System.Drawing.Size(759, 237);
			this.txtBallTrackLog.TabIndex = 19;
			this.txtBallTrackLog.TextAlign = HorizontalAlignment.Left;
			this.txtBallTrackLog.UseInternalBackgroundGradient = false;
			this.txtBallTrackLog.ValidationMessage = "";
			this.txtBallTrackLog.ValidationString = "";
			this.txtBallTrackLog.WordWrap = false;
			#endregion
			#region cbBallTrack
			this.cbBallTrack.ArrowText = "▼";
			this.cbBallTrack.AutoResize = false;
			this.cbBallTrack.AutoUpdate = true;
			this.cbBallTrack.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.cbBallTrack.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			this.cbBallTrack.FitToFont = false;
			this.cbBallTrack.FloatingPanelLines = -1;
			this.cbBallTrack.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbBallTrack.Hidden = false;
			this.cbBallTrack.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
			this.cbBallTrack.InitialText = "";
			this.cbBallTrack.InternalBackgroundGradientAngle = 90F;
			this.cbBallTrack.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cbBallTrack.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cbBallTrack.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbBallTrack.Location = new System.Drawing.Point(25, 43);
			this.cbBallTrack.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.cbBallTrack.Mode = ComboBoxGALVOTIX.ComboBoxMode.LIST;
			this.cbBallTrack.MouseShow = true;
			this.cbBallTrack.Multiline = false;
			this.cbBallTrack.Name = "cbBallTrack";
			this.cbBallTrack.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.cbBallTrack.ObjectGroup = null;
			this.cbBallTrack.ObjectIsArrangeable = false;
			this.cbBallTrack.ObjectIsHidden = false;
			this.cbBallTrack.ObjectIsScalable = false;
			this.cbBallTrack.ObjectOrder = 0;
			this.cbBallTrack.PasswordChar = '\0';
			this.cbBallTrack.Required = false;
			this.cbBallTrack.SelectedIndex = -1;
			this.cbBallTrack.SelectedItem = null;
			this.cbBallTrack.Size = new System.Drawing.Size(645, 49);
			this.cbBallTrack.Sort = SortOrder.None;
			this.cbBallTrack.TabIndex = 18;
			this.cbBallTrack.TextAlign = HorizontalAlignment.Left;
			this.cbBallTrack.UseInternalBackgroundGradient = false;
			this.cbBallTrack.ValidationMessage = "";
			this.cbBallTrack.ValidationString = "";
			this.cbBallTrack.WordWrap = true;
			this.cbBallTrack.SelectionChangeCommitted += new System.EventHandler(this.cbBallTrack_SelectionChangeCommitted);
			#endregion
			#region label37
			this.label37.Alignment = ContentAlignment.MiddleLeft;
			this.label37.AutoResize = true;
			this.label37.AutoUpdate = true;
			this.label37.BackColor = System.Drawing.Color.Transparent;
			this.label37.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label37.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
			this.label37.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label37.Hidden = false;
			this.label37.InternalBackgroundGradientAngle = 90F;
			this.label37.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label37.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label37.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label37.Location = new System.Drawing.Point(3, 3);
			this.label37.MouseShow = true;
			this.label37.Name = "label37";
			this.label37.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label37.ObjectGroup = null;
			this.label37.ObjectIsArrangeable = false;
			this.label37.ObjectIsHidden = false;
			this.label37.ObjectIsScalable = false;
			this.label37.ObjectOrder = 0;
			this.label37.ShadowColor = System.Drawing.Color.Black;
			this.label37.Size = new System.Drawing.Size(224, 39);
			this.label37.TabIndex = 16;
			this.label37.TextColor = System.Drawing.Color.White;
			this.label37.TextValue = "BALLTRACK:";
			this.label37.UseInternalBackgroundGradient = false;
			this.label37.UseShadowedText = false;
			#endregion
			#region btnBallTrackOpen
			this.btnBallTrackOpen.Alignment = ContentAlignment.MiddleCenter;
			this.btnBallTrackOpen.AutoResize = false;
			this.btnBallTrackOpen.AutoUpdate = true;
			this.btnBallTrackOpen.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnBallTrackOpen.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			this.btnBallTrackOpen.BText = "Open";
			this.btnBallTrackOpen.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnBallTrackOpen.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnBallTrackOpen.Hidden = false;
			this.btnBallTrackOpen.Highlight = false;
			this.btnBallTrackOpen.InternalBackgroundGradientAngle = 90F;
			this.btnBallTrackOpen.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnBallTrackOpen.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnBallTrackOpen.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnBallTrackOpen.Location = new System.Drawing.Point(684, 43);
			this.btnBallTrackOpen.MouseShow = true;
			this.btnBallTrackOpen.Name = "btnBallTrackOpen";
			this.btnBallTrackOpen.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.btnBallTrackOpen.ObjectGroup = null;
			this.btnBallTrackOpen.ObjectIsArrangeable = false;
			this.btnBallTrackOpen.ObjectIsHidden = false;
			this.btnBallTrackOpen.ObjectIsScalable = false;
			this.btnBallTrackOpen.ObjectOrder = 0;
			this.btnBallTrackOpen.Size = new System.Drawing.Size(100, 45);
			this.btnBallTrackOpen.TabIndex = 17;
			this.btnBallTrackOpen.UseInternalBackgroundGradient = false;
			this.btnBallTrackOpen.Click += new System.EventHandler(this.btnBallTrackOpen_Click);
			#endregion

			#endregion

			#region (GUI) Clubs
			this.tabPage_Clubs.BackColor = System.Drawing.Color.DarkGreen;
			this.tabPage_Clubs.Controls.Add(this.dgvHeadTemplates);
			this.tabPage_Clubs.Controls.Add(this.btnCancelClubs);
			this.tabPage_Clubs.Controls.Add(this.label43);
			this.tabPage_Clubs.Controls.Add(this.label27);
			this.tabPage_Clubs.Controls.Add(this.btnBack_Clubs);
			this.tabPage_Clubs.Controls.Add(this.dgvShaftTemplates);
			this.tabPage_Clubs.Location = new System.Drawing.Point(164, 4);
			this.tabPage_Clubs.Name = "tabPage_Clubs";
			this.tabPage_Clubs.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Clubs.Size = new System.Drawing.Size(856, 760);
			this.tabPage_Clubs.TabIndex = 17;
			this.tabPage_Clubs.Text = "CLUBS";
			this.tabPage_Clubs.UseVisualStyleBackColor = true;
			this.tabPage_Clubs.Enter += new System.EventHandler(this.tabPage_Clubs_Enter);
			#region dgvHeadTemplates
			this.dgvHeadTemplates.AllowSelections = false;
			this.dgvHeadTemplates.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvHeadTemplates.HScrollBarVisible = false;
			this.dgvHeadTemplates.Location = new System.Drawing.Point(20, 60);
			this.dgvHeadTemplates.Name = "dgvHeadTemplates";
			this.dgvHeadTemplates.Size = new System.Drawing.Size(752, 295);
			this.dgvHeadTemplates.TabIndex = 47;
			this.dgvHeadTemplates.VScrollBarVisible = false;
			#endregion
			#region btnCancel
			this.btnCancelClubs.Alignment = ContentAlignment.MiddleCenter;
			this.btnCancelClubs.AutoResize = false;
			this.btnCancelClubs.AutoUpdate = true;
			this.btnCancelClubs.BackColor = System.Drawing.Color.Transparent;
			this.btnCancelClubs.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnCancelClubs.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			this.btnCancelClubs.BText = "CANCEL";
			this.btnCancelClubs.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnCancelClubs.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnCancelClubs.Hidden = false;
			this.btnCancelClubs.Highlight = false;
			this.btnCancelClubs.InternalBackgroundGradientAngle = 90F;
			this.btnCancelClubs.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnCancelClubs.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnCancelClubs.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnCancelClubs.Location = new System.Drawing.Point(597, 712);
			this.btnCancelClubs.MouseShow = true;
			this.btnCancelClubs.Name = "btnCancelClubs";
			this.btnCancelClubs.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.btnCancelClubs.ObjectGroup = null;
			this.btnCancelClubs.ObjectIsArrangeable = false;
			this.btnCancelClubs.ObjectIsHidden = false;
			this.btnCancelClubs.ObjectIsScalable = false;
			this.btnCancelClubs.ObjectOrder = 0;
			this.btnCancelClubs.Size = new System.Drawing.Size(125, 45);
			this.btnCancelClubs.TabIndex = 50;
			this.btnCancelClubs.UseInternalBackgroundGradient = false;
			this.btnCancelClubs.Click += new System.EventHandler(this.btnCancel_Click);
			#endregion

			#region label43
			this.label43.Alignment = ContentAlignment.MiddleLeft;
			this.label43.AutoResize = true;
			this.label43.AutoUpdate = true;
			this.label43.BackColor = System.Drawing.Color.Transparent;
			this.label43.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label43.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
			this.label43.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label43.Hidden = false;
			this.label43.InternalBackgroundGradientAngle = 90F;
			this.label43.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label43.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label43.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label43.Location = new System.Drawing.Point(20, 361);
			this.label43.MouseShow = true;
			this.label43.Name = "label43";
			this.label43.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label43.ObjectGroup = null;
			this.label43.ObjectIsArrangeable = false;
			this.label43.ObjectIsHidden = false;
			this.label43.ObjectIsScalable = false;
			this.label43.ObjectOrder = 0;
			this.label43.ShadowColor = System.Drawing.Color.Black;
			this.label43.Size = new System.Drawing.Size(440, 39);
			this.label43.TabIndex = 49;
			this.label43.TextColor = System.Drawing.Color.White;
			this.label43.TextValue = "CLUB SHAFT TEMPLATES:";
			this.label43.UseInternalBackgroundGradient = false;
			this.label43.UseShadowedText = false;
			#endregion
			#region label27
			this.label27.Alignment = ContentAlignment.MiddleLeft;
			this.label27.AutoResize = true;
			this.label27.AutoUpdate = true;
			this.label27.BackColor = System.Drawing.Color.Transparent;
			this.label27.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label27.BorderType = GALVOTIX.Graphics.Controls.BorderType.NONE;
			this.label27.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label27.Hidden = false;
			this.label27.InternalBackgroundGradientAngle = 90F;
			this.label27.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label27.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label27.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label27.Location = new System.Drawing.Point(20, 15);
			this.label27.MouseShow = true;
			this.label27.Name = "label27";
			this.label27.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label27.ObjectGroup = null;
			this.label27.ObjectIsArrangeable = false;
			this.label27.ObjectIsHidden = false;
			this.label27.ObjectIsScalable = false;
			this.label27.ObjectOrder = 0;
			this.label27.ShadowColor = System.Drawing.Color.Black;
			this.label27.Size = new System.Drawing.Size(424, 39);
			this.label27.TabIndex = 49;
			this.label27.TextColor = System.Drawing.Color.White;
			this.label27.TextValue = "CLUB HEAD TEMPLATES:";
			this.label27.UseInternalBackgroundGradient = false;
			this.label27.UseShadowedText = false;
			#endregion

			#region btnBack
			this.btnBack_Clubs.Alignment = ContentAlignment.MiddleCenter;
			this.btnBack_Clubs.AutoResize = false;
			this.btnBack_Clubs.AutoUpdate = true;
			this.btnBack_Clubs.BackColor = System.Drawing.Color.Transparent;
			this.btnBack_Clubs.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnBack_Clubs.BorderType = GALVOTIX.Graphics.Controls.BorderType.ALL_AROUND;
			this.btnBack_Clubs.BText = "OK";
			this.btnBack_Clubs.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnBack_Clubs.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnBack_Clubs.Hidden = false;
			this.btnBack_Clubs.Highlight = false;
			this.btnBack_Clubs.InternalBackgroundGradientAngle = 90F;
			this.btnBack_Clubs.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnBack_Clubs.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnBack_Clubs.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnBack_Clubs.Location = new System.Drawing.Point(728, 712);
			this.btnBack_Clubs.MouseShow = true;
			this.btnBack_Clubs.Name = "btnBack_Clubs";
			this.btnBack_Clubs.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.btnBack_Clubs.ObjectGroup = null;
			this.btnBack_Clubs.ObjectIsArrangeable = false;
			this.btnBack_Clubs.ObjectIsHidden = false;
			this.btnBack_Clubs.ObjectIsScalable = false;
			this.btnBack_Clubs.ObjectOrder = 0;
			this.btnBack_Clubs.Size = new System.Drawing.Size(125, 45);
			this.btnBack_Clubs.TabIndex = 48;
			this.btnBack_Clubs.UseInternalBackgroundGradient = false;
			this.btnBack_Clubs.Click += new System.EventHandler(this.btnBack_Clubs_Click);
			#endregion
			#region dgvShaftTemplates
			this.dgvShaftTemplates.AllowSelections = false;
			this.dgvShaftTemplates.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvShaftTemplates.HScrollBarVisible = false;
			this.dgvShaftTemplates.Location = new System.Drawing.Point(20, 406);
			this.dgvShaftTemplates.Name = "dgvShaftTemplates";
			#endregion

			#endregion
		}
	}
}
