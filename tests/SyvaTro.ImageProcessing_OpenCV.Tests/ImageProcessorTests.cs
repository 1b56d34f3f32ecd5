/*
 * Tests ImageProcessor's undistortion, region-of-interest handling, metadata and two-point
 * calibration against synthetic pictures of a known camera. Distorted projects a normalised ray
 * through the test camera's radial (K1, K2) and tangential (P1, P2) lens terms. Spot draws a
 * Gaussian bright point at that pixel, and each test then locates the point after processing, by
 * centroid or by a single pixel. Every image made with CvCreateImage is released with
 * CvReleaseImage once the test is done with it.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using openCV;
using SyvaTro.ImageProcessing;
using SyvaTro.ImageProcessing_OpenCV;
using Xunit;

namespace SyvaTro.ImageProcessing_OpenCV.Tests
{
    public class ImageProcessorTests
    {
        const int Width = 320, Height = 240;
        /// <summary>
        /// The principal point (165, 118) differs from the frame centre (160, 120), so mixing the
        /// two would move points visibly.
        /// </summary>
        const double Fx = 300, Fy = 300, Cx = 165, Cy = 118, K1 = -0.25, K2 = 0.08, P1 = 0.002, P2 = -0.001;

        /// <summary>Where the test camera (with lens distortion) sees the ray (x, y, 1).</summary>
        static PointF Distorted(double x, double y)
        {
            // For x = -0.3, y = 0.2: r2 = 0.13 and radial = 1 - 0.0325 + 0.00135 ≈ 0.96885; adding
            // the tangential terms gives xd ≈ -0.29121 and yd ≈ 0.19431.
            double r2 = x * x + y * y, radial = 1 + K1 * r2 + K2 * r2 * r2;
            double xd = x * radial + 2 * P1 * x * y + P2 * (r2 + 2 * x * x);
            double yd = y * radial + P1 * (r2 + 2 * y * y) + 2 * P2 * x * y;
            // Continuing the example: u = 300 * -0.29121 + 165 ≈ 77.64 and v = 300 * 0.19431 + 118
            // ≈ 176.29.
            return new PointF((float)(Fx * xd + Cx), (float)(Fy * yd + Cy));
        }

        static readonly ImageMetadata Calibration = new ImageMetadata
        {
            FocalLengthVector = new Point2d(Fx, Fy),
            PrincipalPoint = new Point2d(Cx, Cy),
            CalibrationParameters = new CalibrationParameters { K1 = K1, K2 = K2, P1 = P1, P2 = P2 },
            ScaleMode = ScaleMode.PerspectiveCorrectedFullImage
        };

        /// <summary>A dark gray picture with a bright point where the camera sees it.</summary>
        static IplImage Spot(PointF seen)
        {
            // One 8-bit channel, so CvSetReal2D and CvGetReal2D read and write single gray values.
            var image = cvlib.CvCreateImage(new CvSize(Width, Height), opencv_const.IPL_DEPTH_8U, 1);
            for (int v = 0; v < Height; v++)
                for (int u = 0; u < Width; u++)
                {
                    double d2 = (u - seen.X) * (u - seen.X) + (v - seen.Y) * (v - seen.Y);
                    // exp(-d2 / 4.5) is a Gaussian with sigma 1.5 pixels, with a peak of 250 at
                    // the seen point, 200 one pixel away and 34 three pixels away. That leaves a
                    // sub-pixel centre that a centroid can recover.
                    cvlib.CvSetReal2D(ref image, v, u, 250 * Math.Exp(-d2 / 4.5));
                }
            return image;
        }

        [Fact]
        public void UndistortImagePutsAPointWhereTheCorrectedCameraProjectsIt()
        {
            double x = -0.3, y = 0.2;
            // With the numbers above, the spot lands near pixel (77.6, 176.3), well off the
            // principal point, where the distortion is large.
            var image = Spot(Distorted(x, y));

            using (var processor = new ImageProcessor())
            {
                processor.SetCameraProcessingParameters(Calibration);
                Assert.True(processor.UndistortImage(ref image, 1, new Size(Width, Height), Point.Empty));

                // The corrected image has no distortion: its camera projects the ray directly.
                var corrected = processor.Metadata;
                Assert.Null(corrected.CalibrationParameters);
                double u0 = corrected.FocalLengthVector.x * x + corrected.PrincipalPoint.x;
                double v0 = corrected.FocalLengthVector.y * y + corrected.PrincipalPoint.y;

                double sum = 0, su = 0, sv = 0;
                // The 12 by 12 window reaches at least 5 pixels, more than 3 sigma, from the
                // expected centre on every side.
                for (int v = (int)v0 - 5; v <= (int)v0 + 6; v++)
                    for (int u = (int)u0 - 5; u <= (int)u0 + 6; u++)
                    {
                        double value = cvlib.CvGetReal2D(ref image, v, u);
                        sum += value;
                        su += value * u;
                        sv += value * v;
                    }
                // An intact spot sums to about 250 * 4.5π ≈ 3500, so a sum of 250 or less means
                // the window holds only the spot's tail or nothing at all.
                Assert.True(sum > 250, "the point is not near where it should be");
                // The intensity-weighted centroid must lie within one pixel of the ideal
                // projection, in both u and v.
                Assert.InRange(su / sum, u0 - 1, u0 + 1);
                Assert.InRange(sv / sum, v0 - 1, v0 + 1);
            }
            cvlib.CvReleaseImage(ref image);
        }

        [Fact]
        public void UndistortImageKeepsThePointAtTheCentreOfTheRegionOfInterest()
        {
            // The spot sits at the frame centre (160, 120), which is also the centre of the ROI
            // set next: origin (80, 60), size 160 by 120.
            var image = Spot(new PointF(Width / 2, Height / 2));
            var roi = new CvRect(Width / 4, Height / 4, Width / 2, Height / 2);
            cvlib.CvSetImageROI(ref image, roi);

            using (var processor = new ImageProcessor())
            {
                processor.SetCameraProcessingParameters(Calibration);
                Assert.True(processor.UndistortImage(ref image, 1, new Size(Width, Height), Point.Empty));
            }

            Assert.Equal(roi, cvlib.CvGetImageROI(ref image));
            // Indexing is relative to the ROI, so row 60, column 80 is absolute pixel (160, 120),
            // where the peak of 250 must survive within 10.
            Assert.InRange(cvlib.CvGetReal2D(ref image, Height / 4, Width / 4), 240, 250);
            cvlib.CvReleaseImage(ref image);
        }

        [Fact]
        public void ProcessImagePutsAPartOfTheFrameAtItsOrigin()
        {
            // A quarter-size part of the frame, its centre at the frame's centre, with a bright point there.
            int width = Width / 2, height = Height / 2, stride = width * 3;
            // A 160 by 120 part with 3 bytes per pixel, so stride is 480 and the buffer holds 57
            // 600 bytes.
            var buffer = new byte[stride * height];
            var spot = Spot(new PointF(width / 2, height / 2));
            for (int v = 0; v < height; v++)
                for (int u = 0; u < width; u++)
                    buffer[v * stride + u * 3 + 1] = (byte)cvlib.CvGetReal2D(ref spot, v, u);
            cvlib.CvReleaseImage(ref spot);

            // The buffer is pinned so the native address stays valid during ProcessImage, and it
            // is freed only after the processor is disposed.
            var handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            using (var processor = new ImageProcessor())
            {
                processor.SetCameraProcessingParameters(Calibration);
                // The part's origin (80, 60) plus its centre (80, 60) is the frame centre (160,
                // 120).
                processor.ProcessImage(handle.AddrOfPinnedObject(), buffer.Length, width, height, 1, new Size(Width, Height), new Point(Width / 4, Height / 4));
            }
            handle.Free();

            // The centre of the part is the centre of the frame's region of interest, which stays in place.
            Assert.InRange(buffer[height / 2 * stride + width / 2 * 3 + 1], 240, 250);
        }

        [Fact]
        public void MetadataReportsABarrelDistortion()
        {
            using (var processor = new ImageProcessor(Calibration))
            {
                // The distorted picture's metadata keeps its lens terms, here a negative K1.
                Assert.Equal(K1, processor.Metadata.CalibrationParameters.K1);
            }
        }

        [Fact]
        public void MetadataOfADownsampledPictureBeforeCalibrationHasNoCamera()
        {
            var image = cvlib.CvCreateImage(new CvSize(Width / 2, Height / 2), opencv_const.IPL_DEPTH_8U, 3);
            using (var processor = new ImageProcessor())
            {
                // Base 320 by 240 with factor 2 matches the 160 by 120 image; no focal length or
                // principal point is given.
                var metadata = new ImageMetadata { DownsamplingFactor = 2, BaseSize = new Size2d(Width, Height), Origin = new Point2d(0, 0) };
                Assert.True(processor.UndistortImage(ref image, metadata));

                Assert.Null(processor.Metadata.PrincipalPoint);
                Assert.Null(processor.Metadata.FocalLengthVector);
            }
            cvlib.CvReleaseImage(ref image);
        }

        [Fact]
        public void TwoPointCalibrateFindsTheCameraPositionAndTargetAngle()
        {
            var metadata = new ImageMetadata
            {
                FocalLengthVector = new Point2d(800, 800),
                PrincipalPoint = new Point2d(320, 240),
                RadarLevelAngles = new Angles2d(0.02, 0.01),
                ScaleMode = ScaleMode.PerspectiveCorrectedFullImage
            };
            var refpts = new[] { new Point3d(new[] { 1.0, 0.2, 2.0 }), new Point3d(new[] { -1.0, -0.3, 3.0 }) };
            // The reference points as a camera at (10, 0.5, -0.4) turned by target angle 0.05 sees them.
            var truth = new TwoPointCalibrationResult(new Point3d(new[] { 10.0, 0.5, -0.4 }), 0.05, true);
            // The angles 0.01 and 0.02 around the target angle are the RadarLevelAngles values, so
            // the synthetic view matches the processor's level setup.
            var rotation = MatrixHelper.GetRotationMatrix(new[] { 0.01, truth.TargetAngle, 0.02 });
            var uv = new Point2d[2];
            for (int i = 0; i < 2; i++)
            {
                // The reference point enters with y and z negated, and the position is added with
                // its components reordered to (z, y, x). For refpts[0], the vector rotated is (1,
                // -0.2, -2).
                var p = MatrixHelper.Add(MatrixHelper.Multiply(rotation, new[] { refpts[i].x, -refpts[i].y, -refpts[i].z }),
                                         new[] { truth.Position.z, truth.Position.y, truth.Position.x });
                // Pinhole projection with f = 800 and centre (320, 240), the same as the metadata,
                // so uv is exactly what this camera would see.
                uv[i] = new Point2d(800 * p[0] / p[2] + 320, 800 * p[1] / p[2] + 240);
            }
            // The guess is off by (-0.2, -0.1, 0.1) in position and by 0.05 in angle;
            // TwoPointCalibrate writes its result back into this object.
            var guess = new TwoPointCalibrationResult(new Point3d(new[] { 9.8, 0.4, -0.3 }), 0.0, false);

            using (var processor = new ImageProcessor())
            {
                processor.SetCameraProcessingParameters(metadata);
                // The start point receives the best fit (the strict stop limits are seldom met in float precision).
                processor.TwoPointCalibrate(guess, refpts, uv);
            }

            // xUnit rounds both values to 2 decimal places before comparing, so position errors
            // under about 0.005 pass; the angle is checked to 3 places.
            Assert.Equal(truth.Position.x, guess.Position.x, 2);
            Assert.Equal(truth.Position.y, guess.Position.y, 2);
            Assert.Equal(truth.Position.z, guess.Position.z, 2);
            Assert.Equal(truth.TargetAngle, guess.TargetAngle, 3);
        }
    }
}
