/*
 * Two tests of the live shot analysis screen, run inside the program that GolfProgram.Run starts.
 * The first runs a whole LiveStatSession. It checks that both played-back strokes (ball speeds 60
 * and 65) were kept and that the live form's current stroke is the second one. It also checks that
 * the usage check's message arrived and that the statistics grid shows the same formatted ball
 * speeds and carries that StrokeManager produces. The second opens the live form on its own,
 * clicks the total field's corner and then its unit text, and checks the speech toggle and the
 * units shown with QUICK UNITS CHANGE off and then on.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.GolfAnalysis
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, which matters because they all
    /// drive the same FormManager, Context and StrokeManager instances.
    /// </summary>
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

                // NEXT comes either from pressing btnNext on RadarAdjustTarget or, with no camera
                // interface, from the session's default result.
                Assert.Equal(FormManager.FormNavigation.NEXT, s.Aimed);
                Assert.Equal(2, s.Strokes.Count);
                Assert.Equal(60f, s.Strokes[0].StrokeDataGolf.LaunchData.BallSpeed.Value);
                Assert.Equal(65f, s.Strokes[1].StrokeDataGolf.LaunchData.BallSpeed.Value);
                // Same compares references, so the live form must hold the very stroke object from
                // the session's list, not an equal copy.
                Assert.Same(s.Strokes[1], s.LiveStroke);
                Assert.Contains("Time usage has expired", s.Expired);
                Assert.IsType<StatShotAnalysis>(s.Stat);
                // Both lists are strings formatted by the program, and they are compared in stroke
                // order, row for row.
                Assert.Equal(s.ExpectedBallSpeeds, s.StatBallSpeeds);
                // CARRY [yd] (the program's distance unit): Stroke's own FlatCarryR is SI.
                Assert.Equal(UnitMetrics.Yards, Context.Instance.Distance);
                Assert.Equal(s.ExpectedCarries, s.StatCarries);
            });
        }

        [Fact]
        public void AClickOnALiveFieldsCornerTogglesItsSpeechAndOnItsUnitWithQuickUnitsChangeOnTogglesItsUnit()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                Context context = Context.Instance;
                // The setting is saved here so it can be restored at the end of the step, leaving
                // later tests in the collection unaffected.
                bool quickUnits = context.QuickUnitChangeEnable;
                forms.KillForm(FormManager.FormType.All);
                context.SetCurrentApplicationSettings(SessionType.ShotAnalysis);
                BaseForm live = forms.GetForm(FormManager.FormType.LiveShotAnalysis);
                ComboField total = (ComboField)GolfProgram.Member(live, "comboField_Total");
                // The value before the click is kept, so the assertion after the session can
                // expect its opposite.
                bool speech = total.ControlSpeechEnable;
                List<string> units = new List<string>();
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.LiveShotAnalysis, null),
                    () =>
                    {
                        // Once painted: the paint places the unit text.
                        if (!live.Visible || (bool)GolfProgram.Member(total, "bRecalcRequired"))
                            return false;
                        // The click lands one pixel past the border radius from the bottom-right
                        // edge. For example, a radius of 8 on a 200×60 field gives a click at
                        // (191, 51).
                        int corner = ((Border)GolfProgram.Member(total, "border")).CornerRadius + 1;
                        GolfProgram.Member(total, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, total.Width - corner, total.Height - corner, 0));
                        // The unit text's position is read after painting; the later clicks land
                        // one pixel inside it.
                        PointF unit = (PointF)GolfProgram.Member(total, "metrics_Pointf");
                        // QUICK UNITS CHANGE off, then on (as System Administration's unit tab saves it).
                        foreach (bool quick in new[] { false, true })
                        {
                            // The flag is set and then notified, in that order, for each pass.
                            context.QuickUnitChangeEnable = quick;
                            context.NotifyQuickUnitChangeEnable();
                            // The unit is read before each click and once more afterwards. This
                            // gives three entries: before the click with the mode off, before the
                            // click with the mode on, and after it.
                            units.Add((string)GolfProgram.Member(total, "metrics_Str"));
                            GolfProgram.Member(total, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, (int)unit.X + 1, (int)unit.Y + 1, 0));
                        }
                        units.Add((string)GolfProgram.Member(total, "metrics_Str"));
                        // Restores the setting captured before the session.
                        context.QuickUnitChangeEnable = quickUnits;
                        return true;
                    },
                    () =>
                    {
                        // The usage check's expiry ends the session.
                        MsgBox expired = (MsgBox)GolfProgram.OpenForm("MsgBox");
                        if (expired != null)
                            expired.DialogResult = DialogResult.OK;
                        // The step counts as done only once the expiry MsgBox has appeared and
                        // been answered with OK.
                        return expired != null;
                    });

                Assert.Equal(!speech, total.ControlSpeechEnable);
                // The traced values: the click with quick change off leaves "yd", and the click
                // with it on switches the unit to "m".
                Assert.Equal(new[] { "yd", "yd", "m" }, units);
            });
        }
    }
}
