/*
 * Tracks WCF clients that call Register and pushes camera events to their duplex callback
 * channels. Register stores the caller's operation context, and Release removes the stored context
 * that has the same callback channel. The two static broadcast methods call each registered
 * callback and drop any client whose call throws. The shared list is only read or changed under a
 * lock on the list itself.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace CIMInterface
{
    public abstract class CIMInterfaceBase : ICIMInterfaceEx
    {
        /// <summary>
        /// Static, so registrations are shared by every service instance; the list is also the lock
        /// object.
        /// </summary>
        private static List<OperationContext> _CallBackList = new List<OperationContext>();

        public void Register()
        {            
            lock (_CallBackList)
            {
                OperationContext context = OperationContext.Current;
                // Skipping a context that is already present keeps a client from being notified
                // twice per broadcast.
                if(!_CallBackList.Contains(context))
                {
                    _CallBackList.Add(context);
                }
            }
        }

        public void Release()
        {            
            lock (_CallBackList)
            {
                OperationContext context = OperationContext.Current;
                ICimCallback channel = context.GetCallbackChannel<ICimCallback>();
                // Matching on the callback channel lets a later call from the same client find the
                // context Register stored; if nothing matches, nothing is removed.
                OperationContext stored = _CallBackList.Find(c => c.GetCallbackChannel<ICimCallback>() == channel);
                if (stored != null)
                {
                    _CallBackList.Remove(stored);
                }
            }
        }

        static public void CameraListChanged()
        {
            lock (_CallBackList)
            {
                // Failed clients are removed after the loop, because removing from the list while
                // enumerating it would throw.
                List<OperationContext> deadList = new List<OperationContext>();

                foreach (OperationContext ctx in _CallBackList)
                    try
                    {
                        ICimCallback callback = ctx.GetCallbackChannel<ICimCallback>();
                        callback.CameraListChanged();
                    }
                    catch
                    {
                        // Any exception marks the client as gone and is swallowed, so one broken
                        // client does not stop delivery to the rest.
                        deadList.Add(ctx);
                    }
                foreach (OperationContext dead in deadList)
                {
                    _CallBackList.Remove(dead);
                }
            }
        }

        static public void SendCameraStatus(string cameraID, StatusType status, string message)
        {
            lock (_CallBackList)
            {
                List<OperationContext> deadList = new List<OperationContext>();

                foreach (OperationContext ctx in _CallBackList)
                    try
                    {
                        ICimCallback callback = ctx.GetCallbackChannel<ICimCallback>();
                        callback.CameraStatus(cameraID, status,message);
                    }
                    catch
                    {
                        deadList.Add(ctx);
                    }
                foreach (OperationContext dead in deadList)
                {
                    _CallBackList.Remove(dead);
                }
            }
        }
    }

    [DataContract()]
    public class StatusData : IExtensibleDataObject
    {

        [DataMember()]
        public StatusType StatusType
        {
            get;
            set;
        }

        [DataMember()]
        public string Message
        {
            get;
            set;
        }

        /// <summary>
        /// Keeps incoming members this class does not declare, so they survive a
        /// deserialize-then-serialize round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get;
            set;
        }
    }
    [DataContract()]
    public class CameraDescriptor
    {

        [DataMember()]
        public string Name
        {
            get;
            set;
        }

        [DataMember()]
        public string DisplayName
        {
            get;
            set;
        }

        /// <summary>
        /// A null HardwareId is left out of the serialized message.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string HardwareId
        {
            get;
            set;
        }
    }

}
