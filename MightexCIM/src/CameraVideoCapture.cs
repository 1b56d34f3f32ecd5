/*
 * Copies frames from a camera's ImageCache to a file on a below-normal-priority worker thread,
 * using a multipart layout in which every block is preceded by a four-digit hex length. The
 * constructor records the time window and may claim a named semaphore. Start launches the worker;
 * SignalToStop, WaitForStop, Stop or Abort end it, and Running or WaitForStop free the thread and
 * stop event once it has finished. The worker drops frames older than the start time, writes a
 * placeholder header and appends one part per frame. It then overwrites the header in place with
 * final counts and timings and releases the semaphore.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using CIMInterface;


namespace SyvaTro.MightexCIM
{
    public class CameraVideoCapture
    {
        private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        private ImageCache _ImageCache;

        // Times are for info only
        // Real capture time is determinted by timestamps in images
        private DateTime _StartTime;
        private DateTime _ImpactTime;
        private DateTime _EndTime;
        private TimeSpan _MaxLength = new TimeSpan(0, 0, 1);

        /// <summary>
        /// Frame currently being handled; each one is freed back to the cache before the next is
        /// fetched.
        /// </summary>
        private ImageEntry _Frame;
        private MemoryStream _Heading = new MemoryStream();
        private FileStream _File;
        private int _SavedFrames;
        private DateTime _TimeStamp = DateTime.MinValue;
        private Queue<ImageEntry> _ImageQueue = new Queue<ImageEntry>();

        private Thread _CaptureThread;
        private ManualResetEvent _StopEvent;
        private string _FileName;
        /// <summary>
        /// Held only when a count was taken from it in the constructor; released once when the
        /// worker finishes.
        /// </summary>
        private Semaphore _FinishedSemaphore;

        private long _ExposureSum;
        private double _StartSeconds;

        /// <summary>
        /// Characters in the first length line plus header block, fixed when the placeholder is
        /// written so the final header can overwrite exactly that span.
        /// </summary>
        private int _MetadataLength;

        /// <summary>
        /// Create a new streaming file with the defined length
        /// </summary>
        internal CameraVideoCapture(string cameraID, string fileName, DateTime startTime, DateTime impactTime, double durationSeconds, string finishedSemaphoreName)
        {
            _ImageCache = CIMMightexCamera.GetCameraCache(cameraID);

            _StartTime = startTime;
            _ImpactTime = impactTime;
            // One second is added to the requested duration: a 2.5 s request starting at T accepts
            // frames stamped up to T+3.5 s.
            _EndTime = startTime + TimeSpan.FromSeconds(durationSeconds + 1.0d);
            FileInfo finfo = new FileInfo(fileName);
            _logger.Info("Capture video, camera: {0}, start time: {1}, file: {2}, duration: {3:0.000}", cameraID, startTime.ToString("o"), finfo.Name, durationSeconds);
            _StopEvent = new ManualResetEvent(false);
            _FileName = fileName;
            if (!string.IsNullOrEmpty(finishedSemaphoreName))
            {
                // OpenExisting throws if no semaphore has that name; WaitOne(0) tries to take a
                // count without blocking, and if none is free the handle is dropped and nothing is
                // released at the end.
                _FinishedSemaphore = Semaphore.OpenExisting(finishedSemaphoreName);
                if (!_FinishedSemaphore.WaitOne(0))
                {
                    _FinishedSemaphore.Close();
                    _FinishedSemaphore = null;
                }
            }
        }

        /// <summary>
        /// Starts the worker thread that will take care of the actual file copying
        /// </summary>
        public void Start()
        {
            // Create and start a new thread to save the frames
            _CaptureThread = new Thread(SaveFileWorkerThread);
            _CaptureThread.Priority = ThreadPriority.BelowNormal;
            _CaptureThread.Start();
        }

        /// <summary>
        /// Check if the streaming thread has finished or not
        /// </summary>
        public bool Running
        {
            get
            {
                if (_CaptureThread != null)
                {
                    // Join(0) returns true once the thread has ended; resources are then freed,
                    // and later calls report false.
                    if (!_CaptureThread.Join(0))
                    {
                        return true;
                    }
                    Free();
                }
                return false;
            }
        }

        public void SignalToStop()
        {
            if (_CaptureThread != null)
            {
                // The worker checks this event between frames, so it stops after the frame in
                // progress.
                _StopEvent.Set();
            }
        }
        
        public void WaitForStop()
        {
            if (_CaptureThread != null)
            {
                _CaptureThread.Join();
                Free();
            }
        }

        public void Stop()
        {
            // Trigger processing thread to exit gracefully
            SignalToStop();
            WaitForStop();
        }

        public void Abort()
        {
            // Aborts only while the thread is still alive; Running also frees resources if the
            // thread has already ended.
            if (Running)
            {
                // If processing thread is not exiting fast enough - shut it down
                _CaptureThread.Abort();
            }
        }

        private void Free()
        {
            // Clear all references to allow the objects to be GC'ed
            _CaptureThread = null;
            // With both references null, later SignalToStop, WaitForStop, Running and Abort calls
            // do nothing or report false.
            _StopEvent.Close();
            _StopEvent = null;
        }

        public void SaveFileWorkerThread()
        {
            int waitCount;

            _logger.Trace("Start: {0}, end: {1}", _StartTime.ToString("o"), _EndTime.ToString("O"));

            // The loop gives up after two null fetches, frees frames stamped before _StartTime,
            // and leaves the first frame at or after it in _Frame.
            waitCount = 0;
            // Skip the frames that have been captured before the start time
            while (!_StopEvent.WaitOne(0) && waitCount < 2)
            {
                _Frame = _ImageCache.GetQueuedFrame();
                if (_Frame == null)
                {
                    // Keep going until we find a frame or wait for a reasonable amount of time.
                    waitCount++;
                    continue;
                }

                if (_Frame.TimeStamp >= _StartTime)
                {
                    break;
                }
                _Frame.Free();
                _Frame = null;
            }

            try
            {
                // Marks the cache busy for the whole write; the finally block clears it on every
                // exit path.
                _ImageCache.StreamingBusy = true;
                // OpenOrCreate does not truncate an existing file; on the normal path, the
                // SetLength call after writing cuts off any older tail.
                _File = new FileStream(_FileName, FileMode.OpenOrCreate);

                if (_Frame == null)
                {
                    _logger.Error("Error capturing images to {0} - no frames found in range", _FileName);

                    StringBuilder err = new StringBuilder();
                    err.AppendLine("500 Internal Server Error");
                    err.AppendLine();
                    // Here the length counts the four hex digits plus the message, with no line
                    // break after them: with CRLF line ends, 29 characters + 4 = 33, written as
                    // "0021".
                    string lenght = (err.Length + 4).ToString("X04");
                    StreamWriter er = new StreamWriter(_File);
                    er.Write(lenght);
                    er.Write(err.ToString());
                    er.Flush();
                }
                else
                {
                    DateTime first;
                    DateTime last;
                    int downsample;
                    System.Drawing.Point origin;
                    System.Drawing.Size baseSize;
                    System.Drawing.Size imageSize;

                    // The StreamWriter and direct writes to _File share one stream, so the writer
                    // must be flushed before bytes go in the other way, or their order would mix.
                    StreamWriter meta = new StreamWriter(_File);
                    meta.NewLine = "\r\n";
                    _SavedFrames = 0;

                    first = _Frame.TimeStamp;
                    last = _Frame.TimeStamp;
                    downsample = _Frame.downSample;
                    origin = _Frame.Origin;
                    baseSize = _Frame.BaseSize;
                    imageSize = new System.Drawing.Size(_Frame.width, _Frame.heigth);
                    _StartSeconds = _Frame.TotalSeconds;
                    
                    // Save the heading & meta-data
                    StringBuilder meta_data = new StringBuilder();

                    // This first header holds placeholders: the end equals the start, with zero
                    // frames, zero duration and FPS 000. They are replaced after all frames are
                    // written.
                    meta_data.AppendLine("200 OK");
                    meta_data.AppendLine("Content-Type: multipart/x-mixed-replace; boundary=--myboundary");
                    meta_data.Append("X-Start-Timestamp: ");
                    meta_data.AppendLine(first.ToString("o"));
                    meta_data.Append("X-End-Timestamp: ");
                    meta_data.AppendLine(last.ToString("o"));
                    meta_data.Append("X-Duration: ");
                    meta_data.AppendLine((last - first).TotalSeconds.ToString("F4", System.Globalization.NumberFormatInfo.InvariantInfo));
                    meta_data.Append("X-Frames: ");
                    meta_data.AppendLine(_SavedFrames.ToString());
                    meta_data.AppendLine("X-Avg-Exp-ms: 1.0");
                    meta_data.AppendLine("X-FPS: 000");
                    meta_data.Append("Downsample: ");
                    meta_data.AppendLine(downsample.ToString());
                    meta_data.Append("Base-Size: ");
                    meta_data.AppendLine(baseSize.ToString());
                    meta_data.Append("Origin: ");
                    meta_data.AppendLine(origin.ToString());

                    meta_data.Append("X: ");  // A dummy field to reserve room for resulting values
                    // The 100 dashes leave room for final values longer than the placeholders; the
                    // rewrite shrinks this padding to keep the block the same size.
                    string pads = new String('-', 100);
                    meta_data.AppendLine(pads);

                    meta_data.AppendLine();

                    // The amount of space to reserved for each metadata block is 2 CRLF after the header + 4 bytes for the length hex string.
                    meta_data.Replace(Environment.NewLine, "\r\n");
                    // The six extra characters are the four hex digits and the CRLF that WriteLine
                    // adds after them, so a 250-character header gives 256, written as "0100".
                    _MetadataLength = meta_data.Length + 6;

                    string length = _MetadataLength.ToString("X04");
                    _File.Flush();

                    meta.WriteLine(length);
                    meta.Write(meta_data.ToString());
                    meta.Flush();

                    // The body runs at least once, for the frame found above, and the loop ends on
                    // the stop event, a null fetch, or the first frame stamped after _EndTime.
                    do
                    {
                        last = _Frame.TimeStamp;
                        imageSize = new System.Drawing.Size(_Frame.width, _Frame.heigth);

                        //Write the heading
                        _Heading.Seek(0, SeekOrigin.Begin);
                        _Heading.SetLength(0);

                        // Frame numbers in part headers start at 1.
                        _SavedFrames++;
                        meta_data.Length = 0;
                        meta_data.AppendLine("--myboundary");
                        meta_data.Append("Content-Type: image/");

                        // Bayer frames are tagged image/bayer; every other image type is labelled
                        // rgb.
                        if (_Frame.ImageType == ImageEntry.ImageTypes.Bayer)
                        {
                            meta_data.AppendLine("bayer");
                        }
                        else
                        {
                            meta_data.AppendLine("rgb");
                        }
                        meta_data.Append("Content-length: ");
                        // Content-length is the buffer's Length, matching the byte count written
                        // below.
                        meta_data.AppendLine(_Frame.Buffer.Length.ToString());
                        meta_data.Append("Frame-number: ");
                        meta_data.AppendLine(_SavedFrames.ToString());
                        meta_data.Append("Time-Stamp: ");
                        meta_data.AppendLine(_Frame.TimeStamp.ToString("O"));
                        meta_data.Append("Image-Size: ");
                        meta_data.AppendLine(imageSize.ToString());

                        meta_data.AppendLine();
                        _File.Flush();

                        meta_data.Replace(Environment.NewLine, "\r\n");
                        // Each part gets its own length prefix, computed like the header's: the
                        // part's characters plus six.
                        length = (meta_data.Length + 6).ToString("X04");

                        // Write all data to the disk
                        meta.WriteLine(length);
                        meta.Write(meta_data.ToString());
                        meta.Flush();

                        // GetBuffer can be longer than the stream's content, so only Length bytes
                        // are written.
                        _File.Write(_Frame.Buffer.GetBuffer(), 0, (int)_Frame.Buffer.Length);

                        // Now we must free the image before proceeding to the next one
                        _Frame.Free();

                        _Frame = _ImageCache.GetQueuedFrame();
                    }
                    while (!_StopEvent.WaitOne(0) && _Frame != null && _Frame.TimeStamp <= _EndTime);

                    // A frame that ended the loop by being past _EndTime was fetched but not
                    // written, so it is freed here.
                    if (_Frame != null)
                    {
                        _Frame.Free();
                    }

                    meta_data.Length = 0;
                    meta_data.AppendLine("200 OK");
                    meta_data.AppendLine("Content-Type: multipart/x-mixed-replace; boundary=--myboundary");
                    meta_data.Append("X-Start-Timestamp: ");
                    meta_data.AppendLine(first.ToString("o"));
                    meta_data.Append("X-End-Timestamp: ");
                    meta_data.AppendLine(last.ToString("o"));
                    meta_data.Append("X-Duration: ");
                    double duration = 0.0;
                    // With a single frame there is no interval, so duration and FPS are both
                    // written as 1.0.
                    if (_SavedFrames > 1)
                    {
                        duration = (last - first).TotalSeconds;
                        meta_data.AppendLine(duration.ToString("F4", System.Globalization.NumberFormatInfo.InvariantInfo));
                    }
                    else
                    {
                        meta_data.AppendLine("1.0");
                    }
                    meta_data.Append("X-Frames: ");
                    meta_data.AppendLine(_SavedFrames.ToString());
                    meta_data.Append("X-Avg-Exp-ms: ");
                    meta_data.AppendLine((_ExposureSum / _SavedFrames / 1000).ToString());
                    meta_data.Append("X-FPS: ");
                    if (_SavedFrames > 1)
                    {
                        // For example, 31 frames whose first and last stamps are 1.0 s apart give
                        // an FPS of 31.
                        meta_data.AppendLine((_SavedFrames / duration).ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                    }
                    else
                    {
                        meta_data.AppendLine("1.0");
                    }
                    meta_data.Append("Downsample: ");
                    meta_data.AppendLine(downsample.ToString());
                    meta_data.Append("Base-Size: ");
                    meta_data.AppendLine(baseSize.ToString());
                    meta_data.Append("Origin: ");
                    meta_data.AppendLine(origin.ToString());
                    meta_data.Append("X: ");  // A dummy field to reserve room for resulting values
                    meta_data.Replace(Environment.NewLine, "\r\n");
                    // The 4, 2 and 4 are the length digits, the CRLF after them and the two CRLFs
                    // ending the block, so the rewritten block is exactly _MetadataLength
                    // characters and never reaches into the first frame part.
                    pads = new String('-', _MetadataLength - meta_data.Length - 4 - 2 - 4);    // Reserve CRLF after the dummy line.
                    meta_data.AppendLine(pads);

                    meta_data.AppendLine();
                    // Only the two lines just added still end in NewLine; CRLF stays CRLF.
                    meta_data.Replace("\r\n", "\n").Replace("\n", "\r\n");

                    length = _MetadataLength.ToString("X04");

                    // Write all data to the disk
                    _File.Flush();
                    // The end position is kept so writing can return there, and the file is then
                    // cut to it.
                    long lastPos = _File.Position;
                    // Seeking to 0 rewrites the placeholder header in place with the final values.
                    _File.Seek(0, SeekOrigin.Begin);
                    meta.WriteLine(length);
                    meta.Write(meta_data.ToString());
                    meta.Flush();
                    _File.Seek(lastPos, SeekOrigin.Begin);
                    // Make sure the there is no trailing file that didn't get overwritten
                    _File.SetLength(lastPos);

                    _File.Close();
                    _File = null;

                    _logger.Trace("Finished {0} - {1} frames last timestamp {2}", _FileName, _SavedFrames, last.ToString("o"));

                    meta_data = null;
                }
            }
            catch (Exception e)
            {
                _logger.ErrorException(string.Format("Error capturing images to {0}", _FileName), e);
                if (_File != null)
                {
                    _File.Close();
                    _File = null;
                }
                // On failure the partial file is deleted rather than left behind.
                File.Delete(_FileName);
            }
            finally
            {
                _ImageCache.StreamingBusy = false;
                if (_File != null)
                {
                    _File.Close();
                    _File = null;
                }
                if (_FinishedSemaphore != null)
                {
                    // Releasing the named semaphore signals whoever waits on it that this capture
                    // has ended, whether it succeeded, found no frames or failed.
                    _FinishedSemaphore.Release();
                    // We are done with the Semamphore as well
                    _FinishedSemaphore.Close();
                }
                // Collect GC to free LOH in this thread.
                GC.Collect();
            }
        }
    }
}
