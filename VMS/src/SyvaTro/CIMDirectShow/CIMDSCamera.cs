/*
 * Drives cameras through a separate DirectShowCIM.exe helper process: each call opens a
 * short-lived CIMInterfaceClient, forwards the request with this camera's _HardwareId, and
 * disposes the client. The helper process, the readiness event and the callback service are
 * static, so every CIMDSCamera shares one helper. Initialize must run before normal use: it shuts
 * down any helper still listening, starts a new one, polls until it answers, opens the
 * CimDSService callback listener and only then sets _Initialized. Several failure paths call
 * UnInitialize or Initialize, so an error on one camera stops or restarts the helper for all of
 * them.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Threading;
using System.ServiceModel;

using NLog;
using VMS.DirectShowCIM;
using SyvaTro.CIM;

namespace SyvaTro.CIMDirectShow
{
    class CIMDSCamera : CIMBase
    {
        const string _CimInterfaceName = "DirectShowBinding";
        /// <summary>
        /// The one helper process shared by all instances; null until StartCIMProcess runs and
        /// again after UnInitialize, and checked with HasExited before reuse.
        /// </summary>
        static Process _Process = null;
        /// <summary>
        /// Set only at the end of Initialize and reset by Restart and Initialize; callers of
        /// WaitForInterfaceReady block on it while a restart is under way.
        /// </summary>
        static ManualResetEvent _Initialized = new ManualResetEvent(false);

        // Mjpg header regexpressions
        internal static Regex FindContentLength = new Regex(@"Content-length[:]\s*(\d+)", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        internal static Regex FindImageWidth = new Regex(@"Image-width[:]\s*(\d+)", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        internal static Regex FindImageHeigth = new Regex(@"Image-heigth[:]\s*(\d+)", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        const string TimeStampHeader = "Time-Stamp: ";   
        const string ContentLengthHeader = "Content-length: "; // 16 chars

/// <summary>
/// Callback listener created on the first Initialize and reopened on each later one; closed by
/// UnInitialize.
/// </summary>
private static CimDSService _DSService = null;

        #region Internal api

        internal CIMDSCamera(string hardwareId) : base(hardwareId)
        {
        }

        internal static bool WaitForInterfaceReady()
        {
            return WaitForInterfaceReady(false);
        }

        /// <summary>
        /// With initializing false and _Initialized unset, it only waits up to 5 s for another
        /// thread's Initialize and returns that result. Otherwise it asks the helper IsReady up to
        /// 10 times, 200 ms apart (about 2 s plus call time), returning true on the first yes and
        /// false if all 10 say no.
        /// </summary>
        static bool WaitForInterfaceReady(bool initializing)
        {
            if (!initializing && !_Initialized.WaitOne(0))
                return _Initialized.WaitOne(5000);
            using (CIMInterfaceClient c = new CIMInterfaceClient(_CimInterfaceName))
            {
                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        if (c.IsReady())
                            return true;
                    }
                    catch (Exception e)
                    {
                        // Exceptions on the first nine tries are traced and retried; the tenth
                        // ends the wait by throwing a new Exception carrying the last message.
                        if (i < 9)
                            _logger.TraceException("Exception received while waiting for camera handler: ", e);
                        else
                        {
                            _logger.ErrorException("Multiple exceptions received while waiting for camera handler - last exception: ", e);
                            throw new Exception("WaitForInterfaceReady retry error: " + e.Message);
                        }
                    }
                    Thread.Sleep(200);
                }
            }
            return false;
        }

        /// <summary>
        /// Resetting first makes WaitForInterfaceReady callers wait (up to 5 s) instead of reaching
        /// a helper about to go away; the restart itself runs on a thread-pool thread and this
        /// returns at once.
        /// </summary>
        internal static void Restart()
        {
            _Initialized.Reset();
            ThreadPool.QueueUserWorkItem(DoRestart);
        }

        /// <summary>
        /// Errors are logged and swallowed; if Initialize fails, _Initialized stays reset.
        /// </summary>
        internal static void DoRestart(object o)
        {
            try
            {
                UnInitialize();
                Initialize();
            }
            catch(Exception e) 
            {
                _logger.ErrorException("Error restarting DirectShowCIM", e);
            }
        }

        /// <summary>
        /// Kills any maintained cim for this binding / prepare for camera usage
        /// </summary>
        internal static void Initialize()
        {
            _Initialized.Reset();
            _logger.Info("Initialize DirectShowCIM");
            using (CIMInterfaceClient client = new CIMInterfaceClient(_CimInterfaceName))
            {
                try
                {
                    // Stops a helper left running earlier; EndpointNotFoundException means nothing
                    // is listening and is ignored, other errors are logged and startup continues.
                    client.ShutDown();
                }
                catch (EndpointNotFoundException)
                {
                }
                catch (Exception e)
                {
                    _logger.ErrorException("Exception during initialize camera handler: ", e);
                }
            }
            StartCIMProcess();
            // Passing true forces the IsReady polling path because _Initialized was just reset;
            // only an exception from this wait stops Initialize.
            WaitForInterfaceReady(true);
            if (_DSService == null)
                _DSService = new CimDSService();
            // _Initialized is set last, so waiters are released only once the helper answered and
            // the callback listener was opened.
            _DSService.Open();
            _Initialized.Set();
        }

        /// <summary>
        /// Shuts down the external cam api application
        /// </summary>
        internal static void UnInitialize()
        {
           _logger.Info("Shut down DirectShowCIM");
            if (_DSService != null)
                _DSService.Close();
            // A running helper is asked to exit over the interface, given 5 s, then killed;
            // _Process is cleared whichever way it ended.
            if (_Process != null && !_Process.HasExited)
            {
                using (CIMInterfaceClient c = new CIMInterfaceClient(_CimInterfaceName))
                {
                    try
                    {
                        c.ShutDown();
                    }
                    catch (Exception e)
                    {
                        _logger.ErrorException("Error shutting DirectShowCIM down: ", e);
                    }

                    if (_Process != null && !_Process.HasExited && !_Process.WaitForExit(5000))
                    {
                        try
                        {
                            _logger.Error("Kill DirectShowCIM process");
                            _Process.Kill();
                        }
                        catch (Exception e)
                        {
                            _logger.ErrorException("Error killing DirectShowCIM: ", e);
                        }
                    }
                    _Process = null;
                }
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the helper cannot be reached or the call fails.
        /// </summary>
        internal static CameraDescriptor[] GetCameraList()
        {
            try
            {
                using (CIMInterfaceClient c = new CIMInterfaceClient(_CimInterfaceName))
                {
                    return c.GetCameraList();
                }
            }
            catch (Exception e)
            {
                _logger.ErrorException("Error getting DirectShow camera list: ", e);
            }
            return null;
        }

        internal static string[] CameraList()
        {
            try
            {
                using (CIMInterfaceClient c = new CIMInterfaceClient(_CimInterfaceName))
                {
                    return c.CameraList();
                }
            }
            catch (Exception e)
            {
                _logger.ErrorException("Error getting DirectShow camera list: ", e);
            }
            return null;
        }

        /// <summary>
        /// Looks for DirectShowCIM.exe beside the executing assembly and asks for real-time
        /// priority; Process.Start throws if the file is missing.
        /// </summary>
        static void StartCIMProcess()
        {
            string currentFolder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string exe = Path.Combine(currentFolder, "DirectShowCIM.exe");
            _Process = Process.Start(exe);
            _Process.PriorityClass = ProcessPriorityClass.RealTime;
        }

        /// <summary>
        /// Starts the helper when none is running, but uses the non-initializing wait, so with
        /// _Initialized unset it waits on the event rather than polling. Any error tears the helper
        /// down and returns null.
        /// </summary>
        internal static string CameraListXml(int indent)
        {
            try
            {
                if (_Process == null || _Process.HasExited)
                {
                    StartCIMProcess();
                    WaitForInterfaceReady();
                }
                using (CIMInterfaceClient c = new CIMInterfaceClient(_CimInterfaceName))
                {
                    string list = c.CameraListXmlPart(indent);
                    _logger.Trace(list);
                    return list;
                }
            }
            catch (Exception e)
            {
                _logger.ErrorException("Error getting cameralist as xml: ", e);
                UnInitialize();
            }
            return null;
        }

        /// <summary>
        /// Internal low level open routine 
        /// </summary>
        /// <returns></returns>
        internal override bool Open()
        {
            // Returns false only when the readiness wait throws; an already running helper is not
            // contacted.
            bool ok = true;
            if (_Process == null || _Process.HasExited)
            {
                StartCIMProcess();
                try
                {
                    WaitForInterfaceReady();
                }
                catch (Exception e)
                {
                    _logger.ErrorException("Error opening camera: ", e);
                    ok = false;
                }
            }
            return ok;
        }

        /// <summary>
        /// Nothing is released per camera: the helper and its connection are shared and are torn
        /// down only by UnInitialize.
        /// </summary>
        internal override void Close()
        {
        }

        #endregion

        /// <summary>
        /// No catch here, so helper errors in the settings calls reach the caller.
        /// </summary>
        internal override CameraSettingsInterface.CameraSettings GetCameraSettings()
        {
            using (CIMInterfaceClient c = new CIMInterfaceClient(_CimInterfaceName))
            {
                return c.GetCameraSettings(_HardwareId);
            }
        }

        internal override void SetCameraSettings(CameraSettingsInterface.CameraSettings cameraSettings)
        {
            using (CIMInterfaceClient c = new CIMInterfaceClient(_CimInterfaceName))
            {
                c.SetCameraSettings(_HardwareId, cameraSettings);
            }
        }

        /// <summary>
        /// A missing endpoint triggers a synchronous Initialize and other errors tear the helper
        /// down; both paths return null.
        /// </summary>
        internal override Stream GetLastFrameRaw()
        {
            try
            {
                using (CIMInterfaceClient c = new CIMInterfaceClient(_CimInterfaceName))
                {
                    return c.GetLastFrameRaw(_HardwareId);
                }
            }
            catch (EndpointNotFoundException)
            {
                Initialize();
            }
            catch (Exception e)
            {
                _logger.ErrorException("Error getting raw image: ", e);
                UnInitialize();
            }
            return null;
        }

        byte[] _SizeArray = new byte[6];
        /// <summary>
        /// Reads a six-byte prefix whose first four bytes are ASCII hex for the whole header length
        /// and returns what remains after the prefix: "0040" gives 0x40 = 64, so 58. Returns -1 on
        /// a short read; non-hex text makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private int GetHeaderSize(Stream inputFile, MemoryStream Header)
        {
            int readCount = inputFile.Read(_SizeArray, 0, _SizeArray.Length);
            if (readCount < _SizeArray.Length)
                return -1;
            string sizeString = "";
            for (int i = 0; i < 4; i++)
                sizeString += (char)_SizeArray[i];
            int hsize = Convert.ToInt32(sizeString, 16);
            return hsize - _SizeArray.Length;
        }

        internal override bool StartStreaming()
        {
            try
            {
                using (CIMInterfaceClient c = new CIMInterfaceClient(_CimInterfaceName))
                {
                    return c.StartStreaming(_HardwareId);
                }
            }
            catch (Exception e)
            {
                _logger.ErrorException("Error starting streaming: ", e);
            }
            return false;
        }

        /// <summary>
        /// Same pattern as StartStreaming: any exception is logged with the camera name and
        /// reported as false.
        /// </summary>
        internal override bool StartBuffering(int preBufferSeconds)
        {
            try
            {
                using (CIMInterfaceClient c = new CIMInterfaceClient(_CimInterfaceName))
                {
                    return c.StartBuffering(_HardwareId, preBufferSeconds);
                }
            }
            catch (Exception e)
            {
                _logger.ErrorException(string.Format("Error starting buffering for: {0} exception:", CameraName), e);
            }
            return false;
        }

        /// <summary>
        /// Blocks until the helper finishes the clip; the named semaphore and the helper call both
        /// use CameraId as the name, so the two processes refer to one system object.
        /// </summary>
        internal override void SaveStreamedData(string fileName, string targetFileName, DateTime startTime, DateTime impactTime, double durationSeconds)
        {
            Semaphore sem = null;
            try
            {
                using (CIMInterfaceClient c = new CIMInterfaceClient(_CimInterfaceName))
                {
                    sem = new Semaphore(1, 1, CameraId.ToString());
                    c.SaveStreamedData(_HardwareId, fileName, startTime, impactTime, durationSeconds, CameraId.ToString(), targetFileName);
                    // Wait is clip length plus 20 s, truncated before scaling: 10.5 s gives
                    // (int)30.5 = 30, so 30000 ms.
                    if (sem.WaitOne((int)(durationSeconds + 20) * 1000))
                        _logger.Trace("Signaled finish");
                    else
                    {
                        // On time-out the helper is told to stop and given 2 s more; a signal then
                        // counts as a cancelled capture, otherwise this throws to the caller.
                        c.StopDataSaving(_HardwareId);
                        if (sem.WaitOne(2000))
                            _logger.Warn("Capture has been canceled for {0}", CameraName);
                        else
                            throw new Exception("Save streamed data time-out");
                    }
                }
            }
            finally
            {
                if (sem != null)
                {
                    sem.Close();
                }
            }
        }

        /// <summary>
        /// Errors stop the shared helper via UnInitialize and are not passed on.
        /// </summary>
        internal override void StopDataSaving()
        {
            using (CIMInterfaceClient c = new CIMInterfaceClient(_CimInterfaceName))
            {
                try
                {
                    c.StopDataSaving(_HardwareId);
                }
                catch (Exception e)
                {
                    _logger.ErrorException("Error stopping data saving: ", e);
                    UnInitialize();
                }
            }
        }

        /// <summary>
        /// Returns false without contacting the helper when _HardwareId is null, and false after an
        /// error, which also tears the helper down.
        /// </summary>
        internal override bool StopStreaming()
        {
            using (CIMInterfaceClient c = new CIMInterfaceClient(_CimInterfaceName))
            {
                if (_HardwareId != null)
                {
                    try
                    {
                        return c.StopStreaming(_HardwareId);
                    }
                    catch (Exception e)
                    {
                        _logger.ErrorException("Error stopping streaming: ", e);
                        UnInitialize();
                    }
                }
                return false;
            }
        }
    }
}
