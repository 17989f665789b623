/*
 * Defines supervisor request and response messages. Each is keyed by a function id from 40 to 46
 * and the shared interface id 255, and exposes its name and default timeout to the DeviceRequest
 * or DeviceResponse base through overrides. Each message keeps its payload in wrapper-typed fields
 * that ToBinaryStream writes to a BinaryWriter in a fixed order. Where ParseBinaryStream reads
 * them back, it uses the same order through reader.UnPack or CalrivoSerializeRoot.ReadEnum. Parsed
 * becomes Complete only after every field is read, and becomes Failed before any parse exception
 * is rethrown. Within a request and response pair, both classes return the same Func_Id and
 * Func_Name.
 */
using System;
using System.IO;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Core.FileTransfer;

namespace Brimeto.Core.Supervisor
{
    /// <summary>
    /// Obsolete request for function 40 that carries a list of link types. Its partner
    /// SetActiveRadio_Response shares the id and name but has no payload.
    /// </summary>
    [Obsolete]
    [Request]
    class SetActiveRadio_Request
        : DeviceRequest<SetActiveRadio_Request>
    {
        /// <summary>
        /// Radio list sent on the wire. The default constructor sets it to an empty TArray, so
        /// ToBinaryStream has something to write even if Radios is never assigned.
        /// </summary>
        private TArray<LinkTypeWrap> m_radios;

        public const byte Id = 40;

        public SetActiveRadio_Request()
        {
            m_radios = new TArray<LinkTypeWrap>();
        }

        /// <summary>
        /// Stores the caller's TArray reference directly, without checks or copying in this
        /// constructor.
        /// </summary>
        public SetActiveRadio_Request(TArray<LinkTypeWrap> radios)
        {
            m_radios = radios;
        }

        /// <summary>
        /// Stored as TArray&lt;LinkTypeWrap&gt; but exposed as a plain array. Both accessors rely
        /// on the conversions between those two types, which TArray has to define because an array
        /// type cannot.
        /// </summary>
        public LinkTypeWrap[] Radios
        {
            get
            {
                return m_radios;
            }
            set 
            {
                m_radios = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "SetActiveRadio"; }
        }

        /// <summary>
        /// Every message in this file returns 255 here, so Func_Id alone tells these messages
        /// apart.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        /// <summary>
        /// Default timeout handed to the base class. It is 2 for the radio and TryUnlockWithPin
        /// messages, 5 for ClearLogData, 3 for RegisterClientToSupervisor2 and UnlockWithPuk, and 0
        /// for CapabilityRootCause.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return 2; }
        }

        /// <summary>
        /// Writes only the radio list, in whatever layout TArray.ToBinaryStream emits. The bare
        /// throw passes the original exception and stack trace to the caller, and bytes written
        /// before the failure stay in the writer.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                m_radios.ToBinaryStream(writer);
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces m_radios entirely with the unpacked list. Parsed becomes Complete only if
        /// UnPack returns; on any exception it is set to Failed before rethrowing, so callers can
        /// tell a failed read from a finished one.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader,int count)
        {
            try
            {
                reader.UnPack(out m_radios);
                
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Obsolete acknowledgement for function 40. It writes no bytes, and parsing reads none.
    /// </summary>
    [Obsolete]
    [Response]
    class SetActiveRadio_Response
        : DeviceResponse<SetActiveRadio_Response>
    {
        public const byte Id = 40;

        public SetActiveRadio_Response()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "SetActiveRadio"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 2; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Consumes nothing from the reader and marks the message complete immediately, since there
        /// is no payload.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader,int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Obsolete query for function 41 with no payload. The radio list comes back in
    /// GetActiveRadio_Response.
    /// </summary>
    [Obsolete]
    [Request]
    class GetActiveRadio_Request
        : DeviceRequest<GetActiveRadio_Request>
    {
        public const byte Id = 41;

        public GetActiveRadio_Request()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "GetActiveRadio"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 2; }
        }

        /// <summary>
        /// Nothing to write, because this request has no payload fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader,int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Answer to function 41 that carries the same TArray&lt;LinkTypeWrap&gt; shape as
    /// SetActiveRadio_Request, so it is written and read the same way.
    /// </summary>
    [Obsolete]
    [Response]
    class GetActiveRadio_Response
        : DeviceResponse<GetActiveRadio_Response>
    {
        private TArray<LinkTypeWrap> m_radios;

        public const byte Id = 41;

        public GetActiveRadio_Response()
        {
            m_radios = new TArray<LinkTypeWrap>();
        }

        public GetActiveRadio_Response(TArray<LinkTypeWrap> radios)
        {
            m_radios = radios;
        }

        /// <summary>
        /// Same array view over the TArray field as SetActiveRadio_Request.Radios.
        /// </summary>
        public LinkTypeWrap[] Radios
        {
            get
            {
                return m_radios;
            }
            set 
            {
                m_radios = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "GetActiveRadio"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 2; }
        }

        /// <summary>
        /// Same layout as the set request: a single TArray of LinkTypeWrap and nothing else.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                m_radios.ToBinaryStream(writer);
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Overwrites m_radios with the unpacked list. An exception from UnPack leaves Parsed as
        /// Failed and propagates.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader,int count)
        {
            try
            {
                reader.UnPack(out m_radios);
                
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request for function 42 that names a device by type and serial, plus a FileArea. Its default
    /// timeout of 5 is the largest in this file.
    /// </summary>
    [Request]
    class ClearLogData_Request
        : DeviceRequest<ClearLogData_Request>
    {
        private TU8 m_DeviceType;
        private TU32 m_DeviceSerial;
        /// <summary>
        /// The FileArea enum is written through CalrivoSerializeRoot.WriteEnum rather than by a
        /// ToBinaryStream of its own, so its wire size depends on that helper.
        /// </summary>
        private FileArea m_FileArea;

        public const byte Id = 42;

        /// <summary>
        /// All three fields get non-null starting values, with FileArea set to None, so a
        /// default-constructed request can be serialized.
        /// </summary>
        public ClearLogData_Request()
        {
            m_DeviceType = new TU8();
            m_DeviceSerial = new TU32();
            m_FileArea = FileArea.None;
        }

        public ClearLogData_Request(TU8 deviceType, TU32 deviceSerial, FileArea fileArea)
        {
            m_DeviceType = deviceType;
            m_DeviceSerial = deviceSerial;
            m_FileArea = fileArea;
        }

        public TU8 DeviceType
        {
            get
            {
                return m_DeviceType;
            }
            set 
            {
                m_DeviceType = value;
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

        public FileArea FileArea
        {
            get
            {
                return m_FileArea;
            }
            set 
            {
                m_FileArea = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "ClearLogData"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 5; }
        }

        /// <summary>
        /// Wire order is device type, then serial, then the file area enum. Anything reading this
        /// message has to consume the fields in that same order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                m_DeviceType.ToBinaryStream(writer);
                m_DeviceSerial.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum(m_FileArea, writer);
            }
            catch(Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Acknowledgement for function 42 with no payload and the same timeout of 5 as its request.
    /// </summary>
    [Response]
    class ClearLogData_Response
        : DeviceResponse<ClearLogData_Response>
    {
        public const byte Id = 42;

        public ClearLogData_Response()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "ClearLogData"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 5; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Reads nothing from the reader; the message counts as complete as soon as this method
        /// runs.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader,int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request for function 43 that registers a client by flags, a numeric client id and a name
    /// string.
    /// </summary>
    [Request]
    class RegisterClientToSupervisor2_Request
        : DeviceRequest<RegisterClientToSupervisor2_Request>
    {
        /// <summary>
        /// Flags, client id and name are serialized in this declaration order, and
        /// ParseBinaryStream reads them back in the same order.
        /// </summary>
        private TU32 m_flags;
        private TU32 m_clientId;
        private TStringA m_clientName;

        public const byte Id = 43;

        /// <summary>
        /// Each field gets a fresh wrapper instance, so a default request serializes without any
        /// setter being called.
        /// </summary>
        public RegisterClientToSupervisor2_Request()
        {
            m_flags = new TU32();
            m_clientId = new TU32();
            m_clientName = new TStringA();
        }

        public RegisterClientToSupervisor2_Request(TU32 flags, TU32 clientId, TStringA clientName)
        {
            m_flags = flags;
            m_clientId = clientId;
            m_clientName = clientName;
        }

        public TU32 Flags
        {
            get
            {
                return m_flags;
            }
            set 
            {
                m_flags = value;
            }
        }

        public TU32 ClientId
        {
            get
            {
                return m_clientId;
            }
            set 
            {
                m_clientId = value;
            }
        }

        public TStringA ClientName
        {
            get
            {
                return m_clientName;
            }
            set 
            {
                m_clientName = value;
            }
        }

        /// <summary>
        /// This pair is the only one in the file whose IsInternal returns true; every other message
        /// returns false.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return true; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "RegisterClientToSupervisor2"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 3; }
        }

        /// <summary>
        /// Writes flags, then client id, then the name in TStringA's layout. ParseBinaryStream
        /// mirrors this order, and swapping the two TU32 writes would silently exchange their
        /// values on the other side without any format error.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                m_flags.ToBinaryStream(writer);
                m_clientId.ToBinaryStream(writer);
                m_clientName.ToBinaryStream(writer);
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Three UnPack calls in write order. If the name fails to unpack, m_flags and m_clientId
        /// already hold the newly read values while Parsed is set to Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader,int count)
        {
            try
            {
                reader.UnPack(out m_flags);
                reader.UnPack(out m_clientId);
                reader.UnPack(out m_clientName);
                
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply to function 43. It holds the registration result flags, the supervisor's
    /// DeviceInstance, the registered ClientInfo and a list of ClientInfo entries in Duplicates.
    /// </summary>
    [Response]
    class RegisterClientToSupervisor2_Response
        : DeviceResponse<RegisterClientToSupervisor2_Response>
    {
        private ClientRegisterErrorFlags m_result;
        private DeviceInstance m_SupervisorInstance;
        private ClientInfo m_information;
        private TArray<ClientInfo> m_duplicates;

        public const byte Id = 43;

        /// <summary>
        /// Result starts as ClientRegisterErrorFlags.None. The other three fields start as empty
        /// instances, so a default reply still serializes.
        /// </summary>
        public RegisterClientToSupervisor2_Response()
        {
            m_result = ClientRegisterErrorFlags.None;
            m_SupervisorInstance = new DeviceInstance();
            m_information = new ClientInfo();
            m_duplicates = new TArray<ClientInfo>();
        }

        public RegisterClientToSupervisor2_Response(
            ClientRegisterErrorFlags result, 
            DeviceInstance supervisorInstance, 
            ClientInfo information, 
            TArray<ClientInfo> duplicates)
        {
            m_result = result;
            m_SupervisorInstance = supervisorInstance;
            m_information = information;
            m_duplicates = duplicates;
        }

        public ClientRegisterErrorFlags Result
        {
            get
            {
                return m_result;
            }
            set 
            {
                m_result = value;
            }
        }

        public DeviceInstance SupervisorInstance
        {
            get
            {
                return m_SupervisorInstance;
            }
            set 
            {
                m_SupervisorInstance = value;
            }
        }

        public ClientInfo Information
        {
            get
            {
                return m_information;
            }
            set 
            {
                m_information = value;
            }
        }

        /// <summary>
        /// Array view over m_duplicates through TArray's conversions, as with Radios above.
        /// </summary>
        public ClientInfo[] Duplicates
        {
            get
            {
                return m_duplicates;
            }
            set 
            {
                m_duplicates = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return true; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "RegisterClientToSupervisor2"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 3; }
        }

        /// <summary>
        /// Layout is the result enum through WriteEnum, then the supervisor instance, the client
        /// info and the duplicates array, each through its own ToBinaryStream. The enum's byte size
        /// therefore depends on WriteEnum rather than on a wrapper type.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum(m_result, writer);
                m_SupervisorInstance.ToBinaryStream(writer);
                m_information.ToBinaryStream(writer);
                m_duplicates.ToBinaryStream(writer);
            }
            catch(Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Request for function 44 that selects a CapabilityStatusType. Like its response, it uses a
    /// default timeout of 0.
    /// </summary>
    [Request]
    class CapabilityRootCause_Request
        : DeviceRequest<CapabilityRootCause_Request>
    {
        private CapabilityStatusType m_capabilityStatusType;

        public const byte Id = 44;

        public CapabilityRootCause_Request()
        {
            // Defaults to CapabilityStatusType.None, so an unset request still has a value to
            // write.
            m_capabilityStatusType = CapabilityStatusType.None;
        }

        public CapabilityRootCause_Request(CapabilityStatusType capabilityStatusType)
        {
            m_capabilityStatusType = capabilityStatusType;
        }

        public CapabilityStatusType CapabilityStatusType
        {
            get
            {
                return m_capabilityStatusType;
            }
            set 
            {
                m_capabilityStatusType = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "CapabilityRootCause"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        /// <summary>
        /// The whole payload is the enum. It is written by CalrivoSerializeRoot.WriteEnum and read
        /// back by ReadEnum, so both directions share that helper's encoding.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum(m_capabilityStatusType, writer);
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// ReadEnum receives the enum type as a generic argument, and the result is cast before it
        /// is stored. A throw from ReadEnum sets Parsed to Failed and propagates.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader,int count)
        {
            try
            {
                m_capabilityStatusType = (CapabilityStatusType)CalrivoSerializeRoot.ReadEnum<CapabilityStatusType>(reader);
                
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Answer to function 44 with two TU16 lists, root causes and main capabilities, each starting
    /// as an empty TArray.
    /// </summary>
    [Response]
    class CapabilityRootCause_Response
        : DeviceResponse<CapabilityRootCause_Response>
    {
        private TArray<TU16> m_rootCauses;
        private TArray<TU16> m_mainCapabilities;

        public const byte Id = 44;

        public CapabilityRootCause_Response()
        {
            m_rootCauses = new TArray<TU16>();
            m_mainCapabilities = new TArray<TU16>();
        }

        public CapabilityRootCause_Response(TArray<TU16> rootCauses, TArray<TU16> mainCapabilities)
        {
            m_rootCauses = rootCauses;
            m_mainCapabilities = mainCapabilities;
        }

        /// <summary>
        /// Both list properties convert between TArray&lt;TU16&gt; and TU16[] in the same way as
        /// Radios.
        /// </summary>
        public TU16[] RootCauses
        {
            get
            {
                return m_rootCauses;
            }
            set 
            {
                m_rootCauses = value;
            }
        }

        public TU16[] MainCapabilities
        {
            get
            {
                return m_mainCapabilities;
            }
            set 
            {
                m_mainCapabilities = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "CapabilityRootCause"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }

        /// <summary>
        /// Writes root causes before main capabilities. Both are TArray&lt;TU16&gt;, so a reader
        /// that swapped them would get no format error, only exchanged lists.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                m_rootCauses.ToBinaryStream(writer);
                m_mainCapabilities.ToBinaryStream(writer);
            }
            catch(Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Request for function 45 that carries a code string as a TStringA.
    /// </summary>
    [Request]
    class TryUnlockWithPin_Request
        : DeviceRequest<TryUnlockWithPin_Request>
    {
        private TStringA m_code;

        public const byte Id = 45;

        public TryUnlockWithPin_Request()
        {
            m_code = new TStringA();
        }

        public TryUnlockWithPin_Request(TStringA code)
        {
            m_code = code;
        }

        public TStringA Code
        {
            get
            {
                return m_code;
            }
            set 
            {
                m_code = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "TryUnlockWithPin"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 2; }
        }

        /// <summary>
        /// The code is written through TStringA.ToBinaryStream with no further processing in this
        /// class.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                m_code.ToBinaryStream(writer);
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces m_code with the unpacked string, then marks the request complete. A failed
        /// unpack sets Failed and rethrows.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader,int count)
        {
            try
            {
                reader.UnPack(out m_code);
                
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Answer to function 45: a TBool success flag followed by a TU8 count of remaining tries.
    /// </summary>
    [Response]
    class TryUnlockWithPin_Response
        : DeviceResponse<TryUnlockWithPin_Response>
    {
        private TBool m_unlockSuccessful;
        private TU8 m_triesRemaining;

        public const byte Id = 45;

        /// <summary>
        /// Both fields start as fresh wrapper instances, so a default reply can be serialized at
        /// once.
        /// </summary>
        public TryUnlockWithPin_Response()
        {
            m_unlockSuccessful = new TBool();
            m_triesRemaining = new TU8();
        }

        public TryUnlockWithPin_Response(TBool unlockSuccessful, TU8 triesRemaining)
        {
            m_unlockSuccessful = unlockSuccessful;
            m_triesRemaining = triesRemaining;
        }

        public TBool UnlockSuccessful
        {
            get
            {
                return m_unlockSuccessful;
            }
            set 
            {
                m_unlockSuccessful = value;
            }
        }

        public TU8 TriesRemaining
        {
            get
            {
                return m_triesRemaining;
            }
            set 
            {
                m_triesRemaining = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "TryUnlockWithPin"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 2; }
        }

        /// <summary>
        /// Writes the flag first and the count second, the same order ParseBinaryStream reads them.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                m_unlockSuccessful.ToBinaryStream(writer);
                m_triesRemaining.ToBinaryStream(writer);
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// If the count fails to unpack, m_unlockSuccessful already holds the new flag even though
        /// Parsed ends up as Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader,int count)
        {
            try
            {
                reader.UnPack(out m_unlockSuccessful);
                reader.UnPack(out m_triesRemaining);
                
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request for function 46 that carries a code string. It uses the same TStringA layout as
    /// TryUnlockWithPin_Request but a default timeout of 3 instead of 2.
    /// </summary>
    [Request]
    class UnlockWithPuk_Request
        : DeviceRequest<UnlockWithPuk_Request>
    {
        private TStringA m_code;

        public const byte Id = 46;

        public UnlockWithPuk_Request()
        {
            m_code = new TStringA();
        }

        public UnlockWithPuk_Request(TStringA code)
        {
            m_code = code;
        }

        public TStringA Code
        {
            get
            {
                return m_code;
            }
            set 
            {
                m_code = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override string Func_Name
        {
            get { return "UnlockWithPuk"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 3; }
        }

        /// <summary>
        /// Serializes only the code, through TStringA.ToBinaryStream, and rethrows any writer
        /// exception unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                m_code.ToBinaryStream(writer);
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the code back with UnPack. Parsed becomes Complete only after the string has been
        /// read, and Failed if UnPack throws.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader,int count)
        {
            try
            {
                reader.UnPack(out m_code);
                
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception )
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

}
