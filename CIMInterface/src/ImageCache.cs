/*
 * Keeps a rolling, time-ordered queue of image entries and recycles their buffers so that
 * producers rarely allocate. A producer gets an entry from GetEmptyEntry, fills it and passes it
 * to EnqueueImage. With the Size constructor, entries go through _FifoQueue to a background thread
 * that moves them into _ImageQueue. With the parameterless constructor they go straight into
 * _ImageQueue on the caller's thread. Both paths record the last frame, raise ImageAvailable and
 * set the event that GetLastImage and GetQueuedFrame wait on. Consumers either copy the last frame
 * or dequeue frames in order, and FreeEntry puts entries back into the free pool.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Imaging;
using NLog;


namespace CIMInterface
{
    /// <summary>
    /// Dispose only stops the FIFO thread and releases buffers when the cache was built in FIFO
    /// mode; in direct mode it does nothing.
    /// </summary>
    public class ImageCache : IDisposable
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Handlers are invoked while the _ImageQueue lock is held, on the FIFO thread or on the
        /// caller of EnqueueImage, so a slow handler holds up every other queue operation.
        /// </summary>
        public delegate void ImageAvailableCallback(object sender, ImageEntry image);
        /// <summary>
        /// When no free buffer exists and the queue holds more than this many entries,
        /// GetEmptyEntry recycles the oldest one whatever its age.
        /// </summary>
        const int _MaxQueueSize = 1000;

        /// <summary>
        /// Backing field for ImageAvailable; whether it is null also decides IsRunning.
        /// </summary>
        ImageAvailableCallback _ImageAvailable;
        /// <summary>
        /// Most recently enqueued entry, read under the _ImageQueue lock; it may also still sit in
        /// _ImageQueue.
        /// </summary>
        ImageEntry _LastFrame;

        /// <summary>
        /// Notify on new image on callback.
        /// </summary>
        public event ImageAvailableCallback ImageAvailable
        {
            // Lock-free add: build the combined delegate from the current value and retry if
            // another thread replaced the field in the meantime, so concurrent subscriptions are
            // not lost.
            add
            {
                ImageAvailableCallback d = _ImageAvailable;
                ImageAvailableCallback o;
                do
                {
                    o = d;
                    ImageAvailableCallback n = (ImageAvailableCallback) System.Delegate.Combine(o, value);
                    d = System.Threading.Interlocked.CompareExchange<ImageAvailableCallback>(ref _ImageAvailable, n, o);
                } while ((d != o));
            }
            // Same compare-exchange retry loop as add, using Delegate.Remove.
            remove
            {
                ImageAvailableCallback d = _ImageAvailable;
                ImageAvailableCallback o;
                do
                {
                    o = d;
                    ImageAvailableCallback n = (ImageAvailableCallback) System.Delegate.Remove(o, value);
                    d = System.Threading.Interlocked.CompareExchange<ImageAvailableCallback>(ref _ImageAvailable,n, o);
                } while ((d != o));
            }
        }

        /// <summary>
        /// Copied from each entry as it is enqueued; GetLastFrameRaw uses them for the size
        /// headers.
        /// </summary>
        int _ImageWidth;
        int _ImageHeigth;

        /// <summary>
        /// Queue for images. FIFO.
        /// </summary>
        Queue<ImageEntry> _FifoQueue = new Queue<ImageEntry>();
        /// <summary>
        /// The cache itself, oldest entry first.
        /// </summary>
        Queue<ImageEntry> _ImageQueue = new Queue<ImageEntry>();
        /// <summary>
        /// Entries returned through FreeEntry; GetEmptyEntry hands these out before reusing any
        /// queued entry.
        /// </summary>
        Queue<ImageEntry> _FreeBuffers = new Queue<ImageEntry>();
        /// <summary>
        /// Set when _FifoQueue gets an entry or when Clear asks the thread to stop; FifoThread
        /// resets it once the queue is empty.
        /// </summary>
        ManualResetEvent _FifoEvent = new ManualResetEvent(false);
        /// <summary>
        /// Set on every enqueue; reset by ClearImageAvailable and by GetQueuedFrame when it finds
        /// the queue empty.
        /// </summary>
        ManualResetEvent _ImageAvailableEvent = new ManualResetEvent(false);

        /// <summary>
        /// Minimum time to keep images in cache.
        /// </summary>
        object _MinBufferLock = new object();
        /// <summary>
        /// Zero by default, which makes CacheActive false and lets GetEmptyEntry recycle the oldest
        /// queued frame as soon as it is strictly older than the new frame, provided more than two
        /// are queued.
        /// </summary>
        TimeSpan _MinBufferTime = new TimeSpan();
        public static int DefaultPrebufferSeconds
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// For example, after MinBufferSeconds = 5 this returns true; after MinBufferSeconds = 0 it
        /// returns false.
        /// </summary>
        public bool CacheActive
        {
            get
            {
                bool active;
                lock (_MinBufferLock)
                {
                    active = _MinBufferTime.TotalMilliseconds > 0;
                }
                return active;
            }
        }

        public double MinBufferSeconds
        {
            get
            {
                double ret;
                lock (_MinBufferLock)
                {
                    ret = _MinBufferTime.TotalSeconds;
                }
                return ret;
            }
            // Clearing _StreamingReady re-arms StreamingReadyEvent, so it can fire again once the
            // queue spans the new duration.
            set
            {
                lock (_MinBufferLock)
                {
                    _MinBufferTime = TimeSpan.FromSeconds(value);
                    _StreamingReady = false;
                }
                LastUsed = DateTime.Now;
            }
        }

        /// <summary>
        /// Set after StreamingReadyEvent fires so that it fires only once; cleared by the
        /// MinBufferSeconds setter and by a dequeue in GetQueuedFrame.
        /// </summary>
        bool _StreamingReady;
        /// <summary>
        /// While true, GetEmptyEntry does not raise StreamingReadyEvent.
        /// </summary>
        public bool StreamingBusy = false;
        /// <summary>
        /// True whenever ImageAvailable has any subscriber, whether or not the FIFO thread is
        /// running.
        /// </summary>
        public bool IsRunning { get { return _ImageAvailable != null;  } }

        EventHandler _StreamingReadyEvent;

        /// <summary>
        /// Raised from GetEmptyEntry while both _ImageQueue and _MinBufferLock are held, once the
        /// oldest queued frame is older than a buffer time above one second.
        /// </summary>
        public event EventHandler StreamingReadyEvent
        {
            add
            {
                EventHandler d = _StreamingReadyEvent;
                EventHandler o;
                do
                {
                    o = d;
                    EventHandler n = (EventHandler)System.Delegate.Combine(o, value);
                    d = System.Threading.Interlocked.CompareExchange<EventHandler>(ref _StreamingReadyEvent, n, o);
                } while ((d != o));
            }
            remove
            {
                EventHandler d = _StreamingReadyEvent;
                EventHandler o;
                do
                {
                    o = d;
                    EventHandler n = (EventHandler)System.Delegate.Remove(o, value);
                    d = System.Threading.Interlocked.CompareExchange<EventHandler>(ref _StreamingReadyEvent, n, o);
                } while ((d != o));
            }
        }

        /// <summary>
        /// The last time this object was used.
        /// </summary>
        object _TimeLock = new object();
        /// <summary>
        /// Starts at DateTime.MaxValue, so before the first read or buffer change it compares later
        /// than any real time.
        /// </summary>
        DateTime _LastUsed = DateTime.MaxValue;
        /// <summary>
        /// Monitor.Enter with a ref flag makes sure Exit runs only if the lock was actually taken.
        /// </summary>
        public DateTime LastUsed
        {
            get
            {
                DateTime time;
                bool success = false;
                try
                {
                    Monitor.Enter(_TimeLock, ref success);
                    time = _LastUsed;
                }
                finally
                {
                    if (success)
                    {
                        Monitor.Exit(_TimeLock);
                    }
                }
                return time;
            }
            private set
            {
                bool success = false;
                try
                {
                    Monitor.Enter(_TimeLock, ref success);
                    _LastUsed = value;
                }
                finally
                {
                    if (success)
                    {
                        Monitor.Exit(_TimeLock);
                    }
                }
            }
        }

        /// <summary>
        /// Thread to handle in coming images.
        /// </summary>
        Thread _FifoThread;
        ManualResetEvent _ThreadSignal = new ManualResetEvent(false);

        /// <summary>
        /// Set by EnqueueImage just before it starts the thread and cleared when the thread loop
        /// exits; _FifoThreadStop starts true, is cleared when the thread starts and is set by
        /// Clear.
        /// </summary>
        bool _FifoThreadRunning = false;
        bool _FifoThreadStop = true;
        /// <summary>
        /// False only for the parameterless constructor, which switches EnqueueImage to direct
        /// mode.
        /// </summary>
        bool _UseFifoThread = true;

        /// <summary>
        /// Creates an image cache without a FIFO thread. Input images are stored in the queue directly.
        /// </summary>
        public ImageCache()
        {
            // An empty base size means GetLastFrameRaw never writes the downsample headers.
            _BaseSize = System.Drawing.Size.Empty;
            _UseFifoThread = false;
        }

        /// <summary>
        /// Creates an image cache. The image cache will run a thread taking the input images and storing them in a queue.
        /// </summary>
        /// <param name="baseSize"></param>
        public ImageCache(Size baseSize)
        {
            // The FIFO thread is not started here; the first EnqueueImage starts it.
            _BaseSize = baseSize;
        }

        Size _BaseSize;
        bool _Disposed = false;

        /// <summary>
        /// Ensure that the FIFO thread is closed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        void Dispose(bool disposing)
        {
            if (!_Disposed && _UseFifoThread)
            {
                Clear();
            }
        }

        /// <summary>
        /// Stops the FIFO thread and clears all buffers.
        /// </summary>
        public void Clear()
        {
            // The stop flag is set before the signal so that the woken thread sees it once it
            // finds _FifoQueue empty; it still drains any pending entries first.
            _FifoThreadStop = true;
            _FifoEvent.Set();
            ImageEntry e;
            lock (_ImageQueue)
            {
                // Each buffer is truncated, its capacity dropped to zero and then detached.
                // _LastFrame may point at one of these entries, which is why readers check Buffer
                // for null.
                while (_ImageQueue.Count > 0)
                {
                    e = _ImageQueue.Dequeue();
                    e.Buffer.SetLength(0);
                    e.Buffer.Capacity = 0;
                    e.Buffer = null;
                }
            }
            lock (_FreeBuffers)
            {
                while (_FreeBuffers.Count > 0)
                {
                    e = _FreeBuffers.Dequeue();
                    e.Buffer.SetLength(0);
                    e.Buffer.Capacity = 0;
                    e.Buffer = null;
                }
            }
        }

        /// <summary>
        /// Finds a buffer in this order: a free entry; the oldest queued entry if more than 1000
        /// are queued; the oldest queued entry if more than two are queued and it is older than the
        /// minimum buffer time; otherwise a new entry. For example, with MinBufferSeconds 5 and the
        /// oldest frame at t=0, a new frame at t=5.1 reuses it, while one at t=4.9 gets a new
        /// allocation.
        /// </summary>
        public ImageEntry GetEmptyEntry(int frameSize, DateTime frameTime)
        {
            // acquire empty buffer 
            ImageEntry entry = null;
            lock (_FreeBuffers)
            {
                if (_FreeBuffers.Count > 0)
                {
                    entry = _FreeBuffers.Dequeue();
                }
            }
            bool success;
            if (entry == null)
            {
                success = false;
                try
                {
                    Monitor.Enter(_ImageQueue, ref success);
                    if (_ImageQueue.Count > _MaxQueueSize)
                    {
                        entry = _ImageQueue.Dequeue();
                    }
                    else if (_ImageQueue.Count > 2)
                    {
                        bool success2 = false;
                        try
                        {
                            Monitor.Enter(_MinBufferLock, ref success2);
                            if ((frameTime - _ImageQueue.Peek().TimeStamp) > _MinBufferTime)
                            {
                                // MinBufferSeconds takes _MinBufferLock again; this works because
                                // Monitor locks are reentrant for the owning thread.
                                if (!StreamingBusy && (!_StreamingReady) && (MinBufferSeconds > 1.0) && _StreamingReadyEvent != null)
                                {
                                    _StreamingReadyEvent(this, new EventArgs());
                                    _StreamingReady = true;
                                }
                                entry = _ImageQueue.Dequeue();
                            }
                        }
                        finally
                        {
                            if (success2)
                            {
                                Monitor.Exit(_MinBufferLock);
                            }
                        }
                    }
                }
                finally
                {
                    if (success)
                    {
                        Monitor.Exit(_ImageQueue);
                    }
                }
            }

            // Allocating here is what lets the queue grow until either the buffer time or the size
            // cap is reached.
            if (entry == null)
            {
                entry = new ImageEntry(frameSize, this);
            }
            // Recycled buffers only ever grow: capacity is raised to at least frameSize and never
            // shrunk.
            if (entry.Buffer.Capacity < frameSize)
            {
                entry.Buffer.Capacity = frameSize;
            }

            return entry;

        }

        /// <summary>
        /// Main loop of the fifo thread. The FIFO thread is automatically
        /// started by the first EnqueueImage and quits by Clear.
        /// </summary>
        public void FifoThread()
        {
            // Each wake-up moves at most one entry. WaitOne has no timeout, so the thread sleeps
            // until EnqueueImage or Clear sets the event.
            _FifoThreadRunning = true;
            while (_FifoEvent.WaitOne())
            {
                ImageEntry entry = null;
                bool success = false;
                try
                {
                    Monitor.Enter(_FifoQueue, ref success);

                    if (_FifoQueue.Count > 0)
                    {
                        entry = _FifoQueue.Dequeue();
                    }

                    // The reset happens under the same lock that EnqueueImage holds while it
                    // enqueues and sets the event, so a concurrent enqueue either shows up in
                    // Count or sets the event again afterwards.
                    if (_FifoQueue.Count == 0)
                    {
                        _FifoEvent.Reset();
                    }
                }
                finally
                {
                    if (success)
                    {
                        Monitor.Exit(_FifoQueue);
                    }
                }
                // This work happens after the _FifoQueue lock is released, so producers are not
                // blocked while handlers run.
                if (entry != null)
                {
                    bool success2 = false;
                    try
                    {
                        Monitor.Enter(_ImageQueue, ref success2);

                        _ImageWidth = entry.width;
                        _ImageHeigth = entry.heigth;
                        entry.Use();

                        _ImageQueue.Enqueue(entry);

                        _LastFrame = entry;
                        if (_ImageAvailable != null)
                        {
                            _ImageAvailable(this, entry);
                        }
                        _ImageAvailableEvent.Set();
                    }
                    finally
                    {
                        if (success2)
                        {
                            Monitor.Exit(_ImageQueue);
                        }
                    }
                }
                else if (_FifoThreadStop)
                {
                    break;
                }
            }
            _FifoThreadRunning = false;
        }

        /// <summary>
        /// Add a new image to the image queue. Notify on new image.
        /// </summary>
        public void EnqueueImage(ImageEntry image)
        {
            // FIFO mode: the entry is queued and signalled under the lock, then the thread is
            // started if it is not running.
            if (_UseFifoThread)
            {
                bool success = false;
                try
                {
                    Monitor.Enter(_FifoQueue, ref success);
                    _FifoQueue.Enqueue(image);
                    _FifoEvent.Set();
                }
                finally
                {
                    if (success)
                    {
                        Monitor.Exit(_FifoQueue);
                    }
                }

                if (!_FifoThreadRunning)
                {
                    _FifoThreadStop = false;
                    // Marking the thread as running before Start stops later calls from this path
                    // from starting a second thread while the first is spinning up.
                    _FifoThreadRunning = true;
                    _FifoThread = new Thread(new ThreadStart(FifoThread));
                    // Below-normal priority keeps the handoff work behind the producer's thread.
                    _FifoThread.Priority = ThreadPriority.BelowNormal;
                    _FifoThread.Start();
                }
            }
            else
            {
                // Direct mode: the same steps as FifoThread, done on the caller's thread, so
                // ImageAvailable handlers run synchronously inside this call.
                bool success2 = false;
                try
                {
                    Monitor.Enter(_ImageQueue, ref success2);

                    _ImageWidth = image.width;
                    _ImageHeigth = image.heigth;
                    image.Use();

                    _ImageQueue.Enqueue(image);

                    _LastFrame = image;
                    if (_ImageAvailable != null)
                    {
                        _ImageAvailable(this, image);
                    }
                    _ImageAvailableEvent.Set();
                }
                finally
                {
                    if (success2)
                    {
                        Monitor.Exit(_ImageQueue);
                    }
                }
            }
        }

        /// <summary>
        /// GetEmptyEntry hands out entries returned here before it reuses any queued one.
        /// </summary>
        public void FreeEntry(ImageEntry image)
        {
            bool success = false;
            try
            {
                Monitor.Enter(_FreeBuffers, ref success);
                _FreeBuffers.Enqueue(image);
            }
            finally
            {
                if (success)
                {
                    Monitor.Exit(_FreeBuffers);

                }
            }
        }

        /// <summary>
        /// After this call, GetLastImage(true) waits for a frame enqueued later.
        /// </summary>
        public void ClearImageAvailable()
        {
            _ImageAvailableEvent.Reset();
        }

        /// <summary>
        /// Get a copy of the last image availbable.
        /// </summary>
        public MemoryStream GetLastImage(bool wait)
        {
            // Waits at most five seconds. On timeout it logs and returns null; it also returns
            // null when there is no last frame or its buffer was released.
            if (wait)
            {
                if (!_ImageAvailableEvent.WaitOne(5000))
                {
                    _logger.Error("Wait timeout - no image available");
                    return null;
                }
            }
            MemoryStream ms = null;
            bool success = false;
            try
            {
                Monitor.Enter(_ImageQueue, ref success);
                if (_LastFrame != null && _LastFrame.Buffer != null)
                {
                    // The new stream is sized to the frame length; WriteTo copies the whole buffer
                    // regardless of its position.
                    ms = new MemoryStream((int)_LastFrame.Buffer.Length);
                    _LastFrame.Buffer.WriteTo(ms);
                }
            }
            finally
            {
                if (success)
                {
                    Monitor.Exit(_ImageQueue);
                }
            }
            LastUsed = DateTime.Now;
            return ms;
        }

        /// <summary>
        /// Get a copy of the last image availbable.
        /// </summary>
        public bool GetLastImage(ref Bitmap bitmap, ref DateTime timestamp)
        {
            // Converts the last frame through ImageEntry.GetImage while holding the lock. Without
            // a frame it returns false and leaves the arguments unchanged; it does not update
            // LastUsed.
            bool success = false;
            try
            {
                Monitor.Enter(_ImageQueue, ref success);
                if (_LastFrame != null && _LastFrame.Buffer != null)
                {
                    _LastFrame.GetImage(ref bitmap);
                    timestamp = _LastFrame.TimeStamp;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                if (success)
                {
                    Monitor.Exit(_ImageQueue);
                }
            }
        }

        /// <summary>
        /// Get a copy of the last image availbable.
        /// </summary>
        public bool GetLastFrameRaw(ref MemoryStream data, out DateTime TimeStamp)
        {
            // Writes a CRLF header block into the caller's stream, followed by a blank line and
            // the frame bytes. The first line is a four-character placeholder that is later
            // overwritten with the header length in hex.
            bool success = false;
            try
            {
                Monitor.Enter(_ImageQueue, ref success);
                if (_LastFrame != null && _LastFrame.Buffer != null)
                {
                    int width = _ImageWidth;
                    int heigth = _ImageHeigth;
                    TimeStamp = new DateTime(_LastFrame.TimeStamp.Ticks);
                    // Bayer frames count one byte per pixel and all others three; for example, a
                    // 640x480 RGB frame gives 921600.
                    int size = width * heigth;
                    // bayer ?
                    if (_LastFrame.ImageType != ImageEntry.ImageTypes.Bayer)
                    {
                        size *= 3;
                    }
                    Size imageSize = new Size(width, heigth);

                    data.SetLength(0);
                    data.Seek(0, SeekOrigin.Begin);
                    StreamWriter sw = new StreamWriter(data);
                    sw.NewLine = "\r\n";
                    // Reserves four bytes that are overwritten once the full header length is
                    // known.
                    sw.WriteLine("XXXX");
                    sw.Write("Content-Type: image/");
                    if (_LastFrame.ImageType == ImageEntry.ImageTypes.Bayer)
                    {
                        sw.WriteLine("bayer");
                    }
                    else
                    {
                        sw.WriteLine("rgb");
                    }
                    sw.Write("Content-length: ");
                    sw.WriteLine(size);
                    sw.Write("Image-Size: ");
                    sw.WriteLine(imageSize.ToString());
                    sw.Write("Time-Stamp: ");
                    sw.WriteLine(TimeStamp.ToString("O"));
                    // Downsample, base size and origin are written only when a base size was given
                    // and the frame is smaller than it in either dimension.
                    if (!_BaseSize.Equals(System.Drawing.Size.Empty))
                    {
                        if (width < _BaseSize.Width || heigth < _BaseSize.Height)
                        {
                            sw.Write("Downsample: ");
                            sw.WriteLine(_LastFrame.downSample.ToString());
                            sw.Write("Base-Size: ");
                            sw.WriteLine(_BaseSize.ToString());
                            sw.Write("Origin: ");
                            sw.WriteLine(_LastFrame.Origin.ToString());
                        }
                    }
                    sw.Write("Exposure-ms: ");
                    // Converts microseconds to milliseconds with three decimals in the invariant
                    // culture; for example, 12345 becomes "12.345".
                    sw.WriteLine(((double)_LastFrame.exposureMicroSeconds /1000.0).ToString("0.000", System.Globalization.NumberFormatInfo.InvariantInfo));

                    sw.WriteLine();
                    sw.Flush();

                    // The header length, which includes this line and is also the offset where
                    // pixel data begins, is written as at least four uppercase hex digits: a
                    // 419-byte header gives "01A3". It is patched directly into the stream's
                    // buffer through GetBuffer.
                    string srec = data.Length.ToString("X04");
                    for (int i = 0; i < srec.Length; i++)
                    {
                        data.GetBuffer()[i] = (Byte)srec[i];
                    }

                    // Grows the stream once so that appending the frame does not reallocate
                    // repeatedly.
                    if (data.Capacity < size + data.Length)
                    {
                        data.Capacity = (int)(size + data.Length);
                    }
                    _LastFrame.Buffer.Seek(0, SeekOrigin.Begin);
                    _LastFrame.Buffer.WriteTo(data);

                    LastUsed = DateTime.Now;
                    return true;
                }
            }
            finally
            {
                if (success)
                {
                    Monitor.Exit(_ImageQueue);
                }
            }
            // The out parameter must be assigned even when no frame exists, so the current time is
            // used.
            TimeStamp = DateTime.Now;
            LastUsed = DateTime.Now;
            return false;
        }

        /// <summary>
        /// Dequeues the oldest frame. If the queue is empty, it waits up to ten seconds for an
        /// enqueue and tries once more, so it can return null. A dequeued entry is no longer
        /// recyclable from the queue; FreeEntry is how it reaches the pool again.
        /// </summary>
        public ImageEntry GetQueuedFrame()
        {
            bool wait = false;
            ImageEntry frame = null;
            bool success;
            bool success2 = false;
            try
            {
                Monitor.Enter(_ImageQueue, ref success2);
                if (_ImageQueue.Count > 0)
                {
                    _StreamingReady = false;
                    frame = _ImageQueue.Dequeue();
                }
                else
                {
                    // The reset happens under the lock before waiting, so only an enqueue after
                    // this point wakes the wait. An enqueue between releasing the lock and WaitOne
                    // still sets the event, so it is not missed.
                    _ImageAvailableEvent.Reset();
                    wait = true;
                }
            }
            finally
            {
                if (success2)
                {
                    Monitor.Exit(_ImageQueue);
                }
            }

            if (wait && _ImageAvailableEvent.WaitOne(1000 * 10))
            {
                success = false;
                try
                {
                    Monitor.Enter(_ImageQueue, ref success);
                    if (_ImageQueue.Count > 0)
                    {
                        frame = _ImageQueue.Dequeue();
                    }
                }
                finally
                {
                    if (success)
                    {
                        Monitor.Exit(_ImageQueue);
                    }
                }
            }
            LastUsed = DateTime.Now;

            return frame;
        }
    }
}
