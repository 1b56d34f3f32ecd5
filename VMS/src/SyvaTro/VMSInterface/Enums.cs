using System.Runtime.Serialization;

namespace SyvaTro.VMSInterface
{
    /// <summary>
    /// An enum for indicatning the types of cameras used..
    /// </summary>
    [DataContract]
    public enum CameraType
    {
        /// <summary>
        /// These are data contract members, so renaming or reordering them changes the wire
        /// contract with existing clients.
        /// </summary>
        [EnumMember]
        Mightex,        
        [EnumMember]
        DirectShow,
        [EnumMember]
        CasioEXF1
    }

    /// <summary>
    /// For returning file Status.
    /// </summary>
    [DataContract]
    public enum FileStatus
    {
        /// <summary>
        /// FileStatus and FileResult have the same members in a different order. Map between them
        /// by name, not by numeric value.
        /// </summary>
        [EnumMember]
        Success,
        [EnumMember]
        Pending,
        [EnumMember]
        Processing,
        [EnumMember]
        Error
    }

    /// <summary>
    /// Result of a file status request.
    /// </summary>
    [DataContract]
    public enum FileResult
    {
        /// <summary>
        /// Error comes before Processing here, unlike FileStatus. Casting between the two enums
        /// would mix up these states.
        /// </summary>
        [EnumMember]
        Success,
        [EnumMember]
        Pending,
        [EnumMember]
        Error,
        [EnumMember]
        Processing
    }

    /// <summary>
    /// StatusType for each camera. Useful for errordetection if something goes wrong (doesn't catch all VMS exceptions yet)
    /// </summary>
    [DataContract]
    public enum CameraStatusType
    {
        /// <summary>
        /// The members match VMS.CasioEXF1CIM.StatusType 0 to 5 by position and name, so those
        /// camera statuses can be mapped across member by member.
        /// </summary>
        [EnumMember]
        Info,
        [EnumMember]
        Error,
        [EnumMember]
        UserActionRequired,
        [EnumMember]
        Fatal,
        [EnumMember]
        Ready2Capture,
        [EnumMember]
        CaptureStopped
    }

    /// <summary>
    /// StatusType for the cameraManager...
    /// </summary>
    [DataContract]
    public enum StatusType
    {
        [EnumMember]
        Info,
        [EnumMember]
        Error,
        [EnumMember]
        UserActionRequired,
        [EnumMember]
        Fatal,
        /// <summary>
        /// Sent when cameras are connected or removed, so clients know to fetch the camera list
        /// again.
        /// </summary>
        [EnumMember]
        CameraListChanged
    }

    /// <summary>
    /// Method of transforming data when saving to file.- mainly for grabbing snapshots
    /// </summary>
    [DataContract]
    public enum ScalingMode
    {
        [EnumMember]
        Crop,		  // Scale the image removing the excess information outside the provided region. No distortion of image.
        [EnumMember]
        ShowAll,	  // Scale the image to fit into the provided region, keep aspect ratio of original image and show full image.
        /// <summary>
        /// With Raw, any region size that was passed in is ignored.
        /// </summary>
        [EnumMember]
        Raw		      // Ignore region size, return raw native image data (full width and height)
    }

    /// <summary>
    /// Imagetypes supported for snapshot requests
    /// </summary>
    [DataContract]
    public enum ImageType
    {
        [EnumMember]
        Jpeg,
        [EnumMember]
        Bmp,
        [EnumMember]
        Png
    }
}
