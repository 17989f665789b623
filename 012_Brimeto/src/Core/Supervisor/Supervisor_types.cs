/*
 * Four serializable device value types for the supervisor: an LED on/off timing triple, a device
 * paired with its trace-channel settings, and two link-type records (one with adapter name and
 * description, one with the link type alone). Each derives from DeviceValueType, reports a fixed
 * 16-bit type id, compares field by field and returns a constant hash. DeviceTraceChannelSettings,
 * LinkTypeInstance and LinkTypeWrap write their own binary form, and the two link classes also
 * parse it back. Their parsers read fields in the same order they are written, so that order is
 * the wire layout on both sides.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using DeviceCommon = Brimeto.Core.DeviceCommon;
using CommonTypes = Brimeto.Core.CommonTypes;

// 65281
namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Holds three TU32 timing values for one LED; it overrides neither ToBinaryStream nor
	/// ParseBinaryStream, so serialization is left to DeviceValueType.
	/// </summary>
	[Data]
	class LedCycleDuty : DeviceValueType
	{
        TU32 totalCycle;//duration of one complete cycle
        TU32 dutyCycle; //amount of on period in one cycle
        TU32 ledId;     //id of the led
		// Default Constructor
		public LedCycleDuty() 
		{
            // Every field starts as a new TU32, so the field-wise Equals below can call into each
            // field of a default-built instance without meeting null.
            totalCycle = new TU32(); ;
            dutyCycle = new TU32();
            ledId = new TU32();
		}

		// Constructor
		public LedCycleDuty(TU32 totalCycle, TU32 dutyCycle, TU32 ledId)
		{
            // The passed references are stored as given with no null check; a null argument here
            // later makes Equals throw when it calls Equals on that field.
            this.totalCycle = totalCycle;
            this.dutyCycle = dutyCycle;
            this.ledId = ledId;
		}


		// Public Properties
        public TU32 TotalCycle
		{
			get { return totalCycle; }
			set { totalCycle = value; }
		}

        public TU32 DutyCycle
		{
			get { return dutyCycle; }
			set { dutyCycle = value; }
		}

        public TU32 LedId
        {
            get { return ledId; }
            set { ledId = value; }
        }


		/// <summary>
		/// The id 0xFF81 is 65281, the number in the comment above the namespace; the other classes
		/// follow the same pairing (0xFF88, 0xFF8A, 0xFF89).
		/// </summary>
		public override ushort Type_Id { get { return TypeId; } }
		public const ushort TypeId = 0xFF81;

		// Hash 
		public override int  GetHashCode()
       	{
           	// A constant hash stays consistent with the field-wise Equals even after setters
           	// change fields, at the cost of every instance landing in the same hash bucket.
           	return 0; 
       	}

		// Equality
 		public override Boolean Equals(object obj)
        {
            if (obj == null)
                return false;

            // The check is on the exact runtime type, so a subclass instance is not compared field
            // by field and the result comes from DeviceValueType's Equals instead.
            if(!(typeof(LedCycleDuty) == obj.GetType()))
                return base.Equals(obj);

			LedCycleDuty def = (LedCycleDuty)obj;
			// Fields are compared in declaration order and the first mismatch returns false, so
			// two instances are equal only when all three TU32 values match.
			if (!this.totalCycle.Equals(def.totalCycle))
				return false;
			if (!this.dutyCycle.Equals(def.dutyCycle))
				return false;
			if (!this.ledId.Equals(def.ledId))
				return false;
			return true;
        }

		// Equals Operator ==
		public static bool operator==(LedCycleDuty a, LedCycleDuty b)
		{
			// Casting to object forces reference comparison with null; comparing a and b directly
			// would call this operator again and recurse.
			if (((object)a == null) && ((object)b == null))
				return true;
			if (((object)a == null) || ((object)b == null))
				return false;
			return a.Equals(b);
		}

		// Not Equal Operator !=
		public static bool operator!=(LedCycleDuty a, LedCycleDuty b)
		{
			return !(a == b);
		}
	}
}


// 65288
namespace Brimeto.Core.Supervisor
{
	[Data]
	class DeviceTraceChannelSettings : DeviceValueType
	{
        /// <summary>
        /// Both fields are set by the default constructor, so Equals and ToBinaryStream can call
        /// into them on a default-built instance.
        /// </summary>
        CommonTypes.DeviceInstance device;
        TArray<DeviceCommon.TraceChannelSetting> traceChannelSettings;
		// Default Constructor
		public DeviceTraceChannelSettings() 
		{ 
            device = new CommonTypes.DeviceInstance();
            traceChannelSettings = new TArray<DeviceCommon.TraceChannelSetting>();
		}

		// Constructor
		public DeviceTraceChannelSettings(CommonTypes.DeviceInstance  device, TArray<DeviceCommon.TraceChannelSetting>  traceChannelSettings)
		{
            this.device = device;
            this.traceChannelSettings = traceChannelSettings;
		}

		// Public Properties
		public CommonTypes.DeviceInstance Device
		{
			get { return device; }
			set { device = value; }
		}

		/// <summary>
		/// The property exposes a plain array while the field stays a TArray; both directions go
		/// through TArray's explicit conversion operators.
		/// </summary>
		public DeviceCommon.TraceChannelSetting[] TraceChannelSettings
		{
			get { return (DeviceCommon.TraceChannelSetting[])traceChannelSettings; }
			set { traceChannelSettings = (TArray<DeviceCommon.TraceChannelSetting>)value; }
		}


		public override ushort Type_Id { get { return TypeId; } }
		public const ushort TypeId = 0xFF88;

		// Hash 
		public override int  GetHashCode()
       	{
           	return 0; 
       	}

		// Equality
 		public override Boolean Equals(object obj)
        {
            if (obj == null)
                return false;

            if(!(typeof(DeviceTraceChannelSettings) == obj.GetType()))
                return base.Equals(obj);

			DeviceTraceChannelSettings def = (DeviceTraceChannelSettings)obj;
			// Device is compared before the settings array; the array comparison uses TArray's own
			// Equals.
			if (!this.device.Equals(def.device))
				return false;
			if (!this.traceChannelSettings.Equals(def.traceChannelSettings))
				return false;
			return true;
        }

		// Equals Operator ==
		public static bool operator==(DeviceTraceChannelSettings a, DeviceTraceChannelSettings b)
		{
			if (((object)a == null) && ((object)b == null))
				return true;
			if (((object)a == null) || ((object)b == null))
				return false;
			return a.Equals(b);
		}

		// Not Equal Operator !=
		public static bool operator!=(DeviceTraceChannelSettings a, DeviceTraceChannelSettings b)
		{
			return !(a == b);
		}

        /// <summary>
        /// Writes the device first and then the settings array; a reader of this layout has to
        /// consume them in that order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                device.ToBinaryStream(writer);
                traceChannelSettings.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                // The bare throw rethrows the original exception with its stack trace unchanged.
                throw;
            }
        }
	}
}

// 65290
namespace Brimeto.Core.Supervisor
{
	[Data]
	class LinkTypeInstance : DeviceValueType
	{
        LinkTypes type; //type of link
        TStringW adapterName;
        TStringW adapterDescription;
		// Default Constructor
		public LinkTypeInstance() 
		{ 
            // A default-built instance starts with the Invalid link type and empty wide strings.
            type = LinkTypes.Invalid;
            adapterName = new TStringW();
            adapterDescription = new TStringW();
		}

        // Constructor
        public LinkTypeInstance(LinkTypes type, TStringW adapterName, TStringW adapterDescription)
        {
            this.type = type;
            this.adapterName = adapterName;
            this.adapterDescription = adapterDescription; 
        }


		// Public Properties
		public LinkTypes Type
		{
			get { return type; }
			set { type = value; }
		}

        public TStringW AdapterName
		{
			get { return adapterName; }
			set { adapterName = value; }
		}

        public TStringW AdapterDescription
        {
            get { return adapterDescription; }
            set { adapterDescription = value; }
        }


		public override ushort Type_Id { get { return TypeId; } }
		public const ushort TypeId = 0xFF8A;

		// Hash 
		public override int  GetHashCode()
       	{
           	return 0; 
       	}

		// Equality
 		public override Boolean Equals(object obj)
        {
            if (obj == null)
                return false;

            if(!(typeof(LinkTypeInstance) == obj.GetType()))
                return base.Equals(obj);

			LinkTypeInstance def = (LinkTypeInstance)obj;
			if (!this.type.Equals(def.type))
				return false;
			if (!this.adapterName.Equals(def.adapterName))
				return false;
			if (!this.adapterDescription.Equals(def.adapterDescription))
				return false;
			return true;
        }

		// Equals Operator ==
		public static bool operator==(LinkTypeInstance a, LinkTypeInstance b)
		{
			if (((object)a == null) && ((object)b == null))
				return true;
			if (((object)a == null) || ((object)b == null))
				return false;
			return a.Equals(b);
		}

		// Not Equal Operator !=
		public static bool operator!=(LinkTypeInstance a, LinkTypeInstance b)
		{
			return !(a == b);
		}

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The enum goes through the shared WriteEnum helper before the two strings;
                // ParseBinaryStream reads the same three items in the same order.
                CalrivoSerializeRoot.WriteEnum<LinkTypes>(type, writer);
                adapterName.ToBinaryStream(writer);
                adapterDescription.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads the enum and then the two strings in the order ToBinaryStream wrote them;
                // the count argument is not consulted.
                type = (LinkTypes)CalrivoSerializeRoot.ReadEnum<LinkTypes>(reader); 
                Globals.UnPack<TStringW>(reader, out adapterName);
                Globals.UnPack<TStringW>(reader, out adapterDescription);
                // Parsed becomes Complete only after all three reads succeed, so a partly read
                // stream never reports completion.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Any read failure marks the object Failed before rethrowing, which leaves fields
                // read before the fault in place.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
	}
}

// 65289
namespace Brimeto.Core.Supervisor
{
	[Data]
	class LinkTypeWrap : DeviceValueType
	{
        /// <summary>
        /// Carries only the link type, using the same enum read and write helpers as
        /// LinkTypeInstance but without the adapter strings.
        /// </summary>
        LinkTypes type; //type of link
		// Default Constructor
		public LinkTypeWrap() 
		{ 
            type = LinkTypes.Invalid;
		}

        // Constructor
        public LinkTypeWrap(LinkTypes type)
        {
            this.type = type;
        }


		// Public Properties
		public LinkTypes Type
		{
			get { return type; }
			set { type = value; }
		}


		public override ushort Type_Id { get { return TypeId; } }
		public const ushort TypeId = 0xFF89;

		// Hash 
		public override int  GetHashCode()
       	{
           	return 0; 
       	}

		// Equality
 		public override Boolean Equals(object obj)
        {
            if (obj == null)
                return false;

            if(!(typeof(LinkTypeWrap) == obj.GetType()))
                return base.Equals(obj);

			LinkTypeWrap def = (LinkTypeWrap)obj;
			if (!this.type.Equals(def.type))
				return false;
			return true;
        }

		// Equals Operator ==
		public static bool operator==(LinkTypeWrap a, LinkTypeWrap b)
		{
			if (((object)a == null) && ((object)b == null))
				return true;
			if (((object)a == null) || ((object)b == null))
				return false;
			return a.Equals(b);
		}

		// Not Equal Operator !=
		public static bool operator!=(LinkTypeWrap a, LinkTypeWrap b)
		{
			return !(a == b);
		}

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The serialized form is just the enum as written by WriteEnum; nothing else
                // follows it.
                CalrivoSerializeRoot.WriteEnum<LinkTypes>(type, writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                type = (LinkTypes)CalrivoSerializeRoot.ReadEnum<LinkTypes>(reader); 
                // Marked Complete once the single enum read has returned; a throw from ReadEnum
                // goes to the catch block, which marks the object Failed.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
	}
}
