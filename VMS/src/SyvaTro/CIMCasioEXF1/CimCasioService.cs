/*
 * Receives callbacks from the Casio helper over a WCF duplex channel and forwards them to
 * VMSService. Open registers this object through a duplex client. When that channel faults, the
 * handler drops the client and registers again. Open, Close and the fault handler all lock
 * _Protect, so they never run interleaved.
 */
using System;
using System.ServiceModel;
using SyvaTro.VMSInterface;
using VMS.CasioEXF1CIM;
using CameraSettingsInterface;
using SyvaTro.CIM;

namespace SyvaTro.CIMCasioEXF1
{
    /// <summary>
    /// Interface towards VMSService and other applications
    /// </summary>
    class CimCasioService : ICIMInterfaceExCallback
    {
        protected static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        private InstanceContext _Context;
        private CIMInterfaceExClient _CasioClient;

        private Object _Protect = new Object();

        internal CimCasioService()
        {
            // A single instance context wraps this object and is reused by every client that Open
            // creates.
            _Context = new InstanceContext(this);
        }

        internal void Open()
        {
            lock (_Protect)
            {
                _CasioClient = new CIMInterfaceExClient(_Context);
                _CasioClient.InnerDuplexChannel.OperationTimeout = TimeSpan.FromMilliseconds(int.MaxValue); // the longest a socket timeout can be (MaxValue throws on Mono)
                try
                {
                    // Register must succeed before the fault handler is attached. Errors other
                    // than EndpointNotFoundException propagate to the caller, and no retry follows
                    // a missing endpoint.
                    _CasioClient.Register();
                    // If the endpoint is not found, the half-open client is aborted and dropped.
                    _CasioClient.InnerDuplexChannel.Faulted += InnerDuplexChannel_Faulted;
                }
                catch (EndpointNotFoundException e)
                {
                    _logger.ErrorException("Casio CIM helper endpoint not available", e);
                    _CasioClient.Abort();
                    _CasioClient = null;
                }
            }
        }
        internal void Close()
        {
            lock (_Protect)
            {
                if (_CasioClient != null)
                {
                    try
                    {
                        try
                        {
                            _CasioClient.Close();
                        }
                        catch (EndpointNotFoundException)
                        { //The service is already shut down.
                        }
                        catch (Exception exc)
                        {
                            _logger.ErrorException("Error shutting down CasioExF1 CIM", exc);
                        }
                    }
                    finally
                    {
                        // The client is dropped even when closing fails, so a later Open starts
                        // fresh.
                        _CasioClient = null;
                    }
                }
            }
        }

        private void InnerDuplexChannel_Faulted(object sender, EventArgs e)
        {
            lock (_Protect)
            {
                _logger.Error("Casio callback channel faulted");
                _CasioClient.InnerDuplexChannel.Faulted -= InnerDuplexChannel_Faulted;
                _CasioClient = null;
                // Calling Open while holding the lock works because a C# lock is reentrant on the
                // same thread.
                Open();
            }
        }

        #region ICIMInterfaceExCallback Members
        public void CameraListChanged()
        {
            _logger.Info("Casio Cameralist changed");
            VMSService.CheckCamerasNow();
        }

        public void CameraStatus(string cameraID, VMS.CasioEXF1CIM.StatusType status, string message)
        {
            _logger.Info("Casio camerastatus {0}", message);
            CameraStatusType statusType;
            // A helper status whose name has no CameraStatusType counterpart is reported as Fatal.
            if (!Enum.TryParse<CameraStatusType>(status.ToString(), out statusType))
                statusType = CameraStatusType.Fatal;
            VMSService.SendCameraStatus(cameraID, statusType, message);
        }

        #endregion
    }
}
