/*
 * Requests the stored user correction and carries no payload. ToBinaryStream writes nothing, and
 * ParseBinaryStream reads nothing and only marks Parsed as Complete. Its function id 0x19 matches
 * GetUserCorrectionResponse, which returns the column and row.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System;
    using System.IO;

    [Request]
    internal class GetUserCorrectionRequest : DeviceRequest<GetUserCorrectionRequest>
    {
        /// <summary>
        /// Same value Func_Id returns; keep the constant and the override in step.
        /// </summary>
        public const byte FunctionId = 0x19;

        public GetUserCorrectionRequest()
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
                return 0x19;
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
                return "GetUserCorrectionOfPlummetRotationCenterVga";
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
        /// Leaves the writer untouched, since the request has no fields to serialize.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Reads no bytes from the reader and only records that parsing finished.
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
