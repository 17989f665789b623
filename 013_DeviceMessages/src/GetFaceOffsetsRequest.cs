using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Asks for the autofocus offsets of both faces; it carries no payload.
    /// </summary>
    [Request]
    internal class GetFaceOffsetsRequest : DeviceRequest<GetFaceOffsetsRequest>
    {
        /// <summary>
        /// Type Id of request. The function id is not known: 5 is the first free id of interface 22.
        /// </summary>
        public const byte RequestId = 0x05;
        public override byte Func_Id { get { return RequestId; } }

        public GetFaceOffsetsRequest()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "GetFaceOffsets"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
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
