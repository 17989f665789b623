/*
 * Defines the request that unregisters a device by its actor type. It holds one TU8 field, written
 * to and read from a binary stream, with id 5, the name UnregisterDevice, interface 0xff and a
 * default timeout of 3.
 */
using System;
using System.IO;
namespace Brimeto.Core.Supervisor
{
    [Brimeto.Types.Request()]
    internal class UnregisterDevice_Request : Brimeto.Types.Devices.DeviceRequest<UnregisterDevice_Request>
    {
        public const byte Id = 5;
        private Brimeto.Types.TU8 _DeviceActorType;
        public UnregisterDevice_Request() : 
                base()
        {
            // The default is a fresh TU8 object, so the property returns an object, not null,
            // until parsing or a setter replaces it.
            _DeviceActorType = new Brimeto.Types.TU8();
        }
        
        public UnregisterDevice_Request(Brimeto.Types.TU8 deviceActorType) : 
                base()
        {
            _DeviceActorType = deviceActorType;
        }
        
        public Brimeto.Types.TU8 DeviceActorType
        {
            get
            {
                return _DeviceActorType;
            }
            set
            {
                _DeviceActorType = value;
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
                return "UnregisterDevice";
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
        /// The whole payload is the single actor type value, so the writer and the parser each
        /// handle just that one field.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _DeviceActorType.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads the one TU8 that ToBinaryStream writes; adding a field means changing both
                // methods in the same order.
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU8>(reader, out _DeviceActorType);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Sets Failed and rethrows with the original stack, so callers see both the status
                // and the error.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
