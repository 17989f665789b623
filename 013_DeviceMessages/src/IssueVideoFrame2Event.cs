using System;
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
    [Obsolete()]
    [Brimeto.Types.ClientEventAttribute()]
    internal class IssueVideoFrame2Event : DeviceEventFromClient<IssueVideoFrame2Event>
    {

        // Specified Variables =============================

        private TU8 quality;

        /// <summary>
        /// Written to the wire as an enum through CalrivoSerializeRoot.WriteEnum, after quality and
        /// before cameraId.
        /// </summary>
        private CompressionType compressionType;

        /// <summary>
        /// Defaults to IllegalCameraId, so a request built with the parameterless constructor names
        /// no usable camera until this is set.
        /// </summary>
        private CameraId cameraId;

        /// <summary>
        /// Identifier for this request. The VideoFrame2Event fields carry the same name, which lets
        /// a returned frame be matched to the request that asked for it.
        /// </summary>
        private TU32 issueFrameId;

        /// <summary>
        /// Constant part of func_id for this function
        /// </summary>
        public const byte FunctionId = 1;

        // Constructor ==============

        /// <summary>
        /// Construct a new IssueVideoFrame2 defalt based on Protocol
        /// </summary>
        public IssueVideoFrame2Event()
        {
            // Defaults are placeholders for a message that is filled in through the properties
            // afterwards.
            this.quality = new TU8();
            // Uses the first enum member as the default compression.
            this.compressionType = CompressionType.Value0;
            this.cameraId = CameraId.IllegalCameraId;
            this.issueFrameId = new TU32();
        }

        /// <summary>
        /// Construct a new IssueVideoFrame2 based on Protocol
        /// </summary>
        /// <param name="quality">Requested level of quality.</param>
        /// <param name="compressionType">Desired compression type for the returned image.</param>
        /// <param name="cameraId">The camera to use for this call.</param>
        /// <param name="issueFrameId">Unique issue identifier.</param>
        public IssueVideoFrame2Event(TU8 quality, CompressionType compressionType, CameraId cameraId, TU32 issueFrameId)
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
        /// Does the matching part of Func_Id for IssueVideoFrame2 on the func_layer level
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
        /// Does the matching part of Func_Name for IssueVideoFrame2 on the func_layer level
        /// </summary>
        public override string Func_Name
        {
            get {
                return "IssueVideoFrame2";
            }
        }

        /// <summary>
        /// Does the matching part of Func_InterfaceId for IssueVideoFrame2 on the func_layer level
        /// </summary>
        public override byte Func_InterfaceId
        {
            get {
                // All messages in these files share interface 27. Only Func_Id tells them apart
                // within it.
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
            // The write order below is the wire layout. The receiver reads the fields back in this
            // same order, so reordering, adding or removing a write changes the format.
            try
            {
                // Specified Variables ======================================
                this.quality.ToBinaryStream(writer);
                // Enums go through WriteEnum rather than a direct write, so their encoded width is
                // set by CalrivoSerializeRoot and not by the enum's underlying type.
                CalrivoSerializeRoot.WriteEnum<CompressionType>(this.compressionType, writer);
                CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
                this.issueFrameId.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                // A bare throw rethrows with the original stack trace. A writer failure leaves
                // whatever bytes were already written in the stream.
                throw;
            }
        }
    }
}
