/*
 * Shows a camera image in two picture views that share the same overlay objects: a large
 * full-screen view and a small thumbnail in front of it. Init takes the camera interface from the
 * stroke manager and builds a camera controller from its type. It then loads the user-line and
 * radar-line points from the context, rebuilds the overlays (radar lines, user lines, plus goal
 * and ball, tee area or a hint text depending on the application mode) and takes the first
 * picture. Afterwards, mouse and keyboard-style moves change ptUserLine or ptBall. Each move runs
 * the matching Update method, then SendClick, then Redraw. Redraw copies the full-screen source
 * rectangle to the thumbnail so both views show the same area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using GALVOTIX.Data;
using System.Runtime.InteropServices;
using log4net;
using GALVOTIX.VMSInterface;
using GALVOTIX.Graphics.Controls.Camera;
using GALVOTIX.SyvaTro.Sensor.Interface;
namespace GALVOTIX.Graphics.Controls
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public partial class CameraView : GUIBase, IControlMessage
    {
        /// <summary>
        /// lockVertical makes UpdateUserLine pin the user line's Y to the radar line's Y, and
        /// lockHorizontal pins its X; lockBall is only stored and returned by LockBall.
        /// </summary>
        bool lockHorizontal, lockVertical, lockBall;
        /// <summary>
        /// When this is Ball, MoveUserLineTo and MoveUserLine move ptBall; any other value moves
        /// ptUserLine.
        /// </summary>
        UserLineType userLineType = UserLineType.Vertical;
        /// <summary>
        /// Created by CameraFactory in Init from the camera interface's type; while it is null,
        /// InsertPictureViewObjects adds no overlays.
        /// </summary>
        ICameraController cameraController;
        /// <summary>
        /// True only after the camera's Init returned without an exception; UpdateBall,
        /// TakePicture, LoadFromCameraSettings and SaveSettings depend on it.
        /// </summary>
        bool bInit;
        /// <summary>
        /// Each overlay below is one instance added to both picture views, so a change to it shows
        /// in both after Redraw.
        /// </summary>
        pvoLines pvoRadarLines;
        pvoLines pvoUserLines;
        pvoGoal pvoGoalVar;
        pvoBall pvoFootBall;
        pvoTeeArea teeArea;
        pvoText pvoInformationText;
        bool showGoal = true;
        bool showUserLineX = true;
        bool showUserLineY = true;
        bool showBall = true;
        bool showText = true;
        StrokeManager strokeManager;
        ICamera iCam;
        /// <summary>
        /// Points in image pixels, shared by the move methods, the Update methods, SendClick and
        /// SaveSettings.
        /// </summary>
        Point ptRadarLine = Point.Empty;
        Point ptUserLine = Point.Empty;
        Point ptBall = Point.Empty;
        /// <summary>
        /// Set only in Football mode, by Init.
        /// </summary>
        FootballCalibrationToolset fct;
        FootballCalibrationCalculation fcc;
        /// <summary>
        /// Step used by the four MoveUserLine direction methods; default 1.
        /// </summary>
        int moveUserLineLevel = 1;
        /// <summary>
        /// Built once in simulator mode by TakePicture and released in Dispose.
        /// </summary>
        Bitmap cacheDefaultBackgroundPicture;

        public CameraView()
        {
            InitializeComponent();

            pictureViewLiveCamera.BackgroundImageLayout = ImageLayout.Stretch;
            pictureViewLiveCamera.PictureViewZoomType = PictureView.ZoomType.Stretch;
            // Brought to front so the thumbnail stays above the full-screen view, which OnResize
            // stretches over the whole control.
            pictureViewLiveCamera.BringToFront();
            pictureViewLiveCamera.MouseDown += new MouseEventHandler(pictureViewLiveCamera_MouseDown);
            pictureViewLiveCamera.MouseMove += new MouseEventHandler(pictureViewLiveCamera_MouseMove);
            pictureViewFullScreen.MouseDown += new MouseEventHandler(pictureView1_MouseDown);
            pictureViewFullScreen.MouseMove += new MouseEventHandler(pictureView1_MouseMove);
        }

        /// <summary>
        /// Setting this does not redraw; it only changes what the next move affects.
        /// </summary>
        public UserLineType UserLineType
        {
            get { return userLineType; }
            set { userLineType = value; }
        }

        /// <summary>
        /// Each Lock and Show setter calls UpdateObjectsAndRedraw, so a change is applied and drawn
        /// at once.
        /// </summary>
        public bool LockHorizontal
        {
            get { return lockHorizontal; }
            set
            {
                lockHorizontal = value;
                UpdateObjectsAndRedraw();
            }
        }

        public bool LockVertical
        {
            get { return lockVertical; }
            set
            {
                lockVertical = value;
                UpdateObjectsAndRedraw();
            }
        }

        public bool LockBall
        {
            get { return lockBall; }
            set
            {
                lockBall = value;
                UpdateObjectsAndRedraw();
            }
        }

        public bool ShowBall
        {
            get { return showBall; }
            set
            {
                showBall = value;
                UpdateObjectsAndRedraw();
            }
        }

        public bool ShowGoal
        {
            get { return showGoal; }
            set
            {
                showGoal = value;
                UpdateObjectsAndRedraw();
            }
        }

        public bool ShowUserLineX
        {
            get { return showUserLineX; }
            set
            {
                showUserLineX = value;
                UpdateObjectsAndRedraw();
            }
        }

        public bool ShowUserLineY
        {
            get { return showUserLineY; }
            set
            {
                showUserLineY = value;
                UpdateObjectsAndRedraw();
            }
        }

        public bool ShowText
        {
            get { return showText; }
            set
            {
                showText = value;
                UpdateObjectsAndRedraw();
            }
        }

        /// <summary>
        /// Overlays are null before Init, so each is touched only if it exists.
        /// </summary>
        void UpdateObjectsAndRedraw()
        {
            if (pvoGoalVar != null)
                pvoGoalVar.Visible = showGoal;

            if (pvoUserLines != null)
            {
                pvoUserLines.ShowLineX = showUserLineX;
                pvoUserLines.ShowLineY = showUserLineY;
                // The user-line overlay is hidden only when both axes are switched off.
                pvoUserLines.Visible = showUserLineX | showUserLineY;
            }

            if (pvoFootBall != null)
                pvoFootBall.Visible = showBall;

            // UpdateUserLine reapplies the lock flags, so turning a lock on snaps the user line to
            // the radar line immediately.
            UpdateBall();
            UpdateUserLine();
            Redraw();
        }

        /// <summary>
        /// A left-button drag or click on the full-screen view moves the user line or ball to the
        /// mouse position, given in the view's own coordinates.
        /// </summary>
        void pictureView1_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left == e.Button)
                MoveUserLineTo(e.X, e.Y);
        }

        void pictureView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left == e.Button)
                MoveUserLineTo(e.X, e.Y);
        }

        /// <summary>
        /// A left-button click or drag on the thumbnail recenters the full-screen view on the mouse
        /// position, passed unchanged as the thumbnail's coordinates.
        /// </summary>
        void pictureViewLiveCamera_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left == e.Button)
            {
                pictureViewFullScreen.CenterOfImage = new Point(e.X, e.Y);
                Redraw();
            }
        }

        void pictureViewLiveCamera_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left == e.Button)
            {
                pictureViewFullScreen.CenterOfImage = new Point(e.X, e.Y);
                Redraw();
            }
        }

        /// <summary>
        /// Releases the camera controller if Dispose never ran.
        /// </summary>
        ~CameraView()
        {
            DeInit();
            iCam = null;
        }

        public ICameraController CameraController { get { return cameraController; } }

        /// <summary>
        /// Step for the direction methods, e.g. 5 makes MoveUserLineLeft move by (-5, 0).
        /// </summary>
        public int UserLineLevel
        {
            get { return moveUserLineLevel; }
            set { moveUserLineLevel = value; }
        }

        /// <summary>
        /// Recenters the full-screen view on the camera interface's pixel center.
        /// </summary>
        public void MovePicture2OriginalCenter()
        {
            if (cameraController != null)
            {
                pictureViewFullScreen.CenterOfImage = iCam.PixelCenter;
                Redraw();
            }
        }

        /// <summary>
        /// Snaps the user line onto the radar line and announces it like a user move.
        /// </summary>
        public void MoveUserLine2Radarline()
        {
            ptUserLine = ptRadarLine;
            UpdateUserLine();
            SendClick();
            Redraw();
        }

        /// <summary>
        /// Absolute move: sets the point, updates its overlay, sends the click message and redraws.
        /// </summary>
        public void MoveUserLineTo(int x, int y)
        {
            if (UserLineType.Ball == userLineType)
            {
                ptBall = new Point(x, y);
                UpdateBall();
            }
            else
            {
                ptUserLine = new Point(x, y);
                UpdateUserLine();
            }
            SendClick();
            Redraw();
        }

        /// <summary>
        /// Relative move. For example, a user line at (100, 50) with dx = -3 goes to (97, 50), but
        /// if lockHorizontal is set, UpdateUserLine resets X to the radar line's X, so only
        /// vertical moves have an effect.
        /// </summary>
        public void MoveUserLine(int dx, int dy)
        {
            if (UserLineType.Ball == userLineType)
            {
                ptBall.X += dx;
                ptBall.Y += dy;
                UpdateBall();
            }
            else
            {
                ptUserLine.Offset(dx, dy);
                UpdateUserLine();
            }
            SendClick();
            Redraw();
        }

        /// <summary>
        /// Up is negative Y because screen Y grows downward.
        /// </summary>
        public void MoveUserLineUp()
        {
            MoveUserLine(0, -moveUserLineLevel);
        }

        public void MoveUserLineDown()
        {
            MoveUserLine(0, moveUserLineLevel);
        }

        public void MoveUserLineLeft()
        {
            MoveUserLine(-moveUserLineLevel, 0);
        }

        public void MoveUserLineRight()
        {
            MoveUserLine(moveUserLineLevel, 0);
        }

        public Point BallPoint { get { return ptBall; } }

        /// <summary>
        /// Unlike the move methods, the setter sends no click message.
        /// </summary>
        public Point UserLine
        {
            get { return ptUserLine; }
            set
            {
                ptUserLine = value;
                UpdateUserLine();
                Redraw();
            }
        }

        /// <summary>
        /// Does nothing until Init succeeded, and outside Football mode.
        /// </summary>
        public void UpdateBall()
        {
            if (!IsInit)
            {
                return;
            }
            // The ball overlay takes ptBall as its pixel center and recalculates, and then the
            // goal overlay is recalculated.
            if (InternalApplicationMode.Football == context.InternalApplicationMode)
            {
                if (pvoFootBall != null)
                {
                    pvoFootBall.PixelCenter = ptBall;
                    pvoFootBall.Calculate();
                }

                if (context != null && pvoGoalVar != null)
                {
                    pvoGoalVar.Calculate();
                }
            }
        }

        /// <summary>
        /// Applies the lock flags, moves the user-line overlay and, in Football mode, passes the
        /// line to the calibration calculation and recalculates the goal and the ball's pixels. It
        /// has no IsInit check, so it also runs when the camera failed.
        /// </summary>
        public void UpdateUserLine()
        {
            if (lockVertical)
            {
                ptUserLine.Y = ptRadarLine.Y;
            }

            if (lockHorizontal)
            {
                ptUserLine.X = ptRadarLine.X;
            }

            if (pvoUserLines != null)
            {
                pvoUserLines.X = ptUserLine.X;
                pvoUserLines.Y = ptUserLine.Y;
            }

            if (context != null && InternalApplicationMode.Football == context.InternalApplicationMode)
            {
                fcc.UserLine = ptUserLine;
                pvoGoalVar.Calculate();
                pvoFootBall.UpdatePixelsFromPosition();
            }
        }

        /// <summary>
        /// Uses the shared context and stroke manager instances.
        /// </summary>
        public void Init()
        {
            Init(Context.Instance, StrokeManager.Instance);
        }

        /// <summary>
        /// Order matters: the controller must exist before its video size is set, LoadSettings must
        /// run before the overlays are built from the loaded points, and the overlays must exist
        /// before the Update calls.
        /// </summary>
        public void Init(Context theContext, StrokeManager theStrokeManager)
        {
            // Reset first, so a failed re-initialisation leaves IsInit false.
            bInit = false;

            context = theContext;
            strokeManager = theStrokeManager;
            iCam = strokeManager.CameraInterface;

            if (InternalApplicationMode.Football == context.InternalApplicationMode)
            {
                fct = context.FootballCalibrationToolset;
                fcc = fct.FootballCalibrationCalculation;
            }

            // An existing controller is released before it is replaced.
            try
            {
                if (cameraController != null)
                {
                    cameraController.DeInit();
                }

                cameraController = CameraFactory.CreateCamera(iCam.Type);
            }
            catch
            {
                // If the factory throws, nothing after this runs: no settings, no overlays and no
                // picture.
                return;
            }

            // The controller's video size comes from the camera interface's resolution.
            if (iCam != null)
            {
                cameraController.VideoWidth = iCam.Resolution.X;
                cameraController.VideoHeight = iCam.Resolution.Y;
            }

            try
            {
                if (iCam != null)
                {
                    if (iCam.Enabled)
                    {
                        // bInit becomes true only when the camera is enabled and its Init raises
                        // nothing (a camera that is not found throws).
                        cameraController.Init(iCam.Name, pictureViewLiveCamera);
                        bInit = true;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "Init(Context,StrokeManager)", e);
            }

            // LoadSettings also runs for a disabled or failed camera, so the line points come from
            // the context either way.
            if (iCam != null)
            {
                LoadSettings();
            }

            InsertPictureViewObjects();

            // UpdateBall is skipped when the camera did not start, but UpdateUserLine still
            // positions the line.
            UpdateBall();
            UpdateUserLine();

            // Without a started camera, TakePicture falls back to the simulator picture or does
            // nothing.
            TakePicture();

            Redraw();
        }

        /// <summary>
        /// Clears and rebuilds every overlay in both views; radar lines are added before user
        /// lines.
        /// </summary>
        void InsertPictureViewObjects()
        {
            pictureViewFullScreen.ClearPVO();
            pictureViewLiveCamera.ClearPVO();

            if (cameraController == null)
            {
                return;
            }

            // The radar and user lines are centered on a bitmap of the camera resolution. For
            // example, 640x480 gives (320, 240), replacing the points from LoadSettings.
            if (context.SimulatorMode)
            {
                // draw a radar line base on our own background picture since we are under simulator mode
                Bitmap bmp = GetDefaultDrivingRangePicture();
                ptRadarLine = new Point(bmp.Width / 2, bmp.Height / 2);
                ptUserLine = ptRadarLine;
                InsertRadarLines(bmp.Width, bmp.Height);
                pictureViewFullScreen.CenterOfImage = ptRadarLine;
                InsertUserLines(bmp.Width, bmp.Height);
                // The bitmap is only used for its size.
                bmp.Dispose();
            }
            else
            {
                InsertRadarLines(cameraController.VideoWidth, cameraController.VideoHeight);
                pictureViewFullScreen.CenterOfImage = ptRadarLine;
                InsertUserLines(cameraController.VideoWidth, cameraController.VideoHeight);
            }

            if (InternalApplicationMode.Football == context.InternalApplicationMode)
            {
                pvoGoalVar = new pvoGoal(fct, Color.Yellow);
                pvoGoalVar.Visible = showGoal;
                pictureViewFullScreen.AddPVO(pvoGoalVar);
                pictureViewLiveCamera.AddPVO(pvoGoalVar);
                pvoFootBall = new pvoBall(fct, Color.FromArgb(150, Color.Black), Color.DeepPink);
                pvoFootBall.Visible = showBall;
                // ptBall starts from the position the new ball overlay computed itself.
                ptBall = pvoFootBall.PixelCenter;
                pictureViewFullScreen.AddPVO(pvoFootBall);
                pictureViewLiveCamera.AddPVO(pvoFootBall);
            }
            else if (InternalApplicationMode.Driving == context.InternalApplicationMode)
            {
                teeArea = new pvoTeeArea(context, strokeManager);
                pictureViewFullScreen.AddPVO(teeArea);
                pictureViewLiveCamera.AddPVO(teeArea);
            }
            else if (InternalApplicationMode.Driving2 == context.InternalApplicationMode)
            {
                // The hint text sits at the radar line's X, at the top edge.
                string strInformation = "SET TARGET LINE AT THE TIP OF HOME PLATE";
                pvoInformationText = new pvoText(strInformation, new Point(ptRadarLine.X, 0));
                pictureViewFullScreen.AddPVO(pvoInformationText);
                pictureViewLiveCamera.AddPVO(pvoInformationText);
            }
        }

        /// <summary>
        /// Yellow user lines at ptUserLine with lengths twice the video size, e.g. 1280x960 for
        /// 640x480 video; their show flags are later kept current by UpdateObjectsAndRedraw.
        /// </summary>
        void InsertUserLines(int VideoWidth, int VideoHeight)
        {
            pvoUserLines = new pvoLines(ptUserLine.X, ptUserLine.Y, 2 * VideoWidth, 2 * VideoHeight,
                                        Color.Yellow);
            pvoUserLines.Visible = showUserLineX | showUserLineY;
            pvoUserLines.ShowLineX = showUserLineX;
            pvoUserLines.ShowLineY = showUserLineY;
            pvoUserLines.ShowText = showText;
            pictureViewFullScreen.AddPVO(pvoUserLines);
            pictureViewLiveCamera.AddPVO(pvoUserLines);
        }

        /// <summary>
        /// White radar lines. They receive the show flags only here, since UpdateObjectsAndRedraw
        /// changes only the user lines.
        /// </summary>
        void InsertRadarLines(int VideoWidth, int VideoHeight)
        {
            pvoRadarLines = new pvoLines(ptRadarLine.X, ptRadarLine.Y, 2 * VideoWidth, 2 * VideoHeight, Color.White);
            pvoRadarLines.ShowLineX = showUserLineX;
            pvoRadarLines.ShowLineY = showUserLineY;
            pvoRadarLines.ShowText = showText;
            pictureViewFullScreen.AddPVO(pvoRadarLines);
            pictureViewLiveCamera.AddPVO(pvoRadarLines);
        }

        public bool IsInit { get { return bInit; } }

        /// <summary>
        /// Releases the controller but keeps the reference and leaves bInit unchanged.
        /// </summary>
        public void DeInit()
        {
            if (cameraController != null)
            {
                cameraController.DeInit();
            }
        }

        public void Redraw()
        {
            // The full-screen view is drawn first, so its source rectangle is current before the
            // thumbnail copies it.
            pictureViewFullScreen.Redraw();

            // Update the thumbnail rectangle to match the full screen's source rectangle
            pictureViewLiveCamera.RectSource = pictureViewFullScreen.RectSource;
            pictureViewLiveCamera.Redraw();
            this.Refresh();

        }

        /// <summary>
        /// Scales the built-in driving-range image to the camera resolution and gives it the
        /// screen's DPI; the caller owns the returned bitmap.
        /// </summary>
        Bitmap GetDefaultDrivingRangePicture()
        {
            Bitmap bmp = new Bitmap(GraphicsResources.DrivingRangeDubai, new Size(iCam.Resolution));
            System.Drawing.Graphics graphics = CreateGraphics();
            bmp.SetResolution(graphics.DpiX, graphics.DpiY);

            return bmp;
        }

        /// <summary>
        /// With a started camera, grabs a frame into both views; otherwise only in simulator mode,
        /// with a controller, does it show the cached default picture.
        /// </summary>
        public void TakePicture()
        {
            if (!bInit)
            {
                if (context.SimulatorMode)
                {
                    if (cameraController != null)
                    {
                        if (null == cacheDefaultBackgroundPicture)
                        {
                            // The cache is filled once per control and reused on later calls.
                            cacheDefaultBackgroundPicture =
                                (Bitmap)GetDefaultDrivingRangePicture().Clone();
                        }

                        pictureViewLiveCamera.LoadBitmap(cacheDefaultBackgroundPicture, false, false);
                        pictureViewFullScreen.LoadBitmap(cacheDefaultBackgroundPicture, false, false);
                        Redraw();
                    }
                }
                return;
            }
            // The frame is disposed at the end of the using block; a null frame leaves the old
            // images but still redraws.
            using (Bitmap bmp = cameraController.TakePicture())
            {
                // Display the video in both picture views
                if (bmp != null)
                {
                    pictureViewLiveCamera.LoadBitmap(bmp, false, false);
                    pictureViewFullScreen.LoadBitmap(bmp, false, false);
                }
            }
            Redraw();
        }

        /// <summary>
        /// The full-screen view fills the control and the thumbnail keeps its size in the
        /// bottom-left corner, e.g. a 333-high control and a 96-high thumbnail give Y = 237.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            pictureViewFullScreen.Location = new Point(0, 0);
            pictureViewFullScreen.Size = new Size(this.Width, this.Height);
            pictureViewLiveCamera.Location = new Point(0, this.Height - pictureViewLiveCamera.Height);
            pictureViewFullScreen.Redraw();
            base.OnResize(e);
        }

        /// <summary>
        /// Applies stored camera settings only when the camera started. The auto flags are set
        /// first, so each value below is either written to the camera when its auto flag is off, or
        /// read back from the camera into the settings object when it is on.
        /// </summary>
        public void LoadFromCameraSettings(CameraSettings cameraSettings)
        {
            if (!bInit || cameraSettings == null)
            {
                return;
            }

            // load camera auto settings first.
            cameraController.AutoBrightness = cameraSettings.CurrentCameraConfigurationSetting.AutoBrightness;
            cameraController.AutoContrast = cameraSettings.CurrentCameraConfigurationSetting.AutoContrast;
            cameraController.AutoExposure = !cameraSettings.CurrentCameraConfigurationSetting.AllowManualExposure;
            cameraController.AutoGain = cameraSettings.CurrentCameraConfigurationSetting.AutoGain;
            cameraController.AutoSaturation = cameraSettings.CurrentCameraConfigurationSetting.AutoSaturation;
            cameraController.AutoWhitebalance = cameraSettings.CurrentCameraConfigurationSetting.AutoWhitebalance;
			cameraController.AutoGammaCorrection = cameraSettings.CurrentCameraConfigurationSetting.AutoGammaCorrection;

            // if the camera auto settings is true, load the real resulting values
            if (!cameraSettings.CurrentCameraConfigurationSetting.AutoBrightness)
            {
                cameraController.Brightness = cameraSettings.CurrentCameraConfigurationSetting.Brightness;
            }
            else
            {
                cameraSettings.CurrentCameraConfigurationSetting.Brightness = cameraController.Brightness;
            }

            // These two are always written to the camera, with no auto counterpart.
            cameraController.CMosColorCorrection = cameraSettings.CurrentCameraConfigurationSetting.CMosColorCorrection;
            cameraController.ColorPlus = cameraSettings.CurrentCameraConfigurationSetting.ColorPlus;

            if (!cameraSettings.CurrentCameraConfigurationSetting.AutoContrast)
            {
                cameraController.Contrast = cameraSettings.CurrentCameraConfigurationSetting.Contrast;
            }
            else
            {
                cameraSettings.CurrentCameraConfigurationSetting.Contrast = cameraController.Contrast;
            }

            if (!cameraSettings.CurrentCameraConfigurationSetting.AutoExposure)
            {
                cameraController.Exposure = cameraSettings.CurrentCameraConfigurationSetting.Exposure;
            }
            else
            {
                cameraSettings.CurrentCameraConfigurationSetting.Exposure = cameraController.Exposure;
            }

            if (!cameraSettings.CurrentCameraConfigurationSetting.AutoGain)
            {
                cameraController.Gain = cameraSettings.CurrentCameraConfigurationSetting.Gain;
            }
            else
            {
                cameraSettings.CurrentCameraConfigurationSetting.Gain = cameraController.Gain;
            }

            if (!cameraSettings.CurrentCameraConfigurationSetting.AutoSaturation)
            {
                cameraController.Saturation = cameraSettings.CurrentCameraConfigurationSetting.Saturation;
            }
            else
            {
                cameraSettings.CurrentCameraConfigurationSetting.Saturation = cameraController.Saturation;
            }

            if (!cameraSettings.CurrentCameraConfigurationSetting.AutoWhitebalance)
            {
                cameraController.BlueGain = cameraSettings.CurrentCameraConfigurationSetting.BlueGain;
                cameraController.RedGain = cameraSettings.CurrentCameraConfigurationSetting.RedGain;
            }
            else
            {
                cameraSettings.CurrentCameraConfigurationSetting.BlueGain = cameraController.BlueGain;
                cameraSettings.CurrentCameraConfigurationSetting.RedGain = cameraController.RedGain;
            }
			if (!cameraSettings.CurrentCameraConfigurationSetting.AutoGammaCorrection)
			{
				cameraController.GammaCorrection = cameraSettings.CurrentCameraConfigurationSetting.GammaCorrection;
			}
			else
			{
				cameraSettings.CurrentCameraConfigurationSetting.GammaCorrection = cameraController.GammaCorrection;
			}
        }

        /// <summary>
        /// Stores only the user line in the context (not the radar line) and lets the stroke
        /// manager refresh its stroke conditions; nothing is saved before a successful Init.
        /// </summary>
        public void SaveSettings()
        {
            if (!bInit)
            {
                return;
            }

            if (context == null || strokeManager == null)
            {
                return;
            }

            context.UserLinePoint = new Point(ptUserLine.X, ptUserLine.Y);
            strokeManager.UpdateStrokeConditions();
        }

        /// <summary>
        /// Reads both line points from the context and the field of view from the controller; Init
        /// calls it before building the overlays.
        /// </summary>
        void LoadSettings()
        {
            ptUserLine = context.UserLinePoint;
            ptRadarLine = context.RadarLinePoint;
            
            pictureViewLiveCamera.FieldOfView = cameraController.VideoFieldOfView;
            pictureViewFullScreen.FieldOfView = cameraController.VideoFieldOfView;

            if (InternalApplicationMode.Football == context.InternalApplicationMode)
            {
                fcc.UpdateCameraLines();
            }
        }

        /// <summary>
        /// Sends a message such as "CameraViewClick(name;{X=10,Y=20};{X=5,Y=5})" with the user line
        /// first, then the radar line, and returns the manager's reply.
        /// </summary>
        public string SendClick()
        {
            return ControlMessageManager.Instance.SendMessage("CameraViewClick(" + this.Name + ";" + ptUserLine + ";" + ptRadarLine + ")");
        }

        /// <summary>
        /// Releases the camera, the cached picture and both picture views with their handlers
        /// whether or not disposing is true; only the designer components depend on it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            DeInit();
            if (cacheDefaultBackgroundPicture != null)
            {
                cacheDefaultBackgroundPicture.Dispose();
                cacheDefaultBackgroundPicture = null;
            }

            if (pictureViewLiveCamera != null)
            {
                pictureViewLiveCamera.MouseDown -= new MouseEventHandler(pictureViewLiveCamera_MouseDown);
                pictureViewLiveCamera.MouseMove -= new MouseEventHandler(pictureViewLiveCamera_MouseMove);
                pictureViewLiveCamera.Dispose();
            }

            if (pictureViewFullScreen != null)
            {
                pictureViewFullScreen.MouseDown -= new MouseEventHandler(pictureView1_MouseDown);
                pictureViewFullScreen.MouseMove -= new MouseEventHandler(pictureView1_MouseMove);
                pictureViewFullScreen.Dispose();
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
