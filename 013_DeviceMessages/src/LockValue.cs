/*
 * Carries one LockModeEnum as a device value: it defaults to None, compares by that mode, and
 * writes and reads it as a single enum through CalrivoSerializeRoot, recording success or failure
 * in Parsed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
	[DataAttribute]
	internal class LockValue : DeviceValueType
	{
		private LockModeEnum _lockMode;

		public const UInt16 LockTypeId = 0xE008;

		public LockValue()
		{
			_lockMode = LockModeEnum.None;
		}

		public LockValue(LockModeEnum lockMode)
		{
			_lockMode = lockMode;
		}

		public LockModeEnum LockMode
		{
			get
			{
				return _lockMode;
			}
			set
			{
				_lockMode = value;
			}
		}

		public override int GetHashCode()
		{
			// A constant hash keeps equal values hashing alike, and Equals does the real
			// comparison.
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null) { return false; }
			if (!(obj.GetType() == typeof(LockValue)))
			{
				return base.Equals(obj);
			}

			LockValue lockMode = (LockValue)obj;
			if (!_lockMode.Equals(lockMode._lockMode))
			{
				return false;
			}

			return true;
		}

		public static bool operator == (LockValue left, LockValue right)
		{
			// Null on both sides counts as equal; a null left with a live right does not, and a
			// live left defers to Equals.
			if ((object)left == null && (object)right == null) return true;
			else if ((object)left == null && (object)right != null) return false;
			return left.Equals(right);
		}

		public static bool operator != (LockValue left, LockValue right)
		{
			return !(left == right);
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<LockModeEnum>(_lockMode, writer);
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
				// ReadEnum's result is cast back to LockModeEnum before it is stored.
				_lockMode = (LockModeEnum)CalrivoSerializeRoot.ReadEnum<LockModeEnum>(reader);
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
				return 0xE008;
			}
		}
	}
}
