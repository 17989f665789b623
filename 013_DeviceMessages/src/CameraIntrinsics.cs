/*
 * Holds one camera's intrinsic calibration: image size, principal point, principal distance, lens
 * distortion, pixel size, lens type and angular magnification, as device value type 0x1b0c.
 * Instances are filled by a constructor, by property setters or by parsing, and are compared field
 * by field. ToBinaryStream and ParseBinaryStream walk the same fixed field sequence, with the
 * nested LensDistortion handled at its place in that sequence. Parsing records Complete or Failed
 * in the base class's Parsed status, and any exception still reaches the caller.
 */
namespace DeviceMessages
{
    [Brimeto.Types.Data]
    internal class CameraIntrinsics : Brimeto.Types.Devices.DeviceValueType
    {
        /// <summary>
        /// The default constructor sets IllegalCameraId, which stays until a caller assigns another
        /// id.
        /// </summary>
        private Brimeto.Sally.CameraS.CameraId cameraIdentifier;
        private Brimeto.Types.TU32 widthPixels;
        private Brimeto.Types.TU32 heightPixels;
        private Brimeto.Types.TD64 principalPointColumnInPixels;
        private Brimeto.Types.TD64 principalPointRowInPixels;
        private Brimeto.Types.TD64 principalDistanceInPixels;
        private LensDistortion distortion;
        private Brimeto.Types.TD64 pixelSize;
        private LensType lens;
        private Brimeto.Types.TD64 angularMagnification;
        /// <summary>
        /// Mirrors the literal returned by Type_Id, so the two must be changed together.
        /// </summary>
        public const ushort CameraIntrinsicsTypeId = 0x1b0c;

        /// <summary>
        /// Defaults describe a 2592 x 1944 image with the principal point at its center: 2592 / 2 =
        /// 1296 columns and 1944 / 2 = 972 rows. Distortion starts as a new LensDistortion whose
        /// coefficients are all zero, and magnification starts at 1.
        /// </summary>
        public CameraIntrinsics()
        {
            this.cameraIdentifier = Brimeto.Sally.CameraS.CameraId.IllegalCameraId;
            this.widthPixels = new Brimeto.Types.TU32(2592u);
            this.heightPixels = new Brimeto.Types.TU32(1944u);
            this.principalPointColumnInPixels = new Brimeto.Types.TD64(1296d);
            this.principalPointRowInPixels = new Brimeto.Types.TD64(972d);
            this.principalDistanceInPixels = new Brimeto.Types.TD64();
            this.distortion = new LensDistortion();
            this.pixelSize = new Brimeto.Types.TD64(1.4e-06);
            this.lens = LensType.Value0;
            this.angularMagnification = new Brimeto.Types.TD64(1d);
        }

        /// <summary>
        /// Stores every argument as given, with no range or null checks. The LensDistortion
        /// reference is kept rather than copied, so later edits to that object show through
        /// Distortion.
        /// </summary>
        public CameraIntrinsics(Brimeto.Sally.CameraS.CameraId cameraId, Brimeto.Types.TU32 widthPixels,
            Brimeto.Types.TU32 heightPixels, Brimeto.Types.TD64 principalPointColumnInPixels,
            Brimeto.Types.TD64 principalPointRowInPixels, Brimeto.Types.TD64 principalDistanceInPixels,
            LensDistortion lensDistorsion, Brimeto.Types.TD64 pixelSize, LensType lensType,
            Brimeto.Types.TD64 angularMagnification)
        {
            this.cameraIdentifier = cameraId;
            this.widthPixels = widthPixels;
            this.heightPixels = heightPixels;
            this.principalPointColumnInPixels = principalPointColumnInPixels;
            this.principalPointRowInPixels = principalPointRowInPixels;
            this.principalDistanceInPixels = principalDistanceInPixels;
            this.distortion = lensDistorsion;
            this.pixelSize = pixelSize;
            this.lens = lensType;
            this.angularMagnification = angularMagnification;
        }

        public Brimeto.Sally.CameraS.CameraId CameraIdentifier
        {
            get { return this.cameraIdentifier; }
            set { this.cameraIdentifier = value; }
        }

        public Brimeto.Types.TU32 WidthPixels
        {
            get { return this.widthPixels; }
            set { this.widthPixels = value; }
        }

        public Brimeto.Types.TU32 HeightPixels
        {
            get { return this.heightPixels; }
            set { this.heightPixels = value; }
        }

        public Brimeto.Types.TD64 PrincipalPointColumnInPixels
        {
            get { return this.principalPointColumnInPixels; }
            set { this.principalPointColumnInPixels = value; }
        }

        public Brimeto.Types.TD64 PrincipalPointRowInPixels
        {
            get { return this.principalPointRowInPixels; }
            set { this.principalPointRowInPixels = value; }
        }

        public Brimeto.Types.TD64 PrincipalDistanceInPixels
        {
            get { return this.principalDistanceInPixels; }
            set { this.principalDistanceInPixels = value; }
        }

        /// <summary>
        /// Returns the held LensDistortion object itself, so changing its coefficients changes this
        /// instance too.
        /// </summary>
        public LensDistortion Distortion
        {
            get { return this.distortion; }
            set { this.distortion = value; }
        }

        public Brimeto.Types.TD64 PixelSize
        {
            get { return this.pixelSize; }
            set { this.pixelSize = value; }
        }

        public LensType Lens
        {
            get { return this.lens; }
            set { this.lens = value; }
        }

        public Brimeto.Types.TD64 AngularMagnification
        {
            get { return this.angularMagnification; }
            set { this.angularMagnification = value; }
        }

        /// <summary>
        /// Same value as CameraIntrinsicsTypeId.
        /// </summary>
        public override ushort Type_Id
        {
            get { return 0x1b0c; }
        }

        /// <summary>
        /// Every instance hashes to 0, which stays consistent with the field-by-field Equals even
        /// after setters change fields.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Compares all ten fields in declaration order and returns false at the first mismatch.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // The exact type test means a subclass instance is not compared field by field but is
            // handed to base.Equals.
            if (obj.GetType() != typeof(CameraIntrinsics))
                return base.Equals(obj);

            CameraIntrinsics other = (CameraIntrinsics)obj;

            if (this.cameraIdentifier.Equals(other.cameraIdentifier) != true)
                return false;

            if (this.widthPixels.Equals(other.widthPixels) != true)
                return false;

            if (this.heightPixels.Equals(other.heightPixels) != true)
                return false;

            if (this.principalPointColumnInPixels.Equals(other.principalPointColumnInPixels) != true)
                return false;

            if (this.principalPointRowInPixels.Equals(other.principalPointRowInPixels) != true)
                return false;

            if (this.principalDistanceInPixels.Equals(other.principalDistanceInPixels) != true)
                return false;

            // The cast to object makes LensDistortion's Equals override compare the coefficients,
            // and it requires this.distortion to be non-null.
            if (this.distortion.Equals((object)other.distortion) != true)
                return false;

            if (this.pixelSize.Equals(other.pixelSize) != true)
                return false;

            if (this.lens.Equals(other.lens) != true)
                return false;

            if (this.angularMagnification.Equals(other.angularMagnification) != true)
                return false;

            return true;
        }

        /// <summary>
        /// The casts to object keep the null tests from calling this operator recursively. Two
        /// nulls are equal, a single null is unequal, and otherwise Equals decides.
        /// </summary>
        public static bool operator ==(CameraIntrinsics left, CameraIntrinsics right)
        {
            if ((object)left == null || (object)right == null)
                return (object)left == null && (object)right == null;

            return left.Equals(right);
        }

        public static bool operator !=(CameraIntrinsics left, CameraIntrinsics right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Writes the fields in declaration order, and the two enums go through WriteEnum.
        /// ParseBinaryStream reads exactly this sequence, so any reordering, addition or removal
        /// must be made in both methods.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.CameraS.CameraId>
                    (this.cameraIdentifier, writer);
                this.widthPixels.ToBinaryStream(writer);
                this.heightPixels.ToBinaryStream(writer);
                this.principalPointColumnInPixels.ToBinaryStream(writer);
                this.principalPointRowInPixels.ToBinaryStream(writer);
                this.principalDistanceInPixels.ToBinaryStream(writer);
                this.distortion.ToBinaryStream(writer);
                this.pixelSize.ToBinaryStream(writer);
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<LensType>
                    (this.lens, writer);
                this.angularMagnification.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                // Rethrows the original exception unchanged, and anything already written stays on
                // the writer.
                throw;
            }
        } // ToBinaryStream

        /// <summary>
        /// Fields are overwritten in place as they are read. If a read throws, the fields read
        /// earlier keep their new values, the later ones keep their old values, and Parsed becomes
        /// Failed before the exception propagates.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                this.cameraIdentifier = (Brimeto.Sally.CameraS.CameraId)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.CameraS.CameraId>(reader);
                Brimeto.Types.Globals.UnPack(reader, out this.widthPixels);
                Brimeto.Types.Globals.UnPack(reader, out this.heightPixels);
                Brimeto.Types.Globals.UnPack(reader, out this.principalPointColumnInPixels);
                Brimeto.Types.Globals.UnPack(reader, out this.principalPointRowInPixels);
                Brimeto.Types.Globals.UnPack(reader, out this.principalDistanceInPixels);
                // The nested distortion is read by the same UnPack helper, in its slot right after
                // the principal distance.
                Brimeto.Types.Globals.UnPack(reader, out this.distortion);
                Brimeto.Types.Globals.UnPack(reader, out this.pixelSize);
                // The lens enum is read here, between pixel size and magnification, matching the
                // write order.
                this.lens = (LensType)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<LensType>(reader);
                Brimeto.Types.Globals.UnPack(reader, out this.angularMagnification);
                // Complete is set only after the last field has been read without error.
                base.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                base.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        } // ParseBinaryStream
    } // class CameraIntrinsics
} //namespace DeviceMessages
