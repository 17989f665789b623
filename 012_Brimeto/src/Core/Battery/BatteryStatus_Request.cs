/*
 * Describes the battery status request, which carries no payload: writing emits nothing and
 * parsing consumes nothing, and its Func_Id, Func_Name, Func_InterfaceId and DefaultTimeOut are
 * the same values BatteryStatus_Response returns.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Battery
{
    [Request]
    internal class BatteryStatus_Request : DeviceRequest<BatteryStatus_Request>
    {
        public const byte Id = 1;

        public BatteryStatus_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return 1; }
        }

        public override String Func_Name
        {
            get { return "BatteryStatus"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 96; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)2; }
        }

        /// <summary>
        /// An empty body is the whole payload, so the serialised request adds no bytes to the
        /// writer.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // With nothing to read, a parse marks the request Complete at once and leaves the
                // reader's position where it was.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
