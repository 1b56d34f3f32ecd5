/*
 * Test of SeriesIntruder's layout. The control is created and sized 600 wide, and its private
 * averageRectangle is read by reflection. That rectangle is expected to start 55 pixels from the
 * right edge, both after headers are turned off and after the number of shown values changes.
 */
using System.Drawing;
using System.Reflection;
using Xunit;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class SeriesIntruderTests
    {
        public SeriesIntruderTests()
        {
            TestEnvironment.Init();
        }

        [Fact]
        public void ChangingTheRowsKeepsTheAverageColumnAtTheRightEdge()
        {
            using (SeriesIntruder strip = new SeriesIntruder())
            {
                // Gives the control its handle before the properties below are set.
                strip.CreateControl();
                // Loads the theme's fonts, so the minimum size can be measured.
                strip.ValuesIDs = null;
                strip.Size = new Size(600, 200);
                FieldInfo average = typeof(SeriesIntruder).GetField("averageRectangle", BindingFlags.NonPublic | BindingFlags.Instance);

                strip.PaintHeaders = false;
                // Width 600 minus 55: the average column's left edge after the header change.
                Assert.Equal(600 - 55, ((Rectangle)average.GetValue(strip)).X);

                strip.ValuesToShow = 2;
                // Changing the rows leaves that left edge where it was.
                Assert.Equal(600 - 55, ((Rectangle)average.GetValue(strip)).X);
            }
        }
    }
}
