namespace VMSConsole.VMS {
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://SyvaTro.VMSInterface", ConfigurationName="VMS.IVideo")]
    public interface IVideo {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/Restart", ReplyAction="http://SyvaTro.VMSInterface/IVideo/RestartResponse")]
        void Restart();

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/GetCameraList", ReplyAction="http://SyvaTro.VMSInterface/IVideo/GetCameraListResponse")]
        Camera[] GetCameraList();

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/GetCameraSettings", ReplyAction="http://SyvaTro.VMSInterface/IVideo/GetCameraSettingsResponse")]
        CameraSettings GetCameraSettings(Camera camera);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/SetCameraSettings", ReplyAction="http://SyvaTro.VMSInterface/IVideo/SetCameraSettingsResponse")]
        void SetCameraSettings(Camera camera, CameraSettings settings);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/UpdateWhitebalance", ReplyAction="http://SyvaTro.VMSInterface/IVideo/UpdateWhitebalanceResponse")]
        void UpdateWhitebalance(Camera camera);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/GetSnapshot", ReplyAction="http://SyvaTro.VMSInterface/IVideo/GetSnapshotResponse")]
        System.IO.Stream GetSnapshot(Camera camera, ImageType imageType);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/GetSyvaTroImage", ReplyAction="http://SyvaTro.VMSInterface/IVideo/GetSyvaTroImageResponse")]
        SyvaTroVideoImage GetSyvaTroImage(Camera camera);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/Start", ReplyAction="http://SyvaTro.VMSInterface/IVideo/StartResponse")]
        void Start(Camera camera);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/SetPreBuffer", ReplyAction="http://SyvaTro.VMSInterface/IVideo/SetPreBufferResponse")]
        void SetPreBuffer(Camera camera, int preBufferSeconds);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/Stop", ReplyAction="http://SyvaTro.VMSInterface/IVideo/StopResponse")]
        void Stop(Camera camera);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/CreateVideoClip", ReplyAction="http://SyvaTro.VMSInterface/IVideo/CreateVideoClipResponse")]
        VideoClipInfo CreateVideoClip(VideoClipSetup clipSetup);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/StopDataRecording", ReplyAction="http://SyvaTro.VMSInterface/IVideo/StopDataRecordingResponse")]
        void StopDataRecording(Camera[] cameraList);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/CheckFileStatus", ReplyAction="http://SyvaTro.VMSInterface/IVideo/CheckFileStatusResponse")]
        FileResult CheckFileStatus(string fileIdentifier);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/GetFileName", ReplyAction="http://SyvaTro.VMSInterface/IVideo/GetFileNameResponse")]
        FilePathResult GetFileName(string fileIdentifier);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/GetVideoFile", ReplyAction="http://SyvaTro.VMSInterface/IVideo/GetVideoFileResponse")]
        System.IO.Stream GetVideoFile(string fileIdentifier);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/GetVideoClipResult", ReplyAction="http://SyvaTro.VMSInterface/IVideo/GetVideoClipResultResponse")]
        VideoClipResult GetVideoClipResult(string fileIdentifier);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/SetImageProcessingParameters", ReplyAction="http://SyvaTro.VMSInterface/IVideo/SetImageProcessingParametersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SyvaTro.ImageProcessing.VideoMetadata))]
        void SetImageProcessingParameters(Camera camera, SyvaTro.ImageProcessing.ImageMetadata parameters);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/GetImageProcessingParameters", ReplyAction="http://SyvaTro.VMSInterface/IVideo/GetImageProcessingParametersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SyvaTro.ImageProcessing.VideoMetadata))]
        SyvaTro.ImageProcessing.ImageMetadata GetImageProcessingParameters(Camera camera);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/GetImageProcessingSettings", ReplyAction="http://SyvaTro.VMSInterface/IVideo/GetImageProcessingSettingsResponse")]
        SyvaTro.ImageProcessing.ImageProcessingSettings GetImageProcessingSettings(Camera camera);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/SetImageProcessingSettings", ReplyAction="http://SyvaTro.VMSInterface/IVideo/SetImageProcessingSettingsResponse")]
        bool SetImageProcessingSettings(Camera camera, SyvaTro.ImageProcessing.ImageProcessingSettings settings);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/GetImageMetadata", ReplyAction="http://SyvaTro.VMSInterface/IVideo/GetImageMetadataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SyvaTro.ImageProcessing.VideoMetadata))]
        SyvaTro.ImageProcessing.ImageMetadata GetImageMetadata(Camera camera);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/SetLevelingAngles", ReplyAction="http://SyvaTro.VMSInterface/IVideo/SetLevelingAnglesResponse")]
        bool SetLevelingAngles(Camera camera, System.Nullable<double> horizontalAngle, double horizontalTargetAngle, System.Nullable<double> verticalAngle, double verticalTargetAngle);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/GetTwoPointCalibration", ReplyAction="http://SyvaTro.VMSInterface/IVideo/GetTwoPointCalibrationResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SyvaTro.ImageProcessing.VideoMetadata))]
        SyvaTro.ImageProcessing.TwoPointCalibrationResult GetTwoPointCalibration(SyvaTro.ImageProcessing.Point3d[] referencePoints, SyvaTro.ImageProcessing.Point2d[] imagePoints, SyvaTro.ImageProcessing.ImageMetadata metadata, double approximateRadarDistance, double approximateRadarHeight);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/GetLevelAngles", ReplyAction="http://SyvaTro.VMSInterface/IVideo/GetLevelAnglesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SyvaTro.ImageProcessing.VideoMetadata))]
        SyvaTro.ImageProcessing.Angles2d GetLevelAngles(SyvaTro.ImageProcessing.Point2d p, SyvaTro.ImageProcessing.ImageMetadata metadata);

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/GetVmsVersion", ReplyAction="http://SyvaTro.VMSInterface/IVideo/GetVmsVersionResponse")]
        System.Version GetVmsVersion();

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/UseVms", ReplyAction="http://SyvaTro.VMSInterface/IVideo/UseVmsResponse")]
        void UseVms();

        [System.ServiceModel.OperationContractAttribute(Action="http://SyvaTro.VMSInterface/IVideo/ReleaseVms", ReplyAction="http://SyvaTro.VMSInterface/IVideo/ReleaseVmsResponse")]
        void ReleaseVms();
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageType", Namespace="http://schemas.datacontract.org/2004/07/SyvaTro.VMSInterface")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ImageType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jpeg = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bmp = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Png = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MightexResolution", Namespace="http://schemas.datacontract.org/2004/07/CameraSettingsInterface")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum MightexResolution : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _2048x1536 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _1600x1200 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _1280x1024 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _1024x768 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _800x600 = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _640x480 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _320x240 = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _160x120 = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _64x64 = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _32x32 = 15,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusType", Namespace="http://schemas.datacontract.org/2004/07/SyvaTro.VMSInterface")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum StatusType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Info = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserActionRequired = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fatal = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CameraListChanged = 4,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoResolution", Namespace="http://schemas.datacontract.org/2004/07/CameraSettingsInterface")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum VideoResolution : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _2816x2112 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _2816x1872 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _2816x1584 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _2304x1728 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _2048x1536 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _1600x1200 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _1280x1024 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _1024x768 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _800x600 = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _720x480 = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _720x576 = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _640x480 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _320x240 = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _160x120 = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _64x64 = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _32x32 = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 16,
    }
}
