/*
 * Checks the drop-down series selector in single-choice mode. Each test shows it on a form, gives
 * it two series of one player with different clubs, presses the drop-down button and reads the
 * floating list's grid through private fields. One test then clicks the second row and expects the
 * selection event and SelectedSeries to hold only that series. The other expects both rows to be
 * listed even when SelectedSeries was set to null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using Xunit;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class SeriesSelectorTests
    {
        public SeriesSelectorTests()
        {
            TestEnvironment.Init();
        }

        private static object Field(object owner, string name)
        {
            // Reads a non-public instance field of owner's runtime type by name; a misspelt name
            // throws NullReferenceException because GetField returns null.
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void PickingASeriesInTheDropDownListRaisesTheSelectionChange()
        {
            StrokeSeries first = new StrokeSeries { GolfPlayer = new PlayerConditions { Name = "ANNA" }, GolfClub = new ClubConditions { Name = "DRIVER" } };
            StrokeSeries second = new StrokeSeries { GolfPlayer = new PlayerConditions { Name = "ANNA" }, GolfClub = new ClubConditions { Name = "7 IRON" } };
            using (Form form = new Form())
            using (SeriesSelectorGALVOTIX selector = new SeriesSelectorGALVOTIX())
            {
                selector.Size = new Size(500, 40);
                form.Controls.Add(selector);
                // The form is shown first so the selector has a window and its size before the
                // list opens.
                form.Show();
                selector.Mode = SeriesSelectorGALVOTIX.SeriesSelectorMode.SingleChoice;
                selector.SeriesFields = new List<string> { "PlayerGuid", "ClubGuid" };
                selector.SeriesList = new List<StrokeSeries> { first, second };
                selector.SelectedSeries = new List<StrokeSeries> { first };
                StrokeSeries[] raised = null;
                // The handler keeps the array from the event, so the assertions can compare it
                // after the click.
                selector.OnSeriesSelectionChanged += (sender, e) => raised = e.seriesSelected;

                // The drop-down button opens the list of the series; a click on the second row picks it.
                ((Button)Field(selector, "btDropDown")).PerformClick();
                SeriesSelectorGALVOTIXFloatingPanel list = (SeriesSelectorGALVOTIXFloatingPanel)Field(selector, "floatingList");
                DataGridView rows = list.dataGridView_GALVOTIX1.DataGridView;
                Assert.Equal(2, rows.Rows.Count);
                // DataGridView's protected OnCellClick is called for column 0 of row 1, the row of
                // the second series.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(rows, new object[] { new DataGridViewCellEventArgs(0, 1) });

                Assert.Equal(new[] { second }, raised);
                // In single-choice mode the pick replaces the earlier selection of first rather
                // than adding to it.
                Assert.Equal(new[] { second }, selector.SelectedSeries);
            }
        }

        [Fact]
        public void OpeningTheListWithNoSelectedSeriesShowsTheSeries()
        {
            StrokeSeries first = new StrokeSeries { GolfPlayer = new PlayerConditions { Name = "ANNA" }, GolfClub = new ClubConditions { Name = "DRIVER" } };
            StrokeSeries second = new StrokeSeries { GolfPlayer = new PlayerConditions { Name = "ANNA" }, GolfClub = new ClubConditions { Name = "7 IRON" } };
            using (Form form = new Form())
            using (SeriesSelectorGALVOTIX selector = new SeriesSelectorGALVOTIX())
            {
                selector.Size = new Size(500, 40);
                form.Controls.Add(selector);
                form.Show();
                selector.Mode = SeriesSelectorGALVOTIX.SeriesSelectorMode.SingleChoice;
                selector.SeriesFields = new List<string> { "PlayerGuid", "ClubGuid" };
                selector.SeriesList = new List<StrokeSeries> { first, second };
                // As a form's designer leaves it (StatBaseballPitchingAndBatting).
                selector.SelectedSeries = null;

                ((Button)Field(selector, "btDropDown")).PerformClick();
                SeriesSelectorGALVOTIXFloatingPanel list = (SeriesSelectorGALVOTIXFloatingPanel)Field(selector, "floatingList");
                // Both series are listed, so a null selection doesn't empty the list.
                Assert.Equal(2, list.dataGridView_GALVOTIX1.DataGridView.Rows.Count);
            }
        }
    }
}
