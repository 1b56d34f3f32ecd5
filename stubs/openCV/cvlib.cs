// Small working replacement for the functions of the old openCV "cvlib" .NET wrapper (OpenCV 1.x
// C API through P/Invoke): images and matrices, element access, GEMM/transpose, Rodrigues,
// point projection and undistortion, undistort-rectify maps, remap, resize, flip, Bayer colour
// conversion, 2D filter and ROI handling - computed in managed code. Only what SyvaTro calls.
using System;
using System.Runtime.InteropServices;
using ManagedCv;

namespace openCV
{
    /// <summary>
    /// Image routines act on each header's region of interest through Area and hand the pixels to
    /// PixelOps, while matrix and camera routines copy CvMat contents into double arrays, compute
    /// there and write the results back into the destination header's memory.
    /// </summary>
    public static class cvlib
    {
        public const int CV_32FC1 = 5;
        public const int CV_32FC2 = 13;
        public const int CV_32FC3 = 21;
        public const int CV_64FC1 = 6;
        public const int CV_BayerGR2BGR = PixelOps.BayerGR2BGR;

        const int CV_INTER_NN = 0;
        const int CV_WARP_FILL_OUTLIERS = 8;

        #region Images

        /// <summary>
        /// Memory is zero-filled here, so a new image or matrix starts all zero; native
        /// cvCreateImage and cvCreateMat leave it uninitialized.
        /// </summary>
        static IntPtr Alloc(int bytes)
        {
            var p = Marshal.AllocHGlobal(Math.Max(bytes, 1));
            unsafe
            {
                byte* b = (byte*)p;
                for (int i = 0; i < bytes; i++) b[i] = 0;
            }
            return p;
        }

        public static void CvInitImageHeader(ref IplImage image, CvSize size, int depth, int channels)
        {
            if (image.ptr == IntPtr.Zero)
                image.ptr = Alloc(IntPtr.Size);
            image.nSize = Marshal.SizeOf(typeof(IplImage));
            image.width = size.width;
            image.height = size.height;
            image.depth = depth;
            image.nChannels = channels;
            // Rows are aligned to four bytes, as OpenCV does.
            image.widthStep = (size.width * channels * (depth / 8) + 3) & ~3;
            image.imageSize = image.widthStep * size.height;
            image.imageData = IntPtr.Zero;
            image.imageDataOrigin = IntPtr.Zero;
            image.roi = IntPtr.Zero;
        }

        public static IplImage CvCreateImage(CvSize size, int depth, int channels)
        {
            var image = new IplImage();
            CvInitImageHeader(ref image, size, depth, channels);
            image.imageDataOrigin = image.imageData = Alloc(image.imageSize);
            return image;
        }

        public static void CvReleaseImage(ref IplImage image)
        {
            if (image.imageDataOrigin != IntPtr.Zero)
                Marshal.FreeHGlobal(image.imageDataOrigin);
            if (image.roi != IntPtr.Zero)
                Marshal.FreeHGlobal(image.roi);
            if (image.ptr != IntPtr.Zero)
                Marshal.FreeHGlobal(image.ptr);
            image = new IplImage();
        }

        public static IplImage CvCloneImage(ref IplImage image)
        {
            var clone = CvCreateImage(new CvSize(image.width, image.height), image.depth, image.nChannels);
            PixelOps.Copy(Whole(image), Whole(clone));
            if (image.roi != IntPtr.Zero)
                CvSetImageROI(ref clone, CvGetImageROI(ref image));
            return clone;
        }

        static Plane Whole(IplImage image)
        {
            return new Plane(image.imageData, image.width, image.height, image.widthStep, image.nChannels, image.depth);
        }

        /// <summary>The image's region of interest, or the whole image.</summary>
        static Plane Area(IplImage image)
        {
            var r = CvGetImageROI(ref image);
            return Whole(image).Region(r.x, r.y, r.width, r.height);
        }

        public static void CvSetImageROI(ref IplImage image, CvRect rect)
        {
            // Clipped to the image, as cvSetImageROI does.
            int x0 = Math.Max(0, Math.Min(rect.x, image.width)), y0 = Math.Max(0, Math.Min(rect.y, image.height));
            int x1 = Math.Max(x0, Math.Min(rect.x + rect.width, image.width));
            int y1 = Math.Max(y0, Math.Min(rect.y + rect.height, image.height));
            if (image.roi == IntPtr.Zero)
                image.roi = Alloc(Marshal.SizeOf(typeof(IplROI)));
            Marshal.StructureToPtr(new IplROI { xOffset = x0, yOffset = y0, width = x1 - x0, height = y1 - y0 }, image.roi, false);
        }

        public static CvRect CvGetImageROI(ref IplImage image)
        {
            if (image.roi == IntPtr.Zero)
                return new CvRect(0, 0, image.width, image.height);
            var roi = (IplROI)Marshal.PtrToStructure(image.roi, typeof(IplROI));
            return new CvRect(roi.xOffset, roi.yOffset, roi.width, roi.height);
        }

        public static void CvResetImageROI(ref IplImage image)
        {
            if (image.roi != IntPtr.Zero)
                Marshal.FreeHGlobal(image.roi);
            image.roi = IntPtr.Zero;
        }

        /// <summary>
        /// Unlike cvCopy, which requires equal depth and channel count, this also copies between
        /// differing types: each destination channel takes the source channel of the same index, or
        /// the last one, converted and saturated to 0..255 for 8-bit images.
        /// </summary>
        public static void CvCopy(ref IplImage src, ref IplImage dst)
        {
            PixelOps.Copy(Area(src), Area(dst));
        }

        public static void CvFlip(ref IplImage image, int flipMode)
        {
            PixelOps.Flip(Area(image), Area(image), flipMode);
        }

        /// <summary>
        /// Only the four Bayer-to-BGR codes work here; any other code throws NotSupportedException,
        /// where OpenCV would perform that conversion.
        /// </summary>
        public static void CvCvtColor(ref IplImage src, ref IplImage dst, int code)
        {
            PixelOps.BayerToBgr(Area(src), Area(dst), code);
        }

        public static void CvFilter2D(ref IplImage src, ref IplImage dst, ref CvMat kernel, CvPoint anchor)
        {
            PixelOps.Filter2D(Area(src), Area(dst), ToMatrix(kernel), anchor.x, anchor.y);
        }

        /// <summary>
        /// Every interpolation other than nearest, cubic and Lanczos included, is done bilinearly
        /// here, unlike cvRemap.
        /// </summary>
        public static void CvRemap(ref IplImage src, ref IplImage dst, ref IplImage mapx, ref IplImage mapy, int flags, CvScalar fillval)
        {
            PixelOps.Remap(Area(src), Area(dst), Area(mapx), Area(mapy), (flags & 7) != CV_INTER_NN,
                           (flags & CV_WARP_FILL_OUTLIERS) != 0, fillval.ToArray());
        }

        /// <summary>
        /// Interpolation 3 (area) and any other code besides 0 and 2 give bilinear here, where
        /// OpenCV averages pixel areas for 3. Nearest also differs: this reads floor((x + 0.5) *
        /// scale), OpenCV floor(x * scale); halving a width of 4, destination column 0 reads source
        /// column 1 here and column 0 in OpenCV.
        /// </summary>
        public static void CvResize(ref IplImage src, ref IplImage dst, int interpolation)
        {
            PixelOps.Resize(Area(src), Area(dst), interpolation);
        }

        /// <summary>
        /// On a multi-channel array this returns channel 0, where cvGetReal2D rejects arrays with
        /// more than one channel; the setters and the CvMat overloads below do the same with
        /// channel 0.
        /// </summary>
        public static double CvGetReal2D(ref IplImage image, int idx0, int idx1)
        {
            var p = Area(image);
            CheckIndex(idx0, p.Height, idx1, p.Width);
            return p.Get(idx0, idx1, 0);
        }

        public static void CvSetReal2D(ref IplImage image, int idx0, int idx1, double value)
        {
            var p = Area(image);
            CheckIndex(idx0, p.Height, idx1, p.Width);
            p.Set(idx0, idx1, 0, value);
        }

        static void CheckIndex(int row, int rows, int col, int cols)
        {
            if (row < 0 || row >= rows || col < 0 || col >= cols)
                throw new ArgumentOutOfRangeException("index is out of range");
        }

        public static CvScalar cvScalarAll(double value)
        {
            return new CvScalar(value, value, value, value);
        }

        #endregion

        #region Matrices

        public static CvMat CvCreateMat(int rows, int cols, int type)
        {
            // Only depth codes 5 (32F) and 6 (64F) are honoured; every other type, signed and 16-
            // or 32-bit integer ones included, is stored and read as unsigned bytes, unlike
            // cvCreateMat.
            var mat = new CvMat { rows = rows, cols = cols, type = type };
            mat.step = cols * mat.Channels * mat.DepthBits / 8;
            mat.ptr = mat.data = Alloc(mat.step * rows);
            return mat;
        }

        public static void CvReleaseMat(ref CvMat mat)
        {
            if (mat.data != IntPtr.Zero)
                Marshal.FreeHGlobal(mat.data);
            mat = new CvMat();
        }

        public static CvMat CvCloneMat(ref CvMat mat)
        {
            var clone = CvCreateMat(mat.rows, mat.cols, mat.type);
            PixelOps.Copy(Plane(mat), Plane(clone));
            return clone;
        }

        static Plane Plane(CvMat mat)
        {
            return new Plane(mat.data, mat.cols, mat.rows, mat.step, mat.Channels, mat.DepthBits);
        }

        public static void CvSetZero(ref CvMat mat)
        {
            PixelOps.Fill(Plane(mat), new double[] { 0 });
        }

        public static void CvSetIdentity(ref CvMat mat)
        {
            var p = Plane(mat);
            PixelOps.Fill(p, new double[] { 0 });
            for (int i = 0; i < Math.Min(mat.rows, mat.cols); i++)
                p.Set(i, i, 0, 1.0);
        }

        static void Index1D(CvMat mat, int idx, out int row, out int col)
        {
            if (idx < 0 || idx >= mat.rows * mat.cols)
                throw new ArgumentOutOfRangeException("index is out of range");
            row = idx / mat.cols;
            col = idx % mat.cols;
        }

        public static double CvGetReal1D(ref CvMat mat, int idx)
        {
            int r, c;
            Index1D(mat, idx, out r, out c);
            return Plane(mat).Get(r, c, 0);
        }

        public static void CvSetReal1D(ref CvMat mat, int idx, double value)
        {
            int r, c;
            Index1D(mat, idx, out r, out c);
            Plane(mat).Set(r, c, 0, value);
        }

        public static double CvGetReal2D(ref CvMat mat, int row, int col)
        {
            CheckIndex(row, mat.rows, col, mat.cols);
            return Plane(mat).Get(row, col, 0);
        }

        public static void CvSetReal2D(ref CvMat mat, int row, int col, double value)
        {
            CheckIndex(row, mat.rows, col, mat.cols);
            Plane(mat).Set(row, col, 0, value);
        }

        public static CvScalar CvGet2D(ref CvMat mat, int row, int col)
        {
            CheckIndex(row, mat.rows, col, mat.cols);
            var p = Plane(mat);
            var v = new double[4];
            for (int c = 0; c < mat.Channels && c < 4; c++)
                v[c] = p.Get(row, col, c);
            return new CvScalar(v[0], v[1], v[2], v[3]);
        }

        public static void CvSet2D(ref CvMat mat, int row, int col, CvScalar value)
        {
            CheckIndex(row, mat.rows, col, mat.cols);
            var p = Plane(mat);
            var v = value.ToArray();
            for (int c = 0; c < mat.Channels && c < 4; c++)
                p.Set(row, col, c, v[c]);
        }

        public static CvScalar CvGet1D(ref CvMat mat, int idx)
        {
            int r, c;
            Index1D(mat, idx, out r, out c);
            return CvGet2D(ref mat, r, c);
        }

        public static void CvSet1D(ref CvMat mat, int idx, CvScalar value)
        {
            int r, c;
            Index1D(mat, idx, out r, out c);
            CvSet2D(ref mat, r, c, value);
        }

        /// <summary>Single-channel matrix as rows x cols.</summary>
        internal static double[,] ToMatrix(CvMat mat)
        {
            var p = Plane(mat);
            var m = new double[mat.rows, mat.cols];
            for (int r = 0; r < mat.rows; r++)
                for (int c = 0; c < mat.cols; c++)
                    m[r, c] = p.Get(r, c, 0);
            return m;
        }

        internal static void SetValues(CvMat mat, double[,] values)
        {
            var p = Plane(mat);
            for (int r = 0; r < mat.rows; r++)
                for (int c = 0; c < mat.cols; c++)
                    p.Set(r, c, 0, values[r, c]);
        }

        public static void CvTranspose(ref CvMat src, ref CvMat dst)
        {
            var m = ToMatrix(src);
            var p = Plane(dst);
            for (int r = 0; r < src.rows; r++)
                for (int c = 0; c < src.cols; c++)
                    p.Set(c, r, 0, m[r, c]);
        }

        /// <summary>
        /// dst = alpha * src1 * src2 + beta * src3 (tABC 1, 2, 4 transposes src1, src2, src3).
        /// </summary>
        public static void CvGEMM(ref CvMat src1, ref CvMat src2, double alpha, ref CvMat src3, double beta, ref CvMat dst, int tABC = 0)
        {
            var a = ToMatrix(src1);
            var b = ToMatrix(src2);
            if ((tABC & 1) != 0) a = Transpose(a);
            if ((tABC & 2) != 0) b = Transpose(b);
            var d = Multiply(a, b);
            if (src3.data != IntPtr.Zero && beta != 0)
            {
                var c = ToMatrix(src3);
                if ((tABC & 4) != 0) c = Transpose(c);
                for (int i = 0; i < d.GetLength(0); i++)
                    for (int j = 0; j < d.GetLength(1); j++)
                        d[i, j] = alpha * d[i, j] + beta * c[i, j];
            }
            else
            {
                for (int i = 0; i < d.GetLength(0); i++)
                    for (int j = 0; j < d.GetLength(1); j++)
                        d[i, j] *= alpha;
            }
            SetValues(dst, d);
        }

        static double[,] Transpose(double[,] m)
        {
            var t = new double[m.GetLength(1), m.GetLength(0)];
            for (int i = 0; i < m.GetLength(0); i++)
                for (int j = 0; j < m.GetLength(1); j++)
                    t[j, i] = m[i, j];
            return t;
        }

        static double[,] Multiply(double[,] a, double[,] b)
        {
            int n = a.GetLength(0), k = a.GetLength(1), m = b.GetLength(1);
            if (b.GetLength(0) != k)
                throw new ArgumentException("Sizes of input arguments do not match");
            var d = new double[n, m];
            for (int i = 0; i < n; i++)
                for (int j = 0; j < m; j++)
                    for (int l = 0; l < k; l++)
                        d[i, j] += a[i, l] * b[l, j];
            return d;
        }

        static double[,] Inverse3(double[,] m)
        {
            double det = m[0, 0] * (m[1, 1] * m[2, 2] - m[1, 2] * m[2, 1])
                       - m[0, 1] * (m[1, 0] * m[2, 2] - m[1, 2] * m[2, 0])
                       + m[0, 2] * (m[1, 0] * m[2, 1] - m[1, 1] * m[2, 0]);
            var inv = new double[3, 3];
            inv[0, 0] = (m[1, 1] * m[2, 2] - m[1, 2] * m[2, 1]) / det;
            inv[0, 1] = (m[0, 2] * m[2, 1] - m[0, 1] * m[2, 2]) / det;
            inv[0, 2] = (m[0, 1] * m[1, 2] - m[0, 2] * m[1, 1]) / det;
            inv[1, 0] = (m[1, 2] * m[2, 0] - m[1, 0] * m[2, 2]) / det;
            inv[1, 1] = (m[0, 0] * m[2, 2] - m[0, 2] * m[2, 0]) / det;
            inv[1, 2] = (m[0, 2] * m[1, 0] - m[0, 0] * m[1, 2]) / det;
            inv[2, 0] = (m[1, 0] * m[2, 1] - m[1, 1] * m[2, 0]) / det;
            inv[2, 1] = (m[0, 1] * m[2, 0] - m[0, 0] * m[2, 1]) / det;
            inv[2, 2] = (m[0, 0] * m[1, 1] - m[0, 1] * m[1, 0]) / det;
            return inv;
        }

        /// <summary>All elements (and channels) row by row.</summary>
        internal static double[] ToArray(CvMat mat)
        {
            var p = Plane(mat);
            var v = new double[mat.rows * mat.cols * mat.Channels];
            int k = 0;
            for (int r = 0; r < mat.rows; r++)
                for (int c = 0; c < mat.cols; c++)
                    for (int ch = 0; ch < mat.Channels; ch++)
                        v[k++] = p.Get(r, c, ch);
            return v;
        }

        static void SetArray(CvMat mat, double[] values)
        {
            var p = Plane(mat);
            int k = 0;
            for (int r = 0; r < mat.rows; r++)
                for (int c = 0; c < mat.cols; c++)
                    for (int ch = 0; ch < mat.Channels; ch++)
                        p.Set(r, c, ch, values[k++]);
        }

        #endregion

        #region Camera geometry

        static double[,] RotationFromVector(double[] r)
        {
            double theta = Math.Sqrt(r[0] * r[0] + r[1] * r[1] + r[2] * r[2]);
            var m = new double[3, 3] { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };
            if (theta < 1e-12)
                return m;
            double kx = r[0] / theta, ky = r[1] / theta, kz = r[2] / theta;
            double c = Math.Cos(theta), s = Math.Sin(theta), v = 1 - c;
            m[0, 0] = c + kx * kx * v; m[0, 1] = kx * ky * v - kz * s; m[0, 2] = kx * kz * v + ky * s;
            m[1, 0] = ky * kx * v + kz * s; m[1, 1] = c + ky * ky * v; m[1, 2] = ky * kz * v - kx * s;
            m[2, 0] = kz * kx * v - ky * s; m[2, 1] = kz * ky * v + kx * s; m[2, 2] = c + kz * kz * v;
            return m;
        }

        static double[] VectorFromRotation(double[,] m)
        {
            double cos = Math.Max(-1, Math.Min(1, (m[0, 0] + m[1, 1] + m[2, 2] - 1) / 2));
            double theta = Math.Acos(cos), sin = Math.Sin(theta);
            if (sin > 1e-5)
            {
                double f = theta / (2 * sin);
                return new[] { f * (m[2, 1] - m[1, 2]), f * (m[0, 2] - m[2, 0]), f * (m[1, 0] - m[0, 1]) };
            }
            if (cos > 0)
                return new double[3];
            // Half turn: the axis comes from the diagonal.
            double x = Math.Sqrt(Math.Max(0, (m[0, 0] + 1) / 2));
            double y = Math.Sqrt(Math.Max(0, (m[1, 1] + 1) / 2)) * (m[0, 1] < 0 ? -1 : 1);
            double z = Math.Sqrt(Math.Max(0, (m[2, 2] + 1) / 2)) * (m[0, 2] < 0 ? -1 : 1);
            return new[] { x * theta, y * theta, z * theta };
        }

        /// <summary>A rotation given as a 3-vector or a 3x3 matrix.</summary>
        static double[,] Rotation(CvMat mat)
        {
            if (mat.data == IntPtr.Zero)
                return new double[3, 3] { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };
            var v = ToArray(mat);
            if (v.Length == 3)
                return RotationFromVector(v);
            return ToMatrix(mat);
        }

        /// <summary>
        /// Converts a rotation vector to a 3x3 matrix or back, by the shape of src.
        /// </summary>
        public static int CvRodrigues2(ref CvMat src, ref CvMat dst)
        {
            var v = ToArray(src);
            // A 3x3 matrix is converted as given; cvRodrigues2 first replaces it by the nearest
            // orthogonal matrix through SVD, so a slightly non-orthogonal input gives a different
            // vector here.
            if (v.Length == 3)
                SetValues(dst, RotationFromVector(v));
            else
                SetArray(dst, VectorFromRotation(ToMatrix(src)));
            return 1;
        }

        struct Lens
        {
            public double fx, fy, cx, cy, k1, k2, p1, p2, k3;

            public Lens(CvMat camera, CvMat distortion)
            {
                var k = ToMatrix(camera);
                fx = k[0, 0]; fy = k[1, 1]; cx = k[0, 2]; cy = k[1, 2];
                var d = distortion.data == IntPtr.Zero ? new double[0] : ToArray(distortion);
                k1 = d.Length > 0 ? d[0] : 0;
                k2 = d.Length > 1 ? d[1] : 0;
                p1 = d.Length > 2 ? d[2] : 0;
                p2 = d.Length > 3 ? d[3] : 0;
                k3 = d.Length > 4 ? d[4] : 0;
            }

            public void Distort(double x, double y, out double xd, out double yd)
            {
                double r2 = x * x + y * y;
                double radial = 1 + ((k3 * r2 + k2) * r2 + k1) * r2;
                xd = x * radial + 2 * p1 * x * y + p2 * (r2 + 2 * x * x);
                yd = y * radial + p1 * (r2 + 2 * y * y) + 2 * p2 * x * y;
            }
        }

        /// <summary>Point i of a point matrix, either n-channel elements or rows of n values.</summary>
        static double[] Point(CvMat mat, int i, int n)
        {
            var p = Plane(mat);
            var v = new double[n];
            for (int c = 0; c < n; c++)
            {
                if (mat.Channels == n)
                    v[c] = mat.rows == 1 ? p.Get(0, i, c) : p.Get(i, 0, c);
                else
                    v[c] = p.Get(i, c, 0);
            }
            return v;
        }

        static void SetPoint(CvMat mat, int i, double[] v)
        {
            var p = Plane(mat);
            for (int c = 0; c < v.Length; c++)
            {
                if (mat.Channels == v.Length)
                {
                    if (mat.rows == 1) p.Set(0, i, c, v[c]);
                    else p.Set(i, 0, c, v[c]);
                }
                else
                    p.Set(i, c, 0, v[c]);
            }
        }

        static int PointCount(CvMat mat, int n)
        {
            return mat.Channels == n ? mat.rows * mat.cols : mat.rows;
        }

        /// <summary>
        /// Projects 3D object points through rotation, translation, camera matrix and distortion
        /// (k1, k2, p1, p2[, k3]) into image points.
        /// </summary>
        public static void CvProjectPoints2(ref CvMat objectPoints, ref CvMat rotationVector, ref CvMat translationVector,
                                            ref CvMat intrinsicMatrix, ref CvMat distortionCoeffs, ref CvMat imagePoints)
        {
            var r = Rotation(rotationVector);
            var t = ToArray(translationVector);
            var lens = new Lens(intrinsicMatrix, distortionCoeffs);
            int n = PointCount(objectPoints, 3);
            for (int i = 0; i < n; i++)
            {
                var X = Point(objectPoints, i, 3);
                double x = r[0, 0] * X[0] + r[0, 1] * X[1] + r[0, 2] * X[2] + t[0];
                double y = r[1, 0] * X[0] + r[1, 1] * X[1] + r[1, 2] * X[2] + t[1];
                double z = r[2, 0] * X[0] + r[2, 1] * X[1] + r[2, 2] * X[2] + t[2];
                double iz = z != 0 ? 1.0 / z : 1.0;
                double xd, yd;
                lens.Distort(x * iz, y * iz, out xd, out yd);
                SetPoint(imagePoints, i, new[] { lens.fx * xd + lens.cx, lens.fy * yd + lens.cy });
            }
        }

        /// <summary>
        /// Removes lens distortion from image points (five fixed-point iterations, as OpenCV),
        /// then applies the rectification rotation R and the new camera matrix P (either may be
        /// unset).
        /// </summary>
        public static void CvUndistortPoints(ref CvMat src, ref CvMat dst, ref CvMat intrinsicMatrix, ref CvMat distortionCoeffs,
                                             ref CvMat R, ref CvMat P)
        {
            var lens = new Lens(intrinsicMatrix, distortionCoeffs);
            var rr = Rotation(R);
            if (P.data != IntPtr.Zero)
            {
                var p = ToMatrix(P);
                rr = Multiply(new double[3, 3] { { p[0, 0], p[0, 1], p[0, 2] }, { p[1, 0], p[1, 1], p[1, 2] }, { p[2, 0], p[2, 1], p[2, 2] } }, rr);
            }
            int n = PointCount(src, 2);
            for (int i = 0; i < n; i++)
            {
                var uv = Point(src, i, 2);
                double x0 = (uv[0] - lens.cx) / lens.fx, y0 = (uv[1] - lens.cy) / lens.fy;
                double x = x0, y = y0;
                for (int it = 0; it < 5; it++)
                {
                    double r2 = x * x + y * y;
                    double icdist = 1 / (1 + ((lens.k3 * r2 + lens.k2) * r2 + lens.k1) * r2);
                    double dx = 2 * lens.p1 * x * y + lens.p2 * (r2 + 2 * x * x);
                    double dy = lens.p1 * (r2 + 2 * y * y) + 2 * lens.p2 * x * y;
                    x = (x0 - dx) * icdist;
                    y = (y0 - dy) * icdist;
                }
                double xx = rr[0, 0] * x + rr[0, 1] * y + rr[0, 2];
                double yy = rr[1, 0] * x + rr[1, 1] * y + rr[1, 2];
                double ww = rr[2, 0] * x + rr[2, 1] * y + rr[2, 2];
                SetPoint(dst, i, new[] { xx / ww, yy / ww });
            }
        }

        /// <summary>
        /// For each pixel of the corrected image, the source pixel in the distorted image: the
        /// pixel is taken back through the new camera matrix and R, distorted and projected by
        /// the camera matrix. Maps without pixel memory are left alone.
        /// </summary>
        public static void CvInitUndistortRectifyMap(ref CvMat intrinsicMatrix, ref CvMat distortionCoeffs, ref CvMat R,
                                                     ref CvMat newCameraMatrix, ref IplImage mapx, ref IplImage mapy)
        {
            if (mapx.imageData == IntPtr.Zero || mapy.imageData == IntPtr.Zero)
                return;
            var lens = new Lens(intrinsicMatrix, distortionCoeffs);
            // With no new camera matrix the camera matrix is used unchanged, while OpenCV's
            // default new camera matrix moves the principal point to the image centre.
            var p = newCameraMatrix.data != IntPtr.Zero ? ToMatrix(newCameraMatrix) : ToMatrix(intrinsicMatrix);
            var pr = Multiply(new double[3, 3] { { p[0, 0], p[0, 1], p[0, 2] }, { p[1, 0], p[1, 1], p[1, 2] }, { p[2, 0], p[2, 1], p[2, 2] } }, Rotation(R));
            var ir = Inverse3(pr);
            var px = Whole(mapx);
            var py = Whole(mapy);
            for (int v = 0; v < mapx.height; v++)
                for (int u = 0; u < mapx.width; u++)
                {
                    double X = ir[0, 0] * u + ir[0, 1] * v + ir[0, 2];
                    double Y = ir[1, 0] * u + ir[1, 1] * v + ir[1, 2];
                    double W = ir[2, 0] * u + ir[2, 1] * v + ir[2, 2];
                    double xd, yd;
                    lens.Distort(X / W, Y / W, out xd, out yd);
                    px.Set(v, u, 0, lens.fx * xd + lens.cx);
                    py.Set(v, u, 0, lens.fy * yd + lens.cy);
                }
        }

        #endregion
    }

    public static class cvtools
    {
        /// <summary>Writes the values into a single-channel matrix of the same shape.</summary>
        public static void SetValues(ref CvMat mat, double[,] values)
        {
            cvlib.SetValues(mat, values);
        }

        /// <summary>Pins the object and returns its address; free with ReleaseHandel.</summary>
        public static IntPtr ConvertStructureToPtr(object structure, out GCHandle handle)
        {
            handle = GCHandle.Alloc(structure, GCHandleType.Pinned);
            return handle.AddrOfPinnedObject();
        }

        public static void ReleaseHandel(GCHandle handle)
        {
            if (handle.IsAllocated)
                handle.Free();
        }
    }

    /// <summary>
    /// CvMat contents as managed arrays.
    /// </summary>
    public static class CvMatExtensions
    {
        /// <summary>
        /// A single-channel matrix as rows x cols; a multi-channel one as one row per element
        /// (rows * cols) and one column per channel.
        /// </summary>
        public static double[,] ToMatrix(this CvMat mat)
        {
            if (mat.Channels == 1)
                return cvlib.ToMatrix(mat);
            var v = cvlib.ToArray(mat);
            var m = new double[mat.rows * mat.cols, mat.Channels];
            for (int i = 0; i < v.Length; i++)
                m[i / mat.Channels, i % mat.Channels] = v[i];
            return m;
        }

        public static double[] ToArray(this CvMat mat)
        {
            return cvlib.ToArray(mat);
        }
    }
}
