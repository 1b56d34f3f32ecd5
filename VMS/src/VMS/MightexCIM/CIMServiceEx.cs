using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace VMS.MightexCIM
{
    /// <summary>
    /// Same namespace and actions as the DirectShow contract, so one client callback can serve
    /// either service. Only ConfigurationName differs, selecting the endpoint in configuration.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.syvatro.example/02/10/CIMInteraface", ConfigurationName = "MightexCIM.ICIMInterfaceEx",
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
        /// Action must stay identical to the DirectShow callback, or a shared client stops
        /// receiving status messages from this service.
        /// </summary>
        [OperationContract(IsOneWay=true, Action = "http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterfaceEx/CameraStatus")]
        void CameraStatus(string cameraID, StatusType status, string message);

        [OperationContract(IsOneWay=true, Action = "http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterfaceEx/CameraListChanged")]
        void CameraListChanged();

        #endregion
    }

    /// <summary>
    /// Must stay member-for-member equal to the DirectShow StatusType, since both serialize under
    /// the same data contract name and namespace.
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
