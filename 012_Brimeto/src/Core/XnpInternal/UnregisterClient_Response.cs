/*
 * Defines the payload-free reply to UnregisterClient, function id 0x69 on interface 0x01 with a
 * DefaultTimeOut of 2. Like its request, it reports IsInternal as true. ToBinaryStream writes
 * nothing, and ParseBinaryStream consumes no bytes from the reader. Parsing only marks Parsed as
 * Complete, or Failed before rethrowing if that step throws.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.XnpInternal
{
    [Response]
    internal class UnregisterClient_Response : DeviceResponse<UnregisterClient_Response>
    {
        public const byte Id = 0x69;
    
        public UnregisterClient_Response()
            : base()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
          get
          {
            // True here as on UnregisterClient_Request, while the RegisterClient pair returns
            // false.
            return true;
          }
        }

        public override byte Func_Id
        {
          get
          {
            return UnregisterClient_Response.Id;
          }
        }

        public override string Func_Name
        {
          get
          {
            return "UnregisterClient";
          }
        }

        public override byte Func_InterfaceId
        {
          get
          {
            return 0x01;
          }
        }

        public override TU16 DefaultTimeOut
        {
          get
          {
            return new TU16(0x0002);
          }
        }
    
        /// <summary>
        /// Empty body because the reply has no fields to serialize.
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
    } // End of UnregisterClient_Response Class
} // End of Namespace
