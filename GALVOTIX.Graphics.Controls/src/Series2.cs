/*
 * A Windows Forms control that draws a StrokeSeries as a row of fixed-width columns, one per
 * stroke, with an optional 1-based index header and up to ValuesToShow formatted values in each,
 * plus a right-hand AVG column holding series averages. Setting ValuesIDs loads the theme fonts
 * and brushes, and only after that can CalculateMinimunSizes measure text and set the minimum size
 * and rectangles. OnResize then clamps the size, places the roll buttons and works out how many
 * columns fit (visibleDetails). OnPaint draws the frame, the title, the columns and the averages,
 * and attaches a reusable delete button under each shown stroke, named by stroke index. The roll
 * buttons move firstDrawn, and a delete click removes the stroke through StrokeManager between the
 * before and after events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
    public class SeriesIntruder : GUIBase
    {
        /// <summary>
        /// Pool of delete buttons reused by column position on each paint; UpdateDelButtons keeps
        /// its count equal to visibleDetails, while OnPaint adds and removes them as child
        /// controls.
        /// </summary>
        private readonly List<Control> delButtons;
        /// <summary>
        /// One delegate instance shared by every delete button, so the finalizer can detach exactly
        /// the handler that CreateDelButton attached.
        /// </summary>
        private readonly EventHandler delButtonsClik;

        /// <summary>
        /// Stays Empty until CalculateMinimunSizes succeeds, so before the theme fonts exist
        /// OnResize compares against zero and never clamps.
        /// </summary>
        private Size minimunSize = Size.Empty;
        Rectangle averageRectangle = Rectangle.Empty;
        /// <summary>
        /// Area between the two roll buttons where stroke columns are laid out left to right, each
        /// detailWidth wide.
        /// </summary>
        Rectangle detailsRectangle = Rectangle.Empty;
        Rectangle titleRectangle = Rectangle.Empty;

        /// <summary>
        /// Column width shared by stroke and average columns; with the initial 275-pixel details
        /// area, 275 / 55 gives 5 visible columns.
        /// </summary>
        const int detailWidth = 55;

        /// <summary>
        /// These defaults are replaced by theme brushes in RefreshDrawingElements; the two fonts
        /// stay null until then.
        /// </summary>
        Brush syvatro_number_brush = Brushes.White;
        Brush syvatro_number_shadow_brush = Brushes.DarkGreen;
        Font syvatro_number_font;

        Brush estimated_number_brush = Brushes.White;
        Brush estimated_number_shadow_brush = Brushes.DarkGreen;
        Font estimated_number_font;

        Color titleBoxColor = Color.FromArgb(100, 0, 0, 64);
        Color titleBoxBorderColor = Color.FromArgb(0, 103, 54);

        /// <summary>
        /// Both sizes hold the column width and one measured text line height (header font and
        /// value font), used to step rows downward in OnPaint.
        /// </summary>
        Size headersSize = Size.Empty;
        Size valuesBaseSize = Size.Empty;

        string title = string.Empty;

        bool paintHeaders = true;
        int valuesToShow = 1;
        /// <summary>
        /// Index into series.Strokes of the stroke drawn in the leftmost column.
        /// </summary>
        int firstDrawn;
        /// <summary>
        /// Number of whole columns that fit in detailsRectangle, recomputed on each resize.
        /// </summary>
        int visibleDetails;

        /// <summary>
        /// Gets or sets the color of the title box.
        /// </summary>
        /// <value>The color of the title box.</value>
        public Color TitleBoxColor
        {
            get { return titleBoxColor; }
            set { titleBoxColor = value; }
        }

        /// <summary>
        /// Gets or sets the color of the title box border.
        /// </summary>
        /// <value>The color of the title box border.</value>
        public Color TitleBoxBorderColor
        {
            get { return titleBoxBorderColor; }
            set { titleBoxBorderColor = value; }
        }

        StrokeSeries series;
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public StrokeSeries Series
        {
            get { return series; }
            // Assigning a series scrolls to its end: with 12 strokes and 5 visible columns
            // firstDrawn becomes 7, so strokes 8 to 12 are shown; fewer strokes than columns gives
            // 0.
            set
            {
                series = value;
                if (series != null && series.Strokes != null)
                    firstDrawn = Math.Max(0, series.Strokes.Count - visibleDetails);
                Invalidate();
            }
        }
        /// <summary>
        /// Changing this value calls OnResize.
        /// </summary>
        public bool PaintHeaders
        {
            get { return paintHeaders; }
            set
            {
                paintHeaders = value;
                // The minimum is recalculated first, so the resize is clamped against it and lays
                // the columns out for the actual width.
                CalculateMinimunSizes();
                OnResize(null);
            }
        }
        /// <summary>
        /// Changing this value calls OnResize.
        /// </summary>
        public int ValuesToShow
        {
            get { return valuesToShow; }
            set
            {
                // Values above valuesIDs.Count are allowed; the extra rows are left blank in
                // OnPaint but still take height in the minimum size.
                valuesToShow = value;
                CalculateMinimunSizes();
                OnResize(null);
            }
        }

        /// <summary>
        /// Field identifiers whose values fill the rows of each column, in row order; only the
        /// first one names the title.
        /// </summary>
        List<string> valuesIDs;
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public List<string> ValuesIDs
        {
            set
            {
                // A null list is ignored and the previous list kept, but the refresh steps below
                // still run.
                if (value != null)
                    valuesIDs = value;

                // Fonts must be loaded before CalculateMinimunSizes, which returns early while the
                // value font is null.
                RefreshDrawingElements();
                CalculateMinimunSizes();
                CalculateTitle();
                Invalidate();
            }
        }

        public event StrokeDeleted OnStrokeDeleted;
        public event BeforeStrokeDeleted OnBeforeStrokeDeleted;

        public SeriesIntruder()
        {
            delButtons = new List<Control>();
            delButtonsClik = new EventHandler(button1_Click);
            valuesToShow = 1;
            valuesIDs = new List<string>();
            valuesIDs.Add("ActualCarryR");

            InitializeComponent();

            // This size change goes through OnResize while minimunSize may still be Empty, so it
            // is not clamped yet.
            Size = new Size(320, 40);
        }


        /// <summary>
        /// Detaches the shared delete handler from buttons currently in Controls; the roll buttons
        /// also match the type check, and removing a delegate that was never attached to them has
        /// no effect.
        /// </summary>
        ~SeriesIntruder()
        {
            foreach (Control c in Controls)
            {
                if (c.GetType() == typeof(Button))
                {
                    Button btc = (Button)c;
                    btc.Click -= delButtonsClik;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            CalculateMinimunSizes();
        }

        /// <summary>
        /// Measures "H" in the control font and the value font to get line heights, then sets the
        /// border area below the title strip, the roll button heights, the minimum size and the
        /// column rectangles. Example: header 15, value 20, ValuesToShow 2, headers on gives height
        /// 15 + 2*20 + 25 = 80 and width 40 + 40 + 330 = 410.
        /// </summary>
        private void CalculateMinimunSizes()
        {
            if (this.Font == null || syvatro_number_font == null)
                return;

            // This Graphics serves only for measuring and is disposed right after the two
            // measurements.
            System.Drawing.Graphics g = this.CreateGraphics();

            SizeF header = g.MeasureString("H", this.Font);
            SizeF values = g.MeasureString("H", syvatro_number_font);
            g.Dispose();
            int headersHeight = Convert.ToInt32(header.Height);
            // The bordered series area starts under the title strip and takes the full width and
            // the rest of the height.
            Size inflatedSize = new Size(Size.Width, this.Height - headersHeight);
            Point location = new Point(0, headersHeight);

            Rectangle borderRect = new Rectangle(location, inflatedSize);
            border.updateRectangles(borderRect);

            titleRectangle = new Rectangle(0, 0, Width - 1, headersHeight - 1);

            btRollLeft.Height = border.inflatedClientRect.Height;
            btRollRight.Height = border.inflatedClientRect.Height;

            // Roll buttons are bottom-aligned to the bordered area, below the title strip.
            btRollRight.Top = Height - btRollRight.Height;
            btRollLeft.Top = Height - btRollLeft.Height;

            int header_height = (int)header.Height;
            int value_height = (int)values.Height;
            // A fixed 25-pixel allowance, equal to the height of the delete buttons made in
            // CreateDelButton.
            int av_size = 25;
            int height = 0;

            if (PaintHeaders)
                height += header_height;

            height += valuesToShow * value_height + av_size;

            // 330 is the 275-pixel details area plus one 55-pixel average column.
            minimunSize = new Size(btRollLeft.Width + btRollRight.Width + 330, height);
            headersSize = new Size(detailWidth, header_height);
            valuesBaseSize = new Size(detailWidth, value_height);

            // Placed at the right end of the minimum width; OnResize moves it to the actual right
            // edge.
            averageRectangle = new Rectangle(minimunSize.Width - detailWidth, 0, detailWidth, minimunSize.Height);
            detailsRectangle = new Rectangle(btRollLeft.Right, 0, 275, minimunSize.Height);
        }


        /// <summary>
        /// Builds "[unit]" and prefixes the title name of the first value ID only, since both
        /// branches break after the first item; an empty name or an empty list leaves just
        /// "[unit]".
        /// </summary>
        private void CalculateTitle()
        {
            title = "[" + UnitConverter.GetMetricsString(context.Distance) + "]";

            foreach (string valID in valuesIDs)
            {
                string fieldName = strokeManager.GetComboFieldTitleName(valID);
                if (fieldName != string.Empty)
                {
                    title = string.Format("{0} {1}", fieldName, title);
                    break;
                }
                else
                {
                    title = string.Format("{0}", title);
                    break;
                }
            }
        }


        /// <summary>
        /// Too small a width or height is raised to the minimum, and that size change comes back
        /// through OnResize, whose else branch then lays out the columns. Example: Width 500 gives
        /// averageRectangle.X 445, right roll button at 405, details width 365 and 6 columns.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Nothing is laid out while the control has no size.
            if (Size == Size.Empty) return;

            if (Width < minimunSize.Width)
            {
                Width = minimunSize.Width;
            }
            else
            {
                averageRectangle.X = ClientRectangle.Right - detailWidth;

                btRollRight.Left = averageRectangle.Left - btRollRight.Width;
                detailsRectangle.Width = btRollRight.Left - btRollLeft.Right;
            }
            if (Height < minimunSize.Height)
            {
                Height = minimunSize.Height;
            }
            else
            {
                btRollLeft.Height = ClientSize.Height;
                detailsRectangle.Height = ClientSize.Height;
                btRollRight.Height = ClientSize.Height;
                averageRectangle.Height = ClientSize.Height;
            }

            // Integer division drops any remainder, which stays as unused space before the right
            // roll button.
            visibleDetails = detailsRectangle.Width / detailWidth;

            UpdateDelButtons();

            Invalidate();
        }

        /// <summary>
        /// Only trims or grows the pool; a button dropped here is removed from Controls only
        /// through RemoveDelButtonsStartingWithIndex in OnPaint.
        /// </summary>
        private void UpdateDelButtons()
        {
            while (delButtons.Count < visibleDetails)
                delButtons.Add(CreateDelButton());

            while (delButtons.Count > visibleDetails)
                delButtons.RemoveAt(delButtons.Count - 1);

            GC.Collect();
        }

        /// <summary>
        /// Each new button is 40x25, shows "x" and is wired to the shared handler; PaintDelButton
        /// adds it to Controls.
        /// </summary>
        Button CreateDelButton()
        {
            Button btDel = new Button();
            btDel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            btDel.AutoResize = false;
            btDel.AutoUpdate = true;
            btDel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            btDel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            btDel.BText = "x";
            btDel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btDel.Hidden = false;
            btDel.Highlight = false;
            btDel.Size = new System.Drawing.Size(40, 25);
            btDel.MouseShow = true;
            btDel.TabStop = false;
            btDel.Click += delButtonsClik;

            return btDel;
        }

        /// <summary>
        /// Paints in order: tinted rounded frame, title, roll button states, stroke columns with
        /// delete buttons, then the AVG column.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (Hidden)
                return;

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            Rectangle r;
            StringFormat format = new StringFormat(StringFormatFlags.NoClip);
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Center;
            string text;

            Pen linesPen = new Pen(Color.FromArgb(180, Color.LightGray));

            //draw border
            Brush interiorBrush = new SolidBrush(titleBoxColor);
            Pen borderPen = new Pen(titleBoxBorderColor, 3);

            Rectangle r2 = new Rectangle(ClientRectangle.Location, ClientRectangle.Size);
            r2.Inflate(-1, -1);
            GraphicsPath titleBorderPath = GALVOTIXTypes.GetRoundedRectPath(r2, 5);

            // The fill is clipped to exclude the inner border path so only the frame and title
            // strip are tinted; the clip is restored before the outline is drawn.
            Region prevClip = e.Graphics.Clip;
            Region noBorderSeriesClip = new Region(ClientRectangle);

            GraphicsPath reductRoundPath = border.GetBorderPath();
            noBorderSeriesClip.Exclude(reductRoundPath);

            e.Graphics.Clip = noBorderSeriesClip;
            e.Graphics.FillPath(interiorBrush, titleBorderPath);
            e.Graphics.Clip = prevClip;
            e.Graphics.DrawPath(borderPen, titleBorderPath);

            //draw title
            Rectangle titleR = new Rectangle(titleRectangle.X, titleRectangle.Y+1, titleRectangle.Width, titleRectangle.Height-1); 
            // The title is drawn in titleRectangle moved down one pixel and made one pixel
            // shorter.
            GALVOTIXTypes.DrawShadowedText(e.Graphics,
                title, this.Font, Brushes.White, Brushes.Black,
                titleR, format);

            // Runs before the null check, so with no series both roll buttons are disabled.
            ToggleRollButtons();

            if (series == null)
            {
                // Index 0 removes every numbered delete button when there is no series.
                RemoveDelButtonsStartingWithIndex(0);
                return;
            }
            
            int sI=0;
            // Column i shows stroke firstDrawn + i and stops at the end of the strokes; delete
            // buttons already exist for every i because the pool holds visibleDetails buttons.
            for (int i = 0; i < visibleDetails; i++)
            {
                sI = firstDrawn + i;
                if (series.Strokes == null || sI >= series.Strokes.Count)
                    break;

                //línea divisoria entre valores
                if (i != 0)
                    e.Graphics.DrawRectangle(linesPen,
                        detailsRectangle.Left + (i) * headersSize.Width,
                        headersSize.Height + border.CornerRadius,
                        1, border.inflatedClientRect.Height - 2 * border.CornerRadius - delButtons[0].Height);

                // Header cell sits 5 pixels below the title strip, one column width to the right
                // per column.
                r = new Rectangle(detailsRectangle.Left + (i) * headersSize.Width, titleRectangle.Bottom + 5,
                    headersSize.Width, headersSize.Height);

                // The value rows start 3 pixels above the bottom of the header cell.
                if (PaintHeaders)
                {
                    text = (sI + 1).ToString();
                    GALVOTIXTypes.DrawShadowedText(e.Graphics,
                        text, this.Font, Brushes.White, Brushes.Black,
                        r, format);
                    r.Y = r.Bottom-3;
                }

                r.Height = valuesBaseSize.Height;
                Stroke s = series.Strokes[sI];
                for (int vIndex = 0; vIndex < valuesToShow; vIndex++)
                {
                    // Rows beyond the number of value IDs are skipped but still move r down, so
                    // later rows keep their place.
                    if (vIndex < valuesIDs.Count)
                    {
                        // A value that parses as a number is rounded to a whole number ("12.6"
                        // becomes "13") and gets a foot mark in feet and inches; otherwise Convert
                        // throws, the error is logged and the raw text is drawn.
                        text = StrokeManager.Instance.getStrokeValFormated(s, valuesIDs[vIndex]).ToString();
                        // Estimated values are drawn with the estimated theme font and brushes.
                        bool showEstimated = s.IsEstimated(valuesIDs[vIndex]);
                        try
                        {
                            double textToDouble = Convert.ToDouble(text);
                            text = string.Format("{0:F0}", textToDouble);
                            if (context.Distance == UnitMetrics.feetAndInches)
                                text += "'";
                        }
                        catch (Exception ex)
                        {
                            ErrorManager.LogInfo(log, "OnPaint - ValueToPrint", ex);
                        }

                        GALVOTIXTypes.DrawShadowedText(e.Graphics,
                            text,
                            GetFont(showEstimated),
                            GetBrush(showEstimated), GetShadowBrush(showEstimated),
                            r, format);
                    }
                    r.Y = r.Bottom;
                }
                // The delete button rectangle spans from the title bottom down the details height,
                // so PaintDelButton places the button at the bottom of the column.
                r.Y = titleRectangle.Bottom;
                r.Height = detailsRectangle.Height;
                PaintDelButton(r, sI, i);
            }

            // Leaves sI at the first stroke not shown: with 3 strokes from firstDrawn 0 and 5
            // columns the loop stops at sI 3, and with all columns filled sI moves one past the
            // last drawn.
            if (series.Strokes != null && sI < series.Strokes.Count)
                sI++;

            // Delete buttons named for strokes that are no longer shown are detached.
            RemoveDelButtonsStartingWithIndex(sI);

            r = new Rectangle(averageRectangle.Left, titleRectangle.Bottom + 5,
                    averageRectangle.Width, headersSize.Height);

            StringFormat rotatedFormat = new StringFormat(StringFormatFlags.NoWrap);

            rotatedFormat.LineAlignment = StringAlignment.Center;
            rotatedFormat.Alignment = StringAlignment.Center;
            if (PaintHeaders)
            {
                text = "AVG";
                GALVOTIXTypes.DrawShadowedText(e.Graphics,
                   text, this.Font, Brushes.White, Brushes.Black,
                   r, format);
                r.Y = r.Bottom-3;
            }
            r.Height = valuesBaseSize.Height;


            // Averages are drawn only when the series has strokes; the AVG header above is drawn
            // either way.
            if (series != null && series.Strokes != null && series.Strokes.Count != 0)
            {
                for (int vIndex = 0; vIndex < valuesToShow; vIndex++)
                {
                    if (vIndex < valuesIDs.Count)
                    {
                        StrokeSeries.EstimatedFieldDataType infoEstimationType = series.IsEstimated(valuesIDs[vIndex]);
                        // Anything other than No_EstimatedPositional counts as estimated for the
                        // average's styling.
                        bool showEsimated = infoEstimationType != StrokeSeries.EstimatedFieldDataType.No_EstimatedPositional;
                        object val = series.Avg(valuesIDs[vIndex],context.StrokeDataType);
                        // An average whose text is "---" is shown as 0.
                        if (val.ToString() == "---")
                            val = 0d;
                        text = val.ToString();
                        try
                        {
                            // The average is formatted by StrokeManager and then rounded like the
                            // column values, with the same logged fallback to raw text.
                            double textToDouble = Convert.ToDouble(StrokeManager.Instance.GetFormatVal(val,
                                valuesIDs[vIndex], false));
                            text = textToDouble.ToString("F0");
                            if (context.Distance == UnitMetrics.feetAndInches)
                                text += "'";
                        }
                        catch (Exception ex)
                        {
                            ErrorManager.LogInfo(log, "OnPaint - AverageData", ex);
                        }

                        GALVOTIXTypes.DrawShadowedText(e.Graphics,
                            text,
                            GetFont(showEsimated),
                            GetBrush(showEsimated), GetShadowBrush(showEsimated),
                            r, format);
                    }
                    r.Y = r.Bottom;
                }
            }
        }

        /// <summary>
        /// Removes child buttons whose Name parses to a stroke index of at least index; the roll
        /// buttons have non-numeric names and are never removed.
        /// </summary>
        private void RemoveDelButtonsStartingWithIndex(int index)
        {
            int parsedButtonIndex;
            foreach (Control c in Controls)
            {
                if (c.GetType() == typeof(Button))
                {
                    Button btc = (Button)c;

                    if (Int32.TryParse(c.Name,out parsedButtonIndex))
                    {
                        if (parsedButtonIndex >= index)
                            Controls.Remove(btc);
                    }
                }
            }
        }
        /// <summary>
        /// Renames the pool button at this column to the stroke index, which the click handler
        /// parses back, then centres it at the bottom of the column: left 40, width 55, button 40
        /// gives X = 40 + 27 - 20 = 47.
        /// </summary>
        private void PaintDelButton(Rectangle strokeRectangle, int strokeIndex, int position)
        {
            Button btDel = (Button)delButtons[position];
            btDel.Name = strokeIndex.ToString();
            btDel.Location = new Point(strokeRectangle.Left + (strokeRectangle.Width / 2) - (btDel.Width / 2), strokeRectangle.Bottom - btDel.Height);
            Controls.Add(btDel);

        }
        /// <summary>
        /// Caches StrokeManager.Instance on first use through the property below.
        /// </summary>
        StrokeManager strokeManagerTMP = null;
        StrokeManager strokeManager
        {
            get
            {
                if (strokeManagerTMP == null)
                    strokeManagerTMP = StrokeManager.Instance;
                return strokeManagerTMP;
            }
        }
        /// <summary>
        /// The stroke index comes from the button name set in PaintDelButton; the same args go to
        /// the before and after events, around the removal, and Refresh repaints and renames the
        /// buttons.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            int index = int.Parse(bt.Name);

            StrokeDataEventArgs args = new StrokeDataEventArgs(series.Strokes[index]);
            if (OnBeforeStrokeDeleted != null)
                OnBeforeStrokeDeleted(this, args);
            strokeManager.RemoveStroke(series.Strokes[index]);

            if (OnStrokeDeleted != null)
                OnStrokeDeleted(this, args);
            Refresh();
        }

        /// <summary>
        /// Left is enabled only when firstDrawn &gt; 0; right only while the strokes from
        /// firstDrawn on outnumber the columns. Enabled is set only when it changes. Example: 8
        /// strokes, 5 columns, firstDrawn 2 leaves 6 unshown, so both are enabled.
        /// </summary>
        private void ToggleRollButtons()
        {
            // Disable if no series or number of strokes is less than parcials per cell
            if ((series == null && (btRollLeft.Enabled || btRollRight.Enabled))
                ||
                (series != null && series.Strokes != null && series.Strokes.Count <= visibleDetails && (btRollLeft.Enabled || btRollRight.Enabled) && firstDrawn == 0))
            {
                btRollLeft.Enabled = false;
                btRollRight.Enabled = false;
            }
            else
            {
                if (series != null)
                {
                    // Toggle left button
                    if (firstDrawn == 0 && btRollLeft.Enabled)
                    {
                        btRollLeft.Enabled = false;
                    }
                    else if (firstDrawn != 0 && !btRollLeft.Enabled)
                    {
                        btRollLeft.Enabled = true;
                    }

                    if (series.Strokes != null)
                    {
                        // Toggle right button
                        int notShowed = series.Strokes.Count - firstDrawn;
                        if (notShowed <= visibleDetails && btRollRight.Enabled)
                        {
                            btRollRight.Enabled = false;
                        }
                        else if (notShowed > visibleDetails && !btRollRight.Enabled)
                        {
                            btRollRight.Enabled = true;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Scrolls one stroke left, not below index 0.
        /// </summary>
        private void btRollLeft_Click(object sender, EventArgs e)
        {
            firstDrawn = Math.Max((firstDrawn - 1), 0);
            Invalidate();
        }

        /// <summary>
        /// Scrolls one stroke right, up to the last stroke; the next paint disables the button once
        /// the remaining strokes fit.
        /// </summary>
        private void btRollRight_Click(object sender, EventArgs e)
        {
            firstDrawn = Math.Min((firstDrawn+1),(series.Strokes.Count - 1));
            Invalidate();
        }

        /// <summary>
        /// Loads theme fonts and brushes once; after the value font is set later calls return
        /// early, and nothing loads while the ID list is empty.
        /// </summary>
        private void RefreshDrawingElements()
        {
            if (valuesIDs == null || valuesIDs.Count == 0) return;

            if (syvatro_number_font != null) return;

            syvatro_number_font = context.ActiveTheme.SyvatroStyle.Font;
            syvatro_number_brush = new SolidBrush(context.ActiveTheme.SyvatroStyle.fontColor);
            syvatro_number_shadow_brush = new SolidBrush(context.ActiveTheme.SyvatroStyle.fontBorderColor);

            estimated_number_font = context.ActiveTheme.EstimatedStyle.Font;
            estimated_number_brush = new SolidBrush(context.ActiveTheme.EstimatedStyle.fontColor);
            estimated_number_shadow_brush = new SolidBrush(context.ActiveTheme.EstimatedStyle.fontBorderColor);
        }

        /// <summary>
        /// This and the two brush getters pick the estimated or the normal theme style for one
        /// value.
        /// </summary>
        private Font GetFont(bool bEstimated)
        {
            if (bEstimated)
                return estimated_number_font;
            else
                return syvatro_number_font;
        }

        private Brush GetBrush(bool bEstimated)
        {
            if (bEstimated)
                return estimated_number_brush;
            else
                return syvatro_number_brush;
        }

        private Brush GetShadowBrush(bool bEstimated)
        {
            if (bEstimated)
                return estimated_number_shadow_brush;
            else
                return syvatro_number_shadow_brush;
        }

        /// <summary>
        /// Recomputes the title from the current unit and value IDs and repaints.
        /// </summary>
        public void UpdateTitle()
        {
            CalculateTitle();
            Invalidate();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Instance Variables

        /// <summary>
        /// Roll buttons start at 40x40 from InitializeComponent; their heights and positions are
        /// reset by the layout code.
        /// </summary>
        private Button btRollLeft;
        private Button btRollRight;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btRollLeft = new GALVOTIX.Graphics.Controls.Button();
            this.btRollRight = new GALVOTIX.Graphics.Controls.Button();
            this.SuspendLayout();
            // 
            // btRollLeft
            // 
            this.btRollLeft.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btRollLeft.AutoResize = false;
            this.btRollLeft.AutoUpdate = true;
            this.btRollLeft.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btRollLeft.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btRollLeft.BText = "◄";
            this.btRollLeft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btRollLeft.Hidden = false;
            this.btRollLeft.Highlight = false;
            this.btRollLeft.Location = new System.Drawing.Point(0, 0);
            this.btRollLeft.MouseShow = true;
            this.btRollLeft.Name = "btRollLeft";
            this.btRollLeft.Size = new System.Drawing.Size(40, 40);
            this.btRollLeft.TabIndex = 0;
            this.btRollLeft.Click += new System.EventHandler(this.btRollLeft_Click);
            // 
            // btRollRight
            // 
            this.btRollRight.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btRollRight.AutoResize = false;
            this.btRollRight.AutoUpdate = true;
            this.btRollRight.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btRollRight.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btRollRight.BText = "►";
            this.btRollRight.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btRollRight.Hidden = false;
            this.btRollRight.Highlight = false;
            this.btRollRight.Location = new System.Drawing.Point(80, 0);
            this.btRollRight.MouseShow = true;
            this.btRollRight.Name = "btRollRight";
            this.btRollRight.Size = new System.Drawing.Size(40, 40);
            this.btRollRight.TabIndex = 1;
            this.btRollRight.Click += new System.EventHandler(this.btRollRight_Click);
            // 
            // SeriesIntruder
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderInteriorColor = System.Drawing.Color.Navy;
            this.Controls.Add(this.btRollRight);
            this.Controls.Add(this.btRollLeft);
            this.Name = "SeriesIntruder";
            this.Size = new System.Drawing.Size(284, 108);
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// Event data carrying a StrokeSeries in a public field set by the constructor.
    /// </summary>
    public class Series2EventArgs : EventArgs
    {
        public StrokeSeries series;
        public Series2EventArgs(StrokeSeries s)
        {
            series = s;
        }
    }
}
