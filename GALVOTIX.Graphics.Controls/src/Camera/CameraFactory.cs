using System;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Controls.Camera
{
    /// <summary>
    /// Makes the controller for the radar's camera type: the DirectShow controller for the cameras
    /// seen as DirectShow video devices, the Mightex controller for the camera served by the video
    /// management service. Any other type has no controller and throws NotSupportedException.
    /// </summary>
    public static class CameraFactory
    {
        public static ICameraController CreateCamera(CameraType cameraType)
        {
            switch (cameraType)
            {
                case CameraType.Galririo_OV3620:
                case CameraType.OmniVision_OV2610:
                case CameraType.DirectX:
                    return new OmnivisionController();
                case CameraType.Mightex_MCN_C030:
                    return new MightexController();
                default:
                    throw new NotSupportedException("No camera controller for camera type " + cameraType);
            }
        }
    }
}
