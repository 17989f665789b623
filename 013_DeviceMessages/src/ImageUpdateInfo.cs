/*
 * Describes one image as a device value type: its file name, the file area holding it, its capture
 * settings and a 16-bit image number. ToBinaryStream and ParseBinaryStream both use the order
 * name, area, settings, number. The area is written through the enum helper rather than as a value
 * type. ImageUpdateList carries arrays of these entries.
 */
using System;
using System.IO;
using Brimeto.Core.FileTransfer;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Data]
    internal class ImageUpdateInfo : DeviceValueType
    {
        private TStringA imageFileName;
        private FileArea fileArea;
        private CaptureSettings imgProperties;
        private TU16 imageNumber;

        /// <summary>
        /// Type_Id returns this value, one above CaptureProgress and one below ImageUpdateList.
        /// </summary>
        public const ushort ValueTypeId = 12546;

        public ImageUpdateInfo()
        {
            imageFileName = new TStringA();
            // The enum starts at its default value. The other three fields get fresh instances, so
            // a new object never hands null to Equals or serialization.
            fileArea = default(FileArea);
            imgProperties = new CaptureSettings();
            imageNumber = new TU16();
        }

        public ImageUpdateInfo(TStringA imageFileName, FileArea fileArea, CaptureSettings imgProperties, TU16 imageNumber)
        {
            this.imageFileName = imageFileName;
            this.fileArea = fileArea;
            this.imgProperties = imgProperties;
            this.imageNumber = imageNumber;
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

        public TU16 ImageNumber
        {
            get { return imageNumber; }
            set { imageNumber = value; }
        }

        public override ushort Type_Id
        {
            get { return ValueTypeId; }
        }

        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Only an exact ImageUpdateInfo is compared field by field. Anything else, including a
            // subclass, is left to the base Equals.
            if (obj.GetType() != typeof(ImageUpdateInfo))
                return base.Equals(obj);

            ImageUpdateInfo other = (ImageUpdateInfo)obj;
            if (!imageFileName.Equals(other.imageFileName))
                return false;
            // fileArea is an enum, so this compares values, not references.
            if (!fileArea.Equals(other.fileArea))
                return false;
            if (!imgProperties.Equals(other.imgProperties))
                return false;
            if (!imageNumber.Equals(other.imageNumber))
                return false;
            return true;
        }

        public static bool operator ==(ImageUpdateInfo a, ImageUpdateInfo b)
        {
            if (ReferenceEquals(a, null))
                return ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator !=(ImageUpdateInfo a, ImageUpdateInfo b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)imageFileName).ToBinaryStream(writer);
                // The enum goes through the shared enum writer. ParseBinaryStream must read it
                // back with ReadEnum at this same position, between the name and the settings.
                CalrivoSerializeRoot.WriteEnum<FileArea>(fileArea, writer);
                imgProperties.ToBinaryStream(writer);
                ((DeviceValueType)imageNumber).ToBinaryStream(writer);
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
                // ReadEnum's result is cast back to FileArea before it is stored.
                fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                Globals.UnPack<CaptureSettings>(reader, out imgProperties);
                Globals.UnPack<TU16>(reader, out imageNumber);
                // Complete is set only when all four reads succeed. Otherwise Parsed becomes
                // Failed and the exception is rethrown.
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
