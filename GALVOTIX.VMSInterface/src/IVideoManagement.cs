using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace GALVOTIX.VMSInterface
{
    /// <summary>
    /// The old name-based contract of the Video Management Service. The service (VMS) implements it
    /// and VmsInterface calls it; the wire names are those of the generated client (Reference.cs).
    /// </summary>
    [ServiceContract(Namespace = "http://GALVOTIX.VMSInterface")]
    public interface IVideoManagement
    {
        [OperationContract]
        void RefreshSystem();

        [OperationContract]
        string GetCameraListXml();

        [OperationContract]
        string GetCameraSettingsXml(string cameraName);

        [OperationContract]
        string SetCameraSettingsXml(string cameraName, string settings);

        [OperationContract]
        string SetCameraSettingsQueryString(string cameraName, string settings);

        [OperationContract]
        Stream GetBMPSnapshot(string cameraName);

        [OperationContract]
        Stream GetJpegSnapshot(string cameraName);

        [OperationContract]
        bool StartRecording(string cameraName);

        [OperationContract]
        bool StartBuffering(string cameraName, int preBufferSeconds);

        [OperationContract]
        bool StopRecording(string cameraName);

        [OperationContract]
        int MakeVideoClips(out string[] fileIdentifiers, string cameraNames, string impactTime, double preImpactDuration, double postImpactDuration, double quality);

        [OperationContract]
        FileStatus GetFileStatus(string fileIdentifier);

        [OperationContract]
        FileStatus GetFilePath(out string filePath, string fileIdentifier);
    }

    /// <summary>
    /// File status of the old contract; same members and values as SyvaTro.VMSInterface.FileStatus.
    /// </summary>
    [DataContract]
    public enum FileStatus
    {
        [EnumMember]
        Success,
        [EnumMember]
        Pending,
        [EnumMember]
        Processing,
        [EnumMember]
        Error
    }
}
