/*
 * Holds a header of four single-byte fields as a device value type: two key bytes, a type byte and
 * a version byte. The fields start at fixed defaults unless the constructor or setters replace
 * them. ParseBinaryStream fills all four from a reader in declaration order, and Equals, == and !=
 * compare headers field by field.
 */
using System;
using System.IO;
using Brimeto.Core.Serial;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.XnpProtocol
{
    [Brimeto.Types.Data]
    class TcpHeader : DeviceValueType
    {
        public const System.UInt16 TypeId = 0x7514;

        #region Private members
        private TU8 _cKeyA = new TU8((byte)0x4d);
        private TU8 _cKeyB = new TU8((byte)0x53);
        private TU8 _cType = new TU8((byte)0x00);
        private TU8 _cVersion = new TU8((byte)0x00);
        #endregion

        #region Constructors
        public TcpHeader() { }
        public TcpHeader(TU8 m_CKeyA, TU8 m_CKeyB, TU8 m_CType, TU8 m_CVersion)
        {
            _cKeyA = m_CKeyA;
            _cKeyB = m_CKeyB;
            _cType = m_CType;
            _cVersion = m_CVersion;
        }
        #endregion

        #region Public properties
        public TU8 M_CKeyA
        {
            get { return _cKeyA; }
            set { _cKeyA = value; }
        }
        public TU8 M_CKeyB
        {
            get { return _cKeyB; }
            set { _cKeyB = value; }
        }
        public TU8 M_CType
        {
            get { return _cType; }
            set { _cType = value; }
        }
        public TU8 M_CVersion
        {
            get { return _cVersion; }
            set { _cVersion = value; }
        }
        #endregion

        #region DeviceValueType implementation
        override public UInt16 Type_Id
        {
            get { return TypeId; }
        }

        #endregion

        #region Public overrides
        /// <summary>
        /// Only objects whose runtime type is exactly TcpHeader are compared field by field; any
        /// other object, including a subclass instance, falls back to base.Equals.
        /// </summary>
        override public bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj.GetType() != typeof(TcpHeader)) return base.Equals(obj);
            TcpHeader o = (TcpHeader)obj;
            if (!_cKeyA.Equals(o._cKeyA)) return false;
            if (!_cKeyB.Equals(o._cKeyB)) return false;
            if (!_cType.Equals(o._cType)) return false;
            if (!_cVersion.Equals(o._cVersion)) return false;
            return true;
        }
        /// <summary>
        /// A constant hash keeps headers that Equals treats as equal hashing alike, but it places
        /// every header in the same hash bucket.
        /// </summary>
        override public int GetHashCode() { return 0; }
        public static bool operator ==(TcpHeader a, TcpHeader b)
        {
            // Casting to object avoids calling this operator recursively; two nulls are equal, and
            // a null left side never equals a non-null right side.
            if ((object)a == null) return ((object)b == null);
            return a.Equals(b);
        }
        public static bool operator !=(TcpHeader a, TcpHeader b)
        {
            return !(a == b);
        }
        #endregion

        /// <summary>
        /// Parse the contents of this object from the provided binary reader.
        /// </summary>
        /// <param name="reader">A binary reader</param>
        override public void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // Fields are unpacked in the fixed order key A, key B, type, version; the count
                // argument is not used here.
                Globals.UnPack(reader, out _cKeyA);
                Globals.UnPack(reader, out _cKeyB);
                Globals.UnPack(reader, out _cType);
                Globals.UnPack(reader, out _cVersion);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // On any failure the status is marked Failed before the exception is rethrown, so
                // callers see both the status and the original error.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
}
