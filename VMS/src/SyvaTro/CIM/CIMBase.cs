/*
 * Turns a camera's raw frame into an OpenCV image plus metadata, on top of an abstract contract
 * that each camera module implements for opening, settings, buffering and raw-frame retrieval.
 * GetLastImage pulls a stream from the subclass's GetLastFrameRaw and reads a 6-byte prefix whose
 * first four characters give the header length in hexadecimal. It then parses the text header with
 * the static expressions and decodes the remaining bytes as JPEG, packed RGB or Bayer data. The
 * caller's image is reused and reallocated only when its size no longer matches. Streaming members
 * are virtual, with defaults that do nothing or report failure.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

using openCV;

using SyvaTro.ImageProcessing;
using CameraSettingsInterface;

namespace SyvaTro.CIM
{
    /// <summary>
    /// Base class for camera interface modules
    /// </summary>
    abstract class CIMBase
    {
        protected static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        #region Metadata parsing

        /// <summary>
        /// Header expressions are Multiline, so ^ matches at the start of each header line, and
        /// IgnoreCase, so field names match in any case; the first capture group or the named
        /// groups carry the value. ContentType keeps only the subtype after the slash, so
        /// "Content-Type: image/jpeg" yields "jpeg".
        /// </summary>
        private static Regex ContentTypeExpression = new Regex(@"^Content-Type:\s+[^/]+[/](\w+)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static Regex ContentLengthExpression = new Regex(@"^Content-length:\s+(\d+)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        /// <summary>
        /// The value must be followed by a carriage return, so a Time-Stamp line only matches when
        /// the header uses CRLF line endings.
        /// </summary>
        private static Regex TimeStampExpression = new Regex(@"^Time-Stamp:\s+(.+)\r", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static Regex DownSamplingParse = new Regex(@"^Downsample:\s+(\d+)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        /// <summary>
        /// Accepts both "Image-Size: 640,480" and "Image-Size: {Width=640, Height=480}"; the
        /// Frame-Size and Base-Size expressions below have the same shape.
        /// </summary>
        private static Regex ImageSizeParse = new Regex(@"^Image-Size:\s(?:{Width=)?(?<W>\d+),\s?(?:Height=)?(?<H>\d+)}?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static Regex FrameSizeParse = new Regex(@"^Frame-Size:\s(?:{Width=)?(?<W>\d+),\s?(?:Height=)?(?<H>\d+)}?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static Regex BaseSizeParse = new Regex(@"^Base-Size:\s(?:{Width=)?(?<W>\d+),\s?(?:Height=)?(?<H>\d+)}?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        /// <summary>
        /// Unlike the size expressions, no space is allowed after the comma, so "Origin: {X=8,Y=4}"
        /// or "Origin: 8,4" match but "Origin: 8, 4" does not.
        /// </summary>
        private static Regex OriginParse = new Regex(@"^Origin:\s(?:{X=)?(?<X>\d+),(?:Y=)?(?<Y>\d+)}?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static Regex ExposureParse = new Regex(@"^Exposure-ms:\s+([0-9.,]+)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);

        #endregion
        #region Data members

        /// <summary>
        /// Numeric mode codes passed straight to the OpenCV resize and colour-conversion calls.
        /// </summary>
        private const int InterpolationCubic = 2;
        private const int BayerGR2BGR = 49;

        /// <summary>
        /// Identifies this camera to the layer behind the subclass; set once at construction.
        /// </summary>
        protected string _HardwareId;
        /// <summary>
        /// Filter kernel for Bayer frames, created on the first Bayer frame and kept for later
        /// calls; a zero data pointer marks it as not yet created.
        /// </summary>
        private CvMat _Kernel;
        /// <summary>
        /// Anchor (1,1) is the centre cell of the 3x3 kernel.
        /// </summary>
        private CvPoint _Anchor = new CvPoint(1, 1);

        /// <summary>
        /// Raw memory copy used to move decoded JPEG rows into the OpenCV image buffer.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
        private static extern void CopyMemory(IntPtr Destination, IntPtr Source, [MarshalAs(UnmanagedType.U4)] int Length);

        #endregion
        #region Construction

        internal CIMBase(string hardwareId)
        {
            _HardwareId = hardwareId;
        }

        #endregion
        #region Properties

        internal Guid CameraId { get; set; }

        internal string CameraName { get; set; }

        /// <summary>
        /// Default false; subclasses override this to report that they deliver JPEG frames.
        /// </summary>
        internal virtual bool JpegImages
        {
            get { return false; }
        }

        #endregion
        #region Abstract methods

        internal abstract bool Open();
        internal abstract CameraSettings GetCameraSettings();
        internal abstract void SetCameraSettings(CameraSettings cameraSettings);
        internal abstract void Close();
        /// <summary>
        /// Must return a stream in the prefix, header and pixel-data layout that GetLastImage
        /// parses, or null when no frame is available.
        /// </summary>
        internal abstract Stream GetLastFrameRaw();
        internal abstract bool StartBuffering(int preBufferSeconds);
        internal abstract void SaveStreamedData(string fileName, string targetFileName, DateTime startTime, DateTime impactTime, double durationSeconds);
        internal abstract void StopDataSaving();

        #endregion
        #region Virtual methods

        /// <summary>
        /// Returns an empty stream rather than null, so callers can read it without a null check.
        /// </summary>
        internal virtual Stream GetJpegStream()
        {
            return Stream.Null;
        }

        internal virtual Stream GetRawStream()
        {
            return Stream.Null;
        }

        internal virtual bool UseStreamedCapture()
        {
            return false;
        }

        internal virtual bool StartStreaming()
        {
            return false;
        }

        /// <summary>
        /// Default for modules without video capture: reports failure with both timestamps at
        /// DateTime.MaxValue and a frame count of zero.
        /// </summary>
        internal virtual bool GetVideoStream(string fileName, out DateTime startTimeStamp, out DateTime endTimeStamp, out int frameCount)
        {
            startTimeStamp = DateTime.MaxValue;
            endTimeStamp = DateTime.MaxValue;
            frameCount = 0;
            return false;
        }

        /// <summary>
        /// Returns true so stopping succeeds even where streaming was never supported.
        /// </summary>
        internal virtual bool StopStreaming()
        {
            return true;
        }

        #endregion
        #region Image retrieval

        /// <summary>
        /// Get the last frame from the camera and convert it into an image
        /// </summary>
        /// <returns>true if an image was produced</returns>
        internal bool GetLastImage(ref IplImage image, ref ImageMetadata metadata)
        {
            // A null stream skips all parsing, so the method returns false and only the metadata
            // size is refreshed at the end.
            Stream rawStream = GetLastFrameRaw();
            bool ok = false;
            if (rawStream != null)
            {
                //The first 4 bytes hold the header size in hexadecimal
                byte[] sizeArray = new byte[6];
                // Reads the whole 6-byte prefix; a stream shorter than that is closed and no image
                // is produced, leaving image and metadata untouched.
                int readBytes = rawStream.Read(sizeArray, 0, sizeArray.Length);
                if (readBytes < sizeArray.Length)
                {
                    rawStream.Close();
                    return false;
                }
                string hexSize = "";
                for (int i = 0; i < 4; i++)
                {
                    hexSize += (char)sizeArray[i];
                }
                // The hex value counts the prefix too, so "0100" gives 256 and 250 header bytes
                // remain to be read.
                int headerSize = Convert.ToInt32(hexSize, 16) - sizeArray.Length;
                int contentLength = 0;
                // Defaults for a header that lacks these fields: content type "rgb" and length 0.
                // With length 0, any non-empty pixel data fails the size check further down.
                string contentType = "rgb";

                //Read and parse the header
                MemoryStream headerStream = new MemoryStream();
                // SetLength grows the internal buffer so the header can be read directly into
                // GetBuffer() without a second copy.
                headerStream.SetLength(headerSize);
                rawStream.Read(headerStream.GetBuffer(), 0, headerSize);
                headerStream.Seek(0, SeekOrigin.Begin);
                StreamReader reader = new StreamReader(headerStream);
                string header = reader.ReadToEnd();

                // A fresh metadata object replaces whatever the caller passed, once the prefix has
                // been read.
                metadata = new ImageMetadata() { CameraName = CameraName, CameraId = CameraId.ToString() };

                Match match = ContentTypeExpression.Match(header);
                if (match.Success)
                {
                    contentType = match.Groups[1].Value;
                }
                match = ContentLengthExpression.Match(header);
                if (match.Success)
                {
                    contentLength = int.Parse(match.Groups[1].Value);
                }

                int width = 0;
                int height = 0;
                match = ImageSizeParse.Match(header);
                if (match.Success)
                {
                    width = int.Parse(match.Groups["W"].Value);
                    height = int.Parse(match.Groups["H"].Value);
                }
                // Base dimensions start as the image size and are replaced below when downsampling
                // information exists.
                int baseWidth = width;
                int baseHeight = height;

                // Frame-Size is used only for JPEG frames, where it sets the output size.
                int frameWidth = 0;
                int frameHeight = 0;
                match = FrameSizeParse.Match(header);
                if (match.Success)
                {
                    frameWidth = int.Parse(match.Groups["W"].Value);
                    frameHeight = int.Parse(match.Groups["H"].Value);
                }

                match = ExposureParse.Match(header);
                if (match.Success)
                {
                    double exposure = 0;
                    // Exposure is parsed with invariant culture; a value that fails to parse
                    // leaves metadata.Exposure unset.
                    if (double.TryParse(match.Groups[1].Value, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out exposure))
                    {
                        metadata.Exposure = exposure;
                    }
                }

                // With a Downsample line, the base size is either given explicitly or derived:
                // Image-Size 320x240 with Downsample 2 and no Base-Size gives a base of 640x480.
                match = DownSamplingParse.Match(header);
                if (match.Success)
                {
                    metadata.DownsamplingFactor = int.Parse(match.Groups[1].Value);
                    match = BaseSizeParse.Match(header);
                    if (match.Success)
                    {
                        metadata.BaseSize = new Size2d(int.Parse(match.Groups["W"].Value), int.Parse(match.Groups["H"].Value));
                    }
                    else
                    {
                        metadata.BaseSize = new Size2d(width * metadata.DownsamplingFactor, height * metadata.DownsamplingFactor);
                    }
                }
                else
                {
                    // Without a Downsample line the frame is treated as full resolution, so the
                    // base equals the image size.
                    metadata.DownsamplingFactor = 1;
                    metadata.BaseSize = new Size2d(baseWidth, baseHeight);
                }
                // The raw output buffer is the base size divided by the factor: Base-Size 1280x960
                // with factor 2 gives a 640x480 buffer. A factor of 0 skips this and keeps the
                // image size.
                if (metadata.BaseSize != null && metadata.DownsamplingFactor != 0)
                {
                    baseWidth = (int)metadata.BaseSize.width / metadata.DownsamplingFactor;
                    baseHeight = (int)metadata.BaseSize.heigth / metadata.DownsamplingFactor;
                }

                // Origin defaults to (0,0) when the header has none.
                PointF origin = new PointF();
                match = OriginParse.Match(header);
                if (match.Success)
                {
                    origin.X = float.Parse(match.Groups["X"].Value, NumberFormatInfo.InvariantInfo);
                    origin.Y = float.Parse(match.Groups["Y"].Value, NumberFormatInfo.InvariantInfo);
                }
                metadata.Origin = new Point2d(origin);

                match = TimeStampExpression.Match(header);
                if (match.Success)
                {
                    // DateTime.Parse uses the current culture and throws on a value it cannot
                    // read.
                    metadata.Timestamp = DateTime.Parse(match.Groups[1].Value);
                }

                //Read the image data
                MemoryStream imageData = new MemoryStream();
                // Reads everything after the header in 64 KiB chunks; read failures are logged and
                // rethrown wrapped in a new exception.
                byte[] buffer = new byte[65536];
                int count = 0;
                int totalRead = 0;
                try
                {
                    while ((count = rawStream.Read(buffer, 0, 65536)) > 0)
                    {
                        imageData.Write(buffer, 0, count);
                        totalRead += count;
                    }
                }
                catch (Exception exc)
                {
                    _logger.ErrorException("Exception received while getting raw image from camera handler: ", exc);
                    throw new Exception("Error getting raw image", exc);
                }
                rawStream.Close();

                // Pixel data is decoded only when the byte count read equals Content-length and
                // both dimensions are positive. Otherwise the method returns false and the
                // caller's image keeps its old contents.
                if (totalRead == contentLength && width > 0 && height > 0)
                {
                    bool isJpeg = contentType.CompareTo("jpeg") == 0;
                    CvSize imageSize;
                    if (isJpeg)
                    {
                        // JPEG output uses Frame-Size when given, else Image-Size; the image is
                        // reallocated as 8-bit 3-channel only when its dimensions differ.
                        if (frameWidth > 0)
                        {
                            imageSize = new CvSize(frameWidth, frameHeight);
                        }
                        else
                        {
                            imageSize = new CvSize(width, height);
                        }
                        if (image.width != imageSize.width || image.height != imageSize.height)
                        {
                            cvlib.CvReleaseImage(ref image);
                            image = cvlib.CvCreateImage(imageSize, 8, 3);
                        }
                    }
                    else
                    {
                        // The raw output buffer has the base size; the incoming frame is written
                        // into a region of it placed at the header origin.
                        imageSize = new CvSize(baseWidth, baseHeight);
                        if (image.width != baseWidth || image.height != baseHeight)
                        {
                            cvlib.CvReleaseImage(ref image);
                            image = cvlib.CvCreateImage(imageSize, 8, 3);
                        }
                        CvRect roi;
                        if (metadata.Origin != null)
                        {
                            roi = new CvRect((int)metadata.Origin.x, (int)metadata.Origin.y, width, height);
                        }
                        else
                        {
                            roi = new CvRect(0, 0, width, height);
                        }
                        // The region is pushed back inside the right and bottom edges: with a
                        // 640x480 buffer and a 320x240 frame, origin (400,300) becomes (320,240).
                        if (roi.x + roi.width > image.width)
                        {
                            roi.x = image.width - roi.width;
                        }
                        if (roi.y + roi.height > image.height)
                        {
                            roi.y = image.height - roi.height;
                        }
                        // A region is set only when the frame is smaller than the buffer.
                        // Otherwise any region left from an earlier call is cleared, so the whole
                        // image is written.
                        if (image.width != width || image.height != height)
                        {
                            cvlib.CvSetImageROI(ref image, roi);
                        }
                        else
                        {
                            cvlib.CvResetImageROI(ref image);
                        }
                    }

                    if (isJpeg)
                    {
                        imageData.Seek(0, SeekOrigin.Begin);
                        Bitmap bitmap = (Bitmap)Image.FromStream(imageData);
                        // Origin acts as a border cropped from all four sides: width 640 with
                        // origin X 16 gives a 608-pixel-wide crop starting at column 16.
                        CvSize croppedSize = new CvSize(width - 2 * (int)origin.X, height - 2 * (int)origin.Y);
                        IplImage cropped = cvlib.CvCreateImage(croppedSize, 8, 3);
                        Rectangle cropRect = new Rectangle((int)origin.X, (int)origin.Y, cropped.width, cropped.height);
                        BitmapData bitmapData = bitmap.LockBits(cropRect, ImageLockMode.ReadOnly, bitmap.PixelFormat);
                        // A non-positive stride means bottom-up rows, and then no rows are copied.
                        if (bitmapData.Stride > 0)
                        {
                            IntPtr source = bitmapData.Scan0;
                            IntPtr destination = cropped.imageData;
                            for (int row = 0; row < bitmapData.Height; row++)
                            {
                                // Each row copies widthStep bytes of the OpenCV image, then both
                                // pointers advance by their own row pitch, since bitmap stride and
                                // OpenCV widthStep can differ.
                                CopyMemory(destination, source, cropped.widthStep);
                                source = new IntPtr(source.ToInt64() + bitmapData.Stride);
                                destination = new IntPtr(destination.ToInt64() + cropped.widthStep);
                            }
                        }
                        bitmap.UnlockBits(bitmapData);
                        bitmap.Dispose();
                        // The cropped image is scaled to the output size with cubic interpolation
                        // and then released.
                        cvlib.CvResize(ref cropped, ref image, InterpolationCubic);
                        cvlib.CvReleaseImage(ref cropped);
                        ok = true;
                    }
                    else
                    {
                        GCHandle handle;
                        // The MemoryStream buffer is pinned so an OpenCV header can point at it
                        // without copying; the handle is freed at the end of this branch.
                        IntPtr dataPtr = cvtools.ConvertStructureToPtr(imageData.GetBuffer(), out handle);
                        IplImage rawImage = new IplImage();
                        if (contentType.CompareTo("rgb") == 0)
                        {
                            cvlib.CvInitImageHeader(ref rawImage, new CvSize(width, height), 8, 3);
                            rawImage.imageData = dataPtr;
                            // cvCopy writes into the region selected above, so a smaller frame
                            // lands at its origin inside the base-size buffer.
                            cvlib.CvCopy(ref rawImage, ref image);
                        }
                        else if (contentType.CompareTo("bayer") == 0)
                        {
                            // Bayer frames are single-channel. They are cloned, flipped around
                            // both axes, converted to 3-channel BGR into the output, then filtered
                            // in place with the kernel.
                            if (_Kernel.data == IntPtr.Zero)
                            {
                                _Kernel = cvlib.CvCreateMat(3, 3, cvlib.CV_32FC1);
                                // The kernel weights the centre by 3 and each of the four
                                // neighbours by -0.5. The weights sum to 1, so flat areas keep
                                // their brightness while edges are boosted.
                                double[,] kernelValues = new double[,] { { 0, -0.5, 0 }, { -0.5, 3, -0.5 }, { 0, -0.5, 0 } };
                                cvtools.SetValues(ref _Kernel, kernelValues);
                            }
                            cvlib.CvInitImageHeader(ref rawImage, new CvSize(width, height), 8, 1);
                            rawImage.imageData = dataPtr;
                            IplImage flipped = cvlib.CvCloneImage(ref rawImage);
                            cvlib.CvFlip(ref flipped, -1);
                            cvlib.CvCvtColor(ref flipped, ref image, BayerGR2BGR);
                            cvlib.CvFilter2D(ref image, ref image, ref _Kernel, _Anchor);
                            cvlib.CvReleaseImage(ref flipped);
                        }
                        // The data pointer is cleared before release so OpenCV does not free the
                        // pinned managed buffer.
                        rawImage.imageData = IntPtr.Zero;
                        cvlib.CvReleaseImage(ref rawImage);
                        cvtools.ReleaseHandel(handle);
                        // A content type other than jpeg, rgb or bayer also reaches this point and
                        // reports success without writing pixels.
                        ok = true;
                    }
                }
            }
            // The size reported in metadata is the output image's size. It is refreshed on every
            // path, including failures where metadata is still the caller's object.
            if (metadata != null)
            {
                metadata.Size = new Size2d(image.width, image.height);
            }
            return ok;
        }

        #endregion
    }
}
