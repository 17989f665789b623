/*
 * Declares the message classes for one device interface: a single event, request and response
 * pairs for starting and stopping measurement, starting and stopping tracking and setting the
 * target mode, and a request that configures false-target rejection. Every class reports interface
 * id 5 and IsInternal false, and every request and response reports a zero default timeout. Each
 * response shares its function id and name with its request. Most messages carry no payload, so
 * writing them emits nothing and parsing only sets the status; the target-mode and tracker
 * requests carry one enum, and the rejection request writes five fields in a fixed order.
 */
using System;
using System.IO;
using Brimeto.Types.Devices;
using Brimeto.Types;

namespace DeviceMessages
{
    /// <summary>
    /// Function id 1 is also used by StartMeasureRequest and StartMeasureResponse under the same
    /// interface id 5, so Func_Id alone does not single out this event; its name LaserError and its
    /// event base type differ.
    /// </summary>
    [DeviceEvent]
    class LaserErrorEvent : DeviceEventFromServer<LaserErrorEvent>
    {
        public const byte LaserErrorCode = 1;
        public LaserErrorEvent() : base() { }

        public override byte Func_Id
        {
            get { return LaserErrorEvent.LaserErrorCode; }
        }

        /// <summary>
        /// The DefaultValue attribute and the getter agree on false, and the same pairing appears
        /// on every IsInternal override in this file.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "LaserError"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 5; }
        }

        /// <summary>
        /// The event has no payload, so nothing is written to the stream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        { }

        /// <summary>
        /// No bytes are read and count is ignored; the try holds only the assignment of Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // If the try throws, the status is set to Failed before the exception is rethrown
                // unchanged, so the caller gets both the original error and a message that records
                // the failed parse; every ParseBinaryStream in this file follows this pattern.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Takes no arguments and has no payload; Func_Id 1 and Func_Name StartMeasure are the same
    /// values StartMeasureResponse returns.
    /// </summary>
    [Request]
    class StartMeasureRequest : DeviceRequest<StartMeasureRequest>
    {
        public const byte StartMeasureRequestCode = 1;
        public StartMeasureRequest() : base() { }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return StartMeasureRequest.StartMeasureRequestCode; }
        }

        public override string Func_Name
        {
            get { return "StartMeasure"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 5; }
        }

        /// <summary>
        /// Zero is returned by every DefaultTimeOut in this file.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        /// <summary>
        /// Writes nothing, so the request carries no payload bytes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        { }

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
    /// Reply to StartMeasureRequest with the same id 1 and name; with no payload, writing is a
    /// no-op and parsing only sets the status.
    /// </summary>
    [Response]
    class StartMeasureResponse : DeviceResponse<StartMeasureResponse>
    {
        public const byte StartMeasureResponseCode = 1;
        public StartMeasureResponse() : base() { }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return StartMeasureResponse.StartMeasureResponseCode; }
        }

        public override string Func_Name
        {
            get { return "StartMeasure"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 5; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        { }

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
    /// The single payload field is a TargetMode; the parameterless constructor sets
    /// TARGET_LASER_TERMINAL, and ParseBinaryStream overwrites it with the value read from the
    /// stream.
    /// </summary>
    [Request]
    class SetTargetModeRequest : DeviceRequest<SetTargetModeRequest>
    {
        private TargetMode targetMode_;

        public SetTargetModeRequest() : base() { targetMode_ = TargetMode.TARGET_LASER_TERMINAL; }
        public SetTargetModeRequest(TargetMode targetMode) : base() { targetMode_ = targetMode; }

        /// <summary>
        /// Setting Target after construction changes what the next ToBinaryStream writes.
        /// </summary>
        public TargetMode Target
        {
            get { return targetMode_; }
            set { targetMode_ = value; }
        }

        /// <summary>
        /// Code 2 is shared with SetTargetModeResponse.
        /// </summary>
        public const byte SetTargetModeRequestCode = 2;

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return SetTargetModeRequest.SetTargetModeRequestCode; }
        }

        public override string Func_Name
        {
            get { return "SetTargetMode"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 5; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The mode is the only thing written, and ParseBinaryStream reads it back with
                // ReadEnum<TargetMode>, so writer and reader must use the same enum type for the
                // bytes to line up; the catch only rethrows, so errors reach the caller unchanged.
                CalrivoSerializeRoot.WriteEnum<TargetMode>(targetMode_, writer);            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// count is not consulted; the number of bytes consumed is whatever
        /// ReadEnum&lt;TargetMode&gt; reads.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                targetMode_ = (TargetMode)(CalrivoSerializeRoot.ReadEnum<TargetMode>(reader));
                // Complete is set only after targetMode_ is assigned, so a throwing read leaves
                // the earlier mode in the field and Parsed set to Failed.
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
    /// Carries no fields, so the reply does not return the mode that was set; it only shares id 2
    /// and the name SetTargetMode with the request.
    /// </summary>
    [Response]
    class SetTargetModeResponse : DeviceResponse<SetTargetModeResponse>
    {
        public const byte SetTargetModeResponseCode = 2;
        public SetTargetModeResponse() : base() { }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return SetTargetModeResponse.SetTargetModeResponseCode; }
        }

        public override string Func_Name
        {
            get { return "SetTargetMode"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 5; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        { }

        /// <summary>
        /// Reads nothing and marks the reply Complete.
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
    /// Same layout as SetTargetModeRequest but with a TrackerMode payload; the parameterless
    /// constructor defaults it to TRACKER_ACTIVE.
    /// </summary>
    [Request]
    class StartTrackerRequest : DeviceRequest<StartTrackerRequest>
    {
        private TrackerMode trackerMode_;

        public StartTrackerRequest() : base() { trackerMode_ = TrackerMode.TRACKER_ACTIVE; }
        public StartTrackerRequest(TrackerMode trackerMode) : base() { trackerMode_ = trackerMode; }

        /// <summary>
        /// Changing Mode after construction changes the value the next ToBinaryStream writes.
        /// </summary>
        public TrackerMode Mode
        {
            get { return trackerMode_; }
            set { trackerMode_ = value; }
        }

        public const byte StartTrackerRequestCode = 3;

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return StartTrackerRequest.StartTrackerRequestCode; }
        }

        public override string Func_Name
        {
            get { return "StartTracker"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 5; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Writes the mode as the message's only content, through the same serializer that
                // ParseBinaryStream uses to read it back.
                CalrivoSerializeRoot.WriteEnum<TrackerMode>(trackerMode_, writer);            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // If ReadEnum<TrackerMode> throws, trackerMode_ keeps its earlier value and the
                // catch marks the message Failed.
                trackerMode_ = (TrackerMode)(CalrivoSerializeRoot.ReadEnum<TrackerMode>(reader));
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
    /// Reply to StartTrackerRequest under id 3, with no payload in either direction.
    /// </summary>
    [Response]
    class StartTrackerResponse : DeviceResponse<StartTrackerResponse>
    {
        public const byte StartTrackerResponseCode = 3;
        public StartTrackerResponse() : base() { }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return StartTrackerResponse.StartTrackerResponseCode; }
        }

        public override string Func_Name
        {
            get { return "StartTracker"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 5; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        { }

        /// <summary>
        /// Reads nothing and ignores count; only the status is set.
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
    /// Function id 4 with no payload, so this request takes no mode, unlike StartTrackerRequest.
    /// </summary>
    [Request]
    class StopTrackerRequest : DeviceRequest<StopTrackerRequest>
    {
        public const byte StopTrackerRequestCode = 4;
        public StopTrackerRequest() : base() { }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return StopTrackerRequest.StopTrackerRequestCode; }
        }

        public override string Func_Name
        {
            get { return "StopTracker"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 5; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        /// <summary>
        /// Writes no bytes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        { }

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
    /// Reply for id 4; it carries no data, so writing is empty and parsing only sets Parsed.
    /// </summary>
    [Response]
    class StopTrackerResponse : DeviceResponse<StopTrackerResponse>
    {
        public const byte StopTrackerResponseCode = 4;
        public StopTrackerResponse() : base() { }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return StopTrackerResponse.StopTrackerResponseCode; }
        }

        public override string Func_Name
        {
            get { return "StopTracker"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 5; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        { }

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
    /// Function id 5 with no payload; the response below uses the same id and the name StopMeasure.
    /// </summary>
    [Request]
    class StopMeasureRequest : DeviceRequest<StopMeasureRequest>
    {
        public const byte StopMeasureRequestCode = 5;
        public StopMeasureRequest() : base() { }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return StopMeasureRequest.StopMeasureRequestCode; }
        }

        public override string Func_Name
        {
            get { return "StopMeasure"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 5; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        { }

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
    /// Reply for id 5 with no payload; ParseBinaryStream only marks it Complete.
    /// </summary>
    [Response]
    class StopMeasureResponse : DeviceResponse<StopMeasureResponse>
    {
        public const byte StopMeasureResponseCode = 5;
        public StopMeasureResponse() : base() { }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return StopMeasureResponse.StopMeasureResponseCode; }
        }

        public override string Func_Name
        {
            get { return "StopMeasure"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 5; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        { }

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
    /// The only message here with several payload fields, which ToBinaryStream writes in
    /// declaration order.
    /// </summary>
    [Request]
    class SetFalseTargetRejectionRequest : DeviceRequest<SetFalseTargetRejectionRequest>
    {
        private TBool isActive_;
        private TU32 windowHeight_;
        private TU32 windowWidth_;
        private TU8 noiseLevel_;
        private TBool autoSettings_;

        /// <summary>
        /// Defaults: both flags are a freshly constructed TBool, window height and width are 10
        /// each, and the noise level is 10 as a TU8.
        /// </summary>
        public SetFalseTargetRejectionRequest()
            : base()
        {
            isActive_ = new TBool();
            windowHeight_ = new TU32(10);
            windowWidth_ = new TU32(10);
            noiseLevel_ = new TU8((byte)10);
            autoSettings_ = new TBool();
        }

        /// <summary>
        /// Stores the five arguments as given, with no range check on the window size or noise
        /// level.
        /// </summary>
        public SetFalseTargetRejectionRequest(TBool isActive, TU32 windowHeight, TU32 windowWidth,
                                              TU8 noiseLevel, TBool autoSettings)
            : base()
        {
            isActive_ = isActive;
            windowHeight_ = windowHeight;
            windowWidth_ = windowWidth;
            noiseLevel_ = noiseLevel;
            autoSettings_ = autoSettings;
        }

        /// <summary>
        /// Each property gets and sets its backing field directly, so values set here are what
        /// ToBinaryStream writes.
        /// </summary>
        public TBool IsActive
        {
            get { return isActive_; }
            set { isActive_ = value; }
        }

        public TU32 WindowHeight
        {
            get { return windowHeight_; }
            set { windowHeight_ = value; }
        }

        public TU32 WindowWidth
        {
            get { return windowWidth_; }
            set { windowWidth_ = value; }
        }

        public TU8 NoiseLevel
        {
            get { return noiseLevel_; }
            set { noiseLevel_ = value; }
        }

        public TBool AutoSettings
        {
            get { return autoSettings_; }
            set { autoSettings_ = value; }
        }

        /// <summary>
        /// Code 6 is the highest function id in this file.
        /// </summary>
        public const byte SetFalseTargetRejectionCode = 6;

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return SetFalseTargetRejectionRequest.SetFalseTargetRejectionCode; }
        }

        public override string Func_Name
        {
            get { return "SetFalseTargetRejection"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 5; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        /// <summary>
        /// Each field serializes itself in the order isActive, windowHeight, windowWidth,
        /// noiseLevel, autoSettings; whatever reads this payload must use the same order, so
        /// reordering these calls changes the layout on the wire.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                isActive_.ToBinaryStream(writer);
                windowHeight_.ToBinaryStream(writer);
                windowWidth_.ToBinaryStream(writer);
                noiseLevel_.ToBinaryStream(writer);
                autoSettings_.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // Rethrows unchanged, so a write error reaches the caller with no status change,
                // unlike the parse methods, which set Failed.
                throw;
            }
        }
    }
}
