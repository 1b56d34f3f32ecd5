using System;
using System.Runtime.InteropServices;

namespace GALVOTIX.Utility
{
    // The native state block Crypto works on (written from its offsets in Crypto.encrypt_data):
    // 1104 keystream position, 1108 counter block, 1124 keystream block, 1140 the AES context.
    [StructLayout(LayoutKind.Explicit, Size = 1152)]
    internal unsafe struct BlockData
    {
        [FieldOffset(1104)] public uint Position;
        [FieldOffset(1108)] public fixed byte Counter[16];
        [FieldOffset(1124)] public fixed byte KeyStream[16];
        [FieldOffset(1140)] public aes_ctx Context;
    }

    // AES key context: a handle to the AES-ECB block transform made from the key.
    [StructLayout(LayoutKind.Sequential)]
    internal struct aes_ctx
    {
        public IntPtr transform;
    }
}
