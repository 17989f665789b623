using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Returns a horizontal and a vertical value of the camera.
	/// This variable ID is 6957.
	/// </summary>
	[Variable]
	internal class SecondaryPointVariable : VariableType
	{
		private TD64 secondaryHorizontal;
		private TD64 secondaryVertical;

		public const ushort BinaryId = 6957;

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public SecondaryPointVariable()
		{
			this.secondaryHorizontal = new TD64(0.0);
			this.secondaryVertical = new TD64(0.0);
		}


		/// <summary>
		/// Constructor using a ha and va.
		/// </summary>
		/// <param name="ha">horizontal value</param>
		/// <param name="va">vertical value</param>
		public SecondaryPointVariable(TD64 ha, TD64 va)
		{
			this.secondaryHorizontal = ha;
			this.secondaryVertical = va;
		}

		#endregion

		/// <summary>
		/// Horizontal value.
		/// </summary>
		public TD64 SecondaryHorizontal
		{
			get
			{
				return this.secondaryHorizontal;
			}
			set
			{
				this.secondaryHorizontal = value;
			}
		}

		/// <summary>
		/// Vertical value.
		/// </summary>
		public TD64 SecondaryVertical
		{
			get
			{
				return this.secondaryVertical;
			}
			set
			{
				this.secondaryVertical = value;
			}
		}

		/// <summary>
		/// Must match BinaryId.
		/// </summary>
		public override ushort Variable_Id
		{
			get
			{
				return 6957;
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
		/// Constant hash stays consistent with value equality over mutable fields.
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
			else if (obj.GetType() == typeof(SecondaryPointVariable))
			{
				SecondaryPointVariable m = (SecondaryPointVariable)obj;

				if (!this.secondaryHorizontal.Equals(m.secondaryHorizontal))
					return false;
				if (!this.secondaryVertical.Equals(m.secondaryVertical))
					return false;
				return true;
			}
			return base.Equals(obj);
		}

		public static bool operator ==(SecondaryPointVariable a, SecondaryPointVariable b)
		{
			// Casting to object stops this operator calling itself; null equals only null.
			if ((object)a == null)
			{
				return (object)b == null;
			}
			else
				return a.Equals(b);
		}
		public static bool operator !=(SecondaryPointVariable a, SecondaryPointVariable b)
		{
			return !(a == b);
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Write order horizontal then vertical is the wire layout.
				this.secondaryHorizontal.ToBinaryStream(writer);
				this.secondaryVertical.ToBinaryStream(writer);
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
				// Order must mirror ToBinaryStream, horizontal first, or the two values come back
				// swapped.
				Globals.UnPack<TD64>(reader, out this.secondaryHorizontal);
				Globals.UnPack<TD64>(reader, out this.secondaryVertical);
				// Marked parsed only when both reads succeed; count is ignored.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Horizontal may already hold the new value when the vertical read fails and the
				// error status is set.
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
