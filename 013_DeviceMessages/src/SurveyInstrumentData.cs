/*
 * Defines request and response messages for one device interface; every class here reports
 * interface id 48 and names itself with a function id and a function name. A message writes its
 * payload with ToBinaryStream, and most classes also override ParseBinaryStream to read it back.
 * Requests and responses that share a function id form pairs: 7, 9, 19, 22, 24, 25 and 26.
 * Function ids 20, 21 and 27 appear only as requests. Fields are read back in the same sequence
 * they are written, so the two methods must list them in the same order.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Request with function id 19 and an empty payload. InstrumentLimitsResponse carries the four
    /// limit values under the same id. The class is marked obsolete, so any reference to it is
    /// flagged.
    /// </summary>
    [Obsolete]
    [Request]
    internal class InstrumentLimitsRequest : DeviceRequest<InstrumentLimitsRequest>
    {
        /// <summary>
        /// A public constant copy of the function id that other code can match on; it has to stay
        /// equal to Func_Id below.
        /// </summary>
        public const byte InstrumentLimitsId = 19;

        /// <summary>
        /// DefaultValue only records false as metadata for tooling; the value callers get comes
        /// from the expression-bodied getter.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 19;

        public override string Func_Name => "GetInstrumentLimits";

        /// <summary>
        /// Every message in this file returns 48 here, so within this interface the function id is
        /// what tells the messages apart.
        /// </summary>
        public override byte Func_InterfaceId => 48;

        /// <summary>
        /// Returns zero for every message in this file; what zero means for waiting is left to
        /// whatever reads DefaultTimeOut.
        /// </summary>
        public override TU16 DefaultTimeOut => 0;

        /// <summary>
        /// The request has no parameters, so nothing is written and the payload is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// count is ignored and no bytes are consumed, so parsing an empty payload ends with the
        /// status set to Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // The try block only sets a status here, but it keeps the same Complete/Failed shape
            // as the parsers that do read fields.
            try
            {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request with function id 20 whose whole payload is one InstrumentStatusMode value.
    /// </summary>
    [Request]
    internal class StartInstrumentStatusRequest : DeviceRequest<StartInstrumentStatusRequest>
    {
        public const byte StartInstrumentStatusId = 20;
        /// <summary>
        /// The only serialized field; set it through Mode or the second constructor before writing.
        /// </summary>
        private InstrumentStatusMode mode;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 20;

        public override string Func_Name => "StartInstrumentStatus";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public InstrumentStatusMode Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }

        /// <summary>
        /// Leaves mode at the enum's zero value, which is what gets written if Mode is never set.
        /// </summary>
        public StartInstrumentStatusRequest()
        {
            mode = default(InstrumentStatusMode);
        }

        public StartInstrumentStatusRequest(InstrumentStatusMode mode)
        {
            this.mode = mode;
        }

        /// <summary>
        /// The mode is the only field, so the payload is just the enum as CalrivoSerializeRoot encodes
        /// it.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<InstrumentStatusMode>(mode, writer);
            }
            catch (global::System.Exception)
            {
                // The rethrow keeps the original exception and stack trace; unlike the parsers, a
                // failed write records no Parsed status.
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads one enum value in the format WriteEnum produced, then casts it back to
                // InstrumentStatusMode before storing it.
                mode = (InstrumentStatusMode)CalrivoSerializeRoot.ReadEnum<InstrumentStatusMode>(reader);
                // Complete is set only after the field is assigned, so a read that throws leaves
                // the status at Failed instead.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                // Failed is recorded before the rethrow so a caller that catches the exception can
                // still see the parse did not finish; mode keeps its previous value because the
                // assignment never ran.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request with function id 21 and an empty payload; unlike id 20 it carries no mode.
    /// </summary>
    [Request]
    internal class StopInstrumentStatusRequest : DeviceRequest<StopInstrumentStatusRequest>
    {
        public const byte StopInstrumentStatusId = 21;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 21;

        public override string Func_Name => "StopInstrumentStatus";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        /// <summary>
        /// Nothing is written because the request has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Obsolete request carrying two signed speed values, horizontal then vertical;
    /// JoystickTurnResponse answers it under id 22 with no data.
    /// </summary>
    [Obsolete]
    [Request]
    internal class JoystickTurnRequest : DeviceRequest<JoystickTurnRequest>
    {
        public const byte JoystickTurnId = 22;
        /// <summary>
        /// Written before vSpeed, and the parser relies on that order.
        /// </summary>
        private TS8 hSpeed;
        private TS8 vSpeed;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 22;

        public override string Func_Name => "JoystickTurn";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public TS8 HorizontalSpeed
        {
            get
            {
                return hSpeed;
            }
            set
            {
                hSpeed = value;
            }
        }

        public TS8 VerticalSpeed
        {
            get
            {
                return vSpeed;
            }
            set
            {
                vSpeed = value;
            }
        }

        /// <summary>
        /// Sets each speed to a TS8 built by its parameterless constructor, so ToBinaryStream has a
        /// value to write for both.
        /// </summary>
        public JoystickTurnRequest()
        {
            hSpeed = new TS8();
            vSpeed = new TS8();
        }

        public JoystickTurnRequest(TS8 hSpeed, TS8 vSpeed)
        {
            this.hSpeed = hSpeed;
            this.vSpeed = vSpeed;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Horizontal then vertical. For example, hSpeed 5 and vSpeed -3 go out as 5
                // followed by -3, and ParseBinaryStream reads them back into the same fields in
                // that order.
                hSpeed.ToBinaryStream(writer);
                vSpeed.ToBinaryStream(writer);
            }
            catch (global::System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // UnPack fills the out field directly; reading vSpeed first would swap the two
                // speeds.
                reader.UnPack(out hSpeed);
                reader.UnPack(out vSpeed);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request with function id 24 carrying a horizontal angle and an accuracy, both TD64, with the
    /// angle written first.
    /// </summary>
    [Request]
    internal class TurnToHaRequest : DeviceRequest<TurnToHaRequest>
    {
        public const byte TurnToHaId = 24;
        /// <summary>
        /// Written before accuracy, so any reader of this payload must take the angle first.
        /// </summary>
        private TD64 hAngle;
        private TD64 accuracy;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 24;

        public override string Func_Name => "TurnToHa";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public TD64 HAngle
        {
            get
            {
                return hAngle;
            }
            set
            {
                hAngle = value;
            }
        }

        public TD64 Accuracy
        {
            get
            {
                return accuracy;
            }
            set
            {
                accuracy = value;
            }
        }

        public TurnToHaRequest()
        {
            hAngle = new TD64();
            accuracy = new TD64();
        }

        /// <summary>
        /// Stores the given values as they are; no range check is made on the angle or the
        /// accuracy.
        /// </summary>
        public TurnToHaRequest(TD64 hAngle, TD64 accuracy)
        {
            this.hAngle = hAngle;
            this.accuracy = accuracy;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Two TD64 values in sequence make up the whole payload.
                hAngle.ToBinaryStream(writer);
                accuracy.ToBinaryStream(writer);
            }
            catch (global::System.Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Response with function id 24 that matches TurnToHaRequest. It carries no data, so parsing
    /// only marks it Complete.
    /// </summary>
    [Response]
    internal class TurnToHaResponse : DeviceResponse<TurnToHaResponse>
    {

        public const byte TurnToHaCode = 24;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 24;

        public override string Func_Name => "TurnToHa";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Same layout as TurnToHaRequest, but with function id 25 and a vertical angle: the angle
    /// first, then the accuracy.
    /// </summary>
    [Request]
    internal class TurnToVaRequest : DeviceRequest<TurnToVaRequest>
    {
        public const byte TurnToVaId = 25;
        private TD64 vAngle;
        private TD64 accuracy;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 25;

        public override string Func_Name => "TurnToVa";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public TD64 VAngle
        {
            get
            {
                return vAngle;
            }
            set
            {
                vAngle = value;
            }
        }

        public TD64 Accuracy
        {
            get
            {
                return accuracy;
            }
            set
            {
                accuracy = value;
            }
        }

        public TurnToVaRequest()
        {
            vAngle = new TD64();
            accuracy = new TD64();
        }

        public TurnToVaRequest(TD64 vAngle, TD64 accuracy)
        {
            this.vAngle = vAngle;
            this.accuracy = accuracy;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Angle first, then accuracy, the same as TurnToHaRequest, so both turn requests
                // share one payload layout.
                vAngle.ToBinaryStream(writer);
                accuracy.ToBinaryStream(writer);
            }
            catch (global::System.Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Empty response for function id 25; ToBinaryStream writes nothing and parsing reads nothing.
    /// </summary>
    [Response]
    internal class TurnToVaResponse : DeviceResponse<TurnToVaResponse>
    {

        public const byte TurnToVaCode = 25;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 25;

        public override string Func_Name => "TurnToVa";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request with function id 7 and no parameters; the state comes back in
    /// TiltCompensationResponse.
    /// </summary>
    [Request]
    internal class TiltCompensationRequest : DeviceRequest<TiltCompensationRequest>
    {
        public const byte TiltCompensationId = 7;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 7;

        public override string Func_Name => "GetTiltCompensation";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Response for id 7 whose only payload is a TiltCompensationState enum.
    /// </summary>
    [Response]
    internal class TiltCompensationResponse : DeviceResponse<TiltCompensationResponse>
    {
        public const byte TiltCompensationCode = 7;
        private TiltCompensationState tiltCompSetting;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 7;

        public override string Func_Name => "GetTiltCompensation";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public TiltCompensationState State
        {
            get
            {
                return tiltCompSetting;
            }
            set
            {
                tiltCompSetting = value;
            }
        }

        /// <summary>
        /// The state starts at Off until ParseBinaryStream or the State setter replaces it.
        /// </summary>
        public TiltCompensationResponse()
        {
            tiltCompSetting = TiltCompensationState.Off;
        }

        public TiltCompensationResponse(TiltCompensationState state)
        {
            tiltCompSetting = state;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Uses the same enum encoding as SurePointRequest, which carries the same
                // TiltCompensationState type.
                CalrivoSerializeRoot.WriteEnum<TiltCompensationState>(tiltCompSetting, writer);
            }
            catch (global::System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Cast back to TiltCompensationState. If the read throws, tiltCompSetting keeps
                // its prior value and Parsed becomes Failed.
                tiltCompSetting = (TiltCompensationState)CalrivoSerializeRoot.ReadEnum<TiltCompensationState>(reader);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request with function id 9 whose only parameter is an accuracy value.
    /// </summary>
    [Request]
    internal class ChangeFaceRequest : DeviceRequest<ChangeFaceRequest>
    {
        public const byte ChangeFaceId = 9;
        private TD64 accuracy;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 9;

        public override string Func_Name => "ChangeFace";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public TD64 Accuracy
        {
            get
            {
                return accuracy;
            }
            set
            {
                accuracy = value;
            }
        }

        public ChangeFaceRequest()
        {
            // The other requests use the parameterless TD64 constructor; this one builds its
            // default accuracy from 0.0.
            accuracy = new TD64(0d);
        }

        public ChangeFaceRequest(TD64 accuracy)
        {
            this.accuracy = accuracy;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // A single TD64 is the whole payload, and ParseBinaryStream reads exactly one
                // back.
                accuracy.ToBinaryStream(writer);
            }
            catch (global::System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // count is not checked; the read consumes whatever UnPack takes for one TD64.
                reader.UnPack(out accuracy);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Empty response for function id 9; it is marked Complete without reading any bytes.
    /// </summary>
    [Response]
    internal class ChangeFaceResponse : DeviceResponse<ChangeFaceResponse>
    {
        public const byte ChangeFaceCode = 9;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 9;

        public override string Func_Name => "ChangeFace";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Obsolete empty response, paired with JoystickTurnRequest by function id 22.
    /// </summary>
    [System.Obsolete]
    [Response]
    internal class JoystickTurnResponse : DeviceResponse<JoystickTurnResponse>
    {
        public const byte JoystickTurnCode = 22;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 22;

        public override string Func_Name => "JoystickTurn";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request with function id 26 named SetSurePoint. Its single payload field reuses
    /// TiltCompensationState.
    /// </summary>
    [Request]
    internal class SurePointRequest : DeviceRequest<SurePointRequest>
    {
        public const byte SurePointId = 26;
        private TiltCompensationState tiltCompSetting;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 26;

        public override string Func_Name => "SetSurePoint";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public TiltCompensationState State
        {
            get
            {
                return tiltCompSetting;
            }
            set
            {
                tiltCompSetting = value;
            }
        }

        /// <summary>
        /// Off is sent if State is not set before writing.
        /// </summary>
        public SurePointRequest()
        {
            tiltCompSetting = TiltCompensationState.Off;
        }

        public SurePointRequest(TiltCompensationState state)
        {
            tiltCompSetting = state;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Encoded the same way as TiltCompensationResponse's state, so one enum format is
                // used in both directions.
                CalrivoSerializeRoot.WriteEnum<TiltCompensationState>(tiltCompSetting, writer);
            }
            catch (global::System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                tiltCompSetting = (TiltCompensationState)CalrivoSerializeRoot.ReadEnum<TiltCompensationState>(reader);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Empty response for function id 26; parsing consumes nothing and sets Complete.
    /// </summary>
    [Response]
    internal class SurePointResponse : DeviceResponse<SurePointResponse>
    {
        public const byte SurePointCode = 26;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 26;

        public override string Func_Name => "SetSurePoint";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Obsolete response for function id 19 that carries four TD64 limits: the F1 and F2 position
    /// limits, then the F1 and F2 scan limits.
    /// </summary>
    [Obsolete]
    [Response]
    internal class InstrumentLimitsResponse : DeviceResponse<InstrumentLimitsResponse>
    {
        /// <summary>
        /// The four fields are declared in the same order ToBinaryStream writes them and
        /// ParseBinaryStream reads them.
        /// </summary>
        private TD64 f1PositionLimit;
        private TD64 f2PositionLimit;
        private TD64 f1ScanLimit;
        private TD64 f2ScanLimit;
        public const byte InstrumentLimitsCode = 19;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 19;

        public override string Func_Name => "GetInstrumentLimits";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        public TD64 F1PositionLimit
        {
            get
            {
                return f1PositionLimit;
            }
            set
            {
                f1PositionLimit = value;
            }
        }

        public TD64 F2PositionLimit
        {
            get
            {
                return f2PositionLimit;
            }
            set
            {
                f2PositionLimit = value;
            }
        }

        public TD64 F1ScanLimit
        {
            get
            {
                return f1ScanLimit;
            }
            set
            {
                f1ScanLimit = value;
            }
        }

        public TD64 F2ScanLimit
        {
            get
            {
                return f2ScanLimit;
            }
            set
            {
                f2ScanLimit = value;
            }
        }

        public InstrumentLimitsResponse()
        {
            f1PositionLimit = new TD64();
            f2PositionLimit = new TD64();
            f1ScanLimit = new TD64();
            f2ScanLimit = new TD64();
        }

        /// <summary>
        /// Arguments are stored without validation and in the same order they are written.
        /// </summary>
        public InstrumentLimitsResponse(TD64 f1PositionLimit, TD64 f2PositionLimit, TD64 f1ScanLimit, TD64 f2ScanLimit)
        {
            this.f1PositionLimit = f1PositionLimit;
            this.f2PositionLimit = f2PositionLimit;
            this.f1ScanLimit = f1ScanLimit;
            this.f2ScanLimit = f2ScanLimit;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The order is position F1, position F2, scan F1, scan F2. Changing it here
                // without changing ParseBinaryStream would put each value into the wrong limit.
                f1PositionLimit.ToBinaryStream(writer);
                f2PositionLimit.ToBinaryStream(writer);
                f1ScanLimit.ToBinaryStream(writer);
                f2ScanLimit.ToBinaryStream(writer);
            }
            catch (global::System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Four reads in sequence. If the third throws, the two position limits already
                // hold new values, the two scan limits keep their old ones, and Parsed is Failed.
                reader.UnPack(out f1PositionLimit);
                reader.UnPack(out f2PositionLimit);
                reader.UnPack(out f1ScanLimit);
                reader.UnPack(out f2ScanLimit);
                // Set only after all four reads succeed.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request with function id 27 and no parameters.
    /// </summary>
    [Request]
    internal class SurveyInstrumentDataRequest : DeviceRequest<SurveyInstrumentDataRequest>
    {
        public const byte SurveyInstrumentDataId = 27;

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 27;

        public override string Func_Name => "GetSurveyInstrumentData";

        public override byte Func_InterfaceId => 48;

        public override TU16 DefaultTimeOut => 0;

        /// <summary>
        /// No fields, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// The same empty parse as the other parameterless requests: count is ignored and the
        /// status is set to Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (global::System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
