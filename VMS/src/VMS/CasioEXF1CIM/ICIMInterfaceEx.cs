using System.ServiceModel;
using System.Xml.Serialization;
using System;

namespace VMS.CasioEXF1CIM
{
    /// <summary>
    /// Callback interface on the Visualization Manager side to implement callback functions in our case which "cameraListChanged" in this case is used to callback on the VMS side to do a CheckCameras. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICIMInterfaceExCallback
    {
        /// <summary>
        /// The status of each individual camera is changing state
        /// </summary>
        /// <param name="cameraID">Unique device identifier</param>
        /// <param name="status">Status type (EF, Info, Ready2Capture etc.)</param>
        /// <param name="message">The actual message for the status callback</param>
        [OperationContract(IsOneWay = true, Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterfaceEx/CameraStatus")]
        void CameraStatus(string cameraID, StatusType status, string message);
        /// <summary>
        /// A camera is connected or disconnected. In this case we use the callback to do a CheckCameras() and clean up the device lists 
        /// </summary>
        [OperationContract(IsOneWay = true, Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterfaceEx/CameraListChanged")]
        void CameraListChanged();
    }
    
    /// <summary>
    /// WCF-specific interface for extended features. This interface will in the VMS be attached to a CallbackContract
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.syvatro.example/02/10/CIMInteraface"
                                                , ConfigurationName="CasioEXF1CIM.ICIMInterfaceEx"
                                                , CallbackContract=typeof(ICIMInterfaceExCallback)
                                                , SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface ICIMInterfaceEx
    {
        /// <summary>
        /// Register a client to be able to receive callbacks from the CIM. This client will receive callbacks about new cameras connected etc.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterfaceEx/Register", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterfaceEx/RegisterResponse")]
        void Register();
        
        /// <summary>
        /// Release the client channel. 
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterfaceEx/Release", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterfaceEx/ReleaseResponse")]
        void Release();
    }

}
