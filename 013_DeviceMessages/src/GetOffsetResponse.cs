using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Response from command GetOffset: the autofocus offset at the current face.
    /// </summary>
    [Response]
    internal class GetOffsetResponse : DeviceResponse<GetOffsetResponse>
    {
        private TD64 offset;

        /// <summary>
        /// Type Id of response
        /// </summary>
        public const byte ResponseId = 0x06;
        /// <summary>
        /// This id, together with interface 22, identifies the message. Its body is a single TD64,
        /// unlike the two-value GetFaceOffsetsResponse.
        /// </summary>
        public override byte Func_Id { get { return ResponseId; } }

        public GetOffsetResponse()
        {
            offset = new TD64();
        }

        public GetOffsetResponse(TD64 offset)
        {
            this.offset = offset;
        }

        public TD64 Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "GetOffset"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The response body is only the TD64 offset.
                offset.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // A failed read marks Parsed as Failed and rethrows. The field may already have
                // been replaced by UnPack.
                Globals.UnPack<TD64>(reader, out offset);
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
