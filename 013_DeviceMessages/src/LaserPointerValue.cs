/*
 * Wraps one LaserPointerMode as a device value that starts Off, compares by its mode, and moves to
 * and from a binary stream through the CalrivoSerializeRoot enum helpers.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
	[DataAttribute]
	internal class LaserPointerValue : DeviceValueType
	{
		private LaserPointerMode _laserPointer;

		public const UInt16 LaserPointerTypeId = 0x14CE;

		public LaserPointerValue()
		{
			_laserPointer = LaserPointerMode.Off;
		}

		public LaserPointerValue(LaserPointerMode laserPointer)
		{
			_laserPointer = laserPointer;
		}

		public LaserPointerMode LaserPointer
		{
			get
			{
				return _laserPointer;
			}
			set
			{
				_laserPointer = value;
			}
		}

		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null) { return false; }
			if (!(obj.GetType() == typeof(LaserPointerValue)))
			{
				return base.Equals(obj);
			}

			LaserPointerValue laserPointer = (LaserPointerValue)obj;
			// Equality reduces to the mode alone, so two separately created instances both holding
			// Off are equal.
			if (!_laserPointer.Equals(laserPointer._laserPointer))
			{
				return false;
			}

			return true;
		}

		public static bool operator == (LaserPointerValue left, LaserPointerValue right)
		{
			if ((object)left == null && (object)right == null) return true;
			else if ((object)left == null && (object)right != null) return false;
			return left.Equals(right);
		}

		public static bool operator != (LaserPointerValue left, LaserPointerValue right)
		{
			return !(left == right);
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// ToBinaryStream and ParseBinaryStream use the matching WriteEnum and ReadEnum
				// calls for the same enum type.
				CalrivoSerializeRoot.WriteEnum<LaserPointerMode>(_laserPointer, writer);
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
				_laserPointer = (LaserPointerMode)CalrivoSerializeRoot.ReadEnum<LaserPointerMode>(reader);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// On any exception the status is set to NotParsed before rethrowing, so a caller
				// that catches it can see the value did not load.
				Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public override UInt16 Type_Id
		{
			get
			{
				// Kept equal to LaserPointerTypeId.
				return 0x14CE;
			}
		}
	}
}
