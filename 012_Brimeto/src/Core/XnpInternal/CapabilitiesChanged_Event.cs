/*
 * Defines an event the server sends on interface 0x01 with function id 0x71, named
 * CapabilitiesChanged, that carries no payload. Serializing writes nothing. Parsing reads no bytes
 * from the reader and only marks the instance's Parsed status as Complete. The try/catch keeps the
 * same shape as the other messages: it sets Failed and rethrows if that step throws.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.XnpInternal
{
    [DeviceEvent]
    internal class CapabilitiesChanged_Event : DeviceEventFromServer<CapabilitiesChanged_Event>
    {
        public const byte Id = 0x71;

        public CapabilitiesChanged_Event()
            : base()
        {
        }

        public override byte Func_Id
        {
          get
          {
            return CapabilitiesChanged_Event.Id;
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
            return "CapabilitiesChanged";
          }
        }

        public override byte Func_InterfaceId
        {
          get
          {
            return 0x01;
          }
        }

        /// <summary>
        /// Writes nothing because the event has no fields, so its body on the wire is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        } 
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
              // The count argument goes unused because there is no body to read.
              this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception)
            {
              this.Parsed = ParsedStatus.Failed;
              throw;
            }
        }
    } // End of CapabilitiesChanged_Event Class
} // End of Namespace
