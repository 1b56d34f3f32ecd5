/*
 * Test of ScoreView's marker placement. With POINTS interpolation and a score of 35, the private
 * calcBallPos is called by reflection. The ballPos field it sets is read back, and the marker's
 * centre is compared with the tick labelled 35. The constructor runs TestEnvironment.Init before
 * each test.
 */
using System.Drawing;
using System.Reflection;
using Xunit;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class ScoreViewTests
    {
        public ScoreViewTests()
        {
            TestEnvironment.Init();
        }

        [Fact]
        public void PointsMarkerSitsAtTheTickLabelledWithTheScore()
        {
            using (ScoreView view = new ScoreView())
            {
                view.Size = new Size(400, 100);
                view.scoreInterpolationType = ScoreInterpolationType.POINTS;
                view.Score = 35;

                // calcBallPos and ballPos are private, so both are reached by reflection on the
                // instance.
                typeof(ScoreView).GetMethod("calcBallPos", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, null);
                // The assertion adds half of BallRad to ballPos.X before comparing.
                Point ball = (Point)typeof(ScoreView).GetField("ballPos", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);

                // 35 is the fourth of the eight default Points: tick 3 of 7 on the line from 80 to 380, at 208.6.
                Assert.InRange(ball.X + view.BallRad / 2, 208, 209);
            }
        }
    }
}
