/*
 * Exposes images published by an ImageCache as a read-only, non-seekable byte stream: one stream
 * header, then for each image a text frame header followed by its bytes, JPEG-encoded or copied
 * raw. The cache's ImageAvailable event stores the newest sampled image in _NextImage under
 * _NextImageLock and signals _ImageAvailable. Read runs a state machine from Initial to
 * FrameHeader to Body, and in Body fetches the next image when the current bytes run out. Each
 * held image has had Use called and gets Free once dropped, and Close unsubscribes and releases
 * whatever is still held.
 */
using System;
using System.IO;
using System.Threading;
using System.Drawing;

namespace CIMInterface
{
    public class VideoStream : Stream
    {
        /// <summary>
        /// Chooses the Content-Type text and whether GetNextImage JPEG-encodes the image or copies
        /// its buffer.
        /// </summary>
        public enum Protocols
        {
            Jpeg,
            Raw,
            Bayer
        }

        private enum States
        {
            Initial,
            FrameHeader,
            Body,
            Finish
        }

        private ImageEntry _ThisImage;

        public Protocols Protocol { get; set; }

        /// <summary>
        /// Guards _NextImage, which the event thread writes and the reading thread takes.
        /// </summary>
        private object _NextImageLock = new object();
        private ImageEntry _NextImage;
        private MemoryStream _ImageStore = new MemoryStream();
        private ManualResetEvent _ImageAvailable = new ManualResetEvent(false);
        private ImageCache _ImageCache;
        /// <summary>
        /// Counts down events between sampled images; with _StreamRate 5 the first, sixth, eleventh
        /// and so on are taken.
        /// </summary>
        private int _SkipCount = 0;

        private int _StreamRate = 5;

        private States _State;

        public VideoStream(ImageCache imageCache, Protocols protocol)
        {
            imageCache.ImageAvailable += imageCache_ImageAvailable;
            Protocol = protocol;
            _ImageCache = imageCache;
            _State = States.Initial;
        }

        /// <summary>
        /// An image not yet read is freed and replaced, so a slow reader always gets the newest
        /// sampled image and skips the rest.
        /// </summary>
        void imageCache_ImageAvailable(object sender, ImageEntry image)
        {
            if (--_SkipCount <= 0)
            {
                _SkipCount = _StreamRate;
                lock (_NextImageLock)
                {
                    if (_NextImage != null)
                        _NextImage.Free();
                    _NextImage = image;
                    _NextImage.Use();
                    _ImageAvailable.Set();
                }
            }
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override void Flush()
        {
            throw new Exception("This stream does not support writing.");
        }

        public override long Length
        {
            get { throw new Exception("This stream does not support the Length property."); }
        }

        public override long Position
        {
            get
            {
                throw new Exception("This stream does not support getting the Position property.");
            }
            set
            {
                throw new Exception("This stream does not support setting the Position property.");
            }
        }

        /// <summary>
        /// Builds the frame header from _ThisImage, so it must run before that image is freed. The
        /// header stream is local, so count must cover the whole header or the remainder is lost.
        /// </summary>
        private int ReadHeader(byte[] buffer, int offset, int count)
        {
            MemoryStream headerStream = new MemoryStream();
            StreamWriter headerWriter = new StreamWriter(headerStream);
            headerWriter.NewLine = "\r\n";
            headerWriter.WriteLine("XXXX");
            headerWriter.WriteLine("--boundary");
            headerWriter.Write("Content-Type: ");
            switch (Protocol)
            {
                case Protocols.Jpeg:
                    headerWriter.WriteLine("image/jpeg");
                    break;
                case Protocols.Raw:
                    headerWriter.WriteLine("image/rgb");
                    break;
                case Protocols.Bayer:
                    headerWriter.WriteLine("image/bayer");
                    break;
                default:
                    headerWriter.WriteLine("image/unknown");
                    break;
            }
            headerWriter.Write("Content-length: ");
            headerWriter.WriteLine(_ImageStore.Length);
            headerWriter.Write("Time-Stamp: ");
            headerWriter.WriteLine(_ThisImage.TimeStamp.ToString("O"));
            headerWriter.Write("Image-Size: ");
            headerWriter.WriteLine(new Size(_ThisImage.width, _ThisImage.heigth).ToString());
            headerWriter.Write("Exposure-ms: ");
            // Microseconds to milliseconds, e.g. 16667 becomes 16.667.
            headerWriter.WriteLine((_ThisImage.exposureMicroSeconds/1000.0).ToString());
            headerWriter.WriteLine();
            headerWriter.Flush();
            string hex = headerStream.Length.ToString("X04");
            for (int x = 0; x < hex.Length; x++)
                headerStream.GetBuffer()[x] = (byte)hex[x];

            headerStream.Seek(0, SeekOrigin.Begin);
            return headerStream.Read(buffer, offset, count);
        }

        /// <summary>
        /// Waits up to 10 seconds for an image; on timeout it returns false and Read then returns
        /// 0, which Stream readers take as end of stream.
        /// </summary>
        private bool GetNextImage()
        {
            if (_ImageAvailable.WaitOne(10000))
            {
                lock (_NextImageLock)
                {
                    // Takes over the reference the event handler obtained with Use.
                    _ThisImage = _NextImage;
                    _NextImage = null;
                    // Reset happens inside the lock, so a newer image's Set from the handler
                    // cannot be lost between the take and the reset.
                    _ImageAvailable.Reset();
                    _ImageStore.SetLength(0);
                    _ImageStore.Seek(0, SeekOrigin.Begin);
                    switch (Protocol)
                    {
                        case Protocols.Jpeg:
                            _ThisImage.GetJpegImage(ref _ImageStore);
                            break;
                        case Protocols.Raw:
                            _ThisImage.Buffer.WriteTo(_ImageStore);
                            break;
                    }
                    // Rewound so the Body state reads the image bytes from the start.
                    _ImageStore.Seek(0, SeekOrigin.Begin);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each call returns at most one piece: the stream header, a frame header, or a slice of
        /// image data.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            int dataCount = 0;
            switch (_State)
            {
                // On timeout the state stays Initial and 0 is returned.
                case States.Initial:
                    // Get image and write common header.
                    if (GetNextImage())
                    {
                        MemoryStream headerStream = new MemoryStream();
                        StreamWriter headerWriter = new StreamWriter(headerStream);
                        headerWriter.NewLine = "\r\n";
                        headerWriter.WriteLine("XXXX");
                        headerWriter.WriteLine("200 OK");
                        headerWriter.WriteLine("Content-Type: multipart/x-mixed-replace; boundary=--boundary");
                        headerWriter.Write("Base-Size: ");
                        // Base-Size and Origin come from the first image only.
                        headerWriter.WriteLine(_ThisImage.BaseSize.ToString());
                        headerWriter.Write("Origin: ");
                        headerWriter.WriteLine(_ThisImage.Origin.ToString());
                        headerWriter.WriteLine();
                        headerWriter.Flush();
                        headerStream.Seek(0, SeekOrigin.Begin);
                        string hex = headerStream.Length.ToString("X04");
                        for (int x = 0; x < hex.Length; x++)
                            headerStream.GetBuffer()[x] = (byte)hex[x];

                        headerStream.Seek(0, SeekOrigin.Begin);
                        dataCount = headerStream.Read(buffer, offset, count);
                        _State = States.FrameHeader;
                    }
                    break;
                case States.FrameHeader:
                    // The image bytes are already in _ImageStore, so the entry is freed once its
                    // header has been produced.
                    dataCount = ReadHeader(buffer, offset, count);
                    _ThisImage.Free();
                    _ThisImage = null;
                    _State = States.Body;
                    break;
                case States.Body:
                    // When the image data is used up, the next frame's header is returned in the
                    // same call and the state stays Body.
                    dataCount = _ImageStore.Read(buffer, offset, count);
                    if (dataCount == 0)
                    {
                        if (GetNextImage())
                        {
                            dataCount = ReadHeader(buffer, offset, count);
                            _ThisImage.Free();
                            _ThisImage = null;
                        }
                    }
                    break;
                case States.Finish:
                    break;
                default:
                    break;
            }
            return dataCount;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new Exception("This stream does not support seeking.");
        }

        public override void SetLength(long value)
        {
            throw new Exception("This stream does not support setting the Length.");
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new Exception("This stream does not support writing.");
        }

        public override void Close()
        {
            // Unsubscribing before releasing, and taking the lock, keeps the handler from storing
            // an image after the cleanup.
            _ImageCache.ImageAvailable -= imageCache_ImageAvailable;
            lock (_NextImageLock)
            {
                if (_ThisImage != null)
                {
                    _ThisImage.Free();
                    _ThisImage = null;
                }
                if (_NextImage != null)
                {
                    _NextImage.Free();
                    _NextImage = null;
                }
            }
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
