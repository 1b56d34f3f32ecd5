/*
 * A drop-down menu control built on a text-box base, with a square button at its right edge.
 * Clicking the button or the control, or pressing Alt+Down, opens a floating list panel below the
 * control, or above it when there is no room below. Choosing an item closes the panel, sends
 * control messages and raises SelectionChangeCommitted. The popup helper, bound to the control's
 * window handle, reports outside closes by setting closedByHelper, so the click that caused the
 * close does not reopen the panel at once. A new panel is built on every open. Two small types
 * group ComboField items into named pages and hand them out in turn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
	#region comboBox
	
	public class ComboBoxGALVOTIXMenu : TextBox, IPopupFormControl, IControlMessage
	{
		#region ComboBoxMode enum
		public enum ComboBoxMode { ChoiceMode, TextMode };
		#endregion

		#region setting and initialization, events

		/// <summary>
		/// Raised after the panel has closed, between the "SelectionChanged" message and the
		/// "SelectionChanged_AfterInternalEventHandlers" message.
		/// </summary>
		public event EventHandler SelectionChangeCommitted;
		public event FloatingWindowShown OnFloatingWindowShown;
		public event FloatingWindowHidden OnFloatingWindowHidden;

		/// <summary>
		/// Set when the panel opens. It is reactivated right after the popup is shown and inspected
		/// when Escape is pressed.
		/// </summary>
		private Form parent = null;
		private bool panelShown = false;
		/// <summary>
		/// Set by a button click so that the button's next Leave does not close the panel that
		/// click just opened. That Leave clears it again.
		/// </summary>
		private bool justClickedDropDownButton;
		/// <summary>
		/// Set when the popup helper closes the panel. The next click handler sees it, skips
		/// reopening and clears it.
		/// </summary>
		private bool closedByHelper;

		private readonly PopupFormHelper popupHelper;
		
		/// <summary>
		/// Null until the first open. After a close it still holds the last panel, which
		/// SelectedIndex keeps reading.
		/// </summary>
		private ComboBoxGALVOTIXFloatingPanel floatingListBox = null;
		public List<object> Items
		{
			get { return items; }
		}
		public string PermanentText
		{
			get { return permanentText; }
			set { permanentText = value; }
		}


		/// <summary>
		/// Reads -1 before any panel has been opened. A set is checked against Items, and -1 clears
		/// the selection. Before the first open, a valid value passes the check and is then
		/// dropped.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public int SelectedIndex
		{
			get
			{
				return floatingListBox != null ? floatingListBox.listBoxGALVOTIX1.SelectedIndex : -1;
			}
			set
			{
				if (value < -1 || value >= items.Count)
					throw new ArgumentOutOfRangeException();

				if (floatingListBox != null)
					floatingListBox.listBoxGALVOTIX1.SelectedIndex = value;
			}
		}

		public Color HighLightColor
		{
			get { return highLightColor; }
			set { highLightColor = value; }
		}

		public ComboBoxGALVOTIXMenu()
		{
			InitializeComponent();
			items = new List<object>();

			popupHelper = new PopupFormHelper();
			popupHelper.PopupClosed += popupHelper_PopupClosed;
			popupHelper.PopupCancel += popupHelper_PopupCancel;
		}

		/// <summary>
		/// The helper can only be bound to a window handle once one exists, so binding happens here
		/// rather than in the constructor.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			popupHelper.AssignHandle(Handle);
		}

		private void ComboBoxGALVOTIX_Load(object sender, EventArgs e)
		{
			border.SetActionBorders();
			
			FixSizes();
		}

		/// <summary>
		/// Notifies only if the panel was marked as shown, so a panel already closed elsewhere does
		/// not send a second "Closed" message. The cancel handler below does the same.
		/// </summary>
		private void popupHelper_PopupClosed(object sender, PopupClosedEventArgs e)
		{
			if (panelShown)
				NotifyFloatingBoxHidden();
			panelShown = false;
			closedByHelper = true;
		}

		private void popupHelper_PopupCancel(object sender, PopupCancelEventArgs e)
		{
			if (panelShown)
				NotifyFloatingBoxHidden();
			panelShown = false;
			closedByHelper = true;
		}

		private int minimunWidth = 70;
		#endregion

		#region sizing code

		/// <summary>
		/// Enforces a width of at least twice the height, for example 70 for a height of 35, and
		/// keeps the button square at the right edge. The target height is the font height plus two
		/// corner radii. With fitToFont the height is set to it exactly. Otherwise the height only
		/// grows to it, and if it is already tall enough the text box is centred instead.
		/// </summary>
		public override void FixSizes()
		{
			int correctHeight = textBox1.Font.Height + border.CornerRadius * 2;

			minimunWidth = Height * 2;
			if (Width < minimunWidth)
				Width = minimunWidth;

			button1.Width = Height;
			button1.Height = Height;
			textBox1.Width = 1;
			textBox1.Top = border.CornerRadius;
			textBox1.Left = border.CornerRadius;
			
			if (fitToFont)
			{
				Height = correctHeight;
			}
			else
			{
				if(Height < correctHeight)
				{
					Height = correctHeight;
				}
				else
				{
					CenterTextBox();
				}				
			}

			button1.Left = Width - button1.Width;
			button1.Top = 0;
		}

		protected override void OnFontChanged(EventArgs e)
		{
			// Guards against a font change arriving before InitializeComponent has created
			// button1.
			if (button1 != null)
			{
				button1.Font = Font;
			}

			base.OnFontChanged(e);
		}

		#endregion

		#region zit panel events
		private void button1_Click(object sender, EventArgs e)
		{
			
			justClickedDropDownButton = true;
			if (panelShown)
				CloseFloatingBox();
			else
				if (!closedByHelper)
					ShowFloatingPanel();
			
			closedByHelper = false;
		}

		/// <summary>
		/// The order matters: the size and location are set before NotifyFloatingBoxShown reads the
		/// panel bounds. The form is reactivated and the text box focused last, so arrow keys and
		/// Escape reach textBox1's handlers.
		/// </summary>
		private void ShowFloatingPanel()
		{
			if (!panelShown)
			{
				parent = FindForm();
				floatingListBox = new ComboBoxGALVOTIXFloatingPanel();

				floatingListBox.listBoxGALVOTIX1.Font = Font;

				floatingListBox.listBoxGALVOTIX1.MouseHighlight = true;
				floatingListBox.listBoxGALVOTIX1.HighLightColor = highLightColor;

				if (floatingListBox.listBoxGALVOTIX1.Items.Count == 0)
				{
					floatingListBox.listBoxGALVOTIX1.Items.AddRange(Items.ToArray());
				}

				Point tmpLocation = GetLocationAndSetSize(Items);

				floatingListBox.listBoxGALVOTIX1.ScrollBar.position_min = 0;
				// With no items the scroll maximum becomes -1.
				floatingListBox.listBoxGALVOTIX1.ScrollBar.position_max = Items.Count -1;
				floatingListBox.listBoxGALVOTIX1.ScrollBar.Position = 0;

				floatingListBox.listBoxGALVOTIX1.SelectionChanged += listBoxGALVOTIX1_SelectionChanged;

				NotifyFloatingBoxShown();
				popupHelper.ShowPopup(parent, floatingListBox, tmpLocation);
				panelShown = true;
				parent.Activate();
				textBox1.Focus();
			}
		}

		/// <summary>
		/// Since floatingPanelLines is -1, the automatic branch runs. If every item fits either
		/// below or above the control, the list gets all rows. Otherwise it gets one row fewer than
		/// fits below. For example, 20 items with 12 rows free below and 8 above give 11 rows.
		/// </summary>
		private Point GetLocationAndSetSize(ICollection<object> tmpItems)
		{
			Rectangle screenBounds = Screen.PrimaryScreen.Bounds;
			if (context != null)
				screenBounds = context.MonitorSettings.ScreenBounds;
			int NrOfAllItems;
			int YDistance;
			int lines;
			int upperspace;
			int calclines;
			if (floatingPanelLines <= -1)
			{
				NrOfAllItems = tmpItems.Count;
				YDistance = screenBounds.Bottom - PointToScreen(new Point(0, Height)).Y;
				lines = floatingListBox.listBoxGALVOTIX1.GetLinesForDistance(YDistance);

				upperspace = PointToScreen(new Point(0, 0)).Y;
				calclines = floatingListBox.listBoxGALVOTIX1.GetLinesForDistance(upperspace);

				if (lines >= NrOfAllItems || calclines >= NrOfAllItems)
				{
					floatingListBox.listBoxGALVOTIX1.SetHeightForNroLines(NrOfAllItems);
				}
				else
				{
					floatingListBox.listBoxGALVOTIX1.SetHeightForNroLines(lines - 1);
				}
			}
			else
			{
				floatingListBox.listBoxGALVOTIX1.SetHeightForNroLines(GetCorrectNumberOfLines(floatingPanelLines, tmpItems));
			}

			floatingListBox.Size = new Size(Width, floatingListBox.listBoxGALVOTIX1.Height);

			Point retPoint = FindPanelLocation(floatingListBox.Size);
			floatingListBox.Location = retPoint;

			return retPoint;
		}

		/// <summary>
		/// Caps the rows at the item count, except that an empty list keeps the requested count.
		/// With 8 requested: 3 items give 3, 12 give 8, and 0 give 8.
		/// </summary>
		private static int GetCorrectNumberOfLines(int floatingPanelLines, ICollection<object> tmpItems)
		{
			if (tmpItems.Count < floatingPanelLines)
			{
				return tmpItems.Count > 0 ? tmpItems.Count : floatingPanelLines;
			}
			return floatingPanelLines;
		}

		/// <summary>
		/// Puts the panel just below the control. If its bottom would pass the screen bottom, it is
		/// moved to sit directly above the control. For example, with a control top at 900, a
		/// height of 35, a panel of 200 and a screen bottom of 1080, the first Y of 935 flips to
		/// 700. X is only pulled left so the right edge stays on screen.
		/// </summary>
		private Point FindPanelLocation(Size panelSize)
		{
			Rectangle screenBounds = Screen.PrimaryScreen.Bounds;
			if (context != null)
				screenBounds = context.MonitorSettings.ScreenBounds;

			Rectangle targetBounds = new Rectangle(PointToScreen(new Point(0, Height)), panelSize);
			int correctY = Math.Min(targetBounds.Y, screenBounds.Bottom - panelSize.Height);
			if (correctY != targetBounds.Y)
				targetBounds.Y = targetBounds.Y - targetBounds.Height - Height;

			targetBounds.X = Math.Min(targetBounds.X, screenBounds.Right - panelSize.Width);

			return targetBounds.Location;
		}

		readonly int floatingPanelLines = -1;

		/// <summary>
		/// When nothing is selected, a bare object stands in for the message text. The panel is
		/// closed before the messages and the event, so handlers see it closed.
		/// </summary>
		private void listBoxGALVOTIX1_SelectionChanged(object sender, EventArgs e)
		{
			object itm = new object();

			if (floatingListBox.listBoxGALVOTIX1.SelectedIndex != -1)
				itm = floatingListBox.listBoxGALVOTIX1.Items[floatingListBox.listBoxGALVOTIX1.SelectedIndex];

			CloseFloatingBox();

			SendClick("SelectionChanged", itm.ToString());

			if (SelectionChangeCommitted != null)
				SelectionChangeCommitted(this, EventArgs.Empty);

			SendClick("SelectionChanged_AfterInternalEventHandlers", itm.ToString());
		}

		#endregion

		#region galvotixTextBox overrides

		private void ComboBoxGALVOTIX_OnEnterPressed(object sender, EventArgs e)
		{
			if (panelShown)
				floatingListBox.listBoxGALVOTIX1.CurrentItemSelected();
		}

		/// <summary>
		/// Skips exactly one Leave after a button click. Any other Leave closes an open panel.
		/// </summary>
		private void button1_Leave(object sender, EventArgs e)
		{
			if (justClickedDropDownButton)
			{
				justClickedDropDownButton = false;
			}
			else
			{
				if (panelShown)
					CloseFloatingBox();
			}

			closedByHelper = false;
		}
		
		/// <summary>
		/// Wired to the button's MouseEnter, not to Enter.
		/// </summary>
		private void button1_Enter(object sender, EventArgs e)
		{
			closedByHelper = false;
		}

		#endregion

		#region neccessary methods for textbox to mimick comboGalvotix

		protected override void OnPaint(PaintEventArgs e)
		{
			// Call the OnPaint method of the base class.
			base.OnPaint(e);  

			if (Hidden)
				return;

			StringFormat stringFormat = new StringFormat();
			stringFormat.Alignment = StringAlignment.Near;
			stringFormat.LineAlignment = StringAlignment.Center;

			// Draws permanentText in white at x = 5, centred vertically, over whatever the base
			// painted.
			e.Graphics.DrawString(permanentText, Font, Brushes.White, 5, Height / 2, stringFormat);
		}

		/// <summary>
		/// The arrow keys move the selection within range. Down from the last item stays put, and
		/// Up from 0 or -1 goes to 0. Down from -1 goes to 0.
		/// </summary>
		private void textBox1_KeyUp(object sender, KeyEventArgs e)
		{
			if (panelShown)
			{
			      

				if (e.KeyCode == Keys.Down)
				{
					int sel = Math.Min(floatingListBox.listBoxGALVOTIX1.SelectedIndex + 1, floatingListBox.listBoxGALVOTIX1.Items.Count - 1);
                  floatingListBox.listBoxGALVOTIX1.SelectedIndex = sel;
                  floatingListBox.listBoxGALVOTIX1.HighlightItem(sel);                  
				}
				else if (e.KeyCode == Keys.Up)
				{
					int sel = Math.Max(floatingListBox.listBoxGALVOTIX1.SelectedIndex - 1, 0);
					floatingListBox.listBoxGALVOTIX1.SelectedIndex = sel;
					floatingListBox.listBoxGALVOTIX1.HighlightItem(sel);
				}
			}
            else if (e.Alt && e.KeyCode == Keys.Down)                                        // Alt + Pildnyila ne otkrivash zit kutiju
            {
			      ShowFloatingPanel();
			}
		}

		/// <summary>
		/// Escape closes the panel. If the form derives from BaseForm one or two levels up, the
		/// private escapeKeyEventHandled field on its immediate base type is set through
		/// reflection. Any failure there, including a field that is not found, is caught and
		/// logged.
		/// </summary>
		private void textBox1_KeyDown(object sender, KeyEventArgs e)
		{			
			if (panelShown && e.KeyCode == Keys.Escape)
			{
				CloseFloatingBox();
				// nqkoi nachin da se registrira, che keiveita e natisnat i 
				// da sa blokira obrabotkata mu vav formata
				if (parent.GetType().BaseType.Name.Equals("BaseForm") ||
					parent.GetType().BaseType.BaseType.Name.Equals("BaseForm"))
				{
					try
					{
						Type parentBase = parent.GetType().BaseType;
						var fi = parentBase.GetField("escapeKeyEventHandled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
						fi.SetValue(parent, true);
					}
					catch (Exception ex) {
						ErrorManager.LogError(log,"textBox1_KeyDown", ex);
					}
				}
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			// The focus change alters the drawing, so a repaint is forced.
			this.Invalidate();//force redraw
			base.OnGotFocus(e);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			this.Invalidate();//force redraw
			base.OnLostFocus(e);
		}

		#endregion

		#region mouse-related highlight code

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			HighLightComboBox();
			closedByHelper = false;
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			UnHighLightComboBox();
		}

		/// <summary>
		/// Saved on every mouse enter and restored on leave. The text box gets the border colour
		/// back, not its own earlier colour.
		/// </summary>
		private Color bicBackedUp = Color.DarkGreen;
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

		private Color highLightColor = Color.FromArgb(147, 113, 0);
		List<object> items;

		#endregion

		#region onclick

		private void ComboBoxGALVOTIXMenu_Click(object sender, EventArgs e)
		{
			if (panelShown)
				CloseFloatingBox();
			else
				if(!closedByHelper)
					ShowFloatingPanel();

			closedByHelper = false;
		}

		#endregion

		#region functions required for themes

		/// <summary>
		/// Only the stored colour changes. An open panel keeps its old highlight until it is
		/// reopened.
		/// </summary>
		public override void InitThemedObject(Theme activeTheme)
		{
			highLightColor = activeTheme.HighLightColor;
		}

		public override void ControlThemeUpdated(Theme newTheme)
		{
			highLightColor = newTheme.HighLightColor;
		}

		#endregion

		#region event-related...

		/// <summary>
		/// Sends no "Closed" notification itself. Only the popup helper's handlers do.
		/// </summary>
		public void CloseFloatingBox()
		{
			if (panelShown)
			{
				floatingListBox.Close();
				panelShown = false;
			}
		}

		/// <summary>
		/// Captured when the panel is shown, so the hidden notification reports the same rectangle.
		/// </summary>
		private Rectangle floatingListBounds = Rectangle.Empty;
		private void NotifyFloatingBoxShown()
		{
			floatingListBounds = floatingListBox.Bounds;
			if (OnFloatingWindowShown != null)
				OnFloatingWindowShown(this, new FloatingWindowEventArgs(floatingListBounds));
			SendClick("Open", string.Empty);
		}

		private void NotifyFloatingBoxHidden()
		{
			if (OnFloatingWindowHidden != null)
				OnFloatingWindowHidden(this, new FloatingWindowEventArgs(floatingListBounds));
			SendClick("Closed", string.Empty);
		}

		public string SendClick()
		{
			// Sends, for example, "ComboBoxMenuClick(name;text)".
			return ControlMessageManager.Instance.SendMessage("ComboBoxMenuClick(" + Name + ";" + Text + ")");
		}

		private void SendClick(string clicktype, string clickvalue)
		{
			// Builds the message from the type, for example "ComboBoxMenuOpen(name;)" for an open
			// with an empty value.
			ControlMessageManager.Instance.SendMessage("ComboBoxMenu" + clicktype + "(" + Name + ";" + clickvalue + ")");
		}

		#endregion

		#region button

		private void button1_LocationChanged(object sender, EventArgs e)
		{
			// Restores a square button sized to the control height at the right edge. For example,
			// a height of 35 gives 35×35 at x = Width − 35.
			if (button1.Width != Height || button1.Height != Height)
			{
				button1.Size = new Size(Height, Height);
				button1.Location = new Point(Width - Height, 0);
			}
		}

		#endregion

		#region disposing
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region initComponent

		private System.ComponentModel.IContainer components = null;
		private string permanentText = string.Empty;
		private Button button1;

		/// <summary>
		/// Wires the key handlers on the inherited textBox1, the button's click, leave and
		/// mouse-enter handlers, and the control's Load, Click and Enter-pressed handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new Button();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			
			this.textBox1.ForeColor = System.Drawing.Color.White;
			this.textBox1.Size = new System.Drawing.Size(242, 25);
			this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
			this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
			// 
			// button1
			// 
			this.button1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.button1.AutoResize = false;
			this.button1.AutoUpdate = true;
			this.button1.BackColor = System.Drawing.Color.Transparent;
			this.button1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.button1.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.button1.BText = "▼";
			this.button1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.button1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Hidden = false;
			this.button1.Highlight = false;
			this.button1.InternalBackgroundGradientAngle = 90F;
			this.button1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.button1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.button1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(211, 6);
			this.button1.MouseShow = true;
			this.button1.Name = "button1";
			this.button1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.button1.ObjectGroup = "Left";
			this.button1.ObjectIsArrangeable = true;
			this.button1.ObjectIsHidden = false;
			this.button1.ObjectIsScalable = false;
			this.button1.ObjectOrder = 0;
			this.button1.Size = new System.Drawing.Size(35, 35);
			this.button1.TabIndex = 1;
			this.button1.UseInternalBackgroundGradient = false;
			this.button1.LocationChanged += new System.EventHandler(this.button1_LocationChanged);
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.button1.Leave += new System.EventHandler(this.button1_Leave);
			this.button1.MouseEnter += new System.EventHandler(this.button1_Enter);
			// 
			// ComboBoxGALVOTIXMenu
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.button1);
			this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.Name = "ComboBoxGALVOTIXMenu";
			this.Size = new System.Drawing.Size(252, 35);
			this.Load += new System.EventHandler(this.ComboBoxGALVOTIX_Load);
			this.Click += new System.EventHandler(this.ComboBoxGALVOTIXMenu_Click);
			this.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.ComboBoxGALVOTIX_OnEnterPressed);
			this.Controls.SetChildIndex(this.button1, 0);
			this.Controls.SetChildIndex(this.textBox1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
		#endregion
	}

	#endregion

	#region ComboFieldsPage
	/// <summary>
	/// A list of ComboField items with a page name and a location-reference flag.
	/// </summary>
	public class ComboFieldsPage : List<ComboField>
	{
		#region Property

		private string name;

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		private bool locationReferencePage;

		public bool LocationReferencePage
		{
			get { return locationReferencePage; }
			set { locationReferencePage = value; }
		}

		#endregion

		public ComboFieldsPage(string pageName, bool lrp)
		{
			name = pageName;
			locationReferencePage = lrp;
		}
	}

	#endregion

	#region ComboFieldsPagePager
	public class ComboFieldsPagePager
	{
		#region Property

		private Queue<ComboFieldsPage> pages;

		public Queue<ComboFieldsPage> Pages
		{
			get { return pages; }
			set { pages = value; }
		}

		#endregion

		public ComboFieldsPagePager()
		{
			pages = new Queue<ComboFieldsPage>();
		}

		/// <summary>
		/// Rotates the queue, so repeated calls cycle through the pages. Pages A, B, C return A, B,
		/// C, A and so on. An empty queue makes Dequeue throw InvalidOperationException.
		/// </summary>
		public ComboFieldsPage getNextPage()
		{
			ComboFieldsPage cfp = pages.Dequeue();
			pages.Enqueue(cfp);
			return cfp;
		}
	}

	#endregion
}
