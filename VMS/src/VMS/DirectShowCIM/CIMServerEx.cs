using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace VMS.DirectShowCIM
{
    /// <summary>
    /// Session-bound duplex contract. SessionMode.Required means each proxy keeps one session, so
    /// the callback channel stays tied to that client until Release or the channel closes.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.syvatro.example/02/10/CIMInteraface", ConfigurationName = "DirectShowCIM.ICIMInterfaceEx",
        CallbackContract = typeof(ICIMInterfaceExCallback), SessionMode = SessionMode.Required)]
    public interface ICIMInterfaceEx
    {
        #region service contract

        [OperationContract]
        void Register();

        [OperationContract]
        void Release();

        #endregion
    }

    public interface ICIMInterfaceExCallback
    {
        #region callback methods
        /// <summary>
        /// One-way, so the service never waits for the client to handle a status. The Action string
        /// must match the service exactly or the message is not dispatched.
        /// </summary>
        [OperationContract(IsOneWay = true, Action = "http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterfaceEx/CameraStatus")]
        void CameraStatus(string cameraID, StatusType status, string message);

        [OperationContract(IsOneWay = true, Action = "http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterfaceEx/CameraListChanged")]
        void CameraListChanged();

        #endregion
    }

    /// <summary>
    /// Name and Namespace fix the wire identity of this enum. Renaming members or changing numeric
    /// values breaks clients built against the other copy.
    /// </summary>
    [DataContract(Name = "StatusType", Namespace = "http://schemas.datacontract.org/2004/07/CIMInterface")]
    public enum StatusType
    {
        [EnumMember]
        Info = 0,
        [EnumMember]
        Error = 1,                  // Error to process the command but the service is still working properly
        [EnumMember]
        UserActionRequired = 2,     // Error to process the command and user interaction is required
        [EnumMember]
        Fatal = 3,                  // Service is no longer working properly. No more commands should be processed.
        [EnumMember]
        Ready2Capture = 4,
        [EnumMember]
        CaptureStopped = 5
    }
}
