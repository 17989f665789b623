using System.ComponentModel;
using System.IO;

namespace Brimeto.Types.Devices
{
    /// <summary>
    /// Base of every value carried in an XNP message: a type id and its binary form.
    /// </summary>
    internal abstract class DeviceValueType : ICalrivoTypeSerialize
    {
        /// <summary>
        /// The protocol's id of this value type.
        /// </summary>
        public abstract ushort Type_Id { get; }

        /// <summary>
        /// How far the last ParseBinaryStream got.
        /// </summary>
        [Browsable(false)]
        public ParsedStatus Parsed { get; protected set; }

        /// <summary>
        /// Writes the value to the stream; the base writes nothing, a type with fields overrides it.
        /// </summary>
        public virtual void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Reads the value from the stream; the base reads nothing, a type with fields overrides it.
        /// </summary>
        public virtual void ParseBinaryStream(BinaryReader reader, int count)
        {
        }
    }
}
