/*
 * Reads frames from a TMVideoFile and hands them to DirectShow media samples as 24-bit RGB data.
 * SetMediaType peeks at the first buffer to learn the frame size and the average frame duration,
 * and passes them to the grabber configuration. Each SampleCallback then pulls the next buffer
 * through GetImage, which decodes JPEG, converts Bayer mosaics with OpenCV plus a sharpening
 * kernel, or copies other data unchanged. The optional ImageProcessor sees each filled sample
 * before its timestamps are set from the file's current and next seconds.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.IO;

using DirectShowLib;
using MFR_SyvaTro;
using NLog;
using openCV;

namespace SyvaTro.GenerateAvi
{
    #region TMFileReader
    internal class TMFileReader : IDisposable, ISyvaTroVideoCB
    {
        #region Dispose()
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Data Members
		/// <summary>
		/// DirectShow reference time counts 100 ns units, so seconds times UNIT gives reference
		/// time, e.g. 0.04 s becomes 400000.
		/// </summary>
		protected const long UNIT = 10000000;
		protected int		     downSamling   = 1;
        private   bool           _Disposed = false;
        protected Size           BaseSize      = new Size();
        protected Point          Origin        = new Point();
		protected static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private HiPerfTimer _Timer = new HiPerfTimer();
        /// <summary>
        /// 400000 units is 0.04 s, i.e. 25 frames per second; SetMediaType replaces it once a
        /// buffer can be peeked.
        /// </summary>
        private long _AverageFrameDistance = 400000;
        #endregion

		#region Properties
        public TMVideoFile InputFile
        {
            get { return _InputFile; }
        }
        #endregion

        #region Contructors/Destructor
        /// <summary>
        /// Geometry and down-sampling are copied here only to be passed on to ImageProcessor for
        /// every frame.
        /// </summary>
        public TMFileReader(TMVideoFile inputFile)
        {
            _InputFile = inputFile;
            BaseSize = _InputFile.BaseSize;
            Origin = _InputFile.Origin;
            downSamling = _InputFile.DownSampling;
        }
		#endregion

		public void Close()
        {
            _InputFile.Close();
        }

        /// <summary>
        /// SetMediaType
        /// </summary>
        /// <param name="psc"></param>
        public void SetMediaType(ISyvaTroVideoConfig psc)
        {
            // Init and populate a struct to describe the image format
            BitmapInfoHeader bmi = new BitmapInfoHeader();

            // Set the values

            if (_InputFile.PeekNextBuffer(ref _Data))
            {
                // Example: a 10 s file with 250 frames gives 10 / 250 * 10000000 = 400000 units
                // per frame.
                _AverageFrameDistance = (long)(_InputFile.Duration / _InputFile.TotalFrames * UNIT);
                Bitmap bm;
                BitmapData bitmapData;
                // This test is case-sensitive, whereas GetImage lowercases the content type before
                // the same test.
                if (_InputFile.ContentType.Contains("jpeg"))
                {
                    bm = System.Drawing.Image.FromStream(_Data) as System.Drawing.Bitmap;
                    bitmapData = bm.LockBits(new Rectangle(0, 0, _InputFile.Width, _InputFile.Height),
                                                                    ImageLockMode.WriteOnly,
                                                                    System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                }
                else
                {
                    // For non-JPEG data a blank 24-bit bitmap is filled only to obtain its
                    // dimensions; the copy is clamped to the bitmap's byte count so a larger
                    // buffer cannot overrun it.
                    bm = new System.Drawing.Bitmap(_InputFile.Width, _InputFile.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    bitmapData = bm.LockBits(new Rectangle(0, 0, _InputFile.Width, _InputFile.Height),
                                                                ImageLockMode.WriteOnly,
                                                                System.Drawing.Imaging.PixelFormat.Format24bppRgb);

                    int bitmapBytes = Math.Abs(bitmapData.Stride) * bitmapData.Height;
                    System.Runtime.InteropServices.Marshal.Copy(_Data.GetBuffer(), 0, bitmapData.Scan0, (int)Math.Min(_Data.Length, (long)bitmapBytes));
                }
                width  = bitmapData.Width;
                heigth = bitmapData.Height;
                bmi.Size = Marshal.SizeOf(typeof(BitmapInfoHeader));
                bmi.Width = bitmapData.Width;
                // A negative height in a BITMAPINFOHEADER marks a top-down image.
                bmi.Height = bitmapData.Height * -1;
                bmi.Planes = 1;
                bmi.BitCount = 24;
                bmi.Compression = (int)TMVideoCompression.BI_RGB;
                // Example: 640 x 480 gives 3 * 640 * 480 = 921600 bytes, with no row padding
                // counted.
                bmi.ImageSize = (bmi.BitCount / 8) * bmi.Width * bitmapData.Height;
                bmi.XPelsPerMeter = 0;
                bmi.YPelsPerMeter = 0;
                bmi.ClrUsed = 0;
                bmi.ClrImportant = 0;
                // Set size in the grabber
                int hr = psc.SetMediaTypeFromBitmap(bmi, _AverageFrameDistance);
                // The bits are unlocked before a failing HRESULT is turned into an exception, so
                // the bitmap is not left locked.
                bm.UnlockBits(bitmapData);
                DsError.ThrowExceptionForHR(hr);
            }
        }

        /// <summary>
        /// One stream is reused for every peeked and fetched buffer; GetBuffer below reads its
        /// whole backing array from offset 0.
        /// </summary>
        private MemoryStream _Data = new MemoryStream();

		[DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
		private static extern void
		CopyMemory(IntPtr Destination, IntPtr Source, [MarshalAs(UnmanagedType.U4)] int Length);

		/// <summary>
		/// Returns 0 when a buffer was fetched and 1 when the file is exhausted or anything throws.
		/// iRead stays 0 whenever the frame does not fit in iSize, even though the result is still
		/// 0.
		/// </summary>
		public int GetImage(int iFrameNumber, IntPtr ip, int iSize, out int iRead, out DateTime timeStamp)
		{
			int hr = 0;
			iRead = 0;
			timeStamp = DateTime.MinValue;

			try
			{
				// Get a pointer to the IMediaSample's data
                if (_InputFile.GetNextBuffer(ref _Data))
				{
                    timeStamp = _InputFile.TimeStamp;

					Rectangle rect = new Rectangle(0, 0, _InputFile.Width, _InputFile.Height);
                    string contentType = _InputFile.ContentType.ToLower();
                    if (contentType.Contains("jpeg"))
                    {
                        System.Drawing.Bitmap bm = System.Drawing.Image.FromStream(_Data) as System.Drawing.Bitmap;
                        System.Drawing.Imaging.BitmapData currentData = bm.LockBits(rect,
                                                                        ImageLockMode.ReadOnly,
                                                                        System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                        // The copy is clamped to the sample size, so a smaller sample receives
                        // only the leading part of the decoded frame.
                        int frameBytes = Math.Min(iSize, Math.Abs(currentData.Stride) * currentData.Height);
                        CopyMemory(ip,
                            currentData.Scan0,
                            frameBytes);

                        bm.UnlockBits(currentData);
                        bm.Dispose();
                        iRead = frameBytes;
                    }
                    else if (contentType.Contains("bayer"))
                    {
                        // A zero data pointer means the kernel has not been built yet, so it is
                        // created only once. Its weights sum to 1, so flat areas keep their
                        // brightness while edges are boosted.
                        if (_Kernel.data == IntPtr.Zero)
                        {
                            _Kernel = cvlib.CvCreateMat(3, 3, cvlib.CV_32FC1);
                            double[,] data = { { 0, -0.5, 0 }, { -0.5, 3, -0.5 }, { 0, -0.5, 0 } };
                            cvtools.SetValues(ref _Kernel, data);
                        }

                        // Both images are sized from the file on the first Bayer frame: one 8-bit
                        // channel for the raw mosaic and three for the BGR result.
                        if (_Work.imageData == IntPtr.Zero)
                        {
                            CvSize size = new CvSize(_InputFile.Width, _InputFile.Height);
                            _Work = cvlib.CvCreateImage(size, 8, 1);
                            _Image = cvlib.CvCreateImage(size, 8, 3);
                        }

                        // A Bayer frame holds one byte per pixel, e.g. 640 x 480 gives 307200
                        // bytes in and 921600 bytes of BGR out.
                        int bayerBytes = (int)Math.Min(_Data.Length, (long)_InputFile.Width * _InputFile.Height);
                        Marshal.Copy(_Data.GetBuffer(), 0, _Work.imageData, bayerBytes);
                        // A flip code of -1 flips around both axes before demosaicing, so the GR
                        // pattern constant applies to the flipped image.
                        cvlib.CvFlip(ref _Work, -1);
                        cvlib.CvCvtColor(ref _Work, ref _Image, cvlib.CV_BayerGR2BGR);
                        cvlib.CvFilter2D(ref _Image, ref _Image, ref _Kernel, _Anchor);
                        // The BGR result is copied only if the whole frame fits; otherwise nothing
                        // is written.
                        if (iSize >= (long)bayerBytes * 3)
                        {
                            CopyMemory(ip,
                                _Image.imageData,
                                bayerBytes * 3);
                            iRead = bayerBytes * 3;
                        }
                    }
                    else
                    {
                        // Any other content type is passed through byte for byte, and only when
                        // the sample can hold the whole buffer.
                        if (ip != IntPtr.Zero &&
                            iSize >= _Data.Length)
                        {
                            Marshal.Copy(_Data.GetBuffer(), 0, ip, (int)_Data.Length);
                            iRead = (int)_Data.Length;
                        }
                    }
				}
				else
				{
                    // Once no buffer remains, the OpenCV images are released and 1 is returned to
                    // end the stream.
                    cvlib.CvReleaseImage(ref _Work);
                    cvlib.CvReleaseImage(ref _Image);
					hr = 1;
				}
			}
			catch
			{
				// Every exception is reduced to the same result as end of file.
				hr = 1;
			}

			return hr;
		}

		/// <summary>
		/// SampleCallback
		/// </summary>
		/// <param name="pSample"></param>
		/// <returns></returns>
		public virtual int SampleCallback(IMediaSample pSample)
		{
			int hr = 0;

            try
            {
                // Get a pointer to the IMediaSample's data
                IntPtr pData;
                // Each step runs only if the previous HRESULT is non-negative, so the first
                // failure is the value returned.
                hr = pSample.GetPointer(out pData);

                if (hr >= 0)
                {
                    // SyncPoint is always true for framegrabber
                    hr = pSample.SetSyncPoint(true);

                    if (hr >= 0)
                    {
                        // Discontinuity true, we dropped a frame on purpose
                        hr = pSample.SetDiscontinuity(true);

                        if (hr >= 0)
                        {
                            int iSize = pSample.GetSize();
                            int iRead;
                            DateTime timeStamp;
                            // Only when GetImage returns 0 is the sample processed, stamped, sized
                            // and the frame counter advanced.
                            hr = GetImage(m_iFrameNumber, pData, iSize, out iRead, out timeStamp);

                            if (hr == 0)
                            {
                                if (ImageProcessor != null)
                                    ImageProcessor.ProcessImage(pData, iRead, width, heigth, downSamling, BaseSize, Origin);
                                hr = SetTimeStamps(pSample);
#pragma warning disable 618 // Type or member is obsolete
                                pSample.SetActualDataLength(iRead);
#pragma warning restore 618 // Type or member is obsolete
                                m_iFrameNumber++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.ErrorException("Exception in SampleCallback: ", ex);
            }
            finally
            {
                // The sample's COM reference is released on every path, including failures and
                // exceptions.
                Marshal.ReleaseComObject(pSample);
            }

			return hr;
		}

        public int SetTimeStamps(IMediaSample pSample)
        {
            // Example: CurrentSeconds 1.2 becomes a start time of 12000000 units; the stop time
            // comes from NextSeconds the same way.
            DsLong t1 = new DsLong((long)(_InputFile.CurrentSeconds * UNIT));
            DsLong t2 = new DsLong((long)(_InputFile.NextSeconds * UNIT));
            int hr = pSample.SetTime(t1, t2);
            if (hr == 0)
            {
                // Discontinuity is set again here only when SetTime succeeded.
                hr = pSample.SetDiscontinuity(true);
            }
            return hr;
        }

        #region Implementation
		protected int width;
		protected int heigth;
		protected int m_iFrameNumber;
        private TMVideoFile _InputFile;

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // The input file is closed only on an explicit Dispose, not from a finalizer path, and
            // a second call does nothing.
            if (!_Disposed)
            {
                if (disposing)
                {
                    _InputFile.Close();
                }
            }
            _Disposed = true;
        }
        #endregion

        openCV.IplImage _Work;
        openCV.IplImage _Image;
        CvMat _Kernel;
        private CvPoint _Anchor = new CvPoint(1,1);

        /// <summary>
        /// When this is null, frames go to the sample without further processing.
        /// </summary>
        public SyvaTro.ImageProcessing_OpenCV.IImageProcessor ImageProcessor;
    }
    #endregion
}
