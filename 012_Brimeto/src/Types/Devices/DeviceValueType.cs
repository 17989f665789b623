using System;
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
        /// Writes the value to the stream: its own fields, in the order its classes declare them.
        /// </summary>
        public virtual void ToBinaryStream(BinaryWriter writer)
        {
            DeviceFuncBase.WriteFields(this, typeof(DeviceValueType), writer);
        }

        /// <summary>
        /// Reads the value from the stream into its own fields, in the order ToBinaryStream writes
        /// them.
        /// </summary>
        public virtual void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                DeviceFuncBase.ReadFields(this, typeof(DeviceValueType), reader);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
