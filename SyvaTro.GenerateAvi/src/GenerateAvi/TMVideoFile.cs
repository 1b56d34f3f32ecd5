/*
 * Reads a recorded frame file made of records. Each record has a 6-byte prefix whose first four
 * characters give the header length in hex, then a text header of "Name: value" lines, then a body
 * whose byte count comes from Content-length. OpenVideoFile parses the first record as file-wide
 * metadata: start and end time, sizes, origin, FPS and an attached file name. If an attached file
 * is named, it builds evenly spaced frame timestamps and closes the input; otherwise it peeks at
 * the first frame header so the size and timing properties are filled before any read.
 * GetNextBuffer then advances one record at a time, updating the per-frame fields and copying the
 * body into the caller's stream, while PeekNextBuffer reads the next body without moving. All
 * readers share one FileStream position and one reusable header buffer, so their calls must not
 * overlap.
 */
namespace SyvaTro.GenerateAvi
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Drawing;
    using NLog;

    /// <summary>
    /// Handles input of one raw AVI-file
    /// </summary>
    public class TMVideoFile
    {
        protected static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Opened with exclusive sharing; null before OpenVideoFile, after Close, and after opening
        /// a file with an attachment.
        /// </summary>
        private System.IO.FileStream _InputFile;
        /// <summary>
        /// Reusable header buffer: its length is set to each header's size and its internal array
        /// is filled directly, so every header read overwrites it.
        /// </summary>
        private System.IO.MemoryStream _Header = new System.IO.MemoryStream();
        /// <summary>
        /// Holds the 6-byte record prefix; only its first four bytes, read as hex digits, are used.
        /// </summary>
        private byte[] _SizeArray = new byte[6];

        private int _HeaderSize;

        private System.IO.StreamWriter _Logfile;

        private string _FileName;
        private DateTime _StartTime;
        private DateTime _EndTime;
        private DateTime _FileStartTime;
        private double _Duration;
        private int _TotalFrames;
        /// <summary>
        /// Frame times in ticks. For an attached file they are offsets from FileStartTime built in
        /// OpenVideoFile; otherwise they are offsets from StartTime appended by each GetNextBuffer
        /// call.
        /// </summary>
        private List<long> _FrameTimestamps;

        private string _ContentType;
        private int _ContentLength;

        private bool _Interlaced;

        private DateTime _TimeStamp;
        private DateTime _PreviousTimeStamp;
        private double _CurrentSeconds;
        /// <summary>
        /// Time-Seconds of the most recently read frame header. It stays 0 when headers carry none,
        /// which makes CurrentSeconds and NextSeconds fall back to timestamps.
        /// </summary>
        private double _NextSeconds;

        private int _Width;
        private int _Height;
        /// <summary>
        /// Starts at 1; a Downsample value that fails to parse leaves 0, which the DownSampling
        /// property reports as 1.
        /// </summary>
        private int _DownSampling = 1;
        private Size _BaseSize = Size.Empty;
        private Size _ImageSize = Size.Empty;
        private Point _Origin = Point.Empty;

        private string _AttachedFile;

        private double _FramesPrSecond;
        #region Regular expressions

        /// <summary>
        /// All patterns use Multiline so ^ matches at each header line; most capture up to a
        /// carriage return, so those lines need CRLF endings.
        /// </summary>
        private static System.Text.RegularExpressions.Regex ContentLengthExpression     = new Regex(@"^Content-length:\s+(\d+)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static System.Text.RegularExpressions.Regex TimeStampExpression         = new Regex(@"^Time-Stamp:\s+(.+)\r", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static System.Text.RegularExpressions.Regex SecondsExpression           = new Regex(@"^Time-Seconds:\s+(.+)\r", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static System.Text.RegularExpressions.Regex ContentTypeExpression       = new Regex(@"^Content-Type:\s+(.+)\r", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static System.Text.RegularExpressions.Regex InterlacedExpression        = new Regex(@"^Interlaced-Image:\s+(.+)\r", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static System.Text.RegularExpressions.Regex FramesExpression            = new Regex(@"^X-Frames:\s+(.+)\r", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static System.Text.RegularExpressions.Regex StartExpression             = new Regex(@"^X-Start-Timestamp:\s+(.+)\r", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static System.Text.RegularExpressions.Regex EndExpression               = new Regex(@"^X-End-Timestamp:\s+(.+)\r", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static System.Text.RegularExpressions.Regex DurationExpression          = new Regex(@"^X-Duration:\s+(.+)\r", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static System.Text.RegularExpressions.Regex FileNumberParse             = new Regex(@"Video[-](\d+)[.]", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);

        private static System.Text.RegularExpressions.Regex DownSamplingParse           = new Regex(@"^Downsample:\s+(\d+)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        /// <summary>
        /// Accepts a plain pair such as "640,480" as well as the Size text form "{Width=640,
        /// Height=480}"; braces and labels are optional groups.
        /// </summary>
        private static System.Text.RegularExpressions.Regex ImageSizeParse              = new Regex(@"^Image-Size:\s(?:{Width=)?(?<W>\d+),\s?(?:Height=)?(?<H>\d+)}?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static System.Text.RegularExpressions.Regex BaseSizeParse               = new Regex(@"^Base-Size:\s(?:{Width=)?(?<W>\d+),\s?(?:Height=)?(?<H>\d+)}?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        /// <summary>
        /// Unlike the size patterns, no space is allowed after the comma, matching "{X=10,Y=20}" or
        /// "10,20".
        /// </summary>
        private static System.Text.RegularExpressions.Regex OriginParse                 = new Regex(@"^Origin:\s(?:{X=)?(?<X>\d+),(?:Y=)?(?<Y>\d+)}?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static System.Text.RegularExpressions.Regex FilenameParse               = new Regex(@"^X-Filename:\s+(.+)\r", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
        private static System.Text.RegularExpressions.Regex FileStartTimeParse          = new Regex(@"^X-FileStart-Timestamp:\s+(.+)\r", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);

        private static System.Text.RegularExpressions.Regex FPSParse                    = new Regex(@"^X-FPS:\s+(.+)\r", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);

        #endregion

        #region property accesors

        public string Name { get { return _FileName; } }
        public DateTime StartTime { get { return _StartTime; } set { _StartTime=value; } }
        public DateTime EndTime { get { return _EndTime; } set { _EndTime=value; } }
        public DateTime FileStartTime {get { return _FileStartTime; } set { _FileStartTime = value; } }
        public double Duration { get { return _Duration; } }
        public int TotalFrames { get { return _TotalFrames; } }
        public long[] FrameTimestamps
        {
            // Returns a new array on each call, so callers cannot alter the internal list; null
            // until timestamps exist.
            get { return (_FrameTimestamps!=null)?_FrameTimestamps.ToArray():null; }
        }
        public string ContentType { get { return _ContentType; } }
        public bool Interlaced { get { return _Interlaced; } }
        /// <summary>
        /// Time of the frame before the last one read. It uses the previous Time-Seconds when
        /// headers carry it, otherwise the previous Time-Stamp minus StartTime. Example: stamps
        /// 10:00:01 then 10:00:02 with StartTime 10:00:00 give CurrentSeconds 1 and NextSeconds 2.
        /// </summary>
        public double CurrentSeconds { 
            get
            {
                if(_NextSeconds>0)
                    return _CurrentSeconds;
                    
                return (_PreviousTimeStamp-_StartTime).TotalSeconds; 
            }
        }
        /// <summary>
        /// Time of the most recently read header, chosen the same way as CurrentSeconds.
        /// </summary>
        public double NextSeconds { 
            get
            {
                if(_NextSeconds>0)
                    return _NextSeconds;
                    
                return (_TimeStamp-_StartTime).TotalSeconds; 
            }
        }
        public int Width { get { return _Width; } }
        public int Height { get { return _Height; } }
        public int DownSampling { get { return (_DownSampling==0)?1:_DownSampling; } }
        public Size  BaseSize { get { return _BaseSize; } }
        /// <summary>
        /// The getter caches Width and Height the first time the stored size is empty. The setter
        /// changes only Width and Height, which the getter uses only while that cache is still
        /// empty.
        /// </summary>
        public Size  ImageSize
        {
            get
            {
                if(_ImageSize==Size.Empty)
                    _ImageSize = new Size(Width,Height);
                return _ImageSize;
            }
            set { _Width = value.Width; _Height = value.Height; }
        }
        public Point  Origin { get { return _Origin; } }
        public DateTime TimeStamp { get { return _TimeStamp; } }
        public string AttachedFile { get { return _AttachedFile; } set { _AttachedFile = value; } }

        public bool HasAttachment { get { return !String.IsNullOrEmpty(_AttachedFile); } }


        public double FramesPrSecond
        {
            // Doubled when the latest frame header said Interlaced-Image true, so a stored 25
            // reads back as 50; the setter stores the undoubled value.
            get { return (_Interlaced==false)?_FramesPrSecond:_FramesPrSecond*2.0; }
            set { _FramesPrSecond = value; }
        }
        #endregion

        /// <summary>
        /// Opens and parses at once, so exceptions from OpenVideoFile propagate out of the
        /// constructor.
        /// </summary>
        public TMVideoFile(string fileName)
        {
            OpenVideoFile(fileName);
        }
        /// <summary>
        /// Leaves the object unopened; OpenVideoFile must run before any buffer read.
        /// </summary>
        public TMVideoFile()
        {
        }

        #region File Access

        public void OpenVideoFile(string fileName)
        {
            _FileName = fileName;
            // Reopening closes the previous stream first; other fields keep their old values
            // unless the new headers overwrite them.
            if(_InputFile!=null)
                _InputFile.Close();
            _InputFile = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None, 1024*256);

            // A file shorter than the 6-byte prefix yields -1, and SetLength then throws.
            _HeaderSize = GetHeaderSize();

            _Header.SetLength(_HeaderSize);

            // Reads straight into the MemoryStream's internal array, which SetLength has grown to
            // at least the header size.
            _InputFile.Read(_Header.GetBuffer(), 0, _HeaderSize);
            _Header.Seek(0, System.IO.SeekOrigin.Begin);
            System.IO.StreamReader sr = new StreamReader(_Header);
            string line = sr.ReadLine();
            // The first header line must begin with "200" or "Content". Otherwise both streams are
            // closed and the text after its first four characters goes into the exception.
            if(!line.StartsWith("200") && !line.StartsWith("Content"))
            {
                sr.Close();
                _InputFile.Close();
                throw new System.Exception(string.Format("Error signaled in file: {0}, message: {1}", fileName, line.Substring(4)));
            }
            // Rejoins the first line with the rest so every pattern below searches the whole
            // header.
            string txt = line + sr.ReadToEnd();
            if(_Logfile!=null)
                _Logfile.WriteLine(txt);

            Match match = FramesExpression.Match(txt);
            if(match.Success)
            {
                if(!int.TryParse(match.Groups[1].Value, out _TotalFrames))
                {
                    _logger.Error(string.Format("Error in frames; {0}", match.Groups[1]));
                }
            }
            match = StartExpression.Match(txt);
            if(match.Success)
            {
                // DateTime.TryParse uses the current culture here, unlike the invariant culture
                // used for Duration and FPS; a failed parse leaves DateTime.MinValue.
                if(!System.DateTime.TryParse(match.Groups[1].Value, out _StartTime))
                {
                    _logger.Error(string.Format("Error in StartTime; {0}", match.Groups[1]));
                }
            }
            match = EndExpression.Match(txt);
            if(match.Success)
            {
                // An unreadable end time becomes DateTime.MaxValue instead.
                if(!System.DateTime.TryParse(match.Groups[1].Value, out _EndTime))
                {
                    _EndTime = DateTime.MaxValue;
                    _logger.Error(string.Format("Error in EndTime; {0}", match.Groups[1]));
                }
            }
            match = DurationExpression.Match(txt);
            if(match.Success)
            {
                if(!System.Double.TryParse(match.Groups[1].Value,NumberStyles.Any,CultureInfo.InvariantCulture, out _Duration))
                {
                    _logger.Error(string.Format("Error in Duration; {0}", match.Groups[1]));
                }
            }
            match = DownSamplingParse.Match(txt);
            if(match.Success)
            {
                if(!int.TryParse(match.Groups[1].Value, out _DownSampling))
                {
                    _logger.Error(string.Format("Error in DownSampling; {0}", match.Groups[1]));
                }
            }
            match = BaseSizeParse.Match(txt);
            if(match.Success)
            {
                // These starting values are overwritten by TryParse, so a dimension that fails to
                // parse becomes 0.
                int newWidth = _Width;
                int newHeight = _Height;
                if(!int.TryParse(match.Groups["W"].Value, out newWidth))
                {
                    _logger.Error(string.Format("Error in BaseSize width; {0}", match.Groups[1]));
                }
                if(!int.TryParse(match.Groups["H"].Value, out newHeight))
                {
                    _logger.Error(string.Format("Error in BaseSize height; {0}", match.Groups[1]));
                }
                _BaseSize = new Size(newWidth,newHeight);
            }
            else
            {
                // Without Base-Size, the current Width and Height are used; on a fresh instance
                // these are still 0 because no frame header has been read yet.
                _BaseSize.Width = _Width;
                _BaseSize.Height = _Height;
            }
            // find the size of the image before any processing steps
            match = ImageSizeParse.Match(txt);
            if(match.Success)
            {
                int newWidth = _Width;
                int newHeight = _Height;
                if(!int.TryParse(match.Groups["W"].Value, out newWidth))
                {
                    _logger.Error(string.Format("Error in BaseSize width; {0}", match.Groups[1]));
                }
                if(!int.TryParse(match.Groups["H"].Value, out newHeight))
                {
                    _logger.Error(string.Format("Error in BaseSize height; {0}", match.Groups[1]));
                }
                _ImageSize = new Size(newWidth,newHeight);
            }
            else
            {
                // On a fresh instance this stores Size.Empty, which lets the ImageSize getter
                // later take the first frame header's Width and Height.
                _ImageSize.Width = _Width;
                _ImageSize.Height = _Height;
            }
            match = OriginParse.Match(txt);
            if(match.Success)
            {
                int newX;
                int newY;
                // Origin changes only when both coordinates parse.
                if(int.TryParse(match.Groups["X"].Value, out newX) && int.TryParse(match.Groups["Y"].Value, out newY))
                {
                    _Origin.X = newX;
                    _Origin.Y = newY;
                }
                else
                {
                    _logger.Error(string.Format("Error in frames; X: {0}, y: {1}", match.Groups["X"], match.Groups["Y"]));
                }
            }
            match = FilenameParse.Match(txt);
            if(match.Success)
            {
                _AttachedFile=match.Groups[1].Value;
            }
            match = FileStartTimeParse.Match(txt);
            if(match.Success)
            {
                // An unreadable file start time falls back to StartTime, which makes the first
                // synthesized timestamp 0.
                if(!System.DateTime.TryParse(match.Groups[1].Value, out _FileStartTime))
                {
                    _FileStartTime = _StartTime;
                }
            }
            match = FPSParse.Match(txt);
            if(match.Success)
            {
                double newFPS;
                // A bad or missing X-FPS keeps the earlier value, which is 0 unless FramesPrSecond
                // was set.
                if(double.TryParse(match.Groups[1].Value, NumberStyles.Any, CultureInfo.InvariantCulture, out newFPS))
                {
                    _FramesPrSecond = newFPS;
                }
            }
            // With an attached file, frames come from a fixed rate between StartTime and EndTime
            // instead of from records; this needs a positive X-FPS value.
            if(HasAttachment)
            {
                // Example: StartTime 10:00:00, EndTime 10:00:02 and FPS 25 give 50 frames. The
                // interval is 1/25 s = 400,000 ticks, and with FileStartTime 09:59:59 the stamps
                // run 10,000,000, 10,400,000 and so on.
                _TotalFrames = (int)((_EndTime-_StartTime).TotalSeconds*_FramesPrSecond);
                _FrameTimestamps = new List<long>(_TotalFrames);
                var t = TimeSpan.FromSeconds(1.0/_FramesPrSecond);
                var frameInterval = t.Ticks;
                var time = (_StartTime-_FileStartTime).Ticks;
                // A StartTime earlier than FileStartTime is clamped, so stamps never go negative.
                if(time<0)
                    time = 0;
                
                for(int i = 0; i<_TotalFrames; i++)
                {
                    _FrameTimestamps.Add(time);
                    time += frameInterval;
                }
                // The raw stream is dropped once the timestamps exist; the buffer readers need
                // that stream.
                _InputFile.Close();
                _InputFile = null;
            }
            else
            {
                // Reads the first frame header and rewinds. This sets Width, Height, Interlaced
                // and TimeStamp, while the next GetNextBuffer still starts at that record.
                PeekNextHeader();
            }
        }
        ~TMVideoFile()
        {
        }
        public void Close()
        {
            // The input stream is nulled, so a second call skips it.
            if(_InputFile!=null)
            {
                _InputFile.Close();
                _InputFile = null;
            }
            if(_Logfile!=null)
                _Logfile.Close();
        }

        #endregion

        #region Private functions
        /// <summary>
        /// Reads the size of the next header
        /// </summary>
        /// <returns>-1 if it could not be obtained, otherwise the size of the header</returns>
        private int GetHeaderSize()
        {
            // Example: a prefix starting with "0040" gives 0x40 = 64, so 58 bytes of header text
            // follow. The last two prefix bytes are read but ignored, and non-hex characters make
            // Convert.ToInt32 throw.
            int n_bytes = _InputFile.Read(_SizeArray, 0, _SizeArray.Length);
            if(n_bytes<_SizeArray.Length)
                return -1;
            string hex="";
            for(int i = 0; i<4; i++)
            {
                hex+=(char)_SizeArray[i];
            }
            int n = Convert.ToInt32(hex, 16);
            return n-_SizeArray.Length;
        }
        
        private void PeekNextHeader()
        {
            // Parses the next header only for its effect on the fields, then restores the position
            // so GetNextBuffer reads that record again.
            long position = _InputFile.Position;
            GetNextHeader();
            _InputFile.Position = position;
        }

        private void GetNextHeader()
        {
            // Shifts the last header's time values into the "current" slots before the new header
            // overwrites the "next" ones.
            _CurrentSeconds = _NextSeconds;
            _PreviousTimeStamp = _TimeStamp;
            _HeaderSize = GetHeaderSize();
            // End of file or an empty prefix sets ContentLength to 0, which GetNextBuffer treats
            // as no more frames.
            if(_HeaderSize<=0)
            {
                _ContentLength = 0;
                return;
            }
            _Header.SetLength(_HeaderSize);
            _InputFile.Read(_Header.GetBuffer(), 0, _HeaderSize);
            _Header.Seek(0, System.IO.SeekOrigin.Begin);
            System.IO.StreamReader sr = new StreamReader(_Header);
            string txt = sr.ReadToEnd();
            if(_Logfile!=null)
                _Logfile.WriteLine(txt);
            Match match = ContentLengthExpression.Match(txt);
            if(match.Success)
            {
                // Without a Content-length line, the previous record's length is kept; malformed
                // values make the Parse calls in this method throw.
                _ContentLength = int.Parse(match.Groups[1].Value);
            }
            // ContentType is reset for every record, while Interlaced, times and sizes keep their
            // last values when a header omits them.
            _ContentType="";
            match = ContentTypeExpression.Match(txt);
            if(match.Success)
            {
                _ContentType = match.Groups[1].Value;
            }
            match = InterlacedExpression.Match(txt);
            if(match.Success)
            {
                _Interlaced = Boolean.Parse(match.Groups[1].Value);
            }
            match = SecondsExpression.Match(txt);
            if(match.Success)
            {
                _NextSeconds = Double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            }
            match = TimeStampExpression.Match(txt);
            if(match.Success)
            {
                _TimeStamp = DateTime.Parse(match.Groups[1].Value);
            }
            match = ImageSizeParse.Match(txt);
            if(match.Success)
            {
                // Frame headers set Width and Height directly, feeding the ImageSize getter and
                // the size fallbacks in OpenVideoFile on a reopen.
                _Width = int.Parse(match.Groups["W"].Value);
                _Height = int.Parse(match.Groups["H"].Value);
            }
            match = BaseSizeParse.Match(txt);
            if(match.Success)
            {
                int newWidth = _Width;
                int newHeight = _Height;
                if(!int.TryParse(match.Groups["W"].Value, out newWidth))
                {
                    _logger.Error(string.Format("Error in BaseSize width; {0}", match.Groups[1]));
                }
                if(!int.TryParse(match.Groups["H"].Value, out newHeight))
                {
                    _logger.Error(string.Format("Error in BaseSize height; {0}", match.Groups[1]));
                }
                _BaseSize = new Size(newWidth,newHeight);
            }
        }

        /// <summary>
        /// Reads the next raw image data from the file
        /// </summary>
        /// <param name="data">the stream where the data is stored</param>
        /// <returns>true if successful</returns>
        public bool GetNextBuffer(ref System.IO.MemoryStream data)
        {
            // Advances past the header; a zero length means the file ended or the header was
            // unreadable.
            GetNextHeader();
            if(_ContentLength==0)
            {
                return false;
            }
            bool result = false;
            if(_FrameTimestamps==null)
                _FrameTimestamps = new List<long>();
            // The timestamp is recorded before the body is checked, so a record whose body is
            // truncated still adds an entry.
            _FrameTimestamps.Add((_TimeStamp-_StartTime).Ticks);
            // Rejects negative lengths and bodies that would run past the end of the file.
            if(_ContentLength<0 || _ContentLength>_InputFile.Length-_InputFile.Position)
            {
                return false;
            }
            // The caller's stream is reused and only grows; its length is set to exactly this
            // body.
            if(data.Capacity<_ContentLength)
                data.Capacity = _ContentLength;
            data.SetLength(_ContentLength);
            var n_bytes = _InputFile.Read(data.GetBuffer(), 0, _ContentLength);
            data.Seek(0, SeekOrigin.Begin);
            // True only when the whole body was read; the stream is rewound so the caller reads
            // from its start.
            result = n_bytes == _ContentLength;
            return result;
        }


        /// <summary>
        /// Reads the next raw image data from the file without moving the read position
        /// </summary>
        /// <param name="data">the stream where the data is stored</param>
        /// <returns>true if successful</returns>
        public bool PeekNextBuffer(ref System.IO.MemoryStream data)
        {
            // Unlike GetNextBuffer, this changes no fields: it parses only Content-length from its
            // own copy of the header and returns to the starting position on every path.
            if(_InputFile.Length <= _InputFile.Position)
            {
                return false;
            }
            long currentPosition = _InputFile.Position;
            int headerSize = GetHeaderSize();
            if(headerSize<=0)
            {
                _InputFile.Seek(currentPosition, SeekOrigin.Begin);
                return false;
            }
            byte[] headerBytes = new byte[headerSize];
            _InputFile.Read(headerBytes, 0, headerSize);
            Match match = ContentLengthExpression.Match(System.Text.Encoding.UTF8.GetString(headerBytes));
            // A header without Content-length gives length 0, which reads an empty body and
            // returns true.
            int contentLength = match.Success ? int.Parse(match.Groups[1].Value) : 0;
            if(contentLength<0 || contentLength>_InputFile.Length-_InputFile.Position)
            {
                _InputFile.Seek(currentPosition, SeekOrigin.Begin);
                return false;
            }
            if(data.Capacity<contentLength)
                data.Capacity = contentLength;
            data.SetLength(contentLength);
            var n_bytes = _InputFile.Read(data.GetBuffer(), 0, contentLength);
            data.Seek(0, SeekOrigin.Begin);
            _InputFile.Seek(currentPosition, SeekOrigin.Begin);
            return n_bytes == contentLength;
        }

        #endregion
    }
}
