using Xunit;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class ScrollBarTests
    {
        public ScrollBarTests()
        {
            TestEnvironment.Init();
        }

        [Fact]
        public void MinimumAboveTheMaximumKeepsThePositionInRange()
        {
            using (HScrollBar bar = new HScrollBar())
            {
                bar.Position = 50;
                bar.position_min = 150;

                Assert.Equal(100, bar.position_min);
                Assert.Equal(100, bar.Position);
            }
        }
    }
}
