/*
 * Defines the subscription messages. The request holds a command, a subscription number and three
 * filter values for device type, address and serial, and rebuilds them from a binary stream in
 * that order. The class is marked UsesMapping, and two filter properties carry the same Mapping
 * keys as the client registration request. The response has no payload: it writes nothing, and
 * parsing only marks it complete. Both classes report id 1, the name Subscribe, interface 0xff and
 * a default timeout of 3.
 */
using System;
using System.IO;
namespace Brimeto.Core.Supervisor
{
    [Brimeto.Types.UsesMapping()]
    [Brimeto.Types.Request()]
    internal class Subscribe_Request : Brimeto.Types.Devices.DeviceRequest<Subscribe_Request>
    {
        public const byte Id = 1;
        private SubscriptionCommand _Command;
        private Brimeto.Types.TU8 _Subscription;
        private Brimeto.Types.TU8 _FilterDeviceType;
        private Brimeto.Types.TU16 _FilterDeviceAddress;
        private Brimeto.Types.TU32 _FilterDeviceSerial;
        public Subscribe_Request() : 
                base()
        {
            // These are the starting values before ParseBinaryStream or the setters replace them:
            // the command is None and the other fields are fresh number objects.
            _Command = SubscriptionCommand.None;
            _Subscription = new Brimeto.Types.TU8();
            _FilterDeviceType = new Brimeto.Types.TU8();
            _FilterDeviceAddress = new Brimeto.Types.TU16();
            _FilterDeviceSerial = new Brimeto.Types.TU32();
        }
        
        /// <summary>
        /// Arguments are stored as given, with no checks.
        /// </summary>
        public Subscribe_Request(SubscriptionCommand command, Brimeto.Types.TU8 subscription, Brimeto.Types.TU8 filterDeviceType, Brimeto.Types.TU16 filterDeviceAddress, Brimeto.Types.TU32 filterDeviceSerial) : 
                base()
        {
            _Command = command;
            _Subscription = subscription;
            _FilterDeviceType = filterDeviceType;
            _FilterDeviceAddress = filterDeviceAddress;
            _FilterDeviceSerial = filterDeviceSerial;
        }
        
        public SubscriptionCommand Command
        {
            get
            {
                return _Command;
            }
            set
            {
                _Command = value;
            }
        }

        public Brimeto.Types.TU8 Subscription
        {
            get
            {
                return _Subscription;
            }
            set
            {
                _Subscription = value;
            }
        }
        
        /// <summary>
        /// Same mapping key as RegisterClientToDevice_Request.TargetDeviceActorType; the key is
        /// attribute metadata and this property never reads it.
        /// </summary>
        [Brimeto.Types.Mapping("MyClientTargetId")]
        public Brimeto.Types.TU8 FilterDeviceType
        {
            get
            {
                return _FilterDeviceType;
            }
            set
            {
                _FilterDeviceType = value;
            }
        }

        /// <summary>
        /// Mapped with the same key as TargetDeviceAddress in the client registration request.
        /// </summary>
        [Brimeto.Types.Mapping("MyClientTargetSerial")]
        public Brimeto.Types.TU16 FilterDeviceAddress
        {
            get
            {
                return _FilterDeviceAddress;
            }
            set
            {
                _FilterDeviceAddress = value;
            }
        }
        
        public Brimeto.Types.TU32 FilterDeviceSerial
        {
            get
            {
                return _FilterDeviceSerial;
            }
            set
            {
                _FilterDeviceSerial = value;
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
                return "Subscribe";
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
                // Timeout 3, matching the response class.
                return ((Brimeto.Types.TU16)(3));
            }
        }
        
        /// <summary>
        /// Reads command, subscription, type, address, then serial. The command is read through
        /// ReadEnum and the rest through UnPack, so a sender must lay out the fields exactly this
        /// way.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The command comes first; if it cannot be read, no other field is touched.
                _Command = ((SubscriptionCommand)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<SubscriptionCommand>(reader)));
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU8>(reader, out _Subscription);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU8>(reader, out _FilterDeviceType);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU16>(reader, out _FilterDeviceAddress);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out _FilterDeviceSerial);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Marks Failed and rethrows; fields read before the failure keep their new values,
                // so the request can hold a mix of old and new data.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
    [Brimeto.Types.Response()]
    internal class Subscribe_Response : Brimeto.Types.Devices.DeviceResponse<Subscribe_Response>
    {
        public const byte Id = 1;
        /// <summary>
        /// Empty constructor, since the response carries no fields.
        /// </summary>
        public Subscribe_Response() : 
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
                return "Subscribe";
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
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // no parameters to serialize...
        }
        
        /// <summary>
        /// Consumes no bytes; the empty response parses straight to Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Only a throwing Parsed assignment leads here; it sets Failed and rethrows.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
