/*
 * Draws a rounded panel showing a titled numeric reading with its unit label, an optional
 * secondary reading, a quality marker and a speaker toggle, and speaks the reading on request.
 * Values arrive through SetValue, SetAdditionalValue or the DataValue setters and are held in two
 * UnitConverter instances. RefreshDrawingElements turns those values into display strings and,
 * when asked, reloads the number font and brushes from the active theme. Most content setters set
 * bRecalcRequired and invalidate, and OnPaint calls CalcPositions, which measures the strings and
 * recomputes every anchor point only while that flag is set. A click on the unit label (when
 * QuickUnitChangeEnable is set), the Space key and OnMouseUpMetrics toggle the unit of both
 * converters together, and OnChangedUnitHandler replaces the metrics when a context change matches
 * the field's UnitType.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using log4net;

namespace GALVOTIX.Graphics.Controls
{
    using GALVOTIX.Data;
    //-----------------------------------------------------------------------------
    /// <summary>
    /// ComboField combines number representation (integer or floating-point),
    /// metrics and textual title into a logical data presentation unit.
    /// Its also supports automatic unit conversion if supplied with
    /// standard (metric) units and quick-user metric change where users are provided
    /// with the opportunity to switch number's representation from standard units
    /// to the US ones and vice-versa.
    /// </summary>
    //-----------------------------------------------------------------------------
    public class ComboField :
        GUIBase,
        GALVOTIX.Data.Speech.ISpeakable,
        GALVOTIX.Data.IControlMessage
    {
        private readonly System.ComponentModel.Container components = null;

        #region event handlers, delegates
        /// <summary>
        /// Event is fired when quick single data unit change has occurred.
        /// Typical case in US market is switching between yards and meters (or
        /// Mile per hour and km/h, and so on).
        /// </summary>
        public event UnitToggledEventHandler unitToggled;
        #endregion
        #region representation
        /// <summary>
        /// These are defaults shown until Init or the Title setter replaces them; title_Str is the
        /// drawn title, while title_speech is what GetStringSpeech speaks and matches against its
        /// special cases.
        /// </summary>
        private string title_Str = "CARRY";
        private string metrics_Str = "";
        /// <summary>
        /// Display text of the main reading; RefreshDrawingElements rewrites it from unitConverter,
        /// or to "---" when the data is hidden or the latest stroke marks the field invalid.
        /// </summary>
        private string number_Str = "0";
        /// <summary>
        /// Display text of the secondary reading, drawn in the metrics font at the top left only
        /// while showAdditionalData is set.
        /// </summary>
        private string number_additional_Str = "";
        private string title_speech = "CARRY";
        public Font title_font;
        public Font metrics_font;
        public Font number_font;
        /// <summary>
        /// Vertical gap in pixels, added twice above the value box in CalcPositions, so with the
        /// default of 0 the box starts directly under the measured title height.
        /// </summary>
        public int v_spacing;
        private PointF title_Pointf = new PointF(0, 0);
        private PointF metrics_Pointf = new PointF(0, 0);
        private PointF number_Pointf = new PointF(0, 0);
        private PointF number_additional_Pointf = new PointF(0, 0);
        private PointF quality_indicator_Pointf = new PointF(0, 0);
        private Brush number_brush = Brushes.White;
        private Brush number_shadow_brush = Brushes.DarkGreen;
        /// <summary>
        /// Horizontal inset in pixels for the right edge of the unit label and the left edge of the
        /// secondary reading and quality marker.
        /// </summary>
        public int h_spacing = 3;
        private bool showAdditionalData = false;
        private bool showData = true;
        private bool showQualityIndicator = false;
        private Color colorDataQualityIndicator = Color.Green;
        /// <summary>
        /// Size of the rounded quality marker; CalcPositions puts its top half its height above y =
        /// boxSize.Height.
        /// </summary>
        private SizeF sizeQualityIndicator = new SizeF(12, 12);
        private Rectangle rectQuality = new Rectangle();
        private SolidBrush brushQuality = null;
        private GraphicsPath gpQuality = null;
        private Point boxPosition = new Point(0, 0);
        private Size boxSize = new Size(0, 0);
        /// <summary>
        /// Shared by all instances and loaded once by LoadSoundImages. imgSoundOff also supplies
        /// the hit sizes for both click tests, so while it is null neither the speaker icon nor the
        /// unit label reacts to clicks.
        /// </summary>
        private static Image imgSoundOn = null;
        private static Image imgSoundOff = null;
        private Rectangle rectBox = Rectangle.Empty;
        /// <summary>
        /// The setters below give both converters the same UnitType, UnitMetrics and
        /// NumberFormatting, and every toggle in this class flips both, so the primary and
        /// secondary readings stay in one unit.
        /// </summary>
        private readonly UnitConverter unitConverter = new UnitConverter(1000);
        private readonly UnitConverter unitConverterAdditional = new UnitConverter(1000);
        /// <summary>
        /// Gates only the click on the unit label; the Space key and OnMouseUpMetrics toggle units
        /// regardless of it.
        /// </summary>
        private Boolean quickUnitChangeEnable = false;
        /// <summary>
        /// Cached result of IsStandardMetrics from the last RefreshDrawingElements call; when
        /// false, OnPaint draws the unit label in red.
        /// </summary>
        private Boolean isStandardUnit = true;
        /// <summary>
        /// Fill color for icorner title box background
        /// </summary>
        private Color titleBoxColor = Color.FromArgb(100, 0, 64, 0);
        /// <summary>
        /// Base color of the rounded background; OnPaint keeps its RGB but replaces its alpha with
        /// 200 when filling.
        /// </summary>
        public Color TitleColor
        {
            get
            {
                return this.titleBoxColor;
            }
            set
            {
                this.titleBoxColor = value;
            }
        }

        /// <summary>
        /// Border color for the icorner title box yellow line
        /// </summary>
        private Color titleBoxBorderColor = Color.FromArgb(0, 103, 54);
        /// <summary>
        /// Outline color of the background path, drawn with a 3-pixel pen after the fill.
        /// </summary>
        public Color TitleBoxBorderColor
        {
            get
            {
                return this.titleBoxBorderColor;
            }
            set
            {
                this.titleBoxBorderColor = value;
            }
        }
        #endregion
        #region parameters
        /// <summary>
        /// Layout-dirty flag. CalcPositions measures only while it is true and clears it at the
        /// end, so any change to text, fonts, size or units must set it and invalidate, or the old
        /// anchor points stay in use.
        /// </summary>
        private bool bRecalcRequired = true;
        /// <summary>
        /// Stroke field keys set by Init. fieldName selects the value and is also checked for
        /// validity and estimation on the latest stroke, while the Valid keys select the visibility
        /// flags.
        /// </summary>
        private String fieldName;
        private String fieldNameValid;
        private String fieldNameAdditional;
        private String fieldNameAdditionalValid;
        private StrokeManager strokeManager;
        /// <summary>
        /// Set after the first RefreshDrawingElements call reaches the theme step, even when
        /// RefreshThemeObjects returned early because the context was incomplete. After that, theme
        /// objects reload only when a caller passes true, as the DataValue and DataValueAdditional
        /// setters do.
        /// </summary>
        private bool themeObjectsLoaded;
        #endregion

        //-----------------------------------------------------------------------------
        //  Constructor: default fonts, borders, sound images and quality brush
        //-----------------------------------------------------------------------------
        public ComboField()
        {
            // Fonts are created first, so a failure later in the block still leaves them set. Any
            // exception is logged and swallowed, and the steps after the failing one, such as
            // creating the quality brush, are then skipped.
            try
            {
                number_font = new Font("Arial", 30, FontStyle.Bold);
                metrics_font = new Font("Arial", 14, FontStyle.Bold);
                title_font = new Font("Arial", 14, FontStyle.Bold);
                border.SetStandardBorders();
                InitializeComponent();
                LoadSoundImages();
                brushQuality = new SolidBrush(colorDataQualityIndicator);
                bRecalcRequired = true;
            }
            catch (Exception e)
            {
                GALVOTIX.Data.ErrorManager.LogError(log, "ComboField: Constructor", e);
            }
        }

        //-----------------------------------------------------------------------------
        //  Binds the field to a stroke manager and the data field names it presents
        //-----------------------------------------------------------------------------
        public void Init(StrokeManager _strokeManager, String _fieldName, String _fieldNameValid, String _fieldNameAdditional, String _fieldNameAdditionalValid)
        {
            // strokeManager is stored before the property setters run, because the unitMetrics and
            // NumberFormatting setters call RefreshDrawingElements, which reads it to test the
            // latest stroke and to pick the theme style.
            strokeManager = _strokeManager;
            fieldName = _fieldName;
            // A null valid key defaults to the field name plus ".Valid", so "CARRY" gives
            // "CARRY.Valid". The additional keys get no such default, so if either is null,
            // SetAdditionalValue(Stroke) does nothing.
            if (_fieldNameValid == null)
                fieldNameValid = _fieldName + ".Valid";
            else
                fieldNameValid = _fieldNameValid;
            fieldNameAdditional = _fieldNameAdditional;
            fieldNameAdditionalValid = _fieldNameAdditionalValid;
            // Metrics, number formatting, title and speech name all come from the stroke manager,
            // keyed by the field name; the Title setter passes the title text through removeAlpha.
            unitMetrics = _strokeManager.getUnitMetrics(_fieldName);
            NumberFormatting = _strokeManager.getNumberFormat(_fieldName);
            Title = _strokeManager.GetComboFieldTitleName(_fieldName);
            SpeechTitle = _strokeManager.getSpeechName(_fieldName);
        }

        #region property accessors
        //-----------------------------------------------------------------------------
        //  Color of the indicator showing quality of arrival for a particular data item
        //-----------------------------------------------------------------------------
        public Color ColorDataQualityIndicator
        {
            get { return colorDataQualityIndicator; }
            set
            {
                // The previous brush is disposed before its replacement is created, so only one
                // brush is held at a time; the new color shows at the next repaint.
                colorDataQualityIndicator = value;
                if (brushQuality != null)
                    brushQuality.Dispose();
                brushQuality = new System.Drawing.SolidBrush(colorDataQualityIndicator);
            }
        }
        //-----------------------------------------------------------------------------
        //  Flag notifying presenter that needs to draw additional information, i.e.
        //  both primary (carry) and secondary (side deviation) measurement.
        //-----------------------------------------------------------------------------
        public bool ShowAdditionalData
        {
            get
            {
                return showAdditionalData;
            }
            set
            {
                // These content setters share one order: store the value, rebuild the display
                // strings, mark the layout dirty, then invalidate, so that OnPaint recomputes
                // positions for the new text widths.
                showAdditionalData = value;
                RefreshDrawingElements(false);
                bRecalcRequired = true;
                this.Invalidate();
            }
        }
        //-----------------------------------------------------------------------------
        //  Flag notifying presenter that needs to show valid data  (MEASURED)
        //-----------------------------------------------------------------------------
        public bool ShowData
        {
            get
            {
                return showData;
            }
            set
            {
                // Changing visibility rebuilds the strings, because showData decides between the
                // formatted value and "---".
                showData = value;
                RefreshDrawingElements(false);
                bRecalcRequired = true;
                this.Invalidate();
            }
        }
        //-----------------------------------------------------------------------------
        //  Flag notifying presenter that quality is indicated by placing a small
        //  ColorDataQualityIndicator-colored circle at left bottom corner of ComboField
        //-----------------------------------------------------------------------------
        public bool ShowQualityIndicator
        {
            get
            {
                return showQualityIndicator;
            }
            set
            {
                // Only stores the flag, with no invalidate, so the marker appears or disappears at
                // the next repaint.
                showQualityIndicator = value;
            }
        }

        //*****************************************************************************
        //  Set both numbers and metrics in one function call
        //*****************************************************************************
        public void SetValue(Stroke stroke)
        {
            // A null stroke hides the value and resets it to 0, so the field shows "---".
            if (stroke == null)
            {
                ShowData = false;
                DataValue = 0;
                return;
            }

            // ShowData is assigned before DataValue. Its setter refreshes the strings with the old
            // number; the DataValue setter then refreshes again with the new number and passes
            // true, so both the final text and the number font reflect this stroke.
            ShowData = stroke.GetValueAsBool(fieldNameValid);
            DataValue = stroke.GetValueAsDouble(fieldName);
        }
        public void SetValue(bool bValid, Double val)
        {
            ShowData = bValid;
            DataValue = val;
        }
        public void SetAdditionalValue(Stroke stroke)
        {
            // Without both additional keys the call is ignored and the secondary reading keeps its
            // state; the (bool, Double) overload below has no such check.
            if (fieldNameAdditional == null || fieldNameAdditionalValid == null)
                return;

            if (stroke == null)
            {
                ShowAdditionalData = false;
                DataValueAdditional = 0;
                return;
            }

            ShowAdditionalData = stroke.GetValueAsBool(fieldNameAdditionalValid);
            DataValueAdditional = stroke.GetValueAsDouble(fieldNameAdditional);
        }
        public void SetAdditionalValue(bool bValid, Double val)
        {
            ShowAdditionalData = bValid;
            DataValueAdditional = val;
        }

        //-----------------------------------------------------------------------------
        //  Set data measurement unit type (i.e. METERS, FEET, MILES and so forth)
        //  This is done on per-stroke basis rather than on ComboField instance basis
        //  because different data numeric items may have to be measured in different
        //  units, e.g. CARRY in meters, ROLL in yards, and so on
        //-----------------------------------------------------------------------------
        public UnitType UnitType
        {
            get
            {
                return unitConverter.UnitType;
            }
            set
            {
                // Both converters get the type. IsStandardMetrics and OnChangedUnitHandler read
                // the primary converter's type to decide which context preference applies.
                unitConverter.UnitType = value;
                unitConverterAdditional.UnitType = value;
                RefreshDrawingElements(false);
                bRecalcRequired = true;
                this.Invalidate();
            }
        }

        //-----------------------------------------------------------------------------
        //  Set current metrics. Like other properties, we set metrics on a per-unit
        //  (not on per-ComboField) basis. It can be useful to allow quick unit
        //  conversion with single key press or mouse click without having to navigate
        //  through complicated hierarchy of multi-level menus.
        //-----------------------------------------------------------------------------
        public UnitMetrics unitMetrics
        {
            get
            {
                return unitConverter.UnitMetrics;
            }
            set
            {
                // Assigning metrics, from Init or from OnChangedUnitHandler, rebuilds the unit
                // label and the isStandardUnit flag through RefreshDrawingElements.
                unitConverter.UnitMetrics = value;
                unitConverterAdditional.UnitMetrics = value;
                RefreshDrawingElements(false);
                bRecalcRequired = true;
                this.Invalidate();
            }
        }
        //-----------------------------------------------------------------------------
        //  Measurement, a numeric value
        //-----------------------------------------------------------------------------
        public Double DataValue
        {
            get
            {
                return unitConverter.Number;
            }
            set
            {
                // A new number passes true, so RefreshThemeObjects runs and can switch between the
                // normal and estimated styles based on the latest stroke.
                unitConverter.Number = value;
                RefreshDrawingElements(true);
                bRecalcRequired = true;
                this.Invalidate();
            }
        }
        //-----------------------------------------------------------------------------
        //  Measurement, a field name
        //-----------------------------------------------------------------------------
        public String DataField
        {
            set
            {
                // Writes the display text directly; the next RefreshDrawingElements call replaces
                // it with the converter's value or "---".
                number_Str = value;
            }
        }
        //-----------------------------------------------------------------------------
        //  Same as above (DataValue) but for the additional item. Additional means
        //  additional to what? To a measurement unit being placed in the center.
        //  Situations like this happen where two characteristics are being presented
        //  with one, say, pitch speed with carry speed in center. In this case we need
        //  carry speed field as an additional one
        //-----------------------------------------------------------------------------
        public Double DataValueAdditional
        {
            get
            {
                return unitConverterAdditional.Number;
            }
            set
            {
                unitConverterAdditional.Number = value;
                RefreshDrawingElements(true);
                bRecalcRequired = true;
                this.Invalidate();
            }
        }
        //-----------------------------------------------------------------------------
        //  Same as above adds a field name for the additional data unit
        //-----------------------------------------------------------------------------
        public String DataFieldAdditional
        {
            set
            {
                // Sets the secondary display text directly; RefreshDrawingElements overwrites it
                // from unitConverterAdditional whenever it formats the values.
                number_additional_Str = value;
                bRecalcRequired = true;
            }
        }
        //-----------------------------------------------------------------------------
        //  Helper method replaces a backslash and the character following it
        //  with a line break
        //-----------------------------------------------------------------------------
        private static string removeAlpha(String s)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Example: the characters CLUB, backslash, n, SPEED become "CLUB", a line break, then
            // "SPEED". The character after each backslash is dropped whatever it is, and a
            // trailing backslash still yields a line break. s must not be null, since its Length
            // is read.
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (ch.ToString() != "\\")
                {
                    sb.Append(ch);
                }
                else
                {
                    // A placeholder space is appended and then overwritten with '\n', so each
                    // backslash pair leaves exactly one line break in the output.
                    sb.Append(" ");
                    sb[sb.Length - 1] = '\n';
                    i++; //skip '\n'
                }
            }

            return sb.ToString();
        }
        //-----------------------------------------------------------------------------
        //  Title contains a textual representation of the data being shown
        //-----------------------------------------------------------------------------
        public String Title
        {
            get
            {
                return title_Str;
            }
            set
            {
                // Line breaks from removeAlpha make MeasureString in CalcPositions return a taller
                // title, which pushes the value box down.
                title_Str = removeAlpha(value);
                bRecalcRequired = true;
                this.Invalidate();
            }
        }

        //-----------------------------------------------------------------------------
        //  Title for speech
        //-----------------------------------------------------------------------------
        public String SpeechTitle
        {
            get
            {
                return title_speech;
            }
            set
            {
                title_speech = value;
            }
        }

        //-----------------------------------------------------------------------------
        //  Number formatting can free users from rounding values to integers.
        //  Some presenters prefer to use fractional component of the stroke's data
        //  item (i.e. numeric, not textual) like 72.9 mph
        //-----------------------------------------------------------------------------
        public NumberFormatting NumberFormatting
        {
            get
            {
                return unitConverter.NumberFormatting;
            }
            set
            {
                // Both converters share the formatting, so the primary and secondary readings are
                // formatted the same way.
                unitConverter.NumberFormatting = value;
                unitConverterAdditional.NumberFormatting = value;
                RefreshDrawingElements(false);
                bRecalcRequired = true;
                this.Invalidate();
            }
        }
        //-----------------------------------------------------------------------------
        //  Font to use for the title representation
        //-----------------------------------------------------------------------------
        public Font Title_Font
        {
            get
            {
                return title_font;
            }
            set
            {
                // A font change alters measured sizes, so the layout is marked dirty. The number
                // font, by contrast, is replaced from the theme by RefreshThemeObjects.
                title_font = value;
                bRecalcRequired = true;
                this.Invalidate();
            }
        }
        //-----------------------------------------------------------------------------
        //  Font to use for the metrics representation
        //-----------------------------------------------------------------------------
        public Font Metrics_Font
        {
            get
            {
                return metrics_font;
            }
            set
            {
                metrics_font = value;
                bRecalcRequired = true;
                this.Invalidate();
            }
        }

        #endregion
        //-----------------------------------------------------------------------------
        //  OnResize resets all computed drawing element coordinates
        //-----------------------------------------------------------------------------
        protected override void OnResize(EventArgs e)
        {
            // Every anchor point depends on the control size, so a resize only marks the layout
            // dirty and the next paint recomputes it.
            bRecalcRequired = true;
            this.Invalidate();
        }
        //-----------------------------------------------------------------------------
        //  On right click (mouse up) handler: switches metrics to the next one
        //-----------------------------------------------------------------------------
        protected void OnMouseUpMetrics(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Flips both converters to their next metrics; the layout is marked dirty because
                // the unit label and number change width.
                unitConverter.ToggleMetrics();
                unitConverterAdditional.ToggleMetrics();
                bRecalcRequired = true;
                Invalidate();
            }
        }



        //-----------------------------------------------------------------------------
        //  Calculates position of the title, metrics and data values in ComboField
        //-----------------------------------------------------------------------------
        private void CalcPositions()
        {
            // Returns at once while the cached layout is valid, so repeated paints skip measuring
            // text.
            if (!bRecalcRequired)
                return;
            // A temporary Graphics is used only for measuring and is disposed before any position
            // is set. It measures the strings current at call time, so any later text change must
            // set bRecalcRequired again.
            System.Drawing.Graphics g = this.CreateGraphics();
            SizeF titlesize = g.MeasureString(title_Str, title_font);
            SizeF metricssize = g.MeasureString(metrics_Str, metrics_font);
            SizeF numbersize = g.MeasureString(number_Str, number_font);
            SizeF numbersize2 = g.MeasureString(number_additional_Str, metrics_font);
            g.Dispose();
            // The title band is the title height plus two v_spacing gaps, and the value box fills
            // the rest. Example: a 200x120 control with a 22-pixel title and v_spacing 0 gives a
            // box at (0,22) of size 200x98, which also updates the border rectangles.
            int title_height = Convert.ToInt32(titlesize.Height);
            boxSize = this.Size;
            boxSize.Height -= (title_height + 2 * v_spacing);
            boxPosition = new Point(0, title_height + 2 * v_spacing);
            rectBox = new Rectangle(boxPosition, boxSize);
            border.updateRectangles(rectBox);
            // The title is centred with integer arithmetic: a 61-pixel title in a 200-pixel box
            // gives X = (200 - 61) / 2 = 69. Its Y is half the title height plus 5, here 11 + 5 =
            // 16, which suits the vertically centred StringFormat used in OnPaint.
            title_Pointf.X = (boxSize.Width - (int)titlesize.Width) / 2;
            title_Pointf.Y = (int)(titlesize.Height / 2) + 5;
            // The unit label is right-aligned with an h_spacing margin: a label 40.3 pixels wide
            // rounds to 40, so X = 200 - 40 - 3 = 157. Its top sits v_spacing below the box top.
            metrics_Pointf.X = this.Width - (int)(metricssize.Width + .5) - h_spacing;
            metrics_Pointf.Y = v_spacing + boxPosition.Y;
            // The number is centred in the box and shifted down by half the unit label height.
            // Example: box top 22, box height 98, label height 22, number height 46 and v_spacing
            // 0 give Y = 22 + (98 + 22 - 46) / 2 = 59.
            number_Pointf.Y = boxPosition.Y + (boxSize.Height + metricssize.Height - numbersize.Height) / 2 - v_spacing;
            number_Pointf.X = boxPosition.X + (boxSize.Width - numbersize.Width) / 2;
            number_additional_Pointf.Y = metrics_Pointf.Y;
            number_additional_Pointf.X = h_spacing;
            quality_indicator_Pointf.X = h_spacing + 1;
            // The marker's Y uses the box height alone: with a 98-pixel box and a 12-pixel marker
            // it spans y 92 to 104. Its integer rectangle then becomes a rounded path with radius
            // 3.
            quality_indicator_Pointf.Y = boxSize.Height - sizeQualityIndicator.Height / 2;
            RectangleF rectf = new RectangleF(quality_indicator_Pointf, sizeQualityIndicator);
            rectQuality = new Rectangle((int)rectf.X, (int)rectf.Y, (int)rectf.Width, (int)rectf.Height);
            gpQuality = GALVOTIXTypes.GetRoundedRectPath(rectQuality, 3);

            bRecalcRequired = false;
        }

        //-----------------------------------------------------------------------------
        //  For hit testing operations
        //  Mouse click processing to responsd to mouse clicks in case of e.g. 'unit quick changes' control
        //-----------------------------------------------------------------------------
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // The speaker icon is tested first and the method returns, so a click in an area
            // claimed by both tests only toggles speech. The new state is reported as "True" or
            // "False" through SendClick.
            if (ClickOnSoundSwitch(e.X, e.Y))
            {
                controlSpeechEnable = !controlSpeechEnable;
                SendClick("ClickOnSoundSwitch", controlSpeechEnable.ToString());
                this.Invalidate();
                return;
            }

            if (ClickOnQuickUnitChange(e.X, e.Y))
            {
                // Inside the unit label area the click is consumed even when quick change is off,
                // and nothing else happens.
                if (!quickUnitChangeEnable)
                    return;
                unitConverter.ToggleMetrics();
                unitConverterAdditional.ToggleMetrics();
                // The strings are rebuilt, and Refresh repaints synchronously, so the new unit is
                // on screen before unitToggled listeners run.
                RefreshDrawingElements(false);
                bRecalcRequired = true;
                this.Refresh();
                if (unitToggled != null)
                    unitToggled(this, new EventArgs());
                // The message carries the primary converter's value string after the toggle, that
                // is, in the new unit.
                SendClick("ClickOnQuickUnitChange", this.unitConverter.GetValueStr());
            }
        }

        //-----------------------------------------------------------------------------
        //  Hit test: test if user clicks on sound switch
        //-----------------------------------------------------------------------------
        private bool ClickOnSoundSwitch(int x, int y)
        {
            // The hit area matches the rectangle where OnPaint draws the sound icon, inset by the
            // border corner radius. It relies on the static imgSoundOff having loaded; with no
            // image, no click counts as a hit.
            if (imgSoundOff != null && x > this.Width - (border.CornerRadius + imgSoundOff.Width) && x < this.Width - border.CornerRadius && y > this.Height - (border.CornerRadius + imgSoundOff.Height) && y < this.Height - border.CornerRadius)
                return true;

            return false;
        }

        //-----------------------------------------------------------------------------
        //  Hit test: Test if user clicks near the metrics (unit) representation
        //-----------------------------------------------------------------------------
        private bool ClickOnQuickUnitChange(int x /* of click */, int y /* of click */)
        {
            // The hit area runs from the unit label's left edge to the right border inset, and
            // from the label's top down by the sound-off image height. Example: label at (157,22),
            // width 200, corner radius 8 and a 16-pixel image give x in (157,192) and y in
            // (22,38).
            if (imgSoundOff != null && x > metrics_Pointf.X && x < this.Width - border.CornerRadius && y > metrics_Pointf.Y && y < metrics_Pointf.Y + imgSoundOff.Height)
                return true;
            return false;
        }

        //-----------------------------------------------------------------------------
        //  Refreshes positions, metrics and other drawing elements
        //  Parameter tells if to reload theme's drawing elements.
        //  We change a theme less frequently than preferences thus reloading resources
        //  like fonts only on change of the theme
        //-----------------------------------------------------------------------------
        protected void RefreshDrawingElements(bool reloadThemeObjects)
        {
            // The unit label and the standard-unit flag are rebuilt on every call, whether or not
            // data is shown.
            metrics_Str = unitConverter.GetMetricsString();
            isStandardUnit = IsStandardMetrics();

            if (showData)
            {
                // Without a stroke manager, the converters alone decide the text. With one, the
                // latest stroke in StrokesList is checked: if it marks fieldName invalid, the main
                // text becomes "---" and the secondary text keeps its previous value. An empty
                // list counts as valid.
                if (strokeManager == null)
                {
                    number_Str = unitConverter.GetValueStr();
                    number_additional_Str = unitConverterAdditional.GetValueStr();
                }
                else
                {
                    int upper = strokeManager.StrokesList.Count - 1;
                    if (upper >= 0 && !strokeManager.StrokesList[upper].IsValid(fieldName))
                    {
                        number_Str = "---";
                    }
                    else
                    {
                        number_Str = unitConverter.GetValueStr();
                        number_additional_Str = unitConverterAdditional.GetValueStr();
                    }
                }
            }
            else
            {
                // Hidden data replaces only the main reading; number_additional_Str keeps its
                // previous text.
                number_Str = "---";
            }

            // Theme objects are reloaded on the first call, and afterwards only when the caller
            // passes true.
            if (themeObjectsLoaded && !reloadThemeObjects)
                return;
            RefreshThemeObjects();
            themeObjectsLoaded = true;
        }
        //-----------------------------------------------------------------------------
        //  Reloads the number font and brushes from the active theme, using the
        //  estimated style when the latest stroke's value is an estimated one
        //-----------------------------------------------------------------------------
        private void RefreshThemeObjects()
        {
            // Any missing link in the context, manager or theme chain leaves the current font and
            // brushes in place.
            if (context == null || strokeManager == null || context.ActiveTheme == null || context.ActiveTheme.SyvatroStyle == null || context.ActiveTheme.EstimatedStyle == null || context.CurrentDataFieldMode == null)
            {
                return;
            }

            // The style follows the latest stroke. With no strokes, or when that stroke does not
            // mark fieldName as estimated, the normal style is used; otherwise the estimated
            // style's font, text color and shadow color are used.
            int upper = strokeManager.StrokesList.Count - 1;
            if (0 > upper)
            {
                number_font = context.ActiveTheme.SyvatroStyle.ComboFieldFont;
                number_brush = new SolidBrush(context.ActiveTheme.SyvatroStyle.fontColor);
                number_shadow_brush = new SolidBrush(context.ActiveTheme.SyvatroStyle.fontBorderColor);
            }
            else if (strokeManager.StrokesList[upper].IsEstimated(fieldName))
            {
                number_font = context.ActiveTheme.EstimatedStyle.ComboFieldFont;
                number_brush = new SolidBrush(context.ActiveTheme.EstimatedStyle.fontColor);
                number_shadow_brush = new SolidBrush(context.ActiveTheme.EstimatedStyle.fontBorderColor);
            }
            else
            {
                number_font = context.ActiveTheme.SyvatroStyle.ComboFieldFont;
                number_brush = new SolidBrush(context.ActiveTheme.SyvatroStyle.fontColor);
                number_shadow_brush = new SolidBrush(context.ActiveTheme.SyvatroStyle.fontBorderColor);
            }

            // The number font may have changed size, so the layout is marked dirty for the next
            // paint.
            bRecalcRequired = true;
        }
        //-----------------------------------------------------------------------------
        //  Helper function establishes if user's preferences metrics matches to what
        //  we currently have on disply. Remember that our native metrics are in meters
        //  per seconds, meters, degrees (angle), RPM (rotation rates) and so on.
        //-----------------------------------------------------------------------------
        private Boolean IsStandardMetrics()
        {
            // Compares the primary converter's metrics with the user's preference for the same
            // unit type in Context.Instance. Unlisted types yield true. Example: DISTANCE shown in
            // yards while the preference is meters yields false, and OnPaint then draws the label
            // in red.
            Boolean r = true;
            switch (unitConverter.UnitType)
            {
            case UnitType.ANGLE: r = Context.Instance.Angle == unitConverter.UnitMetrics; break;
            case UnitType.DISTANCE: r = Context.Instance.Distance == unitConverter.UnitMetrics; break;
            case UnitType.PRESSURE: r = Context.Instance.Pressure == unitConverter.UnitMetrics; break;
            case UnitType.ROTATION: r = Context.Instance.Rotation == unitConverter.UnitMetrics; break;
            case UnitType.TEMPERATURE: r = Context.Instance.Temperature == unitConverter.UnitMetrics; break;
            case UnitType.VELOCITY: r = Context.Instance.Velocity == unitConverter.UnitMetrics; break;
            }
            return r;
        }
        //-----------------------------------------------------------------------------
        //  Paint
        //-----------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            // Nothing is drawn while Hidden is set. Otherwise the layout is refreshed first, so
            // every anchor point below matches the current text and size.
            if (Hidden)
                return;
           CalcPositions();

            System.Drawing.Graphics g = e.Graphics;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
             
            // The background keeps the title color's RGB with alpha 200, and the outline uses the
            // border color at a width of 3 pixels.
            Brush fillbrush = new SolidBrush(Color.FromArgb(200, titleBoxColor));
            Pen penbox = new Pen(titleBoxBorderColor, 3.0F);

            // for better fill
            Rectangle rFill = new Rectangle(this.ClientRectangle.Location, this.ClientRectangle.Size);
            // Shrinking by one pixel on each side keeps the fill and its outline inside the
            // control: a 200x120 client area becomes (1,1,198,118), rounded with radius 5.
            rFill.Inflate(-1, -1);
            GraphicsPath gpFill = GALVOTIXTypes.GetRoundedRectPath(rFill, 5);
            // The fill is clipped to the client area minus the border path, so it does not cover
            // the border drawn afterwards. The previous clip is restored before the outline is
            // drawn.
            Region oldClip = g.Clip;
            Region newClip = new Region(this.ClientRectangle);
            GraphicsPath path = this.border.GetBorderPath();
            newClip.Exclude(path);
            g.Clip = newClip;
            g.FillPath(fillbrush, gpFill);
            g.Clip = oldClip;
            e.Graphics.DrawPath(penbox, gpFill);
            fillbrush.Dispose();
            penbox.Dispose();
            gpFill.Dispose();
            newClip.Dispose();
            // The GDI objects created above, including the Region copy returned by g.Clip, are
            // disposed before the border and text are drawn.
            oldClip.Dispose();

            if (!this.Hidden)
                border.DrawBorder(g, this.Enabled);
            border.DrawBorder(g);

            StringFormat formatflush1 = new StringFormat();
            formatflush1.Alignment = StringAlignment.Near;
            formatflush1.LineAlignment = StringAlignment.Center;
         
            GALVOTIXTypes.DrawShadowedText(g, title_Str, title_font, title_Pointf, Brushes.White, Brushes.Black, formatflush1);
            formatflush1.Dispose();

            Brush brushmetrics = Brushes.White;
            // Red marks a unit that differs from the user's preference for this unit type, as
            // found by IsStandardMetrics during the last refresh.
            if (!isStandardUnit)
                brushmetrics = Brushes.Red;
            g.DrawString(metrics_Str, metrics_font, brushmetrics, metrics_Pointf);

            // The main reading uses the font and brushes picked by RefreshThemeObjects, or the
            // constructor defaults if the theme step has not loaded them.
            GALVOTIXTypes.DrawShadowedText(g, number_Str, number_font, number_Pointf, number_brush, number_shadow_brush);
            
            // The secondary reading is drawn only while ShowAdditionalData is set.
            if (ShowAdditionalData)
                g.DrawString(number_additional_Str, metrics_font, Brushes.White, number_additional_Pointf);

            // The quality marker needs both the brush and the path; the path exists only after the
            // first CalcPositions run.
            if (ShowQualityIndicator && brushQuality != null && gpQuality != null)
                g.FillPath(brushQuality, gpQuality);

            // The speaker icon appears only while system speech is on. It shows the on image when
            // the control's own switch is also on and the off image otherwise, at the same
            // bottom-right spot that ClickOnSoundSwitch tests.
            if (SystemSpeechEnable)
            {
                if (SpeechEnable && imgSoundOn != null)
                {
                    g.DrawImage(imgSoundOn, this.Width - (border.CornerRadius + imgSoundOn.Width), this.Height - (border.CornerRadius + imgSoundOn.Height));
                }
                else if (!SpeechEnable && imgSoundOff != null)
                {
                    g.DrawImage(imgSoundOff, this.Width - (border.CornerRadius + imgSoundOff.Width), this.Height - (border.CornerRadius + imgSoundOff.Height));
                }
            }

            // focus indicator
            Rectangle rFocused = this.rectBox;
            // Draws the focus indicator around the value box; OnGotFocus and OnLostFocus
            // invalidate so that it appears and clears.
            GALVOTIXTypes.DrawFocused(this.Focused, g, rFocused);
        }

        /// <summary>
        /// Focus changes repaint the focus indicator and are reported as OnGotFocus or OnLostFocus
        /// messages with an empty value.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            this.Invalidate();
            base.OnGotFocus(e);
            SendClick("OnGotFocus", "");
        }
        protected override void OnLostFocus(EventArgs e)
        {
            this.Invalidate();
            base.OnLostFocus(e);
            SendClick("OnLostFocus", "");
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Space toggles both converters without checking QuickUnitChangeEnable and raises
            // unitToggled, but sends no control message. Base key handling still runs for every
            // key.
            if (e.KeyCode == Keys.Space)
            {
                unitConverter.ToggleMetrics();
                unitConverterAdditional.ToggleMetrics();
                RefreshDrawingElements(false);
                bRecalcRequired = true;
                this.Invalidate();

                if (unitToggled != null)
                    unitToggled(this, new EventArgs());
            }

            base.OnKeyDown(e);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                brushQuality.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.BackColor = Color.Transparent;
            this.Name = "ComboField";

        }
        #endregion
        //-----------------------------------------------------------------------------
        //  ComboField acts as WPF-style event handling of the 
        //  context change receiver. Thus, it does not have to
        //  subscribe to the system context change events
        //-----------------------------------------------------------------------------
        public void OnChangedUnitHandler(object sender, ContextUnitEventArgs args)
        {
            // sender must be a Context, since it is cast directly and supplies the new metrics.
            // contextUnitType is a bit set, and the first branch whose bit is present and whose
            // type matches this field's UnitType applies and returns. Example: DISTANCE and
            // VELOCITY bits with a VELOCITY field apply c.Velocity. Pressure and temperature
            // changes do not alter metrics here.
            Context c = (Context)sender;

            if (UnitType == UnitType.DISTANCE && (args.contextUnitType & Context.DISTANCE) == Context.DISTANCE)
            {
                this.unitMetrics = c.Distance;
                return;
            }
            if (UnitType == UnitType.ROTATION && (args.contextUnitType & Context.ROTATION) == Context.ROTATION)
            {
                this.unitMetrics = c.Rotation;
                return;
            }
            if (UnitType == UnitType.VELOCITY && (args.contextUnitType & Context.VELOCITY) == Context.VELOCITY)
            {
                this.unitMetrics = c.Velocity;
                return;
            }
            if (UnitType == UnitType.ANGLE && (args.contextUnitType & Context.ANGLE) == Context.ANGLE)
            {
                this.unitMetrics = c.Angle;
                return;
            }
        }

        /// <summary>
        /// The images are static and loaded only while null, so the first instance to be
        /// constructed loads them for all. A failure is logged and leaves them null, which hides
        /// the speaker icon and disables both click hit tests.
        /// </summary>
        private static void LoadSoundImages()
        {
            try
            {
                if (imgSoundOff == null)
                    imgSoundOff = GALVOTIX.Data.ImageManager.Instance.getCachedImage(GALVOTIX.Data.ApplicationInstanceManager.WorkingFilePathFromApplication("Images\\soundOff.PNG.ief"));
                if (imgSoundOn == null)
                    imgSoundOn = GALVOTIX.Data.ImageManager.Instance.getCachedImage(GALVOTIX.Data.ApplicationInstanceManager.WorkingFilePathFromApplication("Images\\soundOn.PNG.ief"));
            }
            catch (Exception e)
            {
                GALVOTIX.Data.ErrorManager.LogError(log4net.LogManager.GetLogger(typeof(ComboField)), "LoadSoundImages", e);
            }
        }

        public Boolean QuickUnitChangeEnable
        {
            get
            {
                return this.quickUnitChangeEnable;
            }
            set
            {
                this.quickUnitChangeEnable = value;
            }
        }

        /// <summary>
        /// Two independent switches: a click on the speaker icon flips controlSpeechEnable, while
        /// systemSpeechEnable is set from outside. Speech and the "on" icon need both.
        /// </summary>
        private bool controlSpeechEnable = true;
        private bool systemSpeechEnable = true;

        private Boolean SpeechEnable
        {
            get
            {
                return systemSpeechEnable && controlSpeechEnable;
            }
        }

        private int speechOrder = 1;

        public int SpeechOrder
        {
            get
            {
                return speechOrder;
            }
            set
            {
                speechOrder = value;
            }
        }

        public bool ControlSpeechEnable
        {
            get
            {
                return controlSpeechEnable;
            }
            set
            {
                controlSpeechEnable = value;
            }
        }

        public bool SystemSpeechEnable
        {
            get
            {
                return systemSpeechEnable;
            }
            set
            {
                systemSpeechEnable = value;
            }
        }

        public void SpeakNow(GALVOTIX.Data.Speech.SpeechManager manager, GALVOTIX.Data.Speech.SpeechEventArgs args)
        {
            // Speaks only for the SPEECH_ON_SHOW event type, and only while both speech switches
            // are on.
            if (args.SpeechType != GALVOTIX.Data.Speech.SpeechEventType.SPEECH_ON_SHOW)
                return;
            if (!controlSpeechEnable || !systemSpeechEnable)
                return;
            manager.SayText(GetStringSpeech());
        }
        private String GetStringSpeech()
        {
            String output = string.Empty;

            // Hidden data, or a main text containing "---", is spoken as "NO" plus the speech
            // title, for example "NO CARRY".
            if (!showData || number_Str.Contains("---"))
            {
                output = "NO " + title_speech;
                return output;
            }
            String number;
            // Every '-' is removed and "MINUS" is put in front, so "-21" is spoken as "MINUS 21".
            if (number_Str.StartsWith("-")) // for example, -21, an error in left-right, which is in number_Str
            {
                number = number_Str.Replace("-", string.Empty);
                number = "MINUS " + number;
            }
            else
                number = number_Str;

            // The match is exact and case-sensitive: "1" gives "1 POINT", and any other number
            // such as "3" gives "3 POINTS".
            if ("POINTS" == title_speech) // special case: in playoff we have to pronounce the word POINTS courectly....
            {
                if (number == "1")
                    output = number + " POINT";
                else
                    output = number + " POINTS";
            }
            else if ("SIDE" == title_speech || "SIDE TOTAL" == title_speech) // another special case
            {
                String side;
                // For side readings, the direction comes from the sign of the primary converter's
                // Number: below zero is LEFT, zero or above is RIGHT. A displayed zero drops the
                // direction.
                if (0d > unitConverter.Number)
                    side = "LEFT";
                else
                    side = "RIGHT";

                if (number == "0" || number == "0.0" || number == "0.00")
                    side = string.Empty;

                // Here the spoken figure is not the display text: the absolute Number is converted
                // from meters to the current metrics and formatted with one decimal. Example:
                // Number -3.2 in METERS gives "SIDE 3.2 METERS LEFT". Only METERS, YARDS and FEET
                // produce text in this branch.
                switch (unitMetrics)
                {
                    case UnitMetrics.METERS:
                        output = title_speech + " " + UnitConverter.Convert(UnitMetrics.METERS, unitMetrics, Math.Abs(unitConverter.Number)).ToString("F1") + " METERS " +
                        side;
                        break;
                    case UnitMetrics.YARDS:
                        output = title_speech + " " + UnitConverter.Convert(UnitMetrics.METERS, unitMetrics, Math.Abs(unitConverter.Number)).ToString("F1") + " YARDS " +
                        side;
                        break;
                    case UnitMetrics.FEET:
                        output = title_speech + " " + UnitConverter.Convert(UnitMetrics.METERS, unitMetrics, Math.Abs(unitConverter.Number)).ToString("F1") + " FEET " +
                        side;
                        break;
                }
            }
            else
            {
                String metrics;
                        // Known metrics map to spoken words, and any other value falls back to the
                        // enum name. DEGREES adds no word, so an angle is spoken as the title and
                        // the number followed by a space.
                        switch (unitMetrics)
                        {
                            case UnitMetrics.SECONDS:
                                metrics = "SECONDS";
                                break;
                            case UnitMetrics.KM_PER_H:
                                metrics = "KILOMETERS PER HOUR";
                                break;
                            case UnitMetrics.M_PER_S:
                                metrics = "METERS PER SECOND";
                                break;
                            case UnitMetrics.DEGREES:
                                metrics = string.Empty;
                                break;
                            case UnitMetrics.METERS:
                                metrics = "METERS";
                                break;
                            case UnitMetrics.YARDS:
                                metrics = "YARDS";
                                break;
                            case UnitMetrics.FEET:
                                metrics = "FEET";
                                break;
                            case UnitMetrics.MILES_PER_H:
                                metrics = "MILES PER HOUR";
                                break;
                            default:
                                metrics = unitMetrics.ToString();
                                break;
                        }
                // Example: title CARRY, text "150" and metrics YARDS give "CARRY 150 YARDS".
                output = title_speech + " " + number + " " + metrics;
            }
            return output;
        }


        /// <summary>
        /// Reports a plain click as "ComboField(" plus the control Name plus ")" and returns
        /// whatever the message manager returns.
        /// </summary>
        public string SendClick()
        {
            return GALVOTIX.Data.ControlMessageManager.Instance.SendMessage("ComboField(" + this.Name + ")");
        }

        private void SendClick(String clicktype, String clickvalue)
        {
            // Builds "ComboField" + click type + "(" + Name + ";" + value + ")". For example, a
            // control named carryField whose speech is switched off sends
            // "ComboFieldClickOnSoundSwitch(carryField;False)".
            GALVOTIX.Data.ControlMessageManager.Instance.SendMessage("ComboField" + clicktype + "(" + this.Name + ";" + clickvalue + ")");
        }
    }
}
