/*
 * Declares the messages exchanged on interface 0xFE: one event sent from the server
 * (RunProcessCompleted_Event, Id 0x13) and request/response pairs with Ids 0x01 through 0x06,
 * where each request and its response share the same Id and Func_Name. Each class identifies
 * itself through overridden properties: Func_Id returns its Id constant, Func_Name a fixed string,
 * Func_InterfaceId 0xFE, IsInternal false and, for requests and responses, a DefaultTimeOut of 2
 * or 20. Payloads are written field by field through each field's own ToBinaryStream and read back
 * with Globals.UnPack in the same order, so the two methods of a class must list fields
 * identically. ParseBinaryStream sets Parsed to Complete only after every field has been read, and
 * on any exception sets Failed and rethrows. Classes without fields write no bytes and mark
 * themselves parsed without touching the reader.
 */
#pragma warning disable

namespace Brimeto.Core.SupervisorDiagnostic {
    using System;
    using System.IO;
    using System.Xml.Serialization;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    /// <summary>
    /// Server-originated event with four payload fields: a 32-bit exit code, a 64-bit execution
    /// time and two wide strings. Its Id 0x13 lies outside the 0x01 to 0x06 range used by the
    /// request/response pairs below, all on the same interface 0xFE.
    /// </summary>
    [DeviceEvent]
    internal class RunProcessCompleted_Event: DeviceEventFromServer<RunProcessCompleted_Event> {
        /// <summary>
        /// Constant returned by Func_Id; together with Func_InterfaceId it is the numeric identity
        /// of this message, so changing it changes which incoming message this class matches.
        /// </summary>
        public const byte Id = 0x13;

        /// <summary>
        /// Field declaration order here is the order used by both ToBinaryStream and
        /// ParseBinaryStream; reordering these four fields alone has no effect, but reordering
        /// either method breaks compatibility with the other side.
        /// </summary>
        TU32 exitCode;
        TU64 executionTime;
        TStringW outputFile;
        TStringW errorFile;

        public RunProcessCompleted_Event() {
            // Every field gets an instance, so a default-constructed event can be serialized. The
            // exit code starts at 16777215 rather than zero, so a freshly created event does not
            // report an exit code of 0; the time starts at 0 and both strings start empty.
            this.exitCode = new TU32(16777215U);
            this.executionTime = new TU64(0UL);
            this.outputFile = new TStringW();
            this.errorFile = new TStringW();
        }

        /// <summary>
        /// Stores the four arguments as given, with no checks; the values written later are exactly
        /// these objects.
        /// </summary>
        public RunProcessCompleted_Event(TU32 exitCode, TU64 executionTime, TStringW outputFile, TStringW errorFile) {
            this.exitCode = exitCode;
            this.executionTime = executionTime;
            this.outputFile = outputFile;
            this.errorFile = errorFile;
        }
        /// <summary>
        /// Plain accessor pairs; setters replace the field outright, and the new value is what the
        /// next ToBinaryStream writes.
        /// </summary>
        public TU32 ExitCode {
            get {
                return this.exitCode;
            }
            set {
                this.exitCode = value;
            }
        }
        public TU64 ExecutionTime {
            get {
                return this.executionTime;
            }
            set {
                this.executionTime = value;
            }
        }
        public TStringW OutputFile {
            get {
                return this.outputFile;
            }
            set {
                this.outputFile = value;
            }
        }
        public TStringW ErrorFile {
            get {
                return this.errorFile;
            }
            set {
                this.errorFile = value;
            }
        }

        /// <summary>
        /// Returns the class constant so code holding only the base type can still read the message
        /// number.
        /// </summary>
        public override byte Func_Id {
            get {
                return Id;
            }
        }

        /// <summary>
        /// The DefaultValue(false) attribute agrees with the constant false returned by the getter.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        public override String Func_Name {
            get {
                return "RunProcessCompleted";
            }
        }

        /// <summary>
        /// Every class in this namespace returns 0xFE here, which groups them on one interface
        /// while Func_Id tells them apart.
        /// </summary>
        public override byte Func_InterfaceId {
            get {
                return 0xFE;
            }
        }

        #region  Methods

        /// <summary>
        /// Writes exitCode, then executionTime, then outputFile, then errorFile, each delegating
        /// its own encoding. The catch rethrows unchanged, so a failed write leaves the writer with
        /// whatever fields were already emitted and the exception reaches the caller.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.exitCode.ToBinaryStream(writer);
this.executionTime.ToBinaryStream(writer);
this.outputFile.ToBinaryStream(writer);
this.errorFile.ToBinaryStream(writer);
}
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads the four fields in the same order ToBinaryStream writes them; the count argument
        /// is not used. Each UnPack replaces the field through an out parameter, so if the third
        /// read throws, exitCode and executionTime already hold new values while Parsed becomes
        /// Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.exitCode);

            Globals.UnPack(reader, out this.executionTime);

            Globals.UnPack(reader, out this.outputFile);

            Globals.UnPack(reader, out this.errorFile);

            // Reached only when all four reads succeed; this is the only place Complete is set for
            // this event.
            this.Parsed = ParsedStatus.Complete;
        }
            catch (Exception) {
                // Records the failure before rethrowing, so a caller that catches the exception
                // can still inspect Parsed.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Request with no payload; the pairing with AutoConfigMountedDevices_Response rests on the
    /// shared Id 0x01 and name.
    /// </summary>
    [Request]
    internal class AutoConfigMountedDevices_Request: DeviceRequest<AutoConfigMountedDevices_Request> {
        public const byte Id = 0x01;
        public AutoConfigMountedDevices_Request() {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        public override byte Func_Id {
            get {
                return Id;
            }
        }

        public override String Func_Name {
            get {
                return "AutoConfigMountedDevices";
            }
        }

        public override byte Func_InterfaceId {
            get {
                return 0xFE;
            }
        }

        /// <summary>
        /// Returns 2 as a TU16 through an implicit conversion from the integer literal; the unit is
        /// decided by whatever consumes DefaultTimeOut.
        /// </summary>
        public override TU16 DefaultTimeOut {
            get {
                return 2;
            }
        }

        #region  Methods

        /// <summary>
        /// No fields, so nothing is written and the message body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
        }

        /// <summary>
        /// With no fields there is nothing to read; reader and count are ignored and the message is
        /// marked Complete immediately.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Response to the Id 0x01 request; it also has no fields, so success is signalled only by the
    /// response arriving and parsing.
    /// </summary>
    [Response]
    internal class AutoConfigMountedDevices_Response: DeviceResponse<AutoConfigMountedDevices_Response> {
        public const byte Id = 0x01;
        public AutoConfigMountedDevices_Response() {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        public override byte Func_Id {
            get {
                return Id;
            }
        }

        public override String Func_Name {
            get {
                return "AutoConfigMountedDevices";
            }
        }

        public override byte Func_InterfaceId {
            get {
                return 0xFE;
            }
        }

        /// <summary>
        /// Same timeout value as its request; responses here repeat the request's DefaultTimeOut.
        /// </summary>
        public override TU16 DefaultTimeOut {
            get {
                return 2;
            }
        }

        #region  Methods

        public override void ToBinaryStream(BinaryWriter writer) {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Field-less request, Id 0x02; its answer carries one boolean.
    /// </summary>
    [Request]
    internal class CheckLockedOperatingSystem_Request: DeviceRequest<CheckLockedOperatingSystem_Request> {
        public const byte Id = 0x02;
        public CheckLockedOperatingSystem_Request() {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        public override byte Func_Id {
            get {
                return Id;
            }
        }

        public override String Func_Name {
            get {
                return "CheckLockedOperatingSystem";
            }
        }

        public override byte Func_InterfaceId {
            get {
                return 0xFE;
            }
        }

        public override TU16 DefaultTimeOut {
            get {
                return 2;
            }
        }

        #region  Methods

        public override void ToBinaryStream(BinaryWriter writer) {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Response carrying a single TBool; its body is just that one encoded value.
    /// </summary>
    [Response]
    internal class CheckLockedOperatingSystem_Response: DeviceResponse<CheckLockedOperatingSystem_Response> {
        public const byte Id = 0x02;
        TBool isLocked;

        public CheckLockedOperatingSystem_Response() {
            // Starts with a default TBool so serialization works before IsLocked is set.
            this.isLocked = new TBool();
        }

        public CheckLockedOperatingSystem_Response(TBool isLocked) {
            this.isLocked = isLocked;
        }
        public TBool IsLocked {
            get {
                return this.isLocked;
            }
            set {
                this.isLocked = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        public override byte Func_Id {
            get {
                return Id;
            }
        }

        public override String Func_Name {
            get {
                return "CheckLockedOperatingSystem";
            }
        }

        public override byte Func_InterfaceId {
            get {
                return 0xFE;
            }
        }

        public override TU16 DefaultTimeOut {
            get {
                return 2;
            }
        }

        #region  Methods

        /// <summary>
        /// Writes the single isLocked value; must stay in step with the one UnPack call in
        /// ParseBinaryStream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.isLocked.ToBinaryStream(writer);
}
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads one TBool; if the stream ends early the UnPack failure is caught, Parsed becomes
        /// Failed and the exception is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.isLocked);

            this.Parsed = ParsedStatus.Complete;
        }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Field-less request, Id 0x03, with the short timeout of 2.
    /// </summary>
    [Request]
    internal class ResetServiceStatus_Request: DeviceRequest<ResetServiceStatus_Request> {
        public const byte Id = 0x03;
        public ResetServiceStatus_Request() {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        public override byte Func_Id {
            get {
                return Id;
            }
        }

        public override String Func_Name {
            get {
                return "ResetServiceStatus";
            }
        }

        public override byte Func_InterfaceId {
            get {
                return 0xFE;
            }
        }

        public override TU16 DefaultTimeOut {
            get {
                return 2;
            }
        }

        #region  Methods

        public override void ToBinaryStream(BinaryWriter writer) {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Empty response to Id 0x03; like the request it writes and reads no bytes.
    /// </summary>
    [Response]
    internal class ResetServiceStatus_Response: DeviceResponse<ResetServiceStatus_Response> {
        public const byte Id = 0x03;
        public ResetServiceStatus_Response() {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        public override byte Func_Id {
            get {
                return Id;
            }
        }

        public override String Func_Name {
            get {
                return "ResetServiceStatus";
            }
        }

        public override byte Func_InterfaceId {
            get {
                return 0xFE;
            }
        }

        public override TU16 DefaultTimeOut {
            get {
                return 2;
            }
        }

        #region  Methods

        public override void ToBinaryStream(BinaryWriter writer) {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Field-less request, Id 0x04; it uses a DefaultTimeOut of 20 instead of the 2 used by the
    /// field-less requests above.
    /// </summary>
    [Request]
    internal class ReadAllOwire_Request: DeviceRequest<ReadAllOwire_Request> {
        public const byte Id = 0x04;
        public ReadAllOwire_Request() {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        public override byte Func_Id {
            get {
                return Id;
            }
        }

        public override String Func_Name {
            get {
                return "ReadAllOwire";
            }
        }

        public override byte Func_InterfaceId {
            get {
                return 0xFE;
            }
        }

        public override TU16 DefaultTimeOut {
            get {
                return 20;
            }
        }

        #region  Methods

        public override void ToBinaryStream(BinaryWriter writer) {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Response to Id 0x04 carrying a variable-length array of OWireData.
    /// </summary>
    [Response]
    internal class ReadAllOwire_Response: DeviceResponse<ReadAllOwire_Response> {
        public const byte Id = 0x04;
        /// <summary>
        /// Held as TArray so the array's own ToBinaryStream and UnPack handle its encoding,
        /// including its element count.
        /// </summary>
        TArray<OWireData> oWires;

        public ReadAllOwire_Response() {
            // An empty array by default, so a default-constructed response serializes as an empty
            // list rather than failing on a missing field.
            this.oWires = new TArray<OWireData>();
        }

        public ReadAllOwire_Response(TArray<OWireData> oWires) {
            this.oWires = oWires;
        }
        /// <summary>
        /// Exposed as a plain OWireData[]; the getter and setter rely on implicit conversions
        /// between TArray&lt;OWireData&gt; and the array type for the code to compile.
        /// </summary>
        public OWireData[] OWires {
            get {
                return this.oWires;
            }
            set {
                this.oWires = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        public override byte Func_Id {
            get {
                return Id;
            }
        }

        public override String Func_Name {
            get {
                return "ReadAllOwire";
            }
        }

        public override byte Func_InterfaceId {
            get {
                return 0xFE;
            }
        }

        public override TU16 DefaultTimeOut {
            get {
                return 20;
            }
        }

        #region  Methods

        /// <summary>
        /// Delegates the whole payload to the array's encoder.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.oWires.ToBinaryStream(writer);
}
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// One UnPack call reads the entire array, replacing whatever oWires held before.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.oWires);

            this.Parsed = ParsedStatus.Complete;
        }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Request with a payload, Id 0x05: a list of ASCII strings followed by a boolean flag.
    /// </summary>
    [Request]
    internal class VerifyCapabilitiesWithOWire_Request: DeviceRequest<VerifyCapabilitiesWithOWire_Request> {
        public const byte Id = 0x05;
        /// <summary>
        /// Wire order is skipList first, then isBlacklist; both methods below keep that order.
        /// </summary>
        TArray<TStringA> skipList;
        TBool isBlacklist;

        public VerifyCapabilitiesWithOWire_Request() {
            // Defaults are an empty list and a default TBool, so the request can be sent without
            // setting either.
            this.skipList = new TArray<TStringA>();
            this.isBlacklist = new TBool();
        }

        public VerifyCapabilitiesWithOWire_Request(TArray<TStringA> skipList, TBool isBlacklist) {
            this.skipList = skipList;
            this.isBlacklist = isBlacklist;
        }
        /// <summary>
        /// Same implicit TArray-to-array conversion pattern as the other array properties in this
        /// file.
        /// </summary>
        public TStringA[] SkipList {
            get {
                return this.skipList;
            }
            set {
                this.skipList = value;
            }
        }
        public TBool IsBlacklist {
            get {
                return this.isBlacklist;
            }
            set {
                this.isBlacklist = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        public override byte Func_Id {
            get {
                return Id;
            }
        }

        public override String Func_Name {
            get {
                return "VerifyCapabilitiesWithOWire";
            }
        }

        public override byte Func_InterfaceId {
            get {
                return 0xFE;
            }
        }

        public override TU16 DefaultTimeOut {
            get {
                return 20;
            }
        }

        #region  Methods

        /// <summary>
        /// Writes skipList, then isBlacklist; the receiver must read in this order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.skipList.ToBinaryStream(writer);
this.isBlacklist.ToBinaryStream(writer);
}
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Mirrors ToBinaryStream; a failure on the second read leaves skipList already replaced
        /// while Parsed is Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.skipList);

            Globals.UnPack(reader, out this.isBlacklist);

            this.Parsed = ParsedStatus.Complete;
        }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Response to Id 0x05 with two MissingInfo arrays sent one after the other.
    /// </summary>
    [Response]
    internal class VerifyCapabilitiesWithOWire_Response: DeviceResponse<VerifyCapabilitiesWithOWire_Response> {
        public const byte Id = 0x05;
        /// <summary>
        /// missingCapabilities precedes missingOwires in both serialization and parsing.
        /// </summary>
        TArray<MissingInfo> missingCapabilities;
        TArray<MissingInfo> missingOwires;

        public VerifyCapabilitiesWithOWire_Response() {
            // Both lists start empty, so an unset response encodes as two empty arrays.
            this.missingCapabilities = new TArray<MissingInfo>();
            this.missingOwires = new TArray<MissingInfo>();
        }

        public VerifyCapabilitiesWithOWire_Response(TArray<MissingInfo> missingCapabilities, TArray<MissingInfo> missingOwires) {
            this.missingCapabilities = missingCapabilities;
            this.missingOwires = missingOwires;
        }
        public MissingInfo[] MissingCapabilities {
            get {
                return this.missingCapabilities;
            }
            set {
                this.missingCapabilities = value;
            }
        }
        public MissingInfo[] MissingOwires {
            get {
                return this.missingOwires;
            }
            set {
                this.missingOwires = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        public override byte Func_Id {
            get {
                return Id;
            }
        }

        public override String Func_Name {
            get {
                return "VerifyCapabilitiesWithOWire";
            }
        }

        public override byte Func_InterfaceId {
            get {
                return 0xFE;
            }
        }

        public override TU16 DefaultTimeOut {
            get {
                return 20;
            }
        }

        #region  Methods

        /// <summary>
        /// Writes missingCapabilities, then missingOwires; swapping these lines would make each
        /// list arrive in the other's field.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            try {
                this.missingCapabilities.ToBinaryStream(writer);
this.missingOwires.ToBinaryStream(writer);
}
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Reads the two arrays in write order; Complete is set only after both succeed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.missingCapabilities);

            Globals.UnPack(reader, out this.missingOwires);

            this.Parsed = ParsedStatus.Complete;
        }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Field-less request, Id 0x06, with timeout 2; its response is the largest payload in this
    /// file.
    /// </summary>
    [Request]
    internal class VerifyMountedDevices_Request: DeviceRequest<VerifyMountedDevices_Request> {
        public const byte Id = 0x06;
        public VerifyMountedDevices_Request() {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        public override byte Func_Id {
            get {
                return Id;
            }
        }

        public override String Func_Name {
            get {
                return "VerifyMountedDevices";
            }
        }

        public override byte Func_InterfaceId {
            get {
                return 0xFE;
            }
        }

        public override TU16 DefaultTimeOut {
            get {
                return 2;
            }
        }

        #region  Methods

        public override void ToBinaryStream(BinaryWriter writer) {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Response to Id 0x06 holding four arrays; two of them use element types named with fully
    /// qualified names from other namespaces.
    /// </summary>
    [Response]
    internal class VerifyMountedDevices_Response: DeviceResponse<VerifyMountedDevices_Response> {
        public const byte Id = 0x06;
        TArray<MissingInfo> missingMounted;
        TArray<MissingInfo> missingDevice;
        TArray<Brimeto.Core.CommonTypes.MountedDeviceV2> incorrectMountedDevices;
        /// <summary>
        /// Full qualification names the element types exactly, without relying on a using directive
        /// for those namespaces.
        /// </summary>
        TArray<Brimeto.Core.Supervisor.LocalProcessInfo> incorrectLocalProcessInfo;

        public VerifyMountedDevices_Response() {
            // Each of the four arrays starts empty, so a default instance has four empty lists.
            this.missingMounted = new TArray<MissingInfo>();
            this.missingDevice = new TArray<MissingInfo>();
            this.incorrectMountedDevices = new TArray<Brimeto.Core.CommonTypes.MountedDeviceV2>();
            this.incorrectLocalProcessInfo = new TArray<Brimeto.Core.Supervisor.LocalProcessInfo>();
        }

        /// <summary>
        /// Stores the four arrays as given, in the same order the parser later fills them.
        /// </summary>
        public VerifyMountedDevices_Response(TArray<MissingInfo> missingMounted, TArray<MissingInfo> missingDevice, TArray<Brimeto.Core.CommonTypes.MountedDeviceV2> incorrectMountedDevices, TArray<Brimeto.Core.Supervisor.LocalProcessInfo> incorrectLocalProcessInfo) {
            this.missingMounted = missingMounted;
            this.missingDevice = missingDevice;
            this.incorrectMountedDevices = incorrectMountedDevices;
            this.incorrectLocalProcessInfo = incorrectLocalProcessInfo;
        }
        public MissingInfo[] MissingMounted {
            get {
                return this.missingMounted;
            }
            set {
                this.missingMounted = value;
            }
        }
        public MissingInfo[] MissingDevice {
            get {
                return this.missingDevice;
            }
            set {
                this.missingDevice = value;
            }
        }
        public Brimeto.Core.CommonTypes.MountedDeviceV2[] IncorrectMountedDevices {
            get {
                return this.incorrectMountedDevices;
            }
            set {
                this.incorrectMountedDevices = value;
            }
        }
        /// <summary>
        /// Exposed as an array through the same implicit conversion used by the other array
        /// properties.
        /// </summary>
        public Brimeto.Core.Supervisor.LocalProcessInfo[] IncorrectLocalProcessInfo {
            get {
                return this.incorrectLocalProcessInfo;
            }
            set {
                this.incorrectLocalProcessInfo = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        public override byte Func_Id {
            get {
                return Id;
            }
        }

        public override String Func_Name {
            get {
                return "VerifyMountedDevices";
            }
        }

        public override byte Func_InterfaceId {
            get {
                return 0xFE;
            }
        }

        public override TU16 DefaultTimeOut {
            get {
                return 2;
            }
        }

        #region  Methods

        /// <summary>
        /// Reads missingMounted, missingDevice, incorrectMountedDevices and
        /// incorrectLocalProcessInfo in that order; a failure at any step leaves earlier fields
        /// already replaced, sets Parsed to Failed and rethrows.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            try {
                Globals.UnPack(reader, out this.missingMounted);

            Globals.UnPack(reader, out this.missingDevice);

            Globals.UnPack(reader, out this.incorrectMountedDevices);

            Globals.UnPack(reader, out this.incorrectLocalProcessInfo);

            // Reached only after all four arrays have been read successfully.
            this.Parsed = ParsedStatus.Complete;
        }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion
    }
}
#pragma warning restore
