using System;
using System.IO;

namespace AutolockCalibration
{
    /// <summary>
    /// Reads the pixel block of a bitmap stream, which starts at a given offset and has a given
    /// length; each Read continues where the previous one stopped.
    /// </summary>
    internal class BitmapReverseReader
    {
        private readonly Stream stream;
        private readonly long end;

        public BitmapReverseReader(Stream stream, int offset, int length)
        {
            this.stream = stream;
            this.stream.Position = offset;
            this.end = (long)offset + length;
        }

        /// <summary>
        /// Copies up to count bytes into buffer at index and returns how many were copied.
        /// </summary>
        public int Read(byte[] buffer, int index, int count)
        {
            int read = 0;
            while (read < count && stream.Position < end)
            {
                int n = stream.Read(buffer, index + read, (int)Math.Min(count - read, end - stream.Position));
                if (n <= 0)
                    break;
                read += n;
            }
            return read;
        }
    }
}
