/*
 * Wraps one DirectShow video capture device and keeps a static registry of all such devices, keyed
 * by hardware id. FindCameras lists the video input devices, gives duplicate display names a "[n]"
 * suffix, and starts new Galririo-named devices at once. GetCamera and GetCameraFromName create
 * the per-device instance on first request, under CameraLock. Start spawns WorkerThread, which
 * builds either a still-image graph or a video graph, runs it and polls for frame timeouts until
 * stopped, while Grabber.SampleCB copies RGB24 frames of the expected size into pooled ImageEntry
 * buffers and queues them for DequeueImageEntry, GetLastBMP and GetLastFrameRaw. Settings go
 * through the cached Configuration property, which for Galririo devices talks to a vendor API and
 * keeps an XML file under CommonApplicationData.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;
using System.Runtime.CompilerServices;
using DirectShowLib;
using DirectShowLib.Utils;
using NLog;
using CIMInterface;
using CameraSettingsInterface;
using GallaLor;
using System.ServiceModel;
using System.Text;
using System.Runtime.Serialization;

namespace SyvaTro.DirectShowCIM
{    //Class that handles all the Camera Stuff
    public class DirectShowCamera
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The camera name followed by "|", set once in the constructor and put in front of most
        /// log messages so lines from several cameras can be told apart.
        /// </summary>
        private readonly string _LogPrefix = string.Empty;
        /// <summary>
        /// Static lock shared by all instances. BuildVideoGraph and BuildImageGraph hold it for the
        /// whole build, so only one camera negotiates a graph at a time.
        /// </summary>
        private static object _DirectShowProtect = new object();
        /// <summary>
        /// Settings folder, computed by the first constructor call as
        /// CommonApplicationData\SyvaTro\VideoManagement and reused by later instances; the
        /// Galririo settings file name is appended to it.
        /// </summary>
        private static string _GlobalSettingsPath = null;
        /// <summary>
        /// Device registry keyed by CameraEntry.HardwareId. FindCameras fills and prunes it without
        /// taking a lock itself; the public methods here that call it hold CameraLock while doing
        /// so.
        /// </summary>
        private static Dictionary<string, CameraEntry> _CameraPathList = new Dictionary<string, CameraEntry>();
        /// <summary>
        /// Guards _CameraPathList and the lazy creation of per-device instances in GetCamera and
        /// GetCameraFromName.
        /// </summary>
        public static object CameraLock = new object();
        /// <summary>
        /// Both queue locks are static, so they are shared by every camera instance even though
        /// each instance has its own image queue and free-buffer pool.
        /// </summary>
        private static object _ImageQueueLock = new object();
        private static object _FreeQueueeLock = new object();


        /// <summary>
        /// Raised only by SignalClose, with a null sender and an empty StatusEventArgs.
        /// </summary>
        public static event EventHandler<StatusEventArgs> StatusEvents;

        /// <summary>
        /// Copies the delegate into a local before the null test, so a handler removed on another
        /// thread between the test and the call can't cause a null invocation. Returns true only
        /// when at least one handler was attached and invoked.
        /// </summary>
        public static bool SignalClose()
        {
            var temp = StatusEvents;
            if (temp != null)
            {
                temp(null, new StatusEventArgs());
                return true;
            }
            return false;
        }
        #region Propieties & Variables
        /// <summary>
        /// CameraName
        /// </summary>
        internal string Name
        {
            get
            {
                return _Name;
            }
        }

        ///<summary>
        /// DeviceID
        ///</summary>
        internal string DevicePath
        {
            get
            {
                // Galririo cameras are addressed by their display name, which may carry a "[n]"
                // suffix. Other devices are addressed by their DirectShow device path.
                if (IsGalririoCamera)
                {
                    return Name;
                }
                return _Path;
            }
        }

        /// <summary>
        /// Credential placeholder: the getter returns null and the setter discards the value.
        /// Password behaves the same way.
        /// </summary>
        public string Login
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string Password
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Frames received since last read, the counter is reset on read
        /// </summary>
        public int FramesReceived
        {
            // Read-and-reset: returns the count since the previous read and zeroes it, so two
            // readers split the frames between them.
            get
            {
                int frames = framesReceived;
                framesReceived = 0;
                return frames;
            }
        }

        /// <summary>
        /// Reports 0 in every case.
        /// </summary>
        public int BytesReceived
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Opaque value kept for the caller; this class doesn't read it.
        /// </summary>
        public object UserData
        {
            get
            {
                return userData;
            }
            set
            {
                userData = value;
            }
        }
        #endregion

        /// <summary>
        /// Ensures the shared settings folder exists under CommonApplicationData. For Galririo
        /// devices it also creates the vendor API and loads the saved settings, or saves defaults
        /// when none can be loaded.
        /// </summary>
        public DirectShowCamera(string name, string path)
        {
            _LogPrefix = name + "|";
            // The folder path is worked out once per process, on the first construction; both
            // levels are created if missing, then the static value is reused by later instances.
            if (string.IsNullOrEmpty(_GlobalSettingsPath))
            {
                string commonDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                _GlobalSettingsPath = string.Format("{0}\\SyvaTro", commonDataPath);
                if (!Directory.Exists(_GlobalSettingsPath))
                {
                    Directory.CreateDirectory(_GlobalSettingsPath);
                }
                _GlobalSettingsPath += "\\VideoManagement";
                if (!Directory.Exists(_GlobalSettingsPath))
                {
                    Directory.CreateDirectory(_GlobalSettingsPath);
                }
            }
            _Name = name;
            _Path = path;
            // The name decides the vendor path. A name ending in "3 Mega Pixel definition" uses
            // GalririoV1Api. Every other "Galririo" name uses GalririoCameraApi.
            if (name.StartsWith("Galririo"))
            {
                if (name.EndsWith("3 Mega Pixel definition"))
                {
                    // Initialize runs before any settings are read from or written to this vendor
                    // API.
                    _GalririoApi = new GalririoV1Api();
                    _GalririoApi.Initialize();
                    GalririoCameraSettings settings = null;
                    var serializer = new DataContractSerializer(typeof(GalririoCameraSettings));
                    Stream stream = null;
                    // Any failure to open or deserialize the file, whether it is missing,
                    // malformed or of the other Galririo settings type, is swallowed and leaves
                    // settings null, which leads to the defaults branch below.
                    try
                    {
                        stream = File.OpenRead(_GlobalSettingsPath + _GalririoSettingsFile);
                        settings = serializer.ReadObject(stream) as GalririoCameraSettings;
                    }
                    catch { }
                    finally
                    {
                        if (stream != null)
                        {
                            stream.Close();
                            stream = null;
                        }
                    }
                    // Loaded settings go to the device through the Configuration setter, which
                    // writes only the fields that differ from what the device reports now.
                    if (settings != null)
                    {
                        _Resolution = (VideoResolution)settings.Resolution;
                        Configuration = settings;
                        return;
                    }
                    // Defaults path: 1024x768 is chosen and high-speed mode is turned off on the
                    // device, then the device's present values are read back through the
                    // Configuration getter and written to the file so the next construction loads
                    // them.
                    _Resolution = VideoResolution._1024x768;
                    _GalririoApi.HighSpeedMode = false;
                    settings = Configuration as GalririoCameraSettings;
                    if (settings != null)
                    {
                        try
                        {
                            stream = File.Create(_GlobalSettingsPath + _GalririoSettingsFile);
                            serializer.WriteObject(stream, settings);
                        }
                        catch { }
                        finally
                        {
                            if (stream != null)
                            {
                                stream.Close();
                                stream = null;
                            }
                        }
                    }
                }
                else
                {
                    // Index 0 is used when the name carries no "[" suffix, which FindCameras gives
                    // to the first device of a given name.
                    int cameraIndex = 0;
                    if (name.Contains("["))
                    {
                        // Only the single character after the last "[" is read. For example,
                        // "Galririo[3]" gives index 2. A suffix of two or more digits gives only its
                        // first digit, and a non-digit makes int.Parse throw out of the
                        // constructor.
                        string indexText = name.Substring(name.LastIndexOf('[') + 1, 1);
                        cameraIndex = int.Parse(indexText) - 1;
                    }
                    _GalririoApi2 = new GalririoCameraApi(cameraIndex);
                    GalririoCameraSettings2 settings = null;
                    var serializer = new DataContractSerializer(typeof(GalririoCameraSettings2));
                    Stream stream = null;
                    try
                    {
                        // Both Galririo models share the same file name. A file written by one model
                        // fails the "as" cast for the other, so that model falls back to defaults
                        // and overwrites the file.
                        stream = File.OpenRead(_GlobalSettingsPath + _GalririoSettingsFile);
                        settings = serializer.ReadObject(stream) as GalririoCameraSettings2;
                    }
                    catch { }
                    finally
                    {
                        if (stream != null)
                        {
                            stream.Close();
                            stream = null;
                        }
                    }
                    if (settings != null)
                    {
                        // On a new instance _SupportedResolutions is still empty, so the setter's
                        // resolution branch can't fire; the loaded resolution is taken over by the
                        // next line instead.
                        Configuration = settings;
                        _Resolution = (VideoResolution)settings.Resolution;
                        return;
                    }
                    // Same defaults path as the V1 model: 1024x768, high-speed off, then the
                    // values read from the device are saved for next time.
                    _Resolution = VideoResolution._1024x768;
                    _GalririoApi2.HighSpeedMode = false;
                    settings = Configuration as GalririoCameraSettings2;
                    if (settings != null)
                    {
                        try
                        {
                            stream = File.Create(_GlobalSettingsPath + _GalririoSettingsFile);
                            serializer.WriteObject(stream, settings);
                        }
                        catch { }
                        finally
                        {
                            if (stream != null)
                            {
                                stream.Close();
                                stream = null;
                            }
                        }
                    }
                }
            }
        }

        #region Private Variables

        /// <summary>
        /// Name of Device
        /// </summary>
        private string _Name;

        /// <summary>
        /// Path to Device
        /// </summary>
        private string _Path;

        /// <summary>
        /// User context supplied by the caller
        /// </summary>
        private object userData;

        /// <summary>
        /// Used to measure if any frames were received within a time interval
        /// </summary>
        private int framesReceived;


        private Semaphore _CaptureGraphRunning = new Semaphore(0, 1);

        /// <summary>
        /// Capture thread
        /// </summary>
        private Thread _CaptureThread;

        /// <summary>
        /// Signals activity to the capture thread
        /// </summary>
        private ManualResetEvent _ActivityEvent = new ManualResetEvent(false);

        /// <summary>
        /// Signal that thread should stop
        /// </summary>
        private bool _StopThread = false;

        /// <summary>
        /// Width of frames
        /// </summary>
        private int _ImageWidth;

        /// <summary>
        /// Height of frames
        /// </summary>
        private int _ImageHeigth;

        /// <summary>
        /// Time the capture started
        /// </summary>
        private DateTime _StartTime = new DateTime();

        /// <summary>
        /// Time of reset clip action
        /// </summary>
        private DateTime _CaptureResetTime = new DateTime();

        /// <summary>
        /// Is the camera ready to capture
        /// </summary>
        private bool _CaptureReady = false;

        /// <summary>
        /// Is the camera busy stroing a clip
        /// </summary>
        private bool _CaptureBusy = false;

        /// <summary>
        /// Time when first valid frame was received
        /// </summary>
        private DateTime _FirstFrame = DateTime.MaxValue;
        /// <summary>
        /// Guards _FirstFrame for the FirstFrame property.
        /// </summary>
        private object _FirstFrameProtect = new object();

        /// <summary>
        /// Time of the first frame after the last ResetClip. MaxValue means no frame yet;
        /// Grabber.SampleCB tests FirstFrame &gt; DateTime.Now to spot that case and stores the
        /// current time.
        /// </summary>
        internal DateTime FirstFrame
        {
            get
            {
                bool lockTaken = false;
                DateTime temp;
                object obj = _FirstFrameProtect;
                try
                {
                    // Monitor.Enter with a ref flag sets lockTaken only when the lock was really
                    // acquired, so the finally block releases it only then, even if Enter is
                    // interrupted by an exception. The same pattern is used throughout this class.
                    Monitor.Enter(obj = _FirstFrameProtect, ref lockTaken);
                    temp = _FirstFrame;
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(obj);
                    }
                }
                return temp;
            }
            set
            {
                bool lockTaken = false;
                object obj = _FirstFrameProtect;
                try
                {
                    Monitor.Enter(obj = _FirstFrameProtect, ref lockTaken);
                    _FirstFrame = value;
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(obj);
                    }
                }
            }
        }

        /// <summary>
        /// Selected resolution for next grabbed video
        /// </summary>
        private CameraSettingsInterface.VideoResolution _Resolution = CameraSettingsInterface.VideoResolution.None;

        /// <summary>
        /// Selected resolution for current grabbed video
        /// </summary>
        private CameraSettingsInterface.VideoResolution _VideoResolution = CameraSettingsInterface.VideoResolution.None;

        /// <summary>
        /// Supported resolutions
        /// </summary>
        private Dictionary<CameraSettingsInterface.VideoResolution, int> _SupportedResolutions = new Dictionary<CameraSettingsInterface.VideoResolution, int>();
        #endregion

        #region DirectShow specific
        /// <summary>
        /// The capture graph builder
        /// </summary>
        private DirectShowLib.ICaptureGraphBuilder2 _CaptureGraphBuilder = null;

        /// <summary>
        /// The filter graph
        /// </summary>
        private IFilterGraph2 _CaptureGraph = null;

        /// <summary>
        /// Used to control the graph
        /// </summary>
        private IMediaControl _CaptureMediaControl = null;

        /// <summary>
        /// Interface to sample grabber
        /// </summary>
        private ISampleGrabber _SampleGrabber = null;

        /// <summary>
        /// Interface for video capture, only if not DV output
        /// </summary>
        private DirectShowLib.SBE.IStreamBufferSink3 _VideoSinkFilter = null;

        /// <summary>
        /// Image is interlaced, contains DV images
        /// </summary>
        private bool _Interlaced = false;
        #endregion

        #region Incoming image related
        /// <summary>
        /// Frame grabber object
        /// </summary>
        private Grabber _Grabber = null;
        #endregion

        #region capture state and buffer related
        /// <summary>
        /// Interfaces used by the capture mode, to be released when capture stopped
        /// </summary>
        private List<object> _VideoRelease = new List<object>();
        /// <summary>
        /// COM objects made by BuildImageGraph, released and cleared by WorkerThread's finally
        /// block; _VideoRelease plays the same role for BuildVideoGraph.
        /// </summary>
        private List<object> _ImageRelease = new List<object>();

        /// <summary>
        /// For synchronization between different parts of the loop
        /// </summary>
        protected object InstanceLock = new object();

        /// <summary>
        /// Auto-reset event set by QueueImageEntry after each enqueue. A successful WaitOne
        /// consumes the signal, so WaitForNextImage and DequeueImageEntry compete for it when both
        /// wait.
        /// </summary>
        public AutoResetEvent ImageAvailable = new AutoResetEvent(false);

        /// <summary>
        /// _LastFrameTime and _PreviousFrameTime are written as a pair through the LastFrameTime
        /// setter. Start sets both to MaxValue so the worker loop can tell that no frame has
        /// arrived yet.
        /// </summary>
        private DateTime _LastFrameTime = DateTime.MinValue;
        private DateTime _PreviousFrameTime = DateTime.MaxValue;
        private object _LastFrameTimeProtect = new object();

        /// <summary>
        /// Class used for capture video
        /// </summary>
        private CameraVideoCapture _CaptureHandler = null;

        /// <summary>
        /// Used when accessing time or frame variables, instead of instance lock
        /// </summary>
        private object _TimeLock = new object();

        /// <summary>
        /// Time when last frame was accessed 
        /// </summary>
        private DateTime _LastUsedTime = DateTime.MaxValue;

        /// <summary>
        /// Used for protecting access to lastImage and sizes
        /// </summary>
        private object _LastFrameLock = new object();

        /// <summary>
        /// Turn on and off the requests for images from DirectShow
        /// </summary>
        private bool _RequestImage = false;
        /// <summary>
        /// Setting true also wakes the worker loop through _ActivityEvent; setting false only
        /// clears the flag.
        /// </summary>
        internal bool RequestImage
        {
            get
            {
                return _RequestImage;
            }
            set
            {
                if (value)
                {
                    _RequestImage = true;
                    _ActivityEvent.Set();
                }
                else
                {
                    _RequestImage = false;
                }
            }
        }

        /// <summary>
        /// Guards _PrebufferSeconds in Start, Stop and BuildGraph, and its comparison with queue
        /// age in GetImageEntry.
        /// </summary>
        private object _MinBufferTimeLock = new object();
        /// <summary>
        /// Seconds of frames to keep. Start stores one more than requested when the value is
        /// positive; 0 selects the image graph and a positive value the video graph. A negative
        /// value marks a probe run that SampleCB ends on the first frame.
        /// </summary>
        private int _PrebufferSeconds = 0;
        /// <summary>
        /// When false, CheckCameraTimeout returns without checking. Start sets it true for a
        /// prebuffer of zero or less and to the caller's flag otherwise.
        /// </summary>
        private bool _CanTimeout = false;

        /// <summary>
        /// Queue of images and timestmaps
        /// </summary>
        private Queue<ImageEntry> _ImageQueue = new Queue<ImageEntry>(150);

        /// <summary>
        /// Queue of free image buffers
        /// </summary>
        private Queue<ImageEntry> _FreeBuffers = new Queue<ImageEntry>();

        /// <summary>
        /// Last captured image
        /// </summary>
        private ImageEntry _LastFrame;

        /// <summary>
        /// Time in seconds of oldest timestamp in queue
        /// </summary>
        private double _OldestTimeStamp;


        /// <summary>
        /// Finds a buffer for an incoming frame of frameSize bytes at frameTime seconds. It first
        /// recycles the oldest queued frame, either when more than _MaxQueueSize (1000) frames are
        /// queued, or when more than 10 are queued and the oldest lies outside the prebuffer
        /// window. Failing that it takes a pooled free buffer, and only if neither exists allocates
        /// a new ImageEntry. The buffer capacity is then grown to fit, never shrunk, and the time
        /// is stamped.
        /// </summary>
        public ImageEntry GetImageEntry(int frameSize, double frameTime)
        {
            bool lockInstance = false, lockFrame = false, lockTime = false, lockQueue = false;
            ImageEntry entry = null;
            try
            {
                Monitor.Enter(_ImageQueueLock, ref lockInstance);
                if (_ImageQueue.Count > _MaxQueueSize)
                {
                    entry = _ImageQueue.Dequeue();
                    try
                    {
                        Monitor.Enter(_LastFrameLock, ref lockFrame);
                        // If the recycled entry equals _LastFrame, that reference is cleared so
                        // GetLastBMP and GetLastFrameRaw don't read a buffer that is about to be
                        // overwritten.
                        if (entry.Equals(_LastFrame))
                        {
                            _LastFrame = null;
                        }
                    }
                    finally
                    {
                        if (lockFrame)
                        {
                            Monitor.Exit(_LastFrameLock);
                        }
                    }
                    // _OldestTimeStamp takes the time of the entry just removed, not of the new
                    // head of the queue.
                    _OldestTimeStamp = entry.TimeSeconds;
                }
                else if (_ImageQueue.Count > 10)
                {
                    // Ball caption may not be running, clear old frames
                    try
                    {
                        Monitor.Enter(_MinBufferTimeLock, ref lockTime);
                        // Example: with _PrebufferSeconds 6 and _OldestTimeStamp 100.0, frameTime
                        // 106.5 gives 6.5, above 6, so the oldest frame is dropped and reused; at
                        // 105.9 it is kept. A frameTime of 0 or less drops nothing.
                        if (frameTime > 0 && frameTime - _OldestTimeStamp > _PrebufferSeconds)
                        {
                            entry = _ImageQueue.Dequeue();
                            _OldestTimeStamp = entry.TimeSeconds;
                        }
                    }
                    finally
                    {
                        if (lockTime)
                        {
                            Monitor.Exit(_MinBufferTimeLock);
                        }
                    }
                }
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(_ImageQueueLock);
                }
            }
            try
            {
                Monitor.Enter(_FreeQueueeLock, ref lockQueue);
                if (_FreeBuffers.Count > 0)
                {
                    if (entry == null)
                    {
                        entry = _FreeBuffers.Dequeue();
                    }
                    else
                    {
                        // A recycled queue entry already serves this frame, so the free pool is
                        // trimmed down to one buffer and the rest are left for garbage collection.
                        while (_FreeBuffers.Count > 1)
                        {
                            _FreeBuffers.Dequeue();
                        }
                    }
                }
            }
            finally
            {
                if (lockQueue)
                {
                    Monitor.Exit(_FreeQueueeLock);
                }
            }
            if (entry == null)
            {
                entry = new ImageEntry(frameSize);
            }
            // Capacity grows only when the frame is larger; a smaller frame reuses the bigger
            // buffer as it is.
            if (entry.Buffer.Capacity < frameSize)
            {
                entry.Buffer.Capacity = frameSize;
            }
            entry.TimeSeconds = frameTime;
            return entry;
        }

        /// <summary>
        /// Deep-copies src into dst: the bytes of src up to its Length plus the time and size
        /// fields, reusing dst's buffer when its capacity suffices. src is read through GetBuffer,
        /// so its position is left alone, and dst ends positioned at 0.
        /// </summary>
        public void CopyImageEntry(ref ImageEntry src, ref ImageEntry dst)
        {
            if (dst.Buffer == null)
            {
                dst.Buffer = new MemoryStream();
            }
            if (dst.Buffer.Capacity < src.Buffer.Length)
            {
                dst.Buffer.Capacity = (int)src.Buffer.Length;
            }
            dst.TimeSeconds = src.TimeSeconds;
            dst.TimeStamp = src.TimeStamp;
            dst.width = src.width;
            dst.heigth = src.heigth;
            dst.Buffer.Seek(0, SeekOrigin.Begin);
            dst.Buffer.SetLength(src.Buffer.Length);
            dst.Buffer.Write(src.Buffer.GetBuffer(), 0, (int)src.Buffer.Length);
            dst.Buffer.Seek(0, SeekOrigin.Begin);
        }

        /// <summary>
        /// Removes the oldest frame for a consumer. A frame is taken only while at least two are
        /// queued; otherwise ImageAvailable is reset and the call waits up to 5 s for the next
        /// enqueue, then tries once more. Returns null when the camera isn't running or no second
        /// frame shows up in time. _LastUsedTime is refreshed on both outcomes, which postpones the
        /// idle timeout.
        /// </summary>
        public ImageEntry DequeueImageEntry()
        {
            if (!Running)
            {
                return null;
            }
            ImageEntry entry = null;
            bool lockInstance = false, lockTime = false;
            bool wait = false;
            try
            {
                Monitor.Enter(_ImageQueueLock, ref lockInstance);
                // Count > 1 rather than > 0: the newest frame, the one QueueImageEntry last stored
                // in _LastFrame, stays queued.
                if (_ImageQueue.Count > 1)
                {
                    entry = _ImageQueue.Dequeue();
                    _OldestTimeStamp = entry.TimeSeconds;
                }
                else
                {
                    // The reset happens under the queue lock, so an enqueue that comes after this
                    // check still sets the event and wakes the wait below.
                    ImageAvailable.Reset();
                    wait = true;
                }
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(_ImageQueueLock);
                }
            }
            // Only wait if we did not find an image
            if (wait && ImageAvailable.WaitOne(5000))
            {
                lockInstance = false;
                try
                {
                    Monitor.Enter(_ImageQueueLock, ref lockInstance);
                    if (_ImageQueue.Count > 1)
                    {
                        entry = _ImageQueue.Dequeue();
                        _OldestTimeStamp = entry.TimeSeconds;
                    }
                    else
                    {
                        // The event fired but another consumer took the frame first, or only one
                        // frame is queued; entry stays null and the call returns null.
                        _logger.Error("{0}Error in dequeue image after wait", _LogPrefix);
                    }
                }
                finally
                {
                    if (lockInstance)
                    {
                        Monitor.Exit(_ImageQueueLock);
                    }
                }
            }
            bool lockTimeout = false;
            try
            {
                Monitor.Enter(_TimeLock, ref lockTimeout);
                _LastUsedTime = DateTime.Now;
            }
            finally
            {
                if (lockTimeout)
                {
                    Monitor.Exit(_TimeLock);
                }
            }
            return entry;
        }
        /// <summary>
        /// Appends a filled frame, makes it the frame GetLastBMP and GetLastFrameRaw read, and
        /// signals ImageAvailable. When the queue was empty the frame's time becomes
        /// _OldestTimeStamp, which starts the prebuffer window measured in GetImageEntry.
        /// </summary>
        public void QueueImageEntry(ImageEntry image)
        {
            bool lockInstance = false, lockFrame = false;
            try
            {
                Monitor.Enter(_ImageQueueLock, ref lockInstance);
                if (_ImageQueue.Count == 0)
                {
                    _OldestTimeStamp = image.TimeSeconds;
                }
                _ImageQueue.Enqueue(image);
                try
                {
                    // Lock order is _ImageQueueLock then _LastFrameLock, the same as in
                    // GetImageEntry and ClearQueues; taking them the other way round elsewhere
                    // could deadlock.
                    Monitor.Enter(_LastFrameLock, ref lockFrame);
                    _LastFrame = image;
                }
                finally
                {
                    if (lockFrame)
                    {
                        Monitor.Exit(_LastFrameLock);
                    }
                }
                ImageAvailable.Set();
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(_ImageQueueLock);
                }
            }
        }

        /// <summary>
        /// Consumers that took a frame with DequeueImageEntry hand it back here for GetImageEntry
        /// to reuse. The pool has no limit of its own, though GetImageEntry trims it to one buffer
        /// when it recycles a queued frame.
        /// </summary>
        public void ReturnImageEntry(ImageEntry frame)
        {
            bool lockInstance = false;
            try
            {
                Monitor.Enter(_FreeQueueeLock, ref lockInstance);
                _FreeBuffers.Enqueue(frame);
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(_FreeQueueeLock);
                }
            }
        }

        /// <summary>
        /// Empties the frame queue and the free pool, shrinking each buffer to zero capacity and
        /// dropping it, clears _LastFrame, resets _OldestTimeStamp to 0, then forces a garbage
        /// collection to give the memory back. Free calls it once the capture thread is gone;
        /// frames a consumer still holds are not touched.
        /// </summary>
        public void ClearQueues()
        {
            ImageEntry entry;
            bool lockInstance = false, lockFrame = false;
            try
            {
                Monitor.Enter(_ImageQueueLock, ref lockInstance);
                while (_ImageQueue.Count > 0)
                {
                    entry = _ImageQueue.Dequeue();
                    if (entry.Buffer != null)
                    {
                        entry.Buffer.SetLength(0);
                        entry.Buffer.Capacity = 0;
                        entry.Buffer = null;
                    }
                }
                try
                {
                    Monitor.Enter(_LastFrameLock, ref lockFrame);
                    _LastFrame = null;
                }
                finally
                {
                    if (lockFrame)
                    {
                        Monitor.Exit(_LastFrameLock);
                    }
                }
                _ImageQueue.Clear();
                _OldestTimeStamp = 0.0;
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(_ImageQueueLock);
                }
            }
            lockInstance = false;
            try
            {
                Monitor.Enter(_FreeQueueeLock, ref lockInstance);
                while (_FreeBuffers.Count > 0)
                {
                    entry = _FreeBuffers.Dequeue();
                    if (entry.Buffer != null)
                    {
                        entry.Buffer.SetLength(0);
                        entry.Buffer.Capacity = 0;
                        entry.Buffer = null;
                    }
                }
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(_FreeQueueeLock);
                }
            }
            GC.Collect();
        }

        /// <summary>
        /// The setter moves the old value into _PreviousFrameTime, so FrameDistance measures the
        /// gap between the last two frames.
        /// </summary>
        public DateTime LastFrameTime
        {
            get
            {
                bool lockInstance = false;
                DateTime temp;
                try
                {
                    Monitor.Enter(_LastFrameTimeProtect, ref lockInstance);
                    temp = _LastFrameTime;
                }
                finally
                {
                    if (lockInstance)
                    {
                        Monitor.Exit(_LastFrameTimeProtect);
                    }
                }
                return temp;
            }
            set
            {
                bool lockInstance = false;
                try
                {
                    Monitor.Enter(_LastFrameTimeProtect, ref lockInstance);
                    _PreviousFrameTime = _LastFrameTime;
                    _LastFrameTime = value;
                }
                finally
                {
                    if (lockInstance)
                    {
                        Monitor.Exit(_LastFrameTimeProtect);
                    }
                }
            }
        }
        /// <summary>
        /// After Start both times are MaxValue and the result is 0; after the first frame
        /// _PreviousFrameTime is still MaxValue, later than _LastFrameTime, so it stays 0. From the
        /// second frame on it is the real gap, for example 40 ms for frames at 10.00 s and 10.04 s.
        /// </summary>
        public TimeSpan FrameDistance
        {
            get
            {
                if (_PreviousFrameTime > _LastFrameTime)
                {
                    return new TimeSpan(0);
                }
                return _LastFrameTime - _PreviousFrameTime;
            }
        }

        public DateTime PreviousFrameTime
        {
            get
            {
                return _PreviousFrameTime;
            }
        }

        #endregion

        /// <summary>
        /// Checks if camera has not been used for a while, and stops it
        /// </summary>
        public static void CheckTimeout()
        {
            bool lockInstance = false;
            try
            {
                Monitor.Enter(CameraLock, ref lockInstance);
                // Cameras that were never opened have no Source and are skipped. CameraLock stays
                // held while a camera stops, which can include a 5 s thread join.
                foreach (var camera in _CameraPathList.Values)
                {
                    if (camera.Source != null)
                    {
                        camera.Source.CheckCameraTimeout();
                    }
                }
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(CameraLock);
                }
            }
        }

        /// <summary>
        /// Idle limit in seconds: 30 for Galririo cameras and 5 for other devices. The worker loop
        /// also uses it as the no-frame limit.
        /// </summary>
        double _Timeout
        {
            get
            {
                if (IsGalririoCamera)
                {
                    return 30;
                }
                return 5;
            }
        }
        /// <summary>
        /// Checks if camera has not been used for a while, and stops it
        /// </summary>
        public void CheckCameraTimeout()
        {
            if (!_CanTimeout)
            {
                return;
            }
            bool stop = false;
            TimeSpan timeSpan;
            bool lockTimeout = false;
            try
            {
                Monitor.Enter(_TimeLock, ref lockTimeout);
                // Example: a non-Galririo camera last read at 12:00:00 and checked at 12:00:06 has
                // been idle 6 s, above its 5 s limit, so it is stopped if its thread is still
                // alive.
                timeSpan = (DateTime.Now - _LastUsedTime);
                if (timeSpan.TotalSeconds > _Timeout)
                {
                    stop = Running;
                }
            }
            finally
            {
                if (lockTimeout)
                {
                    Monitor.Exit(_TimeLock);
                }
            }
            // Stop runs after _TimeLock is released because it joins the capture thread for up to
            // 5 s.
            if (stop)
            {
                Stop();
            }
        }

        /// <summary>
        /// Builds the registry under CameraLock; new Galririo devices found here are created and
        /// probed straight away by FindCameras.
        /// </summary>
        public static void Initialize()
        {
            bool lockInstance = false;
            try
            {
                Monitor.Enter(DirectShowCamera.CameraLock, ref lockInstance);
                DirectShowCamera.FindCameras();
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(DirectShowCamera.CameraLock);
                }
            }
        }
        /// <summary>
        /// Stops and joins every opened camera, each join bounded to 5 s, then empties the registry
        /// so the next lookup enumerates the devices afresh.
        /// </summary>
        public static void UnInitialize()
        {
            bool lockInstance = false;
            try
            {
                Monitor.Enter(DirectShowCamera.CameraLock, ref lockInstance);
                foreach (var camera in _CameraPathList.Values)
                {
                    if (camera.Source != null)
                    {
                        camera.Source.Stop();
                        camera.Source.WaitForStop();
                    }
                }
                _CameraPathList.Clear();
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(DirectShowCamera.CameraLock);
                }
            }
        }
        /// <summary>
        /// Refreshes the registry, then returns one descriptor per entry with its display name,
        /// including any "[n]" suffix, and its hardware id, in the dictionary's enumeration order.
        /// </summary>
        public static CameraDescriptor[] GetCameraList()
        {
            CameraDescriptor[] list;
            int id = 0;
            bool lockInstance = false;
            try
            {
                Monitor.Enter(DirectShowCamera.CameraLock, ref lockInstance);
                DirectShowCamera.FindCameras();
                list = new CameraDescriptor[_CameraPathList.Count];
                id = 0;
                foreach (var camera in _CameraPathList.Values)
                {
                    list[id] = new CameraDescriptor();
                    list[id].Name = camera.CameraName;
                    list[id].HardwareId = camera.HardwareId;
                    id++;
                }
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(DirectShowCamera.CameraLock);
                }
            }
            return list;
        }

        /// <summary>
        /// Same refresh and order as GetCameraList, returning only the display names.
        /// </summary>
        public static string[] CameraList()
        {
            string[] list;
            int id = 0;
            bool lockInstance = false;
            try
            {
                Monitor.Enter(DirectShowCamera.CameraLock, ref lockInstance);
                DirectShowCamera.FindCameras();
                list = new string[_CameraPathList.Count];
                id = 0;
                foreach (var camera in _CameraPathList.Values)
                {
                    list[id++] = camera.CameraName;
                }
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(DirectShowCamera.CameraLock);
                }
            }
            return list;
        }

        /// <summary>
        /// Overload for callers that don't need to know whether the registry changed.
        /// </summary>
        public static void FindCameras()
        {
            bool changed;
            FindCameras(out changed);
        }

        /// <summary>
        /// Reconciles the registry with the present DirectShow video input devices. Existing
        /// entries are first marked invalid with their names recorded; a device whose hardware id
        /// is known is marked valid again, a new device gets a unique name and is added, and
        /// entries still invalid at the end are stopped and removed. changed is true when anything
        /// was added or removed.
        /// </summary>
        public static void FindCameras(out bool changed)
        {
            changed = false;
            List<string> cameraNames = new List<string>();
            foreach (var camera in _CameraPathList.Values)
            {
                cameraNames.Add(camera.CameraName);
                camera.Valid = false;
            }
            String camName, devicePath;
            CameraEntry camera2;
            int i;
            DsDevice[] devices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);

            if (devices.Length > 0)
            {
                foreach (DsDevice device in devices)
                {
                    // A device without a name is skipped, so an existing entry for it stays
                    // invalid and is removed below.
                    if (device.Name != null)
                    {
                        camName = device.Name;
                        devicePath = device.DevicePath;
                        camera2 = new CameraEntry(camName, devicePath);
                        // A known device keeps its existing entry, name and instance; only its
                        // Valid flag changes.
                        if (_CameraPathList.ContainsKey(camera2.HardwareId))
                        {
                            _CameraPathList[camera2.HardwareId].Valid = true;
                        }
                        else
                        {
                            i = 2;
                            // Duplicate display names get a numeric suffix starting at 2. For
                            // example, a second "USB Cam" becomes "USB Cam[2]" and a third becomes
                            // "USB Cam[3]". The Galririo constructor reads this suffix back as the
                            // device index.
                            while (cameraNames.Contains(camName))
                            {
                                camName = string.Format("{0}[{1}]", device.Name, i++);
                            }
                            if (!cameraNames.Contains(camName))
                            {
                                cameraNames.Add(camName);
                                camera2.CameraName = camName;
                            }
                            _CameraPathList[camera2.HardwareId] = camera2;
                            // A new Galririo device is constructed and started with -1 prebuffer
                            // seconds: an image graph in the device's current format that stops
                            // itself on the first frame, see Grabber.SampleCB. This test ignores
                            // case, while the constructor's vendor branch needs the exact prefix
                            // "Galririo".
                            if (camName.ToLower().StartsWith("galririo"))
                            {
                                camera2.Source = new DirectShowCamera(camera2.CameraName, camera2.CameraPath);
                                camera2.Source.Start(-1);
                            }
                            changed = true;
                        }
                    }
                }
            }
            // Ids are collected first and removed afterwards because a Dictionary can't be
            // modified while it is enumerated.
            List<string> toRemove = new List<string>();
            foreach (var camera in _CameraPathList.Values)
            {
                if (! camera.Valid)
                {
                    toRemove.Add(camera.HardwareId);
                }
            }
            if (toRemove.Count > 0)
            {
                changed = true;
            }
            foreach (var id in toRemove)
            {
                // Monitor locks are reentrant, so when the caller already holds CameraLock the
                // lock in GetCamera doesn't block. For an entry never opened, GetCamera first
                // creates an instance, so Stop then runs on a new object.
                var item = GetCamera(id);
                item.Stop();
                _CameraPathList.Remove(id);
            }
        }
        /// <summary>
        /// Looks up by display name, including any "[n]" suffix, without refreshing the registry,
        /// and creates the instance on first request. Returns null when no entry has that name.
        /// </summary>
        public static DirectShowCamera GetCameraFromName(string name)
        {
            bool lockInstance = false;
            try
            {
                Monitor.Enter(DirectShowCamera.CameraLock, ref lockInstance);
                foreach (var camera in _CameraPathList.Values)
                {
                    if (camera.CameraName == name)
                    {
                        if (camera.Source == null)
                        {
                            camera.Source = new DirectShowCamera(camera.CameraName, camera.CameraPath);
                        }
                        return camera.Source;
                    }
                }
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(DirectShowCamera.CameraLock);
                }
            }
            return null;
        }
        /// <summary>
        /// Looks up by hardware id; an unknown id triggers one FindCameras refresh before giving up
        /// with null. The instance is made on first request and reused after that.
        /// </summary>
        public static DirectShowCamera GetCamera(string cameraID)
        {
            CameraEntry entry;
            bool lockInstance = false;
            try
            {
                Monitor.Enter(DirectShowCamera.CameraLock, ref lockInstance);
                if (!_CameraPathList.ContainsKey(cameraID))
                {
                    FindCameras();
                }
                if (_CameraPathList.ContainsKey(cameraID))
                {
                    entry = _CameraPathList[cameraID];
                    if (entry.Source == null)
                    {
                        entry.Source = new DirectShowCamera(entry.CameraName, entry.CameraPath);
                    }
                    return entry.Source;
                }
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(DirectShowCamera.CameraLock);
                }
            }
            return null;
        }

       /// <summary>
        /// Fetch the last available bitmap from the DirectShow feed
        /// </summary>
        /// <param name="bmp">Bitmap variable to receive image</param>
        /// <returns>True if a bitmap was available</returns>
        public bool GetLastBMP(ref Bitmap bmp, out DateTime TimeStamp)
        {
            _logger.Info("{0}GetLastBMP", _LogPrefix);
            bool ret = false;
            // TimeStamp is the time of the call, not the frame's own TimeStamp.
            TimeStamp = DateTime.Now;
            bool lockInstance = false, lockTime = false, lockFrame = false; ;
            try
            {
                // InstanceLock serializes GetLastBMP and GetLastFrameRaw on this camera.
                // WaitForNextImage starts a stopped camera and waits up to 10 s, or 8 s when it
                // had to start it.
                Monitor.Enter(InstanceLock, ref lockInstance);
                if (!WaitForNextImage(10000))
                {
                    _logger.Error("{0}Timeout receiving bitmap image", _LogPrefix);
                }
                else
                {
                    try
                    {
                        Monitor.Enter(_LastFrameLock, ref lockFrame);
                        if (_LastFrame == null)
                        {
                            // Returning inside the try still runs both finally blocks, so the
                            // locks are released; _LastUsedTime is not refreshed on this path.
                            return false;
                        }
                        // The caller's bitmap is reused only when its size matches the frame;
                        // otherwise a new one of the frame's size is made and handed back through
                        // the ref parameter.
                        if (bmp == null || bmp.Width != _LastFrame.width || bmp.Height != _LastFrame.heigth)
                        {
                            bmp = new Bitmap(_LastFrame.width, _LastFrame.heigth);
                        }
                        // Lock the bitmap's bits.  
                        Rectangle rect = new Rectangle(0, 0, _LastFrame.width, _LastFrame.heigth);
                        System.Drawing.Imaging.BitmapData bmpData = bmp.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                        // The single block copy relies on the bitmap's row stride being width * 3,
                        // which holds when width * 3 is a multiple of 4, as for 640 or 1024
                        // pixels. Rows were already put in top-down order by Grabber.SampleCB,
                        // matching the top-down layout at Scan0.
                        Marshal.Copy(_LastFrame.Buffer.GetBuffer(), 0, bmpData.Scan0, (int)_LastFrame.Buffer.Length);
                        bmp.UnlockBits(bmpData);

                        ret = true;
                    }
                    finally
                    {
                        if (lockFrame)
                        {
                            Monitor.Exit(_LastFrameLock);
                        }
                    }
                }
                if (ret)
                {
                    try
                    {
                        Monitor.Enter(_TimeLock, ref lockTime);
                        _LastUsedTime = DateTime.Now;
                    }
                    finally
                    {
                        if (lockTime)
                        {
                            Monitor.Exit(_TimeLock);
                        }
                    }
                }
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(InstanceLock);
                }
            }
            return ret;
        }

        /// <summary>
        /// Uses the default 10 s limit.
        /// </summary>
        bool WaitForNextImage()
        {
            return WaitForNextImage(10000);
        }

        /// <summary>
        /// Makes sure the camera runs and a frame is ready. A stopped camera is started with no
        /// prebuffer (image graph, idle timeout on) and given 8 s instead of the requested time. If
        /// ImageAvailable is already signalled and a last frame exists it returns at once;
        /// WaitOne(0) consumes that signal. Otherwise it blocks until the next QueueImageEntry or
        /// the timeout.
        /// </summary>
        bool WaitForNextImage(int timeout)
        {
            if (!Running)
            {
                Start(0);
                timeout = 8000;
            }
            RequestImage = true;
            bool lockFrame = false;
            if (ImageAvailable.WaitOne(0))
            {
                try
                {
                    Monitor.Enter(_LastFrameLock, ref lockFrame);
                    if (_LastFrame != null)
                    {
                        // If the signal was consumed but _LastFrame is null, the code falls
                        // through and waits for a fresh frame.
                        return true;
                    }
                }
                finally
                {
                    if (lockFrame)
                    {
                        Monitor.Exit(_LastFrameLock);
                    }
                }
            }
            return ImageAvailable.WaitOne(timeout);
        }

        // Return image data as exactly as from device, preceeded by header
        public bool GetLastFrameRaw(ref MemoryStream data, out DateTime TimeStamp)
        {
            bool ret = false;
            TimeStamp = DateTime.Now;
            bool lockInstance = false, lockTime = false, lockFrame = false;

            try
            {
                Monitor.Enter(InstanceLock, ref lockInstance);
                if (!WaitForNextImage())
                {
                    _logger.Error("{0}Timeout receiving raw image", _LogPrefix);
                }
                else
                {
                    try
                    {
                        Monitor.Enter(_LastFrameLock, ref lockFrame);
                        if (_LastFrame == null)
                        {
                            return false;
                        }
                        int width = _LastFrame.width, height = _LastFrame.heigth;
                        // Three bytes per RGB24 pixel: 1024x768 gives 2,359,296 bytes.
                        int size = width * height * 3;
                        Size imageSize = new Size(width, height), baseSize = Size.Empty;
                        if (_GalririoApi != null || _GalririoApi2 != null)
                        {
                            // Galririo devices report against a fixed 2048x1536 base. Downsample is
                            // the integer ratio, for example 2048 / 1024 = 2.
                            baseSize = new Size(2048, 1536);
                        }
                        // Fill header
                        data.SetLength(0);
                        // Room for the header is reserved up front so the frame copy below rarely
                        // has to grow the stream.
                        data.Capacity = size + 256;
                        data.Seek(0, SeekOrigin.Begin);
                        // The StreamWriter is not disposed because that would also close data;
                        // Flush below pushes its text into the stream.
                        StreamWriter sw = new StreamWriter(data);
                        sw.NewLine = "\r\n";
                        // To be filled in later
                        sw.WriteLine("XXXX");
                        sw.WriteLine("Content-Type: image/rgb");
                        sw.Write("Content-length: "); sw.WriteLine(size);
                        sw.Write("Image-Size: "); sw.WriteLine(imageSize.ToString());
                        if (baseSize.Width != 0)
                        {
                            sw.Write("Downsample: "); sw.WriteLine(baseSize.Width / imageSize.Width);
                            sw.Write("Base-Size: "); sw.WriteLine(baseSize.ToString());
                            sw.Write("Origin: "); sw.WriteLine(Point.Empty.ToString());
                        }
                        // The round-trip "O" format keeps the frame's full timestamp precision in
                        // the header.
                        sw.Write("Time-Stamp: "); sw.WriteLine(_LastFrame.TimeStamp.ToString("O"));
                        sw.WriteLine();
                        sw.Flush();
                        // The first line is patched with the header length in four uppercase hex
                        // digits, counting the placeholder line and the blank line that ends the
                        // header. Example: a 150-byte header gives "0096", which overwrites the
                        // XXXX bytes so a reader can skip straight to the pixel data.
                        string header = data.Length.ToString("X04");
                        for (int i = 0; i < header.Length; i++)
                        {
                            data.GetBuffer()[i] = (byte)header[i];
                        }
                        if (data.Capacity < size + data.Length)
                        {
                            data.Capacity = (int)(size  + data.Length);
                        }
                        _LastFrame.Buffer.Seek(0, SeekOrigin.Begin);
                        // WriteTo appends the frame's whole contents after the header; data is
                        // then rewound so the caller reads from the length line.
                        _LastFrame.Buffer.WriteTo(data);
                        data.Seek(0, SeekOrigin.Begin);
                        ret = true;
                    }
                    finally
                    {
                        if (lockFrame)
                        {
                            Monitor.Exit(_LastFrameLock);
                        }
                    }
                }
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(InstanceLock);
                }
            }
            // Reached after a wait timeout as well, so a failed wait still postpones the idle
            // stop; only the early return for a missing frame skips this.
            try
            {
                Monitor.Enter(_TimeLock, ref lockTime);
                _LastUsedTime = DateTime.Now;
            }
            finally
            {
                if (lockTime)
                {
                    Monitor.Exit(_TimeLock);
                }
            }
            return ret;
        }

        /// <summary>
        /// Save the streamed camera data
        /// </summary>
        /// <param name="fileName">File name for saved image data</param>
        /// <param name="targetName">File name to be stored in database as seen from JC</param>
        /// <param name="startTime">ShotTrigger.StartTime</param>
        /// <param name="impactTime">ShottTrigger.ImpactTime</param>
        /// <param name="durationSeconds">Time in seconds after impact time to save</param>
        /// <param name="finishedSemaphoreName">Semaphore to be created when capture has completed</param>
        /// <returns>True if capture started</returns>
        public bool SaveStreamedData(string fileName, string targetName, DateTime startTime, DateTime impactTime, double durationSeconds, string finishedSemaphoreName)
        {
            _logger.Info("{0}SaveStreamedData", _LogPrefix);
            // One recording per camera: while the previous handler is still running, the request
            // is refused with false.
            if (_CaptureHandler != null && _CaptureHandler.Running)
            {
                return false;
            }
            _CaptureBusy = true;
            // The handler receives the state left by the last graph build: _VideoSinkFilter (null
            // for a sample-grabber graph), _Interlaced and the frame size, plus this camera.
            _CaptureHandler = new CameraVideoCapture(DevicePath, fileName, targetName, startTime, impactTime, durationSeconds, finishedSemaphoreName, _VideoSinkFilter, _Interlaced, new Size(_ImageWidth, _ImageHeigth), this); ;
            _CaptureHandler.Start();
            return true;
        }
        /// <summary>
        /// Stop an ongoing save streamed data session
        /// </summary>
        public void StopDataSaving()
        {
            // Does nothing when no recording is running.
            if (_CaptureHandler != null && _CaptureHandler.Running)
            {
                _CaptureHandler.SignalToStop();
            }
        }


        // Use Halo API or DirectShow
        GalririoV1Api _GalririoApi = null;
        /// <summary>
        /// The constructor sets at most one of the two vendor API fields, chosen by the name; both
        /// null means a plain DirectShow device.
        /// </summary>
        GalririoCameraApi _GalririoApi2 = null;

        /// <summary>
        /// True when the constructor made either vendor API. It drives DevicePath, the 30 s idle
        /// limit, dropping of the first frame and the 2048x1536 base size.
        /// </summary>
        internal bool IsGalririoCamera
        {
            get
            {
                return _GalririoApi != null || _GalririoApi2 != null;
            }
        }

        /// <summary>
        /// Last settings read from the device. The getter hands out clones, so changes a caller
        /// makes don't reach the cache.
        /// </summary>
        CameraSettings _CachedSettings;
        /// <summary>
        /// MinValue forces a device read on first access; after a read the cache is served for 30
        /// s.
        /// </summary>
        DateTime _LastSettings = DateTime.MinValue;

        /// <summary>
        /// Starts with a backslash because it is appended directly to _GlobalSettingsPath. Both
        /// Galririo models share this one file.
        /// </summary>
        const string _GalririoSettingsFile = @"\GalririoSettings.xml";
        /// <summary>
        /// Serializes the current Configuration with the data contract matching this camera's kind
        /// and returns the XML as text, read back with the StreamReader's default encoding
        /// detection.
        /// </summary>
        public string SettingsXmlPart(int indent)
        {
            MemoryStream ms = new MemoryStream();
            if (_GalririoApi != null)
            {
                var serializer = new DataContractSerializer(typeof(GalririoCameraSettings));
                serializer.WriteObject(ms, Configuration);
            }
            else if (_GalririoApi2 != null)
            {
                var serializer = new DataContractSerializer(typeof(GalririoCameraSettings2));
                serializer.WriteObject(ms, Configuration);
            }
            else
            {
                var serializer = new DataContractSerializer(typeof(DirectShowCameraSettings));
                serializer.WriteObject(ms, Configuration);
            }
            ms.Flush();
            ms.Seek(0, SeekOrigin.Begin);
            StreamReader sr = new StreamReader(ms);
            return sr.ReadToEnd();
        }

        public CameraSettings Configuration
        {
            get
            {
                // Example: after a device read at 10:00:00, a request at 10:00:25 gets a clone of
                // the cache and one at 10:00:31 reads the device again. The plain DirectShow
                // branch below doesn't set _LastSettings, so it is rebuilt on each call from local
                // fields.
                if ((DateTime.Now - _LastSettings).TotalSeconds < 30)
                {
                    return _CachedSettings.Clone();
                }
                Stopwatch sw = new Stopwatch();
                sw.Restart();
                if (_GalririoApi != null)
                {
                    // The cache object is reused and refreshed field by field from the vendor
                    // configuration. HighSpeedMode is reported as false, and the resolution comes
                    // from _Resolution rather than the device.
                    var configuration = _GalririoApi.Configuration;
                    if (_CachedSettings == null)
                    {
                        _CachedSettings = new GalririoCameraSettings();
                    }
                    var settings = _CachedSettings as GalririoCameraSettings;
                    settings.AutoContrast = configuration.AutoContrast;
                    settings.Contrast = configuration.Contrast;
                    settings.AutoBrightness = configuration.AutoBrightness;
                    settings.Brightness = configuration.Brightness;
                    settings.AutoSaturation = configuration.AutoSaturation;
                    settings.Saturation = configuration.Saturation;
                    settings.CmosColorCorrection = configuration.CmosColorCorrection;
                    settings.ColorPlus = configuration.ColorPlus;
                    settings.AutoExposure = configuration.AutoExposure;
                    settings.Exposure = configuration.Exposure;
                    settings.AutoGain = configuration.AutoGain;
                    settings.Gain = configuration.Gain;
                    settings.AutoWhiteBalance = configuration.AutoWhiteBalance;
                    settings.RedGain = configuration.RedGain;
                    settings.AutoGamma = configuration.AutoGamma;
                    settings.Gamma = configuration.Gamma;
                    settings.BlueGain = configuration.BlueGain;
                    settings.HighSpeedMode = false;
                    settings.Resolution = (GalririoResolution)_Resolution;
                    _LastSettings = DateTime.Now;
                    _logger.Info(_LogPrefix + "Get settings elapsed time {0} ms", sw.ElapsedMilliseconds);
                    return _CachedSettings.Clone();
                }
                else if (_GalririoApi2 != null)
                {
                    // Same pattern as the V1 branch, with the smaller set of fields
                    // GalririoCameraSettings2 carries.
                    var configuration = _GalririoApi2.Configuration;
                    if (_CachedSettings == null)
                    {
                        _CachedSettings = new GalririoCameraSettings2();
                    }
                    var settings = _CachedSettings as GalririoCameraSettings2;
                    if (settings != null)
                    {
                        settings.Contrast = configuration.Contrast;
                        settings.Brightness = configuration.Brightness;
                        settings.Saturation = configuration.Saturation;
                        settings.ColorPlus = configuration.ColorPlus;
                        settings.AutoExposure = configuration.AutoExposure;
                        settings.Exposure = configuration.Exposure;
                        settings.AutoGain = configuration.AutoGain;
                        settings.Gain = configuration.Gain;
                        settings.AutoWhiteBalance = configuration.AutoWhiteBalance;
                        settings.AutoGamma = configuration.AutoGamma;
                        settings.Gamma = configuration.Gamma;
                        settings.HighSpeedMode = false;
                        settings.Resolution = (GalririoResolution)_Resolution;
                        _LastSettings = DateTime.Now;
                        _logger.Info(_LogPrefix + "Get settings 2 elapsed time {0} ms", sw.ElapsedMilliseconds);
                    }
                    return _CachedSettings.Clone();
                }
                if (_CachedSettings == null)
                {
                    _CachedSettings = new DirectShowCameraSettings();
                }
                var settings3 = _CachedSettings as DirectShowCameraSettings;
                if (settings3 != null)
                {
                    // Resolution and the list of supported resolutions are all this branch
                    // reports; the list stays empty until a graph build has enumerated the device
                    // formats.
                    settings3.Resolution = _Resolution;
                    if (_SupportedResolutions != null)
                    {
                        settings3.SupportedResolutions = _SupportedResolutions.Keys.ToArray();
                    }
                    _logger.Info(_LogPrefix + "Get settings 3 elapsed time {0} ms", sw.ElapsedMilliseconds);
                }
                return _CachedSettings.Clone();
            }
            // Applies only the fields that differ from the current settings, writes each one to
            // the device and mirrors it into the old copy, then saves the Galririo settings file. A
            // value of a type that does not match this camera is ignored.
            set
            {
                // The present state is read through the getter, possibly from the 30 s cache, and
                // serves as the baseline each incoming field is compared against.
                CameraSettings oldSettings = Configuration;
                Stopwatch sw = new Stopwatch();
                sw.Restart();
                // The value's exact type and a matching vendor API are both required; a value of
                // any other type falls through every branch and only the elapsed time is logged.
                if (value.GetType() == typeof(GalririoCameraSettings) && _GalririoApi != null)
                {
                    bool save = false;
                    var settings = value as GalririoCameraSettings;
                    var settings2 = oldSettings as GalririoCameraSettings;
                    if (settings2 != null && settings != null)
                    {
                        try
                        {
                            if (settings2.AutoContrast != settings.AutoContrast)
                            {
                                // The chained assignment writes the new value to the device first
                                // and then records it in the baseline. If a device write throws,
                                // the remaining fields are skipped and the catch below still saves
                                // the partly updated baseline.
                                settings2.AutoContrast = _GalririoApi.AutoContrast = settings.AutoContrast;
                                save = true;
                            }
                            if (settings2.Contrast != settings.Contrast)
                            {
                                settings2.Contrast = _GalririoApi.Contrast = settings.Contrast;
                                save = true;
                            }
                            if (settings2.AutoBrightness != settings.AutoBrightness)
                            {
                                settings2.AutoBrightness = _GalririoApi.AutoBrightness = settings.AutoBrightness;
                                save = true;
                            }
                            if (settings2.Brightness != settings.Brightness)
                            {
                                settings2.Brightness = _GalririoApi.Brightness = settings.Brightness;
                                save = true;
                            }
                            if (settings2.AutoSaturation != settings.AutoSaturation)
                            {
                                settings2.AutoSaturation = _GalririoApi.AutoSaturation = settings.AutoSaturation;
                                save = true;
                            }
                            if (settings2.Saturation != settings.Saturation)
                            {
                                settings2.Saturation = _GalririoApi.Saturation = settings.Saturation;
                                save = true;
                            }

                            if (settings2.CmosColorCorrection != settings.CmosColorCorrection)
                            {
                                settings2.CmosColorCorrection = _GalririoApi.CmosColorCorrection = settings.CmosColorCorrection;
                                save = true;
                            }
                            if (settings2.ColorPlus != settings.ColorPlus)
                            {
                                settings2.ColorPlus = _GalririoApi.ColorPlus = settings.ColorPlus;
                                save = true;
                            }
                            if (settings2.AutoExposure != settings.AutoExposure)
                            {
                                settings2.AutoExposure = _GalririoApi.AutoExposure = settings.AutoExposure;
                                save = true;
                            }
                            // Exposure is applied only when auto exposure is off after the step
                            // above; with auto on, a differing manual value is neither written nor
                            // saved. Gain follows the same rule.
                            if (!settings2.AutoExposure && settings2.Exposure != settings.Exposure)
                            {
                                settings2.Exposure = _GalririoApi.Exposure = settings.Exposure;
                                save = true;
                            }

                            if (settings2.AutoGain != settings.AutoGain)
                            {
                                settings2.AutoGain = _GalririoApi.AutoGain = settings.AutoGain;
                                save = true;
                            }
                            if (!settings2.AutoGain && settings2.Gain != settings.Gain)
                            {
                                settings2.Gain = _GalririoApi.Gain = settings.Gain;
                                save = true;
                            }

                            if (settings2.AutoWhiteBalance != settings.AutoWhiteBalance)
                            {
                                settings2.AutoWhiteBalance = _GalririoApi.AutoWhiteBalance = settings.AutoWhiteBalance;
                                save = true;
                            }
                            if (settings2.RedGain != settings.RedGain)
                            {
                                settings2.RedGain = _GalririoApi.RedGain = settings.RedGain;
                                save = true;
                            }

                            if (settings2.AutoGamma != settings.AutoGamma)
                            {
                                settings2.AutoGamma = _GalririoApi.AutoGamma = settings.AutoGamma;
                                save = true;
                            }
                            if (settings2.Gamma != settings.Gamma)
                            {
                                settings2.Gamma = _GalririoApi.Gamma = settings.Gamma;
                                save = true;
                            }
                            if (settings2.BlueGain != settings.BlueGain)
                            {
                                settings2.BlueGain = _GalririoApi.BlueGain = settings.BlueGain;
                                save = true;
                            }
                            if (settings2.HighSpeedMode != settings.HighSpeedMode)
                            {
                                settings2.HighSpeedMode = _GalririoApi.HighSpeedMode = settings.HighSpeedMode;
                                save = true;
                            }
                            // A resolution change is accepted only if the device reported it as
                            // supported during a graph build; it stops the camera so the next
                            // start rebuilds the graph at the new size. Unsupported values are
                            // ignored without a log entry.
                            if (_SupportedResolutions.ContainsKey((VideoResolution)settings.Resolution) && _Resolution != (VideoResolution)settings.Resolution)
                            {
                                _Resolution = (VideoResolution)settings.Resolution;
                                settings2.Resolution = (GalririoResolution)_Resolution;
                                Stop();
                                save = true;
                            }
                            if (save)
                            {
                                // The updated baseline becomes the cache with a fresh time, so
                                // getter calls within 30 s return these values without reading the
                                // device.
                                _CachedSettings = settings2;
                                _LastSettings = DateTime.Now;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A device error still leads to the file being written with the fields
                            // applied before the failure; the cache is not updated on this path.
                            _logger.ErrorException("Exception while setting parameters:", ex);
                            save = true;
                        }
                        if (save)
                        {
                            var serializer = new DataContractSerializer(typeof(GalririoCameraSettings));
                            Stream stream = null;
                            try
                            {
                                // File.Create truncates an existing file; write errors are
                                // swallowed and not logged.
                                stream = File.Create(_GlobalSettingsPath + _GalririoSettingsFile);
                                serializer.WriteObject(stream, settings2);
                            }
                            catch { }
                            finally
                            {
                                if (stream != null)
                                {
                                    stream.Close();
                                    stream = null;
                                }
                            }
                        }
                    }
                }
                else if (value.GetType() == typeof(GalririoCameraSettings2) && _GalririoApi2 != null)
                {
                    bool save = false;
                    var settings = value as GalririoCameraSettings2;
                    var settings2 = oldSettings as GalririoCameraSettings2;
                    if (settings2 != null && settings != null)
                    {
                        try
                        {
                            if (settings2.Contrast != settings.Contrast)
                            {
                                settings2.Contrast = _GalririoApi2.Contrast = settings.Contrast;
                                save = true;
                            }
                            if (settings2.Brightness != settings.Brightness)
                            {
                                settings2.Brightness = _GalririoApi2.Brightness = settings.Brightness;
                                save = true;
                            }
                            if (settings2.Saturation != settings.Saturation)
                            {
                                settings2.Saturation = _GalririoApi2.Saturation = settings.Saturation;
                                save = true;
                            }
                            if (settings2.ColorPlus != settings.ColorPlus)
                            {
                                settings2.ColorPlus = _GalririoApi2.ColorPlus = settings.ColorPlus;
                                save = true;
                            }
                            if (settings2.AutoExposure != settings.AutoExposure)
                            {
                                settings2.AutoExposure = _GalririoApi2.AutoExposure = settings.AutoExposure;
                                save = true;
                            }
                            if (!settings2.AutoExposure && settings2.Exposure != settings.Exposure)
                            {
                                _GalririoApi2.Exposure = settings.Exposure;
                                settings2.Exposure = settings.Exposure;
                                save = true;
                            }

                            if (settings2.AutoGain != settings.AutoGain)
                            {
                                settings2.AutoGain = _GalririoApi2.AutoGain = settings.AutoGain;
                                save = true;
                            }
                            if (!settings2.AutoGain && settings2.Gain != settings.Gain)
                            {
                                settings2.Gain = _GalririoApi2.Gain = settings.Gain;
                                save = true;
                            }

                            if (settings2.AutoWhiteBalance != settings.AutoWhiteBalance)
                            {
                                settings2.AutoWhiteBalance = _GalririoApi2.AutoWhiteBalance = settings.AutoWhiteBalance;
                                save = true;
                            }

                            if (settings2.AutoGamma != settings.AutoGamma)
                            {
                                settings2.AutoGamma = _GalririoApi2.AutoGamma = settings.AutoGamma;
                                save = true;
                            }
                            if (settings2.Gamma != settings.Gamma)
                            {
                                settings2.Gamma = _GalririoApi2.Gamma = settings.Gamma;
                                save = true;
                            }
                            if (settings2.HighSpeedMode != settings.HighSpeedMode)
                            {
                                // For this model, high-speed mode is forced off whenever the
                                // request differs, whatever value was asked for.
                                settings2.HighSpeedMode = _GalririoApi2.HighSpeedMode = false;
                                save = true;
                            }
                            // Same resolution rule as the V1 branch, with an added null test on
                            // the map.
                            if (_SupportedResolutions != null && _SupportedResolutions.ContainsKey((VideoResolution)settings.Resolution) && _Resolution != (VideoResolution)settings.Resolution)
                            {
                                _Resolution = (VideoResolution)settings.Resolution;
                                settings2.Resolution = (GalririoResolution)_Resolution;
                                Stop();
                                save = true;
                            }
                            if (save)
                            {
                                _CachedSettings = settings2;
                                _LastSettings = DateTime.Now;
                            }
                        }
                        catch (Exception ex)
                        {
                            _logger.ErrorException("Exception while setting parameters:", ex);
                            save = true;
                        }
                        if (save)
                        {
                            var serializer = new DataContractSerializer(typeof(GalririoCameraSettings2));
                            Stream stream = null;
                            try
                            {
                                stream = File.Create(_GlobalSettingsPath + _GalririoSettingsFile);
                                serializer.WriteObject(stream, settings2);
                            }
                            catch { }
                            finally
                            {
                                if (stream != null)
                                {
                                    stream.Close();
                                    stream = null;
                                }
                            }
                        }
                    }
                }
                else if (value.GetType() == typeof(DirectShowCameraSettings))
                {
                    // For plain DirectShow devices only the resolution can change, and nothing is
                    // written to disk.
                    bool save = false;
                    var settings = value as DirectShowCameraSettings;
                    var settings2 = oldSettings as DirectShowCameraSettings;
                    if (settings2 != null && settings != null)
                    {
                        if (_SupportedResolutions.ContainsKey(settings.Resolution) && _Resolution != settings.Resolution)
                        {
                            _Resolution = settings.Resolution;
                            settings2.Resolution = _Resolution;
                            save = true;
                            Stop();
                        }
                        if (save)
                        {
                            _CachedSettings = settings2;
                            _LastSettings = DateTime.Now;
                        }
                    }
                }
                _logger.Info(_LogPrefix + "Set settings elapsed time {0} ms", sw.ElapsedMilliseconds);
            }
        }
        #region DirectShow specifics
        /// <summary>
        /// Helper class to enclose the objects needed for the grabbing loop
        /// </summary>
        private class Grabber : ISampleGrabberCB
        {
            /// <summary>
            /// parent for this class
            /// </summary>
            private DirectShowCamera parent;

            /// <summary>
            /// Width of image
            /// </summary>
            private int width, height;
            /// <summary>
            /// Expected frame size, set by the graph builders; SampleCB rejects a sample whose
            /// length isn't Width * Height * 3.
            /// </summary>
            public int Width
            {
                get
                {
                    return width;
                }
                set
                {
                    width = value;
                }
            }
            public int Height
            {
                get
                {
                    return height;
                }
                set
                {
                    height = value;
                }
            }

            /// <summary>
            /// Counts samples with data since this Grabber was created; both graph builders create
            /// a new Grabber, so counting restarts with each run.
            /// </summary>
            private int _ImageCount = 0;

            private HiPerfTimer timer = new HiPerfTimer();

            public Grabber(DirectShowCamera parent)
            {
                this.parent = parent;
            }
            /// <summary>
            /// Called when no samples are available.  We disable this method
            /// so it does nothing.
            /// </summary>
            /// <param name="SampleTime">The time of the sample</param>
            /// <param name="pBuffer">A pointer to the sample's buffer</param>
            /// <param name="BufferLen">The length of the buffer</param>
            /// <returns>0 if successful</returns>
            public int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen)
            {
                // The sample grabber is registered with callback mode 0 in SetCallback, which
                // makes DirectShow call SampleCB, not this method.
                return 0;
            }

            /// <summary>
            /// Called on a DirectShow streaming thread for each media sample. It checks the length
            /// against Width * Height * 3, takes a pooled entry from GetImageEntry, copies the rows
            /// in reverse order to get top-down RGB24, stamps the entry with the wall clock and
            /// queues it. Returns -1 on a size mismatch or exception and 0 otherwise; the sample is
            /// released on every path.
            /// </summary>
            public int SampleCB(double SampleTime, IMediaSample pSample)
            {
                try
                {
                    int l = pSample.GetActualDataLength();
                    if (l > 0)
                    {
                        ImageEntry image;
                        IntPtr imageBuffer;
                        int stride;
                        if (_ImageCount++ == 0)
                        {
                            _logger.Info("{0}First frame time: {1}", parent._LogPrefix, SampleTime);
                            // A negative prebuffer marks the probe run started by FindCameras: on
                            // its first sample the prebuffer is cleared to 0 and the worker is
                            // told to stop.
                            if (parent._PrebufferSeconds < 0)
                            {
                                parent._PrebufferSeconds = 0;
                                parent.SignalToStop();
                            }
                        }
                        // On Galririo devices, the first delivered frame is dropped.
                        if (parent.IsGalririoCamera && _ImageCount < 2)
                        {
                            // Skip the first frame
                            return 0;
                        }
                        // Example: at 1024x768 a sample must be exactly 2,359,296 bytes; any other
                        // length is logged and dropped.
                        if (l != this.width * this.height * 3)
                        {
                            _logger.Error("Sample buffer data length wrong for: {0}", parent.Name);
                            return -1;
                        }
                        // The pool entry is stamped with the device's sample time in seconds,
                        // which the prebuffer window in GetImageEntry compares; the wall-clock
                        // TimeStamp set below is separate.
                        image = parent.GetImageEntry(l, SampleTime);
                        if (parent.IsGalririoCamera)
                        {
                            // The fixed 2048x1536 base, the same one GetLastFrameRaw writes to its
                            // header for Galririo devices.
                            image.BaseSize = new Size(2048, 1536);
                        }
                        image.Buffer.SetLength(l);
                        pSample.GetPointer(out imageBuffer);
                        stride = this.width * 3;
                        for (int index = 0; index < this.height; index++)
                        {
                            // RGB24 frames from DirectShow are stored bottom-up, so output row
                            // index comes from source row height - 1 - index. Example: with height
                            // 768, output row 0 is copied from source row 767.
                            IntPtr ofset = new IntPtr(imageBuffer.ToInt64() + (long)(this.height - 1 - index) * stride);
                            Marshal.Copy(ofset, image.Buffer.GetBuffer(), index * stride, stride);
                        }
                        /// Use system time instead of SampleTime
                        /// We'll manage timing and drop frames when running to slow
                        /// Sample time of device is not precise enough to be sure that
                        /// we're capturing frames in the right interval
                        /// It is not useable if we need to sync with physical world, but we do not at the moment
                        if (parent.FirstFrame > DateTime.Now)
                        {
                            // Only the first frame after ResetClip takes this branch, because
                            // FirstFrame is MaxValue until then; the log shows the delay since
                            // _StartTime.
                            parent.FirstFrame = DateTime.Now;
                            TimeSpan dt = parent.FirstFrame - parent._StartTime;
                            Double difference = dt.TotalSeconds;
                            _logger.Info("{3}First frame time: {0}, sampletime: {1}, difference: {2}", parent.FirstFrame.ToString("o"), SampleTime, difference, parent._LogPrefix);
                        }
                        // Setting LastFrameTime also moves the old value into PreviousFrameTime,
                        // which FrameDistance reads further down.
                        parent.LastFrameTime = image.TimeStamp = DateTime.Now;

                        image.width = this.width;
                        image.heigth = this.height;
                        // Rewound so readers start at the first pixel.
                        image.Buffer.Seek(0, SeekOrigin.Begin);
                        // Check that we are running fast enough
                        double t = timer.Delta();
                        // Delta is read before and after queueing, so the first value covers the
                        // span since the previous frame was queued and the second the queueing
                        // itself; values above 1 and 0.1 are logged as warnings.
                        if (t > 1)
                        {
                            _logger.Warn("{1}Long frame distance: {0:f3}", t, parent._LogPrefix);
                        }
                        parent.QueueImageEntry(image);
                        t = timer.Delta();
                        if (t > 0.1)
                        {
                            _logger.Warn("{0}Long queueing time", parent._LogPrefix);
                        }
                        var distance = parent.FrameDistance;
                        // A gap over 2 s between consecutive frames is only logged; the worker
                        // loop stops the camera once the gap exceeds _Timeout.
                        if (distance.TotalSeconds > 2)
                        {
                            _logger.Warn("{1}Frame distance: {0} s", distance.TotalSeconds.ToString("0.0"), parent._LogPrefix);
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logger.ErrorException(parent._LogPrefix + "Error in Sample capture function " + ex.StackTrace, ex);
                    return -1;
                }
                finally
                {
                    Marshal.ReleaseComObject(pSample);
                }
                return 0;
            }

        }
        #endregion

        #region Camera Handling
        /// <summary>
        /// Constant 5 offered to callers as the default prebuffer for Start.
        /// </summary>
        public static int DefaultPrebufferSeconds
        {
            get
            {
                return 5;
            }
        }
        /// <summary>
        /// Frame count above which GetImageEntry recycles the oldest frame whatever its age.
        /// WorkerThread also passes it to WaitOne as milliseconds, so the loop wakes at least once
        /// a second.
        /// </summary>
        private const int _MaxQueueSize = 1000;
        private const int _MinBufferTime = 1;

        /// <summary>
        /// Starts the capture thread
        /// </summary>
        /// <param name="prebufferSeconds">Number of seconds to buffer of video</param>
        /// <returns>True if startup was successful</returns>
        public bool Start(int prebufferSeconds)
        {
            // A positive prebuffer passes canTimeout false, so a recording camera isn't stopped
            // for idleness; zero or a negative value ends up with the idle timeout on either way.
            return Start(prebufferSeconds, prebufferSeconds == 0);
        }
        /// <summary>
        /// Restarts readiness for a new clip: the worker waits prebuffer seconds after
        /// _CaptureResetTime before sending Ready2Capture again, and the idle timer starts over.
        /// Runs under _TimeLock, the lock the worker uses to read _CaptureResetTime.
        /// </summary>
        internal void ResetClip()
        {
            bool lockInstance = false;
            try
            {
                Monitor.Enter(_TimeLock, ref lockInstance);
                _logger.Info("{0}Reset clip", _LogPrefix);
                _StartTime = DateTime.Now;
                _FirstFrame = DateTime.MaxValue;
                _LastUsedTime = DateTime.Now;       // Reset timeout
                _CaptureReady = false;
                _CaptureBusy = false;
                _CaptureResetTime = DateTime.Now;
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(_TimeLock);
                }
            }
        }
        /// <summary>
        /// Starts the capture thread
        /// </summary>
        /// <param name="prebufferSeconds">Number of seconds to buffer of video</param>
        /// <param name="canTimeout">Can stop camera on timeout</param>
        /// <returns>True if startup was successful</returns>
        public bool Start(int prebufferSeconds, bool canTimeout)
        {
            _logger.Info("{0}Start {1}", _LogPrefix, prebufferSeconds);
            bool lockInstance = false;
            try
            {
                Monitor.Enter(_MinBufferTimeLock, ref lockInstance);
                // Restart if turning on video, because the SBE sink filter is not 
                // initalized correctly
                if (Running)
                {
                    // Switching between zero and a non-zero prebuffer needs the other kind of
                    // graph, so a running thread is stopped and joined first; a change between two
                    // positive values keeps the running graph and only updates the number.
                    if ((_PrebufferSeconds == 0 && prebufferSeconds != 0) ||
                       (prebufferSeconds == 0 && _PrebufferSeconds != 0))
                    {
                        SignalToStop();
                        WaitForStop();
                        _logger.Info("{0}Stopped to change prebuffer interval", _LogPrefix);
                    }
                }
                _PrebufferSeconds = prebufferSeconds;
                _logger.Info("{1}Start {0}, prebuffer seconds: {2}", _Name, _LogPrefix, prebufferSeconds);
                // Example: Start(5) stores 6 and keeps the caller's canTimeout; Start(0) and
                // Start(-1) store the value as given and turn the idle timeout on.
                if (prebufferSeconds > 0)
                {
                    _PrebufferSeconds++;    // Need extra buffer time to get pre roll images
                    _CanTimeout = canTimeout;
                }
                else
                {
                    _CanTimeout = true;
                }
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(_MinBufferTimeLock);
                }
            }
            // Both set to MaxValue so the worker's no-frame check and FrameDistance treat the
            // camera as having no frame yet.
            _PreviousFrameTime = DateTime.MaxValue;
            _LastFrameTime = DateTime.MaxValue;
            // A thread that is still alive is kept, so Start on a running camera only updates the
            // prebuffer settings; ResetClip runs only when a new thread is started.
            if (_CaptureThread == null || !_CaptureThread.IsAlive)
            {
                _StopThread = false;
                framesReceived = 0;
                _CaptureThread = new Thread(new ThreadStart(WorkerThread));
                _CaptureThread.Name = _Name;
                _StopThread = false;
                ResetClip();
                _CaptureThread.Start();
            }
            return true;
        }

        /// <summary>
        /// Doesn't block: sets the stop flag and wakes the worker so it leaves its wait at once
        /// rather than after up to a second. Does nothing if no thread was started or Free has
        /// already cleared it.
        /// </summary>
        public void SignalToStop()
        {
            if (_CaptureThread != null)
            {
                _StopThread = true;
                _ActivityEvent.Set();
            }
        }
        /// <summary>
        /// Waits up to 5 s for the worker to end, then calls Free even if it is still running,
        /// which drops the thread reference and clears the frame queues.
        /// </summary>
        public void WaitForStop()
        {
            if (_CaptureThread != null)
            {
                _CaptureThread.Join(5000);
                Free();
            }
        }
        /// <summary>
        /// Stops the capture thread
        /// </summary>
        public void Stop()
        {
            _logger.Info("Stop buffering for {0}", _Name);
            bool lockInstance = false;
            try
            {
                Monitor.Enter(_MinBufferTimeLock, ref lockInstance);
                // The prebuffer is zeroed before stopping, so GetImageEntry and a later BuildGraph
                // see no recording window until the next Start.
                _PrebufferSeconds = 0;
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(_MinBufferTimeLock);
                }
            }
            // Signal, then wait: the caller blocks for up to 5 s.
            SignalToStop();
            WaitForStop();
        }
        public void Abort()
        {
            if (Running)
            {
                // Thread.Abort ends the worker with a ThreadAbortException, and its finally block
                // still stops the graph and releases the COM objects.
                _CaptureThread.Abort();
            }
        }

        /// <summary>
        /// get the running state
        /// </summary>
        public bool Running
        {
            // A finished thread is detected with Join(0) and Free is called at once, so reading
            // this property can clear the frame queues. Returns false when no thread exists.
            get
            {
                if (_CaptureThread != null)
                {
                    if (_CaptureThread.Join(0))
                    {
                        Free();
                    }
                    else
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Used by the parent
        /// </summary>
        private void Free()
        {
            _CaptureThread = null;
            ClearQueues();
        }

        /// <summary>
        /// This thread captures images from the camera and places them in the queue
        /// </summary>
        public void WorkerThread()
        {
            // Captured once; this local decides readiness and the final CaptureStopped status for
            // this run, while BuildGraph reads the field again under its lock to pick the graph
            // type.
            var prebufferSeconds = _PrebufferSeconds;
            try
            {
                // Sequence: build a graph, run it, poll about once a second or sooner when
                // _ActivityEvent is set, until stopped or a frame timeout, then tear everything
                // down in the finally block.
                _logger.Info("{0}WorkerThread started", _LogPrefix);
                if (BuildGraph(prebufferSeconds))
                {
                    // If Run fails the exception goes to the catch, and the finally block still
                    // releases what BuildGraph created.
                    int hr = _CaptureMediaControl.Run();
                    DsError.ThrowExceptionForHR(hr);

                    TimeSpan noFrameTimeLimit;
                    // Galririo devices get 30 s before the first frame is required. Other devices
                    // get 10 s.
                    if (Name.ToLower().Contains("galririo"))
                    {
                        noFrameTimeLimit = TimeSpan.FromSeconds(30);
                    }
                    else
                    {
                        noFrameTimeLimit = TimeSpan.FromSeconds(10);
                    }
                    DateTime lastFrame = DateTime.Now;
                    while (!_StopThread)
                    {
                        FilterState state;
                        // GetState waits at most 10 ms; a non-zero success code, such as a state
                        // still in transition, is logged but the loop goes on.
                        hr = _CaptureMediaControl.GetState(10, out state);
                        DsError.ThrowExceptionForHR(hr);
                        if (hr != 0)
                        {
                            _logger.Error("{1}Warning getting state from filter: {0:X08}", hr, _LogPrefix);
                        }
                        DateTime lastFrameTime = LastFrameTime;
                        // These checks apply to sample-grabber graphs; the stream-buffer sink
                        // branch below has its own readiness test.
                        if (state == FilterState.Running && _VideoSinkFilter == null)
                        {
                            // This applies only before any frame since Start. LastFrameTime stays
                            // at MaxValue until then, so the limit is counted from the loop start.
                            if (lastFrameTime == DateTime.MaxValue && DateTime.Now > (lastFrame + noFrameTimeLimit))
                            {
                                _logger.Error("{0}No frame within timelimit", _LogPrefix);
                                break;
                            }
                            // Example: with Start(5) the run's prebuffer is 6, so Ready2Capture is
                            // sent once more than 6 s have passed since the last ResetClip, and
                            // not again until the next reset or a finished recording clears the
                            // flags.
                            if (!_CaptureReady && !_CaptureBusy)
                            {
                                bool lockInstance = false;
                                DateTime resetTime;
                                try
                                {
                                    Monitor.Enter(_TimeLock, ref lockInstance);
                                    resetTime = _CaptureResetTime;
                                }
                                finally
                                {
                                    if (lockInstance)
                                    {
                                        Monitor.Exit(_TimeLock);
                                    }
                                }
                                if ((DateTime.Now - resetTime).TotalSeconds > prebufferSeconds && prebufferSeconds > 0)
                                {
                                    _logger.Info("{0}Camera ready to capture", _LogPrefix);
                                    CIMInterfaceBase.SendCameraStatus(DevicePath, StatusType.Ready2Capture, "Camera ready");
                                    _CaptureReady = true;
                                }
                            }
                            // Once a frame has arrived, a gap longer than _Timeout (5 s, or 30 s
                            // for Galririo) since the last frame ends the loop with an Error
                            // status. Before the first frame lastFrameTime is MaxValue, so now
                            // minus it is negative and this can't fire; the check above covers
                            // that case.
                            if ((DateTime.Now - lastFrameTime).TotalSeconds > _Timeout)
                            {
                                _logger.Error("{0}No frames received within timeout", _LogPrefix);
                                CIMInterfaceBase.SendCameraStatus(DevicePath, StatusType.Error, "No frames received within time limit");
                                // Signal stop to be called
                                SignalToStop();
                                break;
                            }
                        }
                        if (_VideoSinkFilter != null)
                        {
                            long ticks;
                            bool lockInstance = false;
                            try
                            {
                                Monitor.Enter(_MinBufferTimeLock, ref lockInstance);
                                // The ref value starts at minus 60 s; the value SetAvailableFilter
                                // leaves in it is read below as the span compared with the
                                // prebuffer seconds.
                                ticks = TimeSpan.FromSeconds(-60).Ticks;
                            }
                            finally
                            {
                                if (lockInstance)
                                {
                                    Monitor.Exit(_MinBufferTimeLock);
                                }
                            }
                            hr = _VideoSinkFilter.SetAvailableFilter(ref ticks);
                            DsError.ThrowExceptionForHR(hr);
                            if (!_CaptureReady && !_CaptureBusy)
                            {
                                if (TimeSpan.FromTicks(ticks).TotalSeconds > prebufferSeconds && prebufferSeconds > 0)
                                {
                                    _logger.Info("{0}Camera ready to capture", _LogPrefix);
                                    CIMInterfaceBase.SendCameraStatus(DevicePath, StatusType.Ready2Capture, "Camera ready");
                                    _CaptureReady = true;
                                }
                                else if ((DateTime.Now - _CaptureResetTime).TotalSeconds > prebufferSeconds * 3)
                                {
                                    _logger.Error("{0}Video Sink filter did not start", _LogPrefix);
                                }
                            }
                        }

                        if (_ActivityEvent.WaitOne(_MaxQueueSize))
                        {
                            // The event is a manual-reset one, so it must be reset here or the
                            // next wait would return at once.
                            _ActivityEvent.Reset();
                        }
                    }
                    _logger.Info("{0}Loop finished", _LogPrefix);
                }
            }
            catch (Exception ex)
            {
                // A failing HRESULT turned into an exception, or any other error, is logged and
                // the thread ends through the finally block.
                _logger.ErrorException(_LogPrefix + "Error in DS Camera thread loop " + ex.StackTrace, ex);
            }
            finally
            {
                var hr = 0;
                if (_CaptureMediaControl != null)
                {
                    // Stopping the graph can hang in a driver, so a pool thread watches it: if e
                    // isn't set within 5 s, KillProcess logs a fatal status and exits the process
                    // with code 1. On success KillProcess sets _ActivityEvent, which the 500 ms
                    // wait here uses to let the watcher finish before e is closed.
                    _ActivityEvent.Reset();
                    var e = new ManualResetEvent(false);

                    ThreadPool.QueueUserWorkItem(KillProcess, new SyvaTro.DirectShowCIM.KillArguments 
                    {
                        Event = e, Thread = Thread.CurrentThread, timeoutMS = 5000, Message = "Could not stop the DirectShow filter"
                    });

                    hr = _CaptureMediaControl.Stop();
                    e.Set();
                    _ActivityEvent.WaitOne(500);
                    e.Close();

                    if (hr < 0)
                    {
                        _logger.Error("{1}Could not stop capture, code: 0x{0:x8}", hr, _LogPrefix);
                    }
                    _CaptureMediaControl = null;
                }
                if (_SampleGrabber != null)
                {
                    // The callback is detached before the release so the graph no longer calls
                    // into this Grabber.
                    _SampleGrabber.SetCallback(null, 0);
                    Marshal.ReleaseComObject(_SampleGrabber);
                    _SampleGrabber = null;
                }
                if (_VideoSinkFilter != null)
                {
                    // The sink is in _VideoRelease, so only the reference is dropped here and the
                    // release happens in the loop below.
                    _VideoSinkFilter = null;
                }
                // The release lists are emptied so the next graph build starts with fresh lists.
                foreach (var obj in _VideoRelease)
                {
                    Marshal.ReleaseComObject(obj);
                }
                _VideoRelease.Clear();

                foreach (var obj in _ImageRelease)
                {
                    Marshal.ReleaseComObject(obj);
                }
                _ImageRelease.Clear();
                // Uses the prebuffer this run started with, so only recording runs report
                // CaptureStopped.
                if (prebufferSeconds > 0)
                {
                    _logger.Info("{0}Camera recording stopped", _LogPrefix);
                    CIMInterfaceBase.SendCameraStatus(DevicePath, StatusType.CaptureStopped, "Camera recording stopped");
				}
                _logger.Info("{0}WorkerThread finished for {1}", _LogPrefix, Name);
            }
        }

        /// <summary>
        /// Watchdog run on a thread-pool thread. Waits on args.Event for up to args.timeoutMS; on
        /// timeout it logs Fatal, sends a Fatal camera status and ends the whole process with exit
        /// code 1, otherwise it wakes the worker through _ActivityEvent.
        /// </summary>
        private void KillProcess(object o)
        {
            var args = o as KillArguments;
            if (!args.Event.WaitOne(args.timeoutMS))
            {
                _logger.Fatal(args.Message);
                CIMInterfaceBase.SendCameraStatus(DevicePath, StatusType.Fatal, args.Message);
                Environment.Exit(1);
            }
            else
            {
                _ActivityEvent.Set();
            }
        }
        /// <summary>
        /// Chooses the graph from the current field under the lock Start and Stop use: a positive
        /// prebuffer builds the video graph, zero or negative the image graph, which also gets the
        /// value to decide whether it may switch the resolution.
        /// </summary>
        private bool BuildGraph(int prebufferSeconds)
        {
            bool useVideo = false;
            bool lockInstance = false;
            try
            {
                Monitor.Enter(_MinBufferTimeLock, ref lockInstance);
                useVideo = (_PrebufferSeconds > 0);
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(_MinBufferTimeLock);
                }
            }
            if (useVideo)
            {
                return BuildVideoGraph();
            }
            else
            {
                return BuildImageGraph(prebufferSeconds);
            }
        }
        /// <summary>
        /// Builds the video-mode graph. Galririo devices are forced to 2048x1536, and other devices
        /// use the chosen resolution or the first supported one.
        /// </summary>
        bool BuildVideoGraph()
        {
            bool success = false;
            bool lockInstance = false;
            try
            {
                // The shared DirectShow lock is held for the whole build, including device lookup
                // and format negotiation.
                Monitor.Enter(DirectShowCamera._DirectShowProtect, ref lockInstance);

                DsDevice dev = null;
                if (_Name != null)
                {
                    //get the collection of video devices
                    DsDevice[] capDevices;
                    capDevices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
                    foreach (DsDevice result in capDevices)
                    {
                        // The device is matched by its DirectShow device path, not by name. If
                        // nothing matches, dev stays null and the AddFilterByDevicePath call below
                        // throws, which the catch logs before returning false.
                        if (result.DevicePath == _Path)
                        {
                            dev = result;
                            break;
                        }
                    }
                }

                //make local instances of the filters we need
                Dictionary<string, IBaseFilter> filters = new Dictionary<string, IBaseFilter>();
                AMMediaType mediaType = null, newMediaType = null;
                IAMStreamConfig videoStreamConfig = null;
                List<IPin> pins = new List<IPin>();
                IPin pin = null;
                VideoInfoHeader vih;
                int hr;
                // Counts completed steps and is logged on failure to show where the build stopped;
                // it jumps to 50, 100 or 200 at the start of later sections.
                int stateNumber = 0;

                if (IsGalririoCamera)
                {
                    // Galririo gives us 2048x1536, we downsample to fill up smaller resolutions
                    _VideoResolution = VideoResolution._2048x1536;
                }
                else
                {
                    _VideoResolution = _Resolution;
                }
                try
                {
                    //make a new filter graph
                    _CaptureGraph = (IFilterGraph2)new FilterGraph();
                    // The graph and builder are added to _VideoRelease so WorkerThread's cleanup
                    // releases them after the graph stops.
                    _VideoRelease.Add(_CaptureGraph);

                    //Get the Capture Graph Builder
                    _CaptureGraphBuilder = (ICaptureGraphBuilder2)new CaptureGraphBuilder2();
                    _VideoRelease.Add(_CaptureGraphBuilder);

                    //Link the CaptureGraphBuilder to the filter graph
                    hr = _CaptureGraphBuilder.SetFiltergraph(_CaptureGraph);
                    DsError.ThrowExceptionForHR(hr);
                    stateNumber++;

                    // The graph holds its own references to the filters; the local ones kept in
                    // filters and pins are released in the finally block.
                    filters["Capture Filter"] = FilterGraphTools.AddFilterByDevicePath(_CaptureGraph, dev.DevicePath, dev.Name);

                    //bind Output Pin (on Capture Filter) to Video and/or Audio Input Pin on Renderer
                    pin = DsFindPin.ByCategory(filters["Capture Filter"], PinCategory.Capture, 0);
                    pins.Add(pin);
                    videoStreamConfig = pin as IAMStreamConfig;

                    if (videoStreamConfig != null)
                    {
                        // Formats are listed once per instance, mapping each known resolution to
                        // the first capability index that offers it. Example: if formats 0 and 3
                        // are both 640x480, the map keeps 0. The settings code reads this map.
                        if (_SupportedResolutions.Count == 0)
                        {
                            // Find supported formats
                            hr = videoStreamConfig.GetNumberOfCapabilities(out var iCount, out var iSize);
                            DsError.ThrowExceptionForHR(hr);
                            stateNumber++;

                            IntPtr TaskMemPointer = Marshal.AllocCoTaskMem(iSize);
                            vih = new VideoInfoHeader();

                            // Check the size to make sure we pass in the correct structure.
                            try
                            {
                                for (int iFormat = 0; iFormat < iCount; iFormat++)
                                {
                                    hr = videoStreamConfig.GetStreamCaps(iFormat, out newMediaType, TaskMemPointer);
                                    DsError.ThrowExceptionForHR(hr);

                                    // Each capability's format block is read as a VideoInfoHeader.
                                    Marshal.PtrToStructure(newMediaType.formatPtr, vih);
                                    Size size = new Size(vih.BmiHeader.Width, vih.BmiHeader.Height);
                                    VideoResolution size2 = CameraSettingsHelper.Size2Resolution(size);
                                    if (size2 != VideoResolution.None && !_SupportedResolutions.ContainsKey(size2))
                                    {
                                        _SupportedResolutions[size2] = iFormat;
                                        // Without a chosen target, the first supported resolution
                                        // found becomes the target.
                                        if (_VideoResolution == VideoResolution.None)
                                        {
                                            _VideoResolution = size2;
                                        }
                                    }
                                    // Delete the media type
                                    DsUtils.FreeAMMediaType(newMediaType);
                                    newMediaType = null;
                                }
                            }
                            finally
                            {
                                if (newMediaType != null)
                                {
                                    DsUtils.FreeAMMediaType(newMediaType);
                                    newMediaType = null;
                                }
                                Marshal.FreeCoTaskMem(TaskMemPointer);
                            }
                        }
                        // Need to change media type
                        hr = videoStreamConfig.GetFormat(out mediaType);
                        DsError.ThrowExceptionForHR(hr);
                        stateNumber++;
                    }

                    // Find video resolution to use
                    vih = new VideoInfoHeader();
                    Marshal.PtrToStructure(mediaType.formatPtr, vih);
                    Size currentSize = new Size(vih.BmiHeader.Width, vih.BmiHeader.Height);
                    VideoResolution myNewType = CameraSettingsHelper.Size2Resolution(currentSize);
                    // Still no target means no known resolution was chosen or listed; the pin's
                    // present size is used and an error logged.
                    if (_VideoResolution == VideoResolution.None)
                    {
                        _logger.Error("{1}Resolution {0} is not supported", currentSize, _LogPrefix);
                        _VideoResolution = myNewType;
                    }
                    // The frame size handed to the Grabber and the recorder comes from the target
                    // resolution, set before the pin is switched below.
                    Size videoSize = CameraSettingsHelper.Resolution2Size(_VideoResolution);
                    _ImageWidth = videoSize.Width;
                    _ImageHeigth = videoSize.Height;

                    // Check if we need to download lower resolution
                    if (_VideoResolution == VideoResolution.None)
                    {
                        _VideoResolution = myNewType;
                    }
                    else if (myNewType != _VideoResolution)
                    {
                        _logger.Info(_LogPrefix + "Change resolution to " + _VideoResolution);
                        IntPtr TaskMemPointer = IntPtr.Zero;
                        try
                        {
                            // Switching uses the capability index saved during enumeration; a
                            // target missing from the map throws KeyNotFoundException, which the
                            // catch logs. Example: a target 1024x768 saved at index 2 makes
                            // GetStreamCaps(2) supply the media type passed to SetFormat.
                            hr = videoStreamConfig.GetNumberOfCapabilities(out int iCount, out int iSize);
                            DsError.ThrowExceptionForHR(hr);
                            stateNumber++;

                            TaskMemPointer = Marshal.AllocCoTaskMem(iSize);

                            hr = videoStreamConfig.GetStreamCaps(_SupportedResolutions[_VideoResolution], out newMediaType, TaskMemPointer);
                            DsError.ThrowExceptionForHR(hr);
                            stateNumber++;
                            hr = videoStreamConfig.SetFormat(newMediaType);
                            DsError.ThrowExceptionForHR(hr);
                            stateNumber++;
                        }
                        finally
                        {
                            if (newMediaType != null)
                            {
                                DsUtils.FreeAMMediaType(newMediaType);
                                newMediaType = null;
                            }
                            if (TaskMemPointer != IntPtr.Zero)
                            {
                                Marshal.FreeCoTaskMem(TaskMemPointer);
                            }
                        }
                    }
                    // Else use given resolution
                    stateNumber = 50;

                    // The format is read again after any change to learn the subtype, which
                    // decides between the DV sink and the sample grabber.
                    videoStreamConfig = pin as IAMStreamConfig;
                    hr = videoStreamConfig.GetFormat(out mediaType);
                    DsError.ThrowExceptionForHR(hr);
                    stateNumber++;
                    if (mediaType.formatType.CompareTo(FormatType.VideoInfo) == 0)
                    {
                        vih = new VideoInfoHeader();
                        Marshal.PtrToStructure(mediaType.formatPtr, vih);
                    }
                    string mediaTypeName = DsToString.MediaSubTypeToString(mediaType.subType);
                    // DV subtype names mark interlaced video; the flag is passed on to the
                    // recorder.
                    _Interlaced = mediaTypeName.ToLower().StartsWith("dv");
                    _logger.Info("{0}Media type is " + mediaTypeName, _LogPrefix);
                    DsUtils.FreeAMMediaType(mediaType);

                    var os = Environment.OSVersion;
                    _logger.Info("{0}System version {1}", _LogPrefix, os);
                    // The stream-buffer sink is used for DV only when the OS version is below 6 or
                    // exactly 6.0; DV on later versions and other formats take the sample grabber.
                    // Example: version 6.1 has Major 6 and Minor 1, so it goes to the grabber.
                    if (mediaTypeName.ToLower().StartsWith("dv") && (os.Version.Major < 6 || (os.Version.Major == 6 && os.Version.Minor == 0)))
                    {
                        stateNumber = 100;

                        _VideoSinkFilter = new StreamBufferSink() as DirectShowLib.SBE.IStreamBufferSink3;
                        // Added to _VideoRelease so WorkerThread releases it; the field itself is
                        // only cleared there.
                        _VideoRelease.Add(_VideoSinkFilter);

                        hr = _CaptureGraph.AddFilter(_VideoSinkFilter as IBaseFilter, "StreamBufferSink");
                        DsError.ThrowExceptionForHR(hr);
                        stateNumber++;
                        // Render the sink
                        hr = _CaptureGraphBuilder.RenderStream(null, MediaType.Video, filters["Capture Filter"], null, _VideoSinkFilter as IBaseFilter);
                        DsError.ThrowExceptionForHR(hr);
                        stateNumber++;

                        hr = _VideoSinkFilter.LockProfile(null);
                        DsError.ThrowExceptionForHR(hr);
                        stateNumber++;
                    }
                    else
                    {
                        stateNumber = 200;

                        _Grabber = new Grabber(this);
                        // The Grabber expects the target size, so samples pass the length check in
                        // SampleCB only when they arrive at that size.
                        _Grabber.Width = _ImageWidth;
                        _Grabber.Height = _ImageHeigth;

                        _SampleGrabber = new SampleGrabber() as ISampleGrabber;
                        // Add defined format as media type to grabber
                        // This object does the right thing
                        newMediaType = new AMMediaType();
                        // Only the major type and RGB24 subtype are fixed, with no format block,
                        // so RenderStream can connect the capture output through a converter to
                        // any RGB24 size.
                        newMediaType.majorType = MediaType.Video;
                        newMediaType.subType = MediaSubType.RGB24;
                        newMediaType.formatPtr = IntPtr.Zero;
                        newMediaType.formatSize = 0;
                        hr = _SampleGrabber.SetMediaType(newMediaType);
                        DsError.ThrowExceptionForHR(hr);
                        stateNumber++;
                        // Configure the samplegrabber
                        // Callback
                        hr = _SampleGrabber.SetCallback(_Grabber, 0);
                        DsError.ThrowExceptionForHR(hr);
                        stateNumber++;
                        hr = _CaptureGraph.AddFilter(_SampleGrabber as IBaseFilter, "Sample Grabber");
                        DsError.ThrowExceptionForHR(hr);
                        stateNumber++;

                        //configure the null renderer
                        filters["Null Renderer"] = new NullRenderer() as IBaseFilter;

                        hr = _CaptureGraph.AddFilter(filters["Null Renderer"], "Null Renderer");
                        DsError.ThrowExceptionForHR(hr);
                        stateNumber++;

                        pin = DsFindPin.ByCategory(filters["Capture Filter"], PinCategory.Capture, 0);
                        pins.Add(pin);
                        hr = pin.QueryPinInfo(out PinInfo pinInfo);
                        DsError.ThrowExceptionForHR(hr);
                        // QueryPinInfo adds a reference to the pin's owning filter, released at
                        // once since only the pin is kept.
                        if (pinInfo.filter != null)
                        {
                            Marshal.ReleaseComObject(pinInfo.filter);
                            pinInfo.filter = null;
                        }

                        if (mediaTypeName.ToLower().StartsWith("dv") && FilterGraphTools.IsThisComObjectInstalled(SpecialDSFilters.DVDecoderID))
                        {
                            _logger.Info("{0}Preferred DV decoder added", _LogPrefix);
                            filters["Video Decoder (DV)"] = FilterGraphTools.AddFilterFromClsid(_CaptureGraph, SpecialDSFilters.DVDecoderID, "Video Decoder (DV)");
                        }

                        //bind the structure together
                        hr = _CaptureGraphBuilder.RenderStream(null, MediaType.Video, filters["Capture Filter"], _SampleGrabber as IBaseFilter, filters["Null Renderer"]);
                        DsError.ThrowExceptionForHR(hr);
                        stateNumber++;
                    }

                    // The graph itself serves as the media control that WorkerThread runs and
                    // stops.
                    _CaptureMediaControl = (IMediaControl)_CaptureGraph;
                    success = true;
                }
                catch (Exception ex)
                {
                    _logger.ErrorException(string.Format(_LogPrefix + "Error in DS Camera BuildVideoGraph, stateNumber: {0}, Stacktrace {1}", stateNumber, ex.StackTrace), ex);
                }
                finally
                {
                    //release all the local references
                    foreach (IBaseFilter filter in filters.Values)
                    {
                        Marshal.ReleaseComObject(filter);
                    }
                    filters.Clear();
                    foreach (IPin p in pins)
                    {
                        Marshal.ReleaseComObject(p);
                    }
                    pins.Clear();
                    if (videoStreamConfig != null)
                    {
                        Marshal.ReleaseComObject(videoStreamConfig);
                        videoStreamConfig = null;
                    }
                }
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(DirectShowCamera._DirectShowProtect);
                }
            }
            return success;
        }


        /// <summary>
        /// Builds the sample-grabber graph for still images: sample grabber and null renderer
        /// first, then the capture filter, format enumeration, an optional switch to _Resolution,
        /// and RenderStream. A negative prebufferSeconds, as from the probe in FindCameras, keeps
        /// the device's present format. The graph, builder and sample grabber go to _ImageRelease.
        /// </summary>
        bool BuildImageGraph(int prebufferSeconds)
        {
            _logger.Info("{0}BuildImageGraph", _LogPrefix);
            bool success = false;
            bool lockInstance = false;
            try
            {
                Monitor.Enter(DirectShowCamera._DirectShowProtect, ref lockInstance);

                DsDevice dev = null;
                if (_Name != null)
                {
                    //get the collection of video devices
                    DsDevice[] capDevices;
                    capDevices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
                    foreach (DsDevice result in capDevices)
                    {
                        if (result.DevicePath == _Path)
                        {
                            dev = result;
                            break;
                        }
                    }
                }
                // A new Grabber per build restarts its frame counter, so the first-frame handling
                // in SampleCB applies again.
                _Grabber = new Grabber(this);

                //make local instances of the filters we need
                Dictionary<string, IBaseFilter> filters = new Dictionary<string, IBaseFilter>();
                AMMediaType mediaType = null, newMediaType = null;
                IAMStreamConfig videoStreamConfig = null;
                List<IPin> pins = new List<IPin>();
                IPin pin = null;

                try
                {
                    //make a new filter graph
                    _CaptureGraph = (IFilterGraph2)new FilterGraph();
                    _ImageRelease.Add(_CaptureGraph);

                    //Get the Capture Graph Builder
                    _CaptureGraphBuilder = (ICaptureGraphBuilder2)new CaptureGraphBuilder2();
                    _ImageRelease.Add(_CaptureGraphBuilder);

                    //Link the CaptureGraphBuilder to the filter graph
                    int hr = _CaptureGraphBuilder.SetFiltergraph(_CaptureGraph);
                    DsError.ThrowExceptionForHR(hr);

                    _SampleGrabber = new SampleGrabber() as ISampleGrabber;
                    _ImageRelease.Add(_SampleGrabber);
                    // Add defined format as media type to grabber
                    // This object does the right thing
                    newMediaType = new AMMediaType();
                    newMediaType.majorType = MediaType.Video;
                    newMediaType.subType = MediaSubType.RGB24;
                    newMediaType.formatPtr = IntPtr.Zero;
                    newMediaType.formatSize = 0;
                    // Set the grabber media type
                    hr = _SampleGrabber.SetMediaType(newMediaType);
                    DsError.ThrowExceptionForHR(hr);
                    // Configure the samplegrabber
                    // Callback
                    hr = _SampleGrabber.SetCallback(_Grabber, 0);
                    DsError.ThrowExceptionForHR(hr);
                    hr = _CaptureGraph.AddFilter(_SampleGrabber as IBaseFilter, "Sample Grabber");
                    DsError.ThrowExceptionForHR(hr);

                    //configure the null renderer
                    filters["Null Renderer"] = new NullRenderer() as IBaseFilter;
                    _logger.Info("{0}Added {1}", _LogPrefix, "Null Renderer");

                    hr = _CaptureGraph.AddFilter(filters["Null Renderer"], "Null Renderer");
                    DsError.ThrowExceptionForHR(hr);

                    //add Capture filter to our graph.
                    filters["Capture Filter"] = FilterGraphTools.AddFilterByDevicePath(_CaptureGraph, dev.DevicePath, dev.Name);
                    _logger.Info("{0}Added {1}", _LogPrefix, "Capture Filter");

                    //bind Output Pin (on Capture Filter) to Video and/or Audio Input Pin on Renderer
                    pin = DsFindPin.ByCategory(filters["Capture Filter"], PinCategory.Capture, 0);
                    pins.Add(pin);
                    videoStreamConfig = pin as IAMStreamConfig;

                    Size newSize = Size.Empty;
                    // Check if we have supported formats
                    if (_SupportedResolutions.Count == 0)
                    {
                        _logger.Info(_LogPrefix + "Find resolutions");
                        // Find supported formats
                        hr = videoStreamConfig.GetNumberOfCapabilities(out int iCount, out int iSize);
                        DsError.ThrowExceptionForHR(hr);

                        IntPtr TaskMemPointer = Marshal.AllocCoTaskMem(iSize);
                        VideoInfoHeader vih = new VideoInfoHeader();

                        // Check the size to make sure we pass in the correct structure.
                        try
                        {
                            for (int iFormat = 0; iFormat < iCount; iFormat++)
                            {
                                hr = videoStreamConfig.GetStreamCaps(iFormat, out newMediaType, TaskMemPointer);
                                DsError.ThrowExceptionForHR(hr);

                                Marshal.PtrToStructure(newMediaType.formatPtr, vih);
                                Size size = new Size(vih.BmiHeader.Width, vih.BmiHeader.Height);
                                VideoResolution size2 = CameraSettingsHelper.Size2Resolution(size);
                                if (size2 != VideoResolution.None && !_SupportedResolutions.ContainsKey(size2))
                                {
                                    _SupportedResolutions[size2] = iFormat;
                                    if (_Resolution == VideoResolution.None)
                                    {
                                        _Resolution = size2;
                                    }
                                }
                                // Delete the media type
                                DsUtils.FreeAMMediaType(newMediaType);
                                newMediaType = null;
                            }
                        }
                        finally
                        {
                            if (newMediaType != null)
                            {
                                DsUtils.FreeAMMediaType(newMediaType);
                                newMediaType = null;
                            }
                            Marshal.FreeCoTaskMem(TaskMemPointer);
                        }
                    }
                    if (_SupportedResolutions.ContainsKey(_Resolution))
                    {
                        newSize = CameraSettingsHelper.Resolution2Size(_Resolution);
                    }
                    else
                    {
                        _logger.Error("{0}Resolution {1} not supported", _LogPrefix, newSize);
                    }

                    hr = videoStreamConfig.GetFormat(out mediaType);
                    DsError.ThrowExceptionForHR(hr);

                    String mediaTypeName = DsToString.MediaSubTypeToString(mediaType.subType);
                    _logger.Info("{0}Media type is " + mediaTypeName, _LogPrefix);
                    VideoInfoHeader vih2 = new VideoInfoHeader();
                    Marshal.PtrToStructure(mediaType.formatPtr, vih2);
                    // newSize now holds the pin's present size and keeps it unless the resolution
                    // is switched below.
                    newSize = new Size(vih2.BmiHeader.Width, vih2.BmiHeader.Height);
                    DsUtils.FreeAMMediaType(mediaType);

                    Size currentSize = new Size(vih2.BmiHeader.Width, vih2.BmiHeader.Height);
                    VideoResolution myNewType = CameraSettingsHelper.Size2Resolution(currentSize);
                    if (myNewType == VideoResolution.None)
                    {
                        _logger.Error("{1}Resolution {0} is not supported", currentSize, _LogPrefix);
                    }
                    if (_Resolution == VideoResolution.None)
                    {
                        // With no chosen resolution the present one is adopted, so no switch
                        // happens below.
                        _logger.Error("{1}Resolution changed to {0}", currentSize, _LogPrefix);
                        _Resolution = myNewType;
                    }
                    // Check if we need to download lower resolution
                    if (prebufferSeconds >= 0 && myNewType != _Resolution)
                    {
                        // Runs only when the prebuffer isn't negative and the present size differs
                        // from _Resolution; a resolution missing from the map throws
                        // KeyNotFoundException at the lookup, which is caught and logged
                        // separately. Example: present 640x480 with _Resolution 1024x768 switches
                        // the pin and sets the frame size to 1024x768.
                        newSize = CameraSettingsHelper.Resolution2Size(_Resolution);
                        IntPtr TaskMemPointer = IntPtr.Zero;
                        try
                        {
                            hr = videoStreamConfig.GetNumberOfCapabilities(out int iCount, out int iSize);
                            DsError.ThrowExceptionForHR(hr);

                            TaskMemPointer = Marshal.AllocCoTaskMem(iSize);

                            hr = videoStreamConfig.GetStreamCaps(_SupportedResolutions[_Resolution], out newMediaType, TaskMemPointer);
                            DsError.ThrowExceptionForHR(hr);
                            hr = videoStreamConfig.SetFormat(newMediaType);
                            DsError.ThrowExceptionForHR(hr);
                        }
                        finally
                        {
                            if (newMediaType != null)
                            {
                                DsUtils.FreeAMMediaType(newMediaType);
                                newMediaType = null;
                            }
                            if (TaskMemPointer != IntPtr.Zero)
                            {
                                Marshal.FreeCoTaskMem(TaskMemPointer);
                            }
                        }
                    }
                    // The Grabber's expected size and the camera's image size come from the same
                    // value. Example: 640x480 means SampleCB accepts only 921,600-byte samples.
                    _Grabber.Width = _ImageWidth = newSize.Width;
                    _Grabber.Height = _ImageHeigth = newSize.Height;

                    if (mediaTypeName.ToLower().StartsWith("dv") && FilterGraphTools.IsThisComObjectInstalled(SpecialDSFilters.DVDecoderID))
                    {
                        //preferred DV decoder
                        _logger.Info("{0}Preferred DV decoder added", _LogPrefix);
                        filters["Video Decoder (DV)"] = FilterGraphTools.AddFilterFromClsid(_CaptureGraph, SpecialDSFilters.DVDecoderID, "Video Decoder (DV)");
                    }

                    //bind the structure together
                    hr = _CaptureGraphBuilder.RenderStream(null, MediaType.Video, filters["Capture Filter"], _SampleGrabber as IBaseFilter, filters["Null Renderer"]);
                    DsError.ThrowExceptionForHR(hr);

                    _CaptureMediaControl = (IMediaControl)_CaptureGraph;
                    success = true;
                }
                catch (KeyNotFoundException ex)
                {
                    // A missing key, such as an unlisted resolution in the capability lookup, is
                    // logged apart from other failures; both make the build return false.
                    _logger.ErrorException(_LogPrefix + "Key not found " + ex.StackTrace, ex);
                }
                catch (Exception ex)
                {
                    _logger.ErrorException(_LogPrefix + "Error in DS Camera BuildImageGraph " + ex.StackTrace, ex);
                }
                finally
                {
                    //release all the local references
                    foreach (IBaseFilter filter in filters.Values)
                    {
                        Marshal.ReleaseComObject(filter);
                    }
                    filters.Clear();
                    foreach (IPin p in pins)
                    {
                        Marshal.ReleaseComObject(p);
                    }
                    pins.Clear();
                    if (videoStreamConfig != null)
                    {
                        Marshal.ReleaseComObject(videoStreamConfig);
                        videoStreamConfig = null;
                    }
                }
            }
            finally
            {
                if (lockInstance)
                {
                    Monitor.Exit(DirectShowCamera._DirectShowProtect);
                }
            }
            return success;
        }
        #endregion
    }

}
