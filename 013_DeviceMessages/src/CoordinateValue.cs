/*
 * Holds three TD32 components as one device value, compares them one by one, and fills them from a
 * binary stream in X, Y, Z order, setting Parsed on the base type.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
	[DataAttribute]
	internal class CoordinateValue : DeviceValueType
	{
		private TD32 _x;

		private TD32 _y;

		private TD32 _z;

		public const UInt16 CoordinateTypeId = 0x0E05;

		public CoordinateValue()
		{
			_x = new TD32();
			_y = new TD32();
			_z = new TD32();
		}

		public CoordinateValue(TD32 x, TD32 y, TD32 z)
		{
			_x = x;
			_y = y;
			_z = z;
		}

		public TD32 X
		{
			get
			{
				return _x;
			}
			set
			{
				_x = value;
			}
		}

		public TD32 Y
		{
			get
			{
				return _y;
			}
			set
			{
				_y = value;
			}
		}

		public TD32 Z
		{
			get
			{
				return _z;
			}
			set
			{
				_z = value;
			}
		}

		/// <summary>
		/// A constant hash keeps equal values hashing alike; hashed collections then tell entries
		/// apart with Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null) { return false; }
			// Any other runtime type, subclasses included, is judged by the base class Equals
			// instead.
			if (!(obj.GetType() == typeof(CoordinateValue)))
			{
				return base.Equals(obj);
			}

			CoordinateValue coordinate = (CoordinateValue)obj;
			if (!_x.Equals(coordinate._x))
			{
				return false;
			}

			if (!_y.Equals(coordinate._y))
			{
				return false;
			}

			if (!_z.Equals(coordinate._z))
			{
				return false;
			}

			return true;
		}

		public static bool operator == (CoordinateValue left, CoordinateValue right)
		{
			// Two nulls are equal, and a null left with a live right is not; a live left defers to
			// Equals, which returns false for a null right.
			if ((object)left == null && (object)right == null) return true;
			else if ((object)left == null && (object)right != null) return false;
			return left.Equals(right);
		}

		public static bool operator != (CoordinateValue left, CoordinateValue right)
		{
			return !(left == right);
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The three reads must follow the order in which the components sit in the stream.
				Globals.UnPack(reader, out _x);
				Globals.UnPack(reader, out _y);
				Globals.UnPack(reader, out _z);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public override UInt16 Type_Id
		{
			get
			{
				return 0x0E05;
			}
		}
	}
}
