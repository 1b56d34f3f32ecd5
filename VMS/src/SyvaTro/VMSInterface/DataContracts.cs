using System;
using System.Runtime.Serialization;
using SyvaTro.ImageProcessing;

namespace SyvaTro.VMSInterface
{
    /// <summary>
    /// A camera as the VMS clients see it.
    /// </summary>
    [DataContract]
    public class Camera
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public CameraType Type { get; set; }

        [DataMember]
        public Guid Id { get; set; }
    }

    /// <summary>
    /// Status sent to the registered clients.
    /// </summary>
    [DataContract]
    public class StatusData
    {
        [DataMember]
        public StatusType StatusType { get; set; }
    }

    /// <summary>
    /// What a client asks for when it wants clips: the cameras, the impact time and how much
    /// video before and after it.
    /// </summary>
    [DataContract]
    public class VideoClipSetup
    {
        [DataMember]
        public Camera[] CameraList { get; set; }

        [DataMember]
        public DateTime ImpactTime { get; set; }

        [DataMember]
        public double PreImpactDuration { get; set; }

        [DataMember]
        public double PostImpactDuration { get; set; }

        [DataMember]
        public double Quality { get; set; }

        [DataMember]
        public Guid MeasurementId { get; set; }

        [DataMember]
        public Point3d TeePosition { get; set; }

        [DataMember]
        public Point3d TargetPosition { get; set; }
    }

    /// <summary>
    /// The file of one camera's clip.
    /// </summary>
    [DataContract]
    public class VideoFileInfo
    {
        [DataMember]
        public Camera Camera { get; set; }

        [DataMember]
        public string FileID { get; set; }
    }

    /// <summary>
    /// Answer to a clip request: one file identifier per clip started.
    /// </summary>
    [DataContract]
    public class VideoClipInfo
    {
        [DataMember]
        public int FileCount { get; set; }

        [DataMember]
        public VideoFileInfo[] FileIdentifiers { get; set; }

        [DataMember]
        public Guid MeasurementId { get; set; }
    }

    /// <summary>
    /// State of a clip file with its path and metadata once it is being written or done.
    /// </summary>
    [DataContract]
    public class VideoClipResult
    {
        [DataMember]
        public FileResult FileResult { get; set; }

        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public VideoMetadata Metadata { get; set; }
    }

    [DataContract]
    public class FilePathResult
    {
        [DataMember]
        public FileStatus Status { get; set; }

        [DataMember]
        public string FilePath { get; set; }
    }

    /// <summary>
    /// A JPEG snapshot with the metadata needed to measure in it.
    /// </summary>
    [DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
    public class SyvaTroVideoImage
    {
        [DataMember]
        public byte[] Data { get; set; }

        [DataMember]
        public ImageMetadata Metadata { get; set; }
    }
}
