/*
 * Carries a device-to-client event with a camera id, frame number, timestamp, fragment number and
 * total fragments, image configuration, exposure settings, a binary data blob and a request
 * status. It is dispatched under function id 3, interface id 27 and the name VideoFrame.
 * ToBinaryStream and ParseBinaryStream walk the nine fields in the same order, handling enums
 * through CalrivoSerializeRoot and the other fields through their own serializers or
 * Globals.UnPack, so the two methods must stay in step. The default constructor gives each object
 * field a fresh instance, sets the camera id to IllegalCameraId and sets the result to Ok.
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

    [DeviceEvent, Obsolete]
    internal class VideoFrameEvent : DeviceEventFromServer<VideoFrameEvent>
    {
        private CameraId cameraId;
        private TU32 frameNumber;
        private TU32 timestamp;
        private TU8 fragmentNumber;
        private TU8 totalFragments;
        private ImageConfig imageProperties;
        private ExposureSettings exposureSettings;
        private TBlob data;
        private RequestStatus eventResult;
        /// <summary>
        /// Mirrors the literal returned by Func_Id, so the two must match.
        /// </summary>
        public const byte VideoFrameFuncId = 3;

        public VideoFrameEvent()
        {
            cameraId = CameraId.IllegalCameraId;
            frameNumber = new TU32();
            timestamp = new TU32();
            fragmentNumber = new TU8();
            totalFragments = new TU8();
            imageProperties = new ImageConfig();
            exposureSettings = new ExposureSettings();
            data = new TBlob();
            // Defaults to Ok, so an event built with the parameterless constructor reports success
            // unless EventResult is changed.
            eventResult = RequestStatus.Ok;
        }

        /// <summary>
        /// Stores each argument as given, with no range or null checks. A null ImageConfig,
        /// ExposureSettings or TBlob would therefore throw only when ToBinaryStream calls into it.
        /// </summary>
        public VideoFrameEvent(CameraId cameraId, TU32 frameNumber, TU32 timestamp, TU8 fragmentNumber, TU8 totalFragments, ImageConfig imgProperties, ExposureSettings exposureSettings, TBlob data, RequestStatus eventResult)
        {
            this.cameraId = cameraId;
            this.frameNumber = frameNumber;
            this.timestamp = timestamp;
            this.fragmentNumber = fragmentNumber;
            this.totalFragments = totalFragments;
            this.imageProperties = imgProperties;
            this.exposureSettings = exposureSettings;
            this.data = data;
            this.eventResult = eventResult;
        }

        public CameraId CameraId
        {
            get { return cameraId; }
            set { cameraId = value; }
        }

        public TU32 FrameNumber
        {
            get { return frameNumber; }
            set { frameNumber = value; }
        }

        public TU32 Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }

        public TU8 FragmentNumber
        {
            get { return fragmentNumber; }
            set { fragmentNumber = value; }
        }

        public TU8 TotalFragments
        {
            get { return totalFragments; }
            set { totalFragments = value; }
        }

        public ImageConfig ImageProperties
        {
            get { return imageProperties; }
            set { imageProperties = value; }
        }

        public ExposureSettings ExposureSettings
        {
            get { return exposureSettings; }
            set { exposureSettings = value; }
        }

        public TBlob Data
        {
            get { return data; }
            set { data = value; }
        }

        public RequestStatus EventResult
        {
            get { return eventResult; }
            set { eventResult = value; }
        }

        public override byte Func_Id
        {
            get { return 3; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "VideoFrame"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 27; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Camera id goes first and event result last, both written as enums. The fields
                // between them use each type's own ToBinaryStream.
                CalrivoSerializeRoot.WriteEnum<CameraId>(cameraId, writer);
                frameNumber.ToBinaryStream(writer);
                timestamp.ToBinaryStream(writer);
                fragmentNumber.ToBinaryStream(writer);
                totalFragments.ToBinaryStream(writer);
                imageProperties.ToBinaryStream(writer);
                exposureSettings.ToBinaryStream(writer);
                data.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<RequestStatus>(eventResult, writer);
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
                // The result of ReadEnum is cast back to the enum type. Each read follows the
                // write order field for field.
                cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                Globals.UnPack(reader, out frameNumber);
                Globals.UnPack(reader, out timestamp);
                Globals.UnPack(reader, out fragmentNumber);
                Globals.UnPack(reader, out totalFragments);
                Globals.UnPack(reader, out imageProperties);
                Globals.UnPack(reader, out exposureSettings);
                Globals.UnPack(reader, out data);
                eventResult = (RequestStatus)CalrivoSerializeRoot.ReadEnum<RequestStatus>(reader);
                // Complete is set only after all nine fields are read. If any read throws, Parsed
                // becomes Failed, fields read before the failure keep their new values, and the
                // exception is rethrown.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
