using System.IO;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
using GALVOTIX.Graphics.Windows.Tests.Management;
using Xunit;
using static GALVOTIX.Graphics.Windows.Tests.Admin.AdminTests;

namespace GALVOTIX.Graphics.Windows.Tests.Admin
{
    /// <summary>
    /// BUG REPORT and SEND COMMENTS on System Administration's Diagnose tab, in the program GolfProgram starts: the bug
    /// service (stand-in) can't be reached, so the report (with a zip of the log files the form lists) or the comment goes
    /// to the unsent queue.
    /// </summary>
    [Collection("017 forms")]
    public class BugReportTests
    {
        [Fact]
        public void BugReportIsZippedIntoTheUnsentQueueAndListedOnTheDiagnoseTab()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                BaseForm admin = forms.GetForm(FormManager.FormType.SystemAdministration);
                string queue = Path.Combine(ApplicationInstanceManager.ApplicationInstanceWorkingFolder, "UnsentBugs");
                bool listed = false;
                // A log the form lists (4 KB that don't compress): zips under 2 KB are dropped and the report goes as a comment.
                byte[] log = new byte[4096];
                new System.Random(1).NextBytes(log);
                File.WriteAllBytes(Path.Combine(ApplicationInstanceManager.ApplicationInstanceWorkingFolder, "Log", "camera.log"), log);
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.SystemAdministration, null),
                    () =>
                    {
                        if (!Ready(admin))
                            return false;
                        Tab(admin, "tabPage_Diagnostic");
                        Steps.Click(admin, "btnBug_Click");
                        return true;
                    },
                    // "Can not access the bug service. The bug will get queued and send later."
                    () => Answer(DialogResult.OK),
                    () =>
                    {
                        BaseForm bugs = GolfProgram.OpenForm("SendBugs");
                        if (bugs == null)
                            return false;
                        ((Control)GolfProgram.Member(bugs, "tbComments")).Text = "The ball flight stops early.";
                        Steps.Click(bugs, "btnSend_Click");
                        return true;
                    },
                    () =>
                    {
                        // Back on System Administration once the bug form has closed.
                        if (GolfProgram.OpenForm("SendBugs") != null || !admin.Enabled)
                            return false;
                        Tab(admin, "tabPage_Overview");
                        Tab(admin, "tabPage_Diagnostic");
                        listed = ((Control)GolfProgram.Member(admin, "btnDeleteBufferedBugs")).Enabled;
                        Steps.Click(admin, "btnBack_Click");
                        return true;
                    },
                    () => !admin.Visible);

                Assert.True(listed);
                string zip = Assert.Single(Directory.GetFiles(queue, "*.zip"));
                // The log files the form listed (all selected) are in the zip.
                Chilkat.Zip archive = new Chilkat.Zip();
                Assert.True(archive.OpenZip(zip));
                Assert.All(Directory.GetFiles(Path.Combine(ApplicationInstanceManager.ApplicationInstanceWorkingFolder, "Log")),
                    log => Assert.NotNull(archive.GetEntryByName(Path.GetFileName(log))));
            });
        }

        [Fact]
        public void CommentGoesIntoTheUnsentQueue()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                BaseForm admin = forms.GetForm(FormManager.FormType.SystemAdministration);
                string comment = "Please add a wedge matrix " + System.Guid.NewGuid();
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.SystemAdministration, null),
                    () =>
                    {
                        if (!Ready(admin))
                            return false;
                        Tab(admin, "tabPage_Diagnostic");
                        Steps.Click(admin, "btnComments_Click");
                        return true;
                    },
                    // "Can not access the bug service. The bug will get queued and send later."
                    () => Answer(DialogResult.OK),
                    () =>
                    {
                        BaseForm comments = GolfProgram.OpenForm("SendComments");
                        if (comments == null)
                            return false;
                        ((Control)GolfProgram.Member(comments, "tbComments")).Text = comment;
                        Steps.Click(comments, "btnSend_Click");
                        return true;
                    },
                    () =>
                    {
                        if (GolfProgram.OpenForm("SendComments") != null || !admin.Enabled)
                            return false;
                        Steps.Click(admin, "btnBack_Click");
                        return true;
                    },
                    () => !admin.Visible);

                // The queue as UnsentBugs reads it back: encrypted at rest, the comment after the program version, no zip.
                GALVOTIX.Data.Storage.UnsentBugs queue = new GALVOTIX.Data.Storage.UnsentBugs();
                using (FileStream file = File.OpenRead(Path.Combine(ApplicationInstanceManager.ApplicationInstanceWorkingFolder, "UnsentBugs", "BufferedBugs.xml.ief")))
                using (MemoryStream xml = new MemoryStream())
                {
                    FileManager.DecryptStream(file, xml);
                    xml.Seek(0, SeekOrigin.Begin);
                    queue.ReadXml(xml);
                }
                Assert.Contains(queue.dtUnsentBugs, bug => bug.Comments.StartsWith("[") && bug.Comments.EndsWith("]" + comment) && bug.ZipLogFileName == "NO");
            });
        }
    }
}
