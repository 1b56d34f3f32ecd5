/*
 * Two teaching-session tests. The first runs a LiveStatSession for find your distance, where the
 * club chooser is left with PREV. It checks both strokes, their club and the statistics ball
 * speeds. The second calls BackgroundForm's non-public ShowGameAnalysisPractice through reflection
 * and drives the whole approach practice: aiming, choosing the 100 distance, two played-back
 * strokes, the menu's STATISTICS, closing the statistics and live forms, and answering END. It
 * checks the expiry message, that the statistics grid shows both ball speeds as the program
 * formats them, and that the workflow returns HIDE.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using GALVOTIX.Data;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.GolfAnalysis
{
    /// <summary>
    /// Runs in the shared form collection, so no other form test runs at the same time.
    /// </summary>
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
                // PREV on the club chooser keeps the club that was current, so the strokes are
                // expected to carry "7 IRON".
                Assert.Equal("7 IRON", s.Strokes[0].StrokeConditionsGolf.Club.Name);
                Assert.IsType<StatFindYourDistance>(s.Stat);
                Assert.Equal(s.ExpectedBallSpeeds, s.StatBallSpeeds);
            });
        }

        /// <summary>
        /// BackgroundForm's approach practice (ShowGameAnalysisPractice): the radar is aimed, the live form asks for the distance;
        /// the licence stand-in's usage check ends the session meanwhile, and the form's load goes on once the distance is
        /// chosen. The player then opens the menu's STATISTICS with the buttons of the forms.
        /// </summary>
        [Fact]
        public void ApproachPracticeAsTheWorkflowOpensItTakesTheMenuAfterTheDistanceAndItsStatisticsShowBothStrokes()
        {
            GolfProgram.Run(() =>
            {
                FormManager.Instance.KillForm(FormManager.FormType.All);
                // MethodInfo.Invoke takes the method's arguments as an object array; here the only
                // argument is the background form itself.
                object[] referer = { GolfProgram.Background };
                FormManager.FormResult result = null;
                string expired = null;
                BaseForm live = null;
                List<string> shown = null, expected = new List<string>();
                // The workflow's result is assigned inside the lambda so that it can be asserted
                // after Drive returns.
                GolfProgram.Drive(
                    () => result = (FormManager.FormResult)typeof(BackgroundForm).GetMethod("ShowGameAnalysisPractice",
                        BindingFlags.Instance | BindingFlags.NonPublic).Invoke(GolfProgram.Background, referer),
                    GolfProgram.Aim("btnNext"),
                    GolfProgram.ChooseAfterExpiry("SelectApproachDistance", m => expired = m, "btn100", "btnOK"),
                    () =>
                    {
                        // OpenForm returns null until the live form is open, so the strokes are
                        // written only once it exists.
                        live = GolfProgram.OpenForm("LiveApproachPractice");
                        if (live == null)
                            return false;
                        GolfProgram.WriteStroke(60f, 150f);
                        GolfProgram.WriteStroke(65f, 170f);
                        return true;
                    },
                    () =>
                    {
                        // The menu is pressed only after both played-back strokes have reached
                        // StrokeManager.
                        if (StrokeManager.Instance.StrokesList.Count < 2)
                            return false;
                        GolfProgram.Press(live, "btnMenu");
                        return true;
                    },
                    () =>
                    {
                        BaseForm menu = GolfProgram.OpenForm("AlphaMenuLive");
                        if (menu == null)
                            return false;
                        GolfProgram.Press(menu, "btnStatistics");
                        return true;
                    },
                    () =>
                    {
                        BaseForm stat = GolfProgram.OpenForm("StatApproachPractice");
                        if (stat == null)
                            return false;
                        // DoEvents processes queued window messages before the grid's rows are
                        // read.
                        Application.DoEvents();
                        shown = LiveStatSession.BallSpeeds(stat, "strokesStatsGrid1");
                        // The expected values are formatted from the same StrokesList at the same
                        // moment, in list order, matching the grid's row order.
                        foreach (Stroke stroke in StrokeManager.Instance.StrokesList)
                            expected.Add(StrokeManager.Instance.getStrokeValFormated(stroke, "BallSpeed"));
                        GolfProgram.Later(stat, "CloseApp");
                        return true;
                    },
                    () =>
                    {
                        // The live form is closed only after the statistics form has gone, so the
                        // two closings never overlap.
                        if (GolfProgram.OpenForm("StatApproachPractice") != null)
                            return false;
                        GolfProgram.Later(live, "CloseApp");
                        return true;
                    },
                    () =>
                    {
                        // END: the closing question is answered yes.
                        return GolfProgram.AnswerYes() || !live.Visible;
                    });

                Assert.Contains("Time usage has expired", expired);
                // Checking the count first means two empty lists cannot pass as equal.
                Assert.Equal(2, shown.Count);
                Assert.Equal(expected, shown);
                // After END the workflow reports HIDE, not NEXT or PREV.
                Assert.Equal(FormManager.FormNavigation.HIDE, result.NavigationType);
            });
        }
    }
}
