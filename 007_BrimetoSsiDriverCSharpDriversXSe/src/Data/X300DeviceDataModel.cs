/*
 * Defines the JSON shapes exchanged with the instrument: enums for modes, states and errors, and
 * plain classes whose properties Json.NET maps to fixed keys through JsonProperty. Enum-typed
 * properties carry StringEnumConverter, so they travel as member names rather than numbers.
 * Classes nest to build larger messages: StatusInfo gathers storage, IMU, error, Wi-Fi and
 * leveling data, ScanTaskInfo extends TaskInfo with a file, progress and a ScanConfigurationInfo,
 * and MeasurementTaskRequest wraps a PointingInfo. TaskInfo, ScanTaskInfo and PositionInfo
 * override Equals so instances are compared by field values rather than by reference.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Data
{
    /// <summary>
    /// Wherever StringEnumConverter is applied, member names are the exact wire strings, so
    /// renaming a member here or in the other enums changes the JSON that is written and the JSON
    /// that can be read.
    /// </summary>
    enum MotionType
    {
        speed,
        delta
    }

    /// <summary>
    /// idle is the first member and therefore the default, so a TaskInfo or MeasurementTaskRequest
    /// created without setting State reports idle.
    /// </summary>
    enum InternalState
    {
        idle,
        running,
        paused,
        initializing
    }

    /// <summary>
    /// Used for LevelingInfo.CompensatorStatus; on is the first member and therefore the default
    /// value.
    /// </summary>
    enum Status
    {
        on,
        off
    }

    enum SecurityMode
    {
        open,
        wpa2_psk
    }
    /// <summary>
    /// Values are sent as the strings both, only_2_4_GHz and only_5_GHz.
    /// </summary>
    enum WifiBand
    {
        both,
        only_2_4_GHz,
        only_5_GHz
    }
    enum InstrumentType
    {
        Brimeto,
        Spectra
    }
    /// <summary>
    /// NoError is the default for an ErrorInfo created without a type. During deserialization, a
    /// type string that matches no member makes StringEnumConverter throw.
    /// </summary>
    enum ErrorType
    {
        NoError,
        LevelingError,
        FieldCalibrationError,
        ScanningError,
        MozaicError,
        MozaicDarkEnvironmentError,
        SDCardMissing,
        SDCardNotSupported,
        SDCardReadOnly,
        SDCardFull,
        FileError,
        InstrumentMovedDuringScan,
        InstrumentMovedDuringImage,
        BatteryLow,
        InternalCommunicationError
    }
    /// <summary>
    /// Shared by ScanModeInfo, ScanInfo and ScanModesInfo; HS_L1 is the default value.
    /// </summary>
    enum ScanMode
    {
        HS_L1,
        HS_L2,
        HS_L3,
        STD_L1,
        STD_L2,
        STD_L3,
        HP_L1,
        HP_L2,
        HP_L3
    }

    enum ColorAutoExpoMode
    {
        off,
        indoor,
        outdoor,
    }

    enum WhiteBalanceMode
    {
        mode_1,
        mode_2,
        mode_3,
        mode_4,
        mode_5
    }

    enum StorageRequestType
    {
        unknown,
        check,
        erase,
        /// <summary>
        /// Unlike its lower-case siblings this member is capitalized, so it serializes as Format.
        /// </summary>
        Format,
    }

    /// <summary>
    /// Upper-case names, so the JSON carries OFF, ON and HDR.
    /// </summary>
    enum ColorMode
    {
        OFF,
        ON,
        HDR
    }
    /// <summary>
    /// The leading underscores are part of the serialized names, for example _6Pos_15Pics.
    /// </summary>
    enum NumberOfMosaicImages
    {
        _6Pos_15Pics,
        _8_Pos_20Pics,
        _12_Pos_30Pics
    }
    /// <summary>
    /// unknown is the default for TaskInfo.TaskType and MeasurementTaskRequest.Type.
    /// </summary>
    enum TaskType
    {
        unknown,
        scan,
        image,
        autotest,
        singleMeasurement,
        storageAction,
        leveling,
        fieldCalibration,
        preview
    }

    /// <summary>
    /// Value of HardwareStorageInfo.Filesystem; undefined is the default.
    /// </summary>
    enum FileSystem
    {
        undefined,
        FAT32,
        exFAT,
        notSupported
    }

    enum LevelingStatus
    {
        none,
        ok,
        warning,
        error
    }

    class CalibrationInfo
    {
        [JsonProperty("isRequired")]
        public bool IsRequired { get; set; }
    }

    /// <summary>
    /// There is no JsonProperty here, so Json.NET uses the property name DateTime as the key and
    /// writes the value in its default ISO 8601 format.
    /// </summary>
    class DateTimeInfo
    {
        public System.DateTime DateTime { get; set; }
    }

    class ErrorInfo
    {
        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ErrorType Type { get; set; }
    }

    /// <summary>
    /// Reused by StatusInfo.Leveling and MeasurementInfo.Leveling, so changing a key here affects
    /// both messages.
    /// </summary>
    class LevelingInfo
    {
        [JsonProperty("trunnion")]
        public double Trunnion { get; set; }

        [JsonProperty("sighting")]
        public double Sighting { get; set; }

        [JsonProperty("levelingStatus")]
        [JsonConverter(typeof(StringEnumConverter))]
        public LevelingStatus LevelingStatus { get; set; }

        [JsonProperty("compensatorStatus")]
        [JsonConverter(typeof(StringEnumConverter))]
        public Status CompensatorStatus { get; set; }
    }

    class ProjectInfo
    {
        [JsonProperty("projectName")]
        public string ProjectName { get; set; }
    }

    /// <summary>
    /// Serializes the id, state and type keys inherited from TaskInfo, followed by file, percentage
    /// and scanRequest.
    /// </summary>
    class ScanTaskInfo : TaskInfo
    {
        [JsonProperty("file")]
        public string File { get; set; }
        [JsonProperty("percentage")]
        public double Percentage { get; set; }
        [JsonProperty("scanRequest")]
        public ScanConfigurationInfo ScanRequest { get; set; }

        /// <summary>
        /// Equal only to another ScanTaskInfo whose File, Percentage, Id, State and TaskType all
        /// match; ScanRequest is not compared. Comparing against a plain TaskInfo returns false
        /// because the cast yields null.
        /// </summary>
        public override bool Equals(object obj)
        {
            var tai = obj as ScanTaskInfo;
            if (tai == null)
            {
                return false;
            }

            // Ordinal comparison treats two null files as equal. A difference below double.Epsilon
            // holds only when the two doubles are identical: 42.0 against 42.0 passes, but 42.0
            // against 42.0000001 does not, and NaN never passes.
            return string.Compare(this.File, tai.File, System.StringComparison.Ordinal) == 0 &&
                   System.Math.Abs(this.Percentage - tai.Percentage) < double.Epsilon &&
                   base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    }

    /// <summary>
    /// State and Type are plain strings here rather than enums, so any value the instrument sends
    /// is accepted unchanged.
    /// </summary>
    class StorageRequestInfo
    {
        [JsonProperty("storageRequest")]
        public StorageRequest StorageRequest { get; set; }
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("state")]
        public string State { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
    }


    /// <summary>
    /// Sent under the storageRequest key of StorageRequestInfo.
    /// </summary>
    class StorageRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("requestType")]
        public StorageRequestType RequestType { get; set; }
    }

    class LaserInfo
    {
        [JsonProperty("laserEnabled")]
        public bool LaserEnabled { get; set; }
    }

    class HardwareInfo
    {
        [JsonProperty("firmwareVersion")]
        public string FirmwareVersion { get; set; }

        [JsonProperty("packageVersion")]
        public string PackageVersion { get; set; }

        [JsonProperty("instrumentName")]
        public string InstrumentName { get; set; }

        [JsonProperty("instrumentSerialNumber")]
        public string InstrumentSerialNumber { get; set; }
    }

    class HardwareStorageInfo
    {
        [JsonProperty("availableSize")]
        public long AvailableSize { get; set; }

        [JsonProperty("totalSize")]
        public long TotalSize { get; set; }

        /// <summary>
        /// The C# name Filesystem differs in case from the fileSystem key; JsonProperty keeps the
        /// key fixed regardless of the property name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("fileSystem")]
        public FileSystem Filesystem { get; set; }

        [JsonProperty("isPresent")]
        public bool IsPresent { get; set; }

        [JsonProperty("isReadOnly")]
        public bool IsReadOnly { get; set; }

    }

    class ImageInfo
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("colorMode")]
        public ColorMode ColorMode { get; set; }

        [JsonProperty("downloaded")]
        public bool Downloaded { get; set; }

        [JsonProperty("file")]
        public string File { get; set; }

        [JsonProperty("fileSize")]
        public long FileSize { get; set; }

    }

    /// <summary>
    /// Declares no properties, so it serializes as an empty object, and every key is ignored when
    /// deserializing.
    /// </summary>
    class Thumbnail
    {
    }

    /// <summary>
    /// All four speed and angle fields are always written, whatever MotionType is set; unset fields
    /// go out as 0.
    /// </summary>
    class JoystickMoveRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("motionType")]
        public MotionType MotionType { get; set; }

        [JsonProperty("hSpeed")]
        public float HSpeed { get; set; }

        [JsonProperty("vSpeed")]
        public float VSpeed { get; set; }

        [JsonProperty("hDeltaAngle")]
        public float HDeltaAngle { get; set; }
        [JsonProperty("vDeltaAngle")]
        public float VDeltaAngle { get; set; }
    }

    /// <summary>
    /// Log names arrive under the numeric keys 0, 1 and 2. Count comes from nbLogs and can exceed
    /// three; any further numbered keys have no property and are dropped under Json.NET's default
    /// missing-member handling.
    /// </summary>
    class LogsInfo
    {
        [JsonProperty("nbLogs")]
        public int Count { get; set; }
        [JsonProperty("0")]
        public string Log0Name { get; set; }
        [JsonProperty("1")]
        public string Log1Name { get; set; }
        [JsonProperty("2")]
        public string Log2Name { get; set; }
    }

    /// <summary>
    /// Carries the same id, state and type keys as TaskInfo but does not derive from it, so
    /// TaskInfo's equality does not apply. The target angles and laser flag go under
    /// measurementRequest.
    /// </summary>
    class MeasurementTaskRequest
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("measurementRequest")]
        public PointingInfo MeasurementRequest { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("state")]
        public InternalState State { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("type")]
        public TaskType Type { get; set; }
    }


    /// <summary>
    /// The keys HA and VA are upper-case on the wire, unlike the camelCase keys elsewhere.
    /// </summary>
    class PointingInfo
    {
        [JsonProperty("HA")]
        public double HA { get; set; }

        [JsonProperty("VA")]
        public double VA { get; set; }

        [JsonProperty("laserEnabled")]
        public bool LaserEnabled { get; set; }
    }

    /// <summary>
    /// Used as StatusInfo.ImuData.
    /// </summary>
    class PositionInfo
    {
        [JsonProperty("confidence")]
        public double Confidence { get; set; }

        [JsonProperty("deltaAltitude")]
        public double DeltaAltitude { get; set; }

        [JsonProperty("firmwareVersion")]
        public string FirmwareVersion { get; set; }

        [JsonProperty("linkedTZF")]
        public string LinkedTzf { get; set; }

        [JsonProperty("moveX")]
        public double MoveX { get; set; }

        [JsonProperty("moveY")]
        public double MoveY { get; set; }

        [JsonProperty("orientation")]
        public double Orientation { get; set; }

        [JsonProperty("stepStrideOffset")]
        public double StepStrideOffset { get; set; }

        [JsonProperty("stepStrideSlope")]
        public double StepStrideSlope { get; set; }

        [JsonProperty("timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// Routes to the private typed overload; any object that is not a PositionInfo arrives
        /// there as null.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as PositionInfo);
        }

        /// <summary>
        /// Folds every property into the hash with a fixed seed and multiplier. Arithmetic is
        /// unchecked by default, so the products wrap around instead of throwing. Null strings
        /// contribute 0 through EqualityComparer&lt;string&gt;.Default.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 1741794385;
            hashCode = hashCode * -1521134295 + this.Confidence.GetHashCode();
            hashCode = hashCode * -1521134295 + this.DeltaAltitude.GetHashCode();
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.FirmwareVersion);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.LinkedTzf);
            hashCode = hashCode * -1521134295 + this.MoveX.GetHashCode();
            hashCode = hashCode * -1521134295 + this.MoveY.GetHashCode();
            hashCode = hashCode * -1521134295 + this.Orientation.GetHashCode();
            hashCode = hashCode * -1521134295 + this.StepStrideOffset.GetHashCode();
            hashCode = hashCode * -1521134295 + this.StepStrideSlope.GetHashCode();
            hashCode = hashCode * -1521134295 + this.Timestamp.GetHashCode();

            return hashCode;
        }

        /// <summary>
        /// Two instances count as equal when their hash codes match. For a null obj the right side
        /// is a null int?, which never equals an int, so the result is false.
        /// </summary>
        bool Equals(PositionInfo obj)
        {
            return this.GetHashCode() == obj?.GetHashCode();
        }

    }

    /// <summary>
    /// Base of ScanConfigurationInfo, which therefore also writes the scanMode key.
    /// </summary>
    class ScanModeInfo
    {
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("scanMode")]
        public ScanMode ScanMode { get; set; }
    }

    /// <summary>
    /// Written as scanMode plus the keys below, and also forms the scanRequest of a ScanTaskInfo.
    /// </summary>
    class ScanConfigurationInfo : ScanModeInfo
    {
        [JsonProperty("autoAngularCalibration")]
        public bool AutoAngularCalibration { get; set; }

        [JsonProperty("autoDistanceCalibration")]
        public bool AutoDistanceCalibration { get; set; }

        [JsonProperty("autoLeveling")]
        public bool AutoLeveling { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("colorAutoExpositionMode")]
        public ColorAutoExpoMode ColorAutoExpositionMode { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("colorMode")]
        public ColorMode ColorMode { get; set; }

        [JsonProperty("colorNbPosition")]
        public int ColorNbPosition { get; set; }

        [JsonProperty("exposureTime")]
        public int ExposureTime { get; set; }

        [JsonProperty("nextProjectScanID")]
        public int NextProjectScanID { get; set; }

        [JsonProperty("projectName")]
        public string ProjectName { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("whiteBalanceMode")]
        public WhiteBalanceMode WhiteBalanceMode { get; set; }
    }

    /// <summary>
    /// Holds a tzfId key as well as a nested tzf object with its own id; these are separate keys,
    /// and nothing in this class keeps them in step.
    /// </summary>
    class ScanInfo
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("imageId")]
        public int ImageId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("scanMode")]
        public ScanMode ScanMode { get; set; }

        [JsonProperty("tzf")]
        public TzfInfo Tzf { get; set; }

        [JsonProperty("tzfId")]
        public int TzfId { get; set; }

        /// <summary>
        /// Uses the same id, downloaded, file and fileSize keys as ImageInfo, without colorMode.
        /// </summary>
        public class TzfInfo
        {
            [JsonProperty("id")]
            public int Id { get; set; }

            [JsonProperty("downloaded")]
            public bool Downloaded { get; set; }

            [JsonProperty("file")]
            public string File { get; set; }

            [JsonProperty("fileSize")]
            public long FileSize { get; set; }
        }
    }

    /// <summary>
    /// Distinct from ScanModeInfo: adds nbPoints, scanTime and spacing alongside a scan mode.
    /// </summary>
    class ScanModesInfo
    {
        [JsonProperty("nbPoints")]
        public long NbPoints { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("scanMode")]
        public ScanMode ScanMode { get; set; }

        [JsonProperty("scanTime")]
        public long ScanTime { get; set; }

        [JsonProperty("spacing")]
        public double Spacing { get; set; }
    }

    /// <summary>
    /// Nested objects stay null when their key is missing from the JSON; ErrorList is likewise
    /// null, not empty, if errorList is absent.
    /// </summary>
    class StatusInfo
    {
        [JsonProperty("batteryLevel")]
        public int BatteryLevel { get; set; }

        [JsonProperty("currentTaskID")]
        public int CurrentTaskID { get; set; }

        [JsonProperty("imuData")]
        public PositionInfo ImuData { get; set; }

        [JsonProperty("storage")]
        public HardwareStorageInfo StorageInfo { get; set; }

        [JsonProperty("errorList")]
        public ErrorInfo[] ErrorList { get; set; }

        [JsonProperty("wifiConfiguration")]
        public WifiInfo WifiConfiguration { get; set; }

        [JsonProperty("leveling")]
        public LevelingInfo Leveling { get; set; }
    }

    /// <summary>
    /// Base class of ScanTaskInfo.
    /// </summary>
    class TaskInfo
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("state")]
        public InternalState State { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty("type")]
        public TaskType TaskType { get; set; }

        /// <summary>
        /// Compares Id, State and TaskType. Because obj is cast with as, passing a ScanTaskInfo to
        /// a plain TaskInfo's Equals checks only these three fields and can return true. The
        /// reverse call returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var tai = obj as TaskInfo;
            if (tai == null)
            {
                return false;
            }
            return this.Id == tai.Id &&
                   this.State == tai.State &&
                   this.TaskType == tai.TaskType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    }

    /// <summary>
    /// SecurityMode and WifiBand travel as enum name strings. WifiBand is nullable, so it stays
    /// null when its key is missing and is written as null when unset.
    /// </summary>
    class WifiInfo
    {
        [JsonProperty("SSID")]
        public string SSID { get; set; }

        [JsonProperty("channel")]
        public int Channel { get; set; }

        [JsonProperty("currentChannel")]
        public int CurrentChannel { get; set; }

        [JsonProperty("indoorOnly")]
        public bool IndoorOnly { get; set; }

        [JsonProperty("useDFS60s")]
        public bool UseDFS60s { get; set; }

        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("regionCode")]
        public string RegionCode { get; set; }

        [JsonProperty("securityMode")]
        [JsonConverter(typeof(StringEnumConverter))]
        public SecurityMode SecurityMode { get; set; }

        [JsonProperty("wifiBand")]
        [JsonConverter(typeof(StringEnumConverter))]
        public WifiBand? WifiBand { get; set; }
    }

    /// <summary>
    /// Combines HA and VA, as in PointingInfo, with distance, luminance and a nested LevelingInfo.
    /// </summary>
    class MeasurementInfo
    {
        [JsonProperty("HA")]
        public double HA { get; set; }

        [JsonProperty("VA")]
        public double VA { get; set; }

        [JsonProperty("distance")]
        public double Distance { get; set; }

        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("leveling")]
        public LevelingInfo Leveling { get; set; }

        [JsonProperty("luminance")]
        public int Luminance { get; set; }

    }
}
