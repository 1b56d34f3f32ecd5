using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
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

        [Fact]
        public void WritesClipHeaderAndFramesFromStartTime()
        {
            string fileName = Path.GetTempFileName();
            try
            {
                DateTime clipStart = new DateTime(2026, 1, 1, 12, 0, 0);
                TmTempFile clip = new TmTempFile(fileName, clipStart, clipStart, false);
                // Ticks relative to the clip start: the first frame lies before it and is dropped.
                clip.AddFrame(Frame(9, 9), -TimeSpan.FromSeconds(0.1).Ticks);
                clip.AddFrame(Frame(1, 2, 3), TimeSpan.FromSeconds(0.5).Ticks);
                clip.AddFrame(Frame(4, 5, 6), TimeSpan.FromSeconds(1.0).Ticks);
                clip.FinishFile();

                byte[] data = File.ReadAllBytes(fileName);
                string text = Encoding.ASCII.GetString(data);
                int headerLength = Convert.ToInt32(text.Substring(0, 4), 16);
                string header = text.Substring(0, headerLength);
                Assert.Contains("X-Frames: 2" + Environment.NewLine, header);
                Assert.Contains("X-Start-Timestamp: " + clipStart.AddSeconds(0.5).ToString("o"), header);
                Assert.Contains("X-Duration: 0.5", header);

                // Each frame: its own header (length in its first four hex digits), then the bytes.
                int offset = headerLength;
                foreach (byte[] frame in new[] { new byte[] { 1, 2, 3 }, new byte[] { 4, 5, 6 } })
                {
                    int frameHeaderLength = Convert.ToInt32(text.Substring(offset, 4), 16);
                    Assert.Matches(new Regex("Content-length: 3\\s"), text.Substring(offset, frameHeaderLength));
                    offset += frameHeaderLength;
                    Assert.Equal(frame, new ArraySegment<byte>(data, offset, 3));
                    offset += 3;
                }
                Assert.Equal(data.Length, offset);
            }
            finally
            {
                File.Delete(fileName);
            }
        }
    }
}
