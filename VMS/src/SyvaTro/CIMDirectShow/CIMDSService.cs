/*
 * Receives callbacks from the DirectShow helper over a duplex WCF channel and passes them on to
 * VMSService. Open registers a new client whose InstanceContext wraps this object, so the helper's
 * CameraStatus and CameraListChanged calls land here; Close drops it. All access to the client
 * goes through _Protect, and a faulted channel is replaced by a fresh Open.
 */
using System;
using System.ServiceModel;

using NLog;
using VMS.DirectShowCIM;
using StatusType = VMS.DirectShowCIM.StatusType;
using SyvaTro.VMSInterface;

namespace SyvaTro.CIMDirectShow
{
    class CimDSService : ICIMInterfaceExCallback
    {
        protected static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        InstanceContext _Context;
        CIMInterfaceExClient _DSClient = null;
        object _Protect = new object();

        internal CimDSService()
        {
            _Context = new InstanceContext(this);
        }

        internal void Open()
        {
            lock (_Protect)
            {
                _DSClient = new CIMInterfaceExClient(_Context);
                _DSClient.InnerDuplexChannel.OperationTimeout = TimeSpan.FromMilliseconds(int.MaxValue); // the longest a socket timeout can be (MaxValue throws on Mono)
                try
                {
                    // If the helper is not listening yet, registration fails with
                    // EndpointNotFoundException and the half-open client is aborted and dropped.
                    _DSClient.Register();
                    // Subscribed only after Register succeeds, so a client that never registered
                    // has no handler.
                    _DSClient.InnerDuplexChannel.Faulted += new EventHandler(InnerDuplexChannel_Faulted);
                }
                catch (EndpointNotFoundException e)
                {
                    _logger.ErrorException("DirectShow CIM helper endpoint not available", e);
                    _DSClient.Abort();
                    _DSClient = null;
                }
            }
        }

        internal void Close()
        {
            lock (_Protect)
            {
                if (_DSClient != null)
                {
                    try
                    {
                        _DSClient.Close();
                    }
                    catch (EndpointNotFoundException)
                    {
                    }
                    catch (Exception e)
                    {
                        _logger.ErrorException("Error shutting down DirectShow CIM", e);
                    }
                    finally
                    {
                        _DSClient = null;
                    }
                }
            }
        }

        /// <summary>
        /// Unhooks itself and reopens while still holding _Protect, which works because a C# lock
        /// is re-entrant on one thread; if the helper is gone, Open logs and leaves _DSClient null.
        /// </summary>
        void InnerDuplexChannel_Faulted(object sender, EventArgs e)
        {
            lock (_Protect)
            {
                _logger.Error("DS callback channel faulted");
                _DSClient.InnerDuplexChannel.Faulted -= new EventHandler(InnerDuplexChannel_Faulted);
                _DSClient = null;
                Open();
            }
        }

        #region ICIMInterfaceExCallback Members

        public void CameraStatus(string cameraID, StatusType status, string message)
        {
            _logger.Info("DS Camera status {0}", message);
            CameraStatusType statustype;
            // Maps the helper's status to the VMS enum by name; a name with no match in
            // CameraStatusType is reported as Fatal.
            if (!Enum.TryParse<CameraStatusType>(status.ToString(), out statustype))
                statustype = CameraStatusType.Fatal;
            VMSInterface.VMSService.SendCameraStatus(cameraID, statustype, message);
        }

        public void CameraListChanged()
        {
           _logger.Info("DS Cameralist changed");
            // A changed camera list only asks the VMS service to recheck; the helper connection
            // stays open.
            VMSService.CheckCamerasNow();
        }
    
        #endregion
    }
}
