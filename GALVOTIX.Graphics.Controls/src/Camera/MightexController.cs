/*
 * Controls a camera reached through VmsInterface and streams it into a PictureView by polling.
 * Init looks up the camera whose listed name contains the model string and pushes fixed
 * resolution, downsample and sharpness settings. It then computes a crop rectangle from the
 * control's parent size and the stroke manager's camera geometry, and starts a 500 ms WinForms
 * timer. Each tick calls TakePicture, which crops the VMS snapshot to that rectangle, scales it to
 * the camera interface resolution and retries through Init on failure. Exposure is converted
 * between an integer scale and milliseconds by a log curve picked from the current camera
 * configuration name, and many other interface members return fixed values or throw.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Globalization;
using DirectShowLib;
using System.Threading;
using log4net;
using GALVOTIX.Data;
using GALVOTIX.VMSInterface;

namespace GALVOTIX.Graphics.Controls.Camera
{
    public class MightexController : ICameraController
    {
        private readonly ILog log = LogManager.GetLogger(typeof(MightexController));
        VmsInterface _VmsInterface;
        int VIDEOWIDTH = 1024;
        int VIDEOHEIGHT = 768;
        /// <summary>
        /// Horizontal field of view in degrees that Init hands to SetCameraScaleRectangle; that
        /// method writes back the angle that fitted, so the value can only stay the same or shrink
        /// across Init calls.
        /// </summary>
        float VIDEOFIELDOFVIEW = 35;

        /// <summary>
        /// Camera name used as the key in every VmsInterface call; set by GetCameraName when a
        /// listed camera matches, or through Name.
        /// </summary>
        string _cameraName;
        /// <summary>
        /// Target for streamed frames; assigned only when Init receives a PictureView, and
        /// timer_Tick skips loading while it is null.
        /// </summary>
        PictureView pvStreaming;
        System.Windows.Forms.Timer timer;
        /// <summary>
        /// Crop region in snapshot pixels, set by SetCameraScaleRectangle and read by TakePicture;
        /// until Init has computed it, it is the empty rectangle.
        /// </summary>
        Rectangle rect;

        /// <summary>
        /// Retry budget for TakePicture: starting from 1, a call that keeps failing retries twice
        /// (1 to 0, then 0 to -1), and on the third failure it resets the budget to 1 and returns
        /// null.
        /// </summary>
        int _canRetry = 1;

        /// <summary>
        /// Last value written through AutoExposure; the getter returns this cached flag rather than
        /// reading the camera.
        /// </summary>
        bool _AutoExposure;

        /// <summary>
        /// The timer is created with its 500 ms interval but left stopped; Init starts it once a
        /// PictureView is given.
        /// </summary>
        public MightexController()
        {
            _VmsInterface = new VmsInterface();

            timer = new System.Windows.Forms.Timer();
            timer.Tick += new EventHandler(timer_Tick);
            timer.Interval = 500;
        }

        /// <summary>
        /// Stopping the timer while the snapshot is taken and loaded means the next 500 ms interval
        /// is counted only after this frame has finished, including any retries inside TakePicture.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            timer.Enabled = false;

            using (Bitmap image = TakePicture())
            {
                // TakePicture returns null once its retries are used up, and that frame is then
                // skipped.
                if (pvStreaming != null && image != null)
                {
                    pvStreaming.LoadBitmap(image, false, true);
                }
            }

            timer.Enabled = true;
        }

        /// <summary>
        /// Scans the name attributes of all camera elements in the VMS camera list; when several
        /// names contain the model string the last one wins, and when none does _cameraName keeps
        /// its previous value.
        /// </summary>
        private void GetCameraName()
        {
            System.Xml.XmlDocument xmlDoc = VmsInterface.GetCameraListXml();
            System.Xml.XmlNodeList nodes = xmlDoc.SelectNodes("//camera/@name");
            if (nodes != null)
            {
                foreach (XmlNode node in nodes)
                {
                    if (node.Value.Contains("MCN-C030-US"))
                    {
                        _cameraName = node.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Only the Tick handler is detached; the timer object and its Enabled state are not
        /// touched.
        /// </summary>
        private void CleanUpResources()
        {
            timer.Tick -= new EventHandler(timer_Tick);
        }

        #region CameraController Interface Members
        /// <summary>
        /// Reads exposure_ms from the camera settings and maps milliseconds onto the integer scale
        /// that the setter inverts; with no settings document or no exposure element the result is
        /// 0.
        /// </summary>
        public int Exposure
        {
            get
            {
                double value = 0;
                XmlDocument xmlDoc = _VmsInterface.GetCameraSettingsXml(_cameraName);
                if (xmlDoc != null)
                {
                    XmlElement element = xmlDoc.SelectSingleNode("//setting[@name='exposure_ms']") as XmlElement;
                    if (element != null)
                    {
                        log.Info("Reading exposure from VMS Interface: " + element.InnerText + "\n");
                        string s_value = element.InnerText;
                        // Invariant culture makes the decimal point parse the same on every
                        // locale; text that is not a number throws FormatException out of the
                        // getter.
                        value = float.Parse(s_value, CultureInfo.InvariantCulture);
                    }

                    if (Context.Instance.CameraSettings.CurrentCameraConfigurationSetting.Name == "SUNNY")
                    {
                        if (value <= 0.001)
                        {
                            value = 0;
                        }
                        else
                        {
                            // Example: 9 ms gives ceiling(100 * log10(10)) = 100, and 0.5 ms gives
                            // ceiling(17.6) = 18.
                            value = Math.Ceiling(100 * Math.Log10(value + 1));
                        }
                    }
                    if (Context.Instance.CameraSettings.CurrentCameraConfigurationSetting.Name == "MANUAL" || Context.Instance.CameraSettings.CurrentCameraConfigurationSetting.Name == "AUTO")
                    {
                        if (value <= 0.001)
                        {
                            value = 0;
                        }
                        else
                        {
                            // The scale is log base 750, so 750 ms maps to 100 and 1 ms to 0;
                            // readings between 0.001 and 1 ms come out negative, e.g. 0.5 ms gives
                            // ceiling(-10.47) = -10.
                            value = Math.Ceiling(100 * ((Math.Log10(value)) / (Math.Log10(750))));
                        }
                    }
                }

                // Under any other configuration name the raw milliseconds are truncated here, so
                // 12.7 ms reads as 12.
                return (int)value;
            }
            set
            {
                // A manual exposure write first switches auto exposure off, which sends its own
                // AutoExposure=False setting to the VMS before the exposure value goes out.
                if (_AutoExposure)
                {
                    AutoExposure = false;
                }
                double value2 = value;

                if (Context.Instance.CameraSettings.CurrentCameraConfigurationSetting.Name == "SUNNY")
                {
                    // value2 holds a whole number here, so this branch catches 0 and negatives and
                    // writes the 0.001 ms floor, which the getter reads back as 0.
                    if (value2 <= 0.001)
                    {
                        value2 = 0.001;
                    }
                    else
                    {
                        // Inverse of the SUNNY getter: 100 gives 10^1 - 1 = 9 ms, and 18 gives
                        // about 0.51 ms.
                        value2 = Math.Pow(10, value / 100.0) - 1;
                    }
                }
                if (Context.Instance.CameraSettings.CurrentCameraConfigurationSetting.Name == "MANUAL" || Context.Instance.CameraSettings.CurrentCameraConfigurationSetting.Name == "AUTO")
                {
                    if (value2 <= 0.001)
                    {
                        value2 = 0.001;
                    }
                    else
                    {
                        // Example: 50 gives 750^0.5, about 27.4 ms, matching the MANUAL and AUTO
                        // getter. Under any other configuration name the value is written as
                        // milliseconds unchanged.
                        value2 = Math.Pow(750, value / 100.0);
                    }
                }

                // The query string has the form exposure_ms=<number>, formatted with the invariant
                // culture so the decimal separator is always a point.
                string changedSetting = string.Format("exposure_ms={0}", value2.ToString(CultureInfo.InvariantCulture));
                log.Info("Writing exposure to VMS Interface: " + changedSetting + "\n");
                _VmsInterface.SetCameraSettingsQueryString(_cameraName, changedSetting);
            }
        }
        /// <summary>
        /// Overwritten by InitCameraInterface whenever the VMS list holds a matching camera, so a
        /// name set here beforehand may not survive Init.
        /// </summary>
        public string Name
        {
            get
            {
                return _cameraName;
            }
            set
            {
                _cameraName = value;
            }
        }

        public int VideoWidth
        {
            get
            {
                return VIDEOWIDTH;
            }
            set
            {
                VIDEOWIDTH = value;
            }
        }
        public int VideoHeight
        {
            get
            {
                return VIDEOHEIGHT;
            }
            set
            {
                VIDEOHEIGHT = value;
            }
        }
        public float VideoFieldOfView
        {
            get
            {
                return VIDEOFIELDOFVIEW;
            }
            set
            {
                VIDEOFIELDOFVIEW = value;
            }
        }
        //
        // Image quality
        //
        public int Brightness
        {
            get
            {
                return -1;
            }
            set
            {

            }
        }
        /// <summary>
        /// Reads the contrast setting from the VMS and reports 50 when there is no settings
        /// document or no contrast element; int.Parse uses the current culture and throws on
        /// non-integer text.
        /// </summary>
        public int Contrast
        {
            get
            {
                XmlDocument xmlDoc = _VmsInterface.GetCameraSettingsXml(_cameraName);
                if (xmlDoc != null)
                {
                    XmlElement element = xmlDoc.SelectSingleNode("//setting[@name='contrast']") as XmlElement;
                    if (element != null)
                    {
                        return int.Parse(element.InnerText);
                    }
                }
                return 50;
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }
        public int Gain
        {
            get
            {
                return -1;
            }
            set
            {

            }
        }
        public int Saturation
        {
            get
            {
                return 0;
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }
        //
        // High Speed mode
        //
        public bool HighSpeedMode
        {
            get
            {
                return false;
            }
            set
            {

            }
        }
        //
        // Advanced Error Concealment
        //
        public double BlueGain
        {
            get
            {
                return -1;
            }
            set
            {

            }
        }
        public double RedGain
        {
            get
            {
                return -1;
            }
            set
            {

            }
        }
        public double GammaCorrection
        {
            get
            {
                return -1;
            }
            set
            {

            }
        }

        /// <summary>
        /// The setter caches the flag and sends AutoExposure=True or False to the VMS; the getter
        /// never queries the camera, so it only reflects writes made through this object.
        /// </summary>
        public bool AutoExposure
        {
            get
            {
                return _AutoExposure;
            }
            set
            {
                _AutoExposure = value;

                string changedSetting = string.Format("AutoExposure={0}", _AutoExposure.ToString(CultureInfo.InvariantCulture));
                log.Info("Writing exposure to VMS Interface: " + changedSetting + "\n");
                _VmsInterface.SetCameraSettingsQueryString(_cameraName, changedSetting);
            }
        }
        public bool AutoBrightness
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {

            }
        }
        public bool AutoContrast
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {

            }
        }
        public bool AutoGain
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {

            }
        }
        public bool AutoSaturation
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {

            }
        }
        public bool AutoWhitebalance
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {

            }
        }
        public bool AutoGammaCorrection
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {

            }
        }

        //
        // Video coding
        //
        public bool CMosColorCorrection
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {

            }
        }
        public bool ColorPlus
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {

            }
        }

        /// <summary>
        /// The camera name is resolved first because each of the three fixed settings that follow
        /// is addressed by it; if no camera matches, they go out under whatever name was held
        /// before.
        /// </summary>
        public void InitCameraInterface()
        {
            GetCameraName();

            _VmsInterface.SetCameraSettingsQueryString(_cameraName, "resolution=M_3M");
            _VmsInterface.SetCameraSettingsQueryString(_cameraName, "downsample=False");
            _VmsInterface.SetCameraSettingsQueryString(_cameraName, "sharpness=3");
        }

        /// <summary>
        /// The camera's name is looked up in the VMS's camera list first. Streaming starts only for
        /// a PictureView. The crop rectangle is computed from the parent's size before the timer
        /// starts, because TakePicture clones rect.
        /// </summary>
        public void Init(string CameraFriendlyName, Control hControl)
        {
            InitCameraInterface();

            if (hControl is PictureView)
            {
                // Control scaling is too slow, so we need to resize the picturebox first
                SetCameraScaleRectangle(hControl.Parent.Width, hControl.Parent.Height, this.VideoFieldOfView);

                pvStreaming = hControl as PictureView;
                // For any other control type the timer stays stopped and pvStreaming is left
                // unchanged.
                timer.Enabled = true;
            }
        }

        /// <summary>
        /// Example: 180 gives pi, and 35 gives about 0.611.
        /// </summary>
        public float DegreeToRadian(float degree)
        {
            return degree * (float)Math.PI / 180f;
        }

        /// <summary>
        /// Builds a crop rectangle centred on the camera interface's PixelCenter. The angle in
        /// radians is divided by Pixel2Angle and the quotient is used as a pixel size. The height
        /// angle is the field of view scaled by the parent's height/width ratio, so an 800x600
        /// parent turns 35 degrees into 26.25. If the rectangle touches or crosses an edge of
        /// Resolution, the method calls itself with one degree less until it fits.
        /// </summary>
        protected void SetCameraScaleRectangle(int width, int height, float fieldOfView)
        {
            float resolutionRatio = (float)height / (float)width;

            double fieldOfViewWidthRadian = DegreeToRadian(fieldOfView) / StrokeManager.Instance.CameraInterface.Pixel2Angle.X;
            double fieldOfViewHeightRadian = DegreeToRadian(fieldOfView * resolutionRatio) / StrokeManager.Instance.CameraInterface.Pixel2Angle.Y;

            double left = StrokeManager.Instance.CameraInterface.PixelCenter.X - fieldOfViewWidthRadian / 2;
            double top = StrokeManager.Instance.CameraInterface.PixelCenter.Y - fieldOfViewHeightRadian / 2;

            if ((left <= 0) || (top <= 0) || (left + fieldOfViewWidthRadian > StrokeManager.Instance.CameraInterface.Resolution.X)
                || (top + fieldOfViewHeightRadian > StrokeManager.Instance.CameraInterface.Resolution.Y))
            {
                SetCameraScaleRectangle(width, height, fieldOfView - 1);
            }
            else
            {
                // Coordinates and sizes are truncated to whole pixels, and the angle that fitted
                // is stored so later Init calls start from it.
                rect = new Rectangle((int)left, (int)top, (int)fieldOfViewWidthRadian, (int)fieldOfViewHeightRadian);
                this.VideoFieldOfView = fieldOfView;
            }
        }

        public void DeInit()
        {
            CleanUpResources();
        }

        /// <summary>
        /// Fetches a fresh VMS snapshot, crops it to rect as 24-bit RGB and scales the crop to the
        /// camera interface resolution; the caller owns the returned bitmap and must dispose it, as
        /// timer_Tick does.
        /// </summary>
        public Bitmap TakePicture()
        {
            Bitmap cropImage;

            try
            {
                // Both the snapshot and the crop are disposed at the end of the block, so only the
                // scaled copy survives; Bitmap.Clone throws when rect lies outside the snapshot,
                // and that lands in the catch below.
                using (Bitmap snapshot = _VmsInterface.GetBMPSnapshot(_cameraName))
                using (Bitmap crop = snapshot.Clone(rect, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                {
                    cropImage = new Bitmap(crop, StrokeManager.Instance.CameraInterface.Resolution.X,
                        StrokeManager.Instance.CameraInterface.Resolution.Y);
                }
            }
            catch (System.Exception exp)
            {
                ErrorManager.LogError(log, "TakePicture", exp);

                // Each retry runs Init again, which re-reads the camera list and re-sends the
                // fixed settings before the next attempt.
                if (_canRetry >= 0)
                {
                    _canRetry--;

                    // Init looks the camera up again; it recomputes rect only when pvStreaming is
                    // a PictureView.
                    this.Init(_cameraName, pvStreaming);

                    // The recursive call shares the same budget, so the recursion depth is bounded
                    // by the two retries.
                    return this.TakePicture();
                }
                else
                {
                    // Restoring the budget lets the next call, such as the next timer tick, start
                    // again with two retries.
                    _canRetry = 1;

                    return null;
                }
            }

            return cropImage;
        }


        #endregion
    }
}
