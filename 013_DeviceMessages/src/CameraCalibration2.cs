/*
 * Holds a camera's optical center coordinates, focal length and camera id as one device value,
 * compares instances field by field, and converts them to and from a binary stream. ToBinaryStream
 * writes the three TD64 values and then the camera id, and ParseBinaryStream reads them back in
 * that same order, so the two methods must change together. A read that finishes marks Parsed as
 * Complete, while a read that throws marks it Failed before the exception leaves.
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
    class CameraCalibration2 : DeviceValueType
    {
        /// <summary>
        /// Type_Id returns this constant, so every instance of this class reports the same type id.
        /// </summary>
        public const UInt16 CalibrationTypeId = 0x1B04; // 6916

        private TD64 _OpticalCenter_X;
        private TD64 _OpticalCenter_Y;
        private TD64 _FocalLength;
        private CameraId _CameraId;

        /// <summary>
        /// A blank instance starts with all three values at 0.0 and the camera id at
        /// IllegalCameraId until the setters or ParseBinaryStream fill it.
        /// </summary>
        public CameraCalibration2() {
            _OpticalCenter_X = new TD64(0.0);
            _OpticalCenter_Y = new TD64(0.0);
            _FocalLength = new TD64(0.0);
            _CameraId = CameraId.IllegalCameraId;
        }

        public CameraCalibration2( TD64 opticalCenter_X, TD64 opticalCenter_Y, TD64 focalLength, CameraId cameraId ) {
            _OpticalCenter_X = opticalCenter_X;
            _OpticalCenter_Y = opticalCenter_Y;
            _FocalLength = focalLength;
            _CameraId = cameraId;
        }

        public TD64 OpticalCenterX {
            get { return _OpticalCenter_X; }
            set { _OpticalCenter_X = value; }
        }

        public TD64 OpticalCenterY {
            get { return _OpticalCenter_Y; }
            set { _OpticalCenter_Y = value; }
        }

        public TD64 FocalLength {
            get { return _FocalLength; }
            set { _FocalLength = value; }
        }

        public CameraId CameraId {
            get { return _CameraId; }
            set { _CameraId = value; }
        }

        public override UInt16 Type_Id {
            get { return CalibrationTypeId; }
        }

        /// <summary>
        /// A constant hash stays consistent with Equals even after setters change fields, because
        /// instances that compare equal always share it.
        /// </summary>
        public override Int32 GetHashCode() {
            return 0;
        }

        public override bool Equals( object obj ) {

            if( obj == null ) return false;
            // Only an exact CameraCalibration2 is compared field by field; any other type, a
            // subclass included, is handed to the base comparison.
            if( obj.GetType() != typeof( CameraCalibration2 ) ) return base.Equals( obj );

            CameraCalibration2 that = (CameraCalibration2)obj;
            if( ( _OpticalCenter_X.Equals( that._OpticalCenter_X ) ) == false ) return false;
            if( ( _OpticalCenter_Y.Equals( that._OpticalCenter_Y ) ) == false ) return false;
            if( ( _FocalLength.Equals( that._FocalLength ) ) == false ) return false;
            if( ( _CameraId.Equals( that._CameraId ) ) == false ) return false;
            return true;
        }

        /// <summary>
        /// Casting to object before the null test keeps the check from calling this operator again
        /// and recursing.
        /// </summary>
        public static bool operator ==(CameraCalibration2 a, CameraCalibration2 b) {

            // If both are null, or both are same instance, return true
            if( Object.ReferenceEquals( a, b ) ) return true;
            // If one is null, but not both, return false
            if( ( (object)a == null ) || ( (object)b == null ) ) return false;

            return a.Equals( b );
        }

        public static bool operator !=(CameraCalibration2 a, CameraCalibration2 b) {
            return ( !( a == b ) );
        }

        public override void ToBinaryStream( BinaryWriter writer ) {
            try {
                _OpticalCenter_X.ToBinaryStream( writer );
                _OpticalCenter_Y.ToBinaryStream( writer );
                _FocalLength.ToBinaryStream( writer );
                // The camera id goes last, after the three TD64 values, matching the order in
                // which ParseBinaryStream reads them back.
                CalrivoSerializeRoot.WriteEnum( _CameraId, writer );
            }
            catch( System.Exception ) {
                throw;
            }
        }

        /// <summary>
        /// Each field is filled straight from reader in write order, so a stream written by
        /// ToBinaryStream round-trips to an equal instance.
        /// </summary>
        public override void ParseBinaryStream( BinaryReader reader, Int32 count ) {
            try {
                Globals.UnPack( reader, out _OpticalCenter_X );
                Globals.UnPack( reader, out _OpticalCenter_Y );
                Globals.UnPack( reader, out _FocalLength );
                _CameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>( reader );
                Parsed = ParsedStatus.Complete; // Good Parse
            }
            catch( System.Exception ) {
                Parsed = ParsedStatus.Failed; // Set bad parse
                throw;
            }
        }
    }
}
