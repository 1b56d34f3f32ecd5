/*
 * Owner-drawn WinForms controls for golf stroke series and tab navigation. SeriesSelector2 draws a
 * horizontal strip of buttons, one per stroke series. Each button shows the club, player and ball
 * names, a stroke count and a colour dot, and arrow buttons scroll the strip when the buttons
 * overflow. Callers fill SeriesList and call UpdateList, then drive selection through
 * SelectSeries, SetCurrentSeries or mouse clicks, and receive changes through SeriesChanged.
 * TabSelector takes over an existing TabControl, blanks that control's own headers by
 * owner-drawing them empty, and paints a vertical column of gradient tabs whose clicks set the
 * TabControl's SelectedIndex. SideView2 and TopView2 only choose a trajectory perspective, colour
 * and size, and TabPage only creates its component container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;

namespace GALVOTIX.Graphics.Controls
{
    using Graphics = System.Drawing.Graphics;

    /// <summary>
    /// Two lists are kept: SeriesList holds every series the caller supplies, and mySeriesList
    /// holds what is shown. In multi-select mode mySeriesList is that same list; otherwise it holds
    /// only series whose CountIsHistorical(false) is above zero. A phantom series can be appended
    /// as one extra trailing button that is drawn but does not react to clicks.
    /// </summary>
    public class SeriesSelector2 : GUIBase
    {
        /// Event Callback when series are selected in the GUI
        public event Series2ChangedEventHandler SeriesChanged;
        /*Which series is selected for viewing in the list*/
        public int selectedIndex;
        /*Whether or not multi selection is enabled, that is whether one or more series 
         * can be visible at the same time */
        private bool multiSelect;
        /// <summary>
        /// Changing the flag does not rebuild the filtered list; the new mode takes effect on the
        /// next UpdateList, while paint and clicks read the flag at once.
        /// </summary>
        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; }
        }
        /*List of all possible series shown in the GUI*/
        public List<StrokeSeries> SeriesList = new List<StrokeSeries>();
        /*List of series that must have strokes in for it to be shown*/
        private List<StrokeSeries> mySeriesList = new List<StrokeSeries>();

        /// <summary>
        /// Pixel sizes of one series button (sW wide, sH high) and of each scroll arrow (arrowW
        /// wide). The images are pre-rendered from these values in the constructor only, so
        /// changing them later leaves those images at the old size.
        /// </summary>
        public int sW = 60;
        public int sH = 90;
        public int arrowW = 30;

        private int _maxVisibleButtons = 4;
        /// Get or set the number of buttons visible in the control
        public int MaxVisibleButtons
        {
            get { return _maxVisibleButtons; }
            // The width is recomputed to fit both arrows plus the buttons, so a value of 6 gives 2
            // * 30 + 6 * 60 = 420 pixels.
            set
            {
                _maxVisibleButtons = value;
                this.UpdateSize();
                this.Invalidate();
            }
        }

        /*Building blocks of what to draw in the GUI*/
        private Bitmap unselectedBitmap;
        private Bitmap selectedBitmap;
        private Bitmap[] ballBitmaps;
        private Bitmap leftBitmap;
        private Bitmap rightBitmap;

        /*If the current series (shown in parameters and not in list)
         * is new it will be put in this rather than the list*/
        private StrokeSeries phantomSeries;

        /*Which series is shown first if more than 4 are available*/
        private int firstButton;
        /// <summary>
        /// Index of the leftmost drawn button; paint overwrites it whenever a phantom series
        /// exists.
        /// </summary>
        public int FirstButton
        {
            get { return firstButton; }
            set { firstButton = value; }
        }

        private IContainer components;

        /// <summary>
        /// The font, black border brushes, size and pre-rendered button images are all fixed here,
        /// and the images are not rebuilt later.
        /// </summary>
        public SeriesSelector2()
        {
            this.GALVOTIXFont = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            InitializeComponent();
            border.BorderInteriorBrush = new SolidBrush(Color.Black);
            border.BrushBackground = new SolidBrush(Color.Black);

            this.UpdateSize();

            makeGraphics();

            this.Invalidate();
        }

        /// Update height and width of the control based on the number of buttons 
        /// and the graphics are being shown
        private void UpdateSize()
        {
            // The height set here is replaced by OnResize, which pins it to sH + 4 (94 by
            // default). With the default values the width is 60 + 240 = 300.
            this.Size = new Size(arrowW * 2 + sW * _maxVisibleButtons, sH);
        }

        /*Update the list of series that can be shown in the GUI*/
        public void UpdateList()
        {
            // Scroll position and selection return to the start because the filtered list may now
            // have a different length.
            this.firstButton = 0;
            this.selectedIndex = 0;

            if (this.multiSelect)
            {
                // Both fields now refer to the same list instance, so every series is offered,
                // even one without strokes.
                this.mySeriesList = this.SeriesList;
            }
            else
            {
                // The check stops Clear from emptying SeriesList itself when an earlier
                // multi-select call left both fields pointing at it. Otherwise the old filtered
                // list is cleared and replaced by a new one.
                if (this.mySeriesList != this.SeriesList)
                    this.mySeriesList.Clear();
                this.mySeriesList = SeriesList.FindAll(s => s.CountIsHistorical(false) > 0);
            }
        }
        public void SelectSeries(int index)
        {
            // Indexes at or past the end of the filtered list are ignored. Otherwise the series at
            // index becomes the only visible one.
            if (index >= mySeriesList.Count)
                return;
            mySeriesList.ForEach(s => s.Visible = false);
            mySeriesList[index].Visible = true;
            this.selectedIndex = index;
            this.Invalidate();
        }
        public void ToggleSelection(int index)
        {
            if (index >= mySeriesList.Count)
                return;
            // This may leave no series visible; OnMouseClick checks for that and toggles back.
            mySeriesList[index].Visible = !mySeriesList[index].Visible;
            this.selectedIndex = index;
            this.Invalidate();
        }
        public int GetFirstSelectedIndex()
        {
            // Yields -1 when no series is visible and the list holds no null entries, since Find
            // then returns null.
            return mySeriesList.IndexOf(mySeriesList.Find(s => s.Visible));
        }

        /// <summary>
        /// Returns null when nothing is visible.
        /// </summary>
        public StrokeSeries GetFirstSelected() => mySeriesList.Find(s => s.Visible);

        public List<StrokeSeries> GetSelected()
        {
            return mySeriesList.FindAll(s => s.Visible);
        }

        /// <summary>
        /// Drops the extra trailing button; nothing is invalidated here, so the strip shows the
        /// change only at its next repaint.
        /// </summary>
        public void clearPhantom()
        {
            phantomSeries = null;
        }

        public void SetCurrentSeries(IClubConditions iClub, IPlayerConditions iPlayer, IBallConditions iBall)
        {
            // A series matches only when the club, player and ball Guids all agree. A match is
            // selected and any phantom is discarded.
            var index = mySeriesList.FindIndex(s =>
                s.GolfClub.Guid == iClub.Guid && s.GolfPlayer.Guid == iPlayer.Guid && s.GolfBall.Guid == iBall.Guid);
            if (index >= 0)
            {
                this.SelectSeries(index);
                this.phantomSeries = null;
                return;
            }
            // With no match, all listed series are hidden and a new series, which is not added to
            // the list, becomes the phantom drawn after the last real button.
            this.mySeriesList.ForEach(s => s.Visible = false);
            StrokeSeries series = new StrokeSeries();
            series.GolfClub = iClub;
            series.GolfPlayer = iPlayer;
            series.GolfBall = iBall;
            // Takes the GUI entry for position Count, so the phantom looks the way a series
            // appended to the list would.
            series.SeriesGUI = SeriesGUIList.GetSeriesGUI(this.mySeriesList.Count);

            this.phantomSeries = series;
            if (this.mySeriesList.Count > this._maxVisibleButtons)
            {
                // Scrolls so the phantom is the last visible button: 6 series and 4 buttons give 1
                // + 6 - 4 = 3, covering buttons 3 to 6. Paint recomputes this value anyway while a
                // phantom exists.
                this.FirstButton = 1 + this.mySeriesList.Count - this._maxVisibleButtons;
            }
            this.Invalidate();
        }

        /// <summary>
        /// Pre-renders the button and arrow images once, with CreateGraphics supplying the screen
        /// resolution for each bitmap. Unselected buttons are black and selected ones use the
        /// system highlight colour, both with a 3-pixel yellow rounded outline.
        /// </summary>
        private void makeGraphics()
        {
            int w = sW;

            var rect = new Rectangle(0, 0, sW, sH);
            GraphicsPath path = GUIBase.GetRoundedRectPath(rect, 5);
            Pen pen = new Pen(Color.Yellow, 3);

            this.unselectedBitmap = new Bitmap(w, sH, this.CreateGraphics());
            Graphics ug = Graphics.FromImage(this.unselectedBitmap);
            ug.SmoothingMode = SmoothingMode.AntiAlias;
            ug.CompositingQuality = CompositingQuality.HighQuality;
            ug.FillPath(Brushes.Black, path);
            ug.DrawPath(pen, path);

            this.selectedBitmap = new Bitmap(w, sH, this.CreateGraphics());
            Graphics sg = Graphics.FromImage(this.selectedBitmap);
            sg.SmoothingMode = SmoothingMode.AntiAlias;
            sg.CompositingQuality = CompositingQuality.HighQuality;
            sg.FillPath(new SolidBrush(Color.FromKnownColor(KnownColor.Highlight)), path);
            sg.DrawPath(pen, path);

            // Builds one 60 by 60 image for each colour index 0 to 19, with a 30-pixel dot centred
            // horizontally at the top.
            this.ballBitmaps = new Bitmap[20];
            for (int i = 0; i < this.ballBitmaps.Length; i++)
            {
                this.ballBitmaps[i] = new Bitmap(sW, sW, this.CreateGraphics());
                Graphics bg = Graphics.FromImage(this.ballBitmaps[i]);
                bg.SmoothingMode = SmoothingMode.AntiAlias;
                bg.CompositingQuality = CompositingQuality.HighQuality;
                Color c = SeriesGUIList.GetSeriesGUI(i).ForeColor;
                bg.FillEllipse(new SolidBrush(c), sW / 4, 0, sW / 2, sW / 2);
            }

            var arrowRect = new Rectangle(0, 0, arrowW, sH);
            GraphicsPath arrowPath = GUIBase.GetRoundedRectPath(arrowRect, 5);

            this.leftBitmap = new Bitmap(arrowW, sH, this.CreateGraphics());
            Graphics lg = Graphics.FromImage(leftBitmap);
            lg.SmoothingMode = SmoothingMode.AntiAlias;
            lg.CompositingQuality = CompositingQuality.HighQuality;
            lg.FillPath(Brushes.DarkGreen, arrowPath);
            lg.DrawPath(Pens.Yellow, arrowPath);
            // Left-pointing triangle with its tip 4 pixels from the left edge at mid-height and
            // its base 4 pixels from the right; with the defaults it spans x 4 to 26 and y 34 to
            // 56.
            var pointsley = new[]
            {
                new PointF(4, sH / 2f),
                new PointF(arrowW - 4, sH / 2f + arrowW / 2f - 4),
                new PointF(arrowW - 4, sH / 2f - arrowW / 2f + 4)
            };
            var arrowleftpath = new GraphicsPath();
            arrowleftpath.AddLines(pointsley);
            arrowleftpath.CloseFigure();
            lg.FillPath(Brushes.Yellow, arrowleftpath);

            this.rightBitmap = new Bitmap(arrowW, sH, this.CreateGraphics());
            Graphics rg = System.Drawing.Graphics.FromImage(rightBitmap);
            rg.SmoothingMode = SmoothingMode.AntiAlias;
            rg.CompositingQuality = CompositingQuality.HighQuality;
            rg.FillPath(Brushes.DarkGreen, arrowPath);
            rg.DrawPath(Pens.Yellow, arrowPath);
            // Mirror image of the left arrow, with the tip on the right.
            var points = new[]
            {
                new PointF(arrowW - 4, sH / 2f),
                new PointF(4, sH / 2f + arrowW / 2f - 4),
                new PointF(4, sH / 2f - arrowW / 2f + 4)
            };
            var arrowrightpath = new GraphicsPath();
            arrowrightpath.AddLines(points);
            arrowrightpath.CloseFigure();
            rg.FillPath(Brushes.Yellow, arrowrightpath);
        }

        /// Resize the control to have a fixed height
        protected override void OnResize(EventArgs e)
        {
            // The height is always sH + 4 whatever the caller asks for; the width is left as set.
            this.Height = this.sH + 4;
            base.OnResize(e);
            this.Invalidate();
        }

        /// Length of my list of series to draw
        private int listLength()
        {
            return this.mySeriesList.Count;
        }

        /// <summary>
        /// Draws an optional left arrow, then up to MaxVisibleButtons buttons starting at
        /// FirstButton, then an optional right arrow. Arrows appear only when the button count
        /// times sW exceeds the width; for example, six series at the default width of 300 give 360
        /// &gt; 300.
        /// </summary>
        private void paint(Graphics g)
        {
            int numberOfSeries = listLength();

            // The phantom counts as one more button at the end, and scrolling is forced to the
            // end. With 7 buttons and 4 visible, FirstButton becomes 3, then 4 because 420 > 300,
            // so buttons 4 to 6 are drawn.
            if (phantomSeries != null)
            {
                numberOfSeries++;
                /*Adjust for the insertion of one series*/
                this.FirstButton = Math.Max(numberOfSeries - _maxVisibleButtons, 0);
                /*Need to adjust for additional arrow button*/
                if ((numberOfSeries) * sW > Width)
                {
                    this.FirstButton += 1;
                }

            }

            int xPos = 0;
            int lastButton;
            if (numberOfSeries * sW > Width)
            {
                g.DrawImageUnscaled(this.leftBitmap, 0, 0);
                xPos = arrowW;
            }
            /*Determine which series to draw depending on scrolling position*/
            lastButton = Math.Min(this.FirstButton + _maxVisibleButtons, numberOfSeries);
            // Each button's text is clipped to this rectangle, which is one pixel narrower than
            // the button, so long names do not spill into the next button.
            var textRect = new Rectangle(new Point(xPos, 0), new Size(sW - 1, sH));

            for (int i = this.FirstButton; i < lastButton; i++)
            {
                StrokeSeries s;

                // An index past the real list can only be the phantom, which is the sole extra
                // button.
                if (i < this.mySeriesList.Count)
                    s = this.mySeriesList[i];
                else
                    s = phantomSeries;

                if (s.Visible)
                    g.DrawImageUnscaled(this.selectedBitmap, xPos, 0);
                else
                    g.DrawImageUnscaled(this.unselectedBitmap, xPos, 0);


                g.Clip = new Region(textRect);

                /* Draw Colored Ball*/
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // The colour dot is drawn directly here, 30 pixels wide and centred, rather than
                // taken from the pre-rendered ball images.
                g.FillEllipse(new SolidBrush(s.SeriesGUI.ForeColor), xPos + sW / 4, 1, sW / 2, sW / 2);

                string strokeCount;
                // In multi-select mode the count covers all strokes; otherwise it is the same
                // CountIsHistorical(false) figure that UpdateList filters on.
                if (multiSelect)
                {
                    var a = s.Strokes.Count;
                    strokeCount = a.ToString();
                }
                else
                {
                    var a = s.CountIsHistorical(false);
                    strokeCount = a.ToString();
                }
                SizeF strokeCountSize = g.MeasureString(strokeCount, this.Font);
                // The count is centred horizontally near the top over the colour dot, at about y 8
                // with sH 90.
                g.DrawString(strokeCount, this.Font, Brushes.Black, xPos + (sW - strokeCountSize.Width) / 2, sH * 0.08f + 1);

                /*Drawing club name string*/
                var clubNameSi = g.MeasureString(s.GolfClub.Name, this.Font);
                // A name narrower than the text area is centred, and a wider one starts at the
                // button's left edge and is cut off by the clip. The three name rows sit at 32, 52
                // and 72 percent of sH, about y 30, 48 and 66 with the defaults.
                var clubNameX = clubNameSi.Width < textRect.Width ? xPos + (int)(sW - clubNameSi.Width)/2 : xPos;
                g.DrawString(s.GolfClub.Name, this.Font, Brushes.White,
                    clubNameX,
                    sH * 0.32f + 1);
                /*Drawing player name string*/
                var playerNameSi = g.MeasureString(s.GolfPlayer.Name, this.Font);
                var playerNameX = playerNameSi.Width < textRect.Width ? xPos + (int)(sW - playerNameSi.Width)/2 : xPos;
                g.DrawString(s.GolfPlayer.Name, this.Font, Brushes.White, playerNameX,
                    sH * 0.52f + 1);
                /*Drawing ball name string*/
                var ballNameSi = g.MeasureString(s.GolfBall.Name, this.Font);
                var ballNameX = ballNameSi.Width < textRect.Width ? xPos + (int)(sW - ballNameSi.Width) / 2 : xPos;
                g.DrawString(s.GolfBall.Name, this.Font, Brushes.White, ballNameX,  
                    sH * 0.72f + 1);

                xPos += sW;

                // The clip is cleared before the rectangle moves on, so the right arrow after the
                // loop is drawn unclipped.
                g.ResetClip();
                textRect.Offset(sW, 0);
            }
            if (numberOfSeries * sW > Width)
            {
                // The right arrow is anchored to the control's right edge, not placed after the
                // last drawn button.
                g.DrawImageUnscaled(this.rightBitmap, this.Width - this.arrowW, 0);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            paint(g);
        }

        /// <summary>
        /// Never goes below 0; the repaint comes from the Refresh at the end of OnMouseClick.
        /// </summary>
        private void scrollLeft()
        {
            this.FirstButton = Math.Max(this.FirstButton - 1, 0);
        }

        private void scrollRight()
        {
            // The upper bound lets scrolling run one past a full page: 6 series with 4 buttons
            // stop at 3, which shows series 3 to 5.
            this.FirstButton = Math.Min(this.FirstButton + 1, this.listLength() - _maxVisibleButtons + 1);
        }

        /// <summary>
        /// Maps the click position to an arrow or a button. Arrow clicks are ignored while a
        /// phantom exists, since paint forces the scroll position then. Only real series react, so
        /// clicks on the phantom slot or on empty space past the list do nothing.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            int numberOfSeries = this.listLength();
            if (phantomSeries != null)
                numberOfSeries++;
            if (numberOfSeries * sW > Width)
            {
                if (e.X < arrowW)
                {
                    if (phantomSeries == null)
                        scrollLeft();
                }
                else if (e.X > Width - arrowW)
                {
                    if (phantomSeries == null)
                        scrollRight();
                }
                else
                {
                    // With arrows showing, the button slots start at arrowW, so x = 100 with
                    // FirstButton 2 gives 2 + 70 / 60 = 3.
                    int index = FirstButton + (e.X - arrowW) / sW;
                    if (index < this.listLength())
                    {
                        if (!this.multiSelect)
                            SelectSeries(index);
                        else
                            ToggleSelection(index);
                        // If the click left nothing visible, the toggle is undone and no event is
                        // raised; this can only happen when the last visible series is toggled off
                        // in multi-select mode. Otherwise SeriesChanged receives the clicked
                        // series, whether it was turned on or off.
                        if (GetSelected().Count == 0)
                        {
                            ToggleSelection(index);
                        }
                        else
                        {
                            if (SeriesChanged != null)
                                SeriesChanged(this, new Series2EventArgs(
                                    this.mySeriesList[index]));
                        }
                    }
                }
            }
            else
            {
                int index;
                // Without arrows the slots start at x 0.
                index = FirstButton + e.X / sW;
                if (index < this.listLength())
                {
                    if (!this.multiSelect)
                        this.SelectSeries(index);
                    else
                        this.ToggleSelection(index);
                    if (this.GetSelected().Count == 0)
                    {
                        this.ToggleSelection(index);
                    }
                    else
                    {
                        if (this.SeriesChanged != null)
                            this.SeriesChanged(this, new Series2EventArgs(
                                this.mySeriesList[index]));
                    }
                }
            }
            // Refresh repaints at once, which also shows any scroll change made above.
            this.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }

    /// <summary>
    /// Trajectory view fixed to the side perspective, with a light sky blue background and a size
    /// of 672 by 512.
    /// </summary>
    public class SideView2 : TrajectoryView
    {
        private readonly IContainer components;

        #region Construction

        public SideView2()
        {
            this.InitializeComponent();
            TrajectoryPerspective = TrajectoryPerspective.SideView;
        }

        #endregion // Construction

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BackColor = Color.LightSkyBlue;
            this.Name = "SideView2";
            this.Size = new Size(672, 512);
        }
    }

    /// <summary>
    /// An empty GUIBase container, separate from System.Windows.Forms.TabPage; inside this
    /// namespace the unqualified name refers to this type.
    /// </summary>
    public class TabPage : GUIBase
    {
        private IContainer components;

        public TabPage()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }

    /// <summary>
    /// Each tab is tabHeight (50) pixels high and as wide as the control, stacked from the top, so
    /// tab i covers y from 50 * i to 50 * i + 49.
    /// </summary>
    public class TabSelector : GUIBase
    {
        // Bitmaps
        private Bitmap tabBitmap;
        private Bitmap tabBitmap_selected;

        // Tab Properties
        private readonly int tabHeight = 50;
        private int tabWidth = 120;
        private string[] tabLabels = new string[1];
        private int selectedTabIndex;

        // TabContol member -> to be controlled by this GUIBase
        private int tabCount; // no. of tabs 
        private TabControl tabControl;
        private IContainer components;
        /// <summary>
        /// The setter needs at least one page, since the position is read from TabPages[0]. The
        /// offset is the width of the TabControl's own tab strip: a 500-wide control whose pages
        /// are 380 wide gives 120, so with tabWidth 120 this control's left edge lands on the
        /// TabControl's, over that strip.
        /// </summary>
        public TabControl TabControl
        {
            get { return tabControl; }
            set
            {
                tabControl = value;
                connectTabControl();
                resize();
                var offset = tabControl.Size.Width - tabControl.TabPages[0].Size.Width;
                Location = new Point(tabControl.Location.X - tabWidth + offset, tabControl.Location.Y);
            }
        }

        /// <summary>
        /// Copies the page captions, then makes the TabControl place its headers on the left and
        /// owner-draw them. The DrawItem handler paints nothing, so those headers stay blank and
        /// this control draws the tabs instead.
        /// </summary>
        public void connectTabControl()
        {
            tabCount = tabControl.TabPages.Count;
            tabLabels = new String[tabCount];
            for (int ii = 0; ii < tabCount; ii++)
                tabLabels[ii] = tabControl.TabPages[ii].Text;

            tabControl.Alignment = TabAlignment.Left;
            tabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabControl.DrawItem += new DrawItemEventHandler(tabControl_DrawItem);

            tabControl.Alignment = TabAlignment.Left;
        }

        private static void tabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
        }

        /// <summary>
        /// Builds both tab images pixel by pixel at tabWidth by tabHeight. The plain tab is a grey
        /// that brightens toward the bottom right. Color.FromArgb rejects values above 255, so with
        /// tabHeight 50 this works only while tabWidth is at most 363 (362 + 49 = 411, halved to
        /// 205, plus 50 gives 255).
        /// </summary>
        private void initGraphics()
        {
            tabBitmap = new Bitmap(tabWidth, tabHeight);
            tabBitmap_selected = new Bitmap(tabWidth, tabHeight);

            for (int i = 0; i < tabBitmap.Width; i++)
            {
                for (int j = 0; j < tabBitmap.Height; j++)
                {
                    int g = 50 + (i + j) / 2;
                    tabBitmap.SetPixel(i, j, Color.FromArgb(g, g, g));
                }
            }

            for (int i = 0; i < tabBitmap_selected.Width; i++)
            {
                for (int j = 0; j < tabBitmap_selected.Height; j++)
                {
                    int g = i;
                    // Green fades from 255 by one step per column. Columns past 255 stay at
                    // zero.
                    tabBitmap_selected.SetPixel(i, j, Color.FromArgb(0, Math.Max(0, 255 - g), 0));
                }
            }
        }

        public TabSelector()
        {
            this.InitializeComponent();
            this.initGraphics();
        }

        /// <summary>
        /// Does nothing until a TabControl with pages is connected. After that, the tab width
        /// follows the control width and both images are rebuilt.
        /// </summary>
        private void resize()
        {
            if (tabCount > 0)
            {
                this.tabWidth = this.Width;
                initGraphics();
                this.Invalidate();
            }
        }

        // Overridden Resize method
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            resize();
        }

        // Overridden On Click
        protected override void OnClick(System.EventArgs e)
        {
            // The click's Y position picks a tab by integer division, so y = 120 gives 120 / 50 =
            // 2, and clicks below the last tab are ignored. The cast requires the EventArgs to be
            // a MouseEventArgs.
            int py = ((MouseEventArgs)e).Location.Y;
            int index = py / tabHeight;

            if (index < tabCount)
            {
                selectedTabIndex = index;
                // Setting the page on the TabControl keeps both controls in step. Without a
                // TabControl, tabCount is 0, so this line is not reached.
                TabControl.SelectedIndex = selectedTabIndex;
                this.Invalidate();
            }
        }

        // Override On Paint
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Point loc = new Point(0, 0);

            // Do nothing if no tab control
            if (tabControl == null)
                return;

            // Only the tabCount pages counted at connect time are drawn. Each caption is read from
            // the live TabPages and drawn at the top-left corner of its tab.
            for (int i = 0; i < tabCount; i++)
            {
                if (i == selectedTabIndex)
                    g.DrawImageUnscaled(tabBitmap_selected, loc);
                else
                    g.DrawImageUnscaled(tabBitmap, loc);

                g.DrawString(tabControl.TabPages[i].Text, this.Font, Brushes.WhiteSmoke, loc.X, loc.Y);

                loc.Offset(0, tabHeight);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }

    /// <summary>
    /// Same as SideView2, but for the top perspective on a forest green background.
    /// </summary>
    public class TopView2 : TrajectoryView
    {
        private readonly IContainer components;

        #region Construction

        public TopView2()
        {
            this.InitializeComponent();
            TrajectoryPerspective = TrajectoryPerspective.TopView;
        }

        #endregion // Construction

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BackColor = Color.ForestGreen;
            this.Name = "TopView2";
            this.Size = new Size(672, 512);
        }
    }
}
