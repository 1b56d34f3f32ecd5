using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GALVOTIX.Data
{
    /// <summary>
    /// The view a trajectory is drawn in: from the side (distance X against height Y) or from
    /// above (distance X against side deviation Z). The other names are the ones callers use for
    /// the same two views.
    /// </summary>
    public enum TrajectoryPerspective
    {
        SideView,
        TopView,

        Side = SideView, SIDE = SideView, SIDE_Y = SideView, sideView = SideView, Horizontal = SideView,
        Left = SideView, Right = SideView, Flat = SideView,
        Top = TopView, TOP = TopView, TOP_XY = TopView, topView = TopView, TrueTopView = TopView, Front = TopView,
        Rear = TopView, Cockpit = TopView, GolfRange = TopView, Vertical = TopView, None = TopView
    }

    /// <summary>
    /// Where the tee sits across a top view: in the middle, or where the view puts it.
    /// </summary>
    public enum TrajectoryAlignment
    {
        None,
        Center,

        Normal = None, Left = None, LEFT = None, Start = None, Tee = None, TeeingArea = None, Players = None,
        Bottom = None,
        Centre = Center, BallCenter = Center, BallPositionCentered = Center, Aligned = Center, Target = Center,
        ViewLookingToTarget = Center
    }

    /// <summary>
    /// Something a TrajectoryView draws in trajectory coordinates (metres), through the view's
    /// matrix.
    /// </summary>
    public interface ITrajectoryViewObject
    {
        bool Visible { get; set; }
        void Draw(System.Drawing.Graphics graphics, TrajectoryViewObjectParameters parameters);
    }

    /// <summary>
    /// What a TrajectoryView hands to each of its view objects when it draws them.
    /// </summary>
    public class TrajectoryViewObjectParameters
    {
        public Stroke Stroke;
        public float CurveTension;
        public bool IsLive;
        public TrajectoryPerspective TrajectoryPerspective;
        public TrajectoryBallPosition TrajectoryBallPosition;
        public TrajectoryGridType TrajectoryGridType;
        public TrajectoryMatrix TrajectoryMatrix;
        public TrajectoryAlignment TrajectoryAlignment;
        public bool BallDispersionVisible;
        public bool TrajectoryDispersionVisible;
    }

    /// <summary>
    /// Maps trajectory coordinates in metres to the pixels of a view. The side view puts the tee
    /// at the bottom left, distance to the right and height up; the top view puts the tee at the
    /// bottom, distance up and side deviation to the right. The view shows the given distance
    /// (or the course hole's, or 195 m) plus a tenth, and ScaleX is its pixels per metre.
    /// </summary>
    public class TrajectoryMatrix
    {
        private const float DEFAULT_DISTANCE = 195f;

        private readonly CourseHole courseHole;
        private readonly float distance;
        private readonly TrajectoryPerspective trajectoryPerspective;
        private readonly TrajectoryAlignment trajectoryAlignment;
        private readonly Rectangle clientRectangle;

        private Matrix matrixTotal = new Matrix();
        private Matrix matrixImage = new Matrix();
        private float scaleX = 1f;
        private PointF origin;

        public TrajectoryMatrix(CourseHole courseHole, float distance, TrajectoryPerspective trajectoryPerspective,
            TrajectoryAlignment trajectoryAlignment, Rectangle clientRectangle)
        {
            this.courseHole = courseHole;
            this.distance = distance;
            this.trajectoryPerspective = trajectoryPerspective;
            this.trajectoryAlignment = trajectoryAlignment;
            this.clientRectangle = clientRectangle;
        }

        public TrajectoryPerspective TrajectoryPerspective
        {
            get { return trajectoryPerspective; }
        }

        public Rectangle ClientRectangle
        {
            get { return clientRectangle; }
        }

        /// <summary>
        /// Pixels per metre.
        /// </summary>
        public float ScaleX
        {
            get { return scaleX; }
        }

        /// <summary>
        /// The tee in pixels.
        /// </summary>
        public PointF Origin
        {
            get { return origin; }
        }

        /// <summary>
        /// Metres to pixels.
        /// </summary>
        public Matrix MatrixTotal
        {
            get { return matrixTotal; }
        }

        /// <summary>
        /// Pixels of the course hole's image to pixels of the view, with the image's bottom (top
        /// view) or bottom left (side view) at the tee.
        /// </summary>
        public Matrix MatrixImage
        {
            get { return matrixImage; }
        }

        public void Calculate()
        {
            float shownDistance = distance;
            if (shownDistance <= 0 && courseHole != null)
                shownDistance = (float)courseHole.MaxDistance;
            if (shownDistance <= 0)
                shownDistance = DEFAULT_DISTANCE;
            shownDistance *= 1.1f;

            float margin = Math.Min(clientRectangle.Width, clientRectangle.Height) * 0.05f;
            float bottom = clientRectangle.Bottom - margin;

            if (trajectoryPerspective == TrajectoryPerspective.SideView)
            {
                scaleX = Math.Max(clientRectangle.Width - 2 * margin, 1) / shownDistance;
                origin = new PointF(clientRectangle.Left + margin, bottom);
                // x' = X * s + left, y' = bottom - Y * s
                matrixTotal = new Matrix(scaleX, 0, 0, -scaleX, origin.X, origin.Y);
            }
            else
            {
                scaleX = Math.Max(clientRectangle.Height - 2 * margin, 1) / shownDistance;
                float x = trajectoryAlignment == TrajectoryAlignment.Center
                    ? clientRectangle.Left + clientRectangle.Width / 2f
                    : clientRectangle.Left + margin + clientRectangle.Width / 4f;
                origin = new PointF(x, bottom);
                // Points come as (X, Z): x' = Z * s + centre, y' = bottom - X * s
                matrixTotal = new Matrix(0, -scaleX, scaleX, 0, origin.X, origin.Y);
            }

            matrixImage = new Matrix();
            Image image = null;
            if (courseHole != null)
                image = trajectoryPerspective == TrajectoryPerspective.SideView ? courseHole.SideImage : courseHole.TopImage;
            if (image != null && courseHole.MaxDistance > 0)
            {
                int imageLength = trajectoryPerspective == TrajectoryPerspective.SideView ? image.Width : image.Height;
                float imageScale = scaleX * (float)courseHole.MaxDistance / imageLength;
                if (trajectoryPerspective == TrajectoryPerspective.SideView)
                    matrixImage = new Matrix(imageScale, 0, 0, imageScale, origin.X, origin.Y - image.Height * imageScale);
                else
                    matrixImage = new Matrix(imageScale, 0, 0, imageScale,
                        origin.X - image.Width * imageScale / 2, origin.Y - image.Height * imageScale);
            }
        }
    }
}
