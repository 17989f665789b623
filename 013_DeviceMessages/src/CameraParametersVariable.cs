/*
 * Holds nine TD32 values and moves them to and from a binary stream as one variable with
 * identifier 6981. The second constructor names them a11 through a33, like the cells of a 3×3
 * grid. ToBinaryStream writes value1 through value9 in field order, and ParseBinaryStream reads
 * them back in that same order, so the two methods must change together. Equals compares all nine
 * values one by one, and the == and != operators go through Equals after handling null.
 */
namespace DeviceMessages {
	using System;
	using System.IO;
	using Brimeto.Ssi.Interfaces;
	using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
	using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
	using Brimeto.Ssi.DriverCommon.Interfaces.Vision;
	using Brimeto.Ssi.DriverCommon.Interfaces;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	
	[Brimeto.Types.VariableAttribute]
	internal class CameraParametersVariable : VariableType {
		
		#region Members declaration
		
		/// <summary>
		/// Fields value1 to value9 hold a11, a12, a13, a21, a22, a23, a31, a32, a33 in that
		/// row-major order, as the second constructor assigns them; this numbering is also the
		/// order on the wire.
		/// </summary>
		private TD32 value1;
		
		private TD32 value2;
		
		private TD32 value3;
		
		private TD32 value4;
		
		private TD32 value5;
		
		private TD32 value6;
		
		private TD32 value7;
		
		private TD32 value8;
		
		private TD32 value9;
		
		#endregion
		#region AdditionalImports
		#endregion
		#region Variable Definitions
		public const ushort VariableIdentifier = 6981;
		#endregion
		
		#region Class Constructors
		
		/// <summary>
		/// Puts ones in value1, value5 and value9 (the a11, a22, a33 positions) and zeros
		/// elsewhere, which is an identity layout; the order of the assignments has no effect.
		/// </summary>
		public CameraParametersVariable() {
			this.value1 = new TD32(1f);
			this.value9 = new TD32(1f);
			this.value2 = new TD32(0f);
			this.value3 = new TD32(0f);
			this.value8 = new TD32(0f);
			this.value7 = new TD32(0f);
			this.value6 = new TD32(0f);
			this.value5 = new TD32(1f);
			this.value4 = new TD32(0f);
		}
		
		/// <summary>
		/// Maps each aRC argument to field value((R-1)*3+C); for example, a23 goes to value6 and
		/// a31 to value7. The assignments are out of order but do not depend on each other.
		/// </summary>
		public CameraParametersVariable(TD32 a11, TD32 a12, TD32 a13, TD32 a21, TD32 a22, TD32 a23, TD32 a31, TD32 a32, TD32 a33) {
			this.value1 = a11;
			this.value8 = a32;
			this.value3 = a13;
			this.value2 = a12;
			this.value4 = a21;
			this.value6 = a23;
			this.value5 = a22;
			this.value9 = a33;
			this.value7 = a31;
		}
		#endregion
		#region Public Interface Properties
		
		public TD32 Value1 {
			get {
				return this.value1;
			}
			set {
				this.value1 = value;
			}
		}
		
		public TD32 Value2 {
			get {
				return this.value2;
			}
			set {
				this.value2 = value;
			}
		}
		
		public TD32 Value3 {
			get {
				return this.value3;
			}
			set {
				this.value3 = value;
			}
		}
		
		public TD32 Value4 {
			get {
				return this.value4;
			}
			set {
				this.value4 = value;
			}
		}
		
		public TD32 Value5 {
			get {
				return this.value5;
			}
			set {
				this.value5 = value;
			}
		}
		
		public TD32 Value6 {
			get {
				return this.value6;
			}
			set {
				this.value6 = value;
			}
		}
		
		public TD32 Value7 {
			get {
				return this.value7;
			}
			set {
				this.value7 = value;
			}
		}
		
		public TD32 Value8 {
			get {
				return this.value8;
			}
			set {
				this.value8 = value;
			}
		}
		
		public TD32 Value9 {
			get {
				return this.value9;
			}
			set {
				this.value9 = value;
			}
		}
		
		/// <summary>
		/// Returns the same number as VariableIdentifier; keep the two equal if either changes.
		/// </summary>
		public override ushort Variable_Id {
			get {
				return 6981;
			}
		}
		#endregion
		#region AdditionalProperties
		
		public override ushort Category {
			get {
				return 1;
			}
		}
		
		public override byte Func_InterfaceId {
			get {
				return 27;
			}
		}
		#endregion
		#region Private Methods
		#endregion
		#region Public Interface Methods
		
		/// <summary>
		/// Returns one value for every instance, so objects that Equals treats as equal always
		/// share a hash code, but every instance also lands in the same hash bucket.
		/// </summary>
		public override int GetHashCode() {
			return 0;
		}
		
		public override bool Equals(object obj) {
			if ((obj == null)) {
				return false;
			}
			// An object of any other runtime type, including a derived type, is compared by the
			// base implementation instead of field by field.
			if ((obj.GetType() != typeof(CameraParametersVariable))) {
				return base.Equals(obj);
			}
			CameraParametersVariable other = ((CameraParametersVariable)(obj));
			if ((this.value1.Equals(other.value1) == false)) {
				return false;
			}
			if ((this.value2.Equals(other.value2) == false)) {
				return false;
			}
			if ((this.value3.Equals(other.value3) == false)) {
				return false;
			}
			if ((this.value4.Equals(other.value4) == false)) {
				return false;
			}
			if ((this.value5.Equals(other.value5) == false)) {
				return false;
			}
			if ((this.value6.Equals(other.value6) == false)) {
				return false;
			}
			if ((this.value7.Equals(other.value7) == false)) {
				return false;
			}
			if ((this.value8.Equals(other.value8) == false)) {
				return false;
			}
			if ((this.value9.Equals(other.value9) == false)) {
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Both null gives true and only left null gives false; otherwise Equals decides, and it
		/// returns false when only right is null. The casts to object keep these null checks from
		/// calling this operator again.
		/// </summary>
		public static bool operator== (CameraParametersVariable left, CameraParametersVariable right) {
			if (((object)left == (object)null)) {
				if (((object)right == (object)null)) {
					return true;
				}
			}
			if (((object)left == (object)null)) {
				return false;
			}
			return left.Equals(right);
		}
		
		public static bool operator!= (CameraParametersVariable left, CameraParametersVariable right) {
			return (left == right) == false;
		}
		
		/// <summary>
		/// Writes the nine values in value1 to value9 order with no count or separator, so a reader
		/// must take exactly nine TD32 values in the same order.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer) {
			try {
				this.value1.ToBinaryStream(writer);
				this.value2.ToBinaryStream(writer);
				this.value3.ToBinaryStream(writer);
				this.value4.ToBinaryStream(writer);
				this.value5.ToBinaryStream(writer);
				this.value6.ToBinaryStream(writer);
				this.value7.ToBinaryStream(writer);
				this.value8.ToBinaryStream(writer);
				this.value9.ToBinaryStream(writer);
			}
			catch (Exception) {
				throw;
			}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				Globals.UnPack<TD32>(reader, out this.value1);
				Globals.UnPack<TD32>(reader, out this.value2);
				Globals.UnPack<TD32>(reader, out this.value3);
				Globals.UnPack<TD32>(reader, out this.value4);
				Globals.UnPack<TD32>(reader, out this.value5);
				Globals.UnPack<TD32>(reader, out this.value6);
				Globals.UnPack<TD32>(reader, out this.value7);
				Globals.UnPack<TD32>(reader, out this.value8);
				Globals.UnPack<TD32>(reader, out this.value9);
				// Set to Complete only after all nine reads succeed; if a later read throws, the
				// fields read before it are already overwritten, and the object is marked Failed
				// before the exception is rethrown.
				this.Parsed = Brimeto.Types.ParsedStatus.Complete;
			}
			catch (Exception) {
				this.Parsed = Brimeto.Types.ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
		#region Private Methods
		#endregion
	}
}
