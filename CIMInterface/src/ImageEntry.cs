/*
 * Holds one captured frame's bytes with its geometry, exposure and format, and turns it into a
 * Bitmap or a JPEG stream. Use and Free count references and hand the entry back to its ImageCache
 * through FreeEntry once the count returns to zero, so every Use needs a matching Free. GetImage
 * and GetJpegImage lock on the entry and read Buffer according to ImageType: Raw as 24-bit pixels,
 * Bayer as an 8-bit mosaic, Jpeg as encoded data.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System;
using System.IO;
using Emgu.CV;
using Emgu.CV.Structure;

namespace CIMInterface
{
    public class ImageEntry
    {
        private ImageCache _Owner;
        private int _UseCount = 0;
        private object _UseCountLock = new object();
        public DateTime TimeStamp = DateTime.Now;
        public MemoryStream Buffer;
        public int width;
        public int heigth;
        public int downSample = 1;
        public Size BaseSize = new Size(2048, 1536);
        public Point Origin = new Point(0, 0);
        public double exposureMicroSeconds;
        public ImageTypes ImageType = ImageTypes.Raw;
        public double TotalSeconds;
        public enum ImageTypes
        {
            Raw,
            Jpeg,
            Bayer
        }

        public ImageEntry(int bufferSize, ImageCache owner)
        {
            Buffer = new MemoryStream(bufferSize);
            _Owner = owner;
        }

        public void Use()
        {
            lock (_UseCountLock)
                _UseCount++;
        }

        public void Free()
        {
            lock (_UseCountLock)
            {
                _UseCount--;
                // The hand-back happens inside the lock, so a concurrent Use cannot run between
                // the decrement and FreeEntry.
                if (_UseCount == 0)
                    _Owner.FreeEntry(this);
            }
        }

        public double ExposureMs
        {
            // Converts microseconds to milliseconds; for example, 2500 gives 2.5.
            get { return ((double)exposureMicroSeconds / 1000.0); }
        }

        public Rectangle MaskRectangle { get; set; }

        public void GetImage(ref Bitmap bitmap)
        {
            lock (this)
            {
                if (ImageType == ImageTypes.Raw)
                {
                    // The caller's bitmap is reused when its size matches; otherwise it is
                    // replaced with a new one.
                    if (bitmap == null || bitmap.Width != width || bitmap.Height != heigth)
                    {
                        bitmap = new Bitmap(width, heigth, PixelFormat.Format24bppRgb);
                    }
                    BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, heigth), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                    // Copies Buffer.Length bytes straight to Scan0, so the buffer must already be
                    // in the bitmap's row layout.
                    System.Runtime.InteropServices.Marshal.Copy(Buffer.GetBuffer(), 0, data.Scan0, (int)Buffer.Length);
                    bitmap.UnlockBits(data);
                }
                else if (ImageType == ImageTypes.Bayer)
                {
                    Image<Gray, byte> ima = new Image<Gray, byte>(width, heigth);
                    Image<Bgr, byte> im2 = new Image<Bgr, byte>(width, heigth);

                    System.IntPtr p1;
                    int step;
                    Size size;

                    CvInvoke.cvGetRawData(ima.Ptr, out p1, out step, out size);

                    // Stupid flip
                    for (int i = 0; i < heigth; i++)
                    {
                        // Destination row i takes source row heigth-i-1, a vertical flip; with
                        // heigth 4 and width 10, row 0 reads from offset 30. The pointer then
                        // advances by step, the image's row pitch, not by width.
                        System.Runtime.InteropServices.Marshal.Copy(Buffer.GetBuffer(), ((heigth - i - 1) * width), p1, width);
                        p1 += step;
                    }
                    // Together with the reversed row copy this turns the mosaic 180 degrees before
                    // it is converted from the GR Bayer layout to BGR.
                    using (Image<Gray, byte> flipped = ima.Flip(Emgu.CV.CvEnum.FLIP.HORIZONTAL))
                        CvInvoke.cvCvtColor(flipped, im2, Emgu.CV.CvEnum.COLOR_CONVERSION.CV_BayerGR2BGR);
                    ima.Dispose();
                    bitmap = im2.Bitmap;
                }
                else
                {
                    // Rewinds so that Image.FromStream reads the encoded data from its start.
                    Buffer.Seek(0, System.IO.SeekOrigin.Begin);
                    bitmap = Image.FromStream(Buffer) as Bitmap;
                }
            }
        }

        public void GetJpegImage(ref MemoryStream image)
        {
            lock (this)
            {
                if (ImageType == ImageTypes.Raw)
                {
                    Bitmap bitmap;
                    bitmap = new Bitmap(width, heigth, PixelFormat.Format24bppRgb);
                    BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, heigth), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                    System.Runtime.InteropServices.Marshal.Copy(Buffer.GetBuffer(), 0, data.Scan0, (int)Buffer.Length);
                    bitmap.UnlockBits(data);

                    // The caller's stream is cleared and rewound before writing and rewound after,
                    // so it ends up holding only the JPEG and is ready to read.
                    image.Seek(0, System.IO.SeekOrigin.Begin);
                    image.SetLength(0);
                    bitmap.Save(image, ImageFormat.Jpeg);
                    bitmap.Dispose();
                    image.Seek(0, System.IO.SeekOrigin.Begin);
                }
                else
                {
                    // Any non-Raw type, Bayer included, is copied as stored bytes with no
                    // conversion.
                    image.Seek(0, System.IO.SeekOrigin.Begin);
                    image.SetLength(0);
                    this.Buffer.WriteTo(image);
                    image.Seek(0, System.IO.SeekOrigin.Begin);
                }
            }
        }
    }
}
