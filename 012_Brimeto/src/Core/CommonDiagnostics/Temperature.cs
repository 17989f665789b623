/*
 * Holds one temperature record made of four typed fields: hardware capability, id, name and value.
 * It writes them to a binary stream and reads them back in that fixed order. Equality compares the
 * four fields one after another, and the == and != operators route through Equals once nulls are
 * handled.
 */
using System;

namespace Brimeto.Core.CommonDiagnostics
{
	[Brimeto.Types.Data()]
	class Temperature : Brimeto.Types.Devices.DeviceValueType
	{
		#region Private Fields

		private Brimeto.Types.TU16 _HwCapability;
		private Brimeto.Types.TU16 _Id;
		private Brimeto.Types.TStringA _Name;
		private Brimeto.Types.TD32 _Value;

		#endregion
		#region Public Constructors
		/// <summary>
		/// Type Id for this type
		/// </summary>
		public const ushort TypeId = 4353;

		/// <summary>
		/// Constructor
		/// </summary>
		public Temperature()
		{
			// Every field gets a fresh instance, because Equals and ToBinaryStream call methods on
			// each field and would throw on a null one.
			this._HwCapability = new Brimeto.Types.TU16();
			this._Id = new Brimeto.Types.TU16();
			this._Name = new Brimeto.Types.TStringA();
			this._Value = new Brimeto.Types.TD32();
		}
		/// <summary>
		/// The given objects are stored as they are, so a null argument makes Equals or
		/// ToBinaryStream throw when they reach that field.
		/// </summary>
		public Temperature(Brimeto.Types.TU16 hwCapability, Brimeto.Types.TU16 id, Brimeto.Types.TStringA name, Brimeto.Types.TD32 value)
		{
			this._HwCapability = hwCapability;
			this._Id = id;
			this._Name = name;
			this._Value = value;
		}
		#endregion

		public Brimeto.Types.TU16 HwCapability
		{
			get
			{
				return (_HwCapability);
			}
			set
			{
				_HwCapability = value;
			}
		}

		public Brimeto.Types.TU16 Id
		{
			get
			{
				return (_Id);
			}
			set
			{
				_Id = value;
			}
		}

		public Brimeto.Types.TStringA Name
		{
			get
			{
				return (_Name);
			}
			set
			{
				_Name = value;
			}
		}

		public Brimeto.Types.TD32 Value
		{
			get
			{
				return (_Value);
			}
			set
			{
				_Value = value;
			}
		}
		/// <summary>
		/// Type Id for this type
		/// </summary>
		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Every instance hashes to 0. This keeps the rule that equal objects share a hash, but it
		/// puts all instances in one bucket, so hashed lookups depend on Equals.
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

			// Only an exact Temperature is compared field by field; a subclass or any other type
			// goes to the base class comparison.
			if (obj.GetType() != typeof(Temperature))
			{
				return base.Equals(obj);
			}

			Temperature b = (Temperature)obj;

			if (!this._HwCapability.Equals(b._HwCapability))
			{
				return false;
			}

			if (!this._Id.Equals(b._Id))
			{
				return false;
			}

			if (!this._Name.Equals(b._Name))
			{
				return false;
			}

			if (!this._Value.Equals(b._Value))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Two null references are equal, and a null left side with a non-null right side gives
		/// false. A null right side reaches Equals, which returns false.
		/// </summary>
		public static bool operator ==(Temperature a, Temperature b)
		{

			if (System.Object.ReferenceEquals(a, null))
			{
				return (System.Object.ReferenceEquals(b, null));
			}

			return a.Equals(b);
		}
		public static bool operator !=(Temperature a, Temperature b)
		{
			return !(a == b);
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// This order must match ParseBinaryStream, which reads the same four values back
				// in sequence; reordering only one side assigns values to the wrong fields.
				this._HwCapability.ToBinaryStream(writer);
				this._Id.ToBinaryStream(writer);
				this._Name.ToBinaryStream(writer);
				this._Value.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TU16>(reader, out this._HwCapability);
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TU16>(reader, out this._Id);
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TStringA>(reader, out this._Name);
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TD32>(reader, out this._Value);
				// Parsed becomes Complete only after all four reads succeed. Any exception sets it
				// to Failed and is rethrown to the caller.
				this.Parsed = Brimeto.Types.ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = Brimeto.Types.ParsedStatus.Failed;
				throw;
			}
		}
	}
}
