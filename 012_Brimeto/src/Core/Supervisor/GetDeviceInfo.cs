/*
 * Defines the request and response pair for querying device information. The request holds a
 * device type, address and serial as values. The response carries an array of DeviceInfo records,
 * which it can both write to and read from a binary stream as a single array. Both classes report
 * the same id 2, name GetDeviceInfo, interface 0xff and default timeout of 3.
 */
using System;
using System.IO;
namespace Brimeto.Core.Supervisor
{
    [Brimeto.Types.Request()]
    internal class GetDeviceInfo_Request : Brimeto.Types.Devices.DeviceRequest<GetDeviceInfo_Request>
    {
        public const byte Id = 2;
        private Brimeto.Types.TU8 _DeviceType;
        private Brimeto.Types.TU16 _DeviceAddress;
        private Brimeto.Types.TU32 _DeviceSerial;
        /// <summary>
        /// Each field starts as a new default-constructed number object, so the getters return
        /// objects rather than null until a setter or the other constructor replaces them.
        /// </summary>
        public GetDeviceInfo_Request() : 
                base()
        {
            _DeviceType = new Brimeto.Types.TU8();
            _DeviceAddress = new Brimeto.Types.TU16();
            _DeviceSerial = new Brimeto.Types.TU32();
        }
        
        public GetDeviceInfo_Request(Brimeto.Types.TU8 deviceType, Brimeto.Types.TU16 deviceAddress, Brimeto.Types.TU32 deviceSerial) : 
                base()
        {
            _DeviceType = deviceType;
            _DeviceAddress = deviceAddress;
            _DeviceSerial = deviceSerial;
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

        public Brimeto.Types.TU16 DeviceAddress
        {
            get
            {
                return _DeviceAddress;
            }
            set
            {
                _DeviceAddress = value;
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
                return "GetDeviceInfo";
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
                // Explicit cast from the int literal 3 to TU16; the response class below returns
                // the same value.
                return ((Brimeto.Types.TU16)(3));
            }
        }
    }
    [Brimeto.Types.Response()]
    internal class GetDeviceInfo_Response : Brimeto.Types.Devices.DeviceResponse<GetDeviceInfo_Response>
    {
        public const byte Id = 2;
        private Brimeto.Types.TArray<DeviceInfo> _Devices;
        public GetDeviceInfo_Response() : 
                base()
        {
            // Starts with an empty array object, so ToBinaryStream has something to write even if
            // Devices is never set.
            _Devices = new Brimeto.Types.TArray<DeviceInfo>();
        }
        
        public GetDeviceInfo_Response(Brimeto.Types.TArray<DeviceInfo> devices) : 
                base()
        {
            _Devices = devices;
        }
        
        /// <summary>
        /// Exposes the stored TArray as a plain array. The getter uses TArray's explicit conversion
        /// to DeviceInfo[], and the setter relies on an implicit conversion back, so callers never
        /// handle TArray directly.
        /// </summary>
        public DeviceInfo[] Devices
        {
            get
            {
                return ((DeviceInfo[])(_Devices));
            }
            set
            {
                _Devices = value;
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
                return "GetDeviceInfo";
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
        /// Delegates to the array's own writer, so the layout is whatever TArray.ToBinaryStream
        /// produces; ParseBinaryStream must unpack the same TArray type to read it back.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _Devices.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                // Rethrows unchanged, keeping the original stack trace.
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Unpacks the whole array in one call, mirroring the single write in
                // ToBinaryStream.
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TArray<DeviceInfo>>(reader, out _Devices);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Marks the response as failed before rethrowing, so both the status and the
                // exception report the bad input.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
