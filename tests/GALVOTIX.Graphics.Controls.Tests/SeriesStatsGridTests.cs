/*
 * Fills a SeriesStatsGrid from the series of the shared StrokeManager and reads its private
 * DataGridView back. xUnit builds a new instance for each test and calls Dispose after it, so the
 * singleton's strokes are cleared both before and after each test and none carry over.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.Sensor.Interface;
using Xunit;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class SeriesStatsGridTests : IDisposable
    {
        /// <summary>
        /// The process-wide singleton, shared with every other test class that uses StrokeManager.
        /// </summary>
        private readonly StrokeManager manager = StrokeManager.Instance;

        public SeriesStatsGridTests()
        {
            TestEnvironment.Init();
            manager.Clear();
        }

        public void Dispose()
        {
            manager.Clear();
        }

        /// <summary>
        /// Builds a stroke whose only set value is a measured ball speed, under default golf
        /// conditions. Each shot gets a fresh DataGuid, so the three strokes stay distinct.
        /// </summary>
        private static Stroke Shot(float ballSpeed)
        {
            GolfStroke shot = new GolfStroke { DataGuid = Guid.NewGuid() };
            shot.LaunchData.BallSpeed = new DataField<float>(ballSpeed, DataFieldType.Measured);
            Stroke stroke = Stroke.NewStroke();
            stroke.InitStroke(shot, new GolfConditions(), ApplicationMode.Golf_Default);
            return stroke;
        }

        [Fact]
        public void FillsFromTheSeriesOfStrokes()
        {
            manager.Add(Shot(60f));
            manager.Add(Shot(62f));
            manager.Add(Shot(64f));

            using (Form form = new Form())
            using (SeriesStatsGrid grid = new SeriesStatsGrid())
            {
                grid.Size = new Size(900, 300);
                form.Controls.Add(grid);
                form.Show();
                // The grid is configured before SeriesList is assigned, so the fill sees an empty
                // series field list and one BallSpeed column.
                grid.SeriesFields = new List<string>();
                grid.DataFields = new List<SeriesStatsGrid.DataField>
                {
                    new SeriesStatsGrid.DataField { fieldName = "BallSpeed", dataFieldIdentifier = "BallSpeed", groupName = "LAUNCH", columnHeaderText = "BALL SPEED" }
                };
                grid.SeriesList = manager.SeriesList;
                // Lets the grid finish the work queued by the SeriesList assignment before its
                // rows are read.
                Application.DoEvents();

                DataGridView data = (DataGridView)typeof(SeriesStatsGrid).GetField("dgDataPages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
                // Three strokes give a single row here.
                Assert.Equal(1, data.Rows.Count);
                // The expected text comes from the manager's own formatter, so the test fixes
                // neither the unit nor the number format.
                Assert.Equal(manager.getStrokeValFormated(manager.GetStroke(1), "BallSpeed"), data.Rows[0].Cells[0].FormattedValue);
            }
        }
    }
}
