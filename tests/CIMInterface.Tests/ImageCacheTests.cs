/*
 * Tests of ImageCache. Frames are taken with GetEmptyEntry, stamped, queued with EnqueueImage, and
 * read back with GetQueuedFrame, GetLastFrameRaw or GetLastImage. The Fill helper drives the
 * queue-and-drain path for the first two tests, which check that the cache drops frames by count
 * and by age (MinBufferSeconds). The later tests check the header of a raw frame and that Clear
 * leaves no last image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using Xunit;

namespace CIMInterface.Tests
{
    public class ImageCacheTests
    {
        /// <summary>
        /// Enqueues the given number of frames, stamped secondsApart from start. It then takes back
        /// the first kept frames and returns their timestamps in the order GetQueuedFrame yields
        /// them.
        /// </summary>
        private static List<DateTime> Fill(ImageCache cache, DateTime start, int frames, double secondsApart, int kept)
        {
            for (int i = 0; i < frames; i++)
            {
                DateTime time = start.AddSeconds(i * secondsApart);
                ImageEntry entry = cache.GetEmptyEntry(4, time);
                // The same time goes into GetEmptyEntry and onto the entry's TimeStamp, which is
                // what the queue hands back and the tests compare.
                entry.TimeStamp = time;
                cache.EnqueueImage(entry);
            }
            List<DateTime> queued = new List<DateTime>();
            // Only the kept frames are taken: on an empty queue GetQueuedFrame waits 10 s.
            for (int i = 0; i < kept; i++)
            {
                queued.Add(cache.GetQueuedFrame().TimeStamp);
            }
            return queued;
        }

        [Fact]
        public void KeepsFramesInOrderAndDropsTheOldestPastThousand()
        {
            ImageCache cache = new ImageCache();
            // An hour of buffer time keeps the age rule out of this test, so only the count limit
            // drops frames.
            cache.MinBufferSeconds = 3600;
            DateTime start = new DateTime(2026, 1, 1);

            // The test enqueues 1003 frames 1 ms apart and takes 1001. It expects the first one
            // taken at 2 ms and the last at 1.002 s, so frames 0 and 1 are the ones dropped.
            List<DateTime> queued = Fill(cache, start, 1003, 0.001, 1001);

            Assert.Equal(start.AddSeconds(0.002), queued[0]);
            Assert.Equal(start.AddSeconds(1.002), queued[1000]);
            for (int i = 1; i < queued.Count; i++)
            {
                Assert.True(queued[i] > queued[i - 1]);
            }
        }

        [Fact]
        public void DropsFramesOlderThanTheBufferTime()
        {
            ImageCache cache = new ImageCache();
            // With one second of buffer, frames more than a second older than the newest one go.
            cache.MinBufferSeconds = 1;
            DateTime start = new DateTime(2026, 1, 1);

            // Five frames at 0, 0.4, 0.8, 1.2 and 1.6 s. The newest is at 1.6, so 0 and 0.4 are
            // more than 1 s older and are expected gone; 0.8 (0.8 s older) stays.
            List<DateTime> queued = Fill(cache, start, 5, 0.4, 3);

            Assert.Equal(new[] { start.AddSeconds(0.8), start.AddSeconds(1.2), start.AddSeconds(1.6) }, queued);
        }

        [Fact]
        public void RawFrameHeaderGivesTheCachesBaseSize()
        {
            // The cache gets a base size of 1280x960 while the frame itself is 640x480,
            // downsampled by 2. The header is expected to carry the base size, not the frame's
            // size.
            ImageCache cache = new ImageCache(new Size(1280, 960));
            ImageEntry entry = cache.GetEmptyEntry(640 * 480 * 3, DateTime.Now);
            entry.width = 640;
            entry.heigth = 480;
            entry.downSample = 2;
            cache.EnqueueImage(entry);
            // The FIFO thread stores the frame; taking it from the queue waits for that.
            Assert.NotNull(cache.GetQueuedFrame());

            MemoryStream data = new MemoryStream();
            DateTime timeStamp;
            // GetLastFrameRaw writes into the given stream and reports success. The assertion
            // below looks for the Base-Size line, between CRLFs, in the ASCII text of what it
            // wrote.
            Assert.True(cache.GetLastFrameRaw(ref data, out timeStamp));
            cache.Dispose();

            Assert.Contains("\r\nBase-Size: {Width=1280, Height=960}\r\n", Encoding.ASCII.GetString(data.ToArray()));
        }

        /// <summary>
        /// Clear releases the buffers of the queued frames, the last frame's too; a later copy of
        /// the last frame then finds none.
        /// </summary>
        [Fact]
        public void LastImageAfterClearIsNone()
        {
            ImageCache cache = new ImageCache();
            ImageEntry entry = cache.GetEmptyEntry(4, DateTime.Now);
            entry.Buffer.Write(new byte[] { 1, 2, 3, 4 }, 0, 4);
            cache.EnqueueImage(entry);
            // Before Clear, the last image is the 4 bytes written into the entry's buffer.
            Assert.Equal(4, cache.GetLastImage(false).Length);

            cache.Clear();

            Assert.Null(cache.GetLastImage(false));
        }
    }
}
