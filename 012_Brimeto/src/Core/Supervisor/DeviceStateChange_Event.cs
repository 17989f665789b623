/*
 * Represents a device state change event: it holds the new power state, the affected device, a
 * reason and a flag, and rebuilds them from a binary stream. The parameterless constructor sets
 * empty defaults for ParseBinaryStream to overwrite. The other constructor takes all four values
 * as given. The identity members report a fixed id, name and interface number to the generic base
 * class, which receives this class as its own type argument.
 */
using System;
using System.IO;
namespace Brimeto.Core.Supervisor
{
    [Brimeto.Types.DeviceEvent()]
    internal class DeviceStateChange_Event : Brimeto.Types.Devices.DeviceEventFromServer<DeviceStateChange_Event>
    {
        public const byte Id = 7;
        private Brimeto.Core.XnpInternal.DevicePowerState _ToState;
        private DeviceInfo _Device;
        private DeviceStateChangeEventReason _Reason;
        private Brimeto.Types.TBool _ToSupervisorStateFlag;
        public DeviceStateChange_Event() : 
                base()
        {
            _ToState = Brimeto.Core.XnpInternal.DevicePowerState.None;
            _Device = new DeviceInfo();
            // Casting zero gives the enum's default value, whether or not a named member is zero.
            _Reason = (DeviceStateChangeEventReason)0;
            _ToSupervisorStateFlag = new Brimeto.Types.TBool();
        }
        
        public DeviceStateChange_Event(Brimeto.Core.XnpInternal.DevicePowerState toState, DeviceInfo device, DeviceStateChangeEventReason reason, Brimeto.Types.TBool toSupervisorStateFlag) : 
                base()
        {
            _ToState = toState;
            // Arguments are stored as given, with no validation.
            _Device = device;
            _Reason = reason;
            _ToSupervisorStateFlag = toSupervisorStateFlag;
        }
        
        public Brimeto.Core.XnpInternal.DevicePowerState ToState
        {
            get
            {
                return _ToState;
            }
            set
            {
                _ToState = value;
            }
        }

        public DeviceInfo Device
        {
            get
            {
                return _Device;
            }
            set
            {
                _Device = value;
            }
        }

        public DeviceStateChangeEventReason Reason
        {
            get
            {
                return _Reason;
            }
            set
            {
                _Reason = value;
            }
        }

        public Brimeto.Types.TBool ToSupervisorStateFlag
        {
            get
            {
                return _ToSupervisorStateFlag;
            }
            set
            {
                _ToSupervisorStateFlag = value;
            }
        }

        public override  byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// DefaultValue is only metadata for designers and serializers; the getter itself always
        /// returns false.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "DeviceStateChange";
            }
        }

        public override  byte Func_InterfaceId
        {
            get
            {
                return 0xff;
            }
        }
        
        /// <summary>
        /// Reads the fields in wire order: power state, device, reason, then flag. Reordering these
        /// calls changes the expected layout and misreads every field after the moved one.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                _ToState = ((Brimeto.Core.XnpInternal.DevicePowerState)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Core.XnpInternal.DevicePowerState>(reader)));
                Brimeto.Types.Globals.UnPack<DeviceInfo>(reader, out _Device);
                _Reason = ((DeviceStateChangeEventReason)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<DeviceStateChangeEventReason>(reader)));
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TBool>(reader, out _ToSupervisorStateFlag);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // On any read error the status becomes Failed and the exception is rethrown with
                // its original stack; fields already read keep their new values.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
