/*
 * Defines the messages for registering a device. The request carries the device type, serial and
 * name, and writes and reads them in that order. The response has no payload: its ToBinaryStream
 * writes no bytes, and its ParseBinaryStream only marks it complete. Both classes report id 3, the
 * name RegisterDevice, interface 0xff and a default timeout of 3.
 */
using System;
using System.IO;
namespace Brimeto.Core.Supervisor
{
    [Brimeto.Types.Request()]
    internal class RegisterDevice_Request : Brimeto.Types.Devices.DeviceRequest<RegisterDevice_Request>
    {
        public const byte Id = 3;
        private Brimeto.Types.TU8 _DeviceType;
        private Brimeto.Types.TU32 _DeviceSerial;
        private Brimeto.Types.TStringA _DeviceName;
        /// <summary>
        /// The default constructor creates fresh empty type, serial and name objects, to be
        /// overwritten by ParseBinaryStream or the setters.
        /// </summary>
        public RegisterDevice_Request() : 
                base()
        {
            _DeviceType = new Brimeto.Types.TU8();
            _DeviceSerial = new Brimeto.Types.TU32();
            _DeviceName = new Brimeto.Types.TStringA();
        }
        
        /// <summary>
        /// Arguments are stored as given, without checks.
        /// </summary>
        public RegisterDevice_Request(Brimeto.Types.TU8 deviceType, Brimeto.Types.TU32 deviceSerial, Brimeto.Types.TStringA deviceName) : 
                base()
        {
            _DeviceType = deviceType;
            _DeviceSerial = deviceSerial;
            _DeviceName = deviceName;
        }
        
        public Brimeto.Types.TU8 DeviceType
        {
            get
            {
                return _DeviceType;
            }
            set
            {
                _DeviceType = value;
            }
        }

        public Brimeto.Types.TU32 DeviceSerial
        {
            get
            {
                return _DeviceSerial;
            }
            set
            {
                _DeviceSerial = value;
            }
        }

        public Brimeto.Types.TStringA DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                _DeviceName = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override  byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "RegisterDevice";
            }
        }

        public override  byte Func_InterfaceId
        {
            get
            {
                return 0xff;
            }
        }
        
        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return ((Brimeto.Types.TU16)(3));
            }
        }
        
        /// <summary>
        /// The order on the wire is type, serial, then name; keep ParseBinaryStream in step when
        /// adding or moving a field.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _DeviceType.ToBinaryStream(writer);
                _DeviceSerial.ToBinaryStream(writer);
                _DeviceName.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                // Rethrows unchanged with its original stack trace.
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads back in the order ToBinaryStream writes: the TU8 type, the TU32 serial,
                // then the string name.
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU8>(reader, out _DeviceType);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out _DeviceSerial);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TStringA>(reader, out _DeviceName);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Records Failed before rethrowing; fields already unpacked keep the values that
                // were read.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    [Brimeto.Types.Response()]
    internal class RegisterDevice_Response : Brimeto.Types.Devices.DeviceResponse<RegisterDevice_Response>
    {
        public const byte Id = 3;
        /// <summary>
        /// No fields to initialise; the response has no payload.
        /// </summary>
        public RegisterDevice_Response() : 
                base()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override  byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "RegisterDevice";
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
        /// Same timeout value as the request.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return ((Brimeto.Types.TU16)(3));
            }
        }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // no parameters to serialize...
        }
        
        /// <summary>
        /// Reads no bytes from the reader; with no payload, parsing succeeds at once.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // With nothing to read, parsing goes straight to Complete.
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Reached only if setting Parsed itself throws; the status is then set to Failed
                // and the exception rethrown.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
