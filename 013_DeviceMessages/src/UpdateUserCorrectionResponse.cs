/*
 * Acknowledges an UpdateUserCorrectionRequest and has no payload. Writing emits no bytes, and
 * parsing reads none and only sets Parsed to Complete. It shares function id 0x18, interface id
 * and name with the request.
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
    internal class UpdateUserCorrectionResponse : DeviceResponse<UpdateUserCorrectionResponse>
    {
        /// <summary>
        /// Must match the value Func_Id returns.
        /// </summary>
        public const byte FunctionId = 0x18;

        public UpdateUserCorrectionResponse()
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
                return 0x18;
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
                return "UpdateUserCorrectionOfPlummetRotationCenterVga";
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
        /// Emits nothing, since the response carries no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Reads nothing from the stream; the only effect is marking the response as completely
        /// parsed.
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
