/*
 * Lists the approach strokes held by the StrokeManager singleton in one grid, puts their averages
 * in a second grid below it, and shows a total score and handicap. BindDataGrids is the entry
 * point. On the first call it scores each stroke into pointsArray with a Score built from the
 * first stroke. It then copies the manager's strokes into strokesList, trims that list to the
 * array's length, and builds one row per stroke through CreateStrokeRow and CreateSeriesImage.
 * ShowResults reads the totalPoints and _score that BindDataGrids leaves behind, and the row-enter
 * and notes-button handlers map a grid row index straight to strokesList. The header, resize,
 * styling and formatting code all depend on the same column positions: 3 to 6 in dgStrokes and 0
 * to 3 in dgAvgs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GALVOTIX.Data;
using log4net;
using GALVOTIX.Data.Serialization;
using GALVOTIX.SyvaTro.Data.Conditions;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Shows approach strokes with club, notes button, carry, side, distance to pin and points, an
    /// average row, and the total score and handicap.
    /// </summary>
    public class StrokesStatsApproachGrid : GUIBase
    {
        /// <summary>
        /// Raised when a stroke row becomes current, with the row index and the matching stroke
        /// from strokesList, and only when a handler is attached.
        /// </summary>
        public event ActualSelectedStrokeChanged OnActualSelectedStrokeChanged;
        /// <summary>
        /// Raised when the notes button in column 2 of a data row is clicked, with the row index
        /// and its stroke.
        /// </summary>
        public event EditStrokeButtonPressed OnEditStrokeButtonPressed;

        /// <summary>
        /// CreateSeriesImage reads only this list's Count, to pick a fallback colour. The list
        /// itself is set and read through SeriesList.
        /// </summary>
        private List<StrokeSeries> seriesList = new List<StrokeSeries>();
        /// <summary>
        /// Points per stroke, in StrokeManager iteration order. It is null until BindDataGrids
        /// first runs or a caller assigns it, and once set it is never recomputed here.
        /// </summary>
        double[] pointsArray = null;
        /// <summary>
        /// Built in BindDataGrids from the first stroke's target. ShowResults uses it to turn
        /// totalPoints into a handicap.
        /// </summary>
        Score _score;
        /// <summary>
        /// Sum of pointsArray. It is recomputed on every BindDataGrids call and shown by
        /// ShowResults.
        /// </summary>
        private double totalPoints;
        /// <summary>
        /// Copy of the manager's strokes in grid row order. Row indices in the event handlers and
        /// in the painting code index straight into it.
        /// </summary>
        private readonly List<Stroke> strokesList = new List<Stroke>();
        readonly int ballImagePadding = 2;
        /// <summary>
        /// Diameter in pixels of the series ball drawn by CreateSeriesImage.
        /// </summary>
        readonly int ballImageWidthHeight = 30;

        /// <summary>
        /// Builds the designer controls, then takes the shared Context so context is set from
        /// construction on. OnLoad fetches it again only if it is still null.
        /// </summary>
        public StrokesStatsApproachGrid()
        {
            InitializeComponent();           
            context = Context.Instance;
        }

        public double[] PointsArray
        {
            // Assigning a non-null array makes BindDataGrids skip its own point calculation, and
            // the array's length limits how many strokes are listed.
            get { return pointsArray; }
            set { pointsArray = value; }
        }

        /// <summary>
        /// Assigning replaces the list reference; the list is not copied.
        /// </summary>
        public List<StrokeSeries> SeriesList
        {
            get {return seriesList;}
            set { seriesList = value; }
        }

        /// <summary>
        /// Rebuilds both grids from StrokeManager.Instance and refreshes the column titles and
        /// scroll bar. Call it before ShowResults, which depends on the strokesList, totalPoints
        /// and _score it leaves.
        /// </summary>
        public void BindDataGrids() 
        {
            StrokeManager mgr = StrokeManager.Instance;
            if (pointsArray == null) // only calc points once, it should not change
            {
                // With no strokes an empty, non-null array is stored. Later binds then skip
                // scoring, and the trimming below keeps strokesList empty even after strokes are
                // recorded.
                if (mgr.Count() > 0)
                {
                    Stroke s = mgr.GetStroke(0);
                    // Every stroke is scored with a Score built from the first stroke's
                    // ProcessedTargetPositionX, so all points use that one target.
                    _score = new Score(s.GetValueAsDouble("ProcessedTargetPositionX"));
                    // One slot per stroke the manager holds at this moment. The loop below fills
                    // them in cursor order.
                    pointsArray = new double[mgr.Count()];
                }
                else
                {
                    pointsArray = new double[0];
                }
                // tp is an int, so the int results of PointFromDistance are summed as whole
                // numbers.
                int tp = 0;
                int i = 0; //Moves through pre-computed PointsArray
                // Walks the manager's own cursor with first, eof and next, while i tracks the
                // matching pointsArray slot.
                for (mgr.first(); !mgr.eof(); mgr.next())
                {
                    Stroke s = mgr.current();
                    // Slots are only written when a Score exists; unwritten slots keep their
                    // default of 0.
                    if (_score != null)
                    {
                        // A stroke's points depend only on its flat distance from the pin.
                        int points = _score.PointFromDistance(s.FlatDistFromPin);
                        pointsArray[i] = points;
                        tp += points;
                    }
                    i++;                    
                }
                // totalPoints is summed again from pointsArray below, so an array assigned from
                // outside is counted as well.
                totalPoints = tp;
                
            }

            totalPoints = 0;
            foreach (double p in pointsArray)
            {
                totalPoints += p;
            }

            // Each average keeps its own count because a stroke can have one field valid and
            // another not. For example, carries of 100 and 120 with only one valid side value give
            // a carry average of 110 and a side average from that single value.
            double flatCarryAvg = 0.0;
            double flatSideAvg = 0.0;
            double flatPinAvg = 0.0;
            int flatCarryCount = 0;
            int flatSideCount = 0;
            int flatPinCount = 0;

            // Row n shows strokesList[n - 1], since rows are numbered from 1 in strokesList order.
            int idx = 1;

            strokesList.Clear();
            // AddRange copies the element references into this list, so later additions to the
            // manager's list don't shift the rows. The Stroke objects themselves are shared.
            strokesList.AddRange(mgr.StrokesList);
            if (pointsArray.Length < strokesList.Count)
            {
                // Strokes recorded after the first bind have no entry in pointsArray, so they are
                // cut off here. This keeps pointsArray[ordinal - 1] in range in CreateStrokeRow,
                // and the grid only ever shows the strokes that existed when the points were first
                // computed.
                strokesList.RemoveRange(pointsArray.Length, (strokesList.Count - pointsArray.Length)); 
            }

            // Clearing first keeps repeated binds from stacking duplicate rows.
            dgStrokes.Rows.Clear();
            foreach (Stroke s in strokesList)
            {
                // Averages use each stroke's stored values, even when CreateStrokeRow shows
                // normalized values in the rows.
                if (s.IsValid("FlatCarryR"))
                {
                    flatCarryCount++;
                    flatCarryAvg += s.FlatCarryR;
                }
                if (s.IsValid("FlatCarryZ"))
                {
                    flatSideCount++;
                    flatSideAvg += s.GetValueAsDouble("FlatCarryZ");
                }
                if (s.IsValid("FlatDistFromPin"))
                {
                    flatPinCount++;
                    flatPinAvg += s.FlatDistFromPin;
                }

                // idx++ passes the current number and then advances it, so the first row gets 1.
                dgStrokes.Rows.Add(CreateStrokeRow(idx++, s));
            }

            dgAvgs.Rows.Clear();

            // A field with no valid values shows "---" instead of an average, so there is no
            // division by zero.
            object avgFlatCarry = "---";
            object avgFlatSide = "---";
            object avgFlatPin = "---";

            if (flatCarryCount != 0)
                avgFlatCarry = flatCarryAvg / flatCarryCount;
            if (flatSideCount != 0)
                avgFlatSide = flatSideAvg / flatSideCount;
            if (flatPinCount != 0)
                avgFlatPin = flatPinAvg / flatPinCount;

            // The fourth cell is the points column, which the average row leaves empty.
            dgAvgs.Rows.Add(avgFlatCarry, avgFlatSide, avgFlatPin, null);
            // Row 0 is the only row, because the grid was cleared just above.
            dgAvgs.Rows[0].HeaderCell.Value = "AVG:";

            // Titles are refreshed on each bind so the unit strings follow the manager's current
            // unit settings.
            UpdateTitleUnits();

            UpdateScrollBarsNeeded();
            // This runs after the rows are added because it measures how many rows are displayed.
            UpdateScrollBarsPositionMax();
        }

        /// <summary>
        /// Writes the score and handicap labels from the results of the last BindDataGrids call.
        /// </summary>
        public void ShowResults()
        {
            // An empty list shows "---" in both labels, whatever totalPoints holds.
            if(0 >= strokesList.Count)
            {
                labelScore.TextValue = "---";
                labelHCP.TextValue = "---";
                return;
            }
            
            if(_score == null)
            {
                // This fallback Score is only used when BindDataGrids found no strokes to take a
                // target from.
                _score = new Score(100);
            }

            // totalPoints is a double, so a whole sum prints without decimals. For example, 42
            // gives "42 POINTS".
            labelScore.TextValue = totalPoints + " POINTS";
            // Points2HCP runs before the count check below, so it is called even when the handicap
            // is not shown.
            double hcp = _score.Points2HCP(totalPoints);
            // The score is shown for any non-empty list, but the handicap needs at least 10
            // strokes. With 9 strokes it shows "---".
            if(strokesList.Count < 10)
            {
                labelHCP.TextValue = "---";
                return;
            }
            // A positive result gets a "+" prefix and a negative one is shown without its sign.
            // For example, 2.34 gives "+2.3" and -12.0 gives "12.0".
            if(hcp > 0)
            {
                labelHCP.TextValue = "+" + hcp.ToString("F1");
            }
            else
            {
                labelHCP.TextValue = (-hcp).ToString("F1");
            }
        }

        /// <summary>
        /// Enables the scroll bar only when the rows plus the header are taller than dgStrokes. For
        /// example, 12 rows of 35 pixels plus a 40-pixel header give 460, which exceeds a 407-pixel
        /// grid.
        /// </summary>
        public void UpdateScrollBarsNeeded()
        {
            // Assumes every row has the template height, which holds because the rows cannot be
            // resized.
            int grid_height = dgStrokes.Rows.Count * dgStrokes.RowTemplate.Height;
            if (dgStrokes.ColumnHeadersVisible)
            {
                grid_height += dgStrokes.ColumnHeadersHeight;
            }
            if (grid_height > dgStrokes.Height)
            {
                vScrollBar.Enabled = true;
            }
            else
            {
                vScrollBar.Enabled = false;
            }
        }

        /// <summary>
        /// Selects a row by index. An index past the end falls back to the first row, and an empty
        /// grid is left alone.
        /// </summary>
        public void DataGridSelectedRow(int index) 
        {
            if(0 >= dgStrokes.Rows.Count)
            {
                return;
            }

            if (index >= dgStrokes.Rows.Count)
                index = 0;
            dgStrokes.Rows[index].Selected = true;
        }

        /// <summary>
        /// Puts each field's unit string from the manager on a second title line under the column
        /// name.
        /// </summary>
        public void UpdateTitleUnits()
        {
            StrokeManager mgr = StrokeManager.Instance;
            if (dgStrokes.Columns.Count > 0)
            {
                // These column indices follow the designer order: carry, side, from pin, points.
                dgStrokes.Columns[3].HeaderText = "CARRY\n[" + UnitConverter.GetMetricsString(mgr.getUnitMetrics("FlatCarryR")) + "]";
                dgStrokes.Columns[4].HeaderText = "SIDE\n[" + UnitConverter.GetMetricsString(mgr.getUnitMetrics("FlatCarryZ")) + "]";
                dgStrokes.Columns[5].HeaderText = "FROM PIN\n[" + UnitConverter.GetMetricsString(mgr.getUnitMetrics("FlatDistFromPin")) + "]";
                dgStrokes.Columns[6].HeaderText = "POINTS";
            }
        }

        /// <summary>
        /// Only rebinds the grids. It does not call ShowResults, so the score labels keep their old
        /// text.
        /// </summary>
        public void UpdateGrid()
        {
            BindDataGrids();
        }

        /// <summary>
        /// Empties both grids, while strokesList, pointsArray and totalPoints keep their values.
        /// </summary>
        public void ReleaseDatabindings()
        {
            this.dgAvgs.Rows.Clear();
            this.dgStrokes.Rows.Clear();
        }

        /// <summary>
        /// Once the control loads, applies the theme's cell styles and the estimated-field styles.
        /// Without an active theme that has a SyvatroStyle, the designer styles stay.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
 
            if (context == null)
            {
                context = Context.Instance;
            }

            if (context.ActiveTheme != null && context.ActiveTheme.SyvatroStyle != null)
            {
                // Each style is derived from the grid's current default style, which is passed in.
                dgAvgs.DefaultCellStyle = context.ActiveTheme.SyvatroStyle.GetDGVCellStyle(dgAvgs.DefaultCellStyle);
                dgStrokes.DefaultCellStyle = context.ActiveTheme.SyvatroStyle.GetDGVCellStyle(dgStrokes.DefaultCellStyle);

                // An estimated carry gets the estimated style both in the stroke column and in the
                // average column under it.
                if (context.CurrentDataFieldMode.GetDataTypeForField("FlatCarryR") == modesModeDataFieldDataType.Estimated)
                {
                    dgStrokes.Columns[3].DefaultCellStyle =
                        context.ActiveTheme.EstimatedStyle.GetDGVCellStyle(null);
                    dgAvgs.Columns[0].DefaultCellStyle = context.ActiveTheme.EstimatedStyle.GetDGVCellStyle(null);
                }

                if (context.CurrentDataFieldMode.GetDataTypeForField("FlatCarryZ") == modesModeDataFieldDataType.Estimated)
                {
                    // When side is estimated, the from-pin column and its average are also shown
                    // in the estimated style.
                    dgStrokes.Columns[4].DefaultCellStyle =
                        context.ActiveTheme.EstimatedStyle.GetDGVCellStyle(null);
                    dgStrokes.Columns[5].DefaultCellStyle =
                        context.ActiveTheme.EstimatedStyle.GetDGVCellStyle(null);
                    dgAvgs.Columns[1].DefaultCellStyle = context.ActiveTheme.EstimatedStyle.GetDGVCellStyle(null);
                    dgAvgs.Columns[2].DefaultCellStyle = context.ActiveTheme.EstimatedStyle.GetDGVCellStyle(null);
                }
            }
        }

        /// <summary>
        /// Lays both grids out to the left of the scroll bar and stacks dgAvgs and the results
        /// label under dgStrokes.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Pins the scroll bar to the right edge; the grids take the remaining width.
            vScrollBar.Left = this.Width - vScrollBar.Width;
            dgStrokes.Width = this.Width - vScrollBar.Width;
            dgAvgs.Width = this.Width - vScrollBar.Width;
            // This reads dgAvgs.Height before it is set to 40 below. On the first resize, with the
            // designer height of 36 and a 461-pixel control, the scroll bar is 425 pixels tall.
            vScrollBar.Height = this.Height - dgAvgs.Height;

            // The stroke grid keeps a fixed 407-pixel height, whatever the control's height.
            dgStrokes.Height = 407;
            dgAvgs.Top = dgStrokes.Bottom;
            dgAvgs.Height = 40;
            // Leaves a 20-pixel gap between the average row and the results panel.
            labelResults.Top = dgAvgs.Bottom+20;

            // 120 pixels are reserved for the three fixed 40-pixel columns, and the rest is split
            // across the four data columns. For example, (860 - (120 + 40)) / 4 = 175.
            int columnWidth = (this.Width - (120 + vScrollBar.Width))/4;
            // The loop runs to dgStrokes.Columns.Count, so dgAvgs needs one column for each stroke
            // column from index 3 on. With seven and four columns this holds.
            for (int i = 3; i < dgStrokes.Columns.Count; i++)
            {
                dgStrokes.Columns[i].Width = columnWidth;
                // Stroke columns 3 to 6 line up with average columns 0 to 3, so the averages sit
                // under their values.
                dgAvgs.Columns[i - 3].Width = columnWidth;
            }
        }

        /// <summary>
        /// Builds the cell values for one stroke row in dgStrokes column order, where ordinal is
        /// the 1-based row number.
        /// </summary>
        private object[] CreateStrokeRow(int ordinal, Stroke stroke)
        {
            Stroke normalized = stroke;
            // Carry, side and pin values come from the normalized stroke when that mode is active.
            // The series image still uses the original stroke.
            if (context.StrokeDataType == StrokeDataType.Normalized)
            {
                normalized = stroke.Normalized;
            }

            // Sized from the grid's column count, so writing indices 0 to 6 needs at least seven
            // columns.
            Object[] r = new Object[dgStrokes.Columns.Count];
            r[0] = ordinal;
            // A new bitmap is drawn for each row from the stroke's own series.
            r[1] = CreateSeriesImage(stroke.StrokeSeries);
            r[2] = string.Empty; //USING THIS FOR THE NOTES ICON

            //ACTUAL DATA
            r[3] = StrokeManager.Instance.getStrokeValFormated(normalized, "FlatCarryR");     //--> Flat Carry 
            r[4] = StrokeManager.Instance.getStrokeValFormated(normalized, "FlatCarryZ");     //--> Flat Break
            r[5] = StrokeManager.Instance.getStrokeValFormated(normalized, "FlatDistFromPin");//--> Distance To Pin
            // ordinal is 1-based, since BindDataGrids starts idx at 1. Row 1 reads pointsArray[0].
            ordinal--;
            r[6] = pointsArray[ordinal]; //--> Points

            return r;
        }

        /// <summary>
        /// Draws a filled ball in the series colour with the club name under its centre.
        /// </summary>
        private Image CreateSeriesImage(StrokeSeries strokeSeries)
        {
            // The image is 34 by 34 pixels: a 30-pixel ball with 2 pixels of padding on each side.
            // A null series gives a blank transparent image.
            Image image = new Bitmap(ballImageWidthHeight + (2 * ballImagePadding), ballImageWidthHeight + (2 * ballImagePadding));
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(image);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
            g.FillRectangle(System.Drawing.Brushes.Transparent, 0, 0, image.Width, image.Height);
            if (strokeSeries != null)
            {
                // A series with an empty ID takes the colour of the next series slot, indexed by
                // seriesList.Count, instead of its own.
                System.Drawing.Color color = SeriesGUIList.GetSeriesGUI(seriesList.Count).ForeColor;
                if (!(strokeSeries.ID.Equals(string.Empty)))
                {
                    color = strokeSeries.SeriesGUI.ForeColor;
                }

                // Needs strokeSeries.GolfClub to be set, since its Name becomes the drawn text.
                string clubName = strokeSeries.GolfClub.Name;
                // An empty club name is replaced by "." so that some text is still drawn on the
                // ball.
                if (String.Empty.Equals(clubName))
                {
                    clubName = ".";
                }

                System.Drawing.Brush fillBrush = new System.Drawing.SolidBrush(color);                
                // Only the control font's family name is reused; the size is always 12 points,
                // bold.
                Font font = new Font(Font.FontFamily.Name, 12f, FontStyle.Bold);
                StringFormat format = StringFormat.GenericDefault;
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Far;

                // The ball is drawn before the text, so the club name is painted on top of it.
                g.FillEllipse(fillBrush, ballImagePadding, ballImagePadding, ballImageWidthHeight, ballImageWidthHeight);
                // The text is anchored at the bottom centre of the image because LineAlignment is
                // Far.
                g.DrawString(clubName, font, System.Drawing.Brushes.Black, image.Width / 2f, image.Height, format);
            }
            return image;
        }

        private void dgStrokes_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (OnActualSelectedStrokeChanged != null)
            {
                // Row indices match strokesList positions because the rows are built from
                // strokesList in the same order.
                OnActualSelectedStrokeChanged(e.RowIndex, strokesList[e.RowIndex]);
            }
        }

        private void UpdateScrollBarsPositionMax()
        {
            int rows = dgStrokes.Rows.Count;
            if (rows != 0)
            {
                // The maximum is the number of rows that don't fit. For example, 20 rows with 10
                // fully displayed gives 10. It is skipped when there are no rows.
                vScrollBar.position_max = rows - dgStrokes.DisplayedRowCount(false);
                // Redraws the scroll bar so it shows the new maximum.
                vScrollBar.Refresh();
            }
        }

        /// <summary>
        /// Sets the cell style first for every cell, then changes the shown value only for points
        /// cells and average cells.
        /// </summary>
        private void dgAll_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // One handler serves both grids. The style is always taken from dgStrokes, even when
            // formatting dgAvgs.
            e.CellStyle = StrokeManager.Instance.GetApproachGridCellStyle(dgStrokes, e);

            // Stroke columns 0 to 5 already hold values formatted in CreateStrokeRow, so they are
            // left as they are.
            if (sender == dgStrokes)
                if (e.ColumnIndex < 6)
                {
                    return;
                }
            if (sender == dgAvgs)
                if (e.ColumnIndex == 3)
                {
                    // Points are shown as whole numbers, for example 7.0 becomes "7". The null
                    // points cell in the average row formats to an empty string.
                    e.Value = String.Format("{0:F0}", e.Value);
                    return;
                }
            if (sender == dgStrokes && e.ColumnIndex == 6)
            {
                e.Value = String.Format("{0:F0}", e.Value);
                return;
            }
            // Only the average carry, side and pin cells reach this point, and they are formatted
            // with the "ActualCarryR" field's format.
            e.Value = StrokeManager.Instance.GetFormatVal(e.Value, "ActualCarryR", true);
        }

        /// <summary>
        /// A header click has row index -1 and is ignored.
        /// </summary>
        private void dgStrokes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0 && OnEditStrokeButtonPressed != null)
            {
                // Column 2 is the notes button. The row index maps straight to strokesList.
                OnEditStrokeButtonPressed(e.RowIndex, strokesList[e.RowIndex]);
            }
        }

        /// <summary>
        /// Environment.TickCount of the last logged data error. Its start value of 0 lets the first
        /// error be logged once the tick count is past 5000.
        /// </summary>
        private int lastLogTime;
        private void dgStrokes_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // IndexOutOfRangeException is ignored silently. Other errors are logged at most once
            // every 5000 ms, so a repeating error cannot flood the log.
            if (!(e.Exception.GetBaseException() is IndexOutOfRangeException))
            {
                int tick = Environment.TickCount;
                if ((lastLogTime + 5000) < tick)
                {
                    // The cell position and the exception are logged as two separate entries.
                    ErrorManager.LogError(log, "dgStrokes_DataError", "Row = [" + e.RowIndex + "], Column = [" + e.ColumnIndex + "]");
                    ErrorManager.LogError(log, "dgStrokes_DataError", e.Exception);
                    lastLogTime = tick;
                }
            }
        }

        /// <summary>
        /// Paints the notes column as a bordered box with an on or off note icon, depending on
        /// whether the stroke has a note.
        /// </summary>
        private void dgStrokes_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the notes column is custom-painted. Header cells have index -1 and are
            // excluded.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == 2)
            {
                // Example: a 40 by 35 cell gives a size of 35, an xPaint of (40 - 35 + 1) / 2 = 3,
                // and a yPaint of 0.
                int size = Math.Min(e.CellBounds.Width, e.CellBounds.Height);
                float xPaint = (e.CellBounds.Width - size + 1)/2f;
                float yPaint = (e.CellBounds.Height - size)/2f;
                // This is a square the size of the cell's shorter side, centred in the cell. The
                // extra +1 nudges odd widths one pixel to the right.
                Rectangle r = new Rectangle(e.CellBounds.X + (int)xPaint, e.CellBounds.Y + (int)yPaint, size - 1, size - 1);

                // The borders use the grid colour and the fill uses the cell's own back colour, so
                // the painted cell matches its row.
                Brush brush1 = new SolidBrush(dgStrokes.GridColor);
                Brush brush2 = new SolidBrush(e.CellStyle.BackColor);
                Pen pen = new Pen(brush1);

                // Redraw the background
                e.Graphics.FillRectangle(brush2, e.CellBounds);

                // Redraw the borders
                e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                e.Graphics.DrawLine(pen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

                // A cell with a null value gets only the redrawn background and borders.
                if (e.Value != null)
                {
                    try
                    {
                        // Indexing strokesList by e.RowIndex relies on the rows having been built
                        // from strokesList by BindDataGrids.
                        bool isNoted = false;
                        // A stroke counts as noted when its DataNote is neither null nor empty.
                        if (((Conditions)strokesList[e.RowIndex].StrokeConditionsGolf).DataNote != null &&
                            ((Conditions)strokesList[e.RowIndex].StrokeConditionsGolf).DataNote !=
                            String.Empty)
                            isNoted = true;


                        //paint background
                        e.PaintBackground(r, true);

                        //Draw rounded border
                        BorderHelper borderHelper = new BorderHelper(r);
                        borderHelper.SetActionBorders();
                        // The bordered box is filled only when there is no note, so the "on" image
                        // is drawn without the fill behind it.
                        borderHelper.FillBackground = !isNoted;
                        borderHelper.DrawBorder(e.Graphics);
                        GraphicsPath rrect2 = GetRoundedRectPath(r, 8);
                        Image notesImage;

                        if (isNoted)
                        {
                            // The green icon marks a stroke that has a note; the off icon marks
                            // one without.
                            notesImage = GraphicsResources.note_on_green;
                        }
                        else
                        {
                            notesImage = GraphicsResources.note_on_green_off;
                        }


                        //draw the image, image is already of the correct size.
                        e.Graphics.DrawImageUnscaled(notesImage, e.CellBounds.X + (int)xPaint - 1, e.CellBounds.Y + (int)yPaint);
                    }
                    catch (Exception ex)
                    {
                        ErrorManager.LogDebug(log, "dgStrokes_CellPainting:NotesImage", ex);

                        // The exception is logged and then rethrown, so painting still fails
                        // visibly.
                        throw;
                    }
                    //free resources
                    brush1.Dispose();
                    brush2.Dispose();
                    pen.Dispose();
                }

                // This is set even when the cell has no value, so the grid never paints its own
                // button in this column.
                e.Handled = true;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call (disposing is
            // true), not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates the two grids, the scroll bar and the result labels. dgStrokes gets seven
        /// columns in the order ball number, series image, notes, carry, side, from pin and points,
        /// and dgAvgs gets the four data columns in the same order. The index-based code in this
        /// class depends on that order.
        /// </summary>
        void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgAvgs = new System.Windows.Forms.DataGridView();
            this.columnCarryT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSideT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnFromPinT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPointsT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgStrokes = new System.Windows.Forms.DataGridView();
            this.vScrollBar = new GALVOTIX.Graphics.Controls.VScrollBar();
            this.labelResults = new GALVOTIX.Graphics.Controls.Label();
            this.label6 = new GALVOTIX.Graphics.Controls.Label();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.labelScore = new GALVOTIX.Graphics.Controls.Label();
            this.label7 = new GALVOTIX.Graphics.Controls.Label();
            this.label3 = new GALVOTIX.Graphics.Controls.Label();
            this.labelHCP = new GALVOTIX.Graphics.Controls.Label();
            this.columnBall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnClub = new System.Windows.Forms.DataGridViewImageColumn();
            this.columnNotes = new System.Windows.Forms.DataGridViewButtonColumn();
            this.columnCarry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnFromPin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPoints = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgAvgs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStrokes)).BeginInit();
            this.labelResults.SuspendLayout();
            this.label6.SuspendLayout();
            this.label7.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgAvgs
            // 
            this.dgAvgs.AllowDrop = true;
            this.dgAvgs.AllowUserToAddRows = false;
            this.dgAvgs.AllowUserToResizeColumns = false;
            this.dgAvgs.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            this.dgAvgs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgAvgs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgAvgs.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.dgAvgs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgAvgs.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgAvgs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgAvgs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAvgs.ColumnHeadersVisible = false;
            this.dgAvgs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnCarryT,
            this.columnSideT,
            this.columnFromPinT,
            this.columnPointsT});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgAvgs.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgAvgs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgAvgs.GridColor = System.Drawing.Color.Green;
            this.dgAvgs.Location = new System.Drawing.Point(0, 363);
            this.dgAvgs.Margin = new System.Windows.Forms.Padding(0);
            this.dgAvgs.MultiSelect = false;
            this.dgAvgs.Name = "dgAvgs";
            this.dgAvgs.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgAvgs.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgAvgs.RowHeadersWidth = 121;
            this.dgAvgs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            this.dgAvgs.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgAvgs.RowTemplate.Height = 35;
            this.dgAvgs.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgAvgs.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgAvgs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAvgs.Size = new System.Drawing.Size(820, 36);
            this.dgAvgs.TabIndex = 16;
            this.dgAvgs.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgAll_CellFormatting);
            // 
            // columnCarryT
            // 
            this.columnCarryT.HeaderText = "CARRY";
            this.columnCarryT.Name = "columnCarryT";
            this.columnCarryT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnSideT
            // 
            this.columnSideT.HeaderText = "SIDE";
            this.columnSideT.Name = "columnSideT";
            this.columnSideT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnFromPinT
            // 
            this.columnFromPinT.HeaderText = "FROM PIN";
            this.columnFromPinT.Name = "columnFromPinT";
            this.columnFromPinT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnPointsT
            // 
            this.columnPointsT.HeaderText = "POINTS";
            this.columnPointsT.Name = "columnPointsT";
            this.columnPointsT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgStrokes
            // 
            this.dgStrokes.AllowDrop = true;
            this.dgStrokes.AllowUserToAddRows = false;
            this.dgStrokes.AllowUserToResizeColumns = false;
            this.dgStrokes.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgStrokes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgStrokes.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.dgStrokes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgStrokes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgStrokes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgStrokes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgStrokes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnBall,
            this.columnClub,
            this.columnNotes,
            this.columnCarry,
            this.columnSide,
            this.columnFromPin,
            this.columnPoints});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgStrokes.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgStrokes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgStrokes.GridColor = System.Drawing.Color.Green;
            this.dgStrokes.Location = new System.Drawing.Point(0, 0);
            this.dgStrokes.Margin = new System.Windows.Forms.Padding(0);
            this.dgStrokes.MultiSelect = false;
            this.dgStrokes.Name = "dgStrokes";
            this.dgStrokes.RowHeadersVisible = false;
            this.dgStrokes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dgStrokes.RowTemplate.Height = 35;
            this.dgStrokes.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgStrokes.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgStrokes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgStrokes.Size = new System.Drawing.Size(820, 363);
            this.dgStrokes.TabIndex = 15;
            this.dgStrokes.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgStrokes_RowEnter);
            this.dgStrokes.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgStrokes_CellPainting);
            this.dgStrokes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgAll_CellFormatting);
            this.dgStrokes.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgStrokes_DataError);
            this.dgStrokes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgStrokes_CellContentClick);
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
            this.vScrollBar.Location = new System.Drawing.Point(820, 0);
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
            this.vScrollBar.Size = new System.Drawing.Size(40, 363);
            this.vScrollBar.TabIndex = 14;
            this.vScrollBar.UseInternalBackgroundGradient = false;
            // 
            // labelResults
            // 
            this.labelResults.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelResults.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelResults.AutoResize = false;
            this.labelResults.AutoUpdate = true;
            this.labelResults.BackColor = System.Drawing.Color.Transparent;
            this.labelResults.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.labelResults.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.labelResults.Controls.Add(this.label6);
            this.labelResults.Controls.Add(this.label7);
            this.labelResults.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelResults.Hidden = false;
            this.labelResults.InternalBackgroundGradientAngle = 90F;
            this.labelResults.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelResults.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelResults.Location = new System.Drawing.Point(0, 399);
            this.labelResults.MouseShow = true;
            this.labelResults.Name = "labelResults";
            this.labelResults.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelResults.ObjectGroup = "";
            this.labelResults.ObjectIsArrangeable = false;
            this.labelResults.ObjectIsHidden = false;
            this.labelResults.ObjectIsScalable = false;
            this.labelResults.ObjectOrder = 0;
            this.labelResults.ShadowColor = System.Drawing.Color.Black;
            this.labelResults.Size = new System.Drawing.Size(820, 62);
            this.labelResults.TabIndex = 17;
            this.labelResults.TextColor = System.Drawing.Color.White;
            this.labelResults.TextValue = "     RESULTS";
            this.labelResults.UseInternalBackgroundGradient = false;
            this.labelResults.UseShadowedText = false;
            // 
            // label6
            // 
            this.label6.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.AutoResize = false;
            this.label6.AutoUpdate = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label6.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label6.Controls.Add(this.label1);
            this.label6.Controls.Add(this.labelScore);
            this.label6.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Hidden = false;
            this.label6.InternalBackgroundGradientAngle = 90F;
            this.label6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.Location = new System.Drawing.Point(195, 12);
            this.label6.MouseShow = true;
            this.label6.Name = "label6";
            this.label6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.ObjectGroup = null;
            this.label6.ObjectIsArrangeable = false;
            this.label6.ObjectIsHidden = false;
            this.label6.ObjectIsScalable = false;
            this.label6.ObjectOrder = 0;
            this.label6.ShadowColor = System.Drawing.Color.Black;
            this.label6.Size = new System.Drawing.Size(270, 40);
            this.label6.TabIndex = 1;
            this.label6.TextColor = System.Drawing.Color.White;
            this.label6.TextValue = "";
            this.label6.UseInternalBackgroundGradient = false;
            this.label6.UseShadowedText = false;
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.Black;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(135, 30);
            this.label1.TabIndex = 3;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "SCORE";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // labelScore
            // 
            this.labelScore.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelScore.AutoResize = true;
            this.labelScore.AutoUpdate = true;
            this.labelScore.BackColor = System.Drawing.Color.Transparent;
            this.labelScore.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.labelScore.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.labelScore.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelScore.Hidden = false;
            this.labelScore.InternalBackgroundGradientAngle = 90F;
            this.labelScore.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelScore.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelScore.Location = new System.Drawing.Point(148, 9);
            this.labelScore.MouseShow = true;
            this.labelScore.Name = "labelScore";
            this.labelScore.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelScore.ObjectGroup = null;
            this.labelScore.ObjectIsArrangeable = false;
            this.labelScore.ObjectIsHidden = false;
            this.labelScore.ObjectIsScalable = false;
            this.labelScore.ObjectOrder = 0;
            this.labelScore.ShadowColor = System.Drawing.Color.Black;
            this.labelScore.Size = new System.Drawing.Size(16, 23);
            this.labelScore.TabIndex = 3;
            this.labelScore.TextColor = System.Drawing.Color.Orange;
            this.labelScore.TextValue = "0";
            this.labelScore.UseInternalBackgroundGradient = false;
            this.labelScore.UseShadowedText = false;
            // 
            // label7
            // 
            this.label7.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label7.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label7.Controls.Add(this.label3);
            this.label7.Controls.Add(this.labelHCP);
            this.label7.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Hidden = false;
            this.label7.InternalBackgroundGradientAngle = 90F;
            this.label7.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.Location = new System.Drawing.Point(504, 12);
            this.label7.MouseShow = true;
            this.label7.Name = "label7";
            this.label7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.ObjectGroup = null;
            this.label7.ObjectIsArrangeable = false;
            this.label7.ObjectIsHidden = false;
            this.label7.ObjectIsScalable = false;
            this.label7.ObjectOrder = 0;
            this.label7.ShadowColor = System.Drawing.Color.Black;
            this.label7.Size = new System.Drawing.Size(270, 40);
            this.label7.TabIndex = 1;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = "";
            this.label7.UseInternalBackgroundGradient = false;
            this.label7.UseShadowedText = false;
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.AutoResize = false;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderInteriorColor = System.Drawing.Color.Black;
            this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label3.Hidden = false;
            this.label3.InternalBackgroundGradientAngle = 90F;
            this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(5, 5);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(135, 30);
            this.label3.TabIndex = 3;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = "HCP";
            this.label3.UseInternalBackgroundGradient = false;
            this.label3.UseShadowedText = false;
            // 
            // labelHCP
            // 
            this.labelHCP.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHCP.AutoResize = true;
            this.labelHCP.AutoUpdate = true;
            this.labelHCP.BackColor = System.Drawing.Color.Transparent;
            this.labelHCP.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.labelHCP.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.labelHCP.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelHCP.Hidden = false;
            this.labelHCP.InternalBackgroundGradientAngle = 90F;
            this.labelHCP.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelHCP.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelHCP.Location = new System.Drawing.Point(149, 10);
            this.labelHCP.MouseShow = true;
            this.labelHCP.Name = "labelHCP";
            this.labelHCP.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHCP.ObjectGroup = null;
            this.labelHCP.ObjectIsArrangeable = false;
            this.labelHCP.ObjectIsHidden = false;
            this.labelHCP.ObjectIsScalable = false;
            this.labelHCP.ObjectOrder = 0;
            this.labelHCP.ShadowColor = System.Drawing.Color.Black;
            this.labelHCP.Size = new System.Drawing.Size(16, 23);
            this.labelHCP.TabIndex = 3;
            this.labelHCP.TextColor = System.Drawing.Color.White;
            this.labelHCP.TextValue = "0";
            this.labelHCP.UseInternalBackgroundGradient = false;
            this.labelHCP.UseShadowedText = false;
            // 
            // columnBall
            // 
            this.columnBall.HeaderText = "";
            this.columnBall.Name = "columnBall";
            this.columnBall.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnBall.Width = 40;
            // 
            // columnClub
            // 
            this.columnClub.HeaderText = "";
            this.columnClub.Name = "columnClub";
            this.columnClub.Width = 40;
            // 
            // columnNotes
            // 
            this.columnNotes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.columnNotes.HeaderText = "";
            this.columnNotes.Name = "columnNotes";
            this.columnNotes.Text = "";
            this.columnNotes.UseColumnTextForButtonValue = true;
            this.columnNotes.Width = 40;
            // 
            // columnCarry
            // 
            this.columnCarry.HeaderText = "CARRY";
            this.columnCarry.Name = "columnCarry";
            this.columnCarry.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnSide
            // 
            this.columnSide.HeaderText = "SIDE";
            this.columnSide.Name = "columnSide";
            this.columnSide.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnFromPin
            // 
            this.columnFromPin.HeaderText = "FROM PIN";
            this.columnFromPin.Name = "columnFromPin";
            this.columnFromPin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnPoints
            // 
            this.columnPoints.HeaderText = "POINTS";
            this.columnPoints.Name = "columnPoints";
            this.columnPoints.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // StrokesStatsApproachGrid
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelResults);
            this.Controls.Add(this.dgAvgs);
            this.Controls.Add(this.dgStrokes);
            this.Controls.Add(this.vScrollBar);
            this.Name = "StrokesStatsApproachGrid";
            this.Size = new System.Drawing.Size(860, 461);
            ((System.ComponentModel.ISupportInitialize)(this.dgAvgs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStrokes)).EndInit();
            this.labelResults.ResumeLayout(false);
            this.label6.ResumeLayout(false);
            this.label7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// UpdateScrollBarsNeeded sets its Enabled state and UpdateScrollBarsPositionMax sets its
        /// position_max.
        /// </summary>
        private VScrollBar vScrollBar;
        private DataGridViewTextBoxColumn columnCarryT;
        private DataGridViewTextBoxColumn columnSideT;
        private DataGridViewTextBoxColumn columnFromPinT;
        private DataGridViewTextBoxColumn columnPointsT;
        /// <summary>
        /// Stroke grid, one row per strokesList entry.
        /// </summary>
        private DataGridView dgStrokes;
        /// <summary>
        /// One-row grid of averages, whose row header shows "AVG:".
        /// </summary>
        private DataGridView dgAvgs;

        private Label labelResults;
        private Label label6;
        private Label label1;
        /// <summary>
        /// Total points text written by ShowResults.
        /// </summary>
        private Label labelScore;
        private Label label7;
        private Label label3;
        /// <summary>
        /// Handicap text written by ShowResults.
        /// </summary>
        private Label labelHCP;
        private DataGridViewTextBoxColumn columnBall;
        private DataGridViewImageColumn columnClub;
        private DataGridViewButtonColumn columnNotes;
        private DataGridViewTextBoxColumn columnCarry;
        private DataGridViewTextBoxColumn columnSide;
        private DataGridViewTextBoxColumn columnFromPin;
        private DataGridViewTextBoxColumn columnPoints;
        private IContainer components;
    }

}
