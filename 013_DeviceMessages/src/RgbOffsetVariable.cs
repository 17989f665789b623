using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Returns the colour balance offsets of the red, green and blue channels of the camera.
	/// This variable ID is 6954.
	/// </summary>
	[Variable]
	[Obsolete]
	internal class RgbOffsetVariable : VariableType
	{
		private TS32 redOffset;
		private TS32 greenOffset;
		private TS32 blueOffset;

		public const ushort BinaryId = 6954;

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public RgbOffsetVariable()
		{
			this.redOffset = new TS32();
			this.greenOffset = new TS32(0);
			this.blueOffset = new TS32();
		}


		/// <summary>
		/// Constructor using a TS32.
		/// </summary>
		/// <param name="offsetRed">Red offset</param>
		/// <param name="offsetGreen">Green offset</param>
		/// <param name="offsetBlue">Blue offset</param>
		public RgbOffsetVariable(TS32 offsetRed, TS32 offsetGreen, TS32 offsetBlue)
		{
			this.redOffset = offsetRed;
			this.greenOffset = offsetGreen;
			this.blueOffset = offsetBlue;
		}

		#endregion

		/// <summary>
		/// Red offset.
		/// </summary>
		public TS32 RedOffset
		{
			get
			{
				return this.redOffset;
			}
			set
			{
				this.redOffset = value;
			}
		}

		/// <summary>
		/// Green offset.
		/// </summary>
		public TS32 GreenOffset
		{
			get
			{
				return this.greenOffset;
			}
			set
			{
				this.greenOffset = value;
			}
		}

		/// <summary>
		/// Blue offset.
		/// </summary>
		public TS32 BlueOffset
		{
			get
			{
				return this.blueOffset;
			}
			set
			{
				this.blueOffset = value;
			}
		}

		/// <summary>
		/// Must stay equal to BinaryId so the message is matched to its variable.
		/// </summary>
		public override ushort Variable_Id
		{
			get
			{
				return 6954;
			}
		}
		public override ushort Category
		{
			get
			{
				return 1;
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
		/// Every instance hashes to zero, so hashing stays consistent with Equals even though the
		/// offsets are mutable, at the cost of all instances sharing one hash bucket.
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
			else if (obj.GetType() == typeof(RgbOffsetVariable))
			{
				RgbOffsetVariable m = (RgbOffsetVariable)obj;

				if (!this.redOffset.Equals(m.redOffset))
					return false;
				if (!this.greenOffset.Equals(m.greenOffset))
					return false;
				if (!this.blueOffset.Equals(m.blueOffset))
					return false;
				return true;
			}
			return base.Equals(obj);
		}

		public static bool operator ==(RgbOffsetVariable a, RgbOffsetVariable b)
		{
			// Cast to object so the null test does not recurse into this operator; two nulls are
			// equal, and null never equals an instance.
			if ((object)a == null)
			{
				return (object)b == null;
			}
			else
				return a.Equals(b);
		}
		public static bool operator !=(RgbOffsetVariable a, RgbOffsetVariable b)
		{
			return !(a == b);
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Write order red, green, blue defines the wire layout read back by
				// ParseBinaryStream.
				this.redOffset.ToBinaryStream(writer);
				this.greenOffset.ToBinaryStream(writer);
				this.blueOffset.ToBinaryStream(writer);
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
				// Fields are read in the same order ToBinaryStream writes them (red, green, blue);
				// reordering either side breaks the round trip with the device.
				Globals.UnPack<TS32>(reader, out this.redOffset);
				Globals.UnPack<TS32>(reader, out this.greenOffset);
				Globals.UnPack<TS32>(reader, out this.blueOffset);
				// Marked fully parsed only after all three values unpack; the count argument is
				// not consulted, so any trailing bytes are left in the reader.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// On any unpack failure the status is set to error before rethrowing, and fields
				// read before the failure keep their new values.
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
