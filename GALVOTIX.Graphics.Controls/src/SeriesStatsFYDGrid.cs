/*
 * Shows a table of stroke series as four side-by-side DataGridViews: a fixed block with a ball
 * image, a note button and descriptive fields; a block of per-stroke carry values; a carry-average
 * column; and a gap column. All four are bound to one DataTable whose rows follow the series
 * sorted by ascending average carry. Setting SeriesFields builds the fixed columns; setting
 * SeriesList then sorts, builds the stroke columns, fills and binds the table and writes the
 * headers, so SeriesFields must be set first or no table is built. The grids' own scroll bars are
 * off, so the shared vScrollBar, RowSelection and the row order in sortedSeries keep them in step,
 * and FixSizes lays them out under the pager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using WinInsp = System.Windows.Forms.Design;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// GUI element representing a datagrid for showing the average, gap and individual carry distances for a series.
    /// A vertical scrollbar is available to be able to allow showing all the player's series available within the series.
    /// </summary>
    public partial class SeriesStatsFYDGrid : GUIBase
    {
        #region Enums
        /// <summary>
        /// Tags which grid raised a DataError so LogDataError can name it in the log; dgCaps is the
        /// tag used for dgGaps.
        /// </summary>
        private enum DataGridType
        {
            dgFixed,
            dgStrokes,
            dgTotalCarryAvg,
            dgCaps
        }
        #endregion

        #region Constants/Fields
        # region Designer Fields
        /// <summary>
        /// Read when the fixed columns are built and when the layout width is computed; changing it
        /// through the property has no effect until one of those runs again.
        /// </summary>
        private bool showStrokeCommentButton = true;
        private int seriesFieldWidth = 100;
        /// <summary>
        /// Stroke data field used for every carry value, average, sort key, gap and unit string in
        /// this control.
        /// </summary>
        private string carryDataField = "FlatCarryR";
        private string totalDataField = "TotalCarryR";
        /// <summary>
        /// Number of stroke values written per row and the number of stroke columns FixSizes fits
        /// into the visible stroke area.
        /// </summary>
        private int strokesPerPage = 5;

        private System.ComponentModel.IContainer components;
        private PagerGALVOTIX pager;

        private System.Windows.Forms.DataGridView dgStrokes;
        private VScrollBar vScrollBar;
        private System.Windows.Forms.DataGridView dgFixed;
        private System.Windows.Forms.DataGridView dgTotalCarryAvg;
        private System.Windows.Forms.DataGridView dgGaps;
        #endregion

        /// <summary>
        /// Private copy of the descriptive fields shown in the fixed grid, with "SessionGuid"
        /// removed; null until SeriesFields is first set.
        /// </summary>
        private System.Collections.Generic.List<string> seriesFields;
        private System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries> seriesList;
        /// <summary>
        /// Series in the order of the table rows, so a grid row index is also an index into this
        /// list; the event handlers, cell painting and RowSelection all rely on that.
        /// </summary>
        private readonly System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries> sortedSeries = new System.Collections.Generic.List<GALVOTIX.Data.StrokeSeries>();
        /// <summary>
        /// Single table shared as DataSource by all four grids; each grid shows only the table
        /// columns its own columns name in DataPropertyName.
        /// </summary>
        private System.Data.DataTable statsTable;
        /// <summary>
        /// Environment.TickCount of the last logged data error, used to throttle logging; starts at
        /// zero.
        /// </summary>
        private int lastLogTime;

        /// <summary>
        /// The ball bitmap is ballImageWidthHeight plus padding on both sides, so with these values
        /// it is 30 + 2 * 2 = 34 pixels square.
        /// </summary>
        private readonly int ballImagePadding = 2;
        private readonly int ballImageWidthHeight = 30;
        #endregion

        #region Constructor/Destructor and Initialization
        /// <summary>
		/// Default constructor which initializes this object.
		/// </summary>
		public SeriesStatsFYDGrid()
        {
            // Builds the child controls and wires their event handlers; it must run before
            // SetUpMMAAndGap, which adds columns to dgTotalCarryAvg and dgGaps.
            InitializeComponent();

            // The average and gap columns depend only on the theme, so they are built once here
            // rather than when data arrives.
            SetUpMMAAndGap();
        }
        #endregion

        #region GUICalc
        /// <summary>
        /// OnResize method called for when the windows environment changes its positioning of
        /// this element. This method then forwards the method call to update all sub-elements
        /// calculated positions on their respective background images.  This method should
        /// never be called directly.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(System.EventArgs e)
        {
            // The base call runs first so that Width and Height already hold the new size when
            // FixSizes reads them.
            base.OnResize(e);

            // Reposition only when attributes have been set
            FixSizes();

            // Disable the pager
            pager.Enabled = false;
        }

        /// <summary>
        /// Lays out the pager and the four grids left to right and gives the stroke, average and
        /// gap grids equal-width slots. Example: Width 1020, two series fields of 100, note button
        /// shown, scroll bar 40, five strokes per page and one average and one gap column gives w =
        /// 40 + 200 + 40 = 280 and avgWidth = (1020 - 320) / 7 = 100, so the pager and stroke grid
        /// get 500 pixels each.
        /// </summary>
        private void FixSizes()
        {
            // Skip if attributes haven't been set yet
            if (dgFixed.Columns.Count == 0)
            {
                // No fixed columns exist until SeriesFields has been set, and sizing before that
                // would place the grids with a meaningless width.
                return;
            }

            int w = seriesFieldWidth;
            if (seriesFields != null && seriesFields.Count > 0)
            {
                // The 40 pixels match the ball image column, which SetUpFixedDataGrid creates with
                // width 40.
                w = 40 + seriesFields.Count * seriesFieldWidth;
            }
            if (showStrokeCommentButton)
            {
                // Reserves the 40 pixels of the note button column when it is shown.
                w += 40;
            }
            // Integer division, so any leftover pixels stay unused at the right edge instead of
            // widening a column.
            int avgWidth = (this.Width - (w + vScrollBar.Width)) / (strokesPerPage + this.dgTotalCarryAvg.Columns.Count + dgGaps.Columns.Count);

            // Pager
            pager.Top = 0;
            pager.Left = w;
            pager.Width = avgWidth * strokesPerPage;

            // Fixed data grid
            dgFixed.Top = pager.Bottom;
            dgFixed.Width = w;

            // Stroke data grid
            dgStrokes.Top = pager.Bottom;
            dgStrokes.Left = w;
            dgStrokes.Width = avgWidth * strokesPerPage;

            dgTotalCarryAvg.Top = pager.Bottom;
            dgTotalCarryAvg.Width = avgWidth;
            if (dgTotalCarryAvg.Columns.Count != 0)
            {
                // The grid width alone does not resize its single column, so the column is set to
                // the same slot width.
                dgTotalCarryAvg.Columns[0].Width = avgWidth;
            }
            dgTotalCarryAvg.Left = dgStrokes.Right;

            dgGaps.Top = pager.Bottom;
            dgGaps.Width = avgWidth;
            if (dgGaps.Columns.Count != 0)
            {
                dgGaps.Columns[0].Width = avgWidth;
            }
            dgGaps.Left = dgTotalCarryAvg.Right;

            // All four grids start just below the pager and share one height, so their rows line
            // up.
            dgFixed.Height = this.Height - pager.Height;
            dgStrokes.Height = this.Height - pager.Height;
            dgTotalCarryAvg.Height = this.Height - pager.Height;
            dgGaps.Height = this.Height - pager.Height;

            // Scrollbar
            vScrollBar.Top = pager.Bottom + dgTotalCarryAvg.ColumnHeadersHeight;
            vScrollBar.Left = dgGaps.Right;
            vScrollBar.Height = this.Height - (pager.Height + dgTotalCarryAvg.ColumnHeadersHeight);

            // Runs last because it redistributes the field columns' widths after the grids have
            // been placed.
            FixSeriesFieldsWidths();
        }

        /// <summary>
        /// Redistributes the combined width of the series field columns, keeping the total and
        /// multiplying it by the factor getSeriesFieldWidth returns for each field.
        /// </summary>
        private void FixSeriesFieldsWidths()
        {
            if (seriesFields == null)
            {
                return;
            }

            // Columns 0 and 1 of dgFixed are the ball image and note button, so the series field
            // columns start at index 2.
            int idx = 2;
            // Skips the resize when dgFixed has fewer columns than the fields need, as happens
            // before SetUpFixedDataGrid has run for the current list.
            if (dgFixed.Columns.Count >= idx + seriesFields.Count)
            {
                int tot = 0;
                for (int i = 0; i < seriesFields.Count; i++)
                {
                    tot += dgFixed.Columns[idx + i].Width;
                }
                for (int i = 0; i < seriesFields.Count; i++)
                {
                    // Each width comes from the total measured before any column is changed, so
                    // the result does not depend on the order in which the columns are set.
                    dgFixed.Columns[idx + i].Width = (int)(tot * getSeriesFieldWidth(seriesFields[i]));
                }
            }
        }
        #endregion

        #region Setup DataGrids
        /// <summary>
        /// Removes "SessionGuid" from the fields so it never gets a column; List.Remove deletes
        /// only the first occurrence.
        /// </summary>
        private void FilterSeriesFields()
        {
            if (seriesFields == null)
            {
                return;
            }

            if (seriesFields.Contains("SessionGuid"))
            {
                seriesFields.Remove("SessionGuid");
            }
        }
        
        /// <summary>
        /// Builds the single carry-average and gap columns and applies the active theme's cell
        /// style to those two grids.
        /// </summary>
        private void SetUpMMAAndGap()
        {
            // Returns without any columns in the designer or when no theme is available; FixSizes
            // and the column width code check the column counts and cope with that.
            if (this.DesignMode)
            {
                return;
            }
            if (Context.Instance == null)
            {
                return;
            }
            if (Context.Instance.ActiveTheme == null)
            {
                return;
            }
            if (Context.Instance.ActiveTheme.SyvatroStyle == null)
            {
                return;
            }
            dgTotalCarryAvg.DefaultCellStyle = Context.Instance.ActiveTheme.SyvatroStyle.GetDGVCellStyle(dgTotalCarryAvg.DefaultCellStyle);
            dgGaps.DefaultCellStyle = Context.Instance.ActiveTheme.SyvatroStyle.GetDGVCellStyle(dgGaps.DefaultCellStyle);

            // MMA column
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.DisplayIndex = 1;
            // "SeriesCarryAvg" must match the table column that CreateSeriesRow fills from the
            // second-to-last slot of each row.
            col.DataPropertyName = "SeriesCarryAvg";
            // The column name holds a newline, and UpdateTitleUnits later builds the header text
            // from this name in upper case, replacing the short HeaderText set below.
            col.Name = "CARRY" + '\n' + "AVG";
            col.ReadOnly = true;
            col.HeaderText = "CARRY";
            col.Visible = true;
            // Provisional width only; FixSizes sets this column to the computed slot width.
            col.Width = 2 * seriesFieldWidth;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Clearing first keeps the grid at exactly one column if this runs again.
            dgTotalCarryAvg.Columns.Clear();
            dgTotalCarryAvg.Columns.Add(col);

            // Gap column
            DataGridViewTextBoxColumn gapCol = new DataGridViewTextBoxColumn();
            gapCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            gapCol.DisplayIndex = 0;
            // Bound to the last table column, which holds the difference to the next series'
            // average.
            gapCol.DataPropertyName = "SeriesGap";
            gapCol.Name = "CARRY" + '\n' + "GAP";
            gapCol.ReadOnly = true;
            gapCol.HeaderText = "GAP";
            gapCol.Visible = true;
            gapCol.Width = 2 * seriesFieldWidth;
            gapCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gapCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgGaps.Columns.Clear();
            dgGaps.Columns.Add(gapCol);
        }
        
        /// <summary>
        /// Rebuilds the fixed grid as the ball image column, the note button column and one text
        /// column per series field, in that order; the column indexes 1 and 2 used elsewhere depend
        /// on this order.
        /// </summary>
        private void SetUpFixedDataGrid()
        {
            // Returns without touching the grid when no fields are set, keeping any earlier
            // columns.
            if (seriesFields == null)
            {
                return;
            }

            // Series ball image
            DataGridViewImageColumn imageCol = new DataGridViewImageColumn(false);
            imageCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            imageCol.DisplayIndex = 0;
            imageCol.DataPropertyName = "SeriesImage";
            imageCol.Name = "SeriesImage";
            imageCol.HeaderText = "\n";
            imageCol.Width = 40;
            // Passing null gives a blank transparent bitmap, used as the column's image when a
            // cell has no value.
            imageCol.Image = CreateSeriesImage(null);

            // Edit button
            DataGridViewButtonColumn editButton = new DataGridViewButtonColumn();
            editButton.SortMode = DataGridViewColumnSortMode.NotSortable;
            editButton.Text = string.Empty;
            editButton.HeaderText = string.Empty;
            // With an empty column text and this flag set the button shows no caption;
            // dgFixed_CellPainting draws the note icon in its place.
            editButton.UseColumnTextForButtonValue = true;
            editButton.Width = 40;
            // Bound to "StrokeNote", which CreateSeriesRow fills with an empty string, so the cell
            // value is not null and the painting handler draws the note icon.
            editButton.DataPropertyName = "StrokeNote";
            editButton.DisplayIndex = 1;
            editButton.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            editButton.FlatStyle = FlatStyle.Popup;
            // The column is still created when hidden, so the series field columns keep starting
            // at index 2.
            editButton.Visible = showStrokeCommentButton;
            editButton.Name = "StrokesNotes";

            // Value/Username columns
            DataGridViewColumn[] cols = new DataGridViewColumn[seriesFields.Count];
            for (int i = 0; i < seriesFields.Count; i++)
            {
                string field = seriesFields[i];
                cols[i] = new DataGridViewTextBoxColumn();
                cols[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                cols[i].DisplayIndex = i + 2;
                cols[i].DataPropertyName = field;
                // The column name and bound property are the raw field name, which is also the
                // name of the matching DataTable column.
                cols[i].Name = field;
                cols[i].ReadOnly = true;
                // Headers start empty and UpdateTitleUnits later sets them to blank lines so this
                // grid's header height lines up with the other grids.
                cols[i].HeaderText = string.Empty;
                cols[i].Visible = true;
                cols[i].Width = seriesFieldWidth;
                cols[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                cols[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            // Add all columns
            dgFixed.Columns.Clear();
            dgFixed.Columns.Add(imageCol);
            dgFixed.Columns.Add(editButton);
            foreach (DataGridViewColumn col in cols)
            {
                dgFixed.Columns.Add(col);
            }
        }
        
        /// <summary>
        /// Creates one text column per stroke slot, named "Shot-0", "Shot-1" and so on, with
        /// headers numbered from 1; BindDataGrids later creates a table column for each of these
        /// names.
        /// </summary>
        private void SetUpStrokesDataGrid()
        {
            // A null series list leaves the existing stroke columns unchanged.
            if (seriesList == null)
            {
                return;
            }

            // Set style
            dgStrokes.DefaultCellStyle = context.ActiveTheme.SyvatroStyle.GetDGVCellStyle(dgStrokes.DefaultCellStyle);

            // Find the column width per stroke (1 page followed by all strokes)
            int totalStrokes = strokesPerPage;
            // The column count is at least strokesPerPage and otherwise the largest stroke count
            // of any series; for example five per page and series with 3 and 8 strokes give 8
            // columns.
            foreach (StrokeSeries series in seriesList)
            {
                totalStrokes = Math.Max(totalStrokes, series.Strokes.Count);
            }
            // Width comes from the grid's current width, which FixSizes set to one slot per
            // visible stroke.
            int width = GetStrokesDGColumnWidth();

            // Create columns
            DataGridViewColumn[] cols = new DataGridViewColumn[totalStrokes];
            for (int i = 0; i < totalStrokes; i++)
            {
                string propName = "Shot-" + i;
                cols[i] = new DataGridViewTextBoxColumn();
                cols[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                cols[i].DisplayIndex = i;
                cols[i].DataPropertyName = propName;
                cols[i].Name = propName;
                cols[i].ReadOnly = true;
                cols[i].HeaderText = (i+1).ToString();
                cols[i].Visible = true;
                cols[i].Width = width;
                cols[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }

            // Add all columns
            dgStrokes.Columns.Clear();
            foreach (DataGridViewColumn col in cols)
            {
                dgStrokes.Columns.Add(col);
            }
        }
        
        /// <summary>
        /// Creates the shared table, fills it and binds it to all four grids. The order in which
        /// columns are added to the table has to match the slot indexes CreateSeriesRow writes.
        /// </summary>
        private void BindDataGrids()
        {
            // Without fields no table is created, so statsTable keeps its previous value or stays
            // null; UpdateGrid and the scroll bar code need a table to exist.
            if (seriesFields == null)
            {
                return;
            }

            // Create data table
            statsTable = new System.Data.DataTable("Stats");

            // - Fixed Columns -

            // Series ID
            DataColumn seriesId = new DataColumn("SeriesId");
            seriesId.DataType = typeof(string);

            // Series Image
            DataColumn seriesImage = new DataColumn("SeriesImage");
            // Typed as Image so that the bitmap from CreateSeriesImage can be stored directly and
            // shown by the image column.
            seriesImage.DataType = typeof(Image);
            
            // Stroke Note
            DataColumn strokeNote = new DataColumn("StrokeNote");
            strokeNote.DataType = typeof(string);

            // Add column for each series field
            DataColumn[] fixedColumns = new DataColumn[seriesFields.Count];
            for (int i = 0; i < seriesFields.Count; i++)
            {
                fixedColumns[i] = new DataColumn(seriesFields[i]);
                fixedColumns[i].DataType = typeof(string);
            }

            // - Scrollable Columns -

            // Add column for each stroke entry
            DataColumn[] dataColumns = new DataColumn[dgStrokes.Columns.Count];
            for (int i = 0; i < dgStrokes.Columns.Count; i++)
            {
                DataGridViewColumn col = dgStrokes.Columns[i];
                dataColumns[i] = new DataColumn(col.DataPropertyName);
                dataColumns[i].DataType = typeof(string);
            }

            DataColumn seriesCarryAvg = new DataColumn("SeriesCarryAvg");
            seriesCarryAvg.DataType = typeof(string);
            
            DataColumn seriesGap = new DataColumn("SeriesGap");
            seriesGap.DataType = typeof(string);


            // Add columns
            statsTable.Columns.Clear();
            // Resulting layout: 0 SeriesId, 1 SeriesImage, 2 StrokeNote, then one column per
            // series field, then one per stroke column, then SeriesCarryAvg and SeriesGap as the
            // last two.
            statsTable.Columns.Add(seriesId);
            statsTable.Columns.Add(seriesImage);
            statsTable.Columns.Add(strokeNote);
            foreach (DataColumn col in fixedColumns)
            {
                statsTable.Columns.Add(col);
            }
            foreach (DataColumn col in dataColumns)
            {
                statsTable.Columns.Add(col);
            }
            statsTable.Columns.Add(seriesCarryAvg);
            statsTable.Columns.Add(seriesGap);

            // Fill in data
            UpdateGrid();

            // Bind to display datagrids
            dgFixed.AutoGenerateColumns = false;
            dgFixed.DataSource = statsTable;
            dgStrokes.AutoGenerateColumns = false;
            dgStrokes.DataSource = statsTable;
            dgTotalCarryAvg.AutoGenerateColumns = false;
            dgTotalCarryAvg.DataSource = statsTable;
            dgGaps.AutoGenerateColumns = false;
            dgGaps.DataSource = statsTable;
        }
        #endregion

        #region Update Methods
        /// <summary>
        /// Updates the series of datagrids' strokes.
        /// </summary>
        public void UpdateGrid()
        {
            // This returns only for a null series list; otherwise statsTable must already exist,
            // which BindDataGrids makes sure of before it calls this method.
            if (seriesList == null)
            {
                return;
            }

            // Sort by chosen field
            SortSeries();

            // Update sorted rows
            statsTable.Rows.Clear();
            // Each row except the last is built with the series that follows it, so its gap is
            // measured against the next-higher average.
            for (int i = 0; i < sortedSeries.Count - 1; i++)
            {
                statsTable.Rows.Add(CreateSeriesRow(sortedSeries[i], sortedSeries[i + 1]));
            }
            if (sortedSeries.Count > 0)
            {
                // The last row has no successor, so its gap cell is left empty.
                statsTable.Rows.Add(CreateSeriesRow(sortedSeries[sortedSeries.Count - 1], null));
            }
        }

        /// <summary>
        /// Rebuilds sortedSeries as a copy of seriesList sorted by ascending average of the carry
        /// field in the current stroke data type; seriesList itself is not reordered.
        /// </summary>
        private void SortSeries()
        {
            if (seriesList == null)
            {
                return;
            }

            sortedSeries.Clear();
            sortedSeries.AddRange(seriesList);

            sortedSeries.Sort(delegate (StrokeSeries series1, StrokeSeries series2)
            {
                if (series1 == series2)
                {
                    return 0;
                }

                // The averages are compared through their difference: a positive difference sorts
                // series1 after series2, and anything else sorts it before.
                float diff = (float)(series1.AvgNumeric(carryDataField, context.StrokeDataType) - series2.AvgNumeric(carryDataField, context.StrokeDataType));
                if (diff > 0)
                {
                    return 1;
                }
                return -1;
            });
        }

        /// <summary>
        /// Builds an object array matching the statsTable column order for one series; nextSeries
        /// supplies the average used for the gap and is null for the last row.
        /// </summary>
        private object[] CreateSeriesRow(StrokeSeries series, StrokeSeries nextSeries)
        {
            object[] row = new object[statsTable.Columns.Count];

            // The series ID fills the SeriesId column, which no grid column displays.
            row[0] = series.ID;
            row[1] = CreateSeriesImage(series);
            row[2] = string.Empty;
            // Add all series fields
            for (int i = 0; i < seriesFields.Count; i++)
            {
                string field = seriesFields[i];
                if (field.Equals("ClubGuid"))
                {
                    row[3 + i] = series.GolfClub.Name;
                }
                else if (field.Equals("PlayerGuid"))
                {
                    row[3 + i] = ((IUserConditions)series.GolfPlayer).Name;
                }
                else if (field.Equals("BallGuid"))
                {
                    row[3 + i] = series.GolfBall.Name;
                }
            }

            // Add all stroke data
            int idxStart = 3 + seriesFields.Count;
            for (int i = 0; i < series.Strokes.Count; i++)
            {
                // Only the first strokesPerPage strokes are written; any further stroke columns
                // stay null for this row.
                if (i >= strokesPerPage)
                {
                    break;
                }

                // Add stroke
                Stroke stroke = series.Strokes[i];
                // Strokes excluded from statistics show "---" instead of a value.
                if (stroke.StrokeConditions.UseInStatistics)
                {
                    if (context.StrokeDataType == StrokeDataType.Normalized)
                    {
                        // In normalized mode the normalized copy of the stroke is formatted
                        // instead of the raw one.
                        stroke = series.Strokes[i].Normalized;
                    }

                    row[idxStart + i] = StrokeManager.Instance.getStrokeValFormated(stroke, carryDataField);
                }
                else
                {
                    row[idxStart + i] = "---";
                }

            }

            // Update avg
            object avg = series.Avg(carryDataField, context.StrokeDataType);
            double avgNumeric = series.AvgNumeric(carryDataField, context.StrokeDataType);
            // The formatted average from Avg goes into the average slot, while the gap uses the
            // numeric average.
            row[row.Length - 2] = avg;
            if (nextSeries != null)
            {
                // Gap is the next series' average minus this one; because rows are in ascending
                // order this is the step to the next-longer series, for example 135 - 120 = 15.
                row[row.Length - 1] = nextSeries.AvgNumeric(carryDataField, context.StrokeDataType) - avgNumeric;
            }
            else
            {
                row[row.Length - 1] = string.Empty;
            }

            return row;
        }

        /// <summary>
        /// Draws a padded, transparent square bitmap; for a series it adds a filled circle in the
        /// series colour with the stroke count at the bottom centre, and for null it stays blank.
        /// </summary>
        private System.Drawing.Image CreateSeriesImage(StrokeSeries series)
        {
            // Create ball image and draw ellipse
            Image image = new Bitmap(ballImageWidthHeight + 2 * ballImagePadding, ballImageWidthHeight + 2 * ballImagePadding);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            graphics.CompositingQuality = CompositingQuality.HighSpeed;
            graphics.FillRectangle(Brushes.Transparent, 0, 0, image.Width, image.Height);

            if (series != null)
            {
                // Create series ball
                Color color = SeriesGUIList.GetSeriesGUI(seriesList.Count).ForeColor;
                if (!series.ID.Equals(string.Empty))
                {
                    color = series.SeriesGUI.ForeColor;
                }
                Brush brush = new SolidBrush(color);
                StringFormat format = StringFormat.GenericDefault;
                format.Alignment = StringAlignment.Center;
                // Far line alignment at y equal to the image height puts the count text just above
                // the bottom edge.
                format.LineAlignment = StringAlignment.Far;

                graphics.FillEllipse(brush, ballImagePadding, ballImagePadding, ballImageWidthHeight, ballImageWidthHeight);
                graphics.DrawString(series.Strokes.Count.ToString(), Font, Brushes.Black, image.Width / 2f, image.Height, format);
            }

            return image;
        }

        /// <summary>
        /// Divides the stroke grid width by strokesPerPage and rounds any fraction up. Example: 400
        /// / 5 = 80 stays 80, 401 / 5 = 80.2 rounds to 80 and is then raised to 81, and 403 / 5 =
        /// 80.6 rounds to 81.
        /// </summary>
        private int GetStrokesDGColumnWidth()
        {
            // make sure the column widths always result in an even # of pixels
            double tempWidth = (float)dgStrokes.Width / (float)strokesPerPage;
            double dgWidth = Math.Round(tempWidth, 0);
            if (tempWidth > dgWidth)
            {
                dgWidth++;
            }
            return (int)dgWidth;
        }

        /// <summary>
        /// Handles CellFormatting for the stroke, average and gap grids. Only the average and gap
        /// values pass through GetFormatVal, because the stroke cells already hold formatted text
        /// from CreateSeriesRow.
        /// </summary>
        private void dgAll_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (sender != dgStrokes)
            {
                e.Value = StrokeManager.Instance.GetFormatVal(e.Value, carryDataField, true);
            }

            // We need a handle for when we paint the different rows to e.g. mark excluded shots.
            if (sender == dgStrokes)
            {
                if (e.ColumnIndex >= 0)
                {
                    // The cell style comes from StrokeManager using sortedSeries, so it depends on
                    // the row index mapping to the same series.
                    e.CellStyle = StrokeManager.Instance.GetFYDCellStyle(dgStrokes, e, sortedSeries);
                }
            }
            else if (sender == dgTotalCarryAvg)
            {
                if (e.ColumnIndex >= 0)
                {
                    e.CellStyle = StrokeManager.Instance.GetFYDCellStyle(dgTotalCarryAvg, e, sortedSeries);
                }
            }
        }

        /// <summary>
        /// The binding is complete only once the rows exist, so this is the earliest point where
        /// the row count can size the scroll bar.
        /// </summary>
        private void dgFixed_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            UpdateScrollBarsNeeded();
            UpdateScrollBarsPositionMax();
        }
        
        /// <summary>
        /// Method updates need for scrollbars. Sets scrollbar as enabled if there are series in this element and those
        /// series count extends the available rows of the element. Otherwise sets it as disabled.
        /// </summary>
        public void UpdateScrollBarsNeeded()
        {
            // Find currently needed height
            int neededHeight = statsTable.Rows.Count * dgFixed.RowTemplate.Height;
            if (dgFixed.ColumnHeadersVisible)
            {
                neededHeight += dgFixed.ColumnHeadersHeight;
            }

            if (neededHeight > dgFixed.Height)
            {
                vScrollBar.Enabled = true;
                return;
            }
            vScrollBar.Enabled = false;
        }

        /// <summary>
        /// The highest scroll position is the number of rows that cannot be shown at once; 12 rows
        /// with 8 fully displayed give 4. An empty table leaves the old maximum unchanged.
        /// </summary>
        private void UpdateScrollBarsPositionMax()
        {
            int rows = statsTable.Rows.Count;
            if (rows != 0)
            {
                vScrollBar.position_max = rows - dgFixed.DisplayedRowCount(false);
                vScrollBar.Refresh();
            }
        }

        /// <summary>
        /// Method updates the column headers of this element with the units of the carry data field.
        /// </summary>
        public void UpdateTitleUnits()
        {
            if (seriesFields == null || statsTable == null)
            {
                return;
            }

            // Unit label for the carry field, added to every data column header below.
            string units = UnitConverter.GetMetricsString(StrokeManager.Instance.getUnitMetrics(carryDataField));

            // Update empty series column header to take up three lines
            foreach (DataGridViewColumn col in dgFixed.Columns)
            {
                // Two newlines give three header lines so this grid's header height lines up with
                // the unit headers of the other grids.
                col.HeaderText = "\n\n";
            }

            // Stroke columns
            int count = 0;
            foreach (DataGridViewColumn col in dgStrokes.Columns)
            {
                // Produces headers such as "Carry", "#1" and "[units]" on three lines, replacing
                // the plain numbers set in SetUpStrokesDataGrid.
                col.HeaderText = "Carry" + '\n' + "#" + (++count) + '\n' + '[' + units + ']';
            }

            // Total carry
            foreach (DataGridViewColumn col in dgTotalCarryAvg.Columns)
            {
                // Builds the header from the column name, which already holds a newline, so this
                // header also spans three lines.
                col.HeaderText = col.Name.ToUpper() + '\n' + '[' + units + ']';
            }

            // Gap
            foreach (DataGridViewColumn col in dgGaps.Columns)
            {
                col.HeaderText = col.Name.ToUpper() + '\n' + '\n' + '[' + units + ']';
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Only dgStrokes has this handler. The row index maps straight to sortedSeries because the
        /// table rows were added in that order.
        /// </summary>
        private void dgStrokes_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (OnActualSelectedSeriesChanged != null)
            {
                OnActualSelectedSeriesChanged(sortedSeries[e.RowIndex]);
            }
        }

        private void dgFixed_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Note button
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                StrokeSeries series = sortedSeries[e.RowIndex];
                if (OnEditSeriesButtonPressed != null)
                {
                    OnEditSeriesButtonPressed(series);
                }
            }
        }

        private void dgFixed_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            LogDataError(DataGridType.dgFixed, e);
        }

        private void dgStrokes_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            LogDataError(DataGridType.dgStrokes, e);
        }

        private void dgTotalCarryAvg_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            LogDataError(DataGridType.dgTotalCarryAvg, e);
        }

        private void dgGaps_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            LogDataError(DataGridType.dgCaps, e);
        }

        private void LogDataError(DataGridType dgt, DataGridViewDataErrorEventArgs e)
        {
            // IndexOutOfRangeException is never logged. Other errors are logged at most once every
            // 5000 ms of TickCount, so a burst of errors during one repaint produces a single log
            // entry.
            if (!(e.Exception.GetBaseException() is IndexOutOfRangeException))
            {
                int tickCount = Environment.TickCount;
                if (lastLogTime + 5000 < tickCount)
                {
                    ErrorManager.LogError(log, "LogDataError(" + dgt + ")", "Row = [" + e.RowIndex + "], Column = [" + e.ColumnIndex + "]");
                    ErrorManager.LogError(log, "LogDataError(" + dgt + ")", e.Exception);
                    lastLogTime = tickCount;
                }
            }
        }
        
        /// <summary>
        /// Method identifies a row of datagrid as being the actual selected row. Called when series in the
        /// parent GUI element changes or if this element should recive input from another source.
        /// </summary>
        /// <param name="series"></param>
        public void RowSelection(StrokeSeries series)
        {
            int rowNum = 0;
            foreach (StrokeSeries s in sortedSeries)
            {
                if (s.ID.Equals(series.ID))
                {
                    dgFixed.Rows[rowNum].Selected = true;
                    dgFixed.FirstDisplayedScrollingRowIndex = rowNum;
                    dgStrokes.Rows[rowNum].Selected = true;
                    dgStrokes.FirstDisplayedScrollingRowIndex = rowNum;
                    dgTotalCarryAvg.Rows[rowNum].Selected = true;
                    dgTotalCarryAvg.FirstDisplayedScrollingRowIndex = rowNum;
                    dgGaps.Rows[rowNum].Selected = true;
                    dgGaps.FirstDisplayedScrollingRowIndex = rowNum;
                    vScrollBar.Position = rowNum;
                }
                else
                {
                    // The row number advances only past non-matching series, so at a match it
                    // equals that series' index in the sorted order.
                    rowNum++;
                }
            }
        }
        
        /// <summary>
        /// Method is called when a dgFixed datagrid data point gets painted. In here we paint the
        /// note button of each series row.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgFixed_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Paints only the note button cells in column 1; all other cells keep the default
            // painting.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == 1)
            {
                // make sure all ball colors are round, not square
                int dim = Math.Min(e.CellBounds.Width, e.CellBounds.Height);
                float x = (e.CellBounds.Width - dim + 1) / 2f;
                float y = (e.CellBounds.Height - dim) / 2f;
                Rectangle rect = new Rectangle(e.CellBounds.X + (int)x, e.CellBounds.Y + (int)y, dim - 1, dim - 1);
                Brush buttonBorder = new SolidBrush(dgFixed.GridColor);
                Brush buttonColor = new SolidBrush(e.CellStyle.BackColor);
                Pen gridPen = new Pen(buttonBorder);

                // paint rows gridlines
                e.Graphics.FillRectangle(buttonColor, e.CellBounds);
                e.Graphics.DrawLine(gridPen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                e.Graphics.DrawLine(gridPen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

                // draw button
                if (e.Value != null)
                {
                    try
                    {
                        bool hasNote = HasNotes(sortedSeries[e.RowIndex]);
                        e.PaintBackground(rect, true);
                        BorderHelper helper = new BorderHelper(rect);
                        helper.SetActionBorders();
                        helper.FillBackground = !hasNote;
                        helper.DrawBorder(e.Graphics);
                        GraphicsPath path = GetRoundedRectPath(rect, 8);
                        Image noteImage;
                        if (hasNote)
                        {
                            // The green note image marks a series in which at least one stroke has
                            // a note; otherwise the off image is drawn.
                            noteImage = GraphicsResources.note_on_green;
                        }
                        else
                        {
                            noteImage = GraphicsResources.note_on_green_off;
                        }
                        e.Graphics.DrawImageUnscaled(noteImage, e.CellBounds.X + (int)x - 1, e.CellBounds.Y + (int)y);
                    }
                    catch (Exception ex)
                    {
                        // A painting error is logged as information and the cell is still marked
                        // handled, so one bad row does not stop the rest of the grid from
                        // painting.
                        ErrorManager.LogInfo(log, "dgFixed_CellPainting", ex);
                    }
                    buttonBorder.Dispose();
                    buttonColor.Dispose();
                    gridPen.Dispose();
                }

                // Marks the cell as handled so the grid does not draw its default button over this
                // painting.
                e.Handled = true;
            }
        }

        /// <summary>
        /// True when any stroke of the series has a non-null, non-empty DataNote; it stops at the
        /// first one found and returns false for a null series.
        /// </summary>
        private static bool HasNotes(StrokeSeries series)
        {
            bool hasNote = false;

            if (series != null)
            {
                foreach (Stroke stroke in series.Strokes)
                {
                    string noteText = stroke.StrokeConditionsGolf.DataNote;
                    if (noteText != string.Empty && noteText != null)
                    {
                        hasNote = true;
                        break;
                    }
                }
            }

            return hasNote;
        }

        /// <summary>
        /// Turns the scroll position into a row index by stepping through visible rows from row 0,
        /// then sets that row as the first displayed row in all four grids so their rows stay
        /// aligned. Example: position 3 with all rows visible gives row index 3.
        /// </summary>
        void vScrollBar_positionChanged(object sender, EventArgs e)
        {
            int rowIdx = 0;
            for (int i = 0; i < vScrollBar.Position; i++)
            {
                rowIdx = dgFixed.Rows.GetNextRow(rowIdx, DataGridViewElementStates.Visible);
            }
            dgFixed.FirstDisplayedScrollingRowIndex = rowIdx;
            dgFixed.Refresh();
            dgStrokes.FirstDisplayedScrollingRowIndex = rowIdx;
            dgStrokes.Refresh();
            dgTotalCarryAvg.FirstDisplayedScrollingRowIndex = rowIdx;
            dgTotalCarryAvg.Refresh();
            dgGaps.FirstDisplayedScrollingRowIndex = rowIdx;
            dgGaps.Refresh();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer component container is disposed here; the child controls are
            // handled by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// InitializeComponent for Winforms use.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            this.pager = new GALVOTIX.Graphics.Controls.PagerGALVOTIX();
            this.dgStrokes = new System.Windows.Forms.DataGridView();
            this.vScrollBar = new GALVOTIX.Graphics.Controls.VScrollBar();
            this.dgFixed = new System.Windows.Forms.DataGridView();
            this.dgTotalCarryAvg = new System.Windows.Forms.DataGridView();
            this.dgGaps = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgStrokes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgFixed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTotalCarryAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGaps)).BeginInit();
            this.SuspendLayout();
            // 
            // pager
            // 
            this.pager.AutoResize = false;
            this.pager.AutoUpdate = true;
            this.pager.BackColor = System.Drawing.Color.Transparent;
            this.pager.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.pager.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.pager.ButtonWidth = 40;
            this.pager.CurrentPage = null;
            this.pager.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.pager.Hidden = false;
            this.pager.InternalBackgroundGradientAngle = 90F;
            this.pager.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pager.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pager.Location = new System.Drawing.Point(180, 0);
            this.pager.Margin = new System.Windows.Forms.Padding(0);
            this.pager.MouseShow = true;
            this.pager.Name = "pager";
            this.pager.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pager.ObjectGroup = null;
            this.pager.ObjectIsArrangeable = false;
            this.pager.ObjectIsHidden = false;
            this.pager.ObjectIsScalable = false;
            this.pager.ObjectOrder = 0;
            this.pager.Pages = null;
            this.pager.Size = new System.Drawing.Size(400, 46);
            this.pager.TabIndex = 11;
            this.pager.UseInternalBackgroundGradient = false;
            // 
            // dgStrokes
            // 
            this.dgStrokes.AllowDrop = true;
            this.dgStrokes.AllowUserToAddRows = false;
            this.dgStrokes.AllowUserToResizeColumns = false;
            this.dgStrokes.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            this.dgStrokes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgStrokes.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.dgStrokes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgStrokes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgStrokes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgStrokes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgStrokes.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgStrokes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgStrokes.GridColor = System.Drawing.Color.Green;
            this.dgStrokes.Location = new System.Drawing.Point(180, 46);
            this.dgStrokes.Margin = new System.Windows.Forms.Padding(0);
            this.dgStrokes.MultiSelect = false;
            this.dgStrokes.Name = "dgStrokes";
            this.dgStrokes.RowHeadersVisible = false;
            this.dgStrokes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dgStrokes.RowTemplate.Height = 35;
            this.dgStrokes.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgStrokes.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgStrokes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgStrokes.Size = new System.Drawing.Size(400, 340);
            this.dgStrokes.TabIndex = 10;
            this.dgStrokes.VirtualMode = true;
            this.dgStrokes.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgStrokes_RowEnter);
            this.dgStrokes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgAll_CellFormatting);
            this.dgStrokes.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgStrokes_DataError);
            // 
            // vScrollBar
            // 
            this.vScrollBar.AutoResize = false;
            this.vScrollBar.AutoUpdate = true;
            this.vScrollBar.BackColor = System.Drawing.Color.Transparent;
            this.vScrollBar.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.vScrollBar.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.vScrollBar.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.vScrollBar.Hidden = false;
            this.vScrollBar.InternalBackgroundGradientAngle = 90F;
            this.vScrollBar.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vScrollBar.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vScrollBar.Location = new System.Drawing.Point(980, 46);
            this.vScrollBar.Margin = new System.Windows.Forms.Padding(0);
            this.vScrollBar.MouseShow = true;
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.vScrollBar.ObjectGroup = null;
            this.vScrollBar.ObjectIsArrangeable = false;
            this.vScrollBar.ObjectIsHidden = false;
            this.vScrollBar.ObjectIsScalable = false;
            this.vScrollBar.ObjectOrder = 0;
            this.vScrollBar.position = 0;
            this.vScrollBar.Position = 0;
            this.vScrollBar.position_max = 100;
            this.vScrollBar.position_min = 0;
            this.vScrollBar.Size = new System.Drawing.Size(40, 340);
            this.vScrollBar.TabIndex = 9;
            this.vScrollBar.UseInternalBackgroundGradient = false;
            this.vScrollBar.positionChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.vScrollBar_positionChanged);
            // 
            // dgFixed
            // 
            this.dgFixed.AllowDrop = true;
            this.dgFixed.AllowUserToAddRows = false;
            this.dgFixed.AllowUserToResizeColumns = false;
            this.dgFixed.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
            this.dgFixed.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgFixed.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.dgFixed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgFixed.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgFixed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgFixed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgFixed.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgFixed.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgFixed.GridColor = System.Drawing.Color.Green;
            this.dgFixed.Location = new System.Drawing.Point(0, 46);
            this.dgFixed.Margin = new System.Windows.Forms.Padding(0);
            this.dgFixed.MultiSelect = false;
            this.dgFixed.Name = "dgFixed";
            this.dgFixed.RowHeadersVisible = false;
            this.dgFixed.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            this.dgFixed.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgFixed.RowTemplate.Height = 35;
            this.dgFixed.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgFixed.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgFixed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgFixed.Size = new System.Drawing.Size(180, 340);
            this.dgFixed.TabIndex = 8;
            this.dgFixed.VirtualMode = true;
            this.dgFixed.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgFixed_DataBindingComplete);
            this.dgFixed.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgFixed_CellPainting);
            this.dgFixed.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgFixed_DataError);
            this.dgFixed.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFixed_CellContentClick);
            // 
            // dgTotalCarryAvg
            // 
            this.dgTotalCarryAvg.AllowDrop = true;
            this.dgTotalCarryAvg.AllowUserToAddRows = false;
            this.dgTotalCarryAvg.AllowUserToResizeColumns = false;
            this.dgTotalCarryAvg.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Black;
            this.dgTotalCarryAvg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgTotalCarryAvg.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.dgTotalCarryAvg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgTotalCarryAvg.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgTotalCarryAvg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgTotalCarryAvg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgTotalCarryAvg.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgTotalCarryAvg.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgTotalCarryAvg.GridColor = System.Drawing.Color.Green;
            this.dgTotalCarryAvg.Location = new System.Drawing.Point(580, 46);
            this.dgTotalCarryAvg.Margin = new System.Windows.Forms.Padding(0);
            this.dgTotalCarryAvg.MultiSelect = false;
            this.dgTotalCarryAvg.Name = "dgTotalCarryAvg";
            this.dgTotalCarryAvg.RowHeadersVisible = false;
            this.dgTotalCarryAvg.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dgTotalCarryAvg.RowTemplate.Height = 35;
            this.dgTotalCarryAvg.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgTotalCarryAvg.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgTotalCarryAvg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTotalCarryAvg.Size = new System.Drawing.Size(300, 340);
            this.dgTotalCarryAvg.TabIndex = 12;
            this.dgTotalCarryAvg.VirtualMode = true;
            this.dgTotalCarryAvg.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgAll_CellFormatting);
            this.dgTotalCarryAvg.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgTotalCarryAvg_DataError);
            // 
            // dgGaps
            // 
            this.dgGaps.AllowDrop = true;
            this.dgGaps.AllowUserToAddRows = false;
            this.dgGaps.AllowUserToResizeColumns = false;
            this.dgGaps.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Black;
            this.dgGaps.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgGaps.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.dgGaps.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgGaps.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGaps.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgGaps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGaps.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgGaps.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGaps.GridColor = System.Drawing.Color.Green;
            this.dgGaps.Location = new System.Drawing.Point(880, 46);
            this.dgGaps.Margin = new System.Windows.Forms.Padding(0);
            this.dgGaps.MultiSelect = false;
            this.dgGaps.Name = "dgGaps";
            this.dgGaps.RowHeadersVisible = false;
            this.dgGaps.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            this.dgGaps.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgGaps.RowTemplate.Height = 35;
            this.dgGaps.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGaps.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgGaps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGaps.Size = new System.Drawing.Size(100, 340);
            this.dgGaps.TabIndex = 13;
            this.dgGaps.VirtualMode = true;
            this.dgGaps.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgAll_CellFormatting);
            this.dgGaps.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgGaps_DataError);
            // 
            // SeriesStatsFYDGrid
            // 
            this.Controls.Add(this.dgGaps);
            this.Controls.Add(this.dgTotalCarryAvg);
            this.Controls.Add(this.pager);
            this.Controls.Add(this.dgStrokes);
            this.Controls.Add(this.vScrollBar);
            this.Controls.Add(this.dgFixed);
            this.Name = "SeriesStatsFYDGrid";
            this.Size = new System.Drawing.Size(1020, 386);
            ((System.ComponentModel.ISupportInitialize)(this.dgStrokes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgFixed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTotalCarryAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGaps)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Properties
        /// <summary>
        /// Get/Set if the edit note button should be visible.
        /// </summary>
		public bool ShowStrokeCommentButton {
			// The setter only stores the flag; the column's visibility and the layout width pick
			// it up the next time SeriesFields is set or the control is resized.
			get { return showStrokeCommentButton; }
			set { showStrokeCommentButton = value; }
		}

        /// <summary>
        /// Get/Set width of the data columns.
        /// </summary>
		public int SeriesFieldWidth {
			get { return seriesFieldWidth; }
			set {
				// The new width affects the layout at once through FixSizes, but the existing
				// columns only pick it up when they are rebuilt.
				seriesFieldWidth = value;
				FixSizes ();
			}
		}

        /// <summary>
        /// Get/Set the stroke data field used for carry distances.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Browsable(false)]
        public string CarryDataField
        {
            get { return carryDataField; }
            set { carryDataField = value; }
        }

        /// <summary>
        /// Get/Set the  stroke data field for total distances.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Browsable(false)]
        public string TotalDataField
        {
            get { return totalDataField; }
            set { totalDataField = value; }
        }

        /// <summary>
        /// Get/Set the number of strokes to be shown per page.
        /// </summary>
        public int StrokesPerPage
        {
            get { return strokesPerPage; }
            // Only stores the value; the layout, the stroke columns and the rows use it when they
            // are next rebuilt.
            set { strokesPerPage = value; }
        }

        /// <summary>
        /// Get/Set the fields to be shown for this series.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Browsable(false)]
        public List<string> SeriesFields
        {
            get { return seriesFields; }
            set
            {
                // Null is ignored, so the previous fields and columns remain.
                if (value == null)
                {
                    return;
                }
                // Copies the list so the filtering below and later outside changes do not affect
                // each other.
                seriesFields = new List<string>(value.ToArray());

                FilterSeriesFields();

                // Columns must exist before FixSizes, which does nothing while dgFixed has no
                // columns.
                SetUpFixedDataGrid();
                FixSizes();
            }
        }

        /// <summary>
        /// Get/Set the List with series information rendered on this element.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Browsable(false)]
        public List<StrokeSeries> SeriesList
        {
            get { return seriesList; }
            set
            {
                // Null is stored as is; the methods below then return early except BindDataGrids,
                // which creates an empty table.
                seriesList = value;

                // The order matters: the stroke columns must exist before BindDataGrids copies
                // their names into the table, and the headers can only get their units once the
                // table exists.
                SortSeries();
                SetUpStrokesDataGrid();
                BindDataGrids();

                UpdateTitleUnits();
            }
        }

        /// <summary>
        /// Get/Set the page delimiters that the Upper Toolbar GUIBase element subcontrol Pager should receive.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Browsable(false)]
        public List<PagerGALVOTIX.Page> Pages
        {
            get { return pager.Pages; }
            // Passes the page list straight through to the pager, which holds it.
            set { pager.Pages = value; }
        }
        #endregion
    }
}
