/*
 * Defines the request and response for registering a client with a target device. The request
 * carries the target's actor type, address and serial, and writes and reads them in that order.
 * The class is marked UsesMapping, and two of its properties carry Mapping attributes with key
 * names. The response returns the target's address, serial and name and writes them in that order.
 * Both classes share id 4, the name RegisterClientToDevice, interface 0xff and a default timeout
 * of 4, one more than the other supervisor messages in these files.
 */
using System;
using System.IO;
namespace Brimeto.Core.Supervisor
{
    [Brimeto.Types.UsesMapping()]
    [Brimeto.Types.Request()]
    internal class RegisterClientToDevice_Request : Brimeto.Types.Devices.DeviceRequest<RegisterClientToDevice_Request>
    {
        public const byte Id = 4;
        private Brimeto.Types.TU8 _TargetDeviceActorType;
        private Brimeto.Types.TU16 _TargetDeviceAddress;
        private Brimeto.Types.TU32 _TargetDeviceSerial;
        /// <summary>
        /// The default constructor fills each field with a fresh default-constructed number object,
        /// ready for ParseBinaryStream or the setters to replace.
        /// </summary>
        public RegisterClientToDevice_Request() : 
                base()
        {
            _TargetDeviceActorType = new Brimeto.Types.TU8();
            _TargetDeviceAddress = new Brimeto.Types.TU16();
            _TargetDeviceSerial = new Brimeto.Types.TU32();
        }
        
        public RegisterClientToDevice_Request(Brimeto.Types.TU8 targetDeviceActorType, Brimeto.Types.TU16 targetDeviceAddress, Brimeto.Types.TU32 targetDeviceSerial) : 
                base()
        {
            _TargetDeviceActorType = targetDeviceActorType;
            _TargetDeviceAddress = targetDeviceAddress;
            _TargetDeviceSerial = targetDeviceSerial;
        }
        
        /// <summary>
        /// The mapping key is attached to this property only as metadata; the getter and setter
        /// themselves never read it.
        /// </summary>
        [Brimeto.Types.Mapping("MyClientTargetId")]
        public Brimeto.Types.TU8 TargetDeviceActorType
        {
            get
            {
                return _TargetDeviceActorType;
            }
            set
            {
                _TargetDeviceActorType = value;
            }
        }

        [Brimeto.Types.Mapping("MyClientTargetSerial")]
        public Brimeto.Types.TU16 TargetDeviceAddress
        {
            get
            {
                return _TargetDeviceAddress;
            }
            set
            {
                _TargetDeviceAddress = value;
            }
        }
        
        /// <summary>
        /// Not mapped, unlike the two properties above.
        /// </summary>
        public Brimeto.Types.TU32 TargetDeviceSerial
        {
            get
            {
                return _TargetDeviceSerial;
            }
            set
            {
                _TargetDeviceSerial = value;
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
                return "RegisterClientToDevice";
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
                // Timeout of 4, where the other requests in this namespace use 3; the response
                // below reports the same value.
                return ((Brimeto.Types.TU16)(4));
            }
        }
        
        /// <summary>
        /// Writes type, address, then serial; ParseBinaryStream reads the same sequence, so the two
        /// methods must change together.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _TargetDeviceActorType.ToBinaryStream(writer);
                _TargetDeviceAddress.ToBinaryStream(writer);
                _TargetDeviceSerial.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                // Rethrows unchanged with the original stack; nothing is rolled back, so bytes
                // already written to the stream stay there.
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Each UnPack reads a value of its type argument, so the type here must match the
                // field written at the same position by ToBinaryStream.
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU8>(reader, out _TargetDeviceActorType);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU16>(reader, out _TargetDeviceAddress);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out _TargetDeviceSerial);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Sets Failed and rethrows; fields unpacked before the error keep their new
                // values.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    [Brimeto.Types.Response()]
    internal class RegisterClientToDevice_Response : Brimeto.Types.Devices.DeviceResponse<RegisterClientToDevice_Response>
    {
        /// <summary>
        /// Same id as the request, so both report Func_Id 4.
        /// </summary>
        public const byte Id = 4;
        private Brimeto.Types.TU16 _TargetDeviceAddress;
        private Brimeto.Types.TU32 _TargetDeviceSerial;
        private Brimeto.Types.TStringA _TargetDeviceName;
        /// <summary>
        /// The default constructor gives empty address, serial and name objects, to be filled
        /// through the setters or the other constructor.
        /// </summary>
        public RegisterClientToDevice_Response() : 
                base()
        {
            _TargetDeviceAddress = new Brimeto.Types.TU16();
            _TargetDeviceSerial = new Brimeto.Types.TU32();
            _TargetDeviceName = new Brimeto.Types.TStringA();
        }
        
        public RegisterClientToDevice_Response(Brimeto.Types.TU16 targetDeviceAddress, Brimeto.Types.TU32 targetDeviceSerial, Brimeto.Types.TStringA targetDeviceName) : 
                base()
        {
            _TargetDeviceAddress = targetDeviceAddress;
            _TargetDeviceSerial = targetDeviceSerial;
            _TargetDeviceName = targetDeviceName;
        }
        
        public Brimeto.Types.TU16 TargetDeviceAddress
        {
            get
            {
                return _TargetDeviceAddress;
            }
            set
            {
                _TargetDeviceAddress = value;
            }
        }

        public Brimeto.Types.TU32 TargetDeviceSerial
        {
            get
            {
                return _TargetDeviceSerial;
            }
            set
            {
                _TargetDeviceSerial = value;
            }
        }

        public Brimeto.Types.TStringA TargetDeviceName
        {
            get
            {
                return _TargetDeviceName;
            }
            set
            {
                _TargetDeviceName = value;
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
                return "RegisterClientToDevice";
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
                return ((Brimeto.Types.TU16)(4));
            }
        }
        
        /// <summary>
        /// Writes address, serial, then name; a reader of this response must consume the fields in
        /// this same order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _TargetDeviceAddress.ToBinaryStream(writer);
                _TargetDeviceSerial.ToBinaryStream(writer);
                _TargetDeviceName.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        
    }
}
