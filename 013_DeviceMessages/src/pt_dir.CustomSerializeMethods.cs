/*
 * Holds two TD64 values as the device message payload with type id 3596, writing First and then
 * Second in ToBinaryStream; equality compares both values in that order.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Types;

namespace DeviceMessages
{
	[Brimeto.Types.DataAttribute()]
	internal class ValuePair : Brimeto.Types.Devices.DeviceValueType
	{
		private Brimeto.Types.TD64 first;
		private Brimeto.Types.TD64 second;

		public const ushort ValuePairTypeId = 3596;

		public ValuePair()
		{
			// The defaults use TD64 built from 0d, whereas PrecisionSettings uses the
			// parameterless TD64 constructor.
			this.first = new Brimeto.Types.TD64(0d);
			this.second = new Brimeto.Types.TD64(0d);
		}

		/// <summary>
		/// c0 becomes First and c1 becomes Second, which is also the order in which ToBinaryStream
		/// writes them.
		/// </summary>
		public ValuePair(Brimeto.Types.TD64 c0, Brimeto.Types.TD64 c1)
		{
			this.first = c0;
			this.second = c1;
		}

		public Brimeto.Types.TD64 First
		{
			get { return this.first; }
			set { this.first = value; }
		}

		public Brimeto.Types.TD64 Second
		{
			get { return this.second; }
			set { this.second = value; }
		}

		public override ushort Type_Id
		{
			get { return ValuePairTypeId; }
		}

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
			// Only an exact ValuePair gets the field comparison; any other type falls back to
			// base.Equals.
			if (obj.GetType() != typeof(ValuePair))
			{
				return base.Equals(obj);
			}
			ValuePair other = (ValuePair)obj;
			if (!this.first.Equals(other.first))
			{
				return false;
			}
			if (!this.second.Equals(other.second))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Two nulls are equal, a null left side is unequal to any other value, and a null right
		/// side makes Equals return false.
		/// </summary>
		public static bool operator ==(ValuePair a, ValuePair b)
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

		public static bool operator !=(ValuePair a, ValuePair b)
		{
			return !(a == b);
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// First is written before Second, so any reader of this payload must take the two
				// TD64 values in that order.
				first.ToBinaryStream(writer);
				second.ToBinaryStream(writer);
				
			}
			catch (System.Exception)
			{
				throw;
			}
		}
	}
}
