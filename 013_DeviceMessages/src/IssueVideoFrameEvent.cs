/*
 * Describes a client-to-device request that carries a quality value, a compression type and a
 * camera id. It is tagged for dispatch with function id 2, interface id 27 and the name
 * IssueVideoFrame. Callers fill the three fields through either constructor or the properties,
 * then call ToBinaryStream to write them in a fixed order.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Core.XnpProtocol;
    using Brimeto.Sally.CameraS;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    /// <summary>
    /// Marked Obsolete, so any use of this class elsewhere produces a compiler warning.
    /// </summary>
    [ClientEvent, Obsolete]
    internal class IssueVideoFrameEvent : DeviceEventFromClient<IssueVideoFrameEvent>
    {
        private TU8 quality;
        private CompressionType compressionType;
        private CameraId cameraId;
        /// <summary>
        /// Holds the same value that Func_Id returns as a literal, so the two must be changed
        /// together.
        /// </summary>
        public const byte VideoFrameFuncId = 2;

        public IssueVideoFrameEvent()
        {
            quality = new TU8();
            compressionType = CompressionType.Value0;
            // Starts at IllegalCameraId, so an event written without setting CameraId sends that
            // value.
            cameraId = CameraId.IllegalCameraId;
        }

        public IssueVideoFrameEvent(TU8 quality, CompressionType compressionType, CameraId cameraId)
        {
            this.quality = quality;
            this.compressionType = compressionType;
            this.cameraId = cameraId;
        }

        public TU8 Quality
        {
            get { return quality; }
            set { quality = value; }
        }

        public CompressionType CompressionType
        {
            get { return compressionType; }
            set { compressionType = value; }
        }

        public CameraId CameraId
        {
            get { return cameraId; }
            set { cameraId = value; }
        }

        public override byte Func_Id
        {
            get { return 2; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "IssueVideoFrame"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 27; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Writes quality through its own serializer, then compression type, then camera id as
            // enums; anything reading this message must follow the same order. The catch only
            // rethrows, which keeps the original stack trace.
            try
            {
                quality.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<CompressionType>(compressionType, writer);
                CalrivoSerializeRoot.WriteEnum<CameraId>(cameraId, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
