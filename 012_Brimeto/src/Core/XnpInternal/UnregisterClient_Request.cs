/*
 * Defines the UnregisterClient request, function id 0x69 on interface 0x01, with a DefaultTimeOut
 * of 2. It carries the client address and client name, which ToBinaryStream writes in that order
 * through each value's own serializer. Unlike the RegisterClient and TraceSettings messages in
 * this namespace, it reports IsInternal as true, as its response does.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.XnpInternal
{
    [Request]
    internal class UnregisterClient_Request : DeviceRequest<UnregisterClient_Request>
    {
        private TU16 m_ClientAddress;
        private TStringA m_ClientName;

        public const byte Id = 0x69;
    
        public UnregisterClient_Request()
            : base()
        {
          m_ClientAddress = new TU16();
          m_ClientName = new TStringA();
        }
    
        public UnregisterClient_Request(TU16 clientAddress, TStringA clientName)
        {
          m_ClientAddress = clientAddress;
          m_ClientName = clientName;
        }
    
        public TU16 ClientAddress
        {
          get 
          {
              return m_ClientAddress;
          }
          set 
          {
              m_ClientAddress = value;
          }
        }
    
        public TStringA ClientName
        {
          get 
          {
              return m_ClientName;
          }
          set 
          {
              m_ClientName = value;
          }
        }
    
        [DefaultValue(false)]
        public override bool IsInternal
        {
          get
          {
            // Returns true, so this request reports itself as internal, unlike
            // RegisterClient_Request, which returns false.
            return true;
          }
        }

        public override byte Func_Id
        {
          get
          {
            return UnregisterClient_Request.Id;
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
    
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
              // The address is written before the name, so anything reading this message must take
              // them in the same order.
              m_ClientAddress.ToBinaryStream(writer);
      
              m_ClientName.ToBinaryStream(writer);
            }
            catch (Exception)
            {
              // Write errors are rethrown unchanged, and no Parsed state is touched while writing.
              throw;
            }
        } 
    } // End of UnregisterClient_Request Class
} // End of Namespace
