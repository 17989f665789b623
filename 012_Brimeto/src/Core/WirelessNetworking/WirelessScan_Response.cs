/*
 * Returns the scan result for function 1 on interface 253 as an array of WirelessNetworkId
 * entries, with the same timeout of 12 as WirelessScan_Request. The array is written and unpacked
 * as one TArray value. Each element's bytes follow the layout WirelessNetworkId defines. Parsing
 * sets Parsed Complete once the array is unpacked, or Failed if unpacking throws.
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
    internal class WirelessScan_Response : DeviceResponse<Brimeto.Core.WirelessNetworking.WirelessScan_Response>
    {
        public const byte Id = 1;
        private TArray<WirelessNetworkId> _Ssids;
        public WirelessScan_Response()
        {
            // Starts with an empty array rather than null, so ToBinaryStream on a fresh response
            // has an object to call.
            this._Ssids = new TArray<WirelessNetworkId>();
        }
        
        public WirelessScan_Response(TArray<WirelessNetworkId> ssids)
        {
            this._Ssids = ssids;
        }
        
        /// <summary>
        /// Exposes the TArray as WirelessNetworkId[] and accepts an array back, relying on
        /// conversions between the two types.
        /// </summary>
        public WirelessNetworkId[] Ssids
        {
            get { return this._Ssids; }
            set { this._Ssids = value; }
        }
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 1; } }
        public override string Func_Name { get { return "WirelessScan"; } }
        public override byte Func_InterfaceId { get { return 253; } }
        public override TU16 DefaultTimeOut { get { return 12; } }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this._Ssids.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The whole list comes from one UnPack call. If it throws partway, Parsed is set
                // to Failed.
                Globals.UnPack<TArray<WirelessNetworkId>>(reader, out this._Ssids);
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
