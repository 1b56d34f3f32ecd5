/*
 * Checks the trajectory view's side-view geometry, and checks that a redraw with no course hole
 * set throws nothing. A helper builds a golf stroke whose flight is measured to 40 m and estimated
 * on to 180 m. The test turns it into a flat trajectory, maps the tee, the 100 m point and the
 * landing through the view's total matrix, and checks where they fall.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.Sensor.Interface;
using Xunit;
using BallPosition = GALVOTIX.SyvaTro.Data.Stroke.BallPosition;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class TrajectoryViewTests
    {
        public TrajectoryViewTests()
        {
            TestEnvironment.Init();
        }

        private static BallPosition Position(float x, float y, float z, DataFieldType type)
        {
            return new BallPosition { Position = new Vector3D(x, y, z), Type = type };
        }

        /// <summary>A shot measured up to 40 m, estimated on to its landing at 180 m.</summary>
        private static Stroke Shot()
        {
            GolfStroke shot = new GolfStroke { DataGuid = Guid.NewGuid() };
            shot.FlightSegment.BallTrajectory.PositionList = new[]
            {
                Position(0f, 0f, 0f, DataFieldType.Measured),
                Position(40f, 15f, -1f, DataFieldType.Measured),
                Position(100f, 30f, -3f, DataFieldType.Estimated),
                Position(180f, 0f, -6f, DataFieldType.Estimated)
            };
            shot.FlightSegment.LandingDataFlatImpact.Position = new Vector3D(180f, 0f, -6f);
            shot.FlightSegment.LandingDataFlatImpact.Type = DataFieldType.Measured;
            // The golf stroke is wrapped through Stroke.NewStroke and InitStroke, and this wrapper
            // is what the Trajectory constructor receives.
            Stroke stroke = Stroke.NewStroke();
            stroke.InitStroke(shot, new GolfConditions(), ApplicationMode.Golf_Default);
            return stroke;
        }

        [Fact]
        public void SideViewPutsTheShotFromTheTeeRightAndUpInsideTheView()
        {
            using (TrajectoryView view = new TrajectoryView())
            {
                view.Size = new Size(400, 200);
                view.TrajectoryPerspective = TrajectoryPerspective.SideView;
                view.Distance = new Point3D(200, 0, 0);
                // CalculateMatrix runs after the size, perspective and distance are set;
                // MatrixTotal is read from it below.
                view.CalculateMatrix(true);

                Trajectory trajectory = new Trajectory(TrajectoryPerspective.SideView, TrajectoryBallPosition.Flat, null, Shot());
                List<PointF> flat = trajectory.FlatPoints();
                // Only the two estimated points come back, with z dropped: (100, 30) and (180, 0).
                // The measured points at 0 m and 40 m are not in the flat list.
                Assert.Equal(new[] { new PointF(100f, 30f), new PointF(180f, 0f) }, flat);

                PointF[] pixels = { new PointF(0f, 0f), flat[0], flat[1] };
                // TransformPoints maps the array in place, so pixels now holds view coordinates.
                view.TrajectoryMatrix.MatrixTotal.TransformPoints(pixels);
                PointF tee = pixels[0], apex = pixels[1], landing = pixels[2];

                foreach (PointF pixel in pixels)
                    Assert.True(view.ClientRectangle.Contains(Point.Round(pixel)), "outside the view: " + pixel);
                // Down range goes right in proportion to the distance; height goes up.
                Assert.Equal(landing.X - tee.X, (apex.X - tee.X) * 180f / 100f, 2);
                Assert.Equal(tee.Y, landing.Y, 2);
                // View y grows downward, so the point 30 m up has a smaller y than the tee.
                Assert.True(apex.Y < tee.Y);
            }
        }

        [Fact]
        public void RedrawBeforeACourseHoleIsSetDoesNotThrow()
        {
            using (TrajectoryView view = new TrajectoryView())
            {
                view.Size = new Size(400, 200);
                view.TrajectoryPerspective = TrajectoryPerspective.SideView;
                // The test passes as long as ForceRedraw throws nothing.
                view.ForceRedraw();
            }
        }
    }
}
