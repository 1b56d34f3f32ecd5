using GALVOTIX.Data;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.GolfAnalysis
{
    [Collection("017 forms")]
    public class FittingTests
    {
        [Fact]
        public void ClubFittingSessionShowsItsStrokesAndTheSeriesAverageComputedFromThem()
        {
            GolfProgram.Run(() =>
            {
                LiveStatSession s = new LiveStatSession(SessionType.ClubFitting, FormManager.FormType.LiveClubFitting,
                    FormManager.FormType.StatClubFitting);

                Assert.Equal(2, s.Strokes.Count);
                Assert.IsType<StatClubFitting>(s.Stat);
                Assert.Equal(s.ExpectedBallSpeeds, s.StatBallSpeeds);
                double average = (s.Strokes[0].GetValueAsDouble("BallSpeed") + s.Strokes[1].GetValueAsDouble("BallSpeed")) / 2;
                Assert.Equal(new[] { StrokeManager.Instance.GetFormatVal(average, "BallSpeed", true) }, s.SeriesBallSpeeds);
            });
        }

        [Fact]
        public void GapFittingSessionShowsItsSeriesWithBothStrokes()
        {
            GolfProgram.Run(() =>
            {
                LiveStatSession s = new LiveStatSession(SessionType.GapFitting, FormManager.FormType.LiveGapFitting,
                    FormManager.FormType.StatGapFitting);

                Assert.Equal(2, s.Strokes.Count);
                Assert.IsType<StatGapFitting>(s.Stat);
                Assert.Equal(s.ExpectedBallSpeeds, s.StatBallSpeeds);
                double average = (s.Strokes[0].GetValueAsDouble("BallSpeed") + s.Strokes[1].GetValueAsDouble("BallSpeed")) / 2;
                Assert.Equal(new[] { StrokeManager.Instance.GetFormatVal(average, "BallSpeed", true) }, s.SeriesBallSpeeds);
            });
        }
    }
}
