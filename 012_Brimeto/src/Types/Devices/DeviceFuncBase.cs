using System.ComponentModel;
using System.IO;

namespace Brimeto.Types.Devices
{
    /// <summary>
    /// Base of every XNP function message (request, response, event): the interface and function
    /// ids that go into the FI header, and the payload's binary form.
    /// </summary>
    internal abstract class DeviceFuncBase : ICalrivoTypeSerialize
    {
        /// <summary>
        /// The id of the interface the function belongs to.
        /// </summary>
        public virtual byte Func_InterfaceId
        {
            get { return 0; }
        }

        /// <summary>
        /// The id of the function within its interface.
        /// </summary>
        public virtual byte Func_Id
        {
            get { return 0; }
        }

        /// <summary>
        /// The function's name.
        /// </summary>
        public virtual string Func_Name
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Whether the function is internal to the protocol.
        /// </summary>
        public virtual bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Whether this is a request, a response or an event.
        /// </summary>
        public abstract CalrivoFIMessageType MessageType { get; }

        /// <summary>
        /// How far the last ParseBinaryStream got.
        /// </summary>
        [Browsable(false)]
        public ParsedStatus Parsed { get; protected set; }

        /// <summary>
        /// Writes the payload; the base has none.
        /// </summary>
        public virtual void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Reads the payload; the base has none, so it is complete at once.
        /// </summary>
        public virtual void ParseBinaryStream(BinaryReader reader, int count)
        {
            Parsed = ParsedStatus.Complete;
        }

        /// <summary>
        /// Writes an enum field of the payload, as CalrivoSerializeRoot.WriteEnum does.
        /// </summary>
        protected static void WriteEnum<T>(object value, BinaryWriter writer)
        {
            CalrivoSerializeRoot.WriteEnum<T>(value, writer);
        }

        /// <summary>
        /// Reads an enum field of the payload, as CalrivoSerializeRoot.ReadEnum does.
        /// </summary>
        protected static T ReadEnum<T>(BinaryReader reader)
        {
            return CalrivoSerializeRoot.ReadEnum<T>(reader);
        }
    }
}
