using Brimeto.Types;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types.Devices;
using Brimeto.Sally.CameraS;

namespace DeviceMessages
{
    /// <summary>
    /// Tell server to issue a new video frame on next occasion.
    /// </summary>
    [Brimeto.Types.ClientEventAttribute()]
    internal class IssueVideoFrame3Event : DeviceEventFromClient<IssueVideoFrame3Event>
    {

        // Specified Variables =============================

        private TU8 quality;

        /// <summary>
        /// Together with quality, this selects the encoding of the frames returned for this
        /// request.
        /// </summary>
        private CompressionType compressionType;

        /// <summary>
        /// Defaults to IllegalCameraId until the camera is chosen.
        /// </summary>
        private CameraId cameraId;

        /// <summary>
        /// Identifier echoed back in VideoFrame3Event.IssueFrameId, so each response can be tied to
        /// its request.
        /// </summary>
        private TU32 issueFrameId;

        /// <summary>
        /// Constant part of func_id for this function
        /// </summary>
        public const byte FunctionId = 5;

        // Constructor ==============

        /// <summary>
        /// Construct a new IssueVideoFrame3 defalt based on Protocol
        /// </summary>
        public IssueVideoFrame3Event()
        {
            // Same defaults as IssueVideoFrame2Event. This version differs only in its Func_Id,
            // which is 5.
            this.quality = new TU8();
            // Uses the first enum member as the default compression.
            this.compressionType = CompressionType.Value0;
            this.cameraId = CameraId.IllegalCameraId;
            this.issueFrameId = new TU32();
        }

        /// <summary>
        /// Construct a new IssueVideoFrame3 based on Protocol
        /// </summary>
        /// <param name="quality">Requested level of quality.</param>
        /// <param name="compressionType">Desired compression type for the returned image.</param>
        /// <param name="cameraId">The camera to use for this call.</param>
        /// <param name="issueFrameId">Unique issue identifier.</param>
        public IssueVideoFrame3Event(TU8 quality, CompressionType compressionType, CameraId cameraId, TU32 issueFrameId)
        {
            this.quality = quality;
            this.compressionType = compressionType;
            this.cameraId = cameraId;
            this.issueFrameId = issueFrameId;
        }

        // The Specified Variables' accessories ============================================================
        /// <summary>
        /// The quality read/write accessory
        /// </summary>
        public TU8 Quality
        {
            get {
                return this.quality;
            }
            set {
                this.quality = value;
            }
        }

        /// <summary>
        /// The compressionType read/write accessory
        /// </summary>
        public CompressionType CompressionType
        {
            get {
                return this.compressionType;
            }
            set {
                this.compressionType = value;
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

		// Relative value accessors ============
        /// <summary>
        /// Does the matching part of Func_Id for IssueVideoFrame3 on the func_layer level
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
        /// Does the matching part of Func_Name for IssueVideoFrame3 on the func_layer level
        /// </summary>
        public override string Func_Name
        {
            get {
                return "IssueVideoFrame3";
            }
        }

        /// <summary>
        /// Does the matching part of Func_InterfaceId for IssueVideoFrame3 on the func_layer level
        /// </summary>
        public override byte Func_InterfaceId
        {
            get {
                // Same interface 27 as the other camera messages. Func_Id 5 selects this request.
                return 27;
            }
        }

        // Auto-generated code to write message data to BinaryStream ======================================
        /// <summary>
        /// Write Objects to Binary
        /// </summary>
        /// <param name="writer">Target Writer</param>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // The layout of IssueVideoFrame2: quality, compression type, camera id, issue frame id.
            try
            {
                // Specified Variables ======================================
                this.quality.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<CompressionType>(this.compressionType, writer);
                CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
                this.issueFrameId.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
