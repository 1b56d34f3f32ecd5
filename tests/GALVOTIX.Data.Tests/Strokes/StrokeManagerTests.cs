/*
 * Drives the StrokeManager singleton end to end. Each test writes a GolfStroke as XML into the
 * stroke folder and runs tracking until OnNewStroke delivers a Stroke. The Stroke is then checked
 * in the current series, after Persist and Load, after removal, and after an XML 3.1 round trip.
 * The constructor empties the folder, initialises the sensor, clears the manager and opens a
 * ShotAnalysis session. Dispose stops tracking, clears the manager and removes the database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Tests.Storage;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.Sensor.Interface;
using Xunit;

namespace GALVOTIX.Data.Tests.Strokes
{
    /// <summary>
    /// StrokeManager over the radar stand-in: it plays back the stroke files of SimulatorStrokes
    /// beside the test assembly (the RadarStrokeFolder default).
    /// </summary>
    public class StrokeManagerTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the database exists and is the
        /// program's database before SensorInit.
        /// </summary>
        private readonly TestDatabase database = new TestDatabase();
        private readonly string strokeFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SimulatorStrokes");
        private readonly StrokeManager manager = StrokeManager.Instance;

        public StrokeManagerTests()
        {
            Directory.CreateDirectory(strokeFolder);
            // Old *.xml files from earlier runs are deleted; otherwise tracking could deliver a
            // stroke other than the one a test wrote.
            foreach (string old in Directory.GetFiles(strokeFolder, "*.xml"))
                File.Delete(old);
            manager.SensorInit();
            manager.Clear();
            manager.NewSession(SessionType.ShotAnalysis);
        }

        public void Dispose()
        {
            manager.StopTracking();
            manager.Clear();
            database.Dispose();
        }

        /// <summary>
        /// Writes the shot under its DataGuid, subscribes, starts tracking and waits up to 20
        /// seconds. The handler is removed and tracking stopped in finally even when the wait
        /// fails, so the singleton keeps no handler from this test.
        /// </summary>
        private Stroke PlayBack(GolfStroke shot)
        {
            using (StreamWriter writer = File.CreateText(Path.Combine(strokeFolder, shot.DataGuid + ".xml")))
                new XmlSerializer(typeof(GolfStroke)).Serialize(writer, shot);
            Stroke received = null;
            ManualResetEvent arrived = new ManualResetEvent(false);
            EventHandler<StrokeDataEventArgs> onNewStroke = (sender, e) => { received = e.Stroke; arrived.Set(); };
            manager.OnNewStroke += onNewStroke;
            try
            {
                manager.StartTracking();
                Assert.True(arrived.WaitOne(TimeSpan.FromSeconds(20)), "no stroke from the radar stand-in");
            }
            finally
            {
                manager.OnNewStroke -= onNewStroke;
                manager.StopTracking();
            }
            return received;
        }

        private static GolfStroke Shot()
        {
            GolfStroke shot = new GolfStroke { DataGuid = Guid.NewGuid() };
            shot.LaunchData.BallSpeed = new DataField<float>(61.5f, DataFieldType.Measured);
            shot.FlightSegment.LandingDataFlatImpact.Position = new Vector3D(180f, 0f, -4f);
            shot.FlightSegment.LandingDataFlatImpact.Type = DataFieldType.Measured;
            return shot;
        }

        [Fact]
        public void PlayedBackStrokeIsInTheCurrentSeriesIsPersistedAndLoadsBack()
        {
            GolfStroke shot = Shot();
            Stroke stroke = PlayBack(shot);

            Assert.Equal(shot.DataGuid, stroke.StrokeGuid);
            Assert.Contains(stroke, manager.GetCurrentSeries().Strokes);
            Assert.Equal(61.5, stroke.GetValueAsDouble("BallSpeed"), 3);
            // Landing at x 180 and z -4 gives FlatCarryR = sqrt(180² + 4²) = sqrt(32416) ≈
            // 180.044, compared to three decimals.
            Assert.Equal(Math.Sqrt(180.0 * 180.0 + 16.0), stroke.FlatCarryR, 3);

            manager.Persist();
            // Clearing first means the loaded stroke can only come from the rows Persist wrote.
            manager.Clear();
            List<Stroke> loaded = manager.Load("IdentifierData_StrokeGuid IN ('" + shot.DataGuid + "')", null, true);

            Stroke back = Assert.Single(loaded);
            Assert.Equal(stroke.SessionGuid, back.SessionGuid);
            Assert.Equal(61.5, back.GetValueAsDouble("BallSpeed"), 3);
            Assert.Equal(stroke.FlatCarryR, back.FlatCarryR, 3);
            // Load also puts the loaded stroke into the manager, the same object at index 0.
            Assert.Same(back, manager.GetStroke(0));
        }

        /// <summary>System Administration's generate-strokes action copies the newest stroke: the copies load as strokes of their own.</summary>
        [Fact]
        public void GeneratedTestStrokesLoadAsDistinctStrokesOfTheirNewSession()
        {
            Stroke source = PlayBack(Shot());
            manager.Persist();
            manager.Clear();

            // The copies are made from the newest persisted row, the played-back stroke; filtering
            // out its Guid leaves only the copies.
            TMOGeneralDS.Instance.GenerateTestStrokes(2);
            List<Stroke> copies = manager.Load("IdentifierData_StrokeGuid <> '" + source.StrokeGuid + "'", null, true);

            Assert.Equal(2, copies.Count);
            Assert.NotEqual(copies[0].StrokeGuid, copies[1].StrokeGuid);
            Assert.Equal(copies[0].SessionGuid, copies[1].SessionGuid);
            Assert.NotEqual(source.SessionGuid, copies[0].SessionGuid);
            // Removing one copy and persisting leaves the source row, which Load still finds alone
            // by its Guid.
            manager.RemoveStroke(copies[0]);
            manager.Persist();
            Assert.Single(manager.Load("IdentifierData_StrokeGuid = '" + source.StrokeGuid + "'", null, false));
        }

        [Fact]
        public void RemovedStrokeRaisesOnStrokeDeleted()
        {
            Stroke stroke = PlayBack(Shot());
            Stroke deleted = null;
            EventHandler<StrokeDataEventArgs> onDeleted = (sender, e) => deleted = e.Stroke;
            manager.OnStrokeDeleted += onDeleted;

            // The stroke was the only one in its series, so removing it empties both the stroke
            // list and the series list.
            manager.RemoveStroke(stroke);
            manager.OnStrokeDeleted -= onDeleted;

            Assert.Same(stroke, deleted);
            Assert.Empty(manager.StrokesList);
            Assert.Empty(manager.SeriesList);
        }

        [Fact]
        public void Xml31OfAStrokeReadsBackToTheSameValues()
        {
            GolfStroke shot = Shot();
            shot.LaunchData.SpinRate = new DataField<float>(45f, DataFieldType.Measured);
            shot.LaunchData.BallUnitVector = new DataField<Vector3D>(new Vector3D(0.95f, 0.25f, -0.05f), DataFieldType.Measured);
            // The stroke is built straight from the GolfStroke with default conditions, without
            // tracking.
            Stroke stroke = Stroke.NewStroke();
            stroke.InitStroke(shot, new GALVOTIX.SyvaTro.Data.Conditions.Golf.GolfConditions(), default(ApplicationMode));

            Stroke back = Stroke.FromXml31(stroke.GetAsXml31(), null, null, null);

            Assert.Equal(stroke.StrokeGuid, back.StrokeGuid);
            // The "s" format compares to whole seconds and ignores anything finer.
            Assert.Equal(stroke.GetDateTime().ToString("s"), back.GetDateTime().ToString("s"));
            foreach (string field in new[] { "BallSpeed", "SpinRate", "BallVerticalLaunchAngle", "BallHorizontalLaunchAngle", "FlatCarryR", "FlatCarryZ", "ProcessedTargetPositionX" })
                Assert.Equal(stroke.GetValueAsDouble(field), back.GetValueAsDouble(field), 4);
        }

        [Fact]
        public void UsageTimeIsRefusedWithoutLicence()
        {
            // Uses the enum's default value: without a licence the mode counts as time-limited
            // with zero time left and unsupported, and no mode is listed.
            MeasurementMode mode = default(MeasurementMode);

            Assert.True(manager.IsUsageTimeLimitedForMode(mode));
            Assert.Equal(TimeSpan.Zero, manager.GetRemainingUsageTime(mode));
            Assert.False(manager.SupportsMeasurementMode(mode));
            Assert.Empty(manager.GetSupportedMeasurementModes());
        }
    }
}
