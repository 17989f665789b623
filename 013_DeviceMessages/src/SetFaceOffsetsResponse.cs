using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Empty response from command SetFaceOffsets.
    /// </summary>
    [Response]
    internal class SetFaceOffsetsResponse : DeviceResponse<SetFaceOffsetsResponse>
    {
        /// <summary>
        /// Type Id of response
        /// </summary>
        public const byte ResponseId = 0x07;
        /// <summary>
        /// This uses the same id and interface as SetFaceOffsetsRequest.
        /// </summary>
        public override byte Func_Id { get { return ResponseId; } }

        public SetFaceOffsetsResponse()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "SetFaceOffsets"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        /// <summary>
        /// The response has no body, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// No bytes are read, so parsing always marks Parsed as Complete.
        /// </summary>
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
