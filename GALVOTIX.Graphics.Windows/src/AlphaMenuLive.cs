/*
 * Builds the menu overlay's 1024x768 layout: a HIDE button anchored top right and a framed label
 * holding the STATISTICS, SETUP and END buttons, stacked 55 pixels apart. Each button's Click is
 * wired to a handler that records the chosen MenuItems value and hides the form.
 * InitializeComponent must run before the constructor adds these buttons to the tab list, or null
 * fields would be added.
 */
namespace GALVOTIX.Graphics.Windows
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GALVOTIX.Data;
    using GALVOTIX.Graphics.Controls;
    using System.Resources;

    #endregion

    /// <summary>
    /// An transparent form that sits ontop of the main form. This provides the interface
    /// for the menuing system
    /// </summary>
    public partial class AlphaMenuLive
    {
        private IContainer components = null;
        private GALVOTIX.Graphics.Controls.Button btnHide;
        /// <summary>
        /// Parent of the three menu buttons, so their locations are relative to it; the constructor
        /// later gives its border interior colour an alpha of 150.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Label lbFrame;

        // Menu Buttons
        private GALVOTIX.Graphics.Controls.Button btnEnd;
        private GALVOTIX.Graphics.Controls.Button btnStatistics;
        private GALVOTIX.Graphics.Controls.Button btnSetup;
        
        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
                if (disposing && (components != null))
                {
                        components.Dispose();
                }
                base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnHide = new GALVOTIX.Graphics.Controls.Button();

            lbFrame = new GALVOTIX.Graphics.Controls.Label();
            btnEnd = new GALVOTIX.Graphics.Controls.Button();
            btnStatistics = new GALVOTIX.Graphics.Controls.Button();
            btnSetup = new GALVOTIX.Graphics.Controls.Button();

            lbFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHide
            // 
            this.btnHide.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHide.AutoResize = false;
            this.btnHide.AutoUpdate = true;
            this.btnHide.BackColor = System.Drawing.Color.Transparent;
            this.btnHide.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnHide.BorderType = GALVOTIX.Graphics.Controls.BorderType.Both;
            this.btnHide.BText = "HIDE";
            this.btnHide.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);

            this.btnHide.Hidden = false;
            this.btnHide.Highlight = false;
            this.btnHide.Location = new System.Drawing.Point(897, 2);
            this.btnHide.Margin = new System.Windows.Forms.Padding(2);
            this.btnHide.MouseShow = true;
            this.btnHide.Name = "btnHide";
            this.btnHide.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHide.ObjectGroup = null;
            this.btnHide.ObjectIsArrangeable = false;
            this.btnHide.ObjectIsHidden = false;
            this.btnHide.ObjectIsScalable = false;
            this.btnHide.ObjectOrder = 0;
            this.btnHide.Padding = new System.Windows.Forms.Padding(2);
            this.btnHide.Size = new System.Drawing.Size(125, 45);

            this.btnHide.TabIndex = 0;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);

            // btnStatistics

            this.btnStatistics.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStatistics.AutoResize = false;
            this.btnStatistics.AutoUpdate = true;
            this.btnStatistics.BackColor = System.Drawing.Color.Transparent;
            this.btnStatistics.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnStatistics.BorderType = GALVOTIX.Graphics.Controls.BorderType.Both;
            this.btnStatistics.BText = "STATISTICS";
            this.btnStatistics.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnStatistics.Hidden = false;
            this.btnStatistics.Highlight = false;
            this.btnStatistics.Location = new System.Drawing.Point(13, 12);
            this.btnStatistics.MouseShow = true;
            this.btnStatistics.Name = "btnStatistics";
            this.btnStatistics.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStatistics.ObjectGroup = null;
            this.btnStatistics.ObjectIsArrangeable = false;
            this.btnStatistics.ObjectIsHidden = false;
            this.btnStatistics.ObjectIsScalable = false;
            this.btnStatistics.ObjectOrder = 0;
            this.btnStatistics.Size = new System.Drawing.Size(225, 45);

            this.btnStatistics.TabIndex = 1;
            this.btnStatistics.Click += new System.EventHandler(this.btnStatistics_Click);

            // 
            // btnSetup
            // 
            this.btnSetup.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSetup.AutoResize = false;
            this.btnSetup.AutoUpdate = true;
            this.btnSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnSetup.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnSetup.BorderType = GALVOTIX.Graphics.Controls.BorderType.Both;
            this.btnSetup.BText = "SETUP";
            this.btnSetup.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSetup.Hidden = false;
            this.btnSetup.Highlight = false;
            this.btnSetup.Location = new System.Drawing.Point(13, 67);
            this.btnSetup.MouseShow = true;
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSetup.ObjectGroup = null;
            this.btnSetup.ObjectIsArrangeable = false;
            this.btnSetup.ObjectIsHidden = false;
            this.btnSetup.ObjectIsScalable = false;
            this.btnSetup.ObjectOrder = 0;
            this.btnSetup.Size = new System.Drawing.Size(225, 45);
            this.btnSetup.TabIndex = 4;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEnd.AutoResize = false;
            this.btnEnd.AutoUpdate = true;
            this.btnEnd.BackColor = System.Drawing.Color.Transparent;
            this.btnEnd.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnEnd.BorderType = GALVOTIX.Graphics.Controls.BorderType.Both;
            this.btnEnd.BText = "END";
            this.btnEnd.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEnd.Hidden = false;
            this.btnEnd.Highlight = false;
            this.btnEnd.Location = new System.Drawing.Point(13, 122);
            this.btnEnd.MouseShow = true;
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEnd.ObjectGroup = null;
            this.btnEnd.ObjectIsArrangeable = false;
            this.btnEnd.ObjectIsHidden = false;
            this.btnEnd.ObjectIsScalable = false;
            this.btnEnd.ObjectOrder = 0;
            this.btnEnd.Size = new System.Drawing.Size(225, 45);
            this.btnEnd.TabIndex = 5;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            

            this.lbFrame.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbFrame.AutoResize = false;
            this.lbFrame.AutoUpdate = true;
            this.lbFrame.BackColor = System.Drawing.Color.Transparent;
            this.lbFrame.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.lbFrame.BorderType = GALVOTIX.Graphics.Controls.BorderType.Both;
            this.lbFrame.Controls.Add(this.btnEnd);
            this.lbFrame.Controls.Add(this.btnStatistics);
            this.lbFrame.Controls.Add(this.btnSetup);
            this.lbFrame.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbFrame.Hidden = false;
            this.lbFrame.Location = new System.Drawing.Point(776, 64);
            this.lbFrame.Margin = new System.Windows.Forms.Padding(2, 15, 2, 2);
            this.lbFrame.MouseShow = true;
            this.lbFrame.Name = "lbFrame";
            this.lbFrame.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFrame.ObjectGroup = null;
            this.lbFrame.ObjectIsArrangeable = false;
            this.lbFrame.ObjectIsHidden = false;
            this.lbFrame.ObjectIsScalable = false;
            this.lbFrame.ObjectOrder = 0;
            this.lbFrame.Padding = new System.Windows.Forms.Padding(2);
            this.lbFrame.Size = new System.Drawing.Size(265, 182);
            this.lbFrame.TabIndex = 26;
            this.lbFrame.TextColor = System.Drawing.Color.White;
            this.lbFrame.TextValue = "";
            // 
            // AlphaMenuLive
            //       
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);

            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.lbFrame);
            this.Name = "AlphaMenuLive";
            this.Text = "TransparentMenu";
            lbFrame.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
