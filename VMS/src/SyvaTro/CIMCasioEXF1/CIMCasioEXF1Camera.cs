/*
 * Serves cameras through a separate helper program, CasioEXF1CIM.exe, that sits behind the
 * camera-module base class. Each operation opens a new, short-lived CIMInterfaceClient on the
 * "CasioCimInterface" endpoint and passes the camera's hardware ID. The helper process, an
 * initialization event, the callback service and a restart flag are static, so all instances share
 * one helper. Initialize stops any helper already listening, starts a new one, polls until it
 * answers and opens the callback service before setting the event that other calls wait on. When a
 * frame request finds no endpoint, Restart queues a single background UnInitialize and Initialize
 * cycle.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading;

using openCV;

using SyvaTro.VMSInterface;
using SyvaTro.ImageProcessing;
using CameraSettingsInterface;
using VMS.CasioEXF1CIM;
using SyvaTro.CIM;

namespace SyvaTro.CIMCasioEXF1
{
    class CIMCasioEXF1Camera : CIMBase
    {
        #region Static data members

        /// <summary>
        /// Shared by all instances: the helper process, an event set once Initialize has finished,
        /// the priority given to the helper, and the callback service.
        /// </summary>
        private static Process _Process = null;
        private static ManualResetEvent _Initialized = new ManualResetEvent(false);
        private static ProcessPriorityClass _Priority = ProcessPriorityClass.Normal;

        private static CimCasioService _CasioService = null;

        /// <summary>
        /// Holds 1 while a restart is queued or running and 0 otherwise; it is changed only through
        /// Interlocked.
        /// </summary>
        private static int _Restarting = 0;

        /// <summary>
        /// Endpoint configuration name used for every short-lived helper client.
        /// </summary>
        private const string _CimInterfaceName = "CasioCimInterface";

        #endregion
        #region Constants and members for parsing metadata 

        /// <summary>
        /// These expressions search anywhere in the text rather than line by line.
        /// </summary>
        internal static Regex FindContentLength = new Regex(@"Content-length[:]\s*(\d+)", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        internal static Regex FindImageWidth = new Regex(@"Image-width[:]\s*(\d+)", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        internal static Regex FindImageHeigth = new Regex(@"Image-heigth[:]\s*(\d+)", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);

        private const string TimeStampHeader = @"Time-Stamp: ";
        private const string ContentLengthHeader = @"Content-length: ";

        /// <summary>
        /// Holds the 6-byte size prefix for GetHeaderSize and is reused on every call.
        /// </summary>
        private byte[] _SizeArray = new byte[6];

        #endregion
        #region Construction

        internal CIMCasioEXF1Camera(string hardwareId)
            : base(hardwareId)
        {
        }

        #endregion
        #region Static Methods
        /// <summary>
        /// Wait for cim interface to get ready
        /// </summary>
        /// <returns>true if startup is complete</returns>
        internal static bool WaitForInterfaceReady()
        {
            return WaitForInterfaceReady(false);
        }

        /// <summary>
        /// Outside initialization, an event that is not yet set means a start is in progress, so
        /// this waits up to 10 seconds for it and returns that result without polling. Otherwise
        /// the helper is polled: IsReady is tried up to ten times, one second apart, about ten
        /// seconds in all.
        /// </summary>
        private static bool WaitForInterfaceReady(bool initializing)
        {
            if (!initializing && !_Initialized.WaitOne(0))
            {
                return _Initialized.WaitOne(10000);
            }
            using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
            {
                for (int waitCnt = 0; waitCnt < 10; waitCnt++)
                {
                    try
                    {
                        if (cimInterface.IsReady())
                        {
                            return true;
                        }
                    }
                    catch (Exception exc)
                    {
                        // Failed polls are expected while the helper starts; only the exception
                        // from the tenth attempt is logged.
                        if (waitCnt >= 9)
                        {
                            _logger.ErrorException("Multiple exceptions received while waiting for camera handler - last exception: ", exc);
                        }
                    }
                    Thread.Sleep(1000);
                }
            }
            return false;
        }

        internal static void Restart()
        {
            // Only the caller that switches the flag from 0 to 1 queues a restart; concurrent
            // callers return at once.
            if (Interlocked.CompareExchange(ref _Restarting, 1, 0) != 0)
            {
                return;
            }
            // The event is reset first so GetCameraList and other waiters block until the new
            // helper is up.
            _Initialized.Reset();
            ThreadPool.QueueUserWorkItem(DoRestart, null);
        }

        internal static void DoRestart(Object o)
        {
            try
            {
                UnInitialize();
                Initialize();
            }
            catch (Exception exc)
            {
                _logger.ErrorException("Error restarting CasioExF1CIM", exc);
            }
            finally
            {
                // The flag is cleared even when the restart fails, so a later failure can try
                // again; a failed Initialize leaves the event reset.
                Interlocked.Exchange(ref _Restarting, 0);
            }
        }

        internal static void Initialize()
        {
            _Initialized.Reset();
            _logger.Info("Initialize CasioEXF1CIM");
            using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
            {
                try
                {
                    // Asks any helper already listening to shut down; EndpointNotFoundException
                    // means none is running.
                    cimInterface.ShutDown();  //Kill other instance  
                }
                catch (EndpointNotFoundException)
                { // The service does not exist.
                }
                catch (Exception exc)
                {
                    _logger.ErrorException("Exception during initialize camera handler: ", exc);
                }
            }
            StartCIMProcess();

            // Polls for up to about ten seconds. The callback service is then opened and the event
            // set whichever way the poll ended.
            WaitForInterfaceReady(true);
            // The callback service is created once and reopened on each later Initialize.
            if (_CasioService == null)
            {
                _CasioService = new CimCasioService();
            }
            _CasioService.Open();
            _Initialized.Set();
        }

        private static void StartCIMProcess()
        {
            string CimDirPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The helper executable is expected in the same directory as this assembly.
            string CimPath = Path.Combine(CimDirPath, "CasioEXF1CIM.exe");
            _Process = Process.Start(CimPath);
            _Process.PriorityClass = _Priority;
        }

        internal static void UnInitialize()
        {
            _logger.Info("Shut down CasioEXF1CIM");
            // The callback channel is closed before the helper is stopped.
            if (_CasioService != null)
            {
                _CasioService.Close();
            }
            // The helper gets a shutdown request and 30 seconds to exit before it is killed. A
            // helper that has already exited stays referenced in _Process.
            if (_Process != null && !_Process.HasExited)
            {
                using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
                {
                    try
                    {
                        cimInterface.ShutDown();
                    }
                    catch (Exception exc)
                    {
                        _logger.ErrorException("Error shutting CasioEXF1CIM down: ", exc);
                    }
                    if (_Process != null && !_Process.HasExited && !_Process.WaitForExit(30000))
                    {
                        try
                        {
                            _logger.Error("Kill CasioEXF1CIM process");
                            _Process.Kill();
                        }
                        catch (Exception exc)
                        {
                            _logger.ErrorException("Error killing CasioEXF1CIM: ", exc);
                        }
                    }
                    _Process = null;
                }
            }



        }

        internal static VMS.CasioEXF1CIM.CameraDescriptor[] GetCameraList()
        {
            try
            {
                // Waits up to 5 seconds for a pending start, then queries the helper anyway; any
                // failure is logged and yields null.
                if (!_Initialized.WaitOne(0))
                {
                    _Initialized.WaitOne(5000);
                }

                using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
                {
                    return cimInterface.GetCameraList();
                }
            }
            catch (Exception exc)
            {
                _logger.ErrorException("Error getting Casio EX_F1 camera list: ", exc);
            }
            return null;
        }

        /// <summary>
        /// Unlike GetCameraList, this does not wait for initialization. It returns the descriptors'
        /// hardware IDs in the helper's order, or null on error.
        /// </summary>
        internal static string[] CameraList()
        {
            try
            {
                using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
                {
                    VMS.CasioEXF1CIM.CameraDescriptor[] cameraList = cimInterface.GetCameraList();

                    string[] dev = new string[cameraList.Length];
                    int idx = 0;
                    foreach (VMS.CasioEXF1CIM.CameraDescriptor camDesc in cameraList)
                        dev[idx++] = camDesc.HardwareId;
                    return dev;
                }

            }
            catch (Exception exc)
            {
                _logger.ErrorException("Error getting Casio EX_F1 camera list: ", exc);
            }
            return null;
        }

        internal static string CameraListXml(int indent)
        {
            return string.Empty;
        }

        #endregion
        #region Instance Methods

        internal override bool Open()
        {
            bool ok = true;
            // A helper is started only when none is running. ok becomes false only if the wait
            // throws; a wait that times out still returns true.
            if (_Process == null || _Process.HasExited)
            {
                StartCIMProcess();
                try
                {
                    WaitForInterfaceReady();
                }
                catch (Exception exc)
                {
                    _logger.ErrorException("Error opening camera: ", exc);
                    ok = false;
                }
            }
            return ok;
        }

        /// <summary>
        /// Nothing is released per camera; the helper and callback service are shared and torn down
        /// by UnInitialize.
        /// </summary>
        internal override void Close()
        {

        }



        internal override CameraSettings GetCameraSettings()
        {
            using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
            {
                return cimInterface.GetCameraSettings(_HardwareId);
            }
        }

        internal override void SetCameraSettings(CameraSettings cameraSettings)
        {
            using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
            {
                cimInterface.SetCameraSettings(_HardwareId, cameraSettings);
            }
        }

        internal override Stream GetLastFrameRaw()
        {
            using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
            {
                try
                {
                    // Allows up to one minute for the frame transfer.
                    cimInterface.InnerChannel.OperationTimeout = new TimeSpan(0, 1, 0);
                    return cimInterface.GetLastFrameRaw(_HardwareId);
                }
                catch (EndpointNotFoundException)
                {
                    //VMSService try to reconnect and failed.
                    Restart();
                    // A missing endpoint queues a background restart, and null tells GetLastImage
                    // that no frame is available.
                    return null;
                }
                catch (Exception exc)
                {
                    _logger.ErrorException("Error getting frame", exc);
                    // Other errors are logged and rethrown to the caller.
                    throw;
                }
            }
        }
        internal override System.IO.Stream GetJpegStream()
        {
            using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
            {
                try
                {
                    // Same one-minute limit and restart on a missing endpoint as GetLastFrameRaw,
                    // but other exceptions propagate without logging.
                    cimInterface.InnerChannel.OperationTimeout = new TimeSpan(0, 1, 0);
                    
                    return cimInterface.GetLastFrameJpeg(_HardwareId);
                }
                catch (EndpointNotFoundException)
                {
                    //VMSService try to reconnect and failed.
                    Restart();
                    return null;
                }

            }
        }


        /// <summary>
        /// Function for retrieving the Header file size
        /// </summary>
        private int GetHeaderSize(Stream inputFile, MemoryStream Header)
        {
            //Read the size bytes; the first 4 describe the HDR size in hexadecimal
            int readBytes = inputFile.Read(_SizeArray, 0, _SizeArray.Length);

            //If number of read bytes is smaller than the size array, then return error
            if (readBytes < _SizeArray.Length)
            {
                // Fewer than 6 bytes means there is no usable prefix, which is signalled by -1.
                return -1;
            }
            else
            {
                //Convert hex to int
                string hexSize = "";
                for (int i = 0; i < 4; i++)
                { 
                    hexSize += (char)_SizeArray[i];
                }
                // "00C8" gives 200; subtracting the 6 prefix bytes leaves 194 header bytes.
                int Headersize = System.Convert.ToInt32(hexSize, 16);

                return Headersize - _SizeArray.Length;
            }

        }

        internal override bool StartStreaming()
        {
            // Returns the helper's own answer; any communication failure is logged and becomes
            // false.
            try
            {
                using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
                {
                    return cimInterface.StartStreaming(_HardwareId);
                }
            }
            catch (Exception exc)
            {
                _logger.ErrorException("Error starting streaming: ", exc);
            }
            return false;
        }

        internal override bool StartBuffering(int preBufferSeconds)
        {
            try
            {
                using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
                {
                    return cimInterface.StartBuffering(_HardwareId, preBufferSeconds);
                }
            }
            catch (Exception exc)
            {
                _logger.ErrorException("Error starting buffering: ", exc);
            }
            return false;
        }

        internal override void SaveStreamedData(string fileName, string targetFileName, DateTime startTime, DateTime impactTime, double durationSeconds)
        {
            Semaphore semaphore = null;
            try
            {
                using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
                {
                    // The camera ID names a system-wide semaphore, which the helper receives with
                    // the save request and signals when done.
                    string semaphoreName = CameraId.ToString();
                    _logger.Info("Create semaphore {0}", semaphoreName);
                    bool createdNew;
                    semaphore = new Semaphore(1, 1, semaphoreName, out createdNew);
                    // An existing semaphore with this name is still used; the case is only logged.
                    if (!createdNew)
                    {
                        _logger.Error("Could not create semaphore {0}",semaphoreName);
                    }
                    cimInterface.SaveStreamedData(_HardwareId, fileName, startTime, impactTime, durationSeconds, semaphoreName, targetFileName);
                    // Waits for the recording length plus 30 seconds: 12.5 seconds becomes
                    // (int)42.5 = 42, so 42000 ms. A timeout throws, and errors from the helper
                    // call itself propagate unchanged.
                    if (semaphore.WaitOne((int)(durationSeconds + 30) * 1000))
                    {
                        _logger.Trace("Signaled finish");
                    }
                    else
                    {
                        throw new Exception("Save streamed data time-out");
                    }
                }
            }
            finally
            {
                // The semaphore handle is closed after success, timeout or error alike.
                if (semaphore != null)
                {
                    _logger.Info("Close semaphore {0}",CameraId);
                    semaphore.Close();
                }
            }
        }

        internal override void StopDataSaving()
        {
            using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
            {
                try
                {
                    // Failures are logged and not rethrown.
                    cimInterface.StopDataSaving(_HardwareId);
                }
                catch (Exception exc)
                {
                    _logger.ErrorException("Error stopping data saving: ", exc);
                }
            }
        }

        internal override bool StopStreaming()
        {
            using (CIMInterfaceClient cimInterface = new CIMInterfaceClient(_CimInterfaceName))
            {
                try
                {
                    // Returns the helper's answer, or false after logging any failure.
                    return cimInterface.StopStreaming(_HardwareId);
                }
                catch (Exception exc)
                {
                    _logger.ErrorException("Error stopping streaming: ", exc);
                }
                return false;
            }
        }

        #endregion
    }
}
