/*
 * Drives a DirectShow video capture device and shows its live video inside a WinForms control.
 * Init finds the device by name and decides how settings are made: Galririo cameras go through a
 * GalririoApi object, and any other camera goes through its driver's property dialog. Init then
 * builds and runs a filter graph in which a sample grabber calls back into this object. Click and
 * TakePicture ask the grabber for one frame, which BufferCB copies on the streaming thread into
 * unmanaged memory that TakePicture wraps as a 24-bit bitmap. For non-Galririo cameras, exposure
 * is read and written by opening the property frame on a separate thread, finding its child
 * windows by caption and sending them Windows messages, while a BackgroundWorker keeps the
 * dialog's lifetime. DeInit stops the graph, closes any dialog and disposes everything.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DirectShowLib;
using System.ComponentModel;
using GALVOTIX.Data;
using System.Drawing.Imaging;
using System.Threading;
using SyvaTro.Hardware.Camera;
using System.IO;
using log4net;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Implements ISampleGrabberCB so the grabber in the graph calls back into this object. Init
    /// overwrites the device, control and graph fields, so one instance serves one device at a
    /// time.
    /// </summary>
    public class CameraBase : ISampleGrabberCB, IDisposable
    {
        /// <summary>
        /// Caption passed to OleCreatePropertyFrame. FindPropertyWindow finds the dialog by
        /// searching window texts for this string, so it must stay distinct from the captions of
        /// other open windows.
        /// </summary>
        public const string PROPERTY_WINDOW_TITLE = "GALVOTIX_CAM_PROP_WIN";
        private static readonly ILog log = LogManager.GetLogger(typeof(CameraBase));

        /// <summary>
        /// Bit count requested from the capture or still pin by SetConfigParms. It matches the
        /// RGB24 type the sample grabber accepts and the Format24bppRgb bitmap built in
        /// TakePicture.
        /// </summary>
        private const int VIDEOBITSPERPIXEL = 24;

        /// <summary>
        /// Requested capture size, set through VideoWidth and VideoHeight before Init. The device
        /// may deliver another size, and SaveSizeInfo records that size in m_videoWidth and
        /// m_videoHeight.
        /// </summary>
        private int VIDEOWIDTH = 1600;
        private int VIDEOHEIGHT = 1200;

        private string cameraFriendlyName;

        /// <summary>
        /// Filter graph built by SetupGraph. Start, Stop and Pause act only while it is non-null,
        /// and CloseInterfaces releases it and sets it back to null.
        /// </summary>
        private IFilterGraph2 m_graphBuilder;
        /// <summary>
        /// Non-null only when the device filter exposes IAMVideoControl on the still or preview
        /// path. When it is null, Click has no trigger and simply takes the next frame the grabber
        /// sees.
        /// </summary>
        private IAMVideoControl m_VidControl;
        /// <summary>
        /// Pin that feeds the sample grabber. In order of preference it is the device's still pin,
        /// the device's preview pin, or the Preview output of an inserted Smart Tee.
        /// </summary>
        private IPin m_pinStill;
        /// <summary>
        /// Signalled by BufferCB after a frame is copied, and reset and waited on by Click. It is
        /// created only after SetupGraph succeeds, so Click returns zero before Init.
        /// </summary>
        private ManualResetEvent m_PictureReady;
        /// <summary>
        /// Set by Click and cleared by BufferCB, so only the first frame after a request is copied.
        /// Frames that arrive while it is false are ignored.
        /// </summary>
        private bool m_WantOne = false;
        /// <summary>
        /// CoTaskMem block of |stride| × height bytes that Click allocates and BufferCB fills. It
        /// is zero when no capture buffer is held, and ReleasePictureBuffer, Click's failure path
        /// and Dispose free it.
        /// </summary>
        private IntPtr m_ipBuffer = IntPtr.Zero;
        /// <summary>
        /// Guards m_WantOne and m_ipBuffer between BufferCB on the streaming thread and the failure
        /// path of Click.
        /// </summary>
        private readonly object m_bufferLock = new object();
        /// <summary>
        /// Frame geometry taken from the grabber's connected media type by SaveSizeInfo. The stride
        /// is width × bytes per pixel, for example 1600 × 3 = 4800 for a 24-bit frame.
        /// </summary>
        private int m_videoWidth;
        private int m_videoHeight;
        private int m_stride;

        /// <summary>
        /// Device and host control chosen by Init. DisplayPropertyPage returns false while
        /// currentDevice is null.
        /// </summary>
        private DsDevice currentDevice;
        private Control currentControl;

        /// <summary>
        /// Worker that owns the property dialog's lifetime. Its IsBusy flag is what the exposure
        /// properties read as "the dialog is available".
        /// </summary>
        private readonly BackgroundWorker bwPropertyPage = new BackgroundWorker();
        /// <summary>
        /// Keeps the worker's three handlers from being attached more than once, however many times
        /// the dialog is opened.
        /// </summary>
        private bool bInitBWPropertyPage = false;

        /// <summary>
        /// Passed as the user state of ReportProgress. The ProgressChanged handler does not read
        /// it.
        /// </summary>
        private enum PropertyPageState
        {
            ERROR = 1,
            OPEN,
            CLOSED
        }

        /// <summary>
        /// Signature used to marshal frmCamCtrl.BringToFront onto the form's UI thread from the
        /// worker thread.
        /// </summary>
        public delegate void InvokeDelegate();
        /// <summary>
        /// Optional control brought to the front when the dialog opens. When it is null, the dialog
        /// is moved to x = -1000 instead.
        /// </summary>
        public Control frmCamCtrl = null;

        /// <summary>
        /// Handles of the open property dialog and its children, found by bwPropertyPage_DoWork and
        /// reset to zero when the dialog closes. Exposure and AutoExposure send their messages to
        /// these handles.
        /// </summary>
        private IntPtr hWndCamPropDlg = IntPtr.Zero;
        private IntPtr hWndCamPropDlgParentCtrl = IntPtr.Zero;
        private IntPtr hWndExposureSlider = IntPtr.Zero;
        private IntPtr hWndExposureAuto = IntPtr.Zero;
        private IntPtr hWndOKButton = IntPtr.Zero;

        /// <summary>
        /// Chooses the control path: true routes every setting to galririoCtrl, and false routes
        /// exposure to the property dialog.
        /// </summary>
        private bool bIsGalririo = false;
        private GalririoApi galririoCtrl;

        //Constructor
        public CameraBase()
        {
            ErrorManager.LogDebug(log, "ctor", "Construct.Start/End");
        }

        /// <summary>
        /// Requested width, read only by ShowCamera during Init. A value set after Init takes
        /// effect only when a later Init rebuilds the graph.
        /// </summary>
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

        /// <summary>
        /// Requested height. Like VideoWidth, it is read only when Init builds the graph.
        /// </summary>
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

        /// <summary>
        /// Actual frame width reported by the grabber. It stays zero until SetupGraph has run
        /// SaveSizeInfo.
        /// </summary>
        public int Width
        {
            get
            {
                return m_videoWidth;
            }
        }

        public int Height
        {
            get
            {
                return m_videoHeight;
            }
        }

        /// <summary>
        /// Bytes per row, passed to the Bitmap constructor in TakePicture together with Width and
        /// Height.
        /// </summary>
        public int Stride
        {
            get
            {
                return m_stride;
            }
        }

        /// <summary>
        /// Win32 RtlMoveMemory, which BufferCB uses to copy the grabber's frame bytes into
        /// m_ipBuffer.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
        private static extern void CopyMemory(IntPtr Destination, IntPtr Source, [MarshalAs(UnmanagedType.U4)] int Length);

        /// <summary>
        /// Lists the DirectShow video input devices. Init and DisplayPropertyPage match names
        /// against the same category.
        /// </summary>
        public DsDevice[] GetDevices()
        {
            return DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
        }

        /// <summary>
        /// Matches the device name case-insensitively and takes the first match, throwing if none
        /// matches. A name containing "galririo" switches every setting to the vendor API; any other
        /// camera is adjusted through its driver's property dialog. The graph is built and
        /// previewing when this returns.
        /// </summary>
        public void Init(string CameraFriendlyName, Control hControl)
        {
            ErrorManager.LogInfo(log, "Init", "START: CameraFriendlyName = [" + CameraFriendlyName + "], Control.Name = [" + hControl.Name + "]");

            cameraFriendlyName = CameraFriendlyName;
            galririoCtrl = null;

            ErrorManager.LogDebug(log, "Init", "Before DS.GetDevices");
            DsDevice[] captureDevices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
            ErrorManager.LogDebug(log, "Init", "After DS.GetDevices");

            // i_Cam stays -1 when no name matches, and the check below turns that into an
            // exception.
            int i_Cam = -1;
            int i_Count = 0;

            ErrorManager.LogDebug(log, "Init", "Before Searching for requested device");

            foreach (DsDevice dev in captureDevices)
            {
                // Both names are lower-cased before comparing, so "Cam A" matches "cam a". When
                // two devices share a name, the first one listed wins.
                if (cameraFriendlyName.ToLower() == dev.Name.ToLower())
                {
                    i_Cam = i_Count;
                    break;
                }
                i_Count++;
            }

            ErrorManager.LogDebug(log, "Init", "After Searching for requested device: No = [" + i_Cam + "]");

            if (0 > i_Cam)
            {
                throw new Exception("No video capture devices found with name = [" + cameraFriendlyName + "]");
            }

            // The choice of control path is a substring test on the requested name, not on the
            // matched device's name.
            if (cameraFriendlyName.ToLower().Contains("galririo"))
            {
                ErrorManager.LogDebug(log, "Init", "Cam IS Galririo");

                //Creates new Galririo Instance used for controlling Galririo
                bIsGalririo = true;
                galririoCtrl = new GalririoApi();
                // High-speed mode is switched off on each Init, whatever it was before.
                galririoCtrl.HighSpeedMode = false;
            }
            else
            {
                ErrorManager.LogDebug(log, "Init", "Cam is NOT Galririo (OmniVision)");

                bIsGalririo = false;
                galririoCtrl = null;
            }

            currentDevice = captureDevices[i_Cam];
            currentControl = hControl;

            ErrorManager.LogDebug(log, "Init", "Current Device: Name = [" + currentDevice.Name + "], Path = [" + currentDevice.DevicePath + "]");
            ErrorManager.LogDebug(log, "Init", "Current Control: Name = [" + currentControl.Name + "]");

            ErrorManager.LogDebug(log, "Init", "Before Show Camera");
            // ShowCamera builds and runs the graph. On failure it disposes this object and
            // rethrows, so the exception reaches the caller of Init.
            ShowCamera(currentDevice, currentControl);
            ErrorManager.LogDebug(log, "Init", "After Show Camera");
        }

        /// <summary>
        /// Stops the graph, closes any open property dialog, clears the device fields and disposes
        /// the object. Any exception is logged instead of thrown.
        /// </summary>
        public void DeInit()
        {
            try
            {
                this.Stop();
                // When no dialog handle is cached, FindPropertyWindow waits about 800 ms before
                // searching, so DeInit can take that long.
                EnsureClosePropertyWindow();

                cameraFriendlyName = "";
                currentDevice = null;
                currentControl = null;

                this.Dispose();
            }
            catch(Exception ex)
            {
                ErrorManager.LogInfo(log, "DeInit: ", ex);
            }
        }

        /// <summary>
        /// Enables progress reports and cancellation and attaches the three handlers.
        /// DisplayPropertyPageAsync calls it before each run, and after the first call it does
        /// nothing.
        /// </summary>
        private void InitializeBWPropertyPageElements()
        {
            if (bInitBWPropertyPage)
                return;

            bwPropertyPage.WorkerReportsProgress = true;
            bwPropertyPage.WorkerSupportsCancellation = true;
            bwPropertyPage.DoWork += new DoWorkEventHandler(bwPropertyPage_DoWork);
            bwPropertyPage.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwPropertyPage_RunWorkerCompleted);
            bwPropertyPage.ProgressChanged += new ProgressChangedEventHandler(bwPropertyPage_ProgressChanged);

            bInitBWPropertyPage = true;
        }

        /// <summary>
        /// Logs an exception thrown by the worker. A cancelled run needs nothing more here, because
        /// DoWork has already closed the dialog and cleared the handles.
        /// </summary>
        private static void bwPropertyPage_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ErrorManager.LogError(log, "bwPropertyPage_RunWorkerCompleted", "Property dialog worker returned an error.");
                return;
            }

            if (e.Cancelled)
            {
            }
        }

        /// <summary>
        /// DoWork reports progress 50 when the dialog is found and 100 when it closes or fails, but
        /// nothing acts on those reports.
        /// </summary>
        private static void bwPropertyPage_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the property frame on its own thread, because OleCreatePropertyFrame is modal and
        /// blocks until the dialog closes. It then finds the dialog and its controls by caption and
        /// keeps the worker busy for as long as that thread runs. While the worker is busy, IsBusy
        /// is true, and that is what lets Exposure and AutoExposure talk to the dialog.
        /// </summary>
        private void bwPropertyPage_DoWork(object sender, DoWorkEventArgs e)
        {
            // DisplayPropertyPageVOID returns only when the dialog closes, so a running thread
            // stands for an open dialog.
            Thread NewThread = new Thread(new ThreadStart(DisplayPropertyPageVOID));
            NewThread.Start();

            //
            // We need to make sure that we allow sufficient time for the page to open.
            //
            NewThread.Join(300);    // Wait no more than 300 ms.
            // If the thread has already ended within 300 ms, DisplayPropertyPage returned early
            // without showing a dialog (no device, no pages, or an error), so an error is
            // reported.
            if (NewThread.ThreadState != ThreadState.Running)
            {
                bwPropertyPage.ReportProgress(100, PropertyPageState.ERROR);
                return;
            }

            try
            {
                bool bCancelled = false;
                hWndCamPropDlg = IntPtr.Zero;

                // FindPropertyWindow waits about 800 ms before scanning the windows, which gives
                // the dialog time to appear.
                hWndCamPropDlg = FindPropertyWindow();

                if (IntPtr.Zero == hWndCamPropDlg)
                {
                    bwPropertyPage.ReportProgress(100, PropertyPageState.ERROR);
                    return;
                }

                // Just in case our window moves under our dialog
                if (frmCamCtrl != null)
                {
                    frmCamCtrl.BeginInvoke(new CameraBase.InvokeDelegate(frmCamCtrl.BringToFront));
                }
                else
                {
                    // With no form to raise, the dialog is placed at x = -1000 with a 900 × 550
                    // size, left of the primary screen's origin, while its controls are driven by
                    // messages.
                    WindowWrapper.SetWindowPos(hWndCamPropDlg, IntPtr.Zero, -1000, 0, 900, 550, 0);
                }

                // The dialog's child windows are flattened into _allWindows. The caption search
                // below uses fixed offsets from a matching label, so it relies on the order of
                // that list.
                WindowWrapper cwWindow = new WindowWrapper(hWndCamPropDlg, WindowWrapper.POPULATE);
                List<WindowWrapper> _allWindows = new List<WindowWrapper>();

                // Now find our specific controls, namely:
                //(1) the sliders
                //(2) the check boxes
                //(3) the OK button
                cwWindow.getSerializedWindows(cwWindow, _allWindows);

                for (int i = 0; i < _allWindows.Count; i++)
                {
                    // After an "&Exposure" label, the slider is taken as the next entry and the
                    // auto checkbox as the third one after it. After an "Expo\nTime" label, the
                    // slider is the entry before it. When more than one caption matches, the later
                    // match overwrites the earlier handle.
                    if (_allWindows[i].text.ToString().CompareTo("&Exposure") == 0)
                    {
                        hWndExposureSlider = _allWindows[i + 1].hwnd;
                        hWndExposureAuto = _allWindows[i + 3].hwnd;
                    }
                    if (_allWindows[i].text.ToString().CompareTo("Expo\nTime") == 0)
                    {
                        hWndExposureSlider = _allWindows[i - 1].hwnd;
                    }
                    if (_allWindows[i].text.ToString().CompareTo("Auto exposure control") == 0)
                    {
                        hWndExposureAuto = _allWindows[i].hwnd;
                    }
                    // The OK button is remembered so that cancellation and errors can press it
                    // before closing the dialog.
                    if (_allWindows[i].text.ToString().CompareTo("OK") == 0)
                    {
                        hWndOKButton = _allWindows[i].hwnd;
                    }
                }

                // The second entry in the list is the window that receives the notification
                // messages sent by the AutoExposure and Exposure setters.
                hWndCamPropDlgParentCtrl = _allWindows[1].hwnd;
                // From this point the handles are set, and IsPropertyPageShown can turn true once
                // the slider handle is known.
                bwPropertyPage.ReportProgress(50, PropertyPageState.OPEN);

                // Pumps messages while the dialog thread is alive. The loop ends when the user
                // closes the dialog or when ClosePropertyPageAsync requests cancellation.
                while (ThreadState.Running == NewThread.ThreadState)
                {
                    Application.DoEvents();

                    // If the dialog is open and we get a request to abort then abort.
                    if (bwPropertyPage.CancellationPending)
                    {
                        bCancelled = true;
                        break;
                    }
                }    // while.

                // On cancellation, OK is pressed first, then WM_CLOSE is sent to any window still
                // found with the title, and the worker is marked as cancelled.
                if (bCancelled)
                {
                    if (IntPtr.Zero != hWndOKButton)
                    {
                        WindowWrapper.SendMessage(hWndOKButton, WindowWrapper.BM_CLICK, 0, IntPtr.Zero);
                    }

                    if (IntPtr.Zero != hWndCamPropDlg)
                    {
                        IntPtr handle = FindPropertyWindow();
                        if (IntPtr.Zero != handle)
                        {
                            WindowWrapper.SendMessage(handle, WindowWrapper.WM_CLOSE, 0, IntPtr.Zero);
                        }
                    }

                    NewThread.Abort();
                    e.Cancel = true;
                }

                // The handles are cleared on every exit from the loop, so IsPropertyPageShown
                // reads false once the dialog is gone.
                hWndCamPropDlg = IntPtr.Zero;
                hWndExposureSlider = IntPtr.Zero;
                hWndExposureAuto = IntPtr.Zero;
                hWndOKButton = IntPtr.Zero;
                hWndCamPropDlgParentCtrl = IntPtr.Zero;
                bwPropertyPage.ReportProgress(100, PropertyPageState.CLOSED);
            }
            catch (Exception ex)
            {
                // On any failure, the dialog is closed the same way as on cancellation, the
                // handles are cleared and ERROR is reported, so the worker still ends.
                ErrorManager.LogError(log, "bwPropertyPage_DoWork", ex);

                if (IntPtr.Zero != hWndOKButton)
                {
                    WindowWrapper.SendMessage(hWndOKButton, WindowWrapper.BM_CLICK, 0, IntPtr.Zero);
                }

                IntPtr handle = FindPropertyWindow();
                if (IntPtr.Zero != handle)
                {
                    WindowWrapper.SendMessage(handle, WindowWrapper.WM_CLOSE, 0, IntPtr.Zero);
                }

                NewThread.Abort();
                e.Cancel = true;
                
                hWndCamPropDlg = IntPtr.Zero;
                hWndExposureSlider = IntPtr.Zero;
                hWndExposureAuto = IntPtr.Zero;
                hWndOKButton = IntPtr.Zero;
                hWndCamPropDlgParentCtrl = IntPtr.Zero;
                bwPropertyPage.ReportProgress(100, PropertyPageState.ERROR);
            }
        }

        /// <summary>
        /// Sends WM_CLOSE to the dialog when a window with the known title is found, and otherwise
        /// does nothing.
        /// </summary>
        private void EnsureClosePropertyWindow()
        {
            IntPtr handle = FindPropertyWindow();
            if (IntPtr.Zero != handle)
            {
                WindowWrapper.SendMessage(handle, WindowWrapper.WM_CLOSE, 0, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Returns the cached dialog handle if that window's text still contains the title.
        /// Otherwise it sleeps 300 ms, pumps messages for another 500 ms, then enumerates windows
        /// and returns the first whose text contains the title, or zero if none does.
        /// </summary>
        private IntPtr FindPropertyWindow()
        {
            if (IntPtr.Zero != hWndCamPropDlg)
            {
                StringBuilder windowText = new StringBuilder(1024);
                WindowWrapper.GetWindowText(hWndCamPropDlg, windowText, windowText.Capacity);
                if (windowText.ToString().Contains(CameraBase.PROPERTY_WINDOW_TITLE))
                {
                    return hWndCamPropDlg;
                }
            }

            Thread.Sleep(300);
            // Environment.TickCount counts milliseconds, so the loop runs until 500 ms have passed
            // since this read.
            int tickcount = Environment.TickCount;
            while (tickcount + 500 > Environment.TickCount)
                Application.DoEvents();

            WindowWrapper ww = new WindowWrapper();
            ww.ClearEnumWindows();
            ww.GetAllWindows();

            List<WindowWrapper> allWindows = ww.AllWindows;
            foreach (WindowWrapper window in allWindows)
            {
                if (window.text.ToString().Contains(CameraBase.PROPERTY_WINDOW_TITLE))
                {
                    return window.hwnd;
                }
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Displays the camera's properties dialog.
        /// </summary>
        /// 
        public void DisplayPropertyPageAsync()
        {
            // Galririo cameras are adjusted through their API, so no dialog is opened for them.
            if (IsGalririo)
            {
                return;
            }

            // If its busy - short-circuit. Otherwise call worker thread.
            if (!bwPropertyPage.IsBusy)
            {
                // While the worker is busy, a further call does nothing, so the exposure getters
                // and setters can call this method on every access.
                InitializeBWPropertyPageElements();
                bwPropertyPage.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Requests cancellation, which the DoWork loop sees on its next pass, and also sends
        /// WM_CLOSE from this thread. The window may therefore close before the worker reacts.
        /// </summary>
        public void ClosePropertyPageAsync()
        {
            if (IsGalririo)
            {
                return;
            }

            if (bwPropertyPage.IsBusy)
            {
                bwPropertyPage.CancelAsync();
            }
            EnsureClosePropertyWindow();
            return;
        }

        /// <summary>
        /// Adapts DisplayPropertyPage to ThreadStart by discarding its bool result.
        /// </summary>
        private void DisplayPropertyPageVOID()
        {
            DisplayPropertyPage();
        }

        /// <summary>
        /// Init sets this from the device name. The Galririo branches of the properties use
        /// galririoCtrl, which Init creates only for names containing "galririo".
        /// </summary>
        public bool IsGalririo
        {
            get
            {
                return bIsGalririo;
            }
            set
            {
                bIsGalririo = value;
            }
        }

        /// <summary>
        /// For Galririo cameras, reads and writes the API flag. For any other camera, it opens the
        /// dialog if needed and reads or toggles the dialog's auto-exposure checkbox.
        /// </summary>
        public bool AutoExposure
        {
            get
            {
                ErrorManager.LogDebug(log, "AutoExposure.get", "Start");

                bool bRet;
                if (IsGalririo)
                {
                    bRet = galririoCtrl.AutoExposure;
                }
                else
                {
                    // The first access only starts the worker, and the handles are found about a
                    // second later. Until then the checkbox handle is zero, SendMessage returns 0
                    // rather than BST_CHECKED, and the getter returns false.
                    DisplayPropertyPageAsync();
                    int msgResult = WindowWrapper.SendMessage(hWndExposureAuto, WindowWrapper.BM_GETCHECK, 0, (IntPtr)0);

                    // See if the auto exposure control is selected.

                    if (WindowWrapper.BST_CHECKED == msgResult)
                    {
                        bRet = true;
                    }
                    else
                    {
                        bRet = false;
                    }
                }

                ErrorManager.LogDebug(log, "AutoExposure.get", "End");
                return bRet;
            }
            set
            {
                ErrorManager.LogDebug(log, "AutoExposure.set", "Start");

                if (IsGalririo)
                {
                    galririoCtrl.AutoExposure = (bool)value;
                }
                else
                {
                    DisplayPropertyPageAsync();

                    // If the worker is not running, for example because the dialog thread has
                    // already ended, nothing is changed.
                    if (true != bwPropertyPage.IsBusy)
                    {
                        return;
                    }

                    // Reading the current state first avoids sending a notification when the
                    // checkbox already has the requested value.
                    bool bCurrentValue = this.AutoExposure;
                    if (bCurrentValue == ((bool)value))
                    {
                        return;
                    }

                    if ((bool)value == true)
                    {
                        WindowWrapper.SendMessage(hWndExposureAuto, WindowWrapper.BM_SETCHECK, WindowWrapper.BST_CHECKED, (IntPtr)0);
                    }
                    else
                    {
                        WindowWrapper.SendMessage(hWndExposureAuto, WindowWrapper.BM_SETCHECK, WindowWrapper.BST_UNCHECKED, (IntPtr)0);
                    }
                    // BM_SETCHECK only changes how the box looks. This message is sent to the page
                    // with the checkbox handle as the last argument, so the page reacts to the new
                    // check state.
                    WindowWrapper.SendMessage(hWndCamPropDlgParentCtrl, 273, 1086, hWndExposureAuto);
                }

                ErrorManager.LogInfo(log, "Exposure.set", "Value = [" + (bool)value + "]");
                ErrorManager.LogDebug(log, "AutoExposure.set", "End");
            }
        }

        /// <summary>
        /// For Galririo cameras the value goes straight to the API. For any other camera it is the
        /// exposure slider's trackbar position in the dialog.
        /// </summary>
        public int Exposure
        {
            get
            {
                ErrorManager.LogDebug(log, "Exposure.get", "Start");
                // Returns -1 for non-Galririo cameras while the dialog or its exposure slider is not
                // ready yet.
                int returnValue;

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.Exposure;
                }
                else
                {
                    DisplayPropertyPageAsync();
                    int sliderPosition;

                    if (!IsPropertyPageShown)
                    {
                        returnValue = -1;
                    }
                    else
                    {
                        // TBM_GETPOS returns the slider position as the message result, which
                        // becomes the returned exposure.
                        double d1 = WindowWrapper.SendMessage(hWndExposureSlider, WindowWrapper.TBM_GETPOS, 1, (IntPtr)0);
                        sliderPosition = (int)d1;
                        returnValue = sliderPosition;
                    }
                }

                ErrorManager.LogDebug(log, "Exposure.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "Exposure.set", "Start");

                if (IsGalririo)
                {
                    ErrorManager.LogDebug(log, "Exposure.set", "Start.Galririo");
                        
                    // Auto exposure is turned off first so that the manual value takes effect.
                    if (galririoCtrl.AutoExposure)
                    {
                        galririoCtrl.AutoExposure = false;
                    }
                    galririoCtrl.Exposure = ((int)value);
                }
                else
                {
                    DisplayPropertyPageAsync();
                    ErrorManager.LogDebug(log, "Exposure.set", "Start.NoGalririo");


                    // The value is written only once the dialog and its slider are found. Before
                    // that, the call only starts the dialog, and the value is logged but not
                    // applied.
                    if (IsPropertyPageShown)
                    {
                        // Unchecks auto exposure through the same dialog before the slider is
                        // moved.
                        AutoExposure = false;
                        double d1 = ((int)value);
                        // TBM_SETPOS with wParam 1 moves the thumb and redraws it. WM_HSCROLL then
                        // tells the page, with the slider as the last argument, that the slider
                        // has moved, so the page acts on the new position.
                        WindowWrapper.SendMessage(hWndExposureSlider, WindowWrapper.TBM_SETPOS, 1, (IntPtr)(long)d1);
                        WindowWrapper.SendMessage(hWndCamPropDlgParentCtrl, WindowWrapper.WM_HSCROLL, 1, hWndExposureSlider);
                    }
                }
                ErrorManager.LogInfo(log, "Exposure.set", "Value = [" + (int)value + "]");
                ErrorManager.LogDebug(log, "Exposure.set", "End");
            }
        }

        /// <summary>
        /// This and the settings below work only through the Galririo API. For other cameras, getters
        /// return false or -1, and setters only log.
        /// </summary>
        public bool AutoBrightness
        {
            get
            {
                bool returnValue = false;

                ErrorManager.LogDebug(log, "AutoBrightness.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.AutoBrightness;
                }

                ErrorManager.LogDebug(log, "AutoBrightness.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "AutoBrightness.set", "Start");
                if (IsGalririo)
                {
                    galririoCtrl.AutoBrightness = (bool)value;
                }

                ErrorManager.LogInfo(log, "AutoBrightness.set", "Value = [" + (bool)value + "]");
                ErrorManager.LogDebug(log, "AutoBrightness.set", "End");
            }
        }

        public bool AutoContrast
        {
            get
            {
                bool returnValue = false;

                ErrorManager.LogDebug(log, "AutoContrast.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.AutoContrast;
                }

                ErrorManager.LogDebug(log, "AutoContrast.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "AutoContrast.set", "Start");

                if (IsGalririo)
                {
                    galririoCtrl.AutoContrast = (bool)value;
                }

                ErrorManager.LogInfo(log, "AutoContrast.set", "Value = [" + (bool)value + "]");
                ErrorManager.LogDebug(log, "AutoContrast.set", "End");
            }
        }

        public bool AutoGain
        {
            get
            {
                bool returnValue = false;
                ErrorManager.LogDebug(log, "AutoGain.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.AutoGain;
                }

                ErrorManager.LogDebug(log, "AutoGain.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "AutoGain.set", "Start");

                if (IsGalririo)
                {
                    galririoCtrl.AutoGain = (bool)value;
                }

                ErrorManager.LogInfo(log, "AutoGain.set", "Value = [" + (bool)value + "]");
                ErrorManager.LogDebug(log, "AutoGain.set", "End");
            }
        }

        public bool AutoSaturation
        {
            get
            {
                bool returnValue = false;
                ErrorManager.LogDebug(log, "AutoSaturation.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.AutoSaturation;
                }

                ErrorManager.LogDebug(log, "AutoSaturation.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "AutoSaturation.set", "Start");

                if (IsGalririo)
                {
                    galririoCtrl.AutoSaturation = (bool)value;
                }

                ErrorManager.LogInfo(log, "AutoSaturation.set", "Value = [" + (bool)value + "]");
                ErrorManager.LogDebug(log, "AutoSaturation.set", "End");
            }
        }

        public bool AutoWhitebalance
        {
            get
            {
                bool returnValue = false;

                ErrorManager.LogDebug(log, "AutoWhiteBalance.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.AutoWhiteBalance;
                }

                ErrorManager.LogDebug(log, "AutoWhiteBalance.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "AutoWhiteBalance.set", "Start");

                if (IsGalririo)
                {
                    galririoCtrl.AutoWhiteBalance = (bool)value;
                }

                ErrorManager.LogInfo(log, "AutoWhiteBalance.set", "Value = [" + (bool)value + "]");
                ErrorManager.LogDebug(log, "AutoWhiteBalance.set", "End");
            }
        }

        public double BlueGain
        {
            get
            {
                double returnValue = -1;

                ErrorManager.LogDebug(log, "BlueGain.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.BlueGain;
                }

                ErrorManager.LogDebug(log, "BlueGain.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "BlueGain.set", "Start");

                if (IsGalririo)
                {
                    // Setting a colour gain switches auto gain off first, so the camera does not
                    // override the manual value.
                    galririoCtrl.AutoGain = false;

                    galririoCtrl.BlueGain = ((double)value);
                }

                ErrorManager.LogInfo(log, "BlueGain.set", "Value = [" + (double)value + "]");
                ErrorManager.LogDebug(log, "BlueGain.set", "End");
            }
        }

        public int Brightness
        {
            get
            {
                int returnValue = -1;

                ErrorManager.LogDebug(log, "Brightness.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.Brightness;
                }

                ErrorManager.LogDebug(log, "Brightness.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "Brightness.set", "Start");

                if (IsGalririo)
                {
                    // Auto brightness is switched off before the manual brightness is written.
                    galririoCtrl.AutoBrightness = false;

                    galririoCtrl.Brightness = ((int)value);
                }

                ErrorManager.LogInfo(log, "Brightness.set", "Value = [" + (int)value + "]");
                ErrorManager.LogDebug(log, "Brightness.set", "End");
            }
        }

        public bool HighSpeedMode
        {
            get
            {
                bool returnValue = false;

                ErrorManager.LogDebug(log, "HighSpeedMode.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.HighSpeedMode;
                }

                ErrorManager.LogDebug(log, "HighSpeedMode.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "HighSpeedMode.set", "Start");

                if (IsGalririo)
                {
                    // Init forces this off on each run, so a value set here lasts only until the
                    // next Init.
                    galririoCtrl.HighSpeedMode = (bool)value;
                }

                ErrorManager.LogInfo(log, "HighSpeedMode.set", "Value = [" + (bool)value + "]");
                ErrorManager.LogDebug(log, "HighSpeedMode.set", "End");
            }
        }

        public bool CMosColorCorrection
        {
            get
            {
                bool returnValue = false;

                ErrorManager.LogDebug(log, "CmosColorCorrection.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.CmosColorCorrection;
                }

                ErrorManager.LogDebug(log, "CmosColorCorrection.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "CmosColorCorrection.set", "Start");

                if (IsGalririo)
                {
                    galririoCtrl.CmosColorCorrection = (bool)value;
                }

                ErrorManager.LogInfo(log, "CmosColorCorrection.set", "Value = [" + (bool)value + "]");
                ErrorManager.LogDebug(log, "CmosColorCorrection.set", "End");
            }
        }

        public bool ColorPlus
        {
            get
            {
                bool returnValue = false;

                ErrorManager.LogDebug(log, "ColorPlus.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.ColorPlus;
                }

                ErrorManager.LogDebug(log, "ColorPlus.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "ColorPlus.set", "Start");

                if (IsGalririo)
                {
                    galririoCtrl.ColorPlus = (bool)value;
                }

                ErrorManager.LogInfo(log, "ColorPlus.set", "Value = [" + (bool)value + "]");
                ErrorManager.LogDebug(log, "ColorPlus.set", "End");
            }
        }

        public int Contrast
        {
            get
            {
                int returnValue = -1;

                ErrorManager.LogDebug(log, "Contrast.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.Contrast;
                }

                ErrorManager.LogDebug(log, "Contrast.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "Contrast.set", "Start");

                if (IsGalririo)
                {
                    // Auto contrast is switched off before the manual contrast is written.
                    galririoCtrl.AutoContrast = false;

                    galririoCtrl.Contrast = ((int)value);
                }

                ErrorManager.LogInfo(log, "Contrast.set", "Value = [" + (int)value + "]");
                ErrorManager.LogDebug(log, "Contrast.set", "End");
            }
        }

        public int Gain
        {
            get
            {
                int returnValue = -1;
                ErrorManager.LogDebug(log, "Gain.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.Gain;
                }

                ErrorManager.LogDebug(log, "Gain.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "Gain.set", "Start");

                if (IsGalririo)
                {
                    // Setting the overall gain switches auto gain off first, as the colour gain
                    // setters do.
                    galririoCtrl.AutoGain = false;

                    galririoCtrl.Gain = ((int)value);
                }

                ErrorManager.LogInfo(log, "Gain.set", "Value = [" + (int)value + "]");
                ErrorManager.LogDebug(log, "Gain.set", "End");
            }
        }

        public double RedGain
        {
            get
            {
                double returnValue = -1;
                ErrorManager.LogDebug(log, "RedGain.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.RedGain;
                }

                ErrorManager.LogDebug(log, "RedGain.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "RedGain.set", "Start");

                if (IsGalririo)
                {
                    // Auto gain is switched off before the red gain is written.
                    galririoCtrl.AutoGain = false;

                    galririoCtrl.RedGain = ((double)value);
                }

                ErrorManager.LogInfo(log, "RedGain.set", "Value = [" + (double)value + "]");
                ErrorManager.LogDebug(log, "RedGain.set", "End");
            }
        }

        public int Saturation
        {
            get
            {
                int returnValue = -1;

                ErrorManager.LogDebug(log, "Saturation.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.Saturation;
                }

                ErrorManager.LogDebug(log, "Saturation.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "Saturation.set", "Start");

                if (IsGalririo)
                {
                    // Auto saturation is switched off before the manual saturation is written.
                    galririoCtrl.AutoSaturation = false;

                    galririoCtrl.Saturation = ((int)value);
                }

                ErrorManager.LogInfo(log, "Saturation.set", "Value = [" + (int)value + "]");
                ErrorManager.LogDebug(log, "Saturation.set", "End");
            }
        }

        public double GammaCorrection
        {
            get
            {
                double returnValue = -1;

                ErrorManager.LogDebug(log, "Gamma.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.Gamma;
                }

                ErrorManager.LogDebug(log, "Gamma.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "Gamma.set", "Start");

                if (IsGalririo)
                {
                    // The double is narrowed to float and widened again, so the API receives the
                    // value at float precision. For example, 2.2 arrives as about 2.2000000477.
                    galririoCtrl.Gamma = (double)((float)value);
                }

                ErrorManager.LogInfo(log, "Gamma.set", "Value = [" + (double)value + "]");
                ErrorManager.LogDebug(log, "Gamma.set", "End");
            }
        }

        public bool AutoGammaCorrection
        {
            get
            {
                bool returnValue = false;

                ErrorManager.LogDebug(log, "AutoGamma.get", "Start");

                if (IsGalririo)
                {
                    returnValue = galririoCtrl.AutoGamma;
                }

                ErrorManager.LogDebug(log, "AutoGamma.get", "End");
                return returnValue;
            }
            set
            {
                ErrorManager.LogDebug(log, "AutoGamma.set", "Start");

                if (IsGalririo)
                {
                    galririoCtrl.AutoGamma = (bool)value;
                }

                ErrorManager.LogInfo(log, "AutoGamma.set", "Value = [" + (bool)value + "]");
                ErrorManager.LogDebug(log, "AutoGamma.set", "End");
            }
        }

        /// <summary>
        /// Only the Galririo API exposes registers. For other cameras the write is dropped.
        /// </summary>
        public void SetRegister(int address, int value)
        {
            if (!IsGalririo)
                return;

            galririoCtrl.set_Register(address, value);
        }

        /// <summary>
        /// Returns -1 for non-Galririo cameras.
        /// </summary>
        public int GetRegister(int address)
        {
            if (!IsGalririo)
                return -1;

            return galririoCtrl.get_Register(address);
        }

        #region Properties

        /// <summary>
        /// Null for non-Galririo cameras and after Dispose.
        /// </summary>
        public GalririoApi GalririoControl
        {
            get
            {
                try
                {
                    return galririoCtrl;
                }
                catch (Exception ex)
                {
                    ErrorManager.LogError(log, "GalririoControl", ex);
                    return null;
                }
            }
            // Replacing the object here does not change IsGalririo. The two must agree for the
            // Galririo branches to use this object.
            set
            {
                this.galririoCtrl = value;
            }
        }

        /// <summary>
        /// True only while the worker runs and the exposure slider handle has been found. Exposure
        /// uses it to decide whether it can read or move the slider.
        /// </summary>
        private bool IsPropertyPageShown
        {
            get
            {
                try
                {
                    if (bwPropertyPage.IsBusy != true)
                    {
                        return false;
                    }

                    if (hWndExposureSlider == IntPtr.Zero)
                    {
                        return false;
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    ErrorManager.LogError(log, "IsPropertyPageShown", ex);
                }

                return false;
            }
        }

        #endregion

        /// <summary>
        ///     Displays the camera's properties dialog.
        /// </summary>
        /// <returns> true on success, false on failure </returns>
        public bool DisplayPropertyPage()
        {
            try
            {
                // Before Init there is no device, so nothing is shown.
                if (currentDevice == null)
                {
                    return false;
                }

                // Galririo cameras report success without opening a dialog, so the dialog thread
                // ends at once.
                if (IsGalririo)
                {
                    return true;
                }

                string devName = currentDevice.Name;
                IBaseFilter device = null;
                object source = null;
                Guid iid = typeof(IBaseFilter).GUID;

                // Binds a new filter instance from the moniker of the device with the same name,
                // rather than using the capture filter in the graph. As in Init, the first name
                // match is used.
                DsDevice[] captureDevices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);

                foreach (DsDevice dev in captureDevices)
                {
                    if (dev.Name.ToLower().CompareTo(devName.ToLower()) == 0)

                    {
                        dev.Mon.BindToObject(null, null, ref iid, out source);
                        break;
                    }
                }


                // source stays null when no listed device has the name, and the method then
                // returns false.
                if (source == null)
                {
                    return false;
                }

                device = (IBaseFilter)source;

                // Only filters that offer ISpecifyPropertyPages have pages to show.
                ISpecifyPropertyPages m_AudioDevicePropertyPage = device as ISpecifyPropertyPages;
                if (m_AudioDevicePropertyPage == null)
                {
                    return false;
                }

                {
                    int hr;
                    FilterInfo filterInfo;

                    hr = device.QueryFilterInfo(out filterInfo);
                    ErrorManager.LogDebug(log, "DisplayPropertyPage", "HR = " + hr);
                    DsError.ThrowExceptionForHR(hr);

                    DsCAUUID caGUID;
                    // GetPages fills a counted array of page CLSIDs in task memory, which is freed
                    // below with FreeCoTaskMem.
                    hr = m_AudioDevicePropertyPage.GetPages(out caGUID);
                    ErrorManager.LogDebug(log, "DisplayPropertyPage", "HR = " + hr);
                    DsError.ThrowExceptionForHR(hr);

                    object oFilter = device;
                    // Shows a modal frame for this one filter with the fixed caption and blocks
                    // until it closes. That is why this runs on its own thread, and why
                    // FindPropertyWindow searches for this caption.
                    hr = OleCreatePropertyFrame(IntPtr.Zero, 0, 0, CameraBase.PROPERTY_WINDOW_TITLE, 1, ref oFilter, caGUID.cElems, caGUID.pElems, 0, 0, IntPtr.Zero);
                    ErrorManager.LogDebug(log, "DisplayPropertyPage", "HR = " + hr);
                    DsError.ThrowExceptionForHR(hr);

                    Marshal.FreeCoTaskMem(caGUID.pElems);
                    Marshal.ReleaseComObject(m_AudioDevicePropertyPage);
                    Marshal.ReleaseComObject(device);

                    return true;
                }
            }
            catch(Exception ex)
            {
                // Errors are logged and reported as false, so the dialog thread ends and DoWork
                // reports ERROR.
                ErrorManager.LogError(log, "DisplayPropertyPage", ex);
            }
            return false;
        }

        /// <summary>
        /// OLE function that builds the property frame from the filter's page CLSIDs.
        /// </summary>
        [DllImport("olepro32.dll", EntryPoint = "OleCreatePropertyFrame")]
        public static extern int OleCreatePropertyFrame(IntPtr hwndOwner, int x, int y, [MarshalAs(UnmanagedType.LPWStr)] string lpszCaption, int cObjects, [MarshalAs(UnmanagedType.Interface)] ref object ppUnk, int cPages, IntPtr lpPageClsID, int lcid, int dwReserved, IntPtr lpvReserved);

        #region Misc. Object Control

        /// <summary>
        ///     Runs the graph
        /// </summary>
        /// <remarks>
        ///     <para>This method is not required for you to start viewing live video.</para>
        ///     <para>
        ///         You can use this method to resume the viewing/capture after a prior <see cref="Stop" />
        ///         or <see cref="Pause" />.
        ///     </para>
        /// </remarks>
        public void Start()
        {
            try
            {
                // Make sure we got it
                if (m_graphBuilder == null)
                {
                    return;
                }
                IMediaControl mediaCtrl = m_graphBuilder as IMediaControl;
                if (mediaCtrl != null)
                {
                    // Run resumes the graph after Stop or Pause. Errors are logged, not thrown.
                    mediaCtrl.Run();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "Stop", ex);
            }
        }

        /// <summary>
        ///     Stops the graph
        /// </summary>
        /// <remarks>
        ///     <para>This method is not required for you to start viewing live video.</para>
        ///     <para>You can use this method to temporarily stop the viewing/capture.</para>
        /// </remarks>
        public void Stop()
        {
            try
            {
                // Make sure we got it
                if (m_graphBuilder == null)
                {
                    return;
                }
                IMediaControl mediaCtrl = (m_graphBuilder as IMediaControl);
                if (mediaCtrl != null)
                {
                    // This uses StopWhenReady, while CloseInterfaces uses Stop when the graph is
                    // torn down.
                    mediaCtrl.StopWhenReady();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "Stop", ex);
            }
        }

        /// <summary>
        ///     Pauses the graph
        /// </summary>
        /// <remarks>
        ///     <para>This method is not required for you to start viewing live video.</para>
        ///     <para>You can use this method to temporarily pause the viewing/capture.</para>
        /// </remarks>
        public void Pause()
        {
            try
            {
                // Make sure we got it
                if (m_graphBuilder == null)
                {
                    return;
                }
                IMediaControl mediaCtrl = (m_graphBuilder as IMediaControl);
                if (mediaCtrl != null)
                {
                    mediaCtrl.Pause();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "Pause", ex);
            }
        }

        #endregion

        /// <summary>
        /// Bitmap that wraps m_ipBuffer during TakePicture. The saving overloads leave the returned
        /// clone in this field, so ClearPicture disposes the same object their caller holds.
        /// </summary>
        private Bitmap bmpTakePicture;

        /// <summary>
        /// Captures a frame, saves it to the file in the given format and returns the saved bitmap,
        /// which is also kept in bmpTakePicture.
        /// </summary>
        public Bitmap TakePicture(string FileName, ImageFormat imgformat)
        {
            bmpTakePicture = this.TakePicture();
            bmpTakePicture.Save(FileName, imgformat);
            return bmpTakePicture;
        }

        /// <summary>
        /// Same as the file overload, but writes the encoded image to the stream. The stream's
        /// position and lifetime are left to the caller.
        /// </summary>
        public Bitmap TakePicture(System.IO.Stream streamFile, ImageFormat imgformat)
        {
            bmpTakePicture = this.TakePicture();
            bmpTakePicture.Save(streamFile, imgformat);
            return bmpTakePicture;
        }

        /// <summary>
        /// Disposes the bitmap kept by the last saving overload. A caller that still uses the
        /// returned bitmap must not call this method first.
        /// </summary>
        public void ClearPicture()
        {
            if (bmpTakePicture != null)
            {
                bmpTakePicture.Dispose();
                bmpTakePicture = null;
            }
        }

        /// <summary>
        /// Triggers a capture, wraps the copied frame as a 24-bit bitmap, flips it and returns a
        /// clone, then releases the wrapping bitmap and the buffer. When no frame arrives, it
        /// returns a blank bitmap of the negotiated size instead of throwing.
        /// </summary>
        public Bitmap TakePicture()
        {
            // Call the new latest image loading through different bitmap
            IntPtr ipBitmap = IntPtr.Zero;

            // Frees any buffer left from an earlier capture before Click allocates a new one.
            ReleasePictureBuffer();

            try
            {
                // Click returns zero on a timeout or before Init, and any exception it throws is
                // also treated as "no frame".
                ipBitmap = Click();
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "TakePicture.Click", ex);
            }

            if (IntPtr.Zero != ipBitmap)
            {
                try
                {
                    ReleaseBitmap();

                    // This Bitmap constructor uses m_ipBuffer as its pixel memory, so the buffer
                    // must stay allocated until this bitmap is disposed. Width, Height and Stride
                    // come from SaveSizeInfo.
                    bmpTakePicture = new Bitmap(this.Width, this.Height, this.Stride, PixelFormat.Format24bppRgb, ipBitmap);
                    
                    // default is OmniVision Camera, so invert image before saving it
                    bmpTakePicture.RotateFlip(RotateFlipType.Rotate180FlipX);
                }
                catch (Exception ex)
                {
                    ErrorManager.LogError(log, "TakePicture", ex);
                    // A failed wrap also yields a blank bitmap of the same size.
                    bmpTakePicture = new Bitmap(this.Width, this.Height);
                }
            }
            else
            {
                // With no frame, the result is a blank bitmap of Width × Height. That size is zero
                // before Init, and the Bitmap constructor rejects a zero size.
                bmpTakePicture = new Bitmap(this.Width, this.Height);
            }

            // ipBitmap is m_ipBuffer; ReleasePictureBuffer frees it once the bitmap is released.
            
            Bitmap bmpRet = (Bitmap)bmpTakePicture.Clone();

            try
            {
                // The wrapping bitmap is disposed before its buffer is freed, so nothing reads the
                // buffer after it is gone.
                this.ReleaseBitmap();
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "TakePicture.ReleaseBitmap", ex);
            }

            try
            {
                this.ReleasePictureBuffer();
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "TakePicture.ReleasePictureBuffer", ex);
            }

            return bmpRet;
        }

        /// <summary>
        /// Disposes and clears bmpTakePicture, so a second call does nothing.
        /// </summary>
        private void ReleaseBitmap()
        {
            if (bmpTakePicture != null)
            {
                bmpTakePicture.Dispose();
                bmpTakePicture = null;
            }
        }

        /// <summary>
        /// Frees m_ipBuffer and sets it to zero, so calling it twice is harmless. Errors are
        /// logged, not thrown.
        /// </summary>
        private void ReleasePictureBuffer()
        {
            try
            {
                if (IntPtr.Zero != m_ipBuffer)
                {
                    try
                    {
                        Marshal.FreeCoTaskMem(m_ipBuffer);
                    }
                    catch (AccessViolationException ex)
                    {
                        ErrorManager.LogError(log, "TakePicture", ex);
                    }

                    m_ipBuffer = IntPtr.Zero;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "ReleasePictureBuffer", ex);
            }
        }


        /// <summary>
        /// Builds and runs the graph for the device, then creates the ready event, so the event
        /// exists only once the graph is running. On failure the object is disposed and the
        /// exception passed on.
        /// </summary>
        private void ShowCamera(DsDevice device, Control hControl)
        {
            try
            {
                ErrorManager.LogDebug(log, "ShowCamera", "Before setting up Graph");
                SetupGraph(device, VIDEOWIDTH, VIDEOHEIGHT, VIDEOBITSPERPIXEL, hControl);
                ErrorManager.LogDebug(log, "ShowCamera", "After setting up Graph");

                m_PictureReady = new ManualResetEvent(false);
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "ShowCamera", ex);
                this.Dispose();
                throw;
            }

        }

        /// <summary>
        /// Releases the vendor API object, the device, the graph and its interfaces, the ready
        /// event and the capture buffer, and clears the fields holding them. Exceptions from the
        /// graph teardown are rethrown.
        /// </summary>
        public void Dispose()
        {
            if (galririoCtrl != null)
            {
                galririoCtrl.Dispose();
                galririoCtrl = null;
            }

            if (currentDevice != null)
            {
                currentDevice.Dispose();
                currentDevice = null;
            }

            if (currentControl != null)
            {
                currentControl = null;
            }

            frmCamCtrl = null;

            try
            {
                CloseInterfaces();

                if (m_PictureReady != null)
                {
                    m_PictureReady.Close();
                }
                Marshal.FreeCoTaskMem(m_ipBuffer);
                m_ipBuffer = IntPtr.Zero;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Requests one frame and waits up to 9 seconds for BufferCB to copy it. It returns the
        /// filled buffer, or zero if the ready event is missing or the request failed. With a video
        /// control, SetMode with Trigger asks the device for a still frame. Without one, the next
        /// frame that passes the grabber is taken.
        /// </summary>
        private IntPtr Click()
        {
            if (m_PictureReady == null)
            {
                return IntPtr.Zero;
            }

            // The event is reset before the request is made, so a signal left from an earlier
            // request cannot satisfy this wait.
            m_PictureReady.Reset();

            // Any earlier buffer is freed, and a new one of |stride| × height bytes is allocated
            // below. For a 1600 × 1200 RGB24 frame that is 4800 × 1200 = 5,760,000 bytes.
            if (IntPtr.Zero != m_ipBuffer)
            {
                Marshal.FreeCoTaskMem(m_ipBuffer);
                m_ipBuffer = IntPtr.Zero;
            }

            //
            // Allocate some memory to store the incoming stream
            //
            m_ipBuffer = Marshal.AllocCoTaskMem(Math.Abs(m_stride) * m_videoHeight);

            try
            {
                //
                // Set the flag so we know we're waiting for a picture
                //
                m_WantOne = true;
                if (m_VidControl != null)
                {
                    // Trigger on the still pin asks the device to send a still frame through to
                    // the grabber.
                    int hr = m_VidControl.SetMode(m_pinStill, VideoControlFlags.Trigger);
                    ErrorManager.LogDebug(log, "Click", "HR = " + hr);
                    DsError.ThrowExceptionForHR(hr);
                }
                //
                // Wait for the image to be ready (should be VERY quick).
                //
                if (!m_PictureReady.WaitOne(9000, false))
                {
                    // Nine seconds with no BufferCB signal counts as a failure and goes to the
                    // cleanup below.
                    throw new Exception("Timeout waiting to get picture");
                }
            }
            catch
            {
                // On any failure, the flag is cleared and the buffer freed under the lock, so a
                // late BufferCB neither copies into freed memory nor signals. The method then
                // returns zero.
                lock (m_bufferLock)
                {
                    m_WantOne = false;
                    Marshal.FreeCoTaskMem(m_ipBuffer);
                    m_ipBuffer = IntPtr.Zero;
                }
            }
            return (m_ipBuffer);
        }

        /// <summary>
        /// Builds the capture graph. The device's capture path goes to a default video renderer
        /// shown in hControl, and the pin chosen as m_pinStill goes to a sample grabber whose
        /// callback is this object. If the device has neither a still pin nor a preview pin, a
        /// Smart Tee is inserted after the capture pin: its Preview output feeds the grabber and
        /// its Capture output feeds the renderer. The graph is running on return. The pins and the
        /// grabber reference are released in finally, while the graph stays in m_graphBuilder.
        /// </summary>
        private void SetupGraph(DsDevice dev, int iWidth, int iHeight, short iBPP, Control hControl)
        {
            ISampleGrabber sampGrabber = null;

            IPin pRaw = null;
            IPin pSmart = null;
            IPin pSample = null;

            // Get the graphbuilder object
            m_graphBuilder = (new FilterGraph() as IFilterGraph2);
            ErrorManager.LogDebug(log, "SetupGraph", "Graph builder Created");

            try
            {
                int hr;
                // add the video input device
                IBaseFilter capFilter;
                hr = m_graphBuilder.AddSourceFilterForMoniker(dev.Mon, null, dev.Name, out capFilter);
                ErrorManager.LogDebug(log, "SetupGraph", "Source Filter Added.");
                ErrorManager.LogDebug(log, "SetupGraph", "HR [AddSourceFilterForMoniker] = " + hr);
                DsError.ThrowExceptionForHR(hr);

                // The device's still pin is tried first, and its preview pin is tried next.
                m_pinStill = DsFindPin.ByCategory(capFilter, PinCategory.Still, 0);

                // Its possible that the still pin isnt available, if so - force it
                if (m_pinStill == null)
                {
                    ErrorManager.LogDebug(log, "SetupGraph", "Still Pin not found (1). Looking by Category.");
                    // The preview pin stands in for the still pin. The else branch below still
                    // looks up IAMVideoControl, so Click may try to trigger this pin.
                    m_pinStill = DsFindPin.ByCategory(capFilter, PinCategory.Preview, 0);
                }

                if (m_pinStill == null)
                {
                    ErrorManager.LogDebug(log, "SetupGraph", "Still Pin not found (2). Inserting a Splitter.");
                    IPin pCapturePin = null;
                    IPin pTeeInput = null;
                    // A null m_VidControl marks the tee path. The connection code below and Click
                    // both branch on it.
                    m_VidControl = null;

                    IBaseFilter iSmartTee = (IBaseFilter)new SmartTee();

                    try
                    {
                        hr = m_graphBuilder.AddFilter(iSmartTee, "SmartTee.");
                        ErrorManager.LogDebug(log, "SetupGraph", "SmartTee filter added.");
                        ErrorManager.LogDebug(log, "SetupGraph", "HR [AddFilter(SmartTee)] = " + hr);
                        DsError.ThrowExceptionForHR(hr);

                        ErrorManager.LogDebug(log, "SetupGraph", "Before finding Capture pin.");
                        pCapturePin = DsFindPin.ByCategory(capFilter, PinCategory.Capture, 0);
                        ErrorManager.LogDebug(log, "SetupGraph", "After finding capture pin. pRaw = [" + pCapturePin + "]");

                        ErrorManager.LogDebug(log, "SetupGraph", "Before finding splitter pin (in).");
                        pTeeInput = DsFindPin.ByDirection(iSmartTee, PinDirection.Input, 0);
                        ErrorManager.LogDebug(log, "SetupGraph", "After finding splitter pin (in). pSmart = [" + pTeeInput + "]");
                        
                        ErrorManager.LogDebug(log, "SetupGraph", "Before connecting the capture pin and splitter pin.");
                        AMMediaType mediaType = new AMMediaType();
                        hr = pTeeInput.ConnectionMediaType(mediaType);
                        ErrorManager.LogDebug(log, "SetupGraph", "HR [ConnectionMediaType] = " + hr);

                        ErrorManager.LogDebug(log, "SetupGraph", "Before ConnectDirect.");
                        // Joins the device's capture pin directly to the tee's input, without
                        // inserting other filters.
                        hr = m_graphBuilder.ConnectDirect(pCapturePin, pTeeInput, mediaType);
                        ErrorManager.LogDebug(log, "SetupGraph", "After ConnectDirect.");

                        DsUtils.FreeAMMediaType(mediaType);

                        ErrorManager.LogDebug(log, "SetupGraph", "Input pin for splitter and video capture device connected.");
                        ErrorManager.LogDebug(log, "SetupGraph", "HR [Connect/ConnectDirect] = " + hr);
                        DsError.ThrowExceptionForHR(hr);

                        // On this path the tee's Preview output becomes the grabber's source, and
                        // its Capture output the renderer's source.
                        m_pinStill = DsFindPin.ByName(iSmartTee, "Preview");
                        pRaw = DsFindPin.ByName(iSmartTee, "Capture");

                        ErrorManager.LogDebug(log, "SetupGraph", "Setting capture and still pins");

                        // Formats are set only if the sum of the requested values is positive.
                        // With 1600, 1200 and 24 the sum is 2824, so the capture pin is
                        // configured.
                        if (iHeight + iWidth + iBPP > 0)
                        {
                            SetConfigParms(pCapturePin, iWidth, iHeight, iBPP);
                            ErrorManager.LogDebug(log, "SetupGraph", "Configuration parameters set (1).");
                        }
                    }
                    finally
                    {
                        if (pCapturePin != null)
                        {
                            Marshal.ReleaseComObject(pCapturePin);
                            ErrorManager.LogDebug(log, "SetupGraph", "pRaw Released.");
                        }

                        if (pCapturePin != pTeeInput)
                        {
                            Marshal.ReleaseComObject(pTeeInput);
                            ErrorManager.LogDebug(log, "SetupGraph", "pSmart Released");
                        }

                        if (pCapturePin != iSmartTee)
                        {
                            Marshal.ReleaseComObject(iSmartTee);
                            ErrorManager.LogDebug(log, "SetupGraph", "iSmartTee Released");
                        }
                    }
                }
                else
                {
                    ErrorManager.LogDebug(log, "SetupGraph", "Still Pin found (3).");
                    // Retrieve the video controller
                    m_VidControl = (capFilter as IAMVideoControl);
                    ErrorManager.LogDebug(log, "SetupGraph", "Got a control pointer for video control.");
                    pRaw = DsFindPin.ByCategory(capFilter, PinCategory.Capture, 0);
                    ErrorManager.LogDebug(log, "SetupGraph", "Found capture pin by Category.");
                    //
                    // If the user requests specific video parameters set them here.
                    //
                    if (iHeight + iWidth + iBPP > 0)
                    {
                        // On this path the format is set on the still or preview pin, not on the
                        // capture pin.
                        SetConfigParms(m_pinStill, iWidth, iHeight, iBPP);
                        ErrorManager.LogDebug(log, "SetupGraph", "Configuration parameters set (2).");
                    }
                }

                //
                // Get the SampleGrabber interface
                //
                sampGrabber = (new SampleGrabber() as ISampleGrabber);

                // The grabber is limited to RGB24 and wired to this object before it joins the
                // graph, so the connections below negotiate that type.
                IBaseFilter baseGrabFlt = sampGrabber as IBaseFilter;

                //
                // Configure the sample grabber
                //
                ConfigureSampleGrabber(sampGrabber);
                ErrorManager.LogDebug(log, "SetupGraph", "SampleGrabber configured.");

                //
                // Get the pin from the sample grabber - ISampleGrabber requires a pin 
                // to work - that's why all the vodoo above is required.
                //
                pSample = DsFindPin.ByDirection(baseGrabFlt, PinDirection.Input, 0);
                ErrorManager.LogDebug(log, "SetupGraph", "Sample pin (in) set.");
                //
                // Add the video renderer to the graph (just to keep the graph happy - we dont
                // actually see any video through this renderer though - all the video is captured).
                //
                IBaseFilter videoRenderer = (new VideoRendererDefault() as IBaseFilter);
                hr = m_graphBuilder.AddFilter(videoRenderer, "Renderer");
                ErrorManager.LogDebug(log, "SetupGraph", "Renderer filter added.");
                ErrorManager.LogDebug(log, "SetupGraph", "HR [AddFilter(Renderer)] = " + hr);
                DsError.ThrowExceptionForHR(hr);

                pSmart = DsFindPin.ByDirection(videoRenderer, PinDirection.Input, 0);
                ErrorManager.LogDebug(log, "SetupGraph", "Render pin (in) set.");
                //
                // Add the sample grabber filter to the capture graph
                //
                hr = m_graphBuilder.AddFilter(baseGrabFlt, "Ds.NET Grabber");
                ErrorManager.LogDebug(log, "SetupGraph", "Grabber filter added.");
                ErrorManager.LogDebug(log, "SetupGraph", "HR [AddFilter(SampleGrabber)]= " + hr);
                DsError.ThrowExceptionForHR(hr);

                //
                // This code deals with connections - we have a special case
                // for capture devices that don't have a still pin - these cannot
                // handle trigger modes.
                //
                if (m_VidControl == null)
                {
                    ErrorManager.LogDebug(log, "SetupGraph", "Video Control not found (null).");

                    AMMediaType mediaType = new AMMediaType();
                    hr = pSample.ConnectionMediaType(mediaType);
                    ErrorManager.LogDebug(log, "SetupGraph", "HR [ConnectionMediaType] = " + hr);
                    ErrorManager.LogDebug(log, "SetupGraph", "Before ConnectDirect.");
                    // ConnectDirect joins the still source to the grabber without intermediate
                    // filters, using the type read just above.
                    hr = m_graphBuilder.ConnectDirect(m_pinStill, pSample, mediaType);
                    ErrorManager.LogDebug(log, "SetupGraph", "After ConnectDirect.");

                    DsUtils.FreeAMMediaType(mediaType);

                    ErrorManager.LogDebug(log, "SetupGraph", "Still pin and sample grabber connected.");
                    ErrorManager.LogDebug(log, "SetupGraph", "HR [Connect(Still to SampleGrabber)] = " + hr);
                    DsError.ThrowExceptionForHR(hr);

                    // Connect may insert intermediate filters between the capture pin and the
                    // renderer.
                    hr = m_graphBuilder.Connect(pRaw, pSmart);
                    ErrorManager.LogDebug(log, "SetupGraph", "Capture pin and render pin connected.");
                    ErrorManager.LogDebug(log, "SetupGraph", "HR [Connect(Capture -> Renderer)] = " + hr);
                    DsError.ThrowExceptionForHR(hr);
                }
                else
                {
                    ErrorManager.LogDebug(log, "SetupGraph", "Video Control found (" + m_VidControl + ")");
                    // When a video control exists, both links use Connect, so a converter may be
                    // inserted before the grabber to reach RGB24.
                    hr = m_graphBuilder.Connect(pRaw, pSmart);
                    ErrorManager.LogDebug(log, "SetupGraph", "Capture pin and render pin connected.");
                    ErrorManager.LogDebug(log, "SetupGraph", "HR [Connect(Capture -> Renderer)] = " + hr);
                    DsError.ThrowExceptionForHR(hr);

                    hr = m_graphBuilder.Connect(m_pinStill, pSample);
                    ErrorManager.LogDebug(log, "SetupGraph", "Still pin and sample grabber connected");
                    ErrorManager.LogDebug(log, "SetupGraph", "HR [Connect(Still -> SampleGrabber)] = " + hr);
                    DsError.ThrowExceptionForHR(hr);
                }
                //
                // Learn the video properties
                //
                SaveSizeInfo(sampGrabber);
                ErrorManager.LogDebug(log, "SetupGraph", "Info size saved.");

                // The renderer window is parented to hControl and sized to the control's client
                // area as it is at this moment.
                ConfigVideoWindow(hControl);
                ErrorManager.LogDebug(log, "SetupGraph", "Video Window configured.");

                IMediaControl mediaCtrl = m_graphBuilder as IMediaControl;
                
                if (mediaCtrl != null)
                {
                    // The hr from Run is checked below. If the graph has no IMediaControl, the hr
                    // from the last connection is checked instead.
                    hr = mediaCtrl.Run();
                }
                ErrorManager.LogDebug(log, "SetupGraph", "Media control is running.");
                ErrorManager.LogDebug(log, "SetupGraph", "HR [IMediaCtrl.Run] = " + hr);
                DsError.ThrowExceptionForHR(hr);
            }
            finally
            {
                // The grabber stays in the graph after this local reference is released.
                // m_pinStill is not released here because Click uses it.
                if (sampGrabber != null)
                {
                    Marshal.ReleaseComObject(sampGrabber);
                    ErrorManager.LogDebug(log, "SetupGraph", "Sample grabber released.");
                }

                if (pRaw != null)
                {
                    Marshal.ReleaseComObject(pRaw);
                    ErrorManager.LogDebug(log, "SetupGraph", "Capture pin (out) released.");
                }

                if (pSmart != null)
                {
                    Marshal.ReleaseComObject(pSmart);
                    ErrorManager.LogDebug(log, "SetupGraph", "Renderer pin (in) released.");
                }

                if (pSample != null)
                {
                    Marshal.ReleaseComObject(pSample);
                    ErrorManager.LogDebug(log, "SetupGraph", "Sample pin (in) released.");
                }
            }
        }

        /// <summary>
        /// Reads the grabber's negotiated type and stores the frame size. The stride is width ×
        /// BitCount / 8, for example 1600 × 24 / 8 = 4800 bytes.
        /// </summary>
        private void SaveSizeInfo(ISampleGrabber sampGrabber)
        {
            // Get the media type from the SampleGrabber
            AMMediaType media = new AMMediaType();
            int hr = sampGrabber.GetConnectedMediaType(media);
            ErrorManager.LogDebug(log, "SaveSizeInfo", "HR = " + hr);
            DsError.ThrowExceptionForHR(hr);

            // Only VIDEOINFOHEADER formats are read. Any other format throws, which makes Init
            // fail.
            if ((media.formatType != FormatType.VideoInfo) || (media.formatPtr == IntPtr.Zero))
            {
                throw new NotSupportedException("Unknown Grabber Media Format");
            }

            // Grab the size info
            VideoInfoHeader videoInfoHeader = (VideoInfoHeader)Marshal.PtrToStructure(media.formatPtr, typeof(VideoInfoHeader));
            m_videoWidth = videoInfoHeader.BmiHeader.Width;
            m_videoHeight = videoInfoHeader.BmiHeader.Height;
            m_stride = m_videoWidth * (videoInfoHeader.BmiHeader.BitCount / 8);

            DsUtils.FreeAMMediaType(media);
        }

        /// <summary>
        /// Hosts the renderer as a child window of hControl, placed at the control's top left and
        /// filling its client rectangle.
        /// </summary>
        private void ConfigVideoWindow(Control hControl)
        {
            // The the video renderer window
            IVideoWindow videoWindow = (m_graphBuilder as IVideoWindow);
            if (videoWindow != null)
            {
                int hr = videoWindow.put_Owner(hControl.Handle);
                ErrorManager.LogDebug(log, "ConfigVideoWindow", "HR = " + hr);
                DsError.ThrowExceptionForHR(hr);

                hr = videoWindow.put_WindowStyle(WindowStyle.Child | WindowStyle.ClipChildren | WindowStyle.ClipSiblings);
                ErrorManager.LogDebug(log, "ConfigVideoWindow", "HR = " + hr);
                DsError.ThrowExceptionForHR(hr);

                hr = videoWindow.put_Visible(OABool.True);
                ErrorManager.LogDebug(log, "ConfigVideoWindow", "HR = " + hr);
                DsError.ThrowExceptionForHR(hr);

                Rectangle rc = hControl.ClientRectangle;
                hr = videoWindow.SetWindowPosition(0, 0, rc.Right, rc.Bottom);
                ErrorManager.LogDebug(log, "ConfigVideoWindow", "HR = " + hr);
                DsError.ThrowExceptionForHR(hr);
            }
        }

        /// <summary>
        /// Limits the grabber to RGB24 video and registers this object with callback type 1, which
        /// selects BufferCB. That is why SampleCB only releases its sample.
        /// </summary>
        private void ConfigureSampleGrabber(ISampleGrabber sampGrabber)
        {
            int hr;

            // Set the media type to Video/RBG24
            AMMediaType media = new AMMediaType();
            media.majorType = MediaType.Video;
            media.subType = MediaSubType.RGB24;
            media.formatType = FormatType.VideoInfo;
            hr = sampGrabber.SetMediaType(media);
            ErrorManager.LogDebug(log, "ConfigureSampleGrabber", "HR = " + hr);
            DsError.ThrowExceptionForHR(hr);

            DsUtils.FreeAMMediaType(media);

            // Configure the samplegrabber
            hr = sampGrabber.SetCallback(this, 1);
            ErrorManager.LogDebug(log, "ConfigureSampleGrabber", "HR = " + hr);
            DsError.ThrowExceptionForHR(hr);
        }

        /// <summary>
        /// Reads the pin's current format, overrides width, height and bit count where the argument
        /// is positive, and writes the format back. A pin without IAMStreamConfig is left as it is.
        /// A rejected SetFormat throws, which makes Init fail.
        /// </summary>
        static private void SetConfigParms(IPin pStill, int iWidth, int iHeight, short iBPP)
        {
            int hr;
            AMMediaType media;
            VideoInfoHeader v;

            // Find which interface hangs off the still pin
            IAMStreamConfig videoStreamConfig = pStill as IAMStreamConfig;

            if (videoStreamConfig != null)
            {
                // Read the default video format
                hr = videoStreamConfig.GetFormat(out media);
                ErrorManager.LogDebug(log, "SetConfigParms", "HR = " + hr);
                DsError.ThrowExceptionForHR(hr);

                try
                {
                    // copy out the videoinfoheader
                    v = new VideoInfoHeader();
                    // The format block is copied into the managed header, changed there, and
                    // copied back over the same memory before SetFormat.
                    Marshal.PtrToStructure(media.formatPtr, v);

                    // if overriding the width, set the width
                    if (iWidth > 0)
                    {
                        v.BmiHeader.Width = iWidth;
                    }

                    // if overriding the Height, set the Height
                    if (iHeight > 0)
                    {
                        v.BmiHeader.Height = iHeight;
                    }

                    // if overriding the bits per pixel
                    if (iBPP > 0)
                    {
                        v.BmiHeader.BitCount = iBPP;
                    }

                    // Copy the media structure back
                    Marshal.StructureToPtr(v, media.formatPtr, false);

                    // Set the new format
                    hr = videoStreamConfig.SetFormat(media);
                    ErrorManager.LogDebug(log, "SetConfigParms", "HR = " + hr);
                    DsError.ThrowExceptionForHR(hr);
                }
                finally
                {
                    DsUtils.FreeAMMediaType(media);
                }
            }
        }

        /// <summary>
        /// Stops the graph, ignoring errors, then releases the graph, the video control and the
        /// still pin and sets each field to null. After this, Start, Stop and Pause do nothing.
        /// </summary>
        private void CloseInterfaces()
        {
            // Stop the graph
            try
            {
                if (m_graphBuilder != null)
                {
                    IMediaControl mediaCtrl = m_graphBuilder as IMediaControl;
                    if (mediaCtrl != null)
                    {
                        mediaCtrl.Stop();
                    }
                }
            }
            catch (Exception)
            {
            }

            if (m_graphBuilder != null)
            {
                Marshal.ReleaseComObject(m_graphBuilder);
                m_graphBuilder = null;
            }

            if (m_VidControl != null)
            {
                Marshal.ReleaseComObject(m_VidControl);
                m_VidControl = null;
            }

            if (m_pinStill != null)
            {
                Marshal.ReleaseComObject(m_pinStill);
                m_pinStill = null;
            }
        }

        /// <summary>
        /// With callback type 1 the grabber calls BufferCB instead, and this method only releases
        /// the sample it is given.
        /// </summary>
        int ISampleGrabberCB.SampleCB(double SampleTime, IMediaSample pSample)
        {
            //
            // We dont use the stream, but must release it correctly.
            //
            Marshal.ReleaseComObject(pSample);
            return 0;
        }

        /// <summary>
        /// This method simply sets the "ready" flag when a picture has been captured
        /// </summary>
        int ISampleGrabberCB.BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen)
        {
            // Runs on the streaming thread for each frame. Under the lock, it copies only when a
            // request is pending, at most the buffer's size (for example a 5,760,000-byte sample
            // into a 5,760,000-byte buffer), then clears the flag and signals Click.
            lock (m_bufferLock)
            {
            if (m_WantOne)
            {
                m_WantOne = false;

                //
                // Copy memory into local buffer.
                //
                if (m_ipBuffer != IntPtr.Zero)
                {
                    // Math.Min keeps the copy inside m_ipBuffer when the sample is larger than the
                    // buffer allocated from the negotiated frame size.
                    CopyMemory(m_ipBuffer, pBuffer, Math.Min(BufferLen, Math.Abs(m_stride) * m_videoHeight));
                }

                //
                // This semaphore causes Click() (which is waiting in a loop) to continue processing
                //
                m_PictureReady.Set();
            }
            }

            return 0;
        }


    }
}
