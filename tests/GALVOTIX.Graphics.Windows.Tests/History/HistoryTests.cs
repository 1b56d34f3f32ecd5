/*
 * Drives the golf and baseball history forms inside GolfProgram.Run, checking which session they
 * list, what they hand on, and what the program still holds afterwards. Each test first stores or
 * plays a session and closes every form. It then starts a form call through GolfProgram.Drive,
 * followed by step delegates that return false until the form they need is shown and filled, and
 * then act and return true. The FormManager, StrokeManager and Context singletons are shared by
 * every test, so each test resets the offline flag, the menu and the stroke list before it ends.
 * Choose is the shared step that picks a session in a history grid and presses OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Stroke.Baseball;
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
        /// <summary>
        /// The history only reports which statistics form to open; the test opens that form itself
        /// in a second Drive and checks that it appears.
        /// </summary>
        [Fact]
        public void HistoryListsAStoredSessionAndOpensItInItsStatistics()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                StrokeManager strokeManager = StrokeManager.Instance;
                Context context = Context.Instance;
                // Only the session GUID of the first stored stroke is kept, because the grid is
                // matched on session and not on stroke.
                string session = GolfProgram.StoreShotAnalysisSession()[0].SessionGuid.ToString();

                // With every form closed, OpenForm can only find the history this test opens and
                // not one left over from an earlier test.
                forms.KillForm(FormManager.FormType.All);
                context.IsOffline = true;
                // Starting a new session empties what the program holds, so the stroke count
                // asserted later comes only from the history's load.
                strokeManager.NewSession();
                BaseForm history = null;
                bool listed = false;
                FormManager.FormResult result = null;
                // ShowForm's return value is captured in the closure, because the navigation and
                // next form type are asserted after Drive returns.
                GolfProgram.Drive(() => result = forms.ShowForm(FormManager.FormType.OpenHistoryGolf, null),
                    () =>
                    {
                        // FormManager makes a new history form each time: the one shown is the open one.
                        history = GolfProgram.OpenForm("OpenHistoryGolf");
                        if (history == null)
                            return false;
                        DataGridView grid = (DataGridView)GolfProgram.Member(history, "dataGridView1");
                        // A Progress form or an empty grid means the session list is still
                        // loading, so the step waits and is polled again.
                        if (GolfProgram.Open("Progress") != null || grid == null || grid.Rows.Count == 0)
                            return false;
                        const string column = "IdentifierData_SessionGuid"; // BaseOpenHistory.fieldNameSessionGuid
                        // Clearing first matters because the grid may start with a row selected;
                        // OK would then open that row's session as well.
                        grid.ClearSelection();
                        // Every row of the session is selected, not just the first, and listed
                        // records that the stored session appeared at all.
                        foreach (DataGridViewRow row in grid.Rows)
                            if (((DataRowView)row.DataBoundItem).Row[column].ToString() == session)
                            {
                                row.Selected = true;
                                listed = true;
                            }
                        // OK is pressed even when nothing matched, so the test fails at the listed
                        // assertion instead of hanging in Drive.
                        Steps.Click(history, "btnOK_Click");
                        return true;
                    });

                Assert.True(listed);
                Assert.Equal(FormManager.FormNavigation.OK, result.NavigationType);
                Assert.Equal(FormManager.FormType.StatShotAnalysis, result.FormType);
                // Opening the chosen session must load exactly two strokes, and the first must
                // belong to that session.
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
                // These resets sit after the asserts and outside a finally block, so they run only
                // when every assertion before them passed.
                strokeManager.Clear();
                context.IsOffline = false;
                Assert.NotNull(stat);
            });
        }

        /// <summary>
        /// EXPORT in the history (CSV) while the program holds the strokes of a session: the history is left with CANCEL
        /// and the program still holds them.
        /// </summary>
        [Fact]
        public void ExportFromTheHistoryKeepsTheStrokesTheProgramHolds()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                StrokeManager strokeManager = StrokeManager.Instance;
                Context context = Context.Instance;
                // The whole stored list is kept, because the final assertion compares its stroke
                // GUIDs with what the program holds.
                List<Stroke> stored = GolfProgram.StoreShotAnalysisSession();
                string session = stored[0].SessionGuid.ToString();

                forms.KillForm(FormManager.FormType.All);
                context.IsOffline = true;
                strokeManager.NewSession();
                // The filter is an IN list of the stored stroke GUIDs, for example two strokes a
                // and b give IdentifierData_StrokeGuid IN ('a','b'). The strokes are loaded
                // ordered by date, so the program holds the session before the history opens.
                strokeManager.Load("IdentifierData_StrokeGuid IN ('" + string.Join("','", stored.ConvertAll(s => s.StrokeGuid.ToString()).ToArray()) + "')",
                    " IdentifierData_DateTimeInfo_DateTime ", true);
                BaseForm history = null;
                DataExport export = null;
                List<Guid> held = null;
                // The finally block clears the strokes and the offline flag even when a step
                // throws, so later tests in the collection start from a clean state.
                try
                {
                    GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.OpenHistoryGolf, null),
                        () =>
                        {
                            history = GolfProgram.OpenForm("OpenHistoryGolf");
                            DataGridView grid = history == null ? null : (DataGridView)GolfProgram.Member(history, "dataGridView1");
                            if (GolfProgram.Open("Progress") != null || grid == null || grid.Rows.Count == 0)
                                return false;
                            grid.ClearSelection();
                            foreach (DataGridViewRow row in grid.Rows)
                                row.Selected = ((DataRowView)row.DataBoundItem).Row["IdentifierData_SessionGuid"].ToString() == session;
                            Steps.Click(history, "btnExport_Click");
                            return true;
                        },
                        () =>
                        {
                            export = (DataExport)GolfProgram.Open("DataExport");
                            if (export == null)
                                return false;
                            ((GALVOTIX.Graphics.Controls.RadioButton)GolfProgram.Member(export, "rbCSV")).Checked = true;
                            Steps.Click(export, "OK_Button_Click");
                            return true;
                        },
                        () =>
                        {
                            // Notepad is not here: the message that says so is answered.
                            MsgBox message = (MsgBox)GolfProgram.OpenForm("MsgBox");
                            // A message box that is found is answered and the step returns false.
                            // The step completes only on a later poll where the export form is
                            // hidden and no message is open.
                            if (message != null)
                                message.DialogResult = DialogResult.OK;
                            if (export.Visible || message != null)
                                return false;
                            // The held strokes are read after the export has finished but before
                            // CANCEL, which is the moment the test is about.
                            held = strokeManager.StrokesList.ConvertAll(s => s.StrokeGuid);
                            Steps.Click(history, "btnCancel_Click");
                            return true;
                        },
                        () => !history.Visible);
                }
                finally
                {
                    strokeManager.Clear();
                    context.IsOffline = false;
                }

                // The comparison is by list, so the program must hold the same stroke GUIDs in the
                // same order as the stored list.
                Assert.Equal(stored.ConvertAll(s => s.StrokeGuid), held);
            });
        }

        /// <summary>
        /// A session converted from a 3.1 database without session types (008 stores Stroke.FromXml31's strokes through the
        /// stroke manager) is stored without a type: the history (BackgroundForm.ShowHistory) opens it on OK.
        /// </summary>
        [Fact]
        public void HistoryOpensASessionStoredWithoutAType()
        {
            GolfProgram.Run(() =>
            {
                StrokeManager strokeManager = StrokeManager.Instance;
                // A fresh session GUID means only this test's stroke can match the grid rows.
                Guid session = Guid.NewGuid();
                FormManager.Instance.KillForm(FormManager.FormType.All);
                strokeManager.Clear();
                // The date parts written into the XML are today's, so the session appears among
                // the first rows the history lists.
                DateTime today = DateTime.Today; // the history lists the sessions of <TODAY> first
                // The 3.1 XML carries a stroke GUID, the session GUID, the date and one ball
                // velocity, but no session type element.
                strokeManager.Add(Stroke.FromXml31("<Stroke><IdentifierData.sGUID>" + Guid.NewGuid() + "</IdentifierData.sGUID><IdentifierData.SessionGuid>"
                    + session + "</IdentifierData.SessionGuid><IdentifierData.dateTimeInfo.year>" + today.Year + "</IdentifierData.dateTimeInfo.year>"
                    + "<IdentifierData.dateTimeInfo.month>" + today.Month + "</IdentifierData.dateTimeInfo.month><IdentifierData.dateTimeInfo.day>"
                    + today.Day + "</IdentifierData.dateTimeInfo.day><LaunchData.ballVelocity>61.5</LaunchData.ballVelocity></Stroke>", null, null, null));
                // The stroke is persisted and then cleared from memory, so only the history's own
                // load can bring it back.
                strokeManager.Persist();
                strokeManager.Clear();
                string opened = null;
                try
                {
                    // ShowHistory is a non-public instance method, so it is called through
                    // reflection on the background form, which is also passed as its one argument.
                    GolfProgram.Drive(() => typeof(BackgroundForm).GetMethod("ShowHistory",
                            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(GolfProgram.Background, new object[] { GolfProgram.Background }),
                        Choose("OpenHistoryGolf", session.ToString()),
                        () =>
                        {
                            // Any visible form whose type name starts with Stat counts. If several
                            // match, the last one in OpenForms is recorded.
                            foreach (Form f in Application.OpenForms)
                                if (f.Visible && f.GetType().Name.StartsWith("Stat"))
                                    opened = f.GetType().Name;
                            if (opened == null)
                                return false;
                            GolfProgram.Later(GolfProgram.OpenForm(opened), "CloseApp");
                            return true;
                        });
                }
                finally
                {
                    Context.Instance.IsOffline = false;
                    strokeManager.Clear();
                }

                Assert.Equal("StatShotAnalysis", opened);
            });
        }

        /// <summary>
        /// The baseball history as BackgroundForm.ShowHistory runs it under the baseball menu: a batting session played in
        /// the batting branch is chosen, its hit shows in the batting statistics, and closing them goes back to the history.
        /// </summary>
        [Fact]
        public void BaseballHistoryOpensABattingSessionInTheBattingStatistics()
        {
            GolfProgram.Run(() =>
            {
                // The hit is given a measured ball speed of 45, so the batting statistics have a
                // value to show in its row.
                BaseballStroke shot = new BaseballStroke { DataGuid = Guid.NewGuid() };
                shot.BattingSegment.LaunchData.BallSpeed = new DataField<float>(45f, DataFieldType.Measured);
                // PlayBranch runs the live batting branch with this shot and returns the stroke it
                // produced; the statistics callback does nothing here.
                Stroke hit = Baseball.BaseballTests.PlayBranch("ShowBaseballBatting", "LiveBaseballBatting", "StatBaseballBatting", shot, stat => { });
                Context context = Context.Instance;
                // The current menu is saved so the finally block can put it back after the test
                // switches it to BASEBALL.
                string menu = context.ApplicationMenu;
                FormManager.Instance.KillForm(FormManager.FormType.All);
                context.ApplicationMenu = "BASEBALL";
                FormManager.FormResult result = null;
                int rows = -1;
                try
                {
                    // ShowHistory's return value is cast to a FormResult, so its FormType can be
                    // checked once the statistics are closed.
                    GolfProgram.Drive(() => result = (FormManager.FormResult)typeof(BackgroundForm).GetMethod("ShowHistory",
                            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(GolfProgram.Background, new object[] { GolfProgram.Background }),
                        Choose("OpenHistoryBaseball", hit.SessionGuid.ToString()),
                        () =>
                        {
                            BaseForm stat = GolfProgram.OpenForm("StatBaseballBatting");
                            if (stat == null)
                                return false;
                            // Pending window messages are processed before counting, so the grid
                            // has filled in by the time its rows are read.
                            Application.DoEvents();
                            // Exactly one row is expected, the single hit played above.
                            rows = Baseball.BaseballTests.Rows(stat);
                            GolfProgram.Later(stat, "CloseApp");
                            return true;
                        });
                }
                finally
                {
                    context.ApplicationMenu = menu;
                    context.IsOffline = false;
                    StrokeManager.Instance.Clear();
                }

                Assert.Equal(1, rows);
                Assert.Equal(FormManager.FormType.OpenHistoryGolf, result.FormType); // ShowHistory: back to the history
            });
        }

        /// <summary>A step: once the history (form) lists its sessions, the session's rows are selected and OK pressed.</summary>
        private static Func<bool> Choose(string form, string session)
        {
            // The returned step works like the inline steps in the golf tests: it waits for a
            // loaded, non-empty grid without a Progress form, selects only the given session's
            // rows and presses OK.
            return () =>
            {
                BaseForm history = GolfProgram.OpenForm(form);
                DataGridView grid = history == null ? null : (DataGridView)GolfProgram.Member(history, "dataGridView1");
                if (GolfProgram.Open("Progress") != null || grid == null || grid.Rows.Count == 0)
                    return false;
                grid.ClearSelection();
                foreach (DataGridViewRow row in grid.Rows)
                    row.Selected = ((DataRowView)row.DataBoundItem).Row["IdentifierData_SessionGuid"].ToString() == session;
                Steps.Click(history, "btnOK_Click");
                return true;
            };
        }
    }
}
