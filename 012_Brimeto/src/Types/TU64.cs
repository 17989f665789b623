/*
 * Defines value wrappers over single primitives: unsigned and signed 64-bit integers, 32- and
 * 64-bit floating point numbers, and a boolean. Each exposes its value as the XML attribute
 * "Value" and writes and reads it through BinaryWriter and BinaryReader at a fixed width of 8, 8,
 * 4, 8 and 1 bytes. Each parses text with Convert and rewraps any failure as ArgumentException.
 * Each reports its own Type_Id and matching SystemType, converts implicitly to and from its
 * primitive, and compares by value through Equals and the == and != operators. FromBinaryStream
 * builds an instance straight from a reader.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Brimeto.Types
{
  /// <summary>
  /// Holds a ulong; the base argument 8 equals the byte count ToBinaryStream writes.
  /// </summary>
  [Data]
  [System.Diagnostics.DebuggerDisplay("Value = {m_value}")]
  [TypeConverter (typeof(System.ComponentModel.TypeConverter))]
  internal class TU64 : CalrivoType, ICalrivoTypeParseString
  {
    protected ulong m_value;
    public TU64 () : base (8) { }
    public TU64 (ulong n) : base (8) { m_value = n; }

    override public ushort Type_Id
    {
      get { return 4; }
    }
    override public System.Type SystemType
    {
      get { return typeof (ulong); }
    }

    /////////////////////////////////////////////////////////////////////////////////////////////
    // Value
    [Browsable (false)]
    [XmlAttribute (AttributeName="Value")]
    public ulong Value
    {
      get { return this.m_value; }
      set { m_value = value; }
    }
    /////////////////////////////////////////////////////////////////////////////////////////////

    public override void ToBinaryStream(System.IO.BinaryWriter writer)
    {
      // BinaryWriter writes the ulong as 8 little-endian bytes, so 1 becomes 01 00 00 00 00 00 00
      // 00.
      writer.Write(m_value);
    }


    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      // ReadUInt64 throws EndOfStreamException when fewer than 8 bytes remain; in that case Parsed
      // is not set to Complete.
      m_value = reader.ReadUInt64();
      Parsed = ParsedStatus.Complete;
    }
    public override void ParseString (String sValue)
    {
      try
      {
        // Convert.ToUInt64 uses the current culture and returns 0 for a null string. It throws for
        // text such as "-1" or "18446744073709551616" (overflow) or "abc" (format), and the catch
        // rewraps these with the original as inner exception.
        m_value = Convert.ToUInt64(sValue);
      }
      catch (Exception e)
      {
        throw new ArgumentException ("Could not parse the input string", e);
      }

    }
    /////////////////////////////////////////////////////////////////////////////////////////////
    #region Overloaded Operators

    public static bool operator == ( TU64 a, TU64 b )
    {
      // Both null gives true and one null gives false; otherwise Equals compares the ulong values.
      if ( (object) a == null || (object) b == null )
        return object.Equals (a, b);
      return a.Equals (b);
    }
    public static bool operator != ( TU64 a, TU64 b )
    {
      if ( (object) a == null || (object) b == null )
        return ! object.Equals (a, b);
      return ! a.Equals (b);
    }

    /// <summary>Implicit Conversion</summary>
    public static implicit operator ulong ( TU64 other )
    {
      // other must be non-null, because the field is read directly.
      return other.m_value;
    }

    /// <summary>Implicit Conversion</summary>
    public static implicit operator TU64 ( ulong other )
    {
      // Allows a ulong to be assigned where a TU64 is expected, as in TU64 x = 5UL, creating a new
      // instance each time.
      return new TU64 (other);
    }

	public static TU64 FromBinaryStream(BinaryReader reader)
	{
		TU64 value = new TU64();
		// Reads 8 bytes from the reader's current position into a new instance.
		value.ParseBinaryStream(reader, 1);
		return value;
	}


	/////////////////////////////////////////////////////////////////////////////////////////////
	#endregion Overloaded Operators

	public override string ToString ()
    {
      return m_value.ToString();
    }
    public override bool Equals (object obj)
    {
      // Values are compared only against another TU64 or a derived instance. Any other object,
      // including a boxed ulong, falls through to the base Equals.
      if ( obj is TU64 )
        return this.m_value.Equals ( ((TU64)obj).m_value );
      return base.Equals (obj);
    }
    public override int GetHashCode()
    {
      // Hashes the ulong alone, which keeps equal values on equal hash codes.
      return this.m_value.GetHashCode ();
    }

  }

  #region Types 2
  [Data]
  [System.Diagnostics.DebuggerDisplay ("Value = {m_value}")]
  [TypeConverter (typeof(System.ComponentModel.TypeConverter))]
  internal class TS64 : CalrivoType, ICalrivoTypeParseString
  {
    /// <summary>
    /// Holds a long, with the same structure as TU64; the base argument 8 matches the bytes
    /// written.
    /// </summary>
    protected long m_value;
    public TS64 () : base (8) { }
    public TS64 (long n) : base (8) { m_value = n; }

    override public ushort Type_Id
    {
      get { return 8; }
    }
    override public System.Type SystemType
    {
      get { return typeof (long); }
    }

    /////////////////////////////////////////////////////////////////////////////////////////////
    // Value
    [Browsable (false)]
    [XmlAttribute (AttributeName="Value")]
    public long Value
    {
      get { return this.m_value; }
      set { m_value = value; }
    }
    /////////////////////////////////////////////////////////////////////////////////////////////

    public override void ToBinaryStream (System.IO.BinaryWriter writer)
    {
      // Writes 8 little-endian two's complement bytes, so -1 becomes eight 0xFF bytes.
      writer.Write(m_value);
    }


    public override void ParseBinaryStream (System.IO.BinaryReader reader, int count)
    {
      m_value = reader.ReadInt64();
      Parsed=ParsedStatus.Complete;
    }
    public override void ParseString (String sValue)
    {
      try
      {
        // Accepts a leading minus sign, so "-42" gives -42, and null gives 0. Text outside the
        // long range throws OverflowException, which is rewrapped below.
        m_value = Convert.ToInt64 (sValue);
      }
      catch (Exception e)
      {
        throw new ArgumentException ("Could not parse the input string", e);
      }
    }
    /////////////////////////////////////////////////////////////////////////////////////////////
    #region Overloaded Operators

    public static bool operator == (TS64 a, TS64 b)
    {
      if ( (object) a == null || (object) b == null )
        return object.Equals (a, b);
      return a.Equals (b);
    }
    public static bool operator != (TS64 a, TS64 b)
    {
      if ( (object) a == null || (object) b == null )
        return ! object.Equals (a, b);
      return ! a.Equals (b);
    }

    /// <summary>Implicit Conversion</summary>
    public static implicit operator long ( TS64 other )
    {
      return other.m_value;
    }

    /// <summary>Implicit Conversion</summary>
    public static implicit operator TS64 ( long other )
    {
      return new TS64 (other);
    }
	public static TS64 FromBinaryStream(BinaryReader reader)
	{
		TS64 value = new TS64();
		value.ParseBinaryStream(reader, 1);
		return value;
	}

	/////////////////////////////////////////////////////////////////////////////////////////////
	#endregion Overloaded Operators

	public override string ToString ()
    {
      return m_value.ToString();
    }
    public override bool Equals (object obj)
    {
      // Only another TS64 is compared by value; other objects, including a boxed long, go to the
      // base Equals.
      if ( obj is TS64 )
        return this.m_value.Equals ( ((TS64)obj).m_value );
      return base.Equals (obj);
    }
    public override int GetHashCode()
    {
      return this.m_value.GetHashCode ();
    }

  }

  [Data]
  [System.Diagnostics.DebuggerDisplay ("Value = {m_value}")]
  [TypeConverter (typeof(System.ComponentModel.TypeConverter))]
  internal class TD32 : CalrivoType, ICalrivoTypeParseString
  {
    /// <summary>
    /// Holds a Single; the base argument 4 matches the 4 bytes written.
    /// </summary>
    protected Single m_value;
    public TD32 () : base (4) { }
    public TD32 (Single n) : base (4) { m_value = n; }

    override public ushort Type_Id
    {
      get { return 9; }
    }
    override public System.Type SystemType
    {
      get { return typeof (Single); }
    }
    #region Properties

    /////////////////////////////////////////////////////////////////////////////////////////////

    // Value
    [Browsable (false)]
    [XmlAttribute (AttributeName = "Value")]
    public Single Value
    {
      get { return this.m_value; }
      set { this.m_value = value; }
    }
    /////////////////////////////////////////////////////////////////////////////////////////////
    #endregion Properties

    public override void ToBinaryStream (System.IO.BinaryWriter writer)
    {
      // Writes the 4-byte IEEE 754 single-precision form, little-endian.
      writer.Write(m_value);
    }


    public override void ParseBinaryStream (System.IO.BinaryReader reader, int count)
    {
      m_value = reader.ReadSingle();
      Parsed=ParsedStatus.Complete;
    }
    public override void ParseString (String sValue)
    {
      try
      {
        // Parsing follows the current culture and allows group separators, so under en-US "1,5"
        // parses as 15 rather than 1.5. Null gives 0.
        m_value = Convert.ToSingle (sValue);
      }
      catch (Exception e)
      {
        throw new ArgumentException ("Could not parse the input string", e);
      }
    }
    /////////////////////////////////////////////////////////////////////////////////////////////
    #region Overloaded Operators

    public static bool operator == (TD32 a, TD32 b)
    {
      if ( (object) a == null || (object) b == null )
        return object.Equals (a, b);
      // The non-null path uses Equals below, so two wrappers holding NaN compare equal here,
      // unlike the primitive == on floats.
      return a.Equals (b);
    }
    public static bool operator != (TD32 a, TD32 b)
    {
      if ( (object) a == null || (object) b == null )
        return ! object.Equals (a, b);
      return ! a.Equals (b);
    }

    /// <summary>Implicit Conversion</summary>
    public static implicit operator Single ( TD32 other )
    {
      return other.m_value;
    }

    /// <summary>Implicit Conversion</summary>
    public static implicit operator TD32 ( Single other )
    {
      return new TD32 (other);
    }
	public static TD32 FromBinaryStream(BinaryReader reader)
	{
		TD32 value = new TD32();
		value.ParseBinaryStream(reader, 1);
		return value;
	}


	/////////////////////////////////////////////////////////////////////////////////////////////
	#endregion Overloaded Operators

	public override string ToString ()
    {
      // Formats with the current culture, so the decimal separator in the text depends on the
      // machine running it.
      return m_value.ToString();
    }
    public override bool Equals (object obj)
    {
      // Single.Equals treats NaN as equal to NaN, and 0.0f as equal to -0.0f.
      if ( obj is TD32 )
        return this.m_value.Equals ( ((TD32)obj).m_value );
      return base.Equals (obj);
    }
    public override int GetHashCode()
    {
      return this.m_value.GetHashCode ();
    }

  }

  [Data]
  [System.Diagnostics.DebuggerDisplay("Value = {m_value}")]
  [TypeConverter (typeof(System.ComponentModel.TypeConverter))]
  internal class TD64 : CalrivoType, ICalrivoTypeParseString
  {
    /// <summary>
    /// Holds a double; the base argument 8 matches the 8 bytes written.
    /// </summary>
    protected double m_value;
    public TD64 () : base (8) { }
    public TD64 (double n) : base (8) { m_value = n; }

    override public ushort Type_Id
    {
      get { return 10; }
    }
    override public System.Type SystemType
    {
      get { return typeof (double); }
    }

    /////////////////////////////////////////////////////////////////////////////////////////////
    // Value
    [Browsable (false)]
    [XmlAttribute (AttributeName="Value")]
    public double Value
    {
      get { return this.m_value; }
      set { m_value = value; }
    }
    /////////////////////////////////////////////////////////////////////////////////////////////

    public override void ToBinaryStream(System.IO.BinaryWriter writer)
    {
      // Writes the 8-byte IEEE 754 double-precision form, little-endian.
      writer.Write(m_value);
    }


    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
    {
      m_value = reader.ReadDouble();
      Parsed=ParsedStatus.Complete;
    }
    public override void ParseString (String sValue)
    {
      try
      {
        m_value = Convert.ToDouble (sValue);
      }
      catch (Exception e)
      {
        throw new ArgumentException ("Could not parse the input string", e);
      }
    }
    /////////////////////////////////////////////////////////////////////////////////////////////
    #region Overloaded Operators

    public static bool operator == (TD64 a, TD64 b)
    {
      if ( (object) a == null || (object) b == null )
        return object.Equals (a, b);
      return a.Equals (b);
    }
    public static bool operator != (TD64 a, TD64 b)
    {
      if ( (object) a == null || (object) b == null )
        return ! object.Equals (a, b);
      return ! a.Equals (b);
    }

    /// <summary>Implicit Conversion</summary>
    public static implicit operator double ( TD64 other )
    {
      return other.m_value;
    }

    /// <summary>Implicit Conversion</summary>
    public static implicit operator TD64 ( double other )
    {
      return new TD64 (other);
    }
	public static TD64 FromBinaryStream(BinaryReader reader)
	{
		TD64 value = new TD64();
		value.ParseBinaryStream(reader, 1);
		return value;
	}

	/////////////////////////////////////////////////////////////////////////////////////////////
	#endregion Overloaded Operators

	public override string ToString ()
    {
      return m_value.ToString();
    }
    public override bool Equals (object obj)
    {
      // double.Equals treats two NaN values as equal, so TD64 wrappers holding NaN match through
      // both Equals and ==.
      if ( obj is TD64 )
        return this.m_value.Equals ( ((TD64)obj).m_value );
      return base.Equals (obj);
    }
    public override int GetHashCode()
    {
      return this.m_value.GetHashCode();
    }

  }

  [Data]
  [System.Diagnostics.DebuggerDisplay ("Value = {m_value}")]
  [TypeConverter (typeof(System.ComponentModel.BooleanConverter))]
  internal class TBool : CalrivoType, ICalrivoTypeParseString
  {
    protected bool m_value;

	 // basic constructors
	 public TBool() : base(1) { m_value=false;}

    public TBool(bool b) : base(1) { m_value=b; }

    /// <summary>
    /// Copies only the value, and b must be non-null.
    /// </summary>
    public TBool(TBool b) : base(1) { m_value=b.m_value; }

    override public ushort Type_Id
    {
      get { return 11; }
    }
    override public System.Type SystemType
    {
      get { return typeof (bool); }
    }

    // Value
    [Browsable (false)]
    [XmlAttribute (AttributeName="Value")]
    public bool Value
    {
      get { return this.m_value; }
      set { m_value = value; }
    }

    /// <summary>
    /// Byte values written for true and false. Reading does not require exactly these, as
    /// ParseBinaryStream shows.
    /// </summary>
    public const byte TBool_True  = 1;
    public const byte TBool_False = 0;

    public override void ToBinaryStream(System.IO.BinaryWriter writer)
    {
	   // Always exactly one byte: 1 for true, 0 for false.
	   byte bValue = ( m_value ? TBool_True : TBool_False );
	   writer.Write(bValue);
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
    {
	   byte bValue = reader.ReadByte();
	   // Any nonzero byte reads as true, for example 0x02 or 0xFF; only 0x00 gives false. A later
	   // write therefore turns such a byte into 0x01.
	   m_value = ( bValue != 0 ? true : false );
	   Parsed=ParsedStatus.Complete;
    }
    public override void ParseString (String sValue)
    {
      try
      {
        // Convert.ToBoolean accepts "True" or "False" in any letter case with surrounding white
        // space and returns false for null. It throws FormatException for text such as "1" or
        // "yes", which is rewrapped below.
        m_value = Convert.ToBoolean (sValue);
      }
      catch (Exception e)
      {
        throw new ArgumentException ("Could not parse the input string", e);
      }
    }
  
    /////////////////////////////////////////////////////////////////////////////////////////////
    #region Overloaded Operators

    /// <summary>Implicit Conversion</summary>
    public static implicit operator bool ( TBool other )
    {
      return other.m_value;
    }

	public static TBool FromBinaryStream(BinaryReader reader)
	{
		TBool value = new TBool();
		// Reads one byte into a new instance.
		value.ParseBinaryStream(reader, 1);
		return value;
	}

    /// <summary>Implicit Conversion</summary>
    public static implicit operator TBool ( bool other )
    {
      return new TBool (other);
    }
    public static bool operator == (TBool a, TBool b)
    {
      if ( (object) a == null || (object) b == null )
        return object.Equals (a, b);
      return a.Equals (b);
    }

    public static bool operator != (TBool a, TBool b)
    {
      if ( (object) a == null || (object) b == null )
        return ! object.Equals (a, b);
      return ! a.Equals (b);
    }
    /////////////////////////////////////////////////////////////////////////////////////////////
    #endregion Overloaded Operators

    public override string ToString ()
    {
      return m_value.ToString();
    }

    public override bool Equals (object obj)
    {
      // The as cast yields null for anything that is not a TBool, and overload resolution sends it
      // to Equals(TBool), which returns false on null.
      return Equals (obj as TBool);
    }

    public bool Equals(bool b)
    {
      // Wraps the bool in a new TBool, so when this instance is of a class derived from TBool the
      // type check below fails and the result is false.
      return Equals( new TBool(b) );
    }

    public bool Equals (TBool p)
    {
      if ( (object) p == null )
        return false;

      if ( (object) this == (object) p )
        return true;

      // Requires the exact same runtime type, so an instance of a class derived from TBool never
      // equals a plain TBool, even with the same value.
      if ( this.GetType() != p.GetType() )
        return false ;

      return m_value.Equals (p.m_value);
    }
    public override int GetHashCode()
    {
      return this.m_value.GetHashCode ();
    }

    #endregion Types 2

  }
}
