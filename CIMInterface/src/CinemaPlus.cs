using System;
using System.Drawing.Imaging;
using System.ServiceModel;
using System.IO;
using System.Runtime.Serialization;
using CameraSettingsInterface;

namespace CIMInterface
{
    // Define a WCF service contract. 
    [ServiceContract(Namespace = "http://schemas.syvatro.example/02/10/CIMInteraface")]
    public interface ICIMInterface
    {
        [OperationContract]
        bool IsReady();

        [OperationContract]
        string CameraListXmlPart(int indent);

        [OperationContract]
        CameraDescriptor[] GetCameraList();

        [OperationContract]
        string[] CameraList();

        [OperationContract]
        CameraSettings GetCameraSettings(string cameraID);

        [OperationContract]
        void SetCameraSettings(string cameraID, CameraSettings cameraSettings);

        /// <summary>
        /// These Stream results are meant to be returned through WCF streamed transfer.
        /// </summary>
        [OperationContract]
        Stream GetLastFrameJpeg(string cameraID);

        [OperationContract]
        Stream GetLastFrameBitmap(string cameraID);

        [OperationContract]
        Stream GetLastFrameRaw(string cameraID);

        [OperationContract]
        bool StartStreaming(string cameraID);

        /// <summary>
        /// prebufferSeconds is how much footage before a later save is to be kept.
        /// </summary>
        [OperationContract]
        bool StartBuffering(string cameraID, int prebufferSeconds);

        [OperationContract]
        bool StopStreaming(string cameraID);

        /// <summary>
        /// Saves the currently buffered data from the camera and closes the data streaming.
        /// </summary>
        /// <param name="cameraID">The id of the camera that is supplying the data.</param>
        /// <param name="fileName">The name of the file to create.</param>
        /// <param name="startTime">The time the file should start at.</param>
        /// <param name="impactTime">The time of impact.</param>
        /// <param name="durationSeconds">The number of seconds after impact that the file should contain.</param>
        /// <param name="finishedSemaphoreName">The name of a global semaphore (%Global%name) which will be released, when the saving is complete.</param>
        /// <returns>True, if it was possible to start saving camera data.</returns>
        /// <remarks>The operation is started asynchronically, but the device will not be able to handle multiple collect requests at the same time.</remarks>
        [OperationContract]
        bool SaveStreamedData(string cameraID, string fileName, DateTime startTime, DateTime impactTime, double durationSeconds, string finishedSemaphoreName, string targetFileName);

        /// <summary>
        /// Stops the saving of streamed data to file.
        /// </summary>
        /// <param name="cameraID">The id of the camera, where the saving should be stopped.</param>
        [OperationContract]
        void StopDataSaving(string cameraID);

        /// <summary>
        /// Will stop all streams on this and all connected machines, free the cameras and shut the program down free resources and exit.
        /// </summary>
        [OperationContract]
        void ShutDown();
    }


    // Define a WCF service contract. 
    [ServiceContract(Namespace = "http://schemas.syvatro.example/02/10/CIMInteraface", SessionMode = SessionMode.Required, CallbackContract = typeof(ICimCallback))]
    public interface ICIMInterfaceEx
    {
        /// <summary>
        /// Registers a client for status callback notifications.
        /// </summary>
        [OperationContract]
        void Register();

        /// <summary>
        /// Unregister from service status callbacks.
        /// </summary>
        [OperationContract]
        void Release();
    }

    /// <summary>
    /// The methods are one-way, so the service does not wait for clients and a slow client cannot
    /// block it.
    /// </summary>
    public interface ICimCallback
    {
        [OperationContract(IsOneWay = true)]
        void CameraStatus(string cameraID, StatusType status, string message);

        [OperationContract(IsOneWay = true)]
        void CameraListChanged();
    }

    [DataContract]
    public enum StatusType
    {
        [EnumMember]        Info,
        [EnumMember]        Error,
        [EnumMember]        UserActionRequired,
        [EnumMember]        Fatal,
        [EnumMember]        Ready2Capture,
        [EnumMember]        CaptureStopped
    }
}
