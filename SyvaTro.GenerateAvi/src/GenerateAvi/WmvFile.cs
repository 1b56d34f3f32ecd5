// Written in place of WmvFile (the converters' video writer; its origin is unknown and the
// Windows Media encoder is not here): writes a plain AVI file with Motion JPEG frames instead.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using Emgu.CV;
using Emgu.CV.Structure;

namespace SyvaTro.GenerateAvi
{
    /// <summary>
    /// One video stream ('00dc' chunks of JPEG data) with an idx1 index; the headers are written
    /// with empty counts on creation and completed on Close.
    /// </summary>
    public class WmvFile
    {
        private const int AVIF_HASINDEX = 0x10;
        private const int AVIIF_KEYFRAME = 0x10;
        private const long JpegQuality = 90L;

        private FileStream _Stream;
        private BinaryWriter _Writer;
        private Size _Size;
        private long _MoviList;
        private int _MaxFrameBytes;
        private readonly List<int[]> _Index = new List<int[]>();
        private readonly MemoryStream _Frame = new MemoryStream();
        private ImageCodecInfo _JpegCodec;
        private EncoderParameters _JpegParameters;

        public static WmvFile CreateWmvFile(string fileName, Size size, double framesPrSecond)
        {
            var file = new WmvFile();
            file.Create(fileName, size, framesPrSecond);
            return file;
        }

        private void Create(string fileName, Size size, double framesPrSecond)
        {
            _Size = size;
            foreach (var codec in ImageCodecInfo.GetImageEncoders())
            {
                if (codec.FormatID == ImageFormat.Jpeg.Guid)
                    _JpegCodec = codec;
            }
            _JpegParameters = new EncoderParameters(1);
            _JpegParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, JpegQuality);

            _Stream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
            _Writer = new BinaryWriter(_Stream, Encoding.ASCII);
            int rate = (int)Math.Round(framesPrSecond * 1000);

            Fcc("RIFF"); _Writer.Write(0); Fcc("AVI ");
            Fcc("LIST"); _Writer.Write(192); Fcc("hdrl");
            Fcc("avih"); _Writer.Write(56);
            _Writer.Write(framesPrSecond > 0 ? (int)Math.Round(1000000 / framesPrSecond) : 0);
            _Writer.Write(0);                           // max bytes per second
            _Writer.Write(0);                           // padding granularity
            _Writer.Write(AVIF_HASINDEX);
            _Writer.Write(0);                           // total frames, set on Close
            _Writer.Write(0);                           // initial frames
            _Writer.Write(1);                           // streams
            _Writer.Write(0);                           // suggested buffer size, set on Close
            _Writer.Write(size.Width);
            _Writer.Write(size.Height);
            _Writer.Write(new byte[16]);
            Fcc("LIST"); _Writer.Write(116); Fcc("strl");
            Fcc("strh"); _Writer.Write(56);
            Fcc("vids"); Fcc("MJPG");
            _Writer.Write(0);                           // flags
            _Writer.Write((short)0);                    // priority
            _Writer.Write((short)0);                    // language
            _Writer.Write(0);                           // initial frames
            _Writer.Write(1000);                        // scale
            _Writer.Write(rate);                        // rate: frames per second = rate / scale
            _Writer.Write(0);                           // start
            _Writer.Write(0);                           // length in frames, set on Close
            _Writer.Write(0);                           // suggested buffer size, set on Close
            _Writer.Write(-1);                          // quality
            _Writer.Write(0);                           // sample size
            _Writer.Write((short)0); _Writer.Write((short)0);
            _Writer.Write((short)size.Width); _Writer.Write((short)size.Height);
            Fcc("strf"); _Writer.Write(40);
            _Writer.Write(40);
            _Writer.Write(size.Width);
            _Writer.Write(size.Height);
            _Writer.Write((short)1);
            _Writer.Write((short)24);
            Fcc("MJPG");
            _Writer.Write(size.Width * size.Height * 3);
            _Writer.Write(new byte[16]);
            _MoviList = _Stream.Position;
            Fcc("LIST"); _Writer.Write(0); Fcc("movi");
        }

        private void Fcc(string fourCC)
        {
            _Writer.Write(Encoding.ASCII.GetBytes(fourCC));
        }

        public void AppendNewFrame(Image<Bgr, byte> frame)
        {
            AppendNewFrame(frame, true);
        }

        /// <summary>
        /// Appends the frame as a JPEG; keyFrame marks it so in the index.
        /// </summary>
        public void AppendNewFrame(Image<Bgr, byte> frame, bool keyFrame)
        {
            _Frame.SetLength(0);
            using (var bitmap = frame.Bitmap)
            {
                bitmap.Save(_Frame, _JpegCodec, _JpegParameters);
            }
            int length = (int)_Frame.Length;
            // Offsets in idx1 count from the 'movi' four-character code.
            _Index.Add(new[] { keyFrame ? AVIIF_KEYFRAME : 0, (int)(_Stream.Position - (_MoviList + 8)), length });
            Fcc("00dc");
            _Writer.Write(length);
            _Writer.Write(_Frame.GetBuffer(), 0, length);
            if (length % 2 != 0)
                _Writer.Write((byte)0);
            _MaxFrameBytes = Math.Max(_MaxFrameBytes, length);
        }

        /// <summary>
        /// Writes the index, completes the headers and closes the file.
        /// </summary>
        public void Close()
        {
            if (_Stream == null)
                return;
            long moviEnd = _Stream.Position;
            Fcc("idx1");
            _Writer.Write(_Index.Count * 16);
            foreach (var entry in _Index)
            {
                Fcc("00dc");
                _Writer.Write(entry[0]);
                _Writer.Write(entry[1]);
                _Writer.Write(entry[2]);
            }
            long end = _Stream.Position;

            _Stream.Seek(4, SeekOrigin.Begin);
            _Writer.Write((int)(end - 8));
            _Stream.Seek(_MoviList + 4, SeekOrigin.Begin);
            _Writer.Write((int)(moviEnd - _MoviList - 8));
            // avih: total frames at 48, suggested buffer size at 60; strh: length at 140, buffer at 144
            _Stream.Seek(48, SeekOrigin.Begin);
            _Writer.Write(_Index.Count);
            _Stream.Seek(60, SeekOrigin.Begin);
            _Writer.Write(_MaxFrameBytes);
            _Stream.Seek(140, SeekOrigin.Begin);
            _Writer.Write(_Index.Count);
            _Writer.Write(_MaxFrameBytes);
            _Writer.Close();
            _Stream = null;
            _Writer = null;
        }
    }
}
