/*
 * Exposes a bitmap display element whose start point, size limits and image are read from or
 * written to a driver proxy object. Assigning Bitmap parses a stream holding an uncompressed 24-
 * or 32-bit BMP with a 54-byte header. It turns each pixel into black or white by brightness and
 * packs the result into column bytes that go to the proxy through setStream.
 * GetBytesFromBitmapStream yields the raw pixel rows and their stride, which
 * MonochromeBitmapToBytes then packs.
 */
using System;
using System.IO;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace AutolockCalibration
{
    internal class BitmapDisplayElement : DisplayElement, IDisplayElementBitmap
    {
        private Stream _bitmapStream = null;

        public BitmapDisplayElement(IDisplayElementProxy proxyObject)
            : base(proxyObject, DisplayElementType.Bitmap)
        {
        }
        public Point Start
        {
            get
            {
                PointProxy start = IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).getStartPoint();
                return new Point(start.X, start.Y);
            }
            // Reads the proxy's current point, copies in the new coordinates and writes it back,
            // so the change takes effect only through setStartPoint.
            set
            {
                PointProxy start = IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).getStartPoint();
                start.X = value.X;
                start.Y = value.Y;
                IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).setStartPoint(start);
            }
        }

        public int MaxBitmapWidth
        {
            get { return IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).getMaxBitmapWidth(); }
        }
        public int MaxBitmapHeight
        {
            get { return IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).getMaxBitmapHeight(); }
        }
        public Stream Bitmap
        {
            get { return _bitmapStream; }
            set 
            {
                // Conversion runs before the field is assigned, so a stream that fails validation
                // throws and leaves the previous stream and proxy image as they were; a null value
                // yields null bytes, which are still passed to setStream.
                byte[] bytes = BitmapStreamToBytes(value, 127, MaxBitmapWidth, MaxBitmapHeight);
                _bitmapStream = value;
                IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).setStream(bytes);
            }
        }


        private static byte[] BitmapStreamToBytes(Stream bitmapStream, int threshold, int maxBitmapWidth, int maxBitmapHeight)
        {
            if(bitmapStream != null)
            {
                try
                {
                    int bitmapWidth;
                    int bitmapHeight;
                    int stride;
                    int bit;
                    return MonochromeBitmapToBytes(GetBytesFromBitmapStream(bitmapStream, maxBitmapHeight, maxBitmapWidth, out bitmapWidth, out bitmapHeight, out stride, out bit), bitmapWidth, bitmapHeight, stride, bit, threshold);
                }
                catch
                {
                    throw;
                }
            }
            
            return null;
        }

        private static byte[] GetBytesFromBitmapStream(Stream bitmapStream, int maxBitmapHeight, int maxBitmapWidth, out int bitmapWidth, out int bitmapHeight, out int stride, out int bit)
        {
            try
            {
                if (bitmapStream == null)
                    throw new ArgumentException("Bitmap is null", "Bitmap");

                // Pixel data must start right after the 14-byte file header and 40-byte info
                // header, so a colour table or a larger header fails the offset check below.
                byte[] bmpHeader = new byte[54];
                bitmapStream.Position = 0;
                if (bitmapStream.Read(bmpHeader, 0, bmpHeader.Length) != bmpHeader.Length)
                    throw new ArgumentException("Bitmap format is not supported", "Bitmap");

                int offset = BitConverter.ToInt32(bmpHeader, 10);
                if (offset != bmpHeader.Length)
                    throw new ArgumentException("Bitmap format is not supported", "Bitmap");

                bitmapWidth = BitConverter.ToInt32(bmpHeader, 18);
                // A negative height marks a top-down bitmap; its absolute value is the row count.
                int height = BitConverter.ToInt32(bmpHeader, 22);
                bitmapHeight = Math.Abs(height);
                bit = BitConverter.ToInt16(bmpHeader, 28);
                int compression = BitConverter.ToInt32(bmpHeader, 30);
                // Rows are padded to 4-byte multiples: a 10-pixel 24-bit row has 240 bits, (240 +
                // 31) & ~31 = 256 bits, so the stride is 32 bytes.
                stride = (bitmapWidth * bit + 31 & ~31) >> 3;
                if ((bit != 24 && bit != 32) || compression != 0)
                    throw new ArgumentException("Bitmap format is not supported", "Bitmap");

                if (bitmapHeight > maxBitmapHeight)
                    throw new ArgumentOutOfRangeException("Bitmap", String.Format("Height value must not be greater than {0}.", maxBitmapHeight));
                if (bitmapWidth > maxBitmapWidth)
                    throw new ArgumentOutOfRangeException("Bitmap", String.Format("Width value must not be greater than {0}.", maxBitmapWidth));

                bitmapStream.Position = 0;
                BitmapReverseReader reader = new BitmapReverseReader(bitmapStream, offset, (int)bitmapStream.Length - offset);
                byte[] rgbValues = new byte[(int)bitmapStream.Length - offset];
                if (height >= 0)
                    reader.Read(rgbValues, 0, rgbValues.Length);
                else
                {
                    // For a top-down bitmap, each stride-sized read fills the next row slot up
                    // from the last, so the buffer fills back to front.
                    int pos = (bitmapHeight - 1) * stride;
                    while (pos >= 0)
                    {
                        reader.Read(rgbValues, pos, stride);
                        pos -= stride;
                    }
                }
                return rgbValues;
            }
            catch
            {
                bitmapWidth = 0;
                bitmapHeight = 0;
                stride = 0;
                bit = 0;
                throw;
            }
        }

        private static byte[] MonochromeBitmapToBytes(byte[] rgbValues, int bmpWidth, int bmpHeight, int bmpStride, int bit, int threshold)
        {
            // Output is packed per column in vertical bands of 8 rows: a 10 x 20 image has (20 +
            // 7) >> 3 = 3 bands and needs 30 bytes, with band b taking bytes b * width through b *
            // width + width - 1.
            int strideMono = (bmpHeight + 7) >> 3;
            byte[] bytesMono = new byte[bmpWidth * strideMono];
            int bitmapOffset = bmpStride < 0 ? -bmpStride * (bmpHeight - 1) : 0;
            byte set = 1;
            for (int row = 0, monoOffset = 0, offset = bitmapOffset; row < bmpHeight; row++, offset += bmpStride)
            {
                for (int col = 0, i = offset; col < bmpWidth; i += bit / 8, col++)
                {
                    // Pixels are stored blue, green, red, and the weights 117, 601 and 306 sum to
                    // 1024, so the shifted result is a 0-255 brightness; a pure red pixel gives
                    // 306 * 255 >> 10 = 76, which is below the threshold of 127, so its bit is
                    // set.
                    if ((rgbValues[i] * 117 + rgbValues[i + 1] * 601 + rgbValues[i + 2] * 306) >> 10 < threshold)
                        bytesMono[monoOffset + col] |= set;
                }

                // Bit 0 holds the first row of a band; after bit 7, the next row starts a new band
                // at bit 0.
                if (set == 0x80)
                {
                    monoOffset += bmpWidth;
                    set = 1;
                }
                else
                {
                    set <<= 1;
                }
            }
            return bytesMono;
        }
    }
}
