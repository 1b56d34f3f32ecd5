using System;
using System.ServiceModel;

namespace VMS.MightexCIM
{
    /// <summary>
    /// Service Contract for the CIM service.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.syvatro.example/02/10/CIMInteraface", ConfigurationName = "MightexCIM.ICIMInterface")]
	public interface ICIMInterface
	{
        ///<summary>
		///Determines the Ready state of the CIM
		///</summary>
        [OperationContract]
		bool IsReady();

        ///<summary>
		///Returns the list of cameras connected to the system as XML.
		///</summary>
		[OperationContract]
		string CameraListXmlPart(int indent);

		///<summary>
		///Returns the list of cameras connected to the system as a complex type available on <see cref="CameraDescriptor"/>.
		///</summary>
		[OperationContract]
		CameraDescriptor[] GetCameraList();

		///<summary>
		///Returns the list of cameras connected to the system as an array of camera names.
		///</summary>
		[OperationContract]
		String[] CameraList();

		///<summary>
		///Returns the current camera settings for the given camera.
		///</summary>
		[OperationContract]
        [ServiceKnownType(typeof(CameraSettingsInterface.DirectShowCameraSettings))]
		[ServiceKnownType(typeof(CameraSettingsInterface.GalririoCameraSettings))]
        [ServiceKnownType(typeof(CameraSettingsInterface.GalririoCameraSettings2))]
        [ServiceKnownType(typeof(CameraSettingsInterface.MightexCameraSettings))]
        [ServiceKnownType(typeof(CameraSettingsInterface.CasioEXF1Settings))]
		CameraSettingsInterface.CameraSettings GetCameraSettings(String cameraID);

		///<summary>
		///Sets the camera settings in the specified camera.
		///</summary>
		[OperationContract]
        [ServiceKnownType(typeof(CameraSettingsInterface.DirectShowCameraSettings))]
		[ServiceKnownType(typeof(CameraSettingsInterface.GalririoCameraSettings))]
        [ServiceKnownType(typeof(CameraSettingsInterface.GalririoCameraSettings2))]
        [ServiceKnownType(typeof(CameraSettingsInterface.CasioEXF1Settings))]
        [ServiceKnownType(typeof(CameraSettingsInterface.MightexCameraSettings))]
		void SetCameraSettings(string cameraID, CameraSettingsInterface.CameraSettings cameraSettings);

		///<summary> 
		///Returns the last frame captured from the specified camera as a JPEG image.
		///</summary>
		[OperationContract]
		System.IO.Stream GetLastFrameJpeg(String cameraID);

        ///<summary>
		///Returns the last frame captured from the specified camera as a bitmap.
		///</summary>
		[OperationContract]
		System.IO.Stream GetLastFrameBitmap(String cameraID);

		///<summary> 
		///Returns the last frame captured from the specified camera as raw pixel data.
		///</summary>
		[OperationContract]
		System.IO.Stream GetLastFrameRaw(String cameraID);


        ///<summary>
        ///Starts streaming from the specified camera.
        ///</summary>
        [OperationContract]
        bool StartStreaming(String cameraID);

		///<summary>
		///Starts circular recording, using some saved pixel buffer. 
		///</summary>
        [OperationContract]
        bool StartBuffering(String cameraID, Int32 prebufferSeconds);

		///<summary>
		///Stops capturing from the specified camera.
		///</summary>
		[OperationContract]
		bool StopStreaming(String cameraID);


		///<summary>
		///Saves the data stored after buffering has been done.
		///</summary>
        [OperationContract()]
        bool SaveStreamedData(
            string cameraID,
            string fileName,
            DateTime startTime,
            DateTime impactTime,
            double durationSeconds,
            String finishedSemaphoreName,
            String targetFileName);

        ///<summary>
        ///Stops saving data from the specified camera.
        /// </summary>
		[OperationContract()]
        void StopDataSaving(String cameraID);

        ///<summary>
        ///Shuts the service down.
        /// </summary>
        [OperationContract()]
        void ShutDown();

    }

}
