/*
 * Shows a list of stroke series in two side-by-side grids that share one BindingSource, so row N
 * in each grid is the same series. The left grid (dgFixed) has three image columns (series ball,
 * delete, notes) followed by one text column per series field. The right grid (dgDataPages) has
 * one column per data field and is paged sideways by the pager, itemsPerPage columns at a time.
 * Neither grid shows its own scrollbars: vScrollBarSeries sets the first displayed row of both,
 * and the grids' own scroll events feed back into it. BindDataGrids binds only once SeriesFields,
 * DataFields and SeriesList are all set, so the order of these setters matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GALVOTIX.Data;
using log4net;
using Point=System.Drawing.Point;

namespace GALVOTIX.Graphics.Controls
{
    public partial class SeriesStatsGrid : GUIBase
    {
        // Events
        public event ActualSelectedSeriesChanged OnActualSelectedSeriesChanged;
        /// <summary>
        /// Raised from the notes column (index 2) with the series from StrokeManager whose ID
        /// matches the clicked row.
        /// </summary>
        public event EditSeriesButtonPressed OnEditSeriesButtonPressed;
        /// <summary>
        /// Raised after StrokeManager has already removed the series. The delete-column click does
        /// nothing at all unless this event has a subscriber.
        /// </summary>
        public event SeriesDeletedFromStats OnSeriesDeletedFromStats;
        /// <summary>
        /// Raised before a delete; a handler can set Cancel on the args to stop both the removal
        /// and OnSeriesDeletedFromStats.
        /// </summary>
        public event EventHandler<SeriesDataDeletionEventArgs> OnBeforeSeriesDelete;

        // Vars
        private readonly List<PagerGALVOTIX> pagers = new List<PagerGALVOTIX>();
        /// <summary>
        /// Number of data columns shown per pager page. It sets the column width
        /// (GetDataPagesColumnWidth), the page count (SetUpPagesNames) and the first column of each
        /// page (SetCurrentPage).
        /// </summary>
        private int itemsPerPage = 7;
        /// <summary>
        /// Starting width in pixels of each series-field column in dgFixed; FixSeriesFieldsWidths
        /// later redistributes the total.
        /// </summary>
        private int seriesFieldWidth = 100;
        private List<string> seriesFields;
        private List<DataField> dataFields;
        /// <summary>
        /// Row order of this list must match the BindingSource, because rows are mapped back to
        /// series by index.
        /// </summary>
        private List<StrokeSeries> seriesList;
        private List<PagerGALVOTIX.Page> pages;
        private bool showStrokeCommentButton = true;
        /// <summary>
        /// Shared between the notes column's default image, CreateDeleteSeriesImage and the
        /// notes-cell painter, each of which overwrites it.
        /// </summary>
        private Image iconImage;
        private readonly int ballImagePadding = 2; //pixels
        /// <summary>
        /// A ball image is a 30 px circle with 2 px padding on each side, so the bitmap is 34×34
        /// px.
        /// </summary>
        private readonly int ballImageWidthHeight = 30; //pixels
        
        
        /// <summary>
        /// constructor
        /// </summary>
        public SeriesStatsGrid()
        {
            // InitializeComponent must run first, because the lines below restyle controls it
            // creates.
            InitializeComponent();
            // Replaces the designer's 16 pt bold header font with 12 pt regular; dgDataPages
            // shares the same Font instance.
            dgFixed.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 12.0f, FontStyle.Regular);
            dgDataPages.ColumnHeadersDefaultCellStyle.Font = dgFixed.ColumnHeadersDefaultCellStyle.Font;
            // The scrollbar stays disabled until UpdateScrollBarsNeeded finds more rows than fit
            // in the grid.
            vScrollBarSeries.Enabled = false;
        }

        #region Properties

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public List<String> SeriesFields
        {
            set
            {
                if (value == null ) return;
                // Copies the list so that the SessionGuid removal in FilterSeriesFields does not
                // change the caller's list. Setting null keeps the previous fields.
                seriesFields = new List<String>(value.ToArray());
                FilterSeriesFields();
                // Rebuilds every dgFixed column, then FixSizes relays out the controls, because
                // the width of the fixed part depends on the field count.
                SetUpFixedDataGrid();
                FixSizes();
            }
            get { return seriesFields; }
        }

        public int ItemsPerPage
        {
            set
            {
                itemsPerPage = value;
                // Rebuilds the data columns at the new width but does not recount pages;
                // SetUpPagesNames runs only when DataFields or Pages is set.
                SetUpDataPages();
            }
            get { return itemsPerPage; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public List<DataField> DataFields
        {
            set
            {
                // The field is stored even when null, but the grid is then left unchanged.
                dataFields = value;
                if ( dataFields == null ) return;
                
                // Order matters: UpdateTitleUnits writes headers into dgDataPages.Columns[i], so
                // SetUpDataPages must create the columns first.
                SetUpDataPages();
                UpdateTitleUnits();
                SetUpPagesNames();
            }
            get { return dataFields; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public List<StrokeSeries> SeriesList
        {
            set
            {
                // Unbinds before the swap so the grids do not keep reading the old list. A null
                // value leaves both grids unbound.
                UnBindDataGrids();
                seriesList = value;
                if ( seriesList == null ) return;
                BindDataGrids();
                // UpdateGrid(true) replaces seriesList with the visible series from StrokeManager,
                // so the list stored here is dropped right away.
                UpdateGrid(true);
            }
            get { return seriesList; }
        }

        public int SeriesFieldWidth
        {
            set
            {
                seriesFieldWidth = value;
                FixSizes();
            }
            get { return seriesFieldWidth; }
        }

        public bool ShowStrokeCommentButton
        {
            set
            {
                showStrokeCommentButton = value;
                // Only touches the column once SetUpFixedDataGrid has created the "StrokeNotes"
                // column; otherwise FixSizes still uses the flag for the width.
                if ( seriesFields != null && dgFixed.Columns.Count != 0 )
                    dgFixed.Columns["StrokeNotes"].Visible = showStrokeCommentButton;
            }
            get { return showStrokeCommentButton; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public List<PagerGALVOTIX.Page> Pages
        {
            set
            {
                pages = value;
                // The assigned list is trimmed or extended to match the data field count. It is
                // the same list object that the pager holds, so the caller's list changes too.
                SetUpPagesNames();
            }
            get { return pages; }
        }

        public PagerGALVOTIX Pager
        {
            get { return pager; }
        }

        #endregion Properties

        /// <summary>
        /// Maps identifier properties to the matching name property, so the column shows readable
        /// text. SetUpFixedDataGrid keeps the original key as the column Name. For example,
        /// "ClubGuid" binds to "ClubName"; an unlisted field such as "Date" binds to itself.
        /// </summary>
        private static string GetShowableFieldForSeriesField(string seriesField)
        {
            
            if ( seriesField == "BallGuid"     ) return "BallName";
            if ( seriesField == "ClubGuid"     ) return "ClubName";
            if ( seriesField == "PlayerGuid"   ) return "PlayerName";
            if ( seriesField == "PitcherGuid"  ) return "PitcherName";
            if ( seriesField == "BatterGuid"   ) return "BatterName";
            if ( seriesField == "BatGuid"      ) return "BatName";
            if ( seriesField == "BaseballBallGuid") return "BaseballBallName";
            if ( seriesField == "GroupGuid") return "GroupName";
            
            return seriesField;
        }

        /// <summary>
        /// Returns true as soon as any stroke has a non-empty DataNote. A null series, a null
        /// stroke list or an empty list all give false.
        /// </summary>
        private static Boolean HasNotes(StrokeSeries series)
        {
            Boolean ret = false;

            if( series == null || series.Strokes == null ) 
                return ret;
            string tmpStr;
            foreach (Stroke s in series.Strokes)
            {
                tmpStr = s.StrokeConditions.DataNote;
                if( tmpStr != String.Empty && tmpStr != null)
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }


        #region Methods

        /// <summary>
        /// Data field i is assumed to be in column i, which SetUpDataPages guarantees. A field with
        /// header "X" gets the header "X", a line break, then the unit string from StrokeManager in
        /// brackets. A field with an empty identifier gets a blank header.
        /// </summary>
        public void UpdateTitleUnits()
        {
            if (dataFields == null) return;
            StrokeManager sm = StrokeManager.Instance;
            for (int i = 0; i < dataFields.Count; i++)
            {
                DataField df = dataFields[i];
                DataGridViewColumn col = dgDataPages.Columns[i];
                col.HeaderText = String.Empty;
                if (! String.Empty.Equals(df.dataFieldIdentifier))
                    col.HeaderText = df.columnHeaderText + "\n[" + UnitConverter.GetMetricsString(sm.getUnitMetrics(df.dataFieldIdentifier)) + "]";
            }
        }

        /// <summary>
        /// Hidden series have no row, so i counts only visible series to find the row position. The
        /// matching row is selected and scrolled to the top in both grids, keeping them aligned.
        /// </summary>
        public void RowSelection(StrokeSeries series)
        {
            int i = 0;
            foreach (StrokeSeries s in SeriesList)
            {
                if( !s.Visible )
                    continue;
                
                if (s.ID.Equals(series.ID))
                {
                    dgFixed.Rows[i].Selected = true;
                    dgFixed.FirstDisplayedScrollingRowIndex = i;
                    dgDataPages.Rows[i].Selected = true;
                    dgDataPages.FirstDisplayedScrollingRowIndex = i;
                }
                else i++;
            }
        }
        
        /// <summary>
        /// Only the first selected row is read (MultiSelect is off). Its index is used directly
        /// into SeriesList, which holds because the list and the grid rows share one order.
        /// </summary>
        public StrokeSeries GetCurrentSelectedSeries()
        {
            if ( 0 >= dgFixed.SelectedRows.Count )
                return null;
            
            int row = dgFixed.SelectedRows[0].Cells[0].RowIndex;
            return SeriesList[row];
        }

        public void UpdateGrid()
        {
            UpdateGrid(false);
        }

        /// <summary>
        /// The binding source is emptied on every call. With reloadDataSet true it is refilled with
        /// StrokeManager's visible series, and that list also becomes seriesList. Both grids'
        /// selections are cleared before the refill. The previously shown page is read beforehand
        /// and restored at the end, so a reload does not send the user back to page 1.
        /// </summary>
        public void UpdateGrid(bool reloadDataSet)
        {
            if (seriesList == null) return;

            PagerGALVOTIX.Page previousPage = pager.CurrentPage;
            seriesBS.Clear();
            if (reloadDataSet)
            {
                List<StrokeSeries> vsl = StrokeManager.Instance.SeriesList.FindAll(series => series.Visible);
                if (vsl != null)
                {
                    dgFixed.ClearSelection();
                    dgDataPages.ClearSelection();
                    seriesList = vsl;
                    foreach (StrokeSeries series in vsl)
                        seriesBS.Add(series);
                }
            }

            log.Debug("UpdateGrid()");
            SetCurrentPage(previousPage);
        }

        /// <summary>
        /// Example: 10 series × 35 px rows plus a 50 px header gives 400 px. That exceeds a 340 px
        /// grid, so the scrollbar is enabled.
        /// </summary>
        public void UpdateScrollBarsNeeded()
        {
            int gridNeededHeight = seriesBS.Count * dgDataPages.RowTemplate.Height;
            if (dgDataPages.ColumnHeadersVisible)
                gridNeededHeight += dgDataPages.ColumnHeadersHeight;
            if (gridNeededHeight > dgDataPages.Height)
                vScrollBarSeries.Enabled = true;
            else vScrollBarSeries.Enabled = false;
        }

        public override void Refresh()
        {
            // Off the UI thread the call returns without refreshing anything; it is not
            // marshalled.
            if (!vScrollBarSeries.InvokeRequired)
            {
                dgFixed.Refresh();
                dgDataPages.Refresh();
                pager.Refresh();
                vScrollBarSeries.Refresh();
                base.Refresh();
            }
        }

        /// <summary>
        /// Shows a page by making its first column the first displayed one. Page index 2 with 7
        /// items per page starts at column 14. A null page or one not in pages is ignored. Any
        /// exception, such as a column index past the end, is logged at debug level and swallowed.
        /// </summary>
        public void SetCurrentPage(PagerGALVOTIX.Page currentPage)
        {
            try
            {
                if (currentPage == null)
                    return;
                if (!pages.Contains(currentPage))
                    return;
                pager.CurrentPage = currentPage;
                int pageIndex = pages.IndexOf(currentPage);
                int firstDataField = pageIndex*itemsPerPage;
                dgDataPages.FirstDisplayedScrollingColumnIndex = firstDataField;
                dgDataPages.Refresh();
            }
            catch (Exception ex)
            {
                ErrorManager.LogDebug(log, "SetCurrentPage", ex);
            }
        }

        /// <summary>
        /// Lets another pager drive this grid's page. A pager is subscribed once at most, and null
        /// is ignored.
        /// </summary>
        public void AddHandlerToPager(PagerGALVOTIX tmpPager)
        {
            if (tmpPager == null) return;
            if (!pagers.Contains(tmpPager))
            {
                pagers.Add(tmpPager);
                tmpPager.OnPageChanged += pager_OnPageChanged;
            }
        }

        #endregion Methods

        #region Events handlers

        private void SeriesStatsGrid_Resize(object sender, EventArgs e)
        {
            FixSizes();
        }

        private void FixSizes()
        {
            // Layout is skipped when called off the UI thread.
            if (vScrollBarSeries.InvokeRequired)
                return;
            // The fixed part holds the 40 px series and delete columns, one seriesFieldWidth per
            // series field, and 40 px for the notes button when shown. With no fields yet, room for
            // three is assumed: 80 + 3*100 = 380. With two fields and notes shown: 80 + 200 + 40 = 320.
            int fixedColumnsWidth = 40 //Series
                                    + 40 //Delete
                                    + 3*seriesFieldWidth; //SeriesFields
            //Calculate the width that the series fields columns must occupy
            if (seriesFields != null && seriesFields.Count != 0)
                fixedColumnsWidth = 40 //Series
                                    + 40 //Delete
                                    + seriesFields.Count*seriesFieldWidth;
            // Together with the existing comment: two fields plus notes gives 320 px fixed width.
            // In a 953 px control with the 40 px scrollbar, that leaves the pager and data grid
            // 953 − 360 = 593 px.
            if (showStrokeCommentButton)
                fixedColumnsWidth += 40; //StrokeComments Button

            pager.Top = 0;
            pager.Left = fixedColumnsWidth;
            pager.Width = Width - (fixedColumnsWidth + vScrollBarSeries.Width);

            dgFixed.Top = pager.Bottom;
            dgFixed.Width = fixedColumnsWidth;
            dgFixed.Height = Height - pager.Height;

            dgDataPages.Top = pager.Bottom;
            dgDataPages.Left = fixedColumnsWidth;
            dgDataPages.Width = Width - (fixedColumnsWidth + vScrollBarSeries.Width);

            dgDataPages.Height = Height - pager.Height;
            // The scrollbar starts below the pager and dgFixed's header row, so its track lines up
            // with the data rows only.
            vScrollBarSeries.Top = pager.Height + dgFixed.ColumnHeadersHeight;
            vScrollBarSeries.Left = dgDataPages.Right;
            vScrollBarSeries.Height = Height - (pager.Height + dgFixed.ColumnHeadersHeight);

            // Check the font for GUITest and then adjust it.
            if (context != null && context.InternalApplicationMode == InternalApplicationMode.GUITest)
            {
                // GUITest mode shrinks both header fonts to 9 pt bold, overriding the
                // constructor's 12 pt.
                Font tempFont = new Font("Arial", 9.0f, FontStyle.Bold);
                dgFixed.ColumnHeadersDefaultCellStyle.Font = tempFont;
                dgDataPages.ColumnHeadersDefaultCellStyle.Font = tempFont;
            }

            // Runs last, because it redistributes the widths of columns that SetUpFixedDataGrid
            // already created.
            FixSeriesFieldsWidths();
        }

        /// <summary>
        /// Series-field columns begin at index 3, after the ball, delete and notes columns. Their
        /// current widths are summed, and each column gets that total times getSeriesFieldWidth for
        /// its field. Example: two 100 px columns give 200; a factor of 0.6 makes the first column
        /// 120 px. If the columns do not yet exist, nothing changes.
        /// </summary>
        private void FixSeriesFieldsWidths()
        {
            if (seriesFields == null)
                return;

            const int FIRST_SERIES_FIELD_DISPLAY_INDEX = 3;
            if (dgFixed.Columns.Count >= FIRST_SERIES_FIELD_DISPLAY_INDEX + seriesFields.Count)
            {
                //Calculate available width
                int totalAvailableWidth = 0;
                for (int i = 0; i < seriesFields.Count; i++)
                    totalAvailableWidth += dgFixed.Columns[FIRST_SERIES_FIELD_DISPLAY_INDEX + i].Width;
                for (int i = 0; i < seriesFields.Count; i++)
                    dgFixed.Columns[FIRST_SERIES_FIELD_DISPLAY_INDEX + i].Width =
                        (int) (totalAvailableWidth*getSeriesFieldWidth(seriesFields[i]));
            }
        }

        /// <summary>
        /// SessionGuid is never shown as a fixed column; only its first occurrence is removed.
        /// </summary>
        private void FilterSeriesFields()
        {
            if (seriesFields == null)
                return;
            if (seriesFields.Contains("SessionGuid"))
                seriesFields.Remove("SessionGuid");
        }

        private void SetUpFixedDataGrid()
        {
            if (seriesFields == null)
                return;

            // The ball column's default image is the blank transparent bitmap from
            // CreateSeriesImage(null). Real rows are drawn in dgFixed_CellPainting.
            DataGridViewImageColumn imgCol0 = new DataGridViewImageColumn(false);
            imgCol0.SortMode = DataGridViewColumnSortMode.NotSortable;
            imgCol0.DisplayIndex = 0;
            imgCol0.DataPropertyName = "SeriesImage";
            imgCol0.Name = "SeriesImage";
            imgCol0.HeaderText = "\n\n";
            imgCol0.Width = 40;
            imgCol0.Image = CreateSeriesImage( null );
            
            // Delete column: clicks on index 1 are handled in dgFixed_CellClick, so it must stay
            // second.
            DataGridViewImageColumn imgCol1 = new DataGridViewImageColumn(false);
            imgCol1.SortMode = DataGridViewColumnSortMode.NotSortable;
            imgCol1.DisplayIndex = 1;
            imgCol1.DataPropertyName = "StrokeGuid";
            imgCol1.Name = "DeleteSeriesImage";
            imgCol1.HeaderText = "\n\n";
            imgCol1.Width = 40;
            imgCol1.Image = CreateDeleteSeriesImage();

            DataGridViewImageColumn imgCol2 = new DataGridViewImageColumn(false);
            imgCol2.SortMode = DataGridViewColumnSortMode.NotSortable;
            imgCol2.DisplayIndex = 2;
            imgCol2.DataPropertyName = "StrokeConditions.DataNote";
            imgCol2.Name = "StrokeNotes";
            imgCol2.HeaderText = "\n\n";
            imgCol2.Width = 40;
            // iconImage holds the cross image just stored by CreateDeleteSeriesImage above, or
            // whatever a later notes-cell paint stored. CellPainting draws over it for real rows.
            imgCol2.Image = iconImage;
            
            const int COLUMNS_BEFORE = 3;
            DataGridViewColumn[] cols = new DataGridViewColumn[seriesFields.Count];
            for (int i = 0; i < seriesFields.Count; i++)
            {
                string field = seriesFields[i];
                cols[i] = new DataGridViewTextBoxColumn();
                cols[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                // DisplayIndex continues after the three image columns, so field i shows at
                // position i + 3, as FixSeriesFieldsWidths expects.
                cols[i].DisplayIndex = i + COLUMNS_BEFORE;
                cols[i].DataPropertyName = GetShowableFieldForSeriesField(field);
                cols[i].Name = field;
                cols[i].ReadOnly = true;
                cols[i].HeaderText = String.Empty;
                cols[i].Visible = true;
                cols[i].Width = seriesFieldWidth;
                cols[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                cols[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            // All columns are replaced, including any left over from an earlier SeriesFields
            // value.
            dgFixed.Columns.Clear();
            dgFixed.Columns.Add(imgCol0);
            dgFixed.Columns.Add(imgCol1);
            dgFixed.Columns.Add(imgCol2);
            foreach (DataGridViewColumn col in cols)
                dgFixed.Columns.Add(col);
        }
        
        private void SetUpDataPages()
        {
            if (dataFields == null)
                return;
            // Takes the cell style from the active theme, so context must be set before DataFields
            // is assigned.
            dgDataPages.DefaultCellStyle = context.ActiveTheme.SyvatroStyle.GetDGVCellStyle(dgDataPages.DefaultCellStyle);
            int newColumnWidthInPixels = GetDataPagesColumnWidth();
            DataGridViewColumn[] cols = new DataGridViewColumn[dataFields.Count];
            for (int i = 0; i < dataFields.Count; i++)
            {
                cols[i] = new DataGridViewTextBoxColumn();
                cols[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                cols[i].DisplayIndex = i;
                cols[i].DataPropertyName = dataFields[i].dataFieldIdentifier;
                // fieldName becomes the column Name, dataFieldIdentifier the bound property, and
                // columnHeaderText the header, which UpdateTitleUnits sets.
                cols[i].Name = dataFields[i].fieldName;
                cols[i].ReadOnly = true;
                cols[i].Visible = true;
                cols[i].Width = newColumnWidthInPixels;
                cols[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }
            dgDataPages.Columns.Clear();
            foreach (DataGridViewColumn col in cols)
                dgDataPages.Columns.Add(col);
            // A fixed 50 px header leaves room for the two-line "name, then [unit]" header text.
            dgDataPages.ColumnHeadersHeight = 50;
        }

        /// <summary>
        /// Rounds the page width divided by itemsPerPage up to the next whole pixel. 600/7 = 85.71
        /// rounds to 86 and is returned; 610/7 = 87.14 rounds to 87, which is below the exact
        /// value, so it becomes 88. 600/8 = 75 stays 75.
        /// </summary>
        private int GetDataPagesColumnWidth()
        {
            double proposedFieldSize = (((float) dgDataPages.Width)/((float) itemsPerPage));
            double finalFieldWidth = Math.Round(proposedFieldSize, 0); //convert to integer;
            if (proposedFieldSize > finalFieldWidth) finalFieldWidth++;
            return (int) (finalFieldWidth);
        }

        public void UnBindDataGrids()
        {
            if (dgDataPages != null)
                dgDataPages.DataSource = null;
            if (dgFixed != null)
                dgFixed.DataSource = null;
        }

        /// <summary>
        /// Binding waits until series, series fields and data fields are all set, so the columns
        /// exist before rows arrive. The series are copied into seriesBS in list order, which keeps
        /// row index equal to list index.
        /// </summary>
        public void BindDataGrids()
        {
            if (seriesList == null) return;
            if (seriesFields == null) return;
            if (dataFields == null) return;
            if (seriesBS == null) return;

            seriesBS.Clear();
            foreach (StrokeSeries series in seriesList)
                seriesBS.Add(series);

            dgFixed.DataSource = seriesBS;
            dgDataPages.DataSource = seriesBS;
        }

        /// <summary>
        /// After every bind, checks whether scrolling is needed and sets the scroll range; this is
        /// skipped off the UI thread.
        /// </summary>
        private void dgFixed_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (vScrollBarSeries.InvokeRequired)
                return;
            UpdateScrollBarsNeeded();
            UpdateScrollBarsPositionMax();
        }

        /// <summary>
        /// Example: a 340 px grid minus a 50 px header holds 290/35 = 8 full rows, so 20 series
        /// give a maximum position of 12. With no series the range is left as it was.
        /// </summary>
        private void UpdateScrollBarsPositionMax()
        {
            int count = seriesBS.Count;
            if (count != 0)
            {
                int visibleRows = (dgDataPages.Height - dgDataPages.ColumnHeadersHeight)/dgDataPages.RowTemplate.Height;
                vScrollBarSeries.position_max = count - visibleRows;
                vScrollBarSeries.Refresh();
            }
        }

        /// <summary>
        /// A vertical scroll on the fixed grid is forwarded to the same handler, so either grid
        /// moves the shared scrollbar.
        /// </summary>
        private void dgFixed_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
                dgDataPages_Scroll(sender, e);
        }

        private void dgDataPages_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation != ScrollOrientation.HorizontalScroll)
                vScrollBarSeries.position = e.NewValue;
        }

        /// <summary>
        /// The scrollbar position counts visible rows. It is turned into a grid row index, and both
        /// grids are set to that first row so they scroll together.
        /// </summary>
        private void vScrollBar_positionChanged(object sender, EventArgs e)
        {
            int dgvDataIndex = GetScrollBarIndex();
            dgDataPages.FirstDisplayedScrollingRowIndex = dgvDataIndex;
            dgDataPages.Refresh();
            dgFixed.FirstDisplayedScrollingRowIndex = dgvDataIndex;
            dgFixed.Refresh();
        }

        /// <summary>
        /// Starting at row 0, steps forward Position times over visible rows only, so hidden rows
        /// do not count toward the scroll offset.
        /// </summary>
        private int GetScrollBarIndex()
        {
            int dgvIndex = 0;
            for (int i = 0; i < vScrollBarSeries.Position; i++)
                dgvIndex = dgDataPages.Rows.GetNextRow(dgvIndex, DataGridViewElementStates.Visible);
            return dgvIndex;
        }

        private void dgDataPages_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The row index is used directly into seriesList; an index error is logged at
                // debug level rather than thrown.
                if (OnActualSelectedSeriesChanged != null)
                    OnActualSelectedSeriesChanged(seriesList[e.RowIndex]);
            }
            catch (Exception ex)
            {
                ErrorManager.LogDebug(log, "dgDataPages_RowEnter", ex);
            }
        }

        /// <summary>
        /// Page count is the ceiling of fields divided by itemsPerPage: 17 fields at 7 per page
        /// gives 2 with remainder 3, so 3 pages. Existing Page objects are kept, new ones are named
        /// "Page 4", "Page 5" and so on after them, and surplus pages are cut from the end.
        /// </summary>
        private void SetUpPagesNames()
        {
            if (dataFields == null)
                return;
            if (pages == null)
                pages = new List<PagerGALVOTIX.Page>();
            int pagesNeeded = dataFields.Count/itemsPerPage;
            if (dataFields.Count%itemsPerPage != 0)
                pagesNeeded++;
            while (pages.Count < pagesNeeded)
                pages.Add(new PagerGALVOTIX.Page(String.Format("Page {0}", pages.Count + 1)));
            if (pages.Count > pagesNeeded)
                pages.RemoveRange(pagesNeeded, pages.Count - pagesNeeded);
            pager.Pages = pages;
        }

        private void pager_OnPageChanged(PagerGALVOTIX.Page oldPage, PagerGALVOTIX.Page newPage)
        {
            SetCurrentPage(newPage);
        }

        private void RemoveHandlersFromPagers()
        {
            foreach (PagerGALVOTIX tmpPager in pagers)
            {
                tmpPager.OnPageChanged -= pager_OnPageChanged;
            }
        }

        private void dgFixed_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a negative row index and are ignored, as are indexes past the
            // last row.
            if (e.ColumnIndex < 0 || e.RowIndex < 0 || e.RowIndex >= dgFixed.Rows.Count)
            {
                return;
            }
            //Delete Series
            if (e.ColumnIndex == 1)
            {
                if (OnSeriesDeletedFromStats != null)
                {
                    // Row index is used as an index into SeriesList, which depends on the shared
                    // row order.
                    StrokeSeries series = SeriesList[e.RowIndex];
                    if (series == null)
                    {
                        ErrorManager.LogError(log, "dgFixed_CellClick", "Series was not found.");
                        return;
                    }

                    SeriesDataDeletionEventArgs eventArgs = new SeriesDataDeletionEventArgs(series);
                    if (OnBeforeSeriesDelete != null)
                    {
                        OnBeforeSeriesDelete(this, eventArgs);
                    }
                    if (!eventArgs.Cancel)
                    {
                        SeriesDataEventArgs dataEventArgs = new SeriesDataEventArgs(series);
                        // The series is removed from StrokeManager before subscribers hear of it;
                        // the event passes the old row index.
                        StrokeManager.Instance.RemoveSeries(series);
                        OnSeriesDeletedFromStats(e.RowIndex, dataEventArgs);
                    }      
                }
            }
            //Edit Series
            if (e.ColumnIndex == 2)
            {
                if (seriesBS != null)
                {
                    // Reads the bound item rather than SeriesList, then finds the matching series
                    // in StrokeManager by ID. If none matches, List.Find gives null and null is
                    // passed to the event.
                    string seriesID = ((StrokeSeries) (seriesBS[e.RowIndex])).ID;
                    StrokeSeries selectedSeries =
                        StrokeManager.Instance.SeriesList.Find(delegate(StrokeSeries series)
                        {
                            return seriesID.Equals(series.ID);
                        });
                    if (OnEditSeriesButtonPressed != null)
                        OnEditSeriesButtonPressed(selectedSeries);
                }
            }
        }

        /// <summary>
        /// Shared by both DataError handlers, so together they log at most once every 5000 ms of
        /// Environment.TickCount.
        /// </summary>
        private int lastLogTime;

        private void dgDataPages_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Index-out-of-range errors are not logged at all. Other errors are throttled, and
            // since the handler is attached the grid shows no error dialog.
            if (!(e.Exception.GetBaseException() is IndexOutOfRangeException))
            {
                int newTime = Environment.TickCount;
                if (lastLogTime + 5000 < newTime)
                {
                    ErrorManager.LogError(log, "dgDataPages_DataError", "Row = [" + e.RowIndex + "], Column = [" + e.ColumnIndex + "]");
                    ErrorManager.LogError(log, "dgDataPages_DataError", e.Exception);
                    lastLogTime = newTime;
                }
            }
        }

        private void dgFixed_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (!(e.Exception.GetBaseException() is IndexOutOfRangeException))
            {
                int newTime = Environment.TickCount;
                if (lastLogTime + 5000 < newTime)
                {
                    ErrorManager.LogError(log, "dgFixed_DataError", "Row = [" + e.RowIndex + "], Column = [" + e.ColumnIndex + "]");
                    ErrorManager.LogError(log, "dgFixed_DataError", e.Exception);
                    lastLogTime = newTime;
                }
            }
        }

        /// <summary>
        /// Owner-draws the ball and notes cells of data rows and sets Handled so the grid skips its
        /// default painting for them. The image square is the smaller cell side: a 40×35 cell gives
        /// wh = 35, pX = (40 − 35 + 1)/2 = 3, pY = 0, and a 34×34 rectangle.
        /// </summary>
        private void dgFixed_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 0 || e.ColumnIndex == 2)
                {
                    int wh = Math.Min(e.CellBounds.Width, e.CellBounds.Height); //desired image size
                    float pX = ((e.CellBounds.Width - wh + 1)/2.0f);
                    float pY = ((e.CellBounds.Height - wh)/2.0f);

                    Rectangle rect = new Rectangle(e.CellBounds.X + (int)pX, 
                                                  e.CellBounds.Y + (int)pY, 
                                                      wh-1, 
                                                      wh-1);
                    Brush dgBrush = new SolidBrush(dgFixed.GridColor);
                    Brush editBrush = new SolidBrush(e.CellStyle.BackColor);
                    Pen dgPen = new Pen(dgBrush);

                    // Fills the whole cell with its back color and draws only the bottom and right
                    // grid lines, standing in for the default painting that Handled suppresses.
                    e.Graphics.FillRectangle(editBrush, e.CellBounds);
                    e.Graphics.DrawLine(dgPen, e.CellBounds.Left, e.CellBounds.Bottom-1, e.CellBounds.Right-1, e.CellBounds.Bottom-1); 
                    e.Graphics.DrawLine(dgPen, e.CellBounds.Right-1, e.CellBounds.Top, e.CellBounds.Right-1, e.CellBounds.Bottom-1); 
                    
                    if (e.ColumnIndex == 0)
                    {
                        if(e.Value != null)
                        {
                            try
                            {
                                    e.PaintBackground( rect, true );
                                    BorderHelper borderHelper = new BorderHelper( rect );
                                    borderHelper.SetActionBorders();
                                    borderHelper.FillBackground = false;
                                    borderHelper.DrawBorder( e.Graphics );
                                    GUIBase.GetRoundedRectPath(rect, 8 );
    
                                    // A new bitmap is made for each paint of each row and disposed
                                    // by using once drawn.
                                    using (Image seriesImage = CreateSeriesImage( seriesList[ e.RowIndex ] ))
                                        e.Graphics.DrawImageUnscaled( seriesImage, e.CellBounds.X + (int)pX-1, e.CellBounds.Y + (int)pY );
                            }
                            catch( Exception ex )
                            {
                                ErrorManager.LogDebug(log, "dgFixed_CellPainting: Series Image", ex);
                                throw;
                            }
                        }
                    }
                    else if (e.ColumnIndex == 2)
                    {
                        if( e.Value != null)
                        {
                            try
                            {
                                    Boolean haveNotes = SeriesStatsGrid.HasNotes(SeriesList[e.RowIndex]);
                                    e.PaintBackground( rect, true );
                                    BorderHelper borderHelper = new BorderHelper( rect );
                                    borderHelper.SetActionBorders();
                                    borderHelper.FillBackground = !haveNotes;
                                    borderHelper.DrawBorder( e.Graphics );
                                    GUIBase.GetRoundedRectPath(rect, 8 );
                                    // The icon shows whether any stroke in the series has a note;
                                    // the border background is filled only when there are none.
                                    if (haveNotes)
                                        iconImage = GraphicsResources.note_on_green;
                                    else
                                        iconImage = GraphicsResources.note_on_green_off;
                                    e.Graphics.DrawImageUnscaled( iconImage, e.CellBounds.X + (int)pX-1, e.CellBounds.Y + (int)pY );
                            }
                            catch( Exception ex )
                            {
                                ErrorManager.LogDebug(log, "dgFixed_CellPainting: Notes Image", ex);
                                throw;
                            }
                        }
                    }

                    dgBrush.Dispose();
                    editBrush.Dispose();
                    dgPen.Dispose();
                    e.Handled = true;
                }
            }
        }

        private void dgDataPages_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Skips headers and rows past the binding source count. StrokeManager supplies both
            // the displayed value and the cell style.
            if( e.ColumnIndex >= 0 && seriesBS.Count > e.RowIndex )
            {
                e.Value = StrokeManager.Instance.GetFormatVal( dgDataPages, e, true );
                e.CellStyle = StrokeManager.Instance.GetStrokeSeriesCellStyle( dgDataPages, e, false );
                if (context.InternalApplicationMode == InternalApplicationMode.GUITest)
                {
                    // GUITest mode uses a 13 pt font in the control's family for data cells.
                    e.CellStyle.Font = new Font( this.Font.FontFamily, 13 );
                }
            }
        }
        
        #endregion Events handlers

        #region Draw methods

        private Image CreateSeriesImage(StrokeSeries series)
        {
            // 34×34 bitmap; a null series returns it blank and transparent, which serves as the
            // column default image.
            Image image = new Bitmap(ballImageWidthHeight + 2 * ballImagePadding,
                                     ballImageWidthHeight + 2 * ballImagePadding); //padding
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(image);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighSpeed;
            g.FillRectangle(Brushes.Transparent, 0, 0, image.Width, image.Height);

            if( series == null ) { g.Dispose(); return image; }
            // Fallback color is looked up by the current series count; the series' own SeriesGUI
            // color is used instead when it has one.
            Color color = SeriesGUIList.GetSeriesGUI( seriesList.Count ).ForeColor;
            if( series.SeriesGUI != null )
                color = series.SeriesGUI.ForeColor;
            Brush brush = new SolidBrush( color );
            StringFormat me = StringFormat.GenericDefault;
            me.Alignment = StringAlignment.Center;
            me.LineAlignment = StringAlignment.Far;
            g.FillEllipse(brush, ballImagePadding, ballImagePadding, ballImageWidthHeight, ballImageWidthHeight );

            if( series.Strokes != null )
                g.DrawString( series.Strokes.Count.ToString(), this.Font, Brushes.Black, image.Width /2.0f, image.Height, me );

            brush.Dispose();
            g.Dispose();
            return image;
        }

        /// <summary>
        /// Built once per SetUpFixedDataGrid call and reused for every row of the delete column. As
        /// a side effect it also stores the cross image in iconImage.
        /// </summary>
        private Image CreateDeleteSeriesImage()
        {
            Image image = new Bitmap(ballImageWidthHeight + 2 * ballImagePadding,
                                     ballImageWidthHeight + 2 * ballImagePadding); //padding
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(image);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighSpeed;
            g.FillRectangle(Brushes.Transparent, 0, 0, image.Width, image.Height);

            Brush dgBrush = new SolidBrush(dgFixed.GridColor);
            Brush editBrush = new SolidBrush(dgFixed.DefaultCellStyle.BackColor);
            Pen dgPen = new Pen(dgBrush);

            try
            {
                BorderHelper borderHelper = new BorderHelper(new Rectangle(0, 0, image.Width, image.Height));
                borderHelper.SetActionBorders();
                borderHelper.FillBackground = true;
                borderHelper.DrawBorder(g);

                iconImage = GraphicsResources.cross_red;
                g.DrawImageUnscaled(iconImage, 0, 0);
            }
            catch (Exception ex)
            {
                ErrorManager.LogDebug(log, "CreateDeleteSeriesImage", ex);
                throw;
            }

            dgBrush.Dispose();
            editBrush.Dispose();
            dgPen.Dispose();
            return image;
        }

        #endregion Draw methods
        
        #region OHs
        
        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );
            
            System.Drawing.Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // Draws "NORMALIZED" in the top-left corner when the shared context uses normalized
            // stroke data; otherwise it draws an empty string.
            string normStr = String.Empty;
            if (StrokeDataType.NORMALIZED == GALVOTIX.Data.Context.Instance.StrokeDataType)
                normStr += "NORMALIZED";
            
            StringFormat strformat = new StringFormat();
            strformat.LineAlignment = StringAlignment.Near;
            strformat.Alignment = StringAlignment.Near;

            GALVOTIXTypes.DrawShadowedText( g, normStr, this.Font,
                                      new PointF(1, 0),
                                      Brushes.LightGreen, Brushes.Black, strformat );
        }

        #endregion
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Unhooks from the pagers added by AddHandlerToPager on every Dispose call, whether
            // disposing or not.
            RemoveHandlersFromPagers();
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// One column of dgDataPages. dataFieldIdentifier is both the bound property and the key
        /// for the unit lookup; an empty identifier gives a blank header.
        /// </summary>
        public class DataField
        {
            public string fieldName;
            public string dataFieldIdentifier;
            public string groupName;
            public string columnHeaderText;
        }
    }
}
