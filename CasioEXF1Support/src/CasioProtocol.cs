/*
 * Converts a 12-byte packet header to and from its four fields at fixed offsets 0, 4, 6 and 8,
 * using BitConverter's host byte order.
 */
using System;

namespace CasioEXF1Support
{

	public class CasioProtocol
    {
        /// <summary>
        /// Packet header layout:
        ///  - length (4 bytes)
        ///  - index (2 bytes)
        ///  - command (2 bytes)
        ///  - sequence (4 bytes)
        /// </summary>
        public uint length;
        public ushort index;
        public ushort command;
        public int sequence;

        /// <summary>
        /// Reads each field from its offset in the header layout; a null array or one shorter than
        /// 12 bytes makes BitConverter throw, which is caught and logged, and the method then
        /// returns null.
        /// </summary>
        static public CasioProtocol DeSerialize(byte[] data)
        {
            try
            {
                CasioProtocol cp = new CasioProtocol();
                cp.length = BitConverter.ToUInt32(data, 0);

                cp.index = BitConverter.ToUInt16(data, 4);
                cp.command = BitConverter.ToUInt16(data, 6);
                cp.sequence = BitConverter.ToInt32(data, 8);

                return cp;
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception caught in process: {0}", e.ToString());
            }
            return null;
        }

        public byte[] GetBytes()
        {
            // Writes the same layout that DeSerialize reads, so DeSerialize(GetBytes()) gives back
            // equal field values.
            byte[] value = new byte[12];
            BitConverter.GetBytes(length).CopyTo(value, 0);
            BitConverter.GetBytes(index).CopyTo(value, 4);
            BitConverter.GetBytes(command).CopyTo(value, 6);
            BitConverter.GetBytes(sequence).CopyTo(value, 8);

            return value;
        }
    }
}
