using System;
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
    [Obsolete()]
    [Brimeto.Types.DeviceEventAttribute()]
    internal class VideoFrame2Event : DeviceEventFromServer<VideoFrame2Event>
    {
        // Data member for output values =============================
        private TU32 issueFrameId;

        /// <summary>
        /// Defaults to IllegalCameraId until the frame is filled in.
        /// </summary>
        private CameraId cameraId;

        /// <summary>
        /// Frame sequence number. It stays the same across the fragments of one frame, while
        /// fragmentNumber counts within it.
        /// </summary>
        private TU32 frameNumber;

        private TU32 timestamp;

        /// <summary>
        /// One frame's encoded image is split over several of these messages. fragmentNumber and
        /// totalFragments are needed to put it back together.
        /// </summary>
        private TU8 fragmentNumber;

        private TU8 totalFragments;

        /// <summary>
        /// Uses ImageConfig here. VideoFrame3Event uses CaptureSettings in this position, so the
        /// two messages are not layout-compatible.
        /// </summary>
        private ImageConfig imgProperties;

        private ExposureSettings exposureSettings;

        /// <summary>
        /// Holds only this fragment's share of the encoded image. The full image exists only once
        /// all totalFragments pieces are joined.
        /// </summary>
        private TBlob data;

        private RequestStatus eventResult;

        private MovementStatus movementStatus;

        /// <summary>
        /// Constant part of func_id for this function
        /// </summary>
        public const byte FunctionId = 4;

        // Constructor ==============

        /// <summary>
        /// Construct a CameraS.VideoFrame2 defalt based on rw-cx protocol
        /// </summary>
        public VideoFrame2Event()
        {
            this.issueFrameId = new TU32();
            this.cameraId = CameraId.IllegalCameraId;
            this.frameNumber = new TU32();
            this.timestamp = new TU32();
            this.fragmentNumber = new TU8();
            this.totalFragments = new TU8();
            this.imgProperties = new ImageConfig();
            this.exposureSettings = new ExposureSettings();
            this.data = new TBlob();
            // Casts zero because the default is the enum's zero value, whichever member that is.
            this.eventResult = ((RequestStatus)(0));
            // Uses the enum member named a as the default movement state.
            this.movementStatus = MovementStatus.a;
        }



        /// <summary>
        /// Construct a CameraS.VideoFrame2 based on rw-cx protocol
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
        public VideoFrame2Event(TU32 issueFrameId, CameraId cameraId, TU32 frameNumber, TU32 timestamp, TU8 fragmentNumber, TU8 totalFragments, ImageConfig imgProperties, ExposureSettings exposureSettings, TBlob data, RequestStatus eventResult, MovementStatus movementStatus)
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
        public ImageConfig ImgProperties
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
        /// Does the matching part of Func_Id for VideoFrame2 on the func_layer level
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
        /// Does the matching part of Func_Name for VideoFrame2 on the func_layer level
        /// </summary>
        public override string Func_Name
        {
            get {
                return "VideoFrame2";
            }
        }

        /// <summary>
        /// Does the matching part of Func_InterfaceId for VideoFrame2 on the func_layer level
        /// </summary>
        public override byte Func_InterfaceId
        {
            get {
                // Shares interface 27 with the request messages. The response is identified by
                // Func_Id 4.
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
            // The write order is the wire layout and must stay in step with whatever reads this
            // message. issueFrameId comes first, and the two status enums come last, after the
            // variable-length data blob.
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
                // The blob sits before eventResult and movementStatus, so a reader has to consume
                // it completely before it can reach the status fields.
                this.data.ToBinaryStream(writer);
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Core.XnpProtocol.RequestStatus>(this.eventResult, writer);
                // A bare throw keeps the original stack trace. Bytes already written stay in the
                // stream.
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<MovementStatus>(this.movementStatus, writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
