/*
 * Passes video frames one at a time from one DirectShow graph to another, keeping only the span
 * between CutInPoint and CutOutPoint. SampleCB runs on the input side's sample-grabber callback
 * and publishes a pointer to each frame. SampleCallback runs on the output side, copies that frame
 * into the output sample and gives it an evenly spaced time stamp. The two sides take turns
 * through _FrameReady and _FrameDone, so the input sample stays alive until its bytes are copied.
 * A frame length of zero means there are no more frames; Stop sends it, and so does the first
 * frame past the cut-out point.
 */
using System;
using System.Threading;
using DirectShowLib;
using System.Runtime.InteropServices;
using System.Drawing;

namespace SyvaTro.GenerateAvi {
    class FrameCutter : ISampleGrabberCB, ISyvaTroVideoCB
    {

        /// <summary>
        /// Pointer into the input sample being handed over; it is only usable while SampleCB is
        /// still holding that sample.
        /// </summary>
        IntPtr _FrameData;
        /// <summary>
        /// Byte length of the handed-over frame; zero tells SampleCallback that no more frames will
        /// come.
        /// </summary>
        int _FrameDataLength;
        /// <summary>
        /// Set once a frame past CutOutPoint is seen; after that SampleCB drops each sample at its
        /// first check.
        /// </summary>
        bool _SkipFrames;
        /// <summary>
        /// Frames written to the output so far, also used as the slot index for the next output
        /// time stamp.
        /// </summary>
        int _OutFrameCount;
        int _FrameCount;

        [DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
        private static extern void CopyMemory(IntPtr Destination, IntPtr Source, int Length);

        #region Properties

        internal string TempFileName { get; set; }
        internal Size Size { get; set; }
        /// <summary>
        /// Length of one output frame in DirectShow 100-nanosecond units; 400000 gives frames
        /// spanning 0–400000, 400000–800000 and so on, i.e. 25 per second.
        /// </summary>
        internal long FrameDistance { get; set; }

        internal double CutInPoint { get; set; }
        internal double CutOutPoint { get; set; }

        internal int FrameCount
        {
            get
            {
                return _OutFrameCount;
            }
        }

        #endregion


        /// <summary>
        /// Signalled when _FrameData holds a frame, or the zero-length end signal, for
        /// SampleCallback.
        /// </summary>
        private ManualResetEvent _FrameReady = new ManualResetEvent(false);
        /// <summary>
        /// Signalled when the consumer is done with the previous frame; starts set so the first
        /// frame need not wait.
        /// </summary>
        private ManualResetEvent _FrameDone = new ManualResetEvent(true);

        public double Speed = 1.0;

        public FrameCutter()
        {
        }

        /// <summary>
        /// Wakes a waiting SampleCallback with a zero length, so it returns 1 instead of sitting
        /// out its 5 s timeout.
        /// </summary>
        internal void Stop()
        {
            _FrameDataLength = 0;
            _FrameReady.Set();
        }


        #region ISampleGrabberCB Members

        public int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen)
        {
            return 0;
        }

        internal IMediaControl OutputMediaControl { get; set; }

        public int SampleCB(double SampleTime, IMediaSample pSample)
        {
            try
            {
                if (_SkipFrames)
                    return 1;
                int size = pSample.GetActualDataLength();
                // Empty samples and samples before CutInPoint fall through and return 0 without
                // being handed over.
                if (size > 0 && SampleTime >= CutInPoint)
                {
                    if (!_FrameDone.WaitOne(5000))
                    {
                        _logger.Error("Timeout in delivering frame");
                        return -1;
                    }
                    // Cleared before publishing so that the second wait below blocks until
                    // SampleCallback sets it again.
                    _FrameDone.Reset();
                    // The first frame is always passed on, even if it already lies past
                    // CutOutPoint, so the output gets at least one frame.
                    if (SampleTime <= CutOutPoint || _FrameCount == 0)
                    {
                        _FrameDataLength = size;
                        pSample.GetPointer(out _FrameData);
                        _FrameReady.Set();
                        if (_FrameCount == 0)
                        {
                            _logger.Info("First frame found, time = {0:0.000}", SampleTime);
                            // OutputMediaControl must be set before the first frame arrives; the
                            // output graph is started only once a frame is already waiting for it.
                            OutputMediaControl.Run();
                        }
                        _FrameCount++;
                        // Holds the sample until SampleCallback has copied it out.
                        if (!_FrameDone.WaitOne(5000))
                        {
                            // pSample is released in the finally below, so the ready flag is
                            // cleared to keep SampleCallback from copying through a pointer that
                            // may no longer be valid.
                            _FrameReady.Reset();
                            _logger.Error("Timeout in delivering frame");
                            return -1;
                        }
                    }
                    else
                    {
                        _logger.Info("Last frame, time = {0:0.000}", SampleTime);
                        _FrameDataLength = 0;
                        _FrameReady.Set();
                        _SkipFrames = true;
                        return 1;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.ErrorException("Exception in SampleCallback: ", ex);
            }
            finally
            {
                Marshal.ReleaseComObject(pSample);
            }
            return 0;
        }

        /// <summary>
        /// Waits up to 5 s for a published frame, copies it into pSample and stamps it with the
        /// next FrameDistance slot. Returns 1 on the end signal or a timeout, and -1 when the sizes
        /// differ.
        /// </summary>
        public virtual int SampleCallback(IMediaSample pSample)
        {
            int hr = 0;

            try
            {
                IntPtr ptrBuffer;
                hr = pSample.GetPointer(out ptrBuffer);
                if (hr >= 0)
                {
                    hr = pSample.SetSyncPoint(true);
                    if (hr >= 0)
                    {
                        hr = pSample.SetDiscontinuity(true);
                        if (hr >= 0)
                        {
                            try
                            {
                                if (!_FrameReady.WaitOne(5000))
                                {
                                    _logger.Error("Timeout in getting frame");
                                    return 1;
                                }
                                if (_FrameDataLength == 0)
                                    return 1;
                                int size = pSample.GetSize();
                                // The copy needs the input frame and the output buffer to be
                                // exactly the same size; on a mismatch the frame is dropped, but
                                // the finally still releases the producer.
                                if (_FrameDataLength != size)
                                {
                                    return -1;
                                }
                                CopyMemory(ptrBuffer, _FrameData, size);
                                // Start and end are consecutive multiples of FrameDistance; with
                                // 400000, the third frame (_OutFrameCount 2) spans 800000 to
                                // 1200000, and the pre-increment moves the counter on.
                                DsLong start = new DsLong(_OutFrameCount * FrameDistance);
                                DsLong end = new DsLong((++_OutFrameCount) * FrameDistance);
                                hr = pSample.SetTime(start, end);
                                hr = pSample.SetActualDataLength(_FrameDataLength);
                            }
                            finally
                            {
                                // Runs on every path out of the inner try, including timeout and
                                // size mismatch, so SampleCB is not left blocked on _FrameDone.
                                _FrameReady.Reset();
                                _FrameDone.Set();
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
                Marshal.ReleaseComObject(pSample);
            }
            return hr;
        }
        #endregion
        protected static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
    }
}
