using System;
using System.Linq;
using System.IO;
using Brimeto.Types;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types.Devices;
using Brimeto.Sally.CameraS;

namespace DeviceMessages
{
    /// <summary>
    /// A video frame is received from server.
    /// </summary>
    [Brimeto.Types.DeviceEventAttribute()]
    internal class VideoFrame3Event : DeviceEventFromServer<VideoFrame3Event>
    {
        // Data member for output values =============================
        private TU32 issueFrameId;

        /// <summary>
        /// Defaults to IllegalCameraId until it is parsed or set.
        /// </summary>
        private CameraId cameraId;

        private TU32 frameNumber;

        private TU32 timestamp;

        /// <summary>
        /// Position of this fragment within the frame named by frameNumber. A client joins Data
        /// from all totalFragments messages that share issueFrameId and frameNumber.
        /// </summary>
        private TU8 fragmentNumber;

        private TU8 totalFragments;

        /// <summary>
        /// Uses CaptureSettings in place of the ImageConfig used by VideoFrame2Event. This is the
        /// layout difference between the two messages.
        /// </summary>
        private CaptureSettings imgProperties;

        private ExposureSettings exposureSettings;

        /// <summary>
        /// Holds only this fragment's part of the encoded image.
        /// </summary>
        private TBlob data;

        private RequestStatus eventResult;

        private MovementStatus movementStatus;

        /// <summary>
        /// Constant part of func_id for this function
        /// </summary>
        public const byte FunctionId = 6;

        // Constructor ==============

        /// <summary>
        /// Construct a CameraS.VideoFrame3 defalt based on rw-cx protocol
        /// </summary>
        public VideoFrame3Event()
        {
            this.issueFrameId = new TU32();
            this.cameraId = CameraId.IllegalCameraId;
            this.frameNumber = new TU32();
            this.timestamp = new TU32();
            this.fragmentNumber = new TU8();
            this.totalFragments = new TU8();
            this.imgProperties = new CaptureSettings();
            this.exposureSettings = new ExposureSettings();
            this.data = new TBlob();
            // Casts zero because the default is the enum's zero value.
            this.eventResult = ((RequestStatus)(0));
            // Uses the enum member named a as the default movement state.
            this.movementStatus = MovementStatus.a;
        }



        /// <summary>
        /// Construct a CameraS.VideoFrame3 based on rw-cx protocol
        /// </summary>
        /// <param name="issueFrameId">Unique issue identifier of the video frame.</param>
        /// <param name="cameraId">The camera used for this call.</param>
        /// <param name="frameNumber">Sequence number for the frame.</param>
        /// <param name="timestamp">Image capture instance.</param>
        /// <param name="fragmentNumber">Sequence number for fragment.</param>
        /// <param name="totalFragments">Total number of fragments for the image.</param>
        /// <param name="imgProperties">Basic image properties.</param>
        /// <param name="exposureSettings">Exposure values of the camera.</param>
        /// <param name="data">Encoded image data.</param>
        /// <param name="eventResult">Result of the event.</param>
        /// <param name="movementStatus">Movement status.</param>
        public VideoFrame3Event(TU32 issueFrameId, CameraId cameraId, TU32 frameNumber, TU32 timestamp, TU8 fragmentNumber, TU8 totalFragments, CaptureSettings imgProperties, ExposureSettings exposureSettings, TBlob data, RequestStatus eventResult, MovementStatus movementStatus)
        {
            this.issueFrameId = issueFrameId;
            this.cameraId = cameraId;
            this.frameNumber = frameNumber;
            this.timestamp = timestamp;
            this.fragmentNumber = fragmentNumber;
            this.totalFragments = totalFragments;
            this.imgProperties = imgProperties;
            this.exposureSettings = exposureSettings;
            this.data = data;
            this.eventResult = eventResult;
            this.movementStatus = movementStatus;
        }

        // The Specified Variables' accessories ============================================================
        /// <summary>
        /// The issueFrameId read/write accessory
        /// </summary>
        public TU32 IssueFrameId
        {
            get {
                return this.issueFrameId;
            }
            set {
                this.issueFrameId = value;
            }
        }

        /// <summary>
        /// The cameraId read/write accessory
        /// </summary>
        public CameraId CameraId
        {
            get {
                return this.cameraId;
            }
            set {
                this.cameraId = value;
            }
        }

        /// <summary>
        /// The frameNumber read/write accessory
        /// </summary>
        public TU32 FrameNumber
        {
            get {
                return this.frameNumber;
            }
            set {
                this.frameNumber = value;
            }
        }

        /// <summary>
        /// The timestamp read/write accessory
        /// </summary>
        public TU32 Timestamp
        {
            get {
                return this.timestamp;
            }
            set {
                this.timestamp = value;
            }
        }

        /// <summary>
        /// The fragmentNumber read/write accessory
        /// </summary>
        public TU8 FragmentNumber
        {
            get {
                return this.fragmentNumber;
            }
            set {
                this.fragmentNumber = value;
            }
        }

        /// <summary>
        /// The totalFragments read/write accessory
        /// </summary>
        public TU8 TotalFragments
        {
            get {
                return this.totalFragments;
            }
            set {
                this.totalFragments = value;
            }
        }

        /// <summary>
        /// The imgProperties read/write accessory
        /// </summary>
        public CaptureSettings ImgProperties
        {
            get {
                return this.imgProperties;
            }
            set {
                this.imgProperties = value;
            }
        }

        /// <summary>
        /// The exposureSettings read/write accessory
        /// </summary>
        public ExposureSettings ExposureSettings
        {
            get {
                return this.exposureSettings;
            }
            set {
                this.exposureSettings = value;
            }
        }

        /// <summary>
        /// The data read/write accessory
        /// </summary>
        public TBlob Data
        {
            get {
                return this.data;
            }
            set {
                this.data = value;
            }
        }

        /// <summary>
        /// The eventResult read/write accessory
        /// </summary>
        public RequestStatus EventResult
        {
            get {
                return this.eventResult;
            }
            set {
                this.eventResult = value;
            }
        }

        /// <summary>
        ///  The movementStatus read/write accessory
        /// </summary>
        public MovementStatus MovementStatus
        {
            get { return this.movementStatus; }
            set { this.movementStatus = value; }
        }

		// Relative value accessors ============
        /// <summary>
        /// Does the matching part of Func_Id for VideoFrame3 on the func_layer level
        /// </summary>
        public override byte Func_Id
        {
            get {
                return FunctionId;
            }
        }

        /// <summary>
        /// Contains whether this function is internal or is accessible from public client.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get {
                return false;
            }
        }

        /// <summary>
        /// Does the matching part of Func_Name for VideoFrame3 on the func_layer level
        /// </summary>
        public override string Func_Name
        {
            get {
                return "VideoFrame3";
            }
        }

        /// <summary>
        /// Does the matching part of Func_InterfaceId for VideoFrame3 on the func_layer level
        /// </summary>
        public override byte Func_InterfaceId
        {
            get {
                // Shares interface 27. Func_Id 6 selects this message.
                return 27;
            }
        }

		// Auto-generated code to parse message data to BinaryStream ======================================
        /// <summary>
        /// Serialzie to Binary
        /// </summary>
        /// <param name="writer">Serialzie Method</param>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // The write order must match ParseBinaryStream below field for field. A change to one
            // without the other breaks the round trip.
            try
            {
                // Specified Variables ======================================
                this.issueFrameId.ToBinaryStream(writer);
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.CameraS.CameraId>(this.cameraId, writer);
                this.frameNumber.ToBinaryStream(writer);
                this.timestamp.ToBinaryStream(writer);
                this.fragmentNumber.ToBinaryStream(writer);
                this.totalFragments.ToBinaryStream(writer);
                this.imgProperties.ToBinaryStream(writer);
                this.exposureSettings.ToBinaryStream(writer);
                // The blob is written before the two trailing enums, just as ParseBinaryStream
                // reads it.
                this.data.ToBinaryStream(writer);
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Core.XnpProtocol.RequestStatus>(this.eventResult, writer);
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<MovementStatus>(this.movementStatus, writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

		// Auto-generated code to parse BinaryStream to message data ======================================
        /// <summary>
        /// Parse Binary to Objects
        /// </summary>
        /// <param name="reader">Parse Data</param>
        /// <param name="count">Parse count</param>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            // Fields are read in the exact order ToBinaryStream writes them. Each read depends on
            // the stream being positioned at the end of the previous field.
            try
            {
                // Specified Variables ======================================
                Globals.UnPack<TU32>(reader, out this.issueFrameId);
                this.cameraId = ((Brimeto.Sally.CameraS.CameraId)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.CameraS.CameraId>(reader)));
                Globals.UnPack<TU32>(reader, out this.frameNumber);
                Globals.UnPack<TU32>(reader, out this.timestamp);
                Globals.UnPack<TU8>(reader, out this.fragmentNumber);
                Globals.UnPack<TU8>(reader, out this.totalFragments);
                // Reads a CaptureSettings. A VideoFrame2-style payload carrying ImageConfig here
                // would misalign every field after this point.
                Globals.UnPack<CaptureSettings>(reader, out this.imgProperties);
                Globals.UnPack<ExposureSettings>(reader, out this.exposureSettings);
                Globals.UnPack<Brimeto.Types.TBlob>(reader, out this.data);
                this.eventResult = ((Brimeto.Core.XnpProtocol.RequestStatus)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Core.XnpProtocol.RequestStatus>(reader)));
                this.movementStatus = ((MovementStatus)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<MovementStatus>(reader)));

                // Set only after every field has been read, so OK means the whole message was
                // consumed.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Fields read before the failure keep their new values, while the rest keep their
                // earlier ones. PartialError marks that mixed state, and the exception is still
                // rethrown to the caller.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
