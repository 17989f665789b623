/*
 * Defines the reply to TraceSettings, function id 0x68 on interface 0x01 like the request, with
 * the same DefaultTimeOut of 3. It has no fields. ToBinaryStream writes nothing, and
 * ParseBinaryStream reads nothing, only setting Parsed to Complete. The catch sets Failed and
 * rethrows.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.XnpInternal
{
    [Response]
    internal class TraceSettings_Response : DeviceResponse<TraceSettings_Response>
    {
        /// <summary>
        /// Equal to TraceSettings_Request.Id, so the id alone does not separate request from reply.
        /// </summary>
        public const byte Id = 0x68;
    
        public TraceSettings_Response()
            : base()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
          get
          {
            return false;
          }
        }

        public override byte Func_Id
        {
          get
          {
            return TraceSettings_Response.Id;
          }
        }

        public override string Func_Name
        {
          get
          {
            return "TraceSettings";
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
            return new TU16(0x0003);
          }
        }
    
        /// <summary>
        /// Empty body because the reply has no payload to write.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        } 
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
              // No bytes are consumed, so the reader's position is unchanged after parsing.
              this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception)
            {
              this.Parsed = ParsedStatus.Failed;
              throw;
            }
        }
    } // End of TraceSettings_Response Class
} // End of Namespace
