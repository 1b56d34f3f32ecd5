/*
 * Writes timestamped frames to a file as a multipart stream: a padded text file header, then for
 * each frame a text header followed by its bytes. The first AddFrame opens the file and writes the
 * file header with placeholder end time, duration, frame count and rate. FinishFile rebuilds that
 * header with the real values, overwrites it in place, trims the file and closes it. Each header
 * starts with four placeholder characters that are replaced by the header's own byte length in
 * hex. All headers are built in the one shared _Heading buffer, so calls must not overlap.
 */
using System;
using System.Text;
using System.IO;
using System.Globalization;
using System.Drawing;

namespace CIMInterface
{
    public class TmTempFile
    {
        /// <summary>
        /// Base time that AddFrame(MemoryStream, long) adds its tick offsets to.
        /// </summary>
        protected DateTime _ClipStart;
        protected DateTime _StartTime; // Time of the first frame written.

        public DateTime ClipStart
        {
          get { return _ClipStart; }
          set { _ClipStart = value; }
        }


        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        protected DateTime _EndTime; // Time of the last frame written.
        private MemoryStream _Heading = new MemoryStream();
        private FileStream _File = null;
        private int _SavedFrames;
        private string _FileName;

        /// <summary>
        /// Written into each frame header as Image-Size; it stays Size.Empty unless a derived class
        /// sets it.
        /// </summary>
        protected Size _Size = Size.Empty;
        private bool _Interlaced;

        public int SavedFrames
        {
            get { return _SavedFrames; }
        }

        public TmTempFile(string fileName, DateTime startTime, DateTime clipStart, bool interlaced)
        {
            _ClipStart = clipStart;
            _StartTime = startTime;
            _FileName = fileName;
            _Interlaced = interlaced;
        }

        /// <summary>
        /// Converts a tick offset into an absolute time and drops frames earlier than _StartTime; a
        /// clip start of 10:00:00 plus 20,000,000 ticks gives 10:00:02, which is kept when
        /// _StartTime is 10:00:01.
        /// </summary>
        public void AddFrame(MemoryStream frame, long startTime)
        {
            DateTime timeStamp = _ClipStart + new TimeSpan(startTime);
            if (timeStamp >= _StartTime)
            {
                AddFrame(frame, timeStamp);
            }
        }

        public void AddFrame(MemoryStream frame, DateTime timeStamp)
        {
            // The first written frame opens the file, and its time replaces _StartTime so the
            // header's start matches the first frame stored.
            if (_File == null)
            {
                _StartTime = timeStamp;
                WriteFileHeader();
            }

            _EndTime = timeStamp;
            WriteFrame(frame, timeStamp);
        }

        private void WriteFileHeader()
        {
            // OpenOrCreate keeps existing content, so a longer older file keeps its tail until
            // FinishFile sets the length.
            _File = new FileStream(_FileName, FileMode.OpenOrCreate);

            StringBuilder headerText = new StringBuilder();
            headerText.AppendLine("XXXX");                  // Total Header Length
            headerText.AppendLine("200 OK");                // HTTP header
            headerText.AppendLine("Content-Type: multipart/x-mixed-replace; boundary=--myboundary");
            headerText.Append("X-Start-Timestamp: ");
            headerText.AppendLine(_StartTime.ToString("o"));
            headerText.Append("X-End-Timestamp: ");
            headerText.AppendLine(_StartTime.ToString("o"));
            headerText.Append("X-Duration: ");
            headerText.AppendLine("0.00000000");            // Must be updated after an abnormal shutdown, to this make value is big enough for all files.
            headerText.Append("X-Frames: ");
            headerText.AppendLine("00000");
            headerText.Append("X-FPS: ");
            headerText.AppendLine(30.0.ToString());
            headerText.Append("X: ");                       // X: forces a filler, used to ensure a specific file size of the file.
            // Pads the text to 300 characters before the last two line breaks, so this header and
            // the one FinishFile writes have the same length; with CRLF newlines that is 304
            // bytes. If the text before the filler reaches 300 characters, the negative count
            // makes new string throw.
            string filler = new string('-', 300-headerText.Length);
            headerText.AppendLine(filler);
            headerText.AppendLine();
            // The TM format's lines end in CRLF (readers take "XXXX\r\n" as six bytes) on every platform.
            headerText.Replace(Environment.NewLine, "\r\n");
            _Heading.Seek(0, SeekOrigin.Begin);
            System.IO.StreamWriter writer = new System.IO.StreamWriter(_Heading);
            writer.Write(headerText.ToString());
            writer.Flush();
            headerText = null;
            // StreamWriter writes UTF-8 without a byte order mark, so for this ASCII text the
            // length is the byte count; the digits overwrite XXXX, e.g. 304 becomes 0130. Lengths
            // above 0xFFFF would need five digits and run past the placeholder.
            string hex = _Heading.Length.ToString("X04");
            for (int x = 0; x < hex.Length; x++)
                _Heading.GetBuffer()[x] = (byte)hex[x];
            _File.Write(_Heading.GetBuffer(), 0, (int)_Heading.Length);
        }

        /// <summary>
        /// Emits a text header whose first four characters give its own length in hex, then exactly
        /// Content-length bytes of frame data.
        /// </summary>
        private void WriteFrame(MemoryStream frameData, DateTime timeStamp)
        {
            _Heading.Seek(0, SeekOrigin.Begin);
            _Heading.SetLength(0);
            // Incremented first, so frame numbers start at 1.
            ++_SavedFrames;

            System.IO.StreamWriter writer = new System.IO.StreamWriter(_Heading);
            writer.NewLine = "\r\n";
            writer.WriteLine("XXXX");               //  Header length
            writer.WriteLine("--myboundary");
            writer.WriteLine("Content-Type: image/rgb");
            writer.Write("Content-length: ");
            writer.WriteLine(frameData.Length);
            writer.Write("Frame-number: ");
            writer.WriteLine(_SavedFrames);
            writer.Write("Time-Stamp: ");
            writer.WriteLine(timeStamp.ToString("O"));
            writer.Write("Image-Size: ");
            writer.WriteLine(_Size.ToString());
            if (_Interlaced)
                writer.WriteLine("Interlaced-Image: True");
            writer.WriteLine();
            writer.Flush();
            string hex = _Heading.Length.ToString("X04");
            for (int x = 0; x < hex.Length; x++)
                _Heading.GetBuffer()[x] = (byte)hex[x];
            _Heading.Seek(0, SeekOrigin.Begin);
            _File.Write(_Heading.GetBuffer(), 0, (int)_Heading.Length);

            // Writes the first Length bytes of the frame's underlying buffer, whatever its
            // Position.
            _File.Write(frameData.GetBuffer(), 0, (int)frameData.Length);
        }

        /// <summary>
        /// Does nothing if no frame was written. The rebuilt header must keep the padded length of
        /// the first one, since it overwrites that space.
        /// </summary>
        public void FinishFile()
        {
            if (_File != null)
            {
                StringBuilder headerText = new StringBuilder();
                headerText.AppendLine("XXXX");                  // Total Header Length
                headerText.AppendLine("200 OK");                // HTTP header
                headerText.AppendLine("Content-Type: multipart/x-mixed-replace; boundary=--myboundary");
                headerText.Append("X-Start-Timestamp: ");
                headerText.AppendLine(_StartTime.ToString("o"));
                headerText.Append("X-End-Timestamp: ");
                headerText.AppendLine(_EndTime.ToString("o"));
                headerText.Append("X-Duration: ");
                // With a single frame the duration is 0 and X-FPS becomes Infinity; 30 frames over
                // 1.5 s give 20.
                double duration = (_EndTime - _StartTime).TotalSeconds;
                headerText.AppendLine(duration.ToString(NumberFormatInfo.InvariantInfo));
                headerText.Append("X-Frames: ");
                headerText.AppendLine(_SavedFrames.ToString());
                headerText.Append("X-FPS: ");
                headerText.AppendLine((_SavedFrames/duration).ToString(NumberFormatInfo.InvariantInfo));
                headerText.Append("X: ");                       // X: forces a filler, used to ensure a specific file size of the file.
                string filler = new string('-', 300-headerText.Length);
                headerText.AppendLine(filler);
                headerText.AppendLine();
                headerText.Replace(Environment.NewLine, "\r\n");
                _Heading.Seek(0, SeekOrigin.Begin);
                _Heading.SetLength(0);
                System.IO.StreamWriter writer = new System.IO.StreamWriter(_Heading);
                writer.Write(headerText.ToString());
                writer.Flush();
                string hex = _Heading.Length.ToString("X04");
                for (int x = 0; x < hex.Length; x++)
                    _Heading.GetBuffer()[x] = (byte)hex[x];

                // Keeps the end of the frame data, writes the header at offset 0, returns, and
                // cuts the file there, removing leftover bytes from an older, longer file.
                long saveLocation = _File.Position;
                _File.Seek(0, SeekOrigin.Begin);
                _File.Write(_Heading.GetBuffer(), 0, (int)_Heading.Length);
                _File.Seek(saveLocation, SeekOrigin.Begin);
                _File.SetLength(_File.Position);
                _File.Close();
                // Clearing _File makes a repeated FinishFile a no-op.
                _File = null;
                headerText = null;
            }
        }
    }
}
