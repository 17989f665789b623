/*
 * Defines three settings variables that can be serialized, and twelve fixed device descriptions.
 * Each variable class holds typed values and reports a constant id, category and interface id. It
 * converts to and from a binary stream by writing and reading its fields in one fixed order, so
 * ToBinaryStream and ParseBinaryStream must stay mirror images of each other. Equality is field by
 * field: == does the null checks and then calls Equals, and GetHashCode returns a constant. Each
 * device class only returns a constant type number, a name, and a table pairing interface ids with
 * names; across all twelve tables each id is always paired with the same name.
 */
using System;

namespace DeviceMessages
{
	/// <summary>
	/// Holds a resting current mode and four TU8 values. Every variable class here reports Category
	/// 2 and interface id 22, so only Variable_Id and the payload layout tell them apart.
	/// </summary>
	[Brimeto.Types.Variable()]
	class StepSettingsVariable:
		Brimeto.Types.Devices.VariableType
	{
		/// <summary>
		/// These five fields are the whole state. Both constructors, Equals, ToBinaryStream and
		/// ParseBinaryStream each handle all five, so adding or removing a field means updating
		/// every one of them.
		/// </summary>
		private Brimeto.Types.TU8 settleTime;
		private Brimeto.Types.TU8 stepPause;
		private Brimeto.Types.TU8 slowSteps;
		private Brimeto.Types.TU8 overShoot;
		private RestingCurrentMode restingCurrent;
		/// <summary>
		/// Holds the same number that Variable_Id returns as a literal, so changing either one
		/// alone makes the two disagree.
		/// </summary>
		public const System.UInt16 RestingVariableCode = (System.UInt16)5640;
		/// <summary>
		/// Chains to the full constructor with arguments in the order restingCurrent, settleTime,
		/// stepPause, slowSteps, overShoot. The mode becomes the enum's zero value, the next three
		/// are 0, and the 15 lands in overShoot.
		/// </summary>
		public StepSettingsVariable() : 
			this(default(RestingCurrentMode), new Brimeto.Types.TU8((byte)0), new Brimeto.Types.TU8((byte)0), new Brimeto.Types.TU8((byte)0), new Brimeto.Types.TU8((byte)15))
		{
		}
		/// <summary>
		/// Stores the arguments exactly as given, with no range checks. The order of the
		/// assignments below does not matter because the fields are independent.
		/// </summary>
		public StepSettingsVariable(RestingCurrentMode restingCurrent, Brimeto.Types.TU8 settleTime, Brimeto.Types.TU8 stepPause, Brimeto.Types.TU8 slowSteps, Brimeto.Types.TU8 overShoot)
		{
			this.restingCurrent = restingCurrent;
			this.overShoot=overShoot;
			this.slowSteps=slowSteps;
			this.settleTime=settleTime;
			this.stepPause=stepPause;
		}
		public RestingCurrentMode RestingCurrent
		{
			get
			{
				return this.restingCurrent;
			}
			set
			{
				this.restingCurrent=value;
			}
		}
		public Brimeto.Types.TU8 SettleTime
		{
			get
			{
				return this.settleTime;
			}
			set
			{
				this.settleTime=value;
			}
		}
		public Brimeto.Types.TU8 StepPause
		{
			get
			{
				return this.stepPause;
			}
			set
			{
				this.stepPause=value;
			}
		}
		public Brimeto.Types.TU8 SlowSteps
		{
			get
			{
				return this.slowSteps;
			}
			set
			{
				this.slowSteps=value;
			}
		}
		public Brimeto.Types.TU8 OverShoot
		{
			get
			{
				return this.overShoot;
			}
			set
			{
				this.overShoot=value;
			}
		}
		/// <summary>
		/// Returns a literal rather than RestingVariableCode, so keep the two in step by hand.
		/// </summary>
		public override System.UInt16 Variable_Id
		{
			get
			{
				return (System.UInt16)5640;
			}
		}
		public override System.UInt16 Category
		{
			get
			{
				return (System.UInt16)2;
			}
		}
		/// <summary>
		/// 22 is the byte that CcbCameraDevice's interface table pairs with "ServoFocus".
		/// MultiplierVariable and ModeVariable report the same value.
		/// </summary>
		public override System.Byte Func_InterfaceId
		{
			get
			{
				return (System.Byte)22;
			}
		}
		/// <summary>
		/// Every instance hashes to 0. This stays consistent with Equals, since equal instances
		/// always share a hash, and an instance's hash never changes when the setters mutate it
		/// inside a hashed collection.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}
		/// <summary>
		/// Returns false for null. For any other exact type, including a subclass, it defers to
		/// base.Equals instead of comparing fields. Otherwise it compares the five fields in order
		/// and returns false at the first mismatch. For example, two instances that differ only in
		/// overShoot (15 against 0) pass the first four checks and fail the fifth.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj==null)
			{
				return false;
			}
			// GetType is compared for exact equality, so a subclass instance never takes the
			// field-by-field path below.
			if (obj.GetType()!=typeof(DeviceMessages.StepSettingsVariable))
			{
				return base.Equals(obj);
			}
			DeviceMessages.StepSettingsVariable other=(DeviceMessages.StepSettingsVariable)obj;
			if (!(this.restingCurrent.Equals((Object)other.restingCurrent)))
			{
				return false;
			}
			if (!(this.settleTime.Equals((Object)other.settleTime)))
			{
				return false;
			}
			if (!(this.stepPause.Equals((Object)other.stepPause)))
			{
				return false;
			}
			if (!(this.slowSteps.Equals((Object)other.slowSteps)))
			{
				return false;
			}
			if (!(this.overShoot.Equals((Object)other.overShoot)))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Casting to Object makes the null tests use reference comparison instead of recursing
		/// into this operator. Both null gives true, exactly one null gives false, and two non-null
		/// operands give a.Equals(b).
		/// </summary>
		public static bool operator ==(DeviceMessages.StepSettingsVariable a,DeviceMessages.StepSettingsVariable b)
		{
			if (((Object)a)==null||((Object)b)==null)
			{
				if (((Object)a)==null && ((Object)b)==null)
				{
					return true;
				}
			}
			else
			{
				if (((Object)a)!=null)
				{
					return a.Equals((Object)b);
				}
			}
			return false;
		}
		/// <summary>
		/// Defined as the negation of == so that the two operators cannot disagree.
		/// </summary>
		public static bool operator !=(DeviceMessages.StepSettingsVariable a,DeviceMessages.StepSettingsVariable b)
		{
			return !(a==b);
		}
		/// <summary>
		/// Writes the enum through WriteEnum, then the four TU8 values in the order settleTime,
		/// stepPause, slowSteps, overShoot. ParseBinaryStream reads in this same order, so
		/// reordering only one side shifts every later field.
		/// </summary>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<RestingCurrentMode>(this.restingCurrent, writer);
				this.settleTime.ToBinaryStream(writer);
				this.stepPause.ToBinaryStream(writer);
				this.slowSteps.ToBinaryStream(writer);
				this.overShoot.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				// A bare throw; rethrows the original exception with its stack trace intact, so
				// callers see exactly what the writer raised.
				throw;
			}
		}
		/// <summary>
		/// Reads straight into this instance's fields, in write order. If a read throws, fields
		/// read before the failure keep their new values, fields after it keep their old ones,
		/// Parsed is set to Failed, and the exception propagates.
		/// </summary>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// ReadEnum's result is cast back to RestingCurrentMode before it is stored in the
				// typed field.
				this.restingCurrent=(RestingCurrentMode)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<RestingCurrentMode>(reader);
				// UnPack fills the field through an out parameter, so each call overwrites the
				// stored value directly.
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TU8>(reader,out this.settleTime);
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TU8>(reader,out this.stepPause);
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TU8>(reader,out this.slowSteps);
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TU8>(reader,out this.overShoot);
				// Set only after all five reads succeed, so Complete means the whole payload was
				// consumed in order.
				base.Parsed=Brimeto.Types.ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				base.Parsed=Brimeto.Types.ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Wraps a single TD32 value under variable id 5641. Its equality, hashing and stream handling
	/// follow the same pattern as StepSettingsVariable, reduced to one field.
	/// </summary>
	[Brimeto.Types.Variable()]
	class MultiplierVariable:
		Brimeto.Types.Devices.VariableType
	{
		private Brimeto.Types.TD32 multiplier;
		public const System.UInt16 MultiplierVariableCode = (System.UInt16)5641;
		/// <summary>
		/// The parameterless form starts the multiplier at 1f rather than at TD32's zero value.
		/// </summary>
		public MultiplierVariable() : 
			this(new Brimeto.Types.TD32(1f))
		{
		}
		public MultiplierVariable(Brimeto.Types.TD32 multiplier)
		{
			this.multiplier=multiplier;
		}
		public Brimeto.Types.TD32 Multiplier
		{
			get
			{
				return this.multiplier;
			}
			set
			{
				this.multiplier=value;
			}
		}
		public override System.UInt16 Variable_Id
		{
			get
			{
				return (System.UInt16)5641;
			}
		}
		public override System.UInt16 Category
		{
			get
			{
				return (System.UInt16)2;
			}
		}
		public override System.Byte Func_InterfaceId
		{
			get
			{
				return (System.Byte)22;
			}
		}
		/// <summary>
		/// Returns a constant hash for the same reason as in StepSettingsVariable: Equals compares
		/// the mutable multiplier, so a fixed hash keeps equal instances in the same bucket after
		/// mutation.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}
		/// <summary>
		/// Same shape as StepSettingsVariable.Equals: null gives false, any other exact type goes
		/// to base.Equals, and otherwise the single TD32 field decides the result.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj==null)
			{
				return false;
			}
			if (obj.GetType()!=typeof(DeviceMessages.MultiplierVariable))
			{
				return base.Equals(obj);
			}
			DeviceMessages.MultiplierVariable other=(DeviceMessages.MultiplierVariable)obj;
			if (!(this.multiplier.Equals((Object)other.multiplier)))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Same null handling as the other operators: both null gives true, one null gives false,
		/// otherwise Equals decides.
		/// </summary>
		public static bool operator ==(DeviceMessages.MultiplierVariable a,DeviceMessages.MultiplierVariable b)
		{
			if (((Object)a)==null||((Object)b)==null)
			{
				if (((Object)a)==null && ((Object)b)==null)
				{
					return true;
				}
			}
			else
			{
				if (((Object)a)!=null)
				{
					return a.Equals((Object)b);
				}
			}
			return false;
		}
		public static bool operator !=(DeviceMessages.MultiplierVariable a,DeviceMessages.MultiplierVariable b)
		{
			return !(a==b);
		}
		/// <summary>
		/// The payload is only the TD32 value, with no id or length, so the reader must already
		/// know the type it is decoding.
		/// </summary>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				this.multiplier.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Reads the one TD32 back. Parsed becomes Complete on success, and Failed before the
		/// exception is rethrown.
		/// </summary>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Brimeto.Types.Globals.UnPack<Brimeto.Types.TD32>(reader,out this.multiplier);
				base.Parsed=Brimeto.Types.ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				base.Parsed=Brimeto.Types.ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Holds one OperatingMode value under variable id 5642. The parameterless constructor uses the
	/// enum's zero value.
	/// </summary>
	[Brimeto.Types.Variable()]
	class ModeVariable:
		Brimeto.Types.Devices.VariableType
	{
		private OperatingMode mode;
		public const System.UInt16 ModeVariableCode = (System.UInt16)5642;
		public ModeVariable() : 
			this(default(OperatingMode))
		{
		}
		public ModeVariable(OperatingMode mode)
		{
			this.mode=mode;
		}
		public OperatingMode Mode
		{
			get
			{
				return this.mode;
			}
			set
			{
				this.mode=value;
			}
		}
		public override System.UInt16 Variable_Id
		{
			get
			{
				return (System.UInt16)5642;
			}
		}
		public override System.UInt16 Category
		{
			get
			{
				return (System.UInt16)2;
			}
		}
		public override System.Byte Func_InterfaceId
		{
			get
			{
				return (System.Byte)22;
			}
		}
		public override int GetHashCode()
		{
			return 0;
		}
		/// <summary>
		/// Compares the boxed enum values, so two instances are equal exactly when their modes are
		/// equal. Other exact types go to base.Equals.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj==null)
			{
				return false;
			}
			if (obj.GetType()!=typeof(DeviceMessages.ModeVariable))
			{
				return base.Equals(obj);
			}
			DeviceMessages.ModeVariable other=(DeviceMessages.ModeVariable)obj;
			if (!(this.mode.Equals((Object)other.mode)))
			{
				return false;
			}
			return true;
		}
		public static bool operator ==(DeviceMessages.ModeVariable a,DeviceMessages.ModeVariable b)
		{
			if (((Object)a)==null||((Object)b)==null)
			{
				if (((Object)a)==null && ((Object)b)==null)
				{
					return true;
				}
			}
			else
			{
				if (((Object)a)!=null)
				{
					return a.Equals((Object)b);
				}
			}
			return false;
		}
		public static bool operator !=(DeviceMessages.ModeVariable a,DeviceMessages.ModeVariable b)
		{
			return !(a==b);
		}
		/// <summary>
		/// The payload is only the enum as written by WriteEnum; ParseBinaryStream must use
		/// ReadEnum with the same type argument to stay aligned.
		/// </summary>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<OperatingMode>(this.mode, writer);
			}
			catch (System.Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Assigns mode only if ReadEnum returns. On an exception the previous mode is kept and
		/// Parsed becomes Failed.
		/// </summary>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.mode=(OperatingMode)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<OperatingMode>(reader);
				base.Parsed=Brimeto.Types.ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				base.Parsed=Brimeto.Types.ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Has the largest camera table, with twelve entries, including id 22 "ServoFocus", which the
	/// three variable classes report as their Func_InterfaceId.
	/// </summary>
	[Brimeto.Types.Device()]
	class CcbCameraDevice:
		Brimeto.Types.Devices.DeviceDefinition
	{
		/// <summary>
		/// Built once per instance rather than shared statically. Interfaces returns this same
		/// array reference, so a caller that writes into it changes this instance's table. Entries
		/// are not kept in id order.
		/// </summary>
		protected Brimeto.Types.Devices.InterfaceDefinition[] interfaces = new Brimeto.Types.Devices.InterfaceDefinition[] {new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)2,"DeviceCommon"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)1,"XnpInternal"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)16,"FileTransfer"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)22,"ServoFocus"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)25,"Variables"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)32,"CommonDiagnostics"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)27,"CameraS"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)38,"CoordTransform"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)39,"CameraSTest"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)51,"CameraDeveloper"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)24,"OneWireManagement"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)52,"ServoFocusService")};
		public override Brimeto.Types.Devices.InterfaceDefinition[] Interfaces
		{
			get
			{
				return this.interfaces;
			}
		}
		/// <summary>
		/// The twelve device classes here each return a different DeviceType: 3, 5 and 16 through
		/// 26.
		/// </summary>
		public override int DeviceType
		{
			get
			{
				return 23;
			}
		}
		public override System.String DeviceName
		{
			get
			{
				// The name contains an underscore, unlike most names here. PlummetCameraDevice is
				// the other one that does.
				return "Ccb_Camera";
			}
		}
		public CcbCameraDevice()
		{
		}
	}
	/// <summary>
	/// Exposes only interface 38 "CoordTransform", which also appears in CcbCameraDevice's table.
	/// </summary>
	[Brimeto.Types.Device()]
	class CoordTransformDevice:
		Brimeto.Types.Devices.DeviceDefinition
	{
		protected Brimeto.Types.Devices.InterfaceDefinition[] interfaces = new Brimeto.Types.Devices.InterfaceDefinition[] {new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)38,"CoordTransform")};
		public override Brimeto.Types.Devices.InterfaceDefinition[] Interfaces
		{
			get
			{
				return this.interfaces;
			}
		}
		public override int DeviceType
		{
			get
			{
				return 26;
			}
		}
		public override System.String DeviceName
		{
			get
			{
				return "CoordTransformImpl";
			}
		}
		public CoordTransformDevice()
		{
		}
	}
	/// <summary>
	/// Lists nine interfaces and returns DeviceType 18.
	/// </summary>
	[Brimeto.Types.Device()]
	class DeflectionDevice:
		Brimeto.Types.Devices.DeviceDefinition
	{
		protected Brimeto.Types.Devices.InterfaceDefinition[] interfaces = new Brimeto.Types.Devices.InterfaceDefinition[] {new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)1,"XnpInternal"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)2,"DeviceCommon"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)17,"Deflection"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)18,"DeflectionTest"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)25,"Variables"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)19,"Stm32"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)35,"GenericFirmwareUpdate"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)32,"CommonDiagnostics"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)42,"GenericDevice")};
		public override Brimeto.Types.Devices.InterfaceDefinition[] Interfaces
		{
			get
			{
				return this.interfaces;
			}
		}
		public override int DeviceType
		{
			get
			{
				return 18;
			}
		}
		public override System.String DeviceName
		{
			get
			{
				return "Deflection";
			}
		}
		public DeflectionDevice()
		{
		}
	}
	/// <summary>
	/// Its four interfaces (1, 2, 19, 35) are all also in DeflectionDevice's table. It is told
	/// apart from that device by DeviceType 19 instead of 18.
	/// </summary>
	[Brimeto.Types.Device()]
	class DeflectionLoaderDevice:
		Brimeto.Types.Devices.DeviceDefinition
	{
		protected Brimeto.Types.Devices.InterfaceDefinition[] interfaces = new Brimeto.Types.Devices.InterfaceDefinition[] {new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)1,"XnpInternal"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)2,"DeviceCommon"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)19,"Stm32"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)35,"GenericFirmwareUpdate")};
		public override Brimeto.Types.Devices.InterfaceDefinition[] Interfaces
		{
			get
			{
				return this.interfaces;
			}
		}
		public override int DeviceType
		{
			get
			{
				return 19;
			}
		}
		public override System.String DeviceName
		{
			get
			{
				return "DeflectionLoader";
			}
		}
		public DeflectionLoaderDevice()
		{
		}
	}
	/// <summary>
	/// Lists six interfaces, including 26 "DiagnosticManager", and shares 16 "FileTransfer" with
	/// the camera and instrument manager tables.
	/// </summary>
	[Brimeto.Types.Device()]
	class DiagnosticManagerDevice:
		Brimeto.Types.Devices.DeviceDefinition
	{
		protected Brimeto.Types.Devices.InterfaceDefinition[] interfaces = new Brimeto.Types.Devices.InterfaceDefinition[] {new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)2,"DeviceCommon"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)1,"XnpInternal"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)25,"Variables"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)32,"CommonDiagnostics"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)26,"DiagnosticManager"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)16,"FileTransfer")};
		public override Brimeto.Types.Devices.InterfaceDefinition[] Interfaces
		{
			get
			{
				return this.interfaces;
			}
		}
		public override int DeviceType
		{
			get
			{
				return 20;
			}
		}
		public override System.String DeviceName
		{
			get
			{
				return "DiagnosticManager";
			}
		}
		public DiagnosticManagerDevice()
		{
		}
	}
	/// <summary>
	/// Lists thirteen interfaces. It shares 23 "Serial" and the 50, 46 and 47 group with PcsDevice,
	/// and 42 "GenericDevice" with DeflectionDevice and TrackerDevice.
	/// </summary>
	[Brimeto.Types.Device()]
	class EdmDevice:
		Brimeto.Types.Devices.DeviceDefinition
	{
		protected Brimeto.Types.Devices.InterfaceDefinition[] interfaces = new Brimeto.Types.Devices.InterfaceDefinition[] {new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)2,"DeviceCommon"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)21,"EdmTest"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)1,"XnpInternal"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)23,"Serial"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)11,"Edm"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)50,"Mx35"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)25,"Variables"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)32,"CommonDiagnostics"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)35,"GenericFirmwareUpdate"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)44,"EdmService"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)46,"Mx35Service"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)47,"Mx35Test"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)42,"GenericDevice")};
		public override Brimeto.Types.Devices.InterfaceDefinition[] Interfaces
		{
			get
			{
				return this.interfaces;
			}
		}
		public override int DeviceType
		{
			get
			{
				return 5;
			}
		}
		public override System.String DeviceName
		{
			get
			{
				return "Edm";
			}
		}
		public EdmDevice()
		{
		}
	}
	/// <summary>
	/// Exposes only interface 37 "ImDebug", which InstrumentManagerDevice also lists.
	/// </summary>
	[Brimeto.Types.Device()]
	class ImDebugDevice:
		Brimeto.Types.Devices.DeviceDefinition
	{
		protected Brimeto.Types.Devices.InterfaceDefinition[] interfaces = new Brimeto.Types.Devices.InterfaceDefinition[] {new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)37,"ImDebug")};
		public override Brimeto.Types.Devices.InterfaceDefinition[] Interfaces
		{
			get
			{
				return this.interfaces;
			}
		}
		public override int DeviceType
		{
			get
			{
				return 25;
			}
		}
		public override System.String DeviceName
		{
			get
			{
				return "ImDebugImpl";
			}
		}
		public ImDebugDevice()
		{
		}
	}
	/// <summary>
	/// Lists ten interfaces, among them 37 "ImDebug", which is also the only entry of
	/// ImDebugDevice.
	/// </summary>
	[Brimeto.Types.Device()]
	class InstrumentManagerDevice:
		Brimeto.Types.Devices.DeviceDefinition
	{
		protected Brimeto.Types.Devices.InterfaceDefinition[] interfaces = new Brimeto.Types.Devices.InterfaceDefinition[] {new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)2,"DeviceCommon"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)1,"XnpInternal"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)14,"InstrumentManager"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)25,"Variables"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)16,"FileTransfer"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)32,"CommonDiagnostics"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)37,"ImDebug"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)48,"InstrumentManagerService"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)49,"Panorama"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)54,"CameraUserCalibration")};
		public override Brimeto.Types.Devices.InterfaceDefinition[] Interfaces
		{
			get
			{
				return this.interfaces;
			}
		}
		public override int DeviceType
		{
			get
			{
				return 16;
			}
		}
		public override System.String DeviceName
		{
			get
			{
				return "InstrumentManager";
			}
		}
		public InstrumentManagerDevice()
		{
		}
	}
	/// <summary>
	/// Lists thirteen interfaces and returns DeviceType 3, the lowest value among these classes.
	/// </summary>
	[Brimeto.Types.Device()]
	class PcsDevice:
		Brimeto.Types.Devices.DeviceDefinition
	{
		protected Brimeto.Types.Devices.InterfaceDefinition[] interfaces = new Brimeto.Types.Devices.InterfaceDefinition[] {new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)2,"DeviceCommon"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)15,"PcsTest"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)1,"XnpInternal"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)23,"Serial"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)3,"Pcs"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)50,"Mx35"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)12,"AngleTest"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)25,"Variables"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)20,"ServoTest"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)32,"CommonDiagnostics"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)36,"PcsService"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)46,"Mx35Service"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)47,"Mx35Test")};
		public override Brimeto.Types.Devices.InterfaceDefinition[] Interfaces
		{
			get
			{
				return this.interfaces;
			}
		}
		public override int DeviceType
		{
			get
			{
				return 3;
			}
		}
		public override System.String DeviceName
		{
			get
			{
				return "Pcs";
			}
		}
		public PcsDevice()
		{
		}
	}
	/// <summary>
	/// Every one of its seven interfaces also appears in CcbCameraDevice's table. The two are told
	/// apart by DeviceType 24 against 23.
	/// </summary>
	[Brimeto.Types.Device()]
	class PlummetCameraDevice:
		Brimeto.Types.Devices.DeviceDefinition
	{
		protected Brimeto.Types.Devices.InterfaceDefinition[] interfaces = new Brimeto.Types.Devices.InterfaceDefinition[] {new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)27,"CameraS"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)2,"DeviceCommon"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)1,"XnpInternal"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)16,"FileTransfer"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)25,"Variables"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)32,"CommonDiagnostics"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)51,"CameraDeveloper")};
		public override Brimeto.Types.Devices.InterfaceDefinition[] Interfaces
		{
			get
			{
				return this.interfaces;
			}
		}
		public override int DeviceType
		{
			get
			{
				return 24;
			}
		}
		public override System.String DeviceName
		{
			get
			{
				return "Plummet_Camera";
			}
		}
		public PlummetCameraDevice()
		{
		}
	}
	/// <summary>
	/// Has the shortest multi-entry table: 2, 1 and the device-specific 4 "Tilt".
	/// </summary>
	[Brimeto.Types.Device()]
	class TiltDevice:
		Brimeto.Types.Devices.DeviceDefinition
	{
		protected Brimeto.Types.Devices.InterfaceDefinition[] interfaces = new Brimeto.Types.Devices.InterfaceDefinition[] {new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)2,"DeviceCommon"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)1,"XnpInternal"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)4,"Tilt")};
		public override Brimeto.Types.Devices.InterfaceDefinition[] Interfaces
		{
			get
			{
				return this.interfaces;
			}
		}
		public override int DeviceType
		{
			get
			{
				return 17;
			}
		}
		public override System.String DeviceName
		{
			get
			{
				return "Tilt";
			}
		}
		public TiltDevice()
		{
		}
	}
	/// <summary>
	/// Lists nine interfaces and is the only table here that includes 34 "TrackerTest" and 40
	/// "CtcPcaTest".
	/// </summary>
	[Brimeto.Types.Device()]
	class TrackerDevice:
		Brimeto.Types.Devices.DeviceDefinition
	{
		protected Brimeto.Types.Devices.InterfaceDefinition[] interfaces = new Brimeto.Types.Devices.InterfaceDefinition[] {new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)5,"Tracker"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)1,"XnpInternal"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)2,"DeviceCommon"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)25,"Variables"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)34,"TrackerTest"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)35,"GenericFirmwareUpdate"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)32,"CommonDiagnostics"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)40,"CtcPcaTest"),new Brimeto.Types.Devices.InterfaceDefinition((System.Byte)42,"GenericDevice")};
		public override Brimeto.Types.Devices.InterfaceDefinition[] Interfaces
		{
			get
			{
				return this.interfaces;
			}
		}
		public override int DeviceType
		{
			get
			{
				return 21;
			}
		}
		public override System.String DeviceName
		{
			get
			{
				return "Tracker";
			}
		}
		public TrackerDevice()
		{
		}
	}
}
