/*
 * Defines the server event on interface 0x01 with function id 0x70 that reports a single
 * DevicePowerState value. The value is written and read through the shared WriteEnum and ReadEnum
 * helpers, so both directions use the same enum encoding. A new parameterless instance starts at
 * DevicePowerState.None until a constructor argument, the setter or ParseBinaryStream replaces it.
 * Parsing sets Parsed to Complete on success, and to Failed before rethrowing any exception.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.XnpInternal
{
    [DeviceEvent]
    internal class PowerStateReached_Event : DeviceEventFromServer<PowerStateReached_Event>
    {
        private DevicePowerState m_DevicePowerState;

        public const byte Id = 0x70;
    
        public PowerStateReached_Event()
            : base()
        {
          m_DevicePowerState = DevicePowerState.None;
        }
    
        public PowerStateReached_Event(DevicePowerState devicePowerState)
        {
          m_DevicePowerState = devicePowerState;
        }
    
        public DevicePowerState DevicePowerState
        {
          get 
          {
              return m_DevicePowerState;
          }
          set 
          {
              m_DevicePowerState = value;
          }
        }

        public override byte Func_Id
        {
          get
          {
            return PowerStateReached_Event.Id;
          }
        }
    
        [DefaultValue(false)]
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
            return "PowerStateReached";
          }
        }

        public override byte Func_InterfaceId
        {
          get
          {
            return 0x01;
          }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
              // The value is passed boxed as object, and the type argument names the enum for the
              // helper.
              CalrivoSerializeRoot.WriteEnum<DevicePowerState>((object)m_DevicePowerState, writer);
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
              // If the read throws, the field keeps its previous value while Parsed becomes
              // Failed.
              m_DevicePowerState = (DevicePowerState)CalrivoSerializeRoot.ReadEnum<DevicePowerState>(reader);
      
              this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception)
            {
              this.Parsed = ParsedStatus.Failed;
              throw;
            }
        }
    } // End of PowerStateReached_Event Class
} // End of Namespace
