/*
 * Carries a BatteryStatus as a PowerChanged event derived from DeviceEventFromServer, using the
 * same Func_Id and Func_InterfaceId as the battery status request and response but its own
 * Func_Name. Like the response it writes and reads nothing but the wrapped status, and unlike them
 * it defines no DefaultTimeOut of its own.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Battery
{
    [DeviceEvent]
    internal class PowerChanged_Event : DeviceEventFromServer<PowerChanged_Event>
    {
        private BatteryStatus status;

        public const byte Id = 1;

        public PowerChanged_Event()
        {
            // A placeholder status keeps ToBinaryStream from dereferencing null before a parse or
            // the Status setter supplies real data.
            status = new BatteryStatus();
        }

        public PowerChanged_Event(BatteryStatus status)
        {
            this.status = status;
        }

        public BatteryStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public override byte Func_Id
        {
            get { return 1; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override String Func_Name
        {
            get { return "PowerChanged" ; }
        }

        public override byte Func_InterfaceId
        {
            get { return 96; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                status.ToBinaryStream (writer);
                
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
                // The parsed status replaces the held one; Parsed turns Complete only if the
                // unpack returns normally.
                Globals.UnPack<BatteryStatus> (reader, out status);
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
