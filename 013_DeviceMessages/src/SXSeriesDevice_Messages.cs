/*
 * Defines request and response message pairs for device interface 51. Each request holds its
 * parameters in fields and writes them to a BinaryWriter in a fixed order, using
 * CalrivoSerializeRoot.WriteEnum for enums and each value's own ToBinaryStream for the rest. Where
 * a class also parses, ParseBinaryStream reads the same fields back in the same order with
 * ReadEnum and Globals.UnPack, so the two methods must change together. A request and its response
 * share one function id (4 through 8), one function name and interface id 51, and that is how the
 * pair is matched. RunStabilityTestResponse is the only response that reads a payload.
 */
using System;
using System.IO;
using CameraS = Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    #region XNP SX20 Specific API

    #region RunStabilityTest
    /// <summary>
    /// Request with function id 4; its payload is the camera id, the test kind and the iteration
    /// count, written in that order.
    /// </summary>
    [Request]
    class RunStabilityTestRequest : DeviceRequest<RunStabilityTestRequest>
    {
        /// <summary>
        /// These three fields are the whole payload, and their declaration order matches the order
        /// that ToBinaryStream writes and ParseBinaryStream reads.
        /// </summary>
        private CameraS.CameraId cameraId;
        private StabilityTestKind testToRun;
        private TU32 iterations;

        /// <summary>
        /// The public constant lets callers match on the id without an instance;
        /// RunStabilityTestResponse declares the same value 4 as its ResponseFuncId.
        /// </summary>
        public const byte RequestFuncId        = 4;
        /// <summary>
        /// A bare request starts with CameraId.IllegalCameraId, the kMotorXY test kind and an
        /// iteration count of 1, so set CameraId before sending it to a real camera.
        /// </summary>
        public RunStabilityTestRequest()
        {
            cameraId = CameraS.CameraId.IllegalCameraId;
            testToRun = StabilityTestKind.kMotorXY;
            iterations = new TU32(1u);
        }

        /// <summary>
        /// Stores the arguments as given, with no range or validity check, so an illegal camera id
        /// or a zero iteration count goes out on the wire unchanged.
        /// </summary>
        public RunStabilityTestRequest(
              CameraS.CameraId cameraId
            , StabilityTestKind testToRun
            , TU32 iterations)
        {
            this.cameraId = cameraId;
            this.testToRun = testToRun;
            this.iterations = iterations;
        }

        public CameraS.CameraId CameraId
        {
            get { return cameraId; }
            set { cameraId = value; }
        }

        public StabilityTestKind TestToRun
        {
            get { return testToRun; }
            set { testToRun = value; }
        }

        public TU32 Iterations
        {
            get { return iterations; }
            set { iterations = value; }
        }

        /// <summary>
        /// Returns the shared RequestFuncId constant, so this request and its response both report
        /// 4.
        /// </summary>
        public override byte Func_Id
        { 
            get { return RequestFuncId; }
        }

        /// <summary>
        /// This name string is the same one the response returns, which keeps the pair consistent
        /// wherever messages are looked up by name.
        /// </summary>
        public override string Func_Name
        {
            get { return "RunStabilityTest"; }
        }

        /// <summary>
        /// Every message in this file returns 51 here, placing them all under one interface.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 51; }
        }

        /// <summary>
        /// The DefaultValue attribute states false, the same value the getter always returns.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// At 120, this is the largest default timeout in this file, against 2 for
        /// SetIgnoreCapabilities and 0 for the white balance, saturation and rotation messages.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get 
            { 
                return 120;
            }
        }
        
        /// <summary>
        /// Writes the camera id and test kind with WriteEnum, then the iteration count through its
        /// DeviceValueType serializer; any reordering here must be mirrored in ParseBinaryStream,
        /// or every later field is read from the wrong bytes.
        /// </summary>
        public override void ToBinaryStream( System.IO.BinaryWriter writer)
        {
            // The catch only rethrows, so a writer exception reaches the caller with whatever
            // fields were written before it already in the stream.
            try
            {
                CalrivoSerializeRoot.WriteEnum<CameraS.CameraId>(cameraId, writer);
                CalrivoSerializeRoot.WriteEnum<StabilityTestKind>(testToRun, writer);
                ((DeviceValueType)iterations).ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Reads the fields back in exactly the order ToBinaryStream wrote them: camera id, test
        /// kind, iteration count.
        /// </summary>
        public override void ParseBinaryStream( System.IO.BinaryReader reader, int count)
        {
            try
            {
                // The value from ReadEnum is cast back to the field's enum type before it is
                // stored.
                cameraId = (CameraS.CameraId) CalrivoSerializeRoot.ReadEnum<CameraS.CameraId>(reader);
                testToRun = (StabilityTestKind) CalrivoSerializeRoot.ReadEnum<StabilityTestKind>(reader);
                Globals.UnPack(reader, out iterations);
                // Complete is set only after all three fields have been read, so a read that stops
                // partway never reports success.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Any exception marks the message Failed before the bare throw passes the original
                // exception, with its stack trace, to the caller.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region RunStabilityTestResponse
    /// <summary>
    /// Reply with function id 4; it carries five counters, read in declaration order.
    /// </summary>
    [Response]
    class RunStabilityTestResponse : DeviceResponse<RunStabilityTestResponse>
    {
        private TU32 failedSetups;
        private TU32 failedAsserts;
        private TU32 failedTeardowns;
        private TU32 failedTestSteps;
        private TU32 iterationsRun;

        public const byte ResponseFuncId = 4; 
        /// <summary>
        /// Every counter starts at 0, so a response that has not been parsed reports no failures
        /// and no iterations run.
        /// </summary>
        public RunStabilityTestResponse() 
        {
            failedSetups = new TU32(0u);
            failedAsserts = new TU32(0u);
            failedTeardowns = new TU32(0u);
            failedTestSteps = new TU32(0u);
            iterationsRun = new TU32(0u);
        } 
        /// <summary>
        /// The five counters are positional: setups, asserts, teardowns, test steps, then
        /// iterations run, so callers must pass them in that order.
        /// </summary>
        public RunStabilityTestResponse(
                      TU32 failedSetups
                    , TU32 failedAsserts
                    , TU32 failedTeardowns
                    , TU32 failedTestSteps
                    , TU32 iterationsRun)
        {
            this.failedSetups = failedSetups;
            this.failedAsserts = failedAsserts;
            this.failedTeardowns = failedTeardowns;
            this.failedTestSteps = failedTestSteps;
            this.iterationsRun = iterationsRun;
        }

        public TU32 FailedSetups
        {
            get { return failedSetups; }
            set { failedSetups = value; }
        }

        public TU32 FailedAsserts
        {
            get { return failedAsserts; }
            set { failedAsserts = value; }
        }

        public TU32 FailedTeardowns
        {
            get { return failedTeardowns; }
            set { failedTeardowns = value; }
        }

        public TU32 FailedTestSteps
        {
            get { return failedTestSteps; }
            set { failedTestSteps = value; }
        }

        public TU32 IterationsRun
        {
            get { return iterationsRun; }
            set { iterationsRun = value; }
        }

        public override byte Func_Id
        { 
            get { return ResponseFuncId; }
        }

        public override string Func_Name
        {
            get { return "RunStabilityTest"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 51; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override TU16 DefaultTimeOut
        {
            get 
            { 
                return 120;
            }
        }
        
        /// <summary>
        /// Unpacks failedSetups, failedAsserts, failedTeardowns, failedTestSteps and iterationsRun
        /// in that order. If one UnPack throws, counters read before it hold new values, counters
        /// after it keep their old ones, and Parsed becomes Failed.
        /// </summary>
        public override void ParseBinaryStream( System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out failedSetups);
                Globals.UnPack(reader, out failedAsserts);
                Globals.UnPack(reader, out failedTeardowns);
                Globals.UnPack(reader, out failedTestSteps);
                Globals.UnPack(reader, out iterationsRun);
                // Complete is reached only after all five counters have been unpacked.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region SetIgnoreCapabilities
    /// <summary>
    /// Request with function id 5; its whole payload is one TBool flag.
    /// </summary>
    [Request]
    class SetIgnoreCapabilitiesRequest : DeviceRequest<SetIgnoreCapabilitiesRequest>
    {
        private TBool enable;

        public const byte RequestFuncId        = 5;
        /// <summary>
        /// A bare request carries false.
        /// </summary>
        public SetIgnoreCapabilitiesRequest()
        {
            enable = new TBool(false);
        }

        public SetIgnoreCapabilitiesRequest(TBool enable)
        {
            this.enable = enable;
        }

        public TBool Enable
        {
            get { return enable; }
            set { enable = value; }
        }

        public override byte Func_Id
        { 
            get { return RequestFuncId; }
        }

        public override string Func_Name
        {
            get { return "SetIgnoreCapabilities"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 51; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// A timeout of 2, much shorter than the 120 used for RunStabilityTest.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get 
            { 
                return 2;
            }
        }
        
        /// <summary>
        /// Writes only the flag, through its DeviceValueType serializer; ParseBinaryStream reads
        /// that single value back.
        /// </summary>
        public override void ToBinaryStream( System.IO.BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)enable).ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        
        public override void ParseBinaryStream( System.IO.BinaryReader reader, int count)
        {
            try
            {
                // The single UnPack reads the whole payload; on success the status becomes
                // Complete, and on an exception it becomes Failed and the exception is rethrown.
                Globals.UnPack(reader, out enable);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region SetIgnoreCapabilitiesResponse
    /// <summary>
    /// Reply with function id 5; it has no fields.
    /// </summary>
    [Response]
    class SetIgnoreCapabilitiesResponse : DeviceResponse<SetIgnoreCapabilitiesResponse>
    {
        public const byte ResponseFuncId = 5; 
        public SetIgnoreCapabilitiesResponse() 
        {
        } 

        public override byte Func_Id
        { 
            get { return ResponseFuncId; }
        }

        public override string Func_Name
        {
            get { return "SetIgnoreCapabilities"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 51; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override TU16 DefaultTimeOut
        {
            get 
            { 
                return 2;
            }
        }

        /// <summary>
        /// Writes nothing, because the response carries no data.
        /// </summary>
        public override void ToBinaryStream( System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// With no fields to read, this marks the message Complete without touching the reader.
        /// </summary>
        public override void ParseBinaryStream( System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region SetWhiteBalanceSetting
    /// <summary>
    /// Request with function id 6; its payload is the camera id, the mode and the channel gains, in
    /// that order.
    /// </summary>
    [Request]
    class SetWhiteBalanceSettingRequest : DeviceRequest<SetWhiteBalanceSettingRequest>
    {
        private CameraS.CameraId cameraId;
        private WhiteBalanceMode whiteBalanceMode;
        private ChannelGains whiteBalanceGain;

        public const byte RequestFuncId        = 6;
        /// <summary>
        /// Defaults are IllegalCameraId, kWBAuto and a ChannelGains from its own default
        /// constructor. No check ties the gains to the mode.
        /// </summary>
        public SetWhiteBalanceSettingRequest()
        {
            cameraId = CameraS.CameraId.IllegalCameraId;
            whiteBalanceMode = WhiteBalanceMode.kWBAuto;
            whiteBalanceGain = new ChannelGains();
        }

        /// <summary>
        /// Stores the three arguments unchecked.
        /// </summary>
        public SetWhiteBalanceSettingRequest(
              CameraS.CameraId cameraId
            , WhiteBalanceMode whiteBalanceMode
            , ChannelGains whiteBalanceGain)
        {
            this.cameraId = cameraId;
            this.whiteBalanceMode = whiteBalanceMode;
            this.whiteBalanceGain = whiteBalanceGain;
        }

        public CameraS.CameraId CameraId
        {
            get { return cameraId; }
            set { cameraId = value; }
        }

        public WhiteBalanceMode WhiteBalanceMode
        {
            get { return whiteBalanceMode; }
            set { whiteBalanceMode = value; }
        }

        public ChannelGains WhiteBalanceGain
        {
            get { return whiteBalanceGain; }
            set { whiteBalanceGain = value; }
        }

        public override byte Func_Id
        { 
            get { return RequestFuncId; }
        }

        public override string Func_Name
        {
            get { return "SetWhiteBalanceSetting"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 51; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// A timeout of 0, as for the saturation and rotation messages.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get 
            { 
                return 0;
            }
        }
        
        /// <summary>
        /// Writes the two enums with WriteEnum, then lets ChannelGains write itself; the length of
        /// that part is whatever ChannelGains writes.
        /// </summary>
        public override void ToBinaryStream( System.IO.BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<CameraS.CameraId>(cameraId, writer);
                CalrivoSerializeRoot.WriteEnum<WhiteBalanceMode>(whiteBalanceMode, writer);
                whiteBalanceGain.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Mirrors ToBinaryStream: the camera enum, the mode enum, then the gains through
        /// Globals.UnPack, in that order.
        /// </summary>
        public override void ParseBinaryStream( System.IO.BinaryReader reader, int count)
        {
            try
            {
                cameraId = (CameraS.CameraId) CalrivoSerializeRoot.ReadEnum<CameraS.CameraId>(reader);
                whiteBalanceMode = (WhiteBalanceMode) CalrivoSerializeRoot.ReadEnum<WhiteBalanceMode>(reader);
                Globals.UnPack(reader, out whiteBalanceGain);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region SetWhiteBalanceSettingResponse
    /// <summary>
    /// Reply with function id 6; it has no fields.
    /// </summary>
    [Response]
    class SetWhiteBalanceSettingResponse : DeviceResponse<SetWhiteBalanceSettingResponse>
    {
        public const byte ResponseFuncId = 6; 
        public SetWhiteBalanceSettingResponse() 
        {
        } 

        public override byte Func_Id
        { 
            get { return ResponseFuncId; }
        }

        public override string Func_Name
        {
            get { return "SetWhiteBalanceSetting"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 51; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override TU16 DefaultTimeOut
        {
            get 
            { 
                return 0;
            }
        }

        /// <summary>
        /// Writes nothing, because the response carries no data.
        /// </summary>
        public override void ToBinaryStream( System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Marks the message Complete without reading any bytes.
        /// </summary>
        public override void ParseBinaryStream( System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region SetSaturationSetting
    /// <summary>
    /// Request with function id 7. Unlike the other requests in this file, the camera id comes last
    /// on the wire, after the flag and the saturation value.
    /// </summary>
    [Request]
    class SetSaturationSettingRequest : DeviceRequest<SetSaturationSettingRequest>
    {
        private TBool enable;
        private Brimeto.Types.TS32 saturation;
        private CameraS.CameraId cameraId;

        public const byte RequestFuncId        = 7;
        /// <summary>
        /// Defaults are enable true, saturation 1 and IllegalCameraId.
        /// </summary>
        public SetSaturationSettingRequest()
        {
            enable = new TBool(true);
            saturation = new Brimeto.Types.TS32(1);
            cameraId = CameraS.CameraId.IllegalCameraId;
        }

        /// <summary>
        /// The constructor takes its arguments in wire order (enable, saturation, camera id), not
        /// in the camera-first order used by the other requests here.
        /// </summary>
        public SetSaturationSettingRequest(
              TBool enable
            , Brimeto.Types.TS32 saturation
            , CameraS.CameraId cameraId)
        {
            this.enable = enable;
            this.saturation = saturation;
            this.cameraId = cameraId;
        }

        public TBool Enable
        {
            get { return enable; }
            set { enable = value; }
        }

        public Brimeto.Types.TS32 Saturation
        {
            get { return saturation; }
            set { saturation = value; }
        }

        public CameraS.CameraId CameraId
        {
            get { return cameraId; }
            set { cameraId = value; }
        }

        public override byte Func_Id
        { 
            get { return RequestFuncId; }
        }

        public override string Func_Name
        {
            get { return "SetSaturationSetting"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 51; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override TU16 DefaultTimeOut
        {
            get 
            { 
                return 0;
            }
        }
        
        /// <summary>
        /// The order is enable, saturation, then camera id. Moving camera id first to match the
        /// other requests would break the pairing with ParseBinaryStream unless both change
        /// together.
        /// </summary>
        public override void ToBinaryStream( System.IO.BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)enable).ToBinaryStream(writer);
                ((DeviceValueType)saturation).ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<CameraS.CameraId>(cameraId, writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Mirrors ToBinaryStream: two UnPack calls for the flag and the saturation, then the
        /// camera enum.
        /// </summary>
        public override void ParseBinaryStream( System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out enable);
                Globals.UnPack(reader, out saturation);
                cameraId = (CameraS.CameraId) CalrivoSerializeRoot.ReadEnum<CameraS.CameraId>(reader);
                // Complete is set only once all three fields have been read.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region SetSaturationSettingResponse
    /// <summary>
    /// Reply with function id 7; it has no fields.
    /// </summary>
    [Response]
    class SetSaturationSettingResponse : DeviceResponse<SetSaturationSettingResponse>
    {
        public const byte ResponseFuncId = 7; 
        public SetSaturationSettingResponse() 
        {
        } 

        public override byte Func_Id
        { 
            get { return ResponseFuncId; }
        }

        public override string Func_Name
        {
            get { return "SetSaturationSetting"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 51; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override TU16 DefaultTimeOut
        {
            get 
            { 
                return 0;
            }
        }

        /// <summary>
        /// Writes nothing, because the response carries no data.
        /// </summary>
        public override void ToBinaryStream( System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Marks the message Complete without reading any bytes.
        /// </summary>
        public override void ParseBinaryStream( System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #region SetImageRotation
    /// <summary>
    /// This request sets image rotation for one camera. Its default rotation is 0 (Value0).
    /// </summary>
    [Request]
    class SetImageRotationRequest : DeviceRequest<SetImageRotationRequest>
    {
        /// <summary>
        /// The camera id and the rotation are the whole payload.
        /// </summary>
        private CameraS.CameraId cameraId;
        private ImageRotation rotation;

        public const byte RequestFuncId        = 8;
        public SetImageRotationRequest()
        {
            cameraId = CameraS.CameraId.IllegalCameraId;
            rotation = ImageRotation.Value0;
        }

        /// <summary>
        /// Stores both values unchecked.
        /// </summary>
        public SetImageRotationRequest(
              CameraS.CameraId cameraId
            , ImageRotation rotation)
        {
            this.cameraId = cameraId;
            this.rotation = rotation;
        }

        public CameraS.CameraId CameraId
        {
            get { return cameraId; }
            set { cameraId = value; }
        }

        public ImageRotation Rotation
        {
            get { return rotation; }
            set { rotation = value; }
        }

        public override byte Func_Id
        { 
            get { return RequestFuncId; }
        }

        public override string Func_Name
        {
            get { return "SetImageRotation"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 51; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override TU16 DefaultTimeOut
        {
            get 
            { 
                return 0;
            }
        }
        
        /// <summary>
        /// Writes the camera id, then the rotation, both through WriteEnum, and nothing else.
        /// </summary>
        public override void ToBinaryStream( System.IO.BinaryWriter writer)
        {
            // The catch only rethrows, so the caller sees the writer's own exception.
            try
            {
                CalrivoSerializeRoot.WriteEnum<CameraS.CameraId>(cameraId, writer);
                CalrivoSerializeRoot.WriteEnum<ImageRotation>(rotation, writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
    #endregion

    #region SetImageRotationResponse
    /// <summary>
    /// Reply with function id 8; it has no fields.
    /// </summary>
    [Response]
    class SetImageRotationResponse : DeviceResponse<SetImageRotationResponse>
    {
        public const byte ResponseFuncId = 8; 
        public SetImageRotationResponse() 
        {
        } 

        public override byte Func_Id
        { 
            get { return ResponseFuncId; }
        }

        public override string Func_Name
        {
            get { return "SetImageRotation"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 51; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override TU16 DefaultTimeOut
        {
            get 
            { 
                return 0;
            }
        }

        /// <summary>
        /// Writes nothing, because the response carries no data.
        /// </summary>
        public override void ToBinaryStream( System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Marks the message Complete without reading any bytes.
        /// </summary>
        public override void ParseBinaryStream( System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
    #endregion

    #endregion
}
