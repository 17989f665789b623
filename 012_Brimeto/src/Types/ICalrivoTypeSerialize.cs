using System.IO;

namespace Brimeto.Types
{
    /// <summary>
    /// A value that writes itself to, and reads itself from, a little-endian binary stream.
    /// </summary>
    internal interface ICalrivoTypeSerialize
    {
        /// <summary>
        /// Writes the value to the stream.
        /// </summary>
        void ToBinaryStream(BinaryWriter writer);

        /// <summary>
        /// Reads the value from the stream.
        /// </summary>
        void ParseBinaryStream(BinaryReader reader, int count);
    }
}
