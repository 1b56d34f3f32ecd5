/*
 * Builds TM clip files and converts them with TmAviFactory. The resulting AVI is then read back
 * frame by frame as JPEG data. WriteTmClip writes a file header and then a header plus raw data
 * for each frame. Convert runs the generator through Initialize, Run, Stop and Close, then pulls
 * the stream-0 video chunks out of the RIFF file. Each test instance works in its own temporary
 * folder, which Dispose deletes. The tests check frame count, size, colour, the interlaced field
 * split, the frame rate, the impact offset, and rejection of a short frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using SyvaTro.GenerateAvi;
using SyvaTro.ImageProcessing;
using SyvaTro.ImageProcessing_OpenCV;
using SyvaTro.Video;
using Xunit;

namespace SyvaTro.GenerateAvi.Tests
{
    public class TmAviFactoryTests : IDisposable
    {
        const int Width = 64, Height = 48;
        static readonly DateTime Start = new DateTime(2026, 5, 1, 10, 0, 0);
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own GUID-named folder
        /// and its own clip.tm.
        /// </summary>
        readonly string _Folder = Path.Combine(Path.GetTempPath(), "GenerateAviTests-" + Guid.NewGuid().ToString("N"));

        public TmAviFactoryTests()
        {
            Directory.CreateDirectory(_Folder);
        }

        public void Dispose()
        {
            Directory.Delete(_Folder, true);
        }

        static void WriteHeader(Stream file, string text)
        {
            // Each header starts with its own length (these six bytes included) in four hex digits.
            var bytes = Encoding.ASCII.GetBytes("XXXX\r\n" + text + "\r\n");
            // The length counts the whole header, including the four hex digits and their CRLF.
            // For example, text "abc" gives 4+2+3+2 = 11 bytes, written as 000B.
            var hex = bytes.Length.ToString("X04");
            for (int i = 0; i < 4; i++)
                bytes[i] = (byte)hex[i];
            file.Write(bytes, 0, bytes.Length);
        }

        /// <summary>A TM clip as the camera servers save it: a file header, then header and data per frame.</summary>
        string WriteTmClip(string contentType, IList<byte[]> frames, double fps, string frameHeader = "")
        {
            var path = Path.Combine(_Folder, "clip.tm");
            // The end time is the clip length after Start. For example, 30 frames at 25 fps end
            // 1.2 s later.
            var end = Start.AddSeconds(frames.Count / fps);
            using (var file = File.Create(path))
            {
                WriteHeader(file, "200 OK\r\nContent-Type: multipart/x-mixed-replace; boundary=--myboundary\r\n" +
                                  "X-Start-Timestamp: " + Start.ToString("o") + "\r\nX-End-Timestamp: " + end.ToString("o") + "\r\n" +
                                  "X-Duration: " + (frames.Count / fps) + "\r\nX-Frames: " + frames.Count + "\r\nX-FPS: " + fps + "\r\n");
                for (int i = 0; i < frames.Count; i++)
                {
                    // Each frame's Content-length is the real length of its data, so a short frame
                    // announces its own shorter size. Any frameHeader text, such as the interlaced
                    // flag, is appended to every frame header.
                    WriteHeader(file, "--myboundary\r\nContent-Type: " + contentType + "\r\nContent-length: " + frames[i].Length + "\r\n" +
                                      "Frame-number: " + i + "\r\nTime-Stamp: " + Start.AddSeconds(i / fps).ToString("o") + "\r\n" +
                                      "Image-Size: " + new Size(Width, Height) + "\r\n" + frameHeader);
                    file.Write(frames[i], 0, frames[i].Length);
                }
            }
            return path;
        }

        /// <summary>Converts the clip as the video service does; returns the JPEG frames of the AVI.</summary>
        List<byte[]> Convert(string tmFile, out VideoMetadata metadata, IImageProcessor processor = null)
        {
            // The impact time is one second after the clip's start, which is why the RGB test
            // expects an ImpactOffset of one second in ticks.
            metadata = new VideoMetadata { ImpactTime = Start.AddSeconds(1) };
            var generator = TmAviFactory.FromTMFile(tmFile, Path.Combine(_Folder, "clip"), 90, ref metadata);
            // A processor must be registered before Initialize, so it is in place for every frame
            // that Run converts.
            if (processor != null)
                generator.RegisterImageProcess(processor);
            generator.Initialize();
            generator.Run();
            generator.Stop();
            generator.Close();

            // The generator adds .wmv to the given base name, and that file holds the AVI data
            // read below.
            Assert.Equal(Path.Combine(_Folder, "clip") + ".wmv", generator.FileName);
            using (var avi = File.OpenRead(generator.FileName))
            {
                // Only 00dc chunks under movi are kept, one per video frame in stream 0, in file
                // order.
                var chunks = RiffReader.FindChunks(avi).Where(c => c.Path == "/AVI/movi/00dc").ToList();
                return chunks.Select(c => avi.ReadBytes(c.DataOffset, c.DataSize)).ToList();
            }
        }

        [Fact]
        public void RgbClipBecomesAviWithItsFramesAndSize()
        {
            var frames = new List<byte[]>();
            for (int i = 0; i < 30; i++)
                frames.Add(Enumerable.Repeat((byte)(i * 8), Width * Height * 3).ToArray());
            VideoMetadata metadata;

            // A calibrated camera's processor sees every frame (the service registers it), copying it in and out.
            var processor = new ImageProcessor(new ImageMetadata { FocalLengthVector = new Point2d(100, 100), PrincipalPoint = new Point2d(32, 24) });

            var jpegs = Convert(WriteTmClip("image/rgb", frames, 25), out metadata, processor);

            Assert.Equal(30, jpegs.Count);
            using (var first = new Bitmap(new MemoryStream(jpegs[29])))
            {
                Assert.Equal(new Size(Width, Height), first.Size);
                // The thirtieth frame holds 232, so a green value within 226 to 238 allows six
                // levels of JPEG loss.
                Assert.InRange(first.GetPixel(10, 10).G, 226, 238);
            }
            Assert.Equal(25, metadata.VideoFramesPrSecond);
            Assert.Equal(TimeSpan.FromSeconds(1).Ticks, metadata.ImpactOffset);
        }

        [Fact]
        public void InterlacedClipGivesAFramePerField()
        {
            var frames = new[] { new byte[Width * Height * 3], new byte[Width * Height * 3] };
            VideoMetadata metadata;

            var jpegs = Convert(WriteTmClip("image/rgb", frames, 25, "Interlaced-Image: True\r\n"), out metadata);

            // Two interlaced frames give four output frames, one per field, and the frame rate
            // doubles from 25 to 50.
            Assert.Equal(4, jpegs.Count);
            Assert.Equal(50, metadata.VideoFramesPrSecond);
        }

        [Fact]
        public void AClipWithACutShortFrameFailsItsConversion()
        {
            // The first frame holds only half its picture, as when the camera's write was cut short.
            var frames = new[] { new byte[Width * Height * 3 / 2], new byte[Width * Height * 3] };
            VideoMetadata metadata;

            Assert.ThrowsAny<ArgumentException>(() => Convert(WriteTmClip("image/rgb", frames, 25), out metadata));
        }

        [Fact]
        public void BayerClipGivesTheColoursOfThePicture()
        {
            // Quadrants red, green / blue, grey (as R, G, B).
            Color[] quadrant = { Color.FromArgb(200, 20, 20), Color.FromArgb(20, 200, 20), Color.FromArgb(20, 20, 200), Color.FromArgb(120, 120, 120) };
            // The quadrant index is 0 or 2 for the top or bottom half, plus 1 for the right half,
            // so (48, 36) falls in the grey quadrant.
            Func<int, int, Color> picture = (x, y) => quadrant[(y < Height / 2 ? 0 : 2) + (x < Width / 2 ? 0 : 1)];
            // The sensor's raw frame holds the picture turned by 180 degrees, one colour per pixel: G R / B G.
            var raw = new byte[Width * Height];
            for (int r = 0; r < Height; r++)
                for (int c = 0; c < Width; c++)
                {
                    var colour = picture(Width - 1 - c, Height - 1 - r);
                    // Where row and column parity match, the pixel is green. On even rows the odd
                    // columns are red, and on odd rows the even columns are blue.
                    raw[r * Width + c] = r % 2 == c % 2 ? colour.G : (r % 2 == 0 ? colour.R : colour.B);
                }
            VideoMetadata metadata;

            var jpegs = Convert(WriteTmClip("image/bayer", new[] { raw, raw }, 25), out metadata);

            Assert.Equal(2, jpegs.Count);
            using (var frame = new Bitmap(new MemoryStream(jpegs[0])))
            {
                // Each point is the centre of one quadrant, well away from the edges where
                // demosaicing blends neighbouring colours. Each channel may differ by 20 levels.
                foreach (var p in new[] { new Point(16, 12), new Point(48, 12), new Point(16, 36), new Point(48, 36) })
                {
                    Color expected = picture(p.X, p.Y), actual = frame.GetPixel(p.X, p.Y);
                    Assert.InRange(actual.R, expected.R - 20, expected.R + 20);
                    Assert.InRange(actual.G, expected.G - 20, expected.G + 20);
                    Assert.InRange(actual.B, expected.B - 20, expected.B + 20);
                }
            }
        }
    }
}
