/*
 * Carries four TD64 precision values as the device message payload with type id 3594.
 * ToBinaryStream writes the four fields in declaration order, and ParseBinaryStream reads them
 * back in that same order, so field order alone fixes the layout. Equality compares all four
 * values one by one and stops at the first that differs.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Types;

namespace DeviceMessages
{
	[Brimeto.Types.DataAttribute()]
	internal class PrecisionSettings : Brimeto.Types.Devices.DeviceValueType
	{
		private Brimeto.Types.TD64 haPrecision;
		private Brimeto.Types.TD64 vaPrecision;
		private Brimeto.Types.TD64 edmMeterPrecision;
		private Brimeto.Types.TD64 edmPpmPrecision;

		/// <summary>
		/// Type_Id returns this value, so it must stay distinct from the other payload ids in this
		/// namespace (3595, 3596 and 3597).
		/// </summary>
		public const ushort PrecisionSettingsTypeId = 3594;

		public PrecisionSettings()
		{
			this.haPrecision = new Brimeto.Types.TD64();
			this.vaPrecision = new Brimeto.Types.TD64();
			this.edmMeterPrecision = new Brimeto.Types.TD64();
			this.edmPpmPrecision = new Brimeto.Types.TD64();
		}

		public PrecisionSettings(Brimeto.Types.TD64 haPrecisionInRadians, Brimeto.Types.TD64 vaPrecisionInRadians, Brimeto.Types.TD64 edmPrecisionInMeter, Brimeto.Types.TD64 edmPrecisionInPpm)
		{
			this.haPrecision = haPrecisionInRadians;
			this.vaPrecision = vaPrecisionInRadians;
			this.edmMeterPrecision = edmPrecisionInMeter;
			this.edmPpmPrecision = edmPrecisionInPpm;
		}

		public Brimeto.Types.TD64 HaPrecision
		{
			get { return this.haPrecision; }
			set { this.haPrecision = value; }
		}

		public Brimeto.Types.TD64 VaPrecision
		{
			get { return this.vaPrecision; }
			set { this.vaPrecision = value; }
		}

		public Brimeto.Types.TD64 EdmMeterPrecision
		{
			get { return this.edmMeterPrecision; }
			set { this.edmMeterPrecision = value; }
		}

		public Brimeto.Types.TD64 EdmPpmPrecision
		{
			get { return this.edmPpmPrecision; }
			set { this.edmPpmPrecision = value; }
		}

		public override ushort Type_Id
		{
			get { return PrecisionSettingsTypeId; }
		}

		/// <summary>
		/// A constant hash means any two instances that Equals treats as equal always share a hash
		/// code, even after the public setters change a field.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			// An object of any other runtime type, including a subclass, goes to base.Equals
			// instead of the field comparison.
			if (obj.GetType() != typeof(PrecisionSettings))
			{
				return base.Equals(obj);
			}
			PrecisionSettings other = (PrecisionSettings)obj;
			if (!this.haPrecision.Equals(other.haPrecision))
			{
				return false;
			}
			if (!this.vaPrecision.Equals(other.vaPrecision))
			{
				return false;
			}
			if (!this.edmMeterPrecision.Equals(other.edmMeterPrecision))
			{
				return false;
			}
			if (!this.edmPpmPrecision.Equals(other.edmPpmPrecision))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Two nulls are equal and a null left side is unequal to any non-null value; a null right
		/// side reaches Equals, which returns false.
		/// </summary>
		public static bool operator ==(PrecisionSettings a, PrecisionSettings b)
		{
			if ((object)a == null && (object)b == null)
			{
				return true;
			}
			if ((object)a == null)
			{
				return false;
			}
			return a.Equals(b);
		}

		public static bool operator !=(PrecisionSettings a, PrecisionSettings b)
		{
			return !(a == b);
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// These writes must match the UnPack order in ParseBinaryStream; all four fields
				// are TD64, so swapping two lines would still parse but would put the values into
				// the wrong fields.
				haPrecision.ToBinaryStream(writer);
				vaPrecision.ToBinaryStream(writer);
				edmMeterPrecision.ToBinaryStream(writer);
				edmPpmPrecision.ToBinaryStream(writer);
				
			}
			catch (System.Exception)
			{
				throw;
			}
		}
		
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out this.haPrecision);
				Globals.UnPack(reader, out this.vaPrecision);
				Globals.UnPack(reader, out this.edmMeterPrecision);
				Globals.UnPack(reader, out this.edmPpmPrecision);
				// Parsed becomes Complete only after all four reads succeed; on any exception it
				// becomes Failed and the exception is rethrown, and any fields read before the
				// failure keep their new values.
				base.Parsed = Brimeto.Types.ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				base.Parsed = Brimeto.Types.ParsedStatus.Failed;
				throw;
			}
		}
	}
}
