/*
 * Describes a data-less event with id 1 on interface 0xfd (253) that comes from the server. It
 * serializes to zero bytes, and parsing reads nothing and only marks Parsed Complete. Unlike the
 * request and response classes, it sets no timeout.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.WirelessNetworking
{
    [DeviceEvent]
    internal class WirelessChangesApplied_Event : DeviceEventFromServer<Brimeto.Core.WirelessNetworking.WirelessChangesApplied_Event>
    {
        public const byte Id = 1;
        public WirelessChangesApplied_Event()
        {
        }
        public override byte Func_Id { get { return 0x01; } }
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "WirelessChangesApplied"; } }
        public override byte Func_InterfaceId { get { return 0xfd; } }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// No bytes are consumed, so the reader position is unchanged after parsing.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
