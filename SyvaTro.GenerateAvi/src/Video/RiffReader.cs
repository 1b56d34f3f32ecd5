/*
 * Walks a RIFF file such as an AVI and yields every data chunk with its nested path, data offset
 * and size, descending into LIST chunks instead of returning them. Headers are read as packed
 * structs through ReadStruct. With the default ANSI marshaling each char takes one byte, so the
 * headers are 12, 8 and 4 bytes long. The enumeration is lazy and reads the stream as it goes, so
 * the stream must not be moved while it is being enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;

namespace SyvaTro.Video
{
    public class RiffChunk
    {
        public string Path { get; set; }
        public long DataOffset { get; set; }
        public int DataSize { get; set; }
        public int PaddedSize { get; set; }
    }

    public class RiffReader
    {
        [StructLayout(LayoutKind.Sequential, Pack=1)]
        struct RiffHeader
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public char[] fccRiff;
            public int fileSize;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public char[] fileType;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct RiffChunkHeader
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Char[] fcc;
            public Int32 dataSize;
        }
        
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct ListType
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Char[] listType;
        }

        public static IEnumerable<RiffChunk> FindChunks(Stream stream)
        {
            var header = stream.ReadStruct<RiffHeader>();
            if (!header.fccRiff.SequenceEqual<Char>("RIFF"))
                throw new ArgumentException("No RIFF header found");
            // fileSize includes the 4-byte form type that was just read, so that is taken off what
            // remains.
            var length = header.fileSize - 4;
            // Four-character codes are padded with spaces, so "AVI " becomes the path "/AVI/".
            var riffType = new String(header.fileType).TrimEnd();
            return FindChunks(stream, "/" + riffType + "/", length);
        }

        public static IEnumerable<RiffChunk> FindChunks(Stream stream, String path, int length)
        {
            while (length > 0)
            {
                var chunk = stream.ReadStruct<RiffChunkHeader>();
                if (chunk.fcc.SequenceEqual<Char>("LIST"))
                {
                    var dataSize = chunk.dataSize;
                    var listType = new String(stream.ReadStruct<ListType>().listType).TrimEnd();
                    var listPath = path + listType + "/";
                    // The list type's 4 bytes are part of dataSize, hence dataSize - 4 for the
                    // children; the parent then subtracts the whole list plus its 8-byte header.
                    foreach (var chld in FindChunks(stream, listPath, dataSize - 4))
                    {
                        yield return chld;
                    }
                    length -= dataSize + 8;
                    continue;
                }
                var c = new RiffChunk()
                {
                    Path = path + new String(chunk.fcc).TrimEnd(),
                    DataSize = chunk.dataSize,
                    DataOffset = stream.Position,
                };
                c.PaddedSize = c.DataSize;
                // Chunk data is padded to an even length: a 7-byte chunk skips 8 bytes and takes
                // 16 off length.
                if ((c.DataSize & 1) != 0)
                    c.PaddedSize += 1;
                length -= c.PaddedSize + 8;
                // DataOffset was taken before this seek, so it points just past the chunk header.
                stream.Seek(c.PaddedSize, SeekOrigin.Current);
                yield return c;
            }
        }
    }
}
