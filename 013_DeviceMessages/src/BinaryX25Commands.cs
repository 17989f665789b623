/*
 * Defines the binary request and response messages for camera commands on device interface 27:
 * automatic and manual image capture, and changes to video white balance, brightness and
 * sharpness. Each class pairs a CommandId with a Func_Name, shared between a command's request and
 * response, plus a DefaultTimeOut, and reads its payload in ParseBinaryStream in a fixed field
 * order. The requests that override ToBinaryStream write fields in the same order their
 * ParseBinaryStream reads them back. Every parse marks base.Parsed Complete only after all reads
 * succeed; otherwise it marks it Failed and rethrows the exception.
 */
using System;
using System.IO;
using System.ComponentModel;


using Brimeto.Sally.CameraS;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.FileTransfer;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    // CaptureImageAuto

    /// <summary>Response Parameters: a TStringA, a FileArea, a ImageConfig, a ExposureSettings, </summary>
    [System.Obsolete]
    [Response]
    internal class CaptureImageAutoResponse : DeviceResponse<CaptureImageAutoResponse>
    {
        /// <summary>
        /// Payload fields, listed in the order ParseBinaryStream reads them from the stream.
        /// </summary>
        private TStringA imageFileName;
        private FileArea fileArea;
        private ImageConfig imgProperties;
        private ExposureSettings exposureSettings;

        /// <summary>
        /// Func_Id returns this value, so 11 together with Func_InterfaceId 27 tags the message on
        /// the wire.
        /// </summary>
        public const byte CommandId = 11;

        /// <summary>
        /// Default constructor
        /// </summary>
        public CaptureImageAutoResponse() : base()
        {
            // Starting values, held until ParseBinaryStream or the setters replace them.
            this.imageFileName = new TStringA();
            // A literal 0 converts implicitly to any enum in C#, so the area starts at FileArea's
            // zero value whether or not the enum names a member for it.
            this.fileArea = 0;
            this.imgProperties = new ImageConfig();
            this.exposureSettings = new ExposureSettings();
        }

        /// <summary>
        /// Usefull constructor
        /// </summary>
        public CaptureImageAutoResponse(TStringA imageFileName, FileArea fileArea, ImageConfig imgProperties, ExposureSettings exposureSettings): base()
        {
            // Arguments are stored exactly as given; nothing here checks their values.
            this.imageFileName = imageFileName;
            this.fileArea = fileArea;
            this.imgProperties = imgProperties;
            this.exposureSettings = exposureSettings;
        }


        /// <summary>Image file name, full path dir")</summary>
        public TStringA ImageFileName
        {
            get { return this.imageFileName; }
            set { this.imageFileName = value; }
        }

        /// <summary>Area where the image has been stored</summary>
        public FileArea FileArea
        {
            get { return this.fileArea; }
            set { this.fileArea = value; }
        }

        /// <summary>Image properties (width, height, ...)</summary>
        public ImageConfig ImgProperties
        {
            get { return this.imgProperties; }
            set { this.imgProperties = value; }
        }

        /// <summary>The final exposure settings used by the camera</summary>
        public ExposureSettings ExposureSettings
        {
            get { return this.exposureSettings; }
            set { this.exposureSettings = value; }
        }


        /// <summary>
        /// The attribute and the getter agree on false, so this message is never reported as
        /// internal.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Returns the shared constant, so the id reported at run time cannot drift from CommandId.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return CommandId;
            }
        }


        /// <summary>
        /// Same name string as the matching request, so both sides of one command share it.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "CaptureImageAuto";
            }
        }


        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }


        /// <summary>
        /// 10 here, against 60 for the CaptureImage pair and 2 for each ChangeVideo pair.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 10;
            }
        }


        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads in a fixed order (name, area, image config, exposure settings); the sender
                // must write the same order, or every later field is decoded from the wrong bytes.
                Globals.UnPack(reader, out this.imageFileName);
                // ReadEnum's result is cast back to FileArea, so a number the enum does not name
                // is still stored as it was read.
                this.fileArea = (FileArea)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                Globals.UnPack(reader, out this.imgProperties);
                Globals.UnPack(reader, out this.exposureSettings);
                // Reached only if all four reads succeed, so Complete always means every field
                // holds data from this stream.
                base.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception e)
            {
                // Fields read before the failing one keep their new values and later ones keep
                // their old values, so callers should check Parsed before trusting any of them;
                // throw; then passes on the original exception with its stack trace.
                base.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }


    // CaptureImage

    /// <summary>Request Parameters: a CameraId, a TSyncTime, a TS16, a TU16, a WhiteBalanceType2, </summary>
    [System.Obsolete]
    [Request]
    internal class CaptureImageRequest : DeviceRequest<CaptureImageRequest>
    {
        /// <summary>
        /// Payload fields, in the order ParseBinaryStream reads them: camera, time stamp,
        /// brightness, sharpness, white balance.
        /// </summary>
        private CameraId targetCamera;
        private TSyncTime timeStamp;
        private TS16 brightness;
        private TU16 sharpness;
        private WhiteBalanceType2 whiteBalance;

        /// <summary>
        /// Equal to CaptureImageResponse.CommandId, which pairs this request with that response on
        /// interface 27.
        /// </summary>
        public const byte CommandId = 4;

        /// <summary>
        /// Default constructor
        /// </summary>
        public CaptureImageRequest() : base()
        {
            // A request built with the default constructor names IllegalCameraId until
            // TargetCamera is set.
            this.targetCamera = CameraId.IllegalCameraId;
            this.timeStamp = new TSyncTime();
            // Brightness and sharpness both start at zero.
            this.brightness = new TS16(0);
            this.sharpness = new TU16(0);
            // The white balance starts at the first member of WhiteBalanceType2 until it is given another
            // value.
            this.whiteBalance = WhiteBalanceType2.Value0;
        }

        /// <summary>
        /// Usefull constructor
        /// </summary>
        public CaptureImageRequest(CameraId cameraId, TSyncTime timeStamp, TS16 brightness, TU16 sharpness, WhiteBalanceType2 whiteBalanceType): base()
        {
            // Arguments are stored as given, including an IllegalCameraId camera.
            this.targetCamera = cameraId;
            this.timeStamp = timeStamp;
            this.brightness = brightness;
            this.sharpness = sharpness;
            this.whiteBalance = whiteBalanceType;
        }


        /// <summary>The camera which should capture the image</summary>
        public CameraId TargetCamera
        {
            get { return this.targetCamera; }
            set { this.targetCamera = value; }
        }

        /// <summary>The current timestamp of the instrument</summary>
        public TSyncTime TimeStamp
        {
            get { return this.timeStamp; }
            set { this.timeStamp = value; }
        }

        /// <summary>
        /// No range is enforced here; whatever TS16 value is set is what gets parsed or compared.
        /// </summary>
        public TS16 Brightness
        {
            get { return this.brightness; }
            set { this.brightness = value; }
        }

        /// <summary>
        /// Like Brightness, this setter accepts any TU16 value without checking it.
        /// </summary>
        public TU16 Sharpness
        {
            get { return this.sharpness; }
            set { this.sharpness = value; }
        }

        public WhiteBalanceType2 WhiteBalance
        {
            get { return this.whiteBalance; }
            set { this.whiteBalance = value; }
        }


        [DefaultValue(false)]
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
                return CommandId;
            }
        }


        public override string Func_Name
        {
            get
            {
                return "CaptureImage";
            }
        }


        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }


        /// <summary>
        /// The longest timeout in this file, shared with CaptureImageResponse.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 60;
            }
        }


        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Camera first; every following field depends on this read consuming exactly the
                // bytes the sender wrote for it.
                this.targetCamera = (CameraId)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                // The time stamp follows the camera, ahead of the three image settings.
                Globals.UnPack(reader, out this.timeStamp);
                Globals.UnPack(reader, out this.brightness);
                Globals.UnPack(reader, out this.sharpness);
                // White balance comes last, read as an enum just like the camera.
                this.whiteBalance = (WhiteBalanceType2)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<WhiteBalanceType2>(reader);
                // Set only once all five fields have been read.
                base.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception e)
            {
                // Marks the failure before rethrowing, so any caller that catches the exception
                // still sees Failed on this message.
                base.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>Response Parameters: a TStringA, a FileArea, a ImageConfig, </summary>
    [System.Obsolete]
    [Response]
    internal class CaptureImageResponse : DeviceResponse<CaptureImageResponse>
    {
        /// <summary>
        /// The same first three fields as CaptureImageAutoResponse, without the exposure settings.
        /// </summary>
        private TStringA imageFileName;
        private FileArea fileArea;
        private ImageConfig imgProperties;

        /// <summary>
        /// Matches CaptureImageRequest.CommandId, so request and response are tied by number as
        /// well as by name.
        /// </summary>
        public const byte CommandId = 4;

        /// <summary>
        /// Default constructor
        /// </summary>
        public CaptureImageResponse() : base()
        {
            // Starting values until the setters or the constructor with arguments replace them.
            this.imageFileName = new TStringA();
            // 0 converts implicitly to FileArea, as in CaptureImageAutoResponse.
            this.fileArea = 0;
            this.imgProperties = new ImageConfig();
        }

        /// <summary>
        /// Usefull constructor
        /// </summary>
        public CaptureImageResponse(TStringA imageFileName, FileArea fileArea, ImageConfig imgProperties): base()
        {
            // Arguments are stored as given.
            this.imageFileName = imageFileName;
            this.fileArea = fileArea;
            this.imgProperties = imgProperties;
        }


        /// <summary>Image file name, full path dir")</summary>
        public TStringA ImageFileName
        {
            get { return this.imageFileName; }
            set { this.imageFileName = value; }
        }

        /// <summary>Area where the image has been stored</summary>
        public FileArea FileArea
        {
            get { return this.fileArea; }
            set { this.fileArea = value; }
        }

        /// <summary>Image properties (width, height, ...)</summary>
        public ImageConfig ImgProperties
        {
            get { return this.imgProperties; }
            set { this.imgProperties = value; }
        }


        [DefaultValue(false)]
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
                return CommandId;
            }
        }


        public override string Func_Name
        {
            get
            {
                // Same name as the request, so one command shares a single name string.
                return "CaptureImage";
            }
        }


        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }


        public override TU16 DefaultTimeOut
        {
            get
            {
                // Matches CaptureImageRequest's timeout of 60.
                return 60;
            }
        }
    }


    // ChangeVideoWhiteBalance

    /// <summary>Request Parameters: a CameraId, a WhiteBalanceType2, </summary>
    [Request]
    internal class ChangeVideoWhiteBalanceRequest : DeviceRequest<ChangeVideoWhiteBalanceRequest>
    {
        /// <summary>
        /// Payload fields, written and read in this order: camera, then white balance.
        /// </summary>
        private CameraId targetCamera;
        private WhiteBalanceType2 whiteBalance;

        /// <summary>
        /// Shared with ChangeVideoWhiteBalanceResponse to pair the two messages.
        /// </summary>
        public const byte CommandId = 5;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ChangeVideoWhiteBalanceRequest() : base()
        {
            // An unset request names IllegalCameraId and the first WhiteBalanceType2 member.
            this.targetCamera = CameraId.IllegalCameraId;
            this.whiteBalance = WhiteBalanceType2.Value0;
        }

        /// <summary>
        /// Usefull constructor
        /// </summary>
        public ChangeVideoWhiteBalanceRequest(CameraId cameraId, WhiteBalanceType2 whiteBalanceType): base()
        {
            // Arguments are stored as given.
            this.targetCamera = cameraId;
            this.whiteBalance = whiteBalanceType;
        }


        public CameraId TargetCamera
        {
            get { return this.targetCamera; }
            set { this.targetCamera = value; }
        }

        public WhiteBalanceType2 WhiteBalance
        {
            get { return this.whiteBalance; }
            set { this.whiteBalance = value; }
        }


        [DefaultValue(false)]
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
                return CommandId;
            }
        }


        public override string Func_Name
        {
            get
            {
                // Same string as the response's Func_Name.
                return "ChangeVideoWhiteBalance";
            }
        }


        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }


        public override TU16 DefaultTimeOut
        {
            get
            {
                // 2, the timeout every ChangeVideo message in this file uses.
                return 2;
            }
        }


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Writes the camera, then the white balance, the same order ParseBinaryStream
                // reads them, so writing an instance and parsing the bytes restores both fields.
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<CameraId>(this.targetCamera, writer);
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<WhiteBalanceType2>(this.whiteBalance, writer);
            }
            catch (System.Exception e)
            {
                // Rethrows without touching Parsed, because writing an instance does not change
                // its parse status.
                throw;
            }
        }


        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads in the order ToBinaryStream writes; swapping either pair of lines would
                // decode the camera as a white balance value.
                this.targetCamera = (CameraId)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                this.whiteBalance = (WhiteBalanceType2)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<WhiteBalanceType2>(reader);
                // Set only after both enums have been read.
                base.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception e)
            {
                // Marks Failed and rethrows, as every parse in this file does.
                base.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>Response Parameters: </summary>
    [Response]
    internal class ChangeVideoWhiteBalanceResponse : DeviceResponse<ChangeVideoWhiteBalanceResponse>
    {
        /// <summary>
        /// Matches ChangeVideoWhiteBalanceRequest.CommandId.
        /// </summary>
        public const byte CommandId = 5;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ChangeVideoWhiteBalanceResponse() : base()
        {
        }


        [DefaultValue(false)]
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
                return CommandId;
            }
        }


        public override string Func_Name
        {
            get
            {
                // Same name as the request.
                return "ChangeVideoWhiteBalance";
            }
        }


        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }


        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }


        /// <summary>
        /// Writes nothing: this response has no payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }


        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Nothing is read from the stream, so a parse always ends Complete.
                base.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception e)
            {
                base.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }


    // ChangeVideoBrightness

    /// <summary>Request Parameters: a CameraId, a TS16, </summary>
    [Request]
    internal class ChangeVideoBrightnessRequest : DeviceRequest<ChangeVideoBrightnessRequest>
    {
        /// <summary>
        /// Payload fields, written and read in this order: camera, then brightness.
        /// </summary>
        private CameraId targetCamera;
        private TS16 brightness;

        /// <summary>
        /// Shared with ChangeVideoBrightnessResponse to pair the two messages.
        /// </summary>
        public const byte CommandId = 7;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ChangeVideoBrightnessRequest() : base()
        {
            // An unset request names IllegalCameraId with a brightness of zero.
            this.targetCamera = CameraId.IllegalCameraId;
            this.brightness = new TS16(0);
        }

        /// <summary>
        /// Usefull constructor
        /// </summary>
        public ChangeVideoBrightnessRequest(CameraId cameraId, TS16 brightness): base()
        {
            // Arguments are stored as given.
            this.targetCamera = cameraId;
            this.brightness = brightness;
        }


        public CameraId TargetCamera
        {
            get { return this.targetCamera; }
            set { this.targetCamera = value; }
        }

        public TS16 Brightness
        {
            get { return this.brightness; }
            set { this.brightness = value; }
        }


        [DefaultValue(false)]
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
                return CommandId;
            }
        }


        public override string Func_Name
        {
            get
            {
                // Same string as the response's Func_Name.
                return "ChangeVideoBrightness";
            }
        }


        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }


        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The camera is written as an enum through CalrivoSerializeRoot.
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<CameraId>(this.targetCamera, writer);
                // Brightness writes itself, while ParseBinaryStream reads it back through
                // Globals.UnPack, so these two steps must stay in matching formats for an instance
                // to round-trip.
                this.brightness.ToBinaryStream(writer);
            }
            catch (System.Exception e)
            {
                throw;
            }
        }


        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Camera first, matching the order ToBinaryStream writes.
                this.targetCamera = (CameraId)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                // Reads the brightness that ToBinaryStream wrote second.
                Globals.UnPack(reader, out this.brightness);
                // Set only after both fields have been read.
                base.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception e)
            {
                // Marks Failed and rethrows, as every parse in this file does.
                base.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>Response Parameters: </summary>
    [Response]
    internal class ChangeVideoBrightnessResponse : DeviceResponse<ChangeVideoBrightnessResponse>
    {
        /// <summary>
        /// Matches ChangeVideoBrightnessRequest.CommandId.
        /// </summary>
        public const byte CommandId = 7;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ChangeVideoBrightnessResponse() : base()
        {
        }


        [DefaultValue(false)]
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
                return CommandId;
            }
        }


        public override string Func_Name
        {
            get
            {
                return "ChangeVideoBrightness";
            }
        }


        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }


        public override TU16 DefaultTimeOut
        {
            get
            {
                // Same timeout as its request.
                return 2;
            }
        }


        /// <summary>
        /// Writes nothing: this response has no payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }


        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // No reads happen, so a parse always ends Complete.
                base.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception e)
            {
                base.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }


    // ChangeVideoSharpness

    /// <summary>Request Parameters: a CameraId, a TU16, </summary>
    [Request]
    internal class ChangeVideoSharpnessRequest : DeviceRequest<ChangeVideoSharpnessRequest>
    {
        /// <summary>
        /// Payload fields, written and read in this order: camera, then sharpness.
        /// </summary>
        private CameraId targetCamera;
        private TU16 sharpness;

        /// <summary>
        /// Shared with ChangeVideoSharpnessResponse to pair the two messages.
        /// </summary>
        public const byte CommandId = 10;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ChangeVideoSharpnessRequest() : base()
        {
            // An unset request names IllegalCameraId with a sharpness of zero.
            this.targetCamera = CameraId.IllegalCameraId;
            this.sharpness = new TU16(0);
        }

        /// <summary>
        /// Usefull constructor
        /// </summary>
        public ChangeVideoSharpnessRequest(CameraId cameraId, TU16 sharpness): base()
        {
            // Arguments are stored as given.
            this.targetCamera = cameraId;
            this.sharpness = sharpness;
        }


        public CameraId TargetCamera
        {
            get { return this.targetCamera; }
            set { this.targetCamera = value; }
        }

        public TU16 Sharpness
        {
            get { return this.sharpness; }
            set { this.sharpness = value; }
        }


        [DefaultValue(false)]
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
                return CommandId;
            }
        }


        public override string Func_Name
        {
            get
            {
                // Same string as the response's Func_Name.
                return "ChangeVideoSharpness";
            }
        }


        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }


        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Camera first, written as an enum like every other camera field in this file.
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<CameraId>(this.targetCamera, writer);
                // Sharpness writes itself, while ParseBinaryStream reads it through
                // Globals.UnPack, so both sides must stay in matching formats.
                this.sharpness.ToBinaryStream(writer);
            }
            catch (System.Exception e)
            {
                throw;
            }
        }


        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads in the order ToBinaryStream writes.
                this.targetCamera = (CameraId)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                Globals.UnPack(reader, out this.sharpness);
                // Set only once the camera and sharpness have both been read.
                base.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception e)
            {
                // Marks Failed and rethrows, as every parse in this file does.
                base.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>Response Parameters: </summary>
    [Response]
    internal class ChangeVideoSharpnessResponse : DeviceResponse<ChangeVideoSharpnessResponse>
    {
        /// <summary>
        /// Matches ChangeVideoSharpnessRequest.CommandId.
        /// </summary>
        public const byte CommandId = 10;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ChangeVideoSharpnessResponse() : base()
        {
        }


        [DefaultValue(false)]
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
                return CommandId;
            }
        }


        public override string Func_Name
        {
            get
            {
                return "ChangeVideoSharpness";
            }
        }


        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }


        public override TU16 DefaultTimeOut
        {
            get
            {
                // Same timeout as its request.
                return 2;
            }
        }


        /// <summary>
        /// Writes nothing: this response has no payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }


        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // No reads happen, so a parse always ends Complete.
                base.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception e)
            {
                base.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
