using System;
using System.Drawing;
using Xunit;

namespace CIMInterface.Tests
{
    public class ImageEntryTests
    {
        /// <summary>
        /// A raw Bayer frame (as the Mightex camera gives it) comes out as a colour bitmap of its size;
        /// an even grey scene stays grey.
        /// </summary>
        [Fact]
        public void BayerFrameBecomesColourBitmap()
        {
            ImageCache cache = new ImageCache();
            ImageEntry entry = cache.GetEmptyEntry(8 * 6, DateTime.Now);
            entry.Buffer.Write(new byte[8 * 6], 0, 8 * 6);
            for (int i = 0; i < 8 * 6; i++)
            {
                entry.Buffer.GetBuffer()[i] = 100;
            }
            entry.width = 8;
            entry.heigth = 6;
            entry.ImageType = ImageEntry.ImageTypes.Bayer;
            cache.EnqueueImage(entry);

            Bitmap bitmap = null;
            DateTime timestamp = DateTime.MinValue;
            Assert.True(cache.GetLastImage(ref bitmap, ref timestamp));

            Assert.Equal(new Size(8, 6), bitmap.Size);
            Assert.Equal(Color.FromArgb(100, 100, 100), bitmap.GetPixel(3, 2));
        }
    }
}
