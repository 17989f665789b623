/*
 * Defines the request and response messages for a set of device functions, all on interface 14,
 * and turns each message's fields into bytes and back. Each class reports its function id,
 * function name and timeout through overridden properties. A request and the response for the same
 * function return the same Func_Id, Func_Name and DefaultTimeOut. ToBinaryStream writes the fields
 * to a BinaryWriter in a fixed order, and ParseBinaryStream reads them back from a BinaryReader in
 * that same order, then records the outcome in Parsed. Classes with no fields write nothing and
 * read nothing.
 */
using System;
using System.IO;

using Brimeto.Types.Devices;

namespace DeviceMessages
{
    // GetPrismTarget
    [Brimeto.Types.Response]
    class GetPrismTargetResponse : Brimeto.Types.Devices.DeviceResponse<GetPrismTargetResponse>
    {
        /// <summary>
        /// The only payload of this response is one LockValue. ToBinaryStream writes it, and
        /// ParseBinaryStream replaces it with the value read from the stream.
        /// </summary>
        private LockValue prismTarget;

        /// <summary>
        /// This constant must equal the literal 13 that Func_Id returns. The property does not read
        /// the constant, so changing only one of them makes the two disagree.
        /// </summary>
        public const byte PrismTargetFuncId = 13;

        /// <summary>
        /// The default constructor gives the field a new LockValue, so a response built this way
        /// has a value to serialize even before anything is assigned.
        /// </summary>
        public /*default*/ GetPrismTargetResponse()
        {
            this.prismTarget = new LockValue();
        }
        /// <summary>
        /// The complete constructor stores the given LockValue without checking or changing it.
        /// What it holds at send time is what ToBinaryStream writes.
        /// </summary>
        public /*complete*/ GetPrismTargetResponse(LockValue prismTarget)
        {
            this.prismTarget = prismTarget;
        }

        public LockValue PrismTarget // prismTarget
        {
            get
            {
                return this.prismTarget;
            }
            set
            {
                this.prismTarget = value;
            }
        }

        /// <summary>
        /// DefaultValue(false) is System.ComponentModel metadata for tools that read component
        /// attributes. The getter returns false, so the declared default and the actual value
        /// agree.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This is function number 13 within interface 14. It must stay equal to PrismTargetFuncId.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 13;
            }
        }

        /// <summary>
        /// This is the text name of the function whose number Func_Id returns. It should be changed
        /// together with that number.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "GetPrismTarget";
            }
        }

        /// <summary>
        /// Every class in this file returns 14 here, which places all of these messages on the same
        /// interface.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        /// <summary>
        /// Each read builds a new TU16 from 0, so callers get a fresh instance every time rather
        /// than a shared one.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(0);
            }
        }

        /// <summary>
        /// The body is the LockValue alone, and its byte layout comes from
        /// LockValue.ToBinaryStream. An exception from the writer passes to the caller unchanged,
        /// and any bytes already written stay in the stream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.prismTarget.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// This reverses ToBinaryStream: one Globals.UnPack call fills prismTarget from the reader,
        /// and only then is the message marked Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out this.prismTarget);

                // Complete is set only after the field has been read. If UnPack throws, control
                // jumps past this line, so Parsed does not become Complete.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // On any exception, Parsed is set to Failed before the exception is rethrown. A
                // caller that catches the exception can still read the failure from the message
                // itself.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // SetActiveTargetDr
    [Brimeto.Types.Request]
    class SetActiveTargetDrRequest : Brimeto.Types.Devices.DeviceRequest<SetActiveTargetDrRequest>
    {
        /// <summary>
        /// The request body is this one LaserPointerValue. It is written by ToBinaryStream and read
        /// back by ParseBinaryStream.
        /// </summary>
        private LaserPointerValue drTarget;

        /// <summary>
        /// This equals the literal 10 returned by Func_Id. SetActiveTargetDrResponse declares the
        /// same number for the same function.
        /// </summary>
        public const byte SetActiveTargetDrFuncId = 10;

        public /*default*/ SetActiveTargetDrRequest()
        {
            // The default constructor starts from a new LaserPointerValue, so serializing a
            // request nobody has filled in still has a value to write.
            this.drTarget = new LaserPointerValue();
        }
        public /*complete*/ SetActiveTargetDrRequest(LaserPointerValue drTarget)
        {
            // The complete constructor keeps the caller's LaserPointerValue as given. Setting
            // DrTarget later replaces it before sending.
            this.drTarget = drTarget;
        }

        public LaserPointerValue DrTarget // drTarget
        {
            get
            {
                return this.drTarget;
            }
            set
            {
                this.drTarget = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This is function 10 on interface 14. It must stay equal to SetActiveTargetDrFuncId and
        /// to the id of SetActiveTargetDrResponse.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 10;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetActiveTargetDr";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        /// <summary>
        /// The request and response of SetActiveTargetDr both return 5 here. Keep the two equal
        /// when changing either one.
        /// </summary>
        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(5);
            }
        }

        /// <summary>
        /// The body is the LaserPointerValue alone, and its bytes come from
        /// LaserPointerValue.ToBinaryStream. A failure passes to the caller with any partial output
        /// left in the writer.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.drTarget.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// This mirrors ToBinaryStream: one UnPack into drTarget, then Parsed becomes Complete. The
        /// read has to consume exactly what the write produced.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out this.drTarget);

                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Parsed is marked Failed first and the same exception is then rethrown, so the
                // caller gets both the exception and the status on the message.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // SetActiveTargetDr
    [Brimeto.Types.Response]
    class SetActiveTargetDrResponse : Brimeto.Types.Devices.DeviceResponse<SetActiveTargetDrResponse>
    {
        /// <summary>
        /// This response shares id 10 with SetActiveTargetDrRequest but has no fields of its own.
        /// </summary>
        public const byte SetActiveTargetDrFuncId = 10;

        /// <summary>
        /// There is nothing to initialise, because this response has no payload.
        /// </summary>
        public /*default*/ SetActiveTargetDrResponse()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 10;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetActiveTargetDr";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(5);
            }
        }

        /// <summary>
        /// Nothing is written, since the response has no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        /// <summary>
        /// No bytes are taken from the reader, whatever count is. The message is marked Complete
        /// right away.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // The assignment of Parsed is the only statement in the try, so this branch runs
                // only if that assignment throws.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // GetDrTarget
    [Brimeto.Types.Request]
    class GetDrTargetRequest : Brimeto.Types.Devices.DeviceRequest<GetDrTargetRequest>
    {
        /// <summary>
        /// This is id 11, shared with GetDrTargetResponse. The request carries no fields, so the id
        /// and interface alone say what is asked.
        /// </summary>
        public const byte GetDrTargetFuncId = 11;

        public /*default*/ GetDrTargetRequest()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                // This is function 11 on interface 14. It must equal GetDrTargetFuncId and the id
                // in GetDrTargetResponse.
                return 11;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "GetDrTarget";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                // GetDrTarget uses 0 for both its request and its response.
                return new Brimeto.Types.TU16(0);
            }
        }

        /// <summary>
        /// The request has no payload bytes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        /// <summary>
        /// This reads nothing and sets Parsed to Complete. The success path does not depend on the
        /// reader's contents.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // GetDrTarget
    [Brimeto.Types.Response]
    class GetDrTargetResponse : Brimeto.Types.Devices.DeviceResponse<GetDrTargetResponse>
    {
        /// <summary>
        /// The answer to GetDrTarget is a LaserPointerValue, the same type that
        /// SetActiveTargetDrRequest sends. A value read here can therefore be passed straight to
        /// that request's constructor.
        /// </summary>
        private LaserPointerValue drTarget;

        public const byte GetDrTargetFuncId = 11;

        /// <summary>
        /// The default constructor creates a new LaserPointerValue, which ParseBinaryStream then
        /// overwrites with the received value.
        /// </summary>
        public /*default*/ GetDrTargetResponse()
        {
            this.drTarget = new LaserPointerValue();
        }
        /// <summary>
        /// The complete constructor stores the given value as the response body without checking
        /// it.
        /// </summary>
        public /*complete*/ GetDrTargetResponse(LaserPointerValue drTarget)
        {
            this.drTarget = drTarget;
        }

        public LaserPointerValue DrTarget // drTarget
        {
            get
            {
                return this.drTarget;
            }
            set
            {
                this.drTarget = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                // This is function 11 on interface 14, matching GetDrTargetFuncId and
                // GetDrTargetRequest.
                return 11;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "GetDrTarget";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(0);
            }
        }

        /// <summary>
        /// The body is only drTarget, written by LaserPointerValue.ToBinaryStream. This is the same
        /// layout that SetActiveTargetDrRequest writes for its own field.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.drTarget.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// One UnPack fills drTarget, and then Parsed becomes Complete. If the unpack throws, the
        /// catch below records Failed instead.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out this.drTarget);

                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failed is stored before the rethrow, so the message shows the failed parse even
                // after the exception has left this method.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // StartInstrumentStatus
    [Brimeto.Types.Request]
    class StartInstrumentStatusRequest2 : Brimeto.Types.Devices.DeviceRequest<StartInstrumentStatusRequest2>
    {
        /// <summary>
        /// The mode goes over the wire as an enum through CalrivoSerializeRoot rather than through a
        /// ToBinaryStream of its own.
        /// </summary>
        private InstrumentStatusMode2 _mode;

        /// <summary>
        /// This is id 20. StopInstrumentStatus uses 21 on the same interface.
        /// </summary>
        public const byte StartInstrumentStatusFuncId = 20;

        /// <summary>
        /// The default constructor sets the mode to whatever new InstrumentStatusMode2() produces,
        /// and that is what a request sends if Mode is never assigned.
        /// </summary>
        public /*default*/ StartInstrumentStatusRequest2()
        {
            this._mode = new InstrumentStatusMode2();
        }
        /// <summary>
        /// The complete constructor takes the mode that ToBinaryStream will write.
        /// </summary>
        public /*complete*/ StartInstrumentStatusRequest2(InstrumentStatusMode2 mode)
        {
            this._mode = mode;
        }

        public InstrumentStatusMode2 Mode // _mode
        {
            get
            {
                return this._mode;
            }
            set
            {
                this._mode = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                // This is function 20 on interface 14. StartInstrumentStatusResponse2 returns the
                // same number.
                return 20;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartInstrumentStatus";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(0);
            }
        }

        /// <summary>
        /// The mode is written through CalrivoSerializeRoot.WriteEnum, with InstrumentStatusMode2
        /// given as the type argument. It is the whole body of this request.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<InstrumentStatusMode2>(this._mode, writer);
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
                // The value from ReadEnum is cast back to InstrumentStatusMode2 before it is
                // stored. This read and the WriteEnum call above must use the same type, or the
                // bytes will not round-trip.
                this._mode = (InstrumentStatusMode2)CalrivoSerializeRoot.ReadEnum<InstrumentStatusMode2>(reader);

                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // The mode may already have been replaced only if ReadEnum returned. If ReadEnum
                // threw, the old mode stays and Parsed shows Failed.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // StartInstrumentStatus
    [Brimeto.Types.Response]
    class StartInstrumentStatusResponse2 : Brimeto.Types.Devices.DeviceResponse<StartInstrumentStatusResponse2>
    {
        /// <summary>
        /// This response shares id 20 with StartInstrumentStatusRequest2 and carries no fields.
        /// </summary>
        public const byte StartInstrumentStatusFuncId = 20;

        public /*default*/ StartInstrumentStatusResponse2()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 20;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartInstrumentStatus";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(0);
            }
        }

        /// <summary>
        /// Nothing is written, since the response has no payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        /// <summary>
        /// The reader is left untouched, and the message is marked Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // StopInstrumentStatus
    [Brimeto.Types.Request]
    class StopInstrumentStatusRequest2 : Brimeto.Types.Devices.DeviceRequest<StopInstrumentStatusRequest2>
    {
        /// <summary>
        /// This is id 21, the counterpart number to StartInstrumentStatus at 20. The request has no
        /// fields.
        /// </summary>
        public const byte StopInstrumentStatusFuncId = 21;

        public /*default*/ StopInstrumentStatusRequest2()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                // This is function 21 on interface 14. StopInstrumentStatusResponse2 returns the
                // same value.
                return 21;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StopInstrumentStatus";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(0);
            }
        }

        /// <summary>
        /// The stop request sends no body bytes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        /// <summary>
        /// No bytes are read, and Parsed becomes Complete straight away.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // StopInstrumentStatus
    [Brimeto.Types.Response]
    class StopInstrumentStatusResponse2 : Brimeto.Types.Devices.DeviceResponse<StopInstrumentStatusResponse2>
    {
        /// <summary>
        /// This response shares id 21 with StopInstrumentStatusRequest2 and carries no fields.
        /// </summary>
        public const byte StopInstrumentStatusFuncId = 21;

        public /*default*/ StopInstrumentStatusResponse2()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 21;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StopInstrumentStatus";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(0);
            }
        }

        /// <summary>
        /// There is no payload to write.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        /// <summary>
        /// This consumes nothing from the reader and marks the message Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // JoystickTurn
    [System.Obsolete]
    [Brimeto.Types.Request]
    class JoystickTurnRequest2 : Brimeto.Types.Devices.DeviceRequest<JoystickTurnRequest2>
    {
        /// <summary>
        /// The body is these two TS8 fields, hSpeed and vSpeed. Both are written and read in that
        /// order.
        /// </summary>
        private Brimeto.Types.TS8 hSpeed;
        private Brimeto.Types.TS8 vSpeed;

        /// <summary>
        /// This is id 22. It and JoystickTurnResponse2 are both marked Obsolete.
        /// </summary>
        public const byte JoystickTurnFuncId = 22;

        /// <summary>
        /// Both speeds start as new TS8 values, so a default-built request serializes two values
        /// without further setup.
        /// </summary>
        public /*default*/ JoystickTurnRequest2()
        {
            this.hSpeed = new Brimeto.Types.TS8();
            this.vSpeed = new Brimeto.Types.TS8();
        }
        /// <summary>
        /// The constructor parameters come in the same order as on the wire: hSpeed first, then
        /// vSpeed.
        /// </summary>
        public /*complete*/ JoystickTurnRequest2(Brimeto.Types.TS8 hSpeed, Brimeto.Types.TS8 vSpeed)
        {
            this.hSpeed = hSpeed;
            this.vSpeed = vSpeed;
        }

        public Brimeto.Types.TS8 HSpeed // hSpeed
        {
            get
            {
                return this.hSpeed;
            }
            set
            {
                this.hSpeed = value;
            }
        }
        public Brimeto.Types.TS8 VSpeed // vSpeed
        {
            get
            {
                return this.vSpeed;
            }
            set
            {
                this.vSpeed = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                // This is function 22 on interface 14, matching JoystickTurnFuncId and the
                // response class.
                return 22;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "JoystickTurn";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(0);
            }
        }

        /// <summary>
        /// hSpeed is written before vSpeed, and ParseBinaryStream reads them in the same order.
        /// Swapping the two lines in only one method would silently exchange the values.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.hSpeed.ToBinaryStream(writer);
                this.vSpeed.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The two UnPack calls mirror the two writes: the first value read lands in hSpeed, the
        /// second in vSpeed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack(reader, out this.hSpeed);
                // If this second unpack throws, hSpeed already holds the newly read value while
                // vSpeed keeps its previous one. Parsed then becomes Failed.
                Brimeto.Types.Globals.UnPack(reader, out this.vSpeed);

                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // JoystickTurn
    [System.Obsolete]
    [Brimeto.Types.Response]
    class JoystickTurnResponse2 : Brimeto.Types.Devices.DeviceResponse<JoystickTurnResponse2>
    {
        /// <summary>
        /// This response shares id 22 with JoystickTurnRequest2 and has no fields.
        /// </summary>
        public const byte JoystickTurnFuncId = 22;

        public /*default*/ JoystickTurnResponse2()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 22;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "JoystickTurn";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(0);
            }
        }

        /// <summary>
        /// Nothing is written, since there is no payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        /// <summary>
        /// Nothing is read, and Parsed is set to Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // StartScanRectangularFrameAngularResolution
    [Brimeto.Types.Request]
    class StartScanRectangularRequest : Brimeto.Types.Devices.DeviceRequest<StartScanRectangularRequest>
    {
        /// <summary>
        /// Four fields make up the body. The first two are written through
        /// CalrivoSerializeRoot.WriteEnum, and the two PositionPairValue corners write themselves.
        /// </summary>
        private ScanResolution _resolution;
        private PointFormat _pointFormat;
        private PositionPairValue upperLeftCorner;
        private PositionPairValue lowerRightCorner;

        /// <summary>
        /// This is id 5. Func_Name reports the longer function name even though the class name is
        /// shorter, and both identify this one function.
        /// </summary>
        public const byte StartScanFuncId = 5;

        /// <summary>
        /// Each of the four fields gets a fresh default, so a request built with no arguments can
        /// still be serialized.
        /// </summary>
        public /*default*/ StartScanRectangularRequest()
        {
            this._resolution = new ScanResolution();
            this._pointFormat = new PointFormat();
            this.upperLeftCorner = new PositionPairValue();
            this.lowerRightCorner = new PositionPairValue();
        }
        /// <summary>
        /// The constructor arguments follow wire order: resolution, pointFormat, upperLeftCorner,
        /// lowerRightCorner.
        /// </summary>
        public /*complete*/ StartScanRectangularRequest(ScanResolution resolution, PointFormat pointFormat, PositionPairValue upperLeftCorner, PositionPairValue lowerRightCorner)
        {
            this._resolution = resolution;
            this._pointFormat = pointFormat;
            this.upperLeftCorner = upperLeftCorner;
            this.lowerRightCorner = lowerRightCorner;
        }

        public ScanResolution Resolution // _resolution
        {
            get
            {
                return this._resolution;
            }
            set
            {
                this._resolution = value;
            }
        }
        public PointFormat PointFormat // _pointFormat
        {
            get
            {
                return this._pointFormat;
            }
            set
            {
                this._pointFormat = value;
            }
        }
        public PositionPairValue UpperLeftCorner // upperLeftCorner
        {
            get
            {
                return this.upperLeftCorner;
            }
            set
            {
                this.upperLeftCorner = value;
            }
        }
        public PositionPairValue LowerRightCorner // lowerRightCorner
        {
            get
            {
                return this.lowerRightCorner;
            }
            set
            {
                this.lowerRightCorner = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                // This is function 5 on interface 14. StartScanRectangularResponse returns the
                // same number.
                return 5;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartScanRectangularFrameAngularResolution";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                // StartScanRectangular and EstimateScanTime use 5 for both their requests and
                // their responses.
                return new Brimeto.Types.TU16(5);
            }
        }

        /// <summary>
        /// The fields are written in this order: resolution, point format, upper-left corner,
        /// lower-right corner. EstimateScanTimeRequest writes the same four fields in the same
        /// order, so the two bodies share one layout.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<ScanResolution>(this._resolution, writer);
                CalrivoSerializeRoot.WriteEnum<PointFormat>(this._pointFormat, writer);
                this.upperLeftCorner.ToBinaryStream(writer);
                this.lowerRightCorner.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This reads back the four fields in write order: two ReadEnum calls cast to their types,
        /// then two UnPack calls for the corners.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this._resolution = (ScanResolution)CalrivoSerializeRoot.ReadEnum<ScanResolution>(reader);
                this._pointFormat = (PointFormat)CalrivoSerializeRoot.ReadEnum<PointFormat>(reader);
                Brimeto.Types.Globals.UnPack(reader, out this.upperLeftCorner);
                // If this last unpack throws, resolution, point format and upper-left corner
                // already hold newly read values. Only lowerRightCorner keeps its old one, and
                // Parsed is then set to Failed.
                Brimeto.Types.Globals.UnPack(reader, out this.lowerRightCorner);

                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // StartScanRectangularFrameAngularResolution
    [Brimeto.Types.Response]
    class StartScanRectangularResponse : Brimeto.Types.Devices.DeviceResponse<StartScanRectangularResponse>
    {
        /// <summary>
        /// The whole response body is scanHeaderFileName, a TStringA, and its byte format comes
        /// from TStringA itself.
        /// </summary>
        private Brimeto.Types.TStringA scanHeaderFileName;

        public const byte StartScanFuncId = 5;

        /// <summary>
        /// The default constructor starts with a new TStringA, so the field has a value before
        /// parsing fills it.
        /// </summary>
        public /*default*/ StartScanRectangularResponse()
        {
            this.scanHeaderFileName = new Brimeto.Types.TStringA();
        }
        public /*complete*/ StartScanRectangularResponse(Brimeto.Types.TStringA scanHeaderFileName)
        {
            this.scanHeaderFileName = scanHeaderFileName;
        }

        public Brimeto.Types.TStringA ScanHeaderFileName // scanHeaderFileName
        {
            get
            {
                return this.scanHeaderFileName;
            }
            set
            {
                this.scanHeaderFileName = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                // This is function 5 on interface 14, paired with StartScanRectangularRequest.
                return 5;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartScanRectangularFrameAngularResolution";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(5);
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Only the file name is written, using TStringA's own serialization.
                this.scanHeaderFileName.ToBinaryStream(writer);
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
                // A single UnPack fills scanHeaderFileName, and then Parsed becomes Complete.
                Brimeto.Types.Globals.UnPack(reader, out this.scanHeaderFileName);

                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // EstimateScanTimeRectangularFrameAngularResolution
    [Brimeto.Types.Request]
    class EstimateScanTimeRequest : Brimeto.Types.Devices.DeviceRequest<EstimateScanTimeRequest>
    {
        /// <summary>
        /// These are the same four fields, in the same order, as StartScanRectangularRequest. Only
        /// the function id differs: 14 here, 5 there.
        /// </summary>
        private ScanResolution _resolution;
        private PointFormat _pointFormat;
        private PositionPairValue upperLeftCorner;
        private PositionPairValue lowerRightCorner;

        /// <summary>
        /// This is id 14. It happens to equal the Func_InterfaceId value, but the two are reported
        /// through separate properties.
        /// </summary>
        public const byte EstimateScanTimeFuncId = 14;

        public /*default*/ EstimateScanTimeRequest()
        {
            this._resolution = new ScanResolution();
            this._pointFormat = new PointFormat();
            this.upperLeftCorner = new PositionPairValue();
            this.lowerRightCorner = new PositionPairValue();
        }
        /// <summary>
        /// The argument order matches the write order in ToBinaryStream, just as in
        /// StartScanRectangularRequest.
        /// </summary>
        public /*complete*/ EstimateScanTimeRequest(ScanResolution resolution, PointFormat pointFormat, PositionPairValue upperLeftCorner, PositionPairValue lowerRightCorner)
        {
            this._resolution = resolution;
            this._pointFormat = pointFormat;
            this.upperLeftCorner = upperLeftCorner;
            this.lowerRightCorner = lowerRightCorner;
        }

        public ScanResolution Resolution // _resolution
        {
            get
            {
                return this._resolution;
            }
            set
            {
                this._resolution = value;
            }
        }
        public PointFormat PointFormat // _pointFormat
        {
            get
            {
                return this._pointFormat;
            }
            set
            {
                this._pointFormat = value;
            }
        }
        public PositionPairValue UpperLeftCorner // upperLeftCorner
        {
            get
            {
                return this.upperLeftCorner;
            }
            set
            {
                this.upperLeftCorner = value;
            }
        }
        public PositionPairValue LowerRightCorner // lowerRightCorner
        {
            get
            {
                return this.lowerRightCorner;
            }
            set
            {
                this.lowerRightCorner = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                // This is function 14 on interface 14, shared with EstimateScanTimeResponse.
                return 14;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "EstimateScanTimeRectangularFrameAngularResolution";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(5);
            }
        }

        /// <summary>
        /// The layout is identical to StartScanRectangularRequest: two WriteEnum values followed by
        /// the two corners. Any change to one of these bodies should be applied to the other to
        /// keep them alike.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<ScanResolution>(this._resolution, writer);
                CalrivoSerializeRoot.WriteEnum<PointFormat>(this._pointFormat, writer);
                this.upperLeftCorner.ToBinaryStream(writer);
                this.lowerRightCorner.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, and whatever fields were already written
                // stay in the writer.
                throw;
            }
        }
    };

    // EstimateScanTimeRectangularFrameAngularResolution
    [Brimeto.Types.Response]
    class EstimateScanTimeResponse : Brimeto.Types.Devices.DeviceResponse<EstimateScanTimeResponse>
    {
        /// <summary>
        /// The estimate comes back as one ScanProgressValue, which is the entire response body.
        /// </summary>
        private ScanProgressValue _estimation;

        public const byte EstimateScanTimeFuncId = 14;

        /// <summary>
        /// A new ScanProgressValue gives the response a serializable value before parsing fills it.
        /// </summary>
        public /*default*/ EstimateScanTimeResponse()
        {
            this._estimation = new ScanProgressValue();
        }
        public /*complete*/ EstimateScanTimeResponse(ScanProgressValue estimation)
        {
            this._estimation = estimation;
        }

        public ScanProgressValue Estimation // _estimation
        {
            get
            {
                return this._estimation;
            }
            set
            {
                this._estimation = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                // This is function 14 on interface 14, matching EstimateScanTimeRequest.
                return 14;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "EstimateScanTimeRectangularFrameAngularResolution";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(5);
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Only the estimate is written, using ScanProgressValue.ToBinaryStream.
                this._estimation.ToBinaryStream(writer);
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
                // One UnPack fills the estimate, and then Parsed becomes Complete. If the unpack
                // fails, the catch below marks Failed and rethrows.
                Brimeto.Types.Globals.UnPack(reader, out this._estimation);

                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // SuspendScan
    [Brimeto.Types.Request]
    class SuspendScanRequest : Brimeto.Types.Devices.DeviceRequest<SuspendScanRequest>
    {
        /// <summary>
        /// This is id 15. ResumeScan is 16 on the same interface, and neither request has fields.
        /// </summary>
        public const byte SuspendScanFuncId = 15;

        public /*default*/ SuspendScanRequest()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                // This is function 15 on interface 14, matching SuspendScanResponse.
                return 15;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SuspendScan";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                // This is the largest DefaultTimeOut in the file, and both the request and the
                // response of SuspendScan use it.
                return new Brimeto.Types.TU16(10);
            }
        }

        /// <summary>
        /// The suspend request has no body bytes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        /// <summary>
        /// Nothing is read, and the message is marked Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // SuspendScan
    [Brimeto.Types.Response]
    class SuspendScanResponse : Brimeto.Types.Devices.DeviceResponse<SuspendScanResponse>
    {
        /// <summary>
        /// This response shares id 15 with SuspendScanRequest and has no fields.
        /// </summary>
        public const byte SuspendScanFuncId = 15;

        public /*default*/ SuspendScanResponse()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 15;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SuspendScan";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                // This equals the 10 of SuspendScanRequest. Keep the two values equal when
                // changing either.
                return new Brimeto.Types.TU16(10);
            }
        }

        /// <summary>
        /// There is no payload to write.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        /// <summary>
        /// No bytes are consumed, and Parsed becomes Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // ResumeScan
    [System.Obsolete]
    [Brimeto.Types.Request]
    class ResumeScanRequest : Brimeto.Types.Devices.DeviceRequest<ResumeScanRequest>
    {
        /// <summary>
        /// This is id 16. Both ResumeScan classes are marked Obsolete, so code that uses them gets
        /// a warning.
        /// </summary>
        public const byte ResumeScanFuncId = 16;

        public /*default*/ ResumeScanRequest()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                // This is function 16 on interface 14, matching ResumeScanResponse.
                return 16;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "ResumeScan";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(0);
            }
        }

        /// <summary>
        /// The resume request writes no body.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        /// <summary>
        /// Nothing is read from the reader, and Parsed is set to Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };

    // ResumeScan
    [System.Obsolete]
    [Brimeto.Types.Response]
    class ResumeScanResponse : Brimeto.Types.Devices.DeviceResponse<ResumeScanResponse>
    {
        /// <summary>
        /// This response shares id 16 with ResumeScanRequest and has no fields.
        /// </summary>
        public const byte ResumeScanFuncId = 16;

        public /*default*/ ResumeScanResponse()
        {
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 16;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "ResumeScan";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return new Brimeto.Types.TU16(0);
            }
        }

        /// <summary>
        /// Nothing is written, since the response has no payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        /// <summary>
        /// This leaves the reader untouched and marks the message Complete. The catch sets Failed
        /// only if that assignment throws.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    };
}
