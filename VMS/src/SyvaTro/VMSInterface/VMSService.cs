/*
 * Exposes camera management to WCF clients as a single service instance whose state lives in
 * static fields. Each request looks a camera up in one shared camera manager, opens it, and
 * forwards snapshot, recording, buffering, clip, settings and image-processing calls to it. The
 * Mightex, DirectShow and Casio interfaces are initialized lazily by Resume the first time a
 * camera list is requested while paused. Pause uninitializes them after the use count kept by
 * UseVms and ReleaseVms falls to zero. Clients that call Register receive status callbacks and
 * each adds one use. Refresh restarts the interfaces and rescans cameras at most once per 30
 * seconds, guarded by a named semaphore.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.Serialization;
using NLog;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading;
using SyvaTro.CameraManager;
using SyvaTro.ImageProcessing;
using CameraSettingsInterface;
using SyvaTro.CIMCasioEXF1;
using GALVOTIX.VMSInterface;
using SyvaTro.CIMDirectShow;
using SyvaTro.CIMMightex;
using System.Reflection;

namespace SyvaTro.VMSInterface
{
    [ServiceBehavior(
      ConcurrencyMode = ConcurrencyMode.Reentrant,
      InstanceContextMode = InstanceContextMode.Single, 
      IncludeExceptionDetailInFaults = true)]
    internal partial class VMSService : GALVOTIX.VMSInterface.IVideoManagement, IVideo, IVideoEx
    {
        #region Fields

        /// <summary>
        /// One logger shared by every instance and thread, named after this class.
        /// </summary>
        static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The only camera manager in the process. Every lookup by name, id or hardware id, every
        /// camera list and every scan goes through this object.
        /// </summary>
        static readonly ICameraManager _cameraManager = new CameraManager.CameraManager();
        /// <summary>
        /// Starts at MinValue, so the first DoRefresh always finds more than 30 seconds elapsed and
        /// does a full restart and rescan.
        /// </summary>
        static DateTime _LastRefresh = DateTime.MinValue;
        /// <summary>
        /// A named semaphore with a count of one. Because it is named, the operating system shares
        /// it between processes on the same machine that open that name, not just between threads
        /// here. Refresh takes it without waiting, and DoRefresh releases it.
        /// </summary>
        static readonly Semaphore _RefreshProtect = new Semaphore(1, 1, "SyvaTroVMSRefreshDone");
        /// <summary>
        /// Starts true, so the first call to CameraNameList, GetCameraListXml or CameraList runs
        /// Resume before any camera is listed. Pause sets it back to true, and Resume clears it.
        /// </summary>
        static bool _Paused = true;
        /// <summary>
        /// Held by Resume while it initializes and by Pause while it uninitializes, so the two
        /// never run over each other.
        /// </summary>
        static readonly object _PauseProtect = new object();
        /// <summary>
        /// Number of current users. UseVms increments it and ReleaseVms decrements it, both with
        /// Interlocked. When it reaches zero, Pause is queued.
        /// </summary>
        static int _Usecount = 0;

        // Registration for callbacks
        static readonly ManualResetEvent _CallBackRegister = new ManualResetEvent(false);
        /// <summary>
        /// Callback contexts keyed by client process id, so one process holds at most one entry.
        /// Every read and write happens under a lock on this dictionary.
        /// </summary>
        static readonly Dictionary<int, OperationContext> _CallBackList = new Dictionary<int, OperationContext>();

        #endregion

        #region Public methods
        /// <summary>
        /// Records the caller's callback context for its process and counts it as one use. A second
        /// call from the same process with the same context changes nothing and adds no use. A call
        /// with a different context swaps in the new one and adds another use.
        /// </summary>
        public void Register(int processId)
        {
            _logger.Info("Register client for call-back");

            lock (_CallBackList)
            {
                OperationContext processCallback;
                if (_CallBackList.TryGetValue(processId, out processCallback))
                {
                    // Equals here compares the stored context with the one of the current call.
                    // The body runs only when the process reconnected on a new channel.
                    if (!processCallback.Equals(OperationContext.Current))
                    {
                        _logger.Info("Operation context changed for {0}", processId);
                        // Update with correct callback channel
                        processCallback.Channel.Closed -= Channel_Closed;
                        processCallback = OperationContext.Current;
                        processCallback.Channel.Closed += Channel_Closed;
                        _CallBackList[processId] = processCallback;

                        UseVms();
                        // Signals any wait started by Channel_Closed, which then runs
                        // DoChannelClosed right away instead of after its five-second timeout.
                        _CallBackRegister.Set();
                    }
                }
                else
                {
                    processCallback = OperationContext.Current;
                    _logger.Info("Operation context added for {0}", processId);
                    // First registration from this process
                    processCallback.Channel.Closed += Channel_Closed;
                    _CallBackList[processId] = processCallback;

                    UseVms();
                    _CallBackRegister.Set();
                }
            }
        }

        /// <summary>
        /// Callback for the thread-pool wait registered in Channel_Closed. It ignores whether the
        /// wait timed out or the event was set, and releases one use either way.
        /// </summary>
        void DoChannelClosed(object o, bool timeout)
        {
            _logger.Info("DoChannelClosed running");
            ReleaseVms();
        }

        /// <summary>
        /// Runs when a registered callback channel closes. It removes the matching entry when the
        /// sender is an OperationContext, then arranges for ReleaseVms to run on the thread pool
        /// rather than on the closing thread.
        /// </summary>
        void Channel_Closed(object sender, EventArgs e)
        {
            _logger.Info("Callback channel closed");
            var context = sender as OperationContext;
            if (context != null)
            {
                Release(context);
            }

            // Start waiting thread. This allows us to use different
            // timeouts for callback closed (the client registered and the
            // Register method ran) and start process restart (the client
            // did not register)
            _CallBackRegister.Reset();
            // The last argument is true, so the wait fires once only: on the next Set of the event
            // or after five seconds, whichever comes first.
            ThreadPool.RegisterWaitForSingleObject(
                _CallBackRegister,
                DoChannelClosed,
                this,
                TimeSpan.FromSeconds(5),
                true);
        }

        /// <summary>
        /// Removes the first dictionary entry whose context equals the given one and unhooks its
        /// Closed handler. It does not change the use count; callers do that.
        /// </summary>
        void Release(OperationContext context)
        {
            lock (_CallBackList)
            {
                context.Channel.Closed -= Channel_Closed;
                foreach (var item in _CallBackList)
                {
                    if (item.Value.Equals(context))
                    {
                        // The break right after Remove is required. Continuing the foreach over a
                        // dictionary that was just changed would throw InvalidOperationException
                        // on the next step.
                        _CallBackList.Remove(item.Key);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Explicit unregister by the client. It removes the caller's entry and gives back one use,
        /// which may queue Pause if this was the last user.
        /// </summary>
        public void Release()
        {
            _logger.Info("Release client for call-back");
            var context = OperationContext.Current;
            Release(context);
            ReleaseVms();
        }

        /// <summary>
        /// Sends one StatusData to every registered client. A client whose callback throws is
        /// dropped from the dictionary, so later broadcasts skip it.
        /// </summary>
        public static void StatusDataCallBack(StatusData statusData)
        {
            lock (_CallBackList)
            {
                // Failing keys are gathered first and removed after the loop, because removing
                // entries while enumerating the dictionary throws.
                List<int> broken = new List<int>();
                foreach (KeyValuePair<int, OperationContext> keyValuePair in _CallBackList)
                {
                    try
                    {
                        var channel = keyValuePair.Value.GetCallbackChannel<IVideoCallbacks>();
                        channel.StatusDataCallBack(statusData);
                    }
                    catch (Exception)
                    {
                        broken.Add(keyValuePair.Key);
                    }
                }
                foreach (var i in broken)
                {
                    _CallBackList.Remove(i);
                }
            }
        }

        /// <summary>
        /// Looks up the camera by hardware id and sends its status and message to every registered
        /// client. Clients whose callback throws are dropped in the same way as in
        /// StatusDataCallBack.
        /// </summary>
        public static void SendCameraStatus(string hardwareID, CameraStatusType status, string message)
        {
            lock (_CallBackList)
            {
                List<int> broken = new List<int>();
                var camera = _cameraManager.GetCameraFromHwId(hardwareID);
                // The camera data object is built once, outside the loop, and the same instance
                // goes to every client.
                var wcfcamera = new Camera
                    {
                        Id = camera.Id, 
                        Name = camera.Name, 
                        Type = camera.CameraType
                    };
                foreach (KeyValuePair<int, OperationContext> keyValuePair in _CallBackList)
                {
                    try
                    {
                        var channel = keyValuePair.Value.GetCallbackChannel<IVideoCallbacks>();
                        channel.CameraStatus(wcfcamera, status, message);
                    }
                    catch (Exception)
                    {
                        broken.Add(keyValuePair.Key);
                    }
                }
                foreach (var i in broken)
                {
                    _CallBackList.Remove(i);
                }
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Name lookup used by the name-based MakeVideoClips overload. It does not resume a paused
        /// service.
        /// </summary>
        internal static ICamera GetCamera(string cameraName)
        {
            return _cameraManager.GetCamera(cameraName);
        }

        internal static ICamera GetCamera(Guid cameraId)
        {
            return _cameraManager.GetCamera(cameraId);
        }

        /// <summary>
        /// Returns at once; the scan runs later on a thread-pool thread through DoCheckCameras.
        /// </summary>
        public static void CheckCamerasNow()
        {
            ThreadPool.QueueUserWorkItem(DoCheckCameras);
        }

        /// <summary>
        /// Rescans cameras without restarting the interfaces and without the 30-second gate. It
        /// stamps the refresh time and notifies clients only when the manager reports that the
        /// camera list changed. It does not take _RefreshProtect.
        /// </summary>
        public static void DoCheckCameras(object o)
        {
            _logger.Info("Refresh camera interfaces");

            bool cameraListChanged;
            _cameraManager.CheckCameras(out cameraListChanged);
            _LastRefresh = DateTime.Now;
            if (cameraListChanged)
            {
                StatusDataCallBack(new StatusData {StatusType = StatusType.CameraListChanged});
            }
        }
        #endregion
        /// <summary>
        /// WaitOne(0) tries the semaphore without blocking. If another refresh holds it, in this or
        /// another process sharing the name, the call only logs and returns. On success DoRefresh
        /// runs on this thread and gives the semaphore back.
        /// </summary>
        public static void Refresh()
        {
            if (_RefreshProtect.WaitOne(0))
                DoRefresh(null);
            else
                
                _logger.Info("Refresh already running");
        }

        /// <summary>
        /// Must be called with _RefreshProtect held, because the finally block always releases it.
        /// Inside, a full restart of the three interfaces and a rescan happen only when more than
        /// 30 seconds have passed since the last refresh. For example, a call 20 seconds after the
        /// last refresh does nothing but release the semaphore.
        /// </summary>
        public static void DoRefresh(object o)
        {
            _logger.Info("Refresh camera interfaces");
            try
            {
                bool cameraListChanged;

                // TotalSeconds is a double, so 30.5 seconds passes the test and exactly 30 does
                // not.
                if ((DateTime.Now - _LastRefresh).TotalSeconds > 30)
                {
                    // The three interfaces are restarted before the scan so that CheckCameras sees
                    // the cameras they report after the restart.
                    CIMMightexCamera.Restart();
                    CIMDSCamera.Restart();
                    CIMCasioEXF1Camera.Restart();

                    _cameraManager.CheckCameras(out cameraListChanged);
                    _LastRefresh = DateTime.Now;
                    if (cameraListChanged)
                    {
                        StatusDataCallBack(new StatusData {StatusType = StatusType.CameraListChanged});
                    }
                }
            }
            finally
            {
                // Releasing in finally keeps the semaphore count at one even when a restart or the
                // scan throws. Otherwise every later Refresh would find it taken.
                _RefreshProtect.Release();
            }
        }

        /// <summary>
        /// Queued on the thread pool by ReleaseVms when the last user leaves; the argument is
        /// unused. It marks the service paused, stops every camera and waits five seconds before
        /// uninitializing the interfaces. The wait gives a new request a chance to resume first.
        /// </summary>
        internal static void Pause(object o)
        {
            _Paused = true;

            // Cameras are stopped before the wait, so capture ends at once even when the
            // uninitialize below is skipped.
            foreach (var camera in _cameraManager.GetCameraList())
            {
                camera.Stop();
            }

            Thread.Sleep(5000);

            // A request during the wait has already resumed the cameras, so leave them running.
            // The lock keeps a Resume that is still initializing from being undone here.
            lock (_PauseProtect)
            {
                if (!_Paused) return;

                // Runs inside the lock, so Resume cannot initialize an interface at the same time
                // as it is being uninitialized.
                CIMMightexCamera.UnInitialize();
                CIMDSCamera.UnInitialize();
                CIMCasioEXF1Camera.UnInitialize();
            }
        }

        /// <summary>
        /// Initializes the three interfaces and clears _Paused under _PauseProtect. Each Initialize
        /// has its own try, so a failing interface is logged and the other two still start. The
        /// camera list is then rescanned.
        /// </summary>
        internal static void Resume()
        {
            lock (_PauseProtect)
            {
                try
                {
                    CIMMightexCamera.Initialize();
                }
                catch (Exception e)
                {
                    _logger.ErrorException("Error: Initializing Mightex Camera Interface: ", e);
                }

                try
                {
                    CIMDSCamera.Initialize();
                }
                catch (Exception e)
                {
                    _logger.ErrorException("Error: Initializing DirectShow Camera Interface: ", e);
                }

                try
                {
                    CIMCasioEXF1Camera.Initialize();
                }
                catch (Exception e)
                {
                    _logger.ErrorException("Error: Initializing Casio EX-F1 Camera Interface: ", e);
                }

                // Cleared last and inside the lock. A Pause that is waiting to uninitialize sees
                // false only once all three Initialize calls have returned.
                _Paused = false;
            }

            // The scan runs outside _PauseProtect, so a Pause waiting for that lock is not held up
            // by camera detection.
            _cameraManager.CheckCameras();
            // Only the refresh time is stamped, and only when the semaphore is free. A Refresh
            // within the next 30 seconds then skips a second restart. If a refresh is already
            // running, the stamp is left to it.
            if (_RefreshProtect.WaitOne(0))
            {
                _LastRefresh = DateTime.Now;
                _RefreshProtect.Release();
            }
        }

        /// <summary>
        /// Resumes a paused service, then returns the camera names from the manager.
        /// </summary>
        public static string[] CameraNameList
        {
            get
            {
                if (_Paused) Resume();

                string[] names;
                // This is a monitor lock on the semaphore object. It does not wait on or take the
                // semaphore's count, so it only orders callers that also lock on this object.
                lock (_RefreshProtect)
                {
                    names = _cameraManager.GetCameraNames();
                }
                return names;
            }
        }

        /// <summary>
        /// Runs Refresh, so it does nothing when a refresh is already running and restarts nothing
        /// within 30 seconds of the last one.
        /// </summary>
        public void RefreshSystem()
        {
            _logger.Trace("RefreshSystem");
            Refresh();
        }

        /// <summary>
        /// Resumes a paused service, then wraps the XML fragments from the three interfaces, in
        /// Mightex, DirectShow, Casio order, in a root and cameras element. Each fragment is
        /// appended as it is returned, with nothing added between fragments.
        /// </summary>
        public string GetCameraListXml()
        {
            if (_Paused) Resume();

            StringBuilder xml = new StringBuilder();
            xml.AppendLine(@"<?xml version=""1.0"" encoding=""utf-8""?>");
            xml.AppendLine(@"<root>");
            xml.AppendLine(@"  <cameras>");
            xml.Append(CIMMightexCamera.CameraListXml(4));
            xml.Append(CIMDSCamera.CameraListXml(4));
            xml.Append(CIMCasioEXF1Camera.CameraListXml(4));
            xml.AppendLine(@"  </cameras>");
            xml.AppendLine(@"</root>");

            return xml.ToString();
        }


        #region Settings

        #region Static parsers

        /// <summary>
        /// Reads the legacy startxy text written by GetCameraSettingsXml. For example, "{X=16, Y=8
        /// }" gives X=16 and Y=8. Whitespace is allowed only after the comma and before the closing
        /// brace, and only digits are accepted, so a minus sign makes the match fail.
        /// </summary>
        private static Regex StartXYParse = new Regex(
            @"{X=(?<X>[0-9]+),\s*Y=(?<Y>[0-9]+)\s*}",
            RegexOptions.CultureInvariant
            | RegexOptions.Compiled);

        /// <summary>
        /// Picks key=value pairs out of a query string. Keys are word characters, and a value runs
        /// up to the next ampersand. For example, "gamma=5&amp;contrast=40" yields (gamma, 5) and
        /// (contrast, 40). A pair with an empty value does not match, and any text before the first
        /// key, such as a leading "?", is skipped.
        /// </summary>
        private static Regex QueryStringRegex = new Regex(
            @"(\w+)=([^&]+)&?$?",
            RegexOptions.IgnoreCase
            | RegexOptions.IgnorePatternWhitespace);

        #endregion

        #region Settings mapping

        /// <summary>
        /// Convert a MightexResolution value to the naming convention used by the old SyvaTro driver
        /// </summary>
        /// <param name="resolution"></param>
        /// <returns></returns>
        string ResolutionToOld(MightexResolution resolution)
        {
            // Reverse of ResolutionFromOld for the ten listed sizes. Any other enum value gives
            // the text "Error".
            switch (resolution)
            {
                case MightexResolution._2048x1536:
                    return "M_3M";
                case MightexResolution._1600x1200:
                    return "M_2M";
                case MightexResolution._1280x1024:
                    return "VGALARGE";
                case MightexResolution._1024x768:
                    return "UVGA";
                case MightexResolution._800x600:
                    return "SVGA";
                case MightexResolution._640x480:
                    return "VGA";
                case MightexResolution._320x240:
                    return "MOBILE";
                case MightexResolution._160x120:
                    return "SMALL";
                case MightexResolution._64x64:
                    return "LITTLE";
                case MightexResolution._32x32:
                    return "TINY";
                default:
                    return "Error";
            }
        }

        /// <summary>
        /// Convert a camera resolution from the old driver naming convention to MightexResolution
        /// </summary>
        /// <param name="resolution"></param>
        /// <returns></returns>
        MightexResolution ResolutionFromOld(string resolution)
        {
            // The comparison is case sensitive. Any string not listed, including "vga" in lower
            // case, falls back to 2048x1536 rather than failing.
            switch (resolution)
            {
                case "M_3M":
                    return MightexResolution._2048x1536;
                case "M_2M":
                    return MightexResolution._1600x1200;
                case "VGALARGE":
                    return MightexResolution._1280x1024;
                case "UVGA":
                    return MightexResolution._1024x768;
                case "SVGA":
                    return MightexResolution._800x600;
                case "VGA":
                    return MightexResolution._640x480;
                case "MOBILE":
                    return MightexResolution._320x240;
                case "SMALL":
                    return MightexResolution._160x120;
                case "LITTLE":
                    return MightexResolution._64x64;
                case "TINY":
                    return MightexResolution._32x32;
                default:
                    return MightexResolution._2048x1536;
            }
        }

        /// <summary>
        /// Returns null when no camera has this name. It opens the camera before reading its
        /// settings. A Mightex camera gets a hand-built legacy XML document; any other camera gets
        /// its settings object serialized with DataContractSerializer.
        /// </summary>
        public string GetCameraSettingsXml(string cameraName)
        {
            var camera = _cameraManager.GetCamera(cameraName);
            if (camera == null)
            {
                _logger.Error("GetCameraSettingsXml failed - {0} not found", cameraName);
                return null;
            }
            camera.Open();
            var mightexSettings = camera.Settings as MightexCameraSettings;
            if (mightexSettings != null)
            {
                // Fix and return legacy settings format from new format
                StringBuilder response = new StringBuilder();

                response.AppendLine(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                response.AppendLine(@"<root>");
                // The types block lists the ten resolutions as numbered values, 9 for the largest
                // down to 0 for the smallest, in the same order as ResolutionToOld.
                response.AppendLine(@"<types>");
                response.AppendLine(@"<type name=""resolutionType"">");
                response.AppendLine(@"<enumval>");
                response.AppendLine(@"<value>9</value>");
                response.AppendLine(@"<display>2048x1536</display>");
                response.AppendLine(@"</enumval>");
                response.AppendLine(@"<enumval>");
                response.AppendLine(@"<value>8</value>");
                response.AppendLine(@"<display>1600x1200</display>");
                response.AppendLine(@"</enumval>");
                response.AppendLine(@"<enumval>");
                response.AppendLine(@"<value>7</value>");
                response.AppendLine(@"<display>1280x1024</display>");
                response.AppendLine(@"</enumval>");
                response.AppendLine(@"<enumval>");
                response.AppendLine(@"<value>6</value>");
                response.AppendLine(@"<display>1024x768</display>");
                response.AppendLine(@"</enumval>");
                response.AppendLine(@"<enumval>");
                response.AppendLine(@"<value>5</value>");
                response.AppendLine(@"<display>800x600</display>");
                response.AppendLine(@"</enumval>");
                response.AppendLine(@"<enumval>");
                response.AppendLine(@"<value>4</value>");
                response.AppendLine(@"<display>640x480</display>");
                response.AppendLine(@"</enumval>");
                response.AppendLine(@"<enumval>");
                response.AppendLine(@"<value>3</value>");
                response.AppendLine(@"<display>320x240</display>");
                response.AppendLine(@"</enumval>");
                response.AppendLine(@"<enumval>");
                response.AppendLine(@"<value>2</value>");
                response.AppendLine(@"<display>160x120</display>");
                response.AppendLine(@"</enumval>");
                response.AppendLine(@"<enumval>");
                response.AppendLine(@"<value>1</value>");
                response.AppendLine(@"<display>64x64</display>");
                response.AppendLine(@"</enumval>");
                response.AppendLine(@"<enumval>");
                response.AppendLine(@"<value>0</value>");
                response.AppendLine(@"<display>32x32</display>");
                response.AppendLine(@"</enumval>");
                response.AppendLine(@"</type>");
                response.AppendLine(@"<type name=""whitebalanceType"" datatype=""bool"" access=""writeonly"" />");
                response.AppendLine(@"<type name=""firmwareVersionType"" datatype=""string"" access=""readonly"" />");
                response.AppendLine(@"</types>");
                response.AppendFormat("<camera ID=\"{0}\">\r\n", camera.Id);
                // The resolution setting is written as the legacy name from ResolutionToOld, for
                // example "VGA" for 640x480, not as one of the numbers listed above.
                response.AppendFormat("<setting name=\"resolution\" type=\"enum\">{0}</setting>\r\n", ResolutionToOld(mightexSettings.Resolution));
                response.AppendFormat("<setting name=\"downsample\" type=\"int\">{0}</setting>\r\n", mightexSettings.DownSample);
                // The point is written as {X=..,Y=..} with no spaces, which StartXYParse reads
                // back when the document is sent to SetCameraSettingsXml.
                response.Append("<setting name=\"startxy\" type=\"Point\">{");
                response.AppendFormat("X={0},Y={1}", mightexSettings.StartX, mightexSettings.StartY);
                response.AppendLine("}</setting>");
                response.AppendFormat("<setting name=\"gain_green\" type=\"intrange,0,128\">{0}</setting>\r\n", mightexSettings.GreenGain);
                response.AppendFormat("<setting name=\"gain_blue\" type=\"intrange,0,128\">{0}</setting>\r\n", mightexSettings.BlueGain);
                response.AppendFormat("<setting name=\"gain_red\" type=\"intrange,0,128\">{0}</setting>\r\n", mightexSettings.RedGain);
                // Written with invariant culture and four decimals, so 12.5 becomes "12.5000" with
                // a dot on any machine. SetMightexParam parses it back with invariant culture too.
                response.AppendFormat(NumberFormatInfo.InvariantInfo, "<setting name=\"exposure_ms\" type=\"floatrange,0.000,750.0\">{0:0.0000}</setting>\r\n", mightexSettings.Exposure);
                response.AppendFormat("<setting name=\"autoexposure\" type=\"bool\">False</setting>\r\n", mightexSettings.AutoExposure);
                response.AppendFormat("<setting name=\"gamma\" type=\"intrange,0,20\">{0}</setting>\r\n", mightexSettings.Gamma);
                response.AppendFormat("<setting name=\"contrast\" type=\"intrange,0,100\">{0}</setting>\r\n", mightexSettings.Contrast);
                response.AppendFormat("<setting name=\"brightness\" type=\"intrange,0,100\">{0}</setting>\r\n", mightexSettings.Brightness);
                response.AppendFormat("<setting name=\"sharpness\" type=\"intrange,0,3\">{0}</setting>\r\n", mightexSettings.Sharpness);
                // Booleans are formatted as "True" or "False", which bool.TryParse in
                // SetMightexParam reads back.
                response.AppendFormat("<setting name=\"bw_mode\" type=\"bool\">{0}</setting>\r\n", mightexSettings.BlackWhite);
                response.AppendFormat("<setting name=\"mirror\" type=\"bool\">{0}</setting>\r\n", mightexSettings.Mirror);
                response.AppendFormat("<setting name=\"flip\" type=\"bool\">False</setting>\r\n", mightexSettings.Flip);
                response.AppendFormat("<setting name=\"firmwareversion\">{0}</setting>\r\n", mightexSettings.FirmwareVersion);
                response.AppendLine(@"</camera>");
                response.AppendLine(@"</root>");
                return response.ToString();
            }
            else
            {
                // No mighex camera, just serialize the settings
                var ser = new DataContractSerializer(typeof(CameraSettings));
                // The writer leaves the stream positioned at its end. The Seek back to the start
                // is what lets the StreamReader return the written text instead of an empty
                // string.
                var stream = new MemoryStream();
                ser.WriteObject(stream, camera.Settings);
                stream.Flush();
                stream.Seek(0, SeekOrigin.Begin);
                var r = new StreamReader(stream);
                return r.ReadToEnd();
            }
        }

        /// <summary>
        /// Applies one legacy setting to a Mightex settings object. The key is lower-cased, so
        /// "Gamma" and "gamma" match the same case. Unknown keys and values that fail to parse are
        /// ignored without any signal, and the method returns nothing.
        /// </summary>
        void SetMightexParam(MightexCameraSettings settings, string key, string value)
        {
            var n = 0;
            var o = false;
            double d;

            switch (key.ToLowerInvariant())
            {
                case "autoexposure":
                    if (bool.TryParse(value, out o))
                    {
                    settings.AutoExposure = o;
                    return;
                    }
                    break;
                case "resolution":
                    // Always assigns. An unknown name does not leave the setting unchanged; it
                    // sets 2048x1536 through the fallback in ResolutionFromOld.
                    settings.Resolution = ResolutionFromOld(value);
                    return;
                case "downsample":
                    if (bool.TryParse(value, out o))
                    {
                        settings.DownSample = o;
                        return;
                    }
                    break;
                case "startxy":
                    var k = StartXYParse.Match(value);
                    if (k.Success)
                    {
                        // X and Y are parsed separately, so a value too large for an int leaves
                        // only that coordinate unchanged while the other is still set.
                        if (int.TryParse(k.Groups["X"].Value, out n))
                        {
                            settings.StartX = n;
                        }
                        if (int.TryParse(k.Groups["Y"].Value, out n))
                        {
                            settings.StartY = n;
                        }
                        return;
                    }
                    break;
                case "gain_green":
                    if (int.TryParse(value, out n))
                    {
                        settings.GreenGain = n;
                        return;
                    }
                    break;
                case "gain_blue":
                    if (int.TryParse(value, out n))
                    {
                        settings.BlueGain = n;
                        return;
                    }
                    break;
                case "gain_red":
                    if (int.TryParse(value, out n))
                    {
                        settings.RedGain = n;
                        return;
                    }
                    break;
                case "exposure_ms":
                    // Parsed with invariant culture, so the decimal separator must be a dot
                    // whatever the machine culture: "12.5" gives 12.5.
                    if (double.TryParse(value, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out d))
                    {
                        settings.Exposure = d;
                        return;
                    }
                    break;
                case "gamma":
                    // int.TryParse here uses the current culture with integer style, so values
                    // such as "5" or "-3" parse and "5.0" does not.
                    if (int.TryParse(value, out n))
                    {
                        settings.Gamma = n;
                        return;
                    }
                    break;
                case "contrast":
                    if (int.TryParse(value, out n))
                    {
                        settings.Contrast = n;
                        return;
                    }
                    break;
                case "brightness":
                    if (int.TryParse(value, out n))
                    {
                        settings.Brightness = n;
                        return;
                    }
                    break;
                case "sharpness":
                    if (int.TryParse(value, out n))
                    {
                        settings.Sharpness = n;
                        return;
                    }
                    break;
                case "bw_mode":
                    if (bool.TryParse(value, out o))
                    {
                        settings.BlackWhite = o;
                        return;
                    }
                    break;
                case "mirror":
                    if (bool.TryParse(value, out o))
                    {
                        settings.Mirror = o;
                        return;
                    }
                    break;
                case "flip":
                    if (bool.TryParse(value, out o))
                    {
                        settings.Flip = o;
                        return;
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies one setting to a Galririo settings object and reports whether it did. It returns
        /// true only for a known key whose value parsed. Keys are matched case sensitively, so the
        /// caller lower-cases them first.
        /// </summary>
        bool SetGalririoParam(GalririoCameraSettings settings, string key, string value)
        {
            switch (key)
            {
                case "autoexposure":
                    {
                        bool val;
                        if (Boolean.TryParse(value, out val))
                        {
                            settings.AutoExposure = val;
                            return true;
                        }
                    }
                    break;
                case "autogain":
                    {
                        bool val;
                        if (Boolean.TryParse(value, out val))
                        {
                            settings.AutoGain = val;
                            return true;
                        }
                    }
                    break;
                case "autogamma":
                    {
                        bool val;
                        if (Boolean.TryParse(value, out val))
                        {
                            settings.AutoGamma = val;
                            return true;
                        }
                    }
                    break;
                case "autowhitebalance":
                    {
                        bool val;
                        if (Boolean.TryParse(value, out val))
                        {
                            settings.AutoWhiteBalance = val;
                            return true;
                        }
                    }
                    break;
                case "brightness":
                    {
                        int val;
                        if (Int32.TryParse(value, out val))
                        {
                            settings.Brightness = val;
                            return true;
                        }
                    }
                    break;
                case "colorplus":
                    {
                        bool val;
                        if (Boolean.TryParse(value, out val))
                        {
                            settings.ColorPlus = val;
                            return true;
                        }
                    }
                    break;
                case "contrast":
                    {
                        int val;
                        if (Int32.TryParse(value, out val))
                        {
                            settings.Contrast = val;
                            return true;
                        }
                    }
                    break;
                case "exposure":
                    {
                        int val;
                        if (Int32.TryParse(value, out val))
                        {
                            settings.Exposure = val;
                            return true;
                        }
                    }
                    break;
                case "gamma":
                    {
                        int val;
                        if (Int32.TryParse(value, out val))
                        {
                            settings.Gamma = val;
                            return true;
                        }
                    }
                    break;
                case "highspeedmode":
                    {
                        bool val;
                        if (Boolean.TryParse(value, out val))
                        {
                            settings.HighSpeedMode = val;
                            return true;
                        }
                    }
                    break;
                case "resolution":
                    {
                        GalririoResolution val;
                        // Enum.TryParse accepts a member name, matched case sensitively, and also
                        // any integer string, so a number that names no member is still assigned.
                        if (Enum.TryParse(value, out val))
                        {
                            settings.Resolution = val;
                            return true;
                        }
                    }
                    break;
                case "saturation":
                    {
                        int val;
                        if (Int32.TryParse(value, out val))
                        {
                            settings.Saturation = val;
                            return true;
                        }
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// Same key set and rules as SetGalririoParam, for the second settings class.
        /// </summary>
        bool SetGalririo2Param(GalririoCameraSettings2 settings, string key, string value)
        {
            // Keys are compared as given. SetCameraSettingsQueryString lower-cases them before
            // calling.
            switch (key)
            {
                case "autoexposure":
                    {
                        bool val;
                        if (Boolean.TryParse(value, out val))
                        {
                            settings.AutoExposure = val;
                            return true;
                        }
                    }
                    break;
                case "autogain":
                    {
                        bool val;
                        if (Boolean.TryParse(value, out val))
                        {
                            settings.AutoGain = val;
                            return true;
                        }
                    }
                    break;
                case "autogamma":
                    {
                        bool val;
                        if (Boolean.TryParse(value, out val))
                        {
                            settings.AutoGamma = val;
                            return true;
                        }
                    }
                    break;
                case "autowhitebalance":
                    {
                        bool val;
                        if (Boolean.TryParse(value, out val))
                        {
                            settings.AutoWhiteBalance = val;
                            return true;
                        }
                    }
                    break;
                case "brightness":
                    {
                        int val;
                        if (Int32.TryParse(value, out val))
                        {
                            settings.Brightness = val;
                            return true;
                        }
                    }
                    break;
                case "colorplus":
                    {
                        bool val;
                        if (Boolean.TryParse(value, out val))
                        {
                            settings.ColorPlus = val;
                            return true;
                        }
                    }
                    break;
                case "contrast":
                    {
                        int val;
                        if (Int32.TryParse(value, out val))
                        {
                            settings.Contrast = val;
                            return true;
                        }
                    }
                    break;
                case "exposure":
                    {
                        int val;
                        if (Int32.TryParse(value, out val))
                        {
                            settings.Exposure = val;
                            return true;
                        }
                    }
                    break;
                case "gamma":
                    {
                        int val;
                        if (Int32.TryParse(value, out val))
                        {
                            settings.Gamma = val;
                            return true;
                        }
                    }
                    break;
                case "highspeedmode":
                    {
                        bool val;
                        if (Boolean.TryParse(value, out val))
                        {
                            settings.HighSpeedMode = val;
                            return true;
                        }
                    }
                    break;
                case "resolution":
                    {
                        GalririoResolution val;
                        // As in SetGalririoParam, an integer string is accepted here even when it
                        // names no enum member.
                        if (Enum.TryParse(value, out val))
                        {
                            settings.Resolution = val;
                            return true;
                        }
                    }
                    break;
                case "saturation":
                    {
                        int val;
                        if (Int32.TryParse(value, out val))
                        {
                            settings.Saturation = val;
                            return true;
                        }
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// Applies each setting element found under a camera element of the XML to a Mightex camera
        /// and returns the input document. It returns null for an unknown camera and an empty
        /// string for a camera with other settings.
        /// </summary>
        public string SetCameraSettingsXml(string cameraName, string newSettings)
        {
            var source = new XmlDocument();
            // With no resolver, the parser does not fetch DTDs or other external resources that
            // the text refers to.
            source.XmlResolver = null;
            // The XML is parsed before the camera lookup. Malformed input throws XmlException even
            // when the camera name is unknown.
            source.LoadXml(newSettings);
            var camera = _cameraManager.GetCamera(cameraName);
            if (camera == null)
            {
                _logger.Error("GetCameraSettingsXml failed - {0} not found", cameraName);
                return null;
            }
            camera.Open();
            var mightexSettings = camera.Settings as MightexCameraSettings;
            if (mightexSettings != null)
            {
                // Matches setting elements that are direct children of any camera element anywhere
                // in the document, as in the layout from GetCameraSettingsXml. Each one needs a
                // name attribute.
                var settingsNodes = source.SelectNodes(@"//camera/setting");
                foreach (XmlNode node in settingsNodes)
                {
                    var settingElement = node as XmlElement;
                    SetMightexParam(mightexSettings, settingElement.Attributes["name"].Value, settingElement.InnerText);
                }
                // The changed object is assigned back through the Settings property so the camera
                // receives the new values.
                camera.Settings = mightexSettings;
                // The reply is the document that was sent, not the camera's settings after the
                // change.
                return source.OuterXml;
            }
            return String.Empty;
        }

        /// <summary>
        /// Applies query-string settings to the named camera and returns one "key=value:result"
        /// entry per pair, joined with no separator between them. For example, "gamma=5&amp;foo=1"
        /// on a Galririo camera gives "gamma=5:Truefoo=1:False". It returns null for an unknown
        /// camera and an empty string for other settings types.
        /// </summary>
        public string SetCameraSettingsQueryString(string cameraName, string settings)
        {
            var camera = _cameraManager.GetCamera(cameraName);
            if (camera == null)
            {
                _logger.Error("GetCameraSettingsXml failed - {0} not found", cameraName);
                return null;
            }
            camera.Open();

            var cameraSettings = camera.Settings;
            // The type tests run in this order, so a settings object that matches more than one
            // type takes the first branch that fits.
            if (cameraSettings is MightexCameraSettings)
            {
                var mightexSettings = cameraSettings as MightexCameraSettings;
                var returnValue = new StringBuilder();
                var camera1 = camera;
                if (camera1 != null)
                {
                    var parameterMatches = QueryStringRegex.Matches(settings);
                    foreach (Match param in parameterMatches)
                    {
                        // For Mightex the result is always written as True, because
                        // SetMightexParam reports nothing. The key is passed as written, and
                        // SetMightexParam lower-cases it itself.
                        returnValue.AppendFormat("{0}={1}:True", param.Groups[1].Value, param.Groups[2].Value);
                        SetMightexParam(mightexSettings, param.Groups[1].Value, param.Groups[2].Value);
                    }
                }
                camera.Settings = mightexSettings;
                return returnValue.ToString();
            }
            else if (cameraSettings is GalririoCameraSettings)
            {
                var galririoSettings = cameraSettings as GalririoCameraSettings;
                var returnValue = new StringBuilder();
                var camera1 = camera;
                if (camera1 != null)
                {
                    var parameterMatches = QueryStringRegex.Matches(settings);
                    foreach (Match param in parameterMatches)
                    {
                        // Here the result is the boolean returned by the setter, written as True
                        // or False, so a client can see which pairs took effect.
                        returnValue.AppendFormat("{0}={1}:{2}", 
                            param.Groups[1].Value,
                            param.Groups[2].Value,
                            SetGalririoParam(galririoSettings, param.Groups[1].Value.ToLowerInvariant(), param.Groups[2].Value));
                    }
                }
                // The settings object is assigned back even when no pair applied.
                camera.Settings = galririoSettings;
                return returnValue.ToString();
            }
            else if (cameraSettings is GalririoCameraSettings2)
            {
                var galririoSettings = cameraSettings as GalririoCameraSettings2;
                var returnValue = new StringBuilder();
                var camera1 = camera;
                if (camera1 != null)
                {
                    var parameterMatches = QueryStringRegex.Matches(settings);
                    foreach (Match param in parameterMatches)
                    {
                        returnValue.AppendFormat("{0}={1}:{2}", 
                            param.Groups[1].Value,
                            param.Groups[2].Value,
                            SetGalririo2Param(galririoSettings, param.Groups[1].Value.ToLowerInvariant(), param.Groups[2].Value));
                    }
                }
                camera.Settings = galririoSettings;
                return returnValue.ToString();
            }
            return String.Empty;
        }

        #endregion

        #endregion

        #region Snapshot

        /// <summary>
        /// Returns a bitmap from the last snapshot done with the camera specified
        /// </summary>
        /// <param name="cameraId"></param>
        /// <returns></returns>
        public Stream GetBMPSnapshot(Guid cameraId)
        {
            // Returns Stream.Null rather than null or an exception when the id is unknown. The
            // camera is opened before its last BMP is read.
            var camera =  _cameraManager.GetCamera(cameraId);
            if (camera == null)
            {
                _logger.Error("GetBMPSnapshot failed - {0} not found", cameraId);
                return Stream.Null;
            }
            camera.Open();
            return camera.GetLastBMP();
        }

        public Stream GetBMPSnapshot(string cameraName)
        {
            // An empty or null name returns null, while an unknown name returns Stream.Null, so
            // callers must handle both.
            if (String.IsNullOrEmpty(cameraName))
                return null;
            var camera =  _cameraManager.GetCamera(cameraName);
            if (camera == null)
            {
                _logger.Error("GetBMPSnapshot failed - {0} not found", cameraName);
                return Stream.Null;
            }
            camera.Open();
            return camera.GetLastBMP();
        }

        public Stream GetJpegSnapshot(Guid cameraId)
        {
            var camera =  _cameraManager.GetCamera(cameraId);
            if (camera == null)
            {
                _logger.Error("GetJpegSnapshot failed - {0} not found", cameraId);
                // An unknown camera throws a plain Exception whose message is the name of the
                // error code. With IncludeExceptionDetailInFaults set, WCF passes that detail to
                // the client in the fault.
                throw new Exception(VmsErrorCodes.InvalidCameraName.ToString());
            }
            camera.Open();
            return camera.GetLastJpeg();
        }

        public Stream GetJpegSnapshot(string cameraName)
        {
            var camera = _cameraManager.GetCamera(cameraName);
            if (camera == null)
            {
                _logger.Error("GetJpegSnapshot failed - {0} not found", cameraName);
                // Same error rule as the id overload.
                throw new Exception(VmsErrorCodes.InvalidCameraName.ToString());
            }
            camera.Open();
            return camera.GetLastJpeg();
        }

        #endregion

        /// <summary>
        /// Returns false only when the name is unknown. Otherwise it starts capture and returns
        /// true.
        /// </summary>
        public bool StartRecording(string cameraName)
        {
            var camera = _cameraManager.GetCamera(cameraName);
            if (camera == null)
            {
                _logger.Error("StartRecording failed - {0} not found", cameraName);
                return false;
            }
            camera.StartCapture();
            return true;
        }

        public bool StartRecording(Guid cameraId)
        {
            var camera = _cameraManager.GetCamera(cameraId);
            if (camera == null)
            {
                _logger.Error("StartRecording failed - {0} not found", cameraId);
                return false;
            }
            camera.StartCapture();
            return true;
        }

        /// <summary>
        /// Forwards the pre-buffer length unchanged and unchecked to the camera.
        /// </summary>
        public bool StartBuffering(string cameraName, int preBufferSeconds)
        {
            var camera = _cameraManager.GetCamera(cameraName);
            if (camera == null)
            {
                _logger.Error("StartBuffering failed - {0} not found", cameraName);
                return false;
            }
            camera.StartBuffering(preBufferSeconds);
            return true;
        }

        public bool StartBuffering(Guid cameraId, int preBufferSeconds)
        {
            var camera = _cameraManager.GetCamera(cameraId);
            if (camera == null)
            {
                _logger.Error("StartBuffering failed - {0} not found", cameraId);
                return false;
            }
            camera.StartBuffering(preBufferSeconds);
            return true;
        }

        /// <summary>
        /// Stops the camera, which is the same call Pause makes for every camera.
        /// </summary>
        public bool StopRecording(string cameraName)
        {
            var camera = _cameraManager.GetCamera(cameraName);
            if (camera == null)
            {
                _logger.Error("StopRecording failed - {0} not found", cameraName);
                return false;
            }
            camera.Stop();
            return true;
        }

        public bool StopRecording(Guid cameraId)
        {
            var camera = _cameraManager.GetCamera(cameraId);
            if (camera == null)
            {
                _logger.Error("StopRecording failed - {0} not found", cameraId);
                return false;
            }
            camera.Stop();
            return true;
        }

        #region Old IVideoManagement API (Deprecated)

        /// <summary>
        /// Tells all connected cameras to generate a clip
        /// </summary>
        /// <param name="fileIdentifiers">File identifier used to check status on file</param>
        /// <param name="impactTime">The time when impact happened</param>
        /// <param name="preImpactDuration">How many seconds of video should be transfered <b>before</b> impact</param>
        /// <param name="postImpactDuration">How many seconds of video should be transfered <b>after</b> impact</param>
        /// <returns>Number of cameras that will send a video clip - 0 if an error occured.</returns>
        public int MakeVideoClips(out string[] fileIdentifiers, string cameraNames, string impactTime, double preImpactDuration, double postImpactDuration, double quality)
        {
            VideoFileInfo[] info;
            // impactTime is read with DateTime.Parse in the current culture, so text that does not
            // parse throws FormatException. The returned count always equals the number of entries
            // in info, since each success adds one entry and one count, so the copy loop stays in
            // range.
            var count = MakeVideoClips(out info, cameraNames, DateTime.Parse(impactTime), preImpactDuration, postImpactDuration, quality, Guid.Empty);
            fileIdentifiers = new string[count];
            for (int i = 0; i < count; i++)
                fileIdentifiers[i] = info[i].FileID;
            return count;
        }

        public int MakeVideoClips(out VideoFileInfo[] fileIdentifiers, string cameraNames, string impactTime, double preImpactDuration, double postImpactDuration, double quality)
        {
            return MakeVideoClips(out fileIdentifiers, cameraNames, DateTime.Parse(impactTime), preImpactDuration, postImpactDuration, quality, Guid.Empty);
        }

        public int MakeVideoClips(out VideoFileInfo[] fileIdentifiers, string cameraNames, DateTime impactTime, double preImpactDuration, double postImpactDuration, double quality, Guid strokeID)
        {
            // Names are separated by semicolons. Names that resolve to no camera are dropped, so
            // the clip count can be lower than the number of names given.
            var cameraNameList = cameraNames.Split(';');
            var cameras = new List<ICamera>();
            foreach (var cameraName in cameraNameList)
            {
                var camera = GetCamera(cameraName);
                if (camera != null)
                {
                    cameras.Add(camera);
                }
            }
            // Tee and target positions are passed as null from the name-based overloads.
            return MakeVideoClips(out fileIdentifiers, cameras.ToArray(), impactTime, preImpactDuration, postImpactDuration, quality, strokeID, null, null);
        }


        /// <summary>
        /// Makes one clip per camera, each independently, and returns how many succeeded along with
        /// their file info. A failing or throwing camera gives back its reserved file name and does
        /// not stop the others.
        /// </summary>
        public int MakeVideoClips(out VideoFileInfo[] fileIdentifiers, ICamera[] cameras, DateTime impactTime, double preImpactDuration, double postImpactDuration, double quality, Guid strokeID, Point3d teePosition, Point3d targetPosition)
        {
            var result = 0;
            // The clip starts preImpactDuration seconds before impact. For example, 1.5 seconds is
            // 15,000,000 ticks, so the start is 1.5 s before impactTime. The fraction is truncated
            // to whole ticks.
            var startTime = impactTime - new TimeSpan((long)(preImpactDuration * TimeSpan.TicksPerSecond));

            var vidInfo = new List<VideoFileInfo>();
            for (int i = 0; i < cameras.Length; i++)
            {
                var camera = cameras[i];
                // Open sits outside the try, so an exception from it ends the whole call rather
                // than only this camera.
                camera.Open();

                // The file name is reserved before recording. Both failure paths below call
                // ReleaseFile on it so the name is not left pending.
                var cameraFile = VideoDatabase.NextFileName();

                try
                {
                    // The length passed is the sum of both durations. The file goes to the
                    // database root joined with the name, while the bare name is the identifier.
                    if (camera.MakeVideoFile(startTime, impactTime, teePosition, targetPosition, strokeID, preImpactDuration + postImpactDuration, quality, VideoDatabase.DatabaseRoot + cameraFile, cameraFile))
                    {
                        var file = new VideoFileInfo { Camera = new Camera { Name = cameras[i].Name, Type = cameras[i].CameraType, Id = cameras[i].Id }, FileID = cameraFile };
                        vidInfo.Add(file);
                        // Registered as pending right after success. GetVideoClipResult and the
                        // status calls look the file up by this identifier.
                        VideoDatabase.AddPendingFile(file, strokeID, teePosition, targetPosition);
                        result++;
                    }
                    else
                    {
                        VideoDatabase.ReleaseFile(cameraFile);
                        _logger.Error("Error making video file: {0}, camera: {1}", cameraFile, camera.Id);
                    }
                }
                catch (Exception e)
                {
                    _logger.ErrorException(String.Format("Error making video file: {0}, camera: {1}", cameraFile, camera.Id), e);
                    VideoDatabase.ReleaseFile(cameraFile);
                }
            }
            fileIdentifiers = vidInfo.ToArray();
            return result;
        }

        public GALVOTIX.VMSInterface.FileStatus GetFileStatus(string fileIdentifier)
        {
            // Converts between the two FileStatus enum types by numeric value, so both must keep
            // the same member values.
            return (GALVOTIX.VMSInterface.FileStatus)VideoDatabase.GetVideoFileStatus(fileIdentifier);
        }

        public GALVOTIX.VMSInterface.FileStatus GetFilePath(out string filePath, string fileIdentifier)
        {
            FileStatus status = FileStatus.Error;
            // The initial Error value is overwritten by the out parameter of GetVideoFileName.
            filePath = VideoDatabase.GetVideoFileName(fileIdentifier, out status);
            return (GALVOTIX.VMSInterface.FileStatus)status;
        }

        public void Restart()
        {
            // Same as RefreshSystem, with the same 30-second gate and the same skip when a refresh
            // is already running.
            RefreshSystem();
        }

        #endregion

        #region IVideoEx

        public Camera[] GetCameraList()
        {
            // Returns the static list, which resumes a paused service first.
            return CameraList;
        }

        public static Camera[] CameraList
        {
            get
            {
                List<Camera> cameras = new List<Camera>();

                // Resuming before listing makes sure the three interfaces are initialized and a
                // scan has run before the manager is asked for cameras.
                if (_Paused) Resume();

                foreach (var camera in _cameraManager.GetCameraList())
                {
                    // Each entry is a new transfer object holding only name, type and id, not the
                    // camera itself.
                    cameras.Add(new Camera{ Name = camera.Name, Type = camera.CameraType, Id = camera.Id });
                }

                return cameras.ToArray();
            }
        }

        /// <summary>
        /// Returns null both when the id is unknown and when Open or reading Settings throws. The
        /// exception is logged, not passed on.
        /// </summary>
        public CameraSettings GetCameraSettings(Camera camera)
        {
            var c = _cameraManager.GetCamera(camera.Id);
            if (c == null)
            {
                _logger.Error("GetCameraSettings failed - {0} not found", camera.Id);
                return null;
            }
            try
            {
                c.Open();
                return c.Settings;
            }
            catch (Exception e)
            {
                _logger.ErrorException(String.Format("Error getting camera settings for {0}", camera.Id), e);
            }
            return null;
        }

        /// <summary>
        /// Errors are only logged. The client receives no sign that the camera was unknown or that
        /// applying the settings failed.
        /// </summary>
        public void SetCameraSettings(Camera camera, CameraSettings settings)
        {
            try
            {
                var c = _cameraManager.GetCamera(camera.Id);
                if (c == null)
                {
                    _logger.Error("GetCameraSettingsXml failed - {0} not found", camera.Id);
                    return;
                }
                c.Open();
                c.Settings = settings;
            }
            catch (Exception e)
            {
                _logger.ErrorException(String.Format("Error getting camera settings for {0}", camera.Id), e);
            }
        }

        /// <summary>
        /// Bmp and Jpeg report an unknown camera differently: Bmp returns Stream.Null and Jpeg
        /// throws. Any other image type throws NotSupportedException.
        /// </summary>
        public Stream GetSnapshot(Camera camera, ImageType imageType)
        {
            Stream stream;
            switch (imageType)
            {
                case ImageType.Bmp:
                    stream = GetBMPSnapshot(camera.Id);
                    break;
                case ImageType.Jpeg:
                    stream = GetJpegSnapshot(camera.Id);
                    break;
                default:
                    _logger.Error("GetSnapshot failed for {0} - 1nvalid image type", camera.Id);
                    throw new NotSupportedException("Invalid image type");

            }

            return stream;
        }

        public SyvaTroVideoImage GetSyvaTroImage(Camera camera)
        {
            // The cast gives null when the snapshot is not a JpegImageStream. The using statement
            // accepts null and disposes the stream on every path. An unknown camera throws from
            // GetJpegSnapshot before this point.
            using (JpegImageStream imageStream = GetJpegSnapshot(camera.Id) as JpegImageStream)
            {
                if (imageStream != null && imageStream.HasValidImage)
                {
                    using (var mem = new MemoryStream())
                    {
                        // The image is copied into a byte array before the using block disposes
                        // the source stream.
                        imageStream.WriteTo(mem);
                        return new SyvaTroVideoImage { Metadata = imageStream.Metadata, Data = mem.ToArray() };
                    }
                }
                return null;
            }
        }

        public void SetPreBuffer(Camera camera, int preBufferSeconds)
        {
            // Turns the false result for an unknown camera into an exception carrying the
            // InvalidParameter code name.
            var result = StartBuffering(camera.Id, preBufferSeconds);
            if (!result)
            {
                _logger.Error("SetPreBuffer failed for {0}", camera.Id);
                throw new Exception(VmsErrorCodes.InvalidParameter.ToString());
            }
        }

        public void Start(Camera camera)
        {
            // Same pattern as SetPreBuffer, with the same error code.
            var result = StartRecording(camera.Id);
            if (!result)
            {
                _logger.Error("Start failed for {0}", camera.Id);
                throw new Exception(VmsErrorCodes.InvalidParameter.ToString());
            }
        }

        public void Stop(Camera camera)
        {
            // Uses the Stop error code rather than InvalidParameter.
            var result = StopRecording(camera.Id);
            if (!result)
            {
                _logger.Error("Stop failed for {0}", camera.Id);
                throw new Exception(VmsErrorCodes.Stop.ToString());
            }
        }

        /// <summary>
        /// Resolves each listed camera by id and skips unknown ones. It then makes the clips with
        /// the setup's times, quality, measurement id and positions, and returns the count and file
        /// info with the same measurement id.
        /// </summary>
        public VideoClipInfo CreateVideoClip(VideoClipSetup clipSetup)
        {
            var cameras = new List<ICamera>();
            foreach (var cameraInfo in clipSetup.CameraList)
            {
                var camera = GetCamera(cameraInfo.Id);
                if (camera != null)
                {
                    cameras.Add(camera);
                }
            }
            VideoFileInfo[] fileIdentifiers;
            var count = MakeVideoClips(out fileIdentifiers, cameras.ToArray(), clipSetup.ImpactTime, clipSetup.PreImpactDuration, clipSetup.PostImpactDuration, clipSetup.Quality, clipSetup.MeasurementId, clipSetup.TeePosition, clipSetup.TargetPosition);
            return new VideoClipInfo { FileCount = count, FileIdentifiers = fileIdentifiers, MeasurementId = clipSetup.MeasurementId };
        }

        /// <summary>
        /// Unknown cameras are skipped without logging or error.
        /// </summary>
        public void StopDataRecording(Camera[] cameraList)
        {
            foreach (var cameraInfo in cameraList)
            {
                var camera = _cameraManager.GetCamera(cameraInfo.Id);
                if (camera != null)
                {
                    camera.StopDataSaving();
                }
            }
        }

        public VideoClipResult GetVideoClipResult(string fileIdentifier)
        {
            FileStatus status;
            string filePath = VideoDatabase.GetVideoFileName(fileIdentifier, out status);
            // Pending returns no path or metadata, while Processing and Success return both. Any
            // other status is reported as Error.
            switch (status)
            {
                case FileStatus.Pending:
                    return new VideoClipResult { FileResult = FileResult.Pending };
                case FileStatus.Processing:
                    return new VideoClipResult { FileResult = FileResult.Processing, FilePath = filePath, Metadata = VideoDatabase.GetMetadata(fileIdentifier) };
                case FileStatus.Success:
                    return new VideoClipResult { FileResult = FileResult.Success, FilePath = filePath, Metadata = VideoDatabase.GetMetadata(fileIdentifier) };
                default:
                    return new VideoClipResult { FileResult = FileResult.Error };
            }

        }

        public FileResult CheckFileStatus(string fileIdentifier)
        {
            FileStatus status = VideoDatabase.GetVideoFileStatus(fileIdentifier);
            switch (status)
            {
                case FileStatus.Pending:
                    return FileResult.Pending;
                case FileStatus.Processing:
                    return FileResult.Processing;
                case FileStatus.Success:
                    return FileResult.Success;
                default:
                    return FileResult.Error;
            }

        }

        public FilePathResult GetFileName(string fileIdentifier)
        {
            var pathResult = new FilePathResult();
            FileStatus status;
            string filePath = VideoDatabase.GetVideoFileName(fileIdentifier, out status);
            pathResult.Status = status;
            // The path is filled in only for Success and Processing. For other statuses it stays
            // at the default of FilePathResult.
            switch (status)
            {
                case FileStatus.Success:
                case FileStatus.Processing:
                    pathResult.FilePath = filePath;
                    break;
            }
            return pathResult;
        }

        public Stream GetVideoFile(string fileIdentifier)
        {
            _logger.Info("GetVideoFile {0}", fileIdentifier);

            FileStatus status;
            string filePath = VideoDatabase.GetVideoFileName(fileIdentifier, out status);
            // Only the path is checked, not the status, so a file that has a path while still
            // processing is opened too. An empty path gives Stream.Null.
            if (!String.IsNullOrEmpty(filePath))
            {
                // FileShare.Read lets other readers open the file at the same time but not
                // writers.
                return new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            return Stream.Null;
        }

        public ImageMetadata GetImageProcessingParameters(Camera camera)
        {
            var c = _cameraManager.GetCamera(camera.Id);
            if (c == null)
            {
                _logger.Error("GetImageProcessingParameters failed - {0} not found", camera.Id);
                throw new Exception(VmsErrorCodes.GetImageProcessingParameters.ToString());
            }
            return c.GetImageProcessingParameters();
        }

        public void SetImageProcessingParameters(Camera camera, ImageMetadata parameters)
        {
            bool result = false;
            var cam = _cameraManager.GetCamera(camera.Id);
            if (cam != null)
            {
                // A null parameter set resets the camera distortion instead of setting new values.
                if (parameters == null)
                {
                    cam.ResetCameraDistortion();
                    result = true;
                }
                else
                {
                    cam.SetImageProcessingParameters(parameters);
                    result = true;
                }
            }

            // Reached with false only when the camera id is unknown; that case throws with the
            // SetImageProcessingParameters code name.
            if (!result)
            {
                _logger.Error("SetImageProcessingParameters failed for {0}", camera.Id);
                throw new Exception(VmsErrorCodes.SetImageProcessingParameters.ToString());
            }
        }

        public ImageProcessingSettings GetImageProcessingSettings(Camera camera)
        {
            var cam = _cameraManager.GetCamera(camera.Id);
            if (cam != null)
            {
                // Returns the camera's result directly. Null is returned only after logging an
                // unknown id.
                return cam.GetCameraProcessingSettings();
            }
            else
            {
                _logger.Error("GetImageProcessingSettings failed for {0}", camera.Id);
            }
            return null;
        }

        public bool SetImageProcessingSettings(Camera camera, ImageProcessingSettings settings)
        {
            bool result = false;
            var cam = _cameraManager.GetCamera(camera.Id);
            if (cam != null)
            {
                // An unknown camera returns false without logging, while a camera that rejects the
                // settings returns false and logs.
                result = cam.SetCameraProcessingSettings(settings);
                if (!result)
                {
                    _logger.Error("SetImageProcessingSettings failed for {0}", camera.Id);
                }
            }

            return result;
        }

        public bool SetLevelingAngles(Camera camera, double? horizontalAngle, double horizontalTargetAngle, double? verticalAngle, double verticalTargetAngle)
        {
            var cam = _cameraManager.GetCamera(camera.Id);
            if (cam != null)
            {
                // The arguments are reordered: this method takes horizontal, horizontal target,
                // vertical and vertical target, but passes horizontal, vertical, horizontal target
                // and vertical target.
                return cam.SetRadarLevelAngles(horizontalAngle, verticalAngle, horizontalTargetAngle, verticalTargetAngle);
            }
            return false;
        }

        public bool GetMetadata(out ImageMetadata metadata, Camera camera)
        {
            var cam = _cameraManager.GetCamera(camera.Id);
            if (cam != null)
            {
                // Reads the camera's metadata property as it is, without opening the camera first.
                metadata = cam.ImageMetadata;
                return true;
            }
            metadata = null;
            _logger.Error("GetMetadata failed for {0}", camera.Id);
            return false;
        }

        public ImageMetadata GetImageMetadata(Camera camera)
        {
            ImageMetadata metadata = null;
            // Wraps GetMetadata. An unknown camera is logged by both methods and gives null.
            if (GetMetadata(out metadata, camera))
                return metadata;

            _logger.Error("GetImageMetadata failed for {0}", camera.Id);
            return null;
        }

        public TwoPointCalibrationResult GetTwoPointCalibration(Point3d[] referencePoints, Point2d[] imagePoints, ImageMetadata metadata, double approximateRadarDistance, double approximateRadarHeight)
        {
            // Only the first two of the four slots are filled; the last two stay 0. For example,
            // distance 2.5 and height 0.3 give {-2.5, 0.3, 0, 0}, with the distance negated.
            double[] approximateRadarPosition = new double[4];
            approximateRadarPosition[0] = -approximateRadarDistance;
            approximateRadarPosition[1] = approximateRadarHeight;

            return CalibrationHelper.TwoPointCalibrate(approximateRadarPosition, referencePoints, imagePoints, metadata);
        }

        public Angles2d GetLevelAngles(Point2d p, ImageMetadata metadata)
        {
            return CalibrationHelper.GetLevelAngles(p, metadata);
        }
        #endregion

        public Version GetVmsVersion()
        {
            // Uses the assembly of the runtime type of this instance and returns its version, or
            // null if no assembly is found.
            Assembly ContractAssembly = Assembly.GetAssembly(this.GetType());
            if (ContractAssembly != null)
            {
                var ass = ContractAssembly.GetName();
                return ass.Version;
            }
            return null;
        }

        /// <summary>
        /// Adds one user. It does not resume a paused service; that happens on the next camera-list
        /// request.
        /// </summary>
        public void UseVms()
        {
            _logger.Info("UseVms called");
            Interlocked.Increment(ref _Usecount);
        }

        public void ReleaseVms()
        {
            // Works on the value returned by the decrement, so the zero test sees this call's own
            // result even when calls run at the same time. For example, two registered clients
            // make 2, the first release gives 1, and the second gives 0 and queues Pause.
            var usecount = Interlocked.Decrement(ref _Usecount);
            _logger.Info("ReleaseVms called {0} users left", usecount);
            // More releases than uses are logged and the count is set back to 0, so the next
            // UseVms starts from one again.
            if (usecount < 0)
            {
                _logger.Error("Usecount got negative");
                Interlocked.Exchange(ref _Usecount, 0);
            }
            else if (usecount == 0)
            {
                // Pause is queued instead of called, so its five-second wait does not block the
                // releasing client or the channel-close callback.
                ThreadPool.QueueUserWorkItem(Pause);
            }

        }
    }
}
