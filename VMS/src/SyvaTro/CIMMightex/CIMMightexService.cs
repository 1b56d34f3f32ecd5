/*
 * Receives Mightex helper callbacks through a duplex client created with an InstanceContext around
 * this object, and _Protect serialises Open, Close and fault recovery. Status is forwarded to
 * VMSService, while a camera-list change closes this listener and calls CIMMightexCamera.Restart.
 */
using System;
using System.ServiceModel;

using NLog;
using VMS.MightexCIM;
using StatusType = VMS.MightexCIM.StatusType;
using SyvaTro.VMSInterface;

namespace SyvaTro.CIMMightex
{
    class CimMightexService : ICIMInterfaceExCallback
    {
        protected static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        InstanceContext _Context;
        CIMInterfaceExClient _MightexClient = null;
        object _Protect = new object();

        internal CimMightexService()
        {
            _Context = new InstanceContext(this);
        }

        internal void Open()
        {
            lock (_Protect)
            {
                _MightexClient = new CIMInterfaceExClient(_Context);
                _MightexClient.InnerDuplexChannel.OperationTimeout = TimeSpan.FromMilliseconds(int.MaxValue); // the longest a socket timeout can be (MaxValue throws on Mono)
                try
                {
                    // If no helper is listening, Register throws EndpointNotFoundException and the
                    // client is aborted and left null, which Close checks for.
                    _MightexClient.Register();
                    _MightexClient.InnerDuplexChannel.Faulted += new EventHandler(InnerDuplexChannel_Faulted);
                }
                catch (EndpointNotFoundException e)
                {
                    _logger.ErrorException("Mightex CIM helper endpoint not available", e);
                    _MightexClient.Abort();
                    _MightexClient = null;
                }
            }
        }

        internal void Close()
        {
            lock (_Protect)
            {
                // The client is cleared in finally even when Close throws, so no closed or failed
                // client stays referenced.
                try
                {
                    if (_MightexClient != null)
                        _MightexClient.Close();
                }
                catch (EndpointNotFoundException)
                {
                }
                catch (Exception e)
                {
                    _logger.ErrorException("Error shutting down Mightex CIM", e);
                }
                finally
                {
                    _MightexClient = null;
                }
            }
        }

        /// <summary>
        /// Unhooks itself, drops the faulted client without closing it, and re-registers through
        /// Open under the re-entrant lock.
        /// </summary>
        void InnerDuplexChannel_Faulted(object sender, EventArgs e)
        {
            lock (_Protect)
            {
                _MightexClient.InnerDuplexChannel.Faulted -= new EventHandler(InnerDuplexChannel_Faulted);
                _MightexClient = null;
                Open();
            }
        }

        #region ICIMInterfaceExCallback Members

        public void CameraStatus(string cameraID, StatusType status, string message)
        {
            _logger.Info("Mightex Camera status {0}", message);
            CameraStatusType statustype;
            // Names with no match in CameraStatusType become Fatal.
            if (!Enum.TryParse<CameraStatusType>(status.ToString(), out statustype))
                statustype = CameraStatusType.Fatal;
            VMSInterface.VMSService.SendCameraStatus(cameraID, statustype, message);
        }

        public void CameraListChanged()
        {
            _logger.Info("Mightex Cameralist changed");
            // The listener is closed, leaving _MightexClient null, before CIMMightexCamera.Restart
            // is called.
            Close();
            CIMMightexCamera.Restart();
        }

        #endregion
    }
}
