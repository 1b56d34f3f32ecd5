/*
 * Drives the program's start path through ProgramDomain, giving each test its own temporary data
 * home that Dispose removes again. Every test starts the program, waits for a named start-menu
 * form and ends with Exit, which must return 0. The text passed to Exit is saved as
 * ApplicationMenu in SyvaTroSettings.xml in the working folder, and the next start in the same
 * data home opens the matching start menu.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.StartPath
{
    public class StartPathTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets a fresh, unique folder
        /// and no state carries over from another test.
        /// </summary>
        private readonly string dataHome = Path.Combine(Path.GetTempPath(), "syvatro-start-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // A test that fails before anything is written leaves no folder, and deleting a
            // missing one would throw; the delete is recursive because the working folder holds
            // logs, config and database files.
            if (Directory.Exists(dataHome))
                Directory.Delete(dataHome, true);
        }

        [Fact]
        public void FirstStartCreatesWorkingFolderAndShowsTheGolfStartMenu()
        {
            using (ProgramDomain program = ProgramDomain.Start(dataHome))
            {
                Assert.Equal("StartMenuGolf", program.WaitForForm("StartMenuGolf"));
                Assert.Contains("Progress", program.Seen);
                string folder = ProgramDomain.WorkingFolder(dataHome);
                string config = File.ReadAllText(Path.Combine(folder, "SyvaTro.exe.config"));
                // The config names paths with forward slashes, so the folder's backslashes are
                // turned round first; C:\t\w becomes C:/t/w/Log/balltrack.log.
                Assert.Contains(folder.Replace('\\', '/') + "/Log/balltrack.log", config);
                Assert.True(File.Exists(Path.Combine(folder, "Log", "balltrack.log")));
                Assert.True(File.Exists(Path.Combine(folder, "TMOSynchronizationDB.sdf")));
                Assert.Equal(0, program.Exit(null));
            }
        }

        [Fact]
        public void ExitPersistsTheContextAndTheNextStartOpensTheBaseballThenTheFootballMenu()
        {
            using (ProgramDomain program = ProgramDomain.Start(dataHome))
            {
                Assert.NotNull(program.WaitForForm("StartMenuGolf"));
                Assert.Equal(0, program.Exit("BASEBALL"));
            }
            XmlDocument settings = new XmlDocument();
            settings.Load(Path.Combine(ProgramDomain.WorkingFolder(dataHome), "SyvaTroSettings.xml"));
            Assert.Equal("BASEBALL", settings.SelectSingleNode("//setting[@name='ApplicationMenu']").InnerText);

            // The same data home is reused, so this start reads the settings the previous Exit
            // wrote.
            using (ProgramDomain program = ProgramDomain.Start(dataHome))
            {
                Assert.Equal("StartMenuBaseball", program.WaitForForm("StartMenuBaseball"));
                Assert.Equal(0, program.Exit("FOOTBALL"));
            }

            using (ProgramDomain program = ProgramDomain.Start(dataHome))
            {
                Assert.Equal("StartMenuFootball", program.WaitForForm("StartMenuFootball"));
                Assert.Equal(0, program.Exit(null));
            }
        }

        [Fact]
        public void SecondStartIsRefusedWhileTheFirstRuns()
        {
            using (ProgramDomain program = ProgramDomain.Start(dataHome))
            {
                Assert.NotNull(program.WaitForForm("StartMenuGolf"));
                // A second copy that ran would stop at its own start menu; the refused one returns at once.
                Assert.True(program.StartSecond(TimeSpan.FromSeconds(30)));
                // The first copy must still show its menu after the refused second start.
                Assert.NotNull(program.WaitForForm("StartMenuGolf"));
                Assert.Equal(0, program.Exit(null));
            }
        }

        [Fact]
        public void CoachOpensWithAFormAndSpeaksThroughSpeechManager()
        {
            using (ProgramDomain program = ProgramDomain.Start(dataHome))
            {
                Assert.NotNull(program.WaitForForm("StartMenuGolf"));
                Assert.True(program.CoachSays("Welcome to the range"));
                Assert.Equal(0, program.Exit(null));
            }
        }
    }
}
