/*
 * Receives DirectShow sample-grabber callbacks and turns each video sample into a top-down pixel
 * buffer with a timestamp, which it passes to the inherited AddFrame. The first sample fixes the
 * size of the reusable image buffer. If no image size was supplied, the first sample also supplies
 * the frame dimensions and the frame spacing from its media type. Errors during a sample are
 * logged rather than thrown back to DirectShow, and the sample's COM reference is always released.
 */
using System;
using DirectShowLib;
using System.Runtime.InteropServices;
using System.Drawing;
using System.IO;
using CIMInterface;
using NLog;


namespace SyvaTro.DirectShowCIM
{
    internal class Grabber : TmTempFile, ISampleGrabberCB
    {
        #region Member Variables
        protected static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        MemoryStream _ImageBuffer;
        internal Size Size
        {
            get { return _Size; }
            set { _Size = value; }
        }
        
        Rectangle _ImageSize = Rectangle.Empty;
        /// <summary>
        /// Time step between consecutive frames, in the media type's 100-nanosecond units. It is
        /// derived from the media type only when the width was unknown at construction.
        /// </summary>
        long _FieldDistance;

        internal long FieldDistance
        {
            get { return _FieldDistance; }
            set { _FieldDistance = value; }
        }
        int _FrameCount;
        public double Speed = 1.0;
        #endregion Member Variables

        private const long UNIT = 10000000;
        #region Class Constructor
        public Grabber(string fileName, DateTime startTime, DateTime clipStart, Size imageSize, bool interlaced)
            : base(fileName, startTime, clipStart, interlaced)
        {
            _Size = imageSize;
        }
        #endregion Class Constructor
        #region ISampleGrabberCB Members

        /// <summary>
        /// Returns 0 without reading the buffer; frames arrive through SampleCB instead.
        /// </summary>
        public int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen)
        {
            return 0;
        }
        HiPerfTimer _Timer;


        /// <summary>
        /// Returns 0 in every case, including when an exception is logged, so DirectShow keeps
        /// delivering samples.
        /// </summary>
        public int SampleCB(double SampleTime, IMediaSample pSample)
        {

              try
              {
                  int hr;
                  int sampleLength = pSample.GetActualDataLength();
                  int b = 0;

                  IntPtr imagePointer;
                  b = pSample.GetPointer(out imagePointer);
                  if (sampleLength > 0)
                  {
                    if (_Timer == null)
                    {
                        _Timer = new HiPerfTimer();
                    }
 
                    // Sized once from the first sample's length, and reused for every later
                    // sample.
                    if (_ImageBuffer == null)
                    {
                        _ImageBuffer = new MemoryStream(sampleLength);
                        _ImageBuffer.SetLength(sampleLength);
                    }

                    if (_Size.Width == 0)
                    {
                        AMMediaType mt = null;

                        hr = pSample.GetMediaType(out mt);
                        DsError.ThrowExceptionForHR(hr);
                        if (mt != null)
                        {
                            VideoInfoHeader vih = new VideoInfoHeader();
                            Marshal.PtrToStructure(mt.formatPtr, vih);

                            // Half of AvgTimePerFrame; for example, 400000 (25 frames per second)
                            // gives 200000.
                            _FieldDistance = vih.AvgTimePerFrame / 2;
                            _Size.Width = vih.BmiHeader.Width;
                            _Size.Height = vih.BmiHeader.Height;
                            DsUtils.FreeAMMediaType(mt);
                        }
                    }

                    if (_Size.Width > 0)
                    {
                        // Assumes 3 bytes per pixel with no row padding; for example, a width of
                        // 640 gives 1920 bytes per row.
                        int widthbytes = _Size.Width * 3;
                        int heightMinusOne = _Size.Height - 1;

                        for (int i = 0; i < _Size.Height; i++)
                        {
                            // Copies source rows in reverse order to turn the sample's bottom-up
                            // rows into top-down rows. For example, at a height of 480, output row
                            // 0 comes from offset 479 × 1920 = 919680.
                            IntPtr linestart = (IntPtr)(imagePointer.ToInt64() + ((long)(heightMinusOne - i) * widthbytes));
                            Marshal.Copy(
                              linestart,
                              _ImageBuffer.GetBuffer(),
                              i * widthbytes,
                              widthbytes);
                        }
                        // The timestamp grows by FieldDistance per frame; for example, frame 3 at
                        // 200000 gives 600000.
                        long t = _FrameCount * _FieldDistance;
                        base.AddFrame(_ImageBuffer, t);
                        _FrameCount++;
                    }
                  }
              }
              catch (Exception ex)
              {
                  _logger.ErrorException("Exception in SampleCallback: ", ex);
              }
              finally
              {
                  // Runs on success and on failure alike, so every delivered sample is released.
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(pSample);
              }
            return 0;
        }

        #endregion ISampleGrabberCB Members
        internal class HiPerfTimer
        {
            private long actualTime;
            private long lastTime;
            private long startTime2;
            private long actualTime2;
            private long freq;

            [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
            private static extern bool QueryPerformanceCounter(
                out long lpPerformanceCount);

            [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
            private static extern bool QueryPerformanceFrequency(
                out long lpFrequency);

            public HiPerfTimer()
            {
                if (!QueryPerformanceFrequency(out freq))
                {
                    throw new Exception("High-performance counter not supported");
                }
                QueryPerformanceCounter(out actualTime);
                actualTime2 = actualTime;
            }

            /// <summary>
            /// Returns the seconds elapsed since the previous Delta call, or since construction for
            /// the first call.
            /// </summary>
            public Double Delta()
            {
                lastTime = actualTime;
                QueryPerformanceCounter(out actualTime);
                return (double)(actualTime - lastTime) / (double)freq;
            }
            public void ResetTotal()
            {
                startTime2 = actualTime;
            }
            /// <summary>
            /// Measures up to the counter value read by the last Delta call, not the current time.
            /// </summary>
            public Double DeltaTotal()
            {
                return (double)(actualTime - startTime2) / (double)freq;
            }

        }
    }
}
