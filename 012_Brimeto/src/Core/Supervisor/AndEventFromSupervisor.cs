/*
 * Defines the binary message and value types for three device interfaces. These are a maintenance
 * variable that holds the next service time, the serial port events and the open and close
 * request/response pairs on interface 23, and the one-wire cache record with its clear and read
 * requests on interface 24. Each type reports fixed identifiers through overridden properties.
 * Where a type serializes, ToBinaryStream writes the fields in declaration order and
 * ParseBinaryStream reads them back in that same order. After reading, it sets Parsed to Complete,
 * or to Failed before rethrowing. A request and its response for one operation share the same Id
 * and interface number.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.Supervisor
{
    /// <summary>
    /// Wraps a single TSyncTime. It is identified by VariableId 65307, Category 2 and interface
    /// 255, and its binary form is just that time's own encoding with nothing written before or
    /// after it.
    /// </summary>
    [Variable]
    internal class MaintenanceNextService : VariableType
    {
        private TSyncTime nextServiceDate;

        public const ushort VariableId = 65307;

        /// <summary>
        /// The default constructor creates a fresh TSyncTime so that the field is set before
        /// ToBinaryStream or Equals is called on a default-built instance.
        /// </summary>
        public MaintenanceNextService()
        {
            nextServiceDate = new TSyncTime();
        }

        /// <summary>
        /// Stores the given time as passed, without any check.
        /// </summary>
        public MaintenanceNextService(TSyncTime nextServiceDate)
        {
            this.nextServiceDate = nextServiceDate;
        }

        public TSyncTime NextServiceDate
        {
            get
            {
                return nextServiceDate;
            }
            set
            {
                nextServiceDate = value;
            }
        }

        public override ushort Variable_Id
        {
            get
            {
                return VariableId;
            }
        }

        public override ushort Category
        {
            get
            {
                return 2;
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 255;
            }
        }

        /// <summary>
        /// Returns 0 for every instance, so any two instances that Equals treats as equal also
        /// share a hash code, as the Equals/GetHashCode contract requires.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Null gives false. An object whose runtime type is not exactly MaintenanceNextService,
        /// including a subclass, is handed to base.Equals. Otherwise only the two stored times are
        /// compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType() != typeof(MaintenanceNextService))
            {
                return base.Equals(obj);
            }
            MaintenanceNextService other = (MaintenanceNextService)obj;
            return nextServiceDate.Equals(other.nextServiceDate);
        }

        /// <summary>
        /// The casts to object make the null checks use reference comparison instead of calling
        /// this operator again. Trace: (null, null) gives true; (null, x) gives false; (x, null)
        /// goes to x.Equals(null), which gives false.
        /// </summary>
        public static bool operator ==(MaintenanceNextService a, MaintenanceNextService b)
        {
            if ((object)a == null && (object)b == null)
            {
                return true;
            }
            if ((object)a == null)
            {
                return false;
            }
            return a.Equals(b);
        }

        /// <summary>
        /// Defined as the exact negation of ==, so the two operators can never both be true.
        /// </summary>
        public static bool operator !=(MaintenanceNextService a, MaintenanceNextService b)
        {
            return !(a == b);
        }

        /// <summary>
        /// The catch rethrows the exception unchanged, so a writer failure reaches the caller with
        /// its original stack trace.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                nextServiceDate.ToBinaryStream(writer);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads exactly one TSyncTime and does not consult count. Parsed becomes Complete only
        /// after the read returns.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out nextServiceDate);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch
            {
                // Marks the object as failed before passing the exception on, so a caller that
                // catches it can still see the parse did not finish.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}



namespace Brimeto.Core.Serial
{
    // Port data has been received.
    [ClientEvent]
    internal class DataIn_Event : DeviceEventFromClient<DataIn_Event>
    {

        /// <summary>
        /// Port number, sequence number and payload of received data. The payload is filled by
        /// ParseBinaryStream in that field order.
        /// </summary>
        private TU8 port;

        private TU16 sequenceNumber;

        private TBlob data;

        public TU8 Port
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }

        public TU16 SequenceNumber
        {
            get
            {
                return sequenceNumber;
            }
            set
            {
                sequenceNumber = value;
            }
        }

        public TBlob Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        /// <summary>
        /// Event Id 101 on interface 23. It is distinct from DataOut_Event's 102 and from the
        /// request Ids 1 and 2 used on the same interface.
        /// </summary>
        public const byte Id = 101;

        /// <summary>
        /// Fresh field objects make the getters return non-null values before any parse;
        /// ParseBinaryStream then replaces them through its out arguments.
        /// </summary>
        public DataIn_Event()
        {
            port = new TU8();
            sequenceNumber = new TU16();
            data = new TBlob();
        }

        public DataIn_Event(TU8 port, TU16 sequenceNumber, TBlob data)
        {
            this.port = port;
            this.sequenceNumber = sequenceNumber;
            this.data = data;
        }

        public override byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// The DefaultValue attribute matches the value the getter returns, false.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "DataIn";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 23;
            }
        }

        /// <summary>
        /// Reads port, then sequence number, then the blob. This is the same order in which
        /// DataOut_Event.ToBinaryStream writes its fields, so both directions share one layout. The
        /// count argument is not used.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out port);
                Brimeto.Types.Globals.UnPack(reader, out sequenceNumber);
                Brimeto.Types.Globals.UnPack(reader, out data);
                // Reached only when all three UnPack calls have returned.
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch
            {
                // Fields unpacked before the failing call keep their new values, so Failed is the
                // only sign that the object is partly filled.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}


namespace Brimeto.Core.Serial
{

    // Data is being sent to a port.
    [DeviceEvent]
    internal class DataOut_Event : DeviceEventFromServer<DataOut_Event>
    {
        /// <summary>
        /// Outgoing port number, sequence number and payload, written by ToBinaryStream in this
        /// order.
        /// </summary>
        private TU8 port;

        private TU16 sequenceNumber;

        private TBlob data;

        public TU8 Port
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }

        public TU16 SequenceNumber
        {
            get
            {
                return sequenceNumber;
            }
            set
            {
                sequenceNumber = value;
            }
        }

        public TBlob Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        /// <summary>
        /// Event Id 102 on interface 23, paired by name with DataIn_Event's 101.
        /// </summary>
        public const byte Id = 102;

        public DataOut_Event()
        {
            port = new TU8();
            sequenceNumber = new TU16();
            data = new TBlob();
        }

        public DataOut_Event(TU8 port, TU16 sequenceNumber, TBlob data)
        {
            this.port = port;
            this.sequenceNumber = sequenceNumber;
            this.data = data;
        }

        public override byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "DataOut";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 23;
            }
        }

        /// <summary>
        /// Writes port, sequence number and data in that order. A write that throws part way leaves
        /// the earlier fields already in the writer.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                port.ToBinaryStream(writer);
                sequenceNumber.ToBinaryStream(writer);
                data.ToBinaryStream(writer);
            }
            catch
            {
                throw;
            }
        }
    }
}



namespace Brimeto.Core.Serial
{

    // Open serial port.
    [Request]
    internal class Open_Request : DeviceRequest<Open_Request>
    {
        /// <summary>
        /// Port to open and the requested maximum data size, serialized in that order.
        /// </summary>
        private TU8 port;

        private TU16 maxDataSize;

        public TU8 Port
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }

        public TU16 MaxDataSize
        {
            get
            {
                return maxDataSize;
            }
            set
            {
                maxDataSize = value;
            }
        }


        /// <summary>
        /// Id 1 is shared with Open_Response, which is how the two halves of the Open operation
        /// line up on interface 23.
        /// </summary>
        public const byte Id = 1;

        public Open_Request()
        {
            port = new TU8();
            maxDataSize = new TU16();
        }

        public Open_Request(TU8 port, TU16 maxDataSize)
        {
            this.port = port;
            this.maxDataSize = maxDataSize;
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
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
                return "Open";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 23;
            }
        }

        /// <summary>
        /// Returns the fixed value 2, the same as Open_Response and the Close pair.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return (TU16)(ushort)2;
            }
        }

        /// <summary>
        /// Writes port, then maxDataSize, matching the read order in ParseBinaryStream below.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                port.ToBinaryStream(writer);
                maxDataSize.ToBinaryStream(writer);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads port, then maxDataSize. The count argument is ignored, and a failure in either
        /// read marks the request as Failed and rethrows.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out port);
                Brimeto.Types.Globals.UnPack(reader, out maxDataSize);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch
            {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
namespace Brimeto.Core.Serial
{
    /// <summary>
    /// Response to Open with no payload. Only its identifiers and timeout distinguish it.
    /// </summary>
    [Response]
    internal class Open_Response : DeviceResponse<Open_Response>
    {
        public const byte Id = 1;

        public Open_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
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
                return "Open";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 23;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return (TU16)(ushort)2;
            }
        }

        /// <summary>
        /// Writes no bytes, because the response has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
   
        }
        
        /// <summary>
        /// Consumes nothing from the reader and ignores count. The only step is marking the
        /// response Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch
            {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}



namespace Brimeto.Core.Serial
{

    // Close Port
    [Request]
    internal class Close_Request : DeviceRequest<Close_Request>
    {
        /// <summary>
        /// Port to close. It is the only serialized field of this request.
        /// </summary>
        private TU8 port;

        public TU8 Port
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }


        /// <summary>
        /// Id 2 is shared with Close_Response on interface 23.
        /// </summary>
        public const byte Id = 2;

        public Close_Request()
        {
            port = new TU8();
        }

        public Close_Request(TU8 port)
        {
            this.port = port;
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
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
                return "Close";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 23;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return (TU16)(ushort)2;
            }
        }

        /// <summary>
        /// The serialized form is just the port's own encoding.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                port.ToBinaryStream(writer);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the single port value. On failure, Parsed is set to Failed before the exception is
        /// rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out port);
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch
            {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
namespace Brimeto.Core.Serial
{
    /// <summary>
    /// Response to Close with no payload, matched to Close_Request by Id 2 and interface 23.
    /// </summary>
    [Response]
    internal class Close_Response : DeviceResponse<Close_Response>
    {
        public const byte Id = 2;

        public Close_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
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
                return "Close";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 23;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return (TU16)(ushort)2;
            }
        }

        /// <summary>
        /// Writes no bytes; the response carries no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
   
        }
        
        /// <summary>
        /// Reads nothing and ignores count, setting Parsed to Complete straight away.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch
            {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}


namespace Brimeto.Core.OneWireManagement
{
    /// <summary>
    /// One one-wire cache record made of a 64-bit address, a data blob and a 32-bit position. It is
    /// identified by TypeId 6145.
    /// </summary>
    [Data]
    internal class OneWireCacheData : DeviceValueType
    {
        private TU64 address;

        private TBlob data;

        private TU32 position;

        public const ushort TypeId = 6145;

        /// <summary>
        /// Gives each field a fresh object so that Equals and ToBinaryStream can read all three
        /// fields on a default-built instance.
        /// </summary>
        public OneWireCacheData()
        {
            address = new TU64();
            data = new TBlob();
            position = new TU32();
        }

        /// <summary>
        /// Stores the three given values without checks.
        /// </summary>
        public OneWireCacheData(TU64 address, TBlob data, TU32 position)
        {
            this.address = address;
            this.data = data;
            this.position = position;
        }

        public TU64 Address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }
        }

        public TBlob Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        public TU32 Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }

        public override ushort Type_Id
        {
            get
            {
                return TypeId;
            }
        }

        /// <summary>
        /// Returns 0 for every instance, so records that are equal by Equals also have equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Null gives false, and a different runtime type is passed to base.Equals. Otherwise the
        /// fields are compared in the order address, data, position, returning false at the first
        /// mismatch, so position is compared only when address and data already match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType() != typeof(OneWireCacheData))
            {
                return base.Equals(obj);
            }
            OneWireCacheData other = (OneWireCacheData)obj;
            if (!address.Equals(other.address))
            {
                return false;
            }
            if (!data.Equals(other.data))
            {
                return false;
            }
            return position.Equals(other.position);
        }

        /// <summary>
        /// Trace: (null, null) gives true; (null, r) gives false; (r, null) goes to r.Equals(null),
        /// which gives false.
        /// </summary>
        public static bool operator ==(OneWireCacheData a, OneWireCacheData b)
        {
            if ((object)a == null && (object)b == null)
            {
                return true;
            }
            if ((object)a == null)
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(OneWireCacheData a, OneWireCacheData b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Writes address, data, then position. A reader must consume them in the same order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                address.ToBinaryStream(writer);
                data.ToBinaryStream(writer);
                position.ToBinaryStream(writer);
            }
            catch
            {
                throw;
            }
        }
    }
}


namespace Brimeto.Core.OneWireManagement
{
    /// <summary>
    /// Clear request with no fields. Its entire identity is Id 1 on interface 24.
    /// </summary>
    [Request]
    internal class ClearOneWireCache_Request : DeviceRequest<ClearOneWireCache_Request>
    {



        /// <summary>
        /// Id 1 is shared with ClearOneWireCache_Response. It can reuse Open's Id 1 because the
        /// interface number differs, 24 against 23.
        /// </summary>
        public const byte Id = 1;

        public ClearOneWireCache_Request()
        {
   
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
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
                return "ClearOneWireCache";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 24;
            }
        }

        /// <summary>
        /// Returns the fixed value 3, the same as the matching response.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return (TU16)(ushort)3;
            }
        }

        /// <summary>
        /// Writes no bytes, because the request has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
   
        }
        
        /// <summary>
        /// Consumes nothing from the reader; count is ignored.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch
            {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
namespace Brimeto.Core.OneWireManagement
{
    /// <summary>
    /// Response to ClearOneWireCache with no payload, paired by Id 1 on interface 24.
    /// </summary>
    [Response]
    internal class ClearOneWireCache_Response : DeviceResponse<ClearOneWireCache_Response>
    {
        public const byte Id = 1;

        public ClearOneWireCache_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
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
                return "ClearOneWireCache";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 24;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return (TU16)(ushort)3;
            }
        }

        /// <summary>
        /// Writes no bytes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
   
        }
        
        /// <summary>
        /// Reads nothing and sets Parsed to Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch
            {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}


namespace Brimeto.Core.OneWireManagement
{
    /// <summary>
    /// Read request with no fields, using Id 2 on interface 24.
    /// </summary>
    [Request]
    internal class ReadOneWireCache_Request : DeviceRequest<ReadOneWireCache_Request>
    {
        public const byte Id = 2;

        public ReadOneWireCache_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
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
                return "ReadOneWireCache";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 24;
            }
        }

        /// <summary>
        /// Returns 0, unlike the nonzero values of the other requests in this file.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return (TU16)(ushort)0;
            }
        }

        /// <summary>
        /// Writes no bytes, because the request has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
   
        }
        
        /// <summary>
        /// Reads nothing from the stream and ignores count, then marks the request Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch
            {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
