/*
 * Defines the request and response message pairs for the supervisor's diagnostic functions. Each
 * pair shares a function id from 7 to 13 and interface id 254. Each class reports its identity
 * through overridden Func_Id, Func_Name, Func_InterfaceId and DefaultTimeOut members inherited
 * from the DeviceRequest and DeviceResponse bases. ToBinaryStream writes payload fields in a fixed
 * order, and where a ParseBinaryStream override exists it reads them back with BinaryReader.UnPack
 * in that same order, so writer and reader must change together. Parsing records its outcome in
 * Parsed, setting Complete after every read returns or Failed just before rethrowing.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types;
using Brimeto.Types.Devices;


/* 
 * Supervisor (Id: 254) Diagnostic Functions (Func IDs: 7 -> 13)
 */
namespace Brimeto.Core.SupervisorDiagnostic
{
    //
    // Supervisor.GetProtocolVersions Request
    //
    [Request]
    class GetProtocolVersions_Request : DeviceRequest<GetProtocolVersions_Request>
    {
        /// <summary>
        /// The public Id constant repeats the value returned by Func_Id below, so the two must be
        /// changed together or the constant and the runtime identity will disagree.
        /// </summary>
        public const Byte Id = 7;

        public GetProtocolVersions_Request()
        {
        }

        /// <summary>
        /// IsInternal is hard-coded to false. The DefaultValue attribute only adds
        /// System.ComponentModel metadata for tools that read it and does not change what the
        /// getter returns.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override Byte Func_Id { get { return 7; } }
        public override String Func_Name { get { return "GetProtocolVersions"; } }
        public override Byte Func_InterfaceId { get { return 254; } }
        /// <summary>
        /// Every function in this file returns 2 here except VerifyDeviceStates, whose request and
        /// response both return 34.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return 2; } }

        /// <summary>
        /// The request carries no arguments, so this writes no payload bytes at all.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// With nothing to read, parsing marks itself Complete straight away and never touches the
        /// reader or the count argument. The catch keeps the same Failed-then-rethrow shape as the
        /// other parse methods.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader,
                                               int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception /*e*/)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    //
    // Supervisor.GetProtocolVersions Response
    //
    [Response]
    class GetProtocolVersions_Response : DeviceResponse<GetProtocolVersions_Response>
    {
        public const Byte Id = 7;

        public GetProtocolVersions_Response()
        {
            // The parameterless constructor gives _versions a new TArray instance, so
            // ToBinaryStream can be called on a fresh response without a null field.
            _versions = new TArray<ProtocolVersion>();
        }

        public GetProtocolVersions_Response(TArray<ProtocolVersion> versions)
        {
            // The given TArray is stored without checks. If null is passed, a later ToBinaryStream
            // call throws inside its try block and the exception is rethrown to the caller.
            _versions = versions;
        }

        /// <summary>
        /// Versions is typed as a plain array while the field is a TArray. The getter and setter
        /// therefore compile only through conversions between TArray&lt;ProtocolVersion&gt; and
        /// ProtocolVersion[] that TArray declares.
        /// </summary>
        public ProtocolVersion[] Versions
        { get { return _versions; } set { _versions = value; } }
        Types.TArray<ProtocolVersion> _versions;

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override Byte Func_Id { get { return 7; } }
        public override String Func_Name
        { get { return "GetProtocolVersions"; } }
        public override Byte Func_InterfaceId { get { return 254; } }
        public override TU16 DefaultTimeOut { get { return 2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The bare throw in the catch rethrows the original exception with its stack trace
                // intact, without wrapping it or changing any state.
                _versions.ToBinaryStream(writer);
            }
            catch (Exception /*e*/)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // UnPack assigns the field through its out parameter, replacing the TArray the
                // constructor created. The count argument is not passed on, so UnPack alone
                // decides how much of the stream is consumed.
                reader.UnPack(out _versions);
                // Complete is set only after UnPack returns, so any exception skips this line and
                // ends in the catch, which records Failed instead.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception /*e*/)
            {
                // Failed is recorded before the rethrow, so a caller that catches the exception
                // can still inspect Parsed to see that this response did not decode.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    //
    // Supervisor.GetTransitionErrors Request
    //
    [Request]
    class GetTransitionErrors_Request : DeviceRequest<GetTransitionErrors_Request>
    {
        public const Byte Id = 8;

        public GetTransitionErrors_Request()
        {
            // Default construction gives both identifying fields fresh TU8 and TU32 instances, so
            // the request can be serialized before DeviceType or DeviceSerial is set.
            _deviceType = new TU8();
            _deviceSerial = new TU32();
        }

        /// <summary>
        /// The deviceType and deviceSerial pair selects the target device, and both are stored
        /// exactly as given.
        /// </summary>
        public GetTransitionErrors_Request(TU8 deviceType, TU32 deviceSerial)
        {
            _deviceType = deviceType;
            _deviceSerial = deviceSerial;
        }

        public TU8 DeviceType
        { get { return _deviceType; } set { _deviceType = value; } }
        Types.TU8 _deviceType;

        public TU32 DeviceSerial
        { get { return _deviceSerial; } set { _deviceSerial = value; } }
        Types.TU32 _deviceSerial;

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override Byte Func_Id { get { return 8; } }
        public override String Func_Name
        { get { return "GetTransitionErrors"; } }
        public override Byte Func_InterfaceId { get { return 254; } }
        public override TU16 DefaultTimeOut { get { return 2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Device type is written before serial, and any reader of this payload must
                // consume them in the same order. ClearTransitionError_Request.ParseBinaryStream
                // reads the same two fields in that order.
                _deviceType.ToBinaryStream(writer);
                _deviceSerial.ToBinaryStream(writer);
            }
            catch (Exception /*e*/)
            {
                throw;
            }
        }
    }

    //
    // Supervisor.GetTransitionErrors Response
    //
    [Response]
    class GetTransitionErrors_Response : DeviceResponse<GetTransitionErrors_Response>
    {
        public const Byte Id = 8;

        public GetTransitionErrors_Response()
        {
            // Starts with a new TArray so the response can be serialized before any transition
            // errors are assigned.
            _devicesTransitionErrors = new TArray<DeviceTransitionErrors>();
        }

        public GetTransitionErrors_Response(TArray<DeviceTransitionErrors> devicesTransitionErrors)
        {
            _devicesTransitionErrors = devicesTransitionErrors;
        }

        /// <summary>
        /// Like Versions above, this array-typed property converts to and from the TArray field
        /// through conversions that TArray declares.
        /// </summary>
        public DeviceTransitionErrors[] DevicesTransitionErrors
        {
            get { return _devicesTransitionErrors; }
            set { _devicesTransitionErrors = value; }
        }
        Types.TArray<DeviceTransitionErrors> _devicesTransitionErrors;

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override Byte Func_Id { get { return 8; } }
        public override String Func_Name
        { get { return "GetTransitionErrors"; } }
        public override Byte Func_InterfaceId { get { return 254; } }
        public override TU16 DefaultTimeOut { get { return 2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The whole array is written in one call, and the layout of the element count and
                // elements is decided by TArray's own ToBinaryStream.
                _devicesTransitionErrors.ToBinaryStream(writer);
            }
            catch (Exception /*e*/)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads the entire TArray of DeviceTransitionErrors in one UnPack call,
                // overwriting the instance set in the constructor.
                reader.UnPack(out _devicesTransitionErrors);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception /*e*/)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    //
    // Supervisor.ClearTransitionError Request
    //
    [Request]
    class ClearTransitionError_Request : DeviceRequest<ClearTransitionError_Request>
    {
        /// <summary>
        /// Function 9 reuses the device type and serial arguments of functions 8 and 10, but
        /// answers with a list of cleared devices instead of error details.
        /// </summary>
        public const Byte Id = 9;

        public ClearTransitionError_Request()
        {
            _deviceType = new TU8();
            _deviceSerial = new TU32();
        }

        /// <summary>
        /// Both identifiers are stored as given, and no range or consistency check is made between
        /// type and serial.
        /// </summary>
        public ClearTransitionError_Request(TU8 deviceType, TU32 deviceSerial)
        {
            _deviceType = deviceType;
            _deviceSerial = deviceSerial;
        }

        public TU8 DeviceType
        { get { return _deviceType; } set { _deviceType = value; } }
        Types.TU8 _deviceType;

        public TU32 DeviceSerial
        { get { return _deviceSerial; } set { _deviceSerial = value; } }
        Types.TU32 _deviceSerial;

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override Byte Func_Id { get { return 9; } }
        public override String Func_Name
        { get { return "ClearTransitionError"; } }
        public override Byte Func_InterfaceId { get { return 254; } }
        public override TU16 DefaultTimeOut { get { return 2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The write order, type then serial, matches the read order in ParseBinaryStream
                // below, so this request round-trips through its own two methods.
                _deviceType.ToBinaryStream(writer);
                _deviceSerial.ToBinaryStream(writer);
            }
            catch (Exception /*e*/)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader,
                                               int count)
        {
            try
            {
                // The two UnPack calls must stay in the same order as the writes in
                // ToBinaryStream. Swapping them would make each field read the other's bytes.
                reader.UnPack(out _deviceType);
                reader.UnPack(out _deviceSerial);
                // Reached only when both reads succeed. A failure on the second read leaves
                // _deviceType already replaced while Parsed ends at Failed.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception /*e*/)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    //
    // Supervisor.ClearTransitionError Response
    //
    [Response]
    class ClearTransitionError_Response : DeviceResponse<ClearTransitionError_Response>
    {
        public const Byte Id = 9;

        public ClearTransitionError_Response()
        {
            // A new TArray keeps ClearedDevices non-null on a freshly built response.
            _clearedDevices = new TArray<DeviceInstance>();
        }

        public ClearTransitionError_Response(TArray<DeviceInstance> clearedDevices)
        {
            _clearedDevices = clearedDevices;
        }

        /// <summary>
        /// ClearedDevices holds the DeviceInstance entries the response reports, exposed as an
        /// array through TArray's conversions.
        /// </summary>
        public DeviceInstance[] ClearedDevices
        { get { return _clearedDevices; } set { _clearedDevices = value; } }
        Types.TArray<DeviceInstance> _clearedDevices;

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override Byte Func_Id { get { return 9; } }
        public override String Func_Name
        { get { return "ClearTransitionError"; } }
        public override Byte Func_InterfaceId { get { return 254; } }
        public override TU16 DefaultTimeOut { get { return 2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Serializes only the cleared-device list, since the response carries no other
                // fields.
                _clearedDevices.ToBinaryStream(writer);
            }
            catch (Exception /*e*/)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The list read here fully replaces any devices set earlier through the
                // constructor or property.
                reader.UnPack(out _clearedDevices);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception /*e*/)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    //
    // Supervisor.GetDeviceHandlerStates Request
    //
    [Request]
    class GetDeviceHandlerStates_Request : DeviceRequest<GetDeviceHandlerStates_Request>
    {
        public const Byte Id = 10;

        public GetDeviceHandlerStates_Request()
        {
            // Default fields let the request be sent without first filling in DeviceType and
            // DeviceSerial.
            _deviceType = new TU8();
            _deviceSerial = new TU32();
        }

        public GetDeviceHandlerStates_Request(TU8 deviceType, TU32 deviceSerial)
        {
            _deviceType = deviceType;
            _deviceSerial = deviceSerial;
        }

        public TU8 DeviceType
        { get { return _deviceType; } set { _deviceType = value; } }
        Types.TU8 _deviceType;

        public TU32 DeviceSerial
        { get { return _deviceSerial; } set { _deviceSerial = value; } }
        Types.TU32 _deviceSerial;

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override Byte Func_Id { get { return 10; } }
        public override String Func_Name
        { get { return "GetDeviceHandlerStates"; } }
        public override Byte Func_InterfaceId { get { return 254; } }
        public override TU16 DefaultTimeOut { get { return 2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Same two-field layout and order as the GetTransitionErrors and
                // ClearTransitionError requests: type first, then serial.
                _deviceType.ToBinaryStream(writer);
                _deviceSerial.ToBinaryStream(writer);
            }
            catch (Exception /*e*/)
            {
                throw;
            }
        }
    }

    //
    // Supervisor.GetDeviceHandlerStates Response
    //
    [Response]
    class GetDeviceHandlerStates_Response : DeviceResponse<GetDeviceHandlerStates_Response>
    {
        public const Byte Id = 10;

        public GetDeviceHandlerStates_Response()
        {
            // Initialized with a new TArray so DeviceHandlerStates is never null on a
            // default-built response.
            _deviceHandlerStates = new TArray<DeviceHandlerInfo>();
        }

        public GetDeviceHandlerStates_Response(TArray<DeviceHandlerInfo> deviceHandlerStates)
        {
            _deviceHandlerStates = deviceHandlerStates;
        }

        /// <summary>
        /// Returns and accepts DeviceHandlerInfo[], converting through TArray exactly as the other
        /// response properties do.
        /// </summary>
        public DeviceHandlerInfo[] DeviceHandlerStates
        {
            get { return _deviceHandlerStates; }
            set { _deviceHandlerStates = value; }
        }
        Types.TArray<DeviceHandlerInfo> _deviceHandlerStates;

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override Byte Func_Id { get { return 10; } }
        public override String Func_Name
        { get { return "GetDeviceHandlerStates"; } }
        public override Byte Func_InterfaceId { get { return 254; } }
        public override TU16 DefaultTimeOut { get { return 2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _deviceHandlerStates.ToBinaryStream(writer);
            }
            catch (Exception /*e*/)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader,
                                               int count)
        {
            try
            {
                // One UnPack call reads the whole DeviceHandlerInfo array, and Complete follows
                // only if it returns normally.
                reader.UnPack(out _deviceHandlerStates);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception /*e*/)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    //
    // Supervisor.GetInternalCapabilitiesV2 Request
    //
    [Request]
    class GetInternalCapabilitiesV2_Request : DeviceRequest<GetInternalCapabilitiesV2_Request>
    {
        /// <summary>
        /// Function 11 takes no arguments, so the request class has no fields and only its identity
        /// members differ from GetProtocolVersions_Request.
        /// </summary>
        public const Byte Id = 11;

        public GetInternalCapabilitiesV2_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override Byte Func_Id { get { return 11; } }
        public override String Func_Name
        { get { return "GetInternalCapabilitiesV2"; } }
        public override Byte Func_InterfaceId { get { return 254; } }
        public override TU16 DefaultTimeOut { get { return 2; } }

        /// <summary>
        /// Nothing is written, because the capabilities query carries no payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader,
                                               int count)
        {
            try
            {
                // Parsing an empty payload cannot fail here, so Parsed is always set to Complete.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception /*e*/)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    //
    // Supervisor.GetInternalCapabilitiesV2 Response
    //
    [Response]
    class GetInternalCapabilitiesV2_Response : DeviceResponse<GetInternalCapabilitiesV2_Response>
    {
        public const Byte Id = 11;

        public GetInternalCapabilitiesV2_Response()
        {
            // Starts with a new TArray of CapabilityV2 so InternalCaps is usable before parsing.
            _internalCaps = new TArray<CapabilityV2>();
        }

        public GetInternalCapabilitiesV2_Response(TArray<CapabilityV2> internalCaps)
        {
            _internalCaps = internalCaps;
        }

        public CapabilityV2[] InternalCaps
        { get { return _internalCaps; } set { _internalCaps = value; } }
        Types.TArray<CapabilityV2> _internalCaps;

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override Byte Func_Id { get { return 11; } }
        public override String Func_Name
        { get { return "GetInternalCapabilitiesV2"; } }
        public override Byte Func_InterfaceId { get { return 254; } }
        public override TU16 DefaultTimeOut { get { return 2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _internalCaps.ToBinaryStream(writer);
            }
            catch (Exception /*e*/)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader,
                                               int count)
        {
            try
            {
                // Replaces _internalCaps with the array read from the stream, and Parsed becomes
                // Complete only after that succeeds.
                reader.UnPack(out _internalCaps);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception /*e*/)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    //
    // Supervisor.VerifyDeviceStates Request
    //
    [Request]
    class VerifyDeviceStates_Request : DeviceRequest<VerifyDeviceStates_Request>
    {
        public const Byte Id = 12;

        /// <summary>
        /// The parameterless constructor fills every field, including both power states, so the
        /// request can be written without further setup.
        /// </summary>
        public VerifyDeviceStates_Request()
        {
            _deviceType = new TU8();
            _deviceSerial = new TU32();
            // Both states default to DevicePowerState.None, so an unmodified request serializes
            // None for FromState and ToSTate.
            _fromState = XnpInternal.DevicePowerState.None;
            _toSTate = XnpInternal.DevicePowerState.None;
        }

        /// <summary>
        /// The arguments are stored in the order they are later written: type, serial, from-state,
        /// then to-state.
        /// </summary>
        public VerifyDeviceStates_Request(TU8 deviceType,
                                          TU32 deviceSerial,
                                          XnpInternal.DevicePowerState fromState,
                                          XnpInternal.DevicePowerState toSTate)
        {
            _deviceType = deviceType;
            _deviceSerial = deviceSerial;
            _fromState = fromState;
            _toSTate = toSTate;
        }

        public TU8 DeviceType
        { get { return _deviceType; } set { _deviceType = value; } }
        Types.TU8 _deviceType;

        public TU32 DeviceSerial
        { get { return _deviceSerial; } set { _deviceSerial = value; } }
        Types.TU32 _deviceSerial;

        public XnpInternal.DevicePowerState FromState
        { get { return _fromState; } set { _fromState = value; } }
        XnpInternal.DevicePowerState _fromState;

        /// <summary>
        /// ToSTate is the property name callers use, and it is backed by _toSTate below.
        /// </summary>
        public XnpInternal.DevicePowerState ToSTate
        { get { return _toSTate; } set { _toSTate = value; } }
        XnpInternal.DevicePowerState _toSTate;

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override Byte Func_Id { get { return 12; } }
        public override String Func_Name
        { get { return "VerifyDeviceStates"; } }
        public override Byte Func_InterfaceId { get { return 254; } }
        /// <summary>
        /// At 34, this timeout is far above the 2 used by every other function in this file, and
        /// the response class returns the same 34.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return 34; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _deviceType.ToBinaryStream(writer);
                _deviceSerial.ToBinaryStream(writer);
                // The two power states follow the device identifiers, with FromState before
                // ToSTate. Each is written by CalrivoSerializeRoot.WriteEnum, so their width on
                // the wire is set there rather than by the TU types.
                CalrivoSerializeRoot.WriteEnum<XnpInternal.DevicePowerState>(_fromState, writer);
                CalrivoSerializeRoot.WriteEnum<XnpInternal.DevicePowerState>(_toSTate, writer);
            }
            catch (Exception /*e*/)
            {
                throw;
            }
        }
    }

    //
    // Supervisor.VerifyDeviceStates Response
    //
    [Response]
    class VerifyDeviceStates_Response : DeviceResponse<VerifyDeviceStates_Response>
    {
        public const Byte Id = 12;

        public VerifyDeviceStates_Response()
        {
            // A new TArray keeps StateTransitionsResults non-null before parsing.
            _stateTransitionsResults = new TArray<StateTransitionResult>();
        }

        public VerifyDeviceStates_Response(TArray<StateTransitionResult> stateTransitionsResults)
        {
            _stateTransitionsResults = stateTransitionsResults;
        }

        /// <summary>
        /// Exposes the StateTransitionResult entries as an array, using the same TArray conversions
        /// as the other responses.
        /// </summary>
        public StateTransitionResult[] StateTransitionsResults
        {
            get { return _stateTransitionsResults; }
            set { _stateTransitionsResults = value; }
        }
        TArray<StateTransitionResult> _stateTransitionsResults;

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override Byte Func_Id { get { return 12; } }
        public override String Func_Name
        { get { return "VerifyDeviceStates"; } }
        public override Byte Func_InterfaceId { get { return 254; } }
        public override TU16 DefaultTimeOut { get { return 34; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Writes only the results array, which is the sole payload of this response.
                _stateTransitionsResults.ToBinaryStream(writer);
            }
            catch (Exception /*e*/)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader,
                                               int count)
        {
            try
            {
                // The results array read here replaces the constructor's instance, and Parsed is
                // set only after the read completes.
                reader.UnPack(out _stateTransitionsResults);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception /*e*/)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    //
    // Supervisor.SetDeviceTestMode Request
    //
    [Request]
    class SetDeviceTestMode_Request : DeviceRequest<SetDeviceTestMode_Request>
    {
        /// <summary>
        /// Function 13 is the last of the supervisor diagnostic range. Unlike functions 8 to 12,
        /// its request adds a test mode ahead of the device identifiers.
        /// </summary>
        public const Byte Id = 13;

        public SetDeviceTestMode_Request()
        {
            // Default construction creates all three fields, so serializing a fresh request never
            // meets a null field.
            _testMode = new TU32();
            _deviceType = new TU8();
            _deviceSerial = new TU32();
        }

        /// <summary>
        /// The constructor's parameter order, testMode then type then serial, matches the order
        /// used by both ToBinaryStream and ParseBinaryStream.
        /// </summary>
        public SetDeviceTestMode_Request(TU32 testMode,
                                         TU8 deviceType,
                                         TU32 deviceSerial)
        {
            _testMode = testMode;
            _deviceType = deviceType;
            _deviceSerial = deviceSerial;
        }

        /// <summary>
        /// TestMode is a TU32 value that is written first in the payload, ahead of the device type.
        /// </summary>
        public TU32 TestMode
        { get { return _testMode; } set { _testMode = value; } }
        Types.TU32 _testMode;

        public TU8 DeviceType
        { get { return _deviceType; } set { _deviceType = value; } }
        Types.TU8 _deviceType;

        public TU32 DeviceSerial
        { get { return _deviceSerial; } set { _deviceSerial = value; } }
        Types.TU32 _deviceSerial;

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override Byte Func_Id { get { return 13; } }
        public override String Func_Name
        { get { return "SetDeviceTestMode"; } }
        public override Byte Func_InterfaceId { get { return 254; } }
        public override TU16 DefaultTimeOut { get { return 2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Test mode is written before type and serial. Code that assumes the
                // type-then-serial layout of the other requests would misread this payload.
                _testMode.ToBinaryStream(writer);
                _deviceType.ToBinaryStream(writer);
                _deviceSerial.ToBinaryStream(writer);
            }
            catch (Exception /*e*/)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader,
                                               int count)
        {
            try
            {
                // The three reads mirror the three writes in ToBinaryStream exactly, and changing
                // the order on one side only would shift every later field.
                reader.UnPack(out _testMode);
                reader.UnPack(out _deviceType);
                reader.UnPack(out _deviceSerial);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception /*e*/)
            {
                // Any field read before the exception keeps its new value, while Parsed marks the
                // whole request as Failed before the exception propagates.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
