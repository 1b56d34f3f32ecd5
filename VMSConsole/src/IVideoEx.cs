namespace VMSConsole.VMS {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://SyvaTro.VMSInterface", ConfigurationName="VMS.IVideoEx", CallbackContract=typeof(IVideoExCallback), SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IVideoEx {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideoEx/Register", ReplyAction="http://SyvaTro.VMSInterface/IVideoEx/RegisterResponse")]
        void Register(int processId);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideoEx/Release", ReplyAction="http://SyvaTro.VMSInterface/IVideoEx/ReleaseResponse")]
        void Release();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IVideoExCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://SyvaTro.VMSInterface/IVideoEx/StatusDataCallBack")]
        void StatusDataCallBack(StatusData statusData);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://SyvaTro.VMSInterface/IVideoEx/CameraStatus")]
        void CameraStatus(Camera camera, CameraStatusType status, string message);
    }
}
