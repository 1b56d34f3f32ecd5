/*
 * Runs the live baseball batting screen on top of BaseFormLive and uses the 3D game control as its
 * trajectory view. The series selector is kept equal to the user manager's current pitcher,
 * batter, bat and ball. The selector is synced again on each item change, new stroke, stat or
 * setup view, and note edit. A series picked in the selector is written back to the user manager.
 * The note button and the statistics checkbox follow currentStroke and are disabled when there is
 * none.
 */
using System;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.Data;
using System.Collections.Generic;
using System.Drawing;
using GALVOTIX.SyvaTro.Data;
namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// This is the live batting form; it keeps the series selector, the note button and the
    /// statistics box in step with the current stroke and the current user items.
    /// </summary>
    public class LiveBaseballBatting : BaseFormLive
    {
        private System.ComponentModel.IContainer components;

        private GALVOTIX.Graphics.Controls.Button btnEditStrokeComment;
        private GALVOTIX.Graphics.Controls.CheckBox chkInStat;
        private GALVOTIX.Graphics.Controls.Button btnMenu;
        private SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
        private GALVOTIX.Graphics.Controls.SeriesItemSelectorBaseball seriesItemSelectorBaseball1;
        /// <summary>
        /// The 3D view that OnLoad brings to the front and assigns to trajectoryControl.
        /// </summary>
        private GALVOTIX.RenderMan.GameControl gameControl1;

        public LiveBaseballBatting()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.ShowTrajectoryView(false);
            this.BringToFront();
            this.gameControl1.BringToFront();
            // The 3D control is brought in front of the other controls and used as the trajectory
            // view.
            this.trajectoryControl = gameControl1;


            // Runs once the 3D view is in place as trajectoryControl, taking the same path as when
            // a dialog closes.
            OnDialogClosed();
        }
        public override void OnDialogOpen()
        {
            // Rendering is stopped before a dialog opens.
            gameControl1.Stop();
            // Rendering is stopped before the base opens the dialog.
            base.OnDialogOpen();
        }

        protected override void OnInitObjects()
        {
            base.OnInitObjects();
            // This is skipped in the designer, so the stroke and user managers are not touched
            // there.
            if (!this.DesignMode)
            {
                // The statistics are bound to the baseball batting stat form.
                InitStat(FormManager.FormType.StatBaseballBatting);

                // The list and its fields are set before a series is selected from them.
                seriesSelectorGALVOTIX1.SeriesList = strokeManager.SeriesList;
                seriesSelectorGALVOTIX1.SeriesFields = strokeManager.SeriesFieldsList;
                // The selector is synced first, then the trajectories are refreshed, then the
                // stroke controls are updated.
                this.UpdateSeriesSelectorFromUserManager();
                ConditionalRefreshTrajectories();
                this.UpdateGUIFromStroke();
            }
        }

       

        /// <summary>
        /// Each time the pitcher, batter, bat or ball changes, the selector is synced again.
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


        protected override string[] OnInitStrokeManager(out SessionType newSessionType)
        {
            // The session type is taken unchanged from the current application settings.
            newSessionType = currentApplicationSettings.SessionType;

            // The order of these four fields must match the order of the four items added after
            // the series ID in UpdateSeriesSelectorFromUserManager.
            return new string[] { "PitcherGuid", "BatterGuid" ,"BatGuid","BaseballBallGuid"};
        }

        protected override void UpdateSeriesSelectorFromUserManager()
        {
            // The selector's internal values are refreshed before a series is chosen from them.
            seriesSelectorGALVOTIX1.UpdateInternalValues();

            // The series ID goes first, followed by pitcher, batter, bat and ball, in the same
            // order as the fields returned by OnInitStrokeManager.
            List<Object> sel = new List<object>();
            sel.Add(this.strokeManager.GetSeriesID());
            sel.Add(this.userManager.CurrentPitcher);
            sel.Add(this.userManager.CurrentBatter);
            sel.Add(this.userManager.CurrentBat);
            sel.Add(this.userManager.CurrentBaseballBall);

            // sel holds five entries: the series ID, then one value for each of the four fields
            // from OnInitStrokeManager.
            seriesSelectorGALVOTIX1.SetSelectedSeriesFromFieldValues(sel);
        }
        protected override void OnNewStroke(Stroke stroke)
        {
            // The stroke controls are updated before the selector, so a new stroke shows its note
            // and statistics state at once.
            UpdateGUIFromStroke();
            this.UpdateSeriesSelectorFromUserManager();
        }

        private void buttonREMOVE_Click(object sender, EventArgs e)
        {
            log.Debug("buttonREMOVE_Click.Begin");
            this.StopRadarTracking();
            // Targets the newest stroke, so with 5 strokes this is index 4.
            int index = strokeManager.Count() - 1;
            strokeManager.GetStroke(index).StrokeConditions.UseInStatistics = false;
            log.Debug("buttonREMOVE_Click.End");
        }


        private void chkInStat_checkChanged(object sender, EventArgs e)
        {
            // The flag is written only when the box differs from the stroke, so a click that
            // leaves it unchanged does not persist anything.
            if (currentStroke != null && currentStroke.StrokeConditions.UseInStatistics != chkInStat.Checked)
            {
                currentStroke.StrokeConditions.UseInStatistics = chkInStat.Checked;
                strokeManager.Persist();
            }
        }
        private void btnEditStrokeComment_Click(object sender, EventArgs e)
        {
            // The button is disabled while there is no stroke, so currentStroke is set when this
            // runs.
            ShowEditStrokeBaseball(currentStroke);
        }

        private void UpdateGUIFromStroke()
        {
            // With no stroke, the note button and the statistics box are disabled, so neither
            // handler can act on a missing stroke.
            if (currentStroke == null)
            {
                btnEditStrokeComment.BText = "...";
                btnEditStrokeComment.Enabled = false;
                chkInStat.Enabled = false;
                // With no stroke the box is shown unchecked and cannot be clicked.
                chkInStat.Checked = false;
                return;
            }
            btnEditStrokeComment.Enabled = true;
            // The button label shows whether the stroke already has a note.
            if (String.IsNullOrEmpty( currentStroke.StrokeConditions.DataNote) == true)
            {
                btnEditStrokeComment.BText = "...";
            }
            else
            {
                // ".." marks a stroke that has a note, and "..." one without.
                btnEditStrokeComment.BText = "..";
            }
            chkInStat.Enabled = true;
            chkInStat.Checked = currentStroke.StrokeConditions.UseInStatistics;
        }

        private void seriesSelectorGALVOTIX1_OnSeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e)
        {
            // Tracking is stopped before the current items change, and the workflow is restarted
            // after the form is refreshed.
            this.StopRadarTracking();
            try
            {
                // The selector runs in single-select mode, so only the first selected series is
                // read.
                this.userManager.SetCurrentPitcher(e.seriesSelected[0].Pitcher.Guid);
                this.userManager.SetCurrentBatter(e.seriesSelected[0].Batter.Guid);
                this.userManager.SetCurrentBat(e.seriesSelected[0].BaseballBat.Guid);
                this.userManager.SetCurrentBaseballBall(e.seriesSelected[0].BaseballBall.Guid);
                // The stroke conditions are updated only after all four items are set.
                this.strokeManager.UpdateStrokeConditions(true);
            }
            catch { }
            this.Refresh();
            this.RestartWorkflow();
        }

        protected override void ShowStat()
        {
            if (currentStroke != null)
            {
                bool useStroke = currentStroke.StrokeConditions.UseInStatistics;
            }
            // The base stat view runs first, and the controls are then updated to show its
            // changes.
            base.ShowStat();
            if (currentStroke != null)
            {
                // After the base view returns, the controls are updated so they show any change
                // made there.
                UpdateGUIFromStroke();
            }
            // The selector is synced even when there is no stroke.
            UpdateSeriesSelectorFromUserManager();
        }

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
            // The form is updated before the base close handling runs.
            UpdateSeriesSelectorFromUserManager();
            UpdateGUIFromStroke();
            base.OnEditStrokeBaseballClosedOK();
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            ShowMenuLive();
        }

        #region Designer stuff
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components is disposed only when it was created.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the top strip at y 2, holding the item selector, series selector, note button,
        /// statistics box and menu. Below it, the 3D view starts at y 62 and fills the rest of the
        /// 1024 × 768 client area (62 + 706 = 768). The statistics box raises
        /// chkInStat_checkChanged on Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.seriesItemSelectorBaseball1 = new GALVOTIX.Graphics.Controls.SeriesItemSelectorBaseball();
            this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
            this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
            this.btnEditStrokeComment = new GALVOTIX.Graphics.Controls.Button();
            this.chkInStat = new GALVOTIX.Graphics.Controls.CheckBox();
            this.gameControl1 = new GALVOTIX.RenderMan.GameControl();
            this.SuspendLayout();
            // 
            // seriesItemSelectorBaseball1
            // 
            this.seriesItemSelectorBaseball1.AutoResize = false;
            this.seriesItemSelectorBaseball1.AutoUpdate = true;
            this.seriesItemSelectorBaseball1.BackColor = System.Drawing.Color.Transparent;
            this.seriesItemSelectorBaseball1.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.seriesItemSelectorBaseball1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.seriesItemSelectorBaseball1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesItemSelectorBaseball1.Hidden = false;
            this.seriesItemSelectorBaseball1.InternalBackgroundGradientAngle = 90;
            this.seriesItemSelectorBaseball1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesItemSelectorBaseball1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            // 
            // btnMenu
            // 
            this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMenu.AutoResize = false;
            this.btnMenu.AutoUpdate = true;
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.RaisedOuter;
            this.btnMenu.BText = "MENU";
            this.btnMenu.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMenu.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnMenu.Hidden = false;
            this.btnMenu.Highlight = false;
            this.btnMenu.InternalBackgroundGradientAngle = 90;
            this.btnMenu.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMenu.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // seriesSelectorGALVOTIX1
            // 
            this.seriesSelectorGALVOTIX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.seriesSelectorGALVOTIX1.AutoResize = false;
            this.seriesSelectorGALVOTIX1.AutoUpdate = true;
            this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
            this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.RaisedOuter;
            this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesSelectorGALVOTIX1.Hidden = false;
            this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientAngle = 90;
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.seriesSelectorGALVOTIX1.OnSeriesSelectionChanged += new GALVOTIX.Graphics.Controls.SeriesSelectionChanged(this.seriesSelectorGALVOTIX1_OnSeriesSelectionChanged);
            // 
            // btnEditStrokeComment
            // 
            this.btnEditStrokeComment.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditStrokeComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditStrokeComment.AutoResize = false;
            this.btnEditStrokeComment.AutoUpdate = true;
            this.btnEditStrokeComment.BackColor = System.Drawing.Color.Transparent;
            this.btnEditStrokeComment.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.btnEditStrokeComment.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.btnEditStrokeComment.BText = "...";
            this.btnEditStrokeComment.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEditStrokeComment.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEditStrokeComment.Hidden = false;
            this.btnEditStrokeComment.Highlight = false;
            this.btnEditStrokeComment.InternalBackgroundGradientAngle = 90;
            this.btnEditStrokeComment.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEditStrokeComment.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.btnEditStrokeComment.Click += new System.EventHandler(this.btnEditStrokeComment_Click);
            // 
            // chkInStat
            // 
            this.chkInStat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInStat.AutoResize = false;
            this.chkInStat.AutoUpdate = true;
            this.chkInStat.BackColor = System.Drawing.Color.Transparent;
            this.chkInStat.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkInStat.BorderType = GALVOTIX.Graphics.Controls.BorderType.RaisedOuter;
            this.chkInStat.Checked = true;
            this.chkInStat.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkInStat.Hidden = false;
            this.chkInStat.ID = "";
            this.chkInStat.InternalBackgroundGradientAngle = 90;
            this.chkInStat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkInStat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.chkInStat.Click += new System.EventHandler(this.chkInStat_checkChanged);
            // 
            // gameControl1
            // 
            this.gameControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.gameControl1.BackColor = System.Drawing.Color.Transparent;
            this.gameControl1.ControlSpeechEnable = true;
            this.gameControl1.Location = new System.Drawing.Point(0, 62);
            this.gameControl1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.gameControl1.Name = "xnaDeviceTest1";
            this.gameControl1.Size = new System.Drawing.Size(1024, 706);
            this.gameControl1.SpeechOrder = 0;
            this.gameControl1.SystemSpeechEnable = true;
            this.gameControl1.TabIndex = 59;
            // 
            // LiveBaseballBatting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.gameControl1);
            this.Controls.Add(this.seriesItemSelectorBaseball1);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.seriesSelectorGALVOTIX1);
            this.Controls.Add(this.btnEditStrokeComment);
            this.Controls.Add(this.chkInStat);
            this.Name = "LiveBaseball";
            this.Text = "LiveBaseball";
            this.ViewMenuControlName = "mnuView";
            this.ResumeLayout(false);
            

        }
        #endregion
    }
}
