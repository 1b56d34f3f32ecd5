using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Ralsatia;
using Xunit;

namespace Ralsatia.Tests
{
    public class CoachFormTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "ralsatia-" + Guid.NewGuid().ToString("N"));
        readonly CoachForm coach = new CoachForm();
        readonly List<string> said = new List<string>();

        public CoachFormTests()
        {
            // The form reads <prefix>Images\<picture>, as under Assistant\ in the working folder.
            Directory.CreateDirectory(Path.Combine(dir, "Images"));
            using (var bmp = new Bitmap(40, 30))
            {
                bmp.Save(Path.Combine(dir, "Images", "coach.png"), ImageFormat.Png);
            }
            coach.pathPrefix = dir + Path.DirectorySeparatorChar;
            coach.OnSpeach += (s, e) => said.Add(e.Message);
            coach.Show();
        }

        public void Dispose()
        {
            coach.Dispose();
            Directory.Delete(dir, true);
        }

        // Runs the message loop, which drives the coach's timer, until done() or the timeout.
        static void Pump(Func<bool> done, int timeoutMs)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        [Fact]
        public void ScriptShowsPictureSaysLineAndMovesOnAfterWait()
        {
            Control goAway = coach.Controls["goAwayButton"];
            var sw = Stopwatch.StartNew();
            coach.updateScript("Picture(coach.png)\nSay(\"Address the ball.\")\nWait(300)\nSay(\"Now swing.\")\n");

            Assert.Equal(new[] { "Address the ball." }, said);

            // Painting the picture puts the close button at its top right: the 40x30 picture sits
            // centred at the bottom of the client area.
            var shown = new Point(coach.ClientSize.Width - 20 - 4, coach.ClientSize.Height - 30 - 2 - 2);
            Pump(() => goAway.Location == shown, 5000);
            Assert.Equal(shown, goAway.Location);

            Pump(() => said.Count == 2, 5000);
            Assert.Equal(new[] { "Address the ball.", "Now swing." }, said);
            Assert.True(sw.ElapsedMilliseconds >= 280, "the script went on before its wait");
        }

        [Fact]
        public void MissingSampleFallsBackToTheTimer()
        {
            var sw = Stopwatch.StartNew();
            coach.updateScript("Say(\"Hi\")\nSample(nothere)\nSay(\"Next\")\n");
            Assert.Equal(new[] { "Hi" }, said);

            // No sample file: the form waits as if talking, 750 + 100 per character but at least
            // 1000 ms, then goes on.
            Pump(() => said.Count == 2, 5000);
            Assert.Equal(new[] { "Hi", "Next" }, said);
            Assert.True(sw.ElapsedMilliseconds >= 950, "the script went on before the fallback time");
        }
    }
}
