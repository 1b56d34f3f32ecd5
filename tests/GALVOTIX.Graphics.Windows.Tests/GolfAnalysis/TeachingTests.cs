using GALVOTIX.Data;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.GolfAnalysis
{
    [Collection("017 forms")]
    public class TeachingTests
    {
        [Fact]
        public void FindYourDistanceTakesTwoPlayedBackStrokesOfTheChosenClubAndItsStatisticsShowBoth()
        {
            GolfProgram.Run(() =>
            {
                LiveStatSession s = new LiveStatSession(SessionType.FindYourDistance, FormManager.FormType.LiveFindYourDistance,
                    FormManager.FormType.StatFindYourDistance);

                Assert.Equal(2, s.Strokes.Count);
                Assert.Equal("7 IRON", s.Strokes[0].StrokeConditionsGolf.Club.Name);
                Assert.Same(s.Strokes[1], s.LiveStroke);
                Assert.IsType<StatFindYourDistance>(s.Stat);
                Assert.Equal(s.ExpectedBallSpeeds, s.StatBallSpeeds);
            });
        }
    }
}
