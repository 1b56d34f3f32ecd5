/*
 * Shows a menu of section labels and buttons inside a frame, and passes the chosen entry back to
 * the code that shows the form. Each button click stores a MenuItems value in SelectedMenuOption
 * and hides the form, so the caller reads the property once the form is hidden. OnLoad fills
 * orderedControls from top to bottom. It then removes the REPORT button in Direct mode, and the
 * SPECIAL section when teaching is not allowed, moving the controls below upwards and shortening
 * lbFrame.
 */
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Summary description for AlphaMenuStat.
    /// </summary>
    public class AlphaMenuStat : BaseForm
    {
        #region Enums

        /// <summary>
        /// Enumerates the menu ids which a calling widget can interpret and use
        /// </summary>
        public enum MenuItems
        {
            /// <summary>
            /// HIDE is the zero value, so SelectedMenuOption reads HIDE until a button records
            /// another choice.
            /// </summary>
            HIDE, SETUP, END, NUMERICAL, TRAJECTORY2D, DISPERSION2D, TRAJECTORY3D, SUMMARY, NORMALIZATION, AVERAGE, HISTORY, REPORT, TEACHING
        }

        #endregion Enums

        #region Data Members

        /// <summary>
        /// Set after the Direct-mode shift so that shift is applied at most once per instance.
        /// </summary>
        private bool isLoadedBefore;
        private MenuItems selectedMenuOption;
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds every section label and menu button except btnHide, so the Top values used in the
        /// layout code are relative to this frame, and its Height is cut as rows are removed.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Label lbFrame;
        private GALVOTIX.Graphics.Controls.Button btnHistory;
        private GALVOTIX.Graphics.Controls.Button btnReport;
        private System.Windows.Forms.Label lbSpecial;
        private System.Windows.Forms.Label lbGeneral;
        private GALVOTIX.Graphics.Controls.Button btnSetup;
        private System.Windows.Forms.Label lbFrequent;
        /// <summary>
        /// Placed on the form itself rather than in lbFrame, so no layout step moves it.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Button btnHide;
        private GALVOTIX.Graphics.Controls.Button btnBack;
        private GALVOTIX.Graphics.Controls.Button btnTeaching;

        /// <summary>
        /// ordered list of controls to be used to expand or shrink the alpha menu
        /// </summary>
        private readonly System.Collections.Generic.List<System.Windows.Forms.Control> orderedControls =
            new System.Collections.Generic.List<System.Windows.Forms.Control>();
        #endregion Data Members

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because it creates lbFrame. FromArgb(150, color)
        /// keeps the designed ForestGreen RGB and sets its alpha to 150 of 255.
        /// </summary>
        public AlphaMenuStat()
        {
            // Initial Winform Designer support
            InitializeComponent();

            // set transparency of the inner frame
            lbFrame.BorderInteriorColor = System.Drawing.Color.FromArgb(150, lbFrame.BorderInteriorColor);
        }

        #endregion Constructor

        #region Helper Methods

        /// <summary>
        /// Move (Move upwards) al the controls linearly having initial (position)/height of the control
        /// as the <paramref name="initialControl"/> up to the control <paramref name="endControl"/>
        /// 
        /// </summary>
        /// <remarks>
        /// If <paramref name="initialControl"/> == <paramref name="endControl"/>, the space that <paramref name="initialControl"/>
        /// occupied will be cut off.
        /// </remarks>
        /// <param name="initialControl"></param>
        /// <param name="endControl"></param>
        private void MoveAllUpwards(System.Windows.Forms.Control initialControl,System.Windows.Forms.Control endControl)
        {
            // IndexOf returns -1 for a control that is not in the list. With endIndex -1, the
            // loop's first indexer access throws ArgumentOutOfRangeException.
            int initialIndex = this.orderedControls.IndexOf(initialControl);
            int endIndex = this.orderedControls.IndexOf(endControl);

            // Measured from current positions. With the designed layout, btnTeaching.Bottom 201
            // minus lbSpecial.Top 129 gives 72, and the Direct-mode shift of 45 leaves the result
            // at 72.
            int totalMoveSpace = endControl.Bottom - initialControl.Top;
            // The start index reduces to endIndex, so only endControl and the controls listed
            // after it move; those before it keep their place. endControl must be in
            // orderedControls.
            for(int i= initialIndex + (endIndex - initialIndex);i < this.orderedControls.Count ;i++)
            {
                // Without the Direct shift, lbGeneral goes from 204 to 132, btnHistory from 228 to
                // 156 and btnBack from 279 to 207.
                this.orderedControls[i].Top -= totalMoveSpace;
            }
            // The frame shrinks by the same amount, from 337 to 265 without the Direct shift, so
            // its bottom follows btnBack upwards.
            this.lbFrame.Height -= totalMoveSpace;
        }


        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Skips the layout changes and settings lookups so the designer shows the positions as
            // designed.
            if (this.DesignMode)
            {
                return;
            }
            SetAlphaBackground();

            // Added top to bottom in layout order, which MoveAllUpwards relies on to know what
            // lies below. btnHide sits outside the frame and is never moved.
            this.orderedControls.Add(this.lbFrequent);
            this.orderedControls.Add(this.btnSetup);
            this.orderedControls.Add(this.btnReport);
            
            // lbSpecial lands at index 3 and btnTeaching at index 4, so MoveAllUpwards moves
            // indexes 4 to 7: btnTeaching and the whole GENERAL section.
            this.orderedControls.Add(this.lbSpecial);
            this.orderedControls.Add(this.btnTeaching);
            
            this.orderedControls.Add(this.lbGeneral);
            this.orderedControls.Add(this.btnHistory);
            this.orderedControls.Add(this.btnBack);
            
            // decrease length of the app
            // report button hiding
            if(context.ApplicationMode == ApplicationMode.Direct && !this.isLoadedBefore)
            {
                // btnReport is 45 high, so every control listed after it moves up 45.
                this.btnReport.Visible = false;
                // move all controls' order 1 notch up
                lbSpecial.Top = lbSpecial.Location.Y - 45;
                // Designed tops move up 45: lbSpecial from 129 to 84, btnTeaching from 156 to 111,
                // lbGeneral from 204 to 159, btnHistory from 228 to 183 and btnBack from 279 to
                // 234. lbFrequent and btnSetup stay where they are.
                this.btnTeaching.Top = this.btnTeaching.Location.Y - 45;

                lbGeneral.Top = lbGeneral.Location.Y - 45;
                this.btnHistory.Top = this.btnHistory.Location.Y - 45;
                // The frame height is then computed from Bottom, which is Top plus Height: 52 +
                // 337 - 90 gives 299, so the designed frame ends up 38 shorter.
                this.btnBack.Top = this.btnBack.Location.Y - 45;


                // resize the frame by 45 - (Height of the button) pxiels
                this.lbFrame.Height = this.lbFrame.Bottom - 90;
                // Set only inside this branch, so outside Direct mode the flag stays false.
                this.isLoadedBefore = true;
            }
            
            // Re-evaluated on every load and not guarded by isLoadedBefore.
            this.btnTeaching.Visible = this.currentApplicationSettings.StatsAllowAnalysisTeaching;
            this.lbSpecial.Visible = this.currentApplicationSettings.StatsAllowAnalysisTeaching;
            if (!this.currentApplicationSettings.StatsAllowAnalysisTeaching)
            {
                // Cuts the 72 pixels from lbSpecial's top to btnTeaching's bottom. In Direct mode,
                // lbGeneral goes from 159 to 87, btnBack from 234 to 162 and the frame from 299 to
                // 227.
                this.MoveAllUpwards(lbSpecial, btnTeaching);
            }
        }


        #endregion Helper Methods

        #region Methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, where disposing is true,
            // and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion Methods

        #region Properties

        /// <summary>
        /// Nothing resets this when the form is shown again, so it keeps the last recorded choice
        /// until another button is clicked.
        /// </summary>
        public MenuItems SelectedMenuOption
        {
            get { return this.selectedMenuOption; }
            set { this.selectedMenuOption = value; }
        }

        #endregion Properties

        #region Event Handlers

        /// <summary>
        /// Wired to btnHide, not btnBack.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            this.SelectedMenuOption = MenuItems.HIDE;
            // Hide rather than Close keeps the instance, so its layout changes and
            // SelectedMenuOption carry over to the next Show.
            this.Hide();
        }

        private void btnSetup_Click(object sender, System.EventArgs e)
        {
            this.SelectedMenuOption = MenuItems.SETUP;
            this.Hide();
        }

        private void btnReport_Click(object sender, System.EventArgs e)
        {
            // Reachable only while btnReport is visible; OnLoad hides it in Direct mode, so REPORT
            // is not recorded then.
            this.SelectedMenuOption = MenuItems.REPORT;
            this.Hide();
        }

        private void btnHistory_Click(object sender, System.EventArgs e)
        {
            // btnHistory shows the text COMPARE but records HISTORY.
            this.SelectedMenuOption = MenuItems.HISTORY;
            this.Hide();
        }

        /// <summary>
        /// Wired to btnBack, the BACK button, which therefore records END.
        /// </summary>
        private void btnEnd_Click(object sender, System.EventArgs e)
        {
            this.SelectedMenuOption = AlphaMenuStat.MenuItems.END;
            this.Hide();
        }

        private void btnTeaching_Click(object sender, System.EventArgs e)
        {
            // btnTeaching shows BENCHMARKING and is visible only while StatsAllowAnalysisTeaching
            // is true, so TEACHING is recorded only then.
            this.SelectedMenuOption = MenuItems.TEACHING;
            this.Hide();
        }
        #endregion Event Handlers

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbFrame = new GALVOTIX.Graphics.Controls.Label();
            this.btnTeaching = new GALVOTIX.Graphics.Controls.Button();
            this.btnBack = new GALVOTIX.Graphics.Controls.Button();
            this.btnHistory = new GALVOTIX.Graphics.Controls.Button();
            this.btnReport = new GALVOTIX.Graphics.Controls.Button();
            this.lbGeneral = new System.Windows.Forms.Label();
            this.btnSetup = new GALVOTIX.Graphics.Controls.Button();
            this.lbSpecial = new System.Windows.Forms.Label();
            this.lbFrequent = new System.Windows.Forms.Label();
            this.btnHide = new GALVOTIX.Graphics.Controls.Button();
            this.lbFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFrame
            // 
            this.lbFrame.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.lbFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbFrame.AutoResize = false;
            this.lbFrame.AutoUpdate = true;
            this.lbFrame.BackColor = System.Drawing.Color.Transparent;
            this.lbFrame.BorderInteriorColor = System.Drawing.Color.ForestGreen;
            this.lbFrame.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.lbFrame.Controls.Add(this.btnTeaching);
            this.lbFrame.Controls.Add(this.btnBack);
            this.lbFrame.Controls.Add(this.btnHistory);
            this.lbFrame.Controls.Add(this.btnReport);
            this.lbFrame.Controls.Add(this.lbGeneral);
            this.lbFrame.Controls.Add(this.btnSetup);
            this.lbFrame.Controls.Add(this.lbSpecial);
            this.lbFrame.Controls.Add(this.lbFrequent);
            this.lbFrame.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbFrame.Hidden = false;
            this.lbFrame.Location = new System.Drawing.Point(767, 52);
            this.lbFrame.Margin = new System.Windows.Forms.Padding(2, 15, 2, 2);
            this.lbFrame.MouseShow = true;
            this.lbFrame.Name = "lbFrame";
            this.lbFrame.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lbFrame.ObjectGroup = "grp1";
            this.lbFrame.ObjectIsArrangeable = false;
            this.lbFrame.ObjectIsHidden = false;
            this.lbFrame.ObjectIsScalable = false;
            this.lbFrame.ObjectOrder = 0;
            this.lbFrame.Padding = new System.Windows.Forms.Padding(2);
            this.lbFrame.ShadowColor = System.Drawing.Color.Black;
            this.lbFrame.Size = new System.Drawing.Size(270, 337);
            this.lbFrame.TabIndex = 24;
            this.lbFrame.TextColor = System.Drawing.Color.White;
            this.lbFrame.TextValue = "";
            this.lbFrame.UseShadowedText = false;
            // 
            // btnTeaching
            // 
            this.btnTeaching.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTeaching.AutoResize = false;
            this.btnTeaching.AutoUpdate = true;
            this.btnTeaching.BackColor = System.Drawing.Color.Transparent;
            this.btnTeaching.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnTeaching.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnTeaching.BText = "BENCHMARKING";
            this.btnTeaching.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnTeaching.Hidden = false;
            this.btnTeaching.Highlight = false;
            this.btnTeaching.Location = new System.Drawing.Point(16, 156);
            this.btnTeaching.MouseShow = true;
            this.btnTeaching.Name = "btnTeaching";
            this.btnTeaching.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTeaching.ObjectGroup = null;
            this.btnTeaching.ObjectIsArrangeable = false;
            this.btnTeaching.ObjectIsHidden = false;
            this.btnTeaching.ObjectIsScalable = false;
            this.btnTeaching.ObjectOrder = 0;
            this.btnTeaching.Size = new System.Drawing.Size(225, 45);
            this.btnTeaching.TabIndex = 3;
            this.btnTeaching.Click += new System.EventHandler(this.btnTeaching_Click);
            // 
            // btnBack
            // 
            this.btnBack.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBack.AutoResize = false;
            this.btnBack.AutoUpdate = true;
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBack.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnBack.BText = "BACK";
            this.btnBack.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBack.Hidden = false;
            this.btnBack.Highlight = false;
            this.btnBack.Location = new System.Drawing.Point(16, 279);
            this.btnBack.MouseShow = true;
            this.btnBack.Name = "btnBack";
            this.btnBack.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBack.ObjectGroup = null;
            this.btnBack.ObjectIsArrangeable = false;
            this.btnBack.ObjectIsHidden = false;
            this.btnBack.ObjectIsScalable = false;
            this.btnBack.ObjectOrder = 0;
            this.btnBack.Size = new System.Drawing.Size(225, 45);
            this.btnBack.TabIndex = 5;
            this.btnBack.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHistory.AutoResize = false;
            this.btnHistory.AutoUpdate = true;
            this.btnHistory.BackColor = System.Drawing.Color.Transparent;
            this.btnHistory.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnHistory.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnHistory.BText = "COMPARE";
            this.btnHistory.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnHistory.Hidden = false;
            this.btnHistory.Highlight = false;
            this.btnHistory.Location = new System.Drawing.Point(16, 228);
            this.btnHistory.MouseShow = true;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHistory.ObjectGroup = null;
            this.btnHistory.ObjectIsArrangeable = false;
            this.btnHistory.ObjectIsHidden = false;
            this.btnHistory.ObjectIsScalable = false;
            this.btnHistory.ObjectOrder = 0;
            this.btnHistory.Size = new System.Drawing.Size(225, 45);
            this.btnHistory.TabIndex = 4;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnReport
            // 
            this.btnReport.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReport.AutoResize = false;
            this.btnReport.AutoUpdate = true;
            this.btnReport.BackColor = System.Drawing.Color.Transparent;
            this.btnReport.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnReport.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnReport.BText = "REPORT";
            this.btnReport.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnReport.Hidden = false;
            this.btnReport.Highlight = false;
            this.btnReport.Location = new System.Drawing.Point(16, 82);
            this.btnReport.MouseShow = true;
            this.btnReport.Name = "btnReport";
            this.btnReport.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReport.ObjectGroup = null;
            this.btnReport.ObjectIsArrangeable = false;
            this.btnReport.ObjectIsHidden = false;
            this.btnReport.ObjectIsScalable = false;
            this.btnReport.ObjectOrder = 0;
            this.btnReport.Size = new System.Drawing.Size(225, 45);
            this.btnReport.TabIndex = 2;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // lbGeneral
            // 
            this.lbGeneral.BackColor = System.Drawing.Color.Transparent;
            this.lbGeneral.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGeneral.ForeColor = System.Drawing.Color.White;
            this.lbGeneral.Location = new System.Drawing.Point(12, 204);
            this.lbGeneral.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbGeneral.Name = "lbGeneral";
            this.lbGeneral.Size = new System.Drawing.Size(177, 24);
            this.lbGeneral.TabIndex = 17;
            this.lbGeneral.Text = "GENERAL:";
            this.lbGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSetup
            // 
            this.btnSetup.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSetup.AutoResize = false;
            this.btnSetup.AutoUpdate = true;
            this.btnSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnSetup.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnSetup.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnSetup.BText = "SETUP";
            this.btnSetup.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSetup.Hidden = false;
            this.btnSetup.Highlight = false;
            this.btnSetup.Location = new System.Drawing.Point(16, 31);
            this.btnSetup.MouseShow = true;
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSetup.ObjectGroup = null;
            this.btnSetup.ObjectIsArrangeable = false;
            this.btnSetup.ObjectIsHidden = false;
            this.btnSetup.ObjectIsScalable = false;
            this.btnSetup.ObjectOrder = 0;
            this.btnSetup.Size = new System.Drawing.Size(225, 45);
            this.btnSetup.TabIndex = 1;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // lbSpecial
            // 
            this.lbSpecial.BackColor = System.Drawing.Color.Transparent;
            this.lbSpecial.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSpecial.ForeColor = System.Drawing.Color.White;
            this.lbSpecial.Location = new System.Drawing.Point(12, 129);
            this.lbSpecial.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbSpecial.Name = "lbSpecial";
            this.lbSpecial.Size = new System.Drawing.Size(177, 24);
            this.lbSpecial.TabIndex = 19;
            this.lbSpecial.Text = "SPECIAL:";
            this.lbSpecial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFrequent
            // 
            this.lbFrequent.BackColor = System.Drawing.Color.Transparent;
            this.lbFrequent.Font = new System.Drawing.Font("Arial", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFrequent.ForeColor = System.Drawing.Color.White;
            this.lbFrequent.Location = new System.Drawing.Point(12, 6);
            this.lbFrequent.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbFrequent.Name = "lbFrequent";
            this.lbFrequent.Size = new System.Drawing.Size(177, 24);
            this.lbFrequent.TabIndex = 13;
            this.lbFrequent.Text = "FREQUENT:";
            this.lbFrequent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnHide
            // 
            this.btnHide.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHide.AutoResize = false;
            this.btnHide.AutoUpdate = true;
            this.btnHide.BackColor = System.Drawing.Color.Transparent;
            this.btnHide.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnHide.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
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
            this.btnHide.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // AlphaMenuStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lbFrame);
            this.Controls.Add(this.btnHide);
            this.Name = "AlphaMenuStat";
            this.Text = "MenuStat";
            this.lbFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
