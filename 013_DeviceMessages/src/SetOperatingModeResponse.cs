using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Response from command SetOperatingMode. This response is empty
    /// </summary>
    [Response]
    internal class SetOperatingModeResponse : DeviceResponse<SetOperatingModeResponse>
    {
        /// <summary>
        /// Type Id of response
        /// </summary>
        public const byte ResponseId = 0x0A;
        public override byte Func_Id { get { return ResponseId; } }

        public SetOperatingModeResponse()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "SetOperatingMode"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        /// <summary>
        /// Nothing is written, because the response has no body.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Parsing reads no bytes and always reports Parsed.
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
