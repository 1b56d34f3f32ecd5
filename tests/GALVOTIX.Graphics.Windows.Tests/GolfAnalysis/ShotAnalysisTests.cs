using GALVOTIX.Data;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.GolfAnalysis
{
    [Collection("017 forms")]
    public class ShotAnalysisTests
    {
        [Fact]
        public void LiveShotAnalysisTakesTwoPlayedBackStrokesAndItsStatisticsShowBoth()
        {
            GolfProgram.Run(() =>
            {
                LiveStatSession s = new LiveStatSession(SessionType.ShotAnalysis, FormManager.FormType.LiveShotAnalysis,
                    FormManager.FormType.StatShotAnalysis);

                Assert.Equal(FormManager.FormNavigation.NEXT, s.Aimed);
                Assert.Equal(2, s.Strokes.Count);
                Assert.Equal(60f, s.Strokes[0].StrokeDataGolf.LaunchData.BallSpeed.Value);
                Assert.Equal(65f, s.Strokes[1].StrokeDataGolf.LaunchData.BallSpeed.Value);
                Assert.Same(s.Strokes[1], s.LiveStroke);
                Assert.Contains("Time usage has expired", s.Expired);
                Assert.IsType<StatShotAnalysis>(s.Stat);
                Assert.Equal(s.ExpectedBallSpeeds, s.StatBallSpeeds);
                // CARRY [yd] (the program's distance unit): Stroke's own FlatCarryR is SI.
                Assert.Equal(UnitMetrics.Yards, Context.Instance.Distance);
                Assert.Equal(s.ExpectedCarries, s.StatCarries);
            });
        }
    }
}
