/*
 * A Windows Forms control that draws ball trajectories over a course hole image. It keeps three
 * bitmaps. backgroundBuffer holds the hole image, the grid and the trajectory view objects, buffer
 * holds the strokes from StrokeManager, and liveBuffer holds the trajectory being tracked. Redraw
 * rebuilds the first two, and OnPaint layers the background under either the live or the stroke
 * bitmap, then adds a status caption. The IStrokeData callbacks drive live tracking:
 * OnTrackingStart must run before any OnLiveData so that the matrix and live bitmap exist, and
 * OnTrackingDone switches back to a full redraw. Most property setters pass through
 * UpdateOnPropertyChanged.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using GALVOTIX.Data;

using log4net;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.Graphics.Controls
{
	using Graphics = System.Drawing.Graphics;

	/// <summary>
	/// ParentControlDesigner lets the control hold child controls on the designer surface.
	/// </summary>
	[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
	public class TrajectoryView : GUIBase, IStrokeData
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.Windows.Forms.Timer timerUpdate;
		/// <summary>
		/// Owns timerUpdate, so disposing it in Dispose also releases the timer.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Receives the live points from the AddPoint methods. LiveTrajectoryBegin replaces it with
        /// a trajectory built from the current perspective and ball position, so this first
        /// instance is fixed to Front and MidLastData whatever the fields say.
        /// </summary>
        Trajectory trjLive = new Trajectory(TrajectoryPerspective.Front, TrajectoryBallPosition.MidLastData);
        TrajectoryPerspective trajectoryPerspective = TrajectoryPerspective.Front;
        /// <summary>
        /// With no initializer, the ball position and the alignment below start at their enum's
        /// zero value.
        /// </summary>
        TrajectoryBallPosition trajectoryBallPosition;
        TrajectoryAlignment trajectoryAlignment;
        /// <summary>
        /// When set to Single, DrawStroke removes trajectory dispersion from every stroke except
        /// LastStroke.
        /// </summary>
        TrajectoryMode2D trajectoryMode = TrajectoryMode2D.Accumulated;
        bool showBallDispersion = true;
        bool showTrajectoryDispersion = false;
        bool showLiveData = true;
        /// <summary>
        /// Redraw draws every visible series only when this is null. Any other value selects one
        /// series through StrokeManager.GetSeries.
        /// </summary>
        string showTrajectoryID = "";
        /// <summary>
        /// Set by OnNewStroke and cleared by OnStrokeDeleted. DrawStroke compares each stroke with
        /// it using !=.
        /// </summary>
        Stroke lastStroke = null;
        int iMaxGridWidth = 300;
        int iMaxGridHeight = 80;
        bool showOnlyLatestTrajectory = false;
        bool showOnlyLatestBallDispersion = false;
        /// <summary>
        /// Its X component becomes the distance given to TrajectoryMatrix. The whole point is
        /// handed to TrajectoryGrid.
        /// </summary>
        Point3D ptDistance = new Point3D(195, 0, 0);

        /// <summary>
        /// Built in InitializeComponent from the initial designer size. OnPaint passes explicit end
        /// points from the current size, so later resizing is handled.
        /// </summary>
        pvoLines pvoAimingLines = null;
        UnitMetrics unitMetrics = UnitMetrics.Yards;
        
        CourseHole courseHole = null;
        TrajectoryGridType trajectoryGridType = TrajectoryGridType.Concentric;

        /// <summary>
        /// Starts true so the first paint builds the bitmaps. Redraw clears it only after a
        /// complete pass, so an early return leaves it set and the next paint tries again.
        /// </summary>
        bool bRedraw = true;
        /// <summary>
        /// Alpha 0. Used to clear every buffer and as the default background colour for Save.
        /// </summary>
        private readonly Color transparentBackground = Color.FromArgb(0, 0, 0, 0);

        /// <summary>
        /// Stays null until CalculateMatrix runs. It supplies MatrixImage for the hole image,
        /// MatrixTotal for trajectories and ScaleX for drawing.
        /// </summary>
        TrajectoryMatrix trajectoryMatrix = null;

        /// <summary>
        /// Hole image, grid and view objects. Always painted first.
        /// </summary>
        Bitmap backgroundBuffer = null;
        /// <summary>
        /// Stroke trajectories on a transparent background. OnPaint shows it when live data is off.
        /// </summary>
        Bitmap buffer = null;
        /// <summary>
        /// Created by InitLive and drawn into one segment at a time by UpdateLast.
        /// </summary>
        Bitmap liveBuffer = null;
        bool bAllowNormalizedText = true;

        /// <summary>
        /// Holds the Environment.TickCount of the last normalized-mode invalidate, used by
        /// timerUpdate_Tick to space repaints.
        /// </summary>
        int nLastTickCountNormalized = 0;
        bool bShowAverage = false;
        bool bIsReport = false;
        /// <summary>
        /// When true, Redraw and UpdateLast return at once and OnPaint only fills the control dark
        /// green.
        /// </summary>
        bool stopped = false;

        /// <summary>
        /// Drawn in list order onto the background, so entries at the front end up beneath later
        /// ones.
        /// </summary>
        private List<ITrajectoryViewObject> listTVOs = new List<ITrajectoryViewObject>();

        bool _showAimingLine = false;

        /// <summary>
        /// Taken from StrokeManager.Instance in OnCreateControl, and again in Redraw if it is still
        /// null.
        /// </summary>
        StrokeManager strokeManager;
        /// <summary>
        /// A single object passed to every view object's Draw. UpdateTVOParameters refreshes it
        /// before each drawing pass.
        /// </summary>
        protected TrajectoryViewObjectParameters parameters;

        #region exists in newer version
        /// <summary>
        /// When disposing, the three bitmaps and the component container are released. The course
        /// hole reference is only dropped, not disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
                if (null != courseHole)
                    courseHole = null;

                CleanupBitmap(backgroundBuffer);
                CleanupBitmap(buffer);
                CleanupBitmap(liveBuffer);
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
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
			this.timerUpdate = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// timerUpdate
			// 
			this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
			// 
			// TrajectoryView
			// 
			this.Name = "TrajectoryView";
			this.Size = new System.Drawing.Size(173, 104);
			this.ResumeLayout(false);

            this.pvoAimingLines = new pvoLines(this.Size.Width / 2, this.Size.Height / 2, this.Size.Width, this.Size.Height, System.Drawing.Color.White); ;
            this.pvoAimingLines.ShowLineY = true;
            this.pvoAimingLines.ShowLineX = false;
            this.pvoAimingLines.ShowText = false;
            this.pvoAimingLines.Visible = true;
        }
        #endregion

        #region exists in newer version
        /// <summary>
        /// Only builds the designer components. The stroke manager is attached later, in
        /// OnCreateControl.
        /// </summary>
        public TrajectoryView()
		{
			InitializeComponent();
		}
		#endregion

		#region exists in newer version
        /// <summary>
        /// Runs once the control is created, so strokeManager is set before the IStrokeData
        /// callbacks use it.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            InitStrokeManager();
        }

        void InitStrokeManager()
        {
            strokeManager = StrokeManager.Instance;
        }

		#endregion

        #region TrajectoryView
        /// <summary>
        /// The setter only marks the view for a redraw at the next paint. While this is true,
        /// Redraw leaves the stroke buffer empty and OnPaint adds AVERAGE to the caption.
        /// </summary>
        public bool ShowAverage
        {
            get
            {
                return bShowAverage;
            }
            set
            {
                bShowAverage = value;
                ForceRedrawOnPaint();
            }
        }

        /// <summary>
        /// When true, Redraw writes the ball position label into the stroke buffer, so it also
        /// appears in saved images.
        /// </summary>
        public bool IsReport
        {
            get
            {
                return bIsReport;
            }
            set
            {
                bIsReport = value;
            }
        }

        #endregion

        /// <summary>
        /// Each property is assigned through its setter, so the copy runs its own update per
        /// property. The view object list is shared by reference: adding to or clearing one
        /// control's list changes the other's. TrajectoryMode, LastStroke and IsReport are not
        /// carried over.
        /// </summary>
        public TrajectoryView Copy()
        {
            TrajectoryView tv = new TrajectoryView();
            tv.CourseHole = this.CourseHole;
            tv.Distance = this.Distance;
            tv.ShowAverage = this.ShowAverage;
            tv.SetTrajectoryViewObjects(this.GetTrajectoryViewObjects());
            tv.GridMaxHeight = this.GridMaxHeight;
            tv.GridMaxWidth = this.GridMaxWidth;
            tv.ShowBallDispersion = this.ShowBallDispersion;
            tv.ShowLiveData = this.ShowLiveData;
            tv.ShowOnlyLatestBallDispersion = this.ShowOnlyLatestBallDispersion;
            tv.ShowOnlyLatestTrajectory = this.ShowOnlyLatestTrajectory;
            tv.ShowTrajectoryDispersion = this.ShowTrajectoryDispersion;
            tv.ShowTrajectoryID = this.ShowTrajectoryID;
            tv.TrajectoryAlignment = this.TrajectoryAlignment;
            tv.TrajectoryBallPosition = this.TrajectoryBallPosition;
            tv.TrajectoryGridType = this.TrajectoryGridType;
            tv.TrajectoryPerspective = this.TrajectoryPerspective;
            tv.UnitMetrics = this.UnitMetrics;
            return tv;

        }
        /// <summary>
        /// Accepts null. It does not reset the field, so callers assign a new bitmap right after.
        /// </summary>
        private static void CleanupBitmap(IDisposable bmp)
        {
            if (null != bmp)
                bmp.Dispose();
        }

        /// <summary>
        /// Empties the live trajectory's points only. Nothing is repainted.
        /// </summary>
        public void Clear()
        {
            trjLive.Clear();
        }


        /// <summary>
        /// Draws only the newest segment, twice. Drawing into liveBuffer keeps it for later paints,
        /// and drawing straight onto the screen shows it at once without invalidating the whole
        /// control. Needs liveBuffer and trajectoryMatrix, which InitLive creates.
        /// </summary>
        void UpdateLast()
        {
            if (stopped)
                return;
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(liveBuffer);
            g.PageUnit = GraphicsUnit.Pixel;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;


            g.Transform = trajectoryMatrix.MatrixTotal;

            trjLive.DrawLast(g, trajectoryMatrix.ScaleX);

            g.ResetTransform();
            Graphics gr = this.CreateGraphics();
            {
                gr.PageUnit = GraphicsUnit.Pixel;
                gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                gr.Transform = trajectoryMatrix.MatrixTotal;
                trjLive.DrawLast(gr, trajectoryMatrix.ScaleX);

                gr.ResetTransform();

            }
        }

        /// <summary>
        /// Wraps the plain point in a Point3DT whose second argument is 0, then takes the same path
        /// as the overload below.
        /// </summary>
        public void AddPointActual(GALVOTIX.SyvaTro.Data.Point3D pt, bool bUpdate)
        {
            AddPointActual(new Point3DT(pt, 0d), bUpdate);
        }

        /// <summary>
        /// With bUpdate false the point is only stored in the live trajectory, and nothing is drawn
        /// until a later call draws.
        /// </summary>
        public void AddPointActual(GALVOTIX.Data.Point3DT pt, bool bUpdate)
        {
            trjLive.AddPointActual(pt);
            if (bUpdate)
                UpdateLast();
        }

        /// <summary>
        /// Same pattern as AddPointActual, but stores the point through the trajectory's flat
        /// variant.
        /// </summary>
        public void AddPointFlat(GALVOTIX.Data.Point3DT pt, bool bUpdate)
        {
            trjLive.AddPointFlat(pt);
            if (bUpdate)
                UpdateLast();
        }

        /// <summary>
        /// Same pattern again, using the trajectory's total variant.
        /// </summary>
        public void AddPointTotal(GALVOTIX.Data.Point3DT pt, bool bUpdate)
        {
            trjLive.AddPointTotal(pt);
            if (bUpdate)
                UpdateLast();
        }

        /// <summary>
        /// Order matters. InitLive prepares the matrix, computing it only if none exists yet, plus
        /// a cleared live bitmap sized to the current client area. Then the old live points are
        /// discarded. Setting ShowLiveData last makes OnPaint show liveBuffer instead of buffer.
        /// </summary>
        public void LiveTrajectoryBegin()
        {
            InitLive(this.CreateGraphics());
            trjLive = new Trajectory(trajectoryPerspective, trajectoryBallPosition);
            ShowLiveData = true;
        }

        /// <summary>
        /// OnPaint returns to the stroke buffer. The live bitmap is kept until the next
        /// LiveTrajectoryBegin.
        /// </summary>
        public void LiveTrajectoryComplete()
        {
            ShowLiveData = false;
        }

        /// <summary>
        /// Unlike most properties, changing the mode triggers no update. It takes effect at the
        /// next Redraw.
        /// </summary>
        public TrajectoryMode2D TrajectoryMode
        {
            get
            {
                return trajectoryMode;
            }
            set
            {
                trajectoryMode = value;
            }
        }

        public bool AllowNormalizedText
        {
            get { return bAllowNormalizedText; }
            set { bAllowNormalizedText = value; }
        }

        /// <summary>
        /// Null until the first CalculateMatrix call, which comes from Redraw or
        /// LiveTrajectoryBegin.
        /// </summary>
        public TrajectoryMatrix TrajectoryMatrix
        {
            get
            {
                return trajectoryMatrix;
            }
        }

        public UnitMetrics UnitMetrics
        {
            get
            {
                return unitMetrics;
            }
            set
            {
                unitMetrics = value;
                UpdateOnPropertyChanged();
            }
        }

        /// <summary>
        /// Redraw returns early and OnPaint draws nothing while this is null. RedrawBackground
        /// reads its TopImage or SideImage.
        /// </summary>
        public CourseHole CourseHole
        {
            get
            {
                return courseHole;
            }
            set
            {
                courseHole = value;
                UpdateOnPropertyChanged();
            }
        }

        public TrajectoryAlignment TrajectoryAlignment
        {
            get
            {
                return trajectoryAlignment;
            }
            set
            {
                trajectoryAlignment = value;
                UpdateOnPropertyChanged();
            }
        }

        /// <summary>
        /// Neither grid limit triggers an update when set.
        /// </summary>
        public int GridMaxHeight
        {
            get
            {
                return iMaxGridHeight;
            }
            set
            {
                iMaxGridHeight = value;
            }
        }

        public int GridMaxWidth
        {
            get
            {
                return iMaxGridWidth;
            }
            set
            {
                iMaxGridWidth = value;
            }
        }

        /// <summary>
        /// Hidden from the designer property grid and from IntelliSense. A new value reaches the
        /// matrix at the next Redraw, which always recalculates, while InitLive reuses any existing
        /// matrix.
        /// </summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Point3D Distance
        {
            get
            {
                return ptDistance;
            }
            set
            {
                ptDistance = value;
                UpdateOnPropertyChanged();
            }
        }

        /// <summary>
        /// Front selects the hole's TopImage as background and any other value selects SideImage.
        /// Only Front produces the ball position caption.
        /// </summary>
        public TrajectoryPerspective TrajectoryPerspective
        {
            get
            {
                return trajectoryPerspective;
            }
            set
            {
                trajectoryPerspective = value;
                UpdateOnPropertyChanged();
            }
        }

        /// <summary>
        /// Captioned as TOTAL for Total, CARRY for Carry or MidLastData, and LAST DATA for anything
        /// else.
        /// </summary>
        public TrajectoryBallPosition TrajectoryBallPosition
        {
            get
            {
                return trajectoryBallPosition;
            }
            set
            {
                trajectoryBallPosition = value;
                UpdateOnPropertyChanged();
            }
        }

        public bool ShowBallDispersion
        {
            get
            {
                return showBallDispersion;
            }
            set
            {
                showBallDispersion = value;
                UpdateOnPropertyChanged();
            }
        }

        public bool ShowTrajectoryDispersion
        {
            get
            {
                return showTrajectoryDispersion;
            }
            set
            {
                showTrajectoryDispersion = value;
                UpdateOnPropertyChanged();
            }
        }

        /// <summary>
        /// OnPaint prefers liveBuffer over buffer while this is true and a live bitmap exists. The
        /// value is also passed to view objects as IsLive.
        /// </summary>
        public bool ShowLiveData
        {
            get
            {
                return showLiveData;
            }
            set
            {
                showLiveData = value;
                UpdateOnPropertyChanged();
            }
        }

        /// <summary>
        /// Plain storage. Setting it does not redraw.
        /// </summary>
        public Stroke LastStroke
        {
            get
            {
                return lastStroke;
            }
            set
            {
                lastStroke = value;
            }
        }

        /// <summary>
        /// Combined with ShowTrajectoryDispersion in DrawStroke to decide which strokes show
        /// trajectory dispersion.
        /// </summary>
        public bool ShowOnlyLatestTrajectory
        {
            get
            {
                return showOnlyLatestTrajectory;
            }
            set
            {
                showOnlyLatestTrajectory = value;
                UpdateOnPropertyChanged();
            }
        }

        /// <summary>
        /// OnNewStroke sets this to the series of the newest stroke, which narrows later redraws to
        /// that series.
        /// </summary>
        public string ShowTrajectoryID
        {
            get
            {
                return showTrajectoryID;
            }
            set
            {
                showTrajectoryID = value;
                UpdateOnPropertyChanged();
            }
        }

        public bool ShowOnlyLatestBallDispersion
        {
            get
            {
                return showOnlyLatestBallDispersion;
            }
            set
            {
                showOnlyLatestBallDispersion = value;
                UpdateOnPropertyChanged();
            }
        }

        public TrajectoryGridType TrajectoryGridType
        {
            get
            {
                return trajectoryGridType;
            }
            set
            {
                trajectoryGridType = value;
                UpdateOnPropertyChanged();
            }
        }

        #region Trajectory View Object handling

        /// <summary>
        /// Appends without redrawing. The object appears at the next Redraw.
        /// </summary>
        public void AddTVO(ITrajectoryViewObject tvo)
        {
            this.listTVOs.Add(tvo);
        }
        /// <summary>
        /// With first true the object goes to index 0, so it is drawn before, and therefore under,
        /// all the others.
        /// </summary>
        public void AddTVO(ITrajectoryViewObject tvo, bool first)
        {
            if (first)
                this.listTVOs.Insert(0, tvo);
            else
                AddTVO(tvo);
        }
        public void ClearTVO()
        {
            this.listTVOs.Clear();
        }

        /// <summary>
        /// Returns the internal list itself, not a copy.
        /// </summary>
        public List<ITrajectoryViewObject> GetTrajectoryViewObjects()
        {
            return this.listTVOs;
        }

        /// <summary>
        /// Keeps the caller's list reference, so later changes to that list show up here.
        /// </summary>
        public void SetTrajectoryViewObjects(List<ITrajectoryViewObject> lst)
        {
            this.listTVOs = lst;
        }

        #endregion

        #region Save, GetAsBitmap
        /// <summary>
        /// The single route by which redraw-relevant setters request an update, through the
        /// inherited conditionalUpdate.
        /// </summary>
        private void UpdateOnPropertyChanged()
        {
            conditionalUpdate();
            
        }
        #endregion

        /// <summary>
        /// Runs Redraw first if one is pending, then composites onto a new bitmap of client size,
        /// filled with backColor: the background (optional), then the stroke buffer. The live
        /// buffer is never included. Returns null when either buffer is missing, for example when
        /// no course hole was set before the first draw. The caller owns the result.
        /// </summary>
        public Bitmap GetAsBitmap(bool bDrawbackground, Color backColor)
        {
            if (bRedraw)
                Redraw();

            if (null != buffer && null != backgroundBuffer)
            {
                Bitmap bmpForReturn = new Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height);
                Graphics g = Graphics.FromImage(bmpForReturn);



                g.Clear(backColor);
                g.PageUnit = GraphicsUnit.Pixel;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;


                if (bDrawbackground)
                    g.DrawImageUnscaled(backgroundBuffer, 0, 0);
                g.DrawImageUnscaled(buffer, 0, 0);
                return bmpForReturn;
            }
            return null;
        }


        /// <summary>
        /// Rotates the image in place rather than returning a new one.
        /// </summary>
        private static void RotateBitmap(Image bmp, RotateFlipType rft)
        {
            bmp.RotateFlip(rft);
        }

        /// <summary>
        /// Convenience overloads: background drawn, no rotated file, transparent back colour.
        /// </summary>
        public void Save(string FileName, ImageFormat imgFormat)
        {
            Save(FileName, imgFormat, true);
        }
        public void Save(string FileName, ImageFormat imgFormat, string FileNameRotated)
        {
            Save(FileName, imgFormat, true, FileNameRotated);
        }
        public void Save(string FileName, ImageFormat imgFormat, bool bDrawbackground)
        {
            Save(FileName, imgFormat, bDrawbackground, "");
        }

        public void Save(string FileName, ImageFormat imgFormat, bool bDrawbackground, string FileNameRotated)
        {
            Save(FileName, imgFormat, bDrawbackground, FileNameRotated, this.transparentBackground);
        }

        /// <summary>
        /// The upright file must be written before RotateBitmap, because the rotation changes the
        /// same bitmap. Rotate270 swaps the sides, so a 173x104 view is saved as 104x173. Only an
        /// empty FileNameRotated skips the second file. Throws when GetAsBitmap yields null.
        /// </summary>
        public void Save(string FileName, ImageFormat imgFormat, bool bDrawbackground, string FileNameRotated, Color backColor)
        {
            Bitmap bmp = GetAsBitmap(bDrawbackground, backColor);
            if (null != bmp)
            {
                bmp.Save(FileName, imgFormat);
                if ("" != FileNameRotated)
                {
                    RotateBitmap(bmp, RotateFlipType.Rotate270FlipNone);
                    bmp.Save(FileNameRotated, imgFormat);
                }
            }
            else
            {
                throw (new Exception("Null pointer exception. Image buffer not present."));
            }
            bmp.Dispose();
        }

        /// <summary>
        /// Uses the JPEG format with the defaults above.
        /// </summary>
        public void Save(string FileName)
        {
            Save(FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        /// <summary>
        /// Throws the old background away and builds a new one at client size, with g giving the
        /// resolution. The source and destination rectangles are both the image's native pixel
        /// rectangle, so MatrixImage alone places and scales the hole image. The caller must ensure
        /// courseHole is not null.
        /// </summary>
        private void RedrawBackground(Graphics g, TrajectoryMatrix trjMatrix)
        {
            CleanupBitmap(backgroundBuffer);
            backgroundBuffer = new Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height, g);
            Graphics gr = Graphics.FromImage(backgroundBuffer);
            try
            {


                gr.Clear(this.transparentBackground);
                gr.PageUnit = GraphicsUnit.Pixel;
                gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                gr.Transform = trjMatrix.MatrixImage;

                Image img = this.trajectoryPerspective == TrajectoryPerspective.Front ? this.courseHole.TopImage : this.courseHole.SideImage;
                Rectangle rectSrc = new Rectangle(new Point(0, 0), img.Size);
                gr.DrawImage(img, rectSrc, rectSrc, GraphicsUnit.Pixel);
                gr.ResetTransform();
            }
            finally
            {
                if (gr != null)
                    gr.Dispose();
            }
        }

        /// <summary>
        /// The live bitmap matches the client size at the moment tracking starts.
        /// </summary>
        private void InitLive(Graphics g)
        {
            this.CalculateMatrix(false);

            if (this.liveBuffer != null)
                this.liveBuffer.Dispose();

            this.liveBuffer = new Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height, g);
            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(liveBuffer);

            gr.Clear(transparentBackground);
        }

        /// <summary>
        /// With bForceRecalc false a cached matrix is kept. With true it is rebuilt from the hole,
        /// Distance.X, perspective, alignment and current client rectangle, so size and setting
        /// changes are picked up.
        /// </summary>
        public void CalculateMatrix(bool bForceRecalc)
        {
            if (null == trajectoryMatrix || bForceRecalc)
            {
                trajectoryMatrix = new TrajectoryMatrix(courseHole, (float)Distance.X, trajectoryPerspective, this.trajectoryAlignment, this.ClientRectangle);
                trajectoryMatrix.Calculate();
            }
        }

        /// <summary>
        /// Returns without work while stopped, in design mode or without a course hole. Steps:
        /// rebuild the matrix, allocate a new stroke buffer, repaint the background, add the grid
        /// and the visible view objects to it, then draw the strokes unless ShowAverage is on.
        /// </summary>
        private void Redraw()
        {
            if (stopped)
                return;

            if (this.DesignMode)
                return;

            if (null == this.courseHole)
                return;

            // A disposed control stops its timer and draws nothing.
            if (this.IsDisposed)
            {
                timerUpdate.Stop();
                return;
            }
            this.CalculateMatrix(true);

            // The screen graphics only provide the resolution for the new bitmaps.
            using (Graphics g = this.CreateGraphics())
            {
                if (buffer != null)
                    buffer.Dispose();
                buffer = new Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height, g);
                Graphics bg = Graphics.FromImage(buffer);

                try
                {
                    bg.Clear(transparentBackground);
                    bg.PageUnit = GraphicsUnit.Pixel;
                    bg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    bg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    bg.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;



                    // The background is rebuilt after the stroke buffer is allocated, and both
                    // take the same client size.
                    RedrawBackground(g, trajectoryMatrix);

                    Graphics gBack = Graphics.FromImage(backgroundBuffer);
                    try
                    {
                        gBack.PageUnit = GraphicsUnit.Pixel;
                        gBack.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        gBack.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                        // The grid takes the matrix itself, so it is drawn before MatrixTotal is
                        // applied.
                        TrajectoryGrid trjGrid = new TrajectoryGrid(this.trajectoryGridType, this.trajectoryPerspective, this.ptDistance);
                        trjGrid.DrawGrid(gBack, trajectoryMatrix);
                        gBack.Transform = trajectoryMatrix.MatrixTotal;

                        // Refreshed here so every view object sees the matrix just calculated.
                        UpdateTVOParameters();

                        foreach (ITrajectoryViewObject tvo in this.listTVOs)
                        {
                            if (tvo.Visible)
                            {
                                // Each view object is isolated: a failure is logged and the
                                // remaining objects are still drawn.
                                try
                                {
                                    // Reset before every object so each one starts from
                                    // MatrixTotal, whatever the previous Draw left.
                                    gBack.Transform = trajectoryMatrix.MatrixTotal;

                                    tvo.Draw(gBack, this.parameters);
                                }
                                catch (Exception ex)
                                {
                                    ErrorManager.LogError(log, "Redraw", ex);
                                }
                            }
                        }
                        gBack.ResetTransform();
                    }
                    finally
                    {
                        if (gBack != null)
                            gBack.Dispose();
                    }
                    // In average mode the stroke buffer stays cleared.
                    if (!bShowAverage)
                    {
                        try
                        {
                            bg.Transform = trajectoryMatrix.MatrixTotal;

                            if (this.showTrajectoryID == null)
                            {
                                if (null == this.strokeManager)
                                {
                                    this.strokeManager = StrokeManager.Instance;
                                }

                                // The total starts at -1 so that it ends as the index of the last
                                // stroke. Visible series of 3 and 2 strokes give -1+5=4, and the
                                // fifth stroke processed, with index 4, is treated as last by
                                // DrawStroke.
                                int totalNrOfStrokes = -1, strokesProcessed = 0;


                                foreach (StrokeSeries series in this.strokeManager.SeriesList)
                                {
                                    if (series.Visible)
                                    {
                                        totalNrOfStrokes = totalNrOfStrokes + series.Strokes.Count;
                                    }
                                }

                                // strokesProcessed counts every stroke of a visible series, even
                                // those hidden or filtered as historical, so it stays aligned with
                                // the total above.
                                foreach (Stroke stroke in this.strokeManager.StrokesList)
                                {
                                    StrokeSeries series = stroke.StrokeSeries;
                                    if (series.Visible)
                                    {
                                        Stroke strokeReal = stroke;
                                        // In normalized mode the stroke's normalized version is
                                        // drawn instead of the measured one.
                                        if (StrokeDataType.Normal == this.context.StrokeDataType)
                                        {
                                            strokeReal = stroke.Normalized;
                                        }

                                        if (strokeReal.IsVisible)

                                            if ((this.context.ShowHistorical && strokeReal.IsHistorical) || !strokeReal.IsHistorical)
                                            {
                                                DrawStroke(bg, strokeReal, series.SeriesGUI, strokesProcessed, totalNrOfStrokes);
                                            }
                                        strokesProcessed = strokesProcessed + 1;
                                    }
                                }
                            }
                            else
                            {
                                if (null == this.strokeManager)
                                {
                                    this.strokeManager = StrokeManager.Instance;
                                }
                                // An unknown ID or a series without strokes draws nothing. Every
                                // stroke here uses the style of SeriesGUIList entry 0.
                                StrokeSeries series = this.strokeManager.GetSeries(this.showTrajectoryID);
                                if ((null != series) && (null != series.Strokes))
                                {
                                    // iLength is Count-1, so with 4 strokes the indices run 0..3
                                    // and DrawStroke sees index 3 as last.
                                    for (int i = 0, iLength = series.Strokes.Count - 1; i <= iLength; i++)
                                    {
                                        Stroke stroke = series.Strokes[i];
                                        Stroke strokeReal = stroke;
                                        if (StrokeDataType.Normal == this.context.StrokeDataType)
                                        {
                                            strokeReal = stroke.Normalized;
                                        }

                                        if (strokeReal.IsVisible)
                                            if ((this.context.ShowHistorical && strokeReal.IsHistorical) || !strokeReal.IsHistorical)
                                            {
                                                DrawStroke(bg, strokeReal, SeriesGUIList.GetSeriesGUI(0), i, iLength);
                                            }
                                    }
                                }
                            }
                            // The caption goes into the stroke buffer at a fixed pixel position,
                            // below the one OnPaint draws.
                            if (IsReport)
                                this.DrawStringTrajectoryBallPosition(bg);
                        }
                        catch (Exception ex)
                        {
                            ErrorManager.LogError(log, "Redraw", ex);
                        }
                        finally
                        {
                            bg.ResetTransform();
                            bg.Dispose();
                        }
                    }

                }
                finally
                {
                    if (null != bg)
                        bg.Dispose();
                }

            }
            // Cleared only here, after all drawing succeeded or was logged.
            bRedraw = false;
            StartTimer();
        }

        /// <summary>
        /// Writes the ball position word only in Front perspective, with ball dispersion on and
        /// trajectory dispersion off. The text starts empty, so no separator is ever added here.
        /// </summary>
        private void DrawStringTrajectoryBallPosition(Graphics graphics)
        {
            string trjText = string.Empty;

            if (this.trajectoryPerspective == TrajectoryPerspective.Front)
            {
                if (this.showBallDispersion == true && this.showTrajectoryDispersion == false)
                {
                    if (trjText.Length != 0)
                        trjText += ", ";

                    if (TrajectoryBallPosition.Total == this.trajectoryBallPosition)
                        trjText += "TOTAL";
                    else if (TrajectoryBallPosition.Carry == this.trajectoryBallPosition ||
                        this.trajectoryBallPosition == TrajectoryBallPosition.MidLastData)
                        trjText += "CARRY";
                    else
                        trjText += "LAST DATA";

                    Matrix orgTransform = graphics.Transform;
                    // An identity matrix is applied so the text lands at pixel (1,20) whatever
                    // trajectory transform is active, and the old transform is restored
                    // afterwards.
                    graphics.Transform = new Matrix();

                    StringFormat sFormat = new StringFormat();
                    sFormat.LineAlignment = StringAlignment.Near;
                    sFormat.Alignment = StringAlignment.Near;
                    GALVOTIXTypes.DrawShadowedText(graphics, trjText, this.Font, new PointF(1f, 20f), Brushes.LightGreen, Brushes.Black, sFormat);

                    graphics.Transform = orgTransform;
                }
            }
        }

        #region Draw Trajectory View Object
        /// <summary>
        /// Initializes the paramters of the TVOs. Has to be called before drawing the TVOs
        /// if TrajectoryView is drawn by the GUI and not by the TrajectoryCommunicator.
        /// </summary>
        public void InitTVOParameters()
        {
            // Starts with no stroke attached. UpdateTVOParameters calls this whenever parameters
            // is still null.
            this.parameters = new TrajectoryViewObjectParameters();
            this.parameters.Stroke = null;
        }

        /// <summary>
        /// Updates the parameters of the TVOs. Has to be called everytime a 
        /// drawing property of the TrajectoryView is changed and if 
        /// TrajectoryView is drawn by the GUI and not by the TrajectoryCommunicator.
        /// </summary>
        public void UpdateTVOParameters()
        {
            // Copies the current view state into the shared parameters. CurveTension is always set
            // to 0.
            if (null == this.parameters)
                this.InitTVOParameters();

            this.parameters.CurveTension = 0f;
            this.parameters.IsLive = this.showLiveData;
            this.parameters.TrajectoryPerspective = this.trajectoryPerspective;
            this.parameters.TrajectoryBallPosition = this.trajectoryBallPosition;
            this.parameters.TrajectoryGridType = this.trajectoryGridType;
            this.parameters.TrajectoryMatrix = this.trajectoryMatrix;
            this.parameters.TrajectoryAlignment = this.trajectoryAlignment;
            this.parameters.BallDispersionVisible = this.showBallDispersion;
            this.parameters.TrajectoryDispersionVisible = this.showTrajectoryDispersion;
        }

        #endregion

        #region update timer
        private void StartTimer()
        {
            if (null == this.context)
                return;
        }
        #endregion

        /// <summary>
        /// Builds a trajectory styled by the series. With ShowBallDispersion off and
        /// ShowOnlyLatestBallDispersion on, only the last stroke gets ball dispersion, through the
        /// fourth rule. With ShowBallDispersion on, every stroke gets it. Trajectory dispersion
        /// follows the same pattern, using ShowOnlyLatestTrajectory.
        /// </summary>
        private void DrawStroke(Graphics graphics, Stroke stroke, SeriesGUI seriesGUI, int strokeIndex, int strokeIndexMax)
        {
            Trajectory trajectory = new Trajectory(this.TrajectoryPerspective, this.TrajectoryBallPosition, seriesGUI, stroke);

            bool first = (0 == strokeIndex);
            bool last = (strokeIndex == strokeIndexMax);

            bool showBallDispersion = false;
            showBallDispersion = showBallDispersion || ((this.showBallDispersion == true) && (last == false));
            showBallDispersion = showBallDispersion || ((this.showBallDispersion == true) && (last == true) && (first == true));
            showBallDispersion = showBallDispersion || ((this.showBallDispersion == true) && (last == true) && (this.showOnlyLatestBallDispersion == false));
            showBallDispersion = showBallDispersion || ((last == true) && (this.showOnlyLatestBallDispersion == true));

            bool showTrajectoryDispersion = false;
            showTrajectoryDispersion = showTrajectoryDispersion || ((this.showTrajectoryDispersion == true) && (last == false));
            showTrajectoryDispersion = showTrajectoryDispersion || ((this.showTrajectoryDispersion == true) && (last == true) && (first == true));
            showTrajectoryDispersion = showTrajectoryDispersion || ((this.showTrajectoryDispersion == true) && (last == true) && (this.showOnlyLatestTrajectory == false));
            showTrajectoryDispersion = showTrajectoryDispersion || ((last == true) && (this.showOnlyLatestTrajectory == true));

            // In Single mode, strokes other than LastStroke always lose trajectory dispersion.
            // They lose ball dispersion only in Side perspective with ShowOnlyLatestBallDispersion
            // on.
            if ((TrajectoryMode2D.Single == TrajectoryMode) && (stroke != LastStroke))
            {
                if ((this.showOnlyLatestBallDispersion == true) && (trajectory.TrajectoryPerspective == TrajectoryPerspective.Side))
                    showBallDispersion = false;

                showTrajectoryDispersion = false;
            }

            // Widths are scaled by the matrix's ScaleX. The last argument is always false here.
            trajectory.Draw(graphics, trajectoryMatrix.ScaleX, showBallDispersion, showTrajectoryDispersion, false);
        }

        #region Redrawing

        /// <summary>
        /// Forces a redraw the next time the control is painted
        /// </summary>
        public void ForceRedrawOnPaint()
        {
            // Only sets the flag. The redraw happens whenever the next paint occurs.
            this.bRedraw = true;
        }

        /// <summary>
        /// Forces a redraw when this method is called
        /// </summary>
        public void ForceRedraw()
        {
            // Rebuilds the buffers at once but does not invalidate. Callers such as
            // LoadFromStrokeManager call Refresh to show the result.
            Redraw();
        }


        #endregion

		#region Visibility Change

        /// <summary>
        /// OnVisibleChanged
        /// </summary>
        /// <param name="e"> event argument - will be passed on to the base class with unmodified</param>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            // Rebuilds the bitmaps when the control becomes visible, before the base class raises
            // the event.
            if (this.Visible)
            {
                Redraw();
            }
            base.OnVisibleChanged(e);
        }
        #endregion

        /// <summary>
        /// Called whenever the control needs to be painted. And this is where the control paint itself.
        /// </summary>
        ///<param name="e">event argument</param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // When stopped, the control only shows dark green, but the aiming line check at the
            // end still runs.
            Graphics g = e.Graphics;

            if (this.stopped)
            {
                g.FillRectangle(new System.Drawing.SolidBrush(Color.DarkGreen), 0, 0, this.Size.Width, this.Size.Height);
            }
            else
            {
                // In design mode the perspective, alignment and ball position are shown as centred
                // red text and painting ends. If that fails, the error is logged and normal
                // painting continues.
                if (this.DesignMode)
                {
                    try
                    {
                        base.OnPaint(e);

                        // Create string to draw.
                        StringFormat drawFormat = new StringFormat();
                        drawFormat.LineAlignment = StringAlignment.Center;
                        drawFormat.Alignment = StringAlignment.Center;


                        String drawString = this.trajectoryPerspective + "\n" + this.trajectoryAlignment + "\n" + this.trajectoryBallPosition;

                        // Create font and brush.
                        Font drawFont = new Font("Arial", 16);
                        SolidBrush drawBrush = new SolidBrush(Color.Red);

                        // Draw string to screen.
                        e.Graphics.DrawString(drawString, drawFont, drawBrush, (float)(this.Width / 2), (float)(this.Height / 2), drawFormat);
                        return;
                    }
                    catch (Exception ex)
                    {
                        ErrorManager.LogInfo(log, "OnPaint - DrawString: ", ex);
                    }
                }

                // Nothing is drawn without a hole. This also guards the buffers, which Redraw only
                // creates when a hole exists.
                if (null == this.courseHole)
                    return;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                try
                {
                    if (bRedraw)
                        Redraw();

                    // The background is always drawn first. The live bitmap replaces the stroke
                    // bitmap rather than sitting on top of it.
                    g.DrawImageUnscaled(backgroundBuffer, 0, 0);
                    if (this.showLiveData && null != liveBuffer)
                        g.DrawImageUnscaled(liveBuffer, 0, 0);
                    else
                        g.DrawImageUnscaled(buffer, 0, 0);

                    // Caption example: normalized data, Front, ball dispersion only, Total and
                    // ShowAverage give "NORMALIZED, TOTAL, AVERAGE".
                    string trjText = string.Empty;

                    if (StrokeDataType.Normal == this.context.StrokeDataType)
                    {
                        trjText += "NORMALIZED";
                    }

                    if (this.trajectoryPerspective == TrajectoryPerspective.Front)
                    {
                        if (this.showBallDispersion == true && this.showTrajectoryDispersion == false)
                        {
                            if (trjText.Length != 0)
                                trjText += ", ";

                            if (TrajectoryBallPosition.Total == this.trajectoryBallPosition)
                                trjText += "TOTAL";
                            else if (TrajectoryBallPosition.Carry == this.trajectoryBallPosition ||
                                this.trajectoryBallPosition == TrajectoryBallPosition.MidLastData)
                                trjText += "CARRY";
                            else
                                trjText += "LAST DATA";
                        }
                    }

                    if (this.bShowAverage)
                    {
                        if (trjText.Length != 0)
                            trjText += ", ";

                        trjText += "AVERAGE";

                        // When the manager has no optimal stroke data, a note saying the area
                        // cannot be calculated is added to the caption.
                        if (null == this.strokeManager.OptimalStrokeData)
                            trjText += ", OPTIMAL AREA CANNOT BE CALCULATED ON CURRENT DATA";
                    }

                    StringFormat sFormat = new StringFormat();
                    sFormat.LineAlignment = StringAlignment.Near;
                    sFormat.Alignment = StringAlignment.Near;
                    GALVOTIXTypes.DrawShadowedText(g, trjText, this.Font, new PointF(1f, 0f), Brushes.LightGreen, Brushes.Black, sFormat);
                }
                catch (Exception ex)
                {
                    ErrorManager.LogInfo(log, "OnPaint DrawImgeUnscaled: ", ex);
                }
            }

            // Needs both the context's ShowAimingLine and this control's own flag. The line runs
            // vertically through the horizontal centre at full height.
            if (this.context.ShowAimingLine)
            {
                if (this._showAimingLine == true)
                {
                    Point pt1 = new Point(this.Size.Width / 2, 0);
                    Point pt2 = new Point(this.Size.Width / 2, this.Size.Height);
                    pvoAimingLines.DrawSingleLine(e.Graphics, pt1, pt2);
                }
            }
        }

        /// <summary>
        /// Show or hide the aiming line in the middle of the view
        /// </summary>
        /// <param name="showIt"></param>
        public void ShowAimingLine(bool showIt)
        {
            // Refresh repaints synchronously, so the line appears or disappears at once.
            this._showAimingLine = showIt;
            this.Refresh();
        }

        /// <summary>
        /// Redraws the trajectories from the stroke manager.
        /// </summary>
        public void LoadFromStrokeManager()
        {
            // Live data is turned off first so the paint shows the stroke buffer that ForceRedraw
            // then rebuilds.
            ShowLiveData = false;
            ForceRedraw();
            this.Refresh();
        }

        #region Timer ticking
        private void timerUpdate_Tick(object sender, System.EventArgs e)
        {
            // The timer is stopped on each tick. In normalized mode it invalidates only when this
            // control's last tick or the context's shared one is at least 500 ms old. With own
            // 1000 and shared 1300, a tick at 1400 skips and a tick at 1500 invalidates, and both
            // values are then set to 1500.
            this.timerUpdate.Stop();
            if (StrokeDataType.Normal == this.context.StrokeDataType)
            {
                if ((Environment.TickCount >= this.nLastTickCountNormalized + 500) ||
                    (Environment.TickCount >= context.NormalizedLastTickCount + 500))
                {
                    this.nLastTickCountNormalized = Environment.TickCount;
                    context.NormalizedLastTickCount = this.nLastTickCountNormalized;
                    this.Invalidate();
                }
            }
            StartTimer();
        }
        #endregion

        #region IStrokeData
        public void OnNewStroke(Stroke stroke)
        {
            // The setter of ShowTrajectoryID narrows the view to the new stroke's series and
            // requests an update.
            this.LastStroke = stroke;
            this.ShowTrajectoryID = this.strokeManager.GetSeriesID(LastStroke);
        }

        public void OnLiveData(LiveDataEventArgs e)
        {
            // Every live point is stored and drawn immediately.
            AddPointActual(e.Point, true);
        }

        public void OnMessage(RadarMessageEventArgs e)
        {

        }

        public void OnStrokeDeleted(Stroke stroke)
        {
            // Clears LastStroke only when the deleted stroke equals it. No redraw follows.
            if (null == lastStroke) return;
            if (lastStroke.Equals(stroke))
                this.LastStroke = null;

        }

        public void OnLaunchData(LaunchDataBase launchData)
        {

        }


        public void OnTrackingStart()
        {
            // Starts a fresh live trajectory.
            LiveTrajectoryBegin();
        }


        public void OnTrackingDone()
        {
            // The live view is switched off before ForceRedraw, so the stroke buffer is rebuilt
            // and shown next.
            LiveTrajectoryComplete();
            ForceRedraw();
        }
        #endregion

        public void StopDrawing(bool stopIt)
        {
            // Stopping freezes all drawing. Resuming rebuilds the buffers at once but does not
            // invalidate the control.
            this.stopped = stopIt;
            if (!stopped)
                this.ForceRedraw();
        }
    }
}
