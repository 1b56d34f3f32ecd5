/*
 * Produces a keystream by encrypting a counter stored inside an unmanaged block and XORs it into
 * the caller's data in place. The read position is kept in that block, so successive calls
 * continue the same stream. Disposing releases the block.
 */
using System;
using System.Runtime.InteropServices;

namespace GALVOTIX.Utility
{
    public partial class Crypto : IDisposable
    {
        private unsafe BlockData* blockData;

        private unsafe void encrypt_data(byte* data, uint d_len)
        {
            uint i;
            // Byte offset into the current 16-byte keystream block; a value of 16 means the block
            // is used up.
            uint position = *(uint*)((byte*)blockData + 1104);
            for (uint index = 0u; index < d_len; index++)
            {
                if (position == 16)
                {
                    // Increments the low 8 counter bytes as a little-endian number, stopping at
                    // the first byte that does not wrap to zero; for example, FF 01 becomes 00 02.
                    for (i = 0u; i < 8; i++)
                    {
                        ((byte*)blockData)[(int)i + 1108] = (byte)(((byte*)blockData)[(int)i + 1108] + 1);
                        if (((byte*)blockData)[(int)i + 1108] != 0)
                        {
                            break;
                        }
                    }
                    Module1.aes_encrypt_block((byte*)blockData + 1108, (byte*)blockData + 1124, (aes_ctx*)((byte*)blockData + 1140));
                    position = 0u;
                }
                *(data + (int)index) = (byte)(*(data + (int)index) ^ ((byte*)blockData)[(int)position + 1124]);
                position++;
            }
            *(int*)((byte*)blockData + 1104) = (int)position;
        }

        private unsafe void ReleaseBlockData()
        {
            // The pointer is cleared after release, so a second Dispose does nothing.
            if (blockData != null)
            {
                BlockData* ptr = blockData;
                if (ptr != null)
                {
                    Module1.lx(ptr, 1u);
                }
                blockData = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseBlockData();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
