/*
 * Checks two behaviours of the series selector. Switching multi-selection on and off must leave
 * the caller's list untouched. Clicking the slot of a series that isn't in the list yet must
 * neither raise a change nor hide a listed series. Series are built by a helper, and the selector
 * is driven through its properties, UpdateList and a simulated mouse click.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using Xunit;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class SeriesSelector2Tests
    {
        public SeriesSelector2Tests()
        {
            TestEnvironment.Init();
        }

        private static StrokeSeries Series(string player)
        {
            // Each call gives the player a new Guid, so two series made with the same name are
            // still different players.
            return new StrokeSeries { GolfPlayer = new PlayerConditions { Name = player, Guid = Guid.NewGuid() }, GolfClub = new ClubConditions { Name = "DRIVER" }, GolfBall = new BallConditions() };
        }

        [Fact]
        public void LeavingMultiSelectionKeepsTheSeriesOfTheCaller()
        {
            // The live football screen hands the selector the stroke manager's own series list.
            List<StrokeSeries> series = new List<StrokeSeries> { Series("ANNA"), Series("BOB") };
            using (SeriesSelector2 selector = new SeriesSelector2())
            {
                selector.SeriesList = series;
                selector.MultiSelect = true;
                selector.UpdateList();
                selector.MultiSelect = false;
                selector.UpdateList();
            }

            // The list is passed by reference, so anything the selector removed from it would show
            // here.
            Assert.Equal(2, series.Count);
        }

        [Fact]
        public void ClickingTheSlotOfANewSeriesChangesNothing()
        {
            StrokeSeries listed = Series("ANNA");
            using (SeriesSelector2 selector = new SeriesSelector2())
            {
                selector.SeriesList = new List<StrokeSeries> { listed };
                selector.MultiSelect = true;
                selector.UpdateList();
                int changes = 0;
                selector.SeriesChanged += (sender, e) => changes++;
                // A player with no series yet gets the slot after the listed one.
                StrokeSeries current = Series("BOB");
                selector.SetCurrentSeries(current.GolfClub, current.GolfPlayer, current.GolfBall);
                listed.Visible = true;

                // The click is raised through Control's protected OnMouseClick at x = sW + sW / 2
                // (e.g. 60 when sW is 40) and y = 10.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(selector, new object[] { new MouseEventArgs(MouseButtons.Left, 1, selector.sW + selector.sW / 2, 10, 0) });

                Assert.Equal(0, changes);
                Assert.True(listed.Visible);
            }
        }
    }
}
