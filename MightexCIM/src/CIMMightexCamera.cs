using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using CameraSettingsInterface;
using CIMInterface;
using NLog;

namespace SyvaTro.MightexCIM
{
    /// <summary>
    /// A Mightex USB camera (2048x1536 Bayer sensor) through the Mightex buffer camera SDK. The SDK
    /// runs one engine for every camera in its working set and hands each raw frame to one hook,
    /// which files it in the image cache of its camera. Cameras are keyed by CameraEntry.CameraName;
    /// guard the registry with CameraLock. Without the SDK (DllNotFoundException) there is no camera.
    /// </summary>
    public class CIMMightexCamera
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        public static object CameraLock = new object();

        /// <summary>
        /// Raised with StatusCodes.ShutDown by SignalClose; the host form closes on it.
        /// </summary>
        public static event EventHandler<StatusEventArgs> StatusEvents;

        /// <summary>
        /// Null until the first enumeration; the SDK lists its cameras once per process.
        /// </summary>
        private static Dictionary<string, CIMMightexCamera> _Cameras;
        /// <summary>
        /// Written once by the enumeration, then only read by the frame hook, which must not wait for
        /// CameraLock (a call holding it may be waiting for a frame).
        /// </summary>
        private static Dictionary<int, CIMMightexCamera> _CameraNumbers = new Dictionary<int, CIMMightexCamera>();
        private static bool _EngineStarted = false;
        /// <summary>
        /// Held here so the delegate handed to the SDK is never collected.
        /// </summary>
        private static NativeMethods.FrameDataCallBack _FrameHook = FrameHook;

        private CameraEntry _Entry;
        private ImageCache _ImageCache = new ImageCache(new Size(2048, 1536));
        private MightexCameraSettings _Settings;
        private AutoExposureHelper _AutoExposure = new AutoExposureHelper();
        private bool _Grabbing = false;
        private CameraVideoCapture _Capture;

        private CIMMightexCamera(CameraEntry entry)
        {
            _Entry = entry;
            _Settings = new MightexCameraSettings
            {
                Resolution = MightexResolution._2048x1536,
                RedGain = 8,
                GreenGain = 8,
                BlueGain = 8,
                AutoExposure = true,
                TargetIntensity = _AutoExposure.TargetIntensity,
                Exposure = 10.0,
                FirmwareVersion = entry.FirmwareVersion.ToString(CultureInfo.InvariantCulture)
            };
        }

        /// <summary>
        /// Returns false when nobody listens, so the caller ends the program itself.
        /// </summary>
        public static bool SignalClose()
        {
            var temp = StatusEvents;
            if (temp != null)
            {
                temp(null, new StatusEventArgs { ErrorCode = StatusCodes.ShutDown, Message = "Shut down" });
                return true;
            }
            return false;
        }

        /// <summary>
        /// Names of the connected cameras, "module:serial".
        /// </summary>
        public static string[] MightexCameraList()
        {
            lock (CameraLock)
            {
                if (_Cameras == null)
                {
                    FindCameras();
                }
                return _Cameras.Keys.ToArray();
            }
        }

        private static void FindCameras()
        {
            _Cameras = new Dictionary<string, CIMMightexCamera>();
            try
            {
                int count = NativeMethods.BUFUSB_InitDevice();
                // The SDK numbers its devices from 1.
                for (int number = 1; number <= count; number++)
                {
                    StringBuilder module = new StringBuilder(16);
                    StringBuilder serial = new StringBuilder(16);
                    NativeMethods.BUFUSB_GetModuleNoSerialNo(number, module, serial);
                    CameraEntry entry = new CameraEntry(number, NativeMethods.BUFUSB_GetFirmwareVersion(number), serial.ToString(), module.ToString());
                    NativeMethods.BUFUSB_AddDeviceToWorkingSet(number);
                    CIMMightexCamera camera = new CIMMightexCamera(entry);
                    _Cameras[entry.CameraName] = camera;
                    _CameraNumbers[number] = camera;
                    _logger.Info("Found Mightex camera {0}", entry.CameraName);
                }
            }
            catch (DllNotFoundException e)
            {
                _logger.ErrorException("Mightex camera SDK not found - no Mightex cameras", e);
            }
        }

        public static CIMMightexCamera GetCamera(string cameraID)
        {
            lock (CameraLock)
            {
                MightexCameraList();
                CIMMightexCamera camera;
                _Cameras.TryGetValue(cameraID, out camera);
                return camera;
            }
        }

        public static ImageCache GetCameraCache(string cameraID)
        {
            CIMMightexCamera camera = GetCamera(cameraID);
            return camera == null ? null : camera._ImageCache;
        }

        /// <summary>
        /// Stops every camera and the SDK engine; called by the host on the way out.
        /// </summary>
        public static void UnInitialize()
        {
            lock (CameraLock)
            {
                if (_Cameras == null || _Cameras.Count == 0)
                {
                    return;
                }
                foreach (CIMMightexCamera camera in _Cameras.Values)
                {
                    camera.StopDataSaving();
                    camera.Stop();
                }
                if (_EngineStarted)
                {
                    NativeMethods.BUFUSB_StopCameraEngine();
                    _EngineStarted = false;
                }
                NativeMethods.BUFUSB_UnInitDevice();
            }
        }

        /// <summary>
        /// Seconds of frames the cache keeps; zero when not buffering.
        /// </summary>
        public double CacheSeconds
        {
            get { return _ImageCache.MinBufferSeconds; }
        }

        public MightexCameraSettings GetCameraSettings()
        {
            return _Settings;
        }

        public void SetCameraSetings(MightexCameraSettings settings)
        {
            _Settings = settings;
            SetSettings();
        }

        /// <summary>
        /// Sets one setting by name (any case, as the MightexCameraSettings member); false for an
        /// unknown name or a value that does not parse. SetSettings sends them to the camera.
        /// </summary>
        public bool SetParameter(string name, string value)
        {
            PropertyInfo property = SettingProperties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            if (property == null || property.Name == "FirmwareVersion")
            {
                return false;
            }
            try
            {
                object setting = property.PropertyType.IsEnum
                    ? Enum.Parse(property.PropertyType, value, true)
                    : Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture);
                property.SetValue(_Settings, setting, null);
                return true;
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends resolution, start point, exposure and gains to a grabbing camera; the others are
        /// sent when it starts. Gamma, contrast, brightness, sharpness, black-white, mirror and flip
        /// are the SDK's processing of the frames it shows, not of the raw frames kept here.
        /// </summary>
        public void SetSettings()
        {
            _AutoExposure.TargetIntensity = _Settings.TargetIntensity;
            if (!_Grabbing)
            {
                return;
            }
            int number = _Entry.CameraNumber;
            Size size = CameraSettingsHelper.Resolution2Size((VideoResolution)_Settings.Resolution);
            NativeMethods.BUFUSB_SetCustomizedResolution(number, size.Width, size.Height, _Settings.DownSample ? 1 : 0, 4);
            NativeMethods.BUFUSB_SetXYStart(number, _Settings.StartX, _Settings.StartY);
            // The SDK counts exposure in 50 microsecond units.
            NativeMethods.BUFUSB_SetExposureTime(number, (int)(_Settings.Exposure * 20));
            NativeMethods.BUFUSB_SetGains(number, _Settings.RedGain, _Settings.GreenGain, _Settings.BlueGain);
        }

        public string TypesXmlPart()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("  <types>");
            foreach (PropertyInfo property in SettingProperties())
            {
                if (property.PropertyType.IsEnum)
                {
                    builder.AppendFormat("    <type name=\"{0}\" values=\"{1}\" />\r\n", property.Name.ToLower(), string.Join(",", Enum.GetNames(property.PropertyType)));
                }
                else
                {
                    builder.AppendFormat("    <type name=\"{0}\" type=\"{1}\" />\r\n", property.Name.ToLower(), property.PropertyType.Name);
                }
            }
            builder.AppendLine("  </types>");
            return builder.ToString();
        }

        public string SettingsXmlPart(int indent)
        {
            string indentStr = new string(' ', indent);
            StringBuilder builder = new StringBuilder();
            foreach (PropertyInfo property in SettingProperties())
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "{0}<setting name=\"{1}\">{2}</setting>\r\n", indentStr, property.Name.ToLower(), property.GetValue(_Settings, null));
            }
            return builder.ToString();
        }

        private static IEnumerable<PropertyInfo> SettingProperties()
        {
            return typeof(MightexCameraSettings).GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), true));
        }

        /// <summary>
        /// Starts grabbing (engine first) and keeps prebufferSeconds of frames in the cache.
        /// </summary>
        public void Start(int prebufferSeconds)
        {
            _ImageCache.MinBufferSeconds = prebufferSeconds;
            if (_Grabbing)
            {
                return;
            }
            if (!_EngineStarted)
            {
                // Frame type 0 hands over the raw 8-bit Bayer data.
                NativeMethods.BUFUSB_InstallFrameHooker(0, _FrameHook);
                NativeMethods.BUFUSB_StartCameraEngine(IntPtr.Zero, 8);
                _EngineStarted = true;
            }
            _Grabbing = true;
            SetSettings();
            // 0x8888 grabs until stopped.
            NativeMethods.BUFUSB_StartFrameGrab(0x8888);
        }

        public void Stop()
        {
            if (_Grabbing)
            {
                NativeMethods.BUFUSB_StopFrameGrab();
                _Grabbing = false;
            }
            _ImageCache.MinBufferSeconds = 0;
        }

        /// <summary>
        /// The newest frame as a colour bitmap; grabbing is started if needed and a frame waited
        /// for (up to 5 s). Null when none comes.
        /// </summary>
        public Bitmap GetLastBMP(out DateTime timestamp)
        {
            Bitmap bitmap = null;
            timestamp = DateTime.MinValue;
            if (!_Grabbing)
            {
                Start(0);
            }
            _ImageCache.GetLastImage(true);
            _ImageCache.GetLastImage(ref bitmap, ref timestamp);
            return bitmap;
        }

        public bool GetLastFrameRaw(ref MemoryStream data, out DateTime timestamp)
        {
            return _ImageCache.GetLastFrameRaw(ref data, out timestamp);
        }

        /// <summary>
        /// Writes the buffered frames from startTime on to fileName in the background. One save at
        /// a time: false while the last one still runs.
        /// </summary>
        public bool SaveStreamedData(string fileName, DateTime startTime, DateTime impactTime, double durationSeconds, string finishedSemaphoreName)
        {
            if (_Capture != null && _Capture.Running)
            {
                _logger.Error("{0}|Still saving - {1} not saved", _Entry.CameraName, fileName);
                return false;
            }
            _Capture = new CameraVideoCapture(_Entry.CameraName, fileName, startTime, impactTime, durationSeconds, finishedSemaphoreName);
            _Capture.Start();
            return true;
        }

        public void StopDataSaving()
        {
            if (_Capture != null)
            {
                _Capture.Stop();
                _Capture = null;
            }
        }

        private static void FrameHook(ref NativeMethods.ProcessedDataProperty attributes, IntPtr frame)
        {
            CIMMightexCamera camera;
            if (_CameraNumbers.TryGetValue(attributes.CameraID, out camera))
            {
                camera.AddFrame(ref attributes, frame);
            }
        }

        private void AddFrame(ref NativeMethods.ProcessedDataProperty attributes, IntPtr frame)
        {
            int size = attributes.Row * attributes.Column;
            DateTime now = DateTime.Now;
            ImageEntry entry = _ImageCache.GetEmptyEntry(size, now);
            entry.TimeStamp = now;
            entry.Buffer.SetLength(size);
            Marshal.Copy(frame, entry.Buffer.GetBuffer(), 0, size);
            entry.width = attributes.Column;
            entry.heigth = attributes.Row;
            entry.ImageType = ImageEntry.ImageTypes.Bayer;
            entry.downSample = attributes.Bin == 0 ? 1 : 2;
            entry.Origin = new Point(attributes.XStart, attributes.YStart);
            entry.exposureMicroSeconds = attributes.ExposureTime * 50.0;
            if (_Settings.AutoExposure)
            {
                double newExposure = 0;
                switch (_AutoExposure.CheckImage(entry, ref newExposure))
                {
                    case AutoExposureHelper.ImageActions.ChangeExposure:
                        NativeMethods.BUFUSB_SetExposureTime(_Entry.CameraNumber, (int)(newExposure * 20));
                        break;
                    case AutoExposureHelper.ImageActions.SaveExposure:
                        _Settings.Exposure = entry.ExposureMs;
                        break;
                }
            }
            _ImageCache.EnqueueImage(entry);
        }

        /// <summary>
        /// The Mightex buffer camera SDK (BUF_USBCamera_SDK_Stdcall.dll); not installed here, so the
        /// entry points and the frame record are not checked against the DLL.
        /// </summary>
        private static class NativeMethods
        {
            private const string Sdk = "BUF_USBCamera_SDK_Stdcall.dll";

            [StructLayout(LayoutKind.Sequential)]
            internal struct ProcessedDataProperty
            {
                public int CameraID;
                public int Row;
                public int Column;
                public int Bin;
                public int XStart;
                public int YStart;
                public int ExposureTime;
                public int RedGain;
                public int GreenGain;
                public int BlueGain;
                public int TimeStamp;
                public int TriggerOccurred;
                public int TriggerEventCount;
                public int ProcessFrameType;
                public int FilterAcceptForFile;
            }

            [UnmanagedFunctionPointer(CallingConvention.StdCall)]
            internal delegate void FrameDataCallBack(ref ProcessedDataProperty attributes, IntPtr frame);

            [DllImport(Sdk)] internal static extern int BUFUSB_InitDevice();
            [DllImport(Sdk)] internal static extern int BUFUSB_UnInitDevice();
            [DllImport(Sdk, CharSet = CharSet.Ansi)] internal static extern int BUFUSB_GetModuleNoSerialNo(int deviceID, StringBuilder moduleNo, StringBuilder serialNo);
            [DllImport(Sdk)] internal static extern int BUFUSB_GetFirmwareVersion(int deviceID);
            [DllImport(Sdk)] internal static extern int BUFUSB_AddDeviceToWorkingSet(int deviceID);
            [DllImport(Sdk)] internal static extern int BUFUSB_StartCameraEngine(IntPtr parentHandle, int cameraBitOption);
            [DllImport(Sdk)] internal static extern int BUFUSB_StopCameraEngine();
            [DllImport(Sdk)] internal static extern int BUFUSB_InstallFrameHooker(int frameType, FrameDataCallBack frameHooker);
            [DllImport(Sdk)] internal static extern int BUFUSB_StartFrameGrab(int totalFrames);
            [DllImport(Sdk)] internal static extern int BUFUSB_StopFrameGrab();
            [DllImport(Sdk)] internal static extern int BUFUSB_SetCustomizedResolution(int deviceID, int columnSize, int rowSize, int bin, int bufferCount);
            [DllImport(Sdk)] internal static extern int BUFUSB_SetXYStart(int deviceID, int xStart, int yStart);
            [DllImport(Sdk)] internal static extern int BUFUSB_SetExposureTime(int deviceID, int exposureTime);
            [DllImport(Sdk)] internal static extern int BUFUSB_SetGains(int deviceID, int redGain, int greenGain, int blueGain);
        }
    }
}
