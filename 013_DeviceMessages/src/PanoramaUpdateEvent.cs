/*
 * Defines the PanoramaUpdate event, which reports one image with its file name, file area, capture
 * settings and a CaptureProgress estimate. Its payload starts like ImageUpdateInfo (name, enum
 * area, settings) but ends with the nested CaptureProgress fields instead of an image number.
 * Writing and reading keep the same field order.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core.FileTransfer;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [DeviceEvent]
    internal class PanoramaUpdateEvent : DeviceEventFromServer<PanoramaUpdateEvent>
    {
        private TStringA imageFileName;
        private FileArea fileArea;
        private CaptureSettings imgProperties;
        /// <summary>
        /// Serialized inline through its own ToBinaryStream. This adds two 16-bit and two 32-bit
        /// values to the end of the payload.
        /// </summary>
        private CaptureProgress estimation;

        public const byte EventId = 1;

        public PanoramaUpdateEvent()
        {
            imageFileName = new TStringA();
            fileArea = default(FileArea);
            imgProperties = new CaptureSettings();
            // Every reference field starts non-null, so a new event can be serialized without
            // setting any property.
            estimation = new CaptureProgress();
        }

        public PanoramaUpdateEvent(TStringA imageFileName, FileArea fileArea, CaptureSettings imgProperties, CaptureProgress estimation)
        {
            this.imageFileName = imageFileName;
            this.fileArea = fileArea;
            this.imgProperties = imgProperties;
            this.estimation = estimation;
        }

        public TStringA ImageFileName
        {
            get { return imageFileName; }
            set { imageFileName = value; }
        }

        public FileArea FileArea
        {
            get { return fileArea; }
            set { fileArea = value; }
        }

        public CaptureSettings ImgProperties
        {
            get { return imgProperties; }
            set { imgProperties = value; }
        }

        public CaptureProgress Estimation
        {
            get { return estimation; }
            set { estimation = value; }
        }

        public override byte Func_Id
        {
            get { return EventId; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "PanoramaUpdate"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 49; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)imageFileName).ToBinaryStream(writer);
                // The area goes through the enum helper, matching the ReadEnum at the same
                // position in ParseBinaryStream.
                CalrivoSerializeRoot.WriteEnum<FileArea>(fileArea, writer);
                imgProperties.ToBinaryStream(writer);
                estimation.ToBinaryStream(writer);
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
                Globals.UnPack<TStringA>(reader, out imageFileName);
                fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                Globals.UnPack<CaptureSettings>(reader, out imgProperties);
                // The reading order mirrors ToBinaryStream exactly. If any step throws, later
                // fields are not read, Parsed becomes Failed and the exception is rethrown.
                Globals.UnPack<CaptureProgress>(reader, out estimation);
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
