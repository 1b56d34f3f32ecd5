/*
 * Draws a golf stroke's optimal zone and optimal trajectory inside a trajectory view. Assigning
 * OptimalStrokeData rebuilds cached point lists from the stroke's trajectory area: X/Y pairs for
 * the side view and X/Z pairs for the top view. It also builds a Stroke for the wrapped side
 * Trajectory. Draw hands that stroke to the trajectory with dispersion flags forced on, then
 * dispatches on perspective. The side view fills and outlines the area polygon before drawing the
 * trajectory, while the top view draws only the trajectory. InitObjects and InitPoints must run
 * before the stroke is set, because UpdateCache clears the lists and writes to the trajectory.
 */
namespace GALVOTIX.Graphics.Controls
{
    using System.Collections.Generic;
    using System.Drawing;
    using GALVOTIX.Data;
    using GALVOTIX.SyvaTro.Data;
    using GALVOTIX.SyvaTro.Data.Conditions;
    using GALVOTIX.SyvaTro.Data.Stroke;
    using GALVOTIX.SyvaTro.Data.Stroke.Golf;
    using GALVOTIX.SyvaTro.Sensor.Interface;
    using System.Drawing.Drawing2D;

    public class tvoOptimalData : ITrajectoryViewObject
    {
        public tvoOptimalData()
        {
            InitObjects();
            InitPoints();
        }

        public tvoOptimalData(OptimalGolfStroke optimalStrokeData)
        {
            InitObjects();
            InitPoints();
            OptimalStrokeData = optimalStrokeData;
        }

        /// <summary>
        /// Releases the GDI+ brush and pen on finalization; each field is checked for null before
        /// Dispose and then cleared.
        /// </summary>
        ~tvoOptimalData()
        {
            if (brushBackground != null)
                brushBackground.Dispose();
            brushBackground = null;

            if (penForeground != null)
                penForeground.Dispose();
            penForeground = null;
        }

        #region Init
        private void InitObjects()
        {
            // The trajectory is created only once, but its SeriesGUI is reassigned on every call.
            if (trjOptimalSide == null)
            {

                trjOptimalSide = new Trajectory(TrajectoryPerspective.SIDE,
                          TrajectoryBallPosition.BALL_TAKE_OFF
                    );
            }
            trjOptimalSide.SeriesGUI = GALVOTIXTypes.OptimalSeriesGUI;
        }

        private void InitPoints()
        {
            ptsSide = new List<PointF>();
            ptsTop = new List<PointF>();
        }
        #endregion

        #region members
        private OptimalGolfStroke optimalStrokeData = null;
        private bool visible = true;

        private SolidBrush brushBackground = new SolidBrush(Color.FromArgb(100, Color.Green));
        private Pen penForeground = new Pen(Color.FromArgb(100, Color.Green));

        private bool bDrawBackground = true;
        private bool bDrawForeground = true;
        private bool bDrawOptimalTrajectory = true;

        private List<PointF> ptsSide;
        private List<PointF> ptsTop;

        private Trajectory trjOptimalSide;
        #endregion

        #region properties
        public OptimalGolfStroke OptimalStrokeData
        {
            get { return optimalStrokeData; }
            set
            {
                optimalStrokeData = value;
                // Runs on every assignment, including null, so setting null also empties the
                // cached points and detaches the trajectory's stroke.
                UpdateCache();
            }
        }

        public bool ShowOptimalTrajectory
        {
           get{return bDrawOptimalTrajectory;}
           set{bDrawOptimalTrajectory = value;}
        }
        
        public bool ShowForeground
        {
            get { return bDrawForeground; }
            set { bDrawForeground = value; }
        }

        public bool ShowBackground
        {
            get { return bDrawBackground; }
            set { bDrawBackground = value; }
        }

        public Color ForegroundColor
        {
            get { return penForeground.Color; }
            // Changes the shared pen in place, so the next outline drawn uses the new color.
            set { penForeground.Color = value; }
        }

        public Color brushBackgroundColor
        {
            get { return brushBackground.Color; }
            set { brushBackground.Color = value; }
        }
        #endregion

        #region ITrajectoryViewObject members

        public void Draw(Graphics graphics, TrajectoryViewObjectParameters parameters)
        {
            // A hidden object returns before the trajectory's parameters or visibility are
            // touched.
            if (!visible) return;

            TrajectoryViewObjectParameters tvParamCopy = parameters;
            // Replaces the caller's stroke with the one built in UpdateCache, so the wrapped
            // trajectory draws the optimal stroke and not the measured one.
            tvParamCopy.Stroke = trjOptimalSide.Stroke;
            tvParamCopy.TrajectoryDispersionVisible = true;
            tvParamCopy.BallDispersionVisible = true;

            trjOptimalSide.Parameters = tvParamCopy;
            trjOptimalSide.Visible = ShowOptimalTrajectory;
            
            switch (parameters.TrajectoryPerspective)
            {
                case TrajectoryPerspective.TOP:
                    {
                        DrawTop(graphics, tvParamCopy);
                        break;
                    }
                case TrajectoryPerspective.SIDE:
                    {
                        DrawSide(graphics, tvParamCopy);
                        break;
                    }
            }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }
        #endregion


        #region updates & draw
        private void UpdateCache()
        {
            // Clearing first is required because GetSide and GetTop only rebuild a list while it
            // is empty; without this, points from the previous stroke would stay.
            ptsSide.Clear();
            ptsTop.Clear();
            if (null == optimalStrokeData )
            {
                trjOptimalSide.Stroke = null;
                return;
            }
            GetTop();
            GetSide();

            Stroke stroke = Stroke.NewStroke();
            // Uses the stroke conditions held by the Context singleton, not conditions stored with
            // this object.
            stroke.InitStroke(optimalStrokeData, Context.Instance.StrokeConditionsGolf, ApplicationMode.GOLF);
            trjOptimalSide.Stroke = stroke;
            trjOptimalSide.Stroke.StrokeConditions.UseInStatistics = true;
            // Visibility is copied once here, so later changes to Visible do not reach this stroke
            // until the data is set again.
            trjOptimalSide.Stroke.IsVisible = Visible;
        }

        /// <summary>
        /// Appends every lower-bound point and then every upper-bound point, in their array order,
        /// and returns an empty list when either bound is empty. For example, 4 lower and 0 upper
        /// points yield 0 points, not 4.
        /// </summary>
        private static List<PointF> GetPointsSide(OptimalArea area)
        {
            List<PointF> outpt = new List<PointF>();
            if (area.LowerBound.Length > 0 && area.UpperBound.Length > 0)
            {
                foreach (Vector3D pt in area.LowerBound)
                    outpt.Add(new PointF(pt.X, pt.Y));
                foreach (Vector3D pt in area.UpperBound)
                    outpt.Add(new PointF(pt.X, pt.Y));
            }
            return outpt;
        }

        private static List<PointF> GetPointsTop(OptimalArea area)
        {
            List<PointF> outpt = new List<PointF>();
            if (area.LowerBound.Length > 0 && area.UpperBound.Length > 0)
            {
                foreach (Vector3D pt in area.LowerBound)
                    outpt.Add(new PointF(pt.X, pt.Z));
                foreach (Vector3D pt in area.UpperBound)
                    outpt.Add(new PointF(pt.X, pt.Z));
            }
            return outpt;
        }

        private List<PointF> GetSide()
        {
            // Rebuilds only when the cache is empty and a stroke is set. An area that produced no
            // points is recomputed on each call.
            if (ptsSide.Count <= 0 && optimalStrokeData!= null)
            {
                ptsSide = GetPointsSide(optimalStrokeData.OptimalData.TrajectoryArea);
            }
            return ptsSide;
        }

        private void GetTop()
        {
            if (ptsTop.Count <= 0 && optimalStrokeData != null)
            {
                ptsTop = GetPointsTop(optimalStrokeData.OptimalData.TrajectoryArea);
            }

        }

        public void DrawSide(Graphics graphics, TrajectoryViewObjectParameters parameters)
        {
           
            // The side view draws through this getter, so it can fill the cache lazily if
            // UpdateCache left it empty.
            PointF[] dataside = GetSide().ToArray();
            
            GraphicsPath path = new GraphicsPath();
            
            // With fewer than 3 points the path stays empty, and the fill and outline below draw
            // nothing. The trajectory is still drawn.
            if (dataside.Length >= 3)
                path.AddPolygon(dataside);
            if (bDrawBackground)
            {
                graphics.FillPath(brushBackground, path);
            }
            if (bDrawForeground)
            {
                graphics.DrawPath(penForeground, path);
            }

            if (bDrawOptimalTrajectory && trjOptimalSide != null)
            {
                trjOptimalSide.Draw(graphics, parameters);
            }

        }


        /// <summary>
        /// The top view draws only the optimal trajectory and does not paint an area polygon.
        /// </summary>
        public void DrawTop(Graphics graphics, TrajectoryViewObjectParameters parameters)
        {
            if (bDrawOptimalTrajectory && trjOptimalSide != null)
            {
                trjOptimalSide.Draw(graphics, parameters);
            }
        }
        #endregion

    }

}
