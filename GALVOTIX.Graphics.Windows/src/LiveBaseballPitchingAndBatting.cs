/*
 * Runs a live baseball pitching-and-batting screen: a series selector, a note button, a statistics
 * checkbox and a 3D view that shows trajectories. OnInitObjects gives the selector the stroke
 * manager's series list and fields, then selects the series that matches the user manager's
 * current pitcher, batter, bat and ball. After a change to any of those four, a new stroke, or a
 * return from the stat, setup or note dialogs, the selector is resynchronised the same way.
 * Choosing a series in the selector works the other way: it writes the four choices into the user
 * manager and the stroke conditions, with radar tracking stopped and then restarted around the
 * change. The checkbox writes the current stroke's UseInStatistics flag and persists it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Reads strokeManager, userManager and currentStroke from BaseFormLive and overrides its
    /// lifecycle hooks.
    /// </summary>
    public class LiveBaseballPitchingAndBatting : BaseFormLive
    {
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private IContainer components;

        private GALVOTIX.Graphics.Controls.Button btnEditStrokeComment;

        private GALVOTIX.Graphics.Controls.CheckBox chkInStat;

        private GALVOTIX.Graphics.Controls.Button btnMenu;

        /// <summary>
        /// Single-choice selector; it can match a series only after OnInitObjects has given it
        /// SeriesList and SeriesFields.
        /// </summary>
        private SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;

        private SeriesItemSelectorBaseball seriesItemSelectorBaseball1;

        /// <summary>
        /// Fills the area below the 45-pixel top strip, from y 62 at 1024 by 706, and is used as
        /// trajectoryControl from OnLoad on.
        /// </summary>
        private GALVOTIX.RenderMan.GameControl gameControl1;

        public LiveBaseballPitchingAndBatting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// base.OnLoad runs first, so the base form is set up before the trajectory view is hidden
        /// and the controls are reordered.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ShowTrajectoryView(false);
            BringToFront();
            gameControl1.BringToFront();
            // The 3D view becomes the trajectory target only after it is brought to the front.
            base.trajectoryControl = gameControl1;
            // This puts the form into its after-dialog state, the counterpart of OnDialogOpen.
            OnDialogClosed();
        }

        public override void OnDialogOpen()
        {
            // Rendering is stopped before the base class opens the dialog.
            gameControl1.Stop();
            base.OnDialogOpen();
        }

        protected override void OnInitObjects()
        {
            base.OnInitObjects();
            // In the designer there are no managers to read from.
            if (DesignMode)
            {
                return;
            }
            // The selector's list and field names are set before
            // UpdateSeriesSelectorFromUserManager, which selects a series from field values.
            InitStat(FormManager.FormType.StatBaseballPitchingAndBatting);
            seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
            seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;
            UpdateSeriesSelectorFromUserManager();
            // When there is no current stroke, UpdateGUIFromStroke leaves the note button and
            // checkbox disabled.
            ConditionalRefreshTrajectories();
            UpdateGUIFromStroke();
        }

        /// <summary>
        /// This hook and the three below it let the base class apply the change first, then resync
        /// the selector so it shows the series for the new combination.
        /// </summary>
        protected override void OnPitcherChanged()
        {
            base.OnPitcherChanged();
            UpdateSeriesSelectorFromUserManager();
        }

        protected override void OnBatterChanged()
        {
            base.OnBatterChanged();
            UpdateSeriesSelectorFromUserManager();
        }

        protected override void OnBatChanged()
        {
            base.OnBatChanged();
            UpdateSeriesSelectorFromUserManager();
        }

        protected override void OnBaseballBallChanged()
        {
            base.OnBaseballBallChanged();
            UpdateSeriesSelectorFromUserManager();
        }

        /// <summary>
        /// The session type comes from the current application settings and is passed back through
        /// the out parameter.
        /// </summary>
        protected override string[] OnInitStrokeManager(out SessionType newSessionType)
        {
            newSessionType = currentApplicationSettings.SessionType;
            // These four condition fields define a series in this session; keep their order in
            // step with UpdateSeriesSelectorFromUserManager.
            return new string[4]
            {
                "PitcherGuid",
                "BatterGuid",
                "BatGuid",
                "BaseballBallGuid"
            };
        }

        protected override void UpdateSeriesSelectorFromUserManager()
        {
            // The selector refreshes its own values before a series is chosen from the field
            // values.
            seriesSelectorGALVOTIX1.UpdateInternalValues();
            // The series ID comes first, then pitcher, batter, bat and ball, the same order as the
            // field names returned by OnInitStrokeManager.
            List<object> fieldValues = new List<object>
            {
                strokeManager.GetSeriesID(),
                userManager.CurrentPitcher,
                userManager.CurrentBatter,
                userManager.CurrentBat,
                userManager.CurrentBaseballBall
            };
            seriesSelectorGALVOTIX1.SetSelectedSeriesFromFieldValues(fieldValues);
        }

        /// <summary>
        /// The controls follow the new current stroke, then the selector is matched again, starting
        /// from the stroke manager's series ID.
        /// </summary>
        protected override void OnNewStroke(Stroke stroke)
        {
            UpdateGUIFromStroke();
            UpdateSeriesSelectorFromUserManager();
        }

        /// <summary>
        /// Radar tracking is stopped, then only the last stroke, at index Count() - 1, is excluded
        /// from statistics; with 5 strokes, index 4 changes. The stroke itself is kept.
        /// </summary>
        private void buttonREMOVE_Click(object sender, EventArgs e)
        {
            BaseForm.log.Debug("buttonREMOVE_Click.Begin");
            StopRadarTracking();
            int index = strokeManager.Count() - 1;
            strokeManager.GetStroke(index).StrokeConditions.UseInStatistics = false;
            BaseForm.log.Debug("buttonREMOVE_Click.End");
        }

        /// <summary>
        /// Bound to the checkbox's Click event. With no current stroke, nothing is changed.
        /// </summary>
        private void chkInStat_checkChanged(object sender, EventArgs e)
        {
            // The value is written and persisted only when it differs, so a click that leaves the
            // state unchanged does not save again.
            if (currentStroke != null && currentStroke.StrokeConditions.UseInStatistics != chkInStat.Checked)
            {
                currentStroke.StrokeConditions.UseInStatistics = chkInStat.Checked;
                strokeManager.Persist();
            }
        }

        private void btnEditStrokeComment_Click(object sender, EventArgs e)
        {
            ShowEditStrokeBaseball(currentStroke);
        }

        /// <summary>
        /// Copies the current stroke's note state and statistics flag into the two controls.
        /// </summary>
        private void UpdateGUIFromStroke()
        {
            if (currentStroke == null)
            {
                // With no stroke, the note button and checkbox are disabled and cleared.
                btnEditStrokeComment.BText = "...";
                btnEditStrokeComment.Enabled = false;
                chkInStat.Enabled = false;
                chkInStat.Checked = false;
                return;
            }
            btnEditStrokeComment.Enabled = true;
            if (string.IsNullOrEmpty(currentStroke.StrokeConditions.DataNote))
            {
                // "..." marks a stroke without a note and ".." one that has a note.
                btnEditStrokeComment.BText = "...";
            }
            else
            {
                btnEditStrokeComment.BText = "..";
            }
            chkInStat.Enabled = true;
            chkInStat.Checked = currentStroke.StrokeConditions.UseInStatistics;
        }

        private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
        {
            // Tracking is stopped before the current pitcher, batter, bat and ball are replaced
            // and restarted by RestartWorkflow afterwards, so no stroke is recorded against a
            // half-changed selection.
            StopRadarTracking();
            // Any exception while setting the users, items or conditions is caught and dropped;
            // Refresh and RestartWorkflow run either way.
            try
            {
                // The selector runs in single-choice mode, so only the first selected series is
                // used.
                userManager.SetCurrentPitcher(((IUserConditions)e.seriesSelected[0].Pitcher).Guid);
                userManager.SetCurrentBatter(((IUserConditions)e.seriesSelected[0].Batter).Guid);
                userManager.SetCurrentBat(e.seriesSelected[0].BaseballBat.Guid);
                userManager.SetCurrentBaseballBall(e.seriesSelected[0].BaseballBall.Guid);
                // The stroke conditions are updated only after all four users and items are set,
                // so they carry the complete new selection.
                strokeManager.UpdateStrokeConditions(true);
            }
            catch
            {
            }
            Refresh();
            RestartWorkflow();
        }

        protected override void ShowTrajectoryView(bool bShow)
        {
            base.ShowTrajectoryView(bShow);
        }

        protected override void ShowStat()
        {
            if (currentStroke != null)
            {
                _ = currentStroke.StrokeConditions.UseInStatistics;
            }
            // Once back from the stat view, the controls are re-read from the stroke, if there is
            // one, and the series selector is always resynchronised.
            base.ShowStat();
            if (currentStroke != null)
            {
                UpdateGUIFromStroke();
            }
            UpdateSeriesSelectorFromUserManager();
        }

        /// <summary>
        /// Uses the same order as ShowStat: the base view first, then the stroke controls if there
        /// is a stroke, then the selector.
        /// </summary>
        protected override void ShowSetup()
        {
            base.ShowSetup();
            if (currentStroke != null)
            {
                UpdateGUIFromStroke();
            }
            UpdateSeriesSelectorFromUserManager();
        }

        protected override void OnEditStrokeBaseballClosedOK()
        {
            // The controls are refreshed before the base handler runs.
            UpdateSeriesSelectorFromUserManager();
            UpdateGUIFromStroke();
            base.OnEditStrokeBaseballClosedOK();
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            ShowMenuLive();
        }

        /// <summary>
        /// The container is disposed only on an explicit dispose; base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 1024 by 768 client with layout suspended. The top strip holds the item
        /// selector at x 2, the series selector at 430, the note button at 752, the checkbox at 799
        /// and the menu at 897, each 45 pixels tall, with the game view below. The checkbox starts
        /// checked, but UpdateGUIFromStroke overwrites this value. Layout resumes without an
        /// immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.seriesItemSelectorBaseball1 = new GALVOTIX.Graphics.Controls.SeriesItemSelectorBaseball();
            this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
            this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
            this.btnEditStrokeComment = new GALVOTIX.Graphics.Controls.Button();
            this.chkInStat = new GALVOTIX.Graphics.Controls.CheckBox();
            this.gameControl1 = new GALVOTIX.RenderMan.GameControl();
            base.SuspendLayout();
            this.seriesItemSelectorBaseball1.AutoResize = false;
            this.seriesItemSelectorBaseball1.AutoUpdate = true;
            this.seriesItemSelectorBaseball1.BackColor = System.Drawing.Color.Transparent;
            this.seriesItemSelectorBaseball1.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.seriesItemSelectorBaseball1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.seriesItemSelectorBaseball1.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.seriesItemSelectorBaseball1.Hidden = false;
            this.seriesItemSelectorBaseball1.InternalBackgroundGradientAngle = 90f;
            this.seriesItemSelectorBaseball1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.seriesItemSelectorBaseball1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.seriesItemSelectorBaseball1.Location = new System.Drawing.Point(2, 2);
            this.seriesItemSelectorBaseball1.Margin = new System.Windows.Forms.Padding(0);
            this.seriesItemSelectorBaseball1.MouseShow = true;
            this.seriesItemSelectorBaseball1.Name = "seriesItemSelectorBaseball1";
            this.seriesItemSelectorBaseball1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesItemSelectorBaseball1.ObjectGroup = null;
            this.seriesItemSelectorBaseball1.ObjectIsArrangeable = false;
            this.seriesItemSelectorBaseball1.ObjectIsHidden = false;
            this.seriesItemSelectorBaseball1.ObjectIsScalable = false;
            this.seriesItemSelectorBaseball1.ObjectOrder = 0;
            this.seriesItemSelectorBaseball1.Size = new System.Drawing.Size(425, 45);
            this.seriesItemSelectorBaseball1.TabIndex = 57;
            this.seriesItemSelectorBaseball1.UseInternalBackgroundGradient = false;
            this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnMenu.AutoResize = false;
            this.btnMenu.AutoUpdate = true;
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outline | GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Right;
            this.btnMenu.BText = "MENU";
            this.btnMenu.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMenu.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.btnMenu.Hidden = false;
            this.btnMenu.Highlight = false;
            this.btnMenu.InternalBackgroundGradientAngle = 90f;
            this.btnMenu.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnMenu.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnMenu.Location = new System.Drawing.Point(897, 2);
            this.btnMenu.Margin = new System.Windows.Forms.Padding(2);
            this.btnMenu.MouseShow = true;
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.ObjectGroup = null;
            this.btnMenu.ObjectIsArrangeable = false;
            this.btnMenu.ObjectIsHidden = false;
            this.btnMenu.ObjectIsScalable = false;
            this.btnMenu.ObjectOrder = 0;
            this.btnMenu.Padding = new System.Windows.Forms.Padding(2);
            this.btnMenu.Size = new System.Drawing.Size(125, 45);
            this.btnMenu.TabIndex = 45;
            this.btnMenu.UseInternalBackgroundGradient = false;
            this.btnMenu.Click += new System.EventHandler(btnMenu_Click);
            this.seriesSelectorGALVOTIX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.seriesSelectorGALVOTIX1.AutoResize = false;
            this.seriesSelectorGALVOTIX1.AutoUpdate = true;
            this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
            this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outline | GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Right;
            this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.seriesSelectorGALVOTIX1.Hidden = false;
            this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientAngle = 90f;
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point(430, 2);
            this.seriesSelectorGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX.SeriesSelectorMode.SingleChoice;
            this.seriesSelectorGALVOTIX1.MouseShow = true;
            this.seriesSelectorGALVOTIX1.MultiChoiceLabel = "";
            this.seriesSelectorGALVOTIX1.Name = "seriesSelectorGALVOTIX1";
            this.seriesSelectorGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.seriesSelectorGALVOTIX1.ObjectGroup = "Group2";
            this.seriesSelectorGALVOTIX1.ObjectIsArrangeable = false;
            this.seriesSelectorGALVOTIX1.ObjectIsHidden = false;
            this.seriesSelectorGALVOTIX1.ObjectIsScalable = false;
            this.seriesSelectorGALVOTIX1.ObjectOrder = 0;
            this.seriesSelectorGALVOTIX1.Padding = new System.Windows.Forms.Padding(3);
            this.seriesSelectorGALVOTIX1.ReferenceSeries = null;
            this.seriesSelectorGALVOTIX1.SelectedSeries = null;
            this.seriesSelectorGALVOTIX1.SeriesFields = null;
            this.seriesSelectorGALVOTIX1.SeriesList = null;
            this.seriesSelectorGALVOTIX1.ShowHistorical = false;
            this.seriesSelectorGALVOTIX1.ShowReferenceSeries = false;
            this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(318, 45);
            this.seriesSelectorGALVOTIX1.TabIndex = 44;
            this.seriesSelectorGALVOTIX1.UseInternalBackgroundGradient = false;
            this.seriesSelectorGALVOTIX1.OnSeriesSelectionChanged += new GALVOTIX.Graphics.Controls.SeriesSelectionChanged(seriesSelectorGALVOTIX1_OnSeriesSelectionChanged);
            this.btnEditStrokeComment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnEditStrokeComment.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditStrokeComment.AutoResize = false;
            this.btnEditStrokeComment.AutoUpdate = true;
            this.btnEditStrokeComment.BackColor = System.Drawing.Color.Transparent;
            this.btnEditStrokeComment.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.btnEditStrokeComment.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.btnEditStrokeComment.BText = "...";
            this.btnEditStrokeComment.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEditStrokeComment.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.btnEditStrokeComment.Hidden = false;
            this.btnEditStrokeComment.Highlight = false;
            this.btnEditStrokeComment.InternalBackgroundGradientAngle = 90f;
            this.btnEditStrokeComment.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnEditStrokeComment.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnEditStrokeComment.Location = new System.Drawing.Point(752, 2);
            this.btnEditStrokeComment.Margin = new System.Windows.Forms.Padding(1);
            this.btnEditStrokeComment.MouseShow = true;
            this.btnEditStrokeComment.Name = "btnEditStrokeComment";
            this.btnEditStrokeComment.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnEditStrokeComment.ObjectGroup = "Group5";
            this.btnEditStrokeComment.ObjectIsArrangeable = false;
            this.btnEditStrokeComment.ObjectIsHidden = false;
            this.btnEditStrokeComment.ObjectIsScalable = false;
            this.btnEditStrokeComment.ObjectOrder = 8;
            this.btnEditStrokeComment.Padding = new System.Windows.Forms.Padding(15, 1, 1, 1);
            this.btnEditStrokeComment.Size = new System.Drawing.Size(45, 45);
            this.btnEditStrokeComment.TabIndex = 14;
            this.btnEditStrokeComment.UseInternalBackgroundGradient = false;
            this.btnEditStrokeComment.Click += new System.EventHandler(btnEditStrokeComment_Click);
            this.chkInStat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkInStat.AutoResize = false;
            this.chkInStat.AutoUpdate = true;
            this.chkInStat.BackColor = System.Drawing.Color.Transparent;
            this.chkInStat.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkInStat.BorderType = GALVOTIX.Graphics.Controls.BorderType.Outline | GALVOTIX.Graphics.Controls.BorderType.Left | GALVOTIX.Graphics.Controls.BorderType.Top | GALVOTIX.Graphics.Controls.BorderType.Right;
            this.chkInStat.Checked = true;
            this.chkInStat.Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold);
            this.chkInStat.Hidden = false;
            this.chkInStat.ID = "";
            this.chkInStat.InternalBackgroundGradientAngle = 90f;
            this.chkInStat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkInStat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.chkInStat.Location = new System.Drawing.Point(799, 2);
            this.chkInStat.Margin = new System.Windows.Forms.Padding(1);
            this.chkInStat.MouseShow = true;
            this.chkInStat.Name = "chkInStat";
            this.chkInStat.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.chkInStat.ObjectGroup = "Group5";
            this.chkInStat.ObjectIsArrangeable = false;
            this.chkInStat.ObjectIsHidden = false;
            this.chkInStat.ObjectIsScalable = false;
            this.chkInStat.ObjectOrder = 9;
            this.chkInStat.Padding = new System.Windows.Forms.Padding(1);
            this.chkInStat.Size = new System.Drawing.Size(45, 45);
            this.chkInStat.TabIndex = 15;
            this.chkInStat.UseInternalBackgroundGradient = false;
            this.chkInStat.Click += new System.EventHandler(chkInStat_checkChanged);
            this.gameControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gameControl1.BackColor = System.Drawing.Color.Transparent;
            this.gameControl1.ControlSpeechEnable = true;
            this.gameControl1.Location = new System.Drawing.Point(0, 62);
            this.gameControl1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.gameControl1.Name = "xnaDeviceTest1";
            this.gameControl1.Size = new System.Drawing.Size(1024, 706);
            this.gameControl1.SpeechOrder = 0;
            this.gameControl1.SystemSpeechEnable = true;
            this.gameControl1.TabIndex = 59;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1024, 768);
            base.Controls.Add(this.gameControl1);
            base.Controls.Add(this.seriesItemSelectorBaseball1);
            base.Controls.Add(this.btnMenu);
            base.Controls.Add(this.seriesSelectorGALVOTIX1);
            base.Controls.Add(this.btnEditStrokeComment);
            base.Controls.Add(this.chkInStat);
            base.Name = "LiveBaseball";
            this.Text = "LiveBaseball";
            ViewMenuControlName = "mnuView";
            base.ResumeLayout(performLayout: false);
        }
    }
}
