/*
 * An abstract, owner-drawn scroll bar keeps an integer position between a minimum and a maximum,
 * and draws it as two end areas (rect_1, rect_2) and a thumb (rect_button). Subclasses compute
 * those rectangles and draw the button glyphs. Each position change recomputes the rectangles and
 * bitmaps, raises positionChanged, and through SendClick posts a text message to
 * ControlMessageManager. Subclasses pass mouse input to handleMouseDown, handleMouseUp and
 * handleMouseEnter, which set the pressed and hover states that OnPaint reads. The bitmaps are
 * built by createImage and cached in context.ImageManager under size-based keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
	
	public abstract class ScrollBar : GUIBase,IControlMessage
	{
		private readonly Container components;
		private ChangedEventHandler di;
		/// <summary>
		/// Chooses which area OnPaint draws with the pressed bitmap; handleMouseDown sets it and
		/// handleMouseUp always resets it to Up_AllButtons.
		/// </summary>
		protected ScrollBarState state = ScrollBarState.Up_AllButtons;
		/// <summary>
		/// Area under the pointer, set by handleMouseEnter; OnPaint draws the hover overlay on that
		/// rectangle.
		/// </summary>
		private MouseEnterState MEstate = MouseEnterState.MouseLeave;
		protected Bitmap image;
		protected Bitmap image_down;
		protected Bitmap image_button;
		protected Bitmap image_down_button;
		/// <summary>
		/// The rectangles start at 1x1 until the subclass recalc methods size them; the image
		/// builders also clamp widths and heights to at least 1.
		/// </summary>
		protected Rectangle rect_1 = new Rectangle(0, 0, 1, 1);
		protected Rectangle rect_2 = new Rectangle(0, 0, 1, 1);
		protected Rectangle rect_button = new Rectangle(0, 0, 1, 1);
		public Point textPosition;
		public StringFormat format = new StringFormat();
		protected bool mouseDown;
		protected int mouseDownX;
		protected int mouseDownY;
		private bool mousehover = false;
		private int _position_max = 100;
		protected int _position = 0;
		private int _position_min = 0;
		protected int lastposition;
		/// <summary>
		/// Snapshot of the thumb location, taken together with lastposition and mouseDownX/Y when a
		/// press starts on the thumb.
		/// </summary>
		protected Point RectbuttonPosBeforeMove;
		/// <summary>
		/// Pixel range along the bar and the thumb length, used by Screen2Position and
		/// Position2Screen.
		/// </summary>
		protected int screen_min;
		protected int screen_max;
		protected int barsize;



		/// <summary>
		/// InitializeComponent runs first so the default size exists before the rectangles are
		/// computed. RecalcButtons_Redraw calls abstract overrides, which run before the derived
		/// constructor body.
		/// </summary>
		public ScrollBar():base()
		{
			this.InitializeComponent();
			this.UseDoubleBuffer(true);
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.RecalcButtons_Redraw();
		}

		public int position_min	{
			get { return _position_min; }
			// Clamps the new minimum to the maximum and pulls the position up to it without
			// raising positionChanged. With min 0, max 100 and position 5, setting min to 20
			// leaves the position at 20 and no event fires.
			set	{
				if(_position_min == value)	{
					return; }
				_position_min = value;
				if(_position_min > _position_max) {
					_position_min = _position_max; }
				if(_position < _position_min) {
					_position = _position_min; }
				RecalcButtons_Redraw();
				this.Invalidate();
			}
		}

		public int position_max	{
			get { return _position_max; }
			
			set	{
				if(_position_max == value)	{
					return; }
				
				_position_max = value;
				// The maximum is kept no less than the minimum (before the position is clamped to it,
				// else a maximum below the minimum leaves the position there and the redraw moves it).
				if(_position_max < _position_min) {
					_position_max = _position_min; }
				// As with the minimum, the position is pulled in silently, without
				// positionChanged.
				if(_position > _position_max) {
					_position = _position_max; }

				RecalcButtons_Redraw();
				this.Invalidate();
			}
		}

		public int Position {
			get { return _position; }
			// The early return compares the raw value before clamping. With max 100 and position
			// 100, setting 150 clamps back to 100 but still recomputes and raises positionChanged.
			// The event is raised only while Enabled.
			set {
				if(_position == value) {
					return; }
				
				_position = value;
				_position = Math.Min(position_max, _position);
				_position = Math.Max(position_min, _position);
				RecalcButtons_Redraw();
				if(this.Enabled) {
					if(di != null) di(this, new EventArgs()); }
				this.Invalidate();
			}
		}

		public int position {
			get { return this.Position; }
			set { this.Position = value; }
		}

		/// <summary>
		/// Relative step through the property, so the clamping and event rules of Position apply.
		/// </summary>
		public void ModifyPosition(int mod) { position += mod; }

		protected void firePositionChanged() {
			if(di != null)
				di(this, new EventArgs());
			SendClick();
		}

		/// <summary>
		/// Besides the property setter's work, this sends the hub message and raises
		/// positionChanged again through firePositionChanged, which does not check Enabled.
		/// </summary>
		public void setPosition(int p)	{
			if(this.position == p) {
				return; }
			this.position = p;
			this.Invalidate();
			this.firePositionChanged();
		}

		public event ChangedEventHandler positionChanged {
			// Synchronized accessors lock on the control instance while the handler chain is
			// changed.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				di += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { 
				di -= value; }
		}

		/// <summary>
		/// Maps a pixel coordinate linearly onto the range, and the result is not offset by
		/// position_min. With range 0..100 and screen 10..210, s = 110 gives 100 * (100/200) = 50.
		/// </summary>
		public int Screen2Position(int s)	{
			return (int)((position_max - position_min) * ( (double)(s-screen_min)/(double)(screen_max - screen_min))); }

		/// <summary>
		/// Maps a position to the thumb's leading edge, using the screen span minus the thumb
		/// length so the thumb ends at screen_max. With screen 10..210, barsize 20 and range
		/// 0..100, p = 50 gives 10 + 50 * 180 / 100 = 100, and p = 100 gives 190.
		/// </summary>
		public int Position2Screen(int p)	{
			return screen_min + (int)((double)p * ((double)(screen_max - screen_min) - barsize ) / (double)(position_max - position_min)); }


		/// <summary>
		/// Order matters: the end areas, then the thumb, then the bitmaps, which are sized from the
		/// freshly computed rectangles.
		/// </summary>
		private void RecalcButtons_Redraw()	{
			this.recalcRect1_2();
			this.recalcRect_button();
			this.createImages();
		}

		protected abstract void recalcRect1_2();
		protected abstract void recalcRect_button();
		/// <summary>
		/// p1, p2 and p3 are (1,1) for the pressed area (end 1, end 2, thumb) and (0,0) otherwise,
		/// so that glyph can be drawn shifted.
		/// </summary>
		protected abstract void CreateButtonCharacters(System.Drawing.Graphics g, Point p1, Point p2,Point p3);

		protected override void OnPaint(PaintEventArgs e)	{
			if(this.Hidden) {
				return; }
			try {
				System.Drawing.Graphics g = e.Graphics;
				g.CompositingQuality = CompositingQuality.HighQuality;
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

				Rectangle rect = this.ClientRectangle;
				
				BorderHelper bh = new BorderHelper(rect);
				
				Point pup = new Point(0,0);
				Point pdown = new Point(0,0);
				Point pb = new Point(0,0);
				
				bh.SetActionBorders();
				bh.Enabled = this.Enabled;
				bh.DrawBorder(g);
						
				// Enabled: the bitmaps for the current press state, the hover overlay, the glyphs,
				// then the focus mark. Disabled: only inset outlines of the two end areas.
				if(this.Enabled)
				{
					switch(state)	
					{
						case ScrollBarState.Down_rect1  :
							pup = new Point(1,1);
							g.DrawImageUnscaled(this.image_down, rect_1);
							g.DrawImageUnscaled(this.image, rect_2);
							g.DrawImageUnscaled(this.image_button, rect_button);
							break;
						case ScrollBarState.Down_rect2  :
							pdown = new Point(1,1);
							g.DrawImageUnscaled(this.image, rect_1);
							g.DrawImageUnscaled(this.image_down, rect_2);
							g.DrawImageUnscaled(this.image_button, rect_button);
							break;
						case ScrollBarState.Down_rectbutton :
							pb = new Point(1,1);
							g.DrawImageUnscaled(this.image, rect_1);
							g.DrawImageUnscaled(this.image, rect_2);
							g.DrawImageUnscaled(this.image_down_button, rect_button);
							break;
						case ScrollBarState.Up_AllButtons :
							g.DrawImageUnscaled(this.image, rect_1);
							g.DrawImageUnscaled(this.image, rect_2);
							g.DrawImageUnscaled(this.image_button, rect_button);
							break;
					}

					switch(MEstate)	
					{
						case MouseEnterState.MouseEnter_rect1  :
							GALVOTIX.Data.GALVOTIXTypes.DrawMouseOver(this.mousehover, g, rect_1);
							break;
						case MouseEnterState.MouseEnter_rect2  :
							GALVOTIX.Data.GALVOTIXTypes.DrawMouseOver(this.mousehover, g, rect_2);
							break;
						case MouseEnterState.MouseEnter_rectbutton :
							GALVOTIX.Data.GALVOTIXTypes.DrawMouseOver(this.mousehover, g, rect_button);
							break;
						// No area is hovered, so the flag passed to DrawMouseOver is cleared for
						// later paints.
						case MouseEnterState.MouseLeave :
							mousehover = false;
							break;
					}
				
					this.CreateButtonCharacters(g,pup,pdown, pb);


					GALVOTIX.Data.GALVOTIXTypes.DrawFocused(this.Focused, g, this.ClientRectangle);		
				}
				else
				{
					Rectangle r1 = rect_1;
					r1.Inflate(-2, -2);
					System.Drawing.Pen p1 = new System.Drawing.Pen(bh.PenDisabled.Color, 1.0f);
					Rectangle r2 = rect_2;
					r2.Inflate(-2, -2);
					g.DrawRectangle(p1,r1);
					g.DrawRectangle(p1,r2);
				}
			}
			catch(Exception ex)
			{
				ErrorManager.LogInfo(log, "OnPaint",ex);
			}
		}


		#region Image enhancement
		/// <summary>
		/// Renders one bitmap in place: yellow outline when _active, else dark gray. Images under
		/// 15 pixels on either side get only a rectangle outline. Larger ones get a rounded path of
		/// radius 8, a background fill from c and cs, a gloss (flipped for the pressed look), then
		/// the outlined path.
		/// </summary>
		private static void createImage(Image im, System.Drawing.Color c, System.Drawing.Color cs, float fs,  bool _active, bool flipAqua)
		{
			System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(im);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.CompositingQuality = CompositingQuality.HighQuality;

			Rectangle rect = new Rectangle(0, 0, im.Width, im.Height);
			System.Drawing.Pen p;
			
			if(_active)							
				p = new System.Drawing.Pen( System.Drawing.Color.Yellow, 2.5f);
			else
				p = new System.Drawing.Pen( System.Drawing.Color.DarkGray, 2.5f);


			if(15>rect.Width || 15> rect.Height) 	{
				g.DrawRectangle(p, rect);
				p.Dispose();
				g.Dispose();
				return;		}
			
			GraphicsPath path = GALVOTIXTypes.GetRoundedRectPath(rect, 8);
				
			GALVOTIXTypes.DrawBackgroundEffect(g, ref c, ref cs, fs, ref rect, ref path);

			Rectangle glossyRect = rect;
		
			GALVOTIXTypes.DrawAquaEffect(g, glossyRect, flipAqua);
			
			g.DrawPath(p, path);

			path.Dispose();
			p.Dispose();
			g.Dispose();		
		}
		#endregion



	#region creating images and scruffies
		/// <summary>
		/// The control's Graphics serves as the reference for the new bitmaps and is disposed once
		/// both pairs exist.
		/// </summary>
		public void createImages()	{
			System.Drawing.Graphics g = this.CreateGraphics();
			this.CreateButton1_2(rect_1.Width, rect_1.Height, g, ref this.image, ref this.image_down);
			this.CreateScrollButton(rect_button.Width, rect_button.Height, g, ref this.image_button, ref this.image_down_button);
			g.Dispose();
		}
		
		/// <summary>
		/// Returns early when the normal bitmap already has the requested size. Otherwise the cache
		/// key depends only on size: 17x17 uses SCROLLBAR_17_17 and SCROLLBAR_17_17_DOWN. Outside
		/// design mode a cached pair is reused, or a newly drawn pair is stored.
		/// </summary>
		private void CreateButton1_2(int w, int h, System.Drawing.Graphics g, ref Bitmap _image, ref Bitmap _image_down)	{
			w = Math.Max(w, 1);
			h = Math.Max(h, 1);
			if(_image != null	&& _image.Width == w	&& _image.Height == h) {
				return; }
			string key = "SCROLLBAR_"+w+"_"+h;
			
			#region check in the image-cache if there is a "someWidth_someHeigt.bmp"
			if(!this.DesignMode) {
				ImageManager im = context.ImageManager;
				if(im.HasImage(key))
				{
					_image = (Bitmap)im.getCachedImage(key);
					_image_down = (Bitmap)im.getCachedImage(key+"_DOWN");
					return;
				}
			}
			#endregion

			#region crate both images, one pressed one not
			// Both bitmaps use the same colours; only the gloss flip separates the pressed look
			// from the normal one.
			_image  = new Bitmap(w, h, g);
			_image_down  = new Bitmap(w, h, g);
			createImage(_image, Color.FromArgb(0, 64, 0), Color.FromArgb(0, 30, 0), 15f, true, false);
			createImage(_image_down, Color.FromArgb(0, 64, 0), Color.FromArgb(0, 30, 0), 15f, true, true);
			#endregion
			
			#region cache both images, under same name "someWidth_someHeight.bmp"
			if(!this.DesignMode)
			{
				ImageManager im = context.ImageManager;
				im.setCachedImage(key, (Image)_image);
				im.setCachedImage(key+"_DOWN", (Image)_image_down);
			}
			#endregion
		}
		
		/// <summary>
		/// Same flow as CreateButton1_2, but with a SCROLLBAR_SCROLLER_ prefix so a thumb and an
		/// end area of equal size get separate cache entries.
		/// </summary>
		private void CreateScrollButton(int w, int h, System.Drawing.Graphics g, ref Bitmap _image_button, ref Bitmap _image_down_button)	{
			w = Math.Max(w, 1);
			h = Math.Max(h, 1);
			if(_image_button != null	&& _image_button.Width == w	&& _image_button.Height == h) {
				return; }
			string key = "SCROLLBAR_SCROLLER_"+w+"_"+h;
			
			#region check in the image-cache if there is a "someWidth_someHeigt.bmp"
			if(!this.DesignMode) {
				ImageManager im = context.ImageManager;
				if(im.HasImage(key))
				{
					_image_button = (Bitmap)im.getCachedImage(key);
					_image_down_button = (Bitmap)im.getCachedImage(key+"_DOWN");
					return;
				}
			}
			#endregion

			#region crate both images, one pressed one not
			_image_button  = new Bitmap(w, h, g);
			_image_down_button  = new Bitmap(w, h, g);
			createImage(_image_button, Color.FromArgb(0, 64, 0), Color.FromArgb(0, 30, 0), 15f, true, false);
			createImage(_image_down_button, Color.FromArgb(0, 64, 0), Color.FromArgb(0, 30, 0), 15f, true, true);
			#endregion
			
			#region cache both images, under same name "someWidth_someHeight.bmp"
			if(!this.DesignMode) {
				ImageManager im = context.ImageManager;
				im.setCachedImage(key, (Image)_image_button);
				im.setCachedImage(key+"_DOWN", (Image)_image_down_button);
			}
			#endregion
		}

		#endregion
		#region overrides: Sizes, Focus / Mousestuff

		/// <summary>
		/// Repaints so DrawFocused can add or remove the focus mark.
		/// </summary>
		protected override void OnGotFocus(EventArgs e)	{
			this.Invalidate();
			base.OnGotFocus (e);
		}

		protected override void OnLostFocus(EventArgs e) {
			this.Invalidate();
			base.OnLostFocus (e);
		}

		/// <summary>
		/// MEstate keeps its value; the cleared flag stops DrawMouseOver from highlighting on the
		/// next paint.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e)	{
			mousehover = false;
			this.Invalidate();
			base.OnMouseLeave (e);
		}



		#region actions from Mouse
		/// <summary>
		/// Whichever area p is in, the press state returns to Up_AllButtons, the control repaints
		/// at once, and the drag flag is cleared.
		/// </summary>
		protected void handleMouseUp(Point p, int pos)	{

			if(!this.Enabled) {
				return; }

			if(rect_button.Contains(p)) {
				state = ScrollBarState.Up_AllButtons;
				this.Refresh();
			}
			else if(rect_1.Contains(p)) {
				state = ScrollBarState.Up_AllButtons;
				this.Refresh();
			}
			else if(rect_2.Contains(p)) {
				state = ScrollBarState.Up_AllButtons;
				this.Refresh();
			}
			else {
				state = ScrollBarState.Up_AllButtons;
				this.Refresh();
			}
			mouseDown = false;
		}

		/// <summary>
		/// p is the pointer location and pos its coordinate along the bar, compared with
		/// Position2Screen for clicks on the track.
		/// </summary>
		protected void handleMouseDown(Point p, int pos) {
			if(!this.Enabled) {
				return; }
			
			if(rect_button.Contains(p)) {
				// A thumb press only records its snapshot once until mouseDown is cleared, by
				// mouse up or hover handling.
				if(!mouseDown) {
					state = ScrollBarState.Down_rectbutton;
					RectbuttonPosBeforeMove = rect_button.Location;
					lastposition = position;
					mouseDownX = p.X;
					mouseDownY = p.Y;
					mouseDown = true;
					this.Invalidate();
				}
			}
			else if(rect_1.Contains(p)) {
				state = ScrollBarState.Down_rect1;
				// At a limit the position does not move, but the change is still reported. The
				// setter raises positionChanged, so only the hub message is sent here.
				this.ModifyPosition(-1);
				this.recalcRect_button();
				this.Refresh();
				SendClick();
			}
			else if(rect_2.Contains(p)) {
				state = ScrollBarState.Down_rect2;
				this.ModifyPosition(1);
				this.recalcRect_button();
				this.Refresh();
				SendClick();

			}
			else {
				state = ScrollBarState.Down_rectbutton;
				if(pos < this.Position2Screen(position))
				{
					ModifyPosition(-10);
					this.recalcRect_button();
					this.Refresh();
					SendClick();
				}
				else {
					ModifyPosition(10);
					this.recalcRect_button();
					this.Refresh();
					SendClick();
				}
			}

		}

		/// <summary>
		/// The thumb is tested first, so it wins where it overlaps an end area.
		/// </summary>
		protected void handleMouseEnter(Point p, int pos) {
			if(!this.Enabled) {
				return; }
			
			mousehover = true;

			if(rect_button.Contains(p)) {
				MEstate = MouseEnterState.MouseEnter_rectbutton;
				this.Invalidate();
			}
			else if(rect_1.Contains(p)) {
				MEstate = MouseEnterState.MouseEnter_rect1;
				this.Invalidate();
			}
			else if(rect_2.Contains(p)) {
				MEstate = MouseEnterState.MouseEnter_rect2;
				this.Invalidate();
			}
			else
			{
				MEstate = MouseEnterState.MouseLeave;
				this.Invalidate();
			}

			// Clearing the flag here lets the next press on the thumb take a new snapshot.
			mouseDown = false;

		}

		#endregion
		protected override void OnSizeChanged(EventArgs e) {
			base.OnResize (e);
			// Before the handle exists, recalculation is skipped; the constructor has already done
			// the first one.
			if(!this.Created) {
				return; }
			this.RecalcButtons_Redraw();
			this.Invalidate();
		}

		/// <summary>
		/// Acts on key release: Up, Left and PageUp step by -1, and Down, Right and PageDown by +1,
		/// each followed by a synchronous repaint and the hub message. Other keys go to the base
		/// handler.
		/// </summary>
		protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e) {
			if(e.KeyCode == Keys.Up || e.KeyCode == Keys.Left || e.KeyCode == Keys.PageUp) {
				this.ModifyPosition(-1);
				this.Refresh();
				SendClick();
			}
			else if (e.KeyCode == Keys.Down  || e.KeyCode == Keys.Right || e.KeyCode == Keys.PageDown) {
				this.ModifyPosition(1);
				this.Refresh();
				SendClick();
			}
			else
				base.OnKeyUp (e);
		}
		#endregion

		protected enum ScrollBarState	{
			Down_rect1,
			Down_rect2,
			Down_rectbutton,
			Up_AllButtons,
		}

		private enum MouseEnterState	{
			MouseEnter_rect1,
			MouseEnter_rect2,
			MouseEnter_rectbutton,
			MouseLeave
	}

		protected override void Dispose( bool disposing ) {
			if( disposing )	{
				if(components != null) {
					components.Dispose(); } }
			base.Dispose( disposing );
		}

		/// <summary>
		/// Sets the control name and the default 264x96 size used before the first layout.
		/// </summary>
		private void InitializeComponent() {
			// 
			// ScrollBar
			// 
			this.Name = "ScrollBar";
			this.Size = new System.Drawing.Size(264, 96);

		}

		/// <summary>
		/// sends this.name and the current position as a position-changed message
		/// </summary>
		public string SendClick() {
			// For a control named vbar at position 42, the message is
			// ScrollBarPositionChanged(vbar;42), and the manager's return value is passed back.
			return ControlMessageManager.Instance.SendMessage("ScrollBarPositionChanged(" + this.Name + ";" + this.Position + ")");
		}

    }

}
