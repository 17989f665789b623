/*
 * Defines device messages: request/response pairs on interface 17 that start and stop a static
 * measurement and query the run status, a calibration variable on the same interface, and two
 * transfer events on interface 8. Each request and its response share one function id and one
 * function name, which is how a response is matched to the request that produced it. Each
 * message's ToBinaryStream writes its fields in a fixed order, and those that override
 * ParseBinaryStream read them back in the same order. The byte layout is purely positional, so a
 * field added, removed or reordered in one method must be changed the same way in the other.
 * Parsers set the inherited Parsed status to Complete after a successful read, or to Failed before
 * an exception propagates.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages {
    /// <summary>
    /// Request with function id 8 on interface 17 whose only payload is the interval;
    /// StartMeasureStaticControlResponse below answers it with the same id and an empty body.
    /// </summary>
    [RequestAttribute()]
    internal class StartMeasureStaticControlRequest : DeviceRequest<StartMeasureStaticControlRequest> {
        /// <summary>
        /// The entire payload of this request: ToBinaryStream writes only this value, and
        /// ParseBinaryStream replaces it with the value read.
        /// </summary>
        private TU32 interval;
        
        /// <summary>
        /// Repeats the literal that Func_Id returns; the two are not linked, so a change to one
        /// must be copied to the other.
        /// </summary>
        public const byte StartMeasureStaticId = 8;
        
        /// <summary>
        /// Starts with a fresh TU32 so that a request built without arguments still has an object
        /// for ToBinaryStream to write.
        /// </summary>
        public StartMeasureStaticControlRequest() {
            this.interval = new TU32();
        }
        
        public StartMeasureStaticControlRequest(TU32 interval) {
            this.interval = interval;
        }
        
        public TU32 Interval {
            get {
                return this.interval;
            }
            set {
                this.interval = value;
            }
        }
        
        /// <summary>
        /// The attribute records false as the default, which is also the only value the getter
        /// returns.
        /// </summary>
        [DefaultValueAttribute(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }
        
        public override byte Func_Id {
            get {
                return 8;
            }
        }
        
        public override string Func_Name {
            get {
                return "StartMeasureStaticControl";
            }
        }
        
        /// <summary>
        /// Interface 17 is shared by all five measurement and status messages and by
        /// AngleCalibrationVariable in this namespace.
        /// </summary>
        public override byte Func_InterfaceId {
            get {
                return 17;
            }
        }
        
        /// <summary>
        /// Returns zero; every request and response on interface 17 here returns the same value.
        /// </summary>
        public override TU16 DefaultTimeOut {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// Writes only the interval. The catch uses a bare throw, so any writer error reaches the
        /// caller unchanged, with its original stack.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                ((DeviceValueType)(this.interval)).ToBinaryStream(writer);
            } catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// The count argument is not used; exactly one TU32 is read. Complete is set only after
        /// UnPack returns. If UnPack throws, Parsed becomes Failed before the exception propagates,
        /// so a caller that catches it can still see the outcome.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.interval);
                base.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    
    /// <summary>
    /// Reply to StartMeasureStaticControlRequest (same id 8 and name). It carries no fields, so its
    /// arrival is the entire message.
    /// </summary>
    [ResponseAttribute()]
    internal class StartMeasureStaticControlResponse : DeviceResponse<StartMeasureStaticControlResponse> {
        
        public const byte StartMeasureStaticResponseId = 8;
        
        public StartMeasureStaticControlResponse() {
        }
        
        [DefaultValueAttribute(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }
        
        public override byte Func_Id {
            get {
                return 8;
            }
        }
        
        public override string Func_Name {
            get {
                return "StartMeasureStaticControl";
            }
        }
        
        public override byte Func_InterfaceId {
            get {
                return 17;
            }
        }
        
        public override TU16 DefaultTimeOut {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// Writes nothing because the response has no payload; its serialized body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
        }
        
        /// <summary>
        /// Reads nothing and marks the message Complete at once, whatever count is; any bytes left
        /// in the reader stay unread.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                base.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    
    /// <summary>
    /// Request with function id 9 and no payload; it is matched by
    /// StopMeasureStaticControlResponse, which has the same id.
    /// </summary>
    [RequestAttribute()]
    internal class StopMeasureStaticControlRequest : DeviceRequest<StopMeasureStaticControlRequest> {
        
        /// <summary>
        /// Repeats the literal that Func_Id returns, and both must be kept equal by hand.
        /// </summary>
        public const byte StopMeasureStaticId = 9;
        
        public StopMeasureStaticControlRequest() {
        }
        
        [DefaultValueAttribute(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }
        
        public override byte Func_Id {
            get {
                return 9;
            }
        }
        
        public override string Func_Name {
            get {
                return "StopMeasureStaticControl";
            }
        }
        
        public override byte Func_InterfaceId {
            get {
                return 17;
            }
        }
        
        public override TU16 DefaultTimeOut {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// Writes nothing: the request consists of its identity alone.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
        }
        
        /// <summary>
        /// Marks the message Complete without touching the reader, since there are no fields to
        /// read.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                base.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    
    /// <summary>
    /// Empty reply to StopMeasureStaticControlRequest, sharing its id 9, its name and interface 17.
    /// </summary>
    [ResponseAttribute()]
    internal class StopMeasureStaticControlResponse : DeviceResponse<StopMeasureStaticControlResponse> {
        
        public const byte StopMeasureStaticResponseId = 9;
        
        public StopMeasureStaticControlResponse() {
        }
        
        [DefaultValueAttribute(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }
        
        public override byte Func_Id {
            get {
                return 9;
            }
        }
        
        public override string Func_Name {
            get {
                return "StopMeasureStaticControl";
            }
        }
        
        public override byte Func_InterfaceId {
            get {
                return 17;
            }
        }
        
        public override TU16 DefaultTimeOut {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// No payload, so the serialized body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
        }
        
        /// <summary>
        /// Marks the message Complete without reading anything; count is ignored.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                base.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    
    /// <summary>
    /// Request with function id 10 and no payload; the run status comes back in
    /// GetRunStatusResponse.
    /// </summary>
    [RequestAttribute()]
    internal class GetRunStatusRequest : DeviceRequest<GetRunStatusRequest> {
        
        public const byte GetRunStatusId = 10;
        
        public GetRunStatusRequest() {
        }
        
        [DefaultValueAttribute(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }
        
        public override byte Func_Id {
            get {
                return 10;
            }
        }
        
        public override string Func_Name {
            get {
                return "GetRunStatus";
            }
        }
        
        public override byte Func_InterfaceId {
            get {
                return 17;
            }
        }
        
        public override TU16 DefaultTimeOut {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// Writes nothing, because the request takes no arguments.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                base.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    
    /// <summary>
    /// Reply to GetRunStatusRequest carrying two values: the run state enum followed by the heating
    /// flag.
    /// </summary>
    [ResponseAttribute()]
    internal class GetRunStatusResponse : DeviceResponse<GetRunStatusResponse> {
        /// <summary>
        /// Written and read through the enum helpers of CalrivoSerializeRoot rather than through
        /// DeviceValueType, unlike the heating flag.
        /// </summary>
        private RunState runStatus;
        private TBool heating;
        
        public const byte GetRunStatusResponseId = 10;
        
        /// <summary>
        /// Defaults the run state to RunState.Unknown, so a response that has not been parsed
        /// reports Unknown rather than whatever member the value zero maps to.
        /// </summary>
        public GetRunStatusResponse() {
            this.runStatus = RunState.Unknown;
            this.heating = new TBool();
        }
        
        public GetRunStatusResponse(RunState runStatus, TBool heating) {
            this.runStatus = runStatus;
            this.heating = heating;
        }
        
        public RunState RunStatus {
            get {
                return this.runStatus;
            }
            set {
                this.runStatus = value;
            }
        }
        
        public TBool Heating {
            get {
                return this.heating;
            }
            set {
                this.heating = value;
            }
        }
        
        [DefaultValueAttribute(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }
        
        public override byte Func_Id {
            get {
                return 10;
            }
        }
        
        public override string Func_Name {
            get {
                return "GetRunStatus";
            }
        }
        
        public override byte Func_InterfaceId {
            get {
                return 17;
            }
        }
        
        public override TU16 DefaultTimeOut {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// Writes the run state first and the heating flag second; ParseBinaryStream depends on
        /// this exact order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                CalrivoSerializeRoot.WriteEnum<RunState>(this.runStatus, writer);
                ((DeviceValueType)(this.heating)).ToBinaryStream(writer);
            } catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Reads the enum through ReadEnum and casts the result to RunState, then unpacks heating.
        /// Complete is set only after both reads succeed; a failure in either read sets Failed and
        /// rethrows.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.runStatus = ((RunState)(CalrivoSerializeRoot.ReadEnum<RunState>(reader)));
                Globals.UnPack(reader, out this.heating);
                base.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    
    /// <summary>
    /// Calibration variable with id 4353, category 1 and interface 17, holding two angles and two
    /// integer terms. It defines value equality over its four fields, plus matching == and !=
    /// operators.
    /// </summary>
    [VariableAttribute()]
    internal class AngleCalibrationVariable : VariableType {
        /// <summary>
        /// The four fields are serialized in the order angleAtIndex, coarse, fine, angleAtZero. The
        /// parameterless constructor assigns them in a different order, which does not matter
        /// because only the serialization methods fix the layout.
        /// </summary>
        private TD64 angleAtIndex;
        private TS16 coarse;
        private TS32 fine;
        private TD64 angleAtZero;
        
        /// <summary>
        /// Repeats the literal that Variable_Id returns; the two are maintained separately.
        /// </summary>
        public const ushort VariableId = 4353;
        
        /// <summary>
        /// Every value starts at zero; the short cast supplies a short argument to TS16.
        /// </summary>
        public AngleCalibrationVariable() {
            this.angleAtIndex = new TD64(0);
            this.coarse = new TS16(((short)(0)));
            this.angleAtZero = new TD64(0);
            this.fine = new TS32(0);
        }
        
        public AngleCalibrationVariable(TD64 angleAtIndex, TS16 coarse, TS32 fine, TD64 angleAtZero) {
            this.angleAtIndex = angleAtIndex;
            this.coarse = coarse;
            this.fine = fine;
            this.angleAtZero = angleAtZero;
        }
        
        public TD64 AngleAtIndex {
            get {
                return this.angleAtIndex;
            }
            set {
                this.angleAtIndex = value;
            }
        }
        
        public TS16 Coarse {
            get {
                return this.coarse;
            }
            set {
                this.coarse = value;
            }
        }
        
        public TS32 Fine {
            get {
                return this.fine;
            }
            set {
                this.fine = value;
            }
        }
        
        public TD64 AngleAtZero {
            get {
                return this.angleAtZero;
            }
            set {
                this.angleAtZero = value;
            }
        }
        
        public override ushort Variable_Id {
            get {
                return 4353;
            }
        }
        
        public override ushort Category {
            get {
                return 1;
            }
        }
        
        public override byte Func_InterfaceId {
            get {
                return 17;
            }
        }
        
        /// <summary>
        /// Returns the same hash for every instance. Equals compares fields that setters can
        /// change, and a constant hash keeps objects that compare equal hashing equal even after
        /// such a change; the result is that every instance lands in the same hash bucket.
        /// </summary>
        public override int GetHashCode() {
            return 0;
        }
        
        /// <summary>
        /// Compares field by field only when obj's runtime type is exactly
        /// AngleCalibrationVariable; a subclass instance or any other type goes to base.Equals. The
        /// method returns false at the first field that differs, checking angleAtIndex, coarse,
        /// fine and angleAtZero in turn. Example: two instances that differ only in fine pass the
        /// first two checks and return false at the third.
        /// </summary>
        public override bool Equals(object obj) {
            if ((obj == null)) {
                return false;
            }
            if ((obj.GetType() == typeof(AngleCalibrationVariable))) {
                AngleCalibrationVariable other = ((AngleCalibrationVariable)(obj));
                if ((!this.angleAtIndex.Equals(other.angleAtIndex))) {
                    return false;
                }
                if ((!this.coarse.Equals(other.coarse))) {
                    return false;
                }
                if ((!this.fine.Equals(other.fine))) {
                    return false;
                }
                if ((!this.angleAtZero.Equals(other.angleAtZero))) {
                    return false;
                }
                return true;
            }
            return base.Equals(obj);
        }
        
        /// <summary>
        /// Both operands are cast to object so the null tests compare references and do not call
        /// this operator again. Both null gives true; null on only one side gives false; otherwise
        /// the result is left.Equals(right). This way Equals is never called on a null left
        /// operand.
        /// </summary>
        public static bool operator ==(AngleCalibrationVariable left, AngleCalibrationVariable right) {
            if ((((object)(right)) == null)) {
                return ((object)(left) == null);
            }
            if ((object)left == null) {
                return false;
            }
            return left.Equals(right);
        }
        
        /// <summary>
        /// Defined as the negation of ==, so both operators follow the same null rules.
        /// </summary>
        public static bool operator !=(AngleCalibrationVariable left, AngleCalibrationVariable right) {
            return !(left == right);
        }
        
        /// <summary>
        /// Writes the four values in field order. The layout is positional, so ParseBinaryStream
        /// must read them back in this same sequence.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                ((DeviceValueType)(this.angleAtIndex)).ToBinaryStream(writer);
                ((DeviceValueType)(this.coarse)).ToBinaryStream(writer);
                ((DeviceValueType)(this.fine)).ToBinaryStream(writer);
                ((DeviceValueType)(this.angleAtZero)).ToBinaryStream(writer);
            } catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Reads the four values in the order they are written; count is not used. Complete is set
        /// only after the last read succeeds.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.angleAtIndex);
                Globals.UnPack(reader, out this.coarse);
                Globals.UnPack(reader, out this.fine);
                Globals.UnPack(reader, out this.angleAtZero);
                base.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    
    /// <summary>
    /// Event sent from the client on interface 8 with function id 1, carrying four TU32 values:
    /// offsetLw, offsetHw, packetSize and packetsInTransfer.
    /// </summary>
    [ClientEventAttribute()]
    internal class IssueReadTransfersEvent : DeviceEventFromClient<IssueReadTransfersEvent> {
        /// <summary>
        /// These four fields travel as consecutive TU32 values in declaration order, with offsetLw
        /// ahead of offsetHw.
        /// </summary>
        private TU32 offsetLw;
        private TU32 offsetHw;
        private TU32 packetSize;
        private TU32 packetsInTransfer;
        
        public const byte IssueReadTransfersId = 1;
        
        /// <summary>
        /// Fills every field with a fresh TU32 so that an event built without arguments can be
        /// serialized.
        /// </summary>
        public IssueReadTransfersEvent() {
            this.offsetLw = new TU32();
            this.offsetHw = new TU32();
            this.packetSize = new TU32();
            this.packetsInTransfer = new TU32();
        }
        
        public IssueReadTransfersEvent(TU32 offsetLw, TU32 offsetHw, TU32 packetSize, TU32 packetsInTransfer) {
            this.offsetLw = offsetLw;
            this.offsetHw = offsetHw;
            this.packetSize = packetSize;
            this.packetsInTransfer = packetsInTransfer;
        }
        
        public TU32 OffsetLw {
            get {
                return this.offsetLw;
            }
            set {
                this.offsetLw = value;
            }
        }
        
        public TU32 OffsetHw {
            get {
                return this.offsetHw;
            }
            set {
                this.offsetHw = value;
            }
        }
        
        public TU32 PacketSize {
            get {
                return this.packetSize;
            }
            set {
                this.packetSize = value;
            }
        }
        
        public TU32 PacketsInTransfer {
            get {
                return this.packetsInTransfer;
            }
            set {
                this.packetsInTransfer = value;
            }
        }
        
        public override byte Func_Id {
            get {
                return 1;
            }
        }
        
        [DefaultValueAttribute(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }
        
        public override string Func_Name {
            get {
                return "IssueReadTransfers";
            }
        }
        
        /// <summary>
        /// Interface 8 is shared with IssueWriteTransfersEvent; the two are told apart by function
        /// id 1 versus 2.
        /// </summary>
        public override byte Func_InterfaceId {
            get {
                return 8;
            }
        }
        
        /// <summary>
        /// Writes the two offset values, then packetSize, then packetsInTransfer. Write errors are
        /// rethrown unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                ((DeviceValueType)(this.offsetLw)).ToBinaryStream(writer);
                ((DeviceValueType)(this.offsetHw)).ToBinaryStream(writer);
                ((DeviceValueType)(this.packetSize)).ToBinaryStream(writer);
                ((DeviceValueType)(this.packetsInTransfer)).ToBinaryStream(writer);
            } catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Reads the four values in the same order as ToBinaryStream writes them; count is ignored.
        /// Parsed becomes Complete only after all four reads succeed, or Failed before the
        /// exception is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.offsetLw);
                Globals.UnPack(reader, out this.offsetHw);
                Globals.UnPack(reader, out this.packetSize);
                Globals.UnPack(reader, out this.packetsInTransfer);
                base.Parsed = ParsedStatus.Complete;
            } catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    
    /// <summary>
    /// Event sent from the server on interface 8 with function id 2. It has the same four fields as
    /// IssueReadTransfersEvent and declares them in the same order.
    /// </summary>
    [DeviceEventAttribute()]
    internal class IssueWriteTransfersEvent : DeviceEventFromServer<IssueWriteTransfersEvent> {
        private TU32 offsetLw;
        private TU32 offsetHw;
        private TU32 packetSize;
        private TU32 packetsInTransfer;
        
        public const byte IssueWriteTransfersId = 2;
        
        /// <summary>
        /// Starts every field as a fresh TU32, so that ToBinaryStream has a value to write for each
        /// one.
        /// </summary>
        public IssueWriteTransfersEvent() {
            this.offsetLw = new TU32();
            this.offsetHw = new TU32();
            this.packetSize = new TU32();
            this.packetsInTransfer = new TU32();
        }
        
        public IssueWriteTransfersEvent(TU32 offsetLw, TU32 offsetHw, TU32 packetSize, TU32 packetsInTransfer) {
            this.offsetLw = offsetLw;
            this.offsetHw = offsetHw;
            this.packetSize = packetSize;
            this.packetsInTransfer = packetsInTransfer;
        }
        
        public TU32 OffsetLw {
            get {
                return this.offsetLw;
            }
            set {
                this.offsetLw = value;
            }
        }
        
        public TU32 OffsetHw {
            get {
                return this.offsetHw;
            }
            set {
                this.offsetHw = value;
            }
        }
        
        public TU32 PacketSize {
            get {
                return this.packetSize;
            }
            set {
                this.packetSize = value;
            }
        }
        
        public TU32 PacketsInTransfer {
            get {
                return this.packetsInTransfer;
            }
            set {
                this.packetsInTransfer = value;
            }
        }
        
        public override byte Func_Id {
            get {
                return 2;
            }
        }
        
        [DefaultValueAttribute(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }
        
        public override string Func_Name {
            get {
                return "IssueWriteTransfers";
            }
        }
        
        public override byte Func_InterfaceId {
            get {
                return 8;
            }
        }
        
        /// <summary>
        /// Uses the same field order as IssueReadTransfersEvent.ToBinaryStream, so both events have
        /// an identical payload layout and differ only in their function id and the side that sends
        /// them.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                ((DeviceValueType)(this.offsetLw)).ToBinaryStream(writer);
                ((DeviceValueType)(this.offsetHw)).ToBinaryStream(writer);
                ((DeviceValueType)(this.packetSize)).ToBinaryStream(writer);
                ((DeviceValueType)(this.packetsInTransfer)).ToBinaryStream(writer);
            } catch (Exception) {
                throw;
            }
        }
    }
}
