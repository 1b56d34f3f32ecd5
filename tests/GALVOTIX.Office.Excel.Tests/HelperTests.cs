using GALVOTIX.Office.Excel;
using Xunit;

namespace GALVOTIX.Office.Excel.Tests
{
    public class HelperTests
    {
        [Fact]
        public void HasExcelIsFalseWithoutExcel()
        {
            // DataExport offers the Excel export only when this is true; no Excel is registered here.
            Assert.False(Helper.HasExcel);
        }
    }
}
