/*
 * Exports two strokes of a session to CSV. The test picks CSV in the DataExport dialog, presses
 * OK, then passes the dialog's exportMethod to BaseOpenHistory.ExportData. The written file must
 * hold the CSV header line followed by one line for each stroke.
 */
using System.Collections.Generic;
using System.IO;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
using GALVOTIX.Graphics.Windows.Tests.Management;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.Admin
{
    /// <summary>
    /// EXPORT of the history (BaseOpenHistory.ExportClick), in the program GolfProgram starts: the user picks the format in
    /// DataExport, and the chosen strokes are written by BaseOpenHistory.ExportData.
    /// </summary>
    [Collection("017 forms")]
    public class ExportTests
    {
        [Fact]
        public void CsvExportOfTwoStrokesHoldsTheHeaderAndBothRows()
        {
            GolfProgram.Run(() =>
            {
                // The session's strokes give the list of guids that ExportData writes.
                LiveStatSession session = new LiveStatSession(SessionType.ShotAnalysis, FormManager.FormType.LiveShotAnalysis,
                    FormManager.FormType.StatShotAnalysis);
                List<System.Guid> strokes = new List<System.Guid>();
                foreach (Stroke stroke in session.Strokes)
                    strokes.Add(stroke.StrokeGuid);

                DataExport export = new DataExport();
                // Each step returns false while the dialog is not yet visible. The last step
                // reports whether it has closed.
                GolfProgram.Drive(() => export.ShowDialog(),
                    () =>
                    {
                        if (!export.Visible)
                            return false;
                        ((GALVOTIX.Graphics.Controls.RadioButton)GolfProgram.Member(export, "rbCSV")).Checked = true;
                        Steps.Click(export, "OK_Button_Click");
                        return true;
                    },
                    () => !export.Visible);
                Assert.Equal("OK", export.result);
                // The two trailing arguments are left empty.
                string file = BaseOpenHistory.ExportData(strokes, export.exportMethod, "", "");

                string[] lines = File.ReadAllLines(file);
                // Three lines: the header plus one per stroke.
                Assert.Equal(3, lines.Length);
                Assert.Equal(Stroke.GetCSVHeader(), lines[0]);
                // Contains checks each row without fixing the order of the two strokes.
                Assert.Contains(session.Strokes[0].GetAsCSV(), lines);
                Assert.Contains(session.Strokes[1].GetAsCSV(), lines);
            });
        }
    }
}
