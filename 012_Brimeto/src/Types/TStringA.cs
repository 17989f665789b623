/*
 * Wraps a string value in a CalrivoType that has both a length-prefixed binary form and an escaped
 * XML element form. TStringBase<T> holds the value and does all the encoding work. TStringA and
 * TStringW choose the encoding through IsUnicode (ASCII or UTF-16), and each adds a Type_Id,
 * conversions, operators and a FromBinaryStream factory. In binary, ToBinaryStream writes a TU32
 * byte count and then the encoded bytes; ParseBinaryStream reads that count back before reading
 * the bytes. The generic parameter names the concrete subclass, so the explicit string conversion
 * can construct it.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using System.Text;
using System.Xml;

namespace Brimeto.Types
{
    /// <summary>
    /// T must be the deriving class itself. The new() constraint lets the string conversion build a
    /// T without knowing which subclass it is. SystemType reports string for both subclasses.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Value = {m_value}")]
    internal abstract class TStringBase<T> : CalrivoType where T : TStringBase<T>, new()
    {
        public override Type SystemType
        {
            get { return typeof(string); }
        }

        /// <summary>
        /// Subclasses override IsUnicode to choose the encoding used by CalculateSize,
        /// ToBinaryStream and ParseBinaryStream. The default here is single-byte ASCII. MaxLength
        /// returns -1, and no method here reads it.
        /// </summary>
        virtual public bool IsUnicode { get { return false; } }
        virtual public int MaxLength { get { return -1; } }

        /////////////////////////////////////////////////////////////////////////////////////////////
        // Value
        [XmlIgnore]
        public string Value { get { return m_value; } set { m_value = value; } }

        // When serializing the string, xml escape it so it is valid xml as expected.
        // Note: space is valid within an xml element so the HEX value of 0x20 is explicitly escaped to ` `.
        [XmlElement(ElementName = "Value")]
        public string ValueEscaped 
        { 
            // EncodeName turns characters that cannot appear in an XML name into _xHHHH_
            // sequences; for example "123" becomes "_x0031_23". The space sequence is then turned
            // back into a literal space, and a null result becomes an empty string.
            get { return XmlConvert.EncodeName(this.Value)?.Replace("_x0020_", " ") ?? ""; }
            // DecodeName reverses the _xHHHH_ sequences, and literal spaces pass through
            // unchanged, so the Replace in the getter round-trips.
            set { this.Value = XmlConvert.DecodeName(value); }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so a new instance serializes and measures as
        /// an empty string.
        /// </summary>
        protected string m_value = String.Empty;

        /////////////////////////////////////////////////////////////////////////////////////////////
        //ctor
        protected TStringBase() : base(0) { }
        protected TStringBase(String s) : base(0) { Value = s; }

        /// <summary>
        /// Stores and returns two bytes per character when IsUnicode and one otherwise, so "abc"
        /// gives 6 for TStringW and 3 for TStringA. This equals the byte count ToBinaryStream
        /// writes for the string body. The length prefix is not included.
        /// </summary>
        public long CalculateSize()
        {
            if (IsUnicode)
                m_nSizeInBytes = 2 * m_value.Length;
            else
                m_nSizeInBytes = m_value.Length;

            return m_nSizeInBytes;
        }

        public override void ParseString(String sValue)
        {
            try
            {
                m_value = sValue;
            }
            catch (Exception e)
            {
                throw new ArgumentException("Could not parse the input string", e);
            }
        }

        /////////////////////////////////////////////////////////////////////////////////////////////

        /////////////////////////////////////////////////////////////////////////////////////////////
		
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // Encoding.ASCII writes any character above 0x7F as '?', so such text in a TStringA
            // reads back as '?'. Encoding.Unicode writes UTF-16 little-endian with no byte order
            // mark.
            Encoding isoEncoding = Encoding.ASCII;
            var encoding = IsUnicode ? Encoding.Unicode : isoEncoding;
            var bytes = encoding.GetBytes(m_value);

            // The prefix counts bytes, not characters: "AB" writes 2 for TStringA and 4 for
            // TStringW, followed by those bytes.
            writer.Write((TU32)bytes.Length);
            writer.Write(bytes);
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            byte[] bStrData=null;

            TU32 length = new TU32();

            length.ParseBinaryStream(reader,1);

            int nLength = (int)length;
            // Rejects a negative converted length with InvalidDataException before any string
            // bytes are read.
            if (nLength < 0)
                throw new InvalidDataException("String length prefix is out of range");

            bStrData = ReadPrefixedBytes(reader, nLength);

            if(IsUnicode)
                Value = System.Text.Encoding.Unicode.GetString(bStrData,0,bStrData.Length);
            else
                Value = System.Text.Encoding.ASCII.GetString(bStrData,0,bStrData.Length);
	   }

        // Reads in chunks so memory grows with the data actually present on the stream.
        private static byte[] ReadPrefixedBytes(System.IO.BinaryReader reader, int count)
        {
            // Lengths up to 81920 bytes take a single ReadBytes call. Longer ones are gathered in
            // chunks of that size.
            const int chunkSize = 81920;
            if (count <= chunkSize)
                return reader.ReadBytes(count);

            using (var buffer = new MemoryStream())
            {
                // Each pass asks for at most chunkSize bytes and subtracts what actually arrived;
                // a count of 200000 takes reads of 81920, 81920 and 36160.
                while (count > 0)
                {
                    byte[] chunk = reader.ReadBytes(Math.Min(count, chunkSize));
                    // ReadBytes returns an empty array at end of stream. Stopping here returns the
                    // bytes gathered so far, which can be fewer than the prefix asked for.
                    if (chunk.Length == 0)
                        break;
                    buffer.Write(chunk, 0, chunk.Length);
                    count -= chunk.Length;
                }
                return buffer.ToArray();
            }
        }
    /////////////////////////////////////////////////////////////////////////////////////////////
    #region Overloaded Operators

    public override string ToString()
    {
      return m_value.ToString();
    }
    public override int GetHashCode()
    {
      return this.m_value.GetHashCode();
    }

    /// <summary>
    /// Both null gives true and exactly one null gives false through object.Equals. Otherwise the
    /// comparison goes to the instance Equals.
    /// </summary>
    public static bool operator ==(TStringBase<T> a, TStringBase<T> b)
    {
      if ((object)a == null || (object)b == null)
        return object.Equals(a, b);
      return a.Equals(b);
    }
    public static bool operator !=(TStringBase<T> a, TStringBase<T> b)
    {
      if ((object)a == null || (object)b == null)
        return !object.Equals(a, b);
      return !a.Equals(b);
    }

    /// <summary>Implicit Conversion</summary>
    public static implicit operator string (TStringBase<T> other)
    {
      // other must be non-null, because the field is read directly.
      return other.m_value;
    }

    /// <summary>Explicit Conversion</summary>
    public static explicit operator TStringBase<T>(string other)
    {
      // new T() builds the concrete subclass, so the result's Type_Id and encoding follow T even
      // though the declared return type is the base.
      T val = new T();
      val.m_value = other;
      return val;
    }
    /////////////////////////////////////////////////////////////////////////////////////////////
    #endregion Overloaded Operators
  }

    /// <summary>
    /// An ANSI String (ASCII 7-Bit Data ) with a prefixed length field
    /// </summary>
    [Data]
    [System.Diagnostics.DebuggerDisplay("Value = {m_value}")]
    [TypeConverter(typeof(System.ComponentModel.TypeConverter))]
    internal class TStringA : TStringBase<TStringA>, ICalrivoTypeParseString
    {
        public TStringA() { }
        public TStringA(string s) : base(s) { }

        /////////////////////////////////////////////////////////////////////////////////////////////
        // In Lieu of factory methods

        public override ushort Type_Id { get { return 21; } }
        /// <summary>
        /// Makes the base class's size, write and read paths use ASCII, one byte per character.
        /// </summary>
        public override bool IsUnicode { get { return false; } }

        /////////////////////////////////////////////////////////////////////////////////////////////
        #region Overloaded Operators
		
	   public static TStringA FromBinaryStream(BinaryReader reader)
	   {
		  // Builds an empty instance and fills it from the reader's current position, advancing
		  // past the prefix and the string bytes.
		  TStringA value = new TStringA();
		    value.ParseBinaryStream(reader, 1);
		    return value;
	   }
		
        public override bool Equals(object obj)
        {
            return (base.Equals(obj));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>Implicit Conversion</summary>
        public static implicit operator string(TStringA other)
        {
            return other.m_value;
        }

        /// <summary>Implicit Conversion</summary>
        public static implicit operator TStringA(string other)
        {
            return new TStringA(other);
        }
        /// <summary>
        /// Declared again for TStringA operands, so a comparison between two TStringA values binds
        /// here, with the same null rules as the base operator.
        /// </summary>
        public static bool operator ==(TStringA a, TStringA b)
        {
            if ((object)a == null || (object)b == null)
                return object.Equals(a, b);
            return a.Equals(b);
        }
        public static bool operator !=(TStringA a, TStringA b)
        {
            if ((object)a == null || (object)b == null)
                return !object.Equals(a, b);
            return !a.Equals(b);
        }
        /////////////////////////////////////////////////////////////////////////////////////////////
        #endregion Overloaded Operators

    }


  /// <summary>
  /// An UNICODE String (16-Bit Data ) with a prefixed length field
  /// </summary>
  [Data]
  [System.Diagnostics.DebuggerDisplay("Value = {m_value}")]
  [TypeConverter(typeof(System.ComponentModel.TypeConverter))]
  internal class TStringW : TStringBase<TStringW>, ICalrivoTypeParseString
  {
    // ctors
    public TStringW() { }
    public TStringW(string s) : base(s) { }

    /////////////////////////////////////////////////////////////////////////////////////////////
    // In Lieu of factory methods

    public override ushort Type_Id { get { return 22; } }
    /// <summary>
    /// Makes the base class's paths use UTF-16, so each character costs two bytes in the body.
    /// </summary>
    public override bool IsUnicode { get { return true; } }

    /////////////////////////////////////////////////////////////////////////////////////////////
    #region Overloaded Operators

    /// <summary>Implicit Conversion</summary>
    public static implicit operator string(TStringW other)
    {
      return other.m_value;
    }

    /// <summary>Implicit Conversion</summary>
    public static implicit operator TStringW(string other)
    {
      // Lets a plain string be used wherever a TStringW is expected; the string becomes the value
      // as is.
      return new TStringW(other);
    }
    public static bool operator ==(TStringW a, TStringW b)
    {
      if ((object)a == null || (object)b == null)
        return object.Equals(a, b);
      return a.Equals(b);
    }
    public static bool operator !=(TStringW a, TStringW b)
    {
      if ((object)a == null || (object)b == null)
        return !object.Equals(a, b);
      return !a.Equals(b);
    }
	
	public static TStringW FromBinaryStream(BinaryReader reader)
	{
		TStringW value = new TStringW();
		value.ParseBinaryStream(reader, 1);
		return value;
	}

    /////////////////////////////////////////////////////////////////////////////////////////////
    #endregion Overloaded Operators
    public override bool Equals(object obj)
    {
      return (base.Equals(obj));
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
  } 
}
