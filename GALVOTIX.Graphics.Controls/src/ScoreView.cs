/*
 * Draws a horizontal scale with evenly spaced ticks. HCP values are written above the ticks and,
 * when ShowPoints is on, Points values below them, with a marker placed at the current score.
 * calcBallPos runs at the start of every paint and converts the score into a position along the
 * line. It interpolates over the whole HCP range, or inside the Points step that holds the score,
 * as scoreInterpolationType selects. Each appearance setter swaps its brush or pen and
 * invalidates, so all drawing happens in OnPaint. The tick loop indexes both lists by HCP's count,
 * so Points needs at least as many entries as HCP.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Summary description for ScoreView.
    /// </summary>
    public class ScoreView : GUIBase
    {
        #region Members
        #region PUBLIC

        public string HCPtext = "HCP";
        public string POINTStext = "POINTS";
        /// <summary>
        /// Lists of boxed ints that are read back with (int) casts. Score clamps to the first and
        /// last entries, and the interpolation steps through them in order, so both lists are
        /// expected to ascend.
        /// </summary>
        public ArrayList HCP = new ArrayList();
        public ArrayList Points = new ArrayList();
        /// <summary>
        /// Writing this field directly skips the clamp in the Score setter and the Invalidate call.
        /// </summary>
        public int score;

        /// <summary>
        /// Selects the list that both the Score clamp and calcBallPos use.
        /// </summary>
        public ScoreInterpolationType scoreInterpolationType;
        #endregion
        #region PRIVATE
        private System.ComponentModel.Container components;

        private SolidBrush colorHCP = new SolidBrush(Color.White);

        private SolidBrush colorPoints = new SolidBrush(Color.Orange);

        private SolidBrush colorBall = new SolidBrush(Color.Purple);

        private SolidBrush colorBallText = new SolidBrush(Color.White);

        private Pen colorScale = new Pen(Color.White);

        /// <summary>
        /// Width that ScaleColor uses when it rebuilds the pen.
        /// </summary>
        private int ScalePenThickness = 1;

        private bool showPoints = true;

        private ScoreViewMarkerType markerType = ScoreViewMarkerType.ARROW;

        /// <summary>
        /// Top-left corner of the ball's bounding box. The arrow recovers the marker centre from it
        /// by adding half the diameter back.
        /// </summary>
        private Point ballPos = new Point();

        private int ballDiameter = 30;

        private int ballNo = 1;

        private Point ballTextPos = new Point();

        private int arrowSize = 25;

        /// <summary>
        /// Y of the scale line. calcBallPos sets it, and OnPaint reads it only after that call.
        /// </summary>
        private float yLine = 0;

        #endregion
        #endregion

        #region
        #region PROPERTIES
        /// <summary>
        /// The chosen list must not be empty. With the defaults in POINTS mode, 200 becomes 104 and
        /// 0 becomes 5; otherwise -50 becomes -36.
        /// </summary>
        public int Score
        {
            get
            {
                return score;
            }
            set
            {
				if( scoreInterpolationType == ScoreInterpolationType.POINTS )
				{
                    score = Math.Min(Math.Max((int)Points[0], value), (int)Points[Points.Count - 1]);
				}
				else
				{
                    score = Math.Min(Math.Max((int)HCP[0], value), (int)HCP[HCP.Count - 1]);
				}
                this.Invalidate();
            }
        }

        /// <summary>
        /// Disposes the old brush before making a new one; the other colour setters, apart from
        /// ScaleThickness, follow the same pattern.
        /// </summary>
        public Color HCPColor
        {
            get { return colorHCP.Color; }
            set {
                if (colorHCP != null)
                {
                    colorHCP.Dispose();
                    colorHCP = null;
                }
                colorHCP = new SolidBrush(value);
                this.Invalidate();
            }
        }

        public Color PointTextColor
        {
            get { return colorPoints.Color; }
            set
            {
                if (colorPoints != null)
                {
                    colorPoints.Dispose();
                    colorPoints = null;
                }
                colorPoints = new SolidBrush(value);
                this.Invalidate();
            }
        }

        public Color ScaleColor
        {
            get { return colorScale.Color; }
            set {
                if (colorScale != null)
                {
                    colorScale.Dispose();
                    colorScale = null;
                }
                colorScale = new Pen(value, ScalePenThickness);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Builds a new pen that keeps the current colour and takes the new width.
        /// </summary>
        public int ScaleThickness
        {
            get { return ScalePenThickness; }
            set
            {
                ScalePenThickness = value;
                colorScale = new Pen(colorScale.Color, value);
                this.Invalidate();
            }
        }

        public Color BallColor
        {
            get { return colorBall.Color; }
            set {
                if (colorBall != null)
                {
                    colorBall.Dispose();
                    colorBall = null;
                }
                colorBall = new SolidBrush(value);
                this.Invalidate();
            }
        }

        public Color BallTextColor
        {
            get { return colorBallText.Color; }
            set {
                if (colorBallText != null)
                {
                    colorBallText.Dispose();
                    colorBallText = null;
                }
                colorBallText = new SolidBrush(value);
                this.Invalidate();
            }
        }

        public int BallNo
        {
            set
            {
                ballNo = value;
                this.Invalidate();
            }
            get
            {
                return ballNo;
            }
        }

        /// <summary>
        /// The value is stored as ballDiameter and used as the full width and height of the ball
        /// and as the offset that centres it.
        /// </summary>
        public int BallRad
        {
            set
            {
                ballDiameter = value;
                this.Invalidate();
            }
            get
            {
                return ballDiameter;
            }
        }

        public int ArrowSize
        {
            set
            {
                arrowSize = value;
                this.Invalidate();
            }
            get
            {
                return arrowSize;
            }
        }

        public ScoreViewMarkerType MarkerType
        {
            set
            {
                markerType = value;
                this.Invalidate();
            }
            get
            {
                return markerType;
            }
        }

        public bool ShowPoints
        {
            get
            {
                return showPoints;
            }
            set
            {
                showPoints = value;
                this.Invalidate();
            }
        }
        #endregion
        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Defaults to eight matching entries: HCP from -36 to 6 in steps of 6, and Points from 5
        /// to 104.
        /// </summary>
        public ScoreView()
        {
            HCP.Clear();
            HCP.Add(-36);
            HCP.Add(-30);
            HCP.Add(-24);
            HCP.Add(-18);
            HCP.Add(-12);
            HCP.Add(-6);
            HCP.Add(0);
            HCP.Add(6);


            Points.Clear();
            Points.Add(5);
            Points.Add(12);
            Points.Add(23);
            Points.Add(35);
            Points.Add(46);
            Points.Add(61);
            Points.Add(79);
            Points.Add(104);

            InitializeComponent();
        }
        #endregion

        #region DISPOSAL
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (colorHCP != null)
                {
                    colorHCP.Dispose();
                    colorHCP = null;
                }
                if (colorPoints != null)
                {
                    colorPoints.Dispose();
                    colorPoints = null;
                }
                if (colorBall != null)
                {
                    colorBall.Dispose();
                    colorBall = null;
                }
                if (colorBallText != null)
                {
                    colorBallText.Dispose();
                    colorBallText = null;
                }
                if (colorScale != null)
                {
                    colorScale.Dispose();
                    colorScale = null;
                }


                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #region DRAWING

        /// <summary>
        /// Recomputes the marker geometry from the current Width, Height and Font. The scale runs
        /// from 2*(Width/10) to Width - (Width/10)/2; for Width 400 that is 80 to 380.
        /// </summary>
        private void calcBallPos()
        {
            if (Size == Size.Empty)
            {
                return;
            }
            System.Drawing.Graphics g;
            g = CreateGraphics();
            int xleft = Width / 10;
            int xmarginleft = 2 * xleft;

            int xright = Width - xleft / 2;

            int xshownumber;
            double release;
            if (scoreInterpolationType == ScoreInterpolationType.POINTS)
            {
                // The ticks are evenly spaced by index, so release is counted in ticks: the
                // Points step k that holds the score, plus the share of that step. With the
                // defaults, a score of 35 is tick 3 of 7, and 40 is 3 + 5/11 ticks.
                int k = 0;
                // k stops at HCP.Count - 2 so that k + 1 stays a valid index. For a score of 23, k
                // ends at 1, because 23 > 23 is false.
                while (k < HCP.Count - 2 && score > (int)Points[k + 1])
                    k++;
                xshownumber = score - (int)Points[k];
                release = (k + (double)xshownumber / ((int)Points[k + 1] - (int)Points[k])) / (HCP.Count - 1);
            }
            else
            {
                // release is the fraction of the way from the first entry to the last. For HCP
                // -36..6, a score of -15 gives 21/42 = 0.5, so the marker centre is at
                // 80 + 0.5*300 = 230.
                xshownumber = score - (int)HCP[0];
                release = (double)xshownumber / ((int)HCP[HCP.Count - 1] - (int)HCP[0]);
            }

            SizeF sizeText;
            sizeText = g.MeasureString(ballNo.ToString(), Font);
            g.Dispose();

            // Top margin of at least 2 px; Height 120 gives 10.
            int yOffsetTop = Math.Max(Height / 12, 2);

            // The line sits one label height plus 5 px below the top margin, which leaves room for
            // the HCP labels; the ball starts 5 px below the line.
            yLine = yOffsetTop + sizeText.Height + 5;

            float yBall = yLine + 5;

            // Half the diameter is subtracted so the ball's centre falls on the score point. The
            // number is centred on that same x by subtracting half its measured width.
            ballPos.X = xmarginleft + (int)(release * (xright - xmarginleft))
                - ballDiameter / 2;

            ballPos.Y = (int)yBall;

            ballTextPos.X = (int)(-sizeText.Width / 2 + xmarginleft + (int)(release * (xright - xmarginleft)));
            ballTextPos.Y = (int)(yBall + sizeText.Height / 2);
        }


        #endregion

        #region EVENT HANDLERS
        /// <summary>
        /// Only invalidates; the layout is recomputed in OnPaint through calcBallPos.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);

            //get out we are not yet created.
            if (Size == Size.Empty)
            {
                return;
            }
            this.Invalidate();
        }


        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);

            if (Hidden)
            {
                return;
            }

            // Must run first, because yLine and the marker positions used below come from it.
            calcBallPos();


            System.Drawing.Graphics g = e.Graphics;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            int xleft = Width / 10;
            int xmarginleft=2*xleft;

            int xright = Width - xleft / 2;

            SizeF sizeText;

            int yOffsetTop = Math.Max(Height / 12, 2);
            g.DrawString(HCPtext, Font, colorHCP, 6, yOffsetTop);

            g.DrawLine(colorScale, (float)xmarginleft, yLine, (float)xright, yLine);

            int yLineLabel = (int)yLine + 10;

            if (ShowPoints)
            {
                g.DrawString(POINTStext, Font, colorPoints, 6, yLineLabel);
            }
            // Tick spacing. For Width 400 with eight entries it is 300/7, about 42.86, and adding
            // 0.5 before the int cast rounds each tick x to the nearest pixel.
            double xchange = (double)(xright - xmarginleft) / (HCP.Count - 1);
            int i;
            string labelHCP;
            for (i = 0; i < HCP.Count; i++)
            {
                g.DrawLine(colorScale, xmarginleft + (int)(0.5 + xchange * i), yLine - 10,
                    xmarginleft + (int)(0.5 + xchange * i), yLine + 10);

                // Positive values get a plus sign and the rest show their absolute value, so -36
                // prints as 36, 0 as 0 and 6 as +6.
                if ((int)HCP[i] > 0)
                {
                    labelHCP = "+" + HCP[i];
                }
                else
                {
                    labelHCP = "" + Math.Abs((int)HCP[i]);
                }
                sizeText = g.MeasureString(labelHCP, Font);
                g.DrawString(labelHCP, Font, colorHCP, xmarginleft + (int)(0.5 + xchange * i) - sizeText.Width / 2, yOffsetTop);

                if (ShowPoints)
                {
                    sizeText = g.MeasureString(Points[i].ToString(), Font);
                    g.DrawString(Points[i].ToString(), Font, colorPoints,
                        xmarginleft + (int)(0.5 + xchange * i) - sizeText.Width / 2, yLineLabel);
                }
            }

            // The marker type whose underlying value is 0 draws a numbered ball below the line.
            // Every other value draws an arrow, and ARROW_BALL also adds a ball under it.
            if ((int)markerType == 0)
            {
                g.FillEllipse(colorBall, ballPos.X, ballPos.Y, ballDiameter, ballDiameter);
                g.DrawString(ballNo.ToString(), Font, colorBallText,
                    ballTextPos.X, ballTextPos.Y);
            }
            else
            {
                // The first and last points are equal, which closes the triangle. With arrowSize
                // 25 the head is 16 px wide and 12 px tall, and its tip is 4 px below the line.
                Point[] armPoints = new Point[4];

                int yArm = 4 + (int)yLine;

                // Adding half the diameter undoes the offset in calcBallPos; for a diameter of 30
                // both steps use 15, so xArm lands on the score point.
                int xArm = ballPos.X + BallRad / 2;

                armPoints[0] = new Point(xArm, yArm);

                armPoints[1] = new Point(xArm + arrowSize / 3, yArm + arrowSize / 2);

                armPoints[2] = new Point(xArm - arrowSize / 3, yArm + arrowSize / 2);

                armPoints[3] = new Point(xArm, yArm);


                // arrowSize / 5 is integer division done before the float cast, so 25 gives a 5 px
                // shaft that runs from half the arrow size down to the full size.
                Pen penArm = new Pen(colorBall.Color, (float)(arrowSize / 5));
                g.FillClosedCurve(colorBall, armPoints);

                g.DrawLine(penArm, xArm, yArm + arrowSize / 2, xArm, yArm + arrowSize);
                if (markerType == ScoreViewMarkerType.ARROW_BALL)
                {
                    // The ball's top sits arrowSize below the line, near the end of the shaft. Its
                    // number is centred in the ball with a centred StringFormat and drawn in black
                    // rather than colorBallText.
                    PointF pointBall = new PointF(ballPos.X + 0.5f, yLine + arrowSize + 0.5f);
                    RectangleF rectBall = new RectangleF(pointBall, new SizeF(ballDiameter, ballDiameter));
                    float offsetball = ballDiameter / 2f + 0.5f;

                    PointF pointBallCentered = new PointF(pointBall.X + offsetball, pointBall.Y + offsetball);
                    g.FillEllipse(colorBall, rectBall);
                    StringFormat centeredFormat = new StringFormat();
                    centeredFormat.LineAlignment = StringAlignment.Center;
                    centeredFormat.Alignment = StringAlignment.Center;
                    g.DrawString(ballNo.ToString(), Font, Brushes.Black, pointBallCentered, centeredFormat);
                }
            }
        }


    
        #endregion


    }
}
