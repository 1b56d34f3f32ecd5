namespace VMSConsole.VMS {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://GALVOTIX.VMSInterface", ConfigurationName="VMS.IVideoManagement")]
    public interface IVideoManagement {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/RefreshSystem", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/RefreshSystemResponse")]
        void RefreshSystem();

        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/GetCameraListXml", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/GetCameraListXmlResponse")]
        string GetCameraListXml();

        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/GetCameraSettingsXml", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/GetCameraSettingsXmlResponse")]
        string GetCameraSettingsXml(string cameraName);

        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/SetCameraSettingsXml", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/SetCameraSettingsXmlResponse")]
        string SetCameraSettingsXml(string cameraName, string settings);

        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/SetCameraSettingsQueryString", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/SetCameraSettingsQueryStringResponse")]
        string SetCameraSettingsQueryString(string cameraName, string settings);

        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/GetBMPSnapshot", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/GetBMPSnapshotResponse")]
        System.IO.Stream GetBMPSnapshot(string cameraName);

        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/GetJpegSnapshot", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/GetJpegSnapshotResponse")]
        System.IO.Stream GetJpegSnapshot(string cameraName);

        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/StartRecording", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/StartRecordingResponse")]
        bool StartRecording(string cameraName);

        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/StartBuffering", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/StartBufferingResponse")]
        bool StartBuffering(string cameraName, int preBufferSeconds);

        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/StopRecording", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/StopRecordingResponse")]
        bool StopRecording(string cameraName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/MakeVideoClips", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/MakeVideoClipsResponse")]
        int MakeVideoClips(out string[] fileIdentifiers, string cameraNames, string impactTime, double preImpactDuration, double postImpactDuration, double quality);

        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/GetFileStatus", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/GetFileStatusResponse")]
        FileStatus1 GetFileStatus(string fileIdentifier);

        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/GetFilePath", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/GetFilePathResponse")]
        FileStatus1 GetFilePath(out string filePath, string fileIdentifier);
    }
}
