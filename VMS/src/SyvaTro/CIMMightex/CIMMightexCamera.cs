/*
 * Drives cameras through a separate MightexCIM.exe helper process, creating a new
 * CIMInterfaceClient for each request to it. Static Initialize asks any helper still answering to
 * shut down, starts a fresh process, polls it until IsReady, opens the callback service and only
 * then sets the shared readiness event. UnInitialize closes the service, stops or kills the
 * process and clears that event. Instance methods pass per-camera requests keyed by the hardware
 * id. Most of them react to a failed call by tearing the helper down, so the next Open,
 * CameraListXml or frame request starts it again.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Diagnostics;
using System.ServiceModel;

using NLog;
using VMS.MightexCIM;

using SyvaTro.CIM;
using SyvaTro.VMSInterface;
using CameraSettingsInterface;

namespace SyvaTro.CIMMightex
{
    /// <summary>
    /// Camera driven through the separate MightexCIM helper process. The process, readiness event
    /// and callback service are static and shared by every camera of this kind.
    /// </summary>
    class CIMMightexCamera : CIMBase
    {
        /// <summary>
        /// Null before the first start and after UnInitialize. Open and CameraListXml treat null or
        /// an exited process as a reason to run Initialize.
        /// </summary>
        static Process _Process = null;

        /// <summary>
        /// Set only at the very end of Initialize. It is reset by Restart, at the start of
        /// Initialize, and in UnInitialize.
        /// </summary>
        static ManualResetEvent _Initialized = new ManualResetEvent(false);

        /// <summary>
        /// Each pattern captures the decimal digits after a header name and colon, ignoring case.
        /// For example, "CONTENT-LENGTH: 1024" gives "1024" in group 1.
        /// </summary>
        internal static Regex FindContentLength = new Regex(@"Content-length[:]\s*(\d+)", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        internal static Regex FindImageWidth = new Regex(@"Image-width[:]\s*(\d+)", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        internal static Regex FindImageHeigth = new Regex(@"Image-heigth[:]\s*(\d+)", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);

        #region Internal api

        internal CIMMightexCamera(string hardwareId) : base(hardwareId)
        {
        }

        /// <summary>
        /// Created by the first Initialize and kept afterwards. Each Initialize opens it again and
        /// UnInitialize closes it.
        /// </summary>
        static CimMightexService _MightexService = null;

        internal static bool WaitForInterfaceReady()
        {
            return WaitForInterfaceReady(false);
        }

        /// <summary>
        /// Non-initializing callers wait up to 5 s for Initialize. Polling tries 10 times at 500 ms
        /// apart, about 5 s in all, and the tenth exception in a row is rethrown with the last one
        /// as its inner exception.
        /// </summary>
        static bool WaitForInterfaceReady(bool initializing)
        {
            // WaitOne(0) only tests the event. If the event is unset, a non-initializing caller
            // just waits for it. If it is already set, the call goes on to poll the helper the
            // same way Initialize does.
            if (!initializing && !_Initialized.WaitOne(0))
                return _Initialized.WaitOne(5000);
            for (int i = 0; i < 10; i++)
            {
                try
                {
                    using (CIMInterfaceClient c = new CIMInterfaceClient())
                    {
                        if (c.IsReady())
                            return true;
                    }
                }
                catch (Exception e)
                {
                    // Attempts 0 to 8 are only traced and then sleep like a not-ready answer. Only
                    // attempt 9 throws.
                    if (i < 9)
                        _logger.TraceException("Exception received while waiting for camera handler: ", e);
                    else
                    {
                        _logger.ErrorException("Multiple exceptions received while waiting for camera handler: ", e);
                        throw new Exception("WaitForInterfaceReady retry error", e);
                    }
                }
                Thread.Sleep(500);
            }
            // Reached after ten not-ready answers with no exception on the last attempt.
            return false;
        }

        internal static void Restart()
        {
            // The reset happens on the calling thread before the work is queued. Waiters therefore
            // block from this point until the restarted Initialize sets the event again.
            _Initialized.Reset();
            ThreadPool.QueueUserWorkItem(DoRestart);
        }

        internal static void DoRestart(object o)
        {
            try
            {
                UnInitialize();
                Initialize();
                // The camera list is checked only after the helper has restarted, so the check
                // sees the new camera set.
                VMSService.CheckCamerasNow();
            }
            catch (Exception e)
            {
                // Failures are only logged. If Initialize did not finish, readiness stays unset
                // and non-initializing waiters time out after 5 s.
                _logger.ErrorException("Error restarting MightexCIM", e);
            }
        }

        /// <summary>
        /// Kills any maintained cim for this binding / prepare for camera usage
        /// </summary>
        internal static void Initialize()
        {
            _Initialized.Reset();
            _logger.Info("Initialize MightexCIM");
            try
            {
                using (CIMInterfaceClient client = new CIMInterfaceClient())
                {
                    // A missing endpoint or a faulted channel means no old helper is answering, so
                    // those two exceptions are swallowed without logging.
                    client.ShutDown();
                }
            }
            catch (EndpointNotFoundException)
            {
            }
            catch (CommunicationObjectFaultedException)
            {
            }
            catch (Exception e)
            {
                _logger.ErrorException("Exception during initialize camera handler: ", e);
            }
            // An exception from starting the process leaves Initialize at this point, before the
            // callback service is opened and with readiness still unset.
            StartCIMProcess();
            // The ready result is ignored, and readiness is set regardless.
            WaitForInterfaceReady(true);
            if (_MightexService == null)
                _MightexService = new CimMightexService();
            // The callback service is opened only after the ready poll, whatever that poll
            // returned.
            _MightexService.Open();
            _Initialized.Set();
        }

        /// <summary>
        /// Shuts down the external cam api application
        /// </summary>
        internal static void UnInitialize()
        {
            _logger.Info("Shut down MightexCIM");
            if (_MightexService != null)
                _MightexService.Close();
            if (_Process != null)
            {
                if (!_Process.HasExited)
                {
                    // The shutdown request goes over the endpoint, not to the process handle. A
                    // failed request is logged, and the wait-then-kill step below still runs.
                    using (CIMInterfaceClient c = new CIMInterfaceClient())
                    {
                        try
                        {
                            c.ShutDown();
                        }
                        catch (Exception e)
                        {
                            _logger.ErrorException("Error shutting MightexCIM down: ", e);
                        }

                        // The helper gets 5 s to exit after ShutDown before it is killed.
                        if (_Process != null && !_Process.HasExited && !_Process.WaitForExit(5000))
                        {
                            try
                            {
                                _logger.Error("Kill MightexCIM process");
                                _Process.Kill();
                            }
                            catch (Exception e)
                            {
                                _logger.ErrorException("Error killing MightexCIM: ", e);
                            }
                        }
                    }
                }
                // Cleared whether the helper exited, was killed or could not be killed, so the
                // next Open or CameraListXml starts a new process.
                _Process = null;
            }
            // Readiness is cleared on every shutdown, unlike the DirectShow variant.
            _Initialized.Reset();
        }

        internal static void StartCIMProcess()
        {
            // The helper executable is looked up in the folder of this assembly.
            string currentFolder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string exe = Path.Combine(currentFolder, "MightexCIM.exe");
            _Process = Process.Start(exe);
            // The priority is raised only after the process has started.
            _Process.PriorityClass = ProcessPriorityClass.RealTime;
        }

        internal static string[] CameraList()
        {
            try
            {
                using (CIMInterfaceClient c = new CIMInterfaceClient())
                {
                    return c.CameraList();
                }
            }
            catch (Exception e)
            {
                _logger.ErrorException("Error getting Mightex camera list: ", e);
            }
            // Failure gives null here, and unlike CameraListXml the helper is left running.
            return null;
        }

        internal static string CameraListXml(int indent)
        {
            try
            {
                // Unlike CameraList, this starts the helper when needed. Any failure tears it down
                // and returns null.
                if (_Process == null || _Process.HasExited)
                {
                    Initialize();
                }
                using (CIMInterfaceClient c = new CIMInterfaceClient())
                {
                    string list = c.CameraListXmlPart(indent);
                    _logger.Trace(list);
                    return list;
                }
            }
            catch (Exception e)
            {
                _logger.ErrorException("Error getting Mightex cameralist as XML: ", e);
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
            // Any exception from starting the helper or waiting for it reaches the caller; the
            // result is always true.
            if (_Process == null || _Process.HasExited)
            {
                Initialize();
            }
            return true;
        }

        /// <summary>
        /// Nothing is released per camera, because the helper process is static and shared by every
        /// camera.
        /// </summary>
        internal override void Close()
        {
        }

        #endregion

        internal override CameraSettingsInterface.CameraSettings GetCameraSettings()
        {
            using (CIMInterfaceClient c = new CIMInterfaceClient())
            {
                // No catch here, so communication errors reach the caller and the helper is not
                // torn down.
                return c.GetCameraSettings(_HardwareId);
            }
        }

        internal override void SetCameraSettings(CameraSettingsInterface.CameraSettings cameraSettings)
        {
            using (CIMInterfaceClient c = new CIMInterfaceClient())
            {
                c.SetCameraSettings(_HardwareId, cameraSettings);
            }
        }

        internal override Stream GetLastFrameRaw()
        {
            try
            {
                // Each frame request first makes sure the helper is running.
                Open();
                using (CIMInterfaceClient c = new CIMInterfaceClient())
                {
                    // Frame requests are capped at 30 s.
                    c.InnerChannel.OperationTimeout = new TimeSpan(0, 0, 30);
                    return c.GetLastFrameRaw(_HardwareId);
                }
            }
            catch (Exception e)
            {
                _logger.ErrorException("Error getting raw frame: ", e);
                // A failed fetch shuts the helper down. The next frame request then starts it
                // again through Open.
                UnInitialize();
            }
            return null;
        }

        internal override bool StartStreaming()
        {
            try
            {
                using (CIMInterfaceClient c = new CIMInterfaceClient())
                {
                    // The helper's own answer is returned. False from this call does not trigger a
                    // teardown, only an exception does.
                    return c.StartStreaming(_HardwareId);
                }
            }
            catch (Exception e)
            {
                _logger.ErrorException("Error starting streaming: ", e);
                // Any failure here shuts the helper down completely.
                UnInitialize();
            }
            return false;
        }

        internal override bool StartBuffering(int preBufferSeconds)
        {
            try
            {
                using (CIMInterfaceClient c = new CIMInterfaceClient())
                {
                    return c.StartBuffering(_HardwareId, preBufferSeconds);
                }
            }
            catch (Exception e)
            {
                // The camera name comes from the base class and is used only to identify the
                // camera in the log.
                _logger.ErrorException(string.Format("Error starting buffering for: {0} exception:", CameraName), e);
                UnInitialize();
            }
            return false;
        }

        internal override void SaveStreamedData(string fileName, string targetFileName, DateTime startTime, DateTime impactTime, double durationSeconds)
        {
            Semaphore sem = null;
            try
            {
                using (CIMInterfaceClient c = new CIMInterfaceClient())
                {
                    // The completion semaphore is named by the hardware id, which is also passed
                    // to the helper as the signal name.
                    sem = new Semaphore(1, 1, _HardwareId);
                    // The wait limit that follows truncates before multiplying. A 2.5 s clip gives
                    // (int)12.5 = 12, so the limit is 12000 ms.
                    c.SaveStreamedData(_HardwareId, fileName, startTime, impactTime, durationSeconds, _HardwareId, targetFileName);
                    // The wait allows the clip duration plus 10 s. On timeout the call throws
                    // without asking the helper to stop saving.
                    if (sem.WaitOne((int)(durationSeconds + 10) * 1000))
                        _logger.Trace("Signaled finish");
                    else
                    {
                        throw new Exception("Save streamed data time-out");
                    }
                }
            }
            finally
            {
                // The semaphore handle is closed on success, on timeout, and on a failed service
                // call.
                if (sem != null)
                    sem.Close();
            }
        }

        internal override void StopDataSaving()
        {
            using (CIMInterfaceClient c = new CIMInterfaceClient())
            {
                try
                {
                    // A failed stop is logged and shuts the helper down. Nothing is rethrown, so
                    // the caller cannot tell that it failed.
                    c.StopDataSaving(_HardwareId);
                }
                catch (Exception e)
                {
                    _logger.ErrorException("Error stopping streaming: ", e);
                    UnInitialize();
                }
            }
        }

        internal override bool StopStreaming()
        {
            using (CIMInterfaceClient c = new CIMInterfaceClient())
            {
                try
                {
                    // Returns the helper's answer. An exception instead shuts the helper down and
                    // the method returns false.
                    return c.StopStreaming(_HardwareId);
                }
                catch (Exception e)
                {
                    _logger.ErrorException("Error stopping streaming: ", e);
                    UnInitialize();
                }
                return false;
            }
        }
    }
}
