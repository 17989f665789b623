/*
 * A request with no payload, id 2 and name Stop. Its encoding is empty, and its parse marks it
 * Complete without reading.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    /// <summary>
    /// The Obsolete attribute makes the compiler warn at every use of this type.
    /// </summary>
    [Obsolete]
    [RequestAttribute()]
    internal class StopRequest : DeviceRequest<StopRequest>
    {
        public StopRequest()
        {
        }

        /// <summary>
        /// StopResponse uses the same id and the same name.
        /// </summary>
        public const byte TypeId = (byte)2;
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return (byte)2; }
        }

        public override string Func_Name
        {
            get { return "Stop"; }
        }

        public override byte Func_InterfaceId
        {
            get { return (byte)48; }
        }

        public override TU16 DefaultTimeOut
        {
            // Zero, as for every request and response in these classes.
            get { return (TU16)(ushort)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // There is nothing to read, so the reader keeps its position.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
