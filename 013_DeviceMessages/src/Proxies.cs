using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages {
    /// <summary>
    /// Periodic event pushed by the device on interface 19 with function id 1, carrying stack,
    /// heap, message, timer and idle statistics; its id shares the value 1 with
    /// SetRuntimeDataEventRate, so the event attribute and base type, not the number alone, tell
    /// them apart.
    /// </summary>
    [DeviceEvent()]
    class RuntimeDataEvent : DeviceEventFromServer<RuntimeDataEvent> {
        public const byte EventId = 1;

        public override byte Func_Id {
            get { return 1; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override string Func_Name {
            get { return "RuntimeDataEvent"; }
        }

        public override byte Func_InterfaceId {
            get { return 19; }
        }

        private TU32 msp;
        private TU32 psp;
        private TU32 heapSize;
        private TU32 heapCurrentAllocatedSize;
        private TU32 heapMaxAllocatedSize;
        private TU32 heapCurrentAllocatedCnt;
        private TU32 heapMaxAllocatedCnt;
        private TU32 simpleMsgCurrentCnt;
        private TU32 simpleMsgMaxCnt;
        private TU32 stdMsgCurrentCnt;
        private TU32 stdMsgMaxCnt;
        /// <summary>
        /// IdleRate is the only TD32 in the event; all other statistics are TU32, so its slot in
        /// the stream has the TD32 encoding and its type must be kept if the layout is changed.
        /// </summary>
        private TD32 idleRate;
        private TU32 timersCurrentCnt;
        private TU32 timersMaxCnt;

        /// <summary>
        /// Constructor
        /// </summary>
        public RuntimeDataEvent() {
            msp = new TU32();
            psp = new TU32();
            heapSize = new TU32();
            heapCurrentAllocatedSize = new TU32();
            heapMaxAllocatedSize = new TU32();
            heapCurrentAllocatedCnt = new TU32();
            heapMaxAllocatedCnt = new TU32();
            simpleMsgCurrentCnt = new TU32();
            simpleMsgMaxCnt = new TU32();
            stdMsgCurrentCnt = new TU32();
            stdMsgMaxCnt = new TU32();
            idleRate = new TD32();
            timersCurrentCnt = new TU32();
            timersMaxCnt = new TU32();
        }

        /// <summary>
        /// Arguments are stored as given; passing null for any of them makes ToBinaryStream throw
        /// when it reaches that field.
        /// </summary>
        public RuntimeDataEvent(TU32 msp, TU32 psp, TU32 heapSize, TU32 heapCurrentAllocatedSize, TU32 heapMaxAllocatedSize, TU32 heapCurrentAllocatedCnt, TU32 heapMaxAllocatedCnt, TU32 simpleMsgCurrentCnt, TU32 simpleMsgMaxCnt, TU32 stdMsgCurrentCnt, TU32 stdMsgMaxCnt, TD32 idleRate, TU32 timersCurrentCnt, TU32 timersMaxCnt) {
            this.msp = msp;
            this.psp = psp;
            this.heapSize = heapSize;
            this.heapCurrentAllocatedSize = heapCurrentAllocatedSize;
            this.heapMaxAllocatedSize = heapMaxAllocatedSize;
            this.heapCurrentAllocatedCnt = heapCurrentAllocatedCnt;
            this.heapMaxAllocatedCnt = heapMaxAllocatedCnt;
            this.simpleMsgCurrentCnt = simpleMsgCurrentCnt;
            this.simpleMsgMaxCnt = simpleMsgMaxCnt;
            this.stdMsgCurrentCnt = stdMsgCurrentCnt;
            this.stdMsgMaxCnt = stdMsgMaxCnt;
            this.idleRate = idleRate;
            this.timersCurrentCnt = timersCurrentCnt;
            this.timersMaxCnt = timersMaxCnt;
        }

        /// <summary>
        /// Property Msp
        /// </summary>
        public TU32 Msp {
            get { return msp; }
            set { this.msp = value; }
        }

        /// <summary>
        /// Property Psp
        /// </summary>
        public TU32 Psp {
            get { return psp; }
            set { this.psp = value; }
        }

        /// <summary>
        /// Property HeapSize
        /// </summary>
        public TU32 HeapSize {
            get { return heapSize; }
            set { this.heapSize = value; }
        }

        /// <summary>
        /// Property HeapCurrentAllocatedSize
        /// </summary>
        public TU32 HeapCurrentAllocatedSize {
            get { return heapCurrentAllocatedSize; }
            set { this.heapCurrentAllocatedSize = value; }
        }

        /// <summary>
        /// Property HeapMaxAllocatedSize
        /// </summary>
        public TU32 HeapMaxAllocatedSize {
            get { return heapMaxAllocatedSize; }
            set { this.heapMaxAllocatedSize = value; }
        }

        /// <summary>
        /// Property HeapCurrentAllocatedCnt
        /// </summary>
        public TU32 HeapCurrentAllocatedCnt {
            get { return heapCurrentAllocatedCnt; }
            set { this.heapCurrentAllocatedCnt = value; }
        }

        /// <summary>
        /// Property HeapMaxAllocatedCnt
        /// </summary>
        public TU32 HeapMaxAllocatedCnt {
            get { return heapMaxAllocatedCnt; }
            set { this.heapMaxAllocatedCnt = value; }
        }

        /// <summary>
        /// Property SimpleMsgCurrentCnt
        /// </summary>
        public TU32 SimpleMsgCurrentCnt {
            get { return simpleMsgCurrentCnt; }
            set { this.simpleMsgCurrentCnt = value; }
        }

        /// <summary>
        /// Property SimpleMsgMaxCnt
        /// </summary>
        public TU32 SimpleMsgMaxCnt {
            get { return simpleMsgMaxCnt; }
            set { this.simpleMsgMaxCnt = value; }
        }

        /// <summary>
        /// Property StdMsgCurrentCnt
        /// </summary>
        public TU32 StdMsgCurrentCnt {
            get { return stdMsgCurrentCnt; }
            set { this.stdMsgCurrentCnt = value; }
        }

        /// <summary>
        /// Property StdMsgMaxCnt
        /// </summary>
        public TU32 StdMsgMaxCnt {
            get { return stdMsgMaxCnt; }
            set { this.stdMsgMaxCnt = value; }
        }

        /// <summary>
        /// Property IdleRate
        /// </summary>
        public TD32 IdleRate {
            get { return idleRate; }
            set { this.idleRate = value; }
        }

        /// <summary>
        /// Property TimersCurrentCnt
        /// </summary>
        public TU32 TimersCurrentCnt {
            get { return timersCurrentCnt; }
            set { this.timersCurrentCnt = value; }
        }

        /// <summary>
        /// Property TimersMaxCnt
        /// </summary>
        public TU32 TimersMaxCnt {
            get { return timersMaxCnt; }
            set { this.timersMaxCnt = value; }
        }

        /// <summary>
        /// This function is used to serialize the data elements to a binary stream
        ///</summary>
        ///<param name="writer"> BinaryWriter object</param>
        public override void ToBinaryStream(BinaryWriter writer) {
            // Field order is the wire layout: ParseBinaryStream reads the same fourteen values in
            // the same sequence, so reordering, adding or removing a field here must be mirrored
            // there or every value after the change is read into the wrong member.
            try {
                msp.ToBinaryStream(writer);
                psp.ToBinaryStream(writer);
                heapSize.ToBinaryStream(writer);
                heapCurrentAllocatedSize.ToBinaryStream(writer);
                heapMaxAllocatedSize.ToBinaryStream(writer);
                heapCurrentAllocatedCnt.ToBinaryStream(writer);
                heapMaxAllocatedCnt.ToBinaryStream(writer);
                simpleMsgCurrentCnt.ToBinaryStream(writer);
                simpleMsgMaxCnt.ToBinaryStream(writer);
                stdMsgCurrentCnt.ToBinaryStream(writer);
                stdMsgMaxCnt.ToBinaryStream(writer);
                idleRate.ToBinaryStream(writer);
                timersCurrentCnt.ToBinaryStream(writer);
                timersMaxCnt.ToBinaryStream(writer);
            }
            catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// This function is used to de-serialize the data elements from the binary stream
        ///</summary>
        ///<param name="reader"> BinaryReader object</param>
        ///<param name="count"> size of the stream</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count) {
            try {
                // Reads run strictly in declaration order with no length or tag checks; the count
                // argument is not consulted, so a short payload surfaces as an exception from the
                // reader rather than as a partial result.
                Globals.UnPack(reader, out msp);
                Globals.UnPack(reader, out psp);
                Globals.UnPack(reader, out heapSize);
                Globals.UnPack(reader, out heapCurrentAllocatedSize);
                Globals.UnPack(reader, out heapMaxAllocatedSize);
                Globals.UnPack(reader, out heapCurrentAllocatedCnt);
                Globals.UnPack(reader, out heapMaxAllocatedCnt);
                Globals.UnPack(reader, out simpleMsgCurrentCnt);
                Globals.UnPack(reader, out simpleMsgMaxCnt);
                Globals.UnPack(reader, out stdMsgCurrentCnt);
                Globals.UnPack(reader, out stdMsgMaxCnt);
                Globals.UnPack(reader, out idleRate);
                Globals.UnPack(reader, out timersCurrentCnt);
                Globals.UnPack(reader, out timersMaxCnt);
                // Parsed is set to SUCCESS only after all fourteen values were read; any failure
                // part way leaves the earlier fields overwritten and the later ones at their
                // previous values, with Parsed marked EXCEPTION.
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception e) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request on interface 19 with function id 1 that sets how often RuntimeDataEvent is sent;
    /// Period is the only payload.
    /// </summary>
    [Request()]
    class SetRuntimeDataEventRateRequest : DeviceRequest<SetRuntimeDataEventRateRequest> {
        public const byte RequestId = 1;

        public override byte Func_Id {
            get { return 1; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override string Func_Name {
            get { return "SetRuntimeDataEventRate"; }
        }

        public override byte Func_InterfaceId {
            get { return 19; }
        }

        /// <summary>
        /// Sent as a single TU16, so the period is limited to the TU16 range.
        /// </summary>
        private TU16 period;

        /// <summary>
        /// Constructor
        /// </summary>
        public SetRuntimeDataEventRateRequest() {
            period = new TU16();
        }

        /// <summary>
        /// The passed value is stored as given; a null period makes ToBinaryStream throw.
        /// </summary>
        public SetRuntimeDataEventRateRequest(TU16 period) {
            this.period = period;
        }

        /// <summary>
        /// Property Period
        /// </summary>
        public TU16 Period {
            get { return period; }
            set { this.period = value; }
        }

        /// <summary>
        /// This function is used to serialize the data elements to a binary stream
        ///</summary>
        ///<param name="writer"> BinaryWriter object</param>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                period.ToBinaryStream(writer);
            }
            catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// This function is used to de-serialize the data elements from the binary stream
        ///</summary>
        ///<param name="reader"> BinaryReader object</param>
        ///<param name="count"> size of the stream</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count) {
            try {
                Globals.UnPack(reader, out period);
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception e) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        /// <summary>
        /// Returns 0 like the other short commands in this interface; only the ClearFlashSectors
        /// pair returns a non-zero timeout.
        /// </summary>
        public override TU16 DefaultTimeOut {
            get { return (TU16)0; }
        }
    }

    /// <summary>
    /// Acknowledgement with an empty payload; parsing reads nothing and always reports SUCCESS.
    /// </summary>
    [Response()]
    class SetRuntimeDataEventRateResponse : DeviceResponse<SetRuntimeDataEventRateResponse> {
        public const byte ResponseId = 1;

        public override byte Func_Id {
            get { return 1; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override string Func_Name {
            get { return "SetRuntimeDataEventRate"; }
        }

        public override byte Func_InterfaceId {
            get { return 19; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SetRuntimeDataEventRateResponse() {
        }

        /// <summary>
        /// This function is used to serialize the data elements to a binary stream
        ///</summary>
        ///<param name="writer"> BinaryWriter object</param>
        public override void ToBinaryStream(BinaryWriter writer) {
        }

        /// <summary>
        /// This function is used to de-serialize the data elements from the binary stream
        ///</summary>
        ///<param name="reader"> BinaryReader object</param>
        ///<param name="count"> size of the stream</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count) {
            try {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception e) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        public override TU16 DefaultTimeOut {
            get { return (TU16)0; }
        }
    }

    /// <summary>
    /// Request with no payload on function id 2; the Func_Id getter and the ResetRequestId constant
    /// must stay equal.
    /// </summary>
    [Request()]
    class ResetRequest : DeviceRequest<ResetRequest> {
        public const byte ResetRequestId = 2;

        public override byte Func_Id {
            get { return 2; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override string Func_Name {
            get { return "Reset"; }
        }

        public override byte Func_InterfaceId {
            get { return 19; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ResetRequest() {
        }

        /// <summary>
        /// This function is used to serialize the data elements to a binary stream
        ///</summary>
        ///<param name="writer"> BinaryWriter object</param>
        public override void ToBinaryStream(BinaryWriter writer) {
        }

        /// <summary>
        /// This function is used to de-serialize the data elements from the binary stream
        ///</summary>
        ///<param name="reader"> BinaryReader object</param>
        ///<param name="count"> size of the stream</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count) {
            try {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception e) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        public override TU16 DefaultTimeOut {
            get { return (TU16)0; }
        }
    }

    /// <summary>
    /// Empty acknowledgement for Reset on function id 2.
    /// </summary>
    [Response()]
    class ResetResponse : DeviceResponse<ResetResponse> {
        public const byte ResetResponseId = 2;

        public override byte Func_Id {
            get { return 2; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override string Func_Name {
            get { return "Reset"; }
        }

        public override byte Func_InterfaceId {
            get { return 19; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ResetResponse() {
        }

        /// <summary>
        /// This function is used to serialize the data elements to a binary stream
        ///</summary>
        ///<param name="writer"> BinaryWriter object</param>
        public override void ToBinaryStream(BinaryWriter writer) {
        }

        /// <summary>
        /// This function is used to de-serialize the data elements from the binary stream
        ///</summary>
        ///<param name="reader"> BinaryReader object</param>
        ///<param name="count"> size of the stream</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count) {
            try {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception e) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        public override TU16 DefaultTimeOut {
            get { return (TU16)0; }
        }
    }

    /// <summary>
    /// Request with no payload on function id 3, named as deleting the active flash area and then
    /// resetting.
    /// </summary>
    [Request()]
    class DeleteActiveFlashAreaAndResetRequest : DeviceRequest<DeleteActiveFlashAreaAndResetRequest> {
        public const byte DeleteActiveFlashAreaAndResetRequestId = 3;

        public override byte Func_Id {
            get { return 3; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override string Func_Name {
            get { return "DeleteActiveFlashAreaAndReset"; }
        }

        public override byte Func_InterfaceId {
            get { return 19; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DeleteActiveFlashAreaAndResetRequest() {
        }

        /// <summary>
        /// This function is used to serialize the data elements to a binary stream
        ///</summary>
        ///<param name="writer"> BinaryWriter object</param>
        public override void ToBinaryStream(BinaryWriter writer) {
        }

        /// <summary>
        /// This function is used to de-serialize the data elements from the binary stream
        ///</summary>
        ///<param name="reader"> BinaryReader object</param>
        ///<param name="count"> size of the stream</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count) {
            try {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception e) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        public override TU16 DefaultTimeOut {
            get { return (TU16)0; }
        }
    }

    /// <summary>
    /// Empty acknowledgement for DeleteActiveFlashAreaAndReset on function id 3.
    /// </summary>
    [Response()]
    class DeleteActiveFlashAreaAndResetResponse : DeviceResponse<DeleteActiveFlashAreaAndResetResponse> {
        public const byte DeleteActiveFlashAreaAndResetResponseId = 3;

        public override byte Func_Id {
            get { return 3; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override string Func_Name {
            get { return "DeleteActiveFlashAreaAndReset"; }
        }

        public override byte Func_InterfaceId {
            get { return 19; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DeleteActiveFlashAreaAndResetResponse() {
        }

        /// <summary>
        /// This function is used to serialize the data elements to a binary stream
        ///</summary>
        ///<param name="writer"> BinaryWriter object</param>
        public override void ToBinaryStream(BinaryWriter writer) {
        }

        /// <summary>
        /// This function is used to de-serialize the data elements from the binary stream
        ///</summary>
        ///<param name="reader"> BinaryReader object</param>
        ///<param name="count"> size of the stream</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count) {
            try {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception e) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        public override TU16 DefaultTimeOut {
            get { return (TU16)0; }
        }
    }

    /// <summary>
    /// Request on function id 4 that selects a flash area and a transfer direction before flash
    /// read or write.
    /// </summary>
    [Request()]
    class StartFlashRwRequest : DeviceRequest<StartFlashRwRequest> {
        public const byte StartFlashRwRequestId = 4;

        public override byte Func_Id {
            get { return 4; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override string Func_Name {
            get { return "StartFlashRw"; }
        }

        public override byte Func_InterfaceId {
            get { return 19; }
        }

        private FlashArea flashArea;
        private TBool direction;

        /// <summary>
        /// Constructor
        /// </summary>
        public StartFlashRwRequest() {
            // The default constructor starts with the first FlashArea and a fresh TBool, so a
            // request built without arguments still serializes.
            flashArea = FlashArea.Value0;
            direction = new TBool();
        }

        /// <summary>
        /// Values are stored as given; a null direction makes ToBinaryStream throw after the enum
        /// has already been written.
        /// </summary>
        public StartFlashRwRequest(FlashArea flashArea, TBool direction) {
            this.flashArea = flashArea;
            this.direction = direction;
        }

        /// <summary>
        /// Property FlashArea
        /// </summary>
        public FlashArea FlashArea {
            get { return flashArea; }
            set { this.flashArea = value; }
        }

        /// <summary>
        /// Property Direction
        /// </summary>
        public TBool Direction {
            get { return direction; }
            set { this.direction = value; }
        }

        /// <summary>
        /// This function is used to serialize the data elements to a binary stream
        ///</summary>
        ///<param name="writer"> BinaryWriter object</param>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                // The enum is written first and the direction second; ParseBinaryStream reads in
                // the same order, so the two must change together.
                CalrivoSerializeRoot.WriteEnum<FlashArea>(flashArea, writer);
                direction.ToBinaryStream(writer);
            }
            catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// This function is used to de-serialize the data elements from the binary stream
        ///</summary>
        ///<param name="reader"> BinaryReader object</param>
        ///<param name="count"> size of the stream</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count) {
            try {
                // ReadEnum is cast back to FlashArea; any check on out-of-range values rests with
                // CalrivoSerializeRoot.
                flashArea = (FlashArea)CalrivoSerializeRoot.ReadEnum<FlashArea>(reader);
                Globals.UnPack(reader, out direction);
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception e) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        public override TU16 DefaultTimeOut {
            get { return (TU16)0; }
        }
    }

    /// <summary>
    /// Reply to StartFlashRw carrying two limits, MaxPacketSizeRw and MaxSizeRw, written and read
    /// in that order.
    /// </summary>
    [Response()]
    class StartFlashRwResponse : DeviceResponse<StartFlashRwResponse> {
        public const byte StartFlashRwResponseId = 4;

        public override byte Func_Id {
            get { return 4; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override string Func_Name {
            get { return "StartFlashRw"; }
        }

        public override byte Func_InterfaceId {
            get { return 19; }
        }

        private TU32 maxPacketSizeRw;
        private TU32 maxSizeRw;

        /// <summary>
        /// Constructor
        /// </summary>
        public StartFlashRwResponse() {
            maxPacketSizeRw = new TU32();
            maxSizeRw = new TU32();
        }

        /// <summary>
        /// Both values are stored as given; nulls make ToBinaryStream throw.
        /// </summary>
        public StartFlashRwResponse(TU32 maxPacketSizeRw, TU32 maxSizeRw) {
            this.maxPacketSizeRw = maxPacketSizeRw;
            this.maxSizeRw = maxSizeRw;
        }

        /// <summary>
        /// Property MaxPacketSizeRw
        /// </summary>
        public TU32 MaxPacketSizeRw {
            get { return maxPacketSizeRw; }
            set { this.maxPacketSizeRw = value; }
        }

        /// <summary>
        /// Property MaxSizeRw
        /// </summary>
        public TU32 MaxSizeRw {
            get { return maxSizeRw; }
            set { this.maxSizeRw = value; }
        }

        /// <summary>
        /// This function is used to serialize the data elements to a binary stream
        ///</summary>
        ///<param name="writer"> BinaryWriter object</param>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                // MaxPacketSizeRw precedes MaxSizeRw on the wire; swapping these lines without
                // swapping the reads in ParseBinaryStream exchanges the two limits.
                maxPacketSizeRw.ToBinaryStream(writer);
                maxSizeRw.ToBinaryStream(writer);
            }
            catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// This function is used to de-serialize the data elements from the binary stream
        ///</summary>
        ///<param name="reader"> BinaryReader object</param>
        ///<param name="count"> size of the stream</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count) {
            try {
                Globals.UnPack(reader, out maxPacketSizeRw);
                Globals.UnPack(reader, out maxSizeRw);
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception e) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        public override TU16 DefaultTimeOut {
            get { return (TU16)0; }
        }
    }

    /// <summary>
    /// Request with no payload on function id 5 that clears flash sectors.
    /// </summary>
    [Request()]
    class ClearFlashSectorsRequest : DeviceRequest<ClearFlashSectorsRequest> {
        public const byte ClearFlashSectorsRequestId = 5;

        public override byte Func_Id {
            get { return 5; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override string Func_Name {
            get { return "ClearFlashSectors"; }
        }

        public override byte Func_InterfaceId {
            get { return 19; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ClearFlashSectorsRequest() {
        }

        /// <summary>
        /// This function is used to serialize the data elements to a binary stream
        ///</summary>
        ///<param name="writer"> BinaryWriter object</param>
        public override void ToBinaryStream(BinaryWriter writer) {
        }

        /// <summary>
        /// This function is used to de-serialize the data elements from the binary stream
        ///</summary>
        ///<param name="reader"> BinaryReader object</param>
        ///<param name="count"> size of the stream</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count) {
            try {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception e) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        /// <summary>
        /// Unlike the other messages on this interface, which return 0, this returns 10000, giving
        /// the sector clear a longer wait.
        /// </summary>
        public override TU16 DefaultTimeOut {
            get { return (TU16)10000; }
        }
    }

    /// <summary>
    /// Empty acknowledgement for ClearFlashSectors on function id 5, returning the same 10000
    /// timeout as its request.
    /// </summary>
    [Response()]
    class ClearFlashSectorsResponse : DeviceResponse<ClearFlashSectorsResponse> {
        public const byte ClearFlashSectorsResponseId = 5;

        public override byte Func_Id {
            get { return 5; }
        }

        [DefaultValue(false)]
        public override bool IsInternal {
            get { return false; }
        }

        public override string Func_Name {
            get { return "ClearFlashSectors"; }
        }

        public override byte Func_InterfaceId {
            get { return 19; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ClearFlashSectorsResponse() {
        }

        /// <summary>
        /// This function is used to serialize the data elements to a binary stream
        ///</summary>
        ///<param name="writer"> BinaryWriter object</param>
        public override void ToBinaryStream(BinaryWriter writer) {
        }

        /// <summary>
        /// This function is used to de-serialize the data elements from the binary stream
        ///</summary>
        ///<param name="reader"> BinaryReader object</param>
        ///<param name="count"> size of the stream</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count) {
            try {
                Parsed = ParsedStatus.Complete;
                return;
            }
            catch (Exception e) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        /// <summary>
        /// Kept equal to the request's value of 10000 so both sides of the exchange report the same
        /// timeout.
        /// </summary>
        public override TU16 DefaultTimeOut {
            get { return (TU16)10000; }
        }
    }
}
