/*
 * Keeps a static registry of Casio EX-F1 cameras, keyed by the device address that
 * CasioSupport.FindDevices reports, and wraps each opened device in an instance of this class. All
 * registry reads and writes happen under CameraLock. CheckCameraList rescans the devices, gives
 * new ones unique names and drops vanished ones, while GetCamera and GetCameraFromName fill the
 * registry on first use and open an instance only when one is asked for. Each opened instance
 * forwards the device's status events to CIMInterfaceBase and copies preview and full images into
 * its own ImageCache, from which GetLastJpeg returns the newest frame. Initialize and ShutDown
 * hand discovery and teardown to thread-pool threads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using CameraSettingsInterface;
using CasioEXF1Support;
using CIMInterface;
using NLog;
using SyvaTro.ImageProcessing;

namespace SyvaTro.CasioEXF1CIM
{
    public class CIMCasioEXF1Camera
    {
        /// <summary>
        /// Camera name followed by "|", set in the constructor and prepended to this instance's log
        /// messages.
        /// </summary>
        private string _LogPrefix;
        CasioSupport _TheCamera;
        private static Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Guards _CameraPathList and its entries; Monitor locks are reentrant, so GetCamera can
        /// call GetCameraList, which locks again, while already holding it.
        /// </summary>
        public static object CameraLock = new object();
        /// <summary>
        /// Keyed by device path, the address string from FindDevices; each entry holds the assigned
        /// name and, once opened, the camera instance.
        /// </summary>
        static Dictionary<String, CameraEntry> _CameraPathList = new Dictionary<string, CameraEntry>();

        private object _TimeLock = new object();
        /// <summary>
        /// Stays at DateTime.MaxValue until the first successful GetLastJpeg call stores the
        /// current time.
        /// </summary>
        DateTime _LastUsed = DateTime.MaxValue;
        /// <summary>
        /// Holds copies of the images delivered by the preview and image-ready events; GetLastJpeg
        /// reads from it.
        /// </summary>
        ImageCache _ImageCache = new ImageCache();
        /// <summary>
        /// Set only when DoShutdown starts running on the pool thread; ShutDown returns early once
        /// it is true.
        /// </summary>
        static bool _ShuttingDown = false;

        /// <summary>
        /// Visits only entries whose camera has already been opened; the lock keeps the registry
        /// from changing during the walk.
        /// </summary>
        public static void CheckTimeout()
        {
            lock (CameraLock)
            {
                foreach (CameraEntry Entry in _CameraPathList.Values)
                {
                    if (Entry.Camera != null)
                    {
                        Entry.Camera.CheckTimer();
                    }
                }
            }
        }

        private DateTime LastUsed
        {
            get
            {
                lock (_TimeLock)
                {
                    return _LastUsed;
                }
            }
            set
            {
                lock (_TimeLock)
                {
                    _LastUsed = value;
                }
            }
        }

        public void CheckTimer()
        {
        }

        /// <summary>
        /// Finds the entry by a linear search of names and releases the lock before calling
        /// GetCamera, which takes it again; returns null when no entry has that name.
        /// </summary>
        public static CIMCasioEXF1Camera GetCameraFromName(String name)
        {
            String _DevicePath = null;
            lock (CameraLock)
            {
                foreach (CameraEntry Entry in _CameraPathList.Values)
                {
                    if (Entry.Name == name)
                    {
                        _DevicePath = Entry.DevicePath;
                        break;
                    }
                }
            }
            if (String.IsNullOrEmpty(_DevicePath))
            {
                return null;
            }
            return GetCamera(_DevicePath);
        }

        /// <summary>
        /// cameraID is the device-path key. An empty registry triggers a scan first, and the result
        /// is null when the key is unknown or when opening the device fails.
        /// </summary>
        public static CIMCasioEXF1Camera GetCamera(String cameraID)
        {
            lock (CameraLock)
            {
                if (_CameraPathList.Count == 0)
                {
                    GetCameraList();
                }
                if (_CameraPathList.ContainsKey(cameraID))
                {
                    CameraEntry CamEntry = _CameraPathList[cameraID];
                    CIMCasioEXF1Camera camera = CamEntry.Camera;
                    if (camera == null)
                    {
                        camera = new CIMCasioEXF1Camera(CamEntry);
                        // The instance is stored only after a successful Open, so a failed Open
                        // is retried on a later call; the failed one is closed so that it gives
                        // the device back for that retry.
                        if (camera.Open())
                        {
                            CamEntry.Camera = camera;
                            _CameraPathList[cameraID] = CamEntry;
                        }
                        else
                        {
                            camera.Close();
                            camera = null;
                        }
                    }
                    if (camera != null)
                    {
                        return camera;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Rescans before building the result, so each call reflects the devices currently found;
        /// Name and DisplayName are both the assigned name and HardwareId is the device path.
        /// </summary>
        public static CameraDescriptor[] GetCameraList()
        {
            bool Changed;
            CheckCameraList(out Changed);
            List<CameraDescriptor> CameraList = new List<CameraDescriptor>();
            lock (CameraLock)
            {
                foreach (CameraEntry Entry in _CameraPathList.Values)
                {
                    CameraList.Add(new CameraDescriptor { Name = Entry.Name, DisplayName = Entry.Name, HardwareId = Entry.DevicePath });
                }
            }
            return CameraList.ToArray();
        }

        /// <summary>
        /// Works as a mark-and-sweep: every entry is marked invalid, addresses found again are
        /// re-marked valid, new ones are added, and whatever stays invalid is removed; changed
        /// becomes true on any add or remove.
        /// </summary>
        public static void CheckCameraList(out bool changed)
        {
            changed = false;
            List<String> LastNames;
            lock (CameraLock)
            {
                // Holds the names of every entry present before the scan, including ones about to
                // be removed, so a new device cannot take such a name in this same pass.
                LastNames = new List<String>();
                foreach (CameraEntry Entry in _CameraPathList.Values)
                {
                    LastNames.Add(Entry.Name);
                    Entry.Valid = false;
                }
                String[] httpAdresses = CasioSupport.FindDevices();
                if (httpAdresses.Length > 0)
                {
                    foreach (String HttpAddr in httpAdresses)
                    {
                        String CamName = "Casio EX-F1";
                        if (_CameraPathList.ContainsKey(HttpAddr))
                        {
                            _CameraPathList[HttpAddr].Valid = true;
                        }
                        else
                        {
                            // Picks the first free name: with "Casio EX-F1" and "Casio EX-F1[1]"
                            // taken, the loop tries the base name, then [1], then settles on
                            // "Casio EX-F1[2]".
                            int i = 1;
                            while (LastNames.Contains(CamName))
                            {
                                CamName = String.Format("Casio EX-F1[{0}]", i++);
                            }
                            // Recording the new name makes a second new device found in the same
                            // scan move on to the next index.
                            if (!LastNames.Contains(CamName)) LastNames.Add(CamName);
                            _CameraPathList[HttpAddr] = new CameraEntry { Camera = null, DevicePath = HttpAddr, Name = CamName, Valid = true };
                            changed = true;
                        }
                    }
                }
                // Removals are collected first because a Dictionary cannot be changed while its
                // Values are being enumerated.
                List<String> NotValid = new List<string>();
                foreach (CameraEntry Entry in _CameraPathList.Values)
                {
                    if (!Entry.Valid) NotValid.Add(Entry.DevicePath);
                }
                foreach (String DevicePath in NotValid)
                {
                    _CameraPathList.Remove(DevicePath);
                    changed = true;
                }
            }
        }

        public static void Initialize()
        {
            // Runs discovery on a thread-pool thread so the caller does not wait for the device
            // scan.
            ThreadPool.QueueUserWorkItem(new WaitCallback(DoInitialize));
        }

        private static void DoInitialize(object operation)
        {
            // The descriptors are discarded; the call is made only to fill the registry.
            CameraDescriptor[] desc = GetCameraList();
        }

        public static void UnInitialize()
        {
            // Reads the count without taking CameraLock; with nothing discovered, no shutdown work
            // is queued.
            if (_CameraPathList.Count > 0)
            {
                ShutDown();
            }
        }

        public static void ShutDown()
        {
            if (_ShuttingDown) return;
            // The flag is only set once DoShutdown begins, so calls made before the queued work
            // starts each queue another shutdown.
            ThreadPool.QueueUserWorkItem(new WaitCallback(DoShutdown));
        }

        private static void DoShutdown(object operation)
        {
            _ShuttingDown = true;
            try
            {
                // Each camera is closed inside its own try block, so one camera's failure is
                // logged and the remaining cameras are still closed.
                lock (CameraLock)
                {
                    foreach (CameraEntry entry in _CameraPathList.Values)
                    {
                        if (entry.Camera != null)
                        {
                            try
                            {
                                entry.Camera.Close();
                            }
                            catch (Exception ex)
                            {
                                _logger.ErrorException(entry.Name + "|Error shutting down camera", ex);
                            }
                        }
                    }
                    if (_CameraPathList.Count > 0)
                    {
                        // When the registry has entries, the thread pauses 2 seconds while still
                        // holding CameraLock, which keeps other registry callers waiting for that
                        // time.
                        Thread.Sleep(2000);
                    }
                }
            }
            finally
            {
                // Runs in finally, so the form is told to shut down even when closing the cameras
                // throws.
                CasioEXF1CIM.TheForm.ShutDown();
            }
        }

        internal CIMCasioEXF1Camera(CameraEntry cameraEntry)
        {
            _LogPrefix = cameraEntry.Name + "|";
            // Only creates the device wrapper; the device is not opened here, which GetCamera does
            // through Open.
            _TheCamera = new CasioSupport(cameraEntry.DevicePath, cameraEntry.Name);
        }

        /// <summary>
        /// Simple open with default parameters
        /// </summary>
        public bool Open()
        {
            // Event handlers are attached only after the underlying Open succeeds, so a failed
            // device raises nothing into this instance.
            bool opened = _TheCamera.Open();
            if(opened)
            {
                _TheCamera.ImagePreviewEvent += new EventHandler<ImageEventargs>(_TheCamera_ImagePreviewEvent);
                _TheCamera.ImageReadyEvent += new EventHandler<ImageEventargs>(_TheCamera_ImageReadyEvent);
                _TheCamera.VideoReadyEvent += new EventHandler<ImageEventargs>(_TheCamera_VideoReadyEvent);
                _TheCamera.StatusEvent += new EventHandler<StatusEventArgs>(_TheCamera_StatusEvent);
            }
            return opened;
        }

        public void Close()
        {
            // A new delegate for the same method and target compares equal to the one added in
            // Open, so these lines remove the handlers that Open attached.
            _TheCamera.VideoReadyEvent -= new EventHandler<ImageEventargs>(_TheCamera_VideoReadyEvent);
            _TheCamera.StatusEvent -= new EventHandler<StatusEventArgs>(_TheCamera_StatusEvent);
            _TheCamera.ImageReadyEvent -= new EventHandler<ImageEventargs>(_TheCamera_ImageReadyEvent);
            _TheCamera.ImagePreviewEvent -= new EventHandler<ImageEventargs>(_TheCamera_ImagePreviewEvent);
            _TheCamera.Close();
        }

        void _TheCamera_VideoReadyEvent(object sender, ImageEventargs e)
        {
        }

        void _TheCamera_StatusEvent(object sender, StatusEventArgs e)
        {
            // Every status message is logged; only the five listed types are sent on through
            // CIMInterfaceBase, and any other type is only logged.
            _logger.Info(_LogPrefix + e.Message);
            switch (e.StatusType)
            {
                case StatusEventArgs.StatusTypes.Error:
                    CIMInterfaceBase.SendCameraStatus(e.CameraId, StatusType.Error, e.Message);
                    break;
                case StatusEventArgs.StatusTypes.Ready2Capture:
                    CIMInterfaceBase.SendCameraStatus(e.CameraId, StatusType.Ready2Capture, e.Message);
                    break;
                case StatusEventArgs.StatusTypes.CaptureStopped:
                    CIMInterfaceBase.SendCameraStatus(e.CameraId, StatusType.CaptureStopped, e.Message);
                    break;
                case StatusEventArgs.StatusTypes.UserActionNeeded:
                    CIMInterfaceBase.SendCameraStatus(e.CameraId, StatusType.UserActionRequired, e.Message);
                    break;
                case StatusEventArgs.StatusTypes.Fatal:
                    CIMInterfaceBase.SendCameraStatus(e.CameraId, StatusType.Fatal, e.Message);
                    break;
                default:
                    break;
            }
        }

        void _TheCamera_ImageReadyEvent(object sender, ImageEventargs e)
        {
            // The cache entry is requested with the image's length cast to int and stamped with
            // the arrival time.
            ImageEntry entry = _ImageCache.GetEmptyEntry((int)e.ImageFile.Length, DateTime.Now);
            //copy to the cache, to keep
            entry.Buffer.Seek(0, SeekOrigin.Begin);
            // The cache buffer is positioned at 0 first, so the copied image starts at the
            // beginning of the entry's buffer.
            e.ImageFile.WriteTo(entry.Buffer);
            // Leaves the event's stream positioned at its start after the copy.
            e.ImageFile.Seek(0, SeekOrigin.Begin);
            entry.ImageType = ImageEntry.ImageTypes.Jpeg;
            _ImageCache.EnqueueImage(entry);
        }

        void _TheCamera_ImagePreviewEvent(object sender, ImageEventargs e)
        {
            ImageEntry entry = _ImageCache.GetEmptyEntry((int)e.ImageFile.Length, DateTime.Now);
            //copy to the cache, to keep
            entry.Buffer.Seek(0, SeekOrigin.Begin);
            e.ImageFile.WriteTo(entry.Buffer);
            e.ImageFile.Seek(0, SeekOrigin.Begin);
            entry.ImageType = ImageEntry.ImageTypes.Jpeg;
            // Differs from the full-image handler only by this mask, which reads Settings and
            // therefore queries the camera on every preview frame; that read throws
            // VMSStateErrorException when the camera returns no settings.
            entry.MaskRectangle = CasioEXF1Settings.GetImageMaskRectangle(Settings.FrameRate);
            _ImageCache.EnqueueImage(entry);
        }

        public bool StartSequence(String name)
        {
            return _TheCamera.StartSequence(name);
        }

        public CasioEXF1Settings Settings
        {
            get
            {
                // Maps the camera's raw numbers onto the settings enums by plain casts, with no
                // check that a value names a defined member.
                CasioSupport.CameraSettings settings = _TheCamera.Settings;
                if (settings != null)
                {

                    CasioEXF1Settings camSettings = new CasioEXF1Settings();
                    camSettings.FrameRate = (CasioEXF1VideoFrameRates)settings.FrameRate;
                    camSettings.FocusMode = (CasioEXF1FocusModes)settings.FocusMode;
                    camSettings.FocusValue = settings.FocusValue;
                    camSettings.Zoom = (CasioExF1ZoomRates)settings.Zoom;
                    camSettings.ShutterMode = (CasioEXF1ShutterModes)settings.ShutterMode;
                    camSettings.ShutterSpeed = (CasioEXF1ShutterSpeeds)settings.ShutterSpeed;
                    return camSettings;
                }
                throw new VMSStateErrorException("Could not get settings from camera");
            }
            set
            {
                // Starts from the camera's current settings, overwrites only the fields that
                // differ from value, and writes the whole object back in one assignment; Zoom is
                // stored as int, the other enum fields as ushort.
                CasioSupport.CameraSettings camSettings = _TheCamera.Settings;
                if (camSettings.FrameRate != (int)value.FrameRate)
                {
                    camSettings.FrameRate = (ushort)value.FrameRate;
                }
                if ((int)value.FocusMode != camSettings.FocusMode)
                {
                    camSettings.FocusMode = (ushort)value.FocusMode;
                }
                if (value.FocusValue != camSettings.FocusValue)
                {
                    camSettings.FocusValue = value.FocusValue;
                }
                if ((int)value.Zoom != camSettings.Zoom)
                {
                    camSettings.Zoom = (int)value.Zoom;
                }
                if ((int)value.ShutterMode != camSettings.ShutterMode)
                {
                    camSettings.ShutterMode = (ushort)value.ShutterMode;
                }
                if ((int)value.ShutterSpeed != camSettings.ShutterSpeed)
                {
                    camSettings.ShutterSpeed = (ushort)value.ShutterSpeed;
                }
                _TheCamera.Settings = camSettings;
            }
        }

        public void Start(int preBufferSeconds)
        {
            // Passes a wait of 0 and discards whether streaming started.
            Start(preBufferSeconds, 0);
        }

        public bool Start(int preBufferSeconds, int waitMs)
        {
            // The prebuffer length must be set before streaming starts; waitMs is passed straight
            // to StartStreaming.
            _TheCamera.PrebufferSeconds = preBufferSeconds;
            return _TheCamera.StartStreaming(waitMs); 
        }

        public void Stop()
        {
            _logger.Info(_LogPrefix+"Stop buffering");
            _TheCamera.StopStreaming();
        }

        public bool SaveStreamedData(String fileName, String startTime, double durationSeconds, String finishedSemaphoreName, String targetFileName)
        {
            // Reports true whatever the underlying call did.
            _TheCamera.SaveStreamedData(fileName, startTime, durationSeconds, finishedSemaphoreName, targetFileName);
            return true;
        }

        public MemoryStream GetLastJpeg()
        {
            // A stopped camera is first started with no prebuffer and up to 5000 ms of waiting;
            // after that it must be in HSPreview or Normal state, or the call throws.
            if ((_TheCamera.OperationState == CasioSupport.OperationStates.Stopped))
            {
                Start(0, 5000);
            }
            if ((_TheCamera.OperationState != CasioSupport.OperationStates.HSPreview) && 
                (_TheCamera.OperationState != CasioSupport.OperationStates.Normal))
            {
                throw new InvalidOperationException("Camera not in right state");
            }
            // The cache's image-available state is cleared before streaming is started again and
            // the newest image is requested.
            _ImageCache.ClearImageAvailable();
            Start(0);
            MemoryStream streamImage = _ImageCache.GetLastImage(true);
            if (streamImage == null)
            {
                // When no image comes back, the camera is restarted and null is still returned to
                // the caller.
                _TheCamera.Restart();
            }
            _LastUsed = DateTime.Now;
            return streamImage;
        }
    }
}
