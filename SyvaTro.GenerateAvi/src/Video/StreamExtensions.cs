/*
 * Stream helpers for binary parsing: reads that fill a buffer of the requested length, reading raw
 * bytes as a marshaled struct, and deserializing a data-contract object from the stream's current
 * position.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace SyvaTro.Video
{
    public static class StreamExtensions
    {
        /// <summary>
        /// Reads until count bytes arrive or the stream ends; any bytes not read are left as zero.
        /// </summary>
        public static byte[] ReadBytes(this Stream s, int count)
        {
            var data = new byte[count];
            for (int read = 0, n; read < count && (n = s.Read(data, read, count - read)) > 0; read += n) { }
            return data;
        }

        public static byte[] ReadBytes(this Stream s, long offset, int count)
        {
            // Seeks from the start of the stream, so offset is absolute.
            s.Seek(offset, SeekOrigin.Begin);
            var data = new byte[count];
            for (int read = 0, n; read < count && (n = s.Read(data, read, count - read)) > 0; read += n) { }
            return data;
        }

        public static T ReadStruct<T>(this Stream s) where T : struct
        {
            var data = ReadBytes(s, Marshal.SizeOf(typeof(T)));
            // The buffer is pinned so the runtime cannot move it while PtrToStructure reads from
            // its address.
            var dataPinned = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                return (T)Marshal.PtrToStructure(dataPinned.AddrOfPinnedObject(), typeof(T));
            }
            finally
            {
                dataPinned.Free();
            }
        }

        public static T ReadStruct<T>(this Stream s, long offset, int count) where T : struct
        {
            var data = ReadBytes(s, offset, count);
            var dataPinned = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                return (T) Marshal.PtrToStructure(dataPinned.AddrOfPinnedObject(), typeof (T));
            }
            finally
            {
                dataPinned.Free();
            }
        }

        public static T ReadObject<T>(this Stream s)
        {
            // Reads from the stream's current position, not from its start.
            var serializer = new DataContractSerializer(typeof (T));
            return (T)serializer.ReadObject(s);
        }
    }
}
