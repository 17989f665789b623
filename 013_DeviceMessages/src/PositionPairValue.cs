/*
 * Pairs a horizontal and a vertical TD64 as one device value. Writing sends horizontal then
 * vertical through their own ToBinaryStream, and parsing unpacks them in that same order, so the
 * two methods must change together if the layout changes. Equality compares both components.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
	[DataAttribute]
	internal class PositionPairValue : DeviceValueType
	{
		private TD64 _horizontal;

		private TD64 _vertical;

		public const UInt16 PositionPairTypeId = 0x0E01;

		public PositionPairValue()
		{
			_horizontal = new TD64();
			_vertical = new TD64();
		}

		/// <summary>
		/// ha sets Horizontal and va sets Vertical.
		/// </summary>
		public PositionPairValue(TD64 ha, TD64 va)
		{
			_horizontal = ha;
			_vertical = va;
		}

		public TD64 Horizontal
		{
			get
			{
				return _horizontal;
			}
			set
			{
				_horizontal = value;
			}
		}

		public TD64 Vertical
		{
			get
			{
				return _vertical;
			}
			set
			{
				_vertical = value;
			}
		}

		public override int GetHashCode()
		{
			// Every instance hashes to zero, which keeps hashing consistent with the
			// component-wise Equals.
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null) { return false; }
			if (!(obj.GetType() == typeof(PositionPairValue)))
			{
				return base.Equals(obj);
			}

			PositionPairValue positionPair = (PositionPairValue)obj;
			if (!_horizontal.Equals(positionPair._horizontal))
			{
				return false;
			}

			if (!_vertical.Equals(positionPair._vertical))
			{
				return false;
			}

			return true;
		}

		public static bool operator == (PositionPairValue left, PositionPairValue right)
		{
			if ((object)left == null && (object)right == null) return true;
			else if ((object)left == null && (object)right != null) return false;
			// With a live left, Equals handles a null right by returning false.
			return left.Equals(right);
		}

		public static bool operator != (PositionPairValue left, PositionPairValue right)
		{
			return !(left == right);
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)_horizontal).ToBinaryStream(writer);
				((DeviceValueType)_vertical).ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out _horizontal);
				Globals.UnPack(reader, out _vertical);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// A failed read marks the value NotParsed and rethrows, so the exception still
				// reaches the caller.
				Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public override UInt16 Type_Id
		{
			get
			{
				return 0x0E01;
			}
		}
	}
}
