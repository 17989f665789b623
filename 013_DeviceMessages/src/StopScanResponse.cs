/*
 * Describes the response to command 0x35 on interface 14, named StopScan. It has no fields:
 * ToBinaryStream writes nothing and ParseBinaryStream leaves the reader where it was.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Response]
    internal class StopScanResponse : DeviceResponse<StopScanResponse>
    {
        public const byte CommandId = 0x35;

        public StopScanResponse()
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
                return 0x35;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StopScan";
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
        /// Consumes no bytes whatever count holds and sets Parsed to Complete. A throw inside the
        /// try sets Failed first and then propagates unchanged.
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
