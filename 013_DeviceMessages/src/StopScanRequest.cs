/*
 * Describes the request for command 0x35 on interface 14, named StopScan, with no payload. Both
 * serialization methods skip the stream, and the id, name and interface match StopScanResponse.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Request]
    internal class StopScanRequest : DeviceRequest<StopScanRequest>
    {
        public const byte CommandId = 0x35;

        public StopScanRequest()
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
        /// Ignores reader and count and marks the message Complete. The catch sets Failed and
        /// rethrows with the original stack trace.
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
