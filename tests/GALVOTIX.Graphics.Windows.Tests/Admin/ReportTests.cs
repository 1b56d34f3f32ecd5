/*
 * Checks that a stored shot analysis session, reopened offline in its statistics form, gives a
 * report. ShowReport is queued on the form, the parts selector is confirmed, and the test then
 * waits for an error box, or for the viewer with no progress form open. The viewer's report source
 * and the chart image in the working folder are the evidence that the report was made.
 */
using System.IO;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
using GALVOTIX.Graphics.Windows.Tests.Management;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.Admin
{
    /// <summary>
    /// REPORT on a statistics form (BaseFormStat.ShowReport), in the program GolfProgram starts: the user picks the report
    /// parts in ReportPartsSelector and ReportViewer shows the report (the report renderer is a stand-in) with its charts.
    /// </summary>
    [Collection("017 forms")]
    public class ReportTests
    {
        [Fact]
        public void ReportOfAStoredSessionIsShownWithItsCharts()
        {
            GolfProgram.Run(() =>
            {
                // Only the session GUID of its first stroke is used, to load the strokes below.
                LiveStatSession session = new LiveStatSession(SessionType.ShotAnalysis, FormManager.FormType.LiveShotAnalysis,
                    FormManager.FormType.StatShotAnalysis);
                FormManager forms = FormManager.Instance;
                StrokeManager strokeManager = StrokeManager.Instance;
                Context context = Context.Instance;
                // The chart image is deleted first, so the check at the end passes only if this
                // run writes it again.
                string charts = Path.Combine(ApplicationInstanceManager.ApplicationInstanceWorkingFolder, "Reports", "DispersionTop.png");
                File.Delete(charts);
                // The session opened offline in its statistics form, as the history does.
                context.IsOffline = true;
                strokeManager.NewSession();
                // Selects the strokes of that one session, ordered by their date and time; the
                // next line needs at least one of them.
                strokeManager.Load("IdentifierData_SessionGuid IN ('" + session.Strokes[0].SessionGuid + "')", " IdentifierData_DateTimeInfo_DateTime ", true);
                strokeManager.SetConditionsFromStroke(strokeManager.StrokesList[0]);
                BaseForm stat = null, viewer = null;
                object shown = null;
                string error = null;
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.StatShotAnalysis, null),
                    () =>
                    {
                        stat = GolfProgram.OpenForm("StatShotAnalysis");
                        if (stat == null)
                            return false;
                        // Queued rather than called, so this tick returns first; the dialogs that
                        // ShowReport opens then run their own message loop, in which the timer
                        // keeps ticking and the next steps can find them.
                        GolfProgram.Later(stat, "ShowReport");
                        return true;
                    },
                    () =>
                    {
                        BaseForm parts = GolfProgram.OpenForm("ReportPartsSelector");
                        if (parts == null)
                            return false;
                        Steps.Click(parts, "button1_Click");
                        return true;
                    },
                    () =>
                    {
                        viewer = GolfProgram.OpenForm("ReportViewer");
                        MsgBox box = (MsgBox)GolfProgram.OpenForm("MsgBox");
                        if (box != null)
                        {
                            error = box.Message;
                            box.DialogResult = DialogResult.OK;
                        }
                        // Any message box is taken as the error and closed; otherwise the step
                        // waits for the viewer, and while a Progress form is still visible it
                        // tries again on the next tick.
                        if (error == null && (viewer == null || GolfProgram.Open("Progress") != null))
                            return false;
                        if (viewer != null)
                        {
                            // The viewer's private report control is read for the report it was
                            // given; null here fails the check below.
                            shown = ((CrystalDecisions.Windows.Forms.CrystalReportViewer)GolfProgram.Member(viewer, "crystalReportViewer1")).ReportSource;
                            viewer.Hide();
                        }
                        GolfProgram.Later(stat, "CloseApp");
                        return true;
                    });
                // Put back before the assertions, so a failing check still leaves the program
                // online with no strokes loaded.
                strokeManager.Clear();
                context.IsOffline = false;

                Assert.True(error == null, error);
                Assert.NotNull(shown);
                Assert.True(File.Exists(charts));
            });
        }
    }
}
