// Small working replacement for the structures of the old openCV "cvlib" .NET wrapper (OpenCV 1.x
// C API): IplImage, CvMat, CvSize, CvRect, CvPoint, CvPoint2D64f, CvScalar; managed memory from
// Marshal.AllocHGlobal instead of the native cxcore allocator.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace openCV
{
    public struct CvSize
    {
        public int width;
        public int height;

        public CvSize(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public struct CvRect
    {
        public int x;
        public int y;
        public int width;
        public int height;

        public CvRect(int x, int y, int width, int height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public struct CvPoint
    {
        public int x;
        public int y;

        public CvPoint(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct CvPoint2D64f
    {
        public double x;
        public double y;

        public CvPoint2D64f(double x, double y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct CvScalar
    {
        public double val1;
        public double val2;
        public double val3;
        public double val4;

        public CvScalar(double val1, double val2 = 0, double val3 = 0, double val4 = 0)
        {
            this.val1 = val1;
            this.val2 = val2;
            this.val3 = val3;
            this.val4 = val4;
        }

        internal double[] ToArray()
        {
            return new[] { val1, val2, val3, val4 };
        }
    }

    /// <summary>
    /// Region of interest as OpenCV keeps it behind IplImage.roi.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct IplROI
    {
        public int coi;
        public int xOffset;
        public int yOffset;
        public int width;
        public int height;
    }

    /// <summary>
    /// Image header: ptr is nonzero once the header exists, imageDataOrigin once the image owns
    /// its pixels, roi once a region of interest is set.
    /// </summary>
    public struct IplImage
    {
        public int nSize;
        public int nChannels;
        public int depth;
        public int origin;
        public int width;
        public int height;
        public IntPtr roi;
        public int imageSize;
        public IntPtr imageData;
        public int widthStep;
        public IntPtr imageDataOrigin;
        public IntPtr ptr;

        /// <summary>
        /// The whole 8-bit image (1 or 3 channels) as a 24-bit bitmap.
        /// </summary>
        public static explicit operator Bitmap(IplImage image)
        {
            var bitmap = new Bitmap(image.width, image.height, PixelFormat.Format24bppRgb);
            var data = bitmap.LockBits(new Rectangle(0, 0, image.width, image.height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            var src = new ManagedCv.Plane(image.imageData, image.width, image.height, image.widthStep, image.nChannels, image.depth);
            var dst = new ManagedCv.Plane(data.Scan0, image.width, image.height, data.Stride, 3, 8);
            ManagedCv.PixelOps.Copy(src, dst);
            bitmap.UnlockBits(data);
            return bitmap;
        }
    }

    /// <summary>
    /// Matrix header; type as CV_MAKETYPE (depth code plus (channels - 1) * 8), ptr equals data.
    /// </summary>
    public struct CvMat
    {
        public int type;
        public int step;
        public IntPtr data;
        public int rows;
        public int cols;
        public IntPtr ptr;

        internal int Channels { get { return (type >> 3) + 1; } }

        internal int DepthBits
        {
            get
            {
                switch (type & 7)
                {
                    case 5: return 32;
                    case 6: return 64;
                    default: return 8;
                }
            }
        }
    }

    public static class opencv_const
    {
        public const int IPL_DEPTH_8U = 8;
        public const int IPL_DEPTH_32F = 32;
        public const int IPL_DEPTH_64F = 64;
    }
}
