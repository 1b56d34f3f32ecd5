/*
 * Checks that the private static helper filling a combo box from a head table applies the current
 * filters when the thread culture writes decimals with a comma. The helper is called by reflection
 * with the combo, the column to list, the filters and the table, and the combo's items are then
 * compared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Threading;
using Xunit;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class ClubWithGridsTests
    {
        public ClubWithGridsTests()
        {
            TestEnvironment.Init();
        }

        [Fact]
        public void ALoftKeptFromTheClubFiltersTheHeadListsUnderACommaCulture()
        {
            DataTable heads = new DataTable();
            heads.Columns.Add("HeadType", typeof(string));
            heads.Columns.Add("HeadModelLoft", typeof(double));
            heads.Columns.Add("UserDeleted", typeof(bool));
            heads.Rows.Add("Driver", 10.5, false);
            heads.Rows.Add("Wood", 15.0, false);
            // An unchanged club's loft enters the filters formatted with en-US, whatever the culture.
            Dictionary<string, string> filters = new Dictionary<string, string> { { "HeadModelLoft", "10.5" } };

            // The culture is saved here and restored in finally, so a failing assertion doesn't
            // leave de-DE on the thread for later tests.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (ComboBoxGALVOTIX types = new ComboBoxGALVOTIX())
                {
                    typeof(CUClubWithGrids).GetMethod("SetValuesInComboBox", BindingFlags.NonPublic | BindingFlags.Static)
                        .Invoke(null, new object[] { types, "HeadType", filters, heads });

                    // Only the row with the 10.5 loft passes the filter, so Wood is left out.
                    Assert.Equal(new object[] { "Driver" }, types.Items.ToArray());
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
