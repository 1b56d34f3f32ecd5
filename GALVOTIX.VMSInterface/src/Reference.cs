namespace GALVOTIX.VMSInterface.VMSService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageType", Namespace="http://schemas.datacontract.org/2004/07/GALVOTIX.VMSInterface")]
    public enum ImageType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jpeg = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bmp = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Png = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MightexResolution", Namespace="http://schemas.datacontract.org/2004/07/GALVOTIX.VMSInterface")]
    public enum MightexResolution : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QXGA = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UXGA = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SXGA = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XGA = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SVGA = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VGA = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QVGA = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QQVGA = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Little = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tiny = 9,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://GALVOTIX.VMSInterface", ConfigurationName="VMSService.IVideoManagement")]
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
        GALVOTIX.VMSInterface.VMSService.FileStatus GetFileStatus(string fileIdentifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideoManagement/GetFilePath", ReplyAction="http://GALVOTIX.VMSInterface/IVideoManagement/GetFilePathResponse")]
        GALVOTIX.VMSInterface.VMSService.FileStatus GetFilePath(out string filePath, string fileIdentifier);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://GALVOTIX.VMSInterface", ConfigurationName="VMSService.IVideo")]
    public interface IVideo {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideo/Restart", ReplyAction="http://GALVOTIX.VMSInterface/IVideo/RestartResponse")]
        void Restart();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideo/GetCameraList", ReplyAction="http://GALVOTIX.VMSInterface/IVideo/GetCameraListResponse")]
        GALVOTIX.VMSInterface.VMSService.Camera[] GetCameraList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideo/GetCameraSettings", ReplyAction="http://GALVOTIX.VMSInterface/IVideo/GetCameraSettingsResponse")]
        GALVOTIX.VMSInterface.VMSService.CameraSettings GetCameraSettings(GALVOTIX.VMSInterface.VMSService.Camera camera);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideo/SetCameraSettings", ReplyAction="http://GALVOTIX.VMSInterface/IVideo/SetCameraSettingsResponse")]
        void SetCameraSettings(GALVOTIX.VMSInterface.VMSService.Camera camera, GALVOTIX.VMSInterface.VMSService.CameraSettings settings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideo/UpdateWhitebalance", ReplyAction="http://GALVOTIX.VMSInterface/IVideo/UpdateWhitebalanceResponse")]
        void UpdateWhitebalance(GALVOTIX.VMSInterface.VMSService.Camera camera);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideo/GetSnapshot", ReplyAction="http://GALVOTIX.VMSInterface/IVideo/GetSnapshotResponse")]
        System.IO.Stream GetSnapshot(GALVOTIX.VMSInterface.VMSService.Camera camera, GALVOTIX.VMSInterface.VMSService.ImageType imageType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideo/Start", ReplyAction="http://GALVOTIX.VMSInterface/IVideo/StartResponse")]
        void Start(GALVOTIX.VMSInterface.VMSService.Camera camera);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideo/Stop", ReplyAction="http://GALVOTIX.VMSInterface/IVideo/StopResponse")]
        void Stop(GALVOTIX.VMSInterface.VMSService.Camera camera);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideo/CreateVideoClip", ReplyAction="http://GALVOTIX.VMSInterface/IVideo/CreateVideoClipResponse")]
        GALVOTIX.VMSInterface.VMSService.VideoClipInfo CreateVideoClip(GALVOTIX.VMSInterface.VMSService.VideoClipSetup clipSetup);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideo/CheckFileStatus", ReplyAction="http://GALVOTIX.VMSInterface/IVideo/CheckFileStatusResponse")]
        GALVOTIX.VMSInterface.VMSService.FileResult CheckFileStatus(string fileIdentifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://GALVOTIX.VMSInterface/IVideo/GetFileName", ReplyAction="http://GALVOTIX.VMSInterface/IVideo/GetFileNameResponse")]
        GALVOTIX.VMSInterface.VMSService.FilePathResult GetFileName(string fileIdentifier);
    }
}
