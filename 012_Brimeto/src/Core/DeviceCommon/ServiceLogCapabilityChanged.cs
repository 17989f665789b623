/*
 * Holds one service-log record about a capability change: a capability type and id, serial and
 * revision strings, a request status with an error code, and extra info. ToBinaryStream and
 * ParseBinaryStream walk these seven fields in one fixed order. The two enums go through
 * CalrivoSerializeRoot and the other fields use their own serializers, so a field added or moved
 * must be changed in both methods. Equality compares all seven fields, and the == and != operators
 * both route through Equals.
 */
using System;
using System.CodeDom;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Variables;
using Brimeto.Core.DeviceCommon;
using Brimeto.Core.Supervisor;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.DeviceCommon
{
    [Data]
    internal class ServiceLogCapabilityChanged : DeviceValueType
    {
        private CapabilityType _Type;
        private TU16 _CapabilityId;
        private TStringA _Serial;
        private TStringA _Revision;
        private RequestStatus _ErrorType;
        private TU16 _ErrorCode;
        private TStringA _ExtraInfo;

        /// <summary>
        /// Returned by Type_Id; ServiceLogVariableChanged uses the next number, 64625.
        /// </summary>
        public const UInt16 TypeId = 64624;

        /// <summary>
        /// Defaults to CapabilityType.None and RequestStatus.Ok, with new empty wrapper objects for
        /// the rest. A default instance therefore has no null fields for Equals or ToBinaryStream
        /// to call into.
        /// </summary>
        public ServiceLogCapabilityChanged()
        {
            _Type = CapabilityType.None;
            _CapabilityId = new TU16();
            _Serial = new TStringA();
            _Revision = new TStringA();
            _ErrorType = RequestStatus.Ok;
            _ErrorCode = new TU16();
            _ExtraInfo = new TStringA();
        }

        /// <summary>
        /// Stores the given references as they are. A null argument is kept and only fails later,
        /// when Equals or ToBinaryStream calls a method on that field.
        /// </summary>
        public ServiceLogCapabilityChanged(CapabilityType type, TU16 capabilityId, TStringA serial, TStringA revision, RequestStatus errorType, TU16 errorCode, TStringA extraInfo)
        {
            _Type = type;
            _CapabilityId = capabilityId;
            _Serial = serial;
            _Revision = revision;
            _ErrorType = errorType;
            _ErrorCode = errorCode;
            _ExtraInfo = extraInfo;
        }

        public CapabilityType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public TU16 CapabilityId
        {
            get { return _CapabilityId; }
            set { _CapabilityId = value; }
        }

        public TStringA Serial
        {
            get { return _Serial; }
            set { _Serial = value; }
        }

        public TStringA Revision
        {
            get { return _Revision; }
            set { _Revision = value; }
        }

        public RequestStatus ErrorType
        {
            get { return _ErrorType; }
            set { _ErrorType = value; }
        }

        public TU16 ErrorCode
        {
            get { return _ErrorCode; }
            set { _ErrorCode = value; }
        }

        public TStringA ExtraInfo
        {
            get { return _ExtraInfo; }
            set { _ExtraInfo = value; }
        }

        public override UInt16 Type_Id { get { return TypeId; } }

        /// <summary>
        /// Every instance returns 0, so any two instances that Equals finds equal share a hash
        /// code. Hash-based collections then tell instances apart only through Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// A null argument gives false. An object whose runtime type is not exactly this class,
        /// including a subclass, goes to base.Equals. Otherwise all seven fields must match, so two
        /// records that differ only in ErrorCode, 3 versus 4, are unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            Type objType = obj.GetType();
            if (!objType.Equals(typeof(ServiceLogCapabilityChanged))) return base.Equals(obj);
            else
            {
                ServiceLogCapabilityChanged typedObj = (ServiceLogCapabilityChanged)obj;

                if (!(
                     _Type.Equals(typedObj._Type)
                  && _CapabilityId.Equals(typedObj._CapabilityId)
                  && _Serial.Equals(typedObj._Serial)
                  && _Revision.Equals(typedObj._Revision)
                  && _ErrorType.Equals(typedObj._ErrorType)
                  && _ErrorCode.Equals(typedObj._ErrorCode)
                  && _ExtraInfo.Equals(typedObj._ExtraInfo)
                )) return false;

                return true;
            }
        }

        /// <summary>
        /// Two null references are equal, and a null left side is unequal to anything else.
        /// Otherwise the result comes from a.Equals(b), which returns false when b is null.
        /// </summary>
        public static bool operator ==(ServiceLogCapabilityChanged a, ServiceLogCapabilityChanged b)
        {
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) return true;

            if (ReferenceEquals(a, null)) return false;

            return a.Equals(b);
        }

        public static bool operator !=(ServiceLogCapabilityChanged a, ServiceLogCapabilityChanged b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Enums are written through CalrivoSerializeRoot.WriteEnum and the wrapper types write
        /// themselves. Exceptions pass up to the caller unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<CapabilityType>(_Type, writer);
                _CapabilityId.ToBinaryStream(writer);
                _Serial.ToBinaryStream(writer);
                _Revision.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<RequestStatus>(_ErrorType, writer);
                _ErrorCode.ToBinaryStream(writer);
                _ExtraInfo.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the fields in the exact order ToBinaryStream writes them, casting the enum results
        /// back, and does not use count. Parsed turns Complete only after all seven reads; any
        /// failure sets Failed and is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                _Type = (CapabilityType)CalrivoSerializeRoot.ReadEnum<CapabilityType>(reader);
                reader.UnPack(out _CapabilityId);
                reader.UnPack(out _Serial);
                reader.UnPack(out _Revision);
                _ErrorType = (RequestStatus)CalrivoSerializeRoot.ReadEnum<RequestStatus>(reader);
                reader.UnPack(out _ErrorCode);
                reader.UnPack(out _ExtraInfo);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
