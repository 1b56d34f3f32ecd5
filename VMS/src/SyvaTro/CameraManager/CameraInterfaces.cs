/*
 * Declares two internal contracts used inside the server: one for a single camera, covering its
 * lifecycle, settings, image-processing parameters, frame and stream access, capture control and
 * clip writing, and one for a manager that finds cameras by hardware id, name or Guid, lists them
 * and rechecks the attached set. Only signatures appear here, so all behaviour lives in the
 * implementing classes.
 */
using System;
using System.ServiceModel;
using System.IO;
using System.Drawing;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Drawing.Imaging;

namespace SyvaTro.CameraManager
{
    /// <summary>
    /// Represents VMS's interface to a single camera
    /// </summary>
    interface ICamera
    {
        bool Open();
        void Close();
        bool IsAlive { get; set; }

        String Name { get; }
        Guid Id { get; }
        VMSInterface.CameraType CameraType { get; }

        CameraSettingsInterface.CameraSettings Settings { get; set; }
        
        ImageProcessing.ImageMetadata ImageMetadata { get; }
        
        int PrebufferInterval { get; set; }
        
        // Image processing:
        ImageProcessing.ImageMetadata GetImageProcessingParameters();
        void SetImageProcessingParameters(ImageProcessing.ImageMetadata parameters);
        void ResetImageProcessingParameters();

        ImageProcessing.ImageProcessingSettings GetCameraProcessingSettings();
        bool SetCameraProcessingSettings(ImageProcessing.ImageProcessingSettings settings);

        /// <summary>
        /// The measured angles are nullable and the target angles are not, so either measured axis
        /// may be passed as null while both targets must always be given; the outcome comes back as
        /// a bool.
        /// </summary>
        bool SetRadarLevelAngles(double? horAngle, double? vertAngle, double targetHorAngle, double targetVertAngle);
        
        String GetCameraMetadata();
        void ResetCameraDistortion();
        

        Stream GetLastBMP();
        Stream GetLastJpeg();
        Stream GetJpegStream();
        Stream GetRawStream();
        
        // Capturing:
        void StartCapture();
        /// <summary>
        /// Takes the prebuffer length in whole seconds and reports an outcome as a bool, while
        /// StartCapture returns nothing.
        /// </summary>
        bool StartBuffering(int preBufferSeconds);
        void Stop();
        
        // Writing data:        
        bool MakeVideoFile(DateTime startTime, DateTime impactTime, ImageProcessing.Point3d teePosition, ImageProcessing.Point3d targetPosition, Guid strokeId, double durationSeconds, double quality, String fileName, String fileIdentifier);
        void StopDataSaving();
    }

    /// <summary>
    /// Interface of the CameraManager
    /// </summary>
    interface ICameraManager
    {
        ICamera GetCameraFromHwId(String hwId);
        ICamera GetCamera(String name);
        ICamera GetCamera(Guid id);
        ICamera[] GetCameraList();

        String[] GetCameraNames();

        void CheckCameras();
        /// <summary>
        /// Overload that also hands a flag back to the caller through the out parameter.
        /// </summary>
        void CheckCameras(out bool changed);
    }
}
