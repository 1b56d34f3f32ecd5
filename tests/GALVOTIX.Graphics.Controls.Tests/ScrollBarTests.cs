/*
 * Tests of HScrollBar. Setting position_min above the range clamps both it and the position to
 * 100. A click on the right arrow and a released Left key each move the position by one and raise
 * positionChanged once. ClickedBar reaches the protected OnMouseDown and OnKeyUp handlers.
 */
using System.Windows.Forms;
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
                // The position is 50 and the minimum is set to 150; both are expected back at 100.
                bar.position_min = 150;

                Assert.Equal(100, bar.position_min);
                Assert.Equal(100, bar.Position);
            }
        }

        [Fact]
        public void ArrowClickAndKeyRaisePositionChangedOnce()
        {
            using (ClickedBar bar = new ClickedBar())
            {
                int raised = 0;
                // Counts raises, so each action is checked to raise the event exactly once.
                bar.positionChanged += (sender, e) => raised++;

                bar.ClickRightArrow();
                Assert.Equal(1, bar.Position);
                Assert.Equal(1, raised);

                bar.Release(Keys.Left);
                Assert.Equal(0, bar.Position);
                Assert.Equal(2, raised);
            }
        }

        private class ClickedBar : HScrollBar
        {
            public void ClickRightArrow()
            {
                // A left press one pixel inside the corner of rect_2, the area this helper treats
                // as the right arrow.
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, rect_2.X + 1, rect_2.Y + 1, 0));
            }

            public void Release(Keys key)
            {
                // The key is handled on release, so only OnKeyUp is sent.
                OnKeyUp(new KeyEventArgs(key));
            }
        }
    }
}
