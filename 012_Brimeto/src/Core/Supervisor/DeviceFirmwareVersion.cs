/*
 * Holds one device's type, serial number, name and firmware version as a single record and
 * converts it to and from a binary stream. ToBinaryStream writes the four fields in a fixed order,
 * and ParseBinaryStream reads them back in that same order, recording the outcome in Parsed.
 * Equals, together with the == and != operators, compares the four fields one by one.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.Supervisor
{
	[Data]
	internal class DeviceFirmwareVersion : DeviceValueType
	{
		private TU8 _DeviceType;
		private TU32 _SerialNumber;
		private TStringA _Name;
		private VersionNumber _FirmwareVersion;
		
		/// <summary>
		/// Type_Id returns this constant, so every instance of the class reports the same 16-bit
		/// id.
		/// </summary>
		public const ushort TypeId = 0xFF03; //  65283
		
		/// <summary>
		/// Gives each field a freshly constructed value, so Equals and ToBinaryStream have an
		/// object to call on for every field.
		/// </summary>
		public DeviceFirmwareVersion() : base()
		{
			_DeviceType = new TU8();
			_SerialNumber = new TU32();
			_Name = new TStringA();
			_FirmwareVersion = new VersionNumber();
		}
		/// <summary>
		/// Stores the given objects as they are, with no checks, so passing null leaves that field
		/// null.
		/// </summary>
		public DeviceFirmwareVersion(TU8 deviceType, TU32 serialNumber, TStringA name, VersionNumber firmwareVersion) : base()
		{
			_DeviceType = deviceType;
			_SerialNumber = serialNumber;
			_Name = name;
			_FirmwareVersion = firmwareVersion;
		}
		
		#region Value Access
		
		public TU8 DeviceType
		{
			get { return _DeviceType; }
			set { _DeviceType = value; }
		}
		public TU32 SerialNumber
		{
			get { return _SerialNumber; }
			set { _SerialNumber = value; }
		}
		public TStringA Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		public VersionNumber FirmwareVersion
		{
			get { return _FirmwareVersion; }
			set { _FirmwareVersion = value; }
		}


        #endregion

        #region DataStorage

        public override UInt16 Type_Id
        {
            get { return DeviceFirmwareVersion.TypeId; }
        }

        /// <summary>
        /// A constant hash stays consistent with the field-by-field Equals below, because any two
        /// instances that Equals calls equal share it.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Objects of any other type, including types derived from this one, are judged by the
            // base class's Equals instead of the field comparison.
            if (obj.GetType() != typeof(DeviceFirmwareVersion)) return base.Equals(obj);

            DeviceFirmwareVersion cmp = (DeviceFirmwareVersion)obj;
            
            if (!_DeviceType.Equals(cmp._DeviceType)) return false;
            if (!_SerialNumber.Equals(cmp._SerialNumber)) return false;
            if (!_Name.Equals(cmp._Name)) return false;
            if (!_FirmwareVersion.Equals(cmp._FirmwareVersion)) return false;
			
			return true;
        }
        public static bool operator ==(DeviceFirmwareVersion a, DeviceFirmwareVersion b)
        {
            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(a, b)) return true;

            // If one is null, but not both, return false.
            if (((object)a == null) || ((object)b == null)) return false;

            // Return true if the fields match:
            return a.Equals(b);
        }
        public static bool operator !=(DeviceFirmwareVersion a, DeviceFirmwareVersion b)
        {
            return !(a == b);
        }

        /// <summary>
        /// This field order is the binary layout, and ParseBinaryStream must read the same four
        /// fields in the same order, or each later field is taken from the wrong bytes.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                _DeviceType.ToBinaryStream(writer);
                _SerialNumber.ToBinaryStream(writer);
                _Name.ToBinaryStream(writer);
                _FirmwareVersion.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out _DeviceType);
                Globals.UnPack(reader, out _SerialNumber);
                Globals.UnPack(reader, out _Name);
                Globals.UnPack(reader, out _FirmwareVersion);
                // Complete is set only after all four fields have been read. If a read fails,
                // Parsed becomes Failed and the exception passes on, while fields read before the
                // failure have already been replaced.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
