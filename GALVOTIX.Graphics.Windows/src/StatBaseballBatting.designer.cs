using GALVOTIX.Graphics.Controls;
using System.ComponentModel;
using GALVOTIX.RenderMan;
using System.Windows.Forms;
using System.Drawing;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Windows
{
    partial class StatBaseballBatting
    {
        private System.ComponentModel.IContainer components;
        private GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX seriesSelectorGALVOTIX1;
        private Graphics.Controls.SeriesStatsGrid seriesStatsGrid1;
        private Graphics.Controls.StrokesStatsGrid strokesStatsGrid1;
        private Graphics.Controls.SeriesAvgMaxMinGrid seriesAvgMaxMinGrid1;           
        private GALVOTIX.Graphics.Controls.Button btnMenu;
        private StatusBarBaseball statusBarBaseball1;
        private ComboBoxGALVOTIXMenu mnuView;
        private GameControl xnaDeviceTest1;

      

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.seriesSelectorGALVOTIX1 = new GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX();
            this.seriesStatsGrid1 = new GALVOTIX.Graphics.Controls.SeriesStatsGrid();
            this.strokesStatsGrid1 = new GALVOTIX.Graphics.Controls.StrokesStatsGrid();
            this.seriesAvgMaxMinGrid1 = new GALVOTIX.Graphics.Controls.SeriesAvgMaxMinGrid();
            this.btnMenu = new GALVOTIX.Graphics.Controls.Button();
            this.statusBarBaseball1 = new GALVOTIX.Graphics.Controls.StatusBarBaseball();
            this.mnuView = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIXMenu();
            this.xnaDeviceTest1 = new GALVOTIX.RenderMan.GameControl();
            this.SuspendLayout();
            // 
            // seriesSelectorGALVOTIX1
            // 
            this.seriesSelectorGALVOTIX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right));
            this.seriesSelectorGALVOTIX1.AutoResize = false;
            this.seriesSelectorGALVOTIX1.AutoUpdate = true;
            this.seriesSelectorGALVOTIX1.BackColor = System.Drawing.Color.Transparent;
            this.seriesSelectorGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.seriesSelectorGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesSelectorGALVOTIX1.Hidden = false;
            this.seriesSelectorGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientAngle = 90F;
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesSelectorGALVOTIX1.Location = new System.Drawing.Point(2, 4);
            this.seriesSelectorGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.SeriesSelectorGALVOTIX.SeriesSelectorMode.MultiChoice;
            this.seriesSelectorGALVOTIX1.MouseShow = true;
            this.seriesSelectorGALVOTIX1.MultiChoiceLabel = "SELECTED:";
            this.seriesSelectorGALVOTIX1.Name = "seriesSelectorGALVOTIX1";
            this.seriesSelectorGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.seriesSelectorGALVOTIX1.ObjectGroup = null;
            this.seriesSelectorGALVOTIX1.ObjectIsArrangeable = false;
            this.seriesSelectorGALVOTIX1.ObjectIsHidden = false;
            this.seriesSelectorGALVOTIX1.ObjectIsScalable = false;
            this.seriesSelectorGALVOTIX1.ObjectOrder = 0;
            this.seriesSelectorGALVOTIX1.Padding = new System.Windows.Forms.Padding(2);
            this.seriesSelectorGALVOTIX1.ReferenceSeries = null;
            this.seriesSelectorGALVOTIX1.SelectedSeries = null;
            this.seriesSelectorGALVOTIX1.SeriesFields = null;
            this.seriesSelectorGALVOTIX1.SeriesList = null;
            this.seriesSelectorGALVOTIX1.ShowHistorical = true;
            this.seriesSelectorGALVOTIX1.ShowReferenceSeries = false;
            this.seriesSelectorGALVOTIX1.Size = new System.Drawing.Size(738, 40);
            this.seriesSelectorGALVOTIX1.TabIndex = 0;
            this.seriesSelectorGALVOTIX1.UseInternalBackgroundGradient = false;
            this.seriesSelectorGALVOTIX1.OnSeriesSelectionChanged += new GALVOTIX.Graphics.Controls.SeriesSelectionChanged(this.seriesSelectorGALVOTIX1_OnSeriesSelectionChanged);
            // 
            // seriesStatsGrid1
            // 
            this.seriesStatsGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.seriesStatsGrid1.AutoResize = false;
            this.seriesStatsGrid1.AutoUpdate = true;
            this.seriesStatsGrid1.BackColor = System.Drawing.Color.Transparent;
            this.seriesStatsGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.seriesStatsGrid1.DataFields = null;
            this.seriesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesStatsGrid1.Hidden = false;
            this.seriesStatsGrid1.InternalBackgroundGradientAngle = 90F;
            this.seriesStatsGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesStatsGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesStatsGrid1.ItemsPerPage = 7;
            this.seriesStatsGrid1.Location = new System.Drawing.Point(0, 77);
            this.seriesStatsGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.seriesStatsGrid1.MouseShow = true;
            this.seriesStatsGrid1.Name = "seriesStatsGrid1";
            this.seriesStatsGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesStatsGrid1.ObjectGroup = null;
            this.seriesStatsGrid1.ObjectIsArrangeable = false;
            this.seriesStatsGrid1.ObjectIsHidden = false;
            this.seriesStatsGrid1.ObjectIsScalable = false;
            this.seriesStatsGrid1.ObjectOrder = 0;
            this.seriesStatsGrid1.Pages = null;
            this.seriesStatsGrid1.SeriesFields = null;
            this.seriesStatsGrid1.SeriesFieldWidth = 100;
            this.seriesStatsGrid1.SeriesList = null;
            this.seriesStatsGrid1.ShowStrokeCommentButton = true;
            this.seriesStatsGrid1.Size = new System.Drawing.Size(1024, 480);
            this.seriesStatsGrid1.TabIndex = 27;
            this.seriesStatsGrid1.UseInternalBackgroundGradient = false;
            this.seriesStatsGrid1.OnActualSelectedSeriesChanged += new GALVOTIX.Graphics.Controls.ActualSelectedSeriesChanged(this.seriesStatsGrid1_OnActualSelectedSeriesChanged);
            this.seriesStatsGrid1.OnEditSeriesButtonPressed += new GALVOTIX.Graphics.Controls.EditSeriesButtonPressed(this.seriesStatsGrid1_OnEditSeriesButtonPressed);
            // 
            // strokesStatsGrid1
            // 
            this.strokesStatsGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.strokesStatsGrid1.AutoResize = false;
            this.strokesStatsGrid1.AutoUpdate = true;
            this.strokesStatsGrid1.BackColor = System.Drawing.Color.Transparent;
            this.strokesStatsGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.strokesStatsGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.strokesStatsGrid1.DataFields = null;
            this.strokesStatsGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.strokesStatsGrid1.Hidden = false;
            this.strokesStatsGrid1.InternalBackgroundGradientAngle = 90F;
            this.strokesStatsGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.strokesStatsGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.strokesStatsGrid1.ItemsPerPage = 7;
            this.strokesStatsGrid1.Location = new System.Drawing.Point(0, 77);
            this.strokesStatsGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.strokesStatsGrid1.MouseShow = true;
            this.strokesStatsGrid1.Name = "strokesStatsGrid1";
            this.strokesStatsGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.strokesStatsGrid1.ObjectGroup = null;
            this.strokesStatsGrid1.ObjectIsArrangeable = false;
            this.strokesStatsGrid1.ObjectIsHidden = false;
            this.strokesStatsGrid1.ObjectIsScalable = false;
            this.strokesStatsGrid1.ObjectOrder = 0;
            this.strokesStatsGrid1.Pages = null;
            this.strokesStatsGrid1.SeriesFields = null;
            this.strokesStatsGrid1.SeriesFieldWidth = 100;
            this.strokesStatsGrid1.SeriesList = null;
            this.strokesStatsGrid1.ShowStrokeCommentButton = true;
            this.strokesStatsGrid1.Size = new System.Drawing.Size(1024, 480);
            this.strokesStatsGrid1.StrokesList = null;
            this.strokesStatsGrid1.TabIndex = 28;
            this.strokesStatsGrid1.UseInternalBackgroundGradient = false;
            this.strokesStatsGrid1.OnActualSelectedStrokeChanged += new GALVOTIX.Graphics.Controls.ActualSelectedStrokeChanged(this.strokesStatsGrid1_OnActualSelectedStrokeChanged);
            this.strokesStatsGrid1.OnEditStrokeButtonPressed += new GALVOTIX.Graphics.Controls.EditStrokeButtonPressed(this.strokesStatsGrid1_OnEditStrokeButtonPressed);
            this.strokesStatsGrid1.OnStrokesVisibilityChanged += new GALVOTIX.Graphics.Controls.StrokesVisibilityChanged(this.strokesStatsGrid1_OnStrokesVisibilityChanged);
            // 
            // seriesAvgMaxMinGrid1
            // 
            this.seriesAvgMaxMinGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.seriesAvgMaxMinGrid1.AutoResize = false;
            this.seriesAvgMaxMinGrid1.AutoUpdate = true;
            this.seriesAvgMaxMinGrid1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.seriesAvgMaxMinGrid1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Top;
            this.seriesAvgMaxMinGrid1.DataFields = null;
            this.seriesAvgMaxMinGrid1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.seriesAvgMaxMinGrid1.Hidden = false;
            this.seriesAvgMaxMinGrid1.InternalBackgroundGradientAngle = 90F;
            this.seriesAvgMaxMinGrid1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesAvgMaxMinGrid1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.seriesAvgMaxMinGrid1.ItemsPerPage = 7;
            this.seriesAvgMaxMinGrid1.Location = new System.Drawing.Point(0, 560);
            this.seriesAvgMaxMinGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.seriesAvgMaxMinGrid1.MouseShow = true;
            this.seriesAvgMaxMinGrid1.Name = "seriesAvgMaxMinGrid1";
            this.seriesAvgMaxMinGrid1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.seriesAvgMaxMinGrid1.ObjectGroup = null;
            this.seriesAvgMaxMinGrid1.ObjectIsArrangeable = false;
            this.seriesAvgMaxMinGrid1.ObjectIsHidden = false;
            this.seriesAvgMaxMinGrid1.ObjectIsScalable = false;
            this.seriesAvgMaxMinGrid1.ObjectOrder = 0;
            this.seriesAvgMaxMinGrid1.Pages = null;
            this.seriesAvgMaxMinGrid1.RightPad = 40;
            this.seriesAvgMaxMinGrid1.RowHeaderWidth = 480;
            this.seriesAvgMaxMinGrid1.SeriesList = null;
            this.seriesAvgMaxMinGrid1.ShowAvg = true;
            this.seriesAvgMaxMinGrid1.ShowMax = true;
            this.seriesAvgMaxMinGrid1.ShowMin = false;
            this.seriesAvgMaxMinGrid1.ShowStdev = true;
            this.seriesAvgMaxMinGrid1.Size = new System.Drawing.Size(1024, 112);
            this.seriesAvgMaxMinGrid1.TabIndex = 29;
            this.seriesAvgMaxMinGrid1.UseInternalBackgroundGradient = false;
            // 
            // btnMenu
            // 
            this.btnMenu.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenu.AutoResize = false;
            this.btnMenu.AutoUpdate = true;
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnMenu.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnMenu.BText = "MENU";
            this.btnMenu.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMenu.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnMenu.Hidden = false;
            this.btnMenu.Highlight = false;
            this.btnMenu.InternalBackgroundGradientAngle = 90F;
            this.btnMenu.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMenu.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMenu.Location = new System.Drawing.Point(897, 2);
            this.btnMenu.Margin = new System.Windows.Forms.Padding(2);
            this.btnMenu.MouseShow = true;
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnMenu.ObjectGroup = "GroupMenu";
            this.btnMenu.ObjectIsArrangeable = true;
            this.btnMenu.ObjectIsHidden = false;
            this.btnMenu.ObjectIsScalable = false;
            this.btnMenu.ObjectOrder = 0;
            this.btnMenu.Padding = new System.Windows.Forms.Padding(2);
            this.btnMenu.Size = new System.Drawing.Size(125, 45);
            this.btnMenu.TabIndex = 36;
            this.btnMenu.UseInternalBackgroundGradient = false;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // statusBarBaseball1
            // 
            this.statusBarBaseball1.AutoResize = false;
            this.statusBarBaseball1.AutoUpdate = true;
            this.statusBarBaseball1.BackColor = System.Drawing.Color.Transparent;
            this.statusBarBaseball1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.statusBarBaseball1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.statusBarBaseball1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBarBaseball1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.statusBarBaseball1.Hidden = false;
            this.statusBarBaseball1.InternalBackgroundGradientAngle = 90F;
            this.statusBarBaseball1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.statusBarBaseball1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.statusBarBaseball1.Location = new System.Drawing.Point(0, 673);
            this.statusBarBaseball1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.statusBarBaseball1.MouseShow = true;
            this.statusBarBaseball1.Name = "statusBarBaseball1";
            this.statusBarBaseball1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.statusBarBaseball1.ObjectGroup = null;
            this.statusBarBaseball1.ObjectIsArrangeable = false;
            this.statusBarBaseball1.ObjectIsHidden = false;
            this.statusBarBaseball1.ObjectIsScalable = false;
            this.statusBarBaseball1.ObjectOrder = 0;
            this.statusBarBaseball1.ShowAverageSelector = false;
            this.statusBarBaseball1.ShowNormalizeSelector = false;
            this.statusBarBaseball1.ShowOptimizeSelector = false;
            this.statusBarBaseball1.Size = new System.Drawing.Size(1024, 95);
            this.statusBarBaseball1.TabIndex = 37;
            this.statusBarBaseball1.UseInternalBackgroundGradient = false;
            // 
            // mnuView
            // 
            this.mnuView.AutoResize = false;
            this.mnuView.AutoUpdate = true;

            this.mnuView.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.mnuView.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.mnuView.FitToFont = false;
            this.mnuView.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuView.Hidden = false;
            this.mnuView.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.mnuView.InitialText = "";
            this.mnuView.InternalBackgroundGradientAngle = 90F;
            this.mnuView.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mnuView.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mnuView.Location = new System.Drawing.Point(743, 2);
            this.mnuView.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.mnuView.MouseShow = true;
            this.mnuView.Multiline = false;
            this.mnuView.Name = "mnuView";
            this.mnuView.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
            this.mnuView.ObjectGroup = "GroupMenu";
            this.mnuView.ObjectIsArrangeable = true;
            this.mnuView.ObjectIsHidden = false;
            this.mnuView.ObjectIsScalable = false;
            this.mnuView.ObjectOrder = 1;
            this.mnuView.Padding = new System.Windows.Forms.Padding(2);
            this.mnuView.PasswordChar = '\0';
            this.mnuView.PermanentText = "VIEW";
            this.mnuView.Required = false;
            this.mnuView.SelectedIndex = -1;
            this.mnuView.Size = new System.Drawing.Size(150, 45);
            this.mnuView.TabIndex = 55;
            this.mnuView.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mnuView.UseInternalBackgroundGradient = false;
            this.mnuView.ValidationMessage = "";
            this.mnuView.ValidationString = "";
            this.mnuView.WordWrap = true;
            this.mnuView.Load += new System.EventHandler(this.mnuView_Load);
            // 
            // xnaDeviceTest1
            // 
            this.xnaDeviceTest1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.xnaDeviceTest1.BackColor = System.Drawing.Color.Transparent;
            this.xnaDeviceTest1.ControlSpeechEnable = true;
            this.xnaDeviceTest1.Location = new System.Drawing.Point(0, 52);
            this.xnaDeviceTest1.Name = "xnaDeviceTest1";
            this.xnaDeviceTest1.Size = new System.Drawing.Size(1024, 616);
            this.xnaDeviceTest1.SpeechOrder = 0;
            this.xnaDeviceTest1.SystemSpeechEnable = true;
            this.xnaDeviceTest1.TabIndex = 56;
            // 
            // StatBaseballBatting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.xnaDeviceTest1);
            this.Controls.Add(this.mnuView);
            this.Controls.Add(this.statusBarBaseball1);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.seriesAvgMaxMinGrid1);
            this.Controls.Add(this.strokesStatsGrid1);
            this.Controls.Add(this.seriesStatsGrid1);
            this.Controls.Add(this.seriesSelectorGALVOTIX1);
            this.Name = "StatBaseballBatting";
            this.Text = "ShotAnalysisStats";
            this.ViewMenuControlName = "mnuView";
            this.ResumeLayout(false);

        }

        #endregion

    }
}
