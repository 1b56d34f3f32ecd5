using System.Data;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
using GALVOTIX.Graphics.Windows.Tests.Management;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.History
{
    /// <summary>
    /// The golf history as BackgroundForm.ShowHistory runs it, in the program GolfProgram starts: offline, OpenHistoryGolf
    /// lists the stored sessions, the user picks one and OK; the statistics form the history names then opens with it.
    /// </summary>
    [Collection("017 forms")]
    public class HistoryTests
    {
        [Fact]
        public void HistoryListsAStoredSessionAndOpensItInItsStatistics()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                StrokeManager strokeManager = StrokeManager.Instance;
                Context context = Context.Instance;
                // A shot analysis session of two played-back shots, ended by the licence's usage check, is stored.
                forms.KillForm(FormManager.FormType.All);
                context.SetCurrentApplicationSettings(SessionType.ShotAnalysis);
                BaseForm live = forms.GetForm(FormManager.FormType.LiveShotAnalysis);
                string session = null;
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.LiveShotAnalysis, null),
                    () =>
                    {
                        if (!live.Visible)
                            return false;
                        GolfProgram.WriteStroke(60f, 150f);
                        GolfProgram.WriteStroke(65f, 170f);
                        return true;
                    },
                    () =>
                    {
                        MsgBox expired = (MsgBox)GolfProgram.OpenForm("MsgBox");
                        if (expired == null || strokeManager.StrokesList.Count < 2)
                            return false;
                        session = strokeManager.StrokesList[0].SessionGuid.ToString();
                        expired.DialogResult = DialogResult.OK;
                        return true;
                    });

                forms.KillForm(FormManager.FormType.All);
                context.IsOffline = true;
                strokeManager.NewSession();
                BaseForm history = null;
                bool listed = false;
                FormManager.FormResult result = null;
                GolfProgram.Drive(() => result = forms.ShowForm(FormManager.FormType.OpenHistoryGolf, null),
                    () =>
                    {
                        // FormManager makes a new history form each time: the one shown is the open one.
                        history = GolfProgram.OpenForm("OpenHistoryGolf");
                        if (history == null)
                            return false;
                        DataGridView grid = (DataGridView)GolfProgram.Member(history, "dataGridView1");
                        if (GolfProgram.OpenForm("Progress") != null || grid == null || grid.Rows.Count == 0)
                            return false;
                        const string column = "IdentifierData_SessionGuid"; // BaseOpenHistory.fieldNameSessionGuid
                        grid.ClearSelection();
                        foreach (DataGridViewRow row in grid.Rows)
                            if (((DataRowView)row.DataBoundItem).Row[column].ToString() == session)
                            {
                                row.Selected = true;
                                listed = true;
                            }
                        Steps.Click(history, "btnOK_Click");
                        return true;
                    });

                Assert.True(listed);
                Assert.Equal(FormManager.FormNavigation.OK, result.NavigationType);
                Assert.Equal(FormManager.FormType.StatShotAnalysis, result.FormType);
                Assert.Equal(2, strokeManager.StrokesList.Count);
                Assert.Equal(session, strokeManager.StrokesList[0].SessionGuid.ToString());

                BaseForm stat = null;
                GolfProgram.Drive(() => forms.ShowForm(result.FormType, null),
                    () =>
                    {
                        stat = GolfProgram.OpenForm("StatShotAnalysis");
                        if (stat == null)
                            return false;
                        GolfProgram.Later(stat, "CloseApp");
                        return true;
                    });
                strokeManager.Clear();
                context.IsOffline = false;
                Assert.NotNull(stat);
            });
        }
    }
}
