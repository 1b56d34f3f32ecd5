/*
 * Analyses a recorded movie for the launch position detector by seeking to each time the detector
 * asks for and grabbing one frame there. Run builds an input graph of source, RGB24 sample grabber
 * and null renderer with no reference clock, doing so under a lock shared by all instances. It
 * then loops: seek, pause, and wait for SampleCB to turn the delivered frame into a top-down Emgu
 * image and pass it to the base class's ProcessImage. Media time and detector time differ by the
 * metadata's speed factor, which is applied when seeking and removed again in SampleCB. The loop
 * ends at the end of the stream or after 5 s without a frame, and the graph interfaces are
 * released whenever Run leaves its try block.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using DirectShowLib;
using Emgu.CV;
using Emgu.CV.Structure;
using System.Runtime.InteropServices;
using Emgu.CV.CvEnum;
using System.Drawing;
using SyvaTro.ImageProcessing;
using SyvaTro.Video;

namespace SyvaTro.GenerateAvi
{
    public class MovFile2Avi : TmGenerateAvi, ISampleGrabberCB
    {
        #region Members

        private TMVideoFile _InputFile;
        private IFilterGraph2 _InputFilterGraph;
        private IMediaFilter _InputMediaFilter;
        private IMediaControl _InputMediaCtrl;
        private ISampleGrabber _InputSampleGrabber;
        private ICaptureGraphBuilder2 _InputCaptureBuilderGraph2;

        
        /// <summary>
        /// Ratio of media time to detector time; it stays 1 unless Run reads a non-zero
        /// VideoSpeedFactor from Metadata.
        /// </summary>
        private double _SpeedFactor = 1.0;

        private long _TicksPrSecond = new TimeSpan(0, 0, 1).Ticks;

        private string _DestinationName = string.Empty;

        /// <summary>
        /// Created on the first frame with the input's image size, then reused, with each frame
        /// overwriting it.
        /// </summary>
        Image<Bgr, Byte> _Image;

        /// <summary>
        /// HRESULT that IMediaEvent.GetEvent returns when its wait runs out with no event queued.
        /// </summary>
        private const int E_ABORT = unchecked((int)0x80004004);

        [DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
        private static extern void CopyMemory(IntPtr Destination, IntPtr Source, int Length);

        #endregion

        #region Constructors and destructors

        /// <summary>
        /// Keeps the input movie and reports its attached file as FileName; no graph is built until
        /// Run.
        /// </summary>
        public MovFile2Avi(TMVideoFile input, string outputFile, double aviQuality, ImageProcessing.VideoMetadata metadata)
            : base(outputFile, aviQuality, metadata) 
        {
            _InputFile = input;
            this.FileName = input.AttachedFile;
        }
        
        /// <summary>
        /// Releases the base class's interfaces first, then stops the input graph before dropping
        /// the control, builder and graph references. Each reference is nulled, so a repeated call
        /// skips it.
        /// </summary>
        protected override void CloseInterfaces()
		{
			base.CloseInterfaces();

			if( _InputMediaCtrl != null)
			{
				_InputMediaCtrl.Stop();

				Marshal.ReleaseComObject( _InputMediaCtrl ); _InputMediaCtrl = null;
			}

            if (_InputCaptureBuilderGraph2 != null)
            {
                Marshal.ReleaseComObject(_InputCaptureBuilderGraph2);
                _InputCaptureBuilderGraph2 = null;
            }

            if (_InputFilterGraph != null)
            {
                Marshal.ReleaseComObject(_InputFilterGraph);
                _InputFilterGraph = null;
            }
		}
		#endregion

        /// <summary>
        /// Static, so graph setup runs one at a time across every MovFile2Avi instance in the
        /// process.
        /// </summary>
        private static object _Protect = new object();
        /// <summary>
        /// Set by SampleCB after each frame is processed; Run waits on it before the next seek.
        /// </summary>
        private ManualResetEvent _FrameProcessed = new ManualResetEvent(false);
        public override void Run(double duration)
        {
            // The detector exists only after Initialize found a camera matrix and a launch
            // position; without it there is nothing to analyse.
            if (_LaunchPositionDetector == null)
            {
                _logger.Info("No position detector present");
                return;
            }

            _logger.Info("Analyze start {0}", OutputFileName);
            long endTime = 0;
            long currentPos = 0;
            DirectShowLib.DsLong startLong2;
            try
            {
                bool hasSetup = false;
                lock (_Protect)
                {
                    hasSetup = SetupInputGraph();
                }
                if (!hasSetup)
                {
                    _logger.Error("Could not setup graph for {0}", this.OutputFileName);
                    return;
                }

                IMediaSeeking mediaSeeking = _InputFilterGraph as IMediaSeeking;

                var time = 0d;
                // A factor of zero would put every seek at 0 and make SampleCB divide by zero, so
                // it is treated as 1.
                _SpeedFactor = this.Metadata.VideoSpeedFactor;
                if (_SpeedFactor == 0d)
                    _SpeedFactor = 1d;

                bool timeout = true;
                do
                {
                    _FrameProcessed.Reset();
                    int hr = mediaSeeking.GetPositions(out currentPos, out endTime);
                    DsError.ThrowExceptionForHR(hr);
                    // Follows the detector's requested offset; if that offset has not changed
                    // since the last pass, the time steps 0.1 s forward so the loop keeps
                    // advancing.
                    if (_LaunchPositionDetector.NextFrameOffset != time)
                        time = _LaunchPositionDetector.NextFrameOffset;
                    else
                        time += .1;
                    // endTime is in 100-ns units, the same as TimeSpan ticks. With a 3 s clip and
                    // a factor of 2, the loop stops once detector time passes 1.5 s, which counts
                    // as a normal finish and not a timeout.
                    if (time * _SpeedFactor > TimeSpan.FromTicks(endTime).TotalSeconds)
                    {
                        timeout = false;
                        break;
                    }
                    // Detector time is scaled to media time: with a factor of 2, an offset of 0.5
                    // s seeks to 1.0 s in the file, and SampleCB divides that back to 0.5.
                    var start = TimeSpan.FromSeconds(time * _SpeedFactor).Ticks;
                    startLong2 = new DirectShowLib.DsLong(start);
                    hr = mediaSeeking.SetPositions(startLong2, AMSeekingSeekingFlags.AbsolutePositioning, null, AMSeekingSeekingFlags.NoPositioning);
                    DsError.ThrowExceptionForHR(hr);
                    // Pausing a seeked graph delivers one frame to SampleCB, which sets
                    // _FrameProcessed and lets the next pass run; no frame within 5 s (as
                    // FrameCutter waits for one) ends the run as a timeout.
                    hr = _InputMediaCtrl.Pause();
                    DsError.ThrowExceptionForHR(hr);
                }
                while (_FrameProcessed.WaitOne(5000));
                // timeout stays true unless the end-of-stream check broke out, so a loop that
                // ended because WaitOne returned false is logged as an error.
                if (timeout)
                {
                    _logger.Error("Timeout analyzing video {0}, current pos: {1}", OutputFileName, currentPos);
                }
                else
                {
                    _logger.Info("Analyze finished {0}", OutputFileName);
                }
                _InputMediaCtrl.Stop();
            }
            catch (Exception ex)
            {
                TmGenerateAvi._logger.ErrorException("Exception during run", ex);
                // Rethrown after logging; the finally below still releases the graph.
                throw;
            }
            finally
            {
                CloseInterfaces();
            }
        }
        public int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen)
        {
            return 0;
        }

        internal IMediaControl OutputMediaControl { get; set; }

        /// <summary>
        /// Called for each frame the paused graph delivers; it flips the frame into _Image and
        /// processes it with SampleTime mapped back to detector time. Exceptions are logged rather
        /// than passed back to DirectShow, and the sample's runtime wrapper is released on every
        /// path.
        /// </summary>
        public int SampleCB(double SampleTime, IMediaSample pSample)
        {
            try
            {
                int size = pSample.GetActualDataLength();
                if (size > 0)
                {
                    IntPtr l;
                    pSample.GetPointer(out l);

                    if (_Image == null)
                        _Image = new Image<Bgr, Byte>(_InputFile.ImageSize);

                    // Source rows are stepped by the image's widthStep too, so this relies on the
                    // grabbed RGB24 frame having the same size and row stride as _Image.
                    var widthstep = _Image.MIplImage.widthStep;
                    IntPtr pb;
                    // The buffer holds rows bottom-up, so rows are copied from the last image row
                    // upward to give a top-down image.
                    pb = (IntPtr) (_Image.MIplImage.imageData.ToInt64() + _Image.MIplImage.imageSize - widthstep);
                    // Source row r lands in image row Height-1-r; with 480 rows, row 0 goes to 479
                    // and row 479 goes to 0.
                    for (int row = 0; row < _Image.Height; row++)
                    {
                        CopyMemory(pb, (IntPtr)(l.ToInt64() + widthstep * row), widthstep);
                        pb = (IntPtr) (pb.ToInt64() - widthstep);
                    }
                    ProcessImage(_Image, SampleTime / _SpeedFactor);
                    // Set only for samples with data, so an empty sample leaves Run waiting until
                    // its 5 s timeout.
                    _FrameProcessed.Set();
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
        /// Polls the graph's event queue in 100 ms steps and stops when Complete, UserAbort or
        /// ErrorAbort arrives. It also stops when GetEvent fails with anything other than E_ABORT,
        /// which counts as ErrorAbort. When duration is above zero, passing that many wall-clock
        /// seconds also stops it and counts as Complete. The parameters of every event are freed,
        /// including the ending ones.
        /// </summary>
        private void WaitForFinish(double duration, IMediaEvent filterEvent)
        {
            int hr;
            IntPtr p1, p2;
            EventCode code;
            EventCode res = default(EventCode);
            DateTime st = DateTime.Now;
            do
            {
                hr = filterEvent.GetEvent(out code, out p1, out p2, 100);
                if (hr >= 0)
                {
                    switch (code)
                    {
                        case EventCode.Complete:
                        case EventCode.UserAbort:
                        case EventCode.ErrorAbort:
                            {
                                res = code;
                                hr = filterEvent.FreeEventParams(code, p1, p2);
                                DsError.ThrowExceptionForHR(hr);
                                break;
                            }
                        default:
                            {
                                hr = filterEvent.FreeEventParams(code, p1, p2);
                                DsError.ThrowExceptionForHR(hr);
                                break;
                            }
                    }
                }
                else
                {
                    if (hr != E_ABORT)
                    {
                        res = EventCode.ErrorAbort;
                    }
                }
                if (duration > 0.00001)
                {
                    if ((DateTime.Now - st).TotalSeconds > duration)
                        res = EventCode.Complete;
                }
            } while (res == default(EventCode));
        }

        /// <summary>
        /// Builds source → sample grabber → null renderer for the input file and returns true only
        /// if every step succeeded and the graph exposes IMediaFilter. On failure the error is
        /// logged and the partly built graph is left for CloseInterfaces.
        /// </summary>
        private bool SetupInputGraph()
        {
            bool hasSetup = false;
            Dictionary<string, IBaseFilter> filters = new Dictionary<string, IBaseFilter>();

            _InputFilterGraph = new FilterGraph() as IFilterGraph2;
            _InputCaptureBuilderGraph2 = (ICaptureGraphBuilder2) new CaptureGraphBuilder2();

            AMMediaType videoType = null;
            IBaseFilter filter = null;
            if (_InputFilterGraph != null)
            {
                try
                {
                    int hr = _InputCaptureBuilderGraph2.SetFiltergraph(_InputFilterGraph);
                    DsError.ThrowExceptionForHR(hr);
                    hr = _InputFilterGraph.AddSourceFilter(_InputFile.AttachedFile, "Source filter", out filter);
                    DsError.ThrowExceptionForHR(hr);
                    filters["Source filter"] = filter;

                    _InputSampleGrabber = (ISampleGrabber)new SampleGrabber();
                    videoType = new AMMediaType();
                    videoType.majorType = MediaType.Video;
                    // Only the major type and the RGB24 subtype are fixed, leaving the frame size
                    // to the stream; RenderStream then inserts whatever filters are needed to
                    // deliver RGB24.
                    videoType.subType = MediaSubType.RGB24;

                    videoType.formatPtr = IntPtr.Zero;
                    videoType.formatSize = 0;

                    _InputSampleGrabber.SetMediaType(videoType);

                    hr = _InputFilterGraph.AddFilter((_InputSampleGrabber as IBaseFilter), "Sample Grabber");
                    DsError.ThrowExceptionForHR(hr);

                    // The null renderer ends the stream, so frames are discarded after the grabber
                    // has seen them.
                    filters["Null renderer"] = (new NullRenderer() as IBaseFilter);
                    hr = _InputFilterGraph.AddFilter(filters["Null renderer"], "Null renderer");
                    DsError.ThrowExceptionForHR(hr);

                    // Mode 0 makes the grabber call SampleCB with the media sample rather than
                    // BufferCB.
                    hr = _InputSampleGrabber.SetCallback(this, 0);
                    DsError.ThrowExceptionForHR(hr);

                    hr = _InputCaptureBuilderGraph2.RenderStream(null, MediaType.Video, filter, (_InputSampleGrabber as IBaseFilter), filters["Null renderer"]);
                    DsError.ThrowExceptionForHR(hr);

                    _InputMediaFilter = _InputFilterGraph as IMediaFilter;
                    if (_InputMediaFilter != null)
                    {
                        _InputMediaCtrl = _InputFilterGraph as IMediaControl;

                        // With no reference clock the graph does not wait on presentation times
                        // and passes samples on as soon as they arrive.
                        hr = _InputMediaFilter.SetSyncSource(null);
                        DsError.ThrowExceptionForHR(hr);
                        hasSetup = true;
                    }
                }
                catch (Exception ex)
                {

                    _logger.ErrorException(string.Format("Exception setting up DS Graph for {0}.", _InputFile.AttachedFile), ex);
                }
                finally
                {
                    // The graph holds its own references to the filters it was given, so only
                    // these local wrappers are released; the grabber stays held in
                    // _InputSampleGrabber.
                    foreach (IBaseFilter f in filters.Values)
                        Marshal.ReleaseComObject(f);

                    filters.Clear();
                }
            }
                        
            return hasSetup;
        }
    }
}
