#region Using Directives

using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

using GALVOTIX.Data;

#endregion

namespace GALVOTIX.Graphics.Controls
{
	/// <summary>
	/// Owner-drawn tab control.
	/// </summary>
	public class TabControlGALVOTIX : TabControl, IControlMessage
	{
		#region Class Members

		/// <summary>
		/// Needed For TabControlGALVOTIX Constructor.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Tab Bitmaps.
		/// </summary>
		private System.Drawing.Bitmap tabBitmap;
		private System.Drawing.Bitmap tabBitmap_selected;

		/// <summary>
		/// StringFormat.
		/// </summary>
		private StringFormat format = new StringFormat();

        /// <summary>
        /// Assigning this field directly does not repaint; BgColor does.
        /// </summary>
        public Color backColor = Color.Black;

		/// <summary>
		/// Hovering Tab No.
		/// </summary>
		private int hoveringTabNo = -1;

		#endregion

		#region Constructors

		/// <summary>
		/// Class Constructor.
		/// </summary>
		public TabControlGALVOTIX()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Flicker free
			SetStyle( ControlStyles.AllPaintingInWmPaint, true );
			// Without UserPaint the native tabs would be drawn and OnPaint skipped.
			SetStyle( ControlStyles.UserPaint, true );
			SetStyle( ControlStyles.OptimizedDoubleBuffer, true );

			// Initialise StringFormat.
			format.Alignment = StringAlignment.Near;
			format.LineAlignment = StringAlignment.Center;

			// Initialise Graphics.
			initGraphics();

			// Refresh.
			Invalidate();
		}

		#endregion

		#region Public Properties

        public Color BgColor
        {
            get { return backColor; }
            set { backColor = value; Invalidate(); }
        }

		/// <summary>
		/// Tab Alignment around the TabControlGALVOTIX.
		/// </summary>
		public new TabAlignment Alignment
		{
			get
			{
				return base.Alignment;
			}

			set
			{
				// Set new Alignment.
				base.Alignment = value;

				// Initialise Graphics again.
				initGraphics();

				// Refresh.
				Invalidate();
			}
		}

		/// <summary>
		/// SIze of the Tab.
		/// </summary>
		public new Size ItemSize
		{
			get
			{
				return base.ItemSize;
			}

			set
			{
				// Set new ItemSize.
				base.ItemSize = value;

				// Initialise Graphics again.
				initGraphics();

				// Refresh.
				Invalidate();
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Orverrides Windows.Forms.TabControl.InitLayout().
		/// </summary>
		protected override void InitLayout()
		{
			// Initialise Graphics.
			base.InitLayout();
			// Tab rectangles are only meaningful once base layout has run, so the bitmaps are
			// rebuilt after it.
			initGraphics();

			// Refresh.
			Invalidate();
		}
		#endregion

        /// <summary>
        /// Paints one tab image: c, cs and fs go to the background effect, and the outline is dark
        /// gray when selected and yellow otherwise.
        /// </summary>
        private static void createImage(Image im, Color c, Color cs, float fs, bool _selected)
        {
            System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(im);
            gfx.SmoothingMode = SmoothingMode.AntiAlias;
            gfx.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Rectangle nsRect = new Rectangle(new Point(0, 0), im.Size);
            // Pulls the outline in from the bitmap edge so less of the 2.5 px stroke is clipped.
            nsRect.Inflate(-1, -1);
            Pen p;
            if (_selected)
            {
                p = new Pen(Color.DarkGray, 2.5f);
            }
            else
            {
                p = new Pen(Color.Yellow, 2.5f);
            }
            // A radius-8 rounded path needs at least 15 px on each side; smaller images get a
            // plain rectangle outline instead.
            if (15 <= nsRect.Height && 15 <= nsRect.Width)
            {
                GraphicsPath path = GALVOTIXTypes.GetRoundedRectPath(nsRect, 8);
                GALVOTIXTypes.DrawBackgroundEffect(gfx, ref c, ref cs, fs, ref nsRect, ref path);
                GALVOTIXTypes.DrawAquaEffect(gfx, nsRect, _selected);
                gfx.DrawPath(p, path);
                path.Dispose();
            }
            else
            {
                gfx.DrawRectangle(p, nsRect);
            }
            GALVOTIXTypes.DrawFocused(_selected, gfx, nsRect);
            p.Dispose();
            gfx.Dispose();
        }

		#region Private Methods & Events

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// Tab rectangles depend on the control size, so the bitmaps are rebuilt.
			initGraphics();
		}

		/// <summary>
		/// Initialises Graphics.
		/// </summary>
		private void initGraphics()
		{
            // GetTabRect(0) needs at least one tab. With no tabs the old bitmaps are kept; they
            // are null until the first build, which makes OnPaint stop after the background.
            if (TabCount == 0)
            {
                return;
            }

            int height, width;

                Rectangle rect = GetTabRect(0);
                height = rect.Height;
                // Both bitmaps are sized from the first tab only, so every tab is assumed to share
                // that size; a tab of another size still gets this image unscaled.
                width = GetTabRect(0).Width;

            // Bitmap throws on a zero width or height, which GetTabRect can return before layout,
            // so both sides are clamped to at least 1.
            if (width < 1)
            {
                width = 1;
            }
            if (height < 1)
            {
                height = 1;
            }

			// Create Bitmaps.
            if (tabBitmap != null)
            {
                tabBitmap.Dispose();
            }
            if (tabBitmap_selected != null)
            {
                tabBitmap_selected.Dispose();
            }
            tabBitmap = new Bitmap(width, height);
            tabBitmap_selected = new Bitmap(width, height);

            createImage(tabBitmap, Color.FromArgb(0, 80, 0), Color.FromArgb(0, 30, 0), 15f, false);
            createImage(tabBitmap_selected, Color.DarkGreen, Color.DarkGreen, 15f, true);
		}

		/// <summary>
		/// Mouse Leave.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseLeave(EventArgs e)
		{
			// Stop hovering tab.
			hoveringTabNo = -1;
			// Repaints so the hover highlight is removed.
			Invalidate();
			base.OnMouseLeave (e);
		}

		/// <summary>
		/// Mouse Move.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Test each tab to see whether mouse is over.
			int iTabNo = -1;
			for (int iCntr=0; iCntr<TabCount; iCntr++)
			{
				// A 1x1 rectangle at the cursor; the first tab it touches wins.
				if( GetTabRect( iCntr ).IntersectsWith( new Rectangle( e.Location, new Size( 1,1 ) ) ) )
				{
					iTabNo = iCntr;
					break;
				}
			}
			
			// If we are hovering a different tab to previously,
			// update hoveringTabNo and redraw.
			if( iTabNo != hoveringTabNo )
			{
				// Repainting only when the hovered tab changes avoids a full redraw on every mouse
				// move.
				hoveringTabNo = iTabNo;
				Invalidate();
			}

			base.OnMouseMove (e);
		}

		protected override void OnSelected(TabControlEventArgs e)
		{
			// Each selection sends two messages, index first, e.g.
			// "TabControlGALVOTIX_SelectedIndex(tabs1;2)".
			SendClick("SelectedIndex", e.TabPageIndex.ToString());
			SendClick("SelectedName", e.TabPage.Name);


			base.OnSelected(e);
		}

		/// <summary>
		/// Dispose.
		/// </summary>
		/// <param name="disposing"></param>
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

		/// <summary>
		/// Orverrides Windows.Forms.TabControl.OnPaint().
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint(PaintEventArgs e)
		{
			// Initialise graphics objects.
			System.Drawing.Graphics paintArea = e.Graphics;

            // Initialise the background
            paintArea.FillRectangle(new SolidBrush(backColor), ClientRectangle);
			paintArea.SmoothingMode = SmoothingMode.AntiAlias;
			paintArea.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            // Return if no bitmaps.
            if (this.tabBitmap == null)
            {
                return;
            }
            if (TabCount <= 0)
            {
                return;
            }

			for (int iCntr=0; iCntr<TabCount; iCntr++)
			{
				// Get the current Tab Rectangle.
				Rectangle tabRect = GetTabRect( iCntr );

				// Draw the Tab normally if it is not the selected one.
				if (iCntr != this.SelectedIndex) 
				{
					paintArea.DrawImageUnscaled( tabBitmap, tabRect);
				}
                else
				{
                    // The selected tab is drawn 10 px to the right, and since tabRect itself is
                    // moved, its hover highlight and label shift with it.
                    tabRect.X += 10;
                    e.Graphics.DrawImageUnscaled(tabBitmap_selected, tabRect);
				}
				

				// If this is the hovering Tab then highlight the tab.
				if (iCntr == hoveringTabNo)
				{
					GALVOTIXTypes.DrawMouseOver(true, paintArea, tabRect);
				}



				// Format Tab Text.
				Point ptText = new Point( tabRect.Location.X + 5, tabRect.Top + (tabRect.Height/2) );

				// Draw Text.
                GALVOTIXTypes.DrawShadowedText(paintArea, TabPages[iCntr].Text, Font, ptText, Brushes.White, null, format);

			}
		}
		#endregion

		#region Windows Form Designer Methods

		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		private void InitializeComponent()
		{
            this.Alignment = TabAlignment.Left;
			Multiline = true;
		}

		#endregion

		#region IControlMessage Members

		public string SendClick()
		{
			// For a control named "tabs1" this sends "TabControlGALVOTIX_Click(tabs1)".
			return ControlMessageManager.Instance.SendMessage( string.Format("TabControlGALVOTIX_Click({0})", this.Name) );
		}

		#endregion

		private void SendClick(string eventType, string eventValue)
		{
			ControlMessageManager.Instance.SendMessage(string.Format("TabControlGALVOTIX_{0}({1};{2})", eventType, Name, eventValue));
		}
	}
}
