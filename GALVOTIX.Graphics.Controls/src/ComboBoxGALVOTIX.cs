/*
 * A text box with an arrow button that opens a floating list of items, filled from the Items list
 * and shown through a PopupFormHelper. Typing in TextMode with AutoComplete on, clicking the text
 * box or button, or pressing Alt+Down calls ShowFloatingPanel. That method sorts the items, can
 * filter them by the typed prefix, fills the panel's list, then sizes and places it on the
 * monitor. If the panel is already up, it refills it in place instead. Choosing a row writes its
 * text back, closes the panel, raises SelectionChangeCommitted and sends a ControlMessageManager
 * message. The static typedText feeds the Find predicates and must be set just before each search,
 * and panelShown and closedByHelper link the helper's close events to the click handlers.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GALVOTIX.Data;

#endregion

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Reuses textBox1, border, fitToFont and context from its TextBox base; it creates only
    /// button1 itself, and builds a new floating panel each time the list opens.
    /// </summary>
    public class ComboBoxGALVOTIX : TextBox, IPopupFormControl, IControlMessage
    {
        /// <summary>
        /// Smallest line count GetCorrectNumberOfLines gives a fixed-size panel once the items
        /// reach FloatingPanelLines.
        /// </summary>
        private const int minimunLines = 4;
        /// <summary>
        /// Cap on rows when FloatingPanelLines is -1 or less and the panel sizes itself to the
        /// items.
        /// </summary>
        private const int maximunLines = 20;
        /// <summary>
        /// Recomputed by FixSizes as twice the Height, so the initial 70 only holds until the first
        /// layout.
        /// </summary>
        private int minimunWidth = 70;
        private Form parent;
        /// <summary>
        /// A value of -1 or below switches GetLocationAndSetSize to auto-fit; any other value goes
        /// through GetCorrectNumberOfLines.
        /// </summary>
        private int floatingPanelLines = 4;
        private Rectangle floatingListBounds = Rectangle.Empty;
        private ComboBoxMode mode = ComboBoxMode.TextMode;
        /// <summary>
        /// Static, so every instance shares it; StartWithTypedText and IsTypedText read it because
        /// List predicates take only the item.
        /// </summary>
        private static string typedText;
        private bool panelShown;
        private readonly PopupFormHelper popupHelper;
        private ComboBoxGALVOTIXFloatingPanel floatingListBox;
        private EventHandler OnSelectionChangeCommitted;
        /// <summary>
        /// When true, the next OnChangeText is swallowed and the flag is cleared, so a programmatic
        /// text change does not pop the list open.
        /// </summary>
        private bool ignoreTextChangePopUp = true;
        private FloatingWindowShown floatingWindowShown;
        private FloatingWindowHidden floatingWindowHidden;
        private readonly List<object> items;
        /// <summary>
        /// Set by a button click so the Leave that follows it does not close the panel the click
        /// just opened.
        /// </summary>
        private bool justClickedDropDownButton;
        /// <summary>
        /// True after the helper closed the panel, so a click arriving right after does not reopen
        /// it; focus, button mouse-enter and each click reset it.
        /// </summary>
        private bool closedByHelper;
        /// <summary>
        /// Holds the interior colour from before the mouse-over highlight, so UnHighLightComboBox
        /// can put it back.
        /// </summary>
        private Color bicBackedUp = Color.DarkGreen;
        private Color highLightColor = Color.FromArgb(147, 113, 0);
        private bool autoComplete = true;
        private SortOrder sort;

        /// <summary>
        /// Each accessor locks on the control while combining delegates; the event is raised from
        /// listBoxGALVOTIX1_SelectionChanged.
        /// </summary>
        public event EventHandler SelectionChangeCommitted
        {
            add
            {
                lock (this)
                {
                    OnSelectionChangeCommitted += value;
                }
            }

            remove
            {
                lock (this)
                {
                    OnSelectionChangeCommitted -= value;
                }
            }
        }

        public event FloatingWindowShown OnFloatingWindowShown
        {
            add
            {
                lock (this)
                {
                    floatingWindowShown += value;
                }
            }
            remove
            {
                lock (this)
                {
                    floatingWindowShown -= value;
                }
            }
        }

        public event FloatingWindowHidden OnFloatingWindowHidden
        {
            add
            {
                lock (this)
                {
                    floatingWindowHidden += value;
                }
            }

            remove
            {
                lock (this)
                {
                    floatingWindowHidden -= value;
                }
            }
        }

        /// <summary>
        /// Returns the live list, so callers add or remove items directly; with Sort set, opening
        /// the panel reorders this same list in place.
        /// </summary>
        public List<object> Items
        {
            get { return items; }
        }

        public int FloatingPanelLines
        {
            get { return floatingPanelLines; }
            set { floatingPanelLines = value; }
        }

        /// <summary>
        /// ChoiceMode makes the inner text read-only and stops textBox_OnChangeText from opening
        /// the filtered list; TextMode makes it editable.
        /// </summary>
        public ComboBoxMode Mode
        {
            get { return mode; }
            set
            {
                mode = value;
                if (value == ComboBoxMode.ChoiceMode)
                    textBox1.ReadOnly = true;
                else if (value == ComboBoxMode.TextMode)
                    textBox1.ReadOnly = false;
            }
        }

        [Browsable(false)]
        public override string InitialText
        {
            get { return base.InitialText; }
            set { base.InitialText = value; }
        }

        [Browsable(false)]
        public override bool Multiline
        {
            get { return base.Multiline; }
            set { base.Multiline = value; }
        }

        /// <summary>
        /// Getter matches the current text exactly against each item's ToString, with null items
        /// counted as empty, and returns the first match or null. Setter selects by string: a value
        /// absent from Items gives index -1 and clears the text.
        /// </summary>
        [Browsable(false)]
        public object SelectedItem
        {
            get
            {
                typedText = textBox1.Text;

                return items.Find(IsTypedText);
            }
            set
            {
                if (items == null || value == null)
                    return;
                typedText = value.ToString();
                SelectedIndex = items.FindIndex(IsTypedText);
            }
        }

        /// <summary>
        /// Getter gives -1 when no item matches the text. Setter accepts -1 to clear; any other
        /// index must lie inside Items, since the List indexer throws ArgumentOutOfRangeException
        /// otherwise.
        /// </summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get
            {
                typedText = textBox1.Text;
                return items.FindIndex(IsTypedText);
            }
            set
            {
                if (items.Count == 0)
                    textBox1.Text = String.Empty;
                else
                {
                    if (value == -1)
                        textBox1.Text = String.Empty;
                    else
                    {
                        // Only this branch writes a possibly non-empty text, so only it suppresses
                        // the popup that the text change would trigger.
                        ignoreTextChangePopUp = true;

                        if (items[value] == null)
                            textBox1.Text = String.Empty;
                        else
                            textBox1.Text = items[value].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// A null value is ignored and the current arrow glyph stays.
        /// </summary>
        public string ArrowText
        {
            get { return button1.BText; }
            set
            {
                if (value != null)
                    button1.BText = value;
            }
        }

        public Color HighLightColor
        {
            get { return highLightColor; }
            set { highLightColor = value; }
        }

        /// <summary>
        /// Ascending or Descending sorts Items each time the panel opens; any other value leaves
        /// their order alone.
        /// </summary>
        public SortOrder Sort
        {
            get { return sort; }
            set { sort = value; }
        }

        [DefaultValue(true)]
        public bool AutoComplete
        {
            get { return autoComplete; }
            set { autoComplete = value; }
        }

        /// <summary>
        /// The helper's close and cancel events both end in the same state reset, see the two
        /// handlers below.
        /// </summary>
        public ComboBoxGALVOTIX()
        {
            InitializeComponent();
            items = new List<object>();
            popupHelper = new PopupFormHelper();
            popupHelper.PopupClosed += popupHelper_PopupClosed;
            popupHelper.PopupCancel += popupHelper_PopupCancel;
        }

        /// <summary>
        /// The helper gets the window handle only once it exists, which is not the case before
        /// OnHandleCreated.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            popupHelper.AssignHandle(Handle);
        }

        /// <summary>
        /// Sends keyboard focus on to the inner text box, and clears closedByHelper so the next
        /// click can open the list.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            ActiveControl = textBox1;
            closedByHelper = false;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Mono raises Enter again from inside this assignment (before the focus moves): once set, it stays.
            if (ActiveControl != textBox1)
                ActiveControl = textBox1;
        }

        private void ComboBoxGALVOTIX_Load(object sender, EventArgs e)
        {
            border.SetActionBorders();
            FixSizes();
        }

        /// <summary>
        /// Raises the hidden notifications only if this control still counted the panel as open, so
        /// a close is reported once.
        /// </summary>
        private void popupHelper_PopupClosed(object sender, PopupClosedEventArgs e)
        {
            if (panelShown)
                NotifyFloatingBoxHidden();
            panelShown = false;
            closedByHelper = true;
        }

        /// <summary>
        /// Same reset as a normal close: a cancelled popup also blocks the click that caused it
        /// from reopening the list.
        /// </summary>
        private void popupHelper_PopupCancel(object sender, PopupCancelEventArgs e)
        {
            if (panelShown)
                NotifyFloatingBoxHidden();
            panelShown = false;
            closedByHelper = true;
        }

        /// <summary>
        /// Example: Height 35, corner radius 4 gives a minimum width of 70, a 35x35 button, and a
        /// text box Width-8-35 wide at (4,4); with a 16-pixel font the minimum height is 16+8=24.
        /// </summary>
        public override void FixSizes()
        {
            if (!Visible)
                return;

            int minHeight = textBox1.Font.Height + border.CornerRadius*2;

            minimunWidth = Height*2;

            if (Width < minimunWidth)
                Width = minimunWidth;

            button1.Size = new Size(Height, Height);

            textBox1.Width = Width - border.CornerRadius*2 - button1.Width;

            textBox1.Top = border.CornerRadius;
            textBox1.Left = border.CornerRadius;

            // With fitToFont the height snaps to the font minimum; otherwise it only grows to that
            // minimum, and the text box is centred only when no height change was needed.
            if (fitToFont)
                Height = minHeight;
            else if (Height < minHeight)
                Height = minHeight;
            else
                CenterTextBox();

            button1.Left = Width - button1.Width;
            button1.Top = 0;
        }

        /// <summary>
        /// button1 is null until InitializeComponent runs, so a font change raised before then
        /// skips it.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            if (button1 != null)
                button1.Font = Font;
            base.OnFontChanged(e);
        }

        /// <summary>
        /// Toggles the list; a click that follows the helper closing the panel only clears
        /// closedByHelper.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            justClickedDropDownButton = true;
            if (panelShown)
                CloseFloatingBox();
            else if (!closedByHelper)
                ShowFloatingPanel(false);
            closedByHelper = false;
        }

        private void textBox_OnChangeText(object sender, EventArgs e)
        {
            if (!autoComplete || Mode == ComboBoxMode.ChoiceMode)
                return;

            if (ignoreTextChangePopUp)
            {
                ignoreTextChangePopUp = false;
                return;
            }

            // Clearing the text closes the list instead of showing every item.
            if (textBox1.Text.Length == 0)
            {
                if (panelShown)
                    floatingListBox.Close();
                return;
            }

            ShowFloatingPanel(true);
        }

        /// <summary>
        /// The first branch refills a panel that is already open without showing it again; the
        /// second creates, fills, places and shows a new one. With useContext true, only items
        /// whose text starts with the typed text are listed.
        /// </summary>
        private void ShowFloatingPanel(bool useContext)
        {
            if (panelShown)
            {
                // Descending is the ascending order reversed, so ties end up in the opposite
                // relative order.
                if (sort == SortOrder.Ascending)
                    items.Sort(SortAscending);

                else if (sort == SortOrder.Descending)
                {
                    items.Sort(SortAscending);
                    items.Reverse();
                }

                floatingListBox.listBoxGALVOTIX1.Items.Clear();
                typedText = textBox1.Text;

                List<object> tmpItems = items;
                if (useContext)
                    tmpItems = items.FindAll(StartWithTypedText);

                // No matching items closes the open panel; in the new-panel branch further down,
                // the same case returns before ShowPopup, so panelShown stays false.
                if (tmpItems.Count == 0)
                {
                    floatingListBox.Close();
                    return;
                }

                for (int n = 0; n < tmpItems.Count; n++)
                {
                    if (tmpItems[n] == null)
                        floatingListBox.listBoxGALVOTIX1.Items.Add(String.Empty);
                    else
                        floatingListBox.listBoxGALVOTIX1.Items.Add(tmpItems[n]);
                }

                // The scroll range runs from 0 to the number of listed rows minus one, e.g. 0 to 4
                // for five matches.
                floatingListBox.listBoxGALVOTIX1.ScrollBar.position_min = 0;
                floatingListBox.listBoxGALVOTIX1.ScrollBar.position_max = tmpItems.Count - 1;

                floatingListBox.listBoxGALVOTIX1.HighlightItem(typedText);

                Point p = GetLocationAndSetSize(tmpItems);

                floatingListBox.Location = p;

                floatingListBox.Invalidate();
            }
            else
            {
                // The owning form is kept for ShowPopup and for the Escape handling in
                // textBox1_KeyDown.
                parent = FindForm();

                floatingListBox = new ComboBoxGALVOTIXFloatingPanel();
                floatingListBox.listBoxGALVOTIX1.Font = Font;
                floatingListBox.listBoxGALVOTIX1.MouseHighlight = true;
                floatingListBox.listBoxGALVOTIX1.SelectionChanged += listBoxGALVOTIX1_SelectionChanged;

                if (sort == SortOrder.Ascending)
                    items.Sort(SortAscending);
                else if (sort == SortOrder.Descending)
                {
                    items.Sort(SortAscending);
                    items.Reverse();
                }

                floatingListBox.listBoxGALVOTIX1.Items.Clear();
                typedText = textBox1.Text;

                List<object> tmpItems = items;
                if (useContext)
                    tmpItems = items.FindAll(StartWithTypedText);

                if (tmpItems.Count == 0)
                    return;

                for (int n = 0; n < tmpItems.Count; n++)
                {
                    if (tmpItems[n] == null)
                        floatingListBox.listBoxGALVOTIX1.Items.Add(String.Empty);
                    else
                        floatingListBox.listBoxGALVOTIX1.Items.Add(tmpItems[n]);
                }

                Point p = GetLocationAndSetSize(tmpItems);

                floatingListBox.listBoxGALVOTIX1.ScrollBar.position_min = 0;
                floatingListBox.listBoxGALVOTIX1.ScrollBar.position_max = tmpItems.Count - 1;
                floatingListBox.listBoxGALVOTIX1.ScrollBar.Position = 0;
                floatingListBox.listBoxGALVOTIX1.HighlightItem(typedText);

                // Runs after GetLocationAndSetSize, so the bounds it records are the panel's final
                // size and location.
                NotifyFloatingBoxShown();

                popupHelper.ShowPopup(parent, floatingListBox, p);
                panelShown = true;

                // Focus goes back to the form and the text box after the popup opens, so key
                // presses keep reaching textBox1_KeyUp and the text change handler.
                parent.Activate();

                textBox1.Focus();
            }
        }

        /// <summary>
        /// Nulls count as empty, and both sides are upper-cased before an ordinal compare: "apple"
        /// against "Banana" compares "APPLE" with "BANANA" and gives a negative result.
        /// </summary>
        private static int SortAscending(object sOne, object sTwo)
        {
            if (sOne == null)
                sOne = String.Empty;
            if (sTwo == null)
                sTwo = String.Empty;

            sOne = sOne.ToString().ToUpper();
            sTwo = sTwo.ToString().ToUpper();

            return String.CompareOrdinal(sOne.ToString(), sTwo.ToString());
        }

        /// <summary>
        /// Sets the list height first, makes the panel the control's width and list's height, then
        /// places it with FindPanelLocation; the monitor comes from context when there is one, else
        /// the primary screen.
        /// </summary>
        private Point GetLocationAndSetSize(ICollection<object> tmpItems)
        {
            Rectangle availableMonitorBounds = Screen.PrimaryScreen.Bounds;

            if (context != null)
                availableMonitorBounds = context.MonitorSettings.ScreenBounds;

            // Auto-fit: rows = item count capped at 20. If that many fit below the control or
            // above it, all are used; otherwise the count is what fits below minus one.
            if (floatingPanelLines <= -1)
            {
                int nOfLines = tmpItems.Count;
                if (nOfLines > maximunLines)
                    nOfLines = maximunLines;

                int distance = availableMonitorBounds.Bottom - PointToScreen(new Point(0, Height)).Y;
                int nOfLinesPossible = floatingListBox.listBoxGALVOTIX1.GetLinesForDistance(distance);

                // The space above is measured from screen coordinate 0 down to the control's top.
                distance = PointToScreen(new Point(0, 0)).Y;
                int nOfLinesPossibleUp = floatingListBox.listBoxGALVOTIX1.GetLinesForDistance(distance);

                if (nOfLinesPossible >= nOfLines || nOfLinesPossibleUp >= nOfLines)
                    floatingListBox.listBoxGALVOTIX1.SetHeightForNroLines(nOfLines);
                else
                    floatingListBox.listBoxGALVOTIX1.SetHeightForNroLines(nOfLinesPossible - 1);
            }
            else
                floatingListBox.listBoxGALVOTIX1.SetHeightForNroLines(GetCorrectNumberOfLines(floatingPanelLines, tmpItems));
            floatingListBox.Size = new Size(Width, floatingListBox.listBoxGALVOTIX1.Height);

            Point p = FindPanelLocation(floatingListBox.Size);
            floatingListBox.Location = p;
            return p;
        }

        /// <summary>
        /// Examples: 6 lines with 3 items gives 3; 6 lines with no items gives 6; 2 lines with 10
        /// items gives 4, the minimum; 2 lines with 1 item gives 1.
        /// </summary>
        private static int GetCorrectNumberOfLines(int floatingPanelLines, ICollection<object> tmpItems)
        {
            if (tmpItems.Count < floatingPanelLines)
            {
                if (tmpItems.Count > 0)
                    return tmpItems.Count;
                return floatingPanelLines;
            }
            if (floatingPanelLines < minimunLines)
                return minimunLines;
            return floatingPanelLines;
        }

        /// <summary>
        /// Starts just below the control and pulls the panel up to end at the monitor's bottom. A
        /// shift of up to twice the corner radius is ignored; a larger one flips the panel above
        /// the control. Example: below at Y 1000, panel 200 high, monitor bottom 1080, radius 4:
        /// the shift to 880 is past 8 pixels, so Y becomes 1000-200-35=765 for a 35-high control.
        /// </summary>
        private Point FindPanelLocation(Size panelSize)
        {
            Rectangle availableMonitorBounds = Screen.PrimaryScreen.Bounds;

            if (context != null)
                availableMonitorBounds = context.MonitorSettings.ScreenBounds;

            var panelRect = new Rectangle(PointToScreen(new Point(0, Height)), panelSize);

            int newLocationY = Math.Min(panelRect.Y, availableMonitorBounds.Bottom - panelSize.Height);

            int diff = 2*border.CornerRadius;
            if (panelRect.Y - diff <= newLocationY && newLocationY <= panelRect.Y + diff)
                newLocationY = panelRect.Y;

            if (newLocationY != panelRect.Y)
                panelRect.Y = panelRect.Y - panelRect.Height - Height;

            // Moves left only as far as needed to keep the right edge on the monitor.
            panelRect.X = Math.Min(panelRect.X, availableMonitorBounds.Right - panelSize.Width);
            return panelRect.Location;
        }

        /// <summary>
        /// Case-insensitive prefix test in the current culture; null items count as empty, so they
        /// match only an empty typedText.
        /// </summary>
        private static bool StartWithTypedText(object s)
        {
            if (s == null)
                s = String.Empty;
            if (s.ToString().StartsWith(typedText, StringComparison.CurrentCultureIgnoreCase))
                return true;
            return false;
        }

        /// <summary>
        /// Exact, case-sensitive comparison in the current culture, unlike the prefix filter used
        /// for the list.
        /// </summary>
        private static bool IsTypedText(object s)
        {
            if (s == null)
                s = String.Empty;
            if (s.ToString().Equals(typedText, StringComparison.CurrentCulture))
                return true;
            return false;
        }

        /// <summary>
        /// A selection of -1 leaves the text as it was but still closes the panel and raises the
        /// commit event and the SelectionChanged message.
        /// </summary>
        private void listBoxGALVOTIX1_SelectionChanged(object sender, EventArgs e)
        {
            if (floatingListBox.listBoxGALVOTIX1.SelectedIndex != -1)
            {
                object selectedItem = floatingListBox.listBoxGALVOTIX1.Items[floatingListBox.listBoxGALVOTIX1.SelectedIndex];
                textBox1.Text = selectedItem.ToString();
            }

            floatingListBox.Close();
            textBox1.Select(0, 0);

            if (OnSelectionChangeCommitted != null)
                OnSelectionChangeCommitted(this, EventArgs.Empty);

            // Sends the control's Text, e.g. "ComboBoxSelectionChanged(cb1;Red)" for a control
            // named cb1.
            SendClick("SelectionChanged", Text);
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (panelShown)
            {
                // Down moves one row, stopping at the last; from no selection (-1) it lands on row
                // 0.
                if (e.KeyCode == Keys.Down)
                {
                    int selectedItem = Math.Min(floatingListBox.listBoxGALVOTIX1.SelectedIndex + 1,
                                                floatingListBox.listBoxGALVOTIX1.Items.Count - 1);
                    floatingListBox.listBoxGALVOTIX1.SelectedIndex = selectedItem;
                    floatingListBox.listBoxGALVOTIX1.HighlightItem(selectedItem);
                    textBox1.SelectionStart = textBox1.Text.Length + 1;
                    return;
                }
                if (e.KeyCode == Keys.Up)
                {
                    // Up moves one row, stopping at row 0.
                    int selectedItem = Math.Max(floatingListBox.listBoxGALVOTIX1.SelectedIndex - 1, 0);
                    floatingListBox.listBoxGALVOTIX1.SelectedIndex = selectedItem;
                    floatingListBox.listBoxGALVOTIX1.HighlightItem(selectedItem);
                    textBox1.SelectionStart = textBox1.Text.Length + 1;
                    return;
                }
            }
            else
            {
                // With the panel closed, Alt+Down opens the full, unfiltered list.
                if (e.Alt && e.KeyCode == Keys.Down)
                    ShowFloatingPanel(false);
            }
        }

        /// <summary>
        /// Escape with the list open closes it. If the form's base or grandbase type is named
        /// BaseForm, the non-public escapeKeyEventHandled field on the form's direct base type is
        /// set to true. Any exception from that lookup or the write is logged and dropped.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (panelShown && e.KeyCode == Keys.Escape)
            {
                floatingListBox.Close();

                if (parent.GetType().BaseType.Name.Equals("BaseForm") ||
                    parent.GetType().BaseType.BaseType.Name.Equals("BaseForm"))
                {
                    try
                    {
                        FieldInfo fi = parent.GetType().BaseType.GetField("escapeKeyEventHandled",
                                                                          BindingFlags.NonPublic | BindingFlags.Instance);
                        fi.SetValue(parent, true);
                    }
                    catch (Exception ex)
                    {
                        ErrorManager.LogError(log, "textBox1_KeyDown: ", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Enter commits the highlighted row through the list's CurrentItemSelected, and only when
        /// one is selected.
        /// </summary>
        private void ComboBoxGALVOTIX_OnEnterPressed(object sender, EventArgs e)
        {
            if (panelShown)
            {
                if (floatingListBox.listBoxGALVOTIX1.SelectedIndex != -1)
                    floatingListBox.listBoxGALVOTIX1.CurrentItemSelected();
            }
        }

        /// <summary>
        /// The first Leave after a button click is skipped; later ones close an open panel.
        /// </summary>
        private void button1_Leave(object sender, EventArgs e)
        {
            if (justClickedDropDownButton)
                justClickedDropDownButton = false;
            else if (panelShown)
                floatingListBox.Close();
            closedByHelper = false;
        }

        /// <summary>
        /// Wired to the button's MouseEnter, not its Enter event.
        /// </summary>
        private void button1_Enter(object sender, EventArgs e)
        {
            closedByHelper = false;
        }

        private void textBox1_MouseEnter(object sender, EventArgs e)
        {
            HighLightComboBox();
        }

        private void textBox1_MouseLeave(object sender, EventArgs e)
        {
            UnHighLightComboBox();
        }

        /// <summary>
        /// The current interior colour is saved before the highlight replaces it on both the text
        /// box and the border.
        /// </summary>
        private void HighLightComboBox()
        {
            bicBackedUp = BorderInteriorColor;
            textBox1.BackColor = highLightColor;
            BorderInteriorColor = highLightColor;
            button1.mousehover = true;
            button1.Refresh();
        }

        private void UnHighLightComboBox()
        {
            textBox1.BackColor = bicBackedUp;
            BorderInteriorColor = bicBackedUp;
            button1.mousehover = false;
            button1.Refresh();
        }

        /// <summary>
        /// Same toggle as the arrow button, but without setting justClickedDropDownButton.
        /// </summary>
        private void textBox1_Click(object sender, EventArgs e)
        {
            if (panelShown)
                CloseFloatingBox();
            else if (!closedByHelper)
                ShowFloatingPanel(false);
            closedByHelper = false;
        }

        /// <summary>
        /// Only the highlight colour follows the theme; the saved interior colour is kept.
        /// </summary>
        public override void ControlThemeUpdated(Theme newTheme)
        {
            highLightColor = newTheme.HighLightColor;
        }

        /// <summary>
        /// Does nothing unless panelShown is set.
        /// </summary>
        public void CloseFloatingBox()
        {
            if (panelShown)
                floatingListBox.Close();
        }

        /// <summary>
        /// Keeps the bounds so the hidden notification later reports the same rectangle as the
        /// shown one.
        /// </summary>
        private void NotifyFloatingBoxShown()
        {
            floatingListBounds = floatingListBox.Bounds;

            if (floatingWindowShown != null)
                floatingWindowShown(this, new FloatingWindowEventArgs(floatingListBounds));

            SendClick("Open", String.Empty);
        }

        private void NotifyFloatingBoxHidden()
        {
            if (floatingWindowHidden != null)
                floatingWindowHidden(this, new FloatingWindowEventArgs(floatingListBounds));
            SendClick("Closed", String.Empty);
        }

        /// <summary>
        /// Example: a control named cb1 showing "Red" sends "ComboBoxClick(cb1;Red)" and returns
        /// the manager's reply.
        /// </summary>
        public string SendClick()
        {
            return ControlMessageManager.Instance.SendMessage("ComboBoxClick(" + Name + ";" + Text + ")");
        }

        /// <summary>
        /// Example: clicktype "Open" with an empty value on cb1 sends "ComboBoxOpen(cb1;)".
        /// </summary>
        private void SendClick(string clicktype, string clickvalue)
        {
            ControlMessageManager.Instance.SendMessage("ComboBox" + clicktype + "(" + Name + ";" + clickvalue + ")");
        }

        #region Nested type: ComboBoxMode

        /// <summary>
        /// Every alias equals 0 or 1, so Mode's setter and the ChoiceMode checks treat DropDownList
        /// exactly like ChoiceMode and DropDown exactly like TextMode.
        /// </summary>
        public enum ComboBoxMode
        {
            ChoiceMode = 0,
            TextMode = 1,
            // Names the forms use: a list to pick from, or text to type (with the list to help).
            DropDownList = ChoiceMode, DropDownLists = ChoiceMode, Static = ChoiceMode, Select = ChoiceMode,
            SELECT = ChoiceMode, List = ChoiceMode, LIST = ChoiceMode, DynamicList = ChoiceMode, Data = ChoiceMode,
            DropDown = TextMode, Dropdown = TextMode, ComboBox = TextMode, Editbox = TextMode, Normal = TextMode,
            DropDownWithFilteredList = TextMode, Grow = TextMode, QuickTrajectories = TextMode
        } ;

        #endregion

        #region Designer Code

        /// <summary>
        /// components is never assigned in InitializeComponent, so the null check is what keeps
        /// this from throwing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only button1 is created here; textBox1 is just styled and wired. Setting button1's child
        /// index to 0 last puts it on top of the text box in z-order.
        /// </summary>
        private void InitializeComponent()
        {
            button1 = new GALVOTIX.Graphics.Controls.Button();
            SuspendLayout();
            // 
            // textBox1
            // 
            textBox1.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            textBox1.ForeColor = System.Drawing.Color.White;
            textBox1.Size = new System.Drawing.Size(242, 25);
            textBox1.MouseLeave += (textBox1_MouseLeave);
            textBox1.Click += (textBox1_Click);
            textBox1.MouseEnter += (textBox1_MouseEnter);
            textBox1.KeyUp += (textBox1_KeyUp);
            textBox1.KeyDown += (textBox1_KeyDown);
            // 
            // button1
            // 
            button1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            button1.AutoResize = false;
            button1.AutoUpdate = true;
            button1.BackColor = System.Drawing.Color.Transparent;
            button1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            button1.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            button1.BText = "▼";
            button1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            button1.Hidden = false;
            button1.Highlight = false;
            button1.Location = new System.Drawing.Point(217, 0);
            button1.MouseShow = true;
            button1.Name = "button1";
            button1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            button1.ObjectGroup = null;
            button1.ObjectIsArrangeable = false;
            button1.ObjectIsHidden = false;
            button1.ObjectIsScalable = false;
            button1.ObjectOrder = 0;
            button1.Size = new System.Drawing.Size(35, 35);
            button1.TabIndex = 1;
            button1.Click += new System.EventHandler(button1_Click);
            button1.Leave += button1_Leave;
            button1.MouseEnter += button1_Enter;
            // 
            // ComboBoxGALVOTIX
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            Controls.Add(button1);
            Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            Name = "ComboBoxGALVOTIX";
            Size = new System.Drawing.Size(252, 35);
            Load += new System.EventHandler(ComboBoxGALVOTIX_Load);
            OnChangeText += (textBox_OnChangeText);
            OnEnterPressed += (ComboBoxGALVOTIX_OnEnterPressed);
            Controls.SetChildIndex(textBox1, 0);
            Controls.SetChildIndex(button1, 0);
            ResumeLayout(false);
            PerformLayout();

        }

        private IContainer components;
        private GALVOTIX.Graphics.Controls.Button button1;

        #endregion
    }

    #region FloatingWindowEventArgs

    /// <summary>
    /// Carries the floating panel's bounds as recorded when it opened, for both the shown and the
    /// hidden events.
    /// </summary>
    public class FloatingWindowEventArgs : EventArgs
    {
        public Rectangle clientRectangle = Rectangle.Empty;

        public FloatingWindowEventArgs(Rectangle cr)
        {
            clientRectangle = cr;
        }
    }

    #endregion
}
