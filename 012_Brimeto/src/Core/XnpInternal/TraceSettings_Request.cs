/*
 * Defines the TraceSettings request, function id 0x68 on interface 0x01, with a DefaultTimeOut of
 * 3. It carries a 32-bit trace mask, a 16-bit trace channel and a TraceStream choice.
 * ToBinaryStream writes them in that order: mask, then channel, then the enum through WriteEnum. A
 * parameterless instance starts with empty TU32 and TU16 values and TraceStream.None.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.XnpInternal
{
    [Request]
    internal class TraceSettings_Request : DeviceRequest<TraceSettings_Request>
    {
        private TU32 m_TraceMask;
        private TU16 m_TraceChannel;
        private TraceStream m_TraceStream;

        public const byte Id = 0x68;
    
        public TraceSettings_Request()
            : base()
        {
          m_TraceMask = new TU32();
          m_TraceChannel = new TU16();
          // None stays the stream choice until a constructor argument or the setter changes it.
          m_TraceStream = TraceStream.None;
        }
    
        public TraceSettings_Request(TU32 traceMask, TU16 traceChannel, TraceStream traceStream)
        {
          m_TraceMask = traceMask;
          m_TraceChannel = traceChannel;
          m_TraceStream = traceStream;
        }
    
        public TU32 TraceMask
        {
          get 
          {
              return m_TraceMask;
          }
          set 
          {
              m_TraceMask = value;
          }
        }
    
        public TU16 TraceChannel
        {
          get 
          {
              return m_TraceChannel;
          }
          set 
          {
              m_TraceChannel = value;
          }
        }
    
        public TraceStream TraceStream
        {
          get 
          {
              return m_TraceStream;
          }
          set 
          {
              m_TraceStream = value;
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

        public override byte Func_Id
        {
          get
          {
            return TraceSettings_Request.Id;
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
            // A fresh TU16 of 3 is created on every read, one more than the RegisterClient
            // messages return.
            return new TU16(0x0003);
          }
        }
    
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
              m_TraceMask.ToBinaryStream(writer);
      
              m_TraceChannel.ToBinaryStream(writer);
      
              // The stream choice is written last, after mask and channel, through the shared enum
              // writer with the value passed boxed as object.
              CalrivoSerializeRoot.WriteEnum<TraceStream>((object)m_TraceStream, writer);
            }
            catch (Exception)
            {
              // Write errors are rethrown unchanged, and no Parsed state is touched while writing.
              throw;
            }
        } 
    } // End of TraceSettings_Request Class
} // End of Namespace
