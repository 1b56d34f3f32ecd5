// Small working replacement for Emgu CV 2.x CvInvoke (the OpenCV C functions on IntPtr array
// headers), computed in managed code: raw data, Bayer colour conversion, remap, median smooth,
// 2D filter, flip, min/max location, circle drawing.
using System;
using System.Drawing;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using ManagedCv;

namespace Emgu.CV
{
    public static class CvInvoke
    {
        public static void cvGetRawData(IntPtr arr, out IntPtr data, out int step, out Size roiSize)
        {
            var p = CvHeader.Read(arr);
            data = p.Data;
            step = p.Step;
            roiSize = new Size(p.Width, p.Height);
        }

        public static void cvCvtColor(IntPtr src, IntPtr dst, COLOR_CONVERSION code)
        {
            PixelOps.BayerToBgr(CvHeader.Read(src), CvHeader.Read(dst), (int)code);
        }

        public static void cvRemap(IntPtr src, IntPtr dst, IntPtr mapx, IntPtr mapy, int flags, MCvScalar fillval)
        {
            PixelOps.Remap(CvHeader.Read(src), CvHeader.Read(dst), CvHeader.Read(mapx), CvHeader.Read(mapy),
                           (flags & 7) != 0, (flags & (int)WARP.CV_WARP_FILL_OUTLIERS) != 0, fillval.ToArray());
        }

        public static void cvSmooth(IntPtr src, IntPtr dst, SMOOTH_TYPE smoothtype, int param1, int param2, double param3, double param4)
        {
            if (smoothtype != SMOOTH_TYPE.CV_MEDIAN)
                throw new NotSupportedException("Smooth type " + smoothtype);
            PixelOps.Median(CvHeader.Read(src), CvHeader.Read(dst), param1);
        }

        public static void cvFilter2D(IntPtr src, IntPtr dst, IntPtr kernel, Point anchor)
        {
            var k = CvHeader.Read(kernel);
            var m = new double[k.Height, k.Width];
            for (int y = 0; y < k.Height; y++)
                for (int x = 0; x < k.Width; x++)
                    m[y, x] = k.Get(y, x, 0);
            PixelOps.Filter2D(CvHeader.Read(src), CvHeader.Read(dst), m, anchor.X, anchor.Y);
        }

        /// <summary>Flips src into dst, or in place when dst is IntPtr.Zero.</summary>
        public static void cvFlip(IntPtr src, IntPtr dst, int flipMode)
        {
            var s = CvHeader.Read(src);
            PixelOps.Flip(s, dst == IntPtr.Zero ? s : CvHeader.Read(dst), flipMode);
        }

        /// <summary>Smallest and largest value of a one-channel array, first found in row order.</summary>
        public static void cvMinMaxLoc(IntPtr arr, ref double minVal, ref double maxVal, ref Point minLoc, ref Point maxLoc, IntPtr mask)
        {
            var p = CvHeader.Read(arr);
            var m = mask == IntPtr.Zero ? (Plane?)null : CvHeader.Read(mask);
            minVal = double.MaxValue;
            maxVal = double.MinValue;
            for (int y = 0; y < p.Height; y++)
                for (int x = 0; x < p.Width; x++)
                {
                    if (m.HasValue && m.Value.Get(y, x, 0) == 0)
                        continue;
                    double v = p.Get(y, x, 0);
                    if (v < minVal)
                    {
                        minVal = v;
                        minLoc = new Point(x, y);
                    }
                    if (v > maxVal)
                    {
                        maxVal = v;
                        maxLoc = new Point(x, y);
                    }
                }
        }

        /// <summary>
        /// Draws a circle; a negative thickness fills it.
        /// </summary>
        public static void cvCircle(IntPtr img, Point center, int radius, MCvScalar color, int thickness, LINE_TYPE lineType, int shift)
        {
            var p = CvHeader.Read(img);
            var value = color.ToArray();
            double inner = thickness < 0 ? -1 : radius - thickness / 2.0;
            double outer = thickness < 0 ? radius : radius + thickness / 2.0;
            for (int y = Math.Max(0, center.Y - (int)outer - 1); y <= Math.Min(p.Height - 1, center.Y + (int)outer + 1); y++)
                for (int x = Math.Max(0, center.X - (int)outer - 1); x <= Math.Min(p.Width - 1, center.X + (int)outer + 1); x++)
                {
                    double d = Math.Sqrt((x - center.X) * (x - center.X) + (y - center.Y) * (y - center.Y));
                    if (d <= outer + 0.5 && d >= inner - 0.5)
                        for (int c = 0; c < p.Channels; c++)
                            p.Set(y, x, c, value[Math.Min(c, 3)]);
                }
        }
    }
}
