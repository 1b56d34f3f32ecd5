using System;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace SyvaTro.DirectShowCIM
{
    /// <summary>
    /// Read-only multipart JPEG stream: each part is a header block followed by one encoded frame.
    /// </summary>
    class CameraVideoStream : Stream
    {
        #region Member Variables
        DirectShowCamera _Camera;
        MemoryStream _Image = new MemoryStream();
        MemoryStream _Heading = new MemoryStream(100);
        /// <summary>
        /// A negative value means no frame limit; zero ends the stream.
        /// </summary>
        int _Frames = -1;
        DateTime _StartTime;
        /// <summary>
        /// Frames are served only until one second past the camera's previous frame time at
        /// construction.
        /// </summary>
        TimeSpan _MaxLength = new TimeSpan(0,0,1);
        Bitmap bmp;
        #endregion Member Variables

        #region Class Constructor
        internal CameraVideoStream(string cameraID)
        {
            _Camera = DirectShowCamera.GetCamera(cameraID);
            // Throws NullReferenceException when the camera ID is unknown.
            _StartTime = _Camera.PreviousFrameTime;
        }
        internal CameraVideoStream(string cameraID, int frames)
        {
            _Camera = DirectShowCamera.GetCamera(cameraID);
            _Frames = frames;
            _StartTime = _Camera.PreviousFrameTime;
        }
        #endregion Class Constructor
        #region Overrides of Stream
        /// <summary>
        /// The stream can be read while the camera is running.
        /// </summary>
        public override bool CanRead
        {
            get
            {
                return _Camera.Running;
            }
        }
        /// <summary>
        /// We don't support seeking, because we consider the live feed to be 
        /// non seekable
        /// </summary>
        public override bool CanSeek
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// We don't support writing.
        /// </summary>
        public override bool CanWrite
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// We never hold unwritten data.
        /// </summary>
        public override void Flush()
        {
            throw new Exception("This stream does not support writing.");
        }
        /// <summary>
        /// We don't have a length since our "file" never ends.
        /// </summary>
        public override long Length
        {
            get
            {
                throw new Exception("This stream does not support the Length property.");
            }
        }
        /// <summary>
        /// We don't support seeking, and therefore not get/set position.
        /// </summary>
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
        /// A "blocking read" - reads directly from the camera, so call
        /// only when it is known that there are is actual data available.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            int result = 0;
            // Drains the pending header first, then the image, and only then fetches a new frame.
            result = _Heading.Read(buffer, offset, count);
            if (result <= 0)
            {
                result = _Image.Read(buffer, offset, count);
            }
            // Once _Frames reaches zero, Read returns 0, which ends the stream.
            if (result <= 0 && _Frames != 0)
            {
                if (_Frames > 0)
                {
                    _Frames--;
                }
                DateTime dt;
                if (_Camera.GetLastBMP(ref bmp, out dt))
                {
                    // The frame that goes past the time limit is still sent, but it is the last
                    // one.
                    if ((dt - _StartTime) >= _MaxLength)
                    {
                        _Frames = 0;
                    }
                    if (bmp != null)
                    {
                        // _Image is emptied first so only the new JPEG is read out.
                        _Image.SetLength(0);
                        _Image.Seek(0, SeekOrigin.Begin);
                        bmp.Save(_Image, ImageFormat.Jpeg);
                        _Image.Seek(0, SeekOrigin.Begin);
                        _Heading.SetLength(0);
                        _Heading.Seek(0, SeekOrigin.Begin);

                        StreamWriter sw = new StreamWriter(_Heading);
                        sw.NewLine = "\r\n";
                        // Four placeholder bytes, overwritten below with the header length in hex.
                        sw.WriteLine("XXXX");
                        sw.WriteLine("--myboundary");
                        sw.WriteLine("Content-Type: image/jpeg");
                        sw.Write("Content-length: ");
                        sw.WriteLine(_Image.Length);
                        sw.Write("Time-Stamp: ");
                        sw.WriteLine(dt.ToString("O"));
                        sw.WriteLine();
                        sw.Flush();
                        // Header length as at least four hex digits; 90 bytes gives "005A". A
                        // header of 65536 bytes or more would write past the placeholder.
                        string hex = _Heading.Length.ToString("X04");
                        for (int i = 0; i < hex.Length; i++)
                        {
                            _Heading.GetBuffer()[i] = (byte)hex[i];
                        }
                        _Heading.Seek(0, SeekOrigin.Begin);

                        result = _Heading.Read(buffer, offset, count);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// We don't support seeking.
        /// </summary>
        public override long Seek(long offset, System.IO.SeekOrigin origin)
        {
            throw new Exception("This stream does not support seeking.");
        }
        /// <summary>
        /// We don't support setting length.
        /// </summary>
        public override void SetLength(long value)
        {
            throw new Exception("This stream does not support setting the Length.");
        }
        /// <summary>
        /// Can't write from camera.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new Exception("This stream does not support writing.");
        }
        public override void Close()
        {
            base.Close();
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion Overrides of Stream
    }

}
