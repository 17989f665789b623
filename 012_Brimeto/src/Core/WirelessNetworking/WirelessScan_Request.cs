/*
 * Asks for a wireless scan as function 1 on interface 253 and takes no parameters. It serializes
 * to nothing, and parsing only marks Parsed Complete. Its default timeout of 12 is larger than the
 * 2 used by InstallCertificate and SetUserCredentials.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.WirelessNetworking
{
    [Request]
    [Obsolete(null, false)]
    internal class WirelessScan_Request : DeviceRequest<Brimeto.Core.WirelessNetworking.WirelessScan_Request>
    {
        public const byte Id = 1;
        public WirelessScan_Request()
        {
        }
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 1; } }
        public override string Func_Name { get { return "WirelessScan"; } }
        public override byte Func_InterfaceId { get { return 253; } }
        public override TU16 DefaultTimeOut { get { return 12; } }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// No fields exist, so nothing is read and the reader position stays where it was.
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
