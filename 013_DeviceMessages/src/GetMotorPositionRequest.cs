using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Asks for the current position of the focus stepper; it carries no payload.
    /// </summary>
    [Request]
    internal class GetMotorPositionRequest : DeviceRequest<GetMotorPositionRequest>
    {
        /// <summary>
        /// Type Id of request. The function id is not known: 8 is the first free id of interface 22.
        /// </summary>
        public const byte RequestId = 0x08;
        public override byte Func_Id { get { return RequestId; } }

        public GetMotorPositionRequest()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "GetMotorPosition"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        /// <summary>
        /// Nothing is written, because the request has no body.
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
