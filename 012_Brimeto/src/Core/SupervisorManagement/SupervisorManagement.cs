/*
 * Defines the request and response messages for device interface 248: SetPin (function 1),
 * GetPinPukStatus (function 2) and a GetPinPuk request (function 3). Each class reports its
 * function id, name, interface id and a default timeout of 2. Each writes its payload with
 * ToBinaryStream and reads it back with ParseBinaryStream. A request and its response share the
 * same interface and function id, which ties the pair together. Only SetPin_Request and
 * GetPinPukStatus_Response carry fields; parsing sets Parsed to Complete on success, or to Failed
 * before rethrowing.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Core.Serial;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.SupervisorManagement
{
	[Request]
    internal class SetPin_Request : DeviceRequest< SetPin_Request >
    {
        /// <summary>
        /// PIN text sent to the device; it is the only payload field of SetPin, written and read as
        /// a single TStringA.
        /// </summary>
        private TStringA _Code;

        /// <summary>
        /// Starts with an empty TStringA so ToBinaryStream has a value to write even if Code is
        /// never set.
        /// </summary>
        public SetPin_Request()
        {
            _Code = new TStringA();
        }
        public SetPin_Request( TStringA Code )
        {
            _Code = Code;
        }
        public TStringA Code
        {
            get {
                return _Code;
            }
            set {
                _Code = value;
            }
        }
        
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get {
                return false;
            }
        }
        
        public override byte Func_Id { get { return Id; } }
        /// <summary>
        /// Function id shared with SetPin_Response; changing one without the other breaks the
        /// request/response pairing.
        /// </summary>
        public const byte Id = 1;

        public override string Func_Name { get { return "SetPin"; } }

        /// <summary>
        /// Interface id 248 is repeated in every class here, and all messages in this group must
        /// agree on it.
        /// </summary>
        public override byte Func_InterfaceId { get { return 248;} }
        
        public override TU16 DefaultTimeOut { get { return 2;} }

        public override void ToBinaryStream(BinaryWriter writer)
        {
			try {
			    // Writes only the code; ParseBinaryStream must read this same single field to stay
			    // in step.
			    _Code.ToBinaryStream(
			        writer);
			}
			catch (Exception) {
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
			try {
			    // count is not consulted; exactly one TStringA is unpacked from the reader's
			    // current position.
			    Globals.UnPack<TStringA>(
			        reader, out _Code);
			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
			    // The status is recorded before the rethrow, so it is set even when the exception
			    // propagates to the caller.
			    Parsed = ParsedStatus.Failed;
				throw;
			}
        }
    }

	[Response]
    internal class SetPin_Response : DeviceResponse< SetPin_Response >
    {
        
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get {
                return false;
            }
        }
        
        
        public override byte Func_Id { get { return Id; } }
        public const byte Id = 1;

        public override string Func_Name { get { return "SetPin"; } }

        public override byte Func_InterfaceId { get { return 248;} }
        
        public override TU16 DefaultTimeOut { get { return 2;} }

        /// <summary>
        /// The response has no payload, so nothing is written and ParseBinaryStream below reads
        /// nothing.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
			try {
			    // No bytes are consumed; the message counts as parsed as soon as this runs.
			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
			    Parsed = ParsedStatus.Failed;
				throw;
			}
        }
    }

	[Request]
    internal class GetPinPukStatus_Request : DeviceRequest< GetPinPukStatus_Request >
    {
        
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get {
                return false;
            }
        }
        
        
        public override byte Func_Id { get { return Id; } }
        public const byte Id = 2;

        public override string Func_Name { get { return "GetPinPukStatus"; } }

        public override byte Func_InterfaceId { get { return 248;} }
        
        public override TU16 DefaultTimeOut { get { return 2;} }

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
			try {
			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
			    Parsed = ParsedStatus.Failed;
				throw;
			}
        }
    }

	[Response]
    internal class GetPinPukStatus_Response : DeviceResponse< GetPinPukStatus_Response >
    {
        /// <summary>
        /// Starts as PinPukStatus.Invalid, so an unparsed response does not read as a real status.
        /// </summary>
        private PinPukStatus _Status;
        private TU8 _TriesRemaining;

        public GetPinPukStatus_Response()
        {
            _Status = PinPukStatus.Invalid;
            _TriesRemaining = new TU8();
        }
        public GetPinPukStatus_Response( PinPukStatus Status , TU8 TriesRemaining )
        {
            _Status = Status;
            _TriesRemaining = TriesRemaining;
        }
        public PinPukStatus Status
        {
            get {
                return _Status;
            }
            set {
                _Status = value;
            }
        }
        public TU8 TriesRemaining
        {
            get {
                return _TriesRemaining;
            }
            set {
                _TriesRemaining = value;
            }
        }
        
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get {
                return false;
            }
        }
        
        
        public override byte Func_Id { get { return Id; } }
        public const byte Id = 2;

        public override string Func_Name { get { return "GetPinPukStatus"; } }

        public override byte Func_InterfaceId { get { return 248;} }
        
        public override TU16 DefaultTimeOut { get { return 2;} }

        public override void ToBinaryStream(BinaryWriter writer)
        {
			try {
			    // Status is written first, then the tries counter; ParseBinaryStream reads them
			    // back in this same order.
			    CalrivoSerializeRoot.WriteEnum<PinPukStatus>(
			        _Status, writer);
			    _TriesRemaining.ToBinaryStream(
			        writer);
			}
			catch (Exception) {
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
			try {
			    // ReadEnum's result is cast back to PinPukStatus before being stored.
			    _Status = (PinPukStatus)CalrivoSerializeRoot.ReadEnum<PinPukStatus>(
			        reader);
			    Globals.UnPack<TU8>(
			        reader, out _TriesRemaining);
			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
			    Parsed = ParsedStatus.Failed;
				throw;
			}
        }
    }

	[Request]
    internal class GetPinPuk_Request : DeviceRequest< GetPinPuk_Request >
    {
        
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get {
                return false;
            }
        }
        
        
        public override byte Func_Id { get { return Id; } }
        /// <summary>
        /// Function 3 sends an empty body, like GetPinPukStatus_Request, so both serializers below
        /// do nothing.
        /// </summary>
        public const byte Id = 3;

        public override string Func_Name { get { return "GetPinPuk"; } }

        public override byte Func_InterfaceId { get { return 248;} }
        
        public override TU16 DefaultTimeOut { get { return 2;} }

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
			try {
			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
			    Parsed = ParsedStatus.Failed;
				throw;
			}
        }
    }
}
