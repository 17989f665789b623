/*
 * Defines the request and response messages for five device functions. Start CPU load test, stop
 * CPU load test, verify sync time and sync devices sit on interface 37 with function ids 1 to 4. A
 * status query sits on interface 35 with function id 1. Each request is paired with a response
 * class that reports the same function id, name and interface id. Only StartCpuLoadTestRequest and
 * VerifySyncTimeResponse carry a body. Every other class writes nothing, and its parse reads
 * nothing and only marks itself Complete. All classes report IsInternal as false and
 * DefaultTimeOut as 0.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    #region CpuLoadTestCmd
    /// <summary>
    /// The whole body of this request is the one deltaTime field, written and read as a TU8 with
    /// nothing before or after it.
    /// </summary>
    [Request]
    internal class StartCpuLoadTestRequest : DeviceRequest<StartCpuLoadTestRequest>
    {
        #region Properties and Fields
        /// <summary>
        /// Function id 1 within interface 37. GetStatusRequest uses the same id on interface 35, so
        /// a message is identified by the id together with Func_InterfaceId.
        /// </summary>
        public const byte FuncId = 0x01;
        private TU8 deltaTime;
        #endregion
        #region ctor'ers
        public StartCpuLoadTestRequest()
        {
            deltaTime = new TU8();
        }
        /// <summary>
        /// Stores the given value as the request's only payload field.
        /// </summary>
        public StartCpuLoadTestRequest(TU8 deltaTime)
        {
            this.deltaTime = deltaTime;
        }
        #endregion
        #region Default
        public TU8 DeltaTime
        {
            get { return this.deltaTime; }
            set { this.deltaTime = value; }
        }
        #endregion
        #region Overrides
        /// <summary>
        /// The DefaultValue attribute records false as the default for designers and serializers
        /// that read it. It does not change the getter, which always returns false.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal { get { return false; } }
        public override Byte Func_Id { get { return FuncId; } }
        public override String Func_Name { get { return "StartCpuLoadTest"; } }
        /// <summary>
        /// Interface 37 groups the CPU load test, sync-time verification and device sync messages
        /// in this file, and Func_Id selects the function within that group.
        /// </summary>
        public override Byte Func_InterfaceId { get { return 37; } }
        public override TU16 DefaultTimeOut { get { return 0; } }
        #endregion
        #region I/O Streaming
        /// <summary>
        /// Writes only deltaTime, so the encoded body is exactly one TU8 value. Exceptions from the
        /// writer are rethrown unchanged.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                deltaTime.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
        {
            try
            {
                // Reads the single TU8 value. Parsed becomes Complete only if this read succeeds;
                // otherwise the catch sets Failed and rethrows.
                Globals.UnPack<TU8>(reader, out this.deltaTime);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
    #endregion
    #region CpuLoadTestRsp
    /// <summary>
    /// Reply to StartCpuLoadTestRequest, with the same function id, name and interface id but no
    /// fields.
    /// </summary>
    [Response]
    internal class StartCpuLoadTestResponse : DeviceResponse<StartCpuLoadTestResponse>
    {
        #region Properties and Fields
        public const byte FuncId = 0x01;
        #endregion
        #region ctor'ers
        public StartCpuLoadTestResponse()
        {
        }
        #endregion
        #region Overrides
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal { get { return false; } }
        public override Byte Func_Id { get { return FuncId; } }
        public override string Func_Name { get { return "StartCpuLoadTest"; } }
        public override Byte Func_InterfaceId { get { return 37; } }
        public override TU16 DefaultTimeOut { get { return 0; } }
        #endregion
        #region I/O Streaming
        /// <summary>
        /// Left empty because the response has no fields, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Reads no bytes, so parsing reaches Complete unless the assignment to Parsed itself
        /// throws.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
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
        #endregion
    }
    #endregion
    #region CpuLoadTestStopCmd
    /// <summary>
    /// Has no body, so both streaming methods leave the stream untouched.
    /// </summary>
    [Request]
    internal class StopCpuLoadTestRequest : DeviceRequest<StopCpuLoadTestRequest>
    {
        #region Properties and Fields
        public const byte FuncId = 0x02; 
        #endregion
        #region ctor'ers
        public StopCpuLoadTestRequest()
        {
        }
        #endregion
        #region Overrides
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal { get { return false; } }
        public override Byte Func_Id { get { return FuncId; } }
        public override String Func_Name { get { return "StopCpuLoadTest"; } }
        public override Byte Func_InterfaceId { get { return 37; } }
        public override TU16 DefaultTimeOut { get { return 0; } }
        #endregion
        #region I/O Streaming
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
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
        #endregion
    }
    #endregion
    #region CpuLoadTestStopRsp
    /// <summary>
    /// Reply to StopCpuLoadTestRequest, matching it on function id 2, the name and interface 37,
    /// with an empty body.
    /// </summary>
    [Response]
    internal class StopCpuLoadTestResponse : DeviceResponse<StopCpuLoadTestResponse>
    {
        #region Properties and Fields
        public const byte FuncId = 0x02;
        #endregion
        #region ctor'ers
        public StopCpuLoadTestResponse()
        {
        }
        #endregion
        #region Overrides
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal { get { return false; } }
        public override Byte Func_Id { get { return FuncId; } }
        public override string Func_Name { get { return "StopCpuLoadTest"; } }
        public override Byte Func_InterfaceId { get { return 37; } }
        public override TU16 DefaultTimeOut { get { return 0; } }
        #endregion
        #region I/O Streaming
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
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
        #endregion
    }
    #endregion
    #region SyncVerifyCmd
    /// <summary>
    /// Sends no data. The verification result comes back in VerifySyncTimeResponse.
    /// </summary>
    [Request]
    internal class VerifySyncTimeRequest : DeviceRequest<VerifySyncTimeRequest>
    {
        #region Properties and Fields
        public const byte FuncId = 0x03;
        #endregion
        #region ctor'ers
        public VerifySyncTimeRequest()
        {
        }
        #endregion
        #region Overrides
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal { get { return false; } }
        public override Byte Func_Id { get { return FuncId; } }
        public override String Func_Name { get { return "VerifySyncTime"; } }
        public override Byte Func_InterfaceId { get { return 37; } }
        public override TU16 DefaultTimeOut { get { return 0; } }
        #endregion
        #region I/O Streaming
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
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
        #endregion
    }
    #endregion
    #region SyncVerifyRsp
    /// <summary>
    /// The only response in this file with a body: a TBool flag followed by an array of
    /// UnitSyncTime entries.
    /// </summary>
    [Response]
    internal class VerifySyncTimeResponse : DeviceResponse<VerifySyncTimeResponse>
    {
        #region Properties and Fields
        public const byte FuncId = 0x03;
        private TBool isInSync;
        private TArray<Brimeto.Core.XnpInternal.UnitSyncTime> syncTimeArray;
        #endregion
        #region ctor'ers
        /// <summary>
        /// Gives both fields their own default instances before any parsing or serializing uses
        /// them.
        /// </summary>
        public VerifySyncTimeResponse()
        {
            isInSync = new TBool();
            syncTimeArray = new TArray<Brimeto.Core.XnpInternal.UnitSyncTime>();
        }
        public VerifySyncTimeResponse(TBool isInSync, TArray<Brimeto.Core.XnpInternal.UnitSyncTime> syncTimeArray)
        {
            this.isInSync = isInSync;
            this.syncTimeArray = syncTimeArray;
        }
        #endregion
        #region Default
        public TBool IsInSync
        {
            get { return this.isInSync; }
            set { this.isInSync = value; }
        }
        /// <summary>
        /// Presents the wrapper as a plain array through the explicit conversions between TArray
        /// and UnitSyncTime[]. The setter converts back, so every get and set goes through a
        /// conversion.
        /// </summary>
        public Brimeto.Core.XnpInternal.UnitSyncTime[] SyncTimes
        {
            get { return (Brimeto.Core.XnpInternal.UnitSyncTime[])this.syncTimeArray; }
            set { this.syncTimeArray = (TArray<Brimeto.Core.XnpInternal.UnitSyncTime>)value; }
        }
        #endregion
        #region Overrides
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal { get { return false; } }
        public override Byte Func_Id { get { return FuncId; } }
        public override string Func_Name { get { return "VerifySyncTime"; } }
        public override Byte Func_InterfaceId { get { return 37; } }
        public override TU16 DefaultTimeOut { get { return 0; } }
        #endregion
        #region I/O Streaming
        /// <summary>
        /// Writes isInSync before syncTimeArray. ParseBinaryStream reads in the same order, so both
        /// methods must change together.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                isInSync.ToBinaryStream(writer);
                syncTimeArray.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
        {
            try
            {
                Globals.UnPack<TBool>(reader, out this.isInSync);
                // Read after the flag, matching ToBinaryStream. Globals.UnPack for the TArray type
                // decides how many entries are read; the count argument is not passed to it.
                Globals.UnPack<TArray<Brimeto.Core.XnpInternal.UnitSyncTime>>(reader, out this.syncTimeArray);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
    #endregion
    #region SyncDevicesCmd
    /// <summary>
    /// Sends no data, and SyncDevicesResponse carries none back.
    /// </summary>
    [Request]
    internal class SyncDevicesRequest : DeviceRequest<SyncDevicesRequest>
    {
        #region Properties and Fields
        public const byte FuncId = 0x04;
        #endregion
        #region ctor'ers
        public SyncDevicesRequest()
        {
        }
        #endregion
        #region Overrides
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal { get { return false; } }
        public override Byte Func_Id { get { return FuncId; } }
        public override String Func_Name { get { return "SyncDevices"; } }
        public override Byte Func_InterfaceId { get { return 37; } }
        public override TU16 DefaultTimeOut { get { return 0; } }
        #endregion
        #region I/O Streaming
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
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
        #endregion
    }
    #endregion
    #region SyncDevicesRsp
    /// <summary>
    /// Acknowledges SyncDevicesRequest on function id 4 of interface 37 with an empty body.
    /// </summary>
    [Response]
    internal class SyncDevicesResponse : DeviceResponse<SyncDevicesResponse>
    {
        #region Properties and Fields
        public const byte FuncId = 0x04;
        #endregion
        #region ctor'ers
        public SyncDevicesResponse()
        {
        }
        #endregion
        #region Overrides
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal { get { return false; } }
        public override Byte Func_Id { get { return FuncId; } }
        public override string Func_Name { get { return "SyncDevices"; } }
        public override Byte Func_InterfaceId { get { return 37; } }
        public override TU16 DefaultTimeOut { get { return 0; } }
        #endregion
        #region I/O Streaming
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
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
        #endregion
    }
    #endregion
    #region GetStatusCmd
    /// <summary>
    /// Status query on interface 35 rather than 37, with an empty body.
    /// </summary>
    [Request]
    internal class GetStatusRequest : DeviceRequest<GetStatusRequest>
    {
        #region Properties and Fields
        /// <summary>
        /// Does not clash with StartCpuLoadTestRequest's id 1 because the interface ids differ (35
        /// against 37).
        /// </summary>
        public const byte FuncId = 0x01; 
        #endregion
        #region ctor'ers
        public GetStatusRequest()
        {
        }
        #endregion
        #region Overrides
        [System.ComponentModel.DefaultValue(false)]
        public override Boolean IsInternal { get { return false; } }
        public override Byte Func_Id { get { return FuncId; } }
        public override String Func_Name { get { return "GetStatus"; } }
        /// <summary>
        /// This is the only interface id in the file other than 37.
        /// </summary>
        public override Byte Func_InterfaceId { get { return 35; } }
        public override TU16 DefaultTimeOut { get { return 0; } }
        #endregion
        #region I/O Streaming
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Reads no bytes because the request has no body, and reports Complete unless setting
        /// Parsed throws.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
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
        #endregion
    }
    #endregion
}
