/*
 * Carries a column, row and distance tied to one camera id as a device value, with field-by-field
 * equality but no binary conversion of its own. Column, Row and Distance read and write _X, _Y and
 * _Z in that order, and the constructor maps its arguments the same way.
 */
using System;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Obsolete]
    [DataAttribute]
    class ImageLocation : DeviceValueType
    {
        public const UInt16 ImageLocationTypeId = 0x1B05; // 6917

        private TD64 _X;
        private TD64 _Y;
        private TD64 _Z;
        private CameraId _CameraId;

        /// <summary>
        /// Each coordinate is left as whatever the parameterless TD64 constructor produces, and the
        /// camera is marked IllegalCameraId until set.
        /// </summary>
        public ImageLocation() {
            _X = new TD64();
            _Y = new TD64();
            _Z = new TD64();
            _CameraId = CameraId.IllegalCameraId;
        }

        public ImageLocation( TD64 column, TD64 row, TD64 distance, CameraId cameraId ) {
            _X = column;
            _Y = row;
            _Z = distance;
            _CameraId = cameraId;
        }

        public TD64 Column {
            get { return _X; }
            set { _X = value; }
        }

        public TD64 Row {
            get { return _Y; }
            set { _Y = value; }
        }

        public TD64 Distance {
            get { return _Z; }
            set { _Z = value; }
        }

        public CameraId CameraId {
            get { return _CameraId; }
            set { _CameraId = value; }
        }

        public override UInt16 Type_Id {
            get { return ImageLocationTypeId; }
        }

        /// <summary>
        /// A constant hash stays consistent with Equals even after setters change fields, since
        /// instances that compare equal always share it.
        /// </summary>
        public override Int32 GetHashCode() {
            return 0;
        }

        public override bool Equals( object obj ) {

            if( obj == null ) return false;
            // Only an exact ImageLocation is compared field by field; any other type, a subclass
            // included, goes to the base comparison.
            if( obj.GetType() != typeof( ImageLocation ) ) return base.Equals( obj );

            ImageLocation that = (ImageLocation)obj;
            if( ( _X.Equals( that._X ) ) == false ) return false;
            if( ( _Y.Equals( that._Y ) ) == false ) return false;
            if( ( _Z.Equals( that._Z ) ) == false ) return false;
            if( ( _CameraId.Equals( that._CameraId ) ) == false ) return false;
            return true;
        }

        /// <summary>
        /// Casting to object before the null test keeps the check from calling this operator again
        /// and recursing.
        /// </summary>
        public static bool operator ==(ImageLocation a, ImageLocation b) {

            // If both are null, or both are same instance, return true
            if( Object.ReferenceEquals( a, b ) ) return true;
            // If one is null, but not both, return false
            if( ( (object)a == null ) || ( (object)b == null ) ) return false;

            return a.Equals( b );
        }

        public static bool operator !=(ImageLocation a, ImageLocation b) {
            return ( !( a == b ) );
        }
    }
}
