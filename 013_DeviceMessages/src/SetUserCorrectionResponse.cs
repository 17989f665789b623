/*
 * Acknowledges a SetUserCorrectionRequest and carries no payload. ToBinaryStream writes nothing,
 * and ParseBinaryStream reads nothing and only marks Parsed as Complete. It shares function id
 * 0x1c, interface id and name with the request.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System;
    using System.IO;

    [Response]
    internal class SetUserCorrectionResponse : DeviceResponse<SetUserCorrectionResponse>
    {
        /// <summary>
        /// Matches Func_Id; keep the constant and the property in step.
        /// </summary>
        public const byte FunctionId = 0x1c;

        public SetUserCorrectionResponse()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 0x1c;
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x1b;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetUserCorrectionOfPlummetRotationCenterVga";
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes nothing, because the response has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Consumes no bytes from the reader and only records that parsing is complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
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
