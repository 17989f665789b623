using System;
using System.Linq;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.CameraS;

namespace DeviceMessages
{
    /// <summary>
    /// Camera configuration with zoom factor and coordinate transformations
    /// </summary>
    [Data]
    internal class CameraConfiguration : DeviceValueType
    {
        private CameraId m_cameraId;
        private TU8 m_zoomFactor;
        private Pose m_cameraToTelescope;
        private Pose m_telescopeToAlidade;

        /// <summary>
        /// This id is returned by Type_Id and distinguishes this message type from the other ids in
        /// this file. It must stay unique among them.
        /// </summary>
        public const ushort ClassId = 0x1B0D;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CameraConfiguration()
        {
            // A new configuration starts with IllegalCameraId until a real camera id is assigned,
            // and it is serialized with that value if none is set.
            m_cameraId = CameraId.IllegalCameraId;
            // The default zoom factor is 1, not 0.
            m_zoomFactor = new TU8((byte)1);
            // Both poses start as default Pose instances, so Equals and ToBinaryStream can call
            // into them without a null check on a default-constructed object.
            m_cameraToTelescope = new Pose();
            m_telescopeToAlidade = new Pose();
        }

        /// <summary>
        /// Constructor with assignment
        /// </summary>
        /// <param name="cameraId">Camera ID</param>
        /// <param name="zoomFactor">Zoom Factor</param>
        /// <param name="cameraToTelescope">Camera to Telescope transformation info</param>
        /// <param name="telescopeToAlidade">Telescope to Alidade transformation info</param>
        public CameraConfiguration(CameraId cameraId, TU8 zoomFactor, Pose cameraToTelescope, Pose telescopeToAlidade)
        {
            // The arguments are stored as given with no null check. A null pose or zoom here would
            // fail later in Equals or ToBinaryStream.
            m_cameraId = cameraId;
            m_zoomFactor = zoomFactor;
            m_cameraToTelescope = cameraToTelescope;
            m_telescopeToAlidade = telescopeToAlidade;
        }

        /// <summary>
        ///  Id of camera
        /// </summary>
        public CameraId CameraId
        {
            get { return m_cameraId; }
            set { m_cameraId = value; }
        }

        /// <summary>
        /// Zoom factor of camera
        /// </summary>
        public TU8 ZoomFactor
        {
            get { return m_zoomFactor; }
            set { m_zoomFactor = value; }
        }

        /// <summary>
        ///  Transformation info for transforming points from camera to telescope 
        /// </summary>
        public Pose CameraToTelescope
        {
            get { return m_cameraToTelescope; }
            set { m_cameraToTelescope = value; }
        }

        /// <summary>
        ///  Transformation info for transforming points from telescope to alidade
        /// </summary>
        public Pose TelescopeToAlidade
        {
            get { return m_telescopeToAlidade; }
            set { m_telescopeToAlidade = value; }
        }

        /// <summary>
        /// Unique id assigned to this data type
        /// </summary>
        public override ushort Type_Id
        {
            get { return ClassId; }
        }

        /// <summary>
        /// Override GetHashCode() method as required by the compiler
        /// because Equals() has been overridden
        /// </summary>
        /// <returns>Returns 0</returns>
        public override int GetHashCode()
        {
            // A constant hash keeps GetHashCode consistent with the field-by-field Equals, because
            // any two equal objects return the same value. Every instance lands in one bucket of a
            // hash-based collection.
            return 0;
        }

        /// <summary>
        /// Override Equals() method to compare with another object
        /// </summary>
        /// <param name="obj">object to compare with</param>
        /// <returns>True/False</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // The exact-type test means an instance of a derived type never compares field by
            // field here and is passed to the base comparison instead.
            bool returnValue = obj.GetType() == typeof(CameraConfiguration);
            if (returnValue)
            {
                CameraConfiguration temp = (CameraConfiguration)obj;
                returnValue &= m_cameraId.Equals(temp.m_cameraId);
                if (!returnValue)
                    return false;
                returnValue &= m_zoomFactor.Equals(temp.m_zoomFactor);
                if (!returnValue) 
                    return false;
                returnValue &= m_cameraToTelescope.Equals(temp.m_cameraToTelescope);
                if (!returnValue)
                    return false;
                returnValue &= m_telescopeToAlidade.Equals(temp.m_telescopeToAlidade);
                if (!returnValue)
                    return false;
                return returnValue;
            }
            // Reached only when obj is not exactly a CameraConfiguration, so the base class
            // decides.
            return base.Equals(obj);
        }

        /// <summary>
        /// Overload equality operator to allow for equality comparison of two camera configuration objects
        /// </summary>
        /// <param name="a">Camera configuration object 1</param>
        /// <param name="b">Camera configuration object 2</param>
        /// <returns>True/False</returns>
        public static bool operator ==(CameraConfiguration a, CameraConfiguration b)
        {
            // Casting to Object gives reference null checks without calling this operator again.
            // If exactly one side is null, the result is false.
            if (((Object)a != null) || ((Object)b != null))
            {
                if (((Object)a == null) || ((Object)b == null))
                {
                    return false;
                }
            }
            // At this point either both are null, which counts as equal, or neither is. So with a
            // == null and b == null the result is true, and with a != null and b == null it is
            // false.
            if ((Object)a == (Object)null)
            {
                return true;
            }
            // Neither side is null here, so Equals is called on a non-null instance.
            return a.Equals(b);
        }

        /// <summary>
        /// Overload inequality operator to allow for inequality comparison of two camera configuration objects
        /// </summary>
        /// <param name="a">Camera configuration object 1</param>
        /// <param name="b">Camera configuration object 2</param>
        /// <returns>True/False</returns>
        public static bool operator !=(CameraConfiguration a, CameraConfiguration b)
        {
            // Defined through == so the two operators can never disagree, including for null
            // arguments.
            return (!(a == b));
        }

        /// <summary>
        /// Serialize to a binary stream using BinaryWriter
        /// </summary>
        /// <param name="writer">Binary Writer used for writing the broken down objects into byte[]</param>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // Fields are written in declaration order: camera id, zoom factor,
                // camera-to-telescope pose, then telescope-to-alidade pose. This order is the wire
                // layout, and anything that reads a CameraConfiguration back, such as the nested
                // unpack in CameraCalibration3, depends on it. Reordering these writes changes the
                // binary format.
                CalrivoSerializeRoot.WriteEnum<CameraId>(m_cameraId, writer);
                ((DeviceValueType)this.m_zoomFactor).ToBinaryStream(writer);
                this.m_cameraToTelescope.ToBinaryStream(writer);
                this.m_telescopeToAlidade.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parse from a binary stream using BinaryReader
        /// </summary>
        /// <param name="reader">Binary Reader used for reading the objects</param>
        /// <param name="count">Number of bytes available</param>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                m_cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                Globals.UnPack<TU8>(reader, out m_zoomFactor);
                Globals.UnPack<Pose>(reader, out m_cameraToTelescope);
                Globals.UnPack<Pose>(reader, out m_telescopeToAlidade);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    //——————————————————————————————————————————————–
    //	  CameraCalibration3
    //——————————————————————————————————————————————–

    /// <summary>
    /// Camera calibration holding the intrinsics and the extrinsics of a camera
    /// </summary>
    [Data]
    internal class CameraCalibration3 : DeviceValueType
    {
        private CameraIntrinsics m_intrinsicParameters;
        private CameraConfiguration m_extrinsicParameters;
        /// <summary>
        /// A unique id assigned to this data type
        /// </summary>
        public const ushort ClassId = 0x1B01;

        /// <summary>
        /// Default constructor
        /// </summary>
        public CameraCalibration3()
        {
            // Both parts are created so that a default calibration can be compared and serialized.
            // The nested configuration starts with IllegalCameraId and zoom 1.
            m_intrinsicParameters = new CameraIntrinsics();
            m_extrinsicParameters = new CameraConfiguration();
        }

        /// <summary>
        /// Constructor with assignment
        /// </summary>
        /// <param name="intrinsic">Information about the intrinsics of a given camera</param>
        /// <param name="extrinsic">Camera configuration with all information to do coordinate transforms</param>
        public CameraCalibration3(CameraIntrinsics intrinsic, CameraConfiguration extrinsic)
        {
            // The arguments are stored as given with no null check. Equals and ToBinaryStream
            // dereference both.
            m_intrinsicParameters = intrinsic;
            m_extrinsicParameters = extrinsic;
        }

        /// <summary>
        /// Intrinsic parameters of the camera
        /// </summary>
        public CameraIntrinsics Intrinsic
        {
            get { return m_intrinsicParameters; }
            set { m_intrinsicParameters = value; }
        }

        /// <summary>
        /// Information about the extrinsics needed to perform coordinate transforms
        /// </summary>
        public CameraConfiguration Extrinsic
        {
            get { return m_extrinsicParameters; }
            set { m_extrinsicParameters = value; }
        }

        /// <summary>
        /// Id of this data type.
        /// </summary>
        public override ushort Type_Id
        {
            get { return ClassId; }
        }

        /// <summary>
        /// Override GetHashCode() method as required by compiler because Equals has been overridden
        /// </summary>
        /// <returns>Returns 0</returns>
        public override int GetHashCode()
        {
            // A constant hash keeps GetHashCode consistent with the value-based Equals; all
            // instances share one hash bucket.
            return 0;
        }

        /// <summary>
        /// Override Equals() method to compare with another object
        /// </summary>
        /// <param name="obj">Object to compare with</param>
        /// <returns>True/False</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // The exact-type test sends derived types to the base comparison instead of comparing
            // fields.
            bool returnValue = obj.GetType() == typeof(CameraCalibration3);
            if (returnValue)
            {
                CameraCalibration3 other = (CameraCalibration3)obj;
                // Calibrations are equal only when both the intrinsics and the nested
                // configuration are equal. The configuration comparison covers the camera id, zoom
                // and both poses.
                returnValue &= m_intrinsicParameters.Equals(other.m_intrinsicParameters);
                if (!returnValue)
                    return false;
                returnValue &= m_extrinsicParameters.Equals(other.m_extrinsicParameters);
                if (!returnValue)
                    return false;
                return returnValue;
            }

            // Reached only when obj is not exactly a CameraCalibration3.
            return base.Equals(obj);
        }

        /// <summary>
        /// Overloading equality (==) operator to allow for comparison of two camera calibration objects
        /// </summary>
        /// <param name="a">Camera calibration object 1</param>
        /// <param name="b">Camera calibration object 2</param>
        /// <returns>True/False</returns>
        public static bool operator ==(CameraCalibration3 a, CameraCalibration3 b)
        {
            // Casting to Object avoids recursing into this operator. If exactly one side is null,
            // the result is false.
            if (((Object)a != null) || ((Object)b != null))
            {
                if (((Object)a == null) || ((Object)b == null))
                {
                    return false;
                }
            }

            // Both null counts as equal; otherwise neither is null and Equals decides.
            if ((Object)a == (Object)null)
            {
                return true;
            }
            return a.Equals(b);
        }

        /// <summary>
        /// Overloading inequality (!=) operator to allow for comparison of two camera calibration objects
        /// </summary>
        /// <param name="a">Camera calibration object 1</param>
        /// <param name="b">Camera calibration object 2</param>
        /// <returns>True/False</returns>
        public static bool operator !=(CameraCalibration3 a, CameraCalibration3 b)
        {
            // Defined through == so the two operators always agree.
            return (!(a == b));
        }

        /// <summary>
        /// Serialize to a binary stream using BinaryWriter
        /// </summary>
        /// <param name="writer">Binary Writer used for writing the broken down objects into byte[]</param>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // Intrinsics go first, then the nested CameraConfiguration with its own id, zoom
                // and two poses. ParseBinaryStream reads in this same order, so the two methods
                // must change together.
                this.m_intrinsicParameters.ToBinaryStream(writer);
                this.m_extrinsicParameters.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parse from a binary stream using BinaryReader
        /// </summary>
        /// <param name="reader">Binary Reader used for reading the objects</param>
        /// <param name="count">Number of bytes available</param>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // These reads mirror ToBinaryStream field for field. The count argument is not
                // consulted, so the number of bytes consumed is whatever the two unpacked types
                // read.
                Globals.UnPack<CameraIntrinsics>(reader, out m_intrinsicParameters);
                Globals.UnPack<CameraConfiguration>(reader, out m_extrinsicParameters);
                // Parsed is set only after both parts have been read. A failure in either read
                // leaves ParseError instead.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // The status is recorded before the exception is rethrown, so a caller that
                // catches it can still see that the object holds partial data.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Alignment of the distance meter relative to the telescope
    /// </summary>
    [Data]
    internal class EdmAlignment : DeviceValueType
    {
        private Pose m_edmToTelescope;

        /// <summary>
        /// A unique id assigned to this data type
        /// </summary>
        public const ushort ClassId = 0x1B11;

        /// <summary>
        /// Default constructor
        /// </summary>
        public EdmAlignment()
        {
            // A default Pose lets a default alignment be compared and serialized without a null
            // check.
            m_edmToTelescope = new Pose();
        }

        /// <summary>
        /// Constructor with assignment
        /// </summary>
        /// <param name="edmToTelescope">Distance meter to Telescope transformation info</param>
        public EdmAlignment(Pose edmToTelescope)
        {
            // The pose is stored as given with no null check. Equals and ToBinaryStream
            // dereference it.
            m_edmToTelescope = edmToTelescope;
        }

        /// <summary>
        ///  Transformation info for transforming points from distance meter to telescope
        /// </summary>
        public Pose EdmToTelescope
        {
            get { return m_edmToTelescope; }
            set { m_edmToTelescope = value; }
        }

        /// <summary>
        /// Id of this data type.
        /// </summary>
        public override ushort Type_Id
        {
            get { return ClassId; }
        }

        /// <summary>
        /// Override GetHashCode() method as required by compiler because Equals has been overridden
        /// </summary>
        /// <returns>Returns 0</returns>
        public override int GetHashCode()
        {
            // A constant hash keeps GetHashCode consistent with the value-based Equals; all
            // instances share one hash bucket.
            return 0;
        }

        /// <summary>
        /// Override Equals() method to compare with another object
        /// </summary>
        /// <param name="obj">Object to compare with</param>
        /// <returns>True/False</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // The exact-type test sends derived types to the base comparison instead of comparing
            // the pose.
            bool returnValue = obj.GetType() == typeof(EdmAlignment);
            if (returnValue)
            {
                EdmAlignment other = (EdmAlignment)obj;
                returnValue &= m_edmToTelescope.Equals(other.m_edmToTelescope);
                if (!returnValue)
                    return false;
                return returnValue;
            }

            // Reached only when obj is not exactly an EdmAlignment.
            return base.Equals(obj);
        }

        /// <summary>
        /// Overloading equality (==) operator to allow for comparison of two alignment objects
        /// </summary>
        /// <param name="a">Alignment object 1</param>
        /// <param name="b">Alignment object 2</param>
        /// <returns>True/False</returns>
        public static bool operator ==(EdmAlignment a, EdmAlignment b)
        {
            // Casting to Object avoids recursing into this operator. If exactly one side is null,
            // the result is false.
            if (((Object)a != null) || ((Object)b != null))
            {
                if (((Object)a == null) || ((Object)b == null))
                {
                    return false;
                }
            }

            // Both null counts as equal; otherwise neither is null and Equals decides.
            if ((Object)a == (Object)null)
            {
                return true;
            }
            return a.Equals(b);
        }

        /// <summary>
        /// Overloading inequality (!=) operator to allow for comparison of two alignment objects
        /// </summary>
        /// <param name="a">Alignment object 1</param>
        /// <param name="b">Alignment object 2</param>
        /// <returns>True/False</returns>
        public static bool operator !=(EdmAlignment a, EdmAlignment b)
        {
            // Defined through == so the two operators always agree.
            return (!(a == b));
        }

        /// <summary>
        /// Serialize to a binary stream using BinaryWriter
        /// </summary>
        /// <param name="writer">Binary Writer used for writing the broken down objects into byte[]</param>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                this.m_edmToTelescope.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parse from a binary stream using BinaryReader
        /// </summary>
        /// <param name="reader">Binary Reader used for reading the objects</param>
        /// <param name="count">Number of bytes available</param>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // This reads exactly one Pose, the same single field that ToBinaryStream writes.
                Globals.UnPack<Pose>(reader, out m_edmToTelescope);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // The status is recorded before the rethrow so the failed state survives even if
                // the caller handles the exception.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Region of a source image together with the properties of the camera that took it
    /// </summary>
    [Data]
    internal class ImageRegion : DeviceValueType
    {
        private TU16 m_imageHeight;
        private TU16 m_imageWidth;
        /// <summary>
        /// The source column and row are signed 16-bit values, so a region origin may be negative.
        /// The heights and widths are unsigned.
        /// </summary>
        private TS16 m_sourceColumn;
        private TS16 m_sourceRow;
        private TU16 m_sourceHeight;
        private TU16 m_sourceWidth;
        private CameraCalibration3 m_cameraProperties;

        /// <summary>
        /// A unique id assigned to this data type
        /// </summary>
        public const ushort ClassId = 0x1B0F;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ImageRegion()
        {
            // Every field is created so that Equals, which dereferences each one, works on a
            // default-constructed region.
            m_imageHeight = new TU16();
            m_imageWidth = new TU16();
            m_sourceColumn = new TS16();
            m_sourceRow = new TS16();
            m_sourceHeight = new TU16();
            m_sourceWidth = new TU16();
            m_cameraProperties = new CameraCalibration3();
        }

        /// <summary>
        /// Constructor with assignment
        /// </summary>
        /// <param name="imageHeight">Image height</param>
        /// <param name="imageWidth">Image width</param>
        /// <param name="sourceColumn">Column in the source image</param>
        /// <param name="sourceRow">Row in the source image</param>
        /// <param name="sourceHeight">Height in the source image</param>
        /// <param name="sourceWidth">Width in the source image</param>
        /// <param name="cameraProperties">Calibration of the camera</param>
        public ImageRegion(TU16 imageHeight, TU16 imageWidth, TS16 sourceColumn, TS16 sourceRow, TU16 sourceHeight, TU16 sourceWidth, CameraCalibration3 cameraProperties)
        {
            // The arguments are stored as given with no null check. Equals dereferences every one
            // of them.
            m_imageHeight = imageHeight;
            m_imageWidth = imageWidth;
            m_sourceColumn = sourceColumn;
            m_sourceRow = sourceRow;
            m_sourceHeight = sourceHeight;
            m_sourceWidth = sourceWidth;
            m_cameraProperties = cameraProperties;
        }

        /// <summary>
        /// Image height
        /// </summary>
        public TU16 ImageHeight
        {
            get { return m_imageHeight; }
            set { m_imageHeight = value; }
        }

        /// <summary>
        /// Image width
        /// </summary>
        public TU16 ImageWidth
        {
            get { return m_imageWidth; }
            set { m_imageWidth = value; }
        }

        /// <summary>
        /// Column in the source image
        /// </summary>
        public TS16 SourceColumn
        {
            get { return m_sourceColumn; }
            set { m_sourceColumn = value; }
        }

        /// <summary>
        /// Row in the source image
        /// </summary>
        public TS16 SourceRow
        {
            get { return m_sourceRow; }
            set { m_sourceRow = value; }
        }

        /// <summary>
        /// Height in the source image
        /// </summary>
        public TU16 SourceHeight
        {
            get { return m_sourceHeight; }
            set { m_sourceHeight = value; }
        }

        /// <summary>
        /// Width in the source image
        /// </summary>
        public TU16 SourceWidth
        {
            get { return m_sourceWidth; }
            set { m_sourceWidth = value; }
        }

        /// <summary>
        /// Calibration of the camera
        /// </summary>
        public CameraCalibration3 CameraProperties
        {
            get { return m_cameraProperties; }
            set { m_cameraProperties = value; }
        }

        /// <summary>
        /// Id of this data type.
        /// </summary>
        public override ushort Type_Id
        {
            get { return ClassId; }
        }

        /// <summary>
        /// Override GetHashCode() method as required by compiler because Equals has been overridden
        /// </summary>
        /// <returns>Returns 0</returns>
        public override int GetHashCode()
        {
            // A constant hash keeps GetHashCode consistent with the value-based Equals; all
            // instances share one hash bucket.
            return 0;
        }

        /// <summary>
        /// Override Equals() method to compare with another object
        /// </summary>
        /// <param name="obj">Object to compare with</param>
        /// <returns>True/False</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // The exact-type test sends derived types to the base comparison instead of comparing
            // fields.
            bool returnValue = obj.GetType() == typeof(ImageRegion);
            if (returnValue)
            {
                ImageRegion other = (ImageRegion)obj;
                // All six size and position values must match before the nested calibration is
                // compared. The first mismatch returns false at once.
                returnValue &= m_imageHeight.Equals(other.m_imageHeight);
                if (!returnValue)
                    return false;
                returnValue &= m_imageWidth.Equals(other.m_imageWidth);
                if (!returnValue)
                    return false;
                returnValue &= m_sourceColumn.Equals(other.m_sourceColumn);
                if (!returnValue)
                    return false;
                returnValue &= m_sourceRow.Equals(other.m_sourceRow);
                if (!returnValue)
                    return false;
                returnValue &= m_sourceHeight.Equals(other.m_sourceHeight);
                if (!returnValue)
                    return false;
                returnValue &= m_sourceWidth.Equals(other.m_sourceWidth);
                if (!returnValue)
                    return false;
                returnValue &= m_cameraProperties.Equals(other.m_cameraProperties);
                if (!returnValue)
                    return false;
                return returnValue;
            }

            // Reached only when obj is not exactly an ImageRegion.
            return base.Equals(obj);
        }

        /// <summary>
        /// Overloading equality (==) operator to allow for comparison of two image region objects
        /// </summary>
        /// <param name="a">Image region object 1</param>
        /// <param name="b">Image region object 2</param>
        /// <returns>True/False</returns>
        public static bool operator ==(ImageRegion a, ImageRegion b)
        {
            // Casting to Object avoids recursing into this operator. If exactly one side is null,
            // the result is false.
            if (((Object)a != null) || ((Object)b != null))
            {
                if (((Object)a == null) || ((Object)b == null))
                {
                    return false;
                }
            }

            // Both null counts as equal; otherwise neither is null and Equals decides.
            if ((Object)a == (Object)null)
            {
                return true;
            }
            return a.Equals(b);
        }

        /// <summary>
        /// Overloading inequality (!=) operator to allow for comparison of two image region objects
        /// </summary>
        /// <param name="a">Image region object 1</param>
        /// <param name="b">Image region object 2</param>
        /// <returns>True/False</returns>
        public static bool operator !=(ImageRegion a, ImageRegion b)
        {
            // Defined through == so the two operators always agree.
            return (!(a == b));
        }
    }
}
