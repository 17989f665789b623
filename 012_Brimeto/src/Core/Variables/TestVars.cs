/*
 * Declares three test variables in category 32 on interface 25, identified by variable ids 6402,
 * 6403 and 6404. They hold, in turn, a single TU32, a record of twelve mixed-type fields and a
 * TU32 array. Each compares by value through Equals and the == / != operators. Each reads its
 * fields from a BinaryReader with ParseBinaryStream, setting Parsed to Complete, or to Failed
 * before rethrowing. TestVar2 and TestVar4 also write their value with ToBinaryStream, and
 * GetHashCode returns 0 in every class, so all instances hash alike.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Variables
{
	[Variable]
    internal class TestVar2 : VariableType
    {
        /// <summary>
        /// Stored as the TU32 wrapper; the default constructor's literal 84 compiles only through
        /// an implicit conversion from integer to TU32.
        /// </summary>
        private TU32 _Value;

        public TestVar2()
        {
            _Value = 84;
        }
        public TestVar2( TU32 Value )
        {
            _Value = Value;
        }
        
        public TU32 Value
        {
            get {
                return _Value;
            }
            set {
                _Value = value;
            }
        }
        
        
        /// <summary>
        /// Public constant so callers can refer to the id without an instance; Variable_Id simply
        /// returns it.
        /// </summary>
        public const ushort VariableId = 6402;
        
        public override ushort Variable_Id
        {
            get {
                return VariableId;
            }
        }
        
        public override ushort Category
        {
            get {
                return 32;
            }
        }
        
        public override byte Func_InterfaceId
        {
            get {
                return 25;
            }
        }
        
        /// <summary>
        /// A constant hash stays consistent with the value-based Equals below: any two equal
        /// TestVar2 objects share the hash 0, whatever their values.
        /// </summary>
        public override int GetHashCode() {
          return 0;
        }
        
        public override bool Equals(object obj) {
            if (obj == null) return false;
            // An object of another type is passed to base.Equals instead of being rejected here,
            // so the result for mixed types depends on VariableType.
            if (obj.GetType() != typeof(TestVar2)) return base.Equals(obj);
            TestVar2 rhs = (TestVar2)obj;
            if (!_Value.Equals(rhs._Value)) return false;
            return true;
        }
        
        public static bool operator == (TestVar2 a, TestVar2 b)
        {
            // The first test is true only when both operands are null. For example, a = null and b
            // = null returns true, while a = null and b = new TestVar2() fails this test and the
            // next line returns false.
            if (((object)a == null || (object)b == null) && ((object)a == null && (object)b == null)) return true;
            if ((object)a == null || (object)b == null) return false;
            // With both operands non-null this falls through to the field-wise Equals, so two
            // separate instances each holding 84 compare equal.
            return a.Equals(b);
        }
        
        public static bool operator != (TestVar2 a, TestVar2 b)
        {
            return !(a == b);
        }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
			try {
			    // Writes the single TU32; ParseBinaryStream must read exactly one TU32 to stay in
			    // step.
			    _Value.ToBinaryStream(
			        writer);
			}
			catch (Exception) {
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
			try {
			    // count is not consulted; one TU32 is unpacked from the current reader position.
			    Globals.UnPack<TU32>(
			        reader, out _Value);
			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
			    // Status is recorded before the rethrow, so a caller catching the exception can
			    // still see Failed.
			    Parsed = ParsedStatus.Failed;
				throw;
			}
        }
    }

	[Variable]
    internal class TestVar3 : VariableType
    {
        private TU8 _ValU8;
        private TU16 _ValU16;
        private TU32 _ValU32;
        private TS8 _ValS8;
        private TS16 _ValS16;
        private TS32 _ValS32;
        private TD32 _ValD32;
        private TD64 _ValD64;
        private TBlob _ValBlob;
        private TBool _ValBool;
        private TStringA _ValString;
        private TSyncTime _ValSyncTime;

        /// <summary>
        /// Most fields get fixed defaults through implicit conversions (8, 16, 32, 6, 2, 3232,
        /// 6464, true, "NaN"). _ValS8, _ValBlob and _ValSyncTime instead start as freshly
        /// constructed values.
        /// </summary>
        public TestVar3()
        {
            _ValU8 = 8;
            _ValU16 = 16;
            _ValU32 = 32;
            _ValS8 = new TS8();
            _ValS16 = 6;
            _ValS32 = 2;
            _ValD32 = 3232;
            _ValD64 = 6464;
            _ValBlob = new TBlob();
            _ValBool = true;
            _ValString = "NaN";
            _ValSyncTime = new TSyncTime();
        }
        /// <summary>
        /// Assigns all twelve fields exactly as given, with no conversion or checks.
        /// </summary>
        public TestVar3( TU8 valU8 , TU16 valU16 , TU32 valU32 , TS8 valS8 , TS16 valS16 , TS32 valS32 , TD32 valD32 , TD64 valD64 , TBlob valBlob , TBool valBool , TStringA valString , TSyncTime valSyncTime )
        {
            _ValU8 = valU8;
            _ValU16 = valU16;
            _ValU32 = valU32;
            _ValS8 = valS8;
            _ValS16 = valS16;
            _ValS32 = valS32;
            _ValD32 = valD32;
            _ValD64 = valD64;
            _ValBlob = valBlob;
            _ValBool = valBool;
            _ValString = valString;
            _ValSyncTime = valSyncTime;
        }
        
        public TU8 ValU8
        {
            get {
                return _ValU8;
            }
            set {
                _ValU8 = value;
            }
        }
        
        
        public TU16 ValU16
        {
            get {
                return _ValU16;
            }
            set {
                _ValU16 = value;
            }
        }
        
        
        public TU32 ValU32
        {
            get {
                return _ValU32;
            }
            set {
                _ValU32 = value;
            }
        }
        
        
        public TS8 ValS8
        {
            get {
                return _ValS8;
            }
            set {
                _ValS8 = value;
            }
        }
        
        
        public TS16 ValS16
        {
            get {
                return _ValS16;
            }
            set {
                _ValS16 = value;
            }
        }
        
        
        public TS32 ValS32
        {
            get {
                return _ValS32;
            }
            set {
                _ValS32 = value;
            }
        }
        
        
        public TD32 ValD32
        {
            get {
                return _ValD32;
            }
            set {
                _ValD32 = value;
            }
        }
        
        
        public TD64 ValD64
        {
            get {
                return _ValD64;
            }
            set {
                _ValD64 = value;
            }
        }
        
        
        public TBlob ValBlob
        {
            get {
                return _ValBlob;
            }
            set {
                _ValBlob = value;
            }
        }
        
        
        public TBool ValBool
        {
            get {
                return _ValBool;
            }
            set {
                _ValBool = value;
            }
        }
        
        
        public TStringA ValString
        {
            get {
                return _ValString;
            }
            set {
                _ValString = value;
            }
        }
        
        
        public TSyncTime ValSyncTime
        {
            get {
                return _ValSyncTime;
            }
            set {
                _ValSyncTime = value;
            }
        }
        
        
        public const ushort VariableId = 6403;
        
        public override ushort Variable_Id
        {
            get {
                return VariableId;
            }
        }
        
        public override ushort Category
        {
            get {
                return 32;
            }
        }
        
        public override byte Func_InterfaceId
        {
            get {
                return 25;
            }
        }
        
        public override int GetHashCode() {
          return 0;
        }
        
        public override bool Equals(object obj) {
            if (obj == null) return false;
            if (obj.GetType() != typeof(TestVar3)) return base.Equals(obj);
            TestVar3 rhs = (TestVar3)obj;
            // Fields are compared in declaration order, and the first mismatch returns false. For
            // example, two instances differing only in ValString pass ten checks and fail at the
            // string comparison.
            if (!_ValU8.Equals(rhs._ValU8)) return false;
            if (!_ValU16.Equals(rhs._ValU16)) return false;
            if (!_ValU32.Equals(rhs._ValU32)) return false;
            if (!_ValS8.Equals(rhs._ValS8)) return false;
            if (!_ValS16.Equals(rhs._ValS16)) return false;
            if (!_ValS32.Equals(rhs._ValS32)) return false;
            if (!_ValD32.Equals(rhs._ValD32)) return false;
            if (!_ValD64.Equals(rhs._ValD64)) return false;
            if (!_ValBlob.Equals(rhs._ValBlob)) return false;
            if (!_ValBool.Equals(rhs._ValBool)) return false;
            if (!_ValString.Equals(rhs._ValString)) return false;
            if (!_ValSyncTime.Equals(rhs._ValSyncTime)) return false;
            return true;
        }
        
        public static bool operator == (TestVar3 a, TestVar3 b)
        {
            // True only when both operands are null; one null operand is handled by the next line,
            // and two non-null operands by Equals.
            if (((object)a == null || (object)b == null) && ((object)a == null && (object)b == null)) return true;
            if ((object)a == null || (object)b == null) return false;
            return a.Equals(b);
        }
        
        public static bool operator != (TestVar3 a, TestVar3 b)
        {
            return !(a == b);
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
			try {
			    // Fields are read strictly in declaration order, from U8 through SyncTime; if the
			    // sender writes them in any other order, every later field is misaligned.
			    Globals.UnPack<TU8>(
			        reader, out _ValU8);
			    Globals.UnPack<TU16>(
			        reader, out _ValU16);
			    Globals.UnPack<TU32>(
			        reader, out _ValU32);
			    Globals.UnPack<TS8>(
			        reader, out _ValS8);
			    Globals.UnPack<TS16>(
			        reader, out _ValS16);
			    Globals.UnPack<TS32>(
			        reader, out _ValS32);
			    Globals.UnPack<TD32>(
			        reader, out _ValD32);
			    Globals.UnPack<TD64>(
			        reader, out _ValD64);
			    Globals.UnPack<TBlob>(
			        reader, out _ValBlob);
			    Globals.UnPack<TBool>(
			        reader, out _ValBool);
			    Globals.UnPack<TStringA>(
			        reader, out _ValString);
			    Globals.UnPack<TSyncTime>(
			        reader, out _ValSyncTime);
			    // Complete is reached only after all twelve fields unpack. A failure partway
			    // leaves earlier fields already replaced and later ones untouched.
			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
			    Parsed = ParsedStatus.Failed;
				throw;
			}
        }
    }

	[Variable]
    internal class TestVar4 : VariableType
    {
        /// <summary>
        /// Held as TArray&lt;TU32&gt; while the Value property exposes TU32[]; both the getter and
        /// the setter rely on implicit conversions between the two types.
        /// </summary>
        private TArray<TU32> _Value;

        public TestVar4()
        {
            // Starts with an empty array, so Equals and ToBinaryStream have an instance to call.
            _Value = new TArray<TU32>();
        }
        public TestVar4( TArray<TU32> Value )
        {
            _Value = Value;
        }
        
        public TU32[] Value
        {
            get {
                return _Value;
            }
            set {
                _Value = value;
            }
        }
        
        
        public const ushort VariableId = 6404;
        
        public override ushort Variable_Id
        {
            get {
                return VariableId;
            }
        }
        
        public override ushort Category
        {
            get {
                return 32;
            }
        }
        
        public override byte Func_InterfaceId
        {
            get {
                return 25;
            }
        }
        
        public override int GetHashCode() {
          return 0;
        }
        
        public override bool Equals(object obj) {
            if (obj == null) return false;
            if (obj.GetType() != typeof(TestVar4)) return base.Equals(obj);
            TestVar4 rhs = (TestVar4)obj;
            // Equality of the whole array is delegated to TArray's Equals, so how elements are
            // compared depends on that type.
            if (!_Value.Equals(rhs._Value)) return false;
            return true;
        }
        
        public static bool operator == (TestVar4 a, TestVar4 b)
        {
            if (((object)a == null || (object)b == null) && ((object)a == null && (object)b == null)) return true;
            if ((object)a == null || (object)b == null) return false;
            return a.Equals(b);
        }
        
        public static bool operator != (TestVar4 a, TestVar4 b)
        {
            return !(a == b);
        }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
			try {
			    // The array writes itself; ParseBinaryStream unpacks a TArray<TU32> to match.
			    _Value.ToBinaryStream(
			        writer);
			}
			catch (Exception) {
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
			try {
			    // count is not passed on to UnPack, and a single TArray<TU32> is unpacked from the
			    // current reader position.
			    Globals.UnPack<TArray<TU32>>(
			        reader, out _Value);
			    Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
			    Parsed = ParsedStatus.Failed;
				throw;
			}
        }
    }
}
