/*
 * Defines the device's reply to RegisterClient, using function id 0x64 and interface 0x01 like the
 * request, with a DefaultTimeOut of 2. It carries the device's 16-bit address, 32-bit serial and
 * name. ToBinaryStream and ParseBinaryStream handle the same three fields in the same order:
 * address, serial, name. The two methods must therefore change together.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.XnpInternal
{
    [Response]
    internal class RegisterClient_Response : DeviceResponse<RegisterClient_Response>
    {
        private TU16 m_DeviceAddress;
        private TU32 m_DeviceSerial;
        private TStringA m_DeviceName;

        /// <summary>
        /// Equal to RegisterClient_Request.Id, so this id alone does not distinguish the reply from
        /// the request.
        /// </summary>
        public const byte Id = 0x64;
    
        public RegisterClient_Response()
            : base()
        {
          m_DeviceAddress = new TU16();
          m_DeviceSerial = new TU32();
          m_DeviceName = new TStringA();
        }
    
        public RegisterClient_Response(TU16 deviceAddress, TU32 deviceSerial, TStringA deviceName)
        {
          m_DeviceAddress = deviceAddress;
          m_DeviceSerial = deviceSerial;
          m_DeviceName = deviceName;
        }
    
        public TU16 DeviceAddress
        {
          get 
          {
              return m_DeviceAddress;
          }
          set 
          {
              m_DeviceAddress = value;
          }
        }
    
        public TU32 DeviceSerial
        {
          get 
          {
              return m_DeviceSerial;
          }
          set 
          {
              m_DeviceSerial = value;
          }
        }
    
        public TStringA DeviceName
        {
          get 
          {
              return m_DeviceName;
          }
          set 
          {
              m_DeviceName = value;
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
            return RegisterClient_Response.Id;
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
              // The write order address, serial, name must match the reads in ParseBinaryStream
              // below.
              m_DeviceAddress.ToBinaryStream(writer);
      
              m_DeviceSerial.ToBinaryStream(writer);
      
              m_DeviceName.ToBinaryStream(writer);
            }
            catch (Exception)
            {
              // A write failure leaves Parsed untouched and is rethrown unchanged.
              throw;
            }
        } 
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
              Globals.UnPack<TU16>(reader, out m_DeviceAddress);
      
              Globals.UnPack<TU32>(reader, out m_DeviceSerial);
      
              // If any of the three reads throws, the fields read before it keep their new values
              // while Parsed becomes Failed.
              Globals.UnPack<TStringA>(reader, out m_DeviceName);
      
              this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception)
            {
              this.Parsed = ParsedStatus.Failed;
              throw;
            }
        }
    } // End of RegisterClient_Response Class
} // End of Namespace
