using System;
using System.IO;
using SyvaTro.GenerateAvi;
using Xunit;

namespace CIMInterface.Tests
{
    public class TmTempFileTests
    {
        private static MemoryStream Frame(params byte[] data)
        {
            MemoryStream frame = new MemoryStream();
            frame.Write(data, 0, data.Length);
            return frame;
        }

        /// <summary>
        /// A clip written by TmTempFile is read back by 012's TMVideoFile (the reader under
        /// TMFileReader): header values, then the frames in order.
        /// </summary>
        [Fact]
        public void WritesClipThatGenerateAviReadsBack()
        {
            string fileName = Path.GetTempFileName();
            TMVideoFile video = new TMVideoFile();
            try
            {
                DateTime clipStart = new DateTime(2026, 1, 1, 12, 0, 0);
                TmTempFile clip = new TmTempFile(fileName, clipStart, clipStart, false);
                // Ticks relative to the clip start: the first frame lies before it and is dropped.
                clip.AddFrame(Frame(9, 9), -TimeSpan.FromSeconds(0.1).Ticks);
                clip.AddFrame(Frame(1, 2, 3), TimeSpan.FromSeconds(0.5).Ticks);
                clip.AddFrame(Frame(4, 5, 6), TimeSpan.FromSeconds(1.0).Ticks);
                clip.FinishFile();

                video.OpenVideoFile(fileName);

                Assert.Equal(2, video.TotalFrames);
                Assert.Equal(clipStart.AddSeconds(0.5), video.StartTime);
                Assert.Equal(0.5, video.Duration);
                MemoryStream data = new MemoryStream();
                Assert.True(video.GetNextBuffer(ref data));
                Assert.Equal(new byte[] { 1, 2, 3 }, data.ToArray());
                Assert.True(video.GetNextBuffer(ref data));
                Assert.Equal(new byte[] { 4, 5, 6 }, data.ToArray());
                Assert.Equal(clipStart.AddSeconds(1.0), video.TimeStamp);
                Assert.False(video.GetNextBuffer(ref data));
            }
            finally
            {
                video.Close();
                File.Delete(fileName);
            }
        }
    }
}
