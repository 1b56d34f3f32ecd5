/*
 * Checks CalibrationHelper against a synthetic pinhole camera. Project maps known radar points to
 * pixels from a chosen camera position and pan angle. TwoPointCalibrate must then recover that
 * position and angle from the pixels alone, starting from a rough guess. Further cases check that
 * fewer than two points are rejected and that GetLevelAngles gives the angles of a single pixel.
 * The last case checks Optimizer's CmaesCholesky on a plain paraboloid with a known minimum.
 */
using System;
using SyvaTro.ImageProcessing;
using Xunit;

namespace SyvaTro.ImageProcessing.Tests
{
    public class CalibrationTests
    {
        // A level, rectified camera: f = 1000 px, principal point (640, 480).
        static ImageMetadata Camera()
        {
            return new ImageMetadata
            {
                PrincipalPoint = new Point2d(640, 480),
                FocalLengthVector = new Point2d(1000, 1000),
                RadarLevelAngles = new Angles2d(0, 0),
                CameraTranslationVector = new Point3d(new double[] { 0, 0, 0 }),
                ScaleMode = ScaleMode.PerspectiveCorrectedFullImage,
            };
        }

        // Pinhole image of a radar point (x downrange, y up, z side) seen from a camera at c,
        // panned by az about its vertical axis.
        static Point2d Project(double[] p, double[] c, double az)
        {
            // Image x comes from the radar side axis, image y grows downward so height is negated,
            // and depth is downrange distance. For p = (5, 0, 0), c = (-3, 1.2, 0.4) and az = 0
            // this gives X = -0.4, Y = 1.2, Z = 8, so u = 590 and v = 630.
            double X = p[2] - c[2], Y = -(p[1] - c[1]), Z = p[0] - c[0];
            // Rotates about the vertical axis only, so Y is unchanged and a positive az swings the
            // side axis into depth.
            double Xr = Math.Cos(az) * X + Math.Sin(az) * Z, Zr = -Math.Sin(az) * X + Math.Cos(az) * Z;
            return new Point2d(1000 * Xr / Zr + 640, 1000 * Y / Zr + 480);
        }

        [Fact]
        public void TwoPointCalibrationFindsCameraPositionAndAngle()
        {
            // The true camera pose the solver has to find; the start guess given later, (-3.5,
            // 1.0, 0, 0), is deliberately off from it.
            double[] camera = { -3.0, 1.2, 0.4 };
            double az = 0.05;
            // Three points on the ground plane (y = 0), spread downrange and to both sides, which
            // is more than the minimum of two.
            Point3d[] refpts =
            {
                new Point3d(new double[] { 5, 0, 0 }),
                new Point3d(new double[] { 20, 0, 1 }),
                new Point3d(new double[] { 10, 0, -1 }),
            };
            Point2d[] uv = new Point2d[refpts.Length];
            for (int i = 0; i < refpts.Length; i++)
                uv[i] = Project((double[])refpts[i], camera, az);

            // The start point the VMS service builds from an approximate radar distance and height.
            TwoPointCalibrationResult r = CalibrationHelper.TwoPointCalibrate(new double[] { -3.5, 1.0, 0, 0 }, refpts, uv, Camera());

            Assert.Equal(camera[0], r.Position.x, 3);
            Assert.Equal(camera[1], r.Position.y, 3);
            Assert.Equal(camera[2], r.Position.z, 3);
            // The expected TargetAngle is the negative of the pan given to Project, checked to
            // four decimals.
            Assert.Equal(-az, r.TargetAngle, 4);
        }

        [Fact]
        public void TwoPointCalibrationNeedsTwoPoints()
        {
            // Assert.Throws needs exactly System.Exception, not a subclass, and the message must
            // match word for word.
            var e = Assert.Throws<Exception>(() => CalibrationHelper.TwoPointCalibrate(new double[4],
                new[] { new Point3d(new double[] { 5, 0, 0 }) }, new[] { new Point2d(640, 480) }, Camera()));
            Assert.Equal("At least 2 points are required to calibrate", e.Message);
        }

        [Fact]
        public void LevelAnglesOfAPoint()
        {
            // 100 px right of the principal point at f = 1000 is atan(0.1) azimuth; 50 px up is
            // atan(0.05) elevation.
            Angles2d a = CalibrationHelper.GetLevelAngles(new Point2d(740, 430), Camera());
            Assert.Equal(Math.Atan(0.1), a.Azimuth, 9);
            Assert.Equal(Math.Atan(0.05), a.Elevation, 9);
        }

        /// <summary>
        /// The minimum is 0 at (1, -2, 0.5); the factor of 10 makes the second axis steeper than
        /// the others, so the optimizer has to handle unequal scales.
        /// </summary>
        class Paraboloid : Optimizer
        {
            public override double Objfun(double[] x)
            {
                return (x[0] - 1) * (x[0] - 1) + 10 * (x[1] + 2) * (x[1] + 2) + (x[2] - 0.5) * (x[2] - 0.5);
            }
        }

        [Fact]
        public void CmaesFindsTheMinimum()
        {
            // From the origin the objective is 1 + 40 + 0.25 = 41.25.
            double[] x = { 0, 0, 0 };
            double fval;
            int count;
            // x is overwritten with the point found and fval holds its objective value; count is
            // not checked.
            new Paraboloid().CmaesCholesky(ref x, out fval, out count);

            Assert.Equal(1.0, x[0], 4);
            Assert.Equal(-2.0, x[1], 4);
            Assert.Equal(0.5, x[2], 4);
            Assert.True(fval < 1e-8);
        }
    }
}
