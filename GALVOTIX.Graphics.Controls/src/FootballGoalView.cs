/*
 * Draws a front view of a football goal: a sky gradient, a tiled grass strip, the goal frame and
 * one ball per stroke. Drawing happens in a world coordinate system whose origin is the middle of
 * the goal line, with y pointing up. Init must run before anything is painted. It takes the goal
 * size from the calibration context, loads the grass tile, fills the shared queue of eight ring
 * pens and starts the 200 ms blink timer. Each OnPaint works out a pixels-per-unit scale from the
 * client size, the paddings and the zoom factor, filters the StrokeManager's strokes and passes
 * each one to PaintStroke. The newest stroke gets a ring of dots whose brightness steps around as
 * the timer rotates the pen queue; a point outside the visible area is drawn as an edge arrow
 * instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using log4net;
using log4net.Config;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// The ParentControlDesigner lets this control host child controls at design time.
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class FootballGoalView : GUIBase
    {
        /// <summary>
        /// Set at the end of Init; until then OnPaint draws nothing.
        /// </summary>
        private Boolean bInit = false;

        //STROKE VARIABLES
        private StrokeManager strokeManager;

        //GOAL VARIABLES
        private SizeF goalSize;

        //GRAPHICS VARIABLES
        private float sidePadding = 50f;
        /// <summary>
        /// Pixels above the crossbar that FindGraphicsScale keeps free when it fits the goal into
        /// the client height.
        /// </summary>
        private float skyPadding = 200f;
        /// <summary>
        /// Pixels of grass below the goal line; the world origin sits this far above the bottom
        /// edge.
        /// </summary>
        private float groundPadding = 100f;
        private Image grassImage;

        /// <summary>
        /// Fallback goal width and height in world units, used when there is no context or the
        /// calibrated size is empty.
        /// </summary>
        private readonly SizeF defaultGoalSize = new SizeF(7.44f, 2.44f);
        /// <summary>
        /// Pixels per world unit, including zoomFactor; recomputed by FindGraphicsScale.
        /// </summary>
        private float graphicsScale = 100;
        
        /// <summary>
        /// Reused on every paint: cleared, then refilled with the strokes that pass the visibility
        /// filter, in manager order.
        /// </summary>
        private readonly List<Stroke> strokesToDraw = new List<Stroke>();
        /// <summary>
        /// Eight pens of increasing yellow opacity; the blink timer and the final-ball ring both
        /// rotate this queue.
        /// </summary>
        private Queue<Pen> ringColors;

        private Boolean scaleRecalculationNeeded = true;
        /// <summary>
        /// Multiplies the fitted scale; ZoomIn and ZoomOut keep it a power of two between 1/32 and
        /// 32.
        /// </summary>
        private float zoomFactor = 1f;

        /// <summary>
        /// Turns the ring around the final ball on or off; the timer keeps ticking either way.
        /// </summary>
        private bool finalBorder = true;

        public FootballGoalView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The host must call this before the control paints. It is also the only place the blink
        /// timer is enabled.
        /// </summary>
        public void Init()
        {
            strokeManager =  StrokeManager.Instance;
            goalSize = defaultGoalSize;
            if (context != null)
            {
                // A calibrated goal size replaces the default whenever a context is present.
                goalSize =  context.FootballCalibrationToolset.GoalSize;
            }
            if (goalSize.IsEmpty)
            {
                goalSize = defaultGoalSize;
            }

            // The pens must exist before the timer starts, because each tick dequeues from
            // ringColors.
            SetUpRingColors();
           
            this.timerBlink.Enabled = true;

            System.Resources.ResourceManager rm =
                new System.Resources.ResourceManager("GALVOTIX.Graphics.Controls.GraphicsResources",
                this.GetType().Assembly);
            // The tile becomes the texture brush for the grass strip in OnPaint.
            grassImage = (Bitmap)rm.GetObject("GrassTile");
 
            scaleRecalculationNeeded = true;
            bInit = true;
        }

        /// <summary>
        /// First fits the goal width between the side paddings. Then it lowers the scale one pixel
        /// per unit at a time until goal height plus both paddings fits the client height. Example:
        /// width 844, height 500: (844-100)/7.44 = 100. Then 2.44*100+300 = 544 is too tall, so the
        /// loop reaches 81 (197.6+300 = 497.6). The result is 81 times zoomFactor.
        /// </summary>
        private float FindGraphicsScale()
        {
            if (!bInit)
            {
                Init();
            }

            if (goalSize.IsEmpty)
            {
                goalSize = defaultGoalSize;
            }          
             
            float tScale, totalHeight;
            tScale = (this.ClientRectangle.Width - 2 * sidePadding) / goalSize.Width;
            totalHeight = goalSize.Height * tScale + groundPadding + skyPadding;
            while (totalHeight > this.ClientRectangle.Height)
            {
                tScale--;
                totalHeight = goalSize.Height * tScale + groundPadding + skyPadding;
            }
           
            // Zoom is applied after fitting, so at zoomFactor 2 the goal can outgrow the client
            // area.
            return zoomFactor * tScale;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.DesignMode || !bInit)
            {
                return;
            }

            System.Drawing.Graphics g = e.Graphics;
            
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Matrix oldtransform = g.Transform;  //store the old transformation matrix

            // Because FindGraphicsScale reads the paddings and the client size, a padding change
            // or a resize takes effect on the next paint.
            if (scaleRecalculationNeeded) graphicsScale = FindGraphicsScale();
            
            // Matrix is a reference type, so gtransform and oldtransform are the same object. The
            // translation, the flip and the scale all build up on the matrix that is then assigned
            // to g.
            Matrix gtransform = oldtransform;
            gtransform.Translate(
                this.ClientRectangle.Width / 2,
                this.ClientRectangle.Height - groundPadding);

            //transform the y-axis so that it points upwards on the screen
            //(the default matrix 'upward' is down)
            oldtransform.Scale(1, -1);

            //scale the matrix by picture units
            oldtransform.Scale(graphicsScale, graphicsScale);

            //set the new transform
            g.Transform = oldtransform;

            //draw the origin
            g.DrawArc(Pens.Black, -2 / graphicsScale, -2 / graphicsScale, 4 / Math.Abs(graphicsScale), 4 / Math.Abs(graphicsScale), 0, 360);

            //draw the sky
            RectangleF skyRectangle = new RectangleF(
                new PointF(-1 * (this.ClientRectangle.Width / 2) / graphicsScale, 0),
                new SizeF(this.ClientRectangle.Width / graphicsScale,
                    (this.ClientRectangle.Height - groundPadding) / graphicsScale));
            
            // At angle 90 the gradient runs along the world y axis, from the ground line up to the
            // top of the client.
            LinearGradientBrush defaultSkyGradientBrush = new LinearGradientBrush(skyRectangle,
                Color.LightSkyBlue, Color.DeepSkyBlue, 90);
            g.FillRectangle(defaultSkyGradientBrush, skyRectangle);
            defaultSkyGradientBrush.Dispose();

            //Draw the grass.
            TextureBrush grassBrush = new TextureBrush(grassImage);
            // The world transform multiplies by graphicsScale, so dividing by it shows each tile
            // at its own pixel size times zoomFactor.
            grassBrush.ScaleTransform((zoomFactor / graphicsScale), (zoomFactor) / graphicsScale);
            // The grass fills the band from the ground line down to the bottom edge, groundPadding
            // pixels high, across the full width.
            RectangleF groundRectangle = new RectangleF(
                new PointF(-1 * (this.ClientRectangle.Width / 2) / graphicsScale, -1 * groundPadding / graphicsScale),
                new SizeF(this.ClientRectangle.Width / graphicsScale, groundPadding / graphicsScale));
            g.FillRectangle(grassBrush, groundRectangle);
            grassBrush.Dispose();

            //Draw the goal (just for give better visual effect).
            Pen gPen = new Pen(Brushes.White, 0.15F);
            // With y pointing up, Top (0) is the goal line and Bottom (goal height) is the
            // crossbar.
            RectangleF goalRectangle = new RectangleF();
            goalRectangle.Size = goalSize;
            goalRectangle.Y = 0;
            goalRectangle.X = -1 * goalSize.Width / 2;
            // The four points run from the left post's foot up to the crossbar and down the right
            // post, leaving the ground side open.
            PointF[] goalBorder = new PointF[4];
            goalBorder[0] = new PointF(goalRectangle.Left, goalRectangle.Top);
            goalBorder[1] = new PointF(goalRectangle.Left, goalRectangle.Bottom);
            goalBorder[2] = new PointF(goalRectangle.Right, goalRectangle.Bottom);
            goalBorder[3] = new PointF(goalRectangle.Right, goalRectangle.Top);

            GALVOTIXTypes.DrawLines(g, gPen, goalBorder);
            gPen.Dispose();

            //Draw the horizon
            Pen hPen = new Pen(Brushes.White, 0.05F);
            // Its ends are given in world units, so at any scale above 1 the line reaches past
            // both edges.
            g.DrawLine(hPen, -1 * this.ClientRectangle.Width, 0, this.ClientRectangle.Width, 0);
            hPen.Dispose();

            //Draw shots

            strokesToDraw.Clear();

            // True only when the manager's newest stroke itself passes the filter. If it is
            // hidden, no ball gets the final ring.
            Boolean lastBallIsVisible = false;
        
            //Find the strokes that is shown on screen and the last shown stroke.
            for (Int32 i = 0; i < strokeManager.Count(); i++)
            {
                Stroke tStroke = strokeManager.StrokesList[i];

                // A stroke is drawn only when its series is visible and its football conditions
                // count toward statistics.
                if (!tStroke.StrokeSeries.Visible || !((Conditions)tStroke.StrokeConditionsFootball).UseInStatistics)
                {
                    continue;
                }

                strokesToDraw.Add(tStroke);

                if (i == strokeManager.Count() - 1)
                {
                    lastBallIsVisible = true;
                }
            }

            // Strokes are painted in manager order, so later balls cover earlier ones.
            for (Int32 tStrokes = 0; tStrokes < strokesToDraw.Count; tStrokes++)
            {
                Boolean bFinal = false;

                if (tStrokes == strokesToDraw.Count - 1 &&
                    lastBallIsVisible)
                {
                    bFinal = true;
                }

                PaintStroke(g, strokesToDraw[tStrokes], bFinal);
            }
        }

        /// <summary>
        /// Alpha climbs in steps of 32 from 32, ending at 255.
        /// </summary>
        public void SetUpRingColors()
        {
            this.ringColors = new Queue<Pen>();
            ringColors.Enqueue(new Pen(Color.FromArgb(32, Color.Yellow)));
            ringColors.Enqueue(new Pen(Color.FromArgb(64, Color.Yellow)));
            ringColors.Enqueue(new Pen(Color.FromArgb(96, Color.Yellow)));
            ringColors.Enqueue(new Pen(Color.FromArgb(128, Color.Yellow)));
            ringColors.Enqueue(new Pen(Color.FromArgb(160, Color.Yellow)));
            ringColors.Enqueue(new Pen(Color.FromArgb(192, Color.Yellow)));
            ringColors.Enqueue(new Pen(Color.FromArgb(224, Color.Yellow)));
            ringColors.Enqueue(new Pen(Color.FromArgb(255, Color.Yellow)));
        }

        /// <summary>
        /// Both branches need the calibration context for the ball radius; without it nothing is
        /// drawn.
        /// </summary>
        private void PaintStroke(System.Drawing.Graphics graphics, Stroke stroke, Boolean final)
        {
            float xPoint = 0, yPoint = 0;
            Color pathColor = stroke.StrokeSeries.SeriesGUI.ActualColor;
            if (context == null)
            {
                return;
            }
            // The radius is in world units, the same units as the goal size.
            float radius = (float)context.FootballCalibrationToolset.BallLocationPoint3D.BallRadium;

            //The point is over the Goal.
            if (Math.Abs(xPoint) < this.ClientRectangle.Width / 2 / graphicsScale &&
                Math.Abs(yPoint) < (this.ClientRectangle.Height - groundPadding) / graphicsScale)
            {
                graphics.FillPie(new Pen(pathColor).Brush,
                                 xPoint - radius,
                                 yPoint - radius,
                                 2 * radius,
                                 2 * radius,
                                 0,
                                 360);

                // Gap between the ball's edge and the ring, in world units.
                float borderBorder = 0.1f;
                float borderWidth = 0.05f;
                // Each ring dot is 0.1 units across; subtracting borderWidth from a corner
                // coordinate centres the dot on the ring.
                float energyBall = borderWidth*2;

                if (final && finalBorder)
                {
                    // Ring radius measured to the dot centres: ball radius plus gap plus half a
                    // dot width.
                    float borderRadius = radius + borderBorder + borderWidth / 2;

                    float corner1X = xPoint - (borderRadius + borderWidth);
                    // 0.7071 is the cosine of 45 degrees and gives the diagonal positions; corner1
                    // to corner5 go from -r through 0 to +r.
                    float corner2X = xPoint - (borderRadius*0.7071f + borderWidth);
                    float corner3X = xPoint - borderWidth;
                    float corner4X = xPoint + borderRadius*0.7071f - borderWidth;
                    float corner5X = xPoint + borderRadius - borderWidth;

                    float corner1Y = yPoint - (borderRadius + borderWidth);
                    float corner2Y = yPoint - (borderRadius*0.7071f + borderWidth);
                    float corner3Y = yPoint - borderWidth;
                    float corner4Y = yPoint + borderRadius*0.7071f - borderWidth;
                    float corner5Y = yPoint + borderRadius - borderWidth;

                    // The eight dots take one pen each, going round from the left through the
                    // bottom, right and top. Eight dequeues bring the eight-pen queue back to its
                    // starting order, so only the timer tick moves the brightest dot.
                    Pen dequeuedPen;
                    dequeuedPen = ringColors.Dequeue();
                    ringColors.Enqueue(dequeuedPen);
                    graphics.FillPie(dequeuedPen.Brush, corner1X, corner3Y, energyBall, energyBall, 0, 360);

                    dequeuedPen = ringColors.Dequeue();
                    ringColors.Enqueue(dequeuedPen);
                    graphics.FillPie(dequeuedPen.Brush, corner2X, corner2Y, energyBall, energyBall, 0, 360);

                    dequeuedPen = ringColors.Dequeue();
                    ringColors.Enqueue(dequeuedPen);
                    graphics.FillPie(dequeuedPen.Brush, corner3X, corner1Y, energyBall, energyBall, 0, 360);

                    dequeuedPen = ringColors.Dequeue();
                    ringColors.Enqueue(dequeuedPen);
                    graphics.FillPie(dequeuedPen.Brush, corner4X, corner2Y, energyBall, energyBall, 0, 360);

                    dequeuedPen = ringColors.Dequeue();
                    ringColors.Enqueue(dequeuedPen);
                    graphics.FillPie(dequeuedPen.Brush, corner5X, corner3Y, energyBall, energyBall, 0, 360);
                    
                    dequeuedPen = ringColors.Dequeue();
                    ringColors.Enqueue(dequeuedPen);
                    graphics.FillPie(dequeuedPen.Brush, corner4X, corner4Y, energyBall, energyBall, 0, 360);
                    
                    dequeuedPen = ringColors.Dequeue();
                    ringColors.Enqueue(dequeuedPen);
                    graphics.FillPie(dequeuedPen.Brush, corner3X, corner5Y, energyBall, energyBall, 0, 360);

                    dequeuedPen = ringColors.Dequeue();
                    ringColors.Enqueue(dequeuedPen);
                    graphics.FillPie(dequeuedPen.Brush, corner2X, corner4Y, energyBall, energyBall, 0, 360);
                }

                return;
            }

            //Should draw border lane
            float realXPoint = xPoint * graphicsScale;
            // Converts the world point to pixels measured from the client centre with y up. The
            // world origin sits groundPadding minus half the height above the centre.
            float realYPoint = groundPadding + yPoint * graphicsScale - this.ClientRectangle.Height / 2;
            float rotationAngle = GetRotationAngle(realXPoint, realYPoint);
            float arrowSize = 50f;
            PointF[] arrowLocation = new PointF[6];
            arrowLocation[0] = new PointF(-arrowSize, 0.0F);
            arrowLocation[1] = new PointF(0F, 0.0f);
            arrowLocation[2] = new PointF(-arrowSize / 4, arrowSize / 4);
            arrowLocation[3] = new PointF(0.0F, 0.0F);
            arrowLocation[4] = new PointF(-arrowSize / 4, -arrowSize / 4);
            arrowLocation[5] = new PointF(0.0F, 0.0F);

            //Move lane away from view point.
            PointF borderLanePoint = GetBorderPoint(rotationAngle);
            // Distance from the centre to where the ray at rotationAngle leaves the client
            // rectangle.
            float borderLaneShift = (float)Math.Sqrt(Math.Pow(borderLanePoint.X, 2) + Math.Pow(borderLanePoint.Y, 2));
            for (int i = 0; i < arrowLocation.Length; ++i)
            {
                // The arrow tip starts at the origin, so this moves the tip onto the edge and
                // leaves the 50-pixel shaft pointing inward.
                arrowLocation[i].X += borderLaneShift;
            }

            Matrix oldtransform = graphics.Transform;
            // A fresh matrix works in pixels around the client centre, so the arrow size does not
            // depend on the world scale or the zoom.
            Matrix newtransform = new Matrix();

            //Translate the matrix after the Border has been given in the new coordinate system
            newtransform.Translate(this.ClientRectangle.Width / 2, (float)this.ClientRectangle.Height / 2);

            //transform the y-axis so that it points upwards on the screen
            //(the default matrix 'upward' is down)
            newtransform.Scale(1, -1);
            newtransform.Rotate(rotationAngle);
            graphics.Transform = newtransform;

            Pen arrowPen = new Pen(pathColor, 2);
            GALVOTIXTypes.DrawLines(graphics, arrowPen, arrowLocation);
            arrowPen.Dispose();

            // Restores the world transform for any later strokes.
            graphics.Transform = oldtransform;

        }

        /// <summary>
        /// Converts atan(short/long) into a 0 to 360 degree angle by quadrant. Examples: (-3,3)
        /// gives -45, which becomes 135; (-3,-3) gives 45, which becomes 225; (3,-3) becomes 315.
        /// When a value lies on an axis, no branch applies and the raw atan result is returned;
        /// (0,5) gives 90.
        /// </summary>
        private static float GetRotationAngle(float longSide, float shortSide)
        {
            float rotationAngle = (float)(Math.Atan((double)(shortSide / longSide)) * 180 / Math.PI);
            if (longSide > 0 && shortSide > 0)	//First Quadrant
            {
                rotationAngle = Math.Abs(rotationAngle);
            }
            else if (longSide < 0 && shortSide > 0) //Second Quadrant
            {
                rotationAngle = 180f - Math.Abs(rotationAngle);
            }
            else if (longSide < 0 && shortSide < 0) //Third Quadrant
            {
                rotationAngle = 180f + rotationAngle;
            }
            else if (longSide > 0 && shortSide < 0) //Fourth Quadrant
            {
                rotationAngle = 360 - Math.Abs(rotationAngle);
            }

            return rotationAngle;
        }

        /// <summary>
        /// Given private field, Find the rectangle border point base on the angle.
        /// The Border point base on the how dram. So original coordinate system is used.
        /// </summary>
        /// <param name="rotationAngle">Rotation angle need to be between 0 and 360</param>
        /// <returns>The border point base on the angle</returns>
        private PointF GetBorderPoint(float rotationAngle)
        {
            // Worked case for 800x600: diagrel = atan(0.75) = 36.87, so the thresholds are 36.87,
            // 143.13, 216.87 and 323.13. An angle of 10 falls on the right edge: X = 400, Y =
            // 400*tan(10°) = 70.5.
            PointF borderPoint = new PointF();
            if (rotationAngle < 0)
            {
                rotationAngle = 360 - Math.Abs(rotationAngle);
            }

            // The angle of the client diagonal, seen from the centre, separates the side edges
            // from the top and bottom edges.
            float diagrel = (float)(Math.Atan((float)this.ClientRectangle.Height / this.ClientRectangle.Width) * 180 / Math.PI);
            float[] angleThreshold = new float[]{ diagrel, 180f - diagrel, 180f + diagrel, 360f - diagrel };

            // Near the horizontal, the ray hits a side edge, so X is fixed at half the width and Y
            // follows from the tangent. The top and bottom cases fix Y at half the height instead.
            if (rotationAngle <= angleThreshold[0] || rotationAngle > angleThreshold[3])
            {
                borderPoint.X = this.ClientRectangle.Width / 2;
                borderPoint.Y = (float)(borderPoint.X * Math.Tan(rotationAngle * Math.PI / 180));
            }
            else if (rotationAngle <= angleThreshold[1] && rotationAngle > angleThreshold[0])
            {
                borderPoint.Y = this.ClientRectangle.Height / 2;
                borderPoint.X = (float)(borderPoint.Y / Math.Tan(rotationAngle * Math.PI / 180));
            }
            else if (rotationAngle <= angleThreshold[2] && rotationAngle > angleThreshold[1])
            {
                borderPoint.X = -1 * this.ClientRectangle.Width / 2;
                borderPoint.Y = (float)(borderPoint.X * Math.Tan(rotationAngle * Math.PI / 180));
            }
            else if (rotationAngle <= angleThreshold[3] && rotationAngle > angleThreshold[2])
            {
                borderPoint.Y = -1 * this.ClientRectangle.Height / 2;
                borderPoint.X = (float)(borderPoint.Y / Math.Tan(rotationAngle * Math.PI / 180));
            }

            return borderPoint;
        }

        /// <summary>
        /// Public access to the enable and disable the blink.
        /// May be that it is a waiting time for dialog box to response or 
        /// calculating something. So blinking is an bad user experience.
        /// </summary>
        public Boolean EnableBlink
        {
            get
            {
                return finalBorder;
            }

            set
            {
                finalBorder = value;
            }
        }

        /// <summary>
        /// The setters for all three paddings invalidate, and the next paint refits the scale with
        /// the new value.
        /// </summary>
        public float SidePadding
        {
            get
            {
                return sidePadding;
            }
            set
            {
                sidePadding = value;
                this.Invalidate();
            }
        }

        public float SkyPadding
        {
            get
            {
                return skyPadding;
            }
            set
            {
                skyPadding = value;
                this.Invalidate();
            }
        }

        public float GroundPadding
        {
            get
            {
                return groundPadding;
            }
            set
            {
                groundPadding = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Halving stops at 2^-5 = 1/32. A call at that floor still repaints but does not change
        /// the zoom.
        /// </summary>
        public void ZoomOut()
        {
            if ((zoomFactor/2) >= (Math.Pow(2, -5)))
            {
                zoomFactor = zoomFactor/2;
            }
            this.Invalidate();
        }
        
        /// <summary>
        /// Doubling stops at 2^5 = 32. For example, six ZoomIn calls from 1 leave the zoom at 32.
        /// </summary>
        public void ZoomIn()
        {
            if ((zoomFactor *2) <= (Math.Pow(2, 5)))
            {
                zoomFactor = zoomFactor * 2;
            }
            this.Invalidate();
        }

        private void timerBlink_Tick(object sender, EventArgs e)
        {
            // Moves one pen from the front to the back, so on the next paint every ring dot takes
            // the next opacity and the brightest dot steps one place round.
            ringColors.Enqueue(ringColors.Dequeue());
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns timerBlink, so disposing it stops and releases the
            // timer.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.timerBlink = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerBlink
            // 
            this.timerBlink.Interval = 200;
            this.timerBlink.Tick += new System.EventHandler(this.timerBlink_Tick);
            // 
            // FootballGoalView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FootballGoalView";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container created in InitializeComponent; it owns the blink timer.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Created in InitializeComponent and enabled in Init. It ticks every 200 ms to rotate the
        /// ring pens and repaint.
        /// </summary>
        private Timer timerBlink;

        #endregion        
    }
}
