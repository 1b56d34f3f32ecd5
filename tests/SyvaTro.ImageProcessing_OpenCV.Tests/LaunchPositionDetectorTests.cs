using System.Drawing;
using Emgu.CV;
using Emgu.CV.Structure;
using SyvaTro.ImageProcessing;
using Xunit;

namespace SyvaTro.ImageProcessing_OpenCV.Tests
{
    public class LaunchPositionDetectorTests
    {
        [Fact]
        public void FindsTheBallWhereItLiesBeforeImpact()
        {
            // Camera 2 m behind the tee looking downrange (RCS x): u = 320 + 800 z / x, v = 240 - 800 y / x,
            // so the expected launch position (2, 0, 0.1) is at pixel (360, 240); the ball lies a little off it.
            var camera = new double[,] { { 320, 0, 800, 0 }, { 240, -800, 0, 0 }, { 1, 0, 0, 0 } };
            var detector = new LaunchPositionDetector(1.0, new Point3d(new[] { 2.0, 0.0, 0.1 }), camera, new ImageMetadata());

            using (var before = new Image<Bgr, byte>(640, 480))
            using (var after = new Image<Bgr, byte>(640, 480))
            {
                before.SetValue(40);
                after.SetValue(40);
                before.Draw(new CircleF(new PointF(372, 236), 8.5f), new Bgr(230, 230, 230), -1);

                Assert.Equal(0.6, detector.NextFrameOffset, 6);
                detector.ProcessFrame(before, 0.6);
                Assert.Equal(1.4, detector.NextFrameOffset, 6);
                detector.ProcessFrame(after, 1.4);

                Assert.True(detector.HasPositionResult);
                Assert.Equal(372, detector.BallPixelPosition.x, 0);
                Assert.Equal(236, detector.BallPixelPosition.y, 0);
                // 12 px right of the expected spot at 2 m is 3 cm to the side (RCS z).
                Assert.InRange(detector.LaunchRCSOffset.z, 0.02, 0.04);
            }
        }
    }
}
