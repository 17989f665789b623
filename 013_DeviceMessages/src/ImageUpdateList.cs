/*
 * Wraps a TArray of ImageUpdateInfo entries as one device value type, so a batch of image
 * descriptions travels as a single value. Type_Id, serialization and equality follow the same
 * pattern as the element type, except that serialization and comparison go wholly to the TArray.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Data]
    internal class ImageUpdateList : DeviceValueType
    {
        /// <summary>
        /// The parameterless constructor makes this an empty TArray. The other constructor stores
        /// whatever it is given.
        /// </summary>
        private TArray<ImageUpdateInfo> updateInfos;

        public const ushort ValueTypeId = 12547;

        public ImageUpdateList()
        {
            updateInfos = new TArray<ImageUpdateInfo>();
        }

        public ImageUpdateList(TArray<ImageUpdateInfo> updateInfos)
        {
            this.updateInfos = updateInfos;
        }

        /// <summary>
        /// Exposes the entries as a plain array by converting to and from TArray. Setting it
        /// replaces the whole TArray, not individual elements.
        /// </summary>
        public ImageUpdateInfo[] UpdateInfos
        {
            get { return (ImageUpdateInfo[])updateInfos; }
            set { updateInfos = (TArray<ImageUpdateInfo>)value; }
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
            if (obj.GetType() != typeof(ImageUpdateList))
                return base.Equals(obj);

            ImageUpdateList other = (ImageUpdateList)obj;
            // Equality of the list is exactly the TArray's own Equals result.
            if (!updateInfos.Equals(other.updateInfos))
                return false;
            return true;
        }

        public static bool operator ==(ImageUpdateList a, ImageUpdateList b)
        {
            if (ReferenceEquals(a, null))
                return ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator !=(ImageUpdateList a, ImageUpdateList b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                updateInfos.ToBinaryStream(writer);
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
                // The whole array is read in one UnPack call. Parsed becomes Complete only if that
                // call succeeds; a failure sets Failed before rethrowing.
                Globals.UnPack<TArray<ImageUpdateInfo>>(reader, out updateInfos);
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
