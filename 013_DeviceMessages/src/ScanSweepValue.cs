/*
 * Holds a single TU32 as a device value marked obsolete. It compares instances by that number,
 * writes it with the value's own ToBinaryStream, and reads it back with Globals.UnPack.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
	/// <summary>
	/// Obsolete makes the compiler warn at each place that uses this type.
	/// </summary>
	[DataAttribute]
	[Obsolete]
	internal class ScanSweepValue : DeviceValueType
	{
		private TU32 _scanSweep;

		public const UInt16 ScanSweepTypeId = 0x0E04;

		public ScanSweepValue()
		{
			_scanSweep = new TU32();
		}

		public ScanSweepValue(TU32 scanSweep)
		{
			_scanSweep = scanSweep;
		}

		public TU32 ScanSweep
		{
			get
			{
				return _scanSweep;
			}
			set
			{
				_scanSweep = value;
			}
		}

		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null) { return false; }
			if (!(obj.GetType() == typeof(ScanSweepValue)))
			{
				return base.Equals(obj);
			}

			ScanSweepValue scanSweep = (ScanSweepValue)obj;
			// Equality depends only on the TU32's own Equals, so two instances holding equal TU32
			// values compare equal.
			if (!_scanSweep.Equals(scanSweep._scanSweep))
			{
				return false;
			}

			return true;
		}

		public static bool operator == (ScanSweepValue left, ScanSweepValue right)
		{
			if ((object)left == null && (object)right == null) return true;
			else if ((object)left == null && (object)right != null) return false;
			// A null right with a live left ends up false through Equals.
			return left.Equals(right);
		}

		public static bool operator != (ScanSweepValue left, ScanSweepValue right)
		{
			return !(left == right);
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)_scanSweep).ToBinaryStream(writer);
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
				Globals.UnPack(reader, out _scanSweep);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Failure leaves the status NotParsed and rethrows to the caller.
				Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public override UInt16 Type_Id
		{
			get
			{
				return 0x0E04;
			}
		}
	}
}
