using System;
using System.IO;
using System.ServiceModel;
using CameraSettingsInterface;
using SyvaTro.ImageProcessing;

namespace SyvaTro.VMSInterface
{
    /// <summary>
    /// The service contract for a Video Management Server
    /// </summary>
    [ServiceContract(Namespace = "http://SyvaTro.VMSInterface")]
    public interface IVideo
    {
        /// <summary>
        /// Callable by any client of this contract.
        /// </summary>
        [OperationContract]
        void Restart();
        
        /// <summary>
        /// Returns a list of all the cameras managed by VMS.
        /// </summary>
        /// <returns>
        /// A list of all the cameras managed by VMS.
        /// </returns>
        [OperationContract]
        Camera[] GetCameraList();

        /// <summary>
        /// Returns the current CIM settings for the specified camera
        /// </summary>
        /// <param name="camera">The specific camera for which to return the settings</param>
        /// <returns>
        /// The managed CIM settings for the specified camera
        /// </returns>
        [OperationContract]
        CameraSettings GetCameraSettings(Camera camera);

        /// <summary>
        /// Sets the current CIM settings for the specified camera
        /// </summary>
        /// <param name="camera">The specific camera for which to return the settings</param>
        [OperationContract]
        void SetCameraSettings(Camera camera, CameraSettings settings);
        
        /// <summary>
        /// Updates the whitebalance for a given camera based on a still capture from the current buffer
        /// </summary>
        /// <param name="camera">The specific camera for which to update the whitebalance settings</param>
        [OperationContract]
        void UpdateWhitebalance(Camera camera);
        
        /// <summary>
        /// Takes a snapshot of the most recently recorded buffer for a given camera and returns it as an image of the requested type.
        /// </summary>
        /// <param name="camera">The specific camera for which to return the snapshot</param>
        /// <param name="imageType">The type of image to return. Jpeg, Bitmap, or Png</param>
        /// <returns>Stream object containing the requested snapshot</returns>
        [OperationContract]
        Stream GetSnapshot(Camera camera, ImageType imageType);

        /// <summary>
        /// Takes a snapshot of the most recently recorded buffer for a given camera and returns it, alongside all of the image metadata needed to create a full representation.
        /// </summary>
        /// <param name="camera">The specific camera for which to return the snapshot</param>
        [OperationContract]
        SyvaTroVideoImage GetSyvaTroImage(Camera camera);

        /// <summary>
        /// Starts the capture for a given camera.
        /// </summary>
        /// <param name="camera">The specific camera for which to begin the buffered recording of imageframes</param>
        [OperationContract]
        void Start(Camera camera);
                
        /// <summary>
        /// Changes the amount of prebuffer on a currently capturing camera. Buffers that have already started recording will not be effected.
        /// </summary>
        /// <param name="camera">The specific camera for which to update the prebufferinterval</param>
        /// <param name="preBufferSeconds">The new number of seconds to prebuffer</param>
        [OperationContract]
        void SetPreBuffer(Camera camera, int preBufferSeconds);

        /// <summary>
        /// Stops capturing on the given camera. All currently saving buffers will continue saving
        /// </summary>
        /// <param name="camera">The specific camera for which to stop the buffered recording of imageframes</param>
        [OperationContract]
        void Stop(Camera camera);
        
        /// <summary>
        /// First step of the file creation process. Queues the request to save the camera's captured data as either an avi or a 7z.
        /// </summary>
        /// <param name="clipSetup">Data object containing all the necessary settings for the file in question</param>
        /// <returns>A data object containing the fileIdentifier, which is how the client should collect the video again later.</returns>
        [OperationContract]
        VideoClipInfo CreateVideoClip(VideoClipSetup clipSetup);

        /// <summary>
        /// Stops saving of data on all cameras in the list provided
        /// </summary>
        /// <param name="cameraList">List of all the cameras on which to stop the saving procedure</param>
        [OperationContract]
        void StopDataRecording(Camera[] cameraList);

        /// <summary>
        /// Checks the status of a file being created
        /// </summary>
        /// <param name="fileIdentifier">The identifier of the file individual whose status one wished to find</param>
        /// <returns>The FileResult enum object indicating current status of the file itself. Success == ready, pending == conversion hasn't started, processing == currently being generated</returns>
        [OperationContract]
        FileResult CheckFileStatus(String fileIdentifier);

        /// <summary>
        /// Returns the full path to the file in question.
        /// </summary>
        /// <param name="fileIdentifier">The identifier of the file one wishes to find</param>
        /// <returns>A wrapper object containing the path to the file</returns>
        [OperationContract]
        FilePathResult GetFileName(String fileIdentifier);

        /// <summary>
        /// Returns the file itself in the form of a Stream
        /// </summary>
        /// <param name="fileIdentifier">The identifier of the target file</param>
        /// <returns>The file stream itself</returns>
        [OperationContract]
        Stream GetVideoFile(String fileIdentifier);

        /// <summary>
        /// Waits until the file in question is finished and returns all the information for the file. If the file isn't finished it returns a disconnect.
        /// </summary>
        /// <param name="fileIdentifier">The identifier of the file the client wishes to get the result of</param>
        /// <returns>Returns a full videoclipresult, which contains all the information the client needs</returns>
        [OperationContract]
        VideoClipResult GetVideoClipResult(String fileIdentifier);

        /// <summary>
        /// The parameters are applied to the given camera's image processing.
        /// </summary>
        [OperationContract]
        void SetImageProcessingParameters(Camera camera, ImageMetadata parameters);

        [OperationContract]
        ImageMetadata GetImageProcessingParameters(Camera camera);

        [OperationContract]
        ImageProcessingSettings GetImageProcessingSettings(Camera camera);

        [OperationContract]
        bool SetImageProcessingSettings(Camera camera, ImageProcessingSettings settings);

        [OperationContract]
        ImageMetadata GetImageMetadata(Camera camera);

        /// <summary>
        /// Argument order is horizontal angle, horizontal target, vertical angle, vertical target.
        /// ICamera.SetRadarLevelAngles takes both measured angles first, then both targets, so the
        /// values have to be reordered when forwarding.
        /// </summary>
        [OperationContract]
        bool SetLevelingAngles(Camera camera, double? horizontalAngle, double horizontalTargetAngle, double? verticalAngle, double verticalTargetAngle);

        /// <summary>
        /// Calibration is computed from matched pairs, so referencePoints and imagePoints are
        /// expected to line up index by index.
        /// </summary>
        [OperationContract]
        TwoPointCalibrationResult GetTwoPointCalibration(Point3d[] referencePoints, Point2d[] imagePoints, ImageMetadata metadata, double approximateRadarDistance, double approximateRadarHeight);
    
        /// <summary>
        /// Converts an image point into level angles using the given metadata.
        /// </summary>
        [OperationContract]
        Angles2d GetLevelAngles(Point2d p, ImageMetadata metadata);

        [OperationContract]
        System.Version GetVmsVersion();

        /// <summary>
        /// inform VMS that calibration tool uses VMS, avoid VMS to automatic exit is app is not started by dotNet
        /// </summary>
        [OperationContract]
        void UseVms();

        /// <summary>
        /// inform VMS that calibration tool releases VMS, 
        /// </summary>
        [OperationContract]
        void ReleaseVms();
    }

    /// <summary>
    /// A method that writes its content into the given output stream.
    /// </summary>
    public delegate void StreamWriterDelegate(Stream output);


    /// <summary>
    /// Sessions are required because callbacks go to the channel of each registered client. A
    /// client has to call Register before it gets status callbacks, and Release to stop them.
    /// </summary>
    [ServiceContract(Namespace = "http://SyvaTro.VMSInterface", SessionMode=SessionMode.Required, CallbackContract = typeof(IVideoCallbacks))]
    public interface IVideoEx
    {
        /// <summary>
        /// The caller passes its own process id when registering.
        /// </summary>
        [OperationContract]
        void Register(int processId);

        [OperationContract]
        void Release();
    }

    /// <summary>
    /// Both operations are one-way, so the service does not wait for the client to handle the
    /// notification.
    /// </summary>
    public interface IVideoCallbacks
    {
        ///<summary>
        ///Returns a status-callback object to the client containing all the information the VMS has to supply at this time.
        ///</summary>
        ///<param name="statusData">Object containing the statusData of the client</param>
        [OperationContract(IsOneWay=true)]
        void StatusDataCallBack(StatusData statusData);

        ///<summary>
        ///Notifies the client that the status of a camera has changed.
        ///</summary>
        ///<param name="camera">The camera whose status changed</param>
        ///<param name="status">The new status of the camera</param>
        ///<param name="message">The message accompanying the status</param>
        [OperationContract(IsOneWay = true)]
        void CameraStatus(Camera camera, CameraStatusType status, String message);
    }
}
