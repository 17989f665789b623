/*
 * Defines request and response message pairs for session handling, unlock access codes and
 * capability queries, each pair linked by sharing the same Id constant (26 to 29, 31 and 32).
 * Every class reports a fixed function id, name, interface id of 255 and default timeout of 3, and
 * returns false for IsInternal. Outbound, ToBinaryStream writes the message fields one after
 * another in a fixed order. Inbound, ParseBinaryStream reads them back in that same order and
 * records the outcome in Parsed, Complete on success or Failed before rethrowing. Classes with no
 * fields write nothing and parse nothing.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
    /// <summary>
    /// The payload is two TU32 values, the session id and the session timeout, written back to
    /// back. It is answered by JoinSession_Response, which declares the same Id 26.
    /// </summary>
    [Request]
    internal class JoinSession_Request : DeviceRequest<JoinSession_Request>
    {
        /// <summary>
        /// Replaced wholesale by Globals.UnPack during parsing, so any instance assigned through
        /// the constructor or setter is discarded when a stream is parsed.
        /// </summary>
        private TU32 _SessionId;
        private TU32 _SessionTimeout;

        /// <summary>
        /// Gives both fields fresh TU32 instances, so ToBinaryStream has values to write even when
        /// neither setter is ever called.
        /// </summary>
        public JoinSession_Request()
        {
            this._SessionId = new TU32();
            this._SessionTimeout = new TU32();
        }

        /// <summary>
        /// Stores the supplied values as given; no range or consistency check is made, so any TU32
        /// the caller passes is what gets serialized.
        /// </summary>
        public JoinSession_Request(TU32 sessionId, TU32 sessionTimeout)
        {
            this._SessionId = sessionId;
            this._SessionTimeout = sessionTimeout;
        }

        public TU32 SessionId
        {
            get { return _SessionId;  }
            set { _SessionId = value; }
        }

        public TU32 SessionTimeout
        {
            get { return _SessionTimeout;  }
            set { _SessionTimeout = value; }
        }

        /// <summary>
        /// DefaultValueAttribute from System.ComponentModel only records metadata for designers and
        /// serializers; it does not set anything, and the getter returns false unconditionally.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// The new modifier hides an inherited Id member. The matching response declares the same
        /// 26, so both report equal Func_Id values.
        /// </summary>
        public new const Byte Id = 26;
        public override byte Func_Id
        {
            get { return Id; }
        }
        /// <summary>
        /// The literal name is repeated by hand in the response class, so renaming the call means
        /// editing both strings.
        /// </summary>
        public override string Func_Name
        {
            get { return "JoinSession"; }
        }
        /// <summary>
        /// The value 255 is returned by every request and response in this file.
        /// </summary>
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }
        /// <summary>
        /// The ushort is converted to TU16 by a conversion TU16 must supply; the unit of the 3 is
        /// not established here.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        /// <summary>
        /// Write the JoinSession request payload to the writer stream.
        /// </summary>
        /// <param name="writer">Stream to write the serial data to.</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Field order defines the byte layout: session id first, then timeout.
            // ParseBinaryStream reads in the same order, so reordering only one side would swap
            // the two values at the receiver.
            try
            {
                _SessionId.ToBinaryStream(writer);
                _SessionTimeout.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // A bare throw passes the original exception on with its stack trace intact. Bytes
                // already written for the first field stay in the writer; nothing here removes
                // them.
                throw;
            }
        }

        /// <summary>
        /// Takes a supplied binary reader instance, and constructs the object   
        /// based upon the information read from the stream.
        /// </summary>
        /// <param name="reader">Associated inbound stream reader</param>
        /// <param name="count">number of bytes that shall compose the request</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // Each UnPack call fills its field through an out parameter, consuming the bytes
                // for one TU32 before the next call starts.
                Globals.UnPack(reader, out _SessionId);
                Globals.UnPack(reader, out _SessionTimeout);

                // Complete is set only after both reads return, so a stream that ends after the
                // session id never reports success.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // The status is marked Failed before the exception propagates, so code that
                // catches it can still inspect the message and see the failure.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// Carries no fields: ToBinaryStream writes zero bytes and ParseBinaryStream reads zero bytes,
    /// so this reply holds nothing beyond its Func_Id and name.
    /// </summary>
    [Response]
    internal class JoinSession_Response : DeviceResponse<JoinSession_Response>
    {
        public new const Byte Id = 26;

        public JoinSession_Response() { }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Legacy Function ID
        /// </summary>
        public override Byte Func_Id
        {
            get { return Id; }
        }

        /// <summary>
        /// Literal Function Name
        /// </summary>
        public override String Func_Name
        {
            get { return "JoinSession"; }
        }

        /// <summary>
        /// Function Associated Interface Enumeration Value
        /// </summary>
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        /// <summary>
        /// Writes nothing, matching ParseBinaryStream below, which reads nothing.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) { }

        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // With nothing to read, the status goes straight to Complete; the catch can only
                // run if setting Parsed itself throws.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// The payload is a single TU32 session id. It is answered by TryTerminateSession_Response
    /// under the shared Id 27.
    /// </summary>
    [Request]
    internal class TryTerminateSession_Request : DeviceRequest<TryTerminateSession_Request>
    {
        private TU32 _SessionId;

        /// <summary>
        /// The default TU32 keeps ToBinaryStream usable before SessionId is assigned.
        /// </summary>
        public TryTerminateSession_Request()
        {
            this._SessionId = new TU32();
        }

        public TryTerminateSession_Request(TU32 sessionId)
        {
            this._SessionId = sessionId;
        }

        public TU32 SessionId
        {
            get { return _SessionId;  }
            set { _SessionId = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        public new const Byte Id = 27;
        public override byte Func_Id
        {
            get { return Id; }
        }
        public override string Func_Name
        {
            get { return "TryTerminateSession"; }
        }
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        /// <summary>
        /// Write the TryTerminateSession request payload to the writer stream.
        /// </summary>
        /// <param name="writer">Stream to write the serial data to.</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // This is the only field written, so the payload is exactly one TU32, mirroring
                // the single UnPack in ParseBinaryStream.
                _SessionId.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes a supplied binary reader instance, and constructs the object   
        /// based upon the information read from the stream.
        /// </summary>
        /// <param name="reader">Associated inbound stream reader</param>
        /// <param name="count">number of bytes that shall compose the request</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // Reads the one TU32; if the stream is short, the exception sends control to the
                // Failed branch.
                Globals.UnPack(reader, out _SessionId);

                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// Like JoinSession_Response, this reply has no payload in either direction and differs only in
    /// Id 27 and name.
    /// </summary>
    [Response]
    internal class TryTerminateSession_Response : DeviceResponse<TryTerminateSession_Response>
    {
        public new const Byte Id = 27;

        public TryTerminateSession_Response() { }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Legacy Function ID
        /// </summary>
        public override Byte Func_Id
        {
            get { return Id; }
        }

        /// <summary>
        /// Literal Function Name
        /// </summary>
        public override String Func_Name
        {
            get { return "TryTerminateSession"; }
        }

        /// <summary>
        /// Function Associated Interface Enumeration Value
        /// </summary>
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        public override void ToBinaryStream(BinaryWriter writer) { }

        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// Has no fields, so the request body is empty. The session data comes back in
    /// GetSessionInfo_Response under the shared Id 28.
    /// </summary>
    [Request]
    internal class GetSessionInfo_Request : DeviceRequest<GetSessionInfo_Request>
    {

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        public new const Byte Id = 28;
        public override byte Func_Id
        {
            get { return Id; }
        }
        public override string Func_Name
        {
            get { return "GetSessionInfo"; }
        }
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        /// <summary>
        /// Write the GetSessionInfo request payload to the writer stream.
        /// </summary>
        /// <param name="writer">Stream to write the serial data to.</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Takes a supplied binary reader instance, and constructs the object   
        /// based upon the information read from the stream.
        /// </summary>
        /// <param name="reader">Associated inbound stream reader</param>
        /// <param name="count">number of bytes that shall compose the request</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // Nothing is read, so parsing cannot run past the end of the stream and always
                // ends Complete unless the setter throws.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// Holds one SessionInfo, and the bytes of this reply are exactly what SessionInfo writes for
    /// itself.
    /// </summary>
    [Response]
    internal class GetSessionInfo_Response : DeviceResponse<GetSessionInfo_Response>
    {
        private SessionInfo _Session;
        public new const Byte Id = 28;

        public GetSessionInfo_Response()
        {
            // Starts from a new SessionInfo, so ToBinaryStream can be called on a
            // default-constructed reply without a prior assignment.
            this._Session = new SessionInfo();
        }

        public GetSessionInfo_Response(SessionInfo session)
        {
            this._Session = session;
        }

        /// <summary>
        /// The setter replaces the whole SessionInfo reference; later writes use whichever instance
        /// was assigned last.
        /// </summary>
        public SessionInfo Session
        {
            get { return _Session;  }
            set { _Session = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Legacy Function ID
        /// </summary>
        public override Byte Func_Id
        {
            get { return Id; }
        }

        /// <summary>
        /// Literal Function Name
        /// </summary>
        public override String Func_Name
        {
            get { return "GetSessionInfo"; }
        }

        /// <summary>
        /// Function Associated Interface Enumeration Value
        /// </summary>
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Delegates the whole layout to SessionInfo.ToBinaryStream, so any change to that
                // type's field order also changes this reply's bytes.
                _Session.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // The SessionInfo overload of UnPack has to read exactly the layout
                // SessionInfo.ToBinaryStream writes; otherwise the two ends disagree about where
                // the reply ends.
                Globals.UnPack(reader, out _Session);

                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// Like TryTerminateSession_Request, the payload is a single TU32 session id, here under Id 29.
    /// The reply returns an address instead of being empty.
    /// </summary>
    [Request]
    internal class AbandonSession_Request : DeviceRequest<AbandonSession_Request>
    {
        private TU32 _SessionId;

        public AbandonSession_Request()
        {
            this._SessionId = new TU32();
        }

        /// <summary>
        /// Stores the caller's TU32 as is; the default constructor supplies a new TU32 instead.
        /// </summary>
        public AbandonSession_Request(TU32 sessionId)
        {
            this._SessionId = sessionId;
        }

        public TU32 SessionId
        {
            get { return _SessionId;  }
            set { _SessionId = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        public new const Byte Id = 29;
        public override byte Func_Id
        {
            get { return Id; }
        }
        public override string Func_Name
        {
            get { return "AbandonSession"; }
        }
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        /// <summary>
        /// Write the AbandonSession request payload to the writer stream.
        /// </summary>
        /// <param name="writer">Stream to write the serial data to.</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The single TU32 written here is the whole request body; ParseBinaryStream reads
                // one TU32 back.
                _SessionId.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes a supplied binary reader instance, and constructs the object   
        /// based upon the information read from the stream.
        /// </summary>
        /// <param name="reader">Associated inbound stream reader</param>
        /// <param name="count">number of bytes that shall compose the request</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // Replaces the constructor's default instance with the value read from the stream.
                Globals.UnPack(reader, out _SessionId);

                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// The reply returns one TU32, exposed as NewOwnerAddress, under the Id 29 shared with
    /// AbandonSession_Request.
    /// </summary>
    [Response]
    internal class AbandonSession_Response : DeviceResponse<AbandonSession_Response>
    {
        private TU32 _NewOwnerAddress;
        public new const Byte Id = 29;

        public AbandonSession_Response()
        {
            // A fresh TU32 means a default-constructed reply still serializes one value.
            this._NewOwnerAddress = new TU32();
        }

        public AbandonSession_Response(TU32 newOwnerAddress)
        {
            this._NewOwnerAddress = newOwnerAddress;
        }

        public TU32 NewOwnerAddress
        {
            get { return _NewOwnerAddress;  }
            set { _NewOwnerAddress = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Legacy Function ID
        /// </summary>
        public override Byte Func_Id
        {
            get { return Id; }
        }

        /// <summary>
        /// Literal Function Name
        /// </summary>
        public override String Func_Name
        {
            get { return "AbandonSession"; }
        }

        /// <summary>
        /// Function Associated Interface Enumeration Value
        /// </summary>
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The one TU32 is the entire reply body; ParseBinaryStream reads it back with a
                // single UnPack.
                _NewOwnerAddress.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // If the TU32 cannot be read, Parsed becomes Failed and the exception propagates;
                // otherwise it becomes Complete.
                Globals.UnPack(reader, out _NewOwnerAddress);

                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// Unlike the other requests here, the payload is an InstrumentAccessLevel enum rather than a
    /// TU32, and it is written and read through CalrivoSerializeRoot instead of the field's own
    /// ToBinaryStream and Globals.UnPack.
    /// </summary>
    [Request]
    internal class GetUnlockAccessCode_Request : DeviceRequest<GetUnlockAccessCode_Request>
    {
        private Brimeto.Core.CommonTypes.InstrumentAccessLevel _Level;

        public GetUnlockAccessCode_Request()
        {
            // Defaults to the Locked member, so a request sent without setting Level asks about
            // that level.
            this._Level = Brimeto.Core.CommonTypes.InstrumentAccessLevel.Locked;
        }

        /// <summary>
        /// Any value of the enum type is accepted, including numeric values with no named member.
        /// </summary>
        public GetUnlockAccessCode_Request(Brimeto.Core.CommonTypes.InstrumentAccessLevel level)
        {
            this._Level = level;
        }

        public Brimeto.Core.CommonTypes.InstrumentAccessLevel Level
        {
            get { return _Level;  }
            set { _Level = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        public new const Byte Id = 31;
        public override byte Func_Id
        {
            get { return Id; }
        }
        public override string Func_Name
        {
            get { return "GetUnlockAccessCode"; }
        }
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        /// <summary>
        /// Write the GetUnlockAccessCode request payload to the writer stream.
        /// </summary>
        /// <param name="writer">Stream to write the serial data to.</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The enum is encoded through CalrivoSerializeRoot, which sets the wire width.
                // The read side must use the matching ReadEnum for the same enum type.
                CalrivoSerializeRoot.WriteEnum<Brimeto.Core.CommonTypes.InstrumentAccessLevel>(_Level, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes a supplied binary reader instance, and constructs the object   
        /// based upon the information read from the stream.
        /// </summary>
        /// <param name="reader">Associated inbound stream reader</param>
        /// <param name="count">number of bytes that shall compose the request</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // The result of ReadEnum is cast to InstrumentAccessLevel. C# enum casts do not
                // check that the number matches a declared member, so an unnamed value is stored
                // without error.
                _Level = (Brimeto.Core.CommonTypes.InstrumentAccessLevel)CalrivoSerializeRoot.ReadEnum<Brimeto.Core.CommonTypes.InstrumentAccessLevel>(reader);

                // Reached only after ReadEnum returns; a short or unreadable stream goes to the
                // Failed branch instead.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// The reply carries one TU32, exposed as Code, under the Id 31 shared with
    /// GetUnlockAccessCode_Request.
    /// </summary>
    [Response]
    internal class GetUnlockAccessCode_Response : DeviceResponse<GetUnlockAccessCode_Response>
    {
        private TU32 _Code;
        public new const Byte Id = 31;

        public GetUnlockAccessCode_Response()
        {
            // A fresh TU32 gives ToBinaryStream a value to write before Code is assigned.
            this._Code = new TU32();
        }

        public GetUnlockAccessCode_Response(TU32 code)
        {
            this._Code = code;
        }

        public TU32 Code
        {
            get { return _Code;  }
            set { _Code = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Legacy Function ID
        /// </summary>
        public override Byte Func_Id
        {
            get { return Id; }
        }

        /// <summary>
        /// Literal Function Name
        /// </summary>
        public override String Func_Name
        {
            get { return "GetUnlockAccessCode"; }
        }

        /// <summary>
        /// Function Associated Interface Enumeration Value
        /// </summary>
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The TU32 written here is the whole reply body.
                _Code.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // Reads the TU32 back in place of the default instance.
                Globals.UnPack(reader, out _Code);

                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// Sends three fields, written and read in this order: Actual, Type and CapIds. The answer is a
    /// CapabilityV2 array in GetCapabilitiesEx_Response under the shared Id 32.
    /// </summary>
    [Request]
    internal class GetCapabilitiesEx_Request : DeviceRequest<GetCapabilitiesEx_Request>
    {
        /// <summary>
        /// A TBool, written first through its own ToBinaryStream.
        /// </summary>
        private TBool _Actual;
        /// <summary>
        /// Serialized through CalrivoSerializeRoot like the access level in
        /// GetUnlockAccessCode_Request; defaults to CapabilityType.None.
        /// </summary>
        private Brimeto.Core.CommonTypes.CapabilityType _Type;
        /// <summary>
        /// The list of TU16 capability ids, written last so it follows the enum in the stream.
        /// </summary>
        private TArray<TU16> _CapIds;

        /// <summary>
        /// Defaults are a new TBool, CapabilityType.None and an empty TArray, so a default request
        /// still serializes all three fields.
        /// </summary>
        public GetCapabilitiesEx_Request()
        {
            this._Actual = new TBool();
            this._Type = Brimeto.Core.CommonTypes.CapabilityType.None;
            this._CapIds = new TArray<TU16>();
        }

        public GetCapabilitiesEx_Request(TBool actual, Brimeto.Core.CommonTypes.CapabilityType type, TArray<TU16> capIds)
        {
            this._Actual = actual;
            this._Type = type;
            this._CapIds = capIds;
        }

        public TBool Actual
        {
            get { return _Actual;  }
            set { _Actual = value; }
        }
        public Brimeto.Core.CommonTypes.CapabilityType Type
        {
            get { return _Type;  }
            set { _Type = value; }
        }
        /// <summary>
        /// Exposed as a plain TU16[]. The getter and the setter's explicit cast depend on
        /// user-defined conversions between TArray&lt;TU16&gt; and TU16[], since C# has no built-in
        /// conversion between them.
        /// </summary>
        public TU16[] CapIds
        {
            get { return _CapIds;  }
            set { _CapIds = (TArray<TU16>)value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        public new const Byte Id = 32;
        public override byte Func_Id
        {
            get { return Id; }
        }
        public override string Func_Name
        {
            get { return "GetCapabilitiesEx"; }
        }
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        /// <summary>
        /// Write the GetCapabilitiesEx request payload to the writer stream.
        /// </summary>
        /// <param name="writer">Stream to write the serial data to.</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The write order Actual, Type, CapIds must match the read order in
                // ParseBinaryStream; moving a field on one side only would misread every field
                // after it.
                _Actual.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<Brimeto.Core.CommonTypes.CapabilityType>(_Type, writer);
                _CapIds.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes a supplied binary reader instance, and constructs the object   
        /// based upon the information read from the stream.
        /// </summary>
        /// <param name="reader">Associated inbound stream reader</param>
        /// <param name="count">number of bytes that shall compose the request</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                Globals.UnPack(reader, out _Actual);
                // As with the access level, the cast stores any number ReadEnum yields, whether or
                // not CapabilityType names it.
                _Type = (Brimeto.Core.CommonTypes.CapabilityType)CalrivoSerializeRoot.ReadEnum<Brimeto.Core.CommonTypes.CapabilityType>(reader);
                // The TArray overload of UnPack reads the id list last, matching its position in
                // ToBinaryStream.
                Globals.UnPack(reader, out _CapIds);

                // Set only after all three fields are read; a failure in any of them leaves the
                // status Failed instead.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// The reply is a single TArray of CapabilityV2 entries under the Id 32 shared with
    /// GetCapabilitiesEx_Request.
    /// </summary>
    [Response]
    internal class GetCapabilitiesEx_Response : DeviceResponse<GetCapabilitiesEx_Response>
    {
        private TArray<Brimeto.Core.CommonTypes.CapabilityV2> _Caps;
        public new const Byte Id = 32;

        public GetCapabilitiesEx_Response()
        {
            // An empty TArray lets a default-constructed reply serialize an empty list rather than
            // fail.
            this._Caps = new TArray<Brimeto.Core.CommonTypes.CapabilityV2>();
        }

        public GetCapabilitiesEx_Response(TArray<Brimeto.Core.CommonTypes.CapabilityV2> caps)
        {
            this._Caps = caps;
        }

        /// <summary>
        /// Like CapIds in the request, this relies on conversions between
        /// TArray&lt;CapabilityV2&gt; and CapabilityV2[] declared outside the shown code.
        /// </summary>
        public Brimeto.Core.CommonTypes.CapabilityV2[] Caps
        {
            get { return _Caps;  }
            set { _Caps = (TArray<Brimeto.Core.CommonTypes.CapabilityV2>)value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Legacy Function ID
        /// </summary>
        public override Byte Func_Id
        {
            get { return Id; }
        }

        /// <summary>
        /// Literal Function Name
        /// </summary>
        public override String Func_Name
        {
            get { return "GetCapabilitiesEx"; }
        }

        /// <summary>
        /// Function Associated Interface Enumeration Value
        /// </summary>
        public override Byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)(ushort)3; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The array's own ToBinaryStream decides how its length and entries are laid out;
                // nothing else is written.
                _Caps.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // The TArray overload of UnPack must read the layout that TArray.ToBinaryStream
                // writes, for the same element type.
                Globals.UnPack(reader, out _Caps);

                // Complete means the whole array was read without an exception; a failure partway
                // through the entries goes to the Failed branch.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
