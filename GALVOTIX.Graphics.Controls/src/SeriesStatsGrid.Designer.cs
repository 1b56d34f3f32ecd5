using System.Drawing;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Controls
{
    partial class SeriesStatsGrid
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgFixed;
        private VScrollBar vScrollBarSeries;
        private System.Windows.Forms.DataGridView dgDataPages;
        private PagerGALVOTIX pager;
        private System.Windows.Forms.BindingSource seriesBS;
        private System.Windows.Forms.DataGridViewTextBoxColumn sessionGuidDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn golfClubDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn optimalStrokeDataDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn golfPlayerDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn batterDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHistoricalDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn golfBallDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn seriesGUIDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateMonthSimpleDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn baseballBatDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn visibleDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pitcherDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isReferenceDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn baseballBallDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn timeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sessionGuidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn golfClubDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn optimalStrokeDataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn golfPlayerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn batterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHistoricalDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn golfBallDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn seriesGUIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateMonthSimpleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn baseballBatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn visibleDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pitcherDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isReferenceDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn baseballBallDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn timeDataGridViewTextBoxColumn;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgFixed = new System.Windows.Forms.DataGridView();
            this.sessionGuidDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.golfClubDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.optimalStrokeDataDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.golfPlayerDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batterDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isHistoricalDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.golfBallDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seriesGUIDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateMonthSimpleDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseballBatDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visibleDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pitcherDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isReferenceDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.baseballBallDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seriesBS = new System.Windows.Forms.BindingSource(this.components);
            this.vScrollBarSeries = new VScrollBar();
            this.dgDataPages = new System.Windows.Forms.DataGridView();
            this.sessionGuidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.golfClubDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.optimalStrokeDataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.golfPlayerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isHistoricalDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.golfBallDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seriesGUIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateMonthSimpleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseballBatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visibleDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pitcherDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isReferenceDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.baseballBallDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pager = new PagerGALVOTIX();
            ((System.ComponentModel.ISupportInitialize)(this.dgFixed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataPages)).BeginInit();
            this.SuspendLayout();
            // 
            // dgFixed
            // 
            this.dgFixed.AllowDrop = true;
            this.dgFixed.AllowUserToAddRows = false;
            this.dgFixed.AllowUserToResizeColumns = false;
            this.dgFixed.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            this.dgFixed.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgFixed.AutoGenerateColumns = false;
            this.dgFixed.BackgroundColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.dgFixed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgFixed.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgFixed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgFixed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFixed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sessionGuidDataGridViewTextBoxColumn1,
            this.golfClubDataGridViewTextBoxColumn1,
            this.optimalStrokeDataDataGridViewTextBoxColumn1,
            this.golfPlayerDataGridViewTextBoxColumn1,
            this.batterDataGridViewTextBoxColumn1,
            this.isHistoricalDataGridViewCheckBoxColumn1,
            this.dateDataGridViewTextBoxColumn1,
            this.golfBallDataGridViewTextBoxColumn1,
            this.iDDataGridViewTextBoxColumn1,
            this.seriesGUIDataGridViewTextBoxColumn1,
            this.dateMonthSimpleDataGridViewTextBoxColumn1,
            this.baseballBatDataGridViewTextBoxColumn1,
            this.noDataGridViewTextBoxColumn1,
            this.visibleDataGridViewCheckBoxColumn1,
            this.pitcherDataGridViewTextBoxColumn1,
            this.isReferenceDataGridViewCheckBoxColumn1,
            this.baseballBallDataGridViewTextBoxColumn1,
            this.timeDataGridViewTextBoxColumn1});
            this.dgFixed.DataSource = this.seriesBS;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 48, 0);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgFixed.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgFixed.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgFixed.GridColor = System.Drawing.Color.Green;
            this.dgFixed.Location = new System.Drawing.Point(0, 40);
            this.dgFixed.MultiSelect = false;
            this.dgFixed.Name = "dgFixed";
            this.dgFixed.RowHeadersVisible = false;
            this.dgFixed.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(0, 48, 0);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            this.dgFixed.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgFixed.RowTemplate.Height = 35;
            this.dgFixed.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgFixed.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgFixed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgFixed.Size = new System.Drawing.Size(300, 340);
            this.dgFixed.TabIndex = 0;
            this.dgFixed.VirtualMode = true;
            this.dgFixed.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFixed_CellClick);
            this.dgFixed.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgFixed_DataBindingComplete);
            this.dgFixed.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgFixed_CellPainting);
            this.dgFixed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgFixed_Scroll);
            this.dgFixed.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgFixed_DataError);
            // 
            // sessionGuidDataGridViewTextBoxColumn1
            // 
            this.sessionGuidDataGridViewTextBoxColumn1.DataPropertyName = "SessionGuid";
            this.sessionGuidDataGridViewTextBoxColumn1.HeaderText = "SessionGuid";
            this.sessionGuidDataGridViewTextBoxColumn1.Name = "sessionGuidDataGridViewTextBoxColumn1";
            this.sessionGuidDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // golfClubDataGridViewTextBoxColumn1
            // 
            this.golfClubDataGridViewTextBoxColumn1.DataPropertyName = "GolfClub";
            this.golfClubDataGridViewTextBoxColumn1.HeaderText = "GolfClub";
            this.golfClubDataGridViewTextBoxColumn1.Name = "golfClubDataGridViewTextBoxColumn1";
            // 
            // optimalStrokeDataDataGridViewTextBoxColumn1
            // 
            this.optimalStrokeDataDataGridViewTextBoxColumn1.DataPropertyName = "OptimalStrokeData";
            this.optimalStrokeDataDataGridViewTextBoxColumn1.HeaderText = "OptimalStrokeData";
            this.optimalStrokeDataDataGridViewTextBoxColumn1.Name = "optimalStrokeDataDataGridViewTextBoxColumn1";
            // 
            // golfPlayerDataGridViewTextBoxColumn1
            // 
            this.golfPlayerDataGridViewTextBoxColumn1.DataPropertyName = "GolfPlayer";
            this.golfPlayerDataGridViewTextBoxColumn1.HeaderText = "GolfPlayer";
            this.golfPlayerDataGridViewTextBoxColumn1.Name = "golfPlayerDataGridViewTextBoxColumn1";
            // 
            // batterDataGridViewTextBoxColumn1
            // 
            this.batterDataGridViewTextBoxColumn1.DataPropertyName = "Batter";
            this.batterDataGridViewTextBoxColumn1.HeaderText = "Batter";
            this.batterDataGridViewTextBoxColumn1.Name = "batterDataGridViewTextBoxColumn1";
            // 
            // isHistoricalDataGridViewCheckBoxColumn1
            // 
            this.isHistoricalDataGridViewCheckBoxColumn1.DataPropertyName = "IsHistorical";
            this.isHistoricalDataGridViewCheckBoxColumn1.HeaderText = "IsHistorical";
            this.isHistoricalDataGridViewCheckBoxColumn1.Name = "isHistoricalDataGridViewCheckBoxColumn1";
            // 
            // dateDataGridViewTextBoxColumn1
            // 
            this.dateDataGridViewTextBoxColumn1.DataPropertyName = "Date";
            this.dateDataGridViewTextBoxColumn1.HeaderText = "Date";
            this.dateDataGridViewTextBoxColumn1.Name = "dateDataGridViewTextBoxColumn1";
            this.dateDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // golfBallDataGridViewTextBoxColumn1
            // 
            this.golfBallDataGridViewTextBoxColumn1.DataPropertyName = "GolfBall";
            this.golfBallDataGridViewTextBoxColumn1.HeaderText = "GolfBall";
            this.golfBallDataGridViewTextBoxColumn1.Name = "golfBallDataGridViewTextBoxColumn1";
            // 
            // iDDataGridViewTextBoxColumn1
            // 
            this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
            // 
            // seriesGUIDataGridViewTextBoxColumn1
            // 
            this.seriesGUIDataGridViewTextBoxColumn1.DataPropertyName = "SeriesGUI";
            this.seriesGUIDataGridViewTextBoxColumn1.HeaderText = "SeriesGUI";
            this.seriesGUIDataGridViewTextBoxColumn1.Name = "seriesGUIDataGridViewTextBoxColumn1";
            // 
            // dateMonthSimpleDataGridViewTextBoxColumn1
            // 
            this.dateMonthSimpleDataGridViewTextBoxColumn1.DataPropertyName = "DateMonthSimple";
            this.dateMonthSimpleDataGridViewTextBoxColumn1.HeaderText = "DateMonthSimple";
            this.dateMonthSimpleDataGridViewTextBoxColumn1.Name = "dateMonthSimpleDataGridViewTextBoxColumn1";
            this.dateMonthSimpleDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // baseballBatDataGridViewTextBoxColumn1
            // 
            this.baseballBatDataGridViewTextBoxColumn1.DataPropertyName = "BaseballBat";
            this.baseballBatDataGridViewTextBoxColumn1.HeaderText = "BaseballBat";
            this.baseballBatDataGridViewTextBoxColumn1.Name = "baseballBatDataGridViewTextBoxColumn1";
            // 
            // noDataGridViewTextBoxColumn1
            // 
            this.noDataGridViewTextBoxColumn1.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn1.HeaderText = "No";
            this.noDataGridViewTextBoxColumn1.Name = "noDataGridViewTextBoxColumn1";
            // 
            // visibleDataGridViewCheckBoxColumn1
            // 
            this.visibleDataGridViewCheckBoxColumn1.DataPropertyName = "Visible";
            this.visibleDataGridViewCheckBoxColumn1.HeaderText = "Visible";
            this.visibleDataGridViewCheckBoxColumn1.Name = "visibleDataGridViewCheckBoxColumn1";
            // 
            // pitcherDataGridViewTextBoxColumn1
            // 
            this.pitcherDataGridViewTextBoxColumn1.DataPropertyName = "Pitcher";
            this.pitcherDataGridViewTextBoxColumn1.HeaderText = "Pitcher";
            this.pitcherDataGridViewTextBoxColumn1.Name = "pitcherDataGridViewTextBoxColumn1";
            // 
            // isReferenceDataGridViewCheckBoxColumn1
            // 
            this.isReferenceDataGridViewCheckBoxColumn1.DataPropertyName = "IsReference";
            this.isReferenceDataGridViewCheckBoxColumn1.HeaderText = "IsReference";
            this.isReferenceDataGridViewCheckBoxColumn1.Name = "isReferenceDataGridViewCheckBoxColumn1";
            // 
            // baseballBallDataGridViewTextBoxColumn1
            // 
            this.baseballBallDataGridViewTextBoxColumn1.DataPropertyName = "BaseballBall";
            this.baseballBallDataGridViewTextBoxColumn1.HeaderText = "BaseballBall";
            this.baseballBallDataGridViewTextBoxColumn1.Name = "baseballBallDataGridViewTextBoxColumn1";
            // 
            // timeDataGridViewTextBoxColumn1
            // 
            this.timeDataGridViewTextBoxColumn1.DataPropertyName = "Time";
            this.timeDataGridViewTextBoxColumn1.HeaderText = "Time";
            this.timeDataGridViewTextBoxColumn1.Name = "timeDataGridViewTextBoxColumn1";
            this.timeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // seriesBS
            // 
            this.seriesBS.DataSource = typeof(GALVOTIX.Data.StrokeSeries);
            // 
            // vScrollBarSeries
            // 
            this.vScrollBarSeries.AutoResize = false;
            this.vScrollBarSeries.AutoUpdate = true;
            this.vScrollBarSeries.BackColor = System.Drawing.Color.Transparent;
            this.vScrollBarSeries.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.vScrollBarSeries.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.vScrollBarSeries.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.vScrollBarSeries.Hidden = false;
            this.vScrollBarSeries.InternalBackgroundGradientAngle = 90F;
            this.vScrollBarSeries.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.vScrollBarSeries.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.vScrollBarSeries.Location = new System.Drawing.Point(906, 40);
            this.vScrollBarSeries.MouseShow = true;
            this.vScrollBarSeries.Name = "vScrollBarSeries";
            this.vScrollBarSeries.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.vScrollBarSeries.ObjectGroup = null;
            this.vScrollBarSeries.ObjectIsArrangeable = false;
            this.vScrollBarSeries.ObjectIsHidden = false;
            this.vScrollBarSeries.ObjectIsScalable = false;
            this.vScrollBarSeries.ObjectOrder = 0;
            this.vScrollBarSeries.position = 0;
            this.vScrollBarSeries.Position = 0;
            this.vScrollBarSeries.position_max = 100;
            this.vScrollBarSeries.position_min = 0;
            this.vScrollBarSeries.Size = new System.Drawing.Size(40, 340);
            this.vScrollBarSeries.TabIndex = 2;
            this.vScrollBarSeries.UseInternalBackgroundGradient = false;
            this.vScrollBarSeries.positionChanged += new ChangedEventHandler(this.vScrollBar_positionChanged);
            // 
            // dgDataPages
            // 
            this.dgDataPages.AllowDrop = true;
            this.dgDataPages.AllowUserToAddRows = false;
            this.dgDataPages.AllowUserToResizeColumns = false;
            this.dgDataPages.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Black;
            this.dgDataPages.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgDataPages.AutoGenerateColumns = false;
            this.dgDataPages.BackgroundColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.dgDataPages.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgDataPages.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDataPages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgDataPages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDataPages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sessionGuidDataGridViewTextBoxColumn,
            this.golfClubDataGridViewTextBoxColumn,
            this.optimalStrokeDataDataGridViewTextBoxColumn,
            this.golfPlayerDataGridViewTextBoxColumn,
            this.batterDataGridViewTextBoxColumn,
            this.isHistoricalDataGridViewCheckBoxColumn,
            this.dateDataGridViewTextBoxColumn,
            this.golfBallDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn,
            this.seriesGUIDataGridViewTextBoxColumn,
            this.dateMonthSimpleDataGridViewTextBoxColumn,
            this.baseballBatDataGridViewTextBoxColumn,
            this.noDataGridViewTextBoxColumn,
            this.visibleDataGridViewCheckBoxColumn,
            this.pitcherDataGridViewTextBoxColumn,
            this.isReferenceDataGridViewCheckBoxColumn,
            this.baseballBallDataGridViewTextBoxColumn,
            this.timeDataGridViewTextBoxColumn});
            this.dgDataPages.DataSource = this.seriesBS;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(0, 48, 0);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDataPages.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgDataPages.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgDataPages.GridColor = System.Drawing.Color.Green;
            this.dgDataPages.Location = new System.Drawing.Point(306, 40);
            this.dgDataPages.MultiSelect = false;
            this.dgDataPages.Name = "dgDataPages";
            this.dgDataPages.RowHeadersVisible = false;
            this.dgDataPages.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dgDataPages.RowTemplate.Height = 35;
            this.dgDataPages.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDataPages.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgDataPages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDataPages.Size = new System.Drawing.Size(600, 340);
            this.dgDataPages.TabIndex = 5;
            this.dgDataPages.VirtualMode = true;
            this.dgDataPages.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDataPages_RowEnter);
            this.dgDataPages.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgDataPages_CellFormatting);
            this.dgDataPages.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgDataPages_Scroll);
            this.dgDataPages.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgDataPages_DataError);
            // 
            // sessionGuidDataGridViewTextBoxColumn
            // 
            this.sessionGuidDataGridViewTextBoxColumn.DataPropertyName = "SessionGuid";
            this.sessionGuidDataGridViewTextBoxColumn.HeaderText = "SessionGuid";
            this.sessionGuidDataGridViewTextBoxColumn.Name = "sessionGuidDataGridViewTextBoxColumn";
            this.sessionGuidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // golfClubDataGridViewTextBoxColumn
            // 
            this.golfClubDataGridViewTextBoxColumn.DataPropertyName = "GolfClub";
            this.golfClubDataGridViewTextBoxColumn.HeaderText = "GolfClub";
            this.golfClubDataGridViewTextBoxColumn.Name = "golfClubDataGridViewTextBoxColumn";
            // 
            // optimalStrokeDataDataGridViewTextBoxColumn
            // 
            this.optimalStrokeDataDataGridViewTextBoxColumn.DataPropertyName = "OptimalStrokeData";
            this.optimalStrokeDataDataGridViewTextBoxColumn.HeaderText = "OptimalStrokeData";
            this.optimalStrokeDataDataGridViewTextBoxColumn.Name = "optimalStrokeDataDataGridViewTextBoxColumn";
            // 
            // golfPlayerDataGridViewTextBoxColumn
            // 
            this.golfPlayerDataGridViewTextBoxColumn.DataPropertyName = "GolfPlayer";
            this.golfPlayerDataGridViewTextBoxColumn.HeaderText = "GolfPlayer";
            this.golfPlayerDataGridViewTextBoxColumn.Name = "golfPlayerDataGridViewTextBoxColumn";
            // 
            // batterDataGridViewTextBoxColumn
            // 
            this.batterDataGridViewTextBoxColumn.DataPropertyName = "Batter";
            this.batterDataGridViewTextBoxColumn.HeaderText = "Batter";
            this.batterDataGridViewTextBoxColumn.Name = "batterDataGridViewTextBoxColumn";
            // 
            // isHistoricalDataGridViewCheckBoxColumn
            // 
            this.isHistoricalDataGridViewCheckBoxColumn.DataPropertyName = "IsHistorical";
            this.isHistoricalDataGridViewCheckBoxColumn.HeaderText = "IsHistorical";
            this.isHistoricalDataGridViewCheckBoxColumn.Name = "isHistoricalDataGridViewCheckBoxColumn";
            // 
            // dateDataGridViewTextBoxColumn
            // 
            this.dateDataGridViewTextBoxColumn.DataPropertyName = "Date";
            this.dateDataGridViewTextBoxColumn.HeaderText = "Date";
            this.dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
            this.dateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // golfBallDataGridViewTextBoxColumn
            // 
            this.golfBallDataGridViewTextBoxColumn.DataPropertyName = "GolfBall";
            this.golfBallDataGridViewTextBoxColumn.HeaderText = "GolfBall";
            this.golfBallDataGridViewTextBoxColumn.Name = "golfBallDataGridViewTextBoxColumn";
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            // 
            // seriesGUIDataGridViewTextBoxColumn
            // 
            this.seriesGUIDataGridViewTextBoxColumn.DataPropertyName = "SeriesGUI";
            this.seriesGUIDataGridViewTextBoxColumn.HeaderText = "SeriesGUI";
            this.seriesGUIDataGridViewTextBoxColumn.Name = "seriesGUIDataGridViewTextBoxColumn";
            // 
            // dateMonthSimpleDataGridViewTextBoxColumn
            // 
            this.dateMonthSimpleDataGridViewTextBoxColumn.DataPropertyName = "DateMonthSimple";
            this.dateMonthSimpleDataGridViewTextBoxColumn.HeaderText = "DateMonthSimple";
            this.dateMonthSimpleDataGridViewTextBoxColumn.Name = "dateMonthSimpleDataGridViewTextBoxColumn";
            this.dateMonthSimpleDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // baseballBatDataGridViewTextBoxColumn
            // 
            this.baseballBatDataGridViewTextBoxColumn.DataPropertyName = "BaseballBat";
            this.baseballBatDataGridViewTextBoxColumn.HeaderText = "BaseballBat";
            this.baseballBatDataGridViewTextBoxColumn.Name = "baseballBatDataGridViewTextBoxColumn";
            // 
            // noDataGridViewTextBoxColumn
            // 
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.HeaderText = "No";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            // 
            // visibleDataGridViewCheckBoxColumn
            // 
            this.visibleDataGridViewCheckBoxColumn.DataPropertyName = "Visible";
            this.visibleDataGridViewCheckBoxColumn.HeaderText = "Visible";
            this.visibleDataGridViewCheckBoxColumn.Name = "visibleDataGridViewCheckBoxColumn";
            // 
            // pitcherDataGridViewTextBoxColumn
            // 
            this.pitcherDataGridViewTextBoxColumn.DataPropertyName = "Pitcher";
            this.pitcherDataGridViewTextBoxColumn.HeaderText = "Pitcher";
            this.pitcherDataGridViewTextBoxColumn.Name = "pitcherDataGridViewTextBoxColumn";
            // 
            // isReferenceDataGridViewCheckBoxColumn
            // 
            this.isReferenceDataGridViewCheckBoxColumn.DataPropertyName = "IsReference";
            this.isReferenceDataGridViewCheckBoxColumn.HeaderText = "IsReference";
            this.isReferenceDataGridViewCheckBoxColumn.Name = "isReferenceDataGridViewCheckBoxColumn";
            // 
            // baseballBallDataGridViewTextBoxColumn
            // 
            this.baseballBallDataGridViewTextBoxColumn.DataPropertyName = "BaseballBall";
            this.baseballBallDataGridViewTextBoxColumn.HeaderText = "BaseballBall";
            this.baseballBallDataGridViewTextBoxColumn.Name = "baseballBallDataGridViewTextBoxColumn";
            // 
            // timeDataGridViewTextBoxColumn
            // 
            this.timeDataGridViewTextBoxColumn.DataPropertyName = "Time";
            this.timeDataGridViewTextBoxColumn.HeaderText = "Time";
            this.timeDataGridViewTextBoxColumn.Name = "timeDataGridViewTextBoxColumn";
            this.timeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pager
            // 
            this.pager.AutoResize = false;
            this.pager.AutoUpdate = true;
            this.pager.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.pager.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.pager.ButtonWidth = 40;
            this.pager.CurrentPage = null;
            this.pager.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.pager.Hidden = false;
            this.pager.InternalBackgroundGradientAngle = 90F;
            this.pager.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.pager.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.pager.Location = new System.Drawing.Point(306, 0);
            this.pager.MouseShow = true;
            this.pager.Name = "pager";
            this.pager.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pager.ObjectGroup = null;
            this.pager.ObjectIsArrangeable = false;
            this.pager.ObjectIsHidden = false;
            this.pager.ObjectIsScalable = false;
            this.pager.ObjectOrder = 0;
            this.pager.Pages = null;
            this.pager.Size = new System.Drawing.Size(600, 46);
            this.pager.TabIndex = 7;
            this.pager.UseInternalBackgroundGradient = false;
            this.pager.OnPageChanged += new PageChanged(this.pager_OnPageChanged);
            // 
            // SeriesStatsGrid
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pager);
            this.Controls.Add(this.dgDataPages);
            this.Controls.Add(this.vScrollBarSeries);
            this.Controls.Add(this.dgFixed);
            this.Name = "SeriesStatsGrid";
            this.Size = new System.Drawing.Size(953, 435);
            this.Resize += new System.EventHandler(this.SeriesStatsGrid_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgFixed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataPages)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
