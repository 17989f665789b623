/*
 * Holds whether a camera is upside down, together with that camera's identifier, as a device value
 * that can be compared and written to or read from a binary stream. ToBinaryStream writes the flag
 * and then the identifier. ParseBinaryStream reads them back in that same order and records the
 * outcome in Parsed.
 */
using System;
using System.IO;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Obsolete]
    [Data]
    internal class CameraOrientation : DeviceValueType
    {
        private TBool isUpsideDown;
        private CameraId cameraId;
        public const ushort CameraOrientationTypeId = 6922;

        /// <summary>
        /// Starts with a fresh TBool and CameraId.IllegalCameraId, so an instance built this way
        /// carries IllegalCameraId until a parse or the setter replaces it.
        /// </summary>
        public CameraOrientation()
          : this(new TBool(), CameraId.IllegalCameraId)
        {
        }

        public CameraOrientation(TBool isUpsideDown, CameraId cameraId)
        {
            this.isUpsideDown = isUpsideDown;
            this.cameraId = cameraId;
        }

        public TBool IsUpsideDown
        {
            get
            {
                return this.isUpsideDown;
            }
            set
            {
                this.isUpsideDown = value;
            }
        }

        public CameraId CameraId
        {
            get
            {
                return this.cameraId;
            }
            set
            {
                this.cameraId = value;
            }
        }

        /// <summary>
        /// Returns the same number as CameraOrientationTypeId, so the two must be changed together.
        /// </summary>
        public override ushort Type_Id
        {
            get
            {
                return 6922;
            }
        }

        /// <summary>
        /// A constant hash keeps equal instances hashing alike even after the setters change fields
        /// that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Only an exact CameraOrientation type is compared field by field; any other type,
            // including a subclass, is left to the base class.
            if (obj.GetType() != typeof(CameraOrientation))
                return base.Equals(obj);
            CameraOrientation orientation = (CameraOrientation) obj;
            if (this.isUpsideDown.Equals(orientation.isUpsideDown))
                return this.cameraId.Equals((object) orientation.cameraId);
            return false;
        }

        public static bool operator ==(CameraOrientation a, CameraOrientation b)
        {
            // Traced: both null gives true, one null gives false, and otherwise the result is
            // a.Equals(b).
            return !((object) a == null ? (object) b != null : !a.Equals((object) b));
        }

        public static bool operator !=(CameraOrientation a, CameraOrientation b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.isUpsideDown.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<CameraId>((object) this.cameraId, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads in the order ToBinaryStream writes. Parsed becomes Complete only after both fields
        /// are read; on any exception it is set to Failed before the exception is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TBool>(reader, out this.isUpsideDown);
                this.cameraId = (CameraId) CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
