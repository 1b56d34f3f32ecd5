using System;
using System.Drawing;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Interface to the radar camera hardware
    /// </summary>
    public interface ICamera
    {
        /// <summary>
        /// Type of camera installed
        /// </summary>
        CameraType Type { get; }

        /// <summary>
        /// Camera name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Controls whether or not the camera software is enabled or not
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Current camera resolution
        /// </summary>
        Point Resolution { get; }

        /// <summary>
        /// Current camera pixel center
        /// </summary>
        Point PixelCenter { get; }

        /// <summary>
        /// Camera angle per pixel [degree]
        /// </summary>
        PointF Pixel2Angle { get; }

        /// <summary>
        /// Converts a point in the camera plane in pixels, to angles [radian].
        /// </summary>
        /// <param name="pixel">Point to convert in the camera plane [pixel]</param>
        /// <returns>Converted angles [radian]</returns>
        PointF ConvertPixel2Angle(Point pixel);

        /// <summary>
        /// Converts a point in the camera plane in angles [radian], to pixels
        /// </summary>
        /// <param name="angle">Point to convert in the camera plane [radian]</param>
        /// <returns>Converted pixel</returns>
        Point ConvertAngle2Pixel(PointF angle);
    }
}
