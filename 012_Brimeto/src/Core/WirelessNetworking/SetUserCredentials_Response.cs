/*
 * Reply to function 2 on interface 253 that carries no payload. ToBinaryStream writes nothing, and
 * ParseBinaryStream reads nothing from the reader and only sets Parsed to Complete. The reply's
 * arrival is its whole content.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.WirelessNetworking
{
    [Response]
    [Obsolete(null, false)]
    internal class SetUserCredentials_Response : DeviceResponse<Brimeto.Core.WirelessNetworking.SetUserCredentials_Response>
    {
        public const byte Id = 2;
        public SetUserCredentials_Response()
        {
        }
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 2; } }
        public override string Func_Name { get { return "SetUserCredentials"; } }
        public override byte Func_InterfaceId { get { return 253; } }
        public override TU16 DefaultTimeOut { get { return 2; } }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Marks Parsed Complete without touching the reader, because the message has no body to
        /// consume.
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
