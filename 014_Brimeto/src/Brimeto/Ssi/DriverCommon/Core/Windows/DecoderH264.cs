/*
 * Turns raw H.264 data into 32-bit bitmap streams through a native decoder. InitDecoder must run
 * first to record the frame size and obtain a native handle. PushData then hands each chunk to the
 * native decoder, which writes pixels into one unmanaged buffer shared across calls, and wraps a
 * complete frame in bitmap headers. The handle is released by CloseDecoder, by a later
 * InitDecoder, or by the finalizer, which also frees the buffer.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using DecoderInterop;

namespace Brimeto.Ssi.DriverCommon.Core.Windows
{
    public class DecoderH264
    {
        /// <summary>
        /// Pack = 1 removes padding, so the layout is 14 bytes, the same as the bitmap file header.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct BitmapFileHeader
        {
            public short type;
            public int size;
            public short reserved1;
            public short reserved2;
            public int offsetBits;
        }

        /// <summary>
        /// With Pack = 1 this is 40 bytes, the standard bitmap info header size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct BitmapInfoHeader
        {
            public int headerSize;
            public int width;
            public int height;
            public short planes;
            public short bitCount;
            public int compression;
            public int imageSize;
            public int xPixelsPerMeter;
            public int yPixelsPerMeter;
            public int colorsUsed;
            public int colorsImportant;
        }

        /// <summary>
        /// Unmanaged output buffer of fixed size, allocated once per instance and reused by every
        /// PushData call.
        /// </summary>
        private readonly IntPtr outputPtr = Marshal.AllocHGlobal(2000000);

        // CPP memory address handle
        private IntPtr hDecoderMemory = new IntPtr(0);

        /// <summary>
        /// Frame dimensions kept from InitDecoder; PushData uses them to tell whether a whole
        /// picture was produced.
        /// </summary>
        private int width;
        private int height;

        /// <summary>
        /// Destructor will close decoder and free IntPtr when object is destroyed.
        /// </summary>
        ~DecoderH264()
        {
            CloseDecoder();
            Marshal.FreeHGlobal(outputPtr);
        }

        public void InitDecoder(int width, int height)
        {
            // The dimensions are stored before the old handle is closed, so they change even if
            // the new initialization throws.
            this.width = width;
            this.height = height;
            CloseDecoder();
            int ret;
            // The native call writes the new handle into hDecoderMemory by reference.
            ret = NativeDecoder.InitDecoderWithSize(ref hDecoderMemory, width, height);

            // Only these four codes raise an exception; any other return value is accepted as is.
            switch (ret)
            {
                case -1:
                    throw new Exception("Decoder initiation failed to find codec");
                case -2:
                    throw new Exception("Decoder initiation failed to open codec");
                case -3:
                    throw new Exception("Decoder initiation failed allocate rgb frame");
                case -4:
                    throw new Exception("Decoder initiation failed allocate frame");
            }
        }

        public void CloseDecoder()
        {
            // Native close is called at most once, and only for a nonzero handle; the handle is
            // then zeroed, so repeated calls do nothing.
            while (hDecoderMemory.ToInt64() != 0)
            {
                NativeDecoder.CloseDecoder(hDecoderMemory);
                break;
            }

            hDecoderMemory = new IntPtr(0);
        }

        /// <summary>
        /// Decodes the next chunk of H.264 data.
        /// </summary>
        /// <param name="data">The H.264 data.</param>
        /// <returns>The decoded picture as a bitmap, or <c>null</c> while the decoder has no complete picture.</returns>
        public Stream PushData(byte[] data)
        {
            int bytesRead = 0;
            DecodeFrame(data, data.Length, ref bytesRead, outputPtr);
            // A full frame is width * height * 4 bytes, so 640 x 480 needs 1,228,800; any other
            // count yields null.
            if (bytesRead != width * height * 4)
            {
                return null;
            }

            return StreamIt(width, height, outputPtr);
        }

        private static Stream StreamIt(int width, int height, IntPtr input)
        {
            var bitmapHeader = new BitmapFileHeader();
            bitmapHeader.type = 19778; // "BM"
            // The whole file: both headers and the 32-bit pixels.
            bitmapHeader.size = Marshal.SizeOf(typeof(BitmapFileHeader)) + Marshal.SizeOf(typeof(BitmapInfoHeader)) + width * height * 4;
            bitmapHeader.reserved1 = 0;
            bitmapHeader.reserved2 = 0;
            // Pixels start right after both headers, at 14 + 40 = 54 bytes.
            bitmapHeader.offsetBits = Marshal.SizeOf(typeof(BitmapFileHeader)) + Marshal.SizeOf(typeof(BitmapInfoHeader));

            var bitmapInfo = new BitmapInfoHeader();
            bitmapInfo.headerSize = Marshal.SizeOf(typeof(BitmapInfoHeader));
            bitmapInfo.width = width;
            // A negative height marks rows stored top to bottom.
            bitmapInfo.height = -height;
            bitmapInfo.planes = 1;
            bitmapInfo.bitCount = 32;
            // Zero selects uncompressed pixel data.
            bitmapInfo.compression = 0;
            var length = width * height * 4; // 4 bytes for each pixel
            bitmapInfo.imageSize = length;
            bitmapInfo.xPixelsPerMeter = 0;
            bitmapInfo.yPixelsPerMeter = 0;
            bitmapInfo.colorsUsed = 0;
            bitmapInfo.colorsImportant = 0;

            byte[] bitmapHeaderBytes = new byte[Marshal.SizeOf(typeof(BitmapFileHeader))];
            // The array is pinned so StructureToPtr can write the struct's bytes straight into it;
            // the pin is released right after.
            GCHandle gcHandle = GCHandle.Alloc(bitmapHeaderBytes, GCHandleType.Pinned);
            Marshal.StructureToPtr(bitmapHeader, gcHandle.AddrOfPinnedObject(), true);
            gcHandle.Free();

            byte[] bitmapInfoBytes = new byte[Marshal.SizeOf(typeof(BitmapInfoHeader))];
            gcHandle = GCHandle.Alloc(bitmapInfoBytes, GCHandleType.Pinned);
            Marshal.StructureToPtr(bitmapInfo, gcHandle.AddrOfPinnedObject(), true);
            gcHandle.Free();

            var imgBytes = new byte[bitmapHeaderBytes.Length + bitmapInfoBytes.Length + bitmapInfo.imageSize];
            Array.Copy(bitmapHeaderBytes, 0, imgBytes, 0, bitmapHeaderBytes.Length);
            Array.Copy(bitmapInfoBytes, 0, imgBytes, bitmapHeaderBytes.Length, bitmapInfoBytes.Length);
            Marshal.Copy(input, imgBytes, bitmapHeaderBytes.Length + bitmapInfoBytes.Length, bitmapInfo.imageSize);
            // The stream is read-only, and its backing array stays reachable through GetBuffer.
            return new MemoryStream(imgBytes, 0, imgBytes.Length, false, true);
        }

        private void DecodeFrame(byte[] nextFrame, int size, ref int bytesRead, IntPtr ptr)
        {
            // Any exception from the native call is discarded, so PushData relies on bytesRead
            // alone to judge success.
            try
            {
                NativeDecoder.DecodeFrame(hDecoderMemory, nextFrame, size, ref bytesRead, ptr);
            }
            catch
            {
            }
        }
    }
}
