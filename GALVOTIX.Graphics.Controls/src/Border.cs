/*
 * Builds a rounded-rectangle frame around an owner control and paints it. The owner's client
 * rectangle is cached, then shrunk by the outer spacing, inner spacing and thickness into
 * inflatedClientRect. GetBorderPath shrinks that again by about half the enabled pen's width and
 * asks GALVOTIXTypes for a rounded path. DrawBorder fills that path, optionally lays a gradient
 * over it and strokes it with the enabled or disabled pen. The rectangles are only recomputed by
 * OnResize, the BorderType setter or updateRectangles, so size or spacing changes need one of
 * these before the next draw.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GALVOTIX.Graphics.Controls
{
    public class Border : IDisposable
    {
        /// <summary>
        /// Fills the border path in DrawBorder whenever fillBackground is true; Dispose releases
        /// it.
        /// </summary>
        public SolidBrush borderInteriorBrush = new SolidBrush(Color.DarkGreen);
        /// <summary>
        /// These five values are summed per axis in updateRectangles. With horizontal outer 2,
        /// inner 3 and thickness 1, each side moves in by 6, so a width of 100 becomes 88.
        /// </summary>
        public int borderOuterSpacing_V = 0;
        public int borderOuterSpacing_H = 0;
        public int borderThickness = 0;
        public int borderInnerSpacing_V = 0;
        public int borderInnerSpacing_H = 0;
        protected GraphicsPath borderPath = new GraphicsPath();

        private bool fillBackground = true;

        private Pen penEnabled = new Pen(Color.FromArgb(0, 103, 54), 3);
        private Pen penDisabled = new Pen(Color.FromArgb(0, 103, 54), 3);
        private SolidBrush brushBackground = new SolidBrush(Color.Black);

        /// <summary>
        /// Eight slots hold two points for each of the four sides, written clockwise by
        /// updateBorder; init must allocate the array before updateBorder runs.
        /// </summary>
        private Point[] borderPoints;
        /// <summary>
        /// Read as bit flags (left, top, right, bottom) in updateBorder; BorderType.none stops
        /// DrawBorder and forces borderThickness to 0.
        /// </summary>
        protected BorderType borderType;
        /// <summary>
        /// When on, the gradient is painted over the interior fill. The default colours run from
        /// fully transparent black to black with alpha 50, at 90 degrees.
        /// </summary>
        private bool bUseInternalBackgroundGradient = false;
        private Color internalBackgroundGradientColor1 = Color.FromArgb(0, Color.Black);
        private Color internalBackgroundGradientColor2 = Color.FromArgb(50, Color.Black);
        private float internalBackgroundGradientAngle = 90;

        private int cornerRadius = 5;
        public Rectangle clientRect;
        public Rectangle inflatedClientRect;
        public GUIBase owner;

        /// <summary>
        /// init runs first so updateBorder has an array to write into. updateRectangles reads
        /// owner.ClientRectangle, so ownerControl must not be null.
        /// </summary>
        public Border(GUIBase ownerControl)
        {
            owner = ownerControl;
            init();
            updateRectangles();
            updateBorder();
        }

        public Border(GUIBase ownerControl, BorderType bt)
        {
            owner = ownerControl;
            borderType = bt;
            init();
            updateRectangles();
            updateBorder();
        }

        #region Public Properties
        public bool UseInternalBackgroundGradient
        {
            get
            {
                return bUseInternalBackgroundGradient;
            }
            set
            {
                bUseInternalBackgroundGradient = value;
            }
        }

        public Color InternalBackgroundGradientColor1
        {
            get
            {
                return internalBackgroundGradientColor1;
            }
            set
            {
                internalBackgroundGradientColor1 = value;
            }
        }

        public Color InternalBackgroundGradientColor2
        {
            get
            {
                return internalBackgroundGradientColor2;
            }
            set
            {
                internalBackgroundGradientColor2 = value;
            }
        }

        public float InternalBackgroundGradientAngle
        {
            get
            {
                return internalBackgroundGradientAngle;
            }
            set
            {
                internalBackgroundGradientAngle = value;
            }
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

        public SolidBrush BrushBackground
        {
            get
            {
                return brushBackground;
            }
            set
            {
                brushBackground = value;
            }
        }

        public SolidBrush BorderInteriorBrush
        {
            get
            {
                return borderInteriorBrush;
            }
            set
            {
                borderInteriorBrush = value;
            }
        }

        /// <summary>
        /// The current pens and brush are disposed first, including any assigned through PenEnabled
        /// or PenDisabled, so callers must not keep using those objects.
        /// </summary>
        public void SetActionBorders()
        {
            this.DisposePensAndBackground();
            penEnabled = new Pen(Color.Yellow, 3);
            penDisabled = new Pen(Color.Gray, 3);
            brushBackground = new SolidBrush(Color.FromArgb(0, 103, 54));
        }

        public void SetStandardBorders()
        {
            this.DisposePensAndBackground();
            penEnabled = new Pen(Color.FromArgb(0, 103, 54), 3);
            penDisabled = new Pen(Color.FromArgb(0, 103, 54), 3);
            brushBackground = new SolidBrush(Color.Black);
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

        #endregion

        #region public properties
        /// <summary>
        /// Zeroes the thickness for none and then runs OnResize, so the cached rectangles and
        /// points match the new type at once.
        /// </summary>
        public BorderType BorderType
        {
            get
            {
                return borderType;
            }
            set
            {
                borderType = value;
                if (value == BorderType.none)
                {
                    borderThickness = 0;
                }
                OnResize();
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
        #endregion

        #region methods

        public void init()
        {
            borderPoints = new System.Drawing.Point[8];
        }

        /// <summary>
        /// Call after the owner is resized or a spacing or thickness field changes, because
        /// DrawBorder uses only the cached rectangles.
        /// </summary>
        public void OnResize()
        {
            if (borderType == BorderType.none)
            {
                borderThickness = 0;
            }
            updateRectangles();
            updateBorder();
        }

        public void updateRectangles()
        {
            updateRectangles(owner.ClientRectangle);
        }

        /// <summary>
        /// Takes any rectangle, not just the owner's, and stores it as clientRect before shrinking
        /// the copy.
        /// </summary>
        public void updateRectangles(Rectangle rect)
        {
            clientRect = rect;
            inflatedClientRect = clientRect;
            inflatedClientRect.Inflate(-(borderOuterSpacing_H + borderInnerSpacing_H + borderThickness),
                                        -(borderOuterSpacing_V + borderInnerSpacing_V + borderThickness));
        }

        public void DrawBorder(System.Drawing.Graphics g)
        {
            DrawBorder(g, true);
        }

        /// <summary>
        /// A new path is built on each call and disposed at the end. The graphics smoothing and
        /// compositing modes are restored before returning.
        /// </summary>
        public void DrawBorder(System.Drawing.Graphics g, bool bEnabled)
        {
            if (borderType == BorderType.none)
            {
                return;	// no border
            }

            GraphicsPath path = this.GetBorderPath();
            Pen p;
            if (bEnabled)
            {
                p = penEnabled;
            }
            else
            {
                p = penDisabled;
            }

            SmoothingMode oldMode = g.SmoothingMode;
            CompositingQuality oldCompQual = g.CompositingQuality;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighQuality;

            // The fill comes before the gradient so the gradient's alpha blends over it, and the
            // stroke comes last so the outline stays on top.
            if (fillBackground)
            {
                g.FillPath(borderInteriorBrush, path);
                DrawInternalBackgroundGradient(g, path);
            }
            g.DrawPath(p, path);
            g.SmoothingMode = oldMode;
            g.CompositingQuality = oldCompQual;
            path.Dispose();
        }

        private void DrawInternalBackgroundGradient(System.Drawing.Graphics g, GraphicsPath p)
        {
            if (bUseInternalBackgroundGradient)
            {
                // Using the path's own bounds makes the gradient span exactly the shape being
                // filled.
                LinearGradientBrush lgb = new LinearGradientBrush(p.GetBounds(),internalBackgroundGradientColor1, internalBackgroundGradientColor2,internalBackgroundGradientAngle); 
                g.FillPath(lgb, p);
                lgb.Dispose();
            }
        }

        /// <summary>
        /// With a pen width of 3, defl is 0.5 and n is -Convert.ToInt32(1.0) = -1, so each side
        /// moves in by one pixel. Convert.ToInt32 rounds halves to even, so a width of 6 gives 2.5,
        /// which becomes 2.
        /// </summary>
        public GraphicsPath GetBorderPath()
        {
            // deflate by the border width. Assume both pens have the same width
            Rectangle rect = inflatedClientRect;
            float defl = penEnabled.Width / 2F - 1; // pen is centered, -1, since we don't want to overdraw
            int n = -1 * Convert.ToInt32(defl + 0.5F);
            rect.Inflate(n, n);
            return GALVOTIX.Data.GALVOTIXTypes.GetRoundedRectPath(rect, cornerRadius);
        }

        /// <summary>
        /// Right and bottom are reduced by one so the points sit on the last pixel inside the
        /// rectangle. Sides are written in flag order, and each side repeats the corner point of
        /// the previous one. With fewer than four flags, the unused trailing slots become (0,0).
        /// </summary>
        private void updateBorder()
        {
            int left = clientRect.Left; // exclusive
            int right = clientRect.Right - 1; // inclusive
            int top = clientRect.Top; // exclusive
            int bottom = clientRect.Bottom - 1; // inclusive	

            int i = 0;		
 
            // clockwise starting at left

            // left
            if ((borderType & BorderType.left) != 0)
            {
                borderPoints[i].X = left;
                borderPoints[i].Y = bottom;
                i++;
                borderPoints[i].X = left;
                borderPoints[i].Y = top;
                i++;
            }

            // top
            if ((borderType & BorderType.top) != 0)
            {
                borderPoints[i].X = left;
                borderPoints[i].Y = top;
                i++;
                borderPoints[i].X = right;
                borderPoints[i].Y = top;
                i++;
            }

            // right
            if ((borderType & BorderType.right) != 0)
            {
                borderPoints[i].X = right;
                borderPoints[i].Y = top;
                i++;
                borderPoints[i].X = right;
                borderPoints[i].Y = bottom;
                i++;
            }

            // bottom
            if ((borderType & BorderType.bottom) != 0)
            {
                borderPoints[i].X = right;
                borderPoints[i].Y = bottom;
                i++;
                borderPoints[i].X = left;
                borderPoints[i].Y = bottom;
                i++;
            }

            // pad with 0
            while (i < 8)
            {
                borderPoints[i].X = 0;
                borderPoints[i].Y = 0;
                i++;
            }
        }

        #endregion methods
        #region IDisposable Members
        /// <summary>
        /// Each disposed object is set to null, so a second call skips it.
        /// </summary>
        public void Dispose()
        {
            this.DisposePensAndBackground();
            if (borderPath != null)
            {
                borderPath.Dispose();
                borderPath = null;
            }
            if (borderInteriorBrush != null)
            {
                borderInteriorBrush.Dispose();
                borderInteriorBrush = null;
            }

        }

        /// <summary>
        /// The null checks let this run several times, as happens when SetActionBorders or
        /// SetStandardBorders is followed by Dispose.
        /// </summary>
        private void DisposePensAndBackground()
        {
            if (penEnabled != null)
            {
                penEnabled.Dispose();
                penEnabled = null;
            }
            if (penDisabled != null)
            {
                penDisabled.Dispose();
                penDisabled = null;
            }            
            if (brushBackground != null)
            {
                brushBackground.Dispose();
                brushBackground = null;
            }
        }
        #endregion
    }
}
