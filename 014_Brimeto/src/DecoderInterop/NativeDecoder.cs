using System;
using System.Runtime.InteropServices;

namespace DecoderInterop
{
    /// <summary>
    /// Class used to call methods in DecoderDLL.dll
    /// </summary>
    internal class NativeDecoder
    {
        /// <summary>
        /// The bare file name is resolved through the process search path, which the Windows driver
        /// base class extends with its x86 or x64 folder.
        /// </summary>
        private const string DecoderDllName = "DecoderDLL.dll";

        /// <summary>
        /// Returns a bitmap-encoded representation of the image and the size of the bitmap
        /// </summary>
        /// <param name="hDecoder"></param>
        /// <param name="nextFrame"></param>
        /// <param name="size"></param>
        /// <param name="outSize"></param>
        /// <param name="ptr"></param>
        [DllImport(DecoderDllName, CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "decodeFrame")]
        internal static extern void DecodeFrame(IntPtr hDecoder, byte[] nextFrame, int size, ref int outSize, IntPtr ptr);

        /// <summary>
        /// Closes the decoder and frees all the memory allocated
        /// </summary>
        /// <param name="hDecoder"></param>
        [DllImport(DecoderDllName, CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "closeDecoder")]
        internal static extern void CloseDecoder(IntPtr hDecoder);

        /// <summary>
        /// Initializes the H264 decoder. The value returned is an integer, 0 if successful, other wise negative value.
        /// </summary>
        /// <param name="hDecoder"></param>
        /// <returns></returns>
        [DllImport(DecoderDllName, CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "initDecoderWithSize")]
        internal static extern int InitDecoderWithSize(ref IntPtr hDecoder, int width, int height);
    }
}
