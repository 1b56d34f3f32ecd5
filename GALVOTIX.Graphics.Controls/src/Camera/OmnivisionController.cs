/*
 * Controls a DirectShow video input device by driving its driver property page rather than through
 * direct control interfaces. Init picks the device whose friendly name matches case-insensitively,
 * records it with the target control and hands both to ShowCamera from the base controller.
 * Exposure and AutoExposure first make sure the property page is running on the background worker.
 * They then read or change that page's trackbar and auto checkbox with window messages, using
 * window handles held by the base controller. DisplayPropertyPage is a separate, blocking way to
 * open the same pages, and most other properties return fixed values and ignore writes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Drawing.Design;
using DirectShowLib;
using GALVOTIX.Data;
using log4net;

namespace GALVOTIX.Graphics.Controls.Camera
{
    public class OmnivisionController : CameraDXBaseController
    {
        private readonly static ILog log = LogManager.GetLogger(typeof(OmnivisionController));


        /// <summary>
        /// While the background worker is busy this returns at once, so the property getters and
        /// setters, which call it every time, reuse the page that is already open; otherwise the
        /// page's window elements are initialised before the worker starts.
        /// </summary>
        public override void DisplayPropertyPageAsync()
        {
            if (bwPropertyPage.IsBusy) return;

            InitializeBWPropertyPageElements();
            bwPropertyPage.RunWorkerAsync();
        }

        /// <summary>
        /// Cancellation is only requested when the worker is running, but EnsureClosePropertyWindow
        /// is called in either case.
        /// </summary>
        public override void ClosePropertyPageAsync()
        {
            if (bwPropertyPage.IsBusy) bwPropertyPage.CancelAsync();

            EnsureClosePropertyWindow();
        }

        /// <summary>
        /// Opens the device's property pages with OleCreatePropertyFrame, which is modal, so this
        /// call blocks until the frame is closed. It returns false when no device is current, no
        /// video input device has the same name, the filter exposes no ISpecifyPropertyPages, or
        /// any step throws; it returns true after the frame closes.
        /// </summary>
        public override bool DisplayPropertyPage()
        {
            try
            {
                if (currentDevice == null)
                {
                    return false;
                }

                string DevName = currentDevice.Name;

                object tmp = null;
                IBaseFilter device;
                // IID of IBaseFilter, passed by reference to BindToObject so the moniker creates
                // the filter with that interface.
                Guid tmpGuid = typeof(IBaseFilter).GUID;
                {
                    DsDevice[] devices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
                    foreach (DirectShowLib.DsDevice d in devices)
                    {
                        // Names are compared after lower-casing both, and only the first match is
                        // bound.
                        if (d.Name.ToLower().CompareTo(DevName.ToLower()) == 0)
                        {
                            d.Mon.BindToObject(null, null, ref tmpGuid, out tmp);
                            break;
                        }
                    }
                }
                if (tmp == null) return false;
                device = (IBaseFilter)tmp;

                int hr;
                ISpecifyPropertyPages pPropPages = device as ISpecifyPropertyPages;
                if (pPropPages == null) return false;

                FilterInfo filterInfo;
                hr = device.QueryFilterInfo(out filterInfo);
                ErrorManager.LogDebug(log, "DisplayPropertyPage", "HR = " + hr);
                // A failing HRESULT throws here and is logged by the catch, after which the method
                // returns false.
                DsError.ThrowExceptionForHR(hr);


                DsCAUUID caGUID;
                hr = pPropPages.GetPages(out caGUID);
                ErrorManager.LogDebug(log, "DisplayPropertyPage", "HR = " + hr);
                DsError.ThrowExceptionForHR(hr);
                
                object capDevice = device;
                // The filter is passed as the single object whose pages are shown, with no owner
                // window, at position 0,0, and with the page CLSIDs from GetPages.
                hr = OleCreatePropertyFrame(IntPtr.Zero, 0, 0, PROPERTY_WINDOW_TITLE, 1, ref capDevice, caGUID.cElems,
                    caGUID.pElems, 0, 0, IntPtr.Zero);

                ErrorManager.LogDebug(log, "DisplayPropertyPage", "HR = " + hr);
                DsError.ThrowExceptionForHR(hr);

                // GetPages allocates the CLSID array with the COM task allocator, so it is freed
                // here once the frame has closed, and the COM references are released after it.
                Marshal.FreeCoTaskMem(caGUID.pElems);
                Marshal.ReleaseComObject(pPropPages);

                Marshal.ReleaseComObject(device);

                return true;

            }
            catch (Exception exp)
            {
                ErrorManager.LogError(log, "DisplayPropertyPage", exp);
            }

            return false;
        }
        #region CameraController Interface Members


        /// <summary>
        /// Returns -1 whenever IsPropertyPageShown is false; otherwise it reads the exposure
        /// trackbar's current position with TBM_GETPOS and returns it as is.
        /// </summary>
        public override int Exposure
        {
            get
            {
                ErrorManager.LogDebug(log, "Exposure.get", "Start");
                DisplayPropertyPageAsync();

                double result;

                if (!IsPropertyPageShown)
                {
                    result = -1;
                }
                else
                {
                    result = WindowWrapper.SendMessage(hWndExposureSlider, WindowWrapper.TBM_GETPOS, 1, (IntPtr)0);
                }

                ErrorManager.LogDebug(log, "Exposure.get", "End");

                return (int)result;
            }
            // Only acts while the property page is shown; otherwise the value is logged and
            // dropped. The trackbar position is set first, and then WM_HSCROLL is sent to the
            // dialog so that the page handles the new position as a scroll.
            set
            {
                ErrorManager.LogDebug(log, "Exposure.set", "Start");

                DisplayPropertyPageAsync();

                ErrorManager.LogDebug(log, "Exposure.set", "Start.NoGalririo");

                // DirectShow Camera
                if (IsPropertyPageShown)
                {
                    // Auto exposure is switched off before the slider moves; that setter itself
                    // does nothing unless the worker is busy.
                    AutoExposure = false;

                    double intVal = value;

                    WindowWrapper.SendMessage(hWndExposureSlider, WindowWrapper.TBM_SETPOS, 1, (IntPtr)intVal);
                    WindowWrapper.SendMessage(hWndCamPropDlgParentCtrl, WindowWrapper.WM_HSCROLL, 1, hWndExposureSlider);
                }

                ErrorManager.LogInfo(log, "Exposure.set", "Value = [" + value + "]");
                ErrorManager.LogDebug(log, "Exposure.set", "End");
            }
        }

        public override int Brightness
        {
            get
            {
                return -1;
            }
            set
            {

            }
        }
        public override int Contrast
        {
            get
            {
                return -1;
            }
            set
            {

            }
        }
        public override int Gain
        {
            get
            {
                return -1;
            }
            set
            {

            }
        }
        public override int Saturation
        {
            get
            {
                return -1;
            }
            set
            {

            }
        }
        //
        // High Speed mode
        //

        //
        // Advanced Error Concealment
        //
        public override double BlueGain
        {
            get
            {
                return -1;
            }
            set
            {

            }
        }
        public override double RedGain
        {
            get
            {
                return -1;
            }
            set
            {

            }
        }
        public override double GammaCorrection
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
        /// Reads the auto checkbox state, and only BST_CHECKED counts as true, so any other state,
        /// such as indeterminate, reads as false. Unlike Exposure, it does not check
        /// IsPropertyPageShown first.
        /// </summary>
        public override bool AutoExposure
        {
            get
            {
                ErrorManager.LogDebug(log, "AutoExposure.get", "Start");

                DisplayPropertyPageAsync();

                //
                // Auto | Manual
                //

                bool result;

                int Res = WindowWrapper.SendMessage(hWndExposureAuto, WindowWrapper.BM_GETCHECK, 0, (IntPtr)0);
                if (Res == WindowWrapper.BST_CHECKED)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }

                ErrorManager.LogDebug(log, "AutoExposure.get", "End");

                return result;
            }
            // Returns early when the worker is not running or when the checkbox already holds the
            // requested state; reading this.AutoExposure calls DisplayPropertyPageAsync again,
            // which returns at once because the worker is busy.
            set
            {
                ErrorManager.LogDebug(log, "AutoExposure.set", "Start");

                DisplayPropertyPageAsync();

                if (bwPropertyPage.IsBusy == false) return;

                bool currentValue = this.AutoExposure;

                if (currentValue == value) return;


                if (value == true)
                {
                    WindowWrapper.SendMessage(hWndExposureAuto,
                        WindowWrapper.BM_SETCHECK, WindowWrapper.BST_CHECKED, (IntPtr)0);
                }
                else
                {
                    WindowWrapper.SendMessage(hWndExposureAuto,
                        WindowWrapper.BM_SETCHECK, WindowWrapper.BST_UNCHECKED, (IntPtr)0);
                }

                
                
                // WM_COMMAND (273) with id 1086 - signals the change in that property to the camera/controller - so it will apply
                WindowWrapper.SendMessage(hWndCamPropDlgParentCtrl,
                    273, 1086, hWndExposureAuto);


                ErrorManager.LogInfo(log, "Exposure.set", "Value = [" + value + "]");
                ErrorManager.LogDebug(log, "AutoExposure.set", "End");
            }
        }
        public override bool AutoBrightness
        {
            get
            {
                return false;
            }
            set
            {

            }
        }
        public override bool AutoContrast
        {
            get
            {
                return false;
            }
            set
            {

            }
        }
        public override bool AutoGain
        {
            get
            {
                return false;
            }
            set
            {

            }
        }
        public override bool AutoSaturation
        {
            get
            {
                return false;
            }
            set
            {

            }
        }
        public override bool AutoWhitebalance
        {
            get
            {
                return false;
            }
            set
            {

            }
        }
        public override bool AutoGammaCorrection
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
        // Video coding
        //
        public override bool CMosColorCorrection
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        public override bool ColorPlus
        {
            get
            {
                ErrorManager.LogDebug(log, "ColorPlus.get", "Start");

                // Returns false whenever galririoCtrl is null, which Init always leaves it as.
                bool result = galririoCtrl != null && galririoCtrl.ColorPlus;

                ErrorManager.LogDebug(log, "ColorPlus.get", "End");
                return result;
            }
            set
            {
            }
        }

        #endregion

        /// <summary>
        /// hControl must not be null, since its Name is read for the first log line. The device
        /// list is searched case-insensitively and the index of the first match is kept. An
        /// Exception naming the requested camera is thrown when nothing matches, including when no
        /// video input devices exist.
        /// </summary>
        public override void Init(string CameraFriendlyName, Control hControl)
        {

            ErrorManager.LogInfo(log, "Init", "START: CameraFriendlyName = [" + CameraFriendlyName + "], Control.Name = [" + hControl.Name + "]");

            cameraFriendlyName = CameraFriendlyName;

            galririoCtrl = null;

            ErrorManager.LogDebug(log, "Init", "Before DS.GetDevices");
            DsDevice[] devices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
            ErrorManager.LogDebug(log, "Init", "After DS.GetDevices");

            // -1 marks that no device matched.
            int deviceNoFound = -1;
            {
                int deviceNo = 0;
                ErrorManager.LogDebug(log, "Init", "Before Searching for requested device");

                foreach (DirectShowLib.DsDevice d in devices)
                {
                    if (cameraFriendlyName.ToLower() == d.Name.ToLower())
                    {
                        deviceNoFound = deviceNo;
                        break;
                    }
                    deviceNo++;
                }
            }
            ErrorManager.LogDebug(log, "Init", "After Searching for requested device: No = [" + deviceNoFound + "]");

            if (deviceNoFound <= -1)
            {
                throw new Exception("No video capture devices found with name = [" + cameraFriendlyName + "]");
            }

            {
                // This block always takes the non-Galririo path, so bIsGalririo is false and
                // galririoCtrl is null after every Init.
                ErrorManager.LogDebug(log, "Init", "Cam is NOT Galririo (OmniVision)");
                bIsGalririo = false;
                galririoCtrl = null;
            }

            //
            // Intialize studio cam
            //

            currentDevice = devices[deviceNoFound];
            // currentDevice, set just above, is what DisplayPropertyPage later looks up again by
            // name.
            currentControl = hControl;

            ErrorManager.LogDebug(log, "Init", "Current Device: Name = [" + currentDevice.Name + "], Path = [" + currentDevice.DevicePath + "]");
            ErrorManager.LogDebug(log, "Init", "Current Control: Name = [" + currentControl.Name + "]");

            ErrorManager.LogDebug(log, "Init", "Before Show Camera");
            ShowCamera(currentDevice, currentControl);
            ErrorManager.LogDebug(log, "Init", "After Show Camera");
        }

    }
}
