/*
 * Contract for processors that take a raw image buffer described by its length, size,
 * downsampling, base size and origin.
 */
using System.Drawing;
using Emgu.CV;
using Emgu.CV.Structure;
using SyvaTro.ImageProcessing;

namespace SyvaTro.ImageProcessing_OpenCV
{

    public interface IImageProcessor
    {
        ImageMetadata Metadata { set; get; } // Allows changing metadata on the fly
        void ProcessImage(System.IntPtr imageBuffer, int bufferSize, int width, int heigth, int downSampling, Size baseSize, Point Origin);
    }

}
