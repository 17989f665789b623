using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Types.Devices;
#region . Variable Defines
namespace DeviceMessages
{
	/// <summary>
	/// Prism angle value
	/// </summary>
	[Variable]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	internal class PrismAngleVariable : VariableType
	{
		private TD64 prismAngle;
		/// <summary>
		/// The id is public and constant, so other code can match an incoming record to this type
		/// without creating an instance.
		/// </summary>
		public const ushort IdValue = 3585;
		/// <summary>
		/// [en] variable with straight forward default constructor
		/// [de] Variable mit einem einfachen Konstruktor
		/// </summary>
		public PrismAngleVariable()
		{
			// The default angle is this fixed value, not zero. Changing it changes what a freshly
			// built record sends and compares equal to.
			this.prismAngle = new TD64(0.64577D);
		}
		/// <summary/>
		public PrismAngleVariable(TD64 prismAngle)
		{
			this.prismAngle = prismAngle;
		}
		/// <summary>
		/// gets or sets the value of property PrismAngle
		/// </summary>
		public TD64 PrismAngle
		{
			get
			{
				return this.prismAngle;
			}
			set
			{
				this.prismAngle = value;
			}
		}
		/// <summary>
		/// defines Variable ID
		/// </summary>
		public override ushort Variable_Id { get { return IdValue; } }
		/// <summary>
		/// [en] general category.
		/// [de] Allgemeine Kategoriezuweisung.
		/// </summary>
		public override ushort Category { get { return 1; } }
		/// <summary>
		/// interface id of the variable
		/// </summary>
		public override byte Func_InterfaceId { get { return 14; } }
		public override int GetHashCode()
		{
			// Every instance hashes to the same constant. This keeps the hash consistent with the
			// value-based Equals however the fields change after insertion. Hashed collections
			// then fall back to Equals for every lookup.
			return 0;
		}

		public override bool Equals(object obj)
		{
			// A null argument is never equal. An argument of any other runtime type, including a
			// subclass, goes to the base comparison instead of the field check. Only an exact
			// PrismAngleVariable is compared by its angle.
			if (obj == null) return false; if (!(obj.GetType() == typeof(PrismAngleVariable))) { return base.Equals(obj); }
			PrismAngleVariable other = (PrismAngleVariable)obj;
			if (!this.prismAngle.Equals(other.prismAngle)) return false;
			return true;
		}

		public static bool operator ==(PrismAngleVariable a, PrismAngleVariable b)
		{
			// Both null compares as equal. Casting to object keeps these checks from calling this
			// operator again.
			if ((object)b == null) { if ((object)a == null) return true; }
			// Only a is known to be non-null here, so Equals handles a null b by returning false.
			if ((object)a == null) return false;
			return a.Equals(b);
		}

		public static bool operator !=(PrismAngleVariable a, PrismAngleVariable b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Write the variable members of the class to the binary stream of buffer
		/// </summary>
		/// <param name="writer"></param>
		/// <seealso cref="VariableType.ToBinaryStream"/>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Fields:
				this.prismAngle.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				// The rethrow keeps the original stack trace. The catch adds no handling around
				// the write.
				throw;
			}
		}
		/// <summary>
		/// Parse the variable members from binary stream and read from buffer
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="count"></param>
		/// <seealso cref="VariableType.ParseBinaryStream"/>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Fields:
				Globals.UnPack<TD64>(reader, out this.prismAngle);
				// Ok is set only after every field has been unpacked.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// A failed read leaves Parsed as Error. The exception is rethrown unchanged, so
				// the caller still sees the original failure.
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary/>
	[Variable]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	internal class FacetSetVariable : VariableType
	{
		/// <summary/>
		private FacetDeflections facet1;
		/// <summary/>
		private FacetDeflections facet2;
		/// <summary/>
		private FacetDeflections facet3;
		/// <summary/>
		private FacetDeflections facet4;
		/// <summary/>
		private FacetDeflections facet5;
		/// <summary/>
		private FacetDeflections facet6;
		/// <summary/>
		private FacetDeflections facet7;
		/// <summary/>
		private FacetDeflections facet8;
		public const ushort IdValue = 3586;
		/// <summary>
		/// [en] variable with straight forward default constructor
		/// [de] Variable mit einem einfachen Konstruktor
		/// </summary>
		public FacetSetVariable()
			: this(new FacetDeflections(), new FacetDeflections(), new FacetDeflections(), new FacetDeflections(), new FacetDeflections(), new FacetDeflections(), new FacetDeflections(), new FacetDeflections())
			{
			}
		/// <summary/>
		public FacetSetVariable(FacetDeflections facet1, FacetDeflections facet2, FacetDeflections facet3, FacetDeflections facet4, FacetDeflections facet5, FacetDeflections facet6, FacetDeflections facet7, FacetDeflections facet8)
		{
			this.facet1 = facet1;
			this.facet2 = facet2;
			this.facet3 = facet3;
			this.facet4 = facet4;
			this.facet5 = facet5;
			this.facet6 = facet6;
			this.facet7 = facet7;
			this.facet8 = facet8;
		}
		/// <summary/>
		public FacetDeflections Facet1
		{
			get
			{
				return this.facet1;
			}
			set
			{
				this.facet1 = value;
			}
		}
		/// <summary/>
		public FacetDeflections Facet2
		{
			get
			{
				return this.facet2;
			}
			set
			{
				this.facet2 = value;
			}
		}
		/// <summary/>
		public FacetDeflections Facet3
		{
			get
			{
				return this.facet3;
			}
			set
			{
				this.facet3 = value;
			}
		}
		/// <summary/>
		public FacetDeflections Facet4
		{
			get
			{
				return this.facet4;
			}
			set
			{
				this.facet4 = value;
			}
		}
		/// <summary/>
		public FacetDeflections Facet5
		{
			get
			{
				return this.facet5;
			}
			set
			{
				this.facet5 = value;
			}
		}
		/// <summary/>
		public FacetDeflections Facet6
		{
			get
			{
				return this.facet6;
			}
			set
			{
				this.facet6 = value;
			}
		}
		/// <summary/>
		public FacetDeflections Facet7
		{
			get
			{
				return this.facet7;
			}
			set
			{
				this.facet7 = value;
			}
		}
		/// <summary/>
		public FacetDeflections Facet8
		{
			get
			{
				return this.facet8;
			}
			set
			{
				this.facet8 = value;
			}
		}
		/// <summary>
		/// defines Variable ID
		/// </summary>
		public override ushort Variable_Id { get { return IdValue; } }
		/// <summary>
		/// [en] general category.
		/// [de] Allgemeine Kategoriezuweisung.
		/// </summary>
		public override ushort Category { get { return 1; } }
		/// <summary>
		/// interface id of the variable
		/// </summary>
		public override byte Func_InterfaceId { get { return 14; } }
		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			// Equality needs all eight facets to match. The first mismatch stops the comparison.
			if (obj == null) return false; if (!(obj.GetType() == typeof(FacetSetVariable))) { return base.Equals(obj); }
			FacetSetVariable other = (FacetSetVariable)obj;
			if (!this.facet1.Equals(other.facet1)) return false;
			if (!this.facet2.Equals(other.facet2)) return false;
			if (!this.facet3.Equals(other.facet3)) return false;
			if (!this.facet4.Equals(other.facet4)) return false;
			if (!this.facet5.Equals(other.facet5)) return false;
			if (!this.facet6.Equals(other.facet6)) return false;
			if (!this.facet7.Equals(other.facet7)) return false;
			if (!this.facet8.Equals(other.facet8)) return false;
			return true;
		}

		public static bool operator ==(FacetSetVariable a, FacetSetVariable b)
		{
			// The null handling matches the other records: two nulls are equal, and exactly one
			// null is unequal.
			if ((object)b == null) { if ((object)a == null) return true; }
			if ((object)a == null) return false;
			return a.Equals(b);
		}

		public static bool operator !=(FacetSetVariable a, FacetSetVariable b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Parse the variable members from binary stream and read from buffer
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="count"></param>
		/// <seealso cref="VariableType.ParseBinaryStream"/>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Fields:
				Globals.UnPack<FacetDeflections>(reader, out this.facet1);
				Globals.UnPack<FacetDeflections>(reader, out this.facet2);
				Globals.UnPack<FacetDeflections>(reader, out this.facet3);
				Globals.UnPack<FacetDeflections>(reader, out this.facet4);
				Globals.UnPack<FacetDeflections>(reader, out this.facet5);
				Globals.UnPack<FacetDeflections>(reader, out this.facet6);
				Globals.UnPack<FacetDeflections>(reader, out this.facet7);
				Globals.UnPack<FacetDeflections>(reader, out this.facet8);
				// Ok is set only after all eight facets have been read. A failure partway through
				// can leave the earlier facets overwritten with new values.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Static and dynamic measure position
	/// </summary>
	[Variable]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	internal class MeasurePositionVariable : VariableType
	{
		private TD64 staticMeasurePosition;
		/// <summary/>
		private TSyncTime dynamicMeasurePosition;
		public const ushort IdValue = 3587;
		/// <summary>
		/// [en] variable with straight forward default constructor
		/// [de] Variable mit einem einfachen Konstruktor
		/// </summary>
		public MeasurePositionVariable()
		{
			// The static position defaults to zero, and the dynamic position defaults to an empty
			// TSyncTime.
			this.staticMeasurePosition = new TD64(0D);
			this.dynamicMeasurePosition = new TSyncTime();
		}
		/// <summary/>
		public MeasurePositionVariable(TD64 staticMeasurePosition, TSyncTime dynamicMeasurePosition)
		{
			this.staticMeasurePosition = staticMeasurePosition;
			this.dynamicMeasurePosition = dynamicMeasurePosition;
		}
		/// <summary>
		/// gets or sets the value of property StaticMeasurePosition
		/// </summary>
		public TD64 StaticMeasurePosition
		{
			get
			{
				return this.staticMeasurePosition;
			}
			set
			{
				this.staticMeasurePosition = value;
			}
		}
		/// <summary>
		/// gets or sets the value of property DynamicMeasurePosition
		/// </summary>
		public TSyncTime DynamicMeasurePosition
		{
			get
			{
				return this.dynamicMeasurePosition;
			}
			set
			{
				this.dynamicMeasurePosition = value;
			}
		}
		/// <summary>
		/// defines Variable ID
		/// </summary>
		public override ushort Variable_Id { get { return IdValue; } }
		/// <summary>
		/// [en] general category.
		/// [de] Allgemeine Kategoriezuweisung.
		/// </summary>
		public override ushort Category { get { return 1; } }
		/// <summary>
		/// interface id of the variable
		/// </summary>
		public override byte Func_InterfaceId { get { return 14; } }
		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			// Equality needs both the static and dynamic positions to match.
			if (obj == null) return false; if (!(obj.GetType() == typeof(MeasurePositionVariable))) { return base.Equals(obj); }
			MeasurePositionVariable other = (MeasurePositionVariable)obj;
			if (!this.staticMeasurePosition.Equals(other.staticMeasurePosition)) return false;
			if (!this.dynamicMeasurePosition.Equals(other.dynamicMeasurePosition)) return false;
			return true;
		}

		public static bool operator ==(MeasurePositionVariable a, MeasurePositionVariable b)
		{
			if ((object)b == null) { if ((object)a == null) return true; }
			if ((object)a == null) return false;
			return a.Equals(b);
		}

		public static bool operator !=(MeasurePositionVariable a, MeasurePositionVariable b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Write the variable members of the class to the binary stream of buffer
		/// </summary>
		/// <param name="writer"></param>
		/// <seealso cref="VariableType.ToBinaryStream"/>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Fields:
				this.staticMeasurePosition.ToBinaryStream(writer);
				this.dynamicMeasurePosition.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Parse the variable members from binary stream and read from buffer
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="count"></param>
		/// <seealso cref="VariableType.ParseBinaryStream"/>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Fields:
				Globals.UnPack<TD64>(reader, out this.staticMeasurePosition);
				Globals.UnPack<TSyncTime>(reader, out this.dynamicMeasurePosition);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Horizontal and vertical value pairs
	/// </summary>
	[Variable]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	internal class HorizontalVerticalVariable : VariableType
	{
		private ValuePair horizontal;
		/// <summary/>
		private ValuePair vertical;
		public const ushort IdValue = 3588;
		/// <summary>
		/// [en] variable with straight forward default constructor
		/// [de] Variable mit einem einfachen Konstruktor
		/// </summary>
		public HorizontalVerticalVariable()
		{
			// Each pair starts as a separate new ValuePair.
			this.horizontal = new ValuePair();
			this.vertical = new ValuePair();
		}
		/// <summary/>
		public HorizontalVerticalVariable(ValuePair ha, ValuePair va)
		{
			this.horizontal = ha;
			this.vertical = va;
		}
		/// <summary>
		/// gets or sets the value of property Horizontal
		/// </summary>
		public ValuePair Horizontal
		{
			get
			{
				return this.horizontal;
			}
			set
			{
				this.horizontal = value;
			}
		}
		/// <summary>
		/// gets or sets the value of property Vertical
		/// </summary>
		public ValuePair Vertical
		{
			get
			{
				return this.vertical;
			}
			set
			{
				this.vertical = value;
			}
		}
		/// <summary>
		/// defines Variable ID
		/// </summary>
		public override ushort Variable_Id { get { return IdValue; } }
		/// <summary>
		/// [en] general category.
		/// [de] Allgemeine Kategoriezuweisung.
		/// </summary>
		public override ushort Category { get { return 1; } }
		/// <summary>
		/// interface id of the variable
		/// </summary>
		public override byte Func_InterfaceId { get { return 14; } }
		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			// Equality needs both value pairs to match, horizontal first.
			if (obj == null) return false; if (!(obj.GetType() == typeof(HorizontalVerticalVariable))) { return base.Equals(obj); }
			HorizontalVerticalVariable other = (HorizontalVerticalVariable)obj;
			if (!this.horizontal.Equals(other.horizontal)) return false;
			if (!this.vertical.Equals(other.vertical)) return false;
			return true;
		}

		public static bool operator ==(HorizontalVerticalVariable a, HorizontalVerticalVariable b)
		{
			if ((object)b == null) { if ((object)a == null) return true; }
			if ((object)a == null) return false;
			return a.Equals(b);
		}

		public static bool operator !=(HorizontalVerticalVariable a, HorizontalVerticalVariable b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Write the variable members of the class to the binary stream of buffer
		/// </summary>
		/// <param name="writer"></param>
		/// <seealso cref="VariableType.ToBinaryStream"/>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Fields:
				this.horizontal.ToBinaryStream(writer);
				this.vertical.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
	/// <summary>
	/// Angle value
	/// </summary>
	[Variable]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	internal class AngleVariable : VariableType
	{
		private TD64 angle;
		public const ushort IdValue = 3589;
		/// <summary>
		/// [en] variable with straight forward default constructor
		/// [de] Variable mit einem einfachen Konstruktor
		/// </summary>
		public AngleVariable()
		{
			// The angle defaults to zero.
			this.angle = new TD64(0D);
		}
		/// <summary/>
		public AngleVariable(TD64 angle)
		{
			this.angle = angle;
		}
		/// <summary>
		/// gets or sets the value of property Angle
		/// </summary>
		public TD64 Angle
		{
			get
			{
				return this.angle;
			}
			set
			{
				this.angle = value;
			}
		}
		/// <summary>
		/// defines Variable ID
		/// </summary>
		public override ushort Variable_Id { get { return IdValue; } }
		/// <summary>
		/// [en] general category.
		/// [de] Allgemeine Kategoriezuweisung.
		/// </summary>
		public override ushort Category { get { return 1; } }
		/// <summary>
		/// interface id of the variable
		/// </summary>
		public override byte Func_InterfaceId { get { return 14; } }
		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null) return false; if (!(obj.GetType() == typeof(AngleVariable))) { return base.Equals(obj); }
			AngleVariable other = (AngleVariable)obj;
			if (!this.angle.Equals(other.angle)) return false;
			return true;
		}

		public static bool operator ==(AngleVariable a, AngleVariable b)
		{
			if ((object)b == null) { if ((object)a == null) return true; }
			if ((object)a == null) return false;
			return a.Equals(b);
		}

		public static bool operator !=(AngleVariable a, AngleVariable b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Write the variable members of the class to the binary stream of buffer
		/// </summary>
		/// <param name="writer"></param>
		/// <seealso cref="VariableType.ToBinaryStream"/>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Fields:
				this.angle.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Parse the variable members from binary stream and read from buffer
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="count"></param>
		/// <seealso cref="VariableType.ParseBinaryStream"/>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Fields:
				Globals.UnPack<TD64>(reader, out this.angle);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary/>
	[Variable]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	internal class ErrorVariable : VariableType
	{
		private AngleReading error;
		/// <summary>
		/// This id does not follow straight on from the ids of the records around it. Lookups by id
		/// must use this exact value.
		/// </summary>
		public const ushort IdValue = 3600;
		/// <summary>
		/// [en] variable with straight forward default constructor
		/// [de] Variable mit einem einfachen Konstruktor
		/// </summary>
		public ErrorVariable()
		{
			// The default reading is a new AngleReading.
			this.error = new AngleReading();
		}
		/// <summary/>
		public ErrorVariable(AngleReading error)
		{
			this.error = error;
		}
		/// <summary>
		/// gets or sets the value of property Error
		/// </summary>
		public AngleReading Error
		{
			get
			{
				return this.error;
			}
			set
			{
				this.error = value;
			}
		}
		/// <summary>
		/// defines Variable ID
		/// </summary>
		public override ushort Variable_Id { get { return IdValue; } }
		/// <summary>
		/// [en] general category.
		/// [de] Allgemeine Kategoriezuweisung.
		/// </summary>
		public override ushort Category { get { return 8; } }
		/// <summary>
		/// interface id of the variable
		/// </summary>
		public override byte Func_InterfaceId { get { return 14; } }
		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null) return false; if (!(obj.GetType() == typeof(ErrorVariable))) { return base.Equals(obj); }
			ErrorVariable other = (ErrorVariable)obj;
			if (!this.error.Equals(other.error)) return false;
			return true;
		}

		public static bool operator ==(ErrorVariable a, ErrorVariable b)
		{
			if ((object)b == null) { if ((object)a == null) return true; }
			if ((object)a == null) return false;
			return a.Equals(b);
		}

		public static bool operator !=(ErrorVariable a, ErrorVariable b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Write the variable members of the class to the binary stream of buffer
		/// </summary>
		/// <param name="writer"></param>
		/// <seealso cref="VariableType.ToBinaryStream"/>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Fields:
				this.error.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Parse the variable members from binary stream and read from buffer
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="count"></param>
		/// <seealso cref="VariableType.ParseBinaryStream"/>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Fields:
				Globals.UnPack<AngleReading>(reader, out this.error);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// internal use only.
	/// </summary>
	[Variable]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	internal class TemperatureVariable : VariableType
	{
		/// <summary>
		/// The temperature is held as a TD32, while the angle and position values use TD64. Its
		/// serialized size therefore differs from theirs.
		/// </summary>
		private TD32 temperature;
		public const ushort IdValue = 3590;
		/// <summary>
		/// [en] variable with straight forward default constructor
		/// [de] Variable mit einem einfachen Konstruktor
		/// </summary>
		public TemperatureVariable()
		{
			// The temperature defaults to 30, not zero. This is also what a default-built record
			// compares equal to.
			this.temperature = new TD32(30f);
		}
		/// <summary/>
		public TemperatureVariable(TD32 temperature)
		{
			this.temperature = temperature;
		}
		/// <summary>
		/// gets or sets the value of property Temperature
		/// </summary>
		public TD32 Temperature
		{
			get
			{
				return this.temperature;
			}
			set
			{
				this.temperature = value;
			}
		}
		/// <summary>
		/// defines Variable ID
		/// </summary>
		public override ushort Variable_Id { get { return IdValue; } }
		/// <summary>
		/// [en] general category.
		/// [de] Allgemeine Kategoriezuweisung.
		/// </summary>
		public override ushort Category { get { return 1; } }
		/// <summary>
		/// interface id of the variable
		/// </summary>
		public override byte Func_InterfaceId { get { return 14; } }
		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			// Only an exact TemperatureVariable is compared by value. Any other type uses the base
			// comparison.
			if (obj == null) return false; if (!(obj.GetType() == typeof(TemperatureVariable))) { return base.Equals(obj); }
			TemperatureVariable other = (TemperatureVariable)obj;
			if (!this.temperature.Equals(other.temperature)) return false;
			return true;
		}

		public static bool operator ==(TemperatureVariable a, TemperatureVariable b)
		{
			if ((object)b == null) { if ((object)a == null) return true; }
			if ((object)a == null) return false;
			return a.Equals(b);
		}

		public static bool operator !=(TemperatureVariable a, TemperatureVariable b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Write the variable members of the class to the binary stream of buffer
		/// </summary>
		/// <param name="writer"></param>
		/// <seealso cref="VariableType.ToBinaryStream"/>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Fields:
				this.temperature.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Parse the variable members from binary stream and read from buffer
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="count"></param>
		/// <seealso cref="VariableType.ParseBinaryStream"/>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Fields:
				Globals.UnPack<TD32>(reader, out this.temperature);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// On failure, Parsed is marked Error before the exception leaves this method.
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	#endregion . Variable Defines
}
