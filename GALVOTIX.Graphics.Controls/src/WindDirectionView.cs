using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
  public partial class WindDirectionView : GUIBase
  {
    //Control parameters
    private Color colorBackground = Color.DarkGreen;
    private Color colorBackgroundLeft = Color.Transparent;
    private Color colorBackgroundRight = Color.Transparent;
    private Color colorArrow = Color.Yellow;
    private Color colorBorder = Color.Black;

    private float lineWidth = 3.0f;
    private float arrowheadangle = 45.0f;
    private float arrowheadlength = 10.0f;

    //Graphics objects
    protected Bitmap bgBitmap;      //background Bitmap
    /// <summary>
    /// Both bitmaps are sized to the control and rebuilt on resize.
    /// </summary>
    protected Bitmap arrowBitmap;   //Arrow Bitmap
    private Pen penBorderLine;
    private Pen penArrow;
    private SolidBrush brushArrow;
    private SolidBrush brushBackground;
    private SolidBrush brushBackgroundLeft;
    private SolidBrush brushBackgroundRight;
    

    //current angle of the wind
    private float windAngle = 0;    //in degree

    //Arrow head type (Line or filled Path)
    public enum ArrowHeadType
    {
      Line,
      Path
    }
    private ArrowHeadType aht;

    //Public get/set properties

    public Color ColorBackground
    {
      get { return colorBackground; }
      set
      {
        colorBackground = value;
        //don't forget to create all the new graphics components
        initializeGraphicsComponents();
        // Pens and brushes must be rebuilt before the bitmaps, because both bitmaps are drawn with
        // them.
        createBgGraphics();
        createArrowGraphics();
        this.Invalidate();
      }
    }
    public Color ColorBackgroundLeft
    {
      get { return colorBackgroundLeft; }
      set
      {
        colorBackgroundLeft = value;
        //don't forget to create all the new graphics components
        initializeGraphicsComponents();
        createBgGraphics();
        createArrowGraphics();
        this.Invalidate();
      }
    }
    public Color ColorBackgroundRight
    {
      get { return colorBackgroundRight; }
      set
      {
        colorBackgroundRight = value;
        //don't forget to create all the new graphics components
        initializeGraphicsComponents();
        createBgGraphics();
        createArrowGraphics();
        this.Invalidate();
      }
    }
    public Color ColorArrow
    {
      get { return colorArrow; }
      set
      {
        colorArrow = value;
        //don't forget to create all the new graphics components
        initializeGraphicsComponents();
        createBgGraphics();
        createArrowGraphics();
        this.Invalidate();
      }
    }
    public Color ColorBorder
    {
      get { return colorBorder; }
      set
      {
        colorBorder = value;
        //don't forget to create all the new graphics components
        initializeGraphicsComponents();
        createBgGraphics();
        createArrowGraphics();
        this.Invalidate();
      }
    }
    public float LineWidth
    {
      get { return lineWidth; }
      set
      {
        lineWidth = value;
        //don't forget to create all the new graphics components
        initializeGraphicsComponents();
        createBgGraphics();
        createArrowGraphics();
        this.Invalidate();
      }
    }
    public float ArrowHeadAngle
    {
      get { return arrowheadangle; }
      set
      {
        arrowheadangle = value;
        //don't forget to create all the new graphics components
        initializeGraphicsComponents();
        createBgGraphics();
        createArrowGraphics();
        this.Invalidate();
      }
    }
    public float ArrowHeadLength
    {
      get { return arrowheadlength; }
      set
      {
        arrowheadlength = value;
        //don't forget to create all the new graphics components
        initializeGraphicsComponents();
        createBgGraphics();
        createArrowGraphics();
        this.Invalidate();
      }
    }
    public float WindAngle
    {
      get { return windAngle; }
      set
      {
        windAngle = value;
        // Angle and head type do not affect pens or brushes, so only the bitmaps are redrawn.
        createBgGraphics();
        createArrowGraphics();
        this.Invalidate();
      }
    }
    public ArrowHeadType AHT
    {
      get { return aht; }
      set
      {
        aht = value;
        createBgGraphics();
        createArrowGraphics();
        this.Invalidate();
      }
    }

    public WindDirectionView()
    {
      InitializeComponent();
      // Pens must exist before createBgGraphics, which reads penBorderLine.Width.
      initializeGraphicsComponents();
      createBgGraphics();
      createArrowGraphics();
    }

    private void initializeGraphicsComponents()
    {
      penBorderLine = new Pen(colorBorder, lineWidth);
      penArrow = new Pen(colorArrow, lineWidth);
      brushArrow = new SolidBrush(colorArrow);
      brushBackground = new SolidBrush(colorBackground);
      brushBackgroundLeft = new SolidBrush(colorBackgroundLeft);
      brushBackgroundRight = new SolidBrush(colorBackgroundRight);
    }

    private void createBgGraphics()
    {
      //create a new bgBitmap
      if (this.Width <= 0 || this.Height <= 0)
        return;
      Bitmap oldBgBitmap = bgBitmap;
      using (System.Drawing.Graphics cg = CreateGraphics())
        bgBitmap = new Bitmap(this.Width, this.Height, cg);
      if (oldBgBitmap != null)
        oldBgBitmap.Dispose();
      System.Drawing.Graphics bg = System.Drawing.Graphics.FromImage(bgBitmap);

      bg.Clear(Color.Transparent);
      bg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;  //aa

      //create the ellipsis rectangle
      Rectangle r = this.ClientRectangle;
      // Inset by lineWidth + 1 so the border stroke stays inside the bitmap. A width of 3 gives 4
      // px on each side.
      r.Inflate(-(int)lineWidth - 1, -(int)lineWidth - 1);

      //create the circle
      bg.FillEllipse(brushBackground, r.Left, r.Top, r.Width, r.Height);

      //create the left background half ellipsis
      RectangleF myClip = new RectangleF(0, 0, this.Width, this.Height / 2);
      // The upper half of the circle is filled with ColorBackgroundLeft. The transparent defaults
      // leave the base fill visible.
      bg.SetClip(myClip);
      bg.FillEllipse(brushBackgroundLeft, r.Left, r.Top, r.Width, r.Height);
      bg.ResetClip();

      //create the right background half ellipsis
      myClip = new RectangleF(0, this.Height / 2 + 1, this.Width, this.Height);
      bg.SetClip(myClip);
      bg.FillEllipse(brushBackgroundRight, r.Left, r.Top, r.Width, r.Height);
      bg.ResetClip();

      float mpx = this.Width / 2.0f;   //x-coordinate of middle point
      float mpy = this.Height / 2.0f;   //y-coordinate of middle point
      // The radius is reduced by the border width plus 1 and taken from the smaller axis, so ticks
      // stay inside an oval. A 92 px width gives 46 - 3 - 1 = 42.
      float delta = Math.Min(Convert.ToInt32(r.Width / 2.0f + 0.5f) - penBorderLine.Width - 1, Convert.ToInt32(r.Height / 2.0f + 0.5f) - penBorderLine.Width - 1);

      //create all other helper lines
      bg.TranslateTransform(mpx, mpy);
      PointF centerPoint = new PointF(0, 0);

      int[] allangles = { 0, 45, 90, 135, 180, 225, 270, 315 };
      double AngleSI = UnitConverter.GetFactor2SI(UnitMetrics.Degree);
      foreach (int myangle in allangles)
      {
        // Angle 0 points right. Because screen y grows downward, angles run clockwise.
        float rad = (float)(myangle / AngleSI);
        float x = (float)(Math.Cos(rad) * delta);
        float y = (float)(Math.Sin(rad) * delta);

        PointF p = new PointF(x, y);
        // The line from the centre is clipped to a 10x10 square around the rim point, leaving only
        // a short tick.
        myClip = new RectangleF(p.X - 5, p.Y - 5, 10, 10);
        bg.SetClip(myClip);
        bg.DrawLine(penArrow, centerPoint, p);
        bg.ResetClip();
      }

      bg.ResetTransform();
      // The border is drawn last, untransformed, on top of the fills and ticks.
      bg.DrawEllipse(penBorderLine, r.Left, r.Top, r.Width, r.Height);
      bg.Dispose();
    }

    public void createArrowGraphics()
    {
      //create arrowBitmap
      if (this.Width <= 0 || this.Height <= 0)
        return;
      Bitmap oldArrowBitmap = arrowBitmap;
      using (System.Drawing.Graphics cg = CreateGraphics())
        arrowBitmap = new Bitmap(this.Width, this.Height, cg);
      if (oldArrowBitmap != null)
        oldArrowBitmap.Dispose();
      System.Drawing.Graphics ag = System.Drawing.Graphics.FromImage(arrowBitmap);

      // Out-of-range angles leave this bitmap fully transparent.
      ag.Clear(Color.Transparent);

      //Only draw the arrow when value ranges between 0 (including) and 360 degree (excluding)
      if(DrawArrow)
      {
        ag.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;   //aa

        //create the ellipsis rectangle
        Rectangle r = this.ClientRectangle;
        r.Inflate(-(int)lineWidth - 1, -(int)lineWidth - 1);

        float mpx = this.Width / 2.0f;   //x-coordinate of middle point
        float mpy = this.Height / 2.0f;   //y-coordinate of middle point
        float delta = Math.Min(Convert.ToInt32(r.Width / 2.0f + 0.5f) - penBorderLine.Width - 1, Convert.ToInt32(r.Height / 2.0f + 0.5f) - penBorderLine.Width - 1);

        ag.TranslateTransform(mpx, mpy);
        //Set angle in Radians
        float rad = (float)(windAngle / UnitConverter.GetFactor2SI(UnitMetrics.Degree));
        //get x-coordinate
        float x = (float)(Math.Cos(rad) * delta);
        //get y-coordinate
        float y = (float)(Math.Sin(rad) * delta);
        //arrow head direction
        PointF arrowDirection = new PointF(x, y);

        //opposite x-coordinate
        x = -x;
        //opposite y-coordinate
        y = -y;
        //arrow tail position
        PointF arrowHead = new PointF(x, y);
        // The shaft spans the whole diameter, from the opposite rim point to the tip.
        ag.DrawLine(penArrow, arrowHead, arrowDirection);

        ag.ResetTransform();

        
        //create the arrow on the other position
        ag.TranslateTransform(mpx + arrowDirection.X, mpy + arrowDirection.Y);
        // RotateTransform takes degrees, so windAngle is used directly. Local +x then points along
        // the arrow.
        ag.RotateTransform(windAngle);
        //Set angle in Radians
        rad = (float)(arrowheadangle / UnitConverter.GetFactor2SI(UnitMetrics.Degree));
        //get x-coordinate
        x = (float)(Math.Cos(rad ) * arrowheadlength);
        //get y-coordinate
        y = (float)(Math.Sin(rad ) * arrowheadlength);

        //Points to connect
        PointF StartPoint = new PointF(0, 0);
        // The barbs lie behind the tip. At 45 degrees and length 10, the points are (-7.07, -7.07)
        // and (-7.07, 7.07).
        PointF ArrowPoint1 = new PointF(-x , -y );
        PointF ArrowPoint2 = new PointF(-x, y );

        PointF[] ap = { StartPoint, ArrowPoint1, ArrowPoint2};

        //Line version of the arrow head
        if(aht == ArrowHeadType.Line)
        {
          ag.DrawLine(penArrow, StartPoint, ArrowPoint1);
          ag.DrawLine(penArrow, StartPoint, ArrowPoint2);
        }
        else  //Path version of the arrow 
        {
          GraphicsPath g_path = new GraphicsPath();
          g_path.AddLines(ap);
          g_path.CloseFigure();
          ag.FillPath(brushArrow, g_path);
          ag.DrawPath(penArrow, g_path);
        }

        ag.ResetTransform();
      }
      ag.Dispose();
    }

    /// <summary>
    /// Property to verify if the arrow should be painted
    /// </summary>
    private bool DrawArrow
    {
      // Valid range is [0, 360). For example, -1 or 360 hides the arrow.
      get
      {
        //Verify the current ranging (0-360 degree)
        if (0.0f <= windAngle && windAngle < 360.0f)
          return true;
        else
          return false;
      }
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      // The bitmaps match the old size, so they must be recreated here.
      createBgGraphics();
      createArrowGraphics();
      this.Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      // Drawn unscaled at the origin because the bitmaps match the control size. The arrow goes on
      // top of the background.
      e.Graphics.DrawImageUnscaled(bgBitmap, 0, 0);

      if(DrawArrow == true)
        e.Graphics.DrawImageUnscaled(arrowBitmap, 0, 0);
    }
  }
}
