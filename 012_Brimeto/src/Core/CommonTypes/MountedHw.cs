/*
 * Holds the description of one mounted hardware item: an enabled flag, name, part number,
 * capability id, hardware interface and serial number. The six fields are serialized to a binary
 * stream and parsed back in that same declared order. Two items are equal only when all six fields
 * match. Parse success or failure is recorded in Parsed.
 */
using System;

namespace Brimeto.Core.CommonTypes
{
	[Brimeto.Types.Data()]
	class MountedHw : Brimeto.Types.Devices.DeviceValueType
	{
		#region Private Fields

		private Brimeto.Types.TBool _Enabled;
		private Brimeto.Types.TStringA _Name;
		private Brimeto.Types.TU32 _PartNumber;
		private Brimeto.Types.TU16 _CapabilityId;
		private Brimeto.Types.TU8 _HardwareInterface;
		private Brimeto.Types.TU32 _SerialNumber;

		#endregion
		#region Public Constructors
		/// <summary>
		/// Type Id for this type
		/// </summary>
		public const ushort TypeId = 70;

		/// <summary>
		/// Constructor
		/// </summary>
		public MountedHw()
		{
			// All six fields get new instances, because Equals and ToBinaryStream call methods on
			// each one without checking for null.
			this._Enabled = new Brimeto.Types.TBool();
			this._Name = new Brimeto.Types.TStringA();
			this._PartNumber = new Brimeto.Types.TU32();
			this._CapabilityId = new Brimeto.Types.TU16();
			this._HardwareInterface = new Brimeto.Types.TU8();
			this._SerialNumber = new Brimeto.Types.TU32();
		}
		/// <summary>
		/// The six arguments are stored by reference in the given order. Any null leaves a field
		/// that will throw once Equals or ToBinaryStream reaches it.
		/// </summary>
		public MountedHw(Brimeto.Types.TBool enabled, Brimeto.Types.TStringA name, Brimeto.Types.TU32 partNumber, Brimeto.Types.TU16 capabilityId, Brimeto.Types.TU8 hardwareInterface, Brimeto.Types.TU32 serialNumber)
		{
			this._Enabled = enabled;
			this._Name = name;
			this._PartNumber = partNumber;
			this._CapabilityId = capabilityId;
			this._HardwareInterface = hardwareInterface;
			this._SerialNumber = serialNumber;
		}
		#endregion

		public Brimeto.Types.TBool Enabled
		{
			get
			{
				return (_Enabled);
			}
			set
			{
				_Enabled = value;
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

		public Brimeto.Types.TU32 PartNumber
		{
			get
			{
				return (_PartNumber);
			}
			set
			{
				_PartNumber = value;
			}
		}

		public Brimeto.Types.TU16 CapabilityId
		{
			get
			{
				return (_CapabilityId);
			}
			set
			{
				_CapabilityId = value;
			}
		}

		public Brimeto.Types.TU8 HardwareInterface
		{
			get
			{
				return (_HardwareInterface);
			}
			set
			{
				_HardwareInterface = value;
			}
		}

		public Brimeto.Types.TU32 SerialNumber
		{
			get
			{
				return (_SerialNumber);
			}
			set
			{
				_SerialNumber = value;
			}
		}
		/// <summary>
		/// Type Id for this type
		/// </summary>
		public override ushort Type_Id
		{
			// Overriding the property exposes the constant 70 to code that sees this object only
			// as a DeviceValueType.
			get { return TypeId; }
		}

		public override int GetHashCode()
		{
			// Returning 0 for every instance satisfies the equal-objects-equal-hashes rule, at the
			// cost of every item sharing one hash bucket.
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			// Only an exact MountedHw is compared field by field; any other runtime type is passed
			// to the base class comparison.
			if (obj.GetType() != typeof(MountedHw))
			{
				return base.Equals(obj);
			}

			MountedHw b = (MountedHw)obj;

			// The checks run in declaration order and stop at the first differing field. For
			// example, two items that differ only in SerialNumber pass the first five checks and
			// fail the sixth.
			if (!this._Enabled.Equals(b._Enabled))
			{
				return false;
			}

			if (!this._Name.Equals(b._Name))
			{
				return false;
			}

			if (!this._PartNumber.Equals(b._PartNumber))
			{
				return false;
			}

			if (!this._CapabilityId.Equals(b._CapabilityId))
			{
				return false;
			}

			if (!this._HardwareInterface.Equals(b._HardwareInterface))
			{
				return false;
			}

			if (!this._SerialNumber.Equals(b._SerialNumber))
			{
				return false;
			}

			return true;
		}

		public static bool operator ==(MountedHw a, MountedHw b)
		{

			// A null left operand is equal only to a null right one, and a null right operand
			// fails inside Equals.
			if (System.Object.ReferenceEquals(a, null))
			{
				return (System.Object.ReferenceEquals(b, null));
			}

			return a.Equals(b);
		}
		public static bool operator !=(MountedHw a, MountedHw b)
		{
			return !(a == b);
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The write order Enabled, Name, PartNumber, CapabilityId, HardwareInterface,
				// SerialNumber must stay identical to the read order in ParseBinaryStream, or
				// values land in the wrong fields.
				this._Enabled.ToBinaryStream(writer);
				this._Name.ToBinaryStream(writer);
				this._PartNumber.ToBinaryStream(writer);
				this._CapabilityId.ToBinaryStream(writer);
				this._HardwareInterface.ToBinaryStream(writer);
				this._SerialNumber.ToBinaryStream(writer);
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
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TBool>(reader, out this._Enabled);
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TStringA>(reader, out this._Name);
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out this._PartNumber);
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TU16>(reader, out this._CapabilityId);
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TU8>(reader, out this._HardwareInterface);
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out this._SerialNumber);
				// Complete is set only after the sixth read. If any read throws, Parsed is set to
				// Failed and the exception is rethrown, so callers see both the status and the
				// error.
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
