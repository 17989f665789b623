/*
 * Defines the messages of interface 50: events that report JTAG and firmware-update progress and
 * results, a request and response that list an interface's functions, and a request about one
 * firmware bank. Each class keeps its code in a constant and returns the same value from Func_Id,
 * and together with Func_InterfaceId and Func_Name that identifies the message to its generic base
 * class. ToBinaryStream writes the fields in declaration order. Where a class has
 * ParseBinaryStream, it reads the same fields in the same order and records the outcome in
 * base.Parsed. The field order is the wire layout, so any change must be made in both methods
 * together.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    /// <summary>
    /// Progress event carrying an erase flag and a percentage. Its code 35 is kept in both
    /// EventCode and Func_Id, so changing one without the other makes them disagree.
    /// </summary>
    [DeviceEventAttribute()]
    internal class EvRunJtagStatus : DeviceEventFromServer<EvRunJtagStatus>
    {
        private TBool eraseFlag;
        private TU8 percent;
        public const byte EventCode = 35;
        /// <summary>
        /// Gives both fields an instance, since ToBinaryStream calls a method on each field and the
        /// properties hand them out directly.
        /// </summary>
        public EvRunJtagStatus()
        {
            eraseFlag = new TBool();
            percent = new TU8((byte)0);
        }

        /// <summary>
        /// Stores the arguments exactly as passed; nothing checks that percent lies within 0 to 100
        /// or that either argument is non-null.
        /// </summary>
        public EvRunJtagStatus(TBool flgErase, TU8 percent)
        {
            eraseFlag = flgErase;
            this.percent = percent;
        }

        public TBool EraseFlag { get { return eraseFlag; } set { eraseFlag = value; } }
        public TU8 Percent { get { return percent; } set { percent = value; } }

        /// <summary>
        /// Must stay equal to EventCode above.
        /// </summary>
        public override byte Func_Id { get { return 35; } }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override string Func_Name { get { return "EvRunJtagStatus"; } }
        /// <summary>
        /// Every message in this namespace returns interface 50.
        /// </summary>
        public override byte Func_InterfaceId { get { return 50; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The erase flag goes first, then the percent; ParseBinaryStream reads them back
                // in this same order.
                eraseFlag.ToBinaryStream(writer);
                percent.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the real failure point.
                throw;
            }
        }

        /// <summary>
        /// Replaces both fields with values read from the stream in write order and then marks the
        /// instance as parsed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out eraseFlag);
                Globals.UnPack(reader, out percent);
                // Reached only after both UnPack calls have returned, so Complete means every
                // field was read.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failed is recorded before the exception propagates. Fields read before the
                // failure keep their new values, so a Failed instance may hold a mix of old and
                // new data.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Event with code 1 that reports whether a firmware update succeeded, together with a text
    /// message.
    /// </summary>
    [DeviceEventAttribute()]
    internal class FwUpdateFinished : DeviceEventFromServer<FwUpdateFinished>
    {
        private TBool successful;
        private TStringA debugMessage;
        public const byte EventCode = 1;
        /// <summary>
        /// Both fields start as empty instances, so a fresh event can be serialized without setting
        /// anything.
        /// </summary>
        public FwUpdateFinished()
        {
            successful = new TBool();
            debugMessage = new TStringA();
        }

        public FwUpdateFinished(TBool successful, TStringA debugMessage)
        {
            this.successful = successful;
            this.debugMessage = debugMessage;
        }

        public TBool Successful { get { return successful; } set { successful = value; } }
        public TStringA DebugMessage { get { return debugMessage; } set { debugMessage = value; } }

        public override byte Func_Id { get { return 1; } }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override string Func_Name { get { return "FwUpdateFinished"; } }
        public override byte Func_InterfaceId { get { return 50; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The success flag is written before the message; a reader must take them in the
                // same order.
                successful.ToBinaryStream(writer);
                debugMessage.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Progress event with code 2 that gives the current stage, the total number of stages and the
    /// percent reached within that stage.
    /// </summary>
    [DeviceEventAttribute()]
    internal class FwUpdateStatus : DeviceEventFromServer<FwUpdateStatus>
    {
        private TU32 currentStage;
        private TU32 stageCount;
        private TU8 stagePercent;
        public const byte EventCode = 2;
        public FwUpdateStatus()
        {
            currentStage = new TU32();
            stageCount = new TU32();
            stagePercent = new TU8();
        }

        /// <summary>
        /// numerOfStages fills stageCount and percentInStage fills stagePercent. Nothing ties
        /// currentStage to stageCount, so a stage beyond the count is accepted.
        /// </summary>
        public FwUpdateStatus(TU32 currentStage, TU32 numerOfStages, TU8 percentInStage)
        {
            this.currentStage = currentStage;
            stageCount = numerOfStages;
            stagePercent = percentInStage;
        }

        public TU32 CurrentStage { get { return currentStage; } set { currentStage = value; } }
        public TU32 StageCount { get { return stageCount; } set { stageCount = value; } }
        public TU8 StagePercent { get { return stagePercent; } set { stagePercent = value; } }

        public override byte Func_Id { get { return 2; } }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override string Func_Name { get { return "FwUpdateStatus"; } }
        public override byte Func_InterfaceId { get { return 50; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // For stage 2 of 5 at 40 percent, the writer receives 2, then 5, then 40, each in
                // the encoding of its own T type.
                currentStage.ToBinaryStream(writer);
                stageCount.ToBinaryStream(writer);
                stagePercent.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Same three numeric fields as FwUpdateStatus plus a state name. The separate code 39 keeps
    /// the two layouts apart.
    /// </summary>
    [DeviceEventAttribute()]
    internal class FwUpdateStatusV2 : DeviceEventFromServer<FwUpdateStatusV2>
    {
        private TU32 currentStage;
        private TU32 stageCount;
        private TU8 stagePercent;
        private TStringA stateName;
        public const byte EventCode = 39;
        public FwUpdateStatusV2()
        {
            currentStage = new TU32();
            stageCount = new TU32();
            stagePercent = new TU8();
            stateName = new TStringA();
        }

        /// <summary>
        /// Parameter names differ from the field names: numberOfStage becomes stageCount and
        /// currentStateName becomes stateName.
        /// </summary>
        public FwUpdateStatusV2(TU32 currentStage, TU32 numberOfStage, TU8 percentInStage, TStringA currentStateName)
        {
            this.currentStage = currentStage;
            stageCount = numberOfStage;
            stagePercent = percentInStage;
            stateName = currentStateName;
        }

        public TU32 CurrentStage { get { return currentStage; } set { currentStage = value; } }
        public TU32 StageCount { get { return stageCount; } set { stageCount = value; } }
        public TU8 StagePercent { get { return stagePercent; } set { stagePercent = value; } }
        public TStringA StateName { get { return stateName; } set { stateName = value; } }

        public override byte Func_Id { get { return 39; } }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override string Func_Name { get { return "FwUpdateStatusV2"; } }
        public override byte Func_InterfaceId { get { return 50; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The numeric fields are written in the same order as in FwUpdateStatus, so both
                // layouts begin the same way.
                currentStage.ToBinaryStream(writer);
                stageCount.ToBinaryStream(writer);
                stagePercent.ToBinaryStream(writer);
                // The name comes last, after every fixed-type field.
                stateName.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Finish event with code 6 and the same two fields as FwUpdateFinished. Unlike that class, it
    /// can also be filled from a stream.
    /// </summary>
    [DeviceEventAttribute()]
    internal class FwUpdateFinishV2 : DeviceEventFromServer<FwUpdateFinishV2>
    {
        private TBool success;
        private TStringA debugMessage;
        public const byte EventCode = 6;
        public FwUpdateFinishV2()
        {
            success = new TBool();
            debugMessage = new TStringA();
        }

        public FwUpdateFinishV2(TBool success, TStringA debugMsg)
        {
            this.success = success;
            debugMessage = debugMsg;
        }

        public TBool Success { get { return success; } set { success = value; } }
        public TStringA DebugMessage { get { return debugMessage; } set { debugMessage = value; } }

        public override byte Func_Id { get { return 6; } }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override string Func_Name { get { return "FwUpdateFinishV2"; } }
        public override byte Func_InterfaceId { get { return 50; } }

        /// <summary>
        /// Writes success before debugMessage, the order ParseBinaryStream below expects.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                success.ToBinaryStream(writer);
                debugMessage.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads success and then debugMessage. Parsed becomes Complete only if both reads return,
        /// and becomes Failed before any read error is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out success);
                Globals.UnPack(reader, out debugMessage);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Code 5 result event for copying a firmware bank. Its fields and write order match
    /// FwUpdateFinished, and only the codes differ.
    /// </summary>
    [DeviceEventAttribute()]
    internal class CopyFwBankFinished : DeviceEventFromServer<CopyFwBankFinished>
    {
        private TBool successful;
        private TStringA debugMessage;
        public const byte EventCode = 5;
        public CopyFwBankFinished()
        {
            successful = new TBool();
            debugMessage = new TStringA();
        }

        public CopyFwBankFinished(TBool successful, TStringA debugMessage)
        {
            this.successful = successful;
            this.debugMessage = debugMessage;
        }

        public TBool Successful { get { return successful; } set { successful = value; } }
        public TStringA DebugMessage { get { return debugMessage; } set { debugMessage = value; } }

        public override byte Func_Id { get { return 5; } }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override string Func_Name { get { return "CopyFwBankFinished"; } }
        public override byte Func_InterfaceId { get { return 50; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The flag is written first, then the message.
                successful.ToBinaryStream(writer);
                debugMessage.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Request with command 101 that names the interface whose functions are wanted.
    /// ReadFunctionListResponse uses the same command number, which pairs the two.
    /// </summary>
    [RequestAttribute()]
    internal class ReadFunctionListRequest : DeviceRequest<ReadFunctionListRequest>
    {
        private TU8 functionInterface;
        /// <summary>
        /// Requests and responses keep their code in CommandId, where events use EventCode.
        /// </summary>
        public const byte CommandId = 101;
        public ReadFunctionListRequest()
        {
            functionInterface = new TU8();
        }

        /// <summary>
        /// The interface value is stored as given, without any range check.
        /// </summary>
        public ReadFunctionListRequest(TU8 fInterface)
        {
            functionInterface = fInterface;
        }

        public TU8 Interface { get { return functionInterface; } set { functionInterface = value; } }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 101; } }

        public override string Func_Name { get { return "ReadFunctionList"; } }
        public override byte Func_InterfaceId { get { return 50; } }

        /// <summary>
        /// The integer literal becomes a TU16 through that type's implicit conversion; the unit is
        /// up to whoever reads DefaultTimeOut.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return 2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The payload is the single interface value.
                functionInterface.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads back the one field written by ToBinaryStream and marks the request Complete, or
        /// Failed if the read throws.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out functionInterface);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply to command 101 that echoes the requested interface and carries the list of its
    /// registered functions.
    /// </summary>
    [ResponseAttribute()]
    internal class ReadFunctionListResponse : DeviceResponse<ReadFunctionListResponse>
    {
        private TU8 functionInterface;
        /// <summary>
        /// Kept as a TArray so that it can serialize itself; the Functions property converts to and
        /// from a plain array.
        /// </summary>
        private TArray<ProcessInfo> functions;
        public const byte CommandId = 101;
        public ReadFunctionListResponse()
        {
            functionInterface = new TU8();
            functions = new TArray<ProcessInfo>();
        }

        public ReadFunctionListResponse(TU8 fInterface, TArray<ProcessInfo> regFunction)
        {
            functionInterface = fInterface;
            functions = regFunction;
        }

        public TU8 Interface { get { return functionInterface; } set { functionInterface = value; } }
        /// <summary>
        /// Both accessors rely on explicit conversions between TArray&lt;ProcessInfo&gt; and
        /// ProcessInfo[]. Assigning through the setter replaces the stored TArray.
        /// </summary>
        public ProcessInfo[] Functions { get { return (ProcessInfo[])functions; } set { functions = (TArray<ProcessInfo>)value; } }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 101; } }

        public override string Func_Name { get { return "ReadFunctionList"; } }
        public override byte Func_InterfaceId { get { return 50; } }

        /// <summary>
        /// Uses the same value 2 as the request it answers.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return 2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The interface value goes first, then the array, which writes itself through
                // TArray.ToBinaryStream.
                functionInterface.ToBinaryStream(writer);
                functions.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Request with command 24 that asks about the one firmware bank selected by Bank.
    /// </summary>
    [RequestAttribute()]
    internal class FirmwareBankInfoRequest : DeviceRequest<FirmwareBankInfoRequest>
    {
        private TU8 bank;
        public const byte CommandId = 24;
        public FirmwareBankInfoRequest()
        {
            bank = new TU8();
        }

        /// <summary>
        /// The bank value is stored as given; nothing limits which banks may be named.
        /// </summary>
        public FirmwareBankInfoRequest(TU8 bank)
        {
            this.bank = bank;
        }

        public TU8 Bank { get { return bank; } set { bank = value; } }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return 24; } }

        public override string Func_Name { get { return "FirmwareBankInfo"; } }
        public override byte Func_InterfaceId { get { return 50; } }

        /// <summary>
        /// Returns 0, unlike the 2 returned by the ReadFunctionList messages.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return 0; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The payload is the single bank value.
                bank.ToBinaryStream(writer);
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
                // Only the bank value is read. Parsed becomes Complete once it has been read, or
                // Failed before a read error is rethrown.
                Globals.UnPack(reader, out bank);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
