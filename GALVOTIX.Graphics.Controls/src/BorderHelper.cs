using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GALVOTIX.Graphics.Controls
{
	/// <summary>
	/// Draws a border around a rectangle the caller supplies, rather than around an owner's client
	/// area. The fill uses brushBackground.
	/// </summary>
	public class BorderHelper : GALVOTIX.Graphics.Controls.GUIBase
	{
		#region Members
		private Rectangle rectOuter;
		private Rectangle rectInflated;
		private Pen penEnabled = new Pen(Color.FromArgb(0, 103,54),3);
		private Pen penDisabled = new Pen(Color.FromArgb(0, 103,54),3);
		private SolidBrush brushBackground = new SolidBrush(Color.Black);
		private bool bEnabled = true;
		private float borderSize = 3;
		private int cornerRadius = 5;
		private bool fillBackground = true;
		#endregion

		#region Constructors
		/// <summary>
		/// Both Set* methods build their pens from borderSize. BorderSize therefore takes effect
		/// only on pens created by a later Set* call.
		/// </summary>
		public BorderHelper(Rectangle rectOuter)
		{
			this.rectOuter = rectOuter;
			SetStandardBorders();
			updateRectangles();
		}
		#endregion

		#region Public Properties
		public void SetActionBorders()
		{
			penEnabled = new Pen(Color.Yellow,borderSize);
			penDisabled = new Pen(Color.FromArgb(100,100,100),borderSize);
			brushBackground = new SolidBrush(Color.FromArgb(0,64,0));
		}

		public void SetStandardBorders()
		{
			penEnabled = new Pen(Color.FromArgb(0, 103,54),borderSize);
			penDisabled = new Pen(Color.FromArgb(0, 103,54),borderSize);
			brushBackground = new SolidBrush(Color.Black);
		}

		public Pen PenEnabled
		{
			get
			{
				return penEnabled;
			}
			set
			{
				penEnabled = value;
			}
		}

		public Pen PenDisabled
		{
			get
			{
				return penDisabled;
			}
			set
			{
				penDisabled = value;
			}
		}

        public bool FillBackground
        {
            get
            {
                return fillBackground;
            }
            set
            {
                fillBackground = value;
            }
        }

        public int CornerRadius
        {
            get
            {
                return cornerRadius;
            }
            set
            {
                cornerRadius = value;
            }
        }

		public float BorderSize
		{
			get
			{
				return borderSize;
			}
			set
			{
				borderSize = value;
			}
		}

		/// <summary>
		/// Gets or sets the outside ClientRectangle of the control we are drawing the border around
		/// </summary>
		public Rectangle ClientRectangle
		{
			get
			{
				return rectOuter;
			}
			set
			{
				rectOuter = value;
				// rectInflated is recomputed only here and in the constructor.
				updateRectangles();
			}
		}

		/// <summary>
		/// Gets or sets the enabled/disabled state
		/// </summary>
		public bool Enabled
		{
			get
			{
				return bEnabled;
			}
			set
			{
				bEnabled = value;
			}
		}
		#endregion

		#region helper Methods

		/// <summary>
		/// Recalculate the inflated size of the control we want to draw the border around
		/// </summary>
		private void updateRectangles()
		{
			// Adjust rectangles to *make space* for the border
			//	the border will be drawn around the inside of this inflated rectangle
			//
			rectInflated = rectOuter;
			// Example: with pen width 3 the inset is 1 px per side, so a 100x40 rect becomes 98x38
			// at an offset of (1,1).
			float defl = penEnabled.Width/2F-1; // pen is centered on the coordinate
			int n = -1 * Convert.ToInt32(defl+0.5F);
			rectInflated.Inflate(n,n);
		}

		/// <summary>
		/// Handles drawing each state of the border -- enabled and disabled
		/// </summary>
		private void Drawborder(System.Drawing.Graphics g, Pen pen)
		{			
			// The fill is drawn before antialiasing is switched on, so it uses the caller's
			// smoothing mode. Only the outline is antialiased.
			GraphicsPath path = GetRoundedRectPath(rectInflated,cornerRadius);
			if (fillBackground)
			{
				g.FillPath(brushBackground,path);
			}		
			// temporarily turn on high quality for the border draw
			SmoothingMode oldMode = g.SmoothingMode;
			CompositingQuality oldCompQual = g.CompositingQuality;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.CompositingQuality = CompositingQuality.HighQuality;			
			g.DrawPath(pen,path);			
			g.SmoothingMode = oldMode;
			g.CompositingQuality = oldCompQual;
			path.Dispose();
		}

		/// <summary>
		/// Main method: Draws out the border in the graphics context provided
		/// </summary>
		public void DrawBorder(System.Drawing.Graphics g)
		{
			if (bEnabled)
			{							
				Drawborder(g,penEnabled);
			}
			else
			{				
				Drawborder(g,penDisabled);									
			}
			
		}
		#endregion
	}
}
