/*
 * Describes the request for command 0x34 on interface 14, named StopSearch, which carries no data.
 * It pairs by id with StopSearchResponse and sits numerically between StartSearchRelative (0x33)
 * and StopScan (0x35).
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Request]
    internal class StopSearchRequest : DeviceRequest<StopSearchRequest>
    {
        public const byte CommandId = 0x34;

        public StopSearchRequest()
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
        /// Does not read from reader or use count, and marks the message Complete. The catch
        /// records Failed and rethrows the same exception.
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
