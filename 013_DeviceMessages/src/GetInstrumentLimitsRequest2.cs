/*
 * Describes a request for command 46 on interface 14 that has no payload: ToBinaryStream writes
 * nothing and ParseBinaryStream reads nothing. Its id, name and interface values are the same as
 * those of InstrumentLimitsResponse2, which holds the six limits that come back for this command.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Request]
    internal class GetInstrumentLimitsRequest2 : DeviceRequest<GetInstrumentLimitsRequest2>
    {
        /// <summary>
        /// CommandId and the Func_Id override hold the same value and must be changed together, or
        /// the constant and the instance property will disagree.
        /// </summary>
        public const byte CommandId = 46;

        public GetInstrumentLimitsRequest2()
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
                return 46;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "GetInstrumentLimitsV2";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Ignores reader and count, consumes no bytes and marks the message Complete. If the try
        /// body throws, the catch records Failed and rethrows the original exception with its stack
        /// trace intact.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
