/*
 * Records one camera clip into a file, either by draining the camera's in-memory frame queue or by
 * replaying a DirectShow stream buffer through a sample-grabber graph. Start launches a background
 * thread. With no stream-buffer sink, that thread writes queued frames as a multipart stream whose
 * header blocks carry hex length prefixes. With a sink, it builds a graph, seeks to the clip start
 * and feeds samples to a nested grabber that writes the frames. Graph building and running are
 * serialized process-wide through a static lock, and an optional named semaphore slot is held
 * until saving ends.
 */
using CameraSettingsInterface;
using CIMInterface;
using DirectShowLib;
using DirectShowLib.DES;
using DirectShowLib.SBE;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.CV.Util;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Image = Emgu.CV.Image<Emgu.CV.Structure.Bgr, System.Byte> ;

namespace SyvaTro.DirectShowCIM
{
    internal class KillArguments
    {
        internal ManualResetEvent Event;
        internal Thread Thread;
        internal int timeoutMS;
        internal String Message;

    }

    public class StatusEventArgs : EventArgs
    {
        public String Message { get; set; }
        public StatusEventArgs()
        {

        }
    }

    /// <summary>
    /// One instance captures one clip: it is built with the clip window and output paths, started
    /// once, then polled through Running or ended through Stop, SignalToStop or WaitForStop.
    /// </summary>
    public class CameraVideoCapture
    {
        #region constants

        /// <summary>
        /// Added to the seek position in BuildGraph; DirectShow positions are in 100-nanosecond
        /// units, so this is 0.1 second past the computed clip start.
        /// </summary>
        const long _DefaultDelay = (1000000L);
        const bool _UseDeinterlace = false;
        /// <summary>
        /// HRESULT that IMediaEvent.GetEvent returns when its timeout passes with no event;
        /// RunGraph treats it as "nothing yet" rather than as a failure.
        /// </summary>
        const int E_ABORT = unchecked((int)0x80004004);

        #endregion
        #region members
        private DirectShowCamera _Camera;

        private DateTime _StartTime;
        /// <summary>
        /// Starts equal to _StartTime but moves 200 ms earlier after each failed stream-buffer
        /// attempt; it sets the seek position and is passed to the grabber as its clip start, while
        /// _StartTime stays fixed.
        /// </summary>
        private DateTime _ClipStart;
        private DateTime _ImpactTime;
        private DateTime _EndTime;
        private ImageEntry _Frame;
        private FileStream _File;
        private String _LogPrefix = String.Empty;
        private MemoryStream _Heading = new MemoryStream();
        TimeSpan _MaxLength = new TimeSpan(0, 0, 1);
        DateTime _TimeStamp = DateTime.MinValue;
        private Queue<ImageEntry> _ImageQueue = new Queue<ImageEntry>();
        private int _SavedFrames;
        private Thread _CaptureThread;
        private ManualResetEvent _StopEvent;
        private string _FileName;
        private string _TargetName;
        /// <summary>
        /// Null unless the constructor took a slot of the named semaphore; the code that finishes
        /// saving releases that slot and closes the handle.
        /// </summary>
        Semaphore _FinishedSemaphore;
        double _StartSeconds;
        Size _ImageSize;
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static, so all instances share it: only one stream-buffer graph is built and run at a
        /// time in the process.
        /// </summary>
        private static Object _Protect = new Object();
        /// <summary>
        /// Size of the first header block in SaveFromQueue, including its 6-character hex line; the
        /// final header rewritten at the file start must come out at exactly this size.
        /// </summary>
        private int _MetadataLength;
        /// <summary>
        /// COM objects gathered while building a graph; SaveFromStreamBuffer releases them and
        /// clears the list after each attempt, so a retry starts with an empty list.
        /// </summary>
        List<Object> _ToRelease = new List<Object>();

        private IStreamBufferSink3 _VideoSinkFilter;
        private DirectShowCamera _Parent;
        private bool _InterLaced;

        #endregion
        #region constructors

        internal CameraVideoCapture(String cameraID, string fileName, string targetName,
             DateTime startTime, DateTime impactTime, double durationSeconds, string finishedSemaphoreName,
            IStreamBufferSink3 videoSinkFilter, bool interlaced, Size imageSize, DirectShowCamera parent)
        {
            _Camera = DirectShowCamera.GetCamera(cameraID);
            _LogPrefix = _Camera.Name + "|";
            _StartTime = startTime;
            _ClipStart = startTime;
            _ImpactTime = impactTime;
            FileInfo fileInfo = new FileInfo(fileName);
            _logger.Info(String.Format(_LogPrefix + "Capture video, start time: {0}, file: {1}, duration: {2:0.000}",
                startTime.ToString("o"), fileInfo.Name, durationSeconds));
            // Clip window end, e.g. a start of 12:00:00.000 and 2.5 seconds give 12:00:02.500; a
            // parent with IsGalririoCamera set extends it to 12:00:03.500.
            _EndTime = startTime + TimeSpan.FromSeconds(durationSeconds);
            if (parent.IsGalririoCamera)
                _EndTime += TimeSpan.FromSeconds(1);

            _StopEvent = new ManualResetEvent(false);
            _FileName = fileName;
            _TargetName = targetName;
            // An empty name means no completion signal. Otherwise one slot is taken without
            // waiting; if none is free, the handle is closed and dropped, so no Release happens
            // later for a slot this instance never held.
            if (!String.IsNullOrEmpty(finishedSemaphoreName))
            {
                _FinishedSemaphore = Semaphore.OpenExisting(finishedSemaphoreName);

                if (!_FinishedSemaphore.WaitOne(0))
                {
                    _FinishedSemaphore.Close();
                    _FinishedSemaphore = null;
                }
            }
            _VideoSinkFilter = videoSinkFilter;
            _ImageSize = imageSize;
            _Parent = parent;
            _InterLaced = interlaced;
        }

        #endregion
        #region public methods

        public void Start()
        {
            // Saving runs on a background thread held in _CaptureThread, so Running, SignalToStop
            // and WaitForStop act on it.
            _CaptureThread = new Thread(SaveFileWorkerThread);
            // A background thread does not keep the process alive, so a capture still in progress
            // ends with the process.
            _CaptureThread.IsBackground = true;
            _CaptureThread.Start();
        }

        /// <summary>
        /// Checks the thread with a zero-timeout Join; the first read that sees the thread ended
        /// frees the thread reference and the stop event, so later reads return false.
        /// </summary>
        public bool Running
        {
            get
            {
                if (_CaptureThread != null)
                {
                    if (!_CaptureThread.Join(0))
                    {
                        return true;
                    }
                    Free();
                }
                return false;
            }
        }

        /// <summary>
        /// Only sets the event; the worker loops poll it with WaitOne(0) between frames or between
        /// batches of graph events, so the stop takes effect at their next check.
        /// </summary>
        public void SignalToStop()
        {
            if (_CaptureThread != null)
            {
                _StopEvent.Set();
            }
        }

        /// <summary>
        /// Blocks until the worker ends, then frees the stop event; if Running has already freed
        /// the thread, it returns at once.
        /// </summary>
        public void WaitForStop()
        {
            if (_CaptureThread != null)
            {
                _CaptureThread.Join();
                Free();
            }
        }

        /// <summary>
        /// Sets the stop event before stopping the camera so the worker's loops see the request,
        /// then waits for the thread to end.
        /// </summary>
        public void Stop()
        {
            SignalToStop();
            _Camera.Stop();
            WaitForStop();
        }

        /// <summary>
        /// Goes through Running, so a thread that has already ended is freed rather than aborted.
        /// </summary>
        public void Abort()
        {
            if (Running)
            {
                _CaptureThread.Abort();
            }
        }

        #endregion
        #region private methods

        /// <summary>
        /// Called once the thread has ended; clearing _CaptureThread turns SignalToStop and
        /// WaitForStop into no-ops, so the closed event is not touched again.
        /// </summary>
        void Free()
        {
            _CaptureThread = null;
            _StopEvent.Close();
            _StopEvent = null;
        }

        /// <summary>
        /// Chooses the save path. Without a stream-buffer sink, frames come from the camera queue.
        /// With one, the sink's available range is set, and up to ten graph runs are tried, each
        /// starting 200 ms earlier than the last.
        /// </summary>
        void SaveFileWorkerThread(object o)
        {
            _logger.Trace(_LogPrefix + "SaveFileWorkerThread start: {0}, end: {1}",
                _StartTime.ToString("o"), _EndTime.ToString("O"));
            if (_VideoSinkFilter == null)
            {
                SaveFromQueue();
                _Parent.ResetClip();
                return;
            }
            try
            {
                int Output = 0;

                // tweak is negative when the clip start lies in the past, e.g. 3 s ago gives
                // -30,000,000 ticks; subtracting 100 * 1e6 ticks (10 s) gives -130,000,000, the
                // value handed to SetAvailableFilter.
                TimeSpan tweak = _StartTime - DateTime.Now;
                long end = tweak.Ticks - 100 * (long)1e6;
                Output = _VideoSinkFilter.SetAvailableFilter(ref end);

                if (Output < 0)
                    DsError.ThrowExceptionForHR(Output);

                // The shift happens only after a failed attempt, so attempt i starts i × 200 ms
                // early, and the tenth starts 1.8 s before the requested time.
                for (int i = 0; i < 10; i++)
                {
                    if (SaveFromStreamBuffer())
                    {
                        if (i > 0)
                            _logger.Info(_LogPrefix + "Clip recorded after {0} retries", i);
                        return;
                    }
                    _ClipStart -= new TimeSpan(0, 0, 0, 0, 200);
                }
                _logger.Error(_LogPrefix + "Did not record clip after retries");
            }
            catch (Exception ex)
            {
                _logger.ErrorException(_LogPrefix + "SaveFileWorkerThread failed", ex);
            }
            finally
            {
                // This finally runs after success, failure or exhausted retries; the queue path
                // returned before this try and releases its slot inside SaveFromQueue and resets
                // the clip itself.
                if (_FinishedSemaphore != null)
                {
                    _FinishedSemaphore.Release();
                    _FinishedSemaphore.Close();
                }
                _Parent.ResetClip();
            }
        }

        /// <summary>
        /// Writes queued frames to _FileName. The file begins with a hex-length-prefixed header,
        /// and each frame follows as a hex-length-prefixed part header plus raw image bytes. At the
        /// end the file header is rewritten in place with the real end time, duration, frame count
        /// and rate.
        /// </summary>
        void SaveFromQueue()
        {
            _logger.Trace(_LogPrefix + "SaveFromQueue start: {0}, end: {1}",
                _StartTime.ToString("o"), _EndTime.ToString("O"));

            // Hands frames older than the clip start back to the camera; stops at the first frame
            // at or after _StartTime, when the queue yields null, or when a stop is requested.
            while (!_StopEvent.WaitOne(0))
            {
                _Frame = _Camera.DequeueImageEntry();
                if (_Frame == null || _Frame.TimeStamp >= _StartTime)
                    break;
                _Camera.ReturnImageEntry(_Frame);
            }
            try
            {
                // OpenOrCreate does not truncate an existing file; the normal path trims the file
                // to the written length at the end, and the exception path deletes it.
                _File = new FileStream(_FileName, FileMode.OpenOrCreate);
                StreamWriter writer;

                // With no frame in range, the file gets only an error body. Its 4-digit hex prefix
                // counts itself plus the text: on Windows the 25-character status line and two
                // 2-character line breaks make 29, plus 4 is 33, written as 0021.
                if (_Frame == null)
                {
                    _logger.Error(_LogPrefix + "Error capturing images to {0} - no frames found in range", _FileName);
                    StringBuilder error = new StringBuilder();

                    error.AppendLine("500 Internal Server Error");
                    error.AppendLine();
                    string errorLength = (error.Length + 4).ToString("X04");
                    writer = new StreamWriter(_File);
                    writer.Write(errorLength);
                    writer.Write(error.ToString());
                    writer.Flush();
                    return;
                }

                writer = new StreamWriter(_File);
                writer.NewLine = "\r\n";
                _SavedFrames = 0;
                // Both times start at the first frame's stamp, and X-Frames is 0, so the first
                // header holds placeholder values that the final rewrite replaces.
                DateTime startTime = _Frame.TimeStamp;
                DateTime endTime = _Frame.TimeStamp;
                _StartSeconds = _Frame.TimeSeconds;
                Size baseSize = _Frame.BaseSize;
                Size actualImageSize = new Size(_Frame.width, _Frame.heigth);
                double seconds = 0;

                StringBuilder metaData = new StringBuilder();

                metaData.AppendLine("200 OK");
                metaData.AppendLine("Content-Type: multipart/x-mixed-replace; boundary=--myboundary");
                metaData.Append("X-Start-Timestamp: ");
                metaData.AppendLine(startTime.ToString("o"));
                metaData.Append("X-Impact-Timestamp: ");
                metaData.AppendLine(_ImpactTime.ToString("o"));
                metaData.Append("X-End-Timestamp: ");
                metaData.AppendLine(endTime.ToString("o"));
                metaData.Append("X-Duration: ");
                metaData.AppendLine(_StartSeconds.ToString());
                metaData.Append("X-Frames: ");
                metaData.AppendLine(_SavedFrames.ToString());
                metaData.Append("X-FPS: ");
                metaData.AppendLine(30.0.ToString());
                // Written only when the frame reports a base size; Downsample is integer division,
                // e.g. base width 1920 over frame width 640 gives 3, and 1920 over 800 gives 2.
                if (baseSize.Width != 0)
                {
                    metaData.Append("Downsample: ");
                    metaData.AppendLine((baseSize.Width / actualImageSize.Width).ToString());
                    metaData.Append("Base-Size: ");
                    metaData.AppendLine(baseSize.ToString());
                    metaData.Append("Origin: ");
                    metaData.AppendLine(Point.Empty.ToString());
                }
                metaData.Append("X: ");
                // The 100 dashes reserve room so that the final header, whose duration, frame
                // count and rate may be longer, can later be written over the same bytes.
                string pad = new string('-', 100);

                metaData.AppendLine(pad);
                metaData.AppendLine();
                metaData.Replace(Environment.NewLine, "\r\n");
                // The 6 extra characters are the 4 hex digits and the CRLF of the header line
                // itself, e.g. 250 characters of metadata give 256, written as 0100.
                _MetadataLength = metaData.Length + 6;
                string header = _MetadataLength.ToString("X04");
                _File.Flush();
                writer.WriteLine(header);
                writer.Write(metaData.ToString());
                writer.Flush();

                // Each pass writes one part: its header text behind its own hex prefix, then the
                // frame bytes; the frame then goes back to the camera and the next is taken.
                // Time-Seconds is relative to the first frame, e.g. stamps 10.5000 then 10.5333
                // give 0.0333.
                do
                {
                    endTime = _Frame.TimeStamp;
                    seconds = _Frame.TimeSeconds - _StartSeconds;
                    Size imageSize = new Size(_Frame.width, _Frame.heigth);

                    _Heading.Seek(0, SeekOrigin.Begin);
                    _Heading.SetLength(0);

                    _SavedFrames++;
                    metaData.Length = 0;
                    metaData.AppendLine("--myboundary");
                    metaData.AppendLine("Content-Type: image/rgb");
                    metaData.Append("Content-length: ");
                    metaData.AppendLine(_Frame.Buffer.Length.ToString());
                    metaData.Append("Frame-number: ");
                    metaData.AppendLine(_SavedFrames.ToString());
                    metaData.Append("Time-Stamp: ");
                    metaData.AppendLine(_Frame.TimeStamp.ToString("O"));
                    metaData.Append("Time-Seconds: ");
                    metaData.AppendLine(seconds.ToString(NumberFormatInfo.InvariantInfo));
                    metaData.Append("Image-Size: ");
                    metaData.AppendLine(imageSize.ToString());
                    metaData.AppendLine("Interlaced-Image: " + _InterLaced.ToString());
                    if (baseSize.Width != 0)
                    {
                        metaData.Append("Downsample: ");
                        metaData.AppendLine((baseSize.Width / actualImageSize.Width).ToString());
                        metaData.Append("Base-Size: ");
                        metaData.AppendLine(baseSize.ToString());
                        metaData.Append("Origin: ");
                        metaData.AppendLine(Point.Empty.ToString());

                    }
                    metaData.AppendLine();
                    _File.Flush();
                    metaData.Replace(Environment.NewLine, "\r\n");
                    header = (metaData.Length + 6).ToString("X04");
                    writer.WriteLine(header);
                    writer.Write(metaData.ToString());
                    writer.Flush();
                    // The MemoryStream's underlying array can be longer than its data, so only
                    // Buffer.Length bytes are written, matching the Content-length value.
                    _File.Write(_Frame.Buffer.GetBuffer(), 0, (int)_Frame.Buffer.Length);
                    _Camera.ReturnImageEntry(_Frame);
                    _Frame = _Camera.DequeueImageEntry();
                }
                while (!_StopEvent.WaitOne(0) && _Frame != null && _Frame.TimeStamp <= _EndTime);
                if (_Frame != null)
                    _Camera.ReturnImageEntry(_Frame);

                metaData.Length = 0;
                metaData.AppendLine("200 OK");
                metaData.AppendLine("Content-Type: multipart/x-mixed-replace; boundary=--myboundary");
                metaData.Append("X-Start-Timestamp: ");
                metaData.AppendLine(startTime.ToString("o"));
                metaData.Append("X-Impact-Timestamp: ");
                metaData.AppendLine(_ImpactTime.ToString("o"));
                metaData.Append("X-End-Timestamp: ");
                metaData.AppendLine(endTime.ToString("o"));
                metaData.Append("X-Duration: ");
                // Duration is the last frame's offset from the first; a single frame gives 0,
                // which is written as 1.0.
                if (seconds > 0.001)
                    metaData.AppendLine(seconds.ToString(NumberFormatInfo.InvariantInfo));
                else
                    metaData.AppendLine("1.0");
                metaData.Append("X-Frames: ");
                metaData.AppendLine(_SavedFrames.ToString());
                metaData.Append("X-FPS: ");
                // Rate is frames over that span, e.g. 61 frames over 2.0 seconds gives 30.5; a
                // single frame or a zero span writes 1.0.
                if (_SavedFrames > 1 && seconds > 0)
                    metaData.AppendLine((_SavedFrames / seconds).ToString(NumberFormatInfo.InvariantInfo));
                else
                    metaData.AppendLine("1.0");
                if (baseSize.Width != 0)
                {
                    metaData.Append("Downsample: ");
                    metaData.AppendLine((baseSize.Width / actualImageSize.Width).ToString());
                    metaData.Append("Base-Size: ");
                    metaData.AppendLine(baseSize.ToString());
                    metaData.Append("Origin: ");
                    metaData.AppendLine(Point.Empty.ToString());

                }
                metaData.Append("X: ");
                metaData.Replace(Environment.NewLine, "\r\n");
                // The pad length makes the rewritten block exactly _MetadataLength characters
                // long: the 10 covers the 6-character header line and the two CRLFs after the pad.
                // If the final fields outgrow the first ones by more than the 100 reserved dashes,
                // the length is negative, the string constructor throws, and the catch deletes the
                // file.
                pad = new string('-', _MetadataLength - metaData.Length - 10);
                metaData.AppendLine(pad);

                metaData.AppendLine();
                // Only the two lines just added still end in NewLine; CRLF stays CRLF.
                metaData.Replace("\r\n", "\n").Replace("\n", "\r\n");
                header = _MetadataLength.ToString("X04");
                _File.Flush();
                // The frames end at endPos; the header is overwritten at offset 0, then the
                // position and length are set back to endPos, which cuts off any older bytes that
                // OpenOrCreate left beyond it.
                long endPos = _File.Position;
                _File.Seek(0, SeekOrigin.Begin);
                writer.WriteLine(header);
                writer.Write(metaData.ToString());
                writer.Flush();
                _File.Seek(endPos, SeekOrigin.Begin);
                _File.SetLength(endPos);

                _File.Close();
                _File = null;
                _logger.Trace(_LogPrefix + "Finished {0} - {1} frames", _FileName, _SavedFrames);
                metaData = null;

            }
            catch (Exception ex)
            {
                // Any exception closes and deletes the partial file; the no-frames case returned
                // normally, so its error file is kept.
                _logger.ErrorException(_LogPrefix + String.Format("Error capturing images to {0}", _FileName), ex);
                if (_File != null)
                {
                    _File.Close();
                    _File = null;
                }
                if (File.Exists(_FileName))
                    File.Delete(_FileName);
            }
            finally
            {
                if (_File != null)
                {
                    _File.Close();
                    _File = null;
                }
                // Released only after the file is closed above, so a waiter on the semaphore never
                // sees a file still open for writing.
                if (_FinishedSemaphore != null)
                {
                    _FinishedSemaphore.Release();
                    _FinishedSemaphore.Close();
                }
            }
        }
        /// <summary>
        /// Sample-grabber callback target for the stream-buffer path. It turns each RGB24 sample
        /// into a top-down frame stamped relative to the first sample and passes it to AddFrame.
        /// Once the clip length has elapsed, it calls FinishFile once and answers later samples
        /// with VFW_S_NO_MORE_ITEMS.
        /// </summary>
        private class VideoGrabber : TmTempFile, ISampleGrabberCB
        {
            protected static readonly Logger _logger = LogManager.GetCurrentClassLogger();
            /// <summary>
            /// Ticks per second: sample times arrive in seconds and are scaled by this into
            /// 100-nanosecond units.
            /// </summary>
            private const long UNIT = 10000000;
            private const int VFW_S_NO_MORE_ITEMS = 0x00040103;

            MemoryStream _ImageBuffer;
            long _FieldDistance;
            DateTime _ClipEnd;
            string _TargetName;
            int _FrameCount;
            /// <summary>
            /// double.MinValue marks that no sample has arrived yet; the first sample replaces it
            /// with its own time plus the clip length.
            /// </summary>
            double _EndOffset = double.MinValue;
            double _FirstSample;
            Rectangle _ImageSize = Rectangle.Empty;
            Image image;

            public bool Finished { get; set; }
            public double Speed = 1.0;
            public VideoGrabber(string fileName, string targetName, DateTime startTime, DateTime clipStart, DateTime endTime,
                Size imageSize, bool interlaced)
                : base(fileName, startTime, clipStart, interlaced)
            {
                _Size = imageSize;
                Finished = false;
                _ClipEnd = endTime;
                _TargetName = targetName;
            }

            /// <summary>
            /// BuildGraph passes 0 to SetCallback, which selects SampleCB, so the grabber does not
            /// call this method.
            /// </summary>
            public int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen)
            {
                return 0;
            }

            internal Size Size
            {
                get { return _Size; }
                set { _Size = value; }
            }

            internal long FieldDistance
            {
                get { return _FieldDistance; }
                set { _FieldDistance = value; }
            }

            internal int FrameCount { get { return _FrameCount; } }

            // Called when each sample buffer is ready.
            public int SampleCB(double SampleTime, IMediaSample pSample)
            {
                int hr = 0;
                try
                {
                    // The first sample fixes the timeline, e.g. a first time of 10.2 s and 3 s
                    // from clip start to clip end give an end offset of 13.2; a sample at 13.25
                    // then finishes the file. BuildGraph may already have moved ClipStart forward.
                    if (_EndOffset < 0)
                    {
                        _logger.Info("First sample received - time: {0:F3}", SampleTime);
                        _FirstSample = SampleTime;
                        _EndOffset = SampleTime + (_ClipEnd - _ClipStart).TotalSeconds;
                    }
                    else if (SampleTime > _EndOffset)
                    {
                        // Finished keeps samples that still arrive after the end from calling
                        // FinishFile again; RunGraph also reads it to stop the graph.
                        if (!Finished)
                        {
                            _logger.Info("Last sample received - time: {0:F3} total frames: {1}", SampleTime, SavedFrames);
                            FinishFile();
                            Finished = true;
                        }
                        return VFW_S_NO_MORE_ITEMS;
                    }

                    int iSampLen;
                    IntPtr pData;

                    iSampLen = pSample.GetActualDataLength();

                    // Get the address of the buffer
                    hr = pSample.GetPointer(out pData);

                    if (iSampLen > 0)
                    {
                        // Sized once from the first non-empty sample and reused for every frame
                        // after it.
                        if (_ImageBuffer == null)
                        {
                            _ImageBuffer = new MemoryStream(iSampLen);
                            _ImageBuffer.SetLength(iSampLen);
                        }

                        // When no size was passed in, it is read once from the sample's
                        // VideoInfoHeader; _FieldDistance becomes half the frame time, e.g.
                        // 333,333 units per frame gives 166,666.
                        if (_Size.Width == 0)
                        {
                            AMMediaType mt;
                            hr = pSample.GetMediaType(out mt);
                            DsError.ThrowExceptionForHR(hr);

                            if (mt != null)
                            {
                                // Retrieve the VideoInfoHeader from the media type.
                                VideoInfoHeader vih = new VideoInfoHeader();

                                Marshal.PtrToStructure(mt.formatPtr, vih);
                                _FieldDistance = vih.AvgTimePerFrame / 2;
                                _Size.Width = vih.BmiHeader.Width;
                                _Size.Height = vih.BmiHeader.Height;
                                DsUtils.FreeAMMediaType(mt);			// NOTE:  mt pointer is no longer valid after this call
                            }
                        }

                        if (image == null)
                            image = new Image(this.Size);

                        if (_Size.Width > 0)
                        {

                            int stride = _Size.Width * 3;
                            // Be Careful!
                            // This code, Marshal.copy would obviously have to be different 
                            // if the bytes per pixel were not the same.  
                            // This grabber will only ever ask for 24 bit images so this is a safe assumption.

                            int count = _Size.Height;
                            // RGB24 bitmaps are stored bottom-up, so output row y comes from
                            // source row height - y - 1, e.g. with 480 rows output row 0 comes
                            // from source row 479; rows are taken as exactly width × 3 bytes
                            // apart.
                            for (int y = 0; y < _Size.Height; y++)
                            {
                                IntPtr line = new IntPtr(pData.ToInt64() + (long)(count - y - 1) * stride);

                                Marshal.Copy(line, _ImageBuffer.GetBuffer(), y * stride, stride);

                            }
                            // Ticks since the first sample, e.g. a sample 0.0333 s after it gives
                            // 333,000.
                            long timeStamp = (long)((SampleTime - _FirstSample) * UNIT);
                            AddFrame(_ImageBuffer, timeStamp);
                            _FrameCount++;


                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and swallowed, and the callback still returns 0, so
                    // the graph keeps delivering samples.
                    _logger.ErrorException("Exception in SampleCallback: ", ex);
                }
                finally
                {
                    // Released on every path, including the early return once the clip is past its
                    // end.
                    Marshal.ReleaseComObject(pSample);
                }
                return 0;
            }
        }

        /// <summary>
        /// Builds and runs one graph while holding the shared lock, and returns true only if
        /// building succeeded and RunGraph reported true. The inner finally always finishes the
        /// grabber's file and releases the gathered COM objects, even after an exception.
        /// </summary>
        private bool SaveFromStreamBuffer()
        {
            bool success = false;

            bool lockTaken = false;
            try
            {
                // The lockTaken overload makes sure Exit runs only if the lock was actually
                // acquired.
                Monitor.Enter(_Protect, ref lockTaken);
                try
                {
                    if (BuildGraph())
                        success = RunGraph();
                }
                catch (Exception ex)
                {
                    _logger.ErrorException(_LogPrefix + "Error saving video from StreamBuffer", ex);
                }
                finally
                {
                    if (_LogFile != null)
                        _LogFile.Close();
                    if (_Grabber != null)
                        _Grabber.FinishFile();
                    foreach (object o in _ToRelease)
                    {
                        if (o != null)
                            Marshal.ReleaseComObject(o);
                    }
                    _ToRelease.Clear();
                    _logger.Info(_LogPrefix + "Finished capture");
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(_Protect);
            }
            return success;
        }

        /// <summary>
        /// Connects a stream-buffer source through an RGB24 sample grabber to a null renderer, sets
        /// this clip's VideoGrabber as the callback, seeks to the clip start and pauses the graph.
        /// Any failing step is logged, and the method returns false instead of throwing.
        /// </summary>
        private bool BuildGraph()
        {
            bool NoErrors = true;
            int hr = 0;

            ICaptureGraphBuilder2 graphbuilder = (ICaptureGraphBuilder2)new CaptureGraphBuilder2();
            Dictionary<string, IBaseFilter> dictFilters = new Dictionary<string, IBaseFilter>();
            IBaseFilter srcFilter = null;
            ISampleGrabber videoSampleGrabber = null;
            AMMediaType mt = null;

            try
            {

                _FilterGraph = new FilterGraph() as IFilterGraph2;
                _ToRelease.Add(_FilterGraph);
                hr = graphbuilder.SetFiltergraph(_FilterGraph);
                DsError.ThrowExceptionForHR(hr);

                // Video
                _BufferSource = new StreamBufferSource() as IStreamBufferSource;
                _ToRelease.Add(_BufferSource);
                hr = _FilterGraph.AddFilter(_BufferSource as IBaseFilter, "Source Filter");
                DsError.ThrowExceptionForHR(hr);

                hr = _BufferSource.SetStreamSink((IStreamBufferSink)_VideoSinkFilter);
                DsError.ThrowExceptionForHR(hr);

                // Local filter references go into dictFilters so the finally block can release
                // them; the graph keeps its own references to filters added to it.
                srcFilter = new NullRenderer() as IBaseFilter;

                dictFilters["Null Renderer Video"] = srcFilter;
                hr = _FilterGraph.AddFilter(srcFilter, "Null Renderer Video");
                DsError.ThrowExceptionForHR(hr);
                videoSampleGrabber = (ISampleGrabber)new SampleGrabber();
                srcFilter = videoSampleGrabber as IBaseFilter;

                dictFilters["Sample Grabber"] = srcFilter;

                //set media type
                mt = new AMMediaType();
                mt.majorType = DirectShowLib.MediaType.Video;
                mt.subType = DirectShowLib.MediaSubType.RGB24;
                mt.formatPtr = IntPtr.Zero;
                mt.formatSize = 0;

                videoSampleGrabber.SetMediaType(mt);
                hr = _FilterGraph.AddFilter(srcFilter, "Sample Grabber");
                DsError.ThrowExceptionForHR(hr);
                _Grabber = new VideoGrabber(_FileName, _TargetName + "X.wmv", _StartTime, _ClipStart, _EndTime, _ImageSize, _InterLaced);
                hr = videoSampleGrabber.SetCallback(_Grabber, 0);
                DsError.ThrowExceptionForHR(hr);
                hr = graphbuilder.RenderStream(null, MediaType.Video, _BufferSource as IBaseFilter, dictFilters["Sample Grabber"],
                        dictFilters["Null Renderer Video"]);
                DsError.ThrowExceptionForHR(hr);

                _SeekInterface = _BufferSource as IStreamBufferMediaSeeking2;
                _ToRelease.Add(_SeekInterface);
                long start, end;
                hr = _SeekInterface.GetAvailable(out start, out end);
                DsError.ThrowExceptionForHR(hr);
                // Counts back from the end of the available range by how long ago the clip
                // started, e.g. a start 12 s ago gives end - 120,000,000. A position before the
                // range start is clamped, and the grabber's ClipStart moves forward by the
                // shortfall, e.g. 4 s.
                var tweak = DateTime.Now - _ClipStart;
                var position = end - tweak.Ticks;
                if (position < start)
                {
                    tweak = new TimeSpan(start - position);
                    _Grabber.ClipStart += tweak;
                    position = start;
                }
                _logger.Info(_LogPrefix + "Available start: {0} end: {1}", start, end);
                position += _DefaultDelay;
                DsLong usePosition = new DsLong(position);
                // Sets an absolute current position and leaves the stop position unchanged, so the
                // grabber's end offset, not the seek, decides where the clip ends.
                hr = _SeekInterface.SetPositions(usePosition, AMSeekingSeekingFlags.AbsolutePositioning | AMSeekingSeekingFlags.Segment, null, AMSeekingSeekingFlags.NoPositioning);
                DsError.ThrowExceptionForHR(hr);
                _MediaFilter = _FilterGraph as IMediaFilter;
                _ToRelease.Add(_MediaFilter);
                // With no sync source the graph has no reference clock, so samples are delivered
                // without waiting for their presentation times.
                hr = _MediaFilter.SetSyncSource(null);
                DsError.ThrowExceptionForHR(hr);
                _MediaCtrl = _FilterGraph as IMediaControl;
                // Pausing cues the graph at the new position; RunGraph then calls Run.
                hr = _MediaCtrl.Pause();
                DsError.ThrowExceptionForHR(hr);
                long current;
                _SeekInterface.GetCurrentPosition(out current);
                _logger.Info(_LogPrefix + "Current pos: {0}", current);
            }
            catch (Exception ex)
            {
                NoErrors = false;
                _logger.ErrorException(String.Format(_LogPrefix + "Exception setting up DS Graph"), ex);
            }
            finally
            {
                // Releases only local references; the graph, source, seeking and media-filter
                // interfaces stay in _ToRelease until SaveFromStreamBuffer releases them.
                Marshal.ReleaseComObject(graphbuilder);

                foreach (IBaseFilter filter in dictFilters.Values)
                {
                    Marshal.ReleaseComObject(filter);
                }
                dictFilters.Clear();

                if (videoSampleGrabber != null)
                {
                    Marshal.ReleaseComObject(videoSampleGrabber); videoSampleGrabber = null;
                }
            }
            return NoErrors;
        }

        /// <summary>
        /// Runs the graph and polls its events in 100 ms waits until a stop is requested, the graph
        /// reports Complete, UserAbort or ErrorAbort, or the grabber has finished; then it stops
        /// the graph. One of those three events makes it return false; a stop or a finished grabber
        /// returns true.
        /// </summary>
        private bool RunGraph()
        {
            bool noErrors = true;
            int hr = 0;

            hr = _MediaCtrl.Run();
            DsError.ThrowExceptionForHR(hr);
            _logger.Info(_LogPrefix + "Graph running");
            EventCode evCode = 0;

            do
            {
                IntPtr p1, p2;
                EventCode ev;
                IMediaEvent eventInterface = (IMediaEvent)_FilterGraph;

                hr = eventInterface.GetEvent(out ev, out p1, out p2, 100);
                // Drains every queued event, freeing each event's parameters before the next
                // GetEvent.
                while (hr >= 0)
                {

                    switch (ev)
                    {
                        case EventCode.Complete:
                        case EventCode.UserAbort:
                        case EventCode.ErrorAbort:
                            _logger.Info(_LogPrefix + "Finished - code: {0}", ev);
                            evCode = ev;
                            noErrors = false;
                            break;
                    }
                    eventInterface.FreeEventParams(ev, p1, p2);

                    DsError.ThrowExceptionForHR(hr);
                    hr = eventInterface.GetEvent(out ev, out p1, out p2, 100);
                }
                // E_ABORT only means the 100 ms wait ended with no event; any other failure code
                // throws.
                if (hr != E_ABORT)
                    DsError.ThrowExceptionForHR(hr);
            }
            while (!_StopEvent.WaitOne(0) && evCode == 0 && _Grabber != null && !_Grabber.Finished);

            // Stopping here also covers a finished grabber, when the graph may still be delivering
            // samples.
            hr = _MediaCtrl.Stop();
            DsError.ThrowExceptionForHR(hr);
            _logger.Info(_LogPrefix + "Graph stopped");
            return noErrors;
        }

        #endregion
        #region members

        IFilterGraph2 _FilterGraph;
        IMediaFilter _MediaFilter;
        /// <summary>
        /// BuildGraph replaces it on each attempt; RunGraph's loop condition reads it, and
        /// SaveFromStreamBuffer finishes its file.
        /// </summary>
        VideoGrabber _Grabber;
        IMediaControl _MediaCtrl;
        IStreamBufferSource _BufferSource;
        IStreamBufferMediaSeeking2 _SeekInterface;
        FileStream _LogFile;
        #endregion
    }
}
