/*
 * Defines the request and response pair for the QueryRequestStatus device function. The request
 * carries a message type, an interface id, a message id, a command handle and a source address.
 * The response carries a single QueryStatus value. Each class writes its fields to a BinaryWriter
 * in a fixed order and reads them back in that same order, so the two streaming methods of a class
 * must stay in step. Both classes report the same function id, name, interface id and timeout
 * constants, and parsing records its outcome in Parsed before any exception leaves.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Core.DeviceCommon
{
    #region QueryRequestStatus_Request
    [Types.Request]
    internal class QueryRequestStatus_Request : Types.Devices.DeviceRequest<QueryRequestStatus_Request>
    {
        /// <summary>
        /// Same value as Func_Id below; change both together.
        /// </summary>
        public const byte Id = 5;

        /// <summary>
        /// Fills every field with a fresh default instance and sets the message type to None, so
        /// ToBinaryStream can run on a newly built object.
        /// </summary>
        public QueryRequestStatus_Request()
        {
            _requestMessageType = Brimeto.Core.XnpProtocol.FiMessageType.None;
            _requestInterfaceId = new Types.TU8();
            _requestMessageId = new Types.TU8();
            _requestCommandHandle = new Types.TU8();
            _sourceAddress = new Types.TU16();
        }

        /// <summary>
        /// Stores the given values as they are, without checks.
        /// </summary>
        public QueryRequestStatus_Request(Brimeto.Core.XnpProtocol.FiMessageType requestMessageType, Types.TU8 requestInterfaceId, Types.TU8 requestMessageId, Types.TU8 requestCommandHandle, Types.TU16 sourceAddress)
        {
            _requestMessageType = requestMessageType;
            _requestInterfaceId = requestInterfaceId;
            _requestMessageId = requestMessageId;
            _requestCommandHandle = requestCommandHandle;
            _sourceAddress = sourceAddress;
        }

        private Brimeto.Core.XnpProtocol.FiMessageType _requestMessageType;
        public Brimeto.Core.XnpProtocol.FiMessageType RequestMessageType
        {
            get { return _requestMessageType; }
            set { _requestMessageType = value; }
        }

        private Types.TU8 _requestInterfaceId;
        public Types.TU8 RequestInterfaceId
        {
            get { return _requestInterfaceId; }
            set { _requestInterfaceId = value; }
        }

        private Types.TU8 _requestMessageId;
        public Types.TU8 RequestMessageId
        {
            get { return _requestMessageId; }
            set { _requestMessageId = value; }
        }

        private Types.TU8 _requestCommandHandle;
        public Types.TU8 RequestCommandHandle
        {
            get { return _requestCommandHandle; }
            set { _requestCommandHandle = value; }
        }

        private Types.TU16 _sourceAddress;
        public Types.TU16 SourceAddress
        {
            get { return _sourceAddress; }
            set { _sourceAddress = value; }
        }

        #region Constructed Structures 
        #endregion

        #region Overloaded binary streaming methods
        [DefaultValue(false)]
        public override bool IsInternal { get { return true; } }

        /// <summary>
        /// Function id, name, interface id and timeout are fixed constants, identical to those
        /// returned by QueryRequestStatus_Response.
        /// </summary>
        public override byte Func_Id { get { return 5; } }

        public override string Func_Name { get { return "QueryRequestStatus"; } }

        public override byte Func_InterfaceId { get { return 2; } }

        public override Types.TU16 DefaultTimeOut { get { return 3; } }

        /// <summary>
        /// The wire order is message type, interface id, message id, command handle, source
        /// address. ParseBinaryStream reads in exactly this order, so reordering either side breaks
        /// round-tripping.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                 Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Core.XnpProtocol.FiMessageType>(_requestMessageType, writer);
                _requestInterfaceId.ToBinaryStream(writer);
                _requestMessageId.ToBinaryStream(writer);
                _requestCommandHandle.ToBinaryStream(writer);
                _sourceAddress.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace; bytes written before the failure stay in
                // the writer.
                throw;
            }
        }

        /// <summary>
        /// Overwrites each field from the stream in the order ToBinaryStream writes them. If a read
        /// fails, the fields read before it keep their new values.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                _requestMessageType = (Brimeto.Core.XnpProtocol.FiMessageType)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Core.XnpProtocol.FiMessageType>(reader);
                Types.Globals.UnPack(reader, out _requestInterfaceId);
                Types.Globals.UnPack(reader, out _requestMessageId);
                Types.Globals.UnPack(reader, out _requestCommandHandle);
                Types.Globals.UnPack(reader, out _sourceAddress);
                // Reached only after all five fields were read without an exception.
                Parsed = Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // The failed status is set before rethrowing, so the object records the failed
                // parse even though the exception still propagates to the caller.
                Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
    #endregion

    #region QueryRequestStatus_Response
    [Types.Response]
    internal class QueryRequestStatus_Response : Types.Devices.DeviceResponse<QueryRequestStatus_Response>
    {
        public const byte Id = 5;

        /// <summary>
        /// A new response starts with status None until it is set or parsed.
        /// </summary>
        public QueryRequestStatus_Response()
        {
            _status = QueryStatus.None;
        }

        public QueryRequestStatus_Response(QueryStatus status)
        {
            _status = status;
        }

        private QueryStatus _status;
        public QueryStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        #region Constructed Structures 
        #endregion

        #region Overloaded binary streaming methods
        [DefaultValue(false)]
        public override bool IsInternal { get { return true; } }

        public override byte Func_Id { get { return 5; } }

        public override string Func_Name { get { return "QueryRequestStatus"; } }

        public override byte Func_InterfaceId { get { return 2; } }

        public override Types.TU16 DefaultTimeOut { get { return 3; } }

        /// <summary>
        /// The whole payload is the one status enum, written by WriteEnum here and read back by
        /// ReadEnum in ParseBinaryStream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<QueryStatus>(_status, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                _status = (QueryStatus)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<QueryStatus>(reader);
                Parsed = Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the failure on the object before the exception propagates.
                Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
    #endregion
}
