namespace DeviceMessages
{
	// Wire enums of the SX messages, with the members their callers name. The members are
	// numbered in the order written; the underlying type is that of the neighbouring wire enums.
	/// <summary>
	/// Zero is Off: the messages default to it.
	/// </summary>
	internal enum TiltCompensationState : uint
	{
		Off,
		On,
	}
	internal enum OutputRate : uint
	{
		tracking20Hz,
		trackingNormal,
		trackingFast,
		trackingAccurate,
	}
	internal enum ScanResolution : uint
	{
		ScanResolution_STANDARD,
		ScanResolution_HIGH,
		ScanResolution_ULTRA,
		ScanResolution_EXTREME,
	}
	internal enum TrackingMode2 : uint
	{
		Normal,
		Manual,
		EXTENDED,
	}
	internal enum PointFormat : uint
	{
		Default,
	}
	internal enum MeasureMode : uint
	{
		tacDoublePrecisionDistance,
		tacAnglesOnly,
		tacAnglesAndDistance,
	}
	internal enum MovementStatus : uint
	{
		// The default the video frame events start with; no file of the tree gives the other states.
		a,
	}
	internal enum TiltStatus : uint
	{
		Ok,
		Stable,
		Unstable,
		Disabled,
		OutOfRange,
	}
	internal enum ScanCompletionStatus : uint
	{
		Completed,
		Error,
		StorageDeviceWriteError,
		calrivoScanOk,
	}
	internal enum DistanceMode : uint
	{
	}
	internal enum BounceSizeType : uint
	{
		PacketSize,
	}
	internal enum StorageType : uint
	{
	}
	internal enum ImStatus : uint
	{
		Unknown,
		calrivoImInvalid,
	}
	internal enum TargetKind : uint
	{
		DirectReflex,
		Prism,
	}
	internal enum InstrumentStatusMode2 : uint
	{
		// The mode PanoramaInstrument.RequestStatusUpdate starts the instrument status with; no
		// file of the tree gives its value, so it takes the first free one.
		d,
	}
	internal enum PointCount : uint
	{
		// The point count PanoramaInstrument.CalibrateTiltOffset calibrates the tilt offset with;
		// no file of the tree gives its value, so it takes the first free one.
		c,
	}
	internal enum BounceCause : uint
	{
	}
	internal enum BounceDirection : uint
	{
	}
	/// <summary>
	/// The task kinds PanoramaInstrument tests the running-task list for (PredicateCache), each
	/// named by the subsystem its flag drives. No file of the tree gives their wire values, so they
	/// are numbered in the order written from zero.
	/// </summary>
	internal enum MeasurementTaskId : uint
	{
		Tracking,
		TiltStreaming,
		Scan,
		JoystickTurn,
		InstrumentStatus,
		Measurement,
		Positioning,
		CompensatorCalibration,
		PrismAutolockCalibration,
		Panorama,
		Search,
	}
	internal enum TargetMode : uint
	{
		TARGET_LASER_TERMINAL,
	}
	internal enum TrackerMode : uint
	{
		TRACKER_ACTIVE,
	}
	internal enum LaserPointerMode : uint
	{
		Off,
		On,
	}
	internal enum OpenMode : uint
	{
		Read,
	}
	internal enum SearchResult : uint
	{
		calrivoSearchPositionSuccess,
		calrivoSearchTargetNotFound,
		calrivoSearchWorkingModeError,
	}
	internal enum SlopeDistanceStatus : uint
	{
		Ok,
	}
	internal enum RunState : uint
	{
		Unknown,
	}
	internal enum InstrumentStatusMode : uint
	{
	}
	internal enum TiltStatusToIm : uint
	{
		tspNotReady,
	}
	internal enum TiltStateMachineState : uint
	{
		tsmUnkown,
	}
	internal enum ScanMode : uint
	{
		Idle,
	}
	internal enum LaserState : uint
	{
		Off,
	}
	internal enum MeasureKind : uint
	{
		None,
	}
	internal enum FaceSelector : uint
	{
		Face1,
	}
	internal enum TurnAnglesStatus : uint
	{
		Ok,
	}
	internal enum FlashMemoryLayout : uint
	{
		flMemSingleBlockExe,
	}
	internal enum ActiveBinary : uint
	{
		bActiveExe,
	}
	internal enum PointStatus : uint
	{
		psMeasurementObtained,
	}
	internal enum InterleaveMode : uint
	{
	}
	internal enum SubPixelFitAlgorithm : uint
	{
		Default,
	}
}

/// <summary>
/// Survey status of a station reading. The generated messages name it from the global
/// namespace (global::SurveyStatus), so it stands there.
/// </summary>
internal enum SurveyStatus : uint
{
	Unknown,
	NoError,
	UncorrectedFocus,
	NoTarget,
	TargetLost,
	NoMeasurement,
	NoDistance,
	calrivoCollimationTestSucceded,
}
