using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Returns a horizontal and a vertical value of the camera.
	/// This variable ID is 6956.
	/// </summary>
	[Variable]
	internal class PrincipalPointVariable2 : VariableType
	{
		private TD64 horizontalCoordinate;
		private TD64 verticalCoordinate;

		public const ushort BinaryId = 6956;

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public PrincipalPointVariable2()
		{
			this.horizontalCoordinate = new TD64(0.0);
			this.verticalCoordinate = new TD64(0.0);
		}


		/// <summary>
		/// Constructor using a ha and va.
		/// </summary>
		/// <param name="ha">horizontal value</param>
		/// <param name="va">vertical value</param>
		public PrincipalPointVariable2(TD64 ha, TD64 va)
		{
			this.horizontalCoordinate = ha;
			this.verticalCoordinate = va;
		}

		#endregion

		/// <summary>
		/// Horizontal value.
		/// </summary>
		public TD64 HorizontalCoordinate
		{
			get
			{
				return this.horizontalCoordinate;
			}
			set
			{
				this.horizontalCoordinate = value;
			}
		}

		/// <summary>
		/// Vertical value.
		/// </summary>
		public TD64 VerticalCoordinate
		{
			get
			{
				return this.verticalCoordinate;
			}
			set
			{
				this.verticalCoordinate = value;
			}
		}

		/// <summary>
		/// Must match BinaryId.
		/// </summary>
		public override ushort Variable_Id
		{
			get
			{
				return 6956;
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
		/// Constant hash keeps equal instances hashing alike even though both coordinates are
		/// mutable.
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
			else if (obj.GetType() == typeof(PrincipalPointVariable2))
			{
				PrincipalPointVariable2 m = (PrincipalPointVariable2)obj;

				if (!this.horizontalCoordinate.Equals(m.horizontalCoordinate))
					return false;
				if (!this.verticalCoordinate.Equals(m.verticalCoordinate))
					return false;
				return true;
			}
			return base.Equals(obj);
		}

		public static bool operator ==(PrincipalPointVariable2 a, PrincipalPointVariable2 b)
		{
			// Object cast prevents recursion into this operator; two nulls compare equal.
			if ((object)a == null)
			{
				return (object)b == null;
			}
			else
				return a.Equals(b);
		}
		public static bool operator !=(PrincipalPointVariable2 a, PrincipalPointVariable2 b)
		{
			return !(a == b);
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Horizontal then vertical is the layout ParseBinaryStream expects.
				this.horizontalCoordinate.ToBinaryStream(writer);
				this.verticalCoordinate.ToBinaryStream(writer);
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
				// Horizontal is read before vertical, mirroring the write order in ToBinaryStream;
				// swapping either side swaps the two values.
				Globals.UnPack<TD64>(reader, out this.horizontalCoordinate);
				Globals.UnPack<TD64>(reader, out this.verticalCoordinate);
				// Set only after both values unpack; count is not checked against the bytes
				// consumed.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// If the vertical read fails, the horizontal value has already been replaced.
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
