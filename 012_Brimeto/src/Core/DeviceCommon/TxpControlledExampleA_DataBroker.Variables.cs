/*
 * Holds a variable object with thirteen typed fields, reported under variable id 513, category 32
 * and interface id 2. ToBinaryStream serializes the fields one after another in declaration order,
 * and ParseBinaryStream unpacks them in that same order and records the result in Parsed. Equality
 * compares every field pair in that order, and the == and != operators are built on Equals.
 * GetHashCode returns a constant, so objects that compare equal always hash alike.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core.CommonTypes;
namespace Brimeto.Core.DeviceCommon
{
    #region VariableObject Var_TestBaseTypes
    #region struct TestBaseTypes_id_var
    /// <summary>
    /// Each field writes itself through its own ToBinaryStream and is read through
    /// Types.Globals.UnPack; this class only sets the order of the fields.
    /// </summary>
    [Types.Variable]
    internal class Var_TestBaseTypes : Types.Devices.VariableType
    {
        #region Fields
        private Types.TU8 _u8;
        private Types.TU16 _u16;
        private Types.TU32 _u32;
        private Types.TS8 _s8;
        private Types.TS16 _s16;
        private Types.TS32 _s32;
        private Types.TD32 _d32;
        private Types.TD64 _d64;
        private Types.TBlob _blob;
        private Types.TBool _trueOrFalse;
        private Types.TStringA _stringA;
        private Brimeto.Core.CommonTypes.TSyncTime _syncTime;
        private Types.TArray<Types.TU32> _array;
        #endregion

        #region Variables 
        /// <summary>
        /// Must equal Variable_Id below; both are 513, which is 0x201.
        /// </summary>
        public const ushort VariableId = (ushort)513; // 0x201
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a fresh default instance for every field, so Equals and ToBinaryStream can call
        /// into each field of a new object.
        /// </summary>
        public Var_TestBaseTypes()
        {
            _u8 = new Types.TU8();
            _u16 = new Types.TU16();
            _u32 = new Types.TU32();
            _s8 = new Types.TS8();
            _s16 = new Types.TS16();
            _s32 = new Types.TS32();
            _d32 = new Types.TD32();
            _d64 = new Types.TD64();
            _blob = new Types.TBlob();
            _trueOrFalse = new Types.TBool();
            _stringA = new Types.TStringA();
            _syncTime = new Brimeto.Core.CommonTypes.TSyncTime();
            _array = new Types.TArray<Types.TU32>();
        }

        /// <summary>
        /// Takes all thirteen values in declaration order and stores them without checks.
        /// </summary>
        public Var_TestBaseTypes(Types.TU8 u8, Types.TU16 u16, Types.TU32 u32, Types.TS8 s8, Types.TS16 s16, Types.TS32 s32, Types.TD32 d32, Types.TD64 d64, Types.TBlob blob, Types.TBool trueOrFalse, Types.TStringA stringA, Brimeto.Core.CommonTypes.TSyncTime syncTime, Types.TArray<Types.TU32> array)
        {
            _u8 = u8;
            _u16 = u16;
            _u32 = u32;
            _s8 = s8;
            _s16 = s16;
            _s32 = s32;
            _d32 = d32;
            _d64 = d64;
            _blob = blob;
            _trueOrFalse = trueOrFalse;
            _stringA = stringA;
            _syncTime = syncTime;
            _array = array;
        }
        #endregion

        #region Properties 
        public Types.TU8 U8 
        { 
            get { return _u8; } 
            set { _u8 = value; } 
        }
            
        public Types.TU16 U16 
        { 
            get { return _u16; } 
            set { _u16 = value; } 
        }
            
        public Types.TU32 U32 
        { 
            get { return _u32; } 
            set { _u32 = value; } 
        }
            
        public Types.TS8 S8 
        { 
            get { return _s8; } 
            set { _s8 = value; } 
        }
            
        public Types.TS16 S16 
        { 
            get { return _s16; } 
            set { _s16 = value; } 
        }
            
        public Types.TS32 S32 
        { 
            get { return _s32; } 
            set { _s32 = value; } 
        }
            
        public Types.TD32 D32 
        { 
            get { return _d32; } 
            set { _d32 = value; } 
        }
            
        public Types.TD64 D64 
        { 
            get { return _d64; } 
            set { _d64 = value; } 
        }
            
        public Types.TBlob Blob 
        { 
            get { return _blob; } 
            set { _blob = value; } 
        }
            
        public Types.TBool TrueOrFalse 
        { 
            get { return _trueOrFalse; } 
            set { _trueOrFalse = value; } 
        }
            
        public Types.TStringA StringA 
        { 
            get { return _stringA; } 
            set { _stringA = value; } 
        }
            
        public Brimeto.Core.CommonTypes.TSyncTime SyncTime 
        { 
            get { return _syncTime; } 
            set { _syncTime = value; } 
        }
            
        /// <summary>
        /// Exposes the TArray&lt;TU32&gt; field as a plain TU32[] through casts in both directions.
        /// </summary>
        public Types.TU32[] Array 
        { 
            get { return (Types.TU32[])_array; } 
            set { _array = (Types.TArray<Types.TU32>)value; } 
        }
            
        /// <summary>
        /// Same value as the VariableId constant; keep them in step.
        /// </summary>
        public override ushort Variable_Id { get { return (ushort)513/*0x201*/; } }

        public override ushort Category { get { return (ushort)32/*0x0020*/; } }

        public override byte Func_InterfaceId { get { return 2; } }
        #endregion

        #region Overloaded Layer Methods
        /// <summary>
        /// A constant hash keeps the Equals/GetHashCode rule, because field-wise equal objects
        /// always get the same hash. Every instance therefore shares one bucket in hash-based
        /// collections.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Only an object whose runtime type is exactly Var_TestBaseTypes is compared field by
        /// field; a derived type or any other type falls back to base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            bool flag = obj.GetType() == typeof(Var_TestBaseTypes);
            if (flag)
            {
                Var_TestBaseTypes o1 = (Var_TestBaseTypes)obj;
                // Comparison stops at the first differing field, checked in declaration order.
                if (_u8.Equals(o1._u8) == false)
                    return false;

                if (_u16.Equals(o1._u16) == false)
                    return false;

                if (_u32.Equals(o1._u32) == false)
                    return false;

                if (_s8.Equals(o1._s8) == false)
                    return false;

                if (_s16.Equals(o1._s16) == false)
                    return false;

                if (_s32.Equals(o1._s32) == false)
                    return false;

                if (_d32.Equals(o1._d32) == false)
                    return false;

                if (_d64.Equals(o1._d64) == false)
                    return false;

                if (_blob.Equals(o1._blob) == false)
                    return false;

                if (_trueOrFalse.Equals(o1._trueOrFalse) == false)
                    return false;

                if (_stringA.Equals(o1._stringA) == false)
                    return false;

                if (_syncTime.Equals(o1._syncTime) == false)
                    return false;

                if (_array.Equals(o1._array) == false)
                    return false;

                return true;
            }
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Two nulls give true, and a null left side gives false. Otherwise a.Equals(b) decides,
        /// which also returns false when only b is null because of its null check.
        /// </summary>
        public static bool operator ==(Var_TestBaseTypes a, Var_TestBaseTypes b)
        {
            if ((object)a == null && (object)b == null)
                return true;

            if ((object)a == null)
                return false;

            return a.Equals(b);
        }

        public static bool operator !=(Var_TestBaseTypes a, Var_TestBaseTypes b)
        {
            return !(a == b);
        }

        /// <summary>
        /// This field order is the wire layout and must match ParseBinaryStream exactly. Swapping
        /// any two writes would make the reader assign each value to the other field's type.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _u8.ToBinaryStream(writer); 
                _u16.ToBinaryStream(writer); 
                _u32.ToBinaryStream(writer); 
                _s8.ToBinaryStream(writer); 
                _s16.ToBinaryStream(writer); 
                _s32.ToBinaryStream(writer); 
                _d32.ToBinaryStream(writer); 
                _d64.ToBinaryStream(writer); 
                _blob.ToBinaryStream(writer); 
                _trueOrFalse.ToBinaryStream(writer); 
                _stringA.ToBinaryStream(writer); 
                _syncTime.ToBinaryStream(writer); 
                _array.ToBinaryStream(writer); 
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces each field with a value from UnPack, in the order ToBinaryStream writes them.
        /// On a failure partway through, fields before the failing one are already updated.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Types.Globals.UnPack(reader, out _u8);
                Types.Globals.UnPack(reader, out _u16);
                Types.Globals.UnPack(reader, out _u32);
                Types.Globals.UnPack(reader, out _s8);
                Types.Globals.UnPack(reader, out _s16);
                Types.Globals.UnPack(reader, out _s32);
                Types.Globals.UnPack(reader, out _d32);
                Types.Globals.UnPack(reader, out _d64);
                Types.Globals.UnPack(reader, out _blob);
                Types.Globals.UnPack(reader, out _trueOrFalse);
                Types.Globals.UnPack(reader, out _stringA);
                Types.Globals.UnPack(reader, out _syncTime);
                Types.Globals.UnPack(reader, out _array);
                // Set only after all thirteen fields were unpacked.
                Parsed = Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records the failure before the exception propagates, so the object's status
                // shows the parse did not finish.
                Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
    #endregion
    #endregion
}
