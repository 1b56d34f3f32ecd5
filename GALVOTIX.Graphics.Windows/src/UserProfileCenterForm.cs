/*
 * Shows a user profile control on a form and turns its synch-status events into message boxes and
 * help pages. The constructor subscribes to the control's ShowSynchOffMessages event. OnLoad
 * applies the alpha background and calls the control's Init. The back button hides the form
 * without closing or disposing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.TMOWSSynchStatusWebRef;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Graphics.Controls.UserProfile;

namespace GALVOTIX.Graphics.Windows
{
    public class UserProfileCenterForm : BaseForm
    {
        private IContainer components;
        private UserProfileCenter userProfileCenter1;
        private GALVOTIX.Graphics.Controls.Button btnBack;

        public UserProfileCenterForm()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent, because userProfileCenter1 is null until that
            // method creates it.
            userProfileCenter1.ShowSynchOffMessages += userProfileCenter1_ShowSynchOffMessages;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, DesignMode is true, so the background setup and Init are skipped
            // there.
            if (DesignMode) return;

            SetAlphaBackground();

            userProfileCenter1.Init();
        }

        private void userProfileCenter1_ShowSynchOffMessages(object sender, UserProfileCenter.SynchStatusEventArgs e)
        {
            SynchStatus status = e.Status;

            // A nonzero HelpFile takes priority, so Message and MessageUrl are ignored. The help
            // file opens only on Yes, and No or Cancel does nothing.
            if (status.HelpFile != 0)
            {
                var answer = MsgBox.ShowMessage("There seems to be a problem with you internet connection. Please verify the computer is connected. Do you want to read more about how to solve this problem?",
                    MsgType.ERROR, MsgButton.YES_NO_CANCEL);
                
                if (answer == DialogResult.Yes)
                {
                    ShowHelp((HelpFile)status.HelpFile);
                }    
                
            }
            else
            {
                // Message and MessageUrl are checked independently, so both can run in turn: first
                // the info box, then the URL help.
                if (status.Message != string.Empty)
                {//this is for if the msg doesn't call for the help file.
                    MsgBox.ShowMessage(status.Message, MsgType.INFO, MsgButton.OK);
                }
                if (status.MessageUrl != string.Empty)
                {//this is for the help doc that maps to a specific url for an issue.
                    ShowHelp(status.MessageUrl);
                }
            }
            
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Hide keeps the instance alive, so the same form can be shown again.
            this.Hide();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnBack = new GALVOTIX.Graphics.Controls.Button();
            userProfileCenter1 = new GALVOTIX.Graphics.Controls.UserProfile.UserProfileCenter();
            userProfileCenter1.SuspendLayout();
            SuspendLayout();
            //
            // btnBack
            //
            btnBack.Alignment = ContentAlignment.MiddleCenter;
            btnBack.AutoResize = false;
            btnBack.AutoUpdate = true;
            btnBack.BorderInteriorColor = Color.FromArgb(100, 0, 100, 0);
            btnBack.BorderType = GALVOTIX.Graphics.Controls.BorderType.BorderDouble | GALVOTIX.Graphics.Controls.BorderType.BorderLeft | GALVOTIX.Graphics.Controls.BorderType.BorderRight | GALVOTIX.Graphics.Controls.BorderType.BorderTop;
            btnBack.BText = "BACK";
            btnBack.DialogResult = DialogResult.None;
            btnBack.Font = new Font("Arial", 16F, FontStyle.Bold);
            btnBack.Hidden = false;
            btnBack.Highlight = false;
            btnBack.InternalBackgroundGradientAngle = 90F;
            btnBack.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
            btnBack.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
            btnBack.Location = new Point(685, 433);
            btnBack.MouseShow = true;
            btnBack.Name = "btnBack";
            btnBack.ObjectAlignment = ContentAlignment.MiddleCenter;
            btnBack.ObjectGroup = null;
            btnBack.ObjectIsArrangeable = false;
            btnBack.ObjectIsHidden = false;
            btnBack.ObjectIsScalable = false;
            btnBack.ObjectOrder = 0;
            btnBack.Size = new Size(125, 45);
            btnBack.TabIndex = 1;
            btnBack.UseInternalBackgroundGradient = false;
            btnBack.Click += new EventHandler(btnBack_Click);
            //
            // userProfileCenter1
            //
            userProfileCenter1.AutoResize = false;
            userProfileCenter1.AutoUpdate = true;
            userProfileCenter1.BorderInteriorColor = Color.DarkGreen;
            userProfileCenter1.BorderType = GALVOTIX.Graphics.Controls.BorderType.BorderDouble | GALVOTIX.Graphics.Controls.BorderType.BorderLeft | GALVOTIX.Graphics.Controls.BorderType.BorderRight | GALVOTIX.Graphics.Controls.BorderType.BorderTop;
            userProfileCenter1.Controls.Add(this.btnBack);
            userProfileCenter1.Font = new Font("Arial", 16F, FontStyle.Bold);
            userProfileCenter1.Hidden = false;
            userProfileCenter1.InternalBackgroundGradientAngle = 90F;
            userProfileCenter1.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
            userProfileCenter1.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
            userProfileCenter1.Location = new Point(97, 134);
            userProfileCenter1.MouseShow = true;
            userProfileCenter1.Name = "userProfileCenter1";
            userProfileCenter1.ObjectAlignment = ContentAlignment.MiddleCenter;
            userProfileCenter1.ObjectGroup = "middle";
            userProfileCenter1.ObjectIsArrangeable = true;
            userProfileCenter1.ObjectIsHidden = false;
            userProfileCenter1.ObjectIsScalable = false;
            userProfileCenter1.ObjectOrder = 0;
            userProfileCenter1.Size = new Size(830, 501);
            userProfileCenter1.TabIndex = 0;
            userProfileCenter1.UseInternalBackgroundGradient = false;
            //
            // UserProfileCenterForm
            //
            ClientSize = new Size(1024, 768);
            Controls.Add(userProfileCenter1);
            Name = "UserProfileCenterForm";
            userProfileCenter1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
