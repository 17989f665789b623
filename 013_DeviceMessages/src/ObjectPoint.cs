/*
 * Holds an X, Y, Z point with its camera id as a device value, compares instances field by field,
 * and writes them to a binary stream. ToBinaryStream emits X, Y and Z as TD64 values followed by
 * the enum-encoded camera id, the same layout CameraCalibration2 uses for its three values and id.
 */
using System;
using System.IO;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Obsolete]
    [DataAttribute]
    class ObjectPoint : DeviceValueType
    {
        public const UInt16 ObjectPointTypeId = 0x1B06; // 6918

        private TD64 _X;
        private TD64 _Y;
        private TD64 _Z;
        private CameraId _CameraId;

        /// <summary>
        /// A blank point starts at 0.0 on all three axes, with the camera id at IllegalCameraId
        /// until set.
        /// </summary>
        public ObjectPoint() {
            _X = new TD64(0.0);
            _Y = new TD64(0.0);
            _Z = new TD64(0.0);
            _CameraId = CameraId.IllegalCameraId;
        }

        public ObjectPoint( TD64 x, TD64 y, TD64 z, CameraId cameraId ) {
            _X = x;
            _Y = y;
            _Z = z;
            _CameraId = cameraId;
        }

        public TD64 X {
            get { return _X; }
            set { _X = value; }
        }

        public TD64 Y {
            get { return _Y; }
            set { _Y = value; }
        }

        public TD64 Z {
            get { return _Z; }
            set { _Z = value; }
        }

        public CameraId CameraId {
            get { return _CameraId; }
            set { _CameraId = value; }
        }

        public override UInt16 Type_Id {
            get { return ObjectPointTypeId; }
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
            // Only an exact ObjectPoint is compared field by field; any other type, a subclass
            // included, goes to the base comparison.
            if( obj.GetType() != typeof( ObjectPoint ) ) return base.Equals( obj );

            ObjectPoint that = (ObjectPoint)obj;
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
        public static bool operator ==(ObjectPoint a, ObjectPoint b) {

            // If both are null, or both are same instance, return true
            if( Object.ReferenceEquals( a, b ) ) return true;
            // If one is null, but not both, return false
            if( ( (object)a == null ) || ( (object)b == null ) ) return false;

            return a.Equals( b );
        }

        public static bool operator !=(ObjectPoint a, ObjectPoint b) {
            return ( !( a == b ) );
        }

        /// <summary>
        /// Any reader of this output must take the fields in this same order: X, Y, Z, then the
        /// camera id.
        /// </summary>
        public override void ToBinaryStream( BinaryWriter writer ) {
            try {
                _X.ToBinaryStream( writer );
                _Y.ToBinaryStream( writer );
                _Z.ToBinaryStream( writer );
                CalrivoSerializeRoot.WriteEnum( _CameraId, writer );
            }
            catch( System.Exception ) {
                throw;
            }
        }
    }
}
