/*
 * Shows a full-screen dialog for choosing the display area: monitor 1, monitor 2, or a custom area
 * set in a separate editor. Each checkbox handler writes straight into context.MonitorSettings by
 * adding or removing monitor indices or toggling UseCustomViewArea. It then calls
 * UpdateUIFromMonitorSettings, which recomputes ScreenBounds and copies them into four
 * display-only text boxes. OnLoad seeds the checkboxes from the saved settings and puts a numbered
 * label on every screen. Those labels live in frmMonitorNumbers until ClearMonitorNumbers disposes
 * them on close. OK and Cancel only record which button was pressed, because the settings already
 * hold each change by then.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// context, FormResult, CloseApp, OnCloseApp and SetAlphaBackground are used unqualified and
    /// come from BaseForm or its bases.
    /// </summary>
    public class MonitorSelector : BaseForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds one MonitorNumber per screen created by ShowMonitorNumbers; entries leave the list
        /// only through ClearMonitorNumbers, which disposes each one.
        /// </summary>
        private List<MonitorNumber> frmMonitorNumbers = new List<MonitorNumber>();
        
        private GALVOTIX.Graphics.Controls.Label label1;
        private GALVOTIX.Graphics.Controls.Label label2;
        private GALVOTIX.Graphics.Controls.Label label4;
        private GALVOTIX.Graphics.Controls.CheckBox chkScreen2;
        private GALVOTIX.Graphics.Controls.Label label3;
        private GALVOTIX.Graphics.Controls.CheckBox chkScreen1;
        private GALVOTIX.Graphics.Controls.Label label5;
        private GALVOTIX.Graphics.Controls.CheckBox chkAskOnStartup;
        private GALVOTIX.Graphics.Controls.CheckBox chkCustom;
        private GALVOTIX.Graphics.Controls.TextBox txtLeft;
        private GALVOTIX.Graphics.Controls.Label label7;
        private GALVOTIX.Graphics.Controls.Button btnCancel;
        private GALVOTIX.Graphics.Controls.Button btnOK;
        private GALVOTIX.Graphics.Controls.Button btnSetUserDefinedSize;
        private GALVOTIX.Graphics.Controls.TextBox txtHeight;
        private GALVOTIX.Graphics.Controls.TextBox txtWidth;
        private GALVOTIX.Graphics.Controls.Label label8;
        private GALVOTIX.Graphics.Controls.TextBox txtTop;
        private GALVOTIX.Graphics.Controls.Label label6;

        public MonitorSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also called by ShowMonitorNumbers, so it must tolerate an already empty list, where the
        /// loop simply does not run.
        /// </summary>
        public void ClearMonitorNumbers()
        {
            // Walks backwards so RemoveAt never shifts an entry that is still to be visited.
            for (int i = frmMonitorNumbers.Count - 1; i >= 0; i--)
            {
                frmMonitorNumbers[i].Dispose();
                frmMonitorNumbers[i] = null;
                frmMonitorNumbers.RemoveAt(i);
            }

            frmMonitorNumbers.Clear();
        }

        public void ShowMonitorNumbers()
        {
            // Clears first so repeated calls never stack a second set of labels.
            ClearMonitorNumbers();

            // Runs once per connected screen, so three screens get labels 1 to 3 even though the
            // dialog has only two screen checkboxes.
            for (int i = 0; i < Screen.AllScreens.Length; i++)
            {
                // Labels are 1-based, so screen index 0 shows "1".
                MonitorNumber tmp = new MonitorNumber(i + 1);
                frmMonitorNumbers.Add(tmp);
                tmp.Show();
                // Pins each number label to the top-right corner of its screen: a screen at Left
                // 1920, Width 1280 with a 100-wide label puts it at x 3100, y = that screen's top.
                tmp.Location = new System.Drawing.Point(Screen.AllScreens[i].Bounds.Left + Screen.AllScreens[i].Bounds.Width - tmp.Width, Screen.AllScreens[i].Bounds.Y);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetAlphaBackground();

            #region Initialize Dialog
            // The dialog covers the whole primary screen, whichever monitor is selected.
            Bounds = Screen.PrimaryScreen.Bounds;

            chkScreen1.Checked = context.MonitorSettings.MonitorItemSelected(0);

            // The designer starts this box checked; it stays off and unchecked unless a second
            // screen exists.
            chkScreen2.Checked = false;
            chkScreen2.Enabled = false;

            //only enable the second checkbox if there is more
            //than one monitor
            if (2 <= Screen.AllScreens.Length)
            {
                // Index 1 is read from the settings only here, after confirming the second screen
                // exists.
                chkScreen2.Checked = context.MonitorSettings.MonitorItemSelected(1);
                chkScreen2.Enabled = true;
            }

            // A chosen screen always wins over a saved custom area.
            if (chkScreen1.Checked || chkScreen2.Checked)
            {
                context.MonitorSettings.UseCustomViewArea = false;
                chkCustom.Checked = false;
            }

            // Restores the saved preference; its handler writes any later toggle straight back to
            // the settings.
            chkAskOnStartup.Checked = context.MonitorSettings.AskForMonitorSetup;

            // Runs after every checkbox has been set, so the boxes reflect the final combined
            // selection.
            UpdateUIFromMonitorSettings();
            #endregion

            ShowMonitorNumbers();
        }

        protected override bool OnCloseApp()
        {
            // The number labels are shown apart from this dialog, so they are disposed here to
            // keep them from outliving it.
            ClearMonitorNumbers();

            return base.OnCloseApp();
        }

        /// <summary>
        /// Returns the bounds from the last UpdateBounds call.
        /// </summary>
        public System.Drawing.Rectangle GetMonitorRect() { return context.MonitorSettings.ScreenBounds; }

        /// <summary>
        /// Checking monitor 1 leaves monitor 2 as it is, so both screens can be selected together;
        /// only custom mode is switched off.
        /// </summary>
        void chkScreen1_CheckChanged(object sender, EventArgs e)
        {
            if (chkScreen1.Checked)
            {
                chkCustom.Checked = false;
                context.MonitorSettings.UseCustomViewArea = false;
                context.MonitorSettings.AddMonitor(0);
            }
            else
            {
                context.MonitorSettings.RemoveMonitor(0);
            }

            UpdateUIFromMonitorSettings();
        }

        /// <summary>
        /// Called after every selection change and once from OnLoad. The four boxes are disabled in
        /// the designer, so this is the only way their text changes.
        /// </summary>
        private void UpdateUIFromMonitorSettings()
        {
            // Bounds must be recomputed before they are read, or the boxes show the previous
            // selection.
            context.MonitorSettings.UpdateBounds();

            txtLeft.Text = context.MonitorSettings.ScreenBounds.Left.ToString();
            txtTop.Text = context.MonitorSettings.ScreenBounds.Top.ToString();
            txtWidth.Text = context.MonitorSettings.ScreenBounds.Width.ToString();
            txtHeight.Text = context.MonitorSettings.ScreenBounds.Height.ToString();
        }

        void chkScreen2_CheckChanged(object sender, EventArgs e)
        {
            if (chkScreen2.Checked)
            {
                chkCustom.Checked = false;
                context.MonitorSettings.UseCustomViewArea = false;
                context.MonitorSettings.AddMonitor(1);
            }
            else
            {
                context.MonitorSettings.RemoveMonitor(1);
            }

            UpdateUIFromMonitorSettings();
        }

        /// <summary>
        /// Custom mode and screen selection exclude each other. Unchecking custom with no screen
        /// selected falls back to monitor 1.
        /// </summary>
        void chkCustom_CheckChanged(object sender, EventArgs e)
        {
            if (chkCustom.Checked)
            {
                //make sure the other selection options are off
                chkScreen1.Checked = false;
                chkScreen2.Checked = false;

                // Custom mode holds no monitors, so both indices are dropped before the flag is
                // set.
                context.MonitorSettings.RemoveMonitor(0);
                context.MonitorSettings.RemoveMonitor(1);
                context.MonitorSettings.UseCustomViewArea = true;
            }
            else
            {
                if (!chkScreen1.Checked && !chkScreen2.Checked)
                {
                    // Calls the monitor 1 handler directly so that index 0 is added and the custom
                    // flag is cleared, even if setting Checked raises no event.
                    chkScreen1.Checked = true;
                    chkScreen1_CheckChanged(null, null);
                }
            }

            UpdateUIFromMonitorSettings();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Selections are written to the settings as boxes change; this only records which
            // button closed the dialog.
            FormResult.NavigationType = FormManager.FormNavigation.OK;
            CloseApp();
        }

        /// <summary>
        /// Differs from OK only in the navigation type it records; selections made so far stay in
        /// context.MonitorSettings.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormResult.NavigationType = FormManager.FormNavigation.CANCEL;
            CloseApp();
        }

        /// <summary>
        /// Written immediately, unlike nothing else being deferred: OK and Cancel both keep this
        /// value.
        /// </summary>
        void chkAskOnStartup_CheckChanged(object sender, EventArgs e)
        {
            context.MonitorSettings.AskForMonitorSetup = chkAskOnStartup.Checked;
        }

        private void btnSetUserDefinedSize_Click(object sender, EventArgs e)
        {
            MonitorCustomView tmp = new MonitorCustomView();
            // Modal with this form as owner, so the lines below run only after the editor closes.
            tmp.ShowDialog(this);

            // The editor's result is not checked; custom mode is turned on however it closed. The
            // handler is called directly so the refresh happens whether or not setting Checked
            // raises CheckChanged.
            chkCustom.Checked = true;
            chkCustom_CheckChanged(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// label1 serves as the centre panel and hosts every other control; it is the only control
        /// added to the form itself. The designer starts three checkboxes checked and OnLoad
        /// overwrites them from the settings, while the four bounds boxes are created disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.txtHeight = new GALVOTIX.Graphics.Controls.TextBox();
            this.txtWidth = new GALVOTIX.Graphics.Controls.TextBox();
            this.label8 = new GALVOTIX.Graphics.Controls.Label();
            this.txtTop = new GALVOTIX.Graphics.Controls.TextBox();
            this.label6 = new GALVOTIX.Graphics.Controls.Label();
            this.btnSetUserDefinedSize = new GALVOTIX.Graphics.Controls.Button();
            this.btnCancel = new GALVOTIX.Graphics.Controls.Button();
            this.btnOK = new GALVOTIX.Graphics.Controls.Button();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.txtLeft = new GALVOTIX.Graphics.Controls.TextBox();
            this.label7 = new GALVOTIX.Graphics.Controls.Label();
            this.chkCustom = new GALVOTIX.Graphics.Controls.CheckBox();
            this.label5 = new GALVOTIX.Graphics.Controls.Label();
            this.chkAskOnStartup = new GALVOTIX.Graphics.Controls.CheckBox();
            this.label4 = new GALVOTIX.Graphics.Controls.Label();
            this.chkScreen2 = new GALVOTIX.Graphics.Controls.CheckBox();
            this.label3 = new GALVOTIX.Graphics.Controls.Label();
            this.chkScreen1 = new GALVOTIX.Graphics.Controls.CheckBox();
            this.label1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.label1.Controls.Add(this.txtHeight);
            this.label1.Controls.Add(this.txtWidth);
            this.label1.Controls.Add(this.label8);
            this.label1.Controls.Add(this.txtTop);
            this.label1.Controls.Add(this.label6);
            this.label1.Controls.Add(this.btnSetUserDefinedSize);
            this.label1.Controls.Add(this.btnCancel);
            this.label1.Controls.Add(this.btnOK);
            this.label1.Controls.Add(this.label2);
            this.label1.Controls.Add(this.txtLeft);
            this.label1.Controls.Add(this.label7);
            this.label1.Controls.Add(this.chkCustom);
            this.label1.Controls.Add(this.label5);
            this.label1.Controls.Add(this.chkAskOnStartup);
            this.label1.Controls.Add(this.label4);
            this.label1.Controls.Add(this.chkScreen2);
            this.label1.Controls.Add(this.label3);
            this.label1.Controls.Add(this.chkScreen1);
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(209, 90);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = "center";
            this.label1.ObjectIsArrangeable = true;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(612, 492);
            this.label1.TabIndex = 9;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "";
            this.label1.UseInternalBackgroundGradient = true;
            this.label1.UseShadowedText = false;
            // 
            // txtHeight
            // 
            this.txtHeight.AutoResize = false;
            this.txtHeight.AutoUpdate = true;
            this.txtHeight.BackColor = System.Drawing.Color.Transparent;
            this.txtHeight.BorderInteriorColor = System.Drawing.Color.Black;
            this.txtHeight.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.txtHeight.Enabled = false;
            this.txtHeight.FitToFont = false;
            this.txtHeight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.txtHeight.ForeColor = System.Drawing.Color.White;
            this.txtHeight.Hidden = false;
            this.txtHeight.InitialText = "0";
            this.txtHeight.InternalBackgroundGradientAngle = 90F;
            this.txtHeight.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtHeight.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtHeight.Location = new System.Drawing.Point(426, 253);
            this.txtHeight.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtHeight.MouseShow = true;
            this.txtHeight.Multiline = false;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtHeight.ObjectGroup = null;
            this.txtHeight.ObjectIsArrangeable = false;
            this.txtHeight.ObjectIsHidden = false;
            this.txtHeight.ObjectIsScalable = false;
            this.txtHeight.ObjectOrder = 0;
            this.txtHeight.PasswordChar = '\0';
            this.txtHeight.Required = false;
            this.txtHeight.Size = new System.Drawing.Size(65, 45);
            this.txtHeight.TabIndex = 21;
            this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHeight.UseInternalBackgroundGradient = false;
            this.txtHeight.ValidationMessage = "";
            this.txtHeight.ValidationString = "";
            this.txtHeight.WordWrap = true;
            // 
            // txtWidth
            // 
            this.txtWidth.AutoResize = false;
            this.txtWidth.AutoUpdate = true;
            this.txtWidth.BackColor = System.Drawing.Color.Transparent;
            this.txtWidth.BorderInteriorColor = System.Drawing.Color.Black;
            this.txtWidth.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.txtWidth.Enabled = false;
            this.txtWidth.FitToFont = false;
            this.txtWidth.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.txtWidth.ForeColor = System.Drawing.Color.White;
            this.txtWidth.Hidden = false;
            this.txtWidth.InitialText = "0";
            this.txtWidth.InternalBackgroundGradientAngle = 90F;
            this.txtWidth.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtWidth.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtWidth.Location = new System.Drawing.Point(347, 253);
            this.txtWidth.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtWidth.MouseShow = true;
            this.txtWidth.Multiline = false;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtWidth.ObjectGroup = null;
            this.txtWidth.ObjectIsArrangeable = false;
            this.txtWidth.ObjectIsHidden = false;
            this.txtWidth.ObjectIsScalable = false;
            this.txtWidth.ObjectOrder = 0;
            this.txtWidth.PasswordChar = '\0';
            this.txtWidth.Required = false;
            this.txtWidth.Size = new System.Drawing.Size(65, 45);
            this.txtWidth.TabIndex = 19;
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidth.UseInternalBackgroundGradient = false;
            this.txtWidth.ValidationMessage = "";
            this.txtWidth.ValidationString = "";
            this.txtWidth.WordWrap = true;
            // 
            // label8
            // 
            this.label8.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.AutoResize = false;
            this.label8.AutoUpdate = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.label8.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label8.Hidden = false;
            this.label8.InternalBackgroundGradientAngle = 90F;
            this.label8.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label8.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label8.Location = new System.Drawing.Point(410, 253);
            this.label8.MouseShow = true;
            this.label8.Name = "label8";
            this.label8.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.ObjectGroup = null;
            this.label8.ObjectIsArrangeable = false;
            this.label8.ObjectIsHidden = false;
            this.label8.ObjectIsScalable = false;
            this.label8.ObjectOrder = 0;
            this.label8.ShadowColor = System.Drawing.Color.Black;
            this.label8.Size = new System.Drawing.Size(22, 45);
            this.label8.TabIndex = 20;
            this.label8.TextColor = System.Drawing.Color.White;
            this.label8.TextValue = ",";
            this.label8.UseInternalBackgroundGradient = false;
            this.label8.UseShadowedText = false;
            // 
            // txtTop
            // 
            this.txtTop.AutoResize = false;
            this.txtTop.AutoUpdate = true;
            this.txtTop.BackColor = System.Drawing.Color.Transparent;
            this.txtTop.BorderInteriorColor = System.Drawing.Color.Black;
            this.txtTop.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.txtTop.Enabled = false;
            this.txtTop.FitToFont = false;
            this.txtTop.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.txtTop.ForeColor = System.Drawing.Color.White;
            this.txtTop.Hidden = false;
            this.txtTop.InitialText = "0";
            this.txtTop.InternalBackgroundGradientAngle = 90F;
            this.txtTop.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtTop.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtTop.Location = new System.Drawing.Point(268, 253);
            this.txtTop.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtTop.MouseShow = true;
            this.txtTop.Multiline = false;
            this.txtTop.Name = "txtTop";
            this.txtTop.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtTop.ObjectGroup = null;
            this.txtTop.ObjectIsArrangeable = false;
            this.txtTop.ObjectIsHidden = false;
            this.txtTop.ObjectIsScalable = false;
            this.txtTop.ObjectOrder = 0;
            this.txtTop.PasswordChar = '\0';
            this.txtTop.Required = false;
            this.txtTop.Size = new System.Drawing.Size(65, 45);
            this.txtTop.TabIndex = 17;
            this.txtTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTop.UseInternalBackgroundGradient = false;
            this.txtTop.ValidationMessage = "";
            this.txtTop.ValidationString = "";
            this.txtTop.WordWrap = true;
            // 
            // label6
            // 
            this.label6.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.AutoResize = false;
            this.label6.AutoUpdate = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.label6.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Hidden = false;
            this.label6.InternalBackgroundGradientAngle = 90F;
            this.label6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.Location = new System.Drawing.Point(331, 253);
            this.label6.MouseShow = true;
            this.label6.Name = "label6";
            this.label6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.ObjectGroup = null;
            this.label6.ObjectIsArrangeable = false;
            this.label6.ObjectIsHidden = false;
            this.label6.ObjectIsScalable = false;
            this.label6.ObjectOrder = 0;
            this.label6.ShadowColor = System.Drawing.Color.Black;
            this.label6.Size = new System.Drawing.Size(22, 45);
            this.label6.TabIndex = 18;
            this.label6.TextColor = System.Drawing.Color.White;
            this.label6.TextValue = ",";
            this.label6.UseInternalBackgroundGradient = false;
            this.label6.UseShadowedText = false;
            // 
            // btnSetUserDefinedSize
            // 
            this.btnSetUserDefinedSize.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSetUserDefinedSize.AutoResize = false;
            this.btnSetUserDefinedSize.AutoUpdate = true;
            this.btnSetUserDefinedSize.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.btnSetUserDefinedSize.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnSetUserDefinedSize.BText = "SET";
            this.btnSetUserDefinedSize.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetUserDefinedSize.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSetUserDefinedSize.Hidden = false;
            this.btnSetUserDefinedSize.Highlight = false;
            this.btnSetUserDefinedSize.InternalBackgroundGradientAngle = 90F;
            this.btnSetUserDefinedSize.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSetUserDefinedSize.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSetUserDefinedSize.Location = new System.Drawing.Point(501, 253);
            this.btnSetUserDefinedSize.MouseShow = true;
            this.btnSetUserDefinedSize.Name = "btnSetUserDefinedSize";
            this.btnSetUserDefinedSize.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSetUserDefinedSize.ObjectGroup = null;
            this.btnSetUserDefinedSize.ObjectIsArrangeable = false;
            this.btnSetUserDefinedSize.ObjectIsHidden = false;
            this.btnSetUserDefinedSize.ObjectIsScalable = false;
            this.btnSetUserDefinedSize.ObjectOrder = 0;
            this.btnSetUserDefinedSize.Size = new System.Drawing.Size(75, 45);
            this.btnSetUserDefinedSize.TabIndex = 16;
            this.btnSetUserDefinedSize.UseInternalBackgroundGradient = false;
            this.btnSetUserDefinedSize.Click += new System.EventHandler(this.btnSetUserDefinedSize_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.AutoResize = false;
            this.btnCancel.AutoUpdate = true;
            this.btnCancel.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.btnCancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnCancel.BText = "CANCEL";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Hidden = false;
            this.btnCancel.Highlight = false;
            this.btnCancel.InternalBackgroundGradientAngle = 90F;
            this.btnCancel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.Location = new System.Drawing.Point(351, 438);
            this.btnCancel.MouseShow = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.ObjectGroup = null;
            this.btnCancel.ObjectIsArrangeable = false;
            this.btnCancel.ObjectIsHidden = false;
            this.btnCancel.ObjectIsScalable = false;
            this.btnCancel.ObjectOrder = 0;
            this.btnCancel.Size = new System.Drawing.Size(125, 45);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.UseInternalBackgroundGradient = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK.AutoResize = false;
            this.btnOK.AutoUpdate = true;
            this.btnOK.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.btnOK.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnOK.BText = "OK";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnOK.Hidden = false;
            this.btnOK.Highlight = false;
            this.btnOK.InternalBackgroundGradientAngle = 90F;
            this.btnOK.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.Location = new System.Drawing.Point(482, 438);
            this.btnOK.MouseShow = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK.ObjectGroup = null;
            this.btnOK.ObjectIsArrangeable = false;
            this.btnOK.ObjectIsHidden = false;
            this.btnOK.ObjectIsScalable = false;
            this.btnOK.ObjectOrder = 0;
            this.btnOK.Size = new System.Drawing.Size(125, 45);
            this.btnOK.TabIndex = 15;
            this.btnOK.UseInternalBackgroundGradient = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.label2.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Hidden = false;
            this.label2.InternalBackgroundGradientAngle = 0F;
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = null;
            this.label2.ObjectIsArrangeable = false;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(612, 88);
            this.label2.TabIndex = 10;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "MONITOR SETUP";
            this.label2.UseInternalBackgroundGradient = true;
            this.label2.UseShadowedText = true;
            // 
            // txtLeft
            // 
            this.txtLeft.AutoResize = false;
            this.txtLeft.AutoUpdate = true;
            this.txtLeft.BackColor = System.Drawing.Color.Transparent;
            this.txtLeft.BorderInteriorColor = System.Drawing.Color.Black;
            this.txtLeft.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.txtLeft.Enabled = false;
            this.txtLeft.FitToFont = false;
            this.txtLeft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.txtLeft.ForeColor = System.Drawing.Color.White;
            this.txtLeft.Hidden = false;
            this.txtLeft.InitialText = "0";
            this.txtLeft.InternalBackgroundGradientAngle = 90F;
            this.txtLeft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtLeft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtLeft.Location = new System.Drawing.Point(189, 253);
            this.txtLeft.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.txtLeft.MouseShow = true;
            this.txtLeft.Multiline = false;
            this.txtLeft.Name = "txtLeft";
            this.txtLeft.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtLeft.ObjectGroup = null;
            this.txtLeft.ObjectIsArrangeable = false;
            this.txtLeft.ObjectIsHidden = false;
            this.txtLeft.ObjectIsScalable = false;
            this.txtLeft.ObjectOrder = 0;
            this.txtLeft.PasswordChar = '\0';
            this.txtLeft.Required = false;
            this.txtLeft.Size = new System.Drawing.Size(65, 45);
            this.txtLeft.TabIndex = 11;
            this.txtLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLeft.UseInternalBackgroundGradient = false;
            this.txtLeft.ValidationMessage = "";
            this.txtLeft.ValidationString = "";
            this.txtLeft.WordWrap = true;
            // 
            // label7
            // 
            this.label7.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.label7.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Hidden = false;
            this.label7.InternalBackgroundGradientAngle = 90F;
            this.label7.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.Location = new System.Drawing.Point(252, 253);
            this.label7.MouseShow = true;
            this.label7.Name = "label7";
            this.label7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.ObjectGroup = null;
            this.label7.ObjectIsArrangeable = false;
            this.label7.ObjectIsHidden = false;
            this.label7.ObjectIsScalable = false;
            this.label7.ObjectOrder = 0;
            this.label7.ShadowColor = System.Drawing.Color.Black;
            this.label7.Size = new System.Drawing.Size(22, 45);
            this.label7.TabIndex = 13;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = ",";
            this.label7.UseInternalBackgroundGradient = false;
            this.label7.UseShadowedText = false;
            // 
            // chkCustom
            // 
            this.chkCustom.AutoResize = false;
            this.chkCustom.AutoUpdate = true;
            this.chkCustom.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.chkCustom.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.chkCustom.Checked = true;
            this.chkCustom.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkCustom.Hidden = false;
            this.chkCustom.ID = "";
            this.chkCustom.InternalBackgroundGradientAngle = 90F;
            this.chkCustom.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkCustom.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkCustom.Location = new System.Drawing.Point(135, 258);
            this.chkCustom.MouseShow = true;
            this.chkCustom.Name = "chkCustom";
            this.chkCustom.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCustom.ObjectGroup = null;
            this.chkCustom.ObjectIsArrangeable = false;
            this.chkCustom.ObjectIsHidden = false;
            this.chkCustom.ObjectIsScalable = false;
            this.chkCustom.ObjectOrder = 0;
            this.chkCustom.Size = new System.Drawing.Size(40, 40);
            this.chkCustom.TabIndex = 10;
            this.chkCustom.UseInternalBackgroundGradient = false;
            this.chkCustom.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkCustom_CheckChanged);
            // 
            // label5
            // 
            this.label5.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.AutoResize = false;
            this.label5.AutoUpdate = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.label5.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Hidden = false;
            this.label5.InternalBackgroundGradientAngle = 90F;
            this.label5.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(62, 438);
            this.label5.MouseShow = true;
            this.label5.Name = "label5";
            this.label5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.ObjectGroup = null;
            this.label5.ObjectIsArrangeable = false;
            this.label5.ObjectIsHidden = false;
            this.label5.ObjectIsScalable = false;
            this.label5.ObjectOrder = 0;
            this.label5.ShadowColor = System.Drawing.Color.Black;
            this.label5.Size = new System.Drawing.Size(254, 40);
            this.label5.TabIndex = 5;
            this.label5.TextColor = System.Drawing.Color.White;
            this.label5.TextValue = "ASK ON STARTUP";
            this.label5.UseInternalBackgroundGradient = false;
            this.label5.UseShadowedText = false;
            // 
            // chkAskOnStartup
            // 
            this.chkAskOnStartup.AutoResize = false;
            this.chkAskOnStartup.AutoUpdate = true;
            this.chkAskOnStartup.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.chkAskOnStartup.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.chkAskOnStartup.Checked = true;
            this.chkAskOnStartup.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkAskOnStartup.Hidden = false;
            this.chkAskOnStartup.ID = "";
            this.chkAskOnStartup.InternalBackgroundGradientAngle = 90F;
            this.chkAskOnStartup.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkAskOnStartup.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkAskOnStartup.Location = new System.Drawing.Point(16, 438);
            this.chkAskOnStartup.MouseShow = true;
            this.chkAskOnStartup.Name = "chkAskOnStartup";
            this.chkAskOnStartup.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAskOnStartup.ObjectGroup = null;
            this.chkAskOnStartup.ObjectIsArrangeable = false;
            this.chkAskOnStartup.ObjectIsHidden = false;
            this.chkAskOnStartup.ObjectIsScalable = false;
            this.chkAskOnStartup.ObjectOrder = 0;
            this.chkAskOnStartup.Size = new System.Drawing.Size(40, 40);
            this.chkAskOnStartup.TabIndex = 4;
            this.chkAskOnStartup.UseInternalBackgroundGradient = false;
            this.chkAskOnStartup.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkAskOnStartup_CheckChanged);
            // 
            // label4
            // 
            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.AutoResize = false;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Hidden = false;
            this.label4.InternalBackgroundGradientAngle = 90F;
            this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(189, 185);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.ObjectGroup = null;
            this.label4.ObjectIsArrangeable = false;
            this.label4.ObjectIsHidden = false;
            this.label4.ObjectIsScalable = false;
            this.label4.ObjectOrder = 0;
            this.label4.ShadowColor = System.Drawing.Color.Black;
            this.label4.Size = new System.Drawing.Size(254, 40);
            this.label4.TabIndex = 3;
            this.label4.TextColor = System.Drawing.Color.White;
            this.label4.TextValue = "USE MONITOR 2";
            this.label4.UseInternalBackgroundGradient = false;
            this.label4.UseShadowedText = false;
            // 
            // chkScreen2
            // 
            this.chkScreen2.AutoResize = false;
            this.chkScreen2.AutoUpdate = true;
            this.chkScreen2.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.chkScreen2.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.chkScreen2.Checked = true;
            this.chkScreen2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkScreen2.Hidden = false;
            this.chkScreen2.ID = "";
            this.chkScreen2.InternalBackgroundGradientAngle = 90F;
            this.chkScreen2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkScreen2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkScreen2.Location = new System.Drawing.Point(135, 185);
            this.chkScreen2.MouseShow = true;
            this.chkScreen2.Name = "chkScreen2";
            this.chkScreen2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkScreen2.ObjectGroup = null;
            this.chkScreen2.ObjectIsArrangeable = false;
            this.chkScreen2.ObjectIsHidden = false;
            this.chkScreen2.ObjectIsScalable = false;
            this.chkScreen2.ObjectOrder = 0;
            this.chkScreen2.Size = new System.Drawing.Size(40, 40);
            this.chkScreen2.TabIndex = 2;
            this.chkScreen2.UseInternalBackgroundGradient = false;
            this.chkScreen2.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkScreen2_CheckChanged);
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.AutoResize = false;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Hidden = false;
            this.label3.InternalBackgroundGradientAngle = 90F;
            this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(189, 124);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(254, 40);
            this.label3.TabIndex = 1;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = "USE MONITOR 1";
            this.label3.UseInternalBackgroundGradient = false;
            this.label3.UseShadowedText = false;
            // 
            // chkScreen1
            // 
            this.chkScreen1.AutoResize = false;
            this.chkScreen1.AutoUpdate = true;
            this.chkScreen1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.chkScreen1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.chkScreen1.Checked = true;
            this.chkScreen1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkScreen1.Hidden = false;
            this.chkScreen1.ID = "";
            this.chkScreen1.InternalBackgroundGradientAngle = 90F;
            this.chkScreen1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkScreen1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkScreen1.Location = new System.Drawing.Point(135, 124);
            this.chkScreen1.MouseShow = true;
            this.chkScreen1.Name = "chkScreen1";
            this.chkScreen1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkScreen1.ObjectGroup = null;
            this.chkScreen1.ObjectIsArrangeable = false;
            this.chkScreen1.ObjectIsHidden = false;
            this.chkScreen1.ObjectIsScalable = false;
            this.chkScreen1.ObjectOrder = 0;
            this.chkScreen1.Size = new System.Drawing.Size(40, 40);
            this.chkScreen1.TabIndex = 0;
            this.chkScreen1.UseInternalBackgroundGradient = false;
            this.chkScreen1.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkScreen1_CheckChanged);
            // 
            // MonitorSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label1);
            this.Name = "MonitorSelector";
            this.Text = "MonitorSelector";
            this.label1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
