/*
 * Shows per-series stroke statistics in a DataGridView, where each series gets four consecutive
 * rows (minimum, average, maximum, standard deviation) and each data field gets one fixed-width
 * column. Setting DataFields builds the columns, and it must come before SeriesList, whose setter
 * fills rows for every series, refreshes values and applies row visibility through UpdateGrid.
 * Columns are sized so that ItemsPerPage of them fit beside the row headers. A pager registered
 * through AddHandlerToPager scrolls the grid sideways by that many columns per page. Cell text and
 * style come from the StrokeManager singleton, which is also told each series' visibility.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// UserControl that displays a dataGridView with StrokeSeries statistics.
    /// </summary>
    public class SeriesAvgMaxMinGrid : GUIBase
    {
        #region private declarations

        /// <summary>
        /// The four flags choose which of each series' four rows UpdateGridVisibilities shows; min
        /// and max rows start hidden, average and deviation rows start shown, and a change only
        /// takes effect on the next UpdateGrid call with series or seriesVisibilities set.
        /// </summary>
        private bool showMin;
        private bool showMax;
        private bool showAvg = true;
        private bool showStdev = true;
        /// <summary>
        /// Used twice: as the grid's RowHeadersWidth and as the width subtracted before dividing
        /// the rest among columns.
        /// </summary>
        private int rowHeaderWidth = 180;//Align with SeriesElementsStats's strokeCounter.
        /// <summary>
        /// Subtracted from the control's width in OnResize to give the grid's width.
        /// </summary>
        private int rightPad = 40; //Align with SeriesElementsStats
        /// <summary>
        /// Both the column-width divisor and the scroll step: page index times this value is the
        /// first column shown.
        /// </summary>
        private int itemsPerPage = 7;
        private List<SeriesStatsGrid.DataField> dataFields; //Fields to show in the view
        private List<StrokeSeries> seriesList;
        private PagerGALVOTIX pager;
        /// <summary>
        /// Every pager ever registered, kept so that Dispose can unsubscribe all of them; the pager
        /// field holds only the latest.
        /// </summary>
        private readonly List<PagerGALVOTIX> pagers = new List<PagerGALVOTIX>();
        /// <summary>
        /// Set from outside; a page's position in this list decides which column SetCurrentPage
        /// scrolls to.
        /// </summary>
        private List<PagerGALVOTIX.Page> pages;
        /// <summary>
        /// Created once, on the first cell formatted in driving range mode, shared by all cells and
        /// disposed in Dispose.
        /// </summary>
        private System.Drawing.Font drivingRangeFont;

        #endregion

        #region public accessors

        public bool ShowMin
        {
            get { return showMin; }
            set { showMin = value; }
        }

        public bool ShowMax
        {
            get { return showMax; }
            set { showMax = value; }
        }

        public bool ShowAvg
        {
            get { return showAvg; }
            set { showAvg = value; }
        }

        public bool ShowStdev
        {
            get { return showStdev; }
            set { showStdev = value; }
        }

        /// <summary>
        /// Takes effect only when DataFields is next set, since SetUpDataGrid is the only place
        /// that applies it.
        /// </summary>
        public int RowHeaderWidth
        {
            get { return rowHeaderWidth; }
            set { rowHeaderWidth = value; }
        }

        public int RightPad
        {
            get { return rightPad; }
            set { rightPad = value; }
        }

        /// <summary>
        /// Changing this does not resize existing columns until DataFields is set again, but it
        /// changes the paging step at once.
        /// </summary>
        public int ItemsPerPage
        {
            get { return itemsPerPage; }
            set { itemsPerPage = value; }
        }

        ///    <summary>
        ///        Fields to show in the view.
        ///        Triggers setup of the data grid.
        ///    </summary>
        [System.ComponentModel.Browsable(false),
         System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public List<SeriesStatsGrid.DataField> DataFields
        {
            get { return dataFields; }
            set
            {
                // Only columns are rebuilt here; set SeriesList afterwards so the row value arrays
                // match the new column count.
                dataFields = value;
                //Setup the data grid to use these fields
                SetUpDataGrid();
            }
        }

        ///    <summary>
        ///        Series to show statistics for.
        ///        Triggers update of the table.
        ///    </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
         System.ComponentModel.Browsable(false)]
        public List<StrokeSeries> SeriesList
        {
            get { return seriesList; }
            set
            {
                seriesList = value;
                // A null list is stored but the grid keeps its current rows.
                if (value == null)
                    return;
                // Full rebuild: rows, values and visibilities.
                UpdateGrid(true, true, true);
            }
        }

        /// <summary>
        /// For keeping information on the pages that are available to display in this controls pages.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
         System.ComponentModel.Browsable(false)]
        public List<PagerGALVOTIX.Page> Pages
        {
            get { return pages; }
            set { pages = value; }
        }

        #endregion

        #region constructor and event handlers

        /// <summary>
        ///Constructor
        /// </summary>
        public SeriesAvgMaxMinGrid()
        {
            InitializeComponent();

            // Hooked after InitializeComponent because that is where dataGridView1 is created.
            dataGridView1.CellFormatting += dataGridView1_CellFormatting;
        }

        ///    <summary>
        ///        Event handler used to format the individual cells in the table.
        ///    </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //The almighty StrokeManager sorts this out...
            e.Value = StrokeManager.Instance.GetFormatVal(dataGridView1, e, true);
            e.CellStyle = StrokeManager.Instance.GetStrokeSeriesCellStyle(dataGridView1, e, true);

            // In driving range mode the font from StrokeManager's style is replaced by a 13-point
            // font of the control's own family.
            if (context.InternalApplicationMode == InternalApplicationMode.DrivingRange)
            {
                if (drivingRangeFont == null)
                    drivingRangeFont = new System.Drawing.Font(this.Font.FontFamily, 13f);
                e.CellStyle.Font = drivingRangeFont;
            }
        }

        /// <summary>
        ///Event handler for re-dimensions of this user control, will 
        /// adjust size and position of internal dataGridView.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // E.g. a 1024-pixel control gives a 984-pixel grid with the default pad; column widths
            // are not recomputed here.
            dataGridView1.Width = this.Width - rightPad;
            dataGridView1.Height = this.Height - (dataGridView1.Margin.Top + dataGridView1.Margin.Bottom);
        }

        /// Event handler to update the data grid when/if the pager changes pages
        private void pager_OnPageChanged(PagerGALVOTIX.Page oldPage, PagerGALVOTIX.Page newPage)
        {
            // Only the new page matters; the grid jumps straight to it.
            SetCurrentPage(newPage);
        }

        /// Set the current "page" of the data grid
        private void SetCurrentPage(PagerGALVOTIX.Page currentPage)
        {
            // A null page or one not in Pages leaves the scroll position unchanged.
            if (currentPage == null || !pages.Contains(currentPage))
            {
                return;
            }
            // E.g. the page at index 2 with 7 items per page makes column 14 the first shown.
            int firstPage = pages.IndexOf(currentPage) * itemsPerPage;
            // If the page starts past the last column, the grid does not scroll.
            if (dataGridView1.ColumnCount > firstPage)
            {
                dataGridView1.FirstDisplayedScrollingColumnIndex = firstPage;
                dataGridView1.Refresh();
            }
        }

        #endregion

        #region private antics

        /// <summary>
        ///Setup the internal dataGridView.
        /// </summary>
        private void SetUpDataGrid()
        {
            // Without fields the existing columns stay as they are.
            if (dataFields == null) 
            {        
                return;
            }

            dataGridView1.DefaultCellStyle = context.ActiveTheme.SyvatroStyle.GetDGVCellStyle(dataGridView1.DefaultCellStyle);

            // Computed from the grid's current width, so the grid should already be sized when the
            // fields are set.
            int columnWidth = GetDataPagesColumnWidth();

            var columnList = new DataGridViewColumn[dataFields.Count];

            for (int i = 0; i < dataFields.Count; i++)
            {
                columnList[i] = new DataGridViewTextBoxColumn();
                columnList[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                columnList[i].DisplayIndex = i;
                columnList[i].DataPropertyName = dataFields[i].dataFieldIdentifier;
                columnList[i].Name = dataFields[i].fieldName;
                columnList[i].ReadOnly = true;
                columnList[i].Visible = true;
                columnList[i].Width = columnWidth;
                // With autosize off, the computed width stays fixed so that page boundaries line
                // up with whole columns.
                columnList[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }

            dataGridView1.RowHeadersWidth = rowHeaderWidth;
            // Old columns are cleared only after the new ones are built, then added in field
            // order.
            dataGridView1.Columns.Clear();
            foreach (var column in columnList)
            {
                dataGridView1.Columns.Add(column);
            }
        }

        /// <summary>
        /// Update the grid view.
        /// </summary>
        public void UpdateGrid(bool series, bool values, bool seriesVisibilities)
        {
            // The pager's page is read before any rebuild and reapplied at the end, so the view
            // returns to the same column offset.
            PagerGALVOTIX.Page currentPage1 = pager != null ? pager.CurrentPage : null;
            // A series rebuild implies refreshing values and visibilities as well.
            if (series)
                UpdateGridSeries();

            if (series || values)
                UpdateGridValues();

            if (series || seriesVisibilities)
                UpdateGridVisibilities();

            SetCurrentPage(currentPage1);
        }


        /// <summary>
        /// Update the grid view with a new seriesList
        /// creates 4 rows for every strokeSeries
        /// </summary>
        private void UpdateGridSeries()
        {
            if (seriesList == null)
            {
                return;
            }

            // Rows for series n then sit at indexes n*4 to n*4+3, which both UpdateGridValues and
            // UpdateGridVisibilities rely on.
            dataGridView1.Rows.Clear();//Will recreate rows with rows for every property that we want info about

            // Starts at -1 and is incremented first, so the first series is 0; e.g. series 2 fills
            // rows 8 to 11.
            int rowIndex = -1;
            foreach (var aSeries in seriesList)
            {
                rowIndex++;
                object[] oMin = new object[dataFields.Count];
                object[] oAvg = new object[dataFields.Count];
                object[] oMax = new object[dataFields.Count];
                object[] oConsistency = new object[dataFields.Count];

                //Update and fill a row per property that we want info about
                for (int i = 0; i < dataFields.Count; i++)
                {
                    // A field with an empty identifier gets blank cells in all four rows instead
                    // of statistics.
                    if (dataFields[i].dataFieldIdentifier == string.Empty)
                    {
                        oMin[i] = string.Empty;
                        oAvg[i] = string.Empty;
                        oMax[i] = string.Empty;
                        oConsistency[i] = string.Empty;
                    }
                    else
                    {
                        oMin[i] = aSeries.Min(dataFields[i].dataFieldIdentifier, context.StrokeDataType);
                        oAvg[i] = aSeries.Avg(dataFields[i].dataFieldIdentifier, context.StrokeDataType);
                        oMax[i] = aSeries.Max(dataFields[i].dataFieldIdentifier, context.StrokeDataType);
                        oConsistency[i] = aSeries.StdDev(dataFields[i].dataFieldIdentifier, context.StrokeDataType);
                    }
                }//for
                // The add order (min, average, max, deviation) matches the header offsets 0 to 3
                // and the four show flags.
                dataGridView1.Rows.Add(oMin);
                dataGridView1.Rows.Add(oAvg);
                dataGridView1.Rows.Add(oMax);
                dataGridView1.Rows.Add(oConsistency);
                dataGridView1.Rows[rowIndex*4].HeaderCell.Value = "MIN:";
                dataGridView1.Rows[rowIndex*4 + 1].HeaderCell.Value = "AVERAGE:";
                dataGridView1.Rows[rowIndex*4 + 2].HeaderCell.Value = "MAX:";
                dataGridView1.Rows[rowIndex*4 + 3].HeaderCell.Value = "CONSISTENCY:";

                //Some strange bug with the autosize-ness-functions that decreases the heigth of some rows so they get truncated... this is a try to worksaround that bug
                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    // Each column gets its own font, taken from its inherited style or else from
                    // the grid.
                    var currentFont = dataGridView1.Columns[i].InheritedStyle.Font ?? dataGridView1.Font; // Mono leaves the grid font out of a column's InheritedStyle
                    // Two points smaller than the column font, e.g. the 16-point default gives 14;
                    // the average row is left out and keeps the full size.
                    var fontForHeaders = new System.Drawing.Font(currentFont.FontFamily,currentFont.Size - 2, currentFont.Style);
                    dataGridView1.Rows[rowIndex*4].Cells[i].Style.Font = fontForHeaders;
                    dataGridView1.Rows[rowIndex*4 + 2].Cells[i].Style.Font = fontForHeaders;
                    dataGridView1.Rows[rowIndex*4 + 3].Cells[i].Style.Font = fontForHeaders;
                }
            }//foreach
        }

        /// <summary>
        /// Update the values to show in the grid row(s) for values in the grid
        /// </summary>
        private void UpdateGridValues()
        {
            // Needs fields, series and already built rows; otherwise nothing is recomputed.
            if (dataFields == null || seriesList == null || 0 >= dataGridView1.Rows.Count)
            {
                return;
            }
            // Only the first visible series is recomputed; other series keep the values written by
            // UpdateGridSeries.
            int justSelected = seriesList.FindIndex(series => series.Visible);
            // With no visible series, the grid is left unchanged.
            if (justSelected == -1)
            {
                return;
            }
            var aSeries = seriesList[justSelected];
            object[] oMin = new object[dataFields.Count];
            object[] oAvg = new object[dataFields.Count];
            object[] oMax = new object[dataFields.Count];
            object[] oConsistency = new object[dataFields.Count];
            for (int i = 0; i < dataFields.Count; i++)
            {
                if (dataFields[i].dataFieldIdentifier == string.Empty)
                {
                    oMin[i] = string.Empty;
                    oAvg[i] = string.Empty;
                    oMax[i] = string.Empty;
                    oConsistency[i] = string.Empty;
                }
                else
                {
                    oMin[i] = aSeries.Min(dataFields[i].dataFieldIdentifier, context.StrokeDataType);
                    oAvg[i] = aSeries.Avg(dataFields[i].dataFieldIdentifier, context.StrokeDataType);
                    oMax[i] = aSeries.Max(dataFields[i].dataFieldIdentifier, context.StrokeDataType);
                    oConsistency[i] = aSeries.StdDev(dataFields[i].dataFieldIdentifier, context.StrokeDataType);

                    // The masked columns are chosen by position in dataFields, not by identifier,
                    // so the same three positions show dashes whatever fields are set.
                    if (context.ApplicationMode == ApplicationMode.GpsValidation)
                    {
                        if (i == 19 || i == 32 || i == 33)
                        {
                            oMin[i] = "---";
                            oAvg[i] = "---";
                            oMax[i] = "---";
                            oConsistency[i] = "---";
                        }
                    }
                }
            }
            // Writes only if the series' four rows exist; e.g. index 1 needs at least 8 rows.
            if (dataGridView1.Rows.Count > (justSelected * 4 + 3))
            {
                dataGridView1.Rows[justSelected*4].SetValues(oMin);
                dataGridView1.Rows[justSelected*4 + 1].SetValues(oAvg);
                dataGridView1.Rows[justSelected*4 + 2].SetValues(oMax);
                dataGridView1.Rows[justSelected*4 + 3].SetValues(oConsistency);
            }
        }

        /// <summary>
        /// Update the visibility of the rows in the view depending on which
        /// series are visible
        /// </summary>
        private void UpdateGridVisibilities()
        {
            if (seriesList == null)
            {
                return;
            }
            // Skips the loop when the grid has fewer rows than this bound; e.g. 3 series need at
            // least 11 rows.
            if (dataGridView1.RowCount < seriesList.Count*4 - 1)
            {
                return;
            }

            for (int i = 0; i < seriesList.Count; i++)
            {
                // A row is visible only when its series is visible and its statistic's flag is on.
                dataGridView1.Rows[i * 4].Visible = seriesList[i].Visible && showMin;
                dataGridView1.Rows[i*4 + 1].Visible = seriesList[i].Visible && showAvg;
                dataGridView1.Rows[i*4 + 2].Visible = seriesList[i].Visible && showMax;
                dataGridView1.Rows[i*4 + 3].Visible = seriesList[i].Visible && showStdev;

                //Push this information to the StrokeManager so that color-coding can be applied as well
                StrokeManager.Instance.SetSeriesVisibility(seriesList[i].ID, seriesList[i].Visible);
            }
        }

        /// <summary>
        /// Get the column width for the columns that show data, not header columns
        /// </summary>
        private int GetDataPagesColumnWidth()
        {
            // Works out to a ceiling: e.g. (1024 - 180) / 7 = 120.57 rounds to 121, and 843 / 7 =
            // 120.43 rounds to 120, then goes up to 121 because the raw value is larger.
            double columnWidth = (float) (dataGridView1.Width - rowHeaderWidth)/(float) itemsPerPage;
            double rounded = Math.Round(columnWidth, 0);
            if (columnWidth > rounded)
            {
                rounded++;
            }
            return (int) rounded;
        }

        /// Method for attaching the proper handler
        /// A reference to the current pager to send across as a param
        public void AddHandlerToPager(PagerGALVOTIX outsidePager)
        {
            if (outsidePager == null)
            {
                return;
            }

            // The latest pager becomes the one UpdateGrid reads the current page from, even if it
            // was registered before.
            pager = outsidePager;

            // The Contains check keeps a pager from being subscribed twice, which would scroll
            // twice per page change.
            if (!pagers.Contains(outsidePager))
            {
                pagers.Add(outsidePager);
                outsidePager.OnPageChanged += pager_OnPageChanged;
            }
        }

        /// Method for detaching handlers when this component loses relevance
        private void RemoveHandlersFromPagers()
        {
            foreach (var currentPager in pagers)
            {
                // The list itself is not cleared, so a second call unsubscribes again without
                // effect.
                currentPager.OnPageChanged -= pager_OnPageChanged;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Handlers are removed whether or not disposing is true, while the font is released
            // only on an explicit dispose.
            RemoveHandlersFromPagers();
            if (disposing && drivingRangeFont != null)
            {
                drivingRangeFont.Dispose();
                drivingRangeFont = null;
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Created in InitializeComponent; the constructor attaches its CellFormatting handler.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Black;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 48, 0);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 48, 0);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.GridColor = System.Drawing.Color.Green;
            this.dataGridView1.Location = new System.Drawing.Point(0, 3);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 48, 0);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 48, 0);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 35;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView1.Size = new System.Drawing.Size(1024, 219);
            this.dataGridView1.TabIndex = 0;
            // 
            // SeriesAvgMaxMinGrid
            // 
            this.BorderType = GALVOTIX.Graphics.Controls.BorderType.left;
            this.Controls.Add(this.dataGridView1);
            this.Name = "SeriesAvgMaxMinGrid";
            this.Size = new System.Drawing.Size(1024, 225);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
