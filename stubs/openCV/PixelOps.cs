// Small working replacement (managed) for the OpenCV core pixel routines that the openCV cvlib
// wrapper and Emgu CV call natively: remap, flip, Bayer demosaic, 2D filter, median, resize, copy.
// Shared source: stubs/openCV compiles it and stubs/Emgu.CV links it; internal to each.
using System;

namespace ManagedCv
{
    /// <summary>
    /// A view on pixel memory: data at the top-left of the region, row step in bytes, channels and
    /// depth in bits (8 = unsigned byte, 32 = float, 64 = double).
    /// </summary>
    internal struct Plane
    {
        public IntPtr Data;
        public int Width, Height, Step, Channels, Depth;

        public Plane(IntPtr data, int width, int height, int step, int channels, int depth)
        {
            Data = data; Width = width; Height = height; Step = step; Channels = channels; Depth = depth;
        }

        public int ElementSize { get { return Depth / 8; } }

        public Plane Region(int x, int y, int width, int height)
        {
            return new Plane(Data + y * Step + x * Channels * ElementSize, width, height, Step, Channels, Depth);
        }

        public unsafe double Get(int y, int x, int c)
        {
            byte* row = (byte*)Data + (long)y * Step;
            int i = x * Channels + c;
            switch (Depth)
            {
                case 8: return row[i];
                case 32: return ((float*)row)[i];
                default: return ((double*)row)[i];
            }
        }

        public unsafe void Set(int y, int x, int c, double v)
        {
            byte* row = (byte*)Data + (long)y * Step;
            int i = x * Channels + c;
            switch (Depth)
            {
                case 8: row[i] = PixelOps.Saturate(v); break;
                case 32: ((float*)row)[i] = (float)v; break;
                default: ((double*)row)[i] = v; break;
            }
        }

        /// <summary>Copies the region out, (y * Width + x) * Channels + c.</summary>
        public double[] Read()
        {
            var buf = new double[Width * Height * Channels];
            int k = 0;
            for (int y = 0; y < Height; y++)
                for (int x = 0; x < Width; x++)
                    for (int c = 0; c < Channels; c++)
                        buf[k++] = Get(y, x, c);
            return buf;
        }
    }

    internal static class PixelOps
    {
        public const int BayerBG2BGR = 46, BayerGB2BGR = 47, BayerRG2BGR = 48, BayerGR2BGR = 49;

        public static byte Saturate(double v)
        {
            if (double.IsNaN(v) || v <= 0) return 0;
            if (v >= 255) return 255;
            return (byte)Math.Round(v);
        }

        static void CheckSize(Plane a, Plane b)
        {
            if (a.Width != b.Width || a.Height != b.Height)
                throw new ArgumentException("Sizes of input arguments do not match");
        }

        public static unsafe void Copy(Plane src, Plane dst)
        {
            CheckSize(src, dst);
            if (src.Depth == dst.Depth && src.Channels == dst.Channels)
            {
                int rowBytes = src.Width * src.Channels * src.ElementSize;
                for (int y = 0; y < src.Height; y++)
                    Buffer.MemoryCopy((byte*)src.Data + (long)y * src.Step, (byte*)dst.Data + (long)y * dst.Step, rowBytes, rowBytes);
                return;
            }
            for (int y = 0; y < src.Height; y++)
                for (int x = 0; x < src.Width; x++)
                    for (int c = 0; c < dst.Channels; c++)
                        dst.Set(y, x, c, src.Get(y, x, Math.Min(c, src.Channels - 1)));
        }

        public static void Fill(Plane dst, double[] value)
        {
            for (int y = 0; y < dst.Height; y++)
                for (int x = 0; x < dst.Width; x++)
                    for (int c = 0; c < dst.Channels; c++)
                        dst.Set(y, x, c, value[Math.Min(c, value.Length - 1)]);
        }

        /// <summary>
        /// cvFlip: code 0 flips around the x-axis (rows), a positive code around the y-axis
        /// (columns), a negative code around both. Source and destination may be the same.
        /// </summary>
        public static void Flip(Plane src, Plane dst, int code)
        {
            CheckSize(src, dst);
            var buf = src.Read();
            int w = src.Width, h = src.Height, n = src.Channels;
            for (int y = 0; y < h; y++)
            {
                int sy = code > 0 ? y : h - 1 - y;
                for (int x = 0; x < w; x++)
                {
                    int sx = code == 0 ? x : w - 1 - x;
                    for (int c = 0; c < n; c++)
                        dst.Set(y, x, c, buf[(sy * w + sx) * n + c]);
                }
            }
        }

        /// <summary>
        /// Colour (0 = B, 1 = G, 2 = R) of a Bayer site. OpenCV names a pattern by the colours of
        /// the second row's second and third pixels, so BayerGR2BGR has G B / R G at the top left.
        /// </summary>
        static int BayerColour(int code, int y, int x)
        {
            int c11, c12;
            switch (code)
            {
                case BayerBG2BGR: c11 = 0; c12 = 1; break;
                case BayerGB2BGR: c11 = 1; c12 = 0; break;
                case BayerRG2BGR: c11 = 2; c12 = 1; break;
                case BayerGR2BGR: c11 = 1; c12 = 2; break;
                default: throw new NotSupportedException("Colour conversion " + code);
            }
            bool oddRow = (y & 1) == 1, oddCol = (x & 1) == 1;
            if (c11 == 1)
            {
                // Odd rows: c12 on even columns; even rows: the other colour on odd columns.
                if (oddRow) return oddCol ? 1 : c12;
                return oddCol ? 2 - c12 : 1;
            }
            if (oddRow) return oddCol ? c11 : 1;
            return oddCol ? 1 : 2 - c11;
        }

        /// <summary>
        /// Bilinear demosaic of a one-channel Bayer image into BGR: each missing colour is the mean
        /// of the nearest sites of that colour (the four side neighbours, else the four corners).
        /// </summary>
        public static void BayerToBgr(Plane src, Plane dst, int code)
        {
            CheckSize(src, dst);
            var buf = src.Read();
            int w = src.Width, h = src.Height;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    int own = BayerColour(code, y, x);
                    for (int ch = 0; ch < 3; ch++)
                    {
                        if (ch == own)
                        {
                            dst.Set(y, x, ch, buf[y * w + x]);
                            continue;
                        }
                        double sum = 0;
                        int count = 0;
                        for (int pass = 0; pass < 2 && count == 0; pass++)
                            for (int dy = -1; dy <= 1; dy++)
                                for (int dx = -1; dx <= 1; dx++)
                                {
                                    bool side = (dx == 0) != (dy == 0);
                                    bool corner = dx != 0 && dy != 0;
                                    if (pass == 0 ? !side : !corner) continue;
                                    int yy = y + dy, xx = x + dx;
                                    if (yy < 0 || yy >= h || xx < 0 || xx >= w) continue;
                                    if (BayerColour(code, yy, xx) != ch) continue;
                                    sum += buf[yy * w + xx];
                                    count++;
                                }
                        dst.Set(y, x, ch, count > 0 ? sum / count : 0);
                    }
                }
        }

        static int Clamp(int v, int max)
        {
            return v < 0 ? 0 : (v > max ? max : v);
        }

        /// <summary>
        /// cvFilter2D: correlation with the kernel placed at the anchor, borders replicated.
        /// </summary>
        public static void Filter2D(Plane src, Plane dst, double[,] kernel, int anchorX, int anchorY)
        {
            CheckSize(src, dst);
            var buf = src.Read();
            int w = src.Width, h = src.Height, n = src.Channels;
            int kh = kernel.GetLength(0), kw = kernel.GetLength(1);
            if (anchorX < 0) anchorX = kw / 2;
            if (anchorY < 0) anchorY = kh / 2;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    for (int c = 0; c < n; c++)
                    {
                        double s = 0;
                        for (int i = 0; i < kh; i++)
                        {
                            int yy = Clamp(y + i - anchorY, h - 1);
                            for (int j = 0; j < kw; j++)
                                s += kernel[i, j] * buf[(yy * w + Clamp(x + j - anchorX, w - 1)) * n + c];
                        }
                        dst.Set(y, x, c, s);
                    }
        }

        /// <summary>
        /// Median over a size x size window per channel, borders replicated.
        /// </summary>
        public static void Median(Plane src, Plane dst, int size)
        {
            CheckSize(src, dst);
            var buf = src.Read();
            int w = src.Width, h = src.Height, n = src.Channels, r = size / 2;
            var win = new double[size * size];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    for (int c = 0; c < n; c++)
                    {
                        int k = 0;
                        for (int dy = -r; dy <= r; dy++)
                            for (int dx = -r; dx <= r; dx++)
                                win[k++] = buf[(Clamp(y + dy, h - 1) * w + Clamp(x + dx, w - 1)) * n + c];
                        Array.Sort(win);
                        dst.Set(y, x, c, win[win.Length / 2]);
                    }
        }

        /// <summary>
        /// Bilinear sample at (sx, sy); false when the point lies outside the image.
        /// </summary>
        static bool Sample(double[] buf, int w, int h, int n, double sx, double sy, double[] res)
        {
            if (double.IsNaN(sx) || double.IsNaN(sy) || sx < 0 || sy < 0 || sx > w - 1 || sy > h - 1)
                return false;
            int x0 = (int)sx, y0 = (int)sy;
            int x1 = Math.Min(x0 + 1, w - 1), y1 = Math.Min(y0 + 1, h - 1);
            double fx = sx - x0, fy = sy - y0;
            for (int c = 0; c < n; c++)
            {
                double top = buf[(y0 * w + x0) * n + c] * (1 - fx) + buf[(y0 * w + x1) * n + c] * fx;
                double bottom = buf[(y1 * w + x0) * n + c] * (1 - fx) + buf[(y1 * w + x1) * n + c] * fx;
                res[c] = top * (1 - fy) + bottom * fy;
            }
            return true;
        }

        /// <summary>
        /// cvRemap: dst(x, y) = src(mapx(x, y), mapy(x, y)); nearest or bilinear. Points outside
        /// the source get the fill value when fillOutliers is set, else are left as they were.
        /// </summary>
        public static void Remap(Plane src, Plane dst, Plane mapx, Plane mapy, bool linear, bool fillOutliers, double[] fill)
        {
            var buf = src.Read();
            int w = src.Width, h = src.Height, n = src.Channels;
            var px = new double[n];
            int dw = Math.Min(dst.Width, mapx.Width), dh = Math.Min(dst.Height, mapx.Height);
            for (int y = 0; y < dh; y++)
                for (int x = 0; x < dw; x++)
                {
                    double sx = mapx.Get(y, x, 0), sy = mapy.Get(y, x, 0);
                    if (!linear)
                    {
                        sx = Math.Round(sx);
                        sy = Math.Round(sy);
                    }
                    if (Sample(buf, w, h, n, sx, sy, px))
                    {
                        for (int c = 0; c < n; c++) dst.Set(y, x, c, px[c]);
                    }
                    else if (fillOutliers)
                    {
                        for (int c = 0; c < n; c++) dst.Set(y, x, c, fill[Math.Min(c, fill.Length - 1)]);
                    }
                }
        }

        static double Cubic(double p0, double p1, double p2, double p3, double t)
        {
            // Keys cubic convolution with a = -0.75, as OpenCV uses.
            const double a = -0.75;
            double w0 = ((a * (t + 1) - 5 * a) * (t + 1) + 8 * a) * (t + 1) - 4 * a;
            double w1 = ((a + 2) * t - (a + 3)) * t * t + 1;
            double w2 = ((a + 2) * (1 - t) - (a + 3)) * (1 - t) * (1 - t) + 1;
            double w3 = 1 - w0 - w1 - w2;
            return p0 * w0 + p1 * w1 + p2 * w2 + p3 * w3;
        }

        /// <summary>
        /// cvResize: interpolation 0 nearest, 2 bicubic, otherwise bilinear; pixel centres aligned.
        /// </summary>
        public static void Resize(Plane src, Plane dst, int interpolation)
        {
            var buf = src.Read();
            int w = src.Width, h = src.Height, n = src.Channels;
            double scaleX = (double)w / dst.Width, scaleY = (double)h / dst.Height;
            for (int y = 0; y < dst.Height; y++)
            {
                double sy = (y + 0.5) * scaleY - 0.5;
                for (int x = 0; x < dst.Width; x++)
                {
                    double sx = (x + 0.5) * scaleX - 0.5;
                    for (int c = 0; c < n; c++)
                    {
                        double v;
                        if (interpolation == 0)
                        {
                            v = buf[(Clamp((int)Math.Floor((y + 0.5) * scaleY), h - 1) * w + Clamp((int)Math.Floor((x + 0.5) * scaleX), w - 1)) * n + c];
                        }
                        else
                        {
                            int x0 = (int)Math.Floor(sx), y0 = (int)Math.Floor(sy);
                            double fx = sx - x0, fy = sy - y0;
                            if (interpolation == 2)
                            {
                                var rows = new double[4];
                                for (int i = 0; i < 4; i++)
                                {
                                    int yy = Clamp(y0 - 1 + i, h - 1);
                                    rows[i] = Cubic(buf[(yy * w + Clamp(x0 - 1, w - 1)) * n + c], buf[(yy * w + Clamp(x0, w - 1)) * n + c],
                                                    buf[(yy * w + Clamp(x0 + 1, w - 1)) * n + c], buf[(yy * w + Clamp(x0 + 2, w - 1)) * n + c], fx);
                                }
                                v = Cubic(rows[0], rows[1], rows[2], rows[3], fy);
                            }
                            else
                            {
                                int xa = Clamp(x0, w - 1), xb = Clamp(x0 + 1, w - 1), ya = Clamp(y0, h - 1), yb = Clamp(y0 + 1, h - 1);
                                v = (buf[(ya * w + xa) * n + c] * (1 - fx) + buf[(ya * w + xb) * n + c] * fx) * (1 - fy)
                                  + (buf[(yb * w + xa) * n + c] * (1 - fx) + buf[(yb * w + xb) * n + c] * fx) * fy;
                            }
                        }
                        dst.Set(y, x, c, v);
                    }
                }
            }
        }
    }
}
