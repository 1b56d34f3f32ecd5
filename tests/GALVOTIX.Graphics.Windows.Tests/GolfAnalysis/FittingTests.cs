/*
 * Tests for the fitting sessions, run through LiveStatSession and through BackgroundForm's club
 * fitting workflow. The club fitting test turns optimization on before the session and resets it
 * in a finally block, then checks the strokes, the statistics grids and the computed optimum
 * against the two played-back shots (60 and 65 m/s). The navigation test calls the private
 * ShowClubFitting by reflection and drives the forms step by step, counting how often the player
 * setup comes up.
 */
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.Sensor.Interface;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.GolfAnalysis
{
    [Collection("017 forms")]
    public class FittingTests
    {
        [Fact]
        public void ClubFittingSessionShowsItsStrokesAndComputesTheOptimalValuesFromThem()
        {
            GolfProgram.Run(() =>
            {
                // Set before the session so the live and statistics forms compute an optimum; the
                // finally block sets NoOptimization again even if the session throws, so later
                // tests in the collection do not inherit it.
                Context.Instance.ClubFittingOptimizationMethod = LaunchOptimizationMethod.Optimize;
                LiveStatSession s;
                try
                {
                    s = new LiveStatSession(SessionType.ClubFitting, FormManager.FormType.LiveClubFitting,
                        FormManager.FormType.StatClubFitting);
                }
                finally
                {
                    Context.Instance.ClubFittingOptimizationMethod = LaunchOptimizationMethod.NoOptimization;
                }

                Assert.Equal(2, s.Strokes.Count);
                Assert.IsType<StatClubFitting>(s.Stat);
                Assert.Equal(s.ExpectedBallSpeeds, s.StatBallSpeeds);
                // The series grid shows one row: the mean of both ball speeds, e.g. (60 + 65) / 2
                // = 62.5, formatted as StrokeManager formats ball speeds.
                double average = (s.Strokes[0].GetValueAsDouble("BallSpeed") + s.Strokes[1].GetValueAsDouble("BallSpeed")) / 2;
                Assert.Equal(new[] { StrokeManager.Instance.GetFormatVal(average, "BallSpeed", true) }, s.SeriesBallSpeeds);
                // The live form draws the optimum over its side and top views.
                Assert.True(s.LiveOptimalInViews);
                // The optimum is the farther stroke (65 m/s, 170 m), the range the series' ball speeds.
                foreach (OptimalGolfStroke optimal in new[] { s.LiveOptimal, s.StatOptimal })
                {
                    Assert.Equal(65f, optimal.OptimalData.BallSpeed.Optimal);
                    // Minimum and maximum span the series' ball speeds, 60 to 65, while the
                    // optimum is the faster, farther stroke.
                    Assert.Equal(60f, optimal.OptimalData.BallSpeed.Minimum);
                    Assert.Equal(65f, optimal.OptimalData.BallSpeed.Maximum);
                    Assert.Equal(170f, optimal.FlatData.Position.X);
                }
                // The optimum row in its headers' units, as the farther stroke's row shows the same values.
                foreach (string field in new[] { "BallSpeed", "SpinRate", "FlatCarryR" })
                    Assert.Contains(field + " " + StrokeManager.Instance.getStrokeValFormated(s.Strokes[1], field), s.OptimalRow);
            });
        }

        /// <summary>
        /// BackgroundForm's club fitting (ShowClubFitting): BACK on the radar aiming returns to the player setup, shown
        /// again; its PREV ends the fitting.
        /// </summary>
        [Fact]
        public void ClubFittingGoesBackFromTheRadarAimingToThePlayerSetupAndEndsByItsPrev()
        {
            GolfProgram.Run(() =>
            {
                FormManager.Instance.KillForm(FormManager.FormType.All);
                object[] referer = { GolfProgram.Background };
                FormManager.FormResult result = null;
                int setups = 0;
                // The steps run in order: the player setup with NEXT, BACK on the radar aiming,
                // then the player setup again with PREV, which ends the fitting with a PREV
                // result.
                GolfProgram.Drive(
                    () => result = (FormManager.FormResult)typeof(BackgroundForm).GetMethod("ShowClubFitting",
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(GolfProgram.Background, referer),
                    () => Setup(ref setups, "btnNext"),
                    GolfProgram.Aim("btnBack"),
                    () => Setup(ref setups, "btnPrev"));

                // Two counts mean the player setup came up both before and after BACK on the radar
                // aiming.
                Assert.Equal(2, setups);
                Assert.Equal(FormManager.FormNavigation.PREV, result.NavigationType);
            });
        }

        /// <summary>
        /// Returns false while the player setup is not up or the radar aiming is still open, so the
        /// step is not yet done; otherwise it counts the setup and presses the given button.
        /// </summary>
        private static bool Setup(ref int setups, string button)
        {
            BaseForm setup = GolfProgram.OpenForm("ManagementPlayerDual");
            if (setup == null || GolfProgram.OpenForm("RadarAdjustTarget") != null)
                return false;
            setups++;
            GolfProgram.Press(setup, button);
            return true;
        }

        [Fact]
        public void GapFittingSessionShowsItsSeriesWithBothStrokes()
        {
            GolfProgram.Run(() =>
            {
                // Gap fitting keeps the default optimization setting, so only the strokes and the
                // series average are checked.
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
