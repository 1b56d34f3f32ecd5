/*
 * Drives a DirectShow capture camera. It builds a filter graph that shows live video inside a
 * WinForms control and sends a still or preview stream into a sample grabber, whose callback
 * copies one frame on demand. ShowCamera must run first: it calls SetupGraph, which records the
 * negotiated size and stride, and then creates the event that Click waits on. TakePicture
 * allocates an unmanaged buffer sized from that stride and height and arms the m_WantOne flag; the
 * grabber thread fills the buffer and signals the event, and the frame is then flipped, cropped to
 * the rectangle from SetCameraScaleRectangle and scaled to the camera resolution. A background
 * worker runs the subclass's property dialog on its own thread, finds it by window title and
 * records the handles of its exposure controls and OK button, while Dispose and DeInit stop the
 * graph, release COM objects and free the buffer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using DirectShowLib;
using System.ComponentModel;
using System.Threading;
using GALVOTIX.Data;
using log4net;
using GALVOTIX.VMSInterface;
using GALVOTIX.Graphics.Controls;
using GallaLor;

namespace GALVOTIX.Graphics.Controls.Camera
{
    #region Camera controller

    /// <summary>
    /// Abstract base for camera controllers. Subclasses override Init, DisplayPropertyPage and the
    /// camera setting properties, and call ShowCamera and SetCameraScaleRectangle during setup. It
    /// registers itself as the sample grabber callback, so BufferCB runs on a DirectShow streaming
    /// thread while the other members run on caller threads.
    /// </summary>
    public abstract class CameraDXBaseController : ICameraController, ISampleGrabberCB, IDisposable
    {
        #region Enum

        /// <summary>
        /// Outcome passed as the user state of ReportProgress from bwPropertyPage_DoWork: ERROR
        /// when the dialog thread stopped or its window was not found, OPEN once its control
        /// handles are collected, and CLOSED when the dialog session ended.
        /// </summary>
        enum PropertyPageState
        {
            ERROR = 1,
            OPEN,
            CLOSED
        };

        #endregion //Enum

        #region External calls

        /// <summary>
        /// Used by BufferCB to copy the grabbed frame from the DirectShow sample buffer into
        /// m_ipBuffer.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint="RtlMoveMemory")]
        static extern void CopyMemory(IntPtr Destination, IntPtr Source, [MarshalAs(UnmanagedType.U4)] int Length);

        /// <summary>
        /// Declared public so subclasses can open a property frame for a COM object; for
        /// FindPropertyWindow to locate the resulting dialog, its caption must contain
        /// PROPERTY_WINDOW_TITLE.
        /// </summary>
        [DllImport("olepro32.dll")]
        public static extern int OleCreatePropertyFrame(
            IntPtr hwndOwner,
            int x,
            int y,
            [MarshalAs(UnmanagedType.LPWStr)] string lpszCaption,
            int cObjects,
            [MarshalAs(UnmanagedType.Interface)] ref object ppUnk,
            int cPages,
            IntPtr lpPageClsID,
            int lcid,
            int dwReserved,
            IntPtr lpvReserved);
        #endregion //External Calls

        #region CONST's
        /// <summary>
        /// Title marker that FindPropertyWindow searches for with Contains, so the property
        /// dialog's caption only needs to include it somewhere.
        /// </summary>
        public const string PROPERTY_WINDOW_TITLE = "GALVOTIX_CAM_PROP_WIN";
        /// <summary>
        /// Bit depth requested through SetConfigParms; it matches the RGB24 format set on the
        /// grabber and the Format24bppRgb bitmap TakePicture builds over the buffer.
        /// </summary>
        const int VIDEOBITSPERPIXEL = 24;
        #endregion //CONST's

        #region Member variables

        /// <summary>
        /// Requested capture width and height, passed by ShowCamera to SetupGraph; the size
        /// actually negotiated ends up in m_videoWidth and m_videoHeight and may differ.
        /// </summary>
        private int VIDEOWIDTH = 1600;
        private int VIDEOHEIGHT = 1200;
        /// <summary>
        /// Evaluated at construction from the shared camera interface: Pixel2Angle.X times 2048,
        /// then times 57.295776 (180/π) to turn radians into degrees. SetCameraScaleRectangle
        /// overwrites it with the field of view it settles on.
        /// </summary>
        private float VIDEOFIELDOFVIEW = StrokeManager.Instance.CameraInterface.Pixel2Angle.X * 2048 * 57.295776f;
        protected string cameraFriendlyName;

        /// <summary>
        /// Unmanaged frame buffer allocated with AllocCoTaskMem in Click, filled by BufferCB and
        /// freed by TakePicture, ReleasePictureBuffer or Dispose; it is IntPtr.Zero whenever no
        /// buffer is held.
        /// </summary>
        IntPtr m_ipBuffer = IntPtr.Zero;
        /// <summary>
        /// Guards m_WantOne and m_ipBuffer between the grabber callback thread and Click's failure
        /// path.
        /// </summary>
        private readonly object m_bufferLock = new object();

        /// <summary>
        /// Worker that hosts a property dialog session; its handlers are attached once by
        /// InitializeBWPropertyPageElements.
        /// </summary>
        protected readonly BackgroundWorker bwPropertyPage = new BackgroundWorker();

        /// <summary>
        /// Handle of the open property dialog. It is set in bwPropertyPage_DoWork and reset to
        /// IntPtr.Zero when the session ends, and FindPropertyWindow checks it before enumerating
        /// windows.
        /// </summary>
        IntPtr hWndCamPropDlg = IntPtr.Zero;
        /// <summary>
        /// Set to the second window in the dialog's serialized window list, so subclasses can route
        /// focus-related messages to it.
        /// </summary>
        protected IntPtr hWndCamPropDlgParentCtrl = IntPtr.Zero;

        IFilterGraph2 m_graphBuilder = null;
        IAMVideoControl m_VidControl = null;
        IPin m_pinStill = null;
        /// <summary>
        /// Created by ShowCamera after the graph is built; Click returns IntPtr.Zero while it is
        /// null.
        /// </summary>
        ManualResetEvent m_PictureReady = null;
        /// <summary>
        /// Set by Click to ask BufferCB for exactly one frame; BufferCB clears it on the first
        /// frame that arrives.
        /// </summary>
        bool m_WantOne = false;
        int m_videoWidth;
        int m_videoHeight;
        /// <summary>
        /// Bytes per row computed in SaveSizeInfo without row padding; for 1600 pixels at 24 bits
        /// it is 1600 * 3 = 4800.
        /// </summary>
        int m_stride;

        protected DsDevice currentDevice;
        protected Control currentControl;
        private bool bInitBWPropertyPage = false;

        /// <summary>
        /// When set, the property dialog session brings this control to the front instead of moving
        /// the dialog off screen.
        /// </summary>
        public Control frmCamCtrl = null;

        /// <summary>
        /// Window handles found by label text in the property dialog; they stay IntPtr.Zero if no
        /// label matched.
        /// </summary>
        protected IntPtr hWndExposureSlider;
        protected IntPtr hWndExposureAuto;
        private IntPtr hWndOKButton;

        /// <summary>
        /// Crop area in camera pixels, set by SetCameraScaleRectangle. TakePicture clones this
        /// region from every frame, so it must be set before a picture is taken.
        /// </summary>
        private Rectangle rect;

        #endregion //Member variables

        #region Member Fields

        private static readonly ILog log = LogManager.GetLogger(typeof(CameraDXBaseController));

        /// <summary>
        /// Fixed vertical center that SetCameraScaleRectangle uses in place of PixelCenter.Y when
        /// it places the crop rectangle.
        /// </summary>
        public static readonly int CAMERA_PIXEL_CENTER_Y = 775;
        #endregion

        #region Properties

        /// <summary>
        /// Negotiated frame size and stride from SaveSizeInfo; all three are zero until the graph
        /// has been built.
        /// </summary>
        public int Width
        {
            get { return m_videoWidth; }
        }

        public int Height
        {
            get { return m_videoHeight; }
        }

        public int Stride
        {
            get { return m_stride; }
        }

        /// <summary>
        /// True only while the worker is busy and the dialog's exposure slider handle has been
        /// found, which DoWork sets before it reports OPEN.
        /// </summary>
        protected bool IsPropertyPageShown
        {
            get 
            {
                try
                {
                    if (!bwPropertyPage.IsBusy) return false;
                    if (hWndExposureSlider == IntPtr.Zero) return false;
                    return true;
                }
                catch (Exception e)
                {
                    ErrorManager.LogError(log, "IsPropertyPageShown", e);
                }
                return false;
            }
        }

        protected bool bIsGalririo = false;
        protected GalririoV1Api galririoCtrl = null;

        /// <summary>
        /// Holds the object that Dispose disposes and clears; a subclass or caller assigns it.
        /// </summary>
        public GalririoV1Api GalririoControl
        {
            get
            {
                try
                {
                    return galririoCtrl;
                }
                catch (Exception e)
                {
                    ErrorManager.LogError(log, "GalririoControl", e);
                    return null;
                }
            }
            set
            {
                galririoCtrl = value;
            }
        }
        #endregion //Properties

        /// <summary>
        /// Enumerates DirectShow video input devices; each DsDevice carries the moniker that
        /// SetupGraph binds through AddSourceFilterForMoniker.
        /// </summary>
        public DsDevice[] GetDevices()
        {
            DsDevice[] devices;

            devices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);

            return devices;
        }

        /// <summary>
        /// Runs the graph again after Pause or Stop. It does nothing before ShowCamera has built
        /// the graph, and errors are logged rather than thrown.
        /// </summary>
        public void Start()
        {
            try
            {
                if (m_graphBuilder == null) return;

                IMediaControl mediaCtrl = this.m_graphBuilder as IMediaControl;

                if (mediaCtrl != null)
                {
                    mediaCtrl.Run();
                }
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "Start", e);
            }
        }

        /// <summary>
        /// Uses StopWhenReady, which lets the graph cue a frame before stopping so the video window
        /// can keep showing it; it has the same null guard and error logging as Start.
        /// </summary>
        public void Stop()
        {
            try
            {
                if (m_graphBuilder == null) return;

                IMediaControl mediaCtrl = this.m_graphBuilder as IMediaControl;

                if (mediaCtrl != null)
                {
                    mediaCtrl.StopWhenReady();
                }
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "Stop", e);
            }
        }

        /// <summary>
        /// Same guard and error handling as Start.
        /// </summary>
        public void Pause()
        {
            try
            {
                if (m_graphBuilder == null) return;

                IMediaControl mediaCtrl = this.m_graphBuilder as IMediaControl;

                if (mediaCtrl != null)
                {
                    mediaCtrl.Pause();
                }
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "Pause", e);
            }
        }

        /// <summary>
        /// Keeps the bitmap returned by the saving overloads so ClearPicture can dispose it; the
        /// next TakePicture call can also dispose it through ReleaseBitmap.
        /// </summary>
        private Bitmap bmpTakePicture = null;

        /// <summary>
        /// Takes a frame with TakePicture() and saves it in the given format; the returned bitmap
        /// is the same object held in bmpTakePicture.
        /// </summary>
        public Bitmap TakePicture(string FileName, ImageFormat imgformat)
        {
            bmpTakePicture = TakePicture();
            bmpTakePicture.Save(FileName, imgformat);
            return bmpTakePicture;
        }

        /// <summary>
        /// Stream variant of the overload above; the stream is written to but not closed.
        /// </summary>
        public Bitmap TakePicture(System.IO.Stream streamFile, ImageFormat imgformat)
        {
            bmpTakePicture = TakePicture(); 
            bmpTakePicture.Save(streamFile, imgformat);
            return bmpTakePicture;
        }

        /// <summary>
        /// Disposes the bitmap kept by the saving overloads and clears the field, so a second call
        /// does nothing.
        /// </summary>
        public void ClearPicture()
        {
            if (bmpTakePicture != null)
                bmpTakePicture.Dispose();
            bmpTakePicture = null;
        }

        #region Helper functions
        /// <summary>
        /// Rewrites the pin's current format with the requested size and bit depth. It reads the
        /// format through IAMStreamConfig, overwrites only the fields given as positive values, and
        /// writes the format back with SetFormat. A pin without IAMStreamConfig is left unchanged,
        /// and a failing HRESULT throws. For (1600, 0, 24) the width and bit depth change while the
        /// pin's current height stays.
        /// </summary>
        static void SetConfigParms(IPin pStill, int iWidth, int iHeight, short iBPP)
        {
            int hr;
            AMMediaType media;
            
            IAMStreamConfig videoStreamConfig = pStill as IAMStreamConfig;
            
            if (videoStreamConfig != null)
            {
                hr = videoStreamConfig.GetFormat(out media);
                ErrorManager.LogDebug(log, "SetConfigParms", "HR = " + hr);
                DsError.ThrowExceptionForHR(hr);
                try
                {
                    VideoInfoHeader v = new VideoInfoHeader();
                    // The format block is read as a VIDEOINFOHEADER, and the edited copy is
                    // marshalled back into the same memory before SetFormat.
                    Marshal.PtrToStructure(media.formatPtr, v);

                    if (iWidth > 0)
                        v.BmiHeader.Width = iWidth;

                    if (iHeight > 0)
                        v.BmiHeader.Height = iHeight;

                    if (iBPP > 0)
                        v.BmiHeader.BitCount = iBPP;

                    Marshal.StructureToPtr(v, media.formatPtr, false);

                    hr = videoStreamConfig.SetFormat(media);
                    ErrorManager.LogDebug(log, "SetConfigParms", "HR = " + hr);
                    DsError.ThrowExceptionForHR(hr);
                }
                finally
                {
                    // Frees the media type from GetFormat whether or not SetFormat succeeded.
                    DsUtils.FreeAMMediaType(media);
                }
            }
        }

        // Release the bitmap so a new one can be set
        private void ReleaseBitmap()
        {
            // Disposes the bitmap held in bmpTakePicture and clears the field, so a later call
            // does nothing.
            if (bmpTakePicture != null)
            {
                bmpTakePicture.Dispose();
                bmpTakePicture = null;
            }
        }

        /// <summary>
        /// Frees m_ipBuffer and resets it to IntPtr.Zero. Exceptions are logged, not thrown, so
        /// TakePicture can call it both before and after a capture.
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
                    catch (AccessViolationException e)
                    {
                        ErrorManager.LogError(log, "TakePicture", e);
                    }
                    m_ipBuffer = IntPtr.Zero;
                }
            }
            catch(Exception e)
            {
                ErrorManager.LogError(log, "ReleasePictureBuffer", e);
            }
        }

        /// <summary>
        /// Builds and runs the graph for the device at VIDEOWIDTH x VIDEOHEIGHT and 24 bits,
        /// showing video in hControl, then creates the picture event. On any failure the controller
        /// is disposed and the exception rethrown, so callers are not left with a half-built graph.
        /// </summary>
        protected void ShowCamera(DsDevice device, System.Windows.Forms.Control hControl)
        {
            try
            {
                ErrorManager.LogDebug(log, "ShowCamera", "Before setting up Graph");

                // Get the graphbuilder object, and setup the graph.
                SetupGraph(device, this.VIDEOWIDTH, this.VIDEOHEIGHT, VIDEOBITSPERPIXEL, hControl);

                ErrorManager.LogDebug(log, "ShowCamera", "After setting up Graph");

                m_PictureReady = new ManualResetEvent(false);
            }
            catch (Exception ee)
            {
                ErrorManager.LogError(log, "ShowCamera", ee);
                Dispose();

                throw;
            }
        }

        /// <summary>
        /// Captures one frame into a fresh unmanaged buffer. It resets the event, allocates
        /// |stride| * height bytes and sets m_WantOne; when a still pin with IAMVideoControl exists
        /// it also triggers that pin. It then waits up to 9000 ms for BufferCB to signal. Any
        /// failure, the timeout included, is swallowed and the buffer freed, so the result is
        /// IntPtr.Zero. Example: 1600 x 1200 at 24 bits allocates 4800 * 1200 = 5,760,000 bytes.
        /// </summary>
        private IntPtr Click()
        {
            int hr;

            if (this.m_PictureReady == null)
            {
                return IntPtr.Zero;
            }

            // Reset before m_WantOne is armed, so a signal left over from an earlier frame cannot
            // end the wait early.
            m_PictureReady.Reset();

            // Free previous buffer
            if (IntPtr.Zero != m_ipBuffer)
            {
                Marshal.FreeCoTaskMem(m_ipBuffer);
                m_ipBuffer = IntPtr.Zero;
            }

            // NOTE: m_height &  m_stride may be negative for a bottom-up image
            // Get ourselves some memory for the snap shot.
            m_ipBuffer = Marshal.AllocCoTaskMem(Math.Abs(m_stride) * m_videoHeight);

            try
            {
                // Armed before the trigger, so BufferCB does not miss the frame the trigger
                // produces.
                m_WantOne = true;

                // if we have a still pin, and a still method
                if (m_VidControl != null)
                {
                    // Tell the camera to send an image
                    hr = m_VidControl.SetMode(m_pinStill, VideoControlFlags.Trigger);
                    ErrorManager.LogDebug(log, "Click", "HR = " + hr);
                    DsError.ThrowExceptionForHR(hr);
                }

                // Start waiting
                if (!m_PictureReady.WaitOne(9000, false))
                {
                    // The timeout exception is caught just below, so callers see IntPtr.Zero
                    // rather than an exception.
                    throw new Exception("Timeout waiting to get picture");
                }
            }
            catch
            {
                // Cleared under the lock, so BufferCB cannot copy into the buffer while or after
                // it is freed.
                lock (m_bufferLock)
                {
                    m_WantOne = false;
                    Marshal.FreeCoTaskMem(m_ipBuffer);
                    m_ipBuffer = IntPtr.Zero;
                }
            }

            return m_ipBuffer;
        }

        /// <summary>
        /// Builds the capture graph: a source filter from the device moniker, a still stream to the
        /// sample grabber and a capture stream to the default video renderer; it then sizes the
        /// video window and runs the graph. When the device has a preview pin, that pin serves as
        /// the still pin and IAMVideoControl is used for triggering. Otherwise a SmartTee splits
        /// the capture pin and its Preview output feeds the grabber. Pins and the grabber are
        /// released in finally, while the graph, m_pinStill and m_VidControl are kept for
        /// CloseInterfaces.
        /// </summary>
        private void SetupGraph(DsDevice dev, int iWidth, int iHeight, short iBPP, System.Windows.Forms.Control hControl)
        {
            int hr;

            ISampleGrabber sampGrabber = null;
            IPin pCaptureOut = null;
            IPin pSampleIn = null;
            IPin pRenderIn = null;

            // Stored in the field before anything can fail, so the Dispose that ShowCamera calls
            // after an exception still releases it.
            m_graphBuilder = new FilterGraph() as IFilterGraph2;
            ErrorManager.LogDebug(log, "SetupGraph", "Graph builder Created");

            try
            {

                // Add the video device
                IBaseFilter capFilter;
                hr = m_graphBuilder.AddSourceFilterForMoniker(dev.Mon, null, dev.Name, out capFilter);
                ErrorManager.LogDebug(log, "SetupGraph", "Source Filter Added.");
                ErrorManager.LogDebug(log, "SetupGraph", "HR [AddSourceFilterForMoniker] = " + hr);

                DsError.ThrowExceptionForHR(hr);

                // The still pin is looked up only when none is already held in m_pinStill.
                if (m_pinStill == null)
                {
                    ErrorManager.LogDebug(log, "SetupGraph", "Still Pin not found (1). Looking by Category.");
                    m_pinStill = DsFindPin.ByCategory(capFilter, PinCategory.Preview, 0);
                }

                if (m_pinStill == null)
                {
                    // Still looking for a still pin - insert a splitter
                    ErrorManager.LogDebug(log, "SetupGraph", "Still Pin not found (2). Inserting a Splitter.");

                    IPin pRaw = null;
                    IPin pSmart = null;
                    
                    // Without a hardware still pin there is nothing to trigger, so Click only
                    // waits for the next frame to reach the grabber.
                    m_VidControl = null;

                    IBaseFilter iSmartTee = (IBaseFilter)new SmartTee();

                    try
                    {
                        hr = m_graphBuilder.AddFilter(iSmartTee, "SmartTee.");
                        ErrorManager.LogDebug(log, "SetupGraph", "SmartTee filter added.");
                        ErrorManager.LogDebug(log, "SetupGraph", "HR [AddFilter(SmartTee)] = " + hr);
                        DsError.ThrowExceptionForHR(hr);
                       
                        ErrorManager.LogDebug(log, "SetupGraph", "Before finding Capture pin.");
                        pRaw = DsFindPin.ByCategory(capFilter, PinCategory.Capture, 0);
                        ErrorManager.LogDebug(log, "SetupGraph", "After finding capture pin. pRaw = [" + pRaw + "]");

                        ErrorManager.LogDebug(log, "SetupGraph", "Before finding splitter pin (in).");
                        pSmart = DsFindPin.ByDirection(iSmartTee, PinDirection.Input, 0);
                        ErrorManager.LogDebug(log, "SetupGraph", "After finding splitter pin (in). pSmart = [" + pSmart + "]");

                        // Join them
                        ErrorManager.LogDebug(log, "SetupGraph", "Before connecting the capture pin and splitter pin.");
                        AMMediaType mt = new AMMediaType ();
                        hr = pSmart.ConnectionMediaType(mt);
                        ErrorManager.LogDebug(log, "SetupGraph", "HR [ConnectionMediaType] = " + hr);
                        ErrorManager.LogDebug(log, "SetupGraph", "Before ConnectDirect.");
                        // ConnectDirect joins exactly these two pins without inserting any
                        // intermediate filters.
                        hr = m_graphBuilder.ConnectDirect(pRaw, pSmart, mt);
                        ErrorManager.LogDebug(log, "SetupGraph", "After ConnectDirect.");
                        DsUtils.FreeAMMediaType(mt);
                        ErrorManager.LogDebug(log, "SetupGraph", "Input pin for splitter and video capture device connected.");
                        ErrorManager.LogDebug(log, "SetupGraph", "HR [Connect/ConnectDirect] = " + hr);
                        DsError.ThrowExceptionForHR(hr);

                        // Co-op, we have changed the mode of operation by the Smart-Tee-Filter insertion.
                        // The capture and the preview pin got swapped.
                        m_pinStill = DsFindPin.ByName(iSmartTee, "Preview");
                        pCaptureOut = DsFindPin.ByName(iSmartTee, "Capture");

                        // Set the configuration parameters (width and height and bpp) to the capture and the still pin.
                        ErrorManager.LogDebug(log, "SetupGraph", "Setting capture and still pins");
						// Skipped only when all three requested values are zero; with the defaults
						// the sum is 1200 + 1600 + 24 > 0, so the capture pin's format is set.
						if( (iHeight + iWidth + iBPP) > 0)
						{
                            SetConfigParms(pRaw, iWidth, iHeight, iBPP);
                            ErrorManager.LogDebug(log, "SetupGraph", "Configuration parameters set (1).");
						}
                    }
                    finally
                    {
                        if (pRaw != null)
                        {
                            Marshal.ReleaseComObject(pRaw);
                            ErrorManager.LogDebug(log, "SetupGraph", "pRaw Released.");
                        }

                        // Releases the tee input pin and the local tee reference; the graph keeps
                        // its own reference to the tee from AddFilter.
                        if (pRaw != pSmart)
                        {
                            Marshal.ReleaseComObject(pSmart);
                            ErrorManager.LogDebug(log, "SetupGraph", "pSmart Released");
                        }

                        if (pRaw != iSmartTee)
                        {
                            Marshal.ReleaseComObject(iSmartTee);
                            ErrorManager.LogDebug(log, "SetupGraph", "iSmartTee Released");
                        }
                    } // finally
                } // if
                else
                {
                    // If the source filter does not expose IAMVideoControl, m_VidControl stays
                    // null and the connection below takes the ConnectDirect branch.
                    ErrorManager.LogDebug(log, "SetupGraph", "Still Pin found (3).");

                    // Found a still pin
                    m_VidControl = capFilter as IAMVideoControl;
                    ErrorManager.LogDebug(log, "SetupGraph", "Got a control pointer for video control.");

                    // The capture pin goes to the renderer for live display, while the preview pin
                    // found above serves as the still pin.
                    pCaptureOut = DsFindPin.ByCategory(capFilter, PinCategory.Capture, 0);
                    ErrorManager.LogDebug(log, "SetupGraph", "Found capture pin by Category.");

                    // In this path the requested format is applied to the still pin rather than
                    // the capture pin.
                    if ((iHeight + iWidth + iBPP) > 0)
                    {
                        SetConfigParms(m_pinStill, iWidth, iHeight, iBPP);
                        ErrorManager.LogDebug(log, "SetupGraph", "Configuration parameters set (2).");
                    }
                }

                // Get a ISampleGrabber
                sampGrabber = new SampleGrabber() as ISampleGrabber;
                // The grabber is set to RGB24 with a buffer callback before it is connected, so
                // the connection has to negotiate that format.
                IBaseFilter baseGrabFlt = sampGrabber as IBaseFilter;
                ConfigureSampleGrabber(sampGrabber);
                ErrorManager.LogDebug(log, "SetupGraph", "SampleGrabber configured.");

                pSampleIn = DsFindPin.ByDirection(baseGrabFlt, PinDirection.Input, 0);
                ErrorManager.LogDebug(log, "SetupGraph", "Sample pin (in) set.");
            
                // Add a Renderer
                IBaseFilter renderer = new VideoRendererDefault() as IBaseFilter;
                // Default video renderer; its window is the IVideoWindow that ConfigVideoWindow
                // parents into the control.
                hr = m_graphBuilder.AddFilter(renderer, "Renderer");
                ErrorManager.LogDebug(log, "SetupGraph", "Renderer filter added.");
                ErrorManager.LogDebug(log, "SetupGraph", "HR [AddFilter(Renderer)] = " + hr);
                DsError.ThrowExceptionForHR(hr);

                pRenderIn = DsFindPin.ByDirection(renderer, PinDirection.Input, 0);
                ErrorManager.LogDebug(log, "SetupGraph", "Render pin (in) set.");

                hr = m_graphBuilder.AddFilter(baseGrabFlt, "Ds.NET Grabber");
                ErrorManager.LogDebug(log, "SetupGraph", "Grabber filter added.");
                ErrorManager.LogDebug(log, "SetupGraph", "HR [AddFilter(SampleGrabber)]= " + hr);

                DsError.ThrowExceptionForHR(hr);

                // The branch depends on whether triggering is available, not on which path found
                // the still pin.
                if (m_VidControl == null)
                {
                    // No still pin?
                    ErrorManager.LogDebug(log, "SetupGraph", "Video Control not found (null).");

                    // Connects directly with the media type read from the grabber's input pin, so
                    // no converter filter is placed between the still pin and the grabber.
                    AMMediaType mediaGrabber = new AMMediaType ();
                    hr = pSampleIn.ConnectionMediaType(mediaGrabber);
                    ErrorManager.LogDebug(log, "SetupGraph", "HR [ConnectionMediaType] = " + hr);
                    ErrorManager.LogDebug(log, "SetupGraph", "Before ConnectDirect.");
                    hr = m_graphBuilder.ConnectDirect(m_pinStill, pSampleIn, mediaGrabber);
                    ErrorManager.LogDebug(log, "SetupGraph", "After ConnectDirect.");
                    DsUtils.FreeAMMediaType(mediaGrabber);
                    ErrorManager.LogDebug(log, "SetupGraph", "Still pin and sample grabber connected.");
                    ErrorManager.LogDebug(log, "SetupGraph", "HR [Connect(Still to SampleGrabber)] = " + hr);
                    DsError.ThrowExceptionForHR(hr);

                    // Connect, unlike ConnectDirect, may add intermediate filters such as decoders
                    // or color converters.
                    hr = m_graphBuilder.Connect(pCaptureOut, pRenderIn);
                    ErrorManager.LogDebug(log, "SetupGraph", "Capture pin and render pin connected.");
                    ErrorManager.LogDebug(log, "SetupGraph", "HR [Connect(Capture -> Renderer)] = " + hr);
                    DsError.ThrowExceptionForHR(hr);
                }
                else
                {
                    // Both connections use intelligent connect here, so converters may be inserted
                    // before the grabber to reach RGB24.
                    ErrorManager.LogDebug(log, "SetupGraph", "Video Control found (" + m_VidControl + ")");
                    // Connect the graph, and let it get autowired
                    hr = m_graphBuilder.Connect(pCaptureOut, pRenderIn);
                    ErrorManager.LogDebug(log, "SetupGraph", "Capture pin and render pin connected.");
                    ErrorManager.LogDebug(log, "SetupGraph", "HR [Connect(Capture -> Renderer)] = " + hr);
                    DsError.ThrowExceptionForHR(hr);

                    hr = m_graphBuilder.Connect(m_pinStill, pSampleIn);
                    ErrorManager.LogDebug(log, "SetupGraph", "Still pin and sample grabber connected");
                    ErrorManager.LogDebug(log, "SetupGraph", "HR [Connect(Still -> SampleGrabber)] = " + hr);
                    DsError.ThrowExceptionForHR(hr);
                }

                // Get the frame rate & video size, and pass it to the dialog
                SaveSizeInfo(sampGrabber);
                ErrorManager.LogDebug(log, "SetupGraph", "Info size saved.");

                // Configure the video window before presenting the graph to the window
                ConfigVideoWindow(hControl);
                ErrorManager.LogDebug(log, "SetupGraph", "Video Window configured.");

                // Start the graph
                IMediaControl mediaCtrl = this.m_graphBuilder as IMediaControl;

                if (mediaCtrl != null)
                {
                    hr = mediaCtrl.Run();
                }

                ErrorManager.LogDebug(log, "SetupGraph", "Media control is running.");
                ErrorManager.LogDebug(log, "SetupGraph", "HR [IMediaCtrl.Run] = " + hr);
                DsError.ThrowExceptionForHR(hr);
            }
            finally
            {
                // Release COM objects that are left over in case of error
                if (sampGrabber != null)
                {
                    // Releasing these local references does not tear down the graph, which holds
                    // its own references to the connected filters.
                    Marshal.ReleaseComObject(sampGrabber); 
                    ErrorManager.LogDebug(log, "SetupGraph", "Sample grabber released.");
                }
                if (pCaptureOut != null)
                {
                    Marshal.ReleaseComObject(pCaptureOut); 
                    ErrorManager.LogDebug(log, "SetupGraph", "Capture pin (out) released.");
                }
                if (pRenderIn != null)
                {
                    Marshal.ReleaseComObject(pRenderIn); 
                    ErrorManager.LogDebug(log, "SetupGraph", "Renderer pin (in) released.");
                }
                if (pSampleIn != null)
                {
                    Marshal.ReleaseComObject(pSampleIn); 
                    ErrorManager.LogDebug(log, "SetupGraph", "Sample pin (in) released.");
                }
            }
        }

        /// <summary>
        /// Reads the media type the grabber actually connected with and records width, height and
        /// stride. Only VIDEOINFOHEADER formats are accepted; anything else throws
        /// NotSupportedException. Stride is width times bytes per pixel with no padding: 1600
        /// pixels at BitCount 24 give 1600 * (24 / 8) = 4800. A height stored as negative is kept
        /// negative.
        /// </summary>
        private void SaveSizeInfo(ISampleGrabber sampGrabber)
        {
            int hr;

            // Get the media type from the SampleGrabber
            AMMediaType media = new AMMediaType ();
            hr = sampGrabber.GetConnectedMediaType(media);
            ErrorManager.LogDebug(log, "SaveSizeInfo", "HR = " + hr);
            DsError.ThrowExceptionForHR(hr);

            if ((media.formatType != FormatType.VideoInfo) || (media.formatPtr == IntPtr.Zero))
                {
                throw new NotSupportedException("Unknown Grabber Media Format");
            }

            // Grab the size info
            VideoInfoHeader videoInfoHeader = (VideoInfoHeader) Marshal.PtrToStructure(media.formatPtr, typeof(VideoInfoHeader));
            m_videoWidth = videoInfoHeader.BmiHeader.Width;
            m_videoHeight = videoInfoHeader.BmiHeader.Height;
            // Integer division: BitCount 24 gives 3 bytes per pixel, while a BitCount below 8
            // would give a stride of zero.
            m_stride = m_videoWidth * (videoInfoHeader.BmiHeader.BitCount / 8);

            DsUtils.FreeAMMediaType(media);
            media = null;
        }

        /// <summary>
        /// Makes the renderer's window a child of hControl that fills its client area, and does
        /// nothing if the graph exposes no IVideoWindow. The owner is set before the style and
        /// visibility so the video appears inside the control rather than as a separate top-level
        /// window.
        /// </summary>
        private void ConfigVideoWindow(System.Windows.Forms.Control hControl)
        {
            int hr;

            IVideoWindow videoWindow = m_graphBuilder as IVideoWindow;

            if (videoWindow != null)
            {
                hr = videoWindow.put_Owner(hControl.Handle);
                
                ErrorManager.LogDebug(log, "ConfigVideoWindow", "HR = " + hr);
                DsError.ThrowExceptionForHR(hr);

                // Set the window style
                hr = videoWindow.put_WindowStyle(
                    (WindowStyle) ((int)WindowStyle.Child | (int)WindowStyle.ClipChildren | (int)WindowStyle.ClipSiblings));

                ErrorManager.LogDebug(log, "ConfigVideoWindow", "HR = " + hr);
                DsError.ThrowExceptionForHR(hr);

                // Make the video window visible, now that it is properly positioned
                hr = videoWindow.put_Visible(OABool.True);


                ErrorManager.LogDebug(log, "ConfigVideoWindow", "HR = " + hr);
                DsError.ThrowExceptionForHR(hr);

                // Uses client coordinates from the moment of the call; later resizes of the
                // control are not tracked here.
                System.Drawing.Rectangle rc = hControl.ClientRectangle;
                hr = videoWindow.SetWindowPosition(0, 0, rc.Right, rc.Bottom);
                ErrorManager.LogDebug(log, "ConfigVideoWindow", "HR = " + hr);
                DsError.ThrowExceptionForHR(hr);
            }
        }

        /// <summary>
        /// Restricts the grabber to RGB24 video with a VIDEOINFOHEADER format, then registers this
        /// object as its callback. The second argument 1 selects BufferCB, which receives a copy of
        /// the sample buffer; 0 would select SampleCB.
        /// </summary>
        private void ConfigureSampleGrabber(ISampleGrabber sampGrabber)
        {
            int hr;

            AMMediaType media = new AMMediaType ();
            media.majorType = MediaType.Video;
            media.subType = MediaSubType.RGB24;
            media.formatType = FormatType.VideoInfo;

            hr = sampGrabber.SetMediaType(media);
            ErrorManager.LogDebug(log, "ConfigureSampleGrabber", "HR = " + hr);
            DsError.ThrowExceptionForHR(hr);

            DsUtils.FreeAMMediaType(media);
            media = null;

            // Configure the samplegrabber
            hr = sampGrabber.SetCallback(this, 1);
            ErrorManager.LogDebug(log, "ConfigureSampleGrabber", "HR = " + hr);
            DsError.ThrowExceptionForHR(hr);
        }

        /// <summary>
        /// Stops the graph, ignoring any error, then releases the graph, the video control and the
        /// still pin, clearing each field so a repeated call does nothing.
        /// </summary>
        private void CloseInterfaces()
        {
            // Stop the graph before we unset the owner window 
            try
            {
                if (m_graphBuilder != null)
                {
                    IMediaControl mediaCtrl = this.m_graphBuilder as IMediaControl;

                    if (mediaCtrl != null)
                    {
                        mediaCtrl.Stop();
                    }
                }
            }
            catch(Exception)
            {
            }

            // Release DirectShow interfaces
            if (m_graphBuilder != null)
            {
                Marshal.ReleaseComObject(m_graphBuilder); m_graphBuilder = null;
            }

            if (m_VidControl != null)
            {
                Marshal.ReleaseComObject(m_VidControl); m_VidControl = null;
            }

            if (m_pinStill != null)
            {
                Marshal.ReleaseComObject(m_pinStill); m_pinStill = null;
            }
        }
        #endregion // helper functions

        #region Property PAGE

        /// <summary>
        /// The flag makes this idempotent; attaching the handlers twice would run DoWork twice for
        /// each RunWorkerAsync.
        /// </summary>
        protected void InitializeBWPropertyPageElements()
        {
            if (bInitBWPropertyPage)
                return;

            bwPropertyPage.WorkerReportsProgress = true;
            bwPropertyPage.WorkerSupportsCancellation = true;
            bwPropertyPage.DoWork += new DoWorkEventHandler(bwPropertyPage_DoWork);
            bwPropertyPage.ProgressChanged += new ProgressChangedEventHandler(bwPropertyPage_ProgressChanged);
            bwPropertyPage.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwPropertyPage_RunWorkerCompleted);
            bInitBWPropertyPage = true;
        }

        /// <summary>
        /// Logs only that the worker faulted; the exception in e.Error is not written to the log.
        /// </summary>
        private static void bwPropertyPage_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ErrorManager.LogError(log, "bwPropertyPage_RunWorkerCompleted", "Property dialog worker returned an error.");
            }
        }

        private static void bwPropertyPage_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs one property dialog session on the worker thread. A new thread calls the subclass's
        /// DisplayPropertyPage, the dialog is found by title, the handles of its exposure controls
        /// and OK button are collected, and OPEN is reported. The worker then pumps messages until
        /// the dialog thread ends or cancellation is requested; on cancel it clicks OK, closes the
        /// window and aborts the thread. Any exception leads to the same cleanup and an ERROR
        /// report.
        /// </summary>
        private void bwPropertyPage_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(DisplayPropertyPageVOID));
            thread.Start();
            thread.Join(300);    // It takes some time for the property dialog to allow find it by its title

            // If the dialog thread is not in the Running state after 300 ms, the session reports
            // ERROR without looking for a window.
            if(thread.ThreadState != ThreadState.Running)
            {
                bwPropertyPage.ReportProgress(100, PropertyPageState.ERROR);
                return;
            }
            try
            {
                bool bCancelled = false;

                // Find the hWnd of the camera property dialog by its window title
                hWndCamPropDlg = IntPtr.Zero;
                hWndCamPropDlg = FindPropertyWindow();
                if (hWndCamPropDlg == IntPtr.Zero)
                {
                    // No window was found. There must have been an instance of it already.
                    bwPropertyPage.ReportProgress(100, PropertyPageState.ERROR);
                    return;
                }

                if (frmCamCtrl != null)
                {
                    // By making this call, the calling BeginInvoke is going to 
                    // return in non-blocking mode and the Parent of the main
                    // window display will be the caller UI thread (avoid window
                    // never being displayed because of wrong threads).

                    frmCamCtrl.BeginInvoke(new InvokeDelegate(frmCamCtrl.BringToFront));
                }
                else
                {
                    // Move the camera property dialog to the other side of the screen so it doesn't disturb the user.
                    WindowWrapper.SetWindowPos(hWndCamPropDlg, IntPtr.Zero, -1000, 0, 900, 550, 0);
                }

                // Populate all the windows from the properties window using WindowWrapper and find the following sub-dialogs.
                WindowWrapper wrapCamPropDlg = new WindowWrapper(hWndCamPropDlg, WindowWrapper.POPULATE);
                // The list holds the dialog's child windows in serialized order; the lookups below
                // rely on fixed offsets from label windows in that order.
                List<WindowWrapper> wList = new List<WindowWrapper>();
                wrapCamPropDlg.getSerializedWindows(wrapCamPropDlg, wList);
                for (int i = 0; i < wList.Count; i++)
                {
                    // A "&Exposure" label takes the slider from the next entry and the auto
                    // checkbox from three entries on, while an "Expo\nTime" label takes the slider
                    // from the previous entry. Later matches overwrite earlier ones.
                    if (wList[i].text.ToString().CompareTo("&Exposure") == 0)
                    {
                        hWndExposureSlider = wList[i+1].hwnd;
                        hWndExposureAuto = wList[i+3].hwnd;
                    }

                    if (wList[i].text.ToString().CompareTo("Expo\nTime") == 0)
                        hWndExposureSlider = wList[i-1].hwnd;

                    if (wList[i].text.ToString().CompareTo("Auto exposure control") == 0)
                        hWndExposureAuto = wList[i].hwnd;
                    
                    if (wList[i].text.ToString().CompareTo("OK") == 0)
                        hWndOKButton = wList[i].hwnd;
                }
                // The camera property dialog's parent's hwnd control is on the second subitem of the list wList[1].
                // When using the arrow keys the controls does not get appropriate "LOST_FOCUS" events, so
                // so we are passing that, in this special case, to the parent control.
                hWndCamPropDlgParentCtrl = wList[1].hwnd;

                // Everything seems to be fine, we can control the camera properties window.
                bwPropertyPage.ReportProgress(50, PropertyPageState.OPEN);

                // Wait until the CancellationPending flag is true in this thread, or wait
                // for the camera property dialog to been closed
                while(thread.ThreadState == ThreadState.Running)
                {
                    // DoEvents keeps this thread's messages flowing; the loop busy-waits and
                    // checks for cancellation on every pass.
                    Application.DoEvents();
                    if (bwPropertyPage.CancellationPending)
                    {
                        bCancelled = true;
                        break;
                    }
                }

                if (bCancelled)
                {
                    // If the Cancellation thread has cancelled, click the OK button within the camera property dialog.
                    // Even if the user wants to cancel, the ones from the SensorCommunication still need to happen
                    // Send a "clicked" message to the OK button on the camera property dialog.
                    if (hWndOKButton != IntPtr.Zero)
                        WindowWrapper.SendMessage(hWndOKButton, WindowWrapper.BM_CLICK, 0, (IntPtr)0);

                    // Find the camera window, using the class and title properties
                    if (hWndCamPropDlg != IntPtr.Zero)
                    {
                        // Find the camera property dialog window and close it.
                        IntPtr hPropWindow = FindPropertyWindow();
                        if (hPropWindow != IntPtr.Zero)
                            WindowWrapper.SendMessage(hPropWindow, WindowWrapper.WM_CLOSE, 0, (IntPtr)0);
                    }

                    // Abort the thread so the DoEvents() will stop spinning.
                    thread.Abort();
                    // Setting e.Cancel marks the completed event as cancelled; CLOSED is still
                    // reported below.
                    e.Cancel = true;
                }

                // Cleared so the next FindPropertyWindow does not return the handle of a closed
                // dialog.
                hWndCamPropDlg = IntPtr.Zero;
                bwPropertyPage.ReportProgress(100, PropertyPageState.CLOSED);
            }
            catch(Exception ee)
            {
                // Cleanup mirrors the cancel path, so a failed session does not leave the dialog
                // open.
                ErrorManager.LogError(log, "bwPropertyPage_DoWork", ee);
                if (hWndOKButton != IntPtr.Zero)
                    WindowWrapper.SendMessage(hWndOKButton, WindowWrapper.BM_CLICK, 0, (IntPtr)0);
                IntPtr hWndTemp = FindPropertyWindow();
                if (hWndTemp != IntPtr.Zero)
                    WindowWrapper.SendMessage(hWndTemp, WindowWrapper.WM_CLOSE, 0, (IntPtr)0);
                thread.Abort();
                e.Cancel = true;

                hWndCamPropDlg = IntPtr.Zero;
                bwPropertyPage.ReportProgress(100, PropertyPageState.ERROR);
            }
        }

        /// <summary>
        /// Closes any window whose title contains PROPERTY_WINDOW_TITLE. Unless the cached handle
        /// still matches, FindPropertyWindow waits about 800 ms first, so this call blocks for that
        /// long.
        /// </summary>
        protected void EnsureClosePropertyWindow()
        {
            IntPtr hWnd = FindPropertyWindow();
            if (hWnd != IntPtr.Zero)
                WindowWrapper.SendMessage(hWnd, WindowWrapper.WM_CLOSE, 0, (IntPtr)0);
        }

        /// <summary>
        /// Returns the cached dialog handle if its title still contains PROPERTY_WINDOW_TITLE.
        /// Otherwise it waits 300 ms, pumps messages for 500 ms more, enumerates all windows and
        /// returns the first whose text contains the title, or IntPtr.Zero if none does.
        /// </summary>
        private IntPtr FindPropertyWindow()
        {
            // Find the camera window, using the class and title properties (no text version)
            if (hWndCamPropDlg != IntPtr.Zero)
            {
                StringBuilder sb = new StringBuilder(1024);
                WindowWrapper.GetWindowText(hWndCamPropDlg, sb, sb.Capacity);
                if (sb.ToString().Contains(PROPERTY_WINDOW_TITLE))
                    return hWndCamPropDlg;
            }
            
            // Sleep a little bit before starting the enumaration. This is to give the
            // camera time to close it's camera property dialog. This doesn't happen
            // immediately after the Cancel and MSG_CLOSE messages above.
            Thread.Sleep(300);

            // Cheapest and best way to insert delay.
            int delTicksStart = Environment.TickCount;
            while (delTicksStart + 500 > Environment.TickCount)
                Application.DoEvents();

            WindowWrapper wrapParentWindow = new WindowWrapper();   // Default constructor
            wrapParentWindow.ClearEnumWindows();

            // Look for the camera interface window inside all the windows found.
            wrapParentWindow.GetAllWindows();
            List<WindowWrapper> AllWindows = wrapParentWindow.AllWindows;
            foreach(WindowWrapper wrap in AllWindows)
            {
                if (wrap.text.ToString().Contains(PROPERTY_WINDOW_TITLE))
                    return wrap.hwnd;
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// The base version throws; a subclass must override it to use the property dialog.
        /// </summary>
        public virtual void DisplayPropertyPageAsync()
        {
			throw new Exception("Inherited class must override DisplayPropertyPageAsync()!");
        }


        public virtual void ClosePropertyPageAsync()
        {
			throw new Exception("Inherited class must override ClosePropertyPageAsync()!");
        }

        /// <summary>
        /// ThreadStart needs a void method, so this wrapper discards DisplayPropertyPage's result.
        /// </summary>
        private void DisplayPropertyPageVOID()
        {
            DisplayPropertyPage();
        }

        /// <summary>
        /// Runs on the thread started by bwPropertyPage_DoWork and has to block while the dialog is
        /// open, because the session ends as soon as that thread stops running.
        /// </summary>
        public virtual Boolean DisplayPropertyPage()
        {
			throw new Exception("Inherited class must override DisplayPropertyPage()!");
        }
        #endregion //property page

        #region ISampleGrabberCB Members

        // See http://msdn.microsoft.com/library/default.asp?url=/library/en-us/directshow/htm/isamplegrabbercb.asp
        // and http://www.microsoft.com/windows/directx/default.aspx?url=/windows/directx/reference/directshow9mce/htm/isamplegrabbercb.asp
        int ISampleGrabberCB.BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen)
        {
            // Runs on the streaming thread for every frame. Only a frame that arrives while
            // m_WantOne is set is copied, and the flag is cleared so each Click gets exactly one
            // frame. The copy is capped at |stride| * height bytes, the size Click allocated. If
            // the buffer has already been freed, the event is still set but nothing is copied.
            lock (m_bufferLock)
            {
            if (m_WantOne)
            {
                m_WantOne = false;

                if (m_ipBuffer != IntPtr.Zero)
                {
                    // Example: a 5,760,000-byte sample into a 5,760,000-byte buffer is copied
                    // whole; a larger sample is cut to the buffer size.
                    CopyMemory(m_ipBuffer, pBuffer, Math.Min(BufferLen, Math.Abs(m_stride) * m_videoHeight));
                }
                m_PictureReady.Set();
            }
            }
            return 0;
        }

        int ISampleGrabberCB.SampleCB(double SampleTime, IMediaSample pSample)
        {
            // Not selected by SetCallback(this, 1); if it is called, it only releases the sample.
            Marshal.ReleaseComObject(pSample);
            return 0;
        }
        #endregion
        
        #region ICameraController Members

		/// <summary>
		/// From here on, the camera settings throw in the base class for both get and set;
		/// subclasses override the ones their camera supports.
		/// </summary>
		public virtual int Exposure
		{
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
		}

		/// <summary>
		/// Requested capture size, read only when ShowCamera builds the graph; it must be set
		/// before then to take effect.
		/// </summary>
		public int VideoWidth
		{
			get
			{
				return this.VIDEOWIDTH;
			}
			set
			{
				this.VIDEOWIDTH = value;
			}
		}

        /// <summary>
        /// Field of view in degrees; SetCameraScaleRectangle stores here the value it finally used.
        /// </summary>
        public float VideoFieldOfView
        {
            get
            {
                return this.VIDEOFIELDOFVIEW;
            }
            set
            {
                this.VIDEOFIELDOFVIEW = value;
            }
        }

		public int VideoHeight
		{
			get
			{
				return this.VIDEOHEIGHT;
			}
			set
			{
				this.VIDEOHEIGHT = value;
			}
		}

        public virtual int Brightness
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual int Contrast
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual int Gain
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual int Saturation
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual bool HighSpeedMode
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual double BlueGain
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual double RedGain
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual double GammaCorrection
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual bool AutoExposure
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual bool AutoBrightness
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual bool AutoContrast
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual bool AutoGain
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual bool AutoSaturation
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual bool AutoWhitebalance
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual bool AutoGammaCorrection
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual bool CMosColorCorrection
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public virtual bool ColorPlus
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// Sets up the graph builder and then starts the directshow capturing
        /// </summary>
        /// <param name="hControl"></param>
        public virtual void Init(string CameraFriendlyName, System.Windows.Forms.Control hControl)
        {
            throw new Exception("Inherited class must override Init(Control hControl)!");
        }

        /// <summary>
        /// Empty in the base class.
        /// </summary>
        public void InitCameraInterface()
        {
            // Implementation specific (this method is interface internal usage only)
        }

        /// <summary>
        /// Stops the graph, closes any open property dialog, drops the device and control, then
        /// disposes. Exceptions are logged at info level and not rethrown.
        /// </summary>
        public void DeInit()
        {
            try
            {
                this.Stop();
                EnsureClosePropertyWindow();
                this.cameraFriendlyName = "";
                this.currentDevice = null;
                this.currentControl = null;
                this.Dispose();
            }
            catch(Exception ee)
            {
                ErrorManager.LogInfo(log, "DeInit: ", ee);
            }
        }

        // ICameraController.TakePicture 
        public Bitmap TakePicture()
        {
            // Takes one frame and returns a new bitmap of the crop rectangle scaled to the camera
            // interface Resolution. If capture fails, a blank bitmap of the negotiated size stands
            // in for the frame, so a bitmap is still returned. The unmanaged buffer and the
            // intermediate bitmaps are released before returning, and only the returned bitmap
            // belongs to the caller.
            IntPtr ip = IntPtr.Zero;

            // Need to call this before entering the try block to prevent the null exception
            this.ReleasePictureBuffer();

            //before taking a picture, make sure we release the picture buffer first
            try
            {
                ip = this.Click();
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "TakePicture.Click", e);
            }

            if (ip != IntPtr.Zero)
            {
                try
                {
                    ReleaseBitmap();

                    // This bitmap wraps the unmanaged buffer without copying it, so it has to be
                    // copied before the buffer is freed below.
                    bmpTakePicture = new System.Drawing.Bitmap(Width, Height, Stride, PixelFormat.Format24bppRgb, ip);
                    // Rotate180FlipX amounts to a vertical flip, which turns the bottom-up rows of
                    // the RGB24 frame upright.
                    bmpTakePicture.RotateFlip(RotateFlipType.Rotate180FlipX);
                }
                catch (Exception e)
                {
                    ErrorManager.LogError(log, "TakePicture", e);
                    this.bmpTakePicture = new System.Drawing.Bitmap(Width, Height);
                }
            }
            else
            {
                this.bmpTakePicture = new System.Drawing.Bitmap(Width, Height);
            }

            // Managed copy that stays valid after the buffer and bmpTakePicture are released.
            Bitmap bmpTmpPicture = new System.Drawing.Bitmap(bmpTakePicture);

            //clean up
            Marshal.FreeCoTaskMem(ip);
            if (ip == m_ipBuffer)
                m_ipBuffer = IntPtr.Zero;

            try
            {
                this.ReleaseBitmap();
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "TakePicture.ReleaseBitmap", e);
            }
            try
            {
                this.ReleasePictureBuffer();
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "TakePicture.ReleasePictureBuffer", e);
            }
            // Crops to rect, which must lie inside the frame, and scales the crop to Resolution.X
            // by Resolution.Y.
            return new System.Drawing.Bitmap(bmpTmpPicture.Clone(rect,
                PixelFormat.Format24bppRgb),
                StrokeManager.Instance.CameraInterface.Resolution.X,
                StrokeManager.Instance.CameraInterface.Resolution.Y);
        }

        /// <summary>
        /// Example: 90 degrees gives about 1.5708 radians.
        /// </summary>
        public float DegreeToRadian( float degree ) 
        {
            return degree * (float) Math.PI / 180f;
        }

		/// <summary>
		/// Computes the crop rectangle for a field of view in degrees. Its width in pixels is the
		/// angle in radians divided by Pixel2Angle.X; its height uses the angle scaled by
		/// height/width and divided by Pixel2Angle.Y. It is centered at PixelCenter.X and
		/// CAMERA_PIXEL_CENTER_Y. For width 1600 and height 1200 the factor is 0.75, so the
		/// vertical angle is three quarters of the horizontal one.
		/// </summary>
		protected void SetCameraScaleRectangle(int width, int height, float fieldOfView)
		{
            float factor = (float)height/(float)width;

            double scaledWidth = DegreeToRadian(fieldOfView)/GALVOTIX.Data.StrokeManager.Instance.CameraInterface.Pixel2Angle.X;
            double scaledHeight = DegreeToRadian(fieldOfView*factor)/GALVOTIX.Data.StrokeManager.Instance.CameraInterface.Pixel2Angle.Y;

            System.Drawing.Point center = GALVOTIX.Data.StrokeManager.Instance.CameraInterface.PixelCenter;
            double scaledCenterX = ((double)(center.X) - scaledWidth / 2f);
            double scaledCenterY = (double)CAMERA_PIXEL_CENTER_Y - scaledHeight / 2f;

            // Offsets must be strictly positive and the far edges must stay within Resolution;
            // anything else counts as not fitting.
            if (scaledCenterX <= 0 || scaledCenterY <= 0 || (scaledCenterX + scaledWidth) > GALVOTIX.Data.StrokeManager.Instance.CameraInterface.Resolution.X || (scaledCenterY + scaledHeight) > GALVOTIX.Data.StrokeManager.Instance.CameraInterface.Resolution.Y)
            {
                // Each retry recurses with 0.1 degrees less, so shrinking from 60 to 50 degrees
                // takes about 100 nested calls before a rectangle is stored.
                this.SetCameraScaleRectangle(width, height, fieldOfView - 0.1f);
                return;
            }
            
            this.rect  =  new Rectangle((int)(scaledCenterX),(int)(scaledCenterY), (int)(scaledWidth), (int)(scaledHeight));

            this.VideoFieldOfView = fieldOfView;
        }

		/// <summary>
		/// Disposes the object in galririoCtrl and the device, drops the control references, then
		/// tears down the graph, closes the event and frees the buffer. Each field is cleared after
		/// release, and ShowCamera and DeInit both call this. Exceptions from the graph teardown,
		/// the event or the buffer are rethrown to the caller.
		/// </summary>
		public void Dispose()
		{
            if( this.galririoCtrl != null )
            {
                this.galririoCtrl.Dispose();
                this.galririoCtrl = null;
            }
            if( this.currentDevice != null )
            {
                this.currentDevice.Dispose();
                this.currentDevice = null;
            }
            if (this.currentControl != null)
            {
                this.currentControl = null;
            }
            this.frmCamCtrl = null;
            try
            {
                this.CloseInterfaces();
                if (m_PictureReady != null)
                    m_PictureReady.Close();
                Marshal.FreeCoTaskMem(m_ipBuffer);
                m_ipBuffer = IntPtr.Zero;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

    }

    #endregion // Camera controller
}
