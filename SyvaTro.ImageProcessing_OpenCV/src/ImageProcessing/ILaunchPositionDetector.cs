/*
 * Contract for a detector that is fed video frames at times it requests and reports a ball pixel
 * position and launch offset.
 */
using Emgu.CV;
using Emgu.CV.Structure;

namespace SyvaTro.ImageProcessing
{
    public interface ILaunchPositionDetector
    {
        double NextFrameOffset { get; }
        bool HasPositionResult { get; }
        Point2d BallPixelPosition { get; }
        Point3d LaunchRCSOffset { get; }
        void ProcessFrame(Image<Bgr, byte> frame, double offset);
    }
}
