namespace GALVOTIX.Graphics.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using GALVOTIX.Data;
    using GALVOTIX.SyvaTro.Data;
    using GALVOTIX.SyvaTro.Data.Stroke.Golf;

    public class TVOEnclosedArea : ITrajectoryViewObject
    {
        private Pen borderPen = new Pen(Color.DarkViolet,1);
        private Brush fillBrush = new Pen(Color.FromArgb(100,Color.DarkViolet)).Brush;
        private Pen strokePen = new Pen(Color.White,0.5f);

        private GALVOTIX.SyvaTro.Data.Stroke.Golf.OptimalData optimalData;

        /// <summary>
        /// The enclosed area of the 2D viw from the side.
        /// Corners: (0,0) positive Y and negative Y point along defined resolution
        /// to the max distance reaching by all strokes in the overall group
        /// (0,0)
        /// </summary>
        private List<PointF> enclosedAreaSide;

        /// <summary>
        /// The enclosed area of the 2D view on top.
        /// Corners: (0,0) positive X and negative X point along defined resolution
        /// to the max distance reaching by all strokes in the overall group (0,0)
        /// </summary>
        private List<PointF> enclosedAreaTop;

        private float deltaX = 1;

        private bool visible = true;

        public GALVOTIX.SyvaTro.Data.Stroke.Golf.OptimalData OptimalData
        {
            get { return optimalData; }
            set {
                // The old outlines are cleared first, so a null value leaves both views empty
                // rather than showing stale shapes.
                if (enclosedAreaSide != null)
                    enclosedAreaSide.Clear();
                if (enclosedAreaTop != null)
                    enclosedAreaTop.Clear();
                optimalData = value;
                Calculate();
            }

        }

        private bool drawStrokes = false;

        private float maxXPoint = 0;

        /// <summary>
        /// Get/set this distance
        /// </summary>
        public float DeltaX
        {
            get { return deltaX; }
            set { deltaX = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public bool DrawStrokes
        {
            get { return drawStrokes; }
            set { drawStrokes = value; }
        }


        public Pen BorderPen
        {
            get { return borderPen; }
            set { borderPen = value; }
        }

        public Brush FillBrush
        {
            get { return fillBrush; }
            set { fillBrush = value; }
        }

        public Pen StrokePen
        {
            get { return strokePen; }
            set { strokePen = value; }
        }

        public float MaxXPoint
        {
            get { return maxXPoint; }
            set { maxXPoint = value; }
        }

        public TVOEnclosedArea(OptimalData encStr)
        {
            this.optimalData = encStr;
            // Both lists must exist before Calculate, because its null branch clears them without
            // checking.
            enclosedAreaTop    = new List<PointF>();
            enclosedAreaSide  = new List<PointF>();
            UpdateEnclosedAreas();
        }

        private void UpdateEnclosedAreas()
        {
            Calculate();
        }

        /// <summary>
        /// This method breaks down the optimal data into two series in 2D
        /// cooridnates.
        /// </summary>
        public void Calculate()
        {
            // With no data both outlines are emptied, and Draw returns early on null data, so
            // nothing is drawn.
            if (optimalData == null)
            {
                enclosedAreaSide.Clear();
                enclosedAreaTop.Clear();
                return;
            }
            CalculateSide();
            CalculateTop();
        }

        private void CalculateSide()
        {
            if (enclosedAreaSide == null)
            {
                enclosedAreaSide = new List<PointF>();
            }
            enclosedAreaSide.Clear();
            double shortestDistance    = FindShortestDistance();
            double longestDistance     = FindLongestDistance();

            enclosedAreaSide.Add(new PointF(0,0));//first point always
            // The lower border is sampled every deltaX, stopping one step short of
            // shortestDistance. With deltaX 1 and shortest 5, samples fall at 1, 2 and 3. deltaX
            // must be greater than zero, or this loop and the ones below never end.
            for (double distance = deltaX; distance < shortestDistance-deltaX; distance+=deltaX)
            {
                enclosedAreaSide.Add(LowerBorder(distance));
            }
            //points nly up to the shortest distance
            enclosedAreaSide.Add(new PointF((float)shortestDistance,0));
            //points now only up to the longest distance
            enclosedAreaSide.Add(new PointF((float)longestDistance,0));

            double tmpdistance = longestDistance - deltaX;
            while (tmpdistance > 0) {
                enclosedAreaSide.Add(Higherborder(tmpdistance));
                tmpdistance-=deltaX;
            }

            enclosedAreaSide.Add(new PointF(0,0));

            // MaxXPoint is overwritten by every recalculation, so any value set from outside lasts
            // only until the next Calculate.
            maxXPoint = (float)longestDistance;
        }

        /// <summary>
        /// Calculates values for the top view
        /// </summary>
        private void CalculateTop()
        {
            if (enclosedAreaTop == null)
            {
                enclosedAreaTop = new List<PointF>();
            }
            enclosedAreaTop.Clear();

            double longestDistance     = FindLongestDistance();
            enclosedAreaTop.Add(new PointF(0,0));//first point always

            // The top outline goes out along the right border (largest lateral value) and back
            // along the left border (smallest), from the origin to the longest carry and back.
            for (double distance = deltaX; distance < longestDistance-deltaX; distance+=deltaX) 
            {
                enclosedAreaTop.Add(RightBorder(distance));
            }

            double tmpdistance = longestDistance - deltaX;
            while ( tmpdistance > 0) {
                enclosedAreaTop.Add(Leftborder(tmpdistance));
                tmpdistance-= deltaX;
                
            }
            enclosedAreaTop.Add(new PointF(0,0));
        }

        /// <summary>
        /// This method compares the lower and upper bound that makes up the
        /// shape of the optimal data, it then returns the shortest trajectory
        /// within all the strokes.
        /// </summary>
        /// <returns></returns>
        private double FindShortestDistance()
        {
            OptimalArea ta = optimalData.TrajectoryArea;

            // Each bound's last element is taken as its farthest X, so both arrays must be
            // non-empty and ordered by X.
            double longestTrajectory = ta.LowerBound[ta.LowerBound.Length-1].X;
            
            longestTrajectory        =  Math.Min(longestTrajectory,
                                                     (double)ta.UpperBound[ta.UpperBound.Length-1].X);
        
            return longestTrajectory;
        }

        /// <summary>
        /// This method compares the lower and upper bound that makes up the
        /// shape of the optimal data, and compares it, it then returns the longest trajectory
        /// within all the strokes.
        /// </summary>
        /// <returns></returns>
        private double FindLongestDistance()
        {
            OptimalArea ta = optimalData.TrajectoryArea;

            // This uses the same end samples as FindShortestDistance but takes the larger carry,
            // which is where the side and top outlines turn back.
            double longestTrajectory = ta.LowerBound[ta.LowerBound.Length-1].X;
            
            longestTrajectory        =  Math.Max(longestTrajectory,
                                                     (double)ta.UpperBound[ta.UpperBound.Length-1].X);
        
            return longestTrajectory;
        }

        private PointF LowerBorder(double distance)
        {
            PointF borderpoint = new PointF((float)distance, 0);
            List<PointF> distancePoints        = GetSidePointsAtDistance((float)distance);

            int i = 0;

            // The result list can be empty if both bound arrays are empty, and then this index
            // throws.
            borderpoint.Y = distancePoints[0].Y;

            for (i = 0; i < distancePoints.Count; i++)
            {
                borderpoint.Y = Math.Min(borderpoint.Y, distancePoints[i].Y); 
            }

            return borderpoint;
        }
        private PointF Higherborder(double distance)
        {
            PointF borderpoint = new PointF((float)distance, 0);
            List<PointF> distancePoints        = GetSidePointsAtDistance((float)distance);

            int i = 0;

            // Taking the Max over both bounds gives the upper outline. A bound that has not
            // started yet contributes float.MaxValue.
            borderpoint.Y = distancePoints[0].Y;

            for (i = 0; i < distancePoints.Count; i++)
            {
                borderpoint.Y = Math.Max(borderpoint.Y, distancePoints[i].Y);
            }

            return borderpoint;
        }

        private PointF RightBorder(double distance)
        {
            PointF borderpoint = new PointF((float)distance, 0);
            List<PointF> distancePoints        = GetTopPointsAtDistance((float)distance);

            int i = 0;

            // In the top view Y holds the 3D Z value. The Max over both bounds is the right edge,
            // and the Min in Leftborder is the left edge.
            borderpoint.Y = distancePoints[0].Y;

            for (i = 0; i < distancePoints.Count; i++)
            {
                borderpoint.Y = Math.Max(borderpoint.Y, distancePoints[i].Y);
            }

            return borderpoint;
        }
        private PointF Leftborder(double distance)
        {
            PointF borderpoint = new PointF((float)distance, 0);
            List<PointF> distancePoints        = GetTopPointsAtDistance((float)distance);

            int i = 0;

            borderpoint.Y = distancePoints[0].Y;

            for (i = 0; i < distancePoints.Count; i++)
            {
                borderpoint.Y = Math.Min(borderpoint.Y, distancePoints[i].Y); 
            }

            return borderpoint;
        }

        private List<PointF> GetSidePointsAtDistance(float distance)
        {
            List<PointF> distancePoints = new List<PointF>(2);

            List<Vector3D[]> lowerUpperBound = new List<Vector3D[]>();
            lowerUpperBound.Add(optimalData.TrajectoryArea.LowerBound);
            lowerUpperBound.Add(optimalData.TrajectoryArea.UpperBound);

            
            for (int j = 0; j < lowerUpperBound.Count; j++)
            {
                //project to xy where x pos is towards target from batter
                List<PointF> projall   = Get2DPoints(lowerUpperBound[j], TrajectoryPerspective.SIDE_Y);
                float firstYPoint = 0, lastYPoint=0, firstXPoint=0, lastXPoint = 0;
                bool      foundmax = false, foundmin = false;
                // The X values of the projected bound are assumed to rise. After the scan, firstX
                // is the last sample before distance and lastX is the first sample at or beyond
                // it.
                for (int i = 0; i < projall.Count; i++)
                {
                    float curXDistance = projall[i].X;
                    if (curXDistance < distance)
                    {
                        firstXPoint = curXDistance;
                        firstYPoint = projall[i].Y;
                        foundmin     = true;
                    }
                    else
                    {
                        lastXPoint  = curXDistance;
                        lastYPoint   = projall[i].Y;
                        foundmax     = true;
                        break;
                    }
                }
                if (foundmin && foundmax != false)
                {
                    //we managed to find coordinates to calculate the border from
                    float deltaY = lastYPoint - firstYPoint;
                    float deltaX = lastXPoint - firstXPoint;

                    // deltaX is always positive here, because firstXPoint < distance <=
                    // lastXPoint. For a rising segment from (10,2) to (20,6) at distance 15, the
                    // angle is atan(4/10) = 21.8 degrees, and FindYMedium gives 2 + 5 * 0.4 = 4.
                    float angle = FindAngle(Math.Abs(deltaX),deltaY,Math.Sign(deltaY));
                    //fymedium calculates the borderpoint. dist. from the first point
                    //with the estiamted angle 
                    float yMedium = FindYMedium(distance - firstXPoint,angle,firstYPoint);

                    distancePoints.Add(new PointF(distance,yMedium));
                }
                else if (foundmax)
                {
                    // This bound's first sample already lies at or beyond distance. float.MaxValue
                    // lets the Min in LowerBorder take the other bound instead.
                    distancePoints.Add(new PointF(distance, float.MaxValue));
                }
                else if (foundmin)
                {
                    // This bound ends before distance, so its height there counts as ground level
                    // 0.
                    distancePoints.Add(new PointF(distance, 0));
                }
            }
            return distancePoints;
        }

        private List<PointF> GetTopPointsAtDistance(float distance)
        {
            List<PointF> distancePoints = new List<PointF>(2);//lower border and upper border

            List<Vector3D[]> lowerUpperBound = new List<Vector3D[]>();
            lowerUpperBound.Add(optimalData.TrajectoryArea.LowerBound);
            lowerUpperBound.Add(optimalData.TrajectoryArea.UpperBound);

            
            for (int j = 0; j < lowerUpperBound.Count; j++)
            {
                //project to xy where x pos is towards target from batter
                List<PointF> projall   = Get2DPoints(lowerUpperBound[j], TrajectoryPerspective.TOP_XY);
                float firstYPoint = 0, lastYPoint=0, firstXPoint=0, lastXPoint = 0;
                bool      foundmax = false, foundmin = false;
                for (int i = 0; i < projall.Count; i++)
                {
                    float curXDistance = projall[i].X;
                    if (curXDistance < distance)
                    {
                        firstXPoint = curXDistance;
                        firstYPoint = projall[i].Y;
                        foundmin     = true;
                    }
                    else
                    {
                        lastXPoint  = curXDistance;
                        lastYPoint   = projall[i].Y;
                        foundmax     = true;
                        break;
                    }
                }
                if (foundmin && foundmax != false)
                {
                    //we managed to find coordinates to calculate the border from
                    float deltaY = lastYPoint - firstYPoint;
                    float deltaX = lastXPoint - firstXPoint;

                    float angle = FindAngle(Math.Abs(deltaX),deltaY,Math.Sign(deltaY));
                    //fymedium calculates the borderpoint. dist. from the first point
                    //with the estiamted angle 
                    float yMedium = FindYMedium(distance - firstXPoint,angle,firstYPoint);

                    distancePoints.Add(new PointF(distance,yMedium));
                }
                else if (foundmax || foundmin)
                {
                    //on borders which is just outside side view plot.
                    //this is easy
                    distancePoints.Add(new PointF(distance, 0));
                }
            }
            return distancePoints;
        }

        static private List<PointF> Get2DPoints(Vector3D[] allPoints, TrajectoryPerspective trajectoryPerspective)
        {
            List<PointF> projPoints = new List<PointF>();

            // The side view uses 3D (X,Y). Every other perspective uses (X,Z), which means the top
            // view reads lateral offset from Z.
            if (trajectoryPerspective == TrajectoryPerspective.SIDE_Y)
            {
                for (int i = 0; i < allPoints.Length; i++)
                {
                    projPoints.Add(getPointXY(allPoints[i]));
                }
            }
            else
            {
                for (int i = 0; i < allPoints.Length; i++)
                {
                    projPoints.Add(getPointXZ(allPoints[i]));
                }
            }

            return projPoints;
        }

        static private PointF getPointXY(Vector3D point3D)
        {
            return new PointF(point3D.X, point3D.Y);
        }
        static private PointF getPointXZ(Vector3D point3D)
        {
            return new PointF(point3D.X, point3D.Z);
        }

        /// <summary>
        /// Find an angle between two points with the formula atan(distY/distX).
        /// The angle is returned in degrees.
        /// </summary>
        /// <param name="horizantalDelta"></param>
        /// <param name="verticalDelta"></param>
        /// <param name="sign"></param>
        /// <returns></returns>
        static private float FindAngle(float horizantalDelta, float verticalDelta, int sign)
        {
            float angle = (float)(Math.Atan(verticalDelta / horizantalDelta) * 180.0 / Math.PI);

            // The angle is passed straight on to FindYMedium, which turns it back into a slope
            // with tan.
            if (sign == -1) angle = -Math.Abs(angle);

            return angle;
        }
        
        /// <summary>
        /// Finds a point between these points at angle, between the points.
        /// </summary>
        /// <param name="xDistance"></param>
        /// <param name="angle"></param>
        /// <param name="yBase"></param>
        /// <returns></returns>
        static private float FindYMedium(float xDistance, float angle, float yBase)
        {
            return (float)(yBase+xDistance*Math.Tan(angle*Math.PI / 180.0));
        }

        public void Draw(Graphics graphics, TrajectoryViewObjectParameters parameters)
        {
            TrajectoryMatrix trm = parameters.TrajectoryMatrix;
            if ((!visible) || (optimalData == null))
            {
                return;
            }

            // With Alternate fill, any self-crossing part of the outline is left unfilled.
            GraphicsPath tmppath = new GraphicsPath(FillMode.Alternate);

            // Any perspective other than side or top leaves the path empty.
            if (trm.TrajectoryPerspective == TrajectoryPerspective.SIDE_Y)
            {
                tmppath.AddPolygon(enclosedAreaSide.ToArray());
            }
            else if (trm.TrajectoryPerspective == TrajectoryPerspective.TOP_XY)
            {
                tmppath.AddPolygon(enclosedAreaTop.ToArray());
            }
            tmppath.CloseFigure();
            // The border is drawn before the fill. The fill is DarkViolet at alpha 100 of 255, so
            // it tints over the border line.
            graphics.DrawPath(borderPen, tmppath);
            graphics.FillPath(fillBrush, tmppath);

            if (!drawStrokes) return;

            //draw the outer lines of the optimal area
            List<PointF> distancePoints;
            // The raw lower and upper bounds are drawn on top of the filled area, using the same
            // projection as the outline.
            distancePoints = Get2DPoints(optimalData.TrajectoryArea.LowerBound,trm.TrajectoryPerspective);
            GALVOTIXTypes.DrawLines(graphics,strokePen,distancePoints.ToArray());
            distancePoints = Get2DPoints(optimalData.TrajectoryArea.UpperBound, trm.TrajectoryPerspective);
            GALVOTIXTypes.DrawLines(graphics,strokePen,distancePoints.ToArray());
        }
    }
}
