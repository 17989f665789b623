/*
 * Defines the RegisterClient request, function id 0x64 on interface 0x01, with a DefaultTimeOut
 * value of 2. It carries a client address, a client name and the requested InstrumentAccessLevel.
 * ParseBinaryStream reads them in the order address, name, access level, then records Complete or
 * Failed in Parsed and rethrows on failure. The parameterless constructor starts with empty TU16
 * and TStringA values and an access level of Locked.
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
    internal class RegisterClient_Request : DeviceRequest<RegisterClient_Request>
    {
        private TU16 m_ClientAddress;
        private TStringA m_ClientName;
        private InstrumentAccessLevel m_AccessLevel;

        public const byte Id = 0x64;
    
        public RegisterClient_Request()
            : base()
        {
          m_ClientAddress = new TU16();
          m_ClientName = new TStringA();
          // Locked stays the access level until a constructor argument, the setter or a parse
          // replaces it.
          m_AccessLevel = InstrumentAccessLevel.Locked;
        }
    
        public RegisterClient_Request(TU16 clientAddress, TStringA clientName, InstrumentAccessLevel accessLevel)
        {
          m_ClientAddress = clientAddress;
          m_ClientName = clientName;
          m_AccessLevel = accessLevel;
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
    
        public InstrumentAccessLevel AccessLevel
        {
          get 
          {
              return m_AccessLevel;
          }
          set 
          {
              m_AccessLevel = value;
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
            return RegisterClient_Request.Id;
          }
        }

        public override string Func_Name
        {
          get
          {
            return "RegisterClient";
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
        /// Creates a new TU16 on every read, so no two callers receive the same timeout instance.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
          get
          {
            return new TU16(0x0002);
          }
        }
    
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
              Globals.UnPack<TU16>(reader, out m_ClientAddress);
      
              Globals.UnPack<TStringA>(reader, out m_ClientName);
              // The access level follows the name on the wire and is decoded by ReadEnum, the same
              // helper other messages here use for enum fields, then cast back to
              // InstrumentAccessLevel.
              m_AccessLevel = (InstrumentAccessLevel)CalrivoSerializeRoot.ReadEnum<InstrumentAccessLevel>(reader);
      
              this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
              this.Parsed = ParsedStatus.Failed;
              throw;
            }
        }
    } // End of RegisterClient_Request Class
} // End of Namespace
