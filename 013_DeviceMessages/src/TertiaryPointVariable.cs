using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Returns a horizontal and a vertical value of the camera.
	/// This variable ID is 6958.
	/// </summary>
	[Variable]
	internal class TertiaryPointVariable : VariableType
	{
		private TD64 tertiaryHorizontal;
		private TD64 tertiaryVertical;

		public const ushort BinaryId = 6958;

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public TertiaryPointVariable()
		{
			this.tertiaryHorizontal = new TD64(0.0);
			this.tertiaryVertical = new TD64(0.0);
		}


		/// <summary>
		/// Constructor using a ha and va.
		/// </summary>
		/// <param name="ha">horizontal value</param>
		/// <param name="va">vertical value</param>
		public TertiaryPointVariable(TD64 ha, TD64 va)
		{
			this.tertiaryHorizontal = ha;
			this.tertiaryVertical = va;
		}

		#endregion

		/// <summary>
		/// Horizontal value.
		/// </summary>
		public TD64 TertiaryHorizontal
		{
			get
			{
				return this.tertiaryHorizontal;
			}
			set
			{
				this.tertiaryHorizontal = value;
			}
		}

		/// <summary>
		/// Vertical value.
		/// </summary>
		public TD64 TertiaryVertical
		{
			get
			{
				return this.tertiaryVertical;
			}
			set
			{
				this.tertiaryVertical = value;
			}
		}

		/// <summary>
		/// Must match BinaryId.
		/// </summary>
		public override ushort Variable_Id
		{
			get
			{
				return 6958;
			}
		}
		public override ushort Category
		{
			get
			{
				return 8;
			}
		}
		public override Byte Func_InterfaceId
		{
			get
			{
				return 27;
			}
		}

		/// <summary>
		/// Constant hash keeps hashing consistent with Equals while the coordinates stay mutable.
		/// </summary>
		public override Int32 GetHashCode()
		{
			return 0;
		}
		public override Boolean Equals(Object obj)
		{
			if (obj == null)
			{
				return false;
			}
			else if (obj.GetType() == typeof(TertiaryPointVariable))
			{
				TertiaryPointVariable m = (TertiaryPointVariable)obj;

				if (!this.tertiaryHorizontal.Equals(m.tertiaryHorizontal))
					return false;
				if (!this.tertiaryVertical.Equals(m.tertiaryVertical))
					return false;
				return true;
			}
			return base.Equals(obj);
		}

		public static bool operator ==(TertiaryPointVariable a, TertiaryPointVariable b)
		{
			// Object cast avoids recursion; two nulls are equal.
			if ((object)a == null)
			{
				return (object)b == null;
			}
			else
				return a.Equals(b);
		}
		public static bool operator !=(TertiaryPointVariable a, TertiaryPointVariable b)
		{
			return !(a == b);
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Horizontal then vertical is the layout ParseBinaryStream reads back.
				this.tertiaryHorizontal.ToBinaryStream(writer);
				this.tertiaryVertical.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Parses the specified byte data to initialise the contents of this instance
		/// </summary>
		/// <param name="reader">Reader</param>
		/// <param name="count">Binary data length to be parsed</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Read order mirrors the write order, horizontal first; changing one side alone
				// swaps the values.
				Globals.UnPack<TD64>(reader, out this.tertiaryHorizontal);
				Globals.UnPack<TD64>(reader, out this.tertiaryVertical);
				// Set only after both values unpack; count is not used to check length.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// A failed vertical read leaves the horizontal field already overwritten.
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
