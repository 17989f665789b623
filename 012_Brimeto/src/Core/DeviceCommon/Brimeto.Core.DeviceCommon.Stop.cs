/*
 * Defines the messages of one device interface: a service log event sent by the server, plus
 * request and response pairs for Bounce, StartStreamWithData, StopStreamWithData, StopCommand and
 * Stop. Every class reports the function id, function name and interface id 2, and every request
 * and response class also gives a default timeout. ToBinaryStream writes the fields in a fixed
 * order, and ParseBinaryStream reads them back in that same order. Parsing sets Parsed to Complete
 * once all fields are read, or to Failed if a read throws, and then rethrows. A request and its
 * response share a function id, such as 210 for Bounce.
 */
using System;
using System.IO;
using Brimeto.Types.Devices;
using Brimeto.Types;
using Brimeto.Core.XnpProtocol;
namespace Brimeto.Core.DeviceCommon{
#region Request/Responses
#region Generic events and requests
/// <summary>
/// Server-sent event made of a ServiceLogHeader followed by an opaque blob, with function id 2 on
/// interface 2. It derives from DeviceEventFromServer rather than DeviceRequest or DeviceResponse,
/// so it has no DefaultTimeOut override.
/// </summary>
[Brimeto.Types.DeviceEvent]
internal  class ServiceLogEntry_Event :  Brimeto.Types.Devices.DeviceEventFromServer<ServiceLogEntry_Event>{
    /// <summary>
    /// Both fields are replaced wholesale by the setters, the second constructor and
    /// ParseBinaryStream, so any reference held to an old header or blob is not updated.
    /// </summary>
    private ServiceLogHeader _ServiceEventHeader;
    private Brimeto.Types.TBlob _ServiceEventData;
    /// <summary>
    /// The Id constant repeats the value returned by Func_Id, so the two must change together or
    /// code using the constant and code using the property will disagree.
    /// </summary>
    public const byte Id = 2;
    /// <summary>
    /// The parameterless constructor fills both fields with empty instances, so ToBinaryStream has
    /// objects to call on even before any data is assigned.
    /// </summary>
    public ServiceLogEntry_Event() : base()  {
        this._ServiceEventHeader = new ServiceLogHeader();
        this._ServiceEventData = new Brimeto.Types.TBlob();
    }
    /// <summary>
    /// Stores the given instances as they are, without checks; a null argument makes ToBinaryStream
    /// throw a NullReferenceException when it reaches that field.
    /// </summary>
    public ServiceLogEntry_Event(ServiceLogHeader serviceEventHeader, Brimeto.Types.TBlob serviceEventData) : base() {
        this._ServiceEventHeader = serviceEventHeader;
        this._ServiceEventData = serviceEventData;
    }
    public ServiceLogHeader ServiceEventHeader {
        get {return this._ServiceEventHeader;}
        set {this._ServiceEventHeader = value;}
    }
    public Brimeto.Types.TBlob ServiceEventData {
        get {return this._ServiceEventData;}
        set {this._ServiceEventData = value;}
    }
    public override byte Func_Id {
        get {return 2;}
    }
    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
        get {return false;}
    }
    public override String Func_Name {
        get {return "ServiceLogEntry";}
    }
    public override byte Func_InterfaceId {
        get {return 2;}
    }
    /// <summary>
    /// Wire order is header first, then blob. ParseBinaryStream reads in this order, so moving or
    /// adding a field means changing both methods at the same position.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
        try {
            this._ServiceEventHeader.ToBinaryStream(writer);
            this._ServiceEventData.ToBinaryStream(writer);
        }
        catch (Exception) {throw;}
    }
    /// <summary>
    /// Globals.UnPack assigns each field through its out parameter. If the header is read but the
    /// blob read throws, the header field already holds the new value, while Parsed becomes Failed
    /// and the exception reaches the caller.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
        try {
            Globals.UnPack<ServiceLogHeader>(reader, out _ServiceEventHeader);
            Globals.UnPack<Brimeto.Types.TBlob>(reader, out _ServiceEventData);
            Parsed = ParsedStatus.Complete;
        }
        catch (Exception) {
            Parsed = ParsedStatus.Failed;
            throw;
        }
    }
}
 /// <summary>
 /// Request 210 on interface 2, carrying a checksum and a data blob. The class-level UsesMapping
 /// attribute and the Mapping("chk:Data") attribute on DataChecksum link the checksum property to
 /// the Data property by name.
 /// </summary>
 [Brimeto.Types.Request]
[Brimeto.Types.UsesMapping]
internal  class Bounce_Request :  Brimeto.Types.Devices.DeviceRequest<Bounce_Request>{
    private Brimeto.Types.TU32 _DataChecksum;
    private Brimeto.Types.TBlob _Data;
    public const byte Id = 210;
    public Bounce_Request() : base()  {
        this._DataChecksum = new Brimeto.Types.TU32();
        this._Data = new Brimeto.Types.TBlob();
    }
    public Bounce_Request(Brimeto.Types.TU32 dataChecksum, Brimeto.Types.TBlob data) : base() {
        this._DataChecksum = dataChecksum;
        this._Data = data;
    }
    /// <summary>
    /// The Mapping attribute names Data, the property written immediately after this one, so
    /// renaming Data requires updating this string.
    /// </summary>
    [Brimeto.Types.Mapping("chk:Data")] // mapped property
    public Brimeto.Types.TU32 DataChecksum {
        get {return this._DataChecksum;}
        set {this._DataChecksum = value;}
    }
    public Brimeto.Types.TBlob Data {
        get {return this._Data;}
        set {this._Data = value;}
    }
    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
        get {return false;}
    }
    public override byte Func_Id {
        get {return 210;}
    }
    public override String Func_Name {
        get {return "Bounce";}
    }
    public override byte Func_InterfaceId {
        get {return 2;}
    }
    /// <summary>
    /// Bounce and StopCommand use a default timeout of 10, while the stream and Stop operations use
    /// 2; the int literal is converted to TU16 on return.
    /// </summary>
    public override Brimeto.Types.TU16 DefaultTimeOut {
        get {return 10;}
    }
    /// <summary>
    /// Writes the checksum, then the blob; the response begins with the same two fields in the same
    /// order.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
        try {
            this._DataChecksum.ToBinaryStream(writer);
            this._Data.ToBinaryStream(writer);
        }
        catch (Exception) {throw;}
    }
    /// <summary>
    /// Reads the checksum, then the blob, mirroring ToBinaryStream. Parsed becomes Complete only
    /// after both reads succeed.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
        try {
            Globals.UnPack<Brimeto.Types.TU32>(reader, out _DataChecksum);
            Globals.UnPack<Brimeto.Types.TBlob>(reader, out _Data);
            Parsed = ParsedStatus.Complete;
        }
        catch (Exception) {
            Parsed = ParsedStatus.Failed;
            throw;
        }
    }
}
 /// <summary>
 /// Response 210, carrying the same checksum and blob fields as the request, plus a RequestStatus.
 /// </summary>
 [Brimeto.Types.Response]
internal  class Bounce_Response :  Brimeto.Types.Devices.DeviceResponse<Bounce_Response>{
    private Brimeto.Types.TU32 _DataChecksum;
    private Brimeto.Types.TBlob _Data;
    private RequestStatus _ValidationResult;
    public const byte Id = 210;
    public Bounce_Response() : base()  {
        this._DataChecksum = new Brimeto.Types.TU32();
        this._Data = new Brimeto.Types.TBlob();
        // A freshly constructed response reports RequestStatus.Ok until a parse or a setter
        // changes it.
        this._ValidationResult = RequestStatus.Ok;
    }
    public Bounce_Response(Brimeto.Types.TU32 dataChecksum, Brimeto.Types.TBlob data, RequestStatus validationResult) : base() {
        this._DataChecksum = dataChecksum;
        this._Data = data;
        this._ValidationResult = validationResult;
    }
    public Brimeto.Types.TU32 DataChecksum {
        get {return this._DataChecksum;}
        set {this._DataChecksum = value;}
    }
    public Brimeto.Types.TBlob Data {
        get {return this._Data;}
        set {this._Data = value;}
    }
    public RequestStatus ValidationResult {
        get {return this._ValidationResult;}
        set {this._ValidationResult = value;}
    }
    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
        get {return false;}
    }
    public override byte Func_Id {
        get {return 210;}
    }
    public override String Func_Name {
        get {return "Bounce";}
    }
    public override byte Func_InterfaceId {
        get {return 2;}
    }
    public override Brimeto.Types.TU16 DefaultTimeOut {
        get {return 10;}
    }
    /// <summary>
    /// Writes the checksum, the blob, and then the status as an enum through
    /// CalrivoSerializeRoot.WriteEnum, so the status is always the last item in the payload.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
        try {
            this._DataChecksum.ToBinaryStream(writer);
            this._Data.ToBinaryStream(writer);
            Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<RequestStatus>(this._ValidationResult, writer);
        }
        catch (Exception) {throw;}
    }
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
        try {
            Globals.UnPack<Brimeto.Types.TU32>(reader, out _DataChecksum);
            Globals.UnPack<Brimeto.Types.TBlob>(reader, out _Data);
            // The status is read last with ReadEnum and cast to RequestStatus, matching its
            // position in ToBinaryStream; it is assigned directly rather than through UnPack.
            _ValidationResult = (RequestStatus)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<RequestStatus>(reader);
            Parsed = ParsedStatus.Complete;
        }
        catch (Exception) {
            Parsed = ParsedStatus.Failed;
            throw;
        }
    }
}
 /// <summary>
 /// Request 211, carrying Count, Interval, a checksum and a data blob, with the same Mapping
 /// arrangement as Bounce_Request.
 /// </summary>
 [Brimeto.Types.Request]
[Brimeto.Types.UsesMapping]
internal  class StartStreamWithData_Request :  Brimeto.Types.Devices.DeviceRequest<StartStreamWithData_Request>{
    private Brimeto.Types.TU32 _Count;
    private Brimeto.Types.TU32 _Interval;
    private Brimeto.Types.TU32 _DataChecksum;
    private Brimeto.Types.TBlob _Data;
    public const byte Id = 211;
    public StartStreamWithData_Request() : base()  {
        this._Count = new Brimeto.Types.TU32();
        this._Interval = new Brimeto.Types.TU32();
        this._DataChecksum = new Brimeto.Types.TU32();
        this._Data = new Brimeto.Types.TBlob();
    }
    public StartStreamWithData_Request(Brimeto.Types.TU32 count, Brimeto.Types.TU32 interval, Brimeto.Types.TU32 dataChecksum, Brimeto.Types.TBlob data) : base() {
        this._Count = count;
        this._Interval = interval;
        this._DataChecksum = dataChecksum;
        this._Data = data;
    }
    public Brimeto.Types.TU32 Count {
        get {return this._Count;}
        set {this._Count = value;}
    }
    public Brimeto.Types.TU32 Interval {
        get {return this._Interval;}
        set {this._Interval = value;}
    }
    /// <summary>
    /// As in Bounce_Request, this Mapping string names the Data property written right after it.
    /// </summary>
    [Brimeto.Types.Mapping("chk:Data")] // mapped property
    public Brimeto.Types.TU32 DataChecksum {
        get {return this._DataChecksum;}
        set {this._DataChecksum = value;}
    }
    public Brimeto.Types.TBlob Data {
        get {return this._Data;}
        set {this._Data = value;}
    }
    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
        get {return false;}
    }
    public override byte Func_Id {
        get {return 211;}
    }
    public override String Func_Name {
        get {return "StartStreamWithData";}
    }
    public override byte Func_InterfaceId {
        get {return 2;}
    }
    public override Brimeto.Types.TU16 DefaultTimeOut {
        get {return 2;}
    }
    /// <summary>
    /// The wire order is Count, Interval, DataChecksum, Data. For example, a Count of 5 and an
    /// Interval of 100 are written as two TU32 values before the checksum and the blob.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
        try {
            this._Count.ToBinaryStream(writer);
            this._Interval.ToBinaryStream(writer);
            this._DataChecksum.ToBinaryStream(writer);
            this._Data.ToBinaryStream(writer);
        }
        catch (Exception) {throw;}
    }
    /// <summary>
    /// Reads four fields in the order they are written. A failure partway leaves the earlier fields
    /// replaced and the later ones unchanged, and Parsed becomes Failed.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
        try {
            Globals.UnPack<Brimeto.Types.TU32>(reader, out _Count);
            Globals.UnPack<Brimeto.Types.TU32>(reader, out _Interval);
            Globals.UnPack<Brimeto.Types.TU32>(reader, out _DataChecksum);
            Globals.UnPack<Brimeto.Types.TBlob>(reader, out _Data);
            Parsed = ParsedStatus.Complete;
        }
        catch (Exception) {
            Parsed = ParsedStatus.Failed;
            throw;
        }
    }
}
 /// <summary>
 /// Response 211, carrying a single StreamId of the same TU32 type that StopStreamWithData_Request
 /// sends.
 /// </summary>
 [Brimeto.Types.Response]
internal  class StartStreamWithData_Response :  Brimeto.Types.Devices.DeviceResponse<StartStreamWithData_Response>{
    private Brimeto.Types.TU32 _StreamId;
    public const byte Id = 211;
    public StartStreamWithData_Response() : base()  {
        this._StreamId = new Brimeto.Types.TU32();
    }
    public StartStreamWithData_Response(Brimeto.Types.TU32 streamId) : base() {
        this._StreamId = streamId;
    }
    public Brimeto.Types.TU32 StreamId {
        get {return this._StreamId;}
        set {this._StreamId = value;}
    }
    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
        get {return false;}
    }
    public override byte Func_Id {
        get {return 211;}
    }
    public override String Func_Name {
        get {return "StartStreamWithData";}
    }
    public override byte Func_InterfaceId {
        get {return 2;}
    }
    public override Brimeto.Types.TU16 DefaultTimeOut {
        get {return 2;}
    }
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
        try {
            this._StreamId.ToBinaryStream(writer);
        }
        catch (Exception) {throw;}
    }
    /// <summary>
    /// Reads the single StreamId field, then sets Parsed to Complete.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
        try {
            Globals.UnPack<Brimeto.Types.TU32>(reader, out _StreamId);
            Parsed = ParsedStatus.Complete;
        }
        catch (Exception) {
            Parsed = ParsedStatus.Failed;
            throw;
        }
    }
}
 /// <summary>
 /// Request 212, whose only payload is a TU32 StreamId.
 /// </summary>
 [Brimeto.Types.Request]
internal  class StopStreamWithData_Request :  Brimeto.Types.Devices.DeviceRequest<StopStreamWithData_Request>{
    private Brimeto.Types.TU32 _StreamId;
    public const byte Id = 212;
    public StopStreamWithData_Request() : base()  {
        this._StreamId = new Brimeto.Types.TU32();
    }
    public StopStreamWithData_Request(Brimeto.Types.TU32 streamId) : base() {
        this._StreamId = streamId;
    }
    public Brimeto.Types.TU32 StreamId {
        get {return this._StreamId;}
        set {this._StreamId = value;}
    }
    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
        get {return false;}
    }
    public override byte Func_Id {
        get {return 212;}
    }
    public override String Func_Name {
        get {return "StopStreamWithData";}
    }
    public override byte Func_InterfaceId {
        get {return 2;}
    }
    public override Brimeto.Types.TU16 DefaultTimeOut {
        get {return 2;}
    }
    /// <summary>
    /// The payload is only the StreamId.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
        try {
            this._StreamId.ToBinaryStream(writer);
        }
        catch (Exception) {throw;}
    }
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
        try {
            Globals.UnPack<Brimeto.Types.TU32>(reader, out _StreamId);
            Parsed = ParsedStatus.Complete;
        }
        catch (Exception) {
            Parsed = ParsedStatus.Failed;
            throw;
        }
    }
}
 /// <summary>
 /// Response 212 carries no fields: nothing is written, and parsing reads nothing from the reader.
 /// </summary>
 [Brimeto.Types.Response]
internal  class StopStreamWithData_Response :  Brimeto.Types.Devices.DeviceResponse<StopStreamWithData_Response>{
    public const byte Id = 212;
    public StopStreamWithData_Response() : base()  {}
    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
        get {return false;}
    }
    public override byte Func_Id {
        get {return 212;}
    }
    public override String Func_Name {
        get {return "StopStreamWithData";}
    }
    public override byte Func_InterfaceId {
        get {return 2;}
    }
    public override Brimeto.Types.TU16 DefaultTimeOut {
        get {return 2;}
    }
    /// <summary>
    /// Writes no bytes, so the serialized payload of this response is empty.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
    }
    /// <summary>
    /// Marks the message Complete without consuming anything from the reader, whatever count is
    /// passed.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
        try {
            Parsed = ParsedStatus.Complete;
        }
        catch (Exception) {
            Parsed = ParsedStatus.Failed;
            throw;
        }
    }
}
 /// <summary>
 /// Request 216 on interface 2, with no payload and a default timeout of 10.
 /// </summary>
 [Brimeto.Types.Request]
internal  class StopCommand_Request :  Brimeto.Types.Devices.DeviceRequest<StopCommand_Request>{
    public const byte Id = 216;
    public StopCommand_Request() : base()  {}
    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
        get {return false;}
    }
    public override byte Func_Id {
        get {return 216;}
    }
    public override String Func_Name {
        get {return "StopCommand";}
    }
    public override byte Func_InterfaceId {
        get {return 2;}
    }
    public override Brimeto.Types.TU16 DefaultTimeOut {
        get {return 10;}
    }
    /// <summary>
    /// Writes no bytes; the function id alone identifies this request.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
    }
    /// <summary>
    /// Reads nothing and marks the request Complete.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
        try {
            Parsed = ParsedStatus.Complete;
        }
        catch (Exception) {
            Parsed = ParsedStatus.Failed;
            throw;
        }
    }
}
 /// <summary>
 /// Response 216, also without payload, mirroring StopCommand_Request.
 /// </summary>
 [Brimeto.Types.Response]
internal  class StopCommand_Response :  Brimeto.Types.Devices.DeviceResponse<StopCommand_Response>{
    public const byte Id = 216;
    public StopCommand_Response() : base()  {}
    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
        get {return false;}
    }
    public override byte Func_Id {
        get {return 216;}
    }
    public override String Func_Name {
        get {return "StopCommand";}
    }
    public override byte Func_InterfaceId {
        get {return 2;}
    }
    public override Brimeto.Types.TU16 DefaultTimeOut {
        get {return 10;}
    }
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
    }
    /// <summary>
    /// No fields are parsed, so Parsed is set to Complete directly.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
        try {
            Parsed = ParsedStatus.Complete;
        }
        catch (Exception) {
            Parsed = ParsedStatus.Failed;
            throw;
        }
    }
}
 /// <summary>
 /// Request 217, naming a task by its TaskType and a TU32 handle.
 /// </summary>
 [Brimeto.Types.Request]
internal  class Stop_Request :  Brimeto.Types.Devices.DeviceRequest<Stop_Request>{
    private TaskType _TaskType;
    private Brimeto.Types.TU32 _TaskHandle;
    public const byte Id = 217;
    public Stop_Request() : base()  {
        // default(TaskType) is the enum's zero value, whichever member that is, so a request built
        // with the parameterless constructor carries that type until it is set.
        this._TaskType = default(TaskType);
        this._TaskHandle = new Brimeto.Types.TU32();
    }
    /// <summary>
    /// Stores the type and the handle as given; a null handle makes ToBinaryStream throw when it
    /// reaches the handle.
    /// </summary>
    public Stop_Request(TaskType taskType, Brimeto.Types.TU32 taskHandle) : base() {
        this._TaskType = taskType;
        this._TaskHandle = taskHandle;
    }
    public TaskType TaskType {
        get {return this._TaskType;}
        set {this._TaskType = value;}
    }
    public Brimeto.Types.TU32 TaskHandle {
        get {return this._TaskHandle;}
        set {this._TaskHandle = value;}
    }
    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
        get {return false;}
    }
    public override byte Func_Id {
        get {return 217;}
    }
    public override String Func_Name {
        get {return "Stop";}
    }
    public override byte Func_InterfaceId {
        get {return 2;}
    }
    public override Brimeto.Types.TU16 DefaultTimeOut {
        get {return 2;}
    }
    /// <summary>
    /// Writes the enum first through WriteEnum, then the handle. This is the reverse of
    /// Bounce_Response, where the enum comes last.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
        try {
            Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<TaskType>(this._TaskType, writer);
            this._TaskHandle.ToBinaryStream(writer);
        }
        catch (Exception) {throw;}
    }
    /// <summary>
    /// Reads the enum, then the handle, matching the write order. The enum is cast from ReadEnum's
    /// result, and the handle is filled through UnPack.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
        try {
            _TaskType = (TaskType)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<TaskType>(reader);
            Globals.UnPack<Brimeto.Types.TU32>(reader, out _TaskHandle);
            Parsed = ParsedStatus.Complete;
        }
        catch (Exception) {
            Parsed = ParsedStatus.Failed;
            throw;
        }
    }
}
 /// <summary>
 /// Response 217 carries no payload. Its empty ToBinaryStream and its ParseBinaryStream, which
 /// reads nothing, match StopCommand_Response.
 /// </summary>
 [Brimeto.Types.Response]
internal  class Stop_Response :  Brimeto.Types.Devices.DeviceResponse<Stop_Response>{
    public const byte Id = 217;
    public Stop_Response() : base()  {}
    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
        get {return false;}
    }
    public override byte Func_Id {
        get {return 217;}
    }
    public override String Func_Name {
        get {return "Stop";}
    }
    public override byte Func_InterfaceId {
        get {return 2;}
    }
    public override Brimeto.Types.TU16 DefaultTimeOut {
        get {return 2;}
    }
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
    }
    /// <summary>
    /// Sets Parsed to Complete without reading from the reader.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
        try {
            Parsed = ParsedStatus.Complete;
        }
        catch (Exception) {
            Parsed = ParsedStatus.Failed;
            throw;
        }
    }
}
#endregion // Generic events and requests
#endregion // Request/Responses
} // Brimeto.Core.DeviceCommon
