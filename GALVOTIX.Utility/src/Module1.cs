/*
 * Backs the counter-mode cipher in Crypto with a managed AES encryptor. aes_set_key builds the
 * encryptor once and keeps it behind a GCHandle stored in the context. aes_encrypt_block turns one
 * 16-byte counter block into one keystream block through it. lx disposes the encryptor and frees
 * the handle, then frees the block itself when bit 0 of flags is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using GALVOTIX.Utility;

// The native helpers Crypto calls: one AES block encryption and the release of the state block.
internal static unsafe partial class Module1
{
    internal static void aes_set_key(byte[] key, aes_ctx* ctx)
    {
        Aes aes = Aes.Create();
        // ECB with no padding maps exactly one 16-byte input block to one output block, which the
        // counter stepping in Crypto.encrypt_data relies on.
        aes.Mode = CipherMode.ECB;
        aes.Padding = PaddingMode.None;
        aes.Key = key;
        // The handle keeps the encryptor alive until lx frees it.
        ctx->transform = GCHandle.ToIntPtr(GCHandle.Alloc(aes.CreateEncryptor()));
    }

    internal static void aes_encrypt_block(byte* input, byte* output, aes_ctx* ctx)
    {
        ICryptoTransform transform = (ICryptoTransform)GCHandle.FromIntPtr(ctx->transform).Target;
        byte[] inBlock = new byte[16];
        byte[] outBlock = new byte[16];
        Marshal.Copy((IntPtr)input, inBlock, 0, 16);
        transform.TransformBlock(inBlock, 0, 16, outBlock, 0);
        Marshal.Copy(outBlock, 0, (IntPtr)output, 16);
    }

    // Frees the block (flags 1: the deleting destructor of the native code).
    internal static void lx(BlockData* ptr, uint flags)
    {
        if (ptr->Context.transform != IntPtr.Zero)
        {
            GCHandle handle = GCHandle.FromIntPtr(ptr->Context.transform);
            ((ICryptoTransform)handle.Target).Dispose();
            handle.Free();
            // A zero handle makes a later lx skip the dispose and free.
            ptr->Context.transform = IntPtr.Zero;
        }
        if ((flags & 1u) != 0)
        {
            Marshal.FreeHGlobal((IntPtr)ptr);
        }
    }
}
