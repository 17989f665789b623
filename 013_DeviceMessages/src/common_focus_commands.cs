/*
 * Defines the focus messages of interface 22. It holds three completion events sent from the
 * server and four request and response pairs: FocusAbs, StepperMove, StepperMoveToPos and
 * GetFocusDistance. Each message type reports a Func_Id, a Func_Name and interface 22, and each
 * response reuses the id, name and timeout of its request. Payloads are written field by field in
 * a fixed order by ToBinaryStream. Where ParseBinaryStream is overridden, it reads them back in
 * that same order through Globals.UnPack and records the outcome in Parsed. Three of the four
 * responses carry no payload at all.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
    /// <summary>
    /// Event indicates when the focus move is complete
    /// </summary>
    [DeviceEvent]
    internal class FocusAbsCompleteEvent : DeviceEventFromServer<FocusAbsCompleteEvent>
    {
        /// <summary>
        /// The position here is a TD64, the same type FocusAbsRequest sends. On the wire it comes
        /// before the result flag.
        /// </summary>
        private TD64 position;
        private TBool result;

        /// <summary>
        /// Type Id of event 
        /// </summary>
        public const byte EventId = 0x01;
        /// <summary>
        /// Event ids 0x01 to 0x03 reuse the numbers the requests use within interface 22, so the id
        /// by itself does not tell an event from a request.
        /// </summary>
        public override byte Func_Id { get { return EventId; } }

        /// <summary>
        /// Fresh default field instances let the event be serialized before any property is set.
        /// </summary>
        public FocusAbsCompleteEvent()
        {
            position = new TD64();
            result = new TBool();
        }

        public FocusAbsCompleteEvent(TD64 position, TBool result)
        {
            this.position = position;
            this.result = result;
        }

        public TD64 Position
        {
            get { return position; }
            set { position = value; }
        }

        public TBool Result
        {
            get { return result; }
            set { result = value; }
        }

        /// <summary>
        /// IsInternal always returns false. The DefaultValue attribute from System.ComponentModel
        /// only annotates the property for tools and does not change what the getter returns.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "FocusAbsComplete"; } }
        public override byte Func_InterfaceId { get { return 22; } }

        /// <summary>
        /// The position is written first and then the result. ParseBinaryStream depends on that
        /// order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                position.ToBinaryStream(writer);
                result.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // A bare throw passes the exception on unchanged, with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Fields are read in the same order ToBinaryStream writes them: position, then result.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TD64>(reader, out position);
                Globals.UnPack<TBool>(reader, out result);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // The event is marked Failed before the exception goes on, so code that checks
                // Parsed also sees the failure.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Event indicates when the stepper move is complete
    /// </summary>
    [DeviceEvent]
    internal class StepperMoveCompleteEvent : DeviceEventFromServer<StepperMoveCompleteEvent>
    {
        /// <summary>
        /// The stepper position is a TU32 in this event. StepperMoveToPosRequest and
        /// GetFocusDistanceRequest carry it as a TU16.
        /// </summary>
        private TU32 position;
        private TBool result;

        /// <summary>
        /// Type Id of event 
        /// </summary>
        public const byte EventId = 0x02;
        public override byte Func_Id { get { return EventId; } }

        public StepperMoveCompleteEvent()
        {
            // Default instances keep both fields non-null before ToBinaryStream runs.
            position = new TU32();
            result = new TBool();
        }

        public StepperMoveCompleteEvent(TU32 position, TBool result)
        {
            this.position = position;
            this.result = result;
        }

        public TU32 Position
        {
            get { return position; }
            set { position = value; }
        }

        public TBool Result
        {
            get { return result; }
            set { result = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "StepperMoveComplete"; } }
        public override byte Func_InterfaceId { get { return 22; } }

        /// <summary>
        /// The stepper position is written first and then the result flag.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                position.ToBinaryStream(writer);
                result.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Event indicates when the stepper move is complete, with the resulting focus distance
    /// </summary>
    [DeviceEvent]
    internal class StepperMoveComplete2Event : DeviceEventFromServer<StepperMoveComplete2Event>
    {
        /// <summary>
        /// This event adds the focus distance between the stepper position and the result. That
        /// puts three fields on the wire, in the order position, distance, result.
        /// </summary>
        private TU32 position;
        private TD64 focusDistance;
        private TBool result;

        /// <summary>
        /// Type Id of event 
        /// </summary>
        public const byte EventId = 0x03;
        /// <summary>
        /// Id 0x03 marks this three-field event as distinct from StepperMoveCompleteEvent at 0x02.
        /// </summary>
        public override byte Func_Id { get { return EventId; } }

        public StepperMoveComplete2Event()
        {
            position = new TU32();
            focusDistance = new TD64();
            result = new TBool();
        }

        public StepperMoveComplete2Event(TU32 position, TD64 focusDistance, TBool result)
        {
            this.position = position;
            this.focusDistance = focusDistance;
            this.result = result;
        }

        public TU32 Position
        {
            get { return position; }
            set { position = value; }
        }

        public TD64 FocusDistance
        {
            get { return focusDistance; }
            set { focusDistance = value; }
        }

        public TBool Result
        {
            get { return result; }
            set { result = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "StepperMoveComplete2"; } }
        public override byte Func_InterfaceId { get { return 22; } }

        /// <summary>
        /// The write order is position, focus distance, result. ParseBinaryStream mirrors it
        /// exactly, and reordering either side would misread every field after the change.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                position.ToBinaryStream(writer);
                focusDistance.ToBinaryStream(writer);
                result.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The fields are read as a TU32, then a TD64, then a TBool, matching what ToBinaryStream
        /// wrote. Any failure marks Parsed as Failed before the exception is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TU32>(reader, out position);
                Globals.UnPack<TD64>(reader, out focusDistance);
                Globals.UnPack<TBool>(reader, out result);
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
    /// Command focus ring to move to a given distance
    /// </summary>
    [Request]
    internal class FocusAbsRequest : DeviceRequest<FocusAbsRequest>
    {
        /// <summary>
        /// The target is sent as a TD64 distance, not as a stepper count.
        /// </summary>
        private TD64 position;

        /// <summary>
        /// Type Id of request
        /// </summary>
        public const byte RequestId = 0x01;
        /// <summary>
        /// Id 0x01 pairs this request with FocusAbsResponse, which returns the same id, name and
        /// interface.
        /// </summary>
        public override byte Func_Id { get { return RequestId; } }

        public FocusAbsRequest()
        {
            position = new TD64();
        }

        public FocusAbsRequest(TD64 position)
        {
            this.position = position;
        }

        public TD64 Position
        {
            get { return position; }
            set { position = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "FocusAbs"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        /// <summary>
        /// The inner cast turns the int literal into a ushort, so the TU16 conversion from ushort
        /// can apply and give a default timeout of 2.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        /// <summary>
        /// The request payload is just the one TD64 position.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                position.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// One TD64 is read into position, and then the request is marked Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TD64>(reader, out position);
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
    /// Response from command FocusAbs. This response is empty
    /// </summary>
    [Response]
    internal class FocusAbsResponse : DeviceResponse<FocusAbsResponse>
    {
        /// <summary>
        /// Type Id of response
        /// </summary>
        public const byte ResponseId = 0x01;
        /// <summary>
        /// This response matches FocusAbsRequest in id, name, interface and timeout. It has no
        /// fields.
        /// </summary>
        public override byte Func_Id { get { return ResponseId; } }

        public FocusAbsResponse()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "FocusAbs"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        /// <summary>
        /// Nothing is written, because the response carries no payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// No bytes are read, and the response is always marked Complete.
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
    /// Command focus stepper ring to move a given number of steps
    /// </summary>
    [Request]
    internal class StepperMoveRequest : DeviceRequest<StepperMoveRequest>
    {
        /// <summary>
        /// The step count and the direction travel together. The count is a TU32 and the direction
        /// is a plain enum.
        /// </summary>
        private TU32 stepsToMove;
        private StepperDirection direction;

        /// <summary>
        /// Type Id of request
        /// </summary>
        public const byte RequestId = 0x02;
        public override byte Func_Id { get { return RequestId; } }

        public StepperMoveRequest()
        {
            stepsToMove = new TU32();
            // default(StepperDirection) is the enum's zero value, whether or not a named member
            // has that value.
            direction = default(StepperDirection);
        }

        public StepperMoveRequest(TU32 stepsToMove, StepperDirection direction)
        {
            this.stepsToMove = stepsToMove;
            this.direction = direction;
        }

        public TU32 StepsToMove
        {
            get { return stepsToMove; }
            set { stepsToMove = value; }
        }

        public StepperDirection Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "StepperMove"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                stepsToMove.ToBinaryStream(writer);
                // The enum has no ToBinaryStream of its own, so CalrivoSerializeRoot.WriteEnum
                // writes it after the step count.
                CalrivoSerializeRoot.WriteEnum<StepperDirection>(direction, writer);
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
                Globals.UnPack<TU32>(reader, out stepsToMove);
                // ReadEnum reads the direction after the step count, mirroring ToBinaryStream, and
                // its result is cast back to StepperDirection.
                direction = (StepperDirection)CalrivoSerializeRoot.ReadEnum<StepperDirection>(reader);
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
    /// Response from command StepperMove. This response is empty
    /// </summary>
    [Response]
    internal class StepperMoveResponse : DeviceResponse<StepperMoveResponse>
    {
        /// <summary>
        /// Type Id of response
        /// </summary>
        public const byte ResponseId = 0x02;
        /// <summary>
        /// Id 0x02 and the name StepperMove match StepperMoveRequest. The body is empty.
        /// </summary>
        public override byte Func_Id { get { return ResponseId; } }

        public StepperMoveResponse()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "StepperMove"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        /// <summary>
        /// Nothing is written, because the response has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// No bytes are read, and the response is always marked Complete.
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
    /// Command focus stepper ring to move to a position
    /// </summary>
    [Request]
    internal class StepperMoveToPosRequest : DeviceRequest<StepperMoveToPosRequest>
    {
        /// <summary>
        /// The absolute stepper position is a TU16 here, while the completion events report a TU32.
        /// </summary>
        private TU16 position;

        /// <summary>
        /// Type Id of request
        /// </summary>
        public const byte RequestId = 0x03;
        /// <summary>
        /// Id 0x03 pairs this request with StepperMoveToPosResponse.
        /// </summary>
        public override byte Func_Id { get { return RequestId; } }

        public StepperMoveToPosRequest()
        {
            position = new TU16();
        }

        public StepperMoveToPosRequest(TU16 position)
        {
            this.position = position;
        }

        public TU16 Position
        {
            get { return position; }
            set { position = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "StepperMoveToPos"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        /// <summary>
        /// The whole payload is the single TU16 position.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                position.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// One TU16 is read, and then the request is marked Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TU16>(reader, out position);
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
    /// Response from command StepperMoveToPos. This response is empty
    /// </summary>
    [Response]
    internal class StepperMoveToPosResponse : DeviceResponse<StepperMoveToPosResponse>
    {
        /// <summary>
        /// Type Id of response
        /// </summary>
        public const byte ResponseId = 0x03;
        /// <summary>
        /// This response shares id 0x03 with its request and carries no payload.
        /// </summary>
        public override byte Func_Id { get { return ResponseId; } }

        public StepperMoveToPosResponse()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "StepperMoveToPos"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        /// <summary>
        /// Nothing is written, because the response has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// No bytes are read, and the response is always marked Complete.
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
    /// Return the focus distance given a focus stepper position
    /// </summary>
    [Request]
    internal class GetFocusDistanceRequest : DeviceRequest<GetFocusDistanceRequest>
    {
        /// <summary>
        /// This is the stepper position to look up, sent as a TU16. The matching distance comes
        /// back as a TD64 in GetFocusDistanceResponse.
        /// </summary>
        private TU16 stepperPosition;

        /// <summary>
        /// Type Id of request
        /// </summary>
        public const byte RequestId = 0x04;
        public override byte Func_Id { get { return RequestId; } }

        public GetFocusDistanceRequest()
        {
            stepperPosition = new TU16();
        }

        /// <summary>
        /// The argument is stored into stepperPosition; the parameter name differs from the field.
        /// </summary>
        public GetFocusDistanceRequest(TU16 servoFocusStepperPosition)
        {
            stepperPosition = servoFocusStepperPosition;
        }

        public TU16 StepperPosition
        {
            get { return stepperPosition; }
            set { stepperPosition = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "GetFocusDistance"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The payload is the single TU16 stepper position.
                stepperPosition.ToBinaryStream(writer);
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
                // One TU16 is read into stepperPosition, and then the request is marked Complete.
                Globals.UnPack<TU16>(reader, out stepperPosition);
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
    /// Response from command GetFocusDistance
    /// </summary>
    [Response]
    internal class GetFocusDistanceResponse : DeviceResponse<GetFocusDistanceResponse>
    {
        /// <summary>
        /// This is the only response in this group with a payload: a TD64 focus distance.
        /// </summary>
        private TD64 focusDistance;

        /// <summary>
        /// Type Id of response
        /// </summary>
        public const byte ResponseId = 0x04;
        /// <summary>
        /// Id 0x04 pairs this response with GetFocusDistanceRequest.
        /// </summary>
        public override byte Func_Id { get { return ResponseId; } }

        public GetFocusDistanceResponse()
        {
            focusDistance = new TD64();
        }

        public GetFocusDistanceResponse(TD64 focusDistance)
        {
            this.focusDistance = focusDistance;
        }

        public TD64 FocusDistance
        {
            get { return focusDistance; }
            set { focusDistance = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "GetFocusDistance"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        /// <summary>
        /// The one TD64 distance is written. ParseBinaryStream reads it back the same way.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                focusDistance.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// One TD64 is read into focusDistance. A failure sets Parsed to Failed before the
        /// exception is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TD64>(reader, out focusDistance);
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
