/*
 * Describes the response to command 0x34 on interface 14, named StopSearch like its request. It
 * has no fields, so ToBinaryStream writes nothing and ParseBinaryStream reads nothing.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Response]
    internal class StopSearchResponse : DeviceResponse<StopSearchResponse>
    {
        public const byte CommandId = 0x34;

        public StopSearchResponse()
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
                return 0x34;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StopSearch";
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
        /// Leaves the stream position unchanged, ignores count and sets Parsed to Complete. If the
        /// try body throws, Parsed is set to Failed and the exception is rethrown with its stack
        /// trace.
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
