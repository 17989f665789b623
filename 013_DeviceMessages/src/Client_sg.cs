/*
 * Defines the messages and value records for one device protocol. These are a quick laser-off
 * request and response and a status request and response on interface 11, three data records
 * identified by type ids, and a bounce-failure event on interface 26. Each class writes its fields
 * to a BinaryWriter in a fixed order and parses them back from a BinaryReader in that same order,
 * so the two methods must change together. Parsing sets Parsed to Complete on success, or to
 * Failed before rethrowing the exception. Classes with no fields write nothing and mark themselves
 * parsed without reading any bytes.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// The request and its response share Func_Id 9 and Func_InterfaceId 11, and MessageId repeats
	/// the id as a constant that can be read without an instance.
	/// </summary>
	[RequestAttribute]
	internal class TurnOffLaserQuickRequest : DeviceRequest<TurnOffLaserQuickRequest>
	{
		/// <summary>
		/// This is the request's only payload. The default constructor gives it a fresh TStringA,
		/// so a default instance always has a value to serialize.
		/// </summary>
		private TStringA debugReason;

		public const byte MessageId = 9;

		public TStringA DebugReason
		{
			get
			{
				return debugReason;
			}
			set
			{
				debugReason = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => 9;

		public override string Func_Name => "TurnOffLaserQuick";

		public override byte Func_InterfaceId => 11;

		public override TU16 DefaultTimeOut => 0;

		public TurnOffLaserQuickRequest()
		{
			debugReason = new TStringA();
		}

		public TurnOffLaserQuickRequest(TStringA debugReason)
		{
			this.debugReason = debugReason;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			// The catch only rethrows with a bare throw, which keeps the original stack trace.
			// Unlike parsing, a failed write does not change Parsed.
			try
			{
				debugReason.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// The count argument is not consulted here, so Globals.UnPack alone decides how many bytes
		/// the string consumes.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out debugReason);
				// Complete is set only after the unpack returns, so an exception part-way through
				// leaves Parsed as Failed from the catch.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// The response has no payload: ToBinaryStream writes zero bytes and ParseBinaryStream reads
	/// none.
	/// </summary>
	[ResponseAttribute]
	internal class TurnOffLaserQuickResponse : DeviceResponse<TurnOffLaserQuickResponse>
	{
		public const byte MessageId = 9;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => 9;

		public override string Func_Name => "TurnOffLaserQuick";

		public override byte Func_InterfaceId => 11;

		public override TU16 DefaultTimeOut => 0;

		public TurnOffLaserQuickResponse()
		{
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// No bytes are consumed, so any bytes left in the reader stay unread and the
				// message counts as parsed.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// The status query carries no payload and uses id 13 on interface 11, and StatusResponse
	/// answers it with the same ids.
	/// </summary>
	[RequestAttribute]
	internal class StatusRequest : DeviceRequest<StatusRequest>
	{
		public const byte MessageId = 13;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => 13;

		public override string Func_Name => "Status";

		public override byte Func_InterfaceId => 11;

		public override TU16 DefaultTimeOut => 0;

		public StatusRequest()
		{
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	[ResponseAttribute]
	internal class StatusResponse : DeviceResponse<StatusResponse>
	{
		/// <summary>
		/// This is the only payload of the response. It is created in the default constructor and
		/// replaced wholesale when parsing.
		/// </summary>
		private DeviceStatusValue status;

		public const byte MessageId = 13;

		public DeviceStatusValue Status
		{
			get
			{
				return status;
			}
			set
			{
				status = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => 13;

		public override string Func_Name => "Status";

		public override byte Func_InterfaceId => 11;

		public override TU16 DefaultTimeOut => 0;

		public StatusResponse()
		{
			status = new DeviceStatusValue();
		}

		public StatusResponse(DeviceStatusValue status)
		{
			this.status = status;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				status.ToBinaryStream(writer);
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
				// UnPack assigns the field through out, so the instance built in the constructor
				// is discarded in favour of the value read from the stream.
				Globals.UnPack(reader, out status);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Record with Type_Id 6657. On the wire it is bounceTime as a TU32 followed by packetSize as a
	/// TU16.
	/// </summary>
	[Data]
	internal class BounceConfig : DeviceValueType
	{
		private TU32 bounceTime;

		private TU16 packetSize;

		public const ushort BounceConfigTypeId = 6657;

		public TU32 BounceTime
		{
			get
			{
				return bounceTime;
			}
			set
			{
				bounceTime = value;
			}
		}

		public TU16 PacketSize
		{
			get
			{
				return packetSize;
			}
			set
			{
				packetSize = value;
			}
		}

		public override ushort Type_Id => 6657;

		public BounceConfig()
		{
			bounceTime = new TU32();
			packetSize = new TU16();
		}

		public BounceConfig(TU32 bounceTime, TU16 packetSize)
		{
			this.bounceTime = bounceTime;
			this.packetSize = packetSize;
		}

		/// <summary>
		/// Every instance hashes to 0, so objects that Equals treats as equal always share a hash
		/// code, and a hash table keeps all of them in one bucket.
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
			// Fields are compared only when obj is exactly BounceConfig. A subclass or any other
			// type is handed to base.Equals instead.
			if (obj.GetType() != typeof(BounceConfig))
			{
				return base.Equals(obj);
			}
			BounceConfig other = (BounceConfig)obj;
			if (!bounceTime.Equals(other.bounceTime))
			{
				return false;
			}
			if (!packetSize.Equals(other.packetSize))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// If both sides are null the result is true, and if only left is null it is false.
		/// Otherwise left.Equals(right) decides, and its own null check makes x == null false.
		/// </summary>
		public static bool operator ==(BounceConfig left, BounceConfig right)
		{
			if (((object)left == null) && ((object)right == null))
			{
				return true;
			}
			if ((object)left == null)
			{
				return false;
			}
			return left.Equals(right);
		}

		/// <summary>
		/// Defined as the negation of ==, so the null rules and field comparison stay identical in
		/// both operators.
		/// </summary>
		public static bool operator !=(BounceConfig left, BounceConfig right)
		{
			return !(left == right);
		}

		/// <summary>
		/// The write order here, bounceTime then packetSize, is the order ParseBinaryStream reads,
		/// so reordering one without the other shifts every later byte.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				bounceTime.ToBinaryStream(writer);
				packetSize.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out bounceTime);
				Globals.UnPack(reader, out packetSize);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Record with Type_Id 6659. On the wire it is deviceType as a TU8 followed by doTest as a
	/// TBool.
	/// </summary>
	[Data]
	internal class DeviceTypeCheck : DeviceValueType
	{
		private TU8 deviceType;

		private TBool doTest;

		public const ushort DeviceTypeCheckTypeId = 6659;

		public TU8 DeviceType
		{
			get
			{
				return deviceType;
			}
			set
			{
				deviceType = value;
			}
		}

		public TBool DoTest
		{
			get
			{
				return doTest;
			}
			set
			{
				doTest = value;
			}
		}

		public override ushort Type_Id => 6659;

		public DeviceTypeCheck()
		{
			deviceType = new TU8();
			// doTest starts explicitly false, while deviceType takes whatever a default TU8 holds.
			doTest = new TBool(false);
		}

		public DeviceTypeCheck(TU8 devicetype, TBool dotest)
		{
			deviceType = devicetype;
			doTest = dotest;
		}

		public override int GetHashCode()
		{
			return 0;
		}

		/// <summary>
		/// Same scheme as the other records: null gives false, a different exact type goes to
		/// base.Equals, and otherwise each field is compared in turn.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (obj.GetType() != typeof(DeviceTypeCheck))
			{
				return base.Equals(obj);
			}
			DeviceTypeCheck other = (DeviceTypeCheck)obj;
			if (!deviceType.Equals(other.deviceType))
			{
				return false;
			}
			if (!doTest.Equals(other.doTest))
			{
				return false;
			}
			return true;
		}

		public static bool operator ==(DeviceTypeCheck left, DeviceTypeCheck right)
		{
			if (((object)left == null) && ((object)right == null))
			{
				return true;
			}
			if ((object)left == null)
			{
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(DeviceTypeCheck left, DeviceTypeCheck right)
		{
			return !(left == right);
		}

		/// <summary>
		/// deviceType is written before doTest, and ParseBinaryStream unpacks in that same order.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				deviceType.ToBinaryStream(writer);
				doTest.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out deviceType);
				Globals.UnPack(reader, out doTest);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Record with Type_Id 6658 that holds a single TBool.
	/// </summary>
	[Data]
	internal class TestResult : DeviceValueType
	{
		private TBool result;

		public const ushort TestResultTypeId = 6658;

		public TBool Result
		{
			get
			{
				return result;
			}
			set
			{
				result = value;
			}
		}

		public override ushort Type_Id => 6658;

		public TestResult()
		{
			// Uses the parameterless TBool, unlike DeviceTypeCheck, which passes false explicitly.
			result = new TBool();
		}

		public TestResult(TBool result)
		{
			this.result = result;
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
			if (obj.GetType() != typeof(TestResult))
			{
				return base.Equals(obj);
			}
			TestResult other = (TestResult)obj;
			if (!result.Equals(other.result))
			{
				return false;
			}
			return true;
		}

		public static bool operator ==(TestResult left, TestResult right)
		{
			if (((object)left == null) && ((object)right == null))
			{
				return true;
			}
			if ((object)left == null)
			{
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(TestResult left, TestResult right)
		{
			return !(left == right);
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				result.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// One unpack fills result. Parsed becomes Complete afterwards, or Failed if the read
		/// throws.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out result);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Event sent from the server with Func_Id 1 on interface 26. It carries a target address, a
	/// cause, a packet size and a direction.
	/// </summary>
	[DeviceEvent]
	internal class BounceFailureEvent : DeviceEventFromServer<BounceFailureEvent>
	{
		private TU16 targetDeviceAddr;

		private BounceCause cause;

		private TU16 packetSize;

		private BounceDirection direction;

		public const byte MessageId = 1;

		public TU16 TargetDeviceAddr
		{
			get
			{
				return targetDeviceAddr;
			}
			set
			{
				targetDeviceAddr = value;
			}
		}

		public BounceCause Cause
		{
			get
			{
				return cause;
			}
			set
			{
				cause = value;
			}
		}

		public TU16 PacketSize
		{
			get
			{
				return packetSize;
			}
			set
			{
				packetSize = value;
			}
		}

		public BounceDirection Direction
		{
			get
			{
				return direction;
			}
			set
			{
				direction = value;
			}
		}

		public override byte Func_Id => 1;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override string Func_Name => "BounceFailure";

		public override byte Func_InterfaceId => 26;

		public BounceFailureEvent()
		{
			targetDeviceAddr = new TU16();
			// default(...) yields the enum's zero value, whether or not a named member has that
			// value.
			cause = default(BounceCause);
			packetSize = new TU16();
			direction = default(BounceDirection);
		}

		public BounceFailureEvent(TU16 targetDeviceAddr, BounceCause cause, TU16 packetSize, BounceDirection direction)
		{
			this.targetDeviceAddr = targetDeviceAddr;
			this.cause = cause;
			this.packetSize = packetSize;
			this.direction = direction;
		}

		/// <summary>
		/// Layout is targetDeviceAddr, cause, packetSize, direction. The two enums are written
		/// through CalrivoSerializeRoot.WriteEnum, so their byte width is set there, not here.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				targetDeviceAddr.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<BounceCause>(cause, writer);
				packetSize.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<BounceDirection>(direction, writer);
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
				Globals.UnPack(reader, out targetDeviceAddr);
				// ReadEnum's result is cast back to the enum type. The reads mirror the write
				// order exactly, so an enum written with a different width would misalign
				// packetSize and direction.
				cause = (BounceCause)CalrivoSerializeRoot.ReadEnum<BounceCause>(reader);
				Globals.UnPack(reader, out packetSize);
				direction = (BounceDirection)CalrivoSerializeRoot.ReadEnum<BounceDirection>(reader);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
