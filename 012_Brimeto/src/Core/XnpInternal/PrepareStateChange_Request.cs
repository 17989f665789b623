/*
 * Asks the device to prepare a power-state change, as function 0x75 on interface 1 with a default
 * timeout of 30. It carries a flags word and a target DevicePowerState. ToBinaryStream writes them
 * in that order, and ParseBinaryStream reads them back in the same order. Parsing marks Parsed
 * Complete after both fields, or Failed when a read throws, and then rethrows.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.XnpInternal
{
    [Request]
    internal class PrepareStateChange_Request : DeviceRequest<Brimeto.Core.XnpInternal.PrepareStateChange_Request>
    {
        public const byte Id = 0x75;
        private TU32 _Flags;
        private DevicePowerState _TargetStateId;
        public PrepareStateChange_Request()
        {
            // The defaults are zero flags and DevicePowerState.None, so an unset request names no
            // target state.
            this._Flags = new TU32(0);
            this._TargetStateId = DevicePowerState.None;
        }
        
        public PrepareStateChange_Request(TU32 flags, DevicePowerState targetStateId)
        {
            this._Flags = flags;
            this._TargetStateId = targetStateId;
        }
        
        public TU32 Flags
        {
            get { return this._Flags; }
            set { this._Flags = value; }
        }
        public DevicePowerState TargetStateId
        {
            get { return this._TargetStateId; }
            set { this._TargetStateId = value; }
        }
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 0x75; } }
        public override string Func_Name { get { return "PrepareStateChange"; } }
        public override byte Func_InterfaceId { get { return 1; } }
        public override TU16 DefaultTimeOut { get { return 30; } }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this._Flags.ToBinaryStream(writer);
                // The target state goes through the shared enum writer, matching the ReadEnum call
                // in ParseBinaryStream.
                CalrivoSerializeRoot.WriteEnum<DevicePowerState>(this._TargetStateId, writer);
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
                Globals.UnPack<TU32>(reader, out this._Flags);
                // ReadEnum's result is cast back to DevicePowerState. This runs only after the
                // flags have been read, mirroring the write order.
                this._TargetStateId = (DevicePowerState)CalrivoSerializeRoot.ReadEnum<DevicePowerState>(reader);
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
