/*
 * Defines request and response message pairs for eight functions on device interface 48. The
 * functions are tilt offset, stopping tilt calibration, joystick turning, running tasks, active
 * tracking, instrument limits, stopping positioning and stopping measurement. Each pair reports
 * the same Func_Id, Func_Name and Func_InterfaceId. ToBinaryStream writes the message's fields in
 * a fixed order, and ParseBinaryStream reads them back in that same order. The payload is
 * positional with no field tags, so the two methods must keep matching sequences. Parsing sets
 * Parsed to Complete only after every read succeeds, and sets it to Failed before rethrowing any
 * exception.
 */
using System;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{    
    /// <summary>
    /// Request whose whole payload is a single PointCount enum value, written and read through
    /// CalrivoSerializeRoot.
    /// </summary>
    [Request()]
    internal class GetTiltOffsetRequest : DeviceRequest<GetTiltOffsetRequest>
    {
        /// <summary>
        /// Backing field for NumberOfPoints and the only value this request puts on the wire.
        /// </summary>
        private PointCount _numberOfPoints;

        /// <summary>
        /// Mirrors the literal returned by Func_Id rather than being referenced by it, so changing
        /// one of the two values means changing the other as well.
        /// </summary>
        public const byte TiltOffsetFuncId = 14 /*0x0E*/;

        public GetTiltOffsetRequest()
        {
            // C# allows casting any integral value to an enum, so this yields the PointCount with
            // underlying value 0 even if no named member has that value.
            this._numberOfPoints = (PointCount) 0u;
        }

        public GetTiltOffsetRequest(PointCount numberOfPoints)
        {
            this._numberOfPoints = numberOfPoints;
        }

        public PointCount NumberOfPoints
        {
            get => this._numberOfPoints;
            set => this._numberOfPoints = value;
        }

        /// <summary>
        /// The attribute only records false as the default for component-model tooling; the getter
        /// itself always returns false.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 14;

        public override string Func_Name => "GetTiltOffset";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        /// <summary>
        /// Every message in this group reports a DefaultTimeOut built from the ushort 0.
        /// </summary>
        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        /// <summary>
        /// The number of bytes written for the enum is decided by CalrivoSerializeRoot.WriteEnum,
        /// not by this class.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<PointCount>(_numberOfPoints, writer);
            }
            catch (Exception)
            {
                // A bare throw rethrows the writer's exception with its original stack trace, so
                // the caller sees the underlying stream or serializer error.
                throw;
            }
        }

        /// <summary>
        /// Reads the PointCount with the same helper family used by ToBinaryStream, so a written
        /// message parses back to an equal value.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this._numberOfPoints = (PointCount) CalrivoSerializeRoot.ReadEnum<PointCount>(reader);
                // Reached only when the enum read has returned without throwing.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Parsed is marked Failed before the rethrow, so a caller that catches the
                // exception can still inspect the status.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// The reply to GetTiltOffset carries no fields of its own.
    /// </summary>
    [Response()]
    internal class GetTiltOffsetResponse : DeviceResponse<GetTiltOffsetResponse>
    {
        public const byte TiltOffsetFuncId = 14 /*0x0E*/;

        public GetTiltOffsetResponse()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 14;

        public override string Func_Name => "GetTiltOffset";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        /// <summary>
        /// Writes no bytes, so the serialized payload of this response is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Consumes nothing from the reader and marks the parse Complete straight away.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Command with function id 15 whose request and response both have empty payloads.
    /// </summary>
    [Request()]
    internal class StopTiltCalibrationRequest : DeviceRequest<StopTiltCalibrationRequest>
    {
        public const byte StopTiltCalibrationFuncId = 15 /*0x0F*/;

        public StopTiltCalibrationRequest()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 15;

        public override string Func_Name => "StopTiltCalibration";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        /// <summary>
        /// Writes no bytes, because the request has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Empty reply to StopTiltCalibration with the same function id and interface id as the
    /// request.
    /// </summary>
    [Response()]
    internal class StopTiltCalibrationResponse : DeviceResponse<StopTiltCalibrationResponse>
    {
        public const byte StopTiltCalibrationFuncId = 15 /*0x0F*/;

        public StopTiltCalibrationResponse()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 15;

        public override string Func_Name => "StopTiltCalibration";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// No bytes are read, so parsing always reports Complete unless setting Parsed itself
        /// throws.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Carries two TD64 speed values, horizontal first and vertical second.
    /// </summary>
    [Request()]
    internal class JoystickTurnRadPerSecRequest : DeviceRequest<JoystickTurnRadPerSecRequest>
    {
        private TD64 _hSpeed;
        private TD64 _vSpeed;

        public const byte JoystickFuncId = 16 /*0x10*/;

        public JoystickTurnRadPerSecRequest()
        {
            // Starts both speeds as fresh TD64 instances so that serializing a default-constructed
            // request has objects to write.
            this._hSpeed = new TD64();
            this._vSpeed = new TD64();
        }

        /// <summary>
        /// Stores the two given values as they are, with no range check.
        /// </summary>
        public JoystickTurnRadPerSecRequest(TD64 hSpeed, TD64 vSpeed)
        {
            this._hSpeed = hSpeed;
            this._vSpeed = vSpeed;
        }

        public TD64 HorizontalSpeed
        {
            get => this._hSpeed;
            set => this._hSpeed = value;
        }

        public TD64 VerticalSpeed
        {
            get => this._vSpeed;
            set => this._vSpeed = value;
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 16;

        public override string Func_Name => "JoystickTurnRadPerSec";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Horizontal is written before vertical; swapping these two calls would swap the axes
            // at the receiving end.
            try
            {
                ((DeviceValueType) _hSpeed).ToBinaryStream(writer);
                ((DeviceValueType) _vSpeed).ToBinaryStream(writer);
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
                // Unpacks in the same horizontal-then-vertical order as ToBinaryStream, writing
                // directly into the backing fields through out parameters.
                Globals.UnPack(reader, out _hSpeed);
                Globals.UnPack(reader, out _vSpeed);
                // If the second unpack throws, the horizontal field already holds the newly read
                // value and is not restored.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Empty reply to JoystickTurnRadPerSec, function id 16.
    /// </summary>
    [Response()]
    internal class JoystickTurnRadPerSecResponse : DeviceResponse<JoystickTurnRadPerSecResponse>
    {
        public const byte JoystickFuncId = 16 /*0x10*/;

        public JoystickTurnRadPerSecResponse()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 16;

        public override string Func_Name => "JoystickTurnRadPerSec";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        /// <summary>
        /// Writes no bytes, because the response has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Query with function id 17; the request itself has no payload.
    /// </summary>
    [Request()]
    internal class GetRunningTasksRequest : DeviceRequest<GetRunningTasksRequest>
    {
        public const byte GetRunningTasksFuncId = 17 /*0x11*/;

        public GetRunningTasksRequest()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 17;

        public override string Func_Name => "GetRunningTasks";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        /// <summary>
        /// Writes no bytes, because the request has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply holding the device's task list as a TArray of TaskCommand, which serializes itself.
    /// </summary>
    [Response()]
    internal class GetRunningTasksResponse : DeviceResponse<GetRunningTasksResponse>
    {
        /// <summary>
        /// Backing store for RunningTasks, held as a TArray so it can be written and unpacked as
        /// one value.
        /// </summary>
        private TArray<TaskCommand> _imTasks;
        public const byte RunningTasksFuncId = 17 /*0x11*/;

        public GetRunningTasksResponse()
        {
            // A fresh TArray instance gives ToBinaryStream a non-null object to write when no
            // tasks were supplied.
            this._imTasks = new TArray<TaskCommand>();
        }

        public GetRunningTasksResponse(TArray<TaskCommand> imTasks)
        {
            this._imTasks = imTasks;
        }

        public TaskCommand[] RunningTasks
        {
            // Both accessors go through the explicit conversions between TArray<TaskCommand> and
            // TaskCommand[] that the casts invoke.
            get => (TaskCommand[]) this._imTasks;
            set => this._imTasks = (TArray<TaskCommand>) value;
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 17;

        public override string Func_Name => "GetRunningTasks";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The array writes its own encoding, so any element count or length prefix on the
                // wire comes from TArray, not from this class.
                _imTasks.ToBinaryStream(writer);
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
                // Replaces the whole task array with the unpacked one rather than appending to the
                // existing instance.
                Globals.UnPack(reader, out _imTasks);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Query with function id 18 whose request has no payload.
    /// </summary>
    [Request()]
    internal class GetActiveTrackingRequest : DeviceRequest<GetActiveTrackingRequest>
    {
        public const byte GetActiveTrackingFuncId = 18 /*0x12*/;

        public GetActiveTrackingRequest()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 18;

        public override string Func_Name => "GetActiveTracking";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        /// <summary>
        /// Writes no bytes, because the request has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply with three fields in wire order: an active flag, an output rate, then a tracking mode.
    /// </summary>
    [Response()]
    internal class GetActiveTrackingResponse : DeviceResponse<GetActiveTrackingResponse>
    {
        /// <summary>
        /// Backing field for IsActive, serialized as a DeviceValueType rather than through the enum
        /// helpers.
        /// </summary>
        private TBool _isActive;
        private OutputRate _outputRate;
        private TrackingMode2 _mode;
        public const byte ActiveTrackingFuncId = 18 /*0x12*/;

        public GetActiveTrackingResponse()
        {
            this._isActive = new TBool();
            this._outputRate = (OutputRate) 0;
            // Default state is a fresh TBool, output rate with underlying value 0, and
            // TrackingMode2.EXTENDED for the mode.
            this._mode = TrackingMode2.EXTENDED;
        }

        /// <summary>
        /// Stores the three given values as they are, with no check that the enums hold defined
        /// members.
        /// </summary>
        public GetActiveTrackingResponse(TBool isActive, OutputRate outputRate, TrackingMode2 mode)
        {
            this._isActive = isActive;
            this._outputRate = outputRate;
            this._mode = mode;
        }

        public TBool IsActive
        {
            get => this._isActive;
            set => this._isActive = value;
        }

        public OutputRate OutputRate
        {
            get => this._outputRate;
            set => this._outputRate = value;
        }

        public TrackingMode2 TrackingMode
        {
            get => this._mode;
            set => this._mode = value;
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 18;

        public override string Func_Name => "GetActiveTracking";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType) _isActive).ToBinaryStream(writer);
                // The two enums follow the TBool in this exact order, which ParseBinaryStream
                // repeats.
                CalrivoSerializeRoot.WriteEnum<OutputRate>(_outputRate, writer);
                CalrivoSerializeRoot.WriteEnum<TrackingMode2>(_mode, writer);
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
                // Reads the flag first, then the two enums, matching the write order; a failure
                // partway leaves the fields read so far updated.
                Globals.UnPack(reader, out _isActive);
                this._outputRate = (OutputRate) CalrivoSerializeRoot.ReadEnum<OutputRate>(reader);
                this._mode = (TrackingMode2) CalrivoSerializeRoot.ReadEnum<TrackingMode2>(reader);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Query with function id 23 whose request has no payload.
    /// </summary>
    [Request()]
    internal class GetInstrumentLimitsV2Request : DeviceRequest<GetInstrumentLimitsV2Request>
    {
        public const byte InstrumentLimitsFuncId = 23 /*0x17*/;

        public GetInstrumentLimitsV2Request()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 23;

        public override string Func_Name => "GetInstrumentLimitsV2";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        /// <summary>
        /// Writes no bytes, because the request has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply with six TD64 limits: two position limits, two scan limits, then horizontal and
    /// vertical joystick speed limits.
    /// </summary>
    [Response()]
    internal class GetInstrumentLimitsV2Response : DeviceResponse<GetInstrumentLimitsV2Response>
    {
        private TD64 _f1PositionLimit;
        private TD64 _f2PositionLimit;
        private TD64 _f1ScanLimit;
        private TD64 _f2ScanLimit;
        private TD64 _joystickHaSpeedLimit;
        private TD64 _joystickVaSpeedLimit;
        public const byte InstrumentLimitsFuncId = 23 /*0x17*/;

        public GetInstrumentLimitsV2Response()
        {
            // All six limits start as fresh TD64 instances so that a default-constructed response
            // can be serialized.
            this._f1PositionLimit = new TD64();
            this._f2PositionLimit = new TD64();
            this._f1ScanLimit = new TD64();
            this._f2ScanLimit = new TD64();
            this._joystickHaSpeedLimit = new TD64();
            this._joystickVaSpeedLimit = new TD64();
        }

        /// <summary>
        /// Takes the six limits in the same order they are written on the wire.
        /// </summary>
        public GetInstrumentLimitsV2Response(
            TD64 f1PositionLimit,
            TD64 f2PositionLimit,
            TD64 f1ScanLimit,
            TD64 f2ScanLimit,
            TD64 joystickHaSpeedLimit,
            TD64 joystickVaSpeedLimit)
        {
            this._f1PositionLimit = f1PositionLimit;
            this._f2PositionLimit = f2PositionLimit;
            this._f1ScanLimit = f1ScanLimit;
            this._f2ScanLimit = f2ScanLimit;
            this._joystickHaSpeedLimit = joystickHaSpeedLimit;
            this._joystickVaSpeedLimit = joystickVaSpeedLimit;
        }

        public TD64 F1PositionLimit
        {
            get => this._f1PositionLimit;
            set => this._f1PositionLimit = value;
        }

        public TD64 F2PositionLimit
        {
            get => this._f2PositionLimit;
            set => this._f2PositionLimit = value;
        }

        public TD64 F1ScanLimit
        {
            get => this._f1ScanLimit;
            set => this._f1ScanLimit = value;
        }

        public TD64 F2ScanLimit
        {
            get => this._f2ScanLimit;
            set => this._f2ScanLimit = value;
        }

        public TD64 JoystickHaSpeedLimit
        {
            get => this._joystickHaSpeedLimit;
            set => this._joystickHaSpeedLimit = value;
        }

        public TD64 JoystickVaSpeedLimit
        {
            get => this._joystickVaSpeedLimit;
            set => this._joystickVaSpeedLimit = value;
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 23;

        public override string Func_Name => "GetInstrumentLimitsV2";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Writes the six limits in declaration order; this sequence is the whole layout of the
            // payload.
            try
            {
                ((DeviceValueType) _f1PositionLimit).ToBinaryStream(writer);
                ((DeviceValueType) _f2PositionLimit).ToBinaryStream(writer);
                ((DeviceValueType) _f1ScanLimit).ToBinaryStream(writer);
                ((DeviceValueType) _f2ScanLimit).ToBinaryStream(writer);
                ((DeviceValueType) _joystickHaSpeedLimit).ToBinaryStream(writer);
                ((DeviceValueType) _joystickVaSpeedLimit).ToBinaryStream(writer);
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
                // Reads the limits back in exactly the order ToBinaryStream writes them, each
                // directly into its backing field.
                Globals.UnPack(reader, out _f1PositionLimit);
                Globals.UnPack(reader, out _f2PositionLimit);
                Globals.UnPack(reader, out _f1ScanLimit);
                Globals.UnPack(reader, out _f2ScanLimit);
                Globals.UnPack(reader, out _joystickHaSpeedLimit);
                Globals.UnPack(reader, out _joystickVaSpeedLimit);
                // Set only after all six unpacks succeed, so a short stream leaves the status
                // Failed rather than Complete.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Command with function id 33 whose request and response both have empty payloads.
    /// </summary>
    [Request()]
    internal class StopPositioningRequest : DeviceRequest<StopPositioningRequest>
    {
        public const byte StopPositioningFuncId = 33 /*0x21*/;

        public StopPositioningRequest()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 33;

        public override string Func_Name => "StopPositioning";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        /// <summary>
        /// Writes no bytes, because the request has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Empty reply to StopPositioning, function id 33.
    /// </summary>
    [Response()]
    internal class StopPositioningResponse : DeviceResponse<StopPositioningResponse>
    {
        public const byte StopPositioningFuncId = 33 /*0x21*/;

        public StopPositioningResponse()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 33;

        public override string Func_Name => "StopPositioning";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Consumes nothing from the reader and marks the parse Complete straight away.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Command with function id 34 whose request and response both have empty payloads.
    /// </summary>
    [Request()]
    internal class StopMeasurementRequest : DeviceRequest<StopMeasurementRequest>
    {
        public const byte StopMeasurementFuncId = 34 /*0x22*/;

        public StopMeasurementRequest()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 34;

        public override string Func_Name => "StopMeasurement";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        /// <summary>
        /// Writes no bytes, because the request has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Empty reply to StopMeasurement, function id 34.
    /// </summary>
    [Response()]
    internal class StopMeasurementResponse : DeviceResponse<StopMeasurementResponse>
    {
        public const byte StopMeasurementFuncId = 34 /*0x22*/;

        public StopMeasurementResponse()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 34;

        public override string Func_Name => "StopMeasurement";

        public override byte Func_InterfaceId => 48 /*0x30*/;

        public override TU16 DefaultTimeOut => (TU16) ((ushort) 0);

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Consumes nothing from the reader, so the remaining stream is left for the caller, and
        /// marks the parse Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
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
