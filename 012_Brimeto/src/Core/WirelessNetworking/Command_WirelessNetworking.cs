/*
 * Defines request and response message pairs for one device command set, all under interface
 * number 253, with each pair sharing a command byte (0x03 through 0x0A, plus 0xF1). Each class
 * reports its identity through overridden properties: command byte, display name, interface
 * number, an internal flag that is false, and a default timeout of 2. Payload values sit in typed
 * fields set by constructors or properties. ToBinaryStream writes those fields to a BinaryWriter,
 * and where a ParseBinaryStream override reads a payload it reads the same fields in the same
 * order, so each pair of methods fixes the byte layout. Messages with an empty ToBinaryStream
 * parse by consuming no bytes and marking themselves complete, and any parse that throws records
 * Failed before rethrowing.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
    #region Command_3

    /// <summary>
    /// Response for command byte 0x03 with no payload fields: it writes no bytes and reads none.
    /// [Obsolete] without arguments makes every reference to the class compile with a warning
    /// rather than an error.
    /// </summary>
    [Obsolete]
    [Response]
    internal class InstallCertificate_Response : DeviceResponse<InstallCertificate_Response>
    {
        /// <summary>
        /// Func_Id returns this constant, so the static value and the per-instance command byte
        /// stay the same. Being a const, it is compiled into each place that names it, so those
        /// places must be rebuilt after a change.
        /// </summary>
        public const byte Id = 0x03;      

        #region Command Initialization       
        #endregion

        #region Public Member Variables
        #endregion

        #region Public Constructors
        /// <summary>
        /// Nothing to initialise, because the class holds no payload fields.
        /// </summary>
        public InstallCertificate_Response()
        {
        }

        #endregion

        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                // Every message class here returns false. The DefaultValue attribute records the
                // same value for System.ComponentModel tools that compare a property against its
                // declared default.
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                // Returning the Id constant rather than a second literal keeps the instance and
                // static views of the command byte from drifting apart.
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                // The name is a separate literal from the class name, so renaming the class leaves
                // this value unchanged.
                return "InstallCertificate";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                // Every class in this set returns the same interface number, 253.
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                // Every message here uses the same default of 2, and no unit is attached to it in
                // this code. Returning an integer literal as TU16 relies on TU16 accepting an
                // implicit conversion from a constant.
                return 2;
            }
        }

        /// <summary>
        /// Writes nothing, so the serialized body of a 0x03 response is zero bytes long.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {            
        }     

        /// <summary>
        /// count is ignored and reader is never touched, so any bytes that follow in the stream
        /// stay unread by this method.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception)
            {
                // Failed is recorded before the bare throw. The bare throw rethrows the same
                // exception with its original stack trace, so a caller sees both the status and
                // the cause.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }        

        #endregion
    }

    #endregion

    #region Command_241

    /// <summary>
    /// Request half of command 0xF1. It sends an empty body and its parse override consumes
    /// nothing. Like the other [Obsolete] classes here, referencing it produces a compiler warning.
    /// </summary>
    [Obsolete]
    [Request]
    internal class TestInfrastructureNetwork_Request : DeviceRequest<TestInfrastructureNetwork_Request>
    {
        /// <summary>
        /// 0xF1 (241) is also declared separately by TestInfrastructureNetwork_Response. Each
        /// class's Func_Id returns its own constant, so a change to the command byte has to be made
        /// in both classes.
        /// </summary>
        public const byte Id = 0xF1;        
         
        #region Public Constructors
        #endregion

        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                // False here as in every class of the set.
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                // Same literal as the response's Func_Name, so both halves of command 0xF1 report
                // one name.
                return "TestInfrastructureNetwork";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                // Matches the 253 used by the response half of this command.
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                // Same default timeout of 2 as its response.
                return 2;
            }
        }

        /// <summary>
        /// No parameters travel with this request, so the body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {            
        } 

        /// <summary>
        /// Parsing is also overridden here. A received instance of this request type is marked
        /// Complete without reading, whatever count says.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception)
            {
                // Failed is set before rethrowing, so the instance never looks complete after an
                // exception.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    #endregion

    #region Command_241

    /// <summary>
    /// Response to 0xF1 that carries a status code followed by a message string. Only writing is
    /// overridden in this class; parsing is inherited from
    /// DeviceResponse&lt;TestInfrastructureNetwork_Response&gt;.
    /// </summary>
    [Obsolete]
    [Response]
    internal class TestInfrastructureNetwork_Response : DeviceResponse<TestInfrastructureNetwork_Response>
    {        
        public const byte Id = 0xF1;
        #region Command Initialization        
        #endregion

        #region Public Member Variables
        /// <summary>
        /// Both fields are given instances by the parameterless constructor, so serialization can
        /// run without any setter being called first.
        /// </summary>
        private TU32 _statusCode;
        private TStringW _message;
        #endregion

        #region Public Constructors
        public TestInfrastructureNetwork_Response()
        {
            // Fresh instances mean a newly built response serializes default status and message
            // values instead of dereferencing an unassigned field.
            _statusCode = new TU32();
            _message = new TStringW();
        }

        public TestInfrastructureNetwork_Response(TU32 statusCode, TStringW message)
        {
            // Stores the arguments as given. Neither this constructor nor the property setters
            // below check them.
            _statusCode = statusCode;
            _message = message;
        }

        /// <summary>
        /// StatusCode and Message read and write the backing fields directly, and ToBinaryStream
        /// serializes whatever they hold at call time.
        /// </summary>
        public TU32 StatusCode
        {
            get { return _statusCode; }
            set { _statusCode = value; }
        }
        public TStringW Message
        {
            get { return _message; }
            set { _message = value; }
        }
        #endregion
        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                return "TestInfrastructureNetwork";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Wire order is the status code, then the message, so any reader must take them in
                // that order. If writing the message throws, the status-code bytes already written
                // stay in the writer, because the catch only rethrows.
                _statusCode.ToBinaryStream(writer);
                _message.ToBinaryStream(writer);

            }
            catch (Exception)
            {
                // A bare rethrow: the exception passes up unchanged and nothing is undone.
                throw;
            }
        }     

        #endregion
    }

    #endregion

    #region Command_4

    /// <summary>
    /// Asks for the current network settings. No parameters travel with it, and it shares byte 0x04
    /// and interface 253 with GetNetworkInfo_Response.
    /// </summary>
    [Request]
    internal class GetNetworkInfo_Request : DeviceRequest<GetNetworkInfo_Request>
    {
        /// <summary>
        /// 0x04 is repeated in GetNetworkInfo_Response, so the two declarations must be kept equal
        /// by hand.
        /// </summary>
        public const byte Id = 0x04;        
         
        #region Public Constructors
        #endregion

        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                // Not internal, like the rest of the set.
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                // Same name string as the 0x04 response.
                return "GetNetworkInfo";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                // Shares the default timeout of 2 used throughout the set.
                return 2;
            }
        }

        /// <summary>
        /// Empty body: this request carries no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {            
        }

        /// <summary>
        /// Consumes no bytes and ignores count, so a parsed instance of this request is always just
        /// the bare command.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception)
            {
                // Failed is stored before the exception is rethrown unchanged.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    #endregion

    #region Command_4

    /// <summary>
    /// Response to 0x04 carrying an SSID string and three enum settings. It overrides writing but
    /// not parsing, so reading comes from DeviceResponse&lt;GetNetworkInfo_Response&gt;.
    /// </summary>
    [Response]
    internal class GetNetworkInfo_Response : DeviceResponse<GetNetworkInfo_Response>
    {
        #region Command Initialization        
        #endregion

        #region Public Member Variables
        /// <summary>
        /// The const is static, so it adds nothing to each instance even though it sits among the
        /// instance fields.
        /// </summary>
        public const byte Id = 0x04;
        /// <summary>
        /// The four fields below are serialized in this declaration order.
        /// </summary>
        private TStringW _ssid;
        private NetworkType _netType;
        private EncryptionType _encryption;
        private AuthenticationMode _authentication;
        #endregion

        #region Public Constructors
        public GetNetworkInfo_Response()
        {
            _ssid = new TStringW();
            // The enums start at their Invalid members, so an instance that was never filled
            // reports Invalid rather than a real-looking setting.
            _netType = NetworkType.Invalid;
            _encryption = EncryptionType.Invalid;
            _authentication = AuthenticationMode.Invalid;
        }

        /// <summary>
        /// Takes all four values with no validation. Invalid, or any number cast to one of these
        /// enum types, passes straight through to serialization.
        /// </summary>
        public GetNetworkInfo_Response(TStringW ssid, NetworkType netType, EncryptionType encryption, AuthenticationMode authentication)
        {
            _ssid = ssid;
            _netType = netType;
            _encryption = encryption;
            _authentication = authentication;
        }

        /// <summary>
        /// Ssid, NetType, Encryption and Authentication read and write the backing fields with no
        /// checks, so a value set here is exactly what ToBinaryStream emits.
        /// </summary>
        public TStringW Ssid
        {
            get { return _ssid; }
            set { _ssid = value; }
        }
        public NetworkType NetType
        {
            get { return _netType; }
            set { _netType = value; }
        }
        public EncryptionType Encryption
        {
            get { return _encryption; }
            set { _encryption = value; }
        }
        public AuthenticationMode Authentication
        {
            get { return _authentication; }
            set { _authentication = value; }
        }
        #endregion
        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                return "GetNetworkInfo";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Wire order is the SSID string, then network type, encryption and authentication.
                // The three enums go through WriteEnum, so their encoded width is decided by that
                // helper, not by this class.
                _ssid.ToBinaryStream(writer);              
                CalrivoSerializeRoot.WriteEnum(_netType, writer);
                CalrivoSerializeRoot.WriteEnum(_encryption, writer);
                CalrivoSerializeRoot.WriteEnum(_authentication, writer);

            }
            catch (Exception)
            {
                // Rethrows without cleanup. Bytes written before the failure, such as the SSID,
                // remain in the writer.
                throw;
            }
        }
     
        #endregion
    }

    #endregion

    #region Command_5

    /// <summary>
    /// Sends a full network configuration: SSID, network type, encryption, authentication and key.
    /// Only serialization is overridden. The class is [Obsolete], so references compile with a
    /// warning.
    /// </summary>
    [Obsolete]
    [Request]
    internal class SetNetworkInfo_Request : DeviceRequest<SetNetworkInfo_Request>
    {

        #region Command Initialization        
        #endregion

        #region Public Member Variables
        /// <summary>
        /// 0x05 is also declared by SetNetworkInfo_Response.
        /// </summary>
        public const byte Id = 0x05;
        private TStringW _ssid;
        private NetworkType _netType;
        private EncryptionType _encryption;
        private AuthenticationMode _authentication;
        /// <summary>
        /// The key string is the last field written, after the three enums.
        /// </summary>
        private TStringW _key;
        #endregion

        #region Public Constructors
        public SetNetworkInfo_Request()
        {
            _ssid = new TStringW();
            // default(NetworkType) is the enum's zero value, whereas the other two enums start at
            // their Invalid member. The two starting points agree only if NetworkType.Invalid is
            // defined as zero.
            _netType = default(NetworkType);
            _encryption = EncryptionType.Invalid;
            _authentication = AuthenticationMode.Invalid;
            // An empty-constructed key means a default instance still serializes a key field
            // instead of skipping it.
            _key = new TStringW();
        }

        /// <summary>
        /// The parameter order matches the order in which ToBinaryStream emits the fields, which
        /// makes it easier to check a call site against the byte layout.
        /// </summary>
        public SetNetworkInfo_Request(TStringW ssid, NetworkType netType, EncryptionType encryption, AuthenticationMode authentication, TStringW key)
        {
            _ssid = ssid;
            _netType = netType;
            _encryption = encryption;
            _authentication = authentication;
            _key = key;
        }

        /// <summary>
        /// Ssid, NetType, Encryption, Authentication and Key store values without any checks, and
        /// each one is serialized as it stands when ToBinaryStream runs.
        /// </summary>
        public TStringW Ssid
        {
            get { return _ssid; }
            set { _ssid = value; }
        }
        public NetworkType NetType
        {
            get { return _netType; }
            set { _netType = value; }
        }
        public EncryptionType Encryption
        {
            get { return _encryption; }
            set { _encryption = value; }
        }
        public AuthenticationMode Authentication
        {
            get { return _authentication; }
            set { _authentication = value; }
        }
        public TStringW Key
        {
            get { return _key; }
            set { _key = value; }
        }
        #endregion
        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                return "SetNetworkInfo";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The layout is that of GetNetworkInfo_Response with the key appended: SSID, three
                // enums through WriteEnum, then the key string. Changing the order here changes
                // what the device receives.
                _ssid.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum(_netType, writer);
                CalrivoSerializeRoot.WriteEnum(_encryption, writer);
                CalrivoSerializeRoot.WriteEnum(_authentication, writer);
                _key.ToBinaryStream(writer);

            }
            catch (Exception)
            {
                // The exception passes up unchanged. Fields already written stay in the writer.
                throw;
            }
        }   

        #endregion
    }

    #endregion

    #region Command_5

    /// <summary>
    /// Acknowledgement for 0x05 with no payload. It writes nothing, and its parse override reads
    /// nothing.
    /// </summary>
    [Obsolete]
    [Response]
    internal class SetNetworkInfo_Response : DeviceResponse<SetNetworkInfo_Response>
    {
        public const byte Id = 0x05;
        #region Command Initialization        
        #endregion
     
        #region Public Constructors
        /// <summary>
        /// No fields to initialise.
        /// </summary>
        public SetNetworkInfo_Response()
        {
        }

        #endregion
        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                // Same name as the 0x05 request.
                return "SetNetworkInfo";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// The acknowledgement has no body to write.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {            
        }
       
        /// <summary>
        /// Reads the value of fields from a binary stream
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Marks the acknowledgement parsed as soon as it is received. The reader and count
                // are not consulted.
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception)
            {
                // Failed is recorded before the bare rethrow keeps the original exception and
                // stack.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    #endregion

    #region Command_6

    /// <summary>
    /// Carries a frequency band, a list of channels and a server channel. This class overrides
    /// neither ToBinaryStream nor ParseBinaryStream, so both come from
    /// DeviceRequest&lt;SetChannelRange_Request&gt;.
    /// </summary>
    [Request]
    internal class SetChannelRange_Request : DeviceRequest<SetChannelRange_Request>
    {
        #region Command Initialization
        #endregion

        #region Public Member Variables
        public const byte Id = 0x06;
        /// <summary>
        /// The three fields below hold the request's parameters. Frequency starts at Invalid until
        /// a caller sets it.
        /// </summary>
        private RadioFrequency _frequency;
        /// <summary>
        /// Stored as TArray&lt;TU16&gt; even though the Channels property exposes TU16[].
        /// </summary>
        private TArray<TU16> _channels;
        private TU16 _serverChannel;
        #endregion

        #region Public Constructors
        public SetChannelRange_Request()
        {
            // Defaults: an Invalid band, an empty-constructed channel list and a default server
            // channel.
            _frequency = RadioFrequency.Invalid;
            _channels = new TArray<TU16>();
            _serverChannel = new TU16();
        }

        /// <summary>
        /// Stores the three values without checking that serverChannel appears in channels or that
        /// the list is non-empty.
        /// </summary>
        public SetChannelRange_Request(RadioFrequency frequency, TArray<TU16> channels, TU16 serverChannel)
        {
            _frequency = frequency;
            _channels = channels;
            _serverChannel = serverChannel;
        }

        public RadioFrequency Frequency
        {
            get { return _frequency; }
            set { _frequency = value; }
        }
        /// <summary>
        /// Exposed as TU16[] but stored as TArray&lt;TU16&gt;. Both the getter and the setter
        /// compile only because conversions between the two types exist, so each access passes
        /// through those conversion operators.
        /// </summary>
        public TU16[] Channels
        {
            get
            {
                return _channels;
            }
            set
            {
                _channels = value;
            }
        }
        /// <summary>
        /// ServerChannel is separate from the Channels list, and nothing in this class ties the two
        /// together.
        /// </summary>
        public TU16 ServerChannel
        {
            get { return _serverChannel; }
            set { _serverChannel = value; }
        }
        #endregion
        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                // Same name as the 0x06 response.
                return "SetChannelRange";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                // Default timeout of 2, as in the rest of the set.
                return 2;
            }
        }
              

        #endregion
    }

    #endregion

    #region Command_6

    /// <summary>
    /// Acknowledgement for 0x06 with no payload. It writes and reads nothing.
    /// </summary>
    [Response]
    internal class SetChannelRange_Response : DeviceResponse<SetChannelRange_Response>
    {
        #region Command Initialization        
        #endregion

        #region Public Member Variables
        /// <summary>
        /// Must match SetChannelRange_Request.Id, which is declared separately.
        /// </summary>
        public const byte Id = 0x06;
        #endregion

        #region Public Constructors
        public SetChannelRange_Response()
        {
        }

        #endregion
        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                // Same name string as the 0x06 request.
                return "SetChannelRange";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// No body to write for this acknowledgement.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {          
        }     

        /// <summary>
        /// Reads the value of fields from a binary stream
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Completes at once without reading, whatever count holds.
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception)
            {
                // Status is set to Failed, and the exception is then rethrown unchanged.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    #endregion

    #region Command_7

    /// <summary>
    /// Asks for the configured channel range. It has no parameters and shares byte 0x07 with
    /// GetChannelRange_Response.
    /// </summary>
    [Request]
    internal class GetChannelRange_Request : DeviceRequest<GetChannelRange_Request>
    {
        public const byte Id = 0x07;        
         
        #region Public Constructors
        #endregion

        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                // Same name as the 0x07 response.
                return "GetChannelRange";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Empty body: the query carries no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {            
        }

        /// <summary>
        /// Reads no bytes from reader and marks the request parsed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception)
            {
                // Failed precedes the rethrow, so the status is never left at Complete after an
                // error.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    #endregion

    #region Command_7

    /// <summary>
    /// Response to 0x07 with the same three fields, field types and defaults as
    /// SetChannelRange_Request, so its constructor arguments line up with that request's. Like that
    /// request, it overrides neither serialization method, so the inherited versions are used.
    /// </summary>
    [Response]
    internal class GetChannelRange_Response : DeviceResponse<GetChannelRange_Response>
    {
        #region Command Initialization        
        #endregion

        #region Public Member Variables
        public const byte Id = 0x07;
        private RadioFrequency _frequency;
        /// <summary>
        /// The channel list is kept as TArray&lt;TU16&gt; and converted when it is read or written
        /// through the Channels property.
        /// </summary>
        private TArray<TU16> _channels;
        private TU16 _serverChannel;
        #endregion

        #region Public Constructors
        public GetChannelRange_Response()
        {
            // An Invalid frequency marks a response that has not been filled with device data.
            _frequency = RadioFrequency.Invalid;
            _channels = new TArray<TU16>();
            _serverChannel = new TU16();
        }

        /// <summary>
        /// Takes the three values as given, with no check on their consistency.
        /// </summary>
        public GetChannelRange_Response(RadioFrequency frequency, TArray<TU16> channels, TU16 serverChannel)
        {
            _frequency = frequency;
            _channels = channels;
            _serverChannel = serverChannel;
        }

        public RadioFrequency Frequency
        {
            get { return _frequency; }
            set { _frequency = value; }
        }
        /// <summary>
        /// The getter converts the stored TArray&lt;TU16&gt; to TU16[], and the setter converts an
        /// incoming array back, through the conversion operators that let these assignments
        /// compile.
        /// </summary>
        public TU16[] Channels
        {
            get
            {
                return _channels;
            }
            set
            {
                _channels = value;
            }
        }
        /// <summary>
        /// ServerChannel is kept separately from the Channels list.
        /// </summary>
        public TU16 ServerChannel
        {
            get { return _serverChannel; }
            set { _serverChannel = value; }
        }
        #endregion
        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                // Same name string as the 0x07 request.
                return "GetChannelRange";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }
      

        #endregion
    }

    #endregion

    #region Command_8

    /// <summary>
    /// Request for command 0x08 with an empty body. It is [Obsolete], so references compile with a
    /// warning.
    /// </summary>
    [Obsolete]
    [Request]
    internal class GetUser_Request : DeviceRequest<GetUser_Request>
    {
        /// <summary>
        /// Shared with GetUser_Response, which declares its own copy.
        /// </summary>
        public const byte Id = 0x08;        
         
        #region Public Constructors
        #endregion

        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                // Matches the name reported by the 0x08 response.
                return "GetUser";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// No fields, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {           
        }

        /// <summary>
        /// Reads nothing and ignores count, then marks the request parsed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception)
            {
                // Failed is stored, and the exception is rethrown with its original stack.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    #endregion

    #region Command_8

    /// <summary>
    /// Response to 0x08 holding a single name string. Unlike most responses in this set, it
    /// overrides both writing and parsing, and the two handle the same single field.
    /// </summary>
    [Obsolete]
    [Response]
    internal class GetUser_Response : DeviceResponse<GetUser_Response>
    {
        #region Command Initialization        
        #endregion

        #region Public Member Variables
        /// <summary>
        /// 0x08 must stay equal to GetUser_Request.Id.
        /// </summary>
        public const byte Id = 0x08;
        private TStringW _name;
        #endregion

        #region Public Constructors
        public GetUser_Response()
        {
            // Gives a default name so writing works before any value has been set.
            _name = new TStringW();
        }

        /// <summary>
        /// Stores the given name with no check.
        /// </summary>
        public GetUser_Response(TStringW name)
        {
            _name = name;
        }

        /// <summary>
        /// Replacing Name affects what a later ToBinaryStream call writes, while ParseBinaryStream
        /// overwrites it.
        /// </summary>
        public TStringW Name
        {
            get { return _name; }
            set { _name = value; }
        }
        #endregion
        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                return "GetUser";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The whole payload is the name string, which ParseBinaryStream reads back as its
                // only field.
                _name.ToBinaryStream(writer);

            }
            catch (Exception)
            {
                // Rethrows unchanged, and any partially written bytes remain in the writer.
                throw;
            }
        }
       

        /// <summary>
        /// count is not consulted. How many bytes are read is decided by UnPack for one name value.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // UnPack assigns _name through its out parameter, so the instance made by the
                // constructor is replaced by the value read from the stream.
                Globals.UnPack(reader, out _name);

                // Complete is set only after UnPack returns. A throw skips this assignment and
                // goes to the catch.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failed is recorded before rethrowing, so a half-read response is flagged and the
                // caller still receives the exception.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    #endregion

    #region Command_9

    /// <summary>
    /// Queries the interface state. It has no parameters and shares byte 0x09 with
    /// GetInterfaceState_Response.
    /// </summary>
    [Request]
    internal class GetInterfaceState_Request : DeviceRequest<GetInterfaceState_Request>
    {
        public const byte Id = 0x09;        
         
        #region Public Constructors
        #endregion

        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                // Same name as the 0x09 response.
                return "GetInterfaceState";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Empty body for this query.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {            
        }

        /// <summary>
        /// Nothing is read from the stream. The instance is simply marked parsed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception)
            {
                // Failed comes first, then a bare rethrow.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    #endregion

    #region Command_9

    /// <summary>
    /// Response to 0x09 carrying one InterfaceState value. It both writes and parses that value,
    /// using the paired enum helpers.
    /// </summary>
    [Response]
    internal class GetInterfaceState_Response : DeviceResponse<GetInterfaceState_Response>
    {
        #region Command Initialization        
        #endregion

        #region Public Member Variables
        /// <summary>
        /// Must stay equal to GetInterfaceState_Request.Id.
        /// </summary>
        public const byte Id = 0x09;
        private InterfaceState _interfaceState;
        #endregion

        #region Public Constructors
        public GetInterfaceState_Response()
        {
            // Starts at NotReady, unlike the Invalid defaults used by the other responses in this
            // set.
            _interfaceState = InterfaceState.NotReady;
        }

        /// <summary>
        /// Accepts any InterfaceState value without checking it.
        /// </summary>
        public GetInterfaceState_Response(InterfaceState interfaceState)
        {
            _interfaceState = interfaceState;
        }

        /// <summary>
        /// The property has the same name as its enum type. C# resolves the name to the type
        /// wherever a type is expected, as in the cast inside ParseBinaryStream.
        /// </summary>
        public InterfaceState InterfaceState
        {
            get { return _interfaceState; }
            set { _interfaceState = value; }
        }
        #endregion
        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                return "GetInterfaceState";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The single field on the wire is encoded by WriteEnum, and the parser's
                // ReadEnum<InterfaceState> has to read that same encoding.
                CalrivoSerializeRoot.WriteEnum(_interfaceState, writer);

            }
            catch (Exception)
            {
                // The exception passes up unchanged.
                throw;
            }
        }
       

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The result of ReadEnum<InterfaceState> is cast to the enum before being stored.
                // If this read throws, the field keeps its previous value, because the assignment
                // never happens.
                _interfaceState = (InterfaceState)CalrivoSerializeRoot.ReadEnum<InterfaceState>(reader);
                

                // Reached only when the read succeeded.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failed is stored, then the same exception is rethrown.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
    #endregion

    #region Command_10

    /// <summary>
    /// Asks for the network-number and lockout-key configuration. It carries no parameters and
    /// shares byte 0x0A with its response.
    /// </summary>
    [Request]
    internal class GetCirronetNetworkConfiguration_Request : DeviceRequest<GetCirronetNetworkConfiguration_Request>
    {
        public const byte Id = 0x0A;        
         
        #region Public Constructors
        #endregion

        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                // Same name string as the 0x0A response.
                return "GetCirronetNetworkConfiguration";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// No fields, so the body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {            
        }      
     

        /// <summary>
        /// Reads nothing and marks the request parsed, ignoring count.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception)
            {
                // Status becomes Failed before the original exception is rethrown.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    #endregion

    #region Command_10

    /// <summary>
    /// Response to 0x0A holding a network number and a lockout key. Like GetUser_Response, it
    /// overrides both writing and parsing, and both methods use the same field order.
    /// </summary>
    [Response]
    internal class GetCirronetNetworkConfiguration_Response : DeviceResponse<GetCirronetNetworkConfiguration_Response>
    {
        #region Command Initialization        
        #endregion

        #region Public Member Variables
        /// <summary>
        /// 0x0A must stay equal to the request's separately declared Id.
        /// </summary>
        public const byte Id = 0x0A;
        /// <summary>
        /// Network number and lockout key are serialized in the order they are declared here.
        /// </summary>
        private TS8 _networkNumber;
        private TU8 _lockoutKey;
        #endregion

        #region Public Constructors
        public GetCirronetNetworkConfiguration_Response()
        {
            // Default-constructed values let a fresh response be written before any data has been
            // assigned.
            _networkNumber = new TS8();
            _lockoutKey = new TU8();
        }

        /// <summary>
        /// Stores both values with no range or null check.
        /// </summary>
        public GetCirronetNetworkConfiguration_Response(TS8 networkNumber, TU8 lockoutKey)
        {
            _networkNumber = networkNumber;
            _lockoutKey = lockoutKey;
        }

        /// <summary>
        /// NetworkNumber and LockoutKey write straight to the fields that ToBinaryStream serializes
        /// and ParseBinaryStream overwrites.
        /// </summary>
        public TS8 NetworkNumber
        {
            get { return _networkNumber; }
            set { _networkNumber = value; }
        }
        public TU8 LockoutKey
        {
            get { return _lockoutKey; }
            set { _lockoutKey = value; }
        }
        #endregion
        #region Public ISerializationRoot Methods
        #endregion

        #region Public DeviceResponse Methods
        #endregion

        #region Internal/Hidden Command Parameter Members      

        /// <summary>
        /// Gets a value indicating whether the command is internal.
        /// </summary>
        /// <value>Always false.</value>
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the func_ id.
        /// </summary>
        /// <value>The func_ id.</value>
        public override Byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Gets the name of the func_.
        /// </summary>
        /// <value>The name of the func_.</value>
        public override String Func_Name
        {
            get
            {
                return "GetCirronetNetworkConfiguration";
            }
        }

        /// <summary>
        /// Gets the func_ interface id.
        /// </summary>
        /// <value>The func_ interface id.</value>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 253;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Network number first, lockout key second. ParseBinaryStream reads in the same
                // order, so swapping the calls in only one of the two methods would exchange the
                // two values on a round trip.
                _networkNumber.ToBinaryStream(writer);
                _lockoutKey.ToBinaryStream(writer);

            }
            catch (Exception)
            {
                // Rethrows unchanged, and bytes already written stay in the writer.
                throw;
            }
        }
      

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Each UnPack fills its field through an out parameter. If the first read throws,
                // the second never runs, so _lockoutKey keeps whatever value it held before.
                Globals.UnPack(reader, out _networkNumber);
                Globals.UnPack(reader, out _lockoutKey);

                // Set only after both fields have been read without an exception.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failed marks the partly read response, and the bare throw passes the original
                // exception on.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }  

        #endregion
    }

    #endregion

}
