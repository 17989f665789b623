using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
namespace DeviceMessages
{
	internal static class BuildInfo
	{
		internal const string CompanyName = "Brimeto Inc.";
		internal const string ProductName = "Brimeto Precision SDK";
		internal const string Copyright = "Copyright (c) 2019, Brimeto Inc.";
		internal const string FileVersion = "2019.0.435.19147";
		internal const string ProductVersion = "2019.0.435.19147";
	}
	/// <summary>
	/// Sequential layout keeps the field order that native marshalling relies on, so fields must
	/// not be reordered, added or removed in the middle.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct DeviceState
	{
		/// <summary>
		/// Twenty-five doubles come first, so the text fields start at byte offset 200 (25 x 8).
		/// </summary>
		public double F1ScanLimit;
		public double F1PositionLimit;
		public double F2PositionLimit;
		public double JoystickHaSpeedLimit;
		public double JoystickVaSpeedLimit;
		public double f;
		public double g;
		public double h;
		public double i;
		public double DrDistanceConstant;
		public double DrDistancePpm;
		public double DrHaAccuracy;
		public double DrVaAccuracy;
		public double DrTrackingDistanceConstant;
		public double DrTrackingDistancePpm;
		public double DrTrackingHaAccuracy;
		public double DrTrackingVaAccuracy;
		public double PrismDistanceConstant;
		public double PrismDistancePpm;
		public double PrismHaAccuracy;
		public double PrismVaAccuracy;
		public double PrismTrackingDistanceConstant;
		public double PrismTrackingDistancePpm;
		public double PrismTrackingHaAccuracy;
		public double PrismTrackingVaAccuracy;
		/// <summary>
		/// With LPStr each string crosses as a pointer to a null-terminated ANSI buffer; SizeConst
		/// does not make it an inline fixed-size array.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr, SizeConst = 64)]
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Not all fields are used")]
		public string z;
		[MarshalAs(UnmanagedType.LPStr, SizeConst = 32)]
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Not all fields are used")]
		public string aa;
		[MarshalAs(UnmanagedType.LPStr, SizeConst = 64)]
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Not all fields are used")]
		public string ab;
		[MarshalAs(UnmanagedType.LPStr, SizeConst = 32)]
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Not all fields are used")]
		public string ac;
		[MarshalAs(UnmanagedType.LPStr, SizeConst = 32)]
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Not all fields are used")]
		public string ad;
		/// <summary>
		/// UnmanagedType.Bool marshals as a 4-byte integer, not as a single byte.
		/// </summary>
		[MarshalAs(UnmanagedType.Bool)]
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Not all fields are used")]
		public bool ServiceRequired;
	}
	/// <summary>
	/// The direct-reflex flag leads the layout and is a 4-byte Bool, so on the native side the
	/// doubles that follow may sit after padding.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct EnvironmentData
	{
		/// <summary>
		/// True while the active target is direct reflex, false for a prism; it picks the accuracy
		/// fields of DeviceState.
		/// </summary>
		[MarshalAs(UnmanagedType.Bool)]
		public bool IsDirectReflex;
		public double Pressure;
		public double Temperature;
		public double HorizontalAngle;
		public double VerticalAngle;
		public double StdDevDistance;
		public double StdDevDirection;
	}
	/// <summary>
	/// The underlying type sets the wire width of each enum, so changing it alters how messages are
	/// sized and read.
	/// </summary>
	internal enum CompressionType : byte
	{
		Value0,
		Value1,
		// The two kinds CameraController asks frames in. No file of the tree gives their values,
		// so they take the next free ones.
		SequentialCompression = 2,
		IntraFrameCompression = 3,
	}
	internal enum ImageSizeKind : uint
	{
		Value1 = 1u,
		Value2,
		Value3,
		Value4,
	}
	/// <summary>
	/// Members are single bits, so values may be combined.
	/// </summary>
	internal enum CameraFlags : uint
	{
		Value1 = 1u,
		Value2 = 2u,
		Value4 = 4u,
		Value8 = 8u,
		Value16 = 0x10u,
		Value32 = 0x20u,
		Value64 = 0x40u,
		Value128 = 0x80u,
		Value256 = 0x100u,
		Value512 = 0x200u,
		Value1024 = 0x400u,
	}
	internal enum ImageFlags : uint
	{
		Value1 = 1u,
		Value2 = 2u,
		Value4 = 4u,
		Value8 = 8u,
		Value16 = 0x10u,
		Value32 = 0x20u,
		Value64 = 0x40u,
		Value128 = 0x80u,
		Value256 = 0x100u,
	}
	internal enum LensType : uint
	{
		Value0,
		Value1,
	}
	internal enum WhiteBalanceType2 : uint
	{
		Value0,
		Value1,
		Value2,
		Value3,
		Value4,
	}
	/// <summary>
	/// Starts at 1, so a zero value is not a defined state.
	/// </summary>
	internal enum IlluminationState : uint
	{
		On = 1u,
		Off,
		Flashing,
	}
	internal enum ImageRotation : uint
	{
		Value0,
		Value1,
	}
	internal enum ImageOrientationMode : uint
	{
		Value0,
		Value1,
		Value2,
	}
	internal enum ImageOrientation : uint
	{
		Value0,
		Value1,
	}
	/// <summary>
	/// Members are listed out of numeric order; each value is set explicitly or follows the one
	/// before it, so inserting a member can shift the values after it.
	/// </summary>
	internal enum CameraFunctionGroup : byte
	{
		Value2 = 2,
		Value3,
		Value1 = 1,
		Value4 = 4,
		Value5,
		Value6,
	}
	/// <summary>
	/// Declaration order differs from numeric order; Value16 and Value15 are explicit so the later
	/// members continue from 17.
	/// </summary>
	internal enum CameraFunctionKind : byte
	{
		Value1 = 1,
		Value2,
		Value3,
		Value6 = 6,
		Value8 = 8,
		Value9,
		Value11 = 11,
		Value4 = 4,
		Value5,
		Value7 = 7,
		Value10 = 10,
		Value12 = 12,
		Value13,
		Value14,
		Value16 = 16,
		Value15 = 15,
		Value17 = 17,
		Value18,
		Value19,
		Value20,
		Value21,
		Value22,
		Value23,
		Value24,
		Value25,
		Value26,
		Value27,
		Value28,
	}
	internal enum DeviceStatus : byte
	{
		Value0,
		Value1,
		Value2,
		Value3,
		Value4,
		Value5,
		// The status DataOutputEvent starts with. No file of the tree gives its value, so it takes
		// the next free one.
		Reserved = 6,
		// The raw output status TiltSensorData starts with; its value is not known either.
		trsInvalidInput = 7,
	}
	internal enum TrackingKind : uint
	{
		Value1 = 1u,
		Value2,
	}
	internal enum TrackerInterface : byte
	{
		Value1 = 1,
	}
	internal enum TrackerFunctionKind : byte
	{
		Value1 = 1,
		Value2,
		Value3,
		Value4,
	}
	internal enum DebugTask : uint
	{
		Value0,
		Value1,
		Value2,
		// The task DebugRequest starts with. No file of the tree gives its value, so it takes the
		// next free one.
		IllegalDebugTask = 3u,
	}
	internal enum StabilityTestKind : uint
	{
		Value0,
		Value1,
		Value2,
		// The test RunStabilityTestRequest starts with. No file of the tree gives its value, so it
		// takes the next free one.
		kMotorXY = 3u,
	}
	internal enum WhiteBalanceMode : uint
	{
		Value0,
		Value1,
		Value2,
		// The mode SetWhiteBalanceSettingRequest starts with. No file of the tree gives its value,
		// so it takes the next free one.
		kWBAuto = 3u,
	}
	internal enum DebugOptionKind : uint
	{
		Value0,
		Value1,
		Value2,
	}
	internal enum DebugFunctionKind : byte
	{
		Value1 = 1,
		Value2,
		Value3,
		Value4,
		Value5,
		Value6,
		Value7,
		Value8,
		Value9,
		Value10,
		Value11,
		Value12,
		Value13,
		Value14,
	}
	internal enum FocusFunctionKind : byte
	{
		Value1 = 1,
		Value2,
		Value3,
		Value4,
		Value5,
		Value6,
		Value7,
		Value8,
		Value9,
		Value10,
		Value11,
		Value12,
	}
	internal enum LockState : byte
	{
		Value0,
		Value1,
		Value2,
		Value3,
		// The lock state StationReading and StationSnapshot start with. No file of the tree gives
		// its value, so it takes the next free one.
		Unknown = 4,
		// The state PanoramaInstrument counts as locked onto the target; its value is not known
		// either.
		Locked = 5,
	}
	internal enum LockModeEnum : uint
	{
		Value0,
		Value1,
		// The lock mode LockValue starts with, the automatic lock of a plain prism and the
		// search-and-lock mode. No file of the tree gives their values, so they take the next
		// free ones.
		None = 2,
		Automatic = 3,
		SearchAndLock = 4,
	}
	/// <summary>
	/// Single-bit members, meant to be combined.
	/// </summary>
	internal enum SystemFlags : uint
	{
		Value1 = 1u,
		Value2 = 2u,
		Value4 = 4u,
		Value8 = 8u,
		Value16 = 0x10u,
		Value32 = 0x20u,
		Value64 = 0x40u,
		Value128 = 0x80u,
		Value256 = 0x100u,
		Value512 = 0x200u,
	}
	internal enum FlashArea : uint
	{
		Value0,
		Value1,
		Value2,
		Value3,
		Value4,
		// The areas the firmware requests start with: every area (Delete, Write, GetCheckSum) and
		// the boot area (GetRevision). No file of the tree gives their values, so they take the
		// next free ones.
		fAll = 5u,
		Boot = 6u,
	}
	/// <summary>
	/// Text from native code arrives as an ANSI string; the delegate has to stay referenced while
	/// native code holds it, or the collector may free it.
	/// </summary>
	internal delegate void LogHandler([MarshalAs(UnmanagedType.LPStr)] string text);
	internal enum SystemInterface : byte
	{
		Value1 = 1,
	}
	internal enum SystemFunctionKind : byte
	{
		Value1 = 1,
		Value2,
		Value3,
		Value4,
		Value5,
		Value6,
		Value7,
		Value8,
		Value9,
	}
	internal enum StepperDirection : uint
	{
		Value1 = 1u,
		Value2,
	}
	internal enum FocusFunctionGroup : byte
	{
		Value1 = 1,
		Value2,
		Value3,
	}
	/// <summary>
	/// All values are milliseconds; 5000 is 5 s, 12000 is 12 s, 30000 is 30 s, 90000 is 90 s and
	/// 120000 is 2 minutes.
	/// </summary>
	internal static class TimeoutConstants
	{
		public const int Timeout1 = 5000;
		public const int Timeout2 = 12000;
		public const int Timeout3 = 5000;
		public const int Timeout4 = 5000;
		public const int Timeout5 = 5000;
		public const int Timeout6 = 120000;
		public const int Timeout7 = 30000;
		public const int Timeout8 = 90000;
		public const int Timeout9 = 120000;
	}
	internal enum PanoramaInterface : byte
	{
		Value1 = 1,
		Value2,
	}
	internal enum PanoramaResolution2 : uint
	{
		// Grade 0 of the estimate requests' resolution list.
		Default = 0u,
		LoRes = 1u,
		MidRes,
		HiRes,
	}
	internal enum ExposureMode : uint
	{
		Value0,
		Value1,
		// The panorama exposure modes SensorPanorama maps to. No file of the tree gives their
		// values, so they take the next free ones.
		Image = 2u,
		Time = 3u,
	}
	internal enum FocusMoveKind : uint
	{
		Value1 = 1u,
		Value2,
	}
	internal enum OperatingMode : uint
	{
		Value0,
		Value1,
		Value2,
		Value3,
	}
	internal enum RestingCurrentMode : uint
	{
		Value0,
		Value1,
		Value2,
		Value3,
		Value4,
	}
	internal enum PanoramaFunctionKind : byte
	{
		Value1 = 1,
		Value2,
		Value3,
		Value4,
		Value5,
		Value6,
		Value7,
	}
	/// <summary>
	/// The gaps between values are part of the protocol; look values up by name and never by
	/// position.
	/// </summary>
	internal enum InterfaceCode : byte
	{
		Value3 = 3,
		Value5 = 5,
		Value16 = 0x10,
		Value17 = 0x11,
		Value18 = 0x12,
		Value19 = 0x13,
		Value20 = 0x14,
		Value21 = 0x15,
		Value22 = 0x16,
		Value23 = 0x17,
		Value24 = 0x18,
		Value25 = 0x19,
		Value26 = 0x1A,
		Value100 = 0x64,
		Value255 = 0xFF,
	}
	/// <summary>
	/// Codes are sparse and go up to 0xFF, which uses the whole byte range.
	/// </summary>
	internal enum FunctionCode : byte
	{
		Value1 = 1,
		Value2,
		Value3,
		Value4,
		Value5,
		Value8 = 8,
		Value11 = 11,
		Value12 = 12,
		Value14 = 0xE,
		Value15 = 0xF,
		Value16 = 0x10,
		Value17 = 0x11,
		Value18 = 0x12,
		Value19 = 0x13,
		Value20 = 0x14,
		Value21 = 0x15,
		Value22 = 0x16,
		Value23 = 0x17,
		Value24 = 0x18,
		Value25 = 0x19,
		Value26 = 0x1A,
		Value27 = 0x1B,
		Value32 = 0x20,
		Value33 = 0x21,
		Value34 = 0x22,
		Value35 = 0x23,
		Value36 = 0x24,
		Value37 = 0x25,
		Value38 = 0x26,
		Value39 = 0x27,
		Value40 = 0x28,
		Value41 = 0x29,
		Value42 = 0x2A,
		Value43 = 0x2B,
		Value44 = 0x2C,
		Value45 = 0x2D,
		Value46 = 0x2E,
		Value47 = 0x2F,
		Value48 = 0x30,
		Value49 = 0x31,
		Value50 = 0x32,
		Value51 = 0x33,
		Value52 = 0x34,
		Value53 = 0x35,
		Value54 = 0x36,
		Value96 = 0x60,
		Value248 = 0xF8,
		Value250 = 0xFA,
		Value251 = 0xFB,
		Value252 = 0xFC,
		Value253 = 0xFD,
		Value254 = 0xFE,
		Value255 = 0xFF,
	}
	internal enum HardwareErrorCode : byte
	{
		Value0,
		NoConnectionToMotor,
		FlashError,
		RamError,
		FailedReadingI2C,
		SmsbError,
		SmsbLightIntensityLow = 0x1F,
		FrameCaptureFailed,
		FileSystemError,
		MissingOneWireBoard,
	}
	/// <summary>
	/// Values are grouped in numbered blocks (1, 1001, 5001, 7001, 10000, 50000); an unmarked
	/// member follows the one before it, so inserting a member inside a block shifts every value
	/// after it.
	/// </summary>
	internal enum InstrumentFeature : ushort
	{
		Value1 = 1,
		Value2,
		Value3,
		Value4,
		Value5,
		Value6,
		Value7,
		Value8,
		Value11 = 0xB,
		Value12,
		Value13,
		Value152 = 0x98,
		Value153,
		Value1001 = 0x3E9,
		Value1002,
		Value1003,
		Value1005 = 0x3ED,
		Value1006,
		Value1007,
		Value1008,
		Value1009,
		Value1010,
		Value1011,
		Value1012,
		Value1013,
		Value1014,
		Value1015 = 0x3F7,
		Value1016,
		Value1017,
		Value1018,
		Value1019,
		Value1020,
		Value1021,
		Value1022,
		Value1023,
		Value1024,
		Value1025,
		Value1026,
		Value1027,
		Value1028,
		Value1029,
		Value1030 = 0x406,
		Value1031,
		Value1032,
		Value1033,
		Value1034 = 0x40A,
		Value1035,
		Value1036,
		Value1037,
		Value1038,
		Value1039,
		Value5001 = 0x1389,
		Value5002,
		Value5003,
		Value5004,
		Value5005,
		Value5006,
		Value5007,
		Value5008,
		Value5009,
		Value5010,
		Value5011,
		Value5012,
		Value5013,
		Value5018 = 0x139A,
		Value5019,
		Value5020,
		Value5021,
		Value5022,
		Value5023,
		Value5024,
		Value5025,
		Value5026,
		Value5027,
		Value5028,
		Value5030 = 0x13A6,
		Value5031,
		Value5032,
		Value5035 = 0x13AB,
		Value5036,
		Value5037,
		Value5038,
		Value5039,
		Value5040,
		Value5041,
		Value5042,
		Value5043,
		Value5044,
		Value5045,
		Value5046,
		Value5047,
		Value5048,
		Value5049,
		Value5050,
		Value5051,
		Value5052,
		Value5053,
		Value5054,
		Value5055,
		Value5056,
		Value5057,
		Value5058,
		Value5059,
		Value5060,
		Value5061,
		Value5062,
		Value5063,
		Value5064,
		Value5065,
		Value5066,
		Value5067,
		Value5068,
		Value5069,
		Value5070,
		Value5071,
		Value5072,
		Value5073,
		Value5074,
		Value5075,
		Value5076,
		Value5996 = 0x176C,
		Value5997,
		Value5998,
		Value5999,
		Value6000,
		Value6001,
		Value6050 = 0x17A2,
		Value6051,
		Value6052,
		Value6053,
		Value6054,
		Value6055,
		Value7001 = 0x1B59,
		Value7002,
		Value7003,
		Value7004,
		Value7005,
		Value7006,
		Value7007,
		Value7008,
		Value7009,
		Value7010,
		Value7011,
		Value7012,
		Value7013,
		Value7014,
		Value7015,
		Value7016,
		Value7017,
		Value7018,
		Value7019,
		Value7020,
		Value7021,
		Value7022,
		Value7023,
		Value7024,
		Value7025,
		Value7097 = 0x1BB9,
		Value7098,
		Value7099,
		Value10000 = 0x2710,
		Value10001,
		Value10002,
		Value10003,
		Value10004,
		Value10005,
		Value10006,
		Value10007,
		Value10008,
		Value10009,
		Value10010,
		Value10011,
		Value10012,
		Value10013,
		Value10014,
		Value10015,
		Value10016,
		Value10017,
		Value10018,
		Value10019,
		Value10020,
		Value10021,
		Value10022,
		Value10023,
		Value10024,
		Value10025,
		Value10026,
		Value10027,
		Value10028,
		Value10029,
		Value10030,
		Value10031,
		Value10032,
		Value10033,
		Value10034,
		Value10035,
		Value10036,
		Value10037,
		Value10038,
		Value10039,
		Value10040,
		Value10041,
		Value10042,
		Value10043,
		Value10044,
		Value10045,
		Value10046,
		Value10047,
		Value10048,
		Value50000 = 0xC350,
		Value50001,
		Value50002,
		Value50003,
		Value50004,
		Value50005,
		Value50006,
		Value50007,
		// The capabilities PanoramaInstrument.LoadCapabilities reads. No file of the tree gives
		// their ids, so they take the next free values.
		r = 0xC358,
		ai = 0xC359,
		aj = 0xC35A,
		ak = 0xC35B,
		al = 0xC35C,
		bw = 0xC35D,
		// The camera features the camera calibration drivers test. No file of the tree gives their
		// ids, so they take the next free values.
		ConradForwardLookingImage = 0xC35E,
		ConradDownLookingImage = 0xC35F,
		ConradLeftLookingImage = 0xC360,
		ConradRightLookingImage = 0xC361,
		WideXsCamera = 0xC362,
		WideCamera = 0xC363,
		TeleCamera = 0xC364,
		ZoomImageCamera = 0xC365,
		// The camera calibration features CalibrationSet tests before it builds the camera
		// calibration drivers. No file of the tree gives their ids, so they take the next free
		// values.
		SetZAxisErrorCorrection = 0xC366,
		SetZAxisErrorCorrection2 = 0xC367,
		CalibrateLongitudinalErrorAndTransversalError = 0xC368,
		SetAlpha = 0xC369,
	}
	internal enum FunctionErrorCode : uint
	{
		Value0,
		Value1,
		Value2,
		Value3,
		Value4,
		Value5,
		Value6,
		Value7,
		Value8,
		Value9,
		Value10,
		Value11,
		Value12,
		Value13,
		Value14,
		Value15,
		Value16,
		Value17,
		Value18,
		Value19,
		Value20,
		Value21,
		Value22,
		Value23,
		Value24,
		Value25,
		Value26,
		Value27,
		Value28,
		Value29,
		Value30,
		Value31,
		Value32,
		Value33,
		Value34,
		Value35,
		Value36,
		Value37,
		Value38,
		// The function errors SxSeriesDriver maps to messages. No file of the tree gives their
		// codes, so they take the next free values, in the order the driver lists them.
		EncoderPositionLost = 39u,
		TCPconnectionFailed,
		TimeSyncError,
		FPGAError,
		MissingCalibration,
		TmcEventTimeout,
		FrictionMode,
		InvalidSlopeDistance,
		PllNotLocked,
		ServoOnEndStop,
		TiltNotOk,
		TrackingEventTimeout,
		PositioningCompleteTimeout,
		CorruptedVA,
		CheckSumError,
		FlagMismatch,
		FlagTransfer,
		GWSlip,
		AppInvalid,
		MissingReferencePulse,
		PrfLost,
		EdmSafetyAlarm,
		DafneIntrErr,
		NoOfBrokenAPD,
		TempHighWarn,
		TempHighError,
		BadCoeffs,
		SeedLaserTempTimeout,
		FatStatusInvalid,
		BadTemp,
		RfeStatusInvalid,
		DafneDataError,
		TooManyOutliers,
		TooLargeFrame,
		TooLargeExtFrame,
		MatchingResultTooLow,
		BestMatchingInEdge,
	}
	/// <summary>
	/// Value34 and Value35 follow 0x21 as 0x22 and 0x23.
	/// </summary>
	internal enum InterfaceCode2 : byte
	{
		Value33 = 0x21,
		Value34,
		Value35,
		Value1 = 1,
		Value2 = 2,
		Value39 = 0x27,
		Value6 = 6,
		Value5 = 5,
	}
	/// <summary>
	/// Value43 is 0x2B, Value45 is 0x2D and Value49 is 0x31, each following the explicit value
	/// above it.
	/// </summary>
	internal enum FunctionCode2 : byte
	{
		Value101 = 0x65,
		Value24 = 0x18,
		Value42 = 0x2A,
		Value43,
		Value15 = 0xF,
		Value16 = 0x10,
		Value39 = 0x27,
		Value44 = 0x2C,
		Value45,
		Value48 = 0x30,
		Value49,
		Value1 = 1,
	}
	internal enum InstrumentTypeCode : uint
	{
		Value1 = 1u,
		Value2,
		Value3,
		Value4,
		Value5,
		Value6,
		Value7,
		Value8,
		Value9,
		Value11 = 0xB,
		Value12,
		Value13,
		Value16 = 0x10u,
		Value17,
		Value18,
		Value19,
		Value20,
		Value21,
		Value22,
		Value23,
		Value1001 = 0x3E9u,
		Value1002,
		Value1003,
	}
	internal enum FunctionCode3 : byte
	{
		Value2 = 2,
		Value1 = 1,
		Value3 = 3,
		Value4,
		Value5,
		Value6,
		Value7,
		Value10 = 0xA,
		Value8 = 8,
		Value9,
	}
	/// <summary>
	/// Each of these status enums begins at a multiple of 512 (1536, 2048, 3072), so a code's range
	/// shows which enum it belongs to.
	/// </summary>
	internal enum StatusCodeRange3072 : uint
	{
		Value3072 = 3072u,
		Value3073,
		Value3074,
		Value3075,
		Value3076,
		Value3077,
		Value3078,
		Value3079,
		Value3080,
		Value3081,
		Value3082,
	}
	internal enum StatusCodeRange2048 : uint
	{
		Value2048 = 2048u,
		Value2049,
		Value2050,
		Value2051,
		Value2052,
		Value2053,
	}
	internal enum StatusCodeRange1536 : uint
	{
		Value1536 = 1536u,
		Value1537,
		Value1538,
		Value1539,
		Value1540,
		Value1541,
		Value1542,
		Value1543,
		Value1544,
		Value1545,
	}
	/// <summary>
	/// Sixteen single-bit flags fill the low 16 bits of the uint.
	/// </summary>
	internal enum FirmwareFlags : uint
	{
		Value1 = 1u,
		Value2 = 2u,
		Value4 = 4u,
		Value8 = 8u,
		Value16 = 0x10u,
		Value32 = 0x20u,
		Value64 = 0x40u,
		Value128 = 0x80u,
		Value256 = 0x100u,
		Value512 = 0x200u,
		Value1024 = 0x400u,
		Value2048 = 0x800u,
		Value4096 = 0x1000u,
		Value8192 = 0x2000u,
		Value16384 = 0x4000u,
		Value32768 = 0x8000u,
	}
	/// <summary>
	/// 5 and 10 are skipped; the later members count on from the explicit 6 and 0xB.
	/// </summary>
	internal enum FirmwareFunctionKind : uint
	{
		Value1 = 1u,
		Value2,
		Value3,
		Value4,
		Value6 = 6u,
		Value7,
		Value8,
		Value9,
		Value11 = 0xB,
		Value12,
		Value13,
		Value14,
		Value15,
		Value16,
		Value17,
		Value18,
		Value19,
		Value20,
		Value21,
		Value22,
		Value23,
	}
	internal enum SensorFlags : uint
	{
		Value1 = 1u,
		Value2 = 2u,
		Value4 = 4u,
		Value8 = 8u,
		Value16 = 0x10u,
		Value32 = 0x20u,
		Value64 = 0x40u,
	}
	internal enum SensorInterface : byte
	{
		Value1 = 1,
	}
	internal enum FirmwareMagicId : uint
	{
		Value0,
		Value1,
	}
	internal enum FirmwareCrcStatus : uint
	{
		Value1 = 1u,
		Value2,
		Value3,
	}
	internal enum FirmwareBankKind : uint
	{
		Value0,
		Value1,
		Value2,
	}
	internal enum FirmwareStatusCode : uint
	{
		Value1 = 1u,
		Value2,
		Value3,
		Value4,
		Value5,
	}
}
