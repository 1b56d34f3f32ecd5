using System.ServiceModel;
using System.Xml.Serialization;
using System;
using System.IO;

namespace VMS.CasioEXF1CIM
{
    /// <summary>
    /// WCF interface of the Casio EX-F1 CIM
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.syvatro.example/02/10/CIMInteraface", ConfigurationName="CasioEXF1CIM.ICIMInterface")]
    public interface ICIMInterface
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/IsReady", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/IsReadyResponse")]
        bool IsReady();

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/CameraListXmlPart", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/CameraListXmlPartResponse")]
        string CameraListXmlPart(int indent);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/GetCameraList", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/GetCameraListResponse")]
        CameraDescriptor[] GetCameraList();

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/CameraList", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/CameraListResponse")]
        string[] CameraList();

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/GetCameraSettings", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/GetCameraSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CameraSettingsInterface.DirectShowCameraSettings))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CameraSettingsInterface.CasioEXF1Settings))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CameraSettingsInterface.MightexCameraSettings))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CameraSettingsInterface.GalririoCameraSettings))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CameraSettingsInterface.GalririoCameraSettings2))]
        CameraSettingsInterface.CameraSettings GetCameraSettings(string cameraID);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/SetCameraSettings", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/SetCameraSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CameraSettingsInterface.GalririoCameraSettings2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CameraSettingsInterface.CasioEXF1Settings))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CameraSettingsInterface.GalririoCameraSettings))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CameraSettingsInterface.DirectShowCameraSettings))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CameraSettingsInterface.MightexCameraSettings))]
        void SetCameraSettings(string cameraID, CameraSettingsInterface.CameraSettings cameraSettings);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/GetLastFrameJpeg", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/GetLastFrameJpegResponse")]
        System.IO.Stream GetLastFrameJpeg(string cameraID);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/GetLastFrameBitmap", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/GetLastFrameBitmapResponse")]
        System.IO.Stream GetLastFrameBitmap(string cameraID);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/GetLastFrameRaw", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/GetLastFrameRawResponse")]
        System.IO.Stream GetLastFrameRaw(string cameraID);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/StartStreaming", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/StartStreamingResponse")]
        bool StartStreaming(string cameraID);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/StartBuffering", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/StartBufferingResponse")]
        bool StartBuffering(string cameraID, int prebufferSeconds);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/StopStreaming", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/StopStreamingResponse")]
        bool StopStreaming(string cameraID);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/SaveStreamedData", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/SaveStreamedDataResponse")]
        bool SaveStreamedData(string cameraID, string fileName, System.DateTime startTime, System.DateTime impactTime, double durationSeconds, string finishedSemaphoreName, string targetFileName);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/StopDataSaving", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/StopDataSavingResponse")]
        void StopDataSaving(string cameraID);

        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/ShutDown", ReplyAction="http://schemas.syvatro.example/02/10/CIMInteraface/ICIMInterface/ShutDownResponse")]
        void ShutDown();
    }
}
