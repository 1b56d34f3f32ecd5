/*
 * Appends a metadata string to an existing RIFF file as a LIST chunk of type 'tman' holding one
 * 'meta' sub-chunk, then patches the RIFF size so the new chunk lies inside the file's top chunk;
 * GetMetadata reads it back by the path '/AVI/tman/meta' and deserializes it.
 */
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using SyvaTro.ImageProcessing;
using SyvaTro.Video;

namespace SyvaTro.GenerateAvi
{
    public static class RiffHelper
    {
        /// <summary>
        /// Byte-packed RIFF chunk header: a four-character code, then a 32-bit data size, 8 bytes
        /// in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TmanChunkHeader
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public char[] fcc;
            public int dataSize;
        };

        public static void AppendSyvatroMetadata(string fileName, string metadata)
        {
            var avi = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite);
            var length = 0;
            // Offset 4 holds the RIFF size, which counts every byte after the first 8; if the seek
            // does not reach it, length stays 0.
            if (avi.Seek(4, SeekOrigin.Begin) == 4)
            {
                var reader = new BinaryReader(avi);
                length = reader.ReadInt32();
            }

        
            var s = new MemoryStream();

            var w = new StreamWriter(s);
            w.Write(metadata);
            w.Flush();

            // Size + 8 is the end of the RIFF chunk; an odd end position gets one pad byte,
            // because RIFF chunks start on even offsets.
            avi.Seek(length + 8, SeekOrigin.Begin);
            if (avi.Position%2 != 0)
            {
                avi.WriteByte(0);
            }

            var listFcc = new[] {'L', 'I', 'S', 'T'};
            var tmanFcc = new[] {'t', 'm', 'a', 'n'};
            var metaFcc = new[] {'m', 'e', 't', 'a'};

            var bw = new BinaryWriter(avi, System.Text.Encoding.ASCII);

            bw.Write(listFcc);
            // The LIST size covers the 'tman' code (4 bytes), the 'meta' header (8 bytes) and the
            // text, rounded up to even: 101 bytes of text give 113, written as 114.
            var tmanSize = (int)(s.Length+12);
            if (tmanSize %2 != 0)
            {
                tmanSize++;
            }
            bw.Write(tmanSize);
            bw.Write(tmanFcc);
            bw.Write(metaFcc);
            bw.Write((int) s.Length);
            bw.Write(s.GetBuffer(), 0, (int) s.Length);
            bw.Flush();


            // The new RIFF size is the whole file length minus the 8-byte 'RIFF' header.
            bw.Seek(4, SeekOrigin.Begin);

            tmanSize = (int)(avi.Length - 8);
            if (tmanSize % 2 != 0)
            {
                tmanSize++;
            }
            bw.Write(tmanSize);

            bw.Seek(0, SeekOrigin.End);

            bw.Close();

        }

        /// <summary>
        /// Reads the 'meta' chunk written by AppendSyvatroMetadata; First throws if the file has
        /// no such chunk.
        /// </summary>
        public static VideoMetadata GetMetadata(string fileName )
        {
            using (var fs = new FileStream(fileName, FileMode.Open))
            {
                var chunks = RiffReader.FindChunks(fs);

                var chunkArray = chunks.ToArray();

                var chunk = chunkArray.First(c => c.Path.Equals("/AVI/tman/meta"));

                var bytes = fs.ReadBytes(chunk.DataOffset, chunk.DataSize);
                // One trailing zero byte is dropped before deserializing.
                if (bytes[bytes.Length-1] == 0)
                {
                    System.Array.Resize(ref bytes, bytes.Length-1);
                    
                }
                using (var ms = new MemoryStream(bytes))
                {
                    return ms.ReadObject<VideoMetadata>();
                    
                }
            }
            
        }

    }
}
