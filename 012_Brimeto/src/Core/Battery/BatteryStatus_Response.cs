/*
 * Wraps one BatteryStatus as the reply to the battery status request, returning the same Func_Id,
 * Func_Name, Func_InterfaceId and DefaultTimeOut as that request. Serialising and parsing both
 * delegate to the wrapped status, so the reply's stream layout is exactly the BatteryStatus
 * layout.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Battery
{
    [Response]
    internal class BatteryStatus_Response : DeviceResponse<BatteryStatus_Response>
    {
        private BatteryStatus status;

        public const byte Id = 1;

        public BatteryStatus_Response()
        {
            // Starts with a placeholder status so ToBinaryStream has an object to write before any
            // data arrives.
            status = new BatteryStatus();
        }

        public BatteryStatus_Response(BatteryStatus status)
        {
            // Keeps the given reference, not a copy; passing null here makes ToBinaryStream throw
            // a NullReferenceException.
            this.status = status;
        }

        public BatteryStatus Status
        {
            get { return status; }
            set { status = value; }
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

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                status.ToBinaryStream(writer);
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Replaces the held status through the out parameter with the instance UnPack
                // produces, then marks this reply Complete.
                Globals.UnPack<BatteryStatus>(reader, out status);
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
