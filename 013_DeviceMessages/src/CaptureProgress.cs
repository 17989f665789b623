/*
 * Holds a capture-progress snapshot of two 16-bit image counts and two 32-bit time values, and
 * moves it to and from a binary stream as a device value type. ToBinaryStream and
 * ParseBinaryStream handle the four fields in the same order, so together they fix the wire
 * layout. Reordering either one breaks the other. PanoramaUpdateEvent embeds this type and
 * serializes it through these methods.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Data]
    internal class CaptureProgress : DeviceValueType
    {
        private TU16 imagesCaptured;
        private TU16 imagesTotal;
        private TU32 timeElapsed;
        private TU32 timePredicted;

        /// <summary>
        /// Type_Id returns this constant. ImageUpdateInfo and ImageUpdateList use the next two
        /// values.
        /// </summary>
        public const ushort ValueTypeId = 12545;

        /// <summary>
        /// Each field gets a fresh wrapper, so Equals and ToBinaryStream never dereference null on
        /// a default-built instance.
        /// </summary>
        public CaptureProgress()
        {
            imagesCaptured = new TU16();
            imagesTotal = new TU16();
            timeElapsed = new TU32();
            timePredicted = new TU32();
        }

        public CaptureProgress(TU16 imagesCaptured, TU16 imagesTotal, TU32 timeElapsed, TU32 timePredicted)
        {
            this.imagesCaptured = imagesCaptured;
            this.imagesTotal = imagesTotal;
            this.timeElapsed = timeElapsed;
            this.timePredicted = timePredicted;
        }

        public TU16 ImagesCaptured
        {
            get { return imagesCaptured; }
            set { imagesCaptured = value; }
        }

        public TU16 ImagesTotal
        {
            get { return imagesTotal; }
            set { imagesTotal = value; }
        }

        public TU32 TimeElapsed
        {
            get { return timeElapsed; }
            set { timeElapsed = value; }
        }

        public TU32 TimePredicted
        {
            get { return timePredicted; }
            set { timePredicted = value; }
        }

        public override ushort Type_Id
        {
            get { return ValueTypeId; }
        }

        /// <summary>
        /// Every instance hashes to 0, so hash-based collections put them all in one bucket and
        /// rely on Equals to tell them apart.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // The type must match exactly. A subclass or any other type goes to the base Equals
            // instead of a field comparison.
            if (obj.GetType() != typeof(CaptureProgress))
                return base.Equals(obj);

            CaptureProgress other = (CaptureProgress)obj;
            if (!imagesCaptured.Equals(other.imagesCaptured))
                return false;
            if (!imagesTotal.Equals(other.imagesTotal))
                return false;
            if (!timeElapsed.Equals(other.timeElapsed))
                return false;
            if (!timePredicted.Equals(other.timePredicted))
                return false;
            return true;
        }

        public static bool operator ==(CaptureProgress a, CaptureProgress b)
        {
            // A null left side equals only a null right side. Otherwise Equals decides, and it
            // returns false for null, so null == null is true and x == null is false.
            if (ReferenceEquals(a, null))
                return ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator !=(CaptureProgress a, CaptureProgress b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)imagesCaptured).ToBinaryStream(writer);
                ((DeviceValueType)imagesTotal).ToBinaryStream(writer);
                ((DeviceValueType)timeElapsed).ToBinaryStream(writer);
                ((DeviceValueType)timePredicted).ToBinaryStream(writer);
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
                Globals.UnPack<TU16>(reader, out imagesCaptured);
                Globals.UnPack<TU16>(reader, out imagesTotal);
                Globals.UnPack<TU32>(reader, out timeElapsed);
                Globals.UnPack<TU32>(reader, out timePredicted);
                // Complete is set only after all four reads succeed. Any exception marks the value
                // Failed and is rethrown.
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
