/*
 * Describes a bitmap element for a display area. The constructor sets both the bounds and the
 * largest allowed bitmap size from one rectangle, and the Bitmap setter checks the stream's BMP
 * headers before keeping it. Only uncompressed 24- or 32-bit images that fit those limits are
 * accepted, and the accepted stream is rewound to its first byte. Start is range-checked against
 * the same bounds.
 */
using System;
using System.IO;
using Brimeto.Ssi.Interfaces.Display;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Display
{
    public class DisplayElementBitmap : IDisplayElementBitmap
    {

		private Point _start;
		private Stream _bitmap;
		private Rectangle _bounds;
		private int _maxBitmapWidth;
		private int _maxBitmapHeight;

		public DisplayElementBitmap(Rectangle bounds)
		{
			MaxBitmapWidth = bounds.Width;
			MaxBitmapHeight = bounds.Height;
			// Bounds must be set before Start because Start's setter checks against it. A Bounds.X
			// or Bounds.Y above 0, or a width or height of 0, makes the Start = (0,0) assignment
			// throw.
			Bounds = bounds;
			Start = new Point(0, 0);
		}

		#region IDisplayElement implementation

		public Rectangle Bounds
		{
			get
			{
				return _bounds;
			}
			private set
			{
				_bounds = value;
			}
		}

		public DisplayElementType Type
		{
			get
			{	
				return DisplayElementType.Bitmap;
			}
		}

		public int MaxBitmapWidth
		{
			get
			{
				return _maxBitmapWidth;
			}
			private set
			{
				_maxBitmapWidth = value;
			}
		}

		public int MaxBitmapHeight
		{
			get
			{
				return _maxBitmapHeight;
			}
			private set
			{
				_maxBitmapHeight = value;
			}
		}

		private void CheckSettings(Stream bitmap)
		{
			if (bitmap == null)
			{
				throw new ArgumentException("Bitmap is null", "Bitmap");
			}
			// Reading the file header		
			byte[] ByteFileHeader = new byte[54];
			// The stream must support seeking, because reading starts at byte 0 whatever its
			// current position is. The 54 bytes are the 14-byte file header plus the 40-byte info
			// header, and a shorter read is rejected.
			bitmap.Position = 0;
			 if ((bitmap.Read(ByteFileHeader, 0, ByteFileHeader.Length) != ByteFileHeader.Length))
			{
				throw new ArgumentException("Bitmap format is not supported", "Bitmap");			}
			if (ByteFileHeader[0] != 66 || // "B"
				ByteFileHeader[1] != 77) // "M"
			{				throw new ArgumentException("Bitmap format is not supported", "Bitmap");			}
			//  Checking Size of the file header
			if (BitConverter.ToInt32(ByteFileHeader, 10) != ByteFileHeader.Length)
			{
				throw new ArgumentException("Bitmap format is not supported", "Bitmap");
			}
			
			// These offsets follow the BMP info header: width at 18, height at 22, bits per pixel
			// at 28 and compression at 30.
			int nWidth = BitConverter.ToInt32(ByteFileHeader, 18);
			int nHeight = BitConverter.ToInt32(ByteFileHeader, 22);
			int nBitCount = BitConverter.ToInt16(ByteFileHeader, 28);

			int nCompression = BitConverter.ToInt32(ByteFileHeader, 30);
			
			switch (nBitCount)
			{
			  case 24:				//  24-bit bitmap
			  case 32:	//  32-bit bitmap
			  {
					if (nCompression != 0) // BI_RGB
					{
						throw new ArgumentException("Bitmap format is not supported", "Bitmap");			
					}

					// A negative height marks a top-down bitmap, so the magnitude is compared; for
					// example, height -64 with MaxBitmapHeight 64 passes. A height of int.MinValue
					// makes Math.Abs throw OverflowException.
					if (Math.Abs(nHeight) > MaxBitmapHeight)
					{
						throw new ArgumentOutOfRangeException("Bitmap", string.Format("Height value must not be greater than {0}.", MaxBitmapHeight));
					}
					if (nWidth > MaxBitmapWidth)
					{
						throw new ArgumentOutOfRangeException("Bitmap", string.Format("Width value must not be greater than {0}.", MaxBitmapWidth));
					}
			    }
				break;
			  default:
				{
					throw new ArgumentException("Bitmap format is not supported", "Bitmap");			
				}
			 }
			// The stream is rewound only when every check passes, so later readers of the accepted
			// stream start at its first byte.
			bitmap.Position = 0;
		}

		#endregion

		#region IDisplayElementBitmap implementation

		public Stream Bitmap
		{
			get
			{
				return _bitmap;
			}
			set
			{
				// The value is validated before it is assigned, so a rejected stream throws and
				// the previous bitmap stays in place.
				CheckSettings(value);
				_bitmap = value;
			}
		}

		public Point Start
		{
			get
			{
				return _start;
			}
			set
			{
                // For bounds (0,0,128,64), X may be 0 to 127 and Y 0 to 63. The upper limits come
                // from Width and Height alone, not from X plus Width.
                if (value.X < Bounds.X)
                {
                    throw new ArgumentOutOfRangeException("Start", string.Format("X value must be greater than {0}.", Bounds.X));
                }
                if (value.X > Bounds.Width - 1)
                {
                    throw new ArgumentOutOfRangeException("Start", string.Format("X value must not be greater than {0}.", Bounds.Width));
                }
                if (value.Y < Bounds.Y)
                {
                    throw new ArgumentOutOfRangeException("Start", string.Format("Y value must be greater than {0}.", Bounds.Y));
                }
                if (value.Y > Bounds.Height - 1)
                {
                    throw new ArgumentOutOfRangeException("Start", string.Format("Y value must not be greater than {0}.", Bounds.Height));
                } 
				_start = value;
			}
		}

		#endregion
    }
}
