using System;
using System.Runtime.InteropServices;

namespace GALVOTIX.Utility
{
    // Key setup and the public entry of the AES-CTR cipher (the native constructor is not in the tree).
    public partial class Crypto
    {
        public unsafe Crypto(byte[] key, byte[] counter)
        {
            blockData = (BlockData*)Marshal.AllocHGlobal(sizeof(BlockData));
            byte* p = (byte*)blockData;
            for (int i = 0; i < sizeof(BlockData); i++)
            {
                p[i] = 0;
            }
            for (int i = 0; i < 16 && i < counter.Length; i++)
            {
                blockData->Counter[i] = counter[i];
            }
            blockData->Position = 16u;
            Module1.aes_set_key(key, &blockData->Context);
        }

        // Encrypts or decrypts (the same in CTR mode) the bytes in place.
        public unsafe void Process(byte[] data, int count)
        {
            fixed (byte* p = data)
            {
                encrypt_data(p, (uint)count);
            }
        }
    }
}
