/*
 * Carries a device type byte, a device serial and a test mode value as one serializable record,
 * with field-wise equality. Its binary form is the byte followed by the two 32-bit values, in that
 * order.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.SupervisorDiagnostic
{
    [Brimeto.Types.Data]
    internal class TestModeInfo : DeviceValueType
	{

#region Private Storage

		private TU8 _deviceType;
		private TU32 _deviceSerial;
		private TU32 _testMode;


#endregion
#region Default Constructor
		/// <summary>
		/// Each field starts as a new instance, so Equals and ToBinaryStream do not meet a null
		/// field on a freshly built object unless a setter later stores one.
		/// </summary>
		public TestModeInfo()
		{
			_deviceType = new TU8();
			_deviceSerial = new TU32();
			_testMode = new TU32();
		}
#endregion

#region Construction with Initialization
		public TestModeInfo(TU8 deviceType, TU32 deviceSerial, TU32 testMode)
		{
			_deviceType = deviceType;
			_deviceSerial = deviceSerial;
			_testMode = testMode;
		}
#endregion
#region New Properties
		public TU8 DeviceType
		{

			get
			{
				return _deviceType;
			}
			set
			{
				_deviceType = value;
			}

		}
		public TU32 DeviceSerial
		{

			get
			{
				return _deviceSerial;
			}
			set
			{
				_deviceSerial = value;
			}

		}
		public TU32 TestMode
		{

			get
			{
				return _testMode;
			}
			set
			{
				_testMode = value;
			}

		}
		#endregion

		public override UInt16 Type_Id
		{
			get { return TypeId; }
		}
		public const UInt16 TypeId = 0xFE04;


		public override int GetHashCode()
		{
			return 0;
		}



		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// An argument that is not exactly a TestModeInfo goes to the base Equals. A
			// TestModeInfo must match in all three fields.
			if (obj.GetType() != typeof(TestModeInfo))
				return base.Equals(obj);

			TestModeInfo other = (TestModeInfo)obj;

			if (!_deviceType.Equals((object)other._deviceType))
				return false;

			if (!_deviceSerial.Equals((object)other._deviceSerial))
				return false;

			if (!_testMode.Equals((object)other._testMode))
				return false;

			return true;
		}
		public static bool operator ==(TestModeInfo a, TestModeInfo b)
		{
			if ((object)a == null)
				return (object)b == null;

			return a.Equals((object)b);
		}
		public static bool operator !=(TestModeInfo a, TestModeInfo b)
		{

			return !(a == b);
		}
#region Binary Stream Operators
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				_deviceType.ToBinaryStream (writer);
				_deviceSerial.ToBinaryStream (writer);
				_testMode.ToBinaryStream (writer);
			}
			catch(Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// The reads must stay in the order ToBinaryStream writes them. Parsed is set to Complete
		/// only after all three reads succeed, and to Failed before the exception is rethrown.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<TU8>(reader, out _deviceType);
				Globals.UnPack<TU32>(reader, out _deviceSerial);
				Globals.UnPack<TU32>(reader, out _testMode);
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
