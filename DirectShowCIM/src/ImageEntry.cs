using System;
using System.IO;
using System.Drawing;

namespace SyvaTro.DirectShowCIM
{
    /// <summary>
    /// Camera image entry - to keep a number of camera images for
    /// storing to video/file
    /// </summary>
    public class ImageEntry
    {
        /// <summary>
        /// Camera image buffer - jpg format
        /// </summary>
        public MemoryStream Buffer;
        /// <summary>
        /// Frame dimensions; the misspelled name heigth is used as it stands.
        /// </summary>
        public int width;
        public int heigth;
        /// <summary>
        /// Camera image TimeStamp
        /// </summary>
        public double TimeSeconds;
        public DateTime TimeStamp;
        public Size BaseSize = Size.Empty;
        /// <summary>
        /// Class constructor
        /// allocates a buffer for the image
        /// </summary>
        public ImageEntry(int bufferSize)
        {
            // The capacity is set in advance so writing a frame does not need to grow the buffer.
            Buffer = new MemoryStream();
            Buffer.Capacity = bufferSize;
        }
    }
}
