/*
 * Custom-painted list that keeps its items and selection in a hidden WinForms ListBox and draws
 * them itself: first a rounded highlight behind each selected row, then the text, one font height
 * per row starting at firstIndex. A scroll bar created on Load is shown only when the items
 * outnumber the lines that fit, and its position changes set firstIndex and trigger a repaint.
 * Mouse clicks, optional mouse-over highlighting and HighlightItem all map a row to an index and
 * go through ClickOnItem, which applies the selection mode. Holding Up or Down moves the scroll
 * bar on ticks of two timers that share one handler.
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
	public class ListBox:GUIBase
	{
      /// <summary>
      /// Recomputed by ToggleScrollBar before each paint; OnPaint uses it to choose between the
      /// full-width layout and the narrower scrolled layout.
      /// </summary>
      private bool visibleScrollBar=false;
      /// <summary>
      /// Vertical offset in pixels of each item's text within its row.
      /// </summary>
      private readonly int topPadding = 3;

       /// <summary>
       /// Area that holds the rows, excluding the scroll bar when it is shown; mouse hit tests only
       /// count points inside it.
       /// </summary>
       private Rectangle listRectangle;
      
       /// <summary>
       /// Index of the item drawn in the top row; it is set from the scroll bar position and
       /// clamped at 0.
       /// </summary>
       private int firstIndex;


       private bool focused=false;

        private Color highLightColor = Color.YellowGreen;

        /// <summary>
        /// A stored flag, separate from the control's real input focus.
        /// </summary>
        public bool Focused
        {
            get { return focused; }
            set { focused = value; }
        }
	
		
		public event ChangedEventHandler SelectionChanged;

        private readonly System.Windows.Forms.ListBox listBox;
        private VScrollBar scrollBar;

        public System.Windows.Forms.ListBox.ObjectCollection Items
        {
            get { return listBox.Items; }
        }
        public int SelectedIndex
        {
            get
            {
                return listBox.SelectedIndex;
            }
            set
            {                listBox.SelectedIndices.Clear();
                // The clear above drops earlier selections in the multi-select modes, so only this
                // index stays selected.
                listBox.SelectedIndex = value;
            }
        }
        public System.Windows.Forms.ListBox.SelectedIndexCollection SelectedIndices
        {
            get
            {
                return listBox.SelectedIndices;
            }
        }


        public ScrollBar ScrollBar
        {
            get
            {
                return this.scrollBar;
            }
        }

        public SelectionMode SelectionMode 
        {
            get 
            {
                return listBox.SelectionMode;
            }
            set 
            {
                listBox.SelectionMode = value;
            }
        }


        public Color HighLightColor
        {
            get { return highLightColor; }
            set { highLightColor = value; }
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
		
		 

        public ListBox()
            : base()
        {

            // Made before InitializeComponent: under Mono its auto-scaling already resizes, loads
            // and paints the control, and painting reads the items.
            listBox = new System.Windows.Forms.ListBox();
            InitializeComponent();
            // Starts as the whole client area; Load and every paint recompute it once the size and
            // the scroll bar are known.
            this.listRectangle = new Rectangle(0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
            firstIndex = 0;
        }

        /// <summary>
        /// Creates the scroll bar as a hidden child and hooks its position event; code that reaches
        /// scrollBar before Load finds it null.
        /// </summary>
        private void ListBoxGALVOTIX_Load(object sender, EventArgs e)
        {
            scrollBar = new VScrollBar();
            
            scrollBar.Parent = this;
            scrollBar.Hide();
            
            scrollBar.positionChanged += new ChangedEventHandler(this.OnScrollBarChange);


            this.listRectangle = new Rectangle(0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
            this.Invalidate();
        }

        private void OnScrollBarChange(Object sender,EventArgs e)
        {
            // Negative positions are clamped so the top row never comes before item 0.
            if (scrollBar.position < 0)
            {
                firstIndex = 0;
            }
            else
            {
                firstIndex = scrollBar.position;
            }
            this.Invalidate();
        }


        /// <summary>
        /// Off by default; when on, moving the pointer selects the row under it.
        /// </summary>
        private bool mouseHighlight=false;
        [Browsable(false)]
        public bool MouseHighlight
        {

            get { return mouseHighlight; }
            set { mouseHighlight = value; }
        }
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!mouseHighlight)
            {
                return;
            }

            
           
                Point p = new Point(e.X, e.Y);
                if (listRectangle.Contains(p))
                {
                    // The row is the pointer height divided by the fractional font height,
                    // truncated, plus firstIndex; a font height of 18.4 and Y 40 give row 2, which
                    // is item 5 when firstIndex is 3.
                    int selectedIndex = (int)((p.Y) / this.GetFontHeight()) + this.firstIndex;
                    if (selectedIndex < listBox.Items.Count)//Si agarré el item
                    {
                        // Passing false changes the selection silently, so SelectionChanged comes
                        // only from clicks.
                        this.ClickOnItem(selectedIndex,false);
                        this.Invalidate();

                    }


                }
            else
            {
                // Outside the row area, for example over the scroll bar, the selection is cleared
                // without a repaint.
                listBox.SelectedIndex = -1;
            }

            
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Takes focus so the arrow-key handlers receive keys after a click.
            this.Focus();
            Point p = new Point(e.X, e.Y);
            if (this.listRectangle.Contains(p))
            {
                int selectedIndex = (int)(p.Y / this.GetFontHeight()) + this.firstIndex;
                // Clicks below the last item leave the selection as it is, while clicks outside
                // the row area clear it.
                if (selectedIndex < this.listBox.Items.Count)
                {
                    this.ClickOnItem(selectedIndex, true);

                }
            }
            else
            {
                listBox.SelectedIndex = -1;
            }

            this.Invalidate();
            base.OnMouseClick(e);
        }

        // PRECONDICIÓN index debe ser un índica válido dentro de los items de la lista

        private void ClickOnItem(int index,bool fireEvent)
        {
            if (listBox.SelectionMode == SelectionMode.MultiSimple
                || listBox.SelectionMode == SelectionMode.MultiExtended)
            {
                if (listBox.SelectedIndices.Contains(index))
                {
                    listBox.SelectedIndices.Remove(index);

                }
                else
                {
                    listBox.SelectedIndices.Add(index);
                }

            }
            else if (listBox.SelectionMode == SelectionMode.One)
            {
                listBox.SelectedIndices.Clear();
                listBox.SelectedIndices.Add(index);

            }

            

            if (fireEvent) FireSelectionChanged();
        }

        protected void FireSelectionChanged()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this,new EventArgs());
            }
        }

        private float GetFontHeight()
        {
            System.Drawing.Graphics g = this.CreateGraphics();
            SizeF size = g.MeasureString("a", this.Font);
            g.Dispose();
            return size.Height;
        }

        /// <summary>
        /// Each selected row gets a rectangle one font height plus 5 pixels tall, shrunk by 4
        /// pixels on each side and filled through GetRoundedRectPath; with font height 18, index 7
        /// under firstIndex 5 starts as 23 pixels at y 36 and is drawn 15 pixels tall at y 40.
        /// </summary>
        private void DrawSelectedItemsBackgrounds(System.Drawing.Graphics g)
        {
            foreach (int i in listBox.SelectedIndices)
            {
                int top = (int)(GetFontHeight() * (i - firstIndex));
                Rectangle r = new Rectangle(0, top, listRectangle.Width, (int)(GetFontHeight() + 5));
                r.Inflate(-4,-4);
                GraphicsPath path = GetRoundedRectPath(r, 5);
                g.FillPath(new Pen(highLightColor).Brush, path);
            }

        }

        /// <summary>
        /// Draws up to count items from lowerIndex, skipping indices past the end, each at row i
        /// minus firstIndex.
        /// </summary>
        private void DrawItems(int lowerIndex, int count, System.Drawing.Graphics g)
        {
            for (int i = lowerIndex; (i - lowerIndex < count); i++)
            {
             
                if (i < listBox.Items.Count)
                {
                    g.DrawString(listBox.Items[i].ToString(), Font, Brushes.White, Padding.Left, GetFontHeight()*(i - firstIndex) + topPadding);
                }
            }

        }



        protected override void OnPaint(PaintEventArgs pe)
        {

            System.Drawing.Graphics g = pe.Graphics;
            // Runs first so that the height, the scroll bar's visibility and visibleScrollBar
            // match the item count before anything is drawn.
            this.ToggleScrollBar();

            int visibleLines = GetVisibleLines();

           if (!visibleScrollBar)
            {
              
                scrollBar.Hide();
                this.listRectangle.Width = this.ClientRectangle.Width;
                this.listRectangle.Height = this.ClientRectangle.Height;
                 PaintRectangleWithBorders(this.listRectangle, g);


                this.DrawSelectedItemsBackgrounds(g);
                this.DrawItems(0, listBox.Items.Count, g);
                 return;
          
            }

            this.listRectangle.Width = this.ClientRectangle.Width - scrollBar.Width;
            this.listRectangle.Height = this.ClientRectangle.Height;
            PaintRectangleWithBorders(this.listRectangle, g);
            
           this.DrawSelectedItemsBackgrounds(g);


           // Draws at most one screen of rows from firstIndex, or fewer when the list is shorter.
           int count = visibleLines;
            if (listBox.Items.Count < visibleLines) count = listBox.Items.Count;

            DrawItems(firstIndex, count, g);

        }

        protected void PaintRectangleWithBorders(Rectangle rect, System.Drawing.Graphics g)
        {
            BorderHelper bh = new BorderHelper(rect);
            bh.SetActionBorders();
            bh.Enabled = this.Enabled;
            bh.DrawBorder(g);
        }

        private void ToggleScrollBar()
        {
         
            int visibleLines = GetVisibleLines();
            // Setting Height raises OnResize, which calls this method again until the height stops
            // changing: font height 18.4 and height 100 give 100 / 18 = 5 lines and a height of
            // 96, and 96 then gives 96 again.
            this.Height = (int)(visibleLines * this.GetFontHeight()) + 4;

            // Measuring the font creates the handle, which raises Load and so makes the scroll
            // bar; a resize before that (e.g. while hidden) has no bar to place yet.
            if (this.scrollBar == null)
                return;
            this.scrollBar.Left = this.Width - scrollBar.Width;
            this.scrollBar.Height = this.Height;
            this.scrollBar.position_min = 0;
            if (listBox == null)
            {
                Console.WriteLine("listbox is null");
                return;
            }
            if (listBox.Items == null)
            {
                Console.WriteLine("listBox.Items is null");
                return;
            }
            // The top index that still fills the last page, so 20 items and 5 lines give 15; it is
            // negative when all items fit, and the bar then stays hidden.
            this.scrollBar.position_max = listBox.Items.Count - visibleLines;
            visibleScrollBar= false;
            if (this.Items.Count > visibleLines)
            {         
                visibleScrollBar = true;
                scrollBar.Show();

            }



        }

        

        public int GetVisibleLines()
       {
           // Divides by the font height truncated to whole pixels, while rows are drawn at the
           // fractional height.
           return (this.Height / (int)(GetFontHeight()));
       }

        protected override void OnResize(EventArgs e)
        {
            this.ToggleScrollBar();
            this.Invalidate();
            base.OnResize(e);
        }

        /// <summary>
        /// Overridden with an empty body and no base call, so this control raises no LostFocus
        /// event from here.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
        }

        /// <summary>
        /// Number of ticks of the first timer before repeating switches to the second timer.
        /// </summary>
        private readonly int topTimer150 = 5;
        /// <summary>
        /// Scroll step while an arrow key is held: -1 for Up, 1 for Down, and 0 once the key is
        /// released.
        /// </summary>
        int mod = 0;
       /// <summary>
       /// Counts ticks of the first timer and is not reset on key release, so the switch comes at
       /// the next multiple of five across presses.
       /// </summary>
       int timesTimer150 = 0;
        
        
        /// <summary>
        /// Both timers land here: each tick moves the scroll bar by mod and keeps focus, and every
        /// fifth tick of the first timer stops it and starts the second.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {


            if (mod != 0)
            {

                scrollBar.ModifyPosition(mod); this.Focus();

            }
            

            if (timer150.Enabled)
            {
                timesTimer150++;
                if (timesTimer150 % topTimer150==0)
                {
                    timer150.Enabled = false;
                    timer20.Enabled = true;
                }

            }
            
            
        }

        private void ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            
            // Keys other than Up and Down leave mod unchanged, so the step is whatever was last
            // set, which is 0 after a release.
            if (e.KeyCode == Keys.Up)
            {
                mod = -1;
            }
            else if(e.KeyCode == Keys.Down)
            {
                mod = 1;
            }
           
            scrollBar.ModifyPosition(mod);
            this.Focus();
            // Starts repeating after the immediate single step above.
            timer150.Enabled = true;

            
            
        }

        private void ListBox_KeyUp(object sender, KeyEventArgs e)
        {
            mod = 0;
            this.timer150.Enabled = false;
            this.timer20.Enabled = false;
        }


        public void SetHeightForNroLines(int nroLines)
        {

            // Sets the height without the 4-pixel margin, and the resize that follows lets
            // ToggleScrollBar recompute it: 5 lines at 18.4 give 92, then 92 / 18 = 5 lines and a
            // final height of 96.
            this.Height = (int)(nroLines * this.GetFontHeight());
        }


       

        public void HighlightItem(string itemValue)
        {
           
            // IndexOf returns -1 for a value that is not in the list, and the integer overload
            // ignores -1.
            int index=this.Items.IndexOf(itemValue);
            this.HighlightItem(index);
                       
        }

        public void HighlightItem(int index)
        {
            
            
            if (index != -1)
            {

                
                // Selects without raising SelectionChanged; in the multi-select modes this
                // toggles, so an index that is already selected becomes deselected.
                ClickOnItem(index,false);
   
                
                scrollBar.Position = 0;
                // Scrolls so the item is the top row when a full page still follows it, and
                // otherwise to the last full page; with 20 items and 5 lines, index 17 sets the
                // position to 15.
                if (index < Items.Count - this.GetVisibleLines())
                {
                    scrollBar.Position = index;
                }
                else
                {
                    scrollBar.Position = Items.Count - GetVisibleLines();
                }
                this.Invalidate();
            }
        }

        public void CurrentItemSelected()
        {
            // In One mode this keeps the current index and notifies listeners; in the multi-select
            // modes it toggles that index off.
            ClickOnItem(this.listBox.SelectedIndex, true);
        }

        public int GetLinesForDistance(int verticalLenght)
        {
            // Whole lines that fit in a pixel distance, using the fractional font height; 100
            // pixels at 18.4 give 5.
            return (int)(verticalLenght / this.GetFontHeight());
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		/// 
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				
			}
			base.Dispose( disposing );
		}
       
        private System.Windows.Forms.Timer timer150;
        private System.Windows.Forms.Timer timer20;
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.timer150 = new System.Windows.Forms.Timer(this.components);
            this.timer20 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer150
            // 
            this.timer150.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // timer20
            // 
            this.timer20.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // ListBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ListBoxGALVOTIX";
            this.Load += new System.EventHandler(this.ListBoxGALVOTIX_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListBox_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListBox_KeyDown);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
