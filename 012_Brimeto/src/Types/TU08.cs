using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace Brimeto.Types
{
    /// <summary>
    /// Base class for the value wrappers. m_nSizeInBytes is fixed by each subclass constructor and
    /// is not updated when the value changes.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Size = {m_nSizeInBytes}")]
    abstract internal class CalrivoType : Brimeto.Types.Devices.DeviceValueType, ICalrivoTypeSerialize
    {

		protected long m_nSizeInBytes;

		public abstract System.Type SystemType { get; }

		// The size of the value represented by this type in bytes including headers.  
		public long TypeSize
		{
			get
			{ 
				// For the wrappers shown, this is the fixed payload width: 1, 2 or 4 bytes.
				return m_nSizeInBytes;
			}
		}
		/// <summary>
		/// Forwards to the shared encoder, so every subclass writes lengths in the same 7-bit
		/// variable-length format.
		/// </summary>
		protected void WriteLength(int length, BinaryWriter writer)
		{
			Globals.WriteLength(length, writer);
		}

		protected int ReadLength(BinaryReader reader)
		{
			return Globals.ReadLength(reader);
		}

        ///<summary>
        /// Constructor
        ///
        ///<param name="nSizeInBytes">the size in bytes of the object</param>
        /// </summary> 
		protected CalrivoType(long nSizeInBytes)
		{
			m_nSizeInBytes = nSizeInBytes;
		}

		/// <summary>
		/// The base version ignores its input. Wrappers that support text parsing override it.
		/// </summary>
		public virtual void ParseString(string sValue)
		{
		}

    }



    /// <summary>
    /// Wrapper for a single unsigned byte. It has a fixed size of 1 and compares by value.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Value = {m_value}")]
    [TypeConverter(typeof(TypeConverter))]
    [Data]
    internal class TU8 : CalrivoType, ICalrivoTypeParseString
    {

        protected byte m_value;

        ///<summary>
        /// Default constructor
        /// 
        /// </summary> 
        public TU8()
            : base(1)
        {
        }

        ///<summary>
        /// constructor that acceps an unsigned 8 bit integer
        /// 
        ///<param name="data">the unsigned 8 bit integer value</param>
        /// </summary> 
        public TU8(byte data)
            : base(1)
        {
            m_value = data;
        }

        ///<summary>
        /// copy constructor
        /// 
        ///<param name="n">the TU8 object from which to copy values</param>
        /// </summary> 
        public TU8(TU8 n)
            : base(n.TypeSize)
        {
            this.m_value = n.m_value;
        }

        //returns the type of the MDD header as an unsigned short
        public override ushort Type_Id
        {
            get
            {
                return (ushort)Globals.TypeId_TU8;
            }
        }

        //returns the type of the system as a type, in this case unsigned bytes
        public override Type SystemType
        {
            get
            {
                return typeof(byte);
            }
        }

        //returns the value of this object as an unsigned byte
        [Browsable(false)]
        [XmlAttribute("Value")]
        public byte Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }

        //Writes the Value/data to the given BinaryWriter
        ///<summary>
        /// Writes the value
        ///
        ///<param name="writer">The BinaryWriter object to be written to</param>
        /// </summary> 
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // BinaryWriter.Write(byte) emits exactly one byte, which matches TypeSize.
            writer.Write(m_value);
        }

        //Reads the value/data from the given BinaryReader
        ///<summary>
        /// Reads the value
        /// 
        ///<param name="reader">The BinaryReader object containing data to be read.</param>
        ///<param name ="count">not used by this type.</param>
        /// </summary> 
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // Reads one byte and throws EndOfStreamException at the end of the stream. The count
            // argument is ignored. Parsed is set only after a successful read.
            m_value = reader.ReadByte();
            Parsed = ParsedStatus.Complete;
        }

        //Reads the value/data from a the string given in /paramref name="sValue"/
        ///<summary>
        /// Parses the value from a string
        /// 
        ///<param name="sValue">the string to be read.</param>
        /// </summary> 
        public override void ParseString(string sValue)
        {
            try
            {
                // Convert.ToByte returns 0 for null. Non-numeric text throws FormatException, and
                // values outside 0..255 throw OverflowException. Both are wrapped as
                // ArgumentException with the cause kept as the inner exception.
                m_value = Convert.ToByte(sValue);
            }
            catch (Exception innerException)
            {
                throw new ArgumentException("Could not parse the input string", innerException);
            }
        }

        // Returns the value of the object /paramname name ="other"/ as an unsigned 8 bit integer
        public static implicit operator byte(TU8 other)
        {
            // Throws NullReferenceException when other is null.
            return other.m_value;
        }

        // Returns the value given as an integer as a TU8 object
        public static implicit operator TU8(int other)
        {
            // The cast keeps only the low 8 bits in an unchecked context. For example, 300 becomes
            // 44 and -1 becomes 255.
            return new TU8((byte)other);
        }

        // Returns the value given as an unsigned 8 bit integer as a TU8 object
        public static implicit operator TU8(byte other)
        {
            return new TU8(other);
        }

        //Reads the value/data from a the BinaryReader in /paramref name="reader"/
        ///<summary>
        /// Creates a new object from the stream
        /// 
        ///<param name="reader">the BinaryReader to be read.</param>
        /// </summary> 
        public static TU8 FromBinaryStream(BinaryReader reader)
        {
            TU8 tu = new TU8();
            // Positions the reader one byte further on.
            tu.ParseBinaryStream(reader, 1);
            return tu;
        }

        //returns if the two values given are logically equal
        public static bool operator ==(TU8 a, TU8 b)
        {
            // The casts to object force reference comparison. Using == on the typed operands here
            // would call this operator again and recurse.
            if ((object)a == null)
                return ((object)b == null);

            if ((object)b == null)
                return false;

            // Two non-null operands are compared by value through Equals.
            return a.Equals(b);
        }


        //returns if the two values given are logically NOT equal
        public static bool operator !=(TU8 a, TU8 b)
        {
            if ((object)a == null)
                return ((object)b != null);

            if ((object)b == null)
                return true;

            return !a.Equals(b);
        }


        //returns the m_value type as a string
        public override string ToString()
        {
            return m_value.ToString();
        }

        ///<summary>
        /// Compares the object equations and checks values
        /// 
        ///<param name ="obj">new value to be compared with the current one.</param>
        /// </summary> 
        public override bool Equals(System.Object obj)
        {
            // Only another TU8 is compared by value. Anything else, including a raw byte, falls
            // back to the base comparison.
            if (obj is TU8)
                return m_value.Equals(((TU8)obj).m_value);
            else
                return base.Equals(obj);
        }


        //returns the hascode for the corresponding object
        public override int GetHashCode()
        {
            // Hashes the value so that instances equal by value share a hash code. Because the
            // value is mutable, an instance must not change while it is a dictionary key.
            return m_value.GetHashCode();
        }
    }

    /// <summary>
    /// Wrapper for a single signed byte. It has a fixed size of 1.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Value = {m_value}")]
    [TypeConverter(typeof(TypeConverter))]
    [Data]
    internal class TS8 : CalrivoType, ICalrivoTypeParseString
    {
        protected sbyte m_value;

        ///<summary>
        /// Default constructor
        /// 
        /// </summary> 
        public TS8(): base(1)
        {
        }

        ///<summary>
        /// constructor that acceps an signed 8 bit integer
        /// 
        ///<param name="data">the signed 8 bit integer value</param>
        /// </summary> 
        public TS8(sbyte data) : base(1)
        {
            this.m_value = data;
        }

        // returns the value of the current type in TU16 form 
        public override ushort Type_Id
        {
            get
            {
                return (ushort)Globals.TypeId_TS8;
            }
        }

        //returns the type of the system as a type, in this case 8 bit integer
        public override Type SystemType
        {
            get
            {
                return typeof(sbyte);
            }
        }

        //returns the value of this object as a signed byte
        [Browsable(false)]
        [XmlAttribute("Value")]
        public sbyte Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }

        //Writes the Value/data to the given BinaryWriter
        ///<summary>
        /// Writes the value
        ///
        ///<param name="writer">The BinaryWriter object to be written to</param>
        /// </summary> 
        public override void ToBinaryStream(BinaryWriter writer)
        {
            writer.Write(m_value);
        }

        //Reads the value/data from the given BinaryReader
        ///<summary>
        /// Reads the value
        /// 
        ///<param name="reader">The BinaryReader object containing data to be read.</param>
        ///<param name ="count">not used by this type.</param>
        /// </summary> 
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // Reads one byte as two's complement, so 0xFF gives -1. The count argument is ignored.
            m_value = reader.ReadSByte();
            Parsed = ParsedStatus.Complete;
        }

        //Reads the value/data from a the string given in /paramref name="sValue"/
        ///<summary>
        /// Parses the value from a string
        /// 
        ///<param name="sValue">the string to be read.</param>
        /// </summary> 
        public override void ParseString(string sValue)
        {
            try
            {
                // Accepts -128..127. Out-of-range or non-numeric text is rethrown as
                // ArgumentException, and null gives 0.
                m_value = Convert.ToSByte(sValue);
            }
            catch (Exception innerException)
            {
                throw new ArgumentException("Could not parse the input string", innerException);
            }
        }

        //returns if the two values given are logically equal
        public static bool operator ==(TS8 a, TS8 b)
        {
            // The casts to object avoid recursing into this operator.
            if ((object)a == null)
                return ((object)b == null);

            if ((object)b == null)
                return false;

            return a.Equals(b);
        }


        //returns if the two values given are logically NOT equal
        public static bool operator !=(TS8 a, TS8 b)
        {
            if ((object)a == null)
                return ((object)b != null);

            if ((object)b == null)
                return true;

            return !a.Equals(b);
        }


        // Returns the value of the object /paramname name ="other"/ as an 8 bit signed int
        public static implicit operator sbyte(TS8 other)
        {
            // Throws NullReferenceException when other is null.
            return other.m_value;
        }

        // Returns the value given as an 8 bit integer as a TS8 object
        public static implicit operator TS8(sbyte other)
        {
            return new TS8(other);
        }

        //Reads the value/data from a the BinaryReader in /paramref name="reader"/
        ///<summary>
        /// Creates a new object from the stream
        /// 
        ///<param name="reader">the BinaryReader to be read.</param>
        /// </summary> 
        public static TS8 FromBinaryStream(BinaryReader reader)
        {
            TS8 ts = new TS8();
            ts.ParseBinaryStream(reader, 1);
            return ts;
        }

        //returns the m_value type as a string
        public override string ToString()
        {
            return m_value.ToString();
        }

        ///<summary>
        /// Compares the object equations and checks values
        /// 
        ///<param name ="obj">new value to be compared with the current one.</param>
        /// </summary> 
        public override bool Equals(System.Object obj)
        {
            // Only another TS8 compares by value. A TU8 holding the same bits is not equal.
            if (obj is TS8)
                return m_value.Equals(((TS8)obj).m_value);
            else
                return base.Equals(obj);
        }
        //returns the hascode for the corresponding object
        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }
    }

    /// <summary>
    /// Wrapper for an unsigned 16-bit value. It has a fixed size of 2.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Value = {m_value}")]
    [TypeConverter(typeof(TypeConverter))]
    [Data]
    internal class TU16 : CalrivoType, ICalrivoTypeParseString
    {
        protected ushort m_value;

        ///<summary>
        /// Default constructor
        /// 
        /// </summary> 
        public TU16()
            : base(2)
        {
        }

        ///<summary>
        /// constructor that acceps an unsigned 16 bit integer
        /// 
        ///<param name="n">the unsigned 16 bit integer value</param>
        /// </summary> 
        public TU16(ushort n)
            : base(2)
        {
            m_value = n;
        }

        // returns the value of the current type in TU16 form 
        public override ushort Type_Id
        {
            get
            {
                return (ushort)Globals.TypeId_TU16;
            }
        }

        //returns the type of the system as a type, in this case 16 bit integer
        public override Type SystemType
        {
            get
            {
                return typeof(ushort);
            }
        }

        //returns the value of this object as an unsigned 16-bit integer
        [Browsable(false)]
        [XmlAttribute("Value")]
        public ushort Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }

        //Writes the Value/data to the given BinaryWriter
        ///<summary>
        /// Writes the value
        ///
        ///<param name="writer">The BinaryWriter object to be written to</param>
        /// </summary> 
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // BinaryWriter writes the value little-endian, so 0x1234 goes out as 34 12.
            writer.Write(m_value);
        }


        //Reads the value/data from the given BinaryReader
        ///<summary>
        /// Reads the value
        /// 
        ///<param name="reader">The BinaryReader object containing data to be read.</param>
        ///<param name ="count">not used by this type.</param>
        /// </summary> 
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // Reads 2 bytes little-endian and throws EndOfStreamException if fewer remain.
            m_value = reader.ReadUInt16();
            Parsed = ParsedStatus.Complete;
        }
        //Reads the value/data from a the string given in /paramref name="sValue"/
        ///<summary>
        /// Parses the value from a string
        /// 
        ///<param name="sValue">the string to be read.</param>
        /// </summary> 
        public override void ParseString(string sValue)
        {
            try
            {
                // Accepts 0..65535. Other input is rethrown as ArgumentException, and null gives
                // 0.
                m_value = Convert.ToUInt16(sValue);
            }
            catch (Exception innerException)
            {
                throw new ArgumentException("Could not parse the input string", innerException);
            }
        }

        //returns if the two values given are logically equal
        public static bool operator ==(TU16 a, TU16 b)
        {
            // The casts to object avoid recursing into this operator.
            if ((object)a == null)
                return ((object)b == null);

            if ((object)b == null)
                return false;

            return a.Equals(b);
        }


        //returns if the two values given are logically NOT equal
        public static bool operator !=(TU16 a, TU16 b)
        {
            if ((object)a == null)
                return ((object)b != null);

            if ((object)b == null)
                return true;

            return !a.Equals(b);
        }


        // Returns the value of the object /paramname name ="other"/ as an unsigned 16 bit integer
        public static implicit operator ushort(TU16 other)
        {
            // Throws NullReferenceException when other is null.
            return other.m_value;
        }

        // Returns the value given as an unsigned 16 bit integer as a TU16 object
        public static implicit operator TU16(ushort other)
        {
            return new TU16(other);
        }

        //Reads the value/data from a the BinaryReader in /paramref name="reader"/
        ///<summary>
        /// Creates a new object from the stream
        /// 
        ///<param name="reader">the BinaryReader to be read.</param>
        /// </summary> 
        public static TU16 FromBinaryStream(BinaryReader reader)
        {
            TU16 tu = new TU16();
            tu.ParseBinaryStream(reader, 1);
            return tu;
        }

        //returns the m_value type as a string
        public override string ToString()
        {
            return m_value.ToString();
        }

        ///<summary>
        /// Compares the object equations and checks values
        /// 
        ///<param name ="obj">new value to be compared with the current one.</param>
        /// </summary> 
        public override bool Equals(System.Object obj)
        {
            // Only another TU16 compares by value.
            if (obj is TU16)
                return m_value.Equals(((TU16)obj).m_value);
            else
                return base.Equals(obj);
        }
        //returns the hascode for the corresponding object
        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }
    }

    /// <summary>
    /// Wrapper for a signed 16-bit value. It has a fixed size of 2.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Value = {m_value}")]
    [TypeConverter(typeof(TypeConverter))]
    [Data]
    internal class TS16 : CalrivoType, ICalrivoTypeParseString
    {
        protected short m_value;

        ///<summary>
        /// Default constructor
        /// 
        /// </summary> 
        public TS16(): base(2)
        {
        }

        ///<summary>
        /// constructor that acceps an signed 16 bit integer
        /// 
        ///<param name="n">the signed 16 bit integer value</param>
        /// </summary> 
        public TS16(Int16 n): base(2)
        {
            m_value = n;
        }

        // returns the type of the MDD Header as a TU16 value
        public override ushort Type_Id
        {
            get
            {
                return (ushort)Globals.TypeId_TS16;
            }
        }

        //returns the type of the system as a type, in this case 16 bit integer
        public override Type SystemType
        {
            get
            {
                return typeof(Int16);
            }
        }

        //returns the value of this object as an singed 16 bit integer
        [Browsable(false)]
        [XmlAttribute("Value")]
        public short Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }

        //Writes the Value/data to the given BinaryWriter
        ///<summary>
        /// Writes the value
        ///
        ///<param name="writer">The BinaryWriter object to be written to</param>
        /// </summary> 
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Written little-endian in two's complement, so -2 goes out as FE FF.
            writer.Write(m_value);
        }

        //Reads the value/data from the given BinaryReader
        ///<summary>
        /// Reads the value
        /// 
        ///<param name="reader">The BinaryReader object containing data to be read.</param>
        ///<param name ="count">not used by this type.</param>
        /// </summary> 
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // Reads 2 bytes little-endian and throws EndOfStreamException if fewer remain.
            m_value = reader.ReadInt16();
            Parsed = ParsedStatus.Complete;
        }

        //Reads the value/data from a the string given in /paramref name="sValue"/
        ///<summary>
        /// Parses the value from a string
        /// 
        ///<param name="sValue">the string to be read.</param>
        /// </summary> 
        public override void ParseString(string sValue)
        {
            try
            {
                // Accepts -32768..32767. Other input is rethrown as ArgumentException, and null
                // gives 0.
                m_value = Convert.ToInt16(sValue);
            }
            catch (Exception innerException)
            {
                throw new ArgumentException("Could not parse the input string", innerException);
            }
        }

        //returns if the two values given are logically equal
        public static bool operator ==(TS16 a, TS16 b)
        {
            // The casts to object avoid recursing into this operator.
            if ((object)a == null)
                return ((object)b == null);

            if ((object)b == null)
                return false;

            return a.Equals(b);
        }

        //returns if the two values given are logically NOT equal
        public static bool operator !=(TS16 a, TS16 b)
        {
            if ((object)a == null)
                return ((object)b != null);

            if ((object)b == null)
                return true;

            return !a.Equals(b);
        }

        // Returns the value of the object /paramname name ="other"/ as an 16 bit signed int
        public static implicit operator Int16(TS16 other)
        {
            return other.m_value;
        }

        // Returns the value given as an 16 bit signed int as a TS16 object
        public static implicit operator TS16(Int16 other)
        {
            return new TS16(other);
        }
        //Reads the value/data from a the BinaryReader in /paramref name="reader"/
        ///<summary>
        /// Creates a new object from the stream
        /// 
        ///<param name="reader">the BinaryReader to be read.</param>
        /// </summary> 
        public static TS16 FromBinaryStream(BinaryReader reader)
        {
            TS16 ts = new TS16();
            ts.ParseBinaryStream(reader, 1);
            return ts;
        }

        //returns the m_value type as a string
        public override string ToString()
        {
            return m_value.ToString();
        }

        ///<summary>
        /// Compares the object equations and checks values
        /// 
        ///<param name ="obj">new value to be compared with the current one.</param>
        /// </summary> 
        public override bool Equals(System.Object obj)
        {
            // Only another TS16 compares by value.
            if (obj is TS16)
                return m_value.Equals(((TS16)obj).m_value);
            else
                return base.Equals(obj);
        }

        //returns the hascode for the corresponding object
        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }
    }

    /// <summary>
    /// Wrapper for an unsigned 32-bit value. It has a fixed size of 4.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Value = {m_value}")]
    [TypeConverter(typeof(TypeConverter))]
    [Data]
    internal class TU32 : CalrivoType, ICalrivoTypeParseString
    {
        protected uint m_value;

        ///<summary>
        /// Default constructor
        /// 
        /// </summary> 
        public TU32()
            : base(4)
        {
        }

        ///<summary>
        /// constructor that acceps an unsigned 32 bit integer
        /// 
        ///<param name="n">the unsigned 32 bit integer value</param>
        /// </summary> 
        public TU32(uint n)
            : base(4)
        {
            m_value = n;
        }

        // returns the type of the MDD Header as a TU16 value
        public override ushort Type_Id
        {
            get
            {
                return (ushort)Globals.TypeId_TU32;
            }
        }

        //returns the type of the system as a type, in this case 32 bit integer
        public override Type SystemType
        {
            get
            {
                return typeof(uint);
            }
        }

        //returns the value of this object as an unsigned 32 bit integer
        [Browsable(false)]
        [XmlAttribute("Value")]
        public uint Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }

        //Writes the Value/data to the given BinaryWriter
        ///<summary>
        /// Writes the value
        ///
        ///<param name="writer">The BinaryWriter object to be written to</param>
        /// </summary> 
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Written little-endian, 4 bytes.
            writer.Write(m_value);
        }
        //Reads the value/data from the given BinaryReader
        ///<summary>
        /// Reads the value
        /// 
        ///<param name="reader">The BinaryReader object containing data to be read.</param>
        ///<param name ="count">not used by this type.</param>
        /// </summary> 
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // Reads 4 bytes little-endian and throws EndOfStreamException if fewer remain.
            m_value = reader.ReadUInt32();
            Parsed = ParsedStatus.Complete;
        }

        //Reads the value/data from a the string given in /paramref name="sValue"/
        ///<summary>
        /// Parses the value from a string
        /// 
        ///<param name="sValue">the string to be read.</param>
        /// </summary> 
        public override void ParseString(string sValue)
        {
            try
            {
                // Accepts 0..4294967295. Other input is rethrown as ArgumentException, and null
                // gives 0.
                m_value = Convert.ToUInt32(sValue);
            }
            catch (Exception innerException)
            {
                throw new ArgumentException("Could not parse the input string", innerException);
            }
        }

        //returns if the two values given are logically equal
        public static bool operator ==(TU32 a, TU32 b)
        {
            // The casts to object avoid recursing into this operator.
            if ((object)a == null)
                return ((object)b == null);

            if ((object)b == null)
                return false;

            return a.Equals(b);
        }

        //returns if the two values given are logically NOT equal
        public static bool operator !=(TU32 a, TU32 b)
        {
            if ((object)a == null)
                return ((object)b != null);

            if ((object)b == null)
                return true;

            return !a.Equals(b);
        }

        // Returns the value of the object /paramname name ="other"/ as an unsigned 32 bit integer
        public static implicit operator uint(TU32 other)
        {
            return other.m_value;
        }

        // Returns the value given as an unsigned 32 bit integer as a TU32 object
        public static implicit operator TU32(uint other)
        {
            return new TU32(other);
        }

        // Returns the value of the object as a signed 32 bit integer
        public static implicit operator int(TU32 other)
        {
            // Reinterprets the bits in an unchecked context. For example, 4294967295 becomes -1,
            // and values above int.MaxValue come out negative.
            return (int)other.m_value;
        }

        // Returns the value given as a signed 32 bit integer as a TU32 object
        public static implicit operator TU32(int other)
        {
            // Reinterprets the bits in an unchecked context, so -1 becomes 4294967295.
            return new TU32((uint)other);
        }


        //Reads the value/data from a the BinaryReader in /paramref name="reader"/
        ///<summary>
        /// Creates a new object from the stream
        /// 
        ///<param name="reader">the BinaryReader to be read.</param>
        /// </summary> 
        public static TU32 FromBinaryStream(BinaryReader reader)
        {
            TU32 tu = new TU32();
            tu.ParseBinaryStream(reader, 1);
            return tu;
        }

        //returns the m_value type as a string
        public override string ToString()
        {
            return m_value.ToString();
        }

        ///<summary>
        /// Compares the object equations and checks values
        /// 
        ///<param name ="obj">new value to be compared with the current one.</param>
        /// </summary> 
        public override bool Equals(System.Object obj)
        {
            // Only another TU32 compares by value. A plain int or uint is not unwrapped here.
            if (obj is TU32)
                return m_value.Equals(((TU32)obj).m_value);
            else
                return base.Equals(obj);
        }
        //returns the hascode for the corresponding object

        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }
    }

    /// <summary>
    /// Wrapper for a signed 32-bit value. It has a fixed size of 4.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Value = {m_value}")]
    [TypeConverter(typeof(TypeConverter))]
    [Data]
    internal class TS32 : CalrivoType, ICalrivoTypeParseString
    {
        protected int m_value;

        ///<summary>
        /// Default constructor
        /// 
        /// </summary> 
        public TS32()
            : base(4)
        {
        }

        ///<summary>
        /// constructor that acceps an signed 32 bit integer
        /// 
        ///<param name="n">the signed 32 bit integer value</param>
        /// </summary> 
        public TS32(Int32 n)
            : base(4)
        {
            m_value = n;
        }

        // returns the type of the MDD header as a unsigned 16 bit integer
        public override ushort Type_Id
        {
            get
            {
                return (ushort)Globals.TypeId_TS32;
            }
        }

        //returns the type of the system as a type, in this case 32 bit integer
        public override Type SystemType
        {
            get
            {
                return typeof(int);
            }
        }

        //returns the value of this object as an signed 32 bit integer
        [Browsable(false)]
        [XmlAttribute("Value")]
        public int Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }

        //Writes the Value/data to the given BinaryWriter
        ///<summary>
        /// Writes the value
        ///
        ///<param name="writer">The BinaryWriter object to be written to</param>
        /// </summary> 
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Written little-endian in two's complement, 4 bytes.
            writer.Write(m_value);
        }

        //Reads the value/data from the given BinaryReader
        ///<summary>
        /// Reads the value
        /// 
        ///<param name="reader">The BinaryReader object containing data to be read.</param>
        ///<param name ="count">not used by this type.</param>
        /// </summary> 
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // Reads 4 bytes little-endian and throws EndOfStreamException if fewer remain.
            m_value = reader.ReadInt32();
            Parsed = ParsedStatus.Complete;
        }

        //Reads the value/data from a the string given in /paramref name="sValue"/
        ///<summary>
        /// Parses the value from a string
        /// 
        ///<param name="sValue">the string to be read.</param>
        /// </summary> 
        public override void ParseString(string sValue)
        {
            try
            {
                // Accepts the full int range. Other input is rethrown as ArgumentException, and
                // null gives 0.
                m_value = Convert.ToInt32(sValue);
            }
            catch (Exception innerException)
            {
                throw new ArgumentException("Could not parse the input string", innerException);
            }
        }

        //returns if the two values given are logically equal
        public static bool operator ==(TS32 a, TS32 b)
        {
            // The casts to object avoid recursing into this operator.
            if ((object)a == null)
                return ((object)b == null);

            if ((object)b == null)
                return false;

            return a.Equals(b);
        }

        //returns if the two values given are logically NOT equal
        public static bool operator !=(TS32 a, TS32 b)
        {
            if ((object)a == null)
                return ((object)b != null);

            if ((object)b == null)
                return true;

            return !a.Equals(b);
        }

        // Returns the value of the object /paramname name ="other"/ as an 32 bit signed int
        public static implicit operator int(TS32 other)
        {
            // Throws NullReferenceException when other is null.
            return other.m_value;
        }

        // Returns the value given as an 32 bit signed int as a TS32 object
        public static implicit operator TS32(int other)
        {
            return new TS32(other);
        }

        //Reads the value/data from a the BinaryReader in /paramref name="reader"/
        ///<summary>
        /// Creates a new object from the stream
        /// 
        ///<param name="reader">the BinaryReader to be read.</param>
        /// </summary> 
        public static TS32 FromBinaryStream(BinaryReader reader)
        {
            TS32 tu = new TS32();
            tu.ParseBinaryStream(reader, 1);
            return tu;
        }

        //returns the m_value type as a string
        public override string ToString()
        {
            return m_value.ToString();
        }

        ///<summary>
        /// Compares the object equations and checks values
        /// 
        ///<param name ="obj">new value to be compared with the current one.</param>
        /// </summary> 
        public override bool Equals(System.Object obj)
        {
            // Only another TS32 compares by value. A TU32 with the same bits is not equal.
            if (obj is TS32)
                return m_value.Equals(((TS32)obj).m_value);
            else
                return base.Equals(obj);
        }
        //returns the hascode for the corresponding object
        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }
    }
}
